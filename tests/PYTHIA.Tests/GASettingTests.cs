/*
 * Drives the genetic-algorithm set-up screen of the sample turbojet through its own handlers,
 * called by reflection, while a FormDriver answers bound dialogs from its Answers queue and
 * collects message box texts. Tests change measurements, thresholds, components or the handle,
 * then save, close and reopen the screen so that the assertions read what was loaded back. Some
 * also read the saved settings directly through GeneticAlgorithm and SettingManagement. xUnit
 * builds a new instance for each test, so each test gets its own main window and driver.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    /// <summary>
    /// The genetic-algorithm set-up screen (main window screen 12) on the turbojet with its measured
    /// data, driven through its own handlers, saved and opened again.
    /// </summary>
    public class GASettingTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in declaration order, so the main window exists before the
        /// driver's timer starts.
        /// </summary>
        readonly FrmMain main = GasPathAnalysisTests.Turbojet();
        readonly FormDriver d = new FormDriver();

        public void Dispose()
        {
            d.Dispose();
            // The open forms are copied first because closing a form removes it from
            // Application.OpenForms while the loop would still be walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        Form Open()
        {
            Form s = main.OpenScreen(12);
            // Lets the screen finish its pending load work before a test reads its controls.
            Application.DoEvents();
            return s;
        }

        /// <summary>Saves and closes the screen and opens it again.</summary>
        Form Reopen(Form s)
        {
            // Saving through the screen's own menu handler and then reopening means the checks see
            // only what was written and read again, not the old controls.
            FormDriver.Call(s, "menuFileSave_Click");
            s.Close();
            return Open();
        }

        /// <summary>Adds a component; its bounds ("lower upper ..."), if given, go to the bound dialog.</summary>
        void Add(Form s, string component, string bounds = null)
        {
            // The answer must be queued before the handler runs, since the bound dialog opens
            // modally inside buttonAdd_Click and the driver's timer fills it then; with nothing
            // queued, the dialog is closed and recorded as the message "FrmReadBoundData".
            if (bounds != null) d.Answers.Enqueue(bounds);
            FormDriver.Get<ComboBox>(s, "comboBoxComponent").Text = component;
            // The change handler is called by hand so the screen takes up the chosen component
            // before Add runs.
            FormDriver.Call(s, "comboBoxComponent_SelectedIndexChanged");
            FormDriver.Call(s, "buttonAdd_Click");
        }

        /// <summary>The screen with compressor, burner and turbine added, each with its bounds.</summary>
        Form ThreeComponents()
        {
            Form s = Open();
            // Bounds fill efficiency lower and upper, then flow capacity lower and upper; the
            // burner's two numbers fill only the efficiency pair.
            Add(s, "COMPRE", "-4 0 -3 1");
            Add(s, "BURNER", "-2 0.5");
            Add(s, "TURBIN", "-1 0 -1 0");
            return s;
        }

        static string[] Components(Form s)
        {
            return GasPathAnalysisTests.Items(s, "listBoxComponentToSearch");
        }

        void NoMessage()
        {
            Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
        }

        [Fact]
        public void ChosenMeasurementsAndThresholdsAreSavedPackedAndReadBack()
        {
            Form s = Open();
            // The second measurement's deviation is shown on opening, computed from the clean and
            // measured data.
            Assert.Equal("-2.938", FormDriver.Get<TextBox>(s, "textBoxDeviation2").Text);
            // Unchecks the third measurement, T3.
            FormDriver.Get<CheckBox>(s, "checkBoxMeasurementSelection3").Checked = false;
            FormDriver.Get<TextBox>(s, "textBoxFaultThreshold2").Text = "1.5";
            s = Reopen(s);
            Assert.False(FormDriver.Get<CheckBox>(s, "checkBoxMeasurementSelection3").Checked);
            Assert.True(FormDriver.Get<CheckBox>(s, "checkBoxMeasurementSelection4").Checked);
            Assert.Equal("1.5", FormDriver.Get<TextBox>(s, "textBoxFaultThreshold2").Text);

            // The GA reads the seven chosen ones packed: T3 left out, P3 second with its threshold.
            string P = main.FortranFilePathNameStr;
            int n = 0;
            string[] names = new string[20], units = new string[20], customer = new string[20];
            GeneticAlgorithm.GetGASetting1(P, ref n, ref names, ref units, ref customer);
            // The chosen measurements are packed in their original order: with T3 out, the eight
            // become seven and P3 stays second.
            Assert.Equal(new[] { "W2", "P3", "P5", "T5", "WF", "FN", "NL" }, customer.Take(n));
            classMeasurement[] clean = new classMeasurement[20], degraded = new classMeasurement[20], m = new classMeasurement[20];
            double[] deviation = new double[20], threshold = new double[20];
            GeneticAlgorithm.GetGASetting2(P, ref n, ref clean, ref degraded, ref m, ref deviation, ref threshold);
            // Only P3's threshold was changed to 1.5; the others read back as 10.
            Assert.Equal(new[] { 10, 1.5, 10, 10, 10, 10, 10 }, threshold.Take(n));
            // Packed slot 3 is the original fifth measurement, T5, at station 5, variable 6.
            Assert.Equal(new[] { 5, 6 }, new[] { m[3].SN, m[3].VN });
            Assert.Equal(-2.938, deviation[1], 3);
            // Packed slot 4 is fuel flow, so it carries the fuel flag rather than a station and
            // variable.
            Assert.Equal(1, m[4].FuelFlag);
            NoMessage();
        }

        [Fact]
        public void ComponentsAddedAndEditedWithTheirBoundsSurviveSaveAndReload()
        {
            Form s = ThreeComponents();
            // Selects the turbine, the third in the list; the answer queued next replaces its
            // bounds when Edit opens the bound dialog.
            FormDriver.Get<ListBox>(s, "listBoxComponentToSearch").SelectedIndex = 2;
            d.Answers.Enqueue("-6 0 -5 0");
            FormDriver.Call(s, "buttonEdit_Click");
            s = Reopen(s);
            // Each entry reads name, order, then the efficiency bounds and, where the component
            // has them, the flow capacity bounds.
            Assert.Equal(new[] { "COMPRE 1 Eff = (-4 , 0); FC = (-3 , 1)", "BURNER 1 Eff = (-2 , 0.5)", "TURBIN 1 Eff = (-6 , 0); FC = (-5 , 0)" }, Components(s));
            NoMessage();
        }

        [Fact]
        public void DeleteAndDeleteAllWorkOnTheComponentsReadBack()
        {
            Form s = ThreeComponents();
            s = Reopen(s);
            FormDriver.Get<ListBox>(s, "listBoxComponentToSearch").SelectedIndex = 0;
            FormDriver.Call(s, "buttonDelete_Click");
            // Deleting index 0 removes the compressor, and the other two move up.
            Assert.Equal(new[] { "BURNER 1 Eff = (-2 , 0.5)", "TURBIN 1 Eff = (-1 , 0); FC = (-1 , 0)" }, Components(s));
            Add(s, "COMPRE", "-3 0 -2 0");
            s = Reopen(s);
            // The re-added compressor goes to the end of the list, index 2, and keeps its new
            // bounds after reloading.
            Assert.Equal("COMPRE 1 Eff = (-3 , 0); FC = (-2 , 0)", Components(s)[2]);
            FormDriver.Call(s, "buttonDeleteAll_Click");
            Assert.Empty(Components(s));
            s = Reopen(s);
            Assert.Empty(Components(s));
            NoMessage();
        }

        [Fact]
        public void HandleBoundsOfTheBurnerHandleSurviveSaveAndReload()
        {
            // The burner outlet temperature made the engine handle in the brick design dialog.
            FrmComponentDesign design = main.EditBrick(2, false);
            // Checking Handle and saving makes the burner's outlet temperature the engine handle,
            // which the screen then shows as "T Total".
            FormDriver.Get<CheckBox>(design, "checkBoxHandle").Checked = true;
            FormDriver.Call(design, "mnuFileSave_Click");
            design.Close();

            Form s = Open();
            Assert.Equal("T Total", FormDriver.Get<TextBox>(s, "textBoxHandleName").Text);
            GroupBox bounds = FormDriver.Get<GroupBox>(s, "groupBoxHandleUncertainty");
            // Including bounds shows the uncertainty group; excluding it hides the group, yet the
            // bounds typed while it was shown still come back after reloading.
            FormDriver.Call(s, "menuHandleBoundInclude_Click");
            Assert.True(bounds.Visible);
            FormDriver.Get<TextBox>(s, "textBoxHandleLowerValue").Text = "1250";
            FormDriver.Get<TextBox>(s, "textBoxHandleUpperValue").Text = "1350";
            // Switches to customer names, so "T Total" is shown as "TET".
            FormDriver.Call(s, "menuMeasurementNameCustomer_Click");
            Assert.Equal("TET", FormDriver.Get<TextBox>(s, "textBoxHandleName").Text);
            FormDriver.Call(s, "menuHandleBoundExclude_Click");
            Assert.False(bounds.Visible);
            s = Reopen(s);
            Assert.Equal(new[] { "TET" }, GasPathAnalysisTests.Items(s, "listBoxODParameter"));
            Assert.Equal("TET", FormDriver.Get<TextBox>(s, "textBoxHandleName").Text);
            Assert.Equal("1250", FormDriver.Get<TextBox>(s, "textBoxHandleLowerValue").Text);
            Assert.Equal("1350", FormDriver.Get<TextBox>(s, "textBoxHandleUpperValue").Text);
            ODData burner = SettingManagement.GetHandle(main.FortranFilePathNameStr, "TJ")[1];
            // The burner's entry keeps the handle value 1400 together with the typed bounds of
            // 1250 and 1350.
            Assert.Equal(new[] { 1400, 1250, 1350.0 }, new[] { burner.Value, burner.ValueMin, burner.ValueMax });
            NoMessage();
        }

        [Fact]
        public void AComponentTwiceNothingChosenOrACancelledBoundDialogAreHandled()
        {
            Form s = Open();
            Add(s, "TURBIN");
            // The first Add has no queued bounds, so its dialog is closed and the turbine is kept
            // at zero bounds; the second Add of the same component only brings a message.
            Add(s, "TURBIN");
            // With nothing selected, Edit and Delete each give a message, and they are recorded in
            // call order after the first two.
            FormDriver.Call(s, "buttonEdit_Click");
            FormDriver.Call(s, "buttonDelete_Click");
            // The bound dialog closed without Return: the component is kept with bounds (0, 0).
            Assert.Equal(new[] { "FrmReadBoundData", "This component has been chosen already!", "Choose an component to edit or nothing to edit!", "Choose an component to delete or nothing to delete!" }, d.Messages);
            Assert.Equal(new[] { "TURBIN 1 Eff = (0 , 0); FC = (0 , 0)" }, Components(s));
            // An edit whose bound dialog is closed without Return keeps the bounds.
            FormDriver.Get<ListBox>(s, "listBoxComponentToSearch").SelectedIndex = 0;
            d.Answers.Enqueue("-1 0 -2 0");
            FormDriver.Call(s, "buttonEdit_Click");
            FormDriver.Get<ListBox>(s, "listBoxComponentToSearch").SelectedIndex = 0;
            // No answer is queued, so this edit's dialog is closed and the bounds from the
            // previous edit stay.
            FormDriver.Call(s, "buttonEdit_Click");
            Assert.Equal(new[] { "TURBIN 1 Eff = (-1 , 0); FC = (-2 , 0)" }, Components(s));
            // Only the error is checked here, because the closed dialog leaves one more
            // "FrmReadBoundData" entry in Messages.
            Assert.Null(d.Error);
        }
    }
}
