namespace PYTHIA
{
    partial class FrmGPACalculation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGPACalculation));
            this.menuStripGPACalculation = new System.Windows.Forms.MenuStrip();
            this.menuRun = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRunLinearGPA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRunNonLinearGPA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImplantedFault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImplantedFaultKnown = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImplantedFaultUnknown = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsAllSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsOne = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsOnetoTwo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsOnetoThree = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementNameDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementNameCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClearGPAResults = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewImplantedFault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewWeightedResult = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewUnWeightedResult = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewLNGPAFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewNLGPAFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewmeasurementData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewmeasurementDev = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBack = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxGPACases = new System.Windows.Forms.GroupBox();
            this.listBoxNLGPACaseResults = new System.Windows.Forms.ListBox();
            this.labelNLGPACaseResults = new System.Windows.Forms.Label();
            this.listBoxLNGPACaseResults = new System.Windows.Forms.ListBox();
            this.labelLNGPAResults = new System.Windows.Forms.Label();
            this.buttonCaseResults = new System.Windows.Forms.Button();
            this.ComboBoxCases = new System.Windows.Forms.ComboBox();
            this.groupBoxODCondition = new System.Windows.Forms.GroupBox();
            this.listBoxUnit = new System.Windows.Forms.ListBox();
            this.listBoxODValue = new System.Windows.Forms.ListBox();
            this.listBoxODParameter = new System.Windows.Forms.ListBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelODValue = new System.Windows.Forms.Label();
            this.labelODParameter = new System.Windows.Forms.Label();
            this.groupBoxMeasurement = new System.Windows.Forms.GroupBox();
            this.listBoxMeasurementData = new System.Windows.Forms.ListBox();
            this.buttonShowMeasurementBarChart = new System.Windows.Forms.Button();
            this.listBoxError = new System.Windows.Forms.ListBox();
            this.listBoxPredictedData = new System.Windows.Forms.ListBox();
            this.listBoxFaultSignature = new System.Windows.Forms.ListBox();
            this.listBoxMeasurementName = new System.Windows.Forms.ListBox();
            this.labelError = new System.Windows.Forms.Label();
            this.labelPredictedData = new System.Windows.Forms.Label();
            this.labelMeasurementData = new System.Windows.Forms.Label();
            this.labelMeasurementName = new System.Windows.Forms.Label();
            this.groupBoxGPAResult = new System.Windows.Forms.GroupBox();
            this.labelWeightedNL = new System.Windows.Forms.Label();
            this.labelWeightedLN = new System.Windows.Forms.Label();
            this.progressBarGPA2 = new System.Windows.Forms.ProgressBar();
            this.listBoxComponentParameterName = new System.Windows.Forms.ListBox();
            this.textBoxIterations = new System.Windows.Forms.TextBox();
            this.labelIterations = new System.Windows.Forms.Label();
            this.listBoxNonLinearGPA = new System.Windows.Forms.ListBox();
            this.listBoxLinearGPA = new System.Windows.Forms.ListBox();
            this.labelNonLinearGPA = new System.Windows.Forms.Label();
            this.labelLinearGPA = new System.Windows.Forms.Label();
            this.labelComponentParameterName = new System.Windows.Forms.Label();
            this.progressBarGPA1 = new System.Windows.Forms.ProgressBar();
            this.buttonShowGPABarChart = new System.Windows.Forms.Button();
            this.textBoxRMS_NL = new System.Windows.Forms.TextBox();
            this.textBoxRMS_LN = new System.Windows.Forms.TextBox();
            this.textBoxNLGPAIndex = new System.Windows.Forms.TextBox();
            this.textBoxLNGPAIndex = new System.Windows.Forms.TextBox();
            this.labelRMS = new System.Windows.Forms.Label();
            this.labelGPAIndex = new System.Windows.Forms.Label();
            this.listBoxImplanted = new System.Windows.Forms.ListBox();
            this.labelImplanted = new System.Windows.Forms.Label();
            this.timerIteration = new System.Windows.Forms.Timer(this.components);
            this.groupBoxImplanted = new System.Windows.Forms.GroupBox();
            this.listBoxHealthParameter = new System.Windows.Forms.ListBox();
            this.labelHealthParameter = new System.Windows.Forms.Label();
            this.menuStripGPACalculation.SuspendLayout();
            this.groupBoxGPACases.SuspendLayout();
            this.groupBoxODCondition.SuspendLayout();
            this.groupBoxMeasurement.SuspendLayout();
            this.groupBoxGPAResult.SuspendLayout();
            this.groupBoxImplanted.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripGPACalculation
            // 
            this.menuStripGPACalculation.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStripGPACalculation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRun,
            this.menuSave,
            this.menuImplantedFault,
            this.menuOptions,
            this.menuMeasurementName,
            this.menuClear,
            this.menuView,
            this.menuBack});
            this.menuStripGPACalculation.Location = new System.Drawing.Point(0, 0);
            this.menuStripGPACalculation.Name = "menuStripGPACalculation";
            this.menuStripGPACalculation.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.menuStripGPACalculation.Size = new System.Drawing.Size(2728, 57);
            this.menuStripGPACalculation.TabIndex = 0;
            this.menuStripGPACalculation.Text = "menuStrip1";
            // 
            // menuRun
            // 
            this.menuRun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRunLinearGPA,
            this.menuRunNonLinearGPA});
            this.menuRun.Name = "menuRun";
            this.menuRun.Size = new System.Drawing.Size(87, 49);
            this.menuRun.Text = "Run";
            // 
            // menuRunLinearGPA
            // 
            this.menuRunLinearGPA.Name = "menuRunLinearGPA";
            this.menuRunLinearGPA.Size = new System.Drawing.Size(354, 50);
            this.menuRunLinearGPA.Text = "Linear GPA";
            this.menuRunLinearGPA.Click += new System.EventHandler(this.menuRunLinearGPA_Click);
            // 
            // menuRunNonLinearGPA
            // 
            this.menuRunNonLinearGPA.Name = "menuRunNonLinearGPA";
            this.menuRunNonLinearGPA.Size = new System.Drawing.Size(354, 50);
            this.menuRunNonLinearGPA.Text = "Non-Linear GPA";
            this.menuRunNonLinearGPA.Click += new System.EventHandler(this.menuRunNonLinearGPA_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(97, 49);
            this.menuSave.Text = "Save";
            // 
            // menuImplantedFault
            // 
            this.menuImplantedFault.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuImplantedFaultKnown,
            this.menuImplantedFaultUnknown});
            this.menuImplantedFault.Name = "menuImplantedFault";
            this.menuImplantedFault.Size = new System.Drawing.Size(255, 49);
            this.menuImplantedFault.Text = "Implanted Fault";
            // 
            // menuImplantedFaultKnown
            // 
            this.menuImplantedFaultKnown.Name = "menuImplantedFaultKnown";
            this.menuImplantedFaultKnown.Size = new System.Drawing.Size(259, 50);
            this.menuImplantedFaultKnown.Text = "Known";
            this.menuImplantedFaultKnown.Click += new System.EventHandler(this.menuImplantedFaultKnown_Click);
            // 
            // menuImplantedFaultUnknown
            // 
            this.menuImplantedFaultUnknown.Checked = true;
            this.menuImplantedFaultUnknown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuImplantedFaultUnknown.Name = "menuImplantedFaultUnknown";
            this.menuImplantedFaultUnknown.Size = new System.Drawing.Size(259, 50);
            this.menuImplantedFaultUnknown.Text = "Unknown";
            this.menuImplantedFaultUnknown.Click += new System.EventHandler(this.menuImplantedFaultUnknown_Click);
            // 
            // menuOptions
            // 
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOptionsAllSelected,
            this.menuOptionsOne,
            this.menuOptionsOnetoTwo,
            this.menuOptionsOnetoThree});
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(145, 49);
            this.menuOptions.Text = "Options";
            // 
            // menuOptionsAllSelected
            // 
            this.menuOptionsAllSelected.Name = "menuOptionsAllSelected";
            this.menuOptionsAllSelected.Size = new System.Drawing.Size(364, 50);
            this.menuOptionsAllSelected.Text = "All Selected";
            this.menuOptionsAllSelected.Click += new System.EventHandler(this.menuOptionsAllSelected_Click);
            // 
            // menuOptionsOne
            // 
            this.menuOptionsOne.Name = "menuOptionsOne";
            this.menuOptionsOne.Size = new System.Drawing.Size(364, 50);
            this.menuOptionsOne.Text = "One Component";
            this.menuOptionsOne.Click += new System.EventHandler(this.menuOptionsOne_Click);
            // 
            // menuOptionsOnetoTwo
            // 
            this.menuOptionsOnetoTwo.Name = "menuOptionsOnetoTwo";
            this.menuOptionsOnetoTwo.Size = new System.Drawing.Size(364, 50);
            this.menuOptionsOnetoTwo.Text = "1-2 Components";
            this.menuOptionsOnetoTwo.Click += new System.EventHandler(this.menuOptionsOnetoTwo_Click);
            // 
            // menuOptionsOnetoThree
            // 
            this.menuOptionsOnetoThree.Name = "menuOptionsOnetoThree";
            this.menuOptionsOnetoThree.Size = new System.Drawing.Size(364, 50);
            this.menuOptionsOnetoThree.Text = "1-3 Components";
            this.menuOptionsOnetoThree.Click += new System.EventHandler(this.menuOptionsOnetoThree_Click);
            // 
            // menuMeasurementName
            // 
            this.menuMeasurementName.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMeasurementNameDefault,
            this.menuMeasurementNameCustomer});
            this.menuMeasurementName.Name = "menuMeasurementName";
            this.menuMeasurementName.Size = new System.Drawing.Size(322, 49);
            this.menuMeasurementName.Text = "Measurement Name";
            // 
            // menuMeasurementNameDefault
            // 
            this.menuMeasurementNameDefault.Name = "menuMeasurementNameDefault";
            this.menuMeasurementNameDefault.Size = new System.Drawing.Size(269, 50);
            this.menuMeasurementNameDefault.Text = "Default";
            this.menuMeasurementNameDefault.Click += new System.EventHandler(this.menuMeasurementNameDefault_Click);
            // 
            // menuMeasurementNameCustomer
            // 
            this.menuMeasurementNameCustomer.Name = "menuMeasurementNameCustomer";
            this.menuMeasurementNameCustomer.Size = new System.Drawing.Size(269, 50);
            this.menuMeasurementNameCustomer.Text = "Customer";
            this.menuMeasurementNameCustomer.Click += new System.EventHandler(this.menuMeasurementNameCustomer_Click);
            // 
            // menuClear
            // 
            this.menuClear.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuClearGPAResults});
            this.menuClear.Name = "menuClear";
            this.menuClear.Size = new System.Drawing.Size(104, 49);
            this.menuClear.Text = "Clear";
            // 
            // menuClearGPAResults
            // 
            this.menuClearGPAResults.Name = "menuClearGPAResults";
            this.menuClearGPAResults.Size = new System.Drawing.Size(296, 50);
            this.menuClearGPAResults.Text = "GPA Results";
            this.menuClearGPAResults.Click += new System.EventHandler(this.menuClearGPAResults_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewImplantedFault,
            this.menuViewWeightedResult,
            this.menuViewUnWeightedResult,
            this.menuViewLNGPAFile,
            this.menuViewNLGPAFile,
            this.menuViewmeasurementData,
            this.menuViewmeasurementDev});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(100, 49);
            this.menuView.Text = "View";
            // 
            // menuViewImplantedFault
            // 
            this.menuViewImplantedFault.Name = "menuViewImplantedFault";
            this.menuViewImplantedFault.Size = new System.Drawing.Size(501, 50);
            this.menuViewImplantedFault.Text = "Implanted Fault";
            this.menuViewImplantedFault.Click += new System.EventHandler(this.menuViewImplantedFault_Click);
            // 
            // menuViewWeightedResult
            // 
            this.menuViewWeightedResult.Name = "menuViewWeightedResult";
            this.menuViewWeightedResult.Size = new System.Drawing.Size(501, 50);
            this.menuViewWeightedResult.Text = "Weighted GPA Results";
            this.menuViewWeightedResult.Click += new System.EventHandler(this.menuViewWeightedResult_Click);
            // 
            // menuViewUnWeightedResult
            // 
            this.menuViewUnWeightedResult.Name = "menuViewUnWeightedResult";
            this.menuViewUnWeightedResult.Size = new System.Drawing.Size(501, 50);
            this.menuViewUnWeightedResult.Text = "Un-weighted GPA Results";
            this.menuViewUnWeightedResult.Click += new System.EventHandler(this.menuViewGPAResults_Click);
            // 
            // menuViewLNGPAFile
            // 
            this.menuViewLNGPAFile.Name = "menuViewLNGPAFile";
            this.menuViewLNGPAFile.Size = new System.Drawing.Size(501, 50);
            this.menuViewLNGPAFile.Text = "Linear GPA Result File";
            this.menuViewLNGPAFile.Click += new System.EventHandler(this.menuViewLNGPAFile_Click);
            // 
            // menuViewNLGPAFile
            // 
            this.menuViewNLGPAFile.Name = "menuViewNLGPAFile";
            this.menuViewNLGPAFile.Size = new System.Drawing.Size(501, 50);
            this.menuViewNLGPAFile.Text = "Non-linear GPA Result File";
            this.menuViewNLGPAFile.Click += new System.EventHandler(this.menuViewNLGPAFile_Click);
            // 
            // menuViewmeasurementData
            // 
            this.menuViewmeasurementData.Name = "menuViewmeasurementData";
            this.menuViewmeasurementData.Size = new System.Drawing.Size(501, 50);
            this.menuViewmeasurementData.Text = "Measurement Data";
            this.menuViewmeasurementData.Click += new System.EventHandler(this.menuViewmeasurementData_Click);
            // 
            // menuViewmeasurementDev
            // 
            this.menuViewmeasurementDev.Name = "menuViewmeasurementDev";
            this.menuViewmeasurementDev.Size = new System.Drawing.Size(501, 50);
            this.menuViewmeasurementDev.Text = "Measurement Deviation";
            this.menuViewmeasurementDev.Click += new System.EventHandler(this.menuViewmeasurementDev_Click);
            // 
            // menuBack
            // 
            this.menuBack.Name = "menuBack";
            this.menuBack.Size = new System.Drawing.Size(97, 49);
            this.menuBack.Text = "Back";
            this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
            // 
            // groupBoxGPACases
            // 
            this.groupBoxGPACases.Controls.Add(this.listBoxNLGPACaseResults);
            this.groupBoxGPACases.Controls.Add(this.labelNLGPACaseResults);
            this.groupBoxGPACases.Controls.Add(this.listBoxLNGPACaseResults);
            this.groupBoxGPACases.Controls.Add(this.labelLNGPAResults);
            this.groupBoxGPACases.Controls.Add(this.buttonCaseResults);
            this.groupBoxGPACases.Controls.Add(this.ComboBoxCases);
            this.groupBoxGPACases.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxGPACases.ForeColor = System.Drawing.Color.White;
            this.groupBoxGPACases.Location = new System.Drawing.Point(58, 79);
            this.groupBoxGPACases.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxGPACases.Name = "groupBoxGPACases";
            this.groupBoxGPACases.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxGPACases.Size = new System.Drawing.Size(1248, 292);
            this.groupBoxGPACases.TabIndex = 1;
            this.groupBoxGPACases.TabStop = false;
            this.groupBoxGPACases.Text = "GPA Case Results";
            // 
            // listBoxNLGPACaseResults
            // 
            this.listBoxNLGPACaseResults.FormattingEnabled = true;
            this.listBoxNLGPACaseResults.ItemHeight = 30;
            this.listBoxNLGPACaseResults.Location = new System.Drawing.Point(938, 83);
            this.listBoxNLGPACaseResults.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxNLGPACaseResults.Name = "listBoxNLGPACaseResults";
            this.listBoxNLGPACaseResults.Size = new System.Drawing.Size(284, 184);
            this.listBoxNLGPACaseResults.TabIndex = 5;
            // 
            // labelNLGPACaseResults
            // 
            this.labelNLGPACaseResults.AutoSize = true;
            this.labelNLGPACaseResults.Location = new System.Drawing.Point(932, 40);
            this.labelNLGPACaseResults.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelNLGPACaseResults.Name = "labelNLGPACaseResults";
            this.labelNLGPACaseResults.Size = new System.Drawing.Size(266, 30);
            this.labelNLGPACaseResults.TabIndex = 4;
            this.labelNLGPACaseResults.Text = "NL Case  GPA Index";
            // 
            // listBoxLNGPACaseResults
            // 
            this.listBoxLNGPACaseResults.FormattingEnabled = true;
            this.listBoxLNGPACaseResults.ItemHeight = 30;
            this.listBoxLNGPACaseResults.Location = new System.Drawing.Point(624, 83);
            this.listBoxLNGPACaseResults.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxLNGPACaseResults.Name = "listBoxLNGPACaseResults";
            this.listBoxLNGPACaseResults.Size = new System.Drawing.Size(298, 184);
            this.listBoxLNGPACaseResults.TabIndex = 3;
            // 
            // labelLNGPAResults
            // 
            this.labelLNGPAResults.AutoSize = true;
            this.labelLNGPAResults.Location = new System.Drawing.Point(618, 46);
            this.labelLNGPAResults.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelLNGPAResults.Name = "labelLNGPAResults";
            this.labelLNGPAResults.Size = new System.Drawing.Size(274, 30);
            this.labelLNGPAResults.TabIndex = 2;
            this.labelLNGPAResults.Text = "LN Case   GPA Index";
            // 
            // buttonCaseResults
            // 
            this.buttonCaseResults.ForeColor = System.Drawing.Color.Black;
            this.buttonCaseResults.Location = new System.Drawing.Point(76, 177);
            this.buttonCaseResults.Margin = new System.Windows.Forms.Padding(6);
            this.buttonCaseResults.Name = "buttonCaseResults";
            this.buttonCaseResults.Size = new System.Drawing.Size(268, 90);
            this.buttonCaseResults.TabIndex = 1;
            this.buttonCaseResults.Text = "Show GPA Index Comparison";
            this.buttonCaseResults.UseVisualStyleBackColor = true;
            this.buttonCaseResults.Click += new System.EventHandler(this.buttonCaseResults_Click);
            // 
            // ComboBoxCases
            // 
            this.ComboBoxCases.FormattingEnabled = true;
            this.ComboBoxCases.Location = new System.Drawing.Point(12, 40);
            this.ComboBoxCases.Margin = new System.Windows.Forms.Padding(6);
            this.ComboBoxCases.Name = "ComboBoxCases";
            this.ComboBoxCases.Size = new System.Drawing.Size(590, 38);
            this.ComboBoxCases.TabIndex = 0;
            this.ComboBoxCases.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCases_SelectedIndexChanged);
            // 
            // groupBoxODCondition
            // 
            this.groupBoxODCondition.Controls.Add(this.listBoxUnit);
            this.groupBoxODCondition.Controls.Add(this.listBoxODValue);
            this.groupBoxODCondition.Controls.Add(this.listBoxODParameter);
            this.groupBoxODCondition.Controls.Add(this.labelUnit);
            this.groupBoxODCondition.Controls.Add(this.labelODValue);
            this.groupBoxODCondition.Controls.Add(this.labelODParameter);
            this.groupBoxODCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxODCondition.ForeColor = System.Drawing.Color.White;
            this.groupBoxODCondition.Location = new System.Drawing.Point(1342, 79);
            this.groupBoxODCondition.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxODCondition.Name = "groupBoxODCondition";
            this.groupBoxODCondition.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxODCondition.Size = new System.Drawing.Size(780, 292);
            this.groupBoxODCondition.TabIndex = 2;
            this.groupBoxODCondition.TabStop = false;
            this.groupBoxODCondition.Text = "Off-Design Condition";
            // 
            // listBoxUnit
            // 
            this.listBoxUnit.FormattingEnabled = true;
            this.listBoxUnit.ItemHeight = 30;
            this.listBoxUnit.Location = new System.Drawing.Point(632, 94);
            this.listBoxUnit.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxUnit.Name = "listBoxUnit";
            this.listBoxUnit.Size = new System.Drawing.Size(110, 154);
            this.listBoxUnit.TabIndex = 5;
            // 
            // listBoxODValue
            // 
            this.listBoxODValue.FormattingEnabled = true;
            this.listBoxODValue.ItemHeight = 30;
            this.listBoxODValue.Location = new System.Drawing.Point(460, 92);
            this.listBoxODValue.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxODValue.Name = "listBoxODValue";
            this.listBoxODValue.Size = new System.Drawing.Size(148, 154);
            this.listBoxODValue.TabIndex = 4;
            // 
            // listBoxODParameter
            // 
            this.listBoxODParameter.FormattingEnabled = true;
            this.listBoxODParameter.ItemHeight = 30;
            this.listBoxODParameter.Location = new System.Drawing.Point(42, 90);
            this.listBoxODParameter.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxODParameter.Name = "listBoxODParameter";
            this.listBoxODParameter.Size = new System.Drawing.Size(388, 154);
            this.listBoxODParameter.TabIndex = 3;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(636, 40);
            this.labelUnit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(63, 30);
            this.labelUnit.TabIndex = 2;
            this.labelUnit.Text = "Unit";
            // 
            // labelODValue
            // 
            this.labelODValue.AutoSize = true;
            this.labelODValue.Location = new System.Drawing.Point(498, 40);
            this.labelODValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelODValue.Name = "labelODValue";
            this.labelODValue.Size = new System.Drawing.Size(83, 30);
            this.labelODValue.TabIndex = 1;
            this.labelODValue.Text = "Value";
            // 
            // labelODParameter
            // 
            this.labelODParameter.AutoSize = true;
            this.labelODParameter.Location = new System.Drawing.Point(94, 40);
            this.labelODParameter.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelODParameter.Name = "labelODParameter";
            this.labelODParameter.Size = new System.Drawing.Size(283, 30);
            this.labelODParameter.TabIndex = 0;
            this.labelODParameter.Text = "Off-Design Parameter";
            // 
            // groupBoxMeasurement
            // 
            this.groupBoxMeasurement.Controls.Add(this.listBoxMeasurementData);
            this.groupBoxMeasurement.Controls.Add(this.buttonShowMeasurementBarChart);
            this.groupBoxMeasurement.Controls.Add(this.listBoxError);
            this.groupBoxMeasurement.Controls.Add(this.listBoxPredictedData);
            this.groupBoxMeasurement.Controls.Add(this.listBoxFaultSignature);
            this.groupBoxMeasurement.Controls.Add(this.listBoxMeasurementName);
            this.groupBoxMeasurement.Controls.Add(this.labelError);
            this.groupBoxMeasurement.Controls.Add(this.labelPredictedData);
            this.groupBoxMeasurement.Controls.Add(this.labelMeasurementData);
            this.groupBoxMeasurement.Controls.Add(this.labelMeasurementName);
            this.groupBoxMeasurement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMeasurement.ForeColor = System.Drawing.Color.White;
            this.groupBoxMeasurement.Location = new System.Drawing.Point(58, 406);
            this.groupBoxMeasurement.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxMeasurement.Name = "groupBoxMeasurement";
            this.groupBoxMeasurement.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxMeasurement.Size = new System.Drawing.Size(1038, 952);
            this.groupBoxMeasurement.TabIndex = 3;
            this.groupBoxMeasurement.TabStop = false;
            this.groupBoxMeasurement.Text = "Measurements";
            // 
            // listBoxMeasurementData
            // 
            this.listBoxMeasurementData.FormattingEnabled = true;
            this.listBoxMeasurementData.ItemHeight = 30;
            this.listBoxMeasurementData.Location = new System.Drawing.Point(356, 104);
            this.listBoxMeasurementData.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxMeasurementData.Name = "listBoxMeasurementData";
            this.listBoxMeasurementData.Size = new System.Drawing.Size(216, 694);
            this.listBoxMeasurementData.TabIndex = 11;
            // 
            // buttonShowMeasurementBarChart
            // 
            this.buttonShowMeasurementBarChart.ForeColor = System.Drawing.Color.Black;
            this.buttonShowMeasurementBarChart.Location = new System.Drawing.Point(302, 837);
            this.buttonShowMeasurementBarChart.Margin = new System.Windows.Forms.Padding(6);
            this.buttonShowMeasurementBarChart.Name = "buttonShowMeasurementBarChart";
            this.buttonShowMeasurementBarChart.Size = new System.Drawing.Size(354, 85);
            this.buttonShowMeasurementBarChart.TabIndex = 8;
            this.buttonShowMeasurementBarChart.Text = "Show Fault Signature Bar Chart";
            this.buttonShowMeasurementBarChart.UseVisualStyleBackColor = true;
            this.buttonShowMeasurementBarChart.Click += new System.EventHandler(this.buttonShowMeasurementBarChart_Click);
            // 
            // listBoxError
            // 
            this.listBoxError.FormattingEnabled = true;
            this.listBoxError.ItemHeight = 30;
            this.listBoxError.Location = new System.Drawing.Point(806, 104);
            this.listBoxError.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxError.Name = "listBoxError";
            this.listBoxError.Size = new System.Drawing.Size(194, 694);
            this.listBoxError.TabIndex = 7;
            // 
            // listBoxPredictedData
            // 
            this.listBoxPredictedData.FormattingEnabled = true;
            this.listBoxPredictedData.ItemHeight = 30;
            this.listBoxPredictedData.Location = new System.Drawing.Point(592, 104);
            this.listBoxPredictedData.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxPredictedData.Name = "listBoxPredictedData";
            this.listBoxPredictedData.Size = new System.Drawing.Size(188, 694);
            this.listBoxPredictedData.TabIndex = 6;
            // 
            // listBoxFaultSignature
            // 
            this.listBoxFaultSignature.FormattingEnabled = true;
            this.listBoxFaultSignature.ItemHeight = 30;
            this.listBoxFaultSignature.Location = new System.Drawing.Point(358, 165);
            this.listBoxFaultSignature.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxFaultSignature.Name = "listBoxFaultSignature";
            this.listBoxFaultSignature.Size = new System.Drawing.Size(214, 634);
            this.listBoxFaultSignature.TabIndex = 5;
            // 
            // listBoxMeasurementName
            // 
            this.listBoxMeasurementName.FormattingEnabled = true;
            this.listBoxMeasurementName.ItemHeight = 30;
            this.listBoxMeasurementName.Location = new System.Drawing.Point(12, 104);
            this.listBoxMeasurementName.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxMeasurementName.Name = "listBoxMeasurementName";
            this.listBoxMeasurementName.Size = new System.Drawing.Size(328, 694);
            this.listBoxMeasurementName.TabIndex = 4;
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Location = new System.Drawing.Point(832, 44);
            this.labelError.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(128, 30);
            this.labelError.TabIndex = 3;
            this.labelError.Text = "Error (%)";
            // 
            // labelPredictedData
            // 
            this.labelPredictedData.AutoSize = true;
            this.labelPredictedData.Location = new System.Drawing.Point(618, 44);
            this.labelPredictedData.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelPredictedData.Name = "labelPredictedData";
            this.labelPredictedData.Size = new System.Drawing.Size(130, 30);
            this.labelPredictedData.TabIndex = 2;
            this.labelPredictedData.Text = "Predicted";
            // 
            // labelMeasurementData
            // 
            this.labelMeasurementData.AutoSize = true;
            this.labelMeasurementData.Location = new System.Drawing.Point(352, 44);
            this.labelMeasurementData.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMeasurementData.Name = "labelMeasurementData";
            this.labelMeasurementData.Size = new System.Drawing.Size(181, 30);
            this.labelMeasurementData.TabIndex = 1;
            this.labelMeasurementData.Text = "Deviation (%)";
            // 
            // labelMeasurementName
            // 
            this.labelMeasurementName.AutoSize = true;
            this.labelMeasurementName.Location = new System.Drawing.Point(32, 44);
            this.labelMeasurementName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelMeasurementName.Name = "labelMeasurementName";
            this.labelMeasurementName.Size = new System.Drawing.Size(262, 30);
            this.labelMeasurementName.TabIndex = 0;
            this.labelMeasurementName.Text = "Measurement Name";
            // 
            // groupBoxGPAResult
            // 
            this.groupBoxGPAResult.Controls.Add(this.labelWeightedNL);
            this.groupBoxGPAResult.Controls.Add(this.labelWeightedLN);
            this.groupBoxGPAResult.Controls.Add(this.progressBarGPA2);
            this.groupBoxGPAResult.Controls.Add(this.listBoxComponentParameterName);
            this.groupBoxGPAResult.Controls.Add(this.textBoxIterations);
            this.groupBoxGPAResult.Controls.Add(this.labelIterations);
            this.groupBoxGPAResult.Controls.Add(this.listBoxNonLinearGPA);
            this.groupBoxGPAResult.Controls.Add(this.listBoxLinearGPA);
            this.groupBoxGPAResult.Controls.Add(this.labelNonLinearGPA);
            this.groupBoxGPAResult.Controls.Add(this.labelLinearGPA);
            this.groupBoxGPAResult.Controls.Add(this.labelComponentParameterName);
            this.groupBoxGPAResult.Controls.Add(this.progressBarGPA1);
            this.groupBoxGPAResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxGPAResult.ForeColor = System.Drawing.Color.White;
            this.groupBoxGPAResult.Location = new System.Drawing.Point(1138, 406);
            this.groupBoxGPAResult.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxGPAResult.Name = "groupBoxGPAResult";
            this.groupBoxGPAResult.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxGPAResult.Size = new System.Drawing.Size(1120, 517);
            this.groupBoxGPAResult.TabIndex = 4;
            this.groupBoxGPAResult.TabStop = false;
            this.groupBoxGPAResult.Text = "Prediction with Gas Path Analysis";
            // 
            // labelWeightedNL
            // 
            this.labelWeightedNL.AutoSize = true;
            this.labelWeightedNL.Location = new System.Drawing.Point(890, 123);
            this.labelWeightedNL.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelWeightedNL.Name = "labelWeightedNL";
            this.labelWeightedNL.Size = new System.Drawing.Size(129, 30);
            this.labelWeightedNL.TabIndex = 21;
            this.labelWeightedNL.Text = "Weighted";
            // 
            // labelWeightedLN
            // 
            this.labelWeightedLN.AutoSize = true;
            this.labelWeightedLN.Location = new System.Drawing.Point(622, 123);
            this.labelWeightedLN.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelWeightedLN.Name = "labelWeightedLN";
            this.labelWeightedLN.Size = new System.Drawing.Size(129, 30);
            this.labelWeightedLN.TabIndex = 20;
            this.labelWeightedLN.Text = "Weighted";
            // 
            // progressBarGPA2
            // 
            this.progressBarGPA2.BackColor = System.Drawing.Color.White;
            this.progressBarGPA2.ForeColor = System.Drawing.Color.Black;
            this.progressBarGPA2.Location = new System.Drawing.Point(248, 87);
            this.progressBarGPA2.Margin = new System.Windows.Forms.Padding(6);
            this.progressBarGPA2.Name = "progressBarGPA2";
            this.progressBarGPA2.Size = new System.Drawing.Size(334, 19);
            this.progressBarGPA2.TabIndex = 19;
            // 
            // listBoxComponentParameterName
            // 
            this.listBoxComponentParameterName.FormattingEnabled = true;
            this.listBoxComponentParameterName.ItemHeight = 30;
            this.listBoxComponentParameterName.Location = new System.Drawing.Point(12, 190);
            this.listBoxComponentParameterName.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxComponentParameterName.Name = "listBoxComponentParameterName";
            this.listBoxComponentParameterName.Size = new System.Drawing.Size(546, 304);
            this.listBoxComponentParameterName.TabIndex = 18;
            // 
            // textBoxIterations
            // 
            this.textBoxIterations.Location = new System.Drawing.Point(1000, 38);
            this.textBoxIterations.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxIterations.Name = "textBoxIterations";
            this.textBoxIterations.Size = new System.Drawing.Size(86, 37);
            this.textBoxIterations.TabIndex = 17;
            // 
            // labelIterations
            // 
            this.labelIterations.AutoSize = true;
            this.labelIterations.Location = new System.Drawing.Point(832, 44);
            this.labelIterations.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelIterations.Name = "labelIterations";
            this.labelIterations.Size = new System.Drawing.Size(135, 30);
            this.labelIterations.TabIndex = 16;
            this.labelIterations.Text = "Iterations:";
            // 
            // listBoxNonLinearGPA
            // 
            this.listBoxNonLinearGPA.FormattingEnabled = true;
            this.listBoxNonLinearGPA.ItemHeight = 30;
            this.listBoxNonLinearGPA.Location = new System.Drawing.Point(848, 190);
            this.listBoxNonLinearGPA.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxNonLinearGPA.Name = "listBoxNonLinearGPA";
            this.listBoxNonLinearGPA.Size = new System.Drawing.Size(254, 304);
            this.listBoxNonLinearGPA.TabIndex = 8;
            // 
            // listBoxLinearGPA
            // 
            this.listBoxLinearGPA.FormattingEnabled = true;
            this.listBoxLinearGPA.ItemHeight = 30;
            this.listBoxLinearGPA.Location = new System.Drawing.Point(578, 190);
            this.listBoxLinearGPA.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxLinearGPA.Name = "listBoxLinearGPA";
            this.listBoxLinearGPA.Size = new System.Drawing.Size(254, 304);
            this.listBoxLinearGPA.TabIndex = 7;
            // 
            // labelNonLinearGPA
            // 
            this.labelNonLinearGPA.AutoSize = true;
            this.labelNonLinearGPA.Location = new System.Drawing.Point(890, 154);
            this.labelNonLinearGPA.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelNonLinearGPA.Name = "labelNonLinearGPA";
            this.labelNonLinearGPA.Size = new System.Drawing.Size(165, 30);
            this.labelNonLinearGPA.TabIndex = 4;
            this.labelNonLinearGPA.Text = "NL GPA (%)";
            // 
            // labelLinearGPA
            // 
            this.labelLinearGPA.AutoSize = true;
            this.labelLinearGPA.Location = new System.Drawing.Point(622, 154);
            this.labelLinearGPA.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelLinearGPA.Name = "labelLinearGPA";
            this.labelLinearGPA.Size = new System.Drawing.Size(165, 30);
            this.labelLinearGPA.TabIndex = 3;
            this.labelLinearGPA.Text = "LN GPA (%)";
            // 
            // labelComponentParameterName
            // 
            this.labelComponentParameterName.AutoSize = true;
            this.labelComponentParameterName.Location = new System.Drawing.Point(144, 154);
            this.labelComponentParameterName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelComponentParameterName.Name = "labelComponentParameterName";
            this.labelComponentParameterName.Size = new System.Drawing.Size(230, 30);
            this.labelComponentParameterName.TabIndex = 1;
            this.labelComponentParameterName.Text = "Health Parameter";
            // 
            // progressBarGPA1
            // 
            this.progressBarGPA1.BackColor = System.Drawing.Color.White;
            this.progressBarGPA1.ForeColor = System.Drawing.Color.Black;
            this.progressBarGPA1.Location = new System.Drawing.Point(88, 38);
            this.progressBarGPA1.Margin = new System.Windows.Forms.Padding(6);
            this.progressBarGPA1.Name = "progressBarGPA1";
            this.progressBarGPA1.Size = new System.Drawing.Size(642, 37);
            this.progressBarGPA1.TabIndex = 0;
            // 
            // buttonShowGPABarChart
            // 
            this.buttonShowGPABarChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowGPABarChart.ForeColor = System.Drawing.Color.Black;
            this.buttonShowGPABarChart.Location = new System.Drawing.Point(1164, 935);
            this.buttonShowGPABarChart.Margin = new System.Windows.Forms.Padding(6);
            this.buttonShowGPABarChart.Name = "buttonShowGPABarChart";
            this.buttonShowGPABarChart.Size = new System.Drawing.Size(284, 94);
            this.buttonShowGPABarChart.TabIndex = 15;
            this.buttonShowGPABarChart.Text = "Show GPA Result Bar Chart";
            this.buttonShowGPABarChart.UseVisualStyleBackColor = true;
            this.buttonShowGPABarChart.Click += new System.EventHandler(this.buttonShowGPABarChart_Click);
            // 
            // textBoxRMS_NL
            // 
            this.textBoxRMS_NL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMS_NL.Location = new System.Drawing.Point(2014, 998);
            this.textBoxRMS_NL.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxRMS_NL.Name = "textBoxRMS_NL";
            this.textBoxRMS_NL.Size = new System.Drawing.Size(210, 32);
            this.textBoxRMS_NL.TabIndex = 14;
            // 
            // textBoxRMS_LN
            // 
            this.textBoxRMS_LN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMS_LN.Location = new System.Drawing.Point(1740, 998);
            this.textBoxRMS_LN.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxRMS_LN.Name = "textBoxRMS_LN";
            this.textBoxRMS_LN.Size = new System.Drawing.Size(212, 32);
            this.textBoxRMS_LN.TabIndex = 13;
            // 
            // textBoxNLGPAIndex
            // 
            this.textBoxNLGPAIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNLGPAIndex.Location = new System.Drawing.Point(2014, 948);
            this.textBoxNLGPAIndex.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNLGPAIndex.Name = "textBoxNLGPAIndex";
            this.textBoxNLGPAIndex.Size = new System.Drawing.Size(210, 32);
            this.textBoxNLGPAIndex.TabIndex = 12;
            // 
            // textBoxLNGPAIndex
            // 
            this.textBoxLNGPAIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLNGPAIndex.Location = new System.Drawing.Point(1740, 948);
            this.textBoxLNGPAIndex.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxLNGPAIndex.Name = "textBoxLNGPAIndex";
            this.textBoxLNGPAIndex.Size = new System.Drawing.Size(212, 32);
            this.textBoxLNGPAIndex.TabIndex = 11;
            // 
            // labelRMS
            // 
            this.labelRMS.AutoSize = true;
            this.labelRMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRMS.Location = new System.Drawing.Point(1626, 1004);
            this.labelRMS.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelRMS.Name = "labelRMS";
            this.labelRMS.Size = new System.Drawing.Size(71, 26);
            this.labelRMS.TabIndex = 10;
            this.labelRMS.Text = "RMS:";
            // 
            // labelGPAIndex
            // 
            this.labelGPAIndex.AutoSize = true;
            this.labelGPAIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGPAIndex.Location = new System.Drawing.Point(1560, 954);
            this.labelGPAIndex.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelGPAIndex.Name = "labelGPAIndex";
            this.labelGPAIndex.Size = new System.Drawing.Size(134, 26);
            this.labelGPAIndex.TabIndex = 9;
            this.labelGPAIndex.Text = "GPA Index:";
            // 
            // listBoxImplanted
            // 
            this.listBoxImplanted.FormattingEnabled = true;
            this.listBoxImplanted.ItemHeight = 30;
            this.listBoxImplanted.Location = new System.Drawing.Point(662, 88);
            this.listBoxImplanted.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxImplanted.Name = "listBoxImplanted";
            this.listBoxImplanted.Size = new System.Drawing.Size(282, 184);
            this.listBoxImplanted.TabIndex = 6;
            // 
            // labelImplanted
            // 
            this.labelImplanted.AutoSize = true;
            this.labelImplanted.Location = new System.Drawing.Point(700, 52);
            this.labelImplanted.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelImplanted.Name = "labelImplanted";
            this.labelImplanted.Size = new System.Drawing.Size(185, 30);
            this.labelImplanted.TabIndex = 2;
            this.labelImplanted.Text = "Implanted (%)";
            // 
            // groupBoxImplanted
            // 
            this.groupBoxImplanted.Controls.Add(this.listBoxHealthParameter);
            this.groupBoxImplanted.Controls.Add(this.labelHealthParameter);
            this.groupBoxImplanted.Controls.Add(this.listBoxImplanted);
            this.groupBoxImplanted.Controls.Add(this.labelImplanted);
            this.groupBoxImplanted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxImplanted.ForeColor = System.Drawing.Color.White;
            this.groupBoxImplanted.Location = new System.Drawing.Point(1144, 1048);
            this.groupBoxImplanted.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxImplanted.Name = "groupBoxImplanted";
            this.groupBoxImplanted.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxImplanted.Size = new System.Drawing.Size(1114, 310);
            this.groupBoxImplanted.TabIndex = 16;
            this.groupBoxImplanted.TabStop = false;
            this.groupBoxImplanted.Text = "Implanted Degradation: ";
            // 
            // listBoxHealthParameter
            // 
            this.listBoxHealthParameter.FormattingEnabled = true;
            this.listBoxHealthParameter.ItemHeight = 30;
            this.listBoxHealthParameter.Location = new System.Drawing.Point(20, 88);
            this.listBoxHealthParameter.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxHealthParameter.Name = "listBoxHealthParameter";
            this.listBoxHealthParameter.Size = new System.Drawing.Size(534, 184);
            this.listBoxHealthParameter.TabIndex = 7;
            // 
            // labelHealthParameter
            // 
            this.labelHealthParameter.AutoSize = true;
            this.labelHealthParameter.Location = new System.Drawing.Point(40, 52);
            this.labelHealthParameter.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelHealthParameter.Name = "labelHealthParameter";
            this.labelHealthParameter.Size = new System.Drawing.Size(230, 30);
            this.labelHealthParameter.TabIndex = 0;
            this.labelHealthParameter.Text = "Health Parameter";
            // 
            // FrmGPACalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(2728, 1442);
            this.Controls.Add(this.groupBoxImplanted);
            this.Controls.Add(this.groupBoxGPAResult);
            this.Controls.Add(this.groupBoxMeasurement);
            this.Controls.Add(this.groupBoxODCondition);
            this.Controls.Add(this.buttonShowGPABarChart);
            this.Controls.Add(this.groupBoxGPACases);
            this.Controls.Add(this.labelRMS);
            this.Controls.Add(this.textBoxRMS_LN);
            this.Controls.Add(this.labelGPAIndex);
            this.Controls.Add(this.textBoxRMS_NL);
            this.Controls.Add(this.textBoxLNGPAIndex);
            this.Controls.Add(this.menuStripGPACalculation);
            this.Controls.Add(this.textBoxNLGPAIndex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripGPACalculation;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGPACalculation";
            this.Text = "GPA Diagnostics Calculation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGPACalculation_Load);
            this.menuStripGPACalculation.ResumeLayout(false);
            this.menuStripGPACalculation.PerformLayout();
            this.groupBoxGPACases.ResumeLayout(false);
            this.groupBoxGPACases.PerformLayout();
            this.groupBoxODCondition.ResumeLayout(false);
            this.groupBoxODCondition.PerformLayout();
            this.groupBoxMeasurement.ResumeLayout(false);
            this.groupBoxMeasurement.PerformLayout();
            this.groupBoxGPAResult.ResumeLayout(false);
            this.groupBoxGPAResult.PerformLayout();
            this.groupBoxImplanted.ResumeLayout(false);
            this.groupBoxImplanted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripGPACalculation;
        private System.Windows.Forms.ToolStripMenuItem menuRun;
        private System.Windows.Forms.ToolStripMenuItem menuRunLinearGPA;
        private System.Windows.Forms.ToolStripMenuItem menuRunNonLinearGPA;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuImplantedFault;
        private System.Windows.Forms.ToolStripMenuItem menuImplantedFaultKnown;
        private System.Windows.Forms.ToolStripMenuItem menuImplantedFaultUnknown;
        private System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsAllSelected;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsOne;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsOnetoTwo;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsOnetoThree;
        private System.Windows.Forms.ToolStripMenuItem menuMeasurementName;
        private System.Windows.Forms.ToolStripMenuItem menuMeasurementNameDefault;
        private System.Windows.Forms.ToolStripMenuItem menuMeasurementNameCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuClear;
        private System.Windows.Forms.ToolStripMenuItem menuClearGPAResults;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuViewImplantedFault;
        private System.Windows.Forms.ToolStripMenuItem menuViewWeightedResult;
        private System.Windows.Forms.ToolStripMenuItem menuViewUnWeightedResult;
        private System.Windows.Forms.ToolStripMenuItem menuViewLNGPAFile;
        private System.Windows.Forms.ToolStripMenuItem menuViewNLGPAFile;
        private System.Windows.Forms.ToolStripMenuItem menuBack;
        private System.Windows.Forms.GroupBox groupBoxGPACases;
        private System.Windows.Forms.Label labelLNGPAResults;
        private System.Windows.Forms.Button buttonCaseResults;
        private System.Windows.Forms.ComboBox ComboBoxCases;
        private System.Windows.Forms.ListBox listBoxLNGPACaseResults;
        private System.Windows.Forms.ListBox listBoxNLGPACaseResults;
        private System.Windows.Forms.Label labelNLGPACaseResults;
        private System.Windows.Forms.GroupBox groupBoxODCondition;
        private System.Windows.Forms.ListBox listBoxUnit;
        private System.Windows.Forms.ListBox listBoxODValue;
        private System.Windows.Forms.ListBox listBoxODParameter;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelODValue;
        private System.Windows.Forms.Label labelODParameter;
        private System.Windows.Forms.GroupBox groupBoxMeasurement;
        private System.Windows.Forms.GroupBox groupBoxGPAResult;
        private System.Windows.Forms.Button buttonShowMeasurementBarChart;
        private System.Windows.Forms.ListBox listBoxError;
        private System.Windows.Forms.ListBox listBoxPredictedData;
        private System.Windows.Forms.ListBox listBoxFaultSignature;
        private System.Windows.Forms.ListBox listBoxMeasurementName;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelPredictedData;
        private System.Windows.Forms.Label labelMeasurementData;
        private System.Windows.Forms.Label labelMeasurementName;
        private System.Windows.Forms.Button buttonShowGPABarChart;
        private System.Windows.Forms.TextBox textBoxRMS_NL;
        private System.Windows.Forms.TextBox textBoxRMS_LN;
        private System.Windows.Forms.TextBox textBoxNLGPAIndex;
        private System.Windows.Forms.TextBox textBoxLNGPAIndex;
        private System.Windows.Forms.Label labelRMS;
        private System.Windows.Forms.Label labelGPAIndex;
        private System.Windows.Forms.ListBox listBoxNonLinearGPA;
        private System.Windows.Forms.ListBox listBoxLinearGPA;
        private System.Windows.Forms.ListBox listBoxImplanted;
        private System.Windows.Forms.Label labelNonLinearGPA;
        private System.Windows.Forms.Label labelLinearGPA;
        private System.Windows.Forms.Label labelImplanted;
        private System.Windows.Forms.Label labelComponentParameterName;
        private System.Windows.Forms.ProgressBar progressBarGPA1;
        private System.Windows.Forms.TextBox textBoxIterations;
        private System.Windows.Forms.Label labelIterations;
        private System.Windows.Forms.ListBox listBoxComponentParameterName;
        private System.Windows.Forms.ListBox listBoxMeasurementData;
        private System.Windows.Forms.Timer timerIteration;
        private System.Windows.Forms.GroupBox groupBoxImplanted;
        private System.Windows.Forms.Label labelHealthParameter;
        private System.Windows.Forms.ListBox listBoxHealthParameter;
        private System.Windows.Forms.ProgressBar progressBarGPA2;
        private System.Windows.Forms.Label labelWeightedNL;
        private System.Windows.Forms.Label labelWeightedLN;
        private System.Windows.Forms.ToolStripMenuItem menuViewmeasurementData;
        private System.Windows.Forms.ToolStripMenuItem menuViewmeasurementDev;
    }
}
