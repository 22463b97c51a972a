namespace PYTHIA
{
    partial class FrmDPAdaptCalculation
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDPAdaptCalculation));
            this.menuStripDPAdaptCalculation = new System.Windows.Forms.MenuStrip();
            this.menuRun = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRunlinearAdaptation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRunNonLinearAdaptation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdaptedResults = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewLinearAdaptResultFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewNonLinearAdaptResultFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxTrgetParameter = new System.Windows.Forms.GroupBox();
            this.labelNonLinearAdaptResult = new System.Windows.Forms.Label();
            this.labelLinearAdaptResult = new System.Windows.Forms.Label();
            this.listBoxNLAdaptedError = new System.Windows.Forms.ListBox();
            this.listBoxNLAdapted = new System.Windows.Forms.ListBox();
            this.listBoxLNAdaptedError = new System.Windows.Forms.ListBox();
            this.listBoxLNAdapted = new System.Windows.Forms.ListBox();
            this.listBoxTargetError = new System.Windows.Forms.ListBox();
            this.listBoxTargetStarted = new System.Windows.Forms.ListBox();
            this.listBoxTargetValue = new System.Windows.Forms.ListBox();
            this.listBoxTargetParameter = new System.Windows.Forms.ListBox();
            this.labelNLAdapted = new System.Windows.Forms.Label();
            this.labelLNAdapted = new System.Windows.Forms.Label();
            this.labelTargetPercentage = new System.Windows.Forms.Label();
            this.labelTargetStarted = new System.Windows.Forms.Label();
            this.labelTargetValue = new System.Windows.Forms.Label();
            this.labelTargetParameterName = new System.Windows.Forms.Label();
            this.groupBoxAdaptationResult = new System.Windows.Forms.GroupBox();
            this.textBoxRMS_NL = new System.Windows.Forms.TextBox();
            this.textBoxRMS_LN = new System.Windows.Forms.TextBox();
            this.labelRMS = new System.Windows.Forms.Label();
            this.listBoxNLAdaptResult = new System.Windows.Forms.ListBox();
            this.listBoxLNAdaptResult = new System.Windows.Forms.ListBox();
            this.listBoxAdaptStarted = new System.Windows.Forms.ListBox();
            this.listBoxAdaptingParameter = new System.Windows.Forms.ListBox();
            this.labelNLAdaptedResult = new System.Windows.Forms.Label();
            this.labelLNAdaptResult = new System.Windows.Forms.Label();
            this.labelAdaptStarted = new System.Windows.Forms.Label();
            this.labelComponentParametername = new System.Windows.Forms.Label();
            this.labelIteration = new System.Windows.Forms.Label();
            this.textBoxIterations = new System.Windows.Forms.TextBox();
            this.progressBarNLAdapt = new System.Windows.Forms.ProgressBar();
            this.groupBoxConditionParameter = new System.Windows.Forms.GroupBox();
            this.listBoxConditionParameterValue = new System.Windows.Forms.ListBox();
            this.listBoxConditionParameter = new System.Windows.Forms.ListBox();
            this.labelConditionParameterValue = new System.Windows.Forms.Label();
            this.labelConditionParameter = new System.Windows.Forms.Label();
            this.groupBoxOtherParameter = new System.Windows.Forms.GroupBox();
            this.listBoxOtherParameterValueNL = new System.Windows.Forms.ListBox();
            this.labelOtherParameterValueNL = new System.Windows.Forms.Label();
            this.listBoxOtherParameterValueLN = new System.Windows.Forms.ListBox();
            this.listBoxOtherParameter = new System.Windows.Forms.ListBox();
            this.labelOtherParameterValueLN = new System.Windows.Forms.Label();
            this.labelOthrParameter = new System.Windows.Forms.Label();
            this.buttonShowDPAdaptationBarChart = new System.Windows.Forms.Button();
            this.menuStripDPAdaptCalculation.SuspendLayout();
            this.groupBoxTrgetParameter.SuspendLayout();
            this.groupBoxAdaptationResult.SuspendLayout();
            this.groupBoxConditionParameter.SuspendLayout();
            this.groupBoxOtherParameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripDPAdaptCalculation
            // 
            this.menuStripDPAdaptCalculation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRun,
            this.menuClear,
            this.menuView,
            this.menuReturn});
            this.menuStripDPAdaptCalculation.Location = new System.Drawing.Point(0, 0);
            this.menuStripDPAdaptCalculation.Name = "menuStripDPAdaptCalculation";
            this.menuStripDPAdaptCalculation.Size = new System.Drawing.Size(1364, 24);
            this.menuStripDPAdaptCalculation.TabIndex = 0;
            this.menuStripDPAdaptCalculation.Text = "menuStrip1";
            // 
            // menuRun
            // 
            this.menuRun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRunlinearAdaptation,
            this.menuRunNonLinearAdaptation});
            this.menuRun.Name = "menuRun";
            this.menuRun.Size = new System.Drawing.Size(40, 20);
            this.menuRun.Text = "Run";
            // 
            // menuRunlinearAdaptation
            // 
            this.menuRunlinearAdaptation.Name = "menuRunlinearAdaptation";
            this.menuRunlinearAdaptation.Size = new System.Drawing.Size(196, 22);
            this.menuRunlinearAdaptation.Text = "Linear Adaptation";
            this.menuRunlinearAdaptation.Click += new System.EventHandler(this.menuRunlinearAdaptation_Click);
            // 
            // menuRunNonLinearAdaptation
            // 
            this.menuRunNonLinearAdaptation.Name = "menuRunNonLinearAdaptation";
            this.menuRunNonLinearAdaptation.Size = new System.Drawing.Size(196, 22);
            this.menuRunNonLinearAdaptation.Text = "Non-Linear Adaptation";
            this.menuRunNonLinearAdaptation.Click += new System.EventHandler(this.menuRunNonLinearAdaptation_Click);
            // 
            // menuClear
            // 
            this.menuClear.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAdaptedResults});
            this.menuClear.Name = "menuClear";
            this.menuClear.Size = new System.Drawing.Size(46, 20);
            this.menuClear.Text = "Clear";
            // 
            // menuAdaptedResults
            // 
            this.menuAdaptedResults.Name = "menuAdaptedResults";
            this.menuAdaptedResults.Size = new System.Drawing.Size(159, 22);
            this.menuAdaptedResults.Text = "Adapted Results";
            this.menuAdaptedResults.Click += new System.EventHandler(this.menuAdaptedResults_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewLinearAdaptResultFile,
            this.menuViewNonLinearAdaptResultFile});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(44, 20);
            this.menuView.Text = "View";
            // 
            // menuViewLinearAdaptResultFile
            // 
            this.menuViewLinearAdaptResultFile.Name = "menuViewLinearAdaptResultFile";
            this.menuViewLinearAdaptResultFile.Size = new System.Drawing.Size(225, 22);
            this.menuViewLinearAdaptResultFile.Text = "Linear Adapt Result File";
            this.menuViewLinearAdaptResultFile.Click += new System.EventHandler(this.menuViewLinearAdaptResultFile_Click);
            // 
            // menuViewNonLinearAdaptResultFile
            // 
            this.menuViewNonLinearAdaptResultFile.Name = "menuViewNonLinearAdaptResultFile";
            this.menuViewNonLinearAdaptResultFile.Size = new System.Drawing.Size(225, 22);
            this.menuViewNonLinearAdaptResultFile.Text = "Non-Linear Adapt Result File";
            this.menuViewNonLinearAdaptResultFile.Click += new System.EventHandler(this.menuViewNonLinearAdaptResultFile_Click);
            // 
            // menuReturn
            // 
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(54, 20);
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click_1);
            // 
            // groupBoxTrgetParameter
            // 
            this.groupBoxTrgetParameter.Controls.Add(this.labelNonLinearAdaptResult);
            this.groupBoxTrgetParameter.Controls.Add(this.labelLinearAdaptResult);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxNLAdaptedError);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxNLAdapted);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxLNAdaptedError);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxLNAdapted);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxTargetError);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxTargetStarted);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxTargetValue);
            this.groupBoxTrgetParameter.Controls.Add(this.listBoxTargetParameter);
            this.groupBoxTrgetParameter.Controls.Add(this.labelNLAdapted);
            this.groupBoxTrgetParameter.Controls.Add(this.labelLNAdapted);
            this.groupBoxTrgetParameter.Controls.Add(this.labelTargetPercentage);
            this.groupBoxTrgetParameter.Controls.Add(this.labelTargetStarted);
            this.groupBoxTrgetParameter.Controls.Add(this.labelTargetValue);
            this.groupBoxTrgetParameter.Controls.Add(this.labelTargetParameterName);
            this.groupBoxTrgetParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTrgetParameter.ForeColor = System.Drawing.Color.White;
            this.groupBoxTrgetParameter.Location = new System.Drawing.Point(22, 321);
            this.groupBoxTrgetParameter.Name = "groupBoxTrgetParameter";
            this.groupBoxTrgetParameter.Size = new System.Drawing.Size(1140, 232);
            this.groupBoxTrgetParameter.TabIndex = 1;
            this.groupBoxTrgetParameter.TabStop = false;
            this.groupBoxTrgetParameter.Text = "Taget Parameters: ";
            // 
            // labelNonLinearAdaptResult
            // 
            this.labelNonLinearAdaptResult.AutoSize = true;
            this.labelNonLinearAdaptResult.Location = new System.Drawing.Point(932, 13);
            this.labelNonLinearAdaptResult.Name = "labelNonLinearAdaptResult";
            this.labelNonLinearAdaptResult.Size = new System.Drawing.Size(190, 20);
            this.labelNonLinearAdaptResult.TabIndex = 17;
            this.labelNonLinearAdaptResult.Text = "Non-Linear Adaptation";
            // 
            // labelLinearAdaptResult
            // 
            this.labelLinearAdaptResult.AutoSize = true;
            this.labelLinearAdaptResult.Location = new System.Drawing.Point(717, 13);
            this.labelLinearAdaptResult.Name = "labelLinearAdaptResult";
            this.labelLinearAdaptResult.Size = new System.Drawing.Size(152, 20);
            this.labelLinearAdaptResult.TabIndex = 16;
            this.labelLinearAdaptResult.Text = "Linear Adaptation";
            // 
            // listBoxNLAdaptedError
            // 
            this.listBoxNLAdaptedError.FormattingEnabled = true;
            this.listBoxNLAdaptedError.ItemHeight = 20;
            this.listBoxNLAdaptedError.Location = new System.Drawing.Point(1012, 56);
            this.listBoxNLAdaptedError.Name = "listBoxNLAdaptedError";
            this.listBoxNLAdaptedError.Size = new System.Drawing.Size(122, 164);
            this.listBoxNLAdaptedError.TabIndex = 15;
            // 
            // listBoxNLAdapted
            // 
            this.listBoxNLAdapted.FormattingEnabled = true;
            this.listBoxNLAdapted.ItemHeight = 20;
            this.listBoxNLAdapted.Location = new System.Drawing.Point(907, 56);
            this.listBoxNLAdapted.Name = "listBoxNLAdapted";
            this.listBoxNLAdapted.Size = new System.Drawing.Size(99, 164);
            this.listBoxNLAdapted.TabIndex = 14;
            // 
            // listBoxLNAdaptedError
            // 
            this.listBoxLNAdaptedError.FormattingEnabled = true;
            this.listBoxLNAdaptedError.ItemHeight = 20;
            this.listBoxLNAdaptedError.Location = new System.Drawing.Point(767, 56);
            this.listBoxLNAdaptedError.Name = "listBoxLNAdaptedError";
            this.listBoxLNAdaptedError.Size = new System.Drawing.Size(122, 164);
            this.listBoxLNAdaptedError.TabIndex = 13;
            // 
            // listBoxLNAdapted
            // 
            this.listBoxLNAdapted.FormattingEnabled = true;
            this.listBoxLNAdapted.ItemHeight = 20;
            this.listBoxLNAdapted.Location = new System.Drawing.Point(665, 56);
            this.listBoxLNAdapted.Name = "listBoxLNAdapted";
            this.listBoxLNAdapted.Size = new System.Drawing.Size(96, 164);
            this.listBoxLNAdapted.TabIndex = 12;
            // 
            // listBoxTargetError
            // 
            this.listBoxTargetError.FormattingEnabled = true;
            this.listBoxTargetError.ItemHeight = 20;
            this.listBoxTargetError.Location = new System.Drawing.Point(522, 56);
            this.listBoxTargetError.Name = "listBoxTargetError";
            this.listBoxTargetError.Size = new System.Drawing.Size(122, 164);
            this.listBoxTargetError.TabIndex = 11;
            // 
            // listBoxTargetStarted
            // 
            this.listBoxTargetStarted.FormattingEnabled = true;
            this.listBoxTargetStarted.ItemHeight = 20;
            this.listBoxTargetStarted.Location = new System.Drawing.Point(425, 56);
            this.listBoxTargetStarted.Name = "listBoxTargetStarted";
            this.listBoxTargetStarted.Size = new System.Drawing.Size(91, 164);
            this.listBoxTargetStarted.TabIndex = 10;
            // 
            // listBoxTargetValue
            // 
            this.listBoxTargetValue.FormattingEnabled = true;
            this.listBoxTargetValue.ItemHeight = 20;
            this.listBoxTargetValue.Location = new System.Drawing.Point(294, 56);
            this.listBoxTargetValue.Name = "listBoxTargetValue";
            this.listBoxTargetValue.Size = new System.Drawing.Size(95, 164);
            this.listBoxTargetValue.TabIndex = 9;
            // 
            // listBoxTargetParameter
            // 
            this.listBoxTargetParameter.FormattingEnabled = true;
            this.listBoxTargetParameter.ItemHeight = 20;
            this.listBoxTargetParameter.Location = new System.Drawing.Point(6, 56);
            this.listBoxTargetParameter.Name = "listBoxTargetParameter";
            this.listBoxTargetParameter.Size = new System.Drawing.Size(262, 164);
            this.listBoxTargetParameter.TabIndex = 8;
            // 
            // labelNLAdapted
            // 
            this.labelNLAdapted.AutoSize = true;
            this.labelNLAdapted.Location = new System.Drawing.Point(952, 33);
            this.labelNLAdapted.Name = "labelNLAdapted";
            this.labelNLAdapted.Size = new System.Drawing.Size(155, 20);
            this.labelNLAdapted.TabIndex = 5;
            this.labelNLAdapted.Text = "Value       Error  %";
            // 
            // labelLNAdapted
            // 
            this.labelLNAdapted.AutoSize = true;
            this.labelLNAdapted.Location = new System.Drawing.Point(709, 33);
            this.labelLNAdapted.Name = "labelLNAdapted";
            this.labelLNAdapted.Size = new System.Drawing.Size(160, 20);
            this.labelLNAdapted.TabIndex = 4;
            this.labelLNAdapted.Text = "Value         Error %";
            // 
            // labelTargetPercentage
            // 
            this.labelTargetPercentage.AutoSize = true;
            this.labelTargetPercentage.Location = new System.Drawing.Point(551, 33);
            this.labelTargetPercentage.Name = "labelTargetPercentage";
            this.labelTargetPercentage.Size = new System.Drawing.Size(69, 20);
            this.labelTargetPercentage.TabIndex = 3;
            this.labelTargetPercentage.Text = "Error %";
            // 
            // labelTargetStarted
            // 
            this.labelTargetStarted.AutoSize = true;
            this.labelTargetStarted.Location = new System.Drawing.Point(432, 33);
            this.labelTargetStarted.Name = "labelTargetStarted";
            this.labelTargetStarted.Size = new System.Drawing.Size(69, 20);
            this.labelTargetStarted.TabIndex = 2;
            this.labelTargetStarted.Text = "Started";
            // 
            // labelTargetValue
            // 
            this.labelTargetValue.AutoSize = true;
            this.labelTargetValue.Location = new System.Drawing.Point(312, 33);
            this.labelTargetValue.Name = "labelTargetValue";
            this.labelTargetValue.Size = new System.Drawing.Size(61, 20);
            this.labelTargetValue.TabIndex = 1;
            this.labelTargetValue.Text = "Target";
            // 
            // labelTargetParameterName
            // 
            this.labelTargetParameterName.AutoSize = true;
            this.labelTargetParameterName.Location = new System.Drawing.Point(53, 33);
            this.labelTargetParameterName.Name = "labelTargetParameterName";
            this.labelTargetParameterName.Size = new System.Drawing.Size(149, 20);
            this.labelTargetParameterName.TabIndex = 0;
            this.labelTargetParameterName.Text = "Target Parameter";
            // 
            // groupBoxAdaptationResult
            // 
            this.groupBoxAdaptationResult.Controls.Add(this.textBoxRMS_NL);
            this.groupBoxAdaptationResult.Controls.Add(this.textBoxRMS_LN);
            this.groupBoxAdaptationResult.Controls.Add(this.labelRMS);
            this.groupBoxAdaptationResult.Controls.Add(this.listBoxNLAdaptResult);
            this.groupBoxAdaptationResult.Controls.Add(this.listBoxLNAdaptResult);
            this.groupBoxAdaptationResult.Controls.Add(this.listBoxAdaptStarted);
            this.groupBoxAdaptationResult.Controls.Add(this.listBoxAdaptingParameter);
            this.groupBoxAdaptationResult.Controls.Add(this.labelNLAdaptedResult);
            this.groupBoxAdaptationResult.Controls.Add(this.labelLNAdaptResult);
            this.groupBoxAdaptationResult.Controls.Add(this.labelAdaptStarted);
            this.groupBoxAdaptationResult.Controls.Add(this.labelComponentParametername);
            this.groupBoxAdaptationResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAdaptationResult.ForeColor = System.Drawing.Color.White;
            this.groupBoxAdaptationResult.Location = new System.Drawing.Point(22, 65);
            this.groupBoxAdaptationResult.Name = "groupBoxAdaptationResult";
            this.groupBoxAdaptationResult.Size = new System.Drawing.Size(743, 250);
            this.groupBoxAdaptationResult.TabIndex = 2;
            this.groupBoxAdaptationResult.TabStop = false;
            this.groupBoxAdaptationResult.Text = "To-be-Adapted Parameters: ";
            // 
            // textBoxRMS_NL
            // 
            this.textBoxRMS_NL.Location = new System.Drawing.Point(576, 215);
            this.textBoxRMS_NL.Name = "textBoxRMS_NL";
            this.textBoxRMS_NL.Size = new System.Drawing.Size(132, 26);
            this.textBoxRMS_NL.TabIndex = 10;
            // 
            // textBoxRMS_LN
            // 
            this.textBoxRMS_LN.Location = new System.Drawing.Point(425, 215);
            this.textBoxRMS_LN.Name = "textBoxRMS_LN";
            this.textBoxRMS_LN.Size = new System.Drawing.Size(131, 26);
            this.textBoxRMS_LN.TabIndex = 9;
            // 
            // labelRMS
            // 
            this.labelRMS.AutoSize = true;
            this.labelRMS.Location = new System.Drawing.Point(216, 218);
            this.labelRMS.Name = "labelRMS";
            this.labelRMS.Size = new System.Drawing.Size(203, 20);
            this.labelRMS.TabIndex = 8;
            this.labelRMS.Text = "Adaptation Error (RMS):";
            // 
            // listBoxNLAdaptResult
            // 
            this.listBoxNLAdaptResult.FormattingEnabled = true;
            this.listBoxNLAdaptResult.ItemHeight = 20;
            this.listBoxNLAdaptResult.Location = new System.Drawing.Point(576, 45);
            this.listBoxNLAdaptResult.Name = "listBoxNLAdaptResult";
            this.listBoxNLAdaptResult.Size = new System.Drawing.Size(136, 164);
            this.listBoxNLAdaptResult.TabIndex = 7;
            // 
            // listBoxLNAdaptResult
            // 
            this.listBoxLNAdaptResult.FormattingEnabled = true;
            this.listBoxLNAdaptResult.ItemHeight = 20;
            this.listBoxLNAdaptResult.Location = new System.Drawing.Point(426, 45);
            this.listBoxLNAdaptResult.Name = "listBoxLNAdaptResult";
            this.listBoxLNAdaptResult.Size = new System.Drawing.Size(131, 164);
            this.listBoxLNAdaptResult.TabIndex = 6;
            // 
            // listBoxAdaptStarted
            // 
            this.listBoxAdaptStarted.FormattingEnabled = true;
            this.listBoxAdaptStarted.ItemHeight = 20;
            this.listBoxAdaptStarted.Location = new System.Drawing.Point(303, 45);
            this.listBoxAdaptStarted.Name = "listBoxAdaptStarted";
            this.listBoxAdaptStarted.Size = new System.Drawing.Size(117, 164);
            this.listBoxAdaptStarted.TabIndex = 5;
            // 
            // listBoxAdaptingParameter
            // 
            this.listBoxAdaptingParameter.FormattingEnabled = true;
            this.listBoxAdaptingParameter.ItemHeight = 20;
            this.listBoxAdaptingParameter.Location = new System.Drawing.Point(6, 45);
            this.listBoxAdaptingParameter.Name = "listBoxAdaptingParameter";
            this.listBoxAdaptingParameter.Size = new System.Drawing.Size(291, 164);
            this.listBoxAdaptingParameter.TabIndex = 4;
            // 
            // labelNLAdaptedResult
            // 
            this.labelNLAdaptedResult.AutoSize = true;
            this.labelNLAdaptedResult.Location = new System.Drawing.Point(563, 22);
            this.labelNLAdaptedResult.Name = "labelNLAdaptedResult";
            this.labelNLAdaptedResult.Size = new System.Drawing.Size(170, 20);
            this.labelNLAdaptedResult.TabIndex = 3;
            this.labelNLAdaptedResult.Text = "Non-Linear Adapted";
            // 
            // labelLNAdaptResult
            // 
            this.labelLNAdaptResult.AutoSize = true;
            this.labelLNAdaptResult.Location = new System.Drawing.Point(425, 22);
            this.labelLNAdaptResult.Name = "labelLNAdaptResult";
            this.labelLNAdaptResult.Size = new System.Drawing.Size(132, 20);
            this.labelLNAdaptResult.TabIndex = 2;
            this.labelLNAdaptResult.Text = "Linear Adapted";
            // 
            // labelAdaptStarted
            // 
            this.labelAdaptStarted.AutoSize = true;
            this.labelAdaptStarted.Location = new System.Drawing.Point(328, 22);
            this.labelAdaptStarted.Name = "labelAdaptStarted";
            this.labelAdaptStarted.Size = new System.Drawing.Size(69, 20);
            this.labelAdaptStarted.TabIndex = 1;
            this.labelAdaptStarted.Text = "Started";
            // 
            // labelComponentParametername
            // 
            this.labelComponentParametername.AutoSize = true;
            this.labelComponentParametername.Location = new System.Drawing.Point(53, 22);
            this.labelComponentParametername.Name = "labelComponentParametername";
            this.labelComponentParametername.Size = new System.Drawing.Size(189, 20);
            this.labelComponentParametername.TabIndex = 0;
            this.labelComponentParametername.Text = "Component Parameter";
            // 
            // labelIteration
            // 
            this.labelIteration.AutoSize = true;
            this.labelIteration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIteration.ForeColor = System.Drawing.Color.White;
            this.labelIteration.Location = new System.Drawing.Point(590, 39);
            this.labelIteration.Name = "labelIteration";
            this.labelIteration.Size = new System.Drawing.Size(91, 20);
            this.labelIteration.TabIndex = 12;
            this.labelIteration.Text = "Iterations:";
            // 
            // textBoxIterations
            // 
            this.textBoxIterations.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIterations.Location = new System.Drawing.Point(687, 36);
            this.textBoxIterations.Name = "textBoxIterations";
            this.textBoxIterations.Size = new System.Drawing.Size(61, 24);
            this.textBoxIterations.TabIndex = 11;
            this.textBoxIterations.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // progressBarNLAdapt
            // 
            this.progressBarNLAdapt.BackColor = System.Drawing.Color.LightGray;
            this.progressBarNLAdapt.ForeColor = System.Drawing.Color.Black;
            this.progressBarNLAdapt.Location = new System.Drawing.Point(57, 36);
            this.progressBarNLAdapt.Name = "progressBarNLAdapt";
            this.progressBarNLAdapt.Size = new System.Drawing.Size(509, 23);
            this.progressBarNLAdapt.TabIndex = 3;
            // 
            // groupBoxConditionParameter
            // 
            this.groupBoxConditionParameter.Controls.Add(this.listBoxConditionParameterValue);
            this.groupBoxConditionParameter.Controls.Add(this.listBoxConditionParameter);
            this.groupBoxConditionParameter.Controls.Add(this.labelConditionParameterValue);
            this.groupBoxConditionParameter.Controls.Add(this.labelConditionParameter);
            this.groupBoxConditionParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxConditionParameter.ForeColor = System.Drawing.Color.White;
            this.groupBoxConditionParameter.Location = new System.Drawing.Point(771, 65);
            this.groupBoxConditionParameter.Name = "groupBoxConditionParameter";
            this.groupBoxConditionParameter.Size = new System.Drawing.Size(391, 250);
            this.groupBoxConditionParameter.TabIndex = 4;
            this.groupBoxConditionParameter.TabStop = false;
            this.groupBoxConditionParameter.Text = "Condition Parameters: ";
            // 
            // listBoxConditionParameterValue
            // 
            this.listBoxConditionParameterValue.FormattingEnabled = true;
            this.listBoxConditionParameterValue.ItemHeight = 20;
            this.listBoxConditionParameterValue.Location = new System.Drawing.Point(256, 45);
            this.listBoxConditionParameterValue.Name = "listBoxConditionParameterValue";
            this.listBoxConditionParameterValue.Size = new System.Drawing.Size(117, 164);
            this.listBoxConditionParameterValue.TabIndex = 6;
            // 
            // listBoxConditionParameter
            // 
            this.listBoxConditionParameter.FormattingEnabled = true;
            this.listBoxConditionParameter.ItemHeight = 20;
            this.listBoxConditionParameter.Location = new System.Drawing.Point(10, 45);
            this.listBoxConditionParameter.Name = "listBoxConditionParameter";
            this.listBoxConditionParameter.Size = new System.Drawing.Size(240, 164);
            this.listBoxConditionParameter.TabIndex = 5;
            // 
            // labelConditionParameterValue
            // 
            this.labelConditionParameterValue.AutoSize = true;
            this.labelConditionParameterValue.Location = new System.Drawing.Point(290, 22);
            this.labelConditionParameterValue.Name = "labelConditionParameterValue";
            this.labelConditionParameterValue.Size = new System.Drawing.Size(55, 20);
            this.labelConditionParameterValue.TabIndex = 2;
            this.labelConditionParameterValue.Text = "Value";
            // 
            // labelConditionParameter
            // 
            this.labelConditionParameter.AutoSize = true;
            this.labelConditionParameter.Location = new System.Drawing.Point(74, 22);
            this.labelConditionParameter.Name = "labelConditionParameter";
            this.labelConditionParameter.Size = new System.Drawing.Size(92, 20);
            this.labelConditionParameter.TabIndex = 1;
            this.labelConditionParameter.Text = "Parameter";
            // 
            // groupBoxOtherParameter
            // 
            this.groupBoxOtherParameter.Controls.Add(this.listBoxOtherParameterValueNL);
            this.groupBoxOtherParameter.Controls.Add(this.labelOtherParameterValueNL);
            this.groupBoxOtherParameter.Controls.Add(this.listBoxOtherParameterValueLN);
            this.groupBoxOtherParameter.Controls.Add(this.listBoxOtherParameter);
            this.groupBoxOtherParameter.Controls.Add(this.labelOtherParameterValueLN);
            this.groupBoxOtherParameter.Controls.Add(this.labelOthrParameter);
            this.groupBoxOtherParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOtherParameter.ForeColor = System.Drawing.Color.White;
            this.groupBoxOtherParameter.Location = new System.Drawing.Point(22, 559);
            this.groupBoxOtherParameter.Name = "groupBoxOtherParameter";
            this.groupBoxOtherParameter.Size = new System.Drawing.Size(583, 179);
            this.groupBoxOtherParameter.TabIndex = 5;
            this.groupBoxOtherParameter.TabStop = false;
            this.groupBoxOtherParameter.Text = "Other Parameters: ";
            // 
            // listBoxOtherParameterValueNL
            // 
            this.listBoxOtherParameterValueNL.FormattingEnabled = true;
            this.listBoxOtherParameterValueNL.ItemHeight = 20;
            this.listBoxOtherParameterValueNL.Location = new System.Drawing.Point(436, 45);
            this.listBoxOtherParameterValueNL.Name = "listBoxOtherParameterValueNL";
            this.listBoxOtherParameterValueNL.Size = new System.Drawing.Size(118, 124);
            this.listBoxOtherParameterValueNL.TabIndex = 8;
            // 
            // labelOtherParameterValueNL
            // 
            this.labelOtherParameterValueNL.AutoSize = true;
            this.labelOtherParameterValueNL.Location = new System.Drawing.Point(432, 22);
            this.labelOtherParameterValueNL.Name = "labelOtherParameterValueNL";
            this.labelOtherParameterValueNL.Size = new System.Drawing.Size(138, 20);
            this.labelOtherParameterValueNL.TabIndex = 7;
            this.labelOtherParameterValueNL.Text = "Nonlinear Adapt";
            // 
            // listBoxOtherParameterValueLN
            // 
            this.listBoxOtherParameterValueLN.FormattingEnabled = true;
            this.listBoxOtherParameterValueLN.ItemHeight = 20;
            this.listBoxOtherParameterValueLN.Location = new System.Drawing.Point(294, 45);
            this.listBoxOtherParameterValueLN.Name = "listBoxOtherParameterValueLN";
            this.listBoxOtherParameterValueLN.Size = new System.Drawing.Size(118, 124);
            this.listBoxOtherParameterValueLN.TabIndex = 6;
            // 
            // listBoxOtherParameter
            // 
            this.listBoxOtherParameter.FormattingEnabled = true;
            this.listBoxOtherParameter.ItemHeight = 20;
            this.listBoxOtherParameter.Location = new System.Drawing.Point(10, 45);
            this.listBoxOtherParameter.Name = "listBoxOtherParameter";
            this.listBoxOtherParameter.Size = new System.Drawing.Size(258, 124);
            this.listBoxOtherParameter.TabIndex = 5;
            // 
            // labelOtherParameterValueLN
            // 
            this.labelOtherParameterValueLN.AutoSize = true;
            this.labelOtherParameterValueLN.Location = new System.Drawing.Point(299, 22);
            this.labelOtherParameterValueLN.Name = "labelOtherParameterValueLN";
            this.labelOtherParameterValueLN.Size = new System.Drawing.Size(112, 20);
            this.labelOtherParameterValueLN.TabIndex = 2;
            this.labelOtherParameterValueLN.Text = "Linear Adapt";
            // 
            // labelOthrParameter
            // 
            this.labelOthrParameter.AutoSize = true;
            this.labelOthrParameter.Location = new System.Drawing.Point(110, 22);
            this.labelOthrParameter.Name = "labelOthrParameter";
            this.labelOthrParameter.Size = new System.Drawing.Size(92, 20);
            this.labelOthrParameter.TabIndex = 1;
            this.labelOthrParameter.Text = "Parameter";
            // 
            // buttonShowDPAdaptationBarChart
            // 
            this.buttonShowDPAdaptationBarChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShowDPAdaptationBarChart.ForeColor = System.Drawing.Color.Black;
            this.buttonShowDPAdaptationBarChart.Location = new System.Drawing.Point(789, 568);
            this.buttonShowDPAdaptationBarChart.Name = "buttonShowDPAdaptationBarChart";
            this.buttonShowDPAdaptationBarChart.Size = new System.Drawing.Size(202, 49);
            this.buttonShowDPAdaptationBarChart.TabIndex = 16;
            this.buttonShowDPAdaptationBarChart.Text = "Show DP Adaptation Result Bar Chart";
            this.buttonShowDPAdaptationBarChart.UseVisualStyleBackColor = true;
            this.buttonShowDPAdaptationBarChart.Click += new System.EventHandler(this.buttonShowDPAdaptationBarChart_Click);
            // 
            // FrmDPAdaptCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1364, 750);
            this.Controls.Add(this.buttonShowDPAdaptationBarChart);
            this.Controls.Add(this.textBoxIterations);
            this.Controls.Add(this.labelIteration);
            this.Controls.Add(this.groupBoxOtherParameter);
            this.Controls.Add(this.groupBoxConditionParameter);
            this.Controls.Add(this.progressBarNLAdapt);
            this.Controls.Add(this.groupBoxAdaptationResult);
            this.Controls.Add(this.groupBoxTrgetParameter);
            this.Controls.Add(this.menuStripDPAdaptCalculation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripDPAdaptCalculation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDPAdaptCalculation";
            this.Text = "DP Adaptation Calculation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmDPAdaptCalculation_Load);
            this.menuStripDPAdaptCalculation.ResumeLayout(false);
            this.menuStripDPAdaptCalculation.PerformLayout();
            this.groupBoxTrgetParameter.ResumeLayout(false);
            this.groupBoxTrgetParameter.PerformLayout();
            this.groupBoxAdaptationResult.ResumeLayout(false);
            this.groupBoxAdaptationResult.PerformLayout();
            this.groupBoxConditionParameter.ResumeLayout(false);
            this.groupBoxConditionParameter.PerformLayout();
            this.groupBoxOtherParameter.ResumeLayout(false);
            this.groupBoxOtherParameter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStripDPAdaptCalculation;
        private System.Windows.Forms.ToolStripMenuItem menuRun;
        private System.Windows.Forms.ToolStripMenuItem menuRunlinearAdaptation;
        private System.Windows.Forms.ToolStripMenuItem menuRunNonLinearAdaptation;
        private System.Windows.Forms.ToolStripMenuItem menuClear;
        private System.Windows.Forms.ToolStripMenuItem menuAdaptedResults;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuViewLinearAdaptResultFile;
        private System.Windows.Forms.ToolStripMenuItem menuViewNonLinearAdaptResultFile;
        private System.Windows.Forms.GroupBox groupBoxTrgetParameter;
        private System.Windows.Forms.ListBox listBoxNLAdaptedError;
        private System.Windows.Forms.ListBox listBoxNLAdapted;
        private System.Windows.Forms.ListBox listBoxLNAdaptedError;
        private System.Windows.Forms.ListBox listBoxLNAdapted;
        private System.Windows.Forms.ListBox listBoxTargetError;
        private System.Windows.Forms.ListBox listBoxTargetStarted;
        private System.Windows.Forms.ListBox listBoxTargetValue;
        private System.Windows.Forms.ListBox listBoxTargetParameter;
        private System.Windows.Forms.Label labelNLAdapted;
        private System.Windows.Forms.Label labelLNAdapted;
        private System.Windows.Forms.Label labelTargetPercentage;
        private System.Windows.Forms.Label labelTargetStarted;
        private System.Windows.Forms.Label labelTargetValue;
        private System.Windows.Forms.Label labelTargetParameterName;
        private System.Windows.Forms.GroupBox groupBoxAdaptationResult;
        private System.Windows.Forms.ProgressBar progressBarNLAdapt;
        private System.Windows.Forms.TextBox textBoxRMS_NL;
        private System.Windows.Forms.TextBox textBoxRMS_LN;
        private System.Windows.Forms.Label labelRMS;
        private System.Windows.Forms.ListBox listBoxNLAdaptResult;
        private System.Windows.Forms.ListBox listBoxLNAdaptResult;
        private System.Windows.Forms.ListBox listBoxAdaptStarted;
        private System.Windows.Forms.ListBox listBoxAdaptingParameter;
        private System.Windows.Forms.Label labelNLAdaptedResult;
        private System.Windows.Forms.Label labelLNAdaptResult;
        private System.Windows.Forms.Label labelAdaptStarted;
        private System.Windows.Forms.Label labelComponentParametername;
        private System.Windows.Forms.Label labelIteration;
        private System.Windows.Forms.TextBox textBoxIterations;
        private System.Windows.Forms.Label labelNonLinearAdaptResult;
        private System.Windows.Forms.Label labelLinearAdaptResult;
        private System.Windows.Forms.GroupBox groupBoxConditionParameter;
        private System.Windows.Forms.ListBox listBoxConditionParameterValue;
        private System.Windows.Forms.ListBox listBoxConditionParameter;
        private System.Windows.Forms.Label labelConditionParameterValue;
        private System.Windows.Forms.Label labelConditionParameter;
        private System.Windows.Forms.GroupBox groupBoxOtherParameter;
        private System.Windows.Forms.ListBox listBoxOtherParameterValueLN;
        private System.Windows.Forms.ListBox listBoxOtherParameter;
        private System.Windows.Forms.Label labelOtherParameterValueLN;
        private System.Windows.Forms.Label labelOthrParameter;
        private System.Windows.Forms.ToolStripMenuItem menuReturn;
        private System.Windows.Forms.ListBox listBoxOtherParameterValueNL;
        private System.Windows.Forms.Label labelOtherParameterValueNL;
        private System.Windows.Forms.Button buttonShowDPAdaptationBarChart;
    }
}
