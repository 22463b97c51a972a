namespace PYTHIA
{
    partial class FrmGASetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGASetting));
            this.menuStripGASetting = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementNameDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementNameCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuhandleBound = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHandleBoundInclude = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHandleBoundExclude = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxMeasurement = new System.Windows.Forms.GroupBox();
            this.textBoxFaultThreshold16 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold15 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold14 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold13 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold12 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold11 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold10 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold9 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold8 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold7 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold6 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold5 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold4 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold3 = new System.Windows.Forms.TextBox();
            this.textBoxFaultThreshold2 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation16 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation15 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation14 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation13 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation12 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation11 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation10 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation9 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation8 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation7 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation6 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation5 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation4 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation3 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation2 = new System.Windows.Forms.TextBox();
            this.checkBoxMeasurementSelection16 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection15 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection14 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection13 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection12 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection11 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection10 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection9 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection8 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection7 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection6 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection5 = new System.Windows.Forms.CheckBox();
            this.textBoxParameterName16 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName15 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName14 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName13 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName12 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName11 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName10 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName9 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName8 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName7 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName6 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName5 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName4 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName3 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName2 = new System.Windows.Forms.TextBox();
            this.labelFaultThreshold = new System.Windows.Forms.Label();
            this.labelDeviation = new System.Windows.Forms.Label();
            this.labelParameterName = new System.Windows.Forms.Label();
            this.textBoxFaultThreshold1 = new System.Windows.Forms.TextBox();
            this.textBoxDeviation1 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName1 = new System.Windows.Forms.TextBox();
            this.checkBoxMeasurementSelection4 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection3 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection2 = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementSelection1 = new System.Windows.Forms.CheckBox();
            this.groupBoxComponentToSearch = new System.Windows.Forms.GroupBox();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDeleteAll = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxComponent = new System.Windows.Forms.GroupBox();
            this.comboBoxNo = new System.Windows.Forms.ComboBox();
            this.comboBoxComponent = new System.Windows.Forms.ComboBox();
            this.listBoxComponentToSearch = new System.Windows.Forms.ListBox();
            this.groupBoxODCondition = new System.Windows.Forms.GroupBox();
            this.listBoxUnit = new System.Windows.Forms.ListBox();
            this.listBoxODValue = new System.Windows.Forms.ListBox();
            this.listBoxODParameter = new System.Windows.Forms.ListBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelODValue = new System.Windows.Forms.Label();
            this.labelODParameter = new System.Windows.Forms.Label();
            this.groupBoxHandleUncertainty = new System.Windows.Forms.GroupBox();
            this.textBoxHandleLowerValue = new System.Windows.Forms.TextBox();
            this.textBoxHandleUpperValue = new System.Windows.Forms.TextBox();
            this.labelHandleUpper = new System.Windows.Forms.Label();
            this.labelHandleLower = new System.Windows.Forms.Label();
            this.textBoxHandleName = new System.Windows.Forms.TextBox();
            this.menuStripGASetting.SuspendLayout();
            this.groupBoxMeasurement.SuspendLayout();
            this.groupBoxComponentToSearch.SuspendLayout();
            this.groupBoxComponent.SuspendLayout();
            this.groupBoxODCondition.SuspendLayout();
            this.groupBoxHandleUncertainty.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripGASetting
            // 
            this.menuStripGASetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuMeasurementName,
            this.menuhandleBound,
            this.menuHelp,
            this.menuReturn});
            this.menuStripGASetting.Location = new System.Drawing.Point(0, 0);
            this.menuStripGASetting.Name = "menuStripGASetting";
            this.menuStripGASetting.Size = new System.Drawing.Size(1364, 24);
            this.menuStripGASetting.TabIndex = 0;
            this.menuStripGASetting.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileSave,
            this.menuFileReturn});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(37, 20);
            this.menuFile.Text = "File";
            // 
            // menuFileSave
            // 
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.Size = new System.Drawing.Size(109, 22);
            this.menuFileSave.Text = "Save";
            this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
            // 
            // menuFileReturn
            // 
            this.menuFileReturn.Name = "menuFileReturn";
            this.menuFileReturn.Size = new System.Drawing.Size(109, 22);
            this.menuFileReturn.Text = "Return";
            this.menuFileReturn.Click += new System.EventHandler(this.menuFileReturn_Click);
            // 
            // menuMeasurementName
            // 
            this.menuMeasurementName.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMeasurementNameDefault,
            this.menuMeasurementNameCustomer});
            this.menuMeasurementName.Name = "menuMeasurementName";
            this.menuMeasurementName.Size = new System.Drawing.Size(127, 20);
            this.menuMeasurementName.Text = "Measurement Name";
            // 
            // menuMeasurementNameDefault
            // 
            this.menuMeasurementNameDefault.Name = "menuMeasurementNameDefault";
            this.menuMeasurementNameDefault.Size = new System.Drawing.Size(126, 22);
            this.menuMeasurementNameDefault.Text = "Default";
            this.menuMeasurementNameDefault.Click += new System.EventHandler(this.menuMeasurementNameDefault_Click);
            // 
            // menuMeasurementNameCustomer
            // 
            this.menuMeasurementNameCustomer.Name = "menuMeasurementNameCustomer";
            this.menuMeasurementNameCustomer.Size = new System.Drawing.Size(126, 22);
            this.menuMeasurementNameCustomer.Text = "Customer";
            this.menuMeasurementNameCustomer.Click += new System.EventHandler(this.menuMeasurementNameCustomer_Click);
            // 
            // menuhandleBound
            // 
            this.menuhandleBound.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHandleBoundInclude,
            this.menuHandleBoundExclude});
            this.menuhandleBound.Name = "menuhandleBound";
            this.menuhandleBound.Size = new System.Drawing.Size(121, 20);
            this.menuhandleBound.Text = "Handle Uncertainty";
            // 
            // menuHandleBoundInclude
            // 
            this.menuHandleBoundInclude.Name = "menuHandleBoundInclude";
            this.menuHandleBoundInclude.Size = new System.Drawing.Size(114, 22);
            this.menuHandleBoundInclude.Text = "Include";
            this.menuHandleBoundInclude.Click += new System.EventHandler(this.menuHandleBoundInclude_Click);
            // 
            // menuHandleBoundExclude
            // 
            this.menuHandleBoundExclude.Checked = true;
            this.menuHandleBoundExclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuHandleBoundExclude.Name = "menuHandleBoundExclude";
            this.menuHandleBoundExclude.Size = new System.Drawing.Size(114, 22);
            this.menuHandleBoundExclude.Text = "Exclude";
            this.menuHandleBoundExclude.Click += new System.EventHandler(this.menuHandleBoundExclude_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(44, 20);
            this.menuHelp.Text = "Help";
            // 
            // menuReturn
            // 
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(58, 20);
            this.menuReturn.Text = "Returrn";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
            // 
            // groupBoxMeasurement
            // 
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold2);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation2);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection16);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection15);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection14);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection13);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection12);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection11);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection10);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection9);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection8);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection7);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection6);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName2);
            this.groupBoxMeasurement.Controls.Add(this.labelFaultThreshold);
            this.groupBoxMeasurement.Controls.Add(this.labelDeviation);
            this.groupBoxMeasurement.Controls.Add(this.labelParameterName);
            this.groupBoxMeasurement.Controls.Add(this.textBoxFaultThreshold1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDeviation1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName1);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection4);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection3);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection2);
            this.groupBoxMeasurement.Controls.Add(this.checkBoxMeasurementSelection1);
            this.groupBoxMeasurement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMeasurement.ForeColor = System.Drawing.Color.White;
            this.groupBoxMeasurement.Location = new System.Drawing.Point(37, 68);
            this.groupBoxMeasurement.Name = "groupBoxMeasurement";
            this.groupBoxMeasurement.Size = new System.Drawing.Size(533, 520);
            this.groupBoxMeasurement.TabIndex = 2;
            this.groupBoxMeasurement.TabStop = false;
            this.groupBoxMeasurement.Text = "Measurement Set and Selection";
            // 
            // textBoxFaultThreshold16
            // 
            this.textBoxFaultThreshold16.Location = new System.Drawing.Point(399, 472);
            this.textBoxFaultThreshold16.Name = "textBoxFaultThreshold16";
            this.textBoxFaultThreshold16.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold16.TabIndex = 66;
            // 
            // textBoxFaultThreshold15
            // 
            this.textBoxFaultThreshold15.Location = new System.Drawing.Point(399, 444);
            this.textBoxFaultThreshold15.Name = "textBoxFaultThreshold15";
            this.textBoxFaultThreshold15.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold15.TabIndex = 65;
            // 
            // textBoxFaultThreshold14
            // 
            this.textBoxFaultThreshold14.Location = new System.Drawing.Point(399, 416);
            this.textBoxFaultThreshold14.Name = "textBoxFaultThreshold14";
            this.textBoxFaultThreshold14.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold14.TabIndex = 64;
            // 
            // textBoxFaultThreshold13
            // 
            this.textBoxFaultThreshold13.Location = new System.Drawing.Point(399, 388);
            this.textBoxFaultThreshold13.Name = "textBoxFaultThreshold13";
            this.textBoxFaultThreshold13.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold13.TabIndex = 63;
            // 
            // textBoxFaultThreshold12
            // 
            this.textBoxFaultThreshold12.Location = new System.Drawing.Point(399, 360);
            this.textBoxFaultThreshold12.Name = "textBoxFaultThreshold12";
            this.textBoxFaultThreshold12.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold12.TabIndex = 62;
            // 
            // textBoxFaultThreshold11
            // 
            this.textBoxFaultThreshold11.Location = new System.Drawing.Point(399, 332);
            this.textBoxFaultThreshold11.Name = "textBoxFaultThreshold11";
            this.textBoxFaultThreshold11.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold11.TabIndex = 61;
            // 
            // textBoxFaultThreshold10
            // 
            this.textBoxFaultThreshold10.Location = new System.Drawing.Point(399, 304);
            this.textBoxFaultThreshold10.Name = "textBoxFaultThreshold10";
            this.textBoxFaultThreshold10.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold10.TabIndex = 60;
            // 
            // textBoxFaultThreshold9
            // 
            this.textBoxFaultThreshold9.Location = new System.Drawing.Point(399, 276);
            this.textBoxFaultThreshold9.Name = "textBoxFaultThreshold9";
            this.textBoxFaultThreshold9.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold9.TabIndex = 59;
            // 
            // textBoxFaultThreshold8
            // 
            this.textBoxFaultThreshold8.Location = new System.Drawing.Point(399, 248);
            this.textBoxFaultThreshold8.Name = "textBoxFaultThreshold8";
            this.textBoxFaultThreshold8.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold8.TabIndex = 58;
            // 
            // textBoxFaultThreshold7
            // 
            this.textBoxFaultThreshold7.Location = new System.Drawing.Point(399, 220);
            this.textBoxFaultThreshold7.Name = "textBoxFaultThreshold7";
            this.textBoxFaultThreshold7.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold7.TabIndex = 57;
            // 
            // textBoxFaultThreshold6
            // 
            this.textBoxFaultThreshold6.Location = new System.Drawing.Point(399, 192);
            this.textBoxFaultThreshold6.Name = "textBoxFaultThreshold6";
            this.textBoxFaultThreshold6.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold6.TabIndex = 56;
            // 
            // textBoxFaultThreshold5
            // 
            this.textBoxFaultThreshold5.Location = new System.Drawing.Point(399, 162);
            this.textBoxFaultThreshold5.Name = "textBoxFaultThreshold5";
            this.textBoxFaultThreshold5.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold5.TabIndex = 55;
            // 
            // textBoxFaultThreshold4
            // 
            this.textBoxFaultThreshold4.Location = new System.Drawing.Point(399, 134);
            this.textBoxFaultThreshold4.Name = "textBoxFaultThreshold4";
            this.textBoxFaultThreshold4.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold4.TabIndex = 54;
            // 
            // textBoxFaultThreshold3
            // 
            this.textBoxFaultThreshold3.Location = new System.Drawing.Point(399, 106);
            this.textBoxFaultThreshold3.Name = "textBoxFaultThreshold3";
            this.textBoxFaultThreshold3.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold3.TabIndex = 53;
            // 
            // textBoxFaultThreshold2
            // 
            this.textBoxFaultThreshold2.Location = new System.Drawing.Point(399, 78);
            this.textBoxFaultThreshold2.Name = "textBoxFaultThreshold2";
            this.textBoxFaultThreshold2.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold2.TabIndex = 52;
            // 
            // textBoxDeviation16
            // 
            this.textBoxDeviation16.Location = new System.Drawing.Point(289, 472);
            this.textBoxDeviation16.Name = "textBoxDeviation16";
            this.textBoxDeviation16.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation16.TabIndex = 51;
            // 
            // textBoxDeviation15
            // 
            this.textBoxDeviation15.Location = new System.Drawing.Point(289, 444);
            this.textBoxDeviation15.Name = "textBoxDeviation15";
            this.textBoxDeviation15.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation15.TabIndex = 50;
            // 
            // textBoxDeviation14
            // 
            this.textBoxDeviation14.Location = new System.Drawing.Point(289, 416);
            this.textBoxDeviation14.Name = "textBoxDeviation14";
            this.textBoxDeviation14.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation14.TabIndex = 49;
            // 
            // textBoxDeviation13
            // 
            this.textBoxDeviation13.Location = new System.Drawing.Point(289, 388);
            this.textBoxDeviation13.Name = "textBoxDeviation13";
            this.textBoxDeviation13.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation13.TabIndex = 48;
            // 
            // textBoxDeviation12
            // 
            this.textBoxDeviation12.Location = new System.Drawing.Point(289, 360);
            this.textBoxDeviation12.Name = "textBoxDeviation12";
            this.textBoxDeviation12.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation12.TabIndex = 47;
            // 
            // textBoxDeviation11
            // 
            this.textBoxDeviation11.Location = new System.Drawing.Point(289, 332);
            this.textBoxDeviation11.Name = "textBoxDeviation11";
            this.textBoxDeviation11.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation11.TabIndex = 46;
            // 
            // textBoxDeviation10
            // 
            this.textBoxDeviation10.Location = new System.Drawing.Point(289, 304);
            this.textBoxDeviation10.Name = "textBoxDeviation10";
            this.textBoxDeviation10.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation10.TabIndex = 45;
            // 
            // textBoxDeviation9
            // 
            this.textBoxDeviation9.Location = new System.Drawing.Point(289, 276);
            this.textBoxDeviation9.Name = "textBoxDeviation9";
            this.textBoxDeviation9.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation9.TabIndex = 44;
            // 
            // textBoxDeviation8
            // 
            this.textBoxDeviation8.Location = new System.Drawing.Point(289, 248);
            this.textBoxDeviation8.Name = "textBoxDeviation8";
            this.textBoxDeviation8.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation8.TabIndex = 43;
            // 
            // textBoxDeviation7
            // 
            this.textBoxDeviation7.Location = new System.Drawing.Point(289, 220);
            this.textBoxDeviation7.Name = "textBoxDeviation7";
            this.textBoxDeviation7.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation7.TabIndex = 42;
            // 
            // textBoxDeviation6
            // 
            this.textBoxDeviation6.Location = new System.Drawing.Point(289, 192);
            this.textBoxDeviation6.Name = "textBoxDeviation6";
            this.textBoxDeviation6.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation6.TabIndex = 41;
            // 
            // textBoxDeviation5
            // 
            this.textBoxDeviation5.Location = new System.Drawing.Point(289, 164);
            this.textBoxDeviation5.Name = "textBoxDeviation5";
            this.textBoxDeviation5.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation5.TabIndex = 40;
            // 
            // textBoxDeviation4
            // 
            this.textBoxDeviation4.Location = new System.Drawing.Point(289, 136);
            this.textBoxDeviation4.Name = "textBoxDeviation4";
            this.textBoxDeviation4.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation4.TabIndex = 39;
            // 
            // textBoxDeviation3
            // 
            this.textBoxDeviation3.Location = new System.Drawing.Point(289, 106);
            this.textBoxDeviation3.Name = "textBoxDeviation3";
            this.textBoxDeviation3.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation3.TabIndex = 38;
            // 
            // textBoxDeviation2
            // 
            this.textBoxDeviation2.Location = new System.Drawing.Point(289, 78);
            this.textBoxDeviation2.Name = "textBoxDeviation2";
            this.textBoxDeviation2.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation2.TabIndex = 37;
            // 
            // checkBoxMeasurementSelection16
            // 
            this.checkBoxMeasurementSelection16.AutoSize = true;
            this.checkBoxMeasurementSelection16.Location = new System.Drawing.Point(20, 477);
            this.checkBoxMeasurementSelection16.Name = "checkBoxMeasurementSelection16";
            this.checkBoxMeasurementSelection16.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection16.TabIndex = 36;
            this.checkBoxMeasurementSelection16.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection15
            // 
            this.checkBoxMeasurementSelection15.AutoSize = true;
            this.checkBoxMeasurementSelection15.Location = new System.Drawing.Point(20, 449);
            this.checkBoxMeasurementSelection15.Name = "checkBoxMeasurementSelection15";
            this.checkBoxMeasurementSelection15.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection15.TabIndex = 35;
            this.checkBoxMeasurementSelection15.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection14
            // 
            this.checkBoxMeasurementSelection14.AutoSize = true;
            this.checkBoxMeasurementSelection14.Location = new System.Drawing.Point(20, 421);
            this.checkBoxMeasurementSelection14.Name = "checkBoxMeasurementSelection14";
            this.checkBoxMeasurementSelection14.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection14.TabIndex = 34;
            this.checkBoxMeasurementSelection14.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection13
            // 
            this.checkBoxMeasurementSelection13.AutoSize = true;
            this.checkBoxMeasurementSelection13.Location = new System.Drawing.Point(20, 393);
            this.checkBoxMeasurementSelection13.Name = "checkBoxMeasurementSelection13";
            this.checkBoxMeasurementSelection13.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection13.TabIndex = 33;
            this.checkBoxMeasurementSelection13.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection12
            // 
            this.checkBoxMeasurementSelection12.AutoSize = true;
            this.checkBoxMeasurementSelection12.Location = new System.Drawing.Point(20, 365);
            this.checkBoxMeasurementSelection12.Name = "checkBoxMeasurementSelection12";
            this.checkBoxMeasurementSelection12.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection12.TabIndex = 32;
            this.checkBoxMeasurementSelection12.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection11
            // 
            this.checkBoxMeasurementSelection11.AutoSize = true;
            this.checkBoxMeasurementSelection11.Location = new System.Drawing.Point(20, 337);
            this.checkBoxMeasurementSelection11.Name = "checkBoxMeasurementSelection11";
            this.checkBoxMeasurementSelection11.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection11.TabIndex = 31;
            this.checkBoxMeasurementSelection11.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection10
            // 
            this.checkBoxMeasurementSelection10.AutoSize = true;
            this.checkBoxMeasurementSelection10.Location = new System.Drawing.Point(20, 309);
            this.checkBoxMeasurementSelection10.Name = "checkBoxMeasurementSelection10";
            this.checkBoxMeasurementSelection10.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection10.TabIndex = 30;
            this.checkBoxMeasurementSelection10.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection9
            // 
            this.checkBoxMeasurementSelection9.AutoSize = true;
            this.checkBoxMeasurementSelection9.Location = new System.Drawing.Point(20, 281);
            this.checkBoxMeasurementSelection9.Name = "checkBoxMeasurementSelection9";
            this.checkBoxMeasurementSelection9.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection9.TabIndex = 29;
            this.checkBoxMeasurementSelection9.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection8
            // 
            this.checkBoxMeasurementSelection8.AutoSize = true;
            this.checkBoxMeasurementSelection8.Location = new System.Drawing.Point(20, 253);
            this.checkBoxMeasurementSelection8.Name = "checkBoxMeasurementSelection8";
            this.checkBoxMeasurementSelection8.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection8.TabIndex = 28;
            this.checkBoxMeasurementSelection8.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection7
            // 
            this.checkBoxMeasurementSelection7.AutoSize = true;
            this.checkBoxMeasurementSelection7.Location = new System.Drawing.Point(20, 225);
            this.checkBoxMeasurementSelection7.Name = "checkBoxMeasurementSelection7";
            this.checkBoxMeasurementSelection7.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection7.TabIndex = 27;
            this.checkBoxMeasurementSelection7.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection6
            // 
            this.checkBoxMeasurementSelection6.AutoSize = true;
            this.checkBoxMeasurementSelection6.Location = new System.Drawing.Point(20, 197);
            this.checkBoxMeasurementSelection6.Name = "checkBoxMeasurementSelection6";
            this.checkBoxMeasurementSelection6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection6.TabIndex = 26;
            this.checkBoxMeasurementSelection6.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection5
            // 
            this.checkBoxMeasurementSelection5.AutoSize = true;
            this.checkBoxMeasurementSelection5.Location = new System.Drawing.Point(20, 169);
            this.checkBoxMeasurementSelection5.Name = "checkBoxMeasurementSelection5";
            this.checkBoxMeasurementSelection5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection5.TabIndex = 25;
            this.checkBoxMeasurementSelection5.UseVisualStyleBackColor = true;
            // 
            // textBoxParameterName16
            // 
            this.textBoxParameterName16.Location = new System.Drawing.Point(41, 472);
            this.textBoxParameterName16.Name = "textBoxParameterName16";
            this.textBoxParameterName16.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName16.TabIndex = 24;
            // 
            // textBoxParameterName15
            // 
            this.textBoxParameterName15.Location = new System.Drawing.Point(41, 444);
            this.textBoxParameterName15.Name = "textBoxParameterName15";
            this.textBoxParameterName15.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName15.TabIndex = 23;
            // 
            // textBoxParameterName14
            // 
            this.textBoxParameterName14.Location = new System.Drawing.Point(41, 416);
            this.textBoxParameterName14.Name = "textBoxParameterName14";
            this.textBoxParameterName14.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName14.TabIndex = 22;
            // 
            // textBoxParameterName13
            // 
            this.textBoxParameterName13.Location = new System.Drawing.Point(41, 388);
            this.textBoxParameterName13.Name = "textBoxParameterName13";
            this.textBoxParameterName13.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName13.TabIndex = 21;
            // 
            // textBoxParameterName12
            // 
            this.textBoxParameterName12.Location = new System.Drawing.Point(41, 360);
            this.textBoxParameterName12.Name = "textBoxParameterName12";
            this.textBoxParameterName12.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName12.TabIndex = 20;
            // 
            // textBoxParameterName11
            // 
            this.textBoxParameterName11.Location = new System.Drawing.Point(41, 332);
            this.textBoxParameterName11.Name = "textBoxParameterName11";
            this.textBoxParameterName11.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName11.TabIndex = 19;
            // 
            // textBoxParameterName10
            // 
            this.textBoxParameterName10.Location = new System.Drawing.Point(41, 304);
            this.textBoxParameterName10.Name = "textBoxParameterName10";
            this.textBoxParameterName10.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName10.TabIndex = 18;
            // 
            // textBoxParameterName9
            // 
            this.textBoxParameterName9.Location = new System.Drawing.Point(41, 276);
            this.textBoxParameterName9.Name = "textBoxParameterName9";
            this.textBoxParameterName9.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName9.TabIndex = 17;
            // 
            // textBoxParameterName8
            // 
            this.textBoxParameterName8.Location = new System.Drawing.Point(41, 248);
            this.textBoxParameterName8.Name = "textBoxParameterName8";
            this.textBoxParameterName8.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName8.TabIndex = 16;
            // 
            // textBoxParameterName7
            // 
            this.textBoxParameterName7.Location = new System.Drawing.Point(41, 220);
            this.textBoxParameterName7.Name = "textBoxParameterName7";
            this.textBoxParameterName7.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName7.TabIndex = 15;
            // 
            // textBoxParameterName6
            // 
            this.textBoxParameterName6.Location = new System.Drawing.Point(41, 192);
            this.textBoxParameterName6.Name = "textBoxParameterName6";
            this.textBoxParameterName6.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName6.TabIndex = 14;
            // 
            // textBoxParameterName5
            // 
            this.textBoxParameterName5.Location = new System.Drawing.Point(41, 164);
            this.textBoxParameterName5.Name = "textBoxParameterName5";
            this.textBoxParameterName5.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName5.TabIndex = 13;
            // 
            // textBoxParameterName4
            // 
            this.textBoxParameterName4.Location = new System.Drawing.Point(41, 136);
            this.textBoxParameterName4.Name = "textBoxParameterName4";
            this.textBoxParameterName4.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName4.TabIndex = 12;
            // 
            // textBoxParameterName3
            // 
            this.textBoxParameterName3.Location = new System.Drawing.Point(41, 106);
            this.textBoxParameterName3.Name = "textBoxParameterName3";
            this.textBoxParameterName3.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName3.TabIndex = 11;
            // 
            // textBoxParameterName2
            // 
            this.textBoxParameterName2.Location = new System.Drawing.Point(41, 78);
            this.textBoxParameterName2.Name = "textBoxParameterName2";
            this.textBoxParameterName2.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName2.TabIndex = 10;
            // 
            // labelFaultThreshold
            // 
            this.labelFaultThreshold.AutoSize = true;
            this.labelFaultThreshold.Location = new System.Drawing.Point(384, 28);
            this.labelFaultThreshold.Name = "labelFaultThreshold";
            this.labelFaultThreshold.Size = new System.Drawing.Size(143, 16);
            this.labelFaultThreshold.TabIndex = 9;
            this.labelFaultThreshold.Text = "Fault Threshold (%)";
            // 
            // labelDeviation
            // 
            this.labelDeviation.AutoSize = true;
            this.labelDeviation.Location = new System.Drawing.Point(286, 28);
            this.labelDeviation.Name = "labelDeviation";
            this.labelDeviation.Size = new System.Drawing.Size(101, 16);
            this.labelDeviation.TabIndex = 8;
            this.labelDeviation.Text = "Deviation (%)";
            // 
            // labelParameterName
            // 
            this.labelParameterName.AutoSize = true;
            this.labelParameterName.Location = new System.Drawing.Point(97, 28);
            this.labelParameterName.Name = "labelParameterName";
            this.labelParameterName.Size = new System.Drawing.Size(135, 16);
            this.labelParameterName.TabIndex = 7;
            this.labelParameterName.Text = "Measurable Name";
            // 
            // textBoxFaultThreshold1
            // 
            this.textBoxFaultThreshold1.Location = new System.Drawing.Point(399, 47);
            this.textBoxFaultThreshold1.Name = "textBoxFaultThreshold1";
            this.textBoxFaultThreshold1.Size = new System.Drawing.Size(102, 22);
            this.textBoxFaultThreshold1.TabIndex = 6;
            // 
            // textBoxDeviation1
            // 
            this.textBoxDeviation1.Location = new System.Drawing.Point(289, 47);
            this.textBoxDeviation1.Name = "textBoxDeviation1";
            this.textBoxDeviation1.Size = new System.Drawing.Size(98, 22);
            this.textBoxDeviation1.TabIndex = 5;
            // 
            // textBoxParameterName1
            // 
            this.textBoxParameterName1.Location = new System.Drawing.Point(41, 47);
            this.textBoxParameterName1.Name = "textBoxParameterName1";
            this.textBoxParameterName1.Size = new System.Drawing.Size(233, 22);
            this.textBoxParameterName1.TabIndex = 4;
            // 
            // checkBoxMeasurementSelection4
            // 
            this.checkBoxMeasurementSelection4.AutoSize = true;
            this.checkBoxMeasurementSelection4.Location = new System.Drawing.Point(20, 141);
            this.checkBoxMeasurementSelection4.Name = "checkBoxMeasurementSelection4";
            this.checkBoxMeasurementSelection4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection4.TabIndex = 3;
            this.checkBoxMeasurementSelection4.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection3
            // 
            this.checkBoxMeasurementSelection3.AutoSize = true;
            this.checkBoxMeasurementSelection3.Location = new System.Drawing.Point(20, 111);
            this.checkBoxMeasurementSelection3.Name = "checkBoxMeasurementSelection3";
            this.checkBoxMeasurementSelection3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection3.TabIndex = 2;
            this.checkBoxMeasurementSelection3.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection2
            // 
            this.checkBoxMeasurementSelection2.AutoSize = true;
            this.checkBoxMeasurementSelection2.Location = new System.Drawing.Point(20, 83);
            this.checkBoxMeasurementSelection2.Name = "checkBoxMeasurementSelection2";
            this.checkBoxMeasurementSelection2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection2.TabIndex = 1;
            this.checkBoxMeasurementSelection2.UseVisualStyleBackColor = true;
            // 
            // checkBoxMeasurementSelection1
            // 
            this.checkBoxMeasurementSelection1.AutoSize = true;
            this.checkBoxMeasurementSelection1.Location = new System.Drawing.Point(20, 52);
            this.checkBoxMeasurementSelection1.Name = "checkBoxMeasurementSelection1";
            this.checkBoxMeasurementSelection1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxMeasurementSelection1.TabIndex = 0;
            this.checkBoxMeasurementSelection1.UseVisualStyleBackColor = true;
            // 
            // groupBoxComponentToSearch
            // 
            this.groupBoxComponentToSearch.Controls.Add(this.buttonEdit);
            this.groupBoxComponentToSearch.Controls.Add(this.buttonDeleteAll);
            this.groupBoxComponentToSearch.Controls.Add(this.buttonDelete);
            this.groupBoxComponentToSearch.Controls.Add(this.buttonAdd);
            this.groupBoxComponentToSearch.Controls.Add(this.groupBoxComponent);
            this.groupBoxComponentToSearch.Controls.Add(this.listBoxComponentToSearch);
            this.groupBoxComponentToSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxComponentToSearch.ForeColor = System.Drawing.Color.White;
            this.groupBoxComponentToSearch.Location = new System.Drawing.Point(593, 237);
            this.groupBoxComponentToSearch.Name = "groupBoxComponentToSearch";
            this.groupBoxComponentToSearch.Size = new System.Drawing.Size(446, 252);
            this.groupBoxComponentToSearch.TabIndex = 3;
            this.groupBoxComponentToSearch.TabStop = false;
            this.groupBoxComponentToSearch.Text = "Choose Potential Faulty Component to Search:";
            // 
            // buttonEdit
            // 
            this.buttonEdit.BackColor = System.Drawing.Color.Silver;
            this.buttonEdit.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit.Location = new System.Drawing.Point(106, 143);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(86, 26);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.Text = "EDIT";
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDeleteAll
            // 
            this.buttonDeleteAll.BackColor = System.Drawing.Color.Silver;
            this.buttonDeleteAll.ForeColor = System.Drawing.Color.Black;
            this.buttonDeleteAll.Location = new System.Drawing.Point(309, 143);
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.buttonDeleteAll.Size = new System.Drawing.Size(111, 26);
            this.buttonDeleteAll.TabIndex = 4;
            this.buttonDeleteAll.Text = "DELETE ALL";
            this.buttonDeleteAll.UseVisualStyleBackColor = false;
            this.buttonDeleteAll.Click += new System.EventHandler(this.buttonDeleteAll_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.Silver;
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            this.buttonDelete.Location = new System.Drawing.Point(208, 143);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(95, 26);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "DELETE";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.Silver;
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            this.buttonAdd.Location = new System.Drawing.Point(15, 143);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(85, 26);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "ADD";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBoxComponent
            // 
            this.groupBoxComponent.Controls.Add(this.comboBoxNo);
            this.groupBoxComponent.Controls.Add(this.comboBoxComponent);
            this.groupBoxComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxComponent.ForeColor = System.Drawing.Color.White;
            this.groupBoxComponent.Location = new System.Drawing.Point(106, 175);
            this.groupBoxComponent.Name = "groupBoxComponent";
            this.groupBoxComponent.Size = new System.Drawing.Size(246, 66);
            this.groupBoxComponent.TabIndex = 1;
            this.groupBoxComponent.TabStop = false;
            this.groupBoxComponent.Text = "Component Selectgion:";
            // 
            // comboBoxNo
            // 
            this.comboBoxNo.FormattingEnabled = true;
            this.comboBoxNo.Location = new System.Drawing.Point(166, 28);
            this.comboBoxNo.Name = "comboBoxNo";
            this.comboBoxNo.Size = new System.Drawing.Size(64, 26);
            this.comboBoxNo.TabIndex = 1;
            // 
            // comboBoxComponent
            // 
            this.comboBoxComponent.FormattingEnabled = true;
            this.comboBoxComponent.Location = new System.Drawing.Point(6, 28);
            this.comboBoxComponent.Name = "comboBoxComponent";
            this.comboBoxComponent.Size = new System.Drawing.Size(154, 26);
            this.comboBoxComponent.TabIndex = 0;
            this.comboBoxComponent.SelectedIndexChanged += new System.EventHandler(this.comboBoxComponent_SelectedIndexChanged);
            // 
            // listBoxComponentToSearch
            // 
            this.listBoxComponentToSearch.FormattingEnabled = true;
            this.listBoxComponentToSearch.ItemHeight = 16;
            this.listBoxComponentToSearch.Location = new System.Drawing.Point(15, 21);
            this.listBoxComponentToSearch.Name = "listBoxComponentToSearch";
            this.listBoxComponentToSearch.Size = new System.Drawing.Size(416, 116);
            this.listBoxComponentToSearch.TabIndex = 0;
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
            this.groupBoxODCondition.Location = new System.Drawing.Point(593, 68);
            this.groupBoxODCondition.Name = "groupBoxODCondition";
            this.groupBoxODCondition.Size = new System.Drawing.Size(446, 163);
            this.groupBoxODCondition.TabIndex = 4;
            this.groupBoxODCondition.TabStop = false;
            this.groupBoxODCondition.Text = "Off-Design Condition";
            // 
            // listBoxUnit
            // 
            this.listBoxUnit.FormattingEnabled = true;
            this.listBoxUnit.ItemHeight = 16;
            this.listBoxUnit.Location = new System.Drawing.Point(369, 40);
            this.listBoxUnit.Name = "listBoxUnit";
            this.listBoxUnit.Size = new System.Drawing.Size(62, 116);
            this.listBoxUnit.TabIndex = 5;
            // 
            // listBoxODValue
            // 
            this.listBoxODValue.FormattingEnabled = true;
            this.listBoxODValue.ItemHeight = 16;
            this.listBoxODValue.Location = new System.Drawing.Point(263, 40);
            this.listBoxODValue.Name = "listBoxODValue";
            this.listBoxODValue.Size = new System.Drawing.Size(100, 116);
            this.listBoxODValue.TabIndex = 4;
            // 
            // listBoxODParameter
            // 
            this.listBoxODParameter.FormattingEnabled = true;
            this.listBoxODParameter.ItemHeight = 16;
            this.listBoxODParameter.Location = new System.Drawing.Point(21, 40);
            this.listBoxODParameter.Name = "listBoxODParameter";
            this.listBoxODParameter.Size = new System.Drawing.Size(236, 116);
            this.listBoxODParameter.TabIndex = 3;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(385, 21);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(35, 16);
            this.labelUnit.TabIndex = 2;
            this.labelUnit.Text = "Unit";
            // 
            // labelODValue
            // 
            this.labelODValue.AutoSize = true;
            this.labelODValue.Location = new System.Drawing.Point(288, 21);
            this.labelODValue.Name = "labelODValue";
            this.labelODValue.Size = new System.Drawing.Size(48, 16);
            this.labelODValue.TabIndex = 1;
            this.labelODValue.Text = "Value";
            // 
            // labelODParameter
            // 
            this.labelODParameter.AutoSize = true;
            this.labelODParameter.Location = new System.Drawing.Point(47, 21);
            this.labelODParameter.Name = "labelODParameter";
            this.labelODParameter.Size = new System.Drawing.Size(157, 16);
            this.labelODParameter.TabIndex = 0;
            this.labelODParameter.Text = "Off-Design Parameter";
            // 
            // groupBoxHandleUncertainty
            // 
            this.groupBoxHandleUncertainty.Controls.Add(this.textBoxHandleLowerValue);
            this.groupBoxHandleUncertainty.Controls.Add(this.textBoxHandleUpperValue);
            this.groupBoxHandleUncertainty.Controls.Add(this.labelHandleUpper);
            this.groupBoxHandleUncertainty.Controls.Add(this.labelHandleLower);
            this.groupBoxHandleUncertainty.Controls.Add(this.textBoxHandleName);
            this.groupBoxHandleUncertainty.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxHandleUncertainty.ForeColor = System.Drawing.Color.White;
            this.groupBoxHandleUncertainty.Location = new System.Drawing.Point(593, 512);
            this.groupBoxHandleUncertainty.Name = "groupBoxHandleUncertainty";
            this.groupBoxHandleUncertainty.Size = new System.Drawing.Size(445, 75);
            this.groupBoxHandleUncertainty.TabIndex = 5;
            this.groupBoxHandleUncertainty.TabStop = false;
            this.groupBoxHandleUncertainty.Text = "Handle Bound Setting:";
            // 
            // textBoxHandleLowerValue
            // 
            this.textBoxHandleLowerValue.Location = new System.Drawing.Point(237, 38);
            this.textBoxHandleLowerValue.Name = "textBoxHandleLowerValue";
            this.textBoxHandleLowerValue.Size = new System.Drawing.Size(98, 24);
            this.textBoxHandleLowerValue.TabIndex = 51;
            // 
            // textBoxHandleUpperValue
            // 
            this.textBoxHandleUpperValue.Location = new System.Drawing.Point(341, 38);
            this.textBoxHandleUpperValue.Name = "textBoxHandleUpperValue";
            this.textBoxHandleUpperValue.Size = new System.Drawing.Size(98, 24);
            this.textBoxHandleUpperValue.TabIndex = 50;
            // 
            // labelHandleUpper
            // 
            this.labelHandleUpper.AutoSize = true;
            this.labelHandleUpper.Location = new System.Drawing.Point(366, 16);
            this.labelHandleUpper.Name = "labelHandleUpper";
            this.labelHandleUpper.Size = new System.Drawing.Size(53, 18);
            this.labelHandleUpper.TabIndex = 20;
            this.labelHandleUpper.Text = "Upper";
            // 
            // labelHandleLower
            // 
            this.labelHandleLower.AutoSize = true;
            this.labelHandleLower.Location = new System.Drawing.Point(259, 16);
            this.labelHandleLower.Name = "labelHandleLower";
            this.labelHandleLower.Size = new System.Drawing.Size(54, 18);
            this.labelHandleLower.TabIndex = 19;
            this.labelHandleLower.Text = "Lower";
            // 
            // textBoxHandleName
            // 
            this.textBoxHandleName.Location = new System.Drawing.Point(6, 38);
            this.textBoxHandleName.Name = "textBoxHandleName";
            this.textBoxHandleName.Size = new System.Drawing.Size(197, 24);
            this.textBoxHandleName.TabIndex = 18;
            // 
            // FrmGASetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1364, 750);
            this.Controls.Add(this.groupBoxHandleUncertainty);
            this.Controls.Add(this.groupBoxODCondition);
            this.Controls.Add(this.groupBoxComponentToSearch);
            this.Controls.Add(this.groupBoxMeasurement);
            this.Controls.Add(this.menuStripGASetting);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripGASetting;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGASetting";
            this.Text = "GA Diagnostics Setting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmGASetting_Load);
            this.menuStripGASetting.ResumeLayout(false);
            this.menuStripGASetting.PerformLayout();
            this.groupBoxMeasurement.ResumeLayout(false);
            this.groupBoxMeasurement.PerformLayout();
            this.groupBoxComponentToSearch.ResumeLayout(false);
            this.groupBoxComponent.ResumeLayout(false);
            this.groupBoxODCondition.ResumeLayout(false);
            this.groupBoxODCondition.PerformLayout();
            this.groupBoxHandleUncertainty.ResumeLayout(false);
            this.groupBoxHandleUncertainty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripGASetting;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuFileSave;
        private System.Windows.Forms.ToolStripMenuItem menuFileReturn;
        private System.Windows.Forms.ToolStripMenuItem menuMeasurementName;
        private System.Windows.Forms.ToolStripMenuItem menuMeasurementNameDefault;
        private System.Windows.Forms.ToolStripMenuItem menuMeasurementNameCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuReturn;
        private System.Windows.Forms.GroupBox groupBoxMeasurement;
        private System.Windows.Forms.TextBox textBoxFaultThreshold16;
        private System.Windows.Forms.TextBox textBoxFaultThreshold15;
        private System.Windows.Forms.TextBox textBoxFaultThreshold14;
        private System.Windows.Forms.TextBox textBoxFaultThreshold13;
        private System.Windows.Forms.TextBox textBoxFaultThreshold12;
        private System.Windows.Forms.TextBox textBoxFaultThreshold11;
        private System.Windows.Forms.TextBox textBoxFaultThreshold10;
        private System.Windows.Forms.TextBox textBoxFaultThreshold9;
        private System.Windows.Forms.TextBox textBoxFaultThreshold8;
        private System.Windows.Forms.TextBox textBoxFaultThreshold7;
        private System.Windows.Forms.TextBox textBoxFaultThreshold6;
        private System.Windows.Forms.TextBox textBoxFaultThreshold5;
        private System.Windows.Forms.TextBox textBoxFaultThreshold4;
        private System.Windows.Forms.TextBox textBoxFaultThreshold3;
        private System.Windows.Forms.TextBox textBoxFaultThreshold2;
        private System.Windows.Forms.TextBox textBoxDeviation16;
        private System.Windows.Forms.TextBox textBoxDeviation15;
        private System.Windows.Forms.TextBox textBoxDeviation14;
        private System.Windows.Forms.TextBox textBoxDeviation13;
        private System.Windows.Forms.TextBox textBoxDeviation12;
        private System.Windows.Forms.TextBox textBoxDeviation11;
        private System.Windows.Forms.TextBox textBoxDeviation10;
        private System.Windows.Forms.TextBox textBoxDeviation9;
        private System.Windows.Forms.TextBox textBoxDeviation8;
        private System.Windows.Forms.TextBox textBoxDeviation7;
        private System.Windows.Forms.TextBox textBoxDeviation6;
        private System.Windows.Forms.TextBox textBoxDeviation5;
        private System.Windows.Forms.TextBox textBoxDeviation4;
        private System.Windows.Forms.TextBox textBoxDeviation3;
        private System.Windows.Forms.TextBox textBoxDeviation2;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection16;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection15;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection14;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection13;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection12;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection11;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection10;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection9;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection8;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection7;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection6;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection5;
        private System.Windows.Forms.TextBox textBoxParameterName16;
        private System.Windows.Forms.TextBox textBoxParameterName15;
        private System.Windows.Forms.TextBox textBoxParameterName14;
        private System.Windows.Forms.TextBox textBoxParameterName13;
        private System.Windows.Forms.TextBox textBoxParameterName12;
        private System.Windows.Forms.TextBox textBoxParameterName11;
        private System.Windows.Forms.TextBox textBoxParameterName10;
        private System.Windows.Forms.TextBox textBoxParameterName9;
        private System.Windows.Forms.TextBox textBoxParameterName8;
        private System.Windows.Forms.TextBox textBoxParameterName7;
        private System.Windows.Forms.TextBox textBoxParameterName6;
        private System.Windows.Forms.TextBox textBoxParameterName5;
        private System.Windows.Forms.TextBox textBoxParameterName4;
        private System.Windows.Forms.TextBox textBoxParameterName3;
        private System.Windows.Forms.TextBox textBoxParameterName2;
        private System.Windows.Forms.Label labelFaultThreshold;
        private System.Windows.Forms.Label labelDeviation;
        private System.Windows.Forms.Label labelParameterName;
        private System.Windows.Forms.TextBox textBoxFaultThreshold1;
        private System.Windows.Forms.TextBox textBoxDeviation1;
        private System.Windows.Forms.TextBox textBoxParameterName1;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection4;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection3;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection2;
        private System.Windows.Forms.CheckBox checkBoxMeasurementSelection1;
        private System.Windows.Forms.GroupBox groupBoxComponentToSearch;
        private System.Windows.Forms.Button buttonDeleteAll;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBoxComponent;
        private System.Windows.Forms.ComboBox comboBoxNo;
        private System.Windows.Forms.ComboBox comboBoxComponent;
        private System.Windows.Forms.ListBox listBoxComponentToSearch;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.GroupBox groupBoxODCondition;
        private System.Windows.Forms.ListBox listBoxUnit;
        private System.Windows.Forms.ListBox listBoxODValue;
        private System.Windows.Forms.ListBox listBoxODParameter;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelODValue;
        private System.Windows.Forms.Label labelODParameter;
        private System.Windows.Forms.ToolStripMenuItem menuhandleBound;
        private System.Windows.Forms.ToolStripMenuItem menuHandleBoundInclude;
        private System.Windows.Forms.ToolStripMenuItem menuHandleBoundExclude;
        private System.Windows.Forms.GroupBox groupBoxHandleUncertainty;
        private System.Windows.Forms.TextBox textBoxHandleLowerValue;
        private System.Windows.Forms.TextBox textBoxHandleUpperValue;
        private System.Windows.Forms.Label labelHandleUpper;
        private System.Windows.Forms.Label labelHandleLower;
        private System.Windows.Forms.TextBox textBoxHandleName;
    }
}
