/*
 * Tests the design-point adaptation screen from start to finish. Open builds a turbojet in fresh
 * folders and runs a copy of its design-point file with the three adapted parameters and the
 * condition changed; that run becomes Measured. It then saves adaptation settings whose targets
 * are read from that run, and opens screen 9. Each test calls the screen's menu handlers through
 * FormDriver and checks the list boxes, the result files, the results viewer and the bar chart
 * against Measured and Truth. P and Measured are static and reset by every Open, so a test must
 * call Open before it reads them.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PYTHIA.Tests
{
    /// <summary>
    /// Design-point adaptation (main window, Diagnostics, screen 9) on the turbojet: compressor
    /// efficiency BD 11, turbine efficiency BD 46 and the intake mass flow (station 1 item 2) are
    /// adapted to targets read from the report of an engine run of the same model with those set
    /// to 0.83, 0.86 and 21 kg/s (from 0.85, 0.88, 20), at the set condition ISA + 10 K.
    /// </summary>
    public class DPAdaptationTests
    {
        /// <summary>
        /// Both arrays are in the order of the adapt array in Open and of the result files:
        /// compressor efficiency, turbine efficiency, intake flow. Start holds the model's own
        /// values and Truth the values written into the measured run.
        /// </summary>
        static readonly double[] Start = { 0.85, 0.88, 20.0 }, Truth = { 0.83, 0.86, 21.0 };
        /// <summary>
        /// The text around the value is "\n" before and "\r" after, so it replaces a whole CRLF
        /// line ("2 0.0") and cannot match the end of a longer line such as "12 0.0".
        /// </summary>
        const string AtCondition = "\n2 10.0\r";

        static string P;
        static EngineRun Measured;

        static FrmDPAdaptCalculation Open(int NumOtherData = 1)
        {
            string app = EngineRun.NewFolder();
            P = EngineRun.NewFolder();
            FrmMain main = FormDriver.Turbojet(app, P);
            main.MakeEngineFiles(1);
            // If one of these lines is not in the file, Replace leaves it unchanged, and the
            // measured engine keeps that starting value.
            Measured = EngineRun.Run(File.ReadAllText(P + "TJ_TempDPFile.dat").Replace("\n2 0.0\r", AtCondition)
                .Replace("\n11 0.85\r", "\n11 0.83\r").Replace("\n46 0.88\r", "\n46 0.86\r").Replace("\n1 2 20.0\r", "\n1 2 21.0\r"));
            ODData[] adapt =
            {
                new ODData { BrickName = "COMPRE", DataType = "BD", BDSVNumber = 11, Meaning = "Isentropic Efficiency", ValueMin = 0.8, ValueMax = 0.9, Unit = "" },
                new ODData { BrickName = "TURBIN", DataType = "BD", BDSVNumber = 46, Meaning = "Isentropic Efficiency", ValueMin = 0.8, ValueMax = 0.9, Unit = "" },
                new ODData { BrickName = "INTAKE", DataType = "SV", BDSVNumber = 1, Vector = 2, Meaning = "Mass Flow", ValueMin = 15, ValueMax = 25, Unit = "kg/s" },
            };
            AdaptValueSearch[] where = { new AdaptValueSearch(1, "BD", 4), new AdaptValueSearch(3, "BD", 3), new AdaptValueSearch(0, "SV", 0) };
            // Each target is the first value the measured run reports for its station item or
            // performance quantity, so a fully recovered model gives zero error.
            MeasureData[] targets =
            {
                new MeasureData { BrickName = "COMPRE", SN = 3, VN = 6, TargetValue = Measured.Station(3, 6)[0], Weight = 1, Unit = "K" },
                new MeasureData { BrickName = "TURBIN", SN = 5, VN = 4, TargetValue = Measured.Station(5, 4)[0], Weight = 1, Unit = "atm" },
                new MeasureData { BrickName = "PERFOR", NThrustFlag = 1, TargetValue = Measured.Values("Net Thrust")[0], Weight = 1, Unit = "N" },
                new MeasureData { BrickName = "PERFOR", FuelFlag = 1, TargetValue = Measured.Values("Fuel Flow")[0], Weight = 1, Unit = "kg/s" },
            };
            ODData[] condition = { new ODData { BrickName = "INTAKE", DataType = "BD", BDSVNumber = 2, Meaning = "I.S.A. T Deviation", Value = 10, Unit = "K" } };
            // This parameter has no target and is not adapted; the tests compare its value after
            // adaptation with the measured run's station 6 item 7.
            MeasureData[] other = { new MeasureData { BrickName = "NOZCON", SN = 6, VN = 7, Unit = "m/s" } };
            // The counts 3, 4 and 1 match the arrays. NumOtherData may be 0, in which case the
            // "other" array is still passed but with a count of 0.
            DPAdaptfunctions.PutDPAdaptSetting(P, 3, 4, 1, adapt, targets, where, condition, new[] { new AdaptValueSearch(0, "BD", 1) }, NumOtherData, other);
            Form form = main.OpenScreen(9);
            // Pumping the message queue lets the screen finish loading and fill its list boxes
            // before the caller reads them.
            Application.DoEvents();
            return (FrmDPAdaptCalculation)form;
        }

        static double[] Items(Form form, string listBox)
        {
            // Items are parsed with the invariant culture, so the numbers use "." as the decimal
            // separator whatever the machine's culture.
            return FormDriver.Get<ListBox>(form, listBox).Items.Cast<object>().Select(o => Convert.ToDouble(o, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>The values after "name  :" under the heading of a result file, in order.</summary>
        static double[] Results(string file, string heading, int skip = 0)
        {
            string[] lines = File.ReadAllLines(P + file);
            // Finds the last line that starts with the heading; skip moves back over that many
            // earlier matches. "Intermediate Non-Linear Adaptation results" does not start with
            // "Non-Linear Adaptation results", so the two headings never pick each other. If no
            // line matches, First throws.
            int at = Enumerable.Range(0, lines.Length).Where(i => lines[i].StartsWith(heading)).Reverse().Skip(skip).First();
            // Takes the first three " : " lines after the heading, one per adapted parameter, and
            // parses the text after the last colon. For example, "Mass Flow : 21.000" gives 21.0.
            return lines.Skip(at + 1).Where(l => l.Contains(" : ")).Take(3).Select(l => double.Parse(l.Substring(l.LastIndexOf(':') + 1), CultureInfo.InvariantCulture)).ToArray();
        }

        static Form Opened<T>()
        {
            Application.DoEvents();
            // The handler may have just shown the form, so the queue is pumped first; the newest
            // open form of type T is returned.
            return Application.OpenForms.Cast<Form>().Last(f => f is T);
        }

        [Fact]
        public void TheScreenShowsTargetsAndTheStartingValuesAndErrorsAtTheSetCondition()
        {
            using (FormDriver d = new FormDriver())
            {
                // No other parameters: the condition still applies to the starting run.
                Form form = Open(0);
                // The starting values are predicted by a run with only the condition changed and
                // the parameters left at Start.
                EngineRun atCondition = EngineRun.Run(File.ReadAllText(P + "TJ_TempDPFile.dat").Replace("\n2 0.0\r", AtCondition));
                double[] expected = { atCondition.Station(3, 6)[0], atCondition.Station(5, 4)[0], atCondition.Values("Net Thrust")[0], atCondition.Values("Fuel Flow")[0] };
                double[] target = Items(form, "listBoxTargetValue"), started = Items(form, "listBoxTargetStarted"), error = Items(form, "listBoxTargetError");

                Assert.Equal(new[] { 0.85, 0.88, 20 }, Items(form, "listBoxAdaptStarted"));
                Assert.Equal(new[] { Measured.Station(3, 6)[0], Measured.Station(5, 4)[0], Measured.Values("Net Thrust")[0], Measured.Values("Fuel Flow")[0] }, target);
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(expected[i], started[i], 1e-3 * expected[i]);
                    // The screen's error is the percentage of the target. For example, a started
                    // value of 612 against a target of 600 gives (612 − 600) / 600 × 100 = 2.0.
                    Assert.Equal((started[i] - target[i]) / target[i] * 100, error[i], 0.01);
                }
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
                form.Close();
            }
        }

        [Fact]
        public void LinearAdaptationMovesTowardTheChangesAndWritesTheFileViewShows()
        {
            using (FormDriver d = new FormDriver())
            {
                Form form = Open();
                FormDriver.Call(form, "menuRunlinearAdaptation_Click");
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));

                double[] adapted = Results("TJ_LNAdaptResults_results.dat", "Linear Adaptation results");
                for (int i = 0; i < 3; i++)
                {
                    // Linear adaptation must cover at least 80 % of the distance from start to
                    // truth. For the intake flow (20 → 21) this means the result must lie within
                    // 0.2 kg/s of 21.
                    Assert.InRange(Math.Abs(adapted[i] - Truth[i]), 0, 0.2 * Math.Abs(Start[i] - Truth[i]));
                    // The list shows the same values as the file, formatted to three decimals.
                    Assert.Equal(adapted[i].ToString("F3"), FormDriver.Get<ListBox>(form, "listBoxLNAdaptResult").Items[i]);
                }
                double[] before = Items(form, "listBoxTargetError"), after = Items(form, "listBoxLNAdaptedError");
                // Every error after linear adaptation must be non-negative and at most a third of
                // the size of the starting error.
                for (int i = 0; i < 4; i++) Assert.InRange(after[i], 0, Math.Abs(before[i]) / 3);
                // The untargeted nozzle value must come within 1 m/s of the measured run.
                Assert.Equal(Measured.Station(6, 7)[0], Items(form, "listBoxOtherParameterValueLN")[0], 1.0);

                FormDriver.Call(form, "menuViewLinearAdaptResultFile_Click");
                // The viewer must show the result file's text exactly, character for character.
                Assert.Equal(File.ReadAllText(P + "TJ_LNAdaptResults_results.dat"), FormDriver.Get<TextBox>(Opened<FrmViewResults>(), "textBoxResults").Text);
                form.Close();
            }
        }

        [Fact]
        public void NonLinearAdaptationRecoversTheChangesAndWritesTheFileViewShows()
        {
            using (FormDriver d = new FormDriver())
            {
                Form form = Open();
                FormDriver.Call(form, "menuRunNonLinearAdaptation_Click");
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));

                // Converged by the code's test (step RMS below 0.001 %) before the limit of 59
                // passes; the targets carry the report's 4-5 digits.
                Assert.InRange(int.Parse(FormDriver.Get<TextBox>(form, "textBoxIterations").Text), 1, 58);
                double[] adapted = Results("TJ_NLAdaptResults_results.dat", "Non-Linear Adaptation results");
                double[] lastStep = Results("TJ_NLAdaptResults_results.dat", "Intermediate Non-Linear Adaptation results");
                for (int i = 0; i < 3; i++)
                {
                    // The tolerance is relative: for the intake flow it is 3e-4 × 21 ≈ 0.0063
                    // kg/s.
                    Assert.Equal(Truth[i], adapted[i], 3e-4 * Truth[i]);
                    // The final result and the last intermediate step must agree, which shows the
                    // iteration had stopped moving.
                    Assert.Equal(adapted[i], lastStep[i], 1e-3 * Truth[i]);
                    Assert.Equal(Truth[i].ToString("F3"), FormDriver.Get<ListBox>(form, "listBoxNLAdaptResult").Items[i]);
                }
                // After non-linear adaptation every target error must lie between 0 and 0.01 %.
                Assert.All(Items(form, "listBoxNLAdaptedError"), e => Assert.InRange(e, 0, 0.01));
                Assert.Equal(Measured.Station(6, 7)[0], Items(form, "listBoxOtherParameterValueNL")[0], 0.1);

                FormDriver.Call(form, "menuViewNonLinearAdaptResultFile_Click");
                Assert.Equal(File.ReadAllText(P + "TJ_NLAdaptResults_results.dat"), FormDriver.Get<TextBox>(Opened<FrmViewResults>(), "textBoxResults").Text);
                form.Close();
            }
        }

        [Fact]
        public void TheBarChartShowsTheStartingLinearAndNonLinearErrors()
        {
            using (FormDriver d = new FormDriver())
            {
                Form form = Open();
                FormDriver.Call(form, "menuRunlinearAdaptation_Click");
                FormDriver.Call(form, "menuRunNonLinearAdaptation_Click");
                // Both adaptations run before the chart opens, so all three series, including the
                // linear and non-linear errors, have values to show.
                FormDriver.Call(form, "buttonShowDPAdaptationBarChart_Click");
                Chart chart = FormDriver.Get<Chart>(Opened<FrmBarChart>(), "chart1");
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));

                Assert.Equal(new[] { "Initial", "Linear Adaptation", "Non-Linear Adaptation" }, chart.Series.Select(s => s.Name));
                string[] lists = { "listBoxTargetError", "listBoxLNAdaptedError", "listBoxNLAdaptedError" };
                for (int k = 0; k < 3; k++)
                {
                    // The categories are the padded labels the screen uses for each target, stored
                    // as the points' X values.
                    Assert.Equal(new object[] { "SN3  T Total   ", "SN5  P Total   ", "Net Thrust", "Fuel Flow" }, chart.Series[k].Points.Select(p => p.XValue));
                    double[] shown = Items(form, lists[k]);
                    // The tolerance is relative to the shown error but never below 1e-4, so errors
                    // near zero are still compared sensibly.
                    for (int j = 0; j < 4; j++) Assert.Equal(shown[j], chart.Series[k].Points[j].YValue, 1e-4 * Math.Max(1, Math.Abs(shown[j])));
                }
                form.Close();
            }
        }
    }
}
