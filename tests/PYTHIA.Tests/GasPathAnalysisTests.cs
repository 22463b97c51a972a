/*
 * Drives the program's GPA setting screen and GPA screen the way a user would, against a turbojet
 * folder that Turbojet fills with one operating condition, eight measurements and their clean and
 * faulty values from two engine runs. Most tests call Turbojet first, then SaveSetting to choose
 * the measurements and components, then open the GPA screen and call its menu and button handlers
 * by name through FormDriver. Items, Numbers, Bars, FileValue and ResultFile read the outcome back
 * from list boxes, charts and result windows. Dispose closes every open form after each test, so
 * no window is left open for the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PYTHIA.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, which is where the
    /// windows a test opened are closed.
    /// </summary>
    public class GasPathAnalysisTests : IDisposable
    {
        public void Dispose()
        {
            // The open forms are copied into an array first, because closing a form removes it
            // from Application.OpenForms, which would change the collection while it is being
            // enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        /// <summary>
        /// The main window on the turbojet "TJ" with its engine files and the files the data
        /// acquisition screen leaves: one operating condition (burner outlet temperature 1300 K),
        /// eight measurements (W2, P3, T3, P5, T5, fuel flow, net thrust, compressor speed) and
        /// their clean and measured values, these from an engine run with the compressor's flow
        /// capacity 3 % and efficiency 2 % down (BD 15-17), which is also written as the implanted
        /// fault.
        /// </summary>
        internal static FrmMain Turbojet()
        {
            string P = EngineRun.NewFolder();
            // Two separate folders are made; every Put call below writes into P, the second one.
            FrmMain main = FormDriver.Turbojet(EngineRun.NewFolder(), P);
            main.MakeEngineFiles(1);
            // A single row, so the Put calls below pass a count of 1 for the operating set.
            ODData[] od = { new ODData { BrickName = "BURNER", Order = 1, DataType = "SV", BDSVNumber = 4, Vector = 6, Value = 1300, Meaning = "T Total", Unit = "K" } };
            string[] para = Initialization.GetParameterName();
            // The default names are a parameter name plus a station digit and follow the station
            // rows below: para[1] + "2" goes with station 2, vector 2, and para[3] + "3" (P3) goes
            // with station 3, vector 4, so parameter index k goes with vector k + 1.
            string[] names = { para[1] + "2", para[3] + "3", para[5] + "3", para[3] + "5", para[5] + "5", "Fuel Flow", "Net Thrust", "Comp 1 PCN" };
            MeasureData[] set = names.Select(n => new MeasureData { Weight = 1 }).ToArray();
            int[,] sv = { { 2, 2 }, { 3, 4 }, { 3, 6 }, { 5, 4 }, { 5, 6 } };
            for (int i = 0; i < 5; i++) { set[i].SN = sv[i, 0]; set[i].VN = sv[i, 1]; }
            // The last three measurements carry no station but a flag each: fuel flow, net thrust
            // and the speed of shaft 1 (SpeedFlag index 0).
            set[5].FuelFlag = 1; set[6].NThrustFlag = 1; set[7].SpeedFlag[0] = 1;
            // The counts 1 and 8 must match the lengths of od and set written just after.
            SettingManagement.PutODMeasurementNumbers(P, 1, 8);
            SettingManagement.PutODSet(P, 1, od);
            SettingManagement.PutODSet_deg(P, 1, od);
            SettingManagement.PutMeasureSet(P, 8, set);
            SettingManagement.PutMeasuredParaNameUnit(P, names, new[] { "kg/s", "atm", "K", "atm", "K", "kg/s", "N", "" });
            // Customer names; the screens show these (TET, W2, P3 ...) when the customer name
            // style is chosen.
            SettingManagement.PutCustomerODSet(P, 1, new[] { "TET" });
            SettingManagement.PutCustomerMeasureSet(P, 8, new[] { "W2", "P3", "T3", "P5", "T5", "WF", "FN", "NL" });

            // Eight degradation slots, of which only the first is active; its numbers 15-17 are
            // the same ones the CompreDGFBN row below uses for the runs.
            DegradationData[] fault = Enumerable.Range(0, 8).Select(i => new DegradationData()).ToArray();
            fault[0] = new DegradationData { NumDegraded = 1, Active = 1, BrickName = "COMPRE", BrickOrder = 1, PR_DH_BN = 15, FC_BN = 16, Eff_BN = 17, FC = -3, Eff = -2 };
            SettingManagement.PutDegradationSet(P, fault);
            CompreDGFBN[] comp = { new CompreDGFBN { PR_DGBN = 15, WAC_DGBN = 16, ETA_DGBN = 17 } };
            DetectedFault[] compressor = { new DetectedFault { NumofBrick = 1, BrickName = "COMPRE", Order = 1 } };
            double[][] values = new double[2][];
            // Run 0 multiplies the fault by 0 and gives the clean engine; run 1 gives the faulty
            // one, with flow capacity -3 % and efficiency -2 %.
            for (int run = 0; run < 2; run++)
            {
                int n = 0, conv = 0;
                // n comes back from UpdateEngDataRef and the engine run is told of 1 + n inputs.
                InputData[] input = GPAfunctions.UpdateEngDataRef(1, od, new[] { run * fault[0].FC, run * fault[0].Eff }, compressor, comp, null, null, ref n);
                classMeasurement[] m = Enumerable.Range(0, 20).Select(i => new classMeasurement()).ToArray();
                for (int i = 0; i < 8; i++) { m[i].SN = set[i].SN; m[i].VN = set[i].VN; m[i].SpeedFlag = set[i].SpeedFlag; m[i].FuelFlag = set[i].FuelFlag; m[i].NThrustFlag = set[i].NThrustFlag; }
                // New maps and fuel tables for each run, because RunEngineModel takes them by ref.
                var maps = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
                var fuel = new classFuelProperty(10, 10, 28, 71);
                EngineModel.GetBaselineModel(2, P);
                EngineModel.RunEngineModel(P, 2, 2, 1 + n, input, 1, od, 8, ref m, 0, Enumerable.Range(0, 14).Select(i => new ClassODAdaptSF()).ToArray(), ref maps, ref fuel, ref conv);
                // A nonzero conv ends the setup here, before any value of a failed run is saved.
                Assert.Equal(0, conv);
                values[run] = MatrixOperation.GetDeter(8, m);
            }
            // Clean values first and faulty ones second; GetInputData reads them back in this
            // order as clean and measured.
            SettingManagement.PutInputData(P, values[0], values[1]);
            return main;
        }

        /// <summary>GPA setting as a user makes it: every measurement chosen, the components added, Save.</summary>
        static void SaveSetting(FrmMain main, params string[] components)
        {
            Form s = main.OpenScreen(10);
            // Lets pending window messages, such as those from showing the screen, be handled
            // before its controls are set.
            Application.DoEvents();
            for (int k = 1; k <= 8; k++) FormDriver.Get<CheckBox>(s, "checkBoxMeasurementSelection" + k).Checked = true;
            foreach (string c in components) Add(s, c);
            // Handlers are called by name as the user's click would call them; the screen is
            // closed afterwards, so the setting reaches the GPA screen only through what Save
            // writes.
            FormDriver.Call(s, "mnuSave_Click_1");
            s.Close();
        }

        static void Add(Form s, string component)
        {
            FormDriver.Get<ComboBox>(s, "comboBoxComponent").Text = component;
            // The selection handler is called directly instead of relying on the Text change to
            // raise it, so Add sees the component just typed.
            FormDriver.Call(s, "comboBoxComponent_SelectedIndexChanged");
            FormDriver.Call(s, "buttonAdd_Click");
        }

        internal static string[] Items(Form f, string list)
        {
            return FormDriver.Get<ListBox>(f, list).Items.Cast<object>().Select(Convert.ToString).ToArray();
        }

        static double[] Numbers(Form f, string list)
        {
            // Every item must parse as a number, so this is used only on lists that hold values.
            return Items(f, list).Select(double.Parse).ToArray();
        }

        /// <summary>The points of the last bar chart opened with this topic: parameter name and value.</summary>
        internal static string[] Bars(string topic)
        {
            Application.DoEvents();
            // OpenForms keeps the opening order, so Last picks the newest chart with this topic
            // when an earlier one is still open.
            FrmBarChart chart = Application.OpenForms.OfType<FrmBarChart>().Last(f => FormDriver.Get<Label>(f, "labelChartTopic").Text == topic);
            // Each point becomes its x value and its y value to three decimals, so callers format
            // their expected values with "F3".
            return FormDriver.Get<Chart>(chart, "chart1").Series.SelectMany(s => s.Points).Select(p => p.XValue + " " + p.YValue.ToString("F3")).ToArray();
        }

        /// <summary>The number after the last "label" in a result file's text.</summary>
        internal static double FileValue(string text, string label)
        {
            // LastIndexOf makes the last occurrence win, such as the final iteration of a
            // non-linear result file.
            string rest = text.Substring(text.LastIndexOf(label) + label.Length).TrimStart();
            // The number must be followed by a space or a line break, which ends it.
            return double.Parse(rest.Substring(0, rest.IndexOfAny(new[] { ' ', '\r', '\n' })));
        }

        internal static string ResultFile()
        {
            Application.DoEvents();
            // Reads the newest results window, the one the last view-file menu opened.
            return FormDriver.Get<TextBox>(Application.OpenForms.OfType<FrmViewResults>().Last(), "textBoxResults").Text;
        }

        [Fact]
        public void GPASettingKeepsTheChosenMeasurementsThresholdsComponentsAndNameStyle()
        {
            FrmMain main = Turbojet();
            using (FormDriver d = new FormDriver())
            {
                Form s = main.OpenScreen(10);
                Application.DoEvents();
                // Every measurement except the third (T3) is chosen, which leaves the seven the
                // GPA screen lists below.
                for (int k = 1; k <= 8; k++) FormDriver.Get<CheckBox>(s, "checkBoxMeasurementSelection" + k).Checked = k != 3;
                FormDriver.Get<TextBox>(s, "textBoxFaultThreshold2").Text = "1.5";
                foreach (string c in new[] { "COMPRE", "BURNER", "TURBIN" }) Add(s, c);
                FormDriver.Get<ListBox>(s, "listBoxComponentToSearch").SelectedIndex = 1;
                // Index 1 is BURNER, the second added, so COMPRE 1 and TURBIN 1 remain.
                FormDriver.Call(s, "buttonDelete_Click");
                FormDriver.Call(s, "mnuMeasurementNameCustomer_Click");
                // The P3 deviation, the same -2.938 the fault-signature test reads for P3.
                Assert.Equal("-2.938", double.Parse(FormDriver.Get<TextBox>(s, "textBoxDeviation2").Text).ToString("F3"));
                FormDriver.Call(s, "mnuSave_Click_1");
                s.Close();

                // Opened again: the choices and the customer names, the operating condition's too.
                s = main.OpenScreen(10);
                Application.DoEvents();
                Assert.Equal(new[] { "COMPRE 1", "TURBIN 1" }, Items(s, "listBoxComponentToSearch"));
                Assert.Equal("1.5", FormDriver.Get<TextBox>(s, "textBoxFaultThreshold2").Text);
                Assert.False(FormDriver.Get<CheckBox>(s, "checkBoxMeasurementSelection3").Checked);
                Assert.Equal("W2", FormDriver.Get<TextBox>(s, "textBoxParameterName1").Text);
                Assert.Equal(new[] { "TET" }, Items(s, "listBoxODParameter"));
                // Delete All is not followed by Save, so the GPA screen below still finds the two
                // components.
                FormDriver.Call(s, "buttonDeleteAll_Click");
                Assert.Empty(Items(s, "listBoxComponentToSearch"));
                s.Close();

                // The GPA screen takes the seven chosen measurements and the two components.
                Form g = main.OpenScreen(11);
                Application.DoEvents();
                Assert.Equal(new[] { "W2", "P3", "P5", "T5", "WF", "FN", "NL" }, Items(g, "listBoxMeasurementName"));
                FormDriver.Call(g, "menuMeasurementNameDefault_Click");
                // The default style names P5 by parameter and station, with three spaces between
                // them.
                Assert.Equal("P Total   5", Items(g, "listBoxMeasurementName")[2]);
                FormDriver.Call(g, "menuMeasurementNameCustomer_Click");
                Assert.Equal(new[] { "W2", "P3", "P5", "T5", "WF", "FN", "NL" }, Items(g, "listBoxMeasurementName"));
                Assert.Equal(new[] { "TET" }, Items(g, "listBoxODParameter"));
                // Each component gives its efficiency first, then its flow capacity.
                Assert.Equal(new[] { "COMPRE1 Efficiency", "COMPRE1 Flow Capacity", "TURBIN1 Efficiency", "TURBIN1 Flow Capacity" }, Items(g, "listBoxComponentParameterName"));
                // The third deviation is that of P5, T3 being left out.
                Assert.Equal(-2.954, Numbers(g, "listBoxMeasurementData")[2]);
                // FormDriver records any error and any message box, so this checks that the run
                // showed none.
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void GPASettingRefusesAComponentChosenTwiceAndADeleteWithNothingChosen()
        {
            FrmMain main = Turbojet();
            using (FormDriver d = new FormDriver())
            {
                Form s = main.OpenScreen(10);
                Application.DoEvents();
                Add(s, "TURBIN");
                Add(s, "TURBIN");
                FormDriver.Call(s, "buttonDelete_Click");
                // The second Add of TURBIN and the Delete with no item chosen each give a message,
                // and neither changes the list.
                Assert.Equal(new[] { "This component has been chosen already!", "Choose an item to delete or nothing to delete!" }, d.Messages);
                Assert.Equal(new[] { "TURBIN 1" }, Items(s, "listBoxComponentToSearch"));
            }
        }

        [Fact]
        public void LinearGPAPointsAtTheCompressorInItsResultsResultFileAndChart()
        {
            FrmMain main = Turbojet();
            SaveSetting(main, "COMPRE", "BURNER", "TURBIN");
            using (FormDriver d = new FormDriver())
            {
                Form g = main.OpenScreen(11);
                Application.DoEvents();
                FormDriver.Call(g, "menuRunLinearGPA_Click");

                // One step from 1 % perturbations: compressor efficiency -2.45 and flow capacity
                // -3.23 (the implanted -2 and -3), burner and turbine 0.02 or less.
                double[] x = Numbers(g, "listBoxLinearGPA");
                Assert.InRange(x[0], -2.6, -1.4);
                Assert.InRange(x[1], -3.6, -2.4);
                Assert.All(x.Skip(2), v => Assert.InRange(v, -0.1, 0.1));
                FormDriver.Call(g, "menuViewLNGPAFile_Click");
                // The result file's flow capacity matches the list's value to three decimals.
                Assert.Equal(x[1], FileValue(ResultFile(), "COMPRE 1  Flow Capacity %:"), 3);
                FormDriver.Call(g, "buttonShowGPABarChart_Click");
                // Bars are labelled by component letter, order and parameter, in the same order as
                // the list.
                Assert.Equal(new[] { "C1 Eff", "C1 FC", "B1 Eff", "T1 Eff", "T1 FC" }.Select((n, k) => n + " " + x[k].ToString("F3")), Bars("GPA Results"));
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void NonLinearGPAFindsTheImplantedCompressorFault()
        {
            FrmMain main = Turbojet();
            SaveSetting(main, "COMPRE", "BURNER", "TURBIN");
            using (FormDriver d = new FormDriver())
            {
                Form g = main.OpenScreen(11);
                Application.DoEvents();
                FormDriver.Call(g, "menuRunNonLinearGPA_Click");

                // Converged (15 iterations, under the cap of 59) on the implanted fault as the
                // implanted-fault view shows it: compressor efficiency -2, flow capacity -3.
                double[] x = Numbers(g, "listBoxNonLinearGPA");
                int iterations = int.Parse(FormDriver.Get<TextBox>(g, "textBoxIterations").Text);
                // The iteration count must show at least one step and stay under the cap.
                Assert.InRange(iterations, 2, 58);
                FormDriver.Call(g, "menuImplantedFaultKnown_Click");
                FormDriver.Call(g, "menuViewImplantedFault_Click");
                Assert.True(FormDriver.Get<GroupBox>(g, "groupBoxImplanted").Visible);
                Assert.Equal(new[] { "COMPRE1 Efficiency", "COMPRE1 Flow Capacity" }, Items(g, "listBoxHealthParameter"));
                // The implanted view shows the fault Turbojet wrote to the degradation set.
                Assert.Equal(new[] { -2.0, -3.0 }, Numbers(g, "listBoxImplanted"));
                Assert.InRange(x[0], -2.01, -1.99);
                Assert.InRange(x[1], -3.01, -2.99);
                Assert.All(x.Skip(2), v => Assert.InRange(v, -0.01, 0.01));
                FormDriver.Call(g, "menuViewNLGPAFile_Click");
                string file = ResultFile();
                // The file numbers its iterations so that the last header is one below the count
                // shown in the iterations box.
                Assert.Contains("Iteration " + (iterations - 1) + ", model at the current estimate:", file);
                Assert.Equal(x[1], FileValue(file, "COMPRE 1  Flow Capacity %:"), 3);
                FormDriver.Call(g, "buttonShowGPABarChart_Click");
                Assert.Equal(new[] { "C1 Eff", "C1 FC", "B1 Eff", "T1 Eff", "T1 FC" }.Select((n, k) => n + " " + x[k].ToString("F3")), Bars("GPA Results"));
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void FaultCaseOptionsRunEveryCaseAndWeighThem()
        {
            FrmMain main = Turbojet();
            SaveSetting(main, "COMPRE", "BURNER", "TURBIN");
            using (FormDriver d = new FormDriver())
            {
                Form g = main.OpenScreen(11);
                Application.DoEvents();
                // With one to two components a case, the three components give three single cases
                // and three pairs, six in all.
                FormDriver.Call(g, "menuOptionsOnetoTwo_Click");
                FormDriver.Call(g, "menuRunLinearGPA_Click");
                ComboBox cases = FormDriver.Get<ComboBox>(g, "ComboBoxCases");
                Assert.Equal(new[] { "Case 1: COMPRE 1", "Case 2: BURNER 1", "Case 3: TURBIN 1", "Case 4: COMPRE 1 + BURNER 1", "Case 5: COMPRE 1 + TURBIN 1", "Case 6: BURNER 1 + TURBIN 1" }, cases.Items.Cast<string>());

                // The cases with the compressor fit best (indices 0.705, 0.705, 0.706 against 0.306,
                // 0.498, 0.514); the chart shows the same indices.
                double[] index = Items(g, "listBoxLNGPACaseResults").Select(c => double.Parse(c.Split(':')[1])).ToArray();
                // Cases 1, 4 and 5, the ones holding the compressor, must all have a higher index
                // than cases 2, 3 and 6.
                Assert.True(new[] { 0, 3, 4 }.Min(k => index[k]) > new[] { 1, 2, 5 }.Max(k => index[k]));
                FormDriver.Call(g, "buttonCaseResults_Click");
                Assert.Equal(index.Select((v, k) => (k + 1) + " " + v.ToString("F3")), Bars("GPA Indices of CFCs"));

                // Choosing a case switches the lists to that case alone: the burner case has a
                // single parameter and a single result.
                cases.SelectedIndex = 1;
                Assert.Equal(new[] { "BURNER1 Efficiency" }, Items(g, "listBoxComponentParameterName"));
                Assert.Single(Items(g, "listBoxLinearGPA"));

                // Weighted over the cases by their fit: the compressor (-2.16, -2.85) carries it.
                FormDriver.Call(g, "menuViewWeightedResult_Click");
                double[] x = Numbers(g, "listBoxLinearGPA");
                Assert.Equal(new[] { "COMPRE1 Efficiency", "COMPRE1 Flow Capacity", "BURNER1 Efficiency", "TURBIN1 Efficiency", "TURBIN1 Flow Capacity" }, Items(g, "listBoxComponentParameterName"));
                Assert.True(x[0] < -1.5 && x[1] < -2.5 && x.Skip(2).All(v => Math.Abs(v) < 0.5), string.Join(" ", x));
                FormDriver.Call(g, "buttonShowGPABarChart_Click");
                Assert.Equal(new[] { "C1 Eff", "C1 FC", "B1 Eff", "T1 Eff", "T1 FC" }.Select((n, k) => n + " " + x[k].ToString("F3")), Bars("Weighted GPA Results"));
                FormDriver.Call(g, "menuViewGPAResults_Click");
                // The results view goes back to the chosen case, the burner one.
                Assert.Equal(new[] { "BURNER1 Efficiency" }, Items(g, "listBoxComponentParameterName"));

                // Non-linear, one component a case: each case starts from the clean engine, so the
                // model of its first iteration gives the clean values.
                FormDriver.Call(g, "menuOptionsOne_Click");
                FormDriver.Call(g, "menuRunNonLinearGPA_Click");
                FormDriver.Call(g, "menuViewNLGPAFile_Click");
                string file = ResultFile();
                // Splits the file at each "Iteration 1, model" header and takes the number after
                // the colon on the line below each one; three one-component cases give three
                // values, each compared with the last "(W2):" value in the file.
                double[] start = file.Split(new[] { "Iteration 1, model" }, StringSplitOptions.None).Skip(1).Select(b => double.Parse(b.Split('\n')[1].Split(':')[1])).ToArray();
                Assert.Equal(Enumerable.Repeat(FileValue(file, "(W2):"), 3), start);
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void MeasurementViewsAndFaultSignatureShowTheMeasuredDataAndPredictions()
        {
            FrmMain main = Turbojet();
            SaveSetting(main, "COMPRE");
            using (FormDriver d = new FormDriver())
            {
                Form g = main.OpenScreen(11);
                Application.DoEvents();
                string[] deviation = Items(g, "listBoxMeasurementData");
                // SaveSetting chose all eight measurements here, so index 1 is P3.
                Assert.Equal("-2.938", deviation[1]);
                FormDriver.Call(g, "buttonShowMeasurementBarChart_Click");
                Assert.Equal(Items(g, "listBoxMeasurementName").Select((n, k) => n + " " + deviation[k]), Bars("Fault Signature"));

                // After a run the data view shows the measured values beside the predicted ones.
                FormDriver.Call(g, "menuRunLinearGPA_Click");
                FormDriver.Call(g, "menuViewmeasurementData_Click");
                double[] clean = new double[20], measured = new double[20];
                SettingManagement.GetInputData(main.FortranFilePathNameStr, ref clean, ref measured);
                // After a run the data view lists the eight measured values as GetInputData
                // returns them.
                Assert.Equal(measured.Take(8), Numbers(g, "listBoxMeasurementData"));
                double[] predicted = Numbers(g, "listBoxPredictedData"), error = Numbers(g, "listBoxError");
                Assert.True(FormDriver.Get<ListBox>(g, "listBoxPredictedData").Visible);
                // The error is the gap between predicted and measured as a percent of the clean
                // value, checked to one decimal for P3.
                Assert.Equal(Math.Abs(predicted[1] - measured[1]) * 100 / clean[1], error[1], 1);
                FormDriver.Call(g, "menuViewmeasurementDev_Click");
                // Back on deviations the list holds more digits, so each value is re-formatted
                // with "F3" before it is compared.
                Assert.Equal(deviation, Items(g, "listBoxMeasurementData").Select(v => double.Parse(v).ToString("F3")));
                Assert.False(FormDriver.Get<ListBox>(g, "listBoxPredictedData").Visible);
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }
    }
}
