/*
 * Each test builds a fresh turbojet in the main window, opens one performance screen by its
 * CalType, and sets its combo boxes, check boxes and text boxes through FormDriver. It then calls
 * the form's handlers by name and reads the TJ_ result files back from folder P by column header.
 * The steps run in a fixed order: pick or type a case, commit it with buttonCaseDone, run, then
 * pump messages before reading files or forms. The driver records any error and message box along
 * the way. Dispose closes every form the test left open.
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
    /// The performance screens (FrmPerfCalcSetUp, CalType 2 to 5) on the turbojet built in the main
    /// window: cases picked, entered, saved and run through the form's handlers; the results, their
    /// curves and the compressor map with its working line.
    /// </summary>
    public class PerformanceTests : IDisposable
    {
        /// <summary>
        /// Column and the working-line reads look for their TJ_ files here; xUnit builds a new
        /// instance per test, so each test gets its own new folder.
        /// </summary>
        private readonly string P = EngineRun.NewFolder();
        private readonly FrmMain main;
        /// <summary>
        /// Collects Error and Messages; CaseDoneAndRun and the map test need both to be empty.
        /// </summary>
        private readonly FormDriver driver = new FormDriver();

        public PerformanceTests()
        {
            main = FormDriver.Turbojet(EngineRun.NewFolder(), P);
            // The engine files are made before any screen is opened through Screen.
            main.MakeEngineFiles(1);
        }

        public void Dispose()
        {
            // The open forms are copied into an array first, since closing a form changes
            // Application.OpenForms while it is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Close();
            driver.Dispose();
        }

        private Form Screen(int calType)
        {
            Form form = main.OpenScreen(calType);
            // Lets the new form handle its pending window messages before the test reads or sets
            // its controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Types into the form's text boxes: name, text, name, text...</summary>
        private static void Type(Form form, params string[] boxAndText)
        {
            // Reads the arguments in pairs, so an odd count would index past the end when it
            // reaches the last name.
            for (int i = 0; i < boxAndText.Length; i += 2) FormDriver.Get<TextBox>(form, boxAndText[i]).Text = boxAndText[i + 1];
        }

        /// <summary>The burner's station datum (TET, station 4 vector 6, 1400 K) picked into SV row 1.</summary>
        private static void PickBurnerTET(Form form, string start, string end, string step)
        {
            FormDriver.Get<ComboBox>(form, "comboBoxComponent").SelectedIndex = 2;
            FormDriver.Get<ComboBox>(form, "comboBoxDataType").SelectedIndex = 1;
            FormDriver.Call(form, "buttonSVAdd_Click");
            // Checks that the pick landed in row 1 before the start, end and step are typed over
            // it.
            Assert.Equal("4 6 1400", Text(form, "textBoxSN1", "textBoxSV1", "textBoxSD1"));
            Type(form, "textBoxSD1", start, "textBoxSDEnd1", end, "textBoxSDStep1", step);
        }

        private static string Text(Form form, params string[] boxes)
        {
            // Joins with single spaces, so an empty box still leaves its separator: an empty
            // textBoxBN5 makes "6 0 " in the last check of the save-and-reload test.
            return string.Join(" ", boxes.Select(b => FormDriver.Get<TextBox>(form, b).Text));
        }

        private void DegradeCompressor(Form form)
        {
            FormDriver.Get<CheckBox>(form, "checkBoxCompre1").Checked = true;
            // The efficiency change is in percent: -2 takes EffC1 from 1.0 to 0.98 in the
            // DGresults1 checks.
            Type(form, "TextCompreNo1", "1", "TextCompreCap1", "0", "TextCompreEff1", "-2");
        }

        /// <summary>Next to a blank new case with only the burner's efficiency -1 %.</summary>
        private static void NextCaseDegradesOnlyTheBurner(Form form)
        {
            // Next comes first, so the burner change goes into a new blank case rather than over
            // the current one.
            FormDriver.Call(form, "buttonNext_Click");
            FormDriver.Get<CheckBox>(form, "checkBoxBurner1").Checked = true;
            Type(form, "TextBurnerNo1", "1", "TextBurnerEff1", "-1");
        }

        private void CaseDoneAndRun(Form form)
        {
            // The case is committed before Run, so the run picks it up.
            FormDriver.Call(form, "buttonCaseDone_Click");
            FormDriver.Call(form, "runToolStripMenuItem_Click");
            // Lets the forms the run opens, such as FrmViewResults, appear before the test looks
            // for them.
            Application.DoEvents();
            // The failure text carries the error and the messages, so a failed run shows why.
            Assert.True(driver.Error == null && driver.Messages.Count == 0, driver.Error + string.Join(" ", driver.Messages));
        }

        /// <summary>A column of a result table by its header name, one value per point.</summary>
        private double[] Column(string table, string name)
        {
            string[] lines = File.ReadAllLines(P + "TJ_" + table + ".dat");
            // The header row is split on commas and trimmed to find the column; an unknown name
            // gives -1 and the row index below throws.
            int c = Array.FindIndex(lines[0].Split(','), h => h.Trim() == name);
            // Data rows are split on runs of blanks and parsed with the invariant culture, so a
            // comma-decimal locale can't misread them.
            return lines.Skip(1).Select(l => double.Parse(l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[c], CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void MultipleDesignPointsStepPressureRatioAndTETToTheirEnds()
        {
            Form form = Screen(2);
            // The compressor's design pressure ratio (BD 10 = 8) picked into BD row 1.
            FormDriver.Get<ComboBox>(form, "comboBoxComponent").SelectedIndex = 1;
            // With component 1 chosen, meaning index 3 is the compressor's pressure ratio, BD 10.
            FormDriver.Get<ComboBox>(form, "comboBoxBDMeaning").SelectedIndex = 3;
            FormDriver.Call(form, "buttonBDAdd_Click");
            Assert.Equal("10 8", Text(form, "textBoxBN1", "textBoxBD1"));
            // From 8 to 12 in steps of 2 gives 8, 10 and 12.
            Type(form, "textBoxBDEnd1", "12", "textBoxBDStep1", "2");
            // The TET steps in the same case, so both advance together: (8, 1400), (10, 1450),
            // (12, 1500).
            PickBurnerTET(form, "1400", "1500", "50");
            CaseDoneAndRun(form);

            // The start point and one per step, the last at both end values, and no more.
            Assert.Equal(new[] { 8.0, 10, 12 }, Column("results1", "PR1"));
            Assert.Equal(new[] { 1400.0, 1450, 1500 }, Column("results1", "TET1(K)"));
            double[] thrust = Column("results1", "NThrust(N)");
            Assert.True(thrust[0] < thrust[1] && thrust[1] < thrust[2]);

            // A second case in rows 2, with its ends within half a step of its starts, reaches them.
            FormDriver.Call(form, "buttonNext_Click");
            // Start 8 plus step 3 would pass the end 9, and 1400 plus 50 would pass 1420, so the
            // new case adds one point at 9 and 1420, after the first case's three.
            Type(form, "textBoxBN2", "10", "textBoxBD2", "8", "textBoxBDEnd2", "9", "textBoxBDStep2", "3",
                "textBoxSN2", "4", "textBoxSV2", "6", "textBoxSD2", "1400", "textBoxSDEnd2", "1420", "textBoxSDStep2", "50");
            CaseDoneAndRun(form);
            Assert.Equal(new[] { 8.0, 10, 12, 9 }, Column("results1", "PR1"));
            Assert.Equal(new[] { 1400.0, 1450, 1500, 1420 }, Column("results1", "TET1(K)"));
        }

        [Fact]
        public void OffDesignAtFallingTETGivesFallingThrustInTheResultsAndTheirCurve()
        {
            Form form = Screen(4);
            // From 1400 down to 1280 by 50 gives 1400, 1350, 1300 and then 1280.
            PickBurnerTET(form, "1400", "1280", "50");
            CaseDoneAndRun(form);

            // Last picks the results view the run just opened.
            FrmViewResults view = Application.OpenForms.OfType<FrmViewResults>().Last();
            Assert.Contains("Net Thrust", FormDriver.Get<TextBox>(view, "textBoxResults").Text);
            // The handler is given the performance menu item as its sender.
            FormDriver.Call(view, "menuCurves_Click", FormDriver.Get<ToolStripMenuItem>(view, "menuCurvesPerformance"), EventArgs.Empty);
            Application.DoEvents();
            FrmCurveChart curves = Application.OpenForms.OfType<FrmCurveChart>().Last();
            ComboBox parameters = FormDriver.Get<ComboBox>(curves, "comboBoxParameterList");
            // Items are compared after trimming; no match gives -1, which clears the selection.
            parameters.SelectedIndex = parameters.Items.Cast<string>().ToList().FindIndex(n => n.Trim() == "TET1(K)");
            // TET1(K) is added before the Y-axis radio is checked, and it comes out as the chart's
            // X values.
            FormDriver.Call(curves, "buttonAdd_Click");
            FormDriver.Get<RadioButton>(curves, "radioButtonYaxis").Checked = true;
            parameters.SelectedIndex = parameters.Items.Cast<string>().ToList().FindIndex(n => n.Trim() == "NThrust(N)");
            FormDriver.Call(curves, "buttonAdd_Click");
            // Adding the same Y parameter again keeps one curve.
            FormDriver.Call(curves, "buttonAdd_Click");
            FormDriver.Call(curves, "buttonShowCurves_Click");

            // Single holds the check that the repeated add left one series.
            DataPoint[] line = FormDriver.Get<Chart>(curves, "chartCurves").Series.Single().Points.ToArray();
            // The last step is cut short to end at 1280 K.
            Assert.Equal(new[] { 1400.0, 1350, 1300, 1280 }, line.Select(p => (double)p.XValue));
            // The curve's Y values match the thrust column exactly, point for point.
            Assert.Equal(Column("results1", "NThrust(N)"), line.Select(p => p.YValue));
            for (int i = 1; i < line.Length; i++) Assert.True(line[i].YValue < line[i - 1].YValue);
        }

        [Fact]
        public void ADegradedCompressorLowersItsEfficiencyAndTheThrust()
        {
            Form form = Screen(3);
            // Case 1: compressor 1 at -2 %.
            DegradeCompressor(form);
            FormDriver.Call(form, "buttonCaseDone_Click");
            NextCaseDegradesOnlyTheBurner(form);
            FormDriver.Call(form, "buttonCaseDone_Click");
            // Case 3 repeats case 1's degradation in a new case.
            FormDriver.Call(form, "buttonNext_Click");
            DegradeCompressor(form);
            CaseDoneAndRun(form);

            // The clean point at design conditions, then the cases; the burner's case has a clean
            // compressor, and the last case repeats the first.
            Assert.Equal(new[] { 1.0, 0.98, 1.0, 0.98 }, Column("DGresults1", "EffC1"));
            double[] thrust = Column("results1", "NThrust(N)");
            Assert.True(thrust[1] < thrust[0]);
            // Equal to one decimal place, since both points run the same degradation.
            Assert.Equal(thrust[1], thrust[3], 1);
            // The working line holds the compressor's efficiency in its third column.
            string[] workingLine = File.ReadAllLines(P + "TJ_WorkingLine.dat");
            // The count row is skipped; each data row is split on commas and read from index 2.
            double[] eff = workingLine.Skip(1).Select(l => double.Parse(l.Split(',')[2], CultureInfo.InvariantCulture)).ToArray();
            Assert.True(eff[1] < eff[0] - 0.01);
        }

        [Fact]
        public void AFiveRowCaseListWithDegradationSurvivesSaveAndReloadAndRunsOffDesign()
        {
            Form form = Screen(5);
            // Row 5 steps BD 1 from 0 to 1000 by 500, which the results show as Alt(m) 0, 500 and
            // 1000.
            Type(form, "textBoxBN1", "2", "textBoxBD1", "0", "textBoxBDEnd1", "0", "textBoxBDStep1", "0",
                "textBoxBN2", "3", "textBoxBD2", "0", "textBoxBDEnd2", "0", "textBoxBDStep2", "0",
                "textBoxBN3", "4", "textBoxBD3", "1", "textBoxBDEnd3", "1", "textBoxBDStep3", "0",
                "textBoxBN4", "6", "textBoxBD4", "0", "textBoxBDEnd4", "0", "textBoxBDStep4", "0",
                "textBoxBN5", "1", "textBoxBD5", "0", "textBoxBDEnd5", "1000", "textBoxBDStep5", "500");
            // The TET steps alongside the altitude, so each of the three points pairs one altitude
            // with one TET.
            PickBurnerTET(form, "1400", "1300", "50");
            DegradeCompressor(form);
            FormDriver.Call(form, "buttonCaseDone_Click");
            // The case is saved and the screen closed, so reopening it below has to read the case
            // list back.
            FormDriver.Call(form, "exitToolStripMenuItem1_Click");
            form.Close();

            form = Screen(5);
            Assert.Equal("1", FormDriver.Get<Label>(form, "labelTotalPoints").Text);
            Assert.Equal("2 3 4 6 1", Text(form, "textBoxBN1", "textBoxBN2", "textBoxBN3", "textBoxBN4", "textBoxBN5"));
            // Row 5's start, end and step, and SV row 1's station and end, come back as typed.
            Assert.Equal("0 1000 500 4 1300", Text(form, "textBoxBD5", "textBoxBDEnd5", "textBoxBDStep5", "textBoxSN1", "textBoxSDEnd1"));
            Assert.True(FormDriver.Get<CheckBox>(form, "checkBoxCompre1").Checked);
            Assert.Equal(-2, double.Parse(FormDriver.Get<TextBox>(form, "TextCompreEff1").Text), 6);
            // Next shows the blank new case, Previous the saved one again.
            FormDriver.Call(form, "buttonNext_Click");
            Assert.Equal("", Text(form, "textBoxBN4", "textBoxBN5").Trim());
            FormDriver.Call(form, "buttonPrevious_Click");
            Assert.Equal("6 1000", Text(form, "textBoxBN4", "textBoxBDEnd5"));

            // Runs the reloaded case straight away, without committing it again.
            FormDriver.Call(form, "runToolStripMenuItem_Click");
            Application.DoEvents();
            Assert.Equal(new[] { 0.0, 500, 1000 }, Column("results1", "Alt(m)"));
            Assert.Equal(new[] { 1400.0, 1350, 1300 }, Column("results1", "TET1(K)"));
            Assert.Equal(new[] { 1.0, 0.98, 0.98 }, Column("DGresults1", "EffC1"));

            // A second case degrades only the burner: its compressor is clean again.
            NextCaseDegradesOnlyTheBurner(form);
            CaseDoneAndRun(form);
            // The burner-only case adds one row, and its compressor is at 1.0.
            Assert.Equal(new[] { 1.0, 0.98, 0.98, 1.0 }, Column("DGresults1", "EffC1"));
            // Given BD row 4 and saved again, case 2 shows it on Next back from case 1, without
            // case 1's row 5.
            Type(form, "textBoxBN4", "6", "textBoxBD4", "0", "textBoxBDEnd4", "0", "textBoxBDStep4", "0");
            FormDriver.Call(form, "buttonCaseDone_Click");
            FormDriver.Call(form, "buttonPrevious_Click");
            FormDriver.Call(form, "buttonNext_Click");
            // BN4 and BDEnd4 come from case 2's own save, and BN5 is empty rather than case 1's
            // "1".
            Assert.Equal("6 0 ", Text(form, "textBoxBN4", "textBoxBDEnd4", "textBoxBN5"));
        }

        [Fact]
        public void ADeletedCaseLeavesTheCountAndTheRun()
        {
            Form form = Screen(4);
            PickBurnerTET(form, "1400", "1350", "50");
            FormDriver.Call(form, "buttonCaseDone_Click");
            FormDriver.Call(form, "buttonNext_Click");
            PickBurnerTET(form, "1300", "1250", "50");
            FormDriver.Call(form, "buttonCaseDone_Click");
            // Previous goes back to case 1, so the delete removes the first case and leaves the
            // 1300 case on screen.
            FormDriver.Call(form, "buttonPrevious_Click");
            FormDriver.Call(form, "buttonCaseDelete_Click");

            Assert.Equal("1 1300", FormDriver.Get<Label>(form, "labelTotalPoints").Text + " " + Text(form, "textBoxSD1"));
            FormDriver.Call(form, "runToolStripMenuItem_Click");
            Application.DoEvents();
            // Only the remaining case runs: 1300 and 1250.
            Assert.Equal(new[] { 1300.0, 1250 }, Column("results1", "TET1(K)"));
        }

        [Fact]
        public void ADuplicateOrIncompleteCaseGetsItsMessageAndIsNotCounted()
        {
            Form form = Screen(5);
            // Deleting on a screen with no case gives the first "Empty Point!".
            FormDriver.Call(form, "buttonCaseDelete_Click");
            FormDriver.Get<CheckBox>(form, "checkBoxCompre1").Checked = true;
            FormDriver.Get<CheckBox>(form, "checkBoxCompre2").Checked = true;
            // Both degradation rows name compressor 1, which gives the duplicate message.
            Type(form, "TextCompreNo1", "1", "TextCompreNo2", "1");
            FormDriver.Call(form, "buttonCaseDone_Click");
            // BN1 with no BD value is reported before the checked row 2, which now has no number.
            Type(form, "TextCompreNo2", "", "textBoxBN1", "1");
            FormDriver.Call(form, "buttonCaseDone_Click");
            // With BN1 cleared, only the incomplete degradation row 2 is left to report.
            Type(form, "textBoxBN1", "");
            FormDriver.Call(form, "buttonCaseDone_Click");
            FormDriver.Call(form, "buttonCaseDelete_Click");

            Assert.Equal(new[] { "Empty Point!", "Same compoment is chosen twice for one case!", "BD/SV Setting is incomplete!",
                "Degradation Setting is incomplete!", "Empty Point!" }, driver.Messages);
            // No attempt committed a case, so the count stays 0.
            Assert.Equal("0", FormDriver.Get<Label>(form, "labelTotalPoints").Text);
        }

        [Fact]
        public void TheCompressorMapIsScaledToTheDesignPointAndShowsTheOffDesignWorkingLine()
        {
            Form form = Screen(4);
            PickBurnerTET(form, "1400", "1250", "50");
            CaseDoneAndRun(form);

            // Opens component 1's design form; the map drawn from it has a CN 1 line and the
            // compressor's working line.
            FrmComponentDesign design = main.EditBrick(1, false);
            FormDriver.Call(design, "menuMap_Click");
            Application.DoEvents();
            FrmDrawMaps maps = Application.OpenForms.OfType<FrmDrawMaps>().Last();
            Chart chart = FormDriver.Get<Chart>(maps, "chartCurves");
            // Before scaling, every CN 1 flow is above 100, far from the design point's 20 kg/s.
            Assert.True(chart.Series["CN 1"].Points.All(p => (double)p.XValue > 100));
            FormDriver.Get<CheckBox>(maps, "checkBoxMapScaling").Checked = true;
            FormDriver.Get<CheckBox>(maps, "checkBoxShowWorkingLine").Checked = true;
            // Lets the map redraw after both check boxes change.
            Application.DoEvents();

            // Scaled by _DPSF.dat, the speed line CN 1 passes the design point: 20 kg/s at PR 8.
            DataPoint[] speedLine = chart.Series["CN 1"].Points.ToArray();
            // The design flow of 20 lies between the line's smallest and largest flow.
            Assert.InRange(20, speedLine.Min(p => (double)p.XValue), speedLine.Max(p => (double)p.XValue));
            Assert.InRange(8, speedLine.Min(p => p.YValue), speedLine.Max(p => p.YValue));
            // The working line: the four off-design points from the design point down.
            DataPoint[] workingLine = chart.Series["Working Line"].Points.ToArray();
            // One point per off-design TET: 1400, 1350, 1300 and 1250.
            Assert.Equal(4, workingLine.Length);
            Assert.Equal(20, (double)workingLine[0].XValue, 1);
            Assert.Equal(8, workingLine[0].YValue, 3);
            for (int i = 1; i < workingLine.Length; i++) Assert.True(workingLine[i].YValue < workingLine[i - 1].YValue);
            // The map and working-line steps raised no error or message box either.
            Assert.True(driver.Error == null && driver.Messages.Count == 0, driver.Error + string.Join(" ", driver.Messages));
        }
    }
}
