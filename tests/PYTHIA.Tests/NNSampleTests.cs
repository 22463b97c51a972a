using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    public class NNSampleTests : IDisposable
    {
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        /// <summary>One component's ranges on the NN setting screen: "lower upper step" for efficiency and flow capacity.</summary>
        static void Range(Form s, int box, string group, string eff, string fc = null)
        {
            FormDriver.Get<CheckBox>(s, "checkBox" + box).Checked = true;
            foreach (var p in new[] { Tuple.Create("Eff", eff), Tuple.Create("FC", fc) }.Where(p => p.Item2 != null))
            {
                string[] v = p.Item2.Split(' ');
                for (int k = 0; k < 3; k++) FormDriver.Get<TextBox>(s, "textBox" + group + p.Item1 + new[] { "Lower", "Upper", "Step" }[k]).Text = v[k];
            }
        }

        /// <summary>The turbojet with the compressor's ranges saved: flow capacity -3 to 0 and efficiency -2 to 0.</summary>
        static FrmMain WithCompressorRanges()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            Form s = main.OpenScreen(13);
            Application.DoEvents();
            Range(s, 1, "Compre1", "-2 0 2", "-3 0 3");
            FormDriver.Call(s, "menuFileSave_Click");
            s.Close();
            return main;
        }

        /// <summary>The sample screen with an uncertainty option and the points per case.</summary>
        static Form Calculation(FrmMain main, string uncertainty, string points)
        {
            Form c = main.OpenScreen(14);
            Application.DoEvents();
            FormDriver.Call(c, uncertainty);
            FormDriver.Get<TextBox>(c, "textBoxPoints").Text = points;
            return c;
        }

        static void Slide(Form c, string bar, int value)
        {
            FormDriver.Get<HScrollBar>(c, bar).Value = value;
            FormDriver.Call(c, bar + "_Scroll", null, null);
        }

        /// <summary>The number rows of a sample file after its title lines (blank lines skipped).</summary>
        static double[][] Rows(FrmMain main, int file, int titles)
        {
            return File.ReadAllLines(main.FortranFilePathNameStr + "tempfile" + file + ".txt").Where(l => l.Trim() != "").Skip(titles)
                .Select(l => l.Split(',').Select(double.Parse).ToArray()).ToArray();
        }

        [Fact]
        public void NNRangesSurviveSaveAndReloadAndSetTheSampleCount()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            using (FormDriver d = new FormDriver())
            {
                Form s = main.OpenScreen(13);
                Application.DoEvents();
                Range(s, 1, "Compre1", "-2 0 1", "-3 0 1.5");
                Range(s, 4, "Turbin1", "-1 0 0.5", "-1 1 1");
                Range(s, 7, "Burner1", "-1.5 0 0.5");
                FormDriver.Call(s, "menuFileSave_Click");
                s.Close();

                // Opened again: the model's one compressor, turbine and burner, checked with their ranges.
                s = main.OpenScreen(13);
                Application.DoEvents();
                Assert.Equal(new[] { true, false, false, true, false, false, true }, Enumerable.Range(1, 7).Select(k => FormDriver.Get<CheckBox>(s, "checkBox" + k).Visible));
                Assert.True(new[] { 1, 4, 7 }.All(k => FormDriver.Get<CheckBox>(s, "checkBox" + k).Checked));
                string[] boxes = { "Compre1EffLower", "Compre1FCStep", "Turbin1EffStep", "Turbin1FCUpper", "Burner1EffLower" };
                Assert.Equal(new[] { "-2", "1.5", "0.5", "1", "-1.5" }, boxes.Select(b => FormDriver.Get<TextBox>(s, "textBox" + b).Text));

                // The sample screen lists them; degrading the compressor makes 3 x 3 cases of 3 points.
                Form c = Calculation(main, "menuUncertaintyWithout_Click", "3");
                Assert.Equal(new[] { "COMPRE", "TURBIN", "BURNER" }, new[] { 1, 2, 3 }.Select(k => FormDriver.Get<TextBox>(c, "textBoxComponent" + k).Text));
                FormDriver.Call(c, "menuEngineStatusDegraded_Click");
                FormDriver.Get<CheckBox>(c, "checkBoxComponent1").Checked = true;
                Assert.Equal("27", FormDriver.Get<TextBox>(c, "textBoxTotalSamples").Text);
                // A cleared points box counts as no samples while components are ticked.
                FormDriver.Get<TextBox>(c, "textBoxPoints").Text = "";
                FormDriver.Get<CheckBox>(c, "checkBoxComponent3").Checked = true;
                FormDriver.Get<CheckBox>(c, "checkBoxComponent1").Checked = false;
                Assert.Equal("0", FormDriver.Get<TextBox>(c, "textBoxTotalSamples").Text);
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void DegradedSamplesAreTheEngineResponseToTheGridOfSavedRanges()
        {
            FrmMain main = WithCompressorRanges();
            using (FormDriver d = new FormDriver())
            {
                Form c = Calculation(main, "menuUncertaintyWithout_Click", "1");
                // The burner outlet temperature condition is on its slider at 1300 K.
                Assert.Equal("1300", FormDriver.Get<TextBox>(c, "textBoxCondition1").Text);
                FormDriver.Call(c, "menuEngineStatusDegraded_Click");
                FormDriver.Get<CheckBox>(c, "checkBoxComponent1").Checked = true;
                FormDriver.Get<ComboBox>(c, "comboBoxEngineSamples").SelectedIndex = 2;
                FormDriver.Call(c, "buttonStart_Click");

                // Flow capacity -3 and 0 by efficiency -2 and 0; without noise the first case is the
                // deviation of the engine run with that fault (the measured data) from the clean run.
                Assert.Equal(new[] { "-3 -2", "-3 0", "0 -2", "0 0" }, Rows(main, 2, 2).Select(r => string.Join(" ", r)));
                double[][] x = Rows(main, 1, 1);
                double[] clean = new double[20], measured = new double[20];
                SettingManagement.GetInputData(main.FortranFilePathNameStr, ref clean, ref measured);
                Assert.Equal(4, x.Length);
                for (int k = 0; k < 8; k++) Assert.Equal(100 * (measured[k] - clean[k]) / clean[k], x[0][k + 1], 6);
                Assert.All(x[3], v => Assert.Equal(0, v));

                // The same ranges entered from 0 down with negative steps give the same grid.
                c.Close();
                Form s = main.OpenScreen(13);
                Application.DoEvents();
                Range(s, 1, "Compre1", "0 -2 -2", "0 -3 -3");
                FormDriver.Call(s, "menuFileSave_Click");
                s.Close();
                c = Calculation(main, "menuUncertaintyWithout_Click", "1");
                FormDriver.Call(c, "menuEngineStatusDegraded_Click");
                FormDriver.Get<CheckBox>(c, "checkBoxComponent1").Checked = true;
                FormDriver.Get<ComboBox>(c, "comboBoxEngineSamples").SelectedIndex = 2;
                FormDriver.Call(c, "buttonStart_Click");
                Assert.Equal(new[] { "-3 -2", "-3 0", "0 -2", "0 0" }, Rows(main, 2, 2).Select(r => string.Join(" ", r)));
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void CleanSamplesCarryTheChosenNoiseAndNoneWithout()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            using (FormDriver d = new FormDriver())
            {
                // Noise only, P3's multiplier slider at its end (10 times the pressure noise of 0.5 %).
                Form c = Calculation(main, "menuUncertaintyNoise_Click", "20");
                Slide(c, "hScrollBarNoise3", 100);
                Assert.Equal("10", FormDriver.Get<TextBox>(c, "textBoxNoise3").Text);
                FormDriver.Call(c, "buttonStart_Click");
                double[][] x = Rows(main, 1, 1);
                Assert.Equal(20, x.Length);
                Assert.Equal(Enumerable.Repeat("0", 20), Rows(main, 2, 1).Select(r => string.Join(" ", r)));

                // Samples are % deviations within the noise level times the multiplier: the TET
                // condition 0.1 %, P3 5 %, T3 3.3 K of its 541 K (0.61 %, 0.611 with T3 just under 541 K).
                Assert.All(x, r => Assert.True(Math.Abs(r[0]) <= 0.1 && Math.Abs(r[2]) <= 5 && Math.Abs(r[3]) <= 0.611, string.Join(" ", r)));
                Assert.True(x.Max(r => Math.Abs(r[2])) > 1 && x.Max(r => Math.Abs(r[3])) > 0.1);

                // Without uncertainty a new start gives the engine values themselves: no deviation.
                FormDriver.Call(c, "menuUncertaintyWithout_Click");
                FormDriver.Call(c, "buttonStart_Click");
                Assert.Equal(20, Rows(main, 1, 1).Length);
                Assert.All(Rows(main, 1, 1), r => Assert.All(r, v => Assert.Equal(0, v)));
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void SensorQuantificationSamplesTargetTheBiasInPercent()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            using (FormDriver d = new FormDriver())
            {
                // Bias only, P3's bias slider at 60 (3 times 1 % of P3).
                Form c = Calculation(main, "menuUncertaintyBias_Click", "2");
                FormDriver.Get<RadioButton>(c, "radioButtonSensorSamples").Checked = true;
                FormDriver.Get<ComboBox>(c, "comboBoxSensorSamples").SelectedIndex = 1;
                Slide(c, "hScrollBarBias3", 60);
                FormDriver.Call(c, "buttonStart_Click");
                double[] row = { 0, 0, 3, 0, 0, 0, 0, 0, 0 };
                Assert.All(Rows(main, 1, 1), r => Assert.Equal(row, r.Select(v => Math.Round(v, 9))));
                Assert.All(Rows(main, 2, 1), r => Assert.Equal(row, r.Select(v => Math.Round(v, 9))));
                Assert.Equal(2, Rows(main, 2, 1).Length);

                // An ambient pressure 0.02 atm above ISA as a second condition: its slider shows 1.02 atm.
                c.Close();
                string P = main.FortranFilePathNameStr;
                ODData[] od = { new ODData { BrickName = "BURNER", Order = 1, DataType = "SV", BDSVNumber = 4, Vector = 6, Value = 1300, Meaning = "T Total", Unit = "K" },
                                new ODData { BrickName = "INTAKE", Order = 1, DataType = "BD", BDSVNumber = 5, Value = 0.02, Meaning = "I.S.A. P Deviation", Unit = "atm" } };
                SettingManagement.PutODMeasurementNumbers(P, 2, 8);
                SettingManagement.PutODSet(P, 2, od);
                SettingManagement.PutODSet_deg(P, 2, od);
                SettingManagement.PutCustomerODSet(P, 2, new[] { "TET", "PAMB" });
                c = Calculation(main, "menuUncertaintyWithout_Click", "2");
                Assert.Equal(10200, FormDriver.Get<HScrollBar>(c, "hScrollBar2").Value);
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }

        [Fact]
        public void AppendAddsSamplesAfterTheStartedOnesAndSaveAsCopiesThem()
        {
            FrmMain main = WithCompressorRanges();
            using (FormDriver d = new FormDriver())
            {
                Form c = Calculation(main, "menuUncertaintyWithout_Click", "1");
                FormDriver.Call(c, "menuEngineStatusDegraded_Click");
                FormDriver.Get<CheckBox>(c, "checkBoxComponent1").Checked = true;
                FormDriver.Get<ComboBox>(c, "comboBoxEngineSamples").SelectedIndex = 1;
                FormDriver.Call(c, "buttonStart_Click");
                double[][] first = Rows(main, 1, 1);
                FormDriver.Get<TextBox>(c, "textBoxPoints").Text = "2";
                FormDriver.Call(c, "buttonAppend_Click");

                // Four cases, then each again twice; the isolation target marks the compressor.
                double[][] x = Rows(main, 1, 1);
                Assert.Equal(12, x.Length);
                Assert.Equal(first.Concat(first.SelectMany(r => new[] { r, r })).Select(r => string.Join(" ", r)), x.Select(r => string.Join(" ", r)));
                Assert.Equal(Enumerable.Repeat("1", 12), Rows(main, 2, 2).Select(r => string.Join(" ", r)));

                // Save Measurement As / Save Target As copy the two files under the names given.
                foreach (string m in new[] { "Measurement", "Target" })
                {
                    d.Answers.Enqueue(main.FortranFilePathNameStr + m + ".txt");
                    FormDriver.Call(c, "menuSave" + m + "As_Click");
                }
                Assert.Equal(File.ReadAllText(main.FortranFilePathNameStr + "tempfile1.txt"), File.ReadAllText(main.FortranFilePathNameStr + "Measurement.txt"));
                Assert.Equal(File.ReadAllText(main.FortranFilePathNameStr + "tempfile2.txt"), File.ReadAllText(main.FortranFilePathNameStr + "Target.txt"));
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }
    }
}
