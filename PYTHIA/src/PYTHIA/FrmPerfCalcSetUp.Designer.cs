namespace PYTHIA
{
    partial class FrmPerfCalcSetUp
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menufile = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tbrEngineComponent = new System.Windows.Forms.ToolBar();
            this.INTAKE = new System.Windows.Forms.ToolBarButton();
            this.COMPRE = new System.Windows.Forms.ToolBarButton();
            this.BURNER = new System.Windows.Forms.ToolBarButton();
            this.TURBIN = new System.Windows.Forms.ToolBarButton();
            this.NOZCON = new System.Windows.Forms.ToolBarButton();
            this.NOZDIV = new System.Windows.Forms.ToolBarButton();
            this.DUCTER = new System.Windows.Forms.ToolBarButton();
            this.PREMAS = new System.Windows.Forms.ToolBarButton();
            this.MIXEES = new System.Windows.Forms.ToolBarButton();
            this.MIXFUL = new System.Windows.Forms.ToolBarButton();
            this.HETCOL = new System.Windows.Forms.ToolBarButton();
            this.HETHOT = new System.Windows.Forms.ToolBarButton();
            this.PERFOR = new System.Windows.Forms.ToolBarButton();
            this.ARITHY = new System.Windows.Forms.ToolBarButton();
            this.tbrEngineModel = new System.Windows.Forms.ToolBar();
            this.FrameDPODParameter = new System.Windows.Forms.GroupBox();
            this.FrameDPPerformanceBD = new System.Windows.Forms.GroupBox();
            this.FrameDPPerformanceSD = new System.Windows.Forms.GroupBox();
            this.FrameDetParameter = new System.Windows.Forms.GroupBox();
            this.groupBoxBDSVData = new System.Windows.Forms.GroupBox();
            this.groupBoxBDSetting = new System.Windows.Forms.GroupBox();
            this.groupBoxSVSetting = new System.Windows.Forms.GroupBox();
            this.labEngModel = new System.Windows.Forms.Label();
            this.buttonPrevious = new System.Windows.Forms.Button();
            this.labelCase = new System.Windows.Forms.Label();
            this.buttonNext = new System.Windows.Forms.Button();
            this.labelTotalNumberofPoints = new System.Windows.Forms.Label();
            this.labelTotalPoints = new System.Windows.Forms.Label();
            this.buttonCaseDone = new System.Windows.Forms.Button();
            this.buttonCaseDelete = new System.Windows.Forms.Button();
            this.radioButtonBD1 = new System.Windows.Forms.RadioButton();
            this.textBoxBN1 = new System.Windows.Forms.TextBox();
            this.textBoxBD1 = new System.Windows.Forms.TextBox();
            this.textBoxBDEnd1 = new System.Windows.Forms.TextBox();
            this.textBoxBDStep1 = new System.Windows.Forms.TextBox();
            this.radioButtonBD2 = new System.Windows.Forms.RadioButton();
            this.textBoxBN2 = new System.Windows.Forms.TextBox();
            this.textBoxBD2 = new System.Windows.Forms.TextBox();
            this.textBoxBDEnd2 = new System.Windows.Forms.TextBox();
            this.textBoxBDStep2 = new System.Windows.Forms.TextBox();
            this.radioButtonBD3 = new System.Windows.Forms.RadioButton();
            this.textBoxBN3 = new System.Windows.Forms.TextBox();
            this.textBoxBD3 = new System.Windows.Forms.TextBox();
            this.textBoxBDEnd3 = new System.Windows.Forms.TextBox();
            this.textBoxBDStep3 = new System.Windows.Forms.TextBox();
            this.radioButtonBD4 = new System.Windows.Forms.RadioButton();
            this.textBoxBN4 = new System.Windows.Forms.TextBox();
            this.textBoxBD4 = new System.Windows.Forms.TextBox();
            this.textBoxBDEnd4 = new System.Windows.Forms.TextBox();
            this.textBoxBDStep4 = new System.Windows.Forms.TextBox();
            this.radioButtonBD5 = new System.Windows.Forms.RadioButton();
            this.textBoxBN5 = new System.Windows.Forms.TextBox();
            this.textBoxBD5 = new System.Windows.Forms.TextBox();
            this.textBoxBDEnd5 = new System.Windows.Forms.TextBox();
            this.textBoxBDStep5 = new System.Windows.Forms.TextBox();
            this.radioButtonSVD1 = new System.Windows.Forms.RadioButton();
            this.textBoxSN1 = new System.Windows.Forms.TextBox();
            this.textBoxSV1 = new System.Windows.Forms.TextBox();
            this.textBoxSD1 = new System.Windows.Forms.TextBox();
            this.textBoxSDEnd1 = new System.Windows.Forms.TextBox();
            this.textBoxSDStep1 = new System.Windows.Forms.TextBox();
            this.radioButtonSVD2 = new System.Windows.Forms.RadioButton();
            this.textBoxSN2 = new System.Windows.Forms.TextBox();
            this.textBoxSV2 = new System.Windows.Forms.TextBox();
            this.textBoxSD2 = new System.Windows.Forms.TextBox();
            this.textBoxSDEnd2 = new System.Windows.Forms.TextBox();
            this.textBoxSDStep2 = new System.Windows.Forms.TextBox();
            this.checkBoxCompre1 = new System.Windows.Forms.CheckBox();
            this.TextCompreNo1 = new System.Windows.Forms.TextBox();
            this.TextCompreCap1 = new System.Windows.Forms.TextBox();
            this.TextCompreEff1 = new System.Windows.Forms.TextBox();
            this.checkBoxTurbin1 = new System.Windows.Forms.CheckBox();
            this.TextTurbinNo1 = new System.Windows.Forms.TextBox();
            this.TextTurbinCap1 = new System.Windows.Forms.TextBox();
            this.TextTurbinEff1 = new System.Windows.Forms.TextBox();
            this.checkBoxCompre2 = new System.Windows.Forms.CheckBox();
            this.TextCompreNo2 = new System.Windows.Forms.TextBox();
            this.TextCompreCap2 = new System.Windows.Forms.TextBox();
            this.TextCompreEff2 = new System.Windows.Forms.TextBox();
            this.checkBoxTurbin2 = new System.Windows.Forms.CheckBox();
            this.TextTurbinNo2 = new System.Windows.Forms.TextBox();
            this.TextTurbinCap2 = new System.Windows.Forms.TextBox();
            this.TextTurbinEff2 = new System.Windows.Forms.TextBox();
            this.checkBoxCompre3 = new System.Windows.Forms.CheckBox();
            this.TextCompreNo3 = new System.Windows.Forms.TextBox();
            this.TextCompreCap3 = new System.Windows.Forms.TextBox();
            this.TextCompreEff3 = new System.Windows.Forms.TextBox();
            this.checkBoxTurbin3 = new System.Windows.Forms.CheckBox();
            this.TextTurbinNo3 = new System.Windows.Forms.TextBox();
            this.TextTurbinCap3 = new System.Windows.Forms.TextBox();
            this.TextTurbinEff3 = new System.Windows.Forms.TextBox();
            this.checkBoxBurner1 = new System.Windows.Forms.CheckBox();
            this.TextBurnerNo1 = new System.Windows.Forms.TextBox();
            this.TextBurnerEff1 = new System.Windows.Forms.TextBox();
            this.comboBoxComponent = new System.Windows.Forms.ComboBox();
            this.textBoxOrder = new System.Windows.Forms.TextBox();
            this.comboBoxDataType = new System.Windows.Forms.ComboBox();
            this.buttonBDAdd = new System.Windows.Forms.Button();
            this.buttonBDDeleteAll = new System.Windows.Forms.Button();
            this.buttonSVAdd = new System.Windows.Forms.Button();
            this.buttonSVDeleteAll = new System.Windows.Forms.Button();
            this.comboBoxBDMeaning = new System.Windows.Forms.ComboBox();
            this.textBoxBN = new System.Windows.Forms.TextBox();
            this.textBoxBD = new System.Windows.Forms.TextBox();
            this.radioButtonSV1 = new System.Windows.Forms.RadioButton();
            this.textBoxStN1 = new System.Windows.Forms.TextBox();
            this.textBoxStV1 = new System.Windows.Forms.TextBox();
            this.textBoxStD1 = new System.Windows.Forms.TextBox();
            this.radioButtonSV2 = new System.Windows.Forms.RadioButton();
            this.textBoxStN2 = new System.Windows.Forms.TextBox();
            this.textBoxStV2 = new System.Windows.Forms.TextBox();
            this.textBoxStD2 = new System.Windows.Forms.TextBox();
            this.radioButtonSV3 = new System.Windows.Forms.RadioButton();
            this.textBoxStN3 = new System.Windows.Forms.TextBox();
            this.textBoxStV3 = new System.Windows.Forms.TextBox();
            this.textBoxStD3 = new System.Windows.Forms.TextBox();
            this.comboBoxInletOutlet = new System.Windows.Forms.ComboBox();
            this.comboBoxCatSV = new System.Windows.Forms.ComboBox();
            this.buttonAddSV = new System.Windows.Forms.Button();
            this.buttonClearSV = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.FrameDPODParameter.SuspendLayout();
            this.FrameDPPerformanceBD.SuspendLayout();
            this.FrameDPPerformanceSD.SuspendLayout();
            this.FrameDetParameter.SuspendLayout();
            this.groupBoxBDSVData.SuspendLayout();
            this.groupBoxBDSetting.SuspendLayout();
            this.groupBoxSVSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menufile,
            this.runToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menufile
            // 
            this.menufile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1,
            this.menuFileExit});
            this.menufile.Name = "menufile";
            this.menufile.Size = new System.Drawing.Size(37, 20);
            this.menufile.Text = "File";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.exitToolStripMenuItem1.Text = "Save";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Size = new System.Drawing.Size(98, 22);
            this.menuFileExit.Text = "Exit";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList.ImageSize = new System.Drawing.Size(40, 40);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // Placeholder brick images, one plain colour per brick type (ImageIndex = brick tag).
            for (int i = 0; i < 14; i++)
            {
                System.Drawing.Bitmap image = new System.Drawing.Bitmap(40, 40);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
                {
                    g.Clear(System.Drawing.Color.FromArgb(60 + 12 * i, 140 + 5 * i, 230 - 12 * i));
                }
                this.imageList.Images.Add(image);
            }
            // 
            // tbrEngineComponent
            // 
            this.tbrEngineComponent.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.INTAKE,
            this.COMPRE,
            this.BURNER,
            this.TURBIN,
            this.NOZCON,
            this.NOZDIV,
            this.DUCTER,
            this.PREMAS,
            this.MIXEES,
            this.MIXFUL,
            this.HETCOL,
            this.HETHOT,
            this.PERFOR,
            this.ARITHY});
            this.tbrEngineComponent.ButtonSize = new System.Drawing.Size(50, 50);
            this.tbrEngineComponent.Dock = System.Windows.Forms.DockStyle.None;
            this.tbrEngineComponent.DropDownArrows = true;
            this.tbrEngineComponent.ImageList = this.imageList;
            this.tbrEngineComponent.Location = new System.Drawing.Point(202, 78);
            this.tbrEngineComponent.Name = "tbrEngineComponent";
            this.tbrEngineComponent.ShowToolTips = true;
            this.tbrEngineComponent.Size = new System.Drawing.Size(700, 56);
            this.tbrEngineComponent.TabIndex = 1;
            this.tbrEngineComponent.Visible = false;
            // 
            // INTAKE
            // 
            this.INTAKE.ImageIndex = 0;
            this.INTAKE.Name = "INTAKE";
            this.INTAKE.ToolTipText = "INTAKE";
            // 
            // COMPRE
            // 
            this.COMPRE.ImageIndex = 1;
            this.COMPRE.Name = "COMPRE";
            this.COMPRE.ToolTipText = "COMPRE";
            // 
            // BURNER
            // 
            this.BURNER.ImageIndex = 2;
            this.BURNER.Name = "BURNER";
            this.BURNER.ToolTipText = "BURNER";
            // 
            // TURBIN
            // 
            this.TURBIN.ImageIndex = 3;
            this.TURBIN.Name = "TURBIN";
            this.TURBIN.ToolTipText = "TURBIN";
            // 
            // NOZCON
            // 
            this.NOZCON.ImageIndex = 4;
            this.NOZCON.Name = "NOZCON";
            this.NOZCON.ToolTipText = "NOZCON";
            // 
            // NOZDIV
            // 
            this.NOZDIV.ImageIndex = 5;
            this.NOZDIV.Name = "NOZDIV";
            this.NOZDIV.ToolTipText = "NOZDIV";
            // 
            // DUCTER
            // 
            this.DUCTER.ImageIndex = 6;
            this.DUCTER.Name = "DUCTER";
            this.DUCTER.ToolTipText = "DUCTER";
            // 
            // PREMAS
            // 
            this.PREMAS.ImageIndex = 7;
            this.PREMAS.Name = "PREMAS";
            this.PREMAS.ToolTipText = "PREMAS";
            // 
            // MIXEES
            // 
            this.MIXEES.ImageIndex = 8;
            this.MIXEES.Name = "MIXEES";
            this.MIXEES.ToolTipText = "MIXEES";
            // 
            // MIXFUL
            // 
            this.MIXFUL.ImageIndex = 9;
            this.MIXFUL.Name = "MIXFUL";
            this.MIXFUL.ToolTipText = "MIXFUL";
            // 
            // HETCOL
            // 
            this.HETCOL.ImageIndex = 10;
            this.HETCOL.Name = "HETCOL";
            this.HETCOL.ToolTipText = "HETCOL";
            // 
            // HETHOT
            // 
            this.HETHOT.ImageIndex = 11;
            this.HETHOT.Name = "HETHOT";
            this.HETHOT.ToolTipText = "HETHOT";
            // 
            // PERFOR
            // 
            this.PERFOR.ImageIndex = 12;
            this.PERFOR.Name = "PERFOR";
            this.PERFOR.ToolTipText = "PERFOR";
            // 
            // ARITHY
            // 
            this.ARITHY.ImageIndex = 13;
            this.ARITHY.Name = "ARITHY";
            this.ARITHY.ToolTipText = "ARITHY";
            // 
            // tbrEngineModel
            // 
            this.tbrEngineModel.ButtonSize = new System.Drawing.Size(50, 50);
            this.tbrEngineModel.Dock = System.Windows.Forms.DockStyle.None;
            this.tbrEngineModel.DropDownArrows = true;
            this.tbrEngineModel.ImageList = this.imageList;
            this.tbrEngineModel.Location = new System.Drawing.Point(20, 78);
            this.tbrEngineModel.Name = "tbrEngineModel";
            this.tbrEngineModel.ShowToolTips = true;
            this.tbrEngineModel.Size = new System.Drawing.Size(872, 56);
            this.tbrEngineModel.TabIndex = 2;
            this.tbrEngineModel.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrEngineModel_ButtonClick);
            // 
            // labEngModel
            // 
            this.labEngModel.AutoSize = true;
            this.labEngModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEngModel.Location = new System.Drawing.Point(113, 48);
            this.labEngModel.Name = "labEngModel";
            this.labEngModel.Size = new System.Drawing.Size(112, 20);
            this.labEngModel.TabIndex = 3;
            this.labEngModel.Text = "Engine Model - ";
            // 
            // buttonPrevious
            // 
            this.buttonPrevious.Location = new System.Drawing.Point(180, 148);
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.Size = new System.Drawing.Size(70, 26);
            this.buttonPrevious.TabIndex = 4;
            this.buttonPrevious.Text = "Previous";
            this.buttonPrevious.UseVisualStyleBackColor = true;
            this.buttonPrevious.Click += new System.EventHandler(this.buttonPrevious_Click);
            // 
            // labelCase
            // 
            this.labelCase.AutoSize = true;
            this.labelCase.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCase.Location = new System.Drawing.Point(254, 148);
            this.labelCase.Name = "labelCase";
            this.labelCase.Size = new System.Drawing.Size(60, 20);
            this.labelCase.TabIndex = 5;
            this.labelCase.Text = "Case1";
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(348, 149);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(70, 26);
            this.buttonNext.TabIndex = 6;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // labelTotalNumberofPoints
            // 
            this.labelTotalNumberofPoints.AutoSize = true;
            this.labelTotalNumberofPoints.Location = new System.Drawing.Point(569, 155);
            this.labelTotalNumberofPoints.Name = "labelTotalNumberofPoints";
            this.labelTotalNumberofPoints.Size = new System.Drawing.Size(118, 13);
            this.labelTotalNumberofPoints.TabIndex = 7;
            this.labelTotalNumberofPoints.Text = "Total Number of Cases:";
            // 
            // labelTotalPoints
            // 
            this.labelTotalPoints.AutoSize = true;
            this.labelTotalPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalPoints.Location = new System.Drawing.Point(702, 152);
            this.labelTotalPoints.Name = "labelTotalPoints";
            this.labelTotalPoints.Size = new System.Drawing.Size(18, 20);
            this.labelTotalPoints.TabIndex = 8;
            this.labelTotalPoints.Text = "0";
            // 
            // FrameDPODParameter
            // 
            this.FrameDPODParameter.Controls.Add(this.buttonCaseDone);
            this.FrameDPODParameter.Controls.Add(this.buttonCaseDelete);
            this.FrameDPODParameter.Controls.Add(this.FrameDPPerformanceBD);
            this.FrameDPODParameter.Controls.Add(this.FrameDPPerformanceSD);
            this.FrameDPODParameter.Controls.Add(this.FrameDetParameter);
            this.FrameDPODParameter.Controls.Add(this.groupBoxBDSVData);
            this.FrameDPODParameter.Location = new System.Drawing.Point(29, 184);
            this.FrameDPODParameter.Name = "FrameDPODParameter";
            this.FrameDPODParameter.Size = new System.Drawing.Size(940, 490);
            this.FrameDPODParameter.TabIndex = 9;
            this.FrameDPODParameter.TabStop = false;
            this.FrameDPODParameter.Text = "Performance Data Input :";
            // 
            // buttonCaseDone
            // 
            this.buttonCaseDone.Location = new System.Drawing.Point(505, 445);
            this.buttonCaseDone.Name = "buttonCaseDone";
            this.buttonCaseDone.Size = new System.Drawing.Size(85, 26);
            this.buttonCaseDone.TabIndex = 0;
            this.buttonCaseDone.Text = "CASE DONE";
            this.buttonCaseDone.UseVisualStyleBackColor = true;
            this.buttonCaseDone.Click += new System.EventHandler(this.buttonCaseDone_Click);
            // 
            // buttonCaseDelete
            // 
            this.buttonCaseDelete.Location = new System.Drawing.Point(600, 445);
            this.buttonCaseDelete.Name = "buttonCaseDelete";
            this.buttonCaseDelete.Size = new System.Drawing.Size(85, 26);
            this.buttonCaseDelete.TabIndex = 1;
            this.buttonCaseDelete.Text = "DELETE CASE";
            this.buttonCaseDelete.UseVisualStyleBackColor = true;
            this.buttonCaseDelete.Click += new System.EventHandler(this.buttonCaseDelete_Click);
            // 
            // FrameDPPerformanceBD
            // 
            this.FrameDPPerformanceBD.Controls.Add(this.radioButtonBD1);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBN1);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBD1);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDEnd1);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDStep1);
            this.FrameDPPerformanceBD.Controls.Add(this.radioButtonBD2);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBN2);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBD2);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDEnd2);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDStep2);
            this.FrameDPPerformanceBD.Controls.Add(this.radioButtonBD3);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBN3);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBD3);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDEnd3);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDStep3);
            this.FrameDPPerformanceBD.Controls.Add(this.radioButtonBD4);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBN4);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBD4);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDEnd4);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDStep4);
            this.FrameDPPerformanceBD.Controls.Add(this.radioButtonBD5);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBN5);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBD5);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDEnd5);
            this.FrameDPPerformanceBD.Controls.Add(this.textBoxBDStep5);
            this.FrameDPPerformanceBD.Location = new System.Drawing.Point(22, 25);
            this.FrameDPPerformanceBD.Name = "FrameDPPerformanceBD";
            this.FrameDPPerformanceBD.Size = new System.Drawing.Size(450, 190);
            this.FrameDPPerformanceBD.TabIndex = 2;
            this.FrameDPPerformanceBD.TabStop = false;
            this.FrameDPPerformanceBD.Text = "Brick Data:   BN  /  Start  /  End  /  Step";
            // 
            // radioButtonBD1
            // 
            this.radioButtonBD1.AutoSize = true;
            this.radioButtonBD1.Checked = true;
            this.radioButtonBD1.Location = new System.Drawing.Point(10, 27);
            this.radioButtonBD1.Name = "radioButtonBD1";
            this.radioButtonBD1.Size = new System.Drawing.Size(50, 17);
            this.radioButtonBD1.TabIndex = 0;
            this.radioButtonBD1.TabStop = true;
            this.radioButtonBD1.Text = "BD 1";
            this.radioButtonBD1.UseVisualStyleBackColor = true;
            this.radioButtonBD1.CheckedChanged += new System.EventHandler(this.radioButtonBD1_CheckedChanged);
            // 
            // textBoxBN1
            // 
            this.textBoxBN1.Location = new System.Drawing.Point(70, 25);
            this.textBoxBN1.Name = "textBoxBN1";
            this.textBoxBN1.Size = new System.Drawing.Size(60, 20);
            this.textBoxBN1.TabIndex = 1;
            // 
            // textBoxBD1
            // 
            this.textBoxBD1.Location = new System.Drawing.Point(140, 25);
            this.textBoxBD1.Name = "textBoxBD1";
            this.textBoxBD1.Size = new System.Drawing.Size(90, 20);
            this.textBoxBD1.TabIndex = 2;
            // 
            // textBoxBDEnd1
            // 
            this.textBoxBDEnd1.Location = new System.Drawing.Point(240, 25);
            this.textBoxBDEnd1.Name = "textBoxBDEnd1";
            this.textBoxBDEnd1.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDEnd1.TabIndex = 3;
            // 
            // textBoxBDStep1
            // 
            this.textBoxBDStep1.Location = new System.Drawing.Point(340, 25);
            this.textBoxBDStep1.Name = "textBoxBDStep1";
            this.textBoxBDStep1.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDStep1.TabIndex = 4;
            // 
            // radioButtonBD2
            // 
            this.radioButtonBD2.AutoSize = true;
            this.radioButtonBD2.Location = new System.Drawing.Point(10, 59);
            this.radioButtonBD2.Name = "radioButtonBD2";
            this.radioButtonBD2.Size = new System.Drawing.Size(50, 17);
            this.radioButtonBD2.TabIndex = 5;
            this.radioButtonBD2.TabStop = true;
            this.radioButtonBD2.Text = "BD 2";
            this.radioButtonBD2.UseVisualStyleBackColor = true;
            this.radioButtonBD2.CheckedChanged += new System.EventHandler(this.radioButtonBD2_CheckedChanged);
            // 
            // textBoxBN2
            // 
            this.textBoxBN2.Location = new System.Drawing.Point(70, 57);
            this.textBoxBN2.Name = "textBoxBN2";
            this.textBoxBN2.Size = new System.Drawing.Size(60, 20);
            this.textBoxBN2.TabIndex = 6;
            // 
            // textBoxBD2
            // 
            this.textBoxBD2.Location = new System.Drawing.Point(140, 57);
            this.textBoxBD2.Name = "textBoxBD2";
            this.textBoxBD2.Size = new System.Drawing.Size(90, 20);
            this.textBoxBD2.TabIndex = 7;
            // 
            // textBoxBDEnd2
            // 
            this.textBoxBDEnd2.Location = new System.Drawing.Point(240, 57);
            this.textBoxBDEnd2.Name = "textBoxBDEnd2";
            this.textBoxBDEnd2.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDEnd2.TabIndex = 8;
            // 
            // textBoxBDStep2
            // 
            this.textBoxBDStep2.Location = new System.Drawing.Point(340, 57);
            this.textBoxBDStep2.Name = "textBoxBDStep2";
            this.textBoxBDStep2.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDStep2.TabIndex = 9;
            // 
            // radioButtonBD3
            // 
            this.radioButtonBD3.AutoSize = true;
            this.radioButtonBD3.Location = new System.Drawing.Point(10, 91);
            this.radioButtonBD3.Name = "radioButtonBD3";
            this.radioButtonBD3.Size = new System.Drawing.Size(50, 17);
            this.radioButtonBD3.TabIndex = 10;
            this.radioButtonBD3.TabStop = true;
            this.radioButtonBD3.Text = "BD 3";
            this.radioButtonBD3.UseVisualStyleBackColor = true;
            this.radioButtonBD3.CheckedChanged += new System.EventHandler(this.radioButtonBD3_CheckedChanged);
            // 
            // textBoxBN3
            // 
            this.textBoxBN3.Location = new System.Drawing.Point(70, 89);
            this.textBoxBN3.Name = "textBoxBN3";
            this.textBoxBN3.Size = new System.Drawing.Size(60, 20);
            this.textBoxBN3.TabIndex = 11;
            // 
            // textBoxBD3
            // 
            this.textBoxBD3.Location = new System.Drawing.Point(140, 89);
            this.textBoxBD3.Name = "textBoxBD3";
            this.textBoxBD3.Size = new System.Drawing.Size(90, 20);
            this.textBoxBD3.TabIndex = 12;
            // 
            // textBoxBDEnd3
            // 
            this.textBoxBDEnd3.Location = new System.Drawing.Point(240, 89);
            this.textBoxBDEnd3.Name = "textBoxBDEnd3";
            this.textBoxBDEnd3.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDEnd3.TabIndex = 13;
            // 
            // textBoxBDStep3
            // 
            this.textBoxBDStep3.Location = new System.Drawing.Point(340, 89);
            this.textBoxBDStep3.Name = "textBoxBDStep3";
            this.textBoxBDStep3.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDStep3.TabIndex = 14;
            // 
            // radioButtonBD4
            // 
            this.radioButtonBD4.AutoSize = true;
            this.radioButtonBD4.Location = new System.Drawing.Point(10, 123);
            this.radioButtonBD4.Name = "radioButtonBD4";
            this.radioButtonBD4.Size = new System.Drawing.Size(50, 17);
            this.radioButtonBD4.TabIndex = 15;
            this.radioButtonBD4.TabStop = true;
            this.radioButtonBD4.Text = "BD 4";
            this.radioButtonBD4.UseVisualStyleBackColor = true;
            // 
            // textBoxBN4
            // 
            this.textBoxBN4.Location = new System.Drawing.Point(70, 121);
            this.textBoxBN4.Name = "textBoxBN4";
            this.textBoxBN4.Size = new System.Drawing.Size(60, 20);
            this.textBoxBN4.TabIndex = 16;
            // 
            // textBoxBD4
            // 
            this.textBoxBD4.Location = new System.Drawing.Point(140, 121);
            this.textBoxBD4.Name = "textBoxBD4";
            this.textBoxBD4.Size = new System.Drawing.Size(90, 20);
            this.textBoxBD4.TabIndex = 17;
            // 
            // textBoxBDEnd4
            // 
            this.textBoxBDEnd4.Location = new System.Drawing.Point(240, 121);
            this.textBoxBDEnd4.Name = "textBoxBDEnd4";
            this.textBoxBDEnd4.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDEnd4.TabIndex = 18;
            // 
            // textBoxBDStep4
            // 
            this.textBoxBDStep4.Location = new System.Drawing.Point(340, 121);
            this.textBoxBDStep4.Name = "textBoxBDStep4";
            this.textBoxBDStep4.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDStep4.TabIndex = 19;
            // 
            // radioButtonBD5
            // 
            this.radioButtonBD5.AutoSize = true;
            this.radioButtonBD5.Location = new System.Drawing.Point(10, 155);
            this.radioButtonBD5.Name = "radioButtonBD5";
            this.radioButtonBD5.Size = new System.Drawing.Size(50, 17);
            this.radioButtonBD5.TabIndex = 20;
            this.radioButtonBD5.TabStop = true;
            this.radioButtonBD5.Text = "BD 5";
            this.radioButtonBD5.UseVisualStyleBackColor = true;
            // 
            // textBoxBN5
            // 
            this.textBoxBN5.Location = new System.Drawing.Point(70, 153);
            this.textBoxBN5.Name = "textBoxBN5";
            this.textBoxBN5.Size = new System.Drawing.Size(60, 20);
            this.textBoxBN5.TabIndex = 21;
            // 
            // textBoxBD5
            // 
            this.textBoxBD5.Location = new System.Drawing.Point(140, 153);
            this.textBoxBD5.Name = "textBoxBD5";
            this.textBoxBD5.Size = new System.Drawing.Size(90, 20);
            this.textBoxBD5.TabIndex = 22;
            // 
            // textBoxBDEnd5
            // 
            this.textBoxBDEnd5.Location = new System.Drawing.Point(240, 153);
            this.textBoxBDEnd5.Name = "textBoxBDEnd5";
            this.textBoxBDEnd5.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDEnd5.TabIndex = 23;
            // 
            // textBoxBDStep5
            // 
            this.textBoxBDStep5.Location = new System.Drawing.Point(340, 153);
            this.textBoxBDStep5.Name = "textBoxBDStep5";
            this.textBoxBDStep5.Size = new System.Drawing.Size(90, 20);
            this.textBoxBDStep5.TabIndex = 24;
            // 
            // FrameDPPerformanceSD
            // 
            this.FrameDPPerformanceSD.Controls.Add(this.radioButtonSVD1);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSN1);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSV1);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSD1);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSDEnd1);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSDStep1);
            this.FrameDPPerformanceSD.Controls.Add(this.radioButtonSVD2);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSN2);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSV2);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSD2);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSDEnd2);
            this.FrameDPPerformanceSD.Controls.Add(this.textBoxSDStep2);
            this.FrameDPPerformanceSD.Location = new System.Drawing.Point(22, 222);
            this.FrameDPPerformanceSD.Name = "FrameDPPerformanceSD";
            this.FrameDPPerformanceSD.Size = new System.Drawing.Size(450, 100);
            this.FrameDPPerformanceSD.TabIndex = 3;
            this.FrameDPPerformanceSD.TabStop = false;
            this.FrameDPPerformanceSD.Text = "Station Data:   SN  /  SV  /  Start  /  End  /  Step";
            // 
            // radioButtonSVD1
            // 
            this.radioButtonSVD1.AutoSize = true;
            this.radioButtonSVD1.Checked = true;
            this.radioButtonSVD1.Location = new System.Drawing.Point(10, 27);
            this.radioButtonSVD1.Name = "radioButtonSVD1";
            this.radioButtonSVD1.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSVD1.TabIndex = 0;
            this.radioButtonSVD1.TabStop = true;
            this.radioButtonSVD1.Text = "SV 1";
            this.radioButtonSVD1.UseVisualStyleBackColor = true;
            this.radioButtonSVD1.CheckedChanged += new System.EventHandler(this.radioButtonSVD1_CheckedChanged);
            // 
            // textBoxSN1
            // 
            this.textBoxSN1.Location = new System.Drawing.Point(70, 25);
            this.textBoxSN1.Name = "textBoxSN1";
            this.textBoxSN1.Size = new System.Drawing.Size(50, 20);
            this.textBoxSN1.TabIndex = 1;
            // 
            // textBoxSV1
            // 
            this.textBoxSV1.Location = new System.Drawing.Point(125, 25);
            this.textBoxSV1.Name = "textBoxSV1";
            this.textBoxSV1.Size = new System.Drawing.Size(40, 20);
            this.textBoxSV1.TabIndex = 2;
            // 
            // textBoxSD1
            // 
            this.textBoxSD1.Location = new System.Drawing.Point(170, 25);
            this.textBoxSD1.Name = "textBoxSD1";
            this.textBoxSD1.Size = new System.Drawing.Size(85, 20);
            this.textBoxSD1.TabIndex = 3;
            // 
            // textBoxSDEnd1
            // 
            this.textBoxSDEnd1.Location = new System.Drawing.Point(260, 25);
            this.textBoxSDEnd1.Name = "textBoxSDEnd1";
            this.textBoxSDEnd1.Size = new System.Drawing.Size(85, 20);
            this.textBoxSDEnd1.TabIndex = 4;
            // 
            // textBoxSDStep1
            // 
            this.textBoxSDStep1.Location = new System.Drawing.Point(350, 25);
            this.textBoxSDStep1.Name = "textBoxSDStep1";
            this.textBoxSDStep1.Size = new System.Drawing.Size(85, 20);
            this.textBoxSDStep1.TabIndex = 5;
            // 
            // radioButtonSVD2
            // 
            this.radioButtonSVD2.AutoSize = true;
            this.radioButtonSVD2.Location = new System.Drawing.Point(10, 59);
            this.radioButtonSVD2.Name = "radioButtonSVD2";
            this.radioButtonSVD2.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSVD2.TabIndex = 6;
            this.radioButtonSVD2.TabStop = true;
            this.radioButtonSVD2.Text = "SV 2";
            this.radioButtonSVD2.UseVisualStyleBackColor = true;
            this.radioButtonSVD2.CheckedChanged += new System.EventHandler(this.radioButtonSVD2_CheckedChanged);
            // 
            // textBoxSN2
            // 
            this.textBoxSN2.Location = new System.Drawing.Point(70, 57);
            this.textBoxSN2.Name = "textBoxSN2";
            this.textBoxSN2.Size = new System.Drawing.Size(50, 20);
            this.textBoxSN2.TabIndex = 7;
            // 
            // textBoxSV2
            // 
            this.textBoxSV2.Location = new System.Drawing.Point(125, 57);
            this.textBoxSV2.Name = "textBoxSV2";
            this.textBoxSV2.Size = new System.Drawing.Size(40, 20);
            this.textBoxSV2.TabIndex = 8;
            // 
            // textBoxSD2
            // 
            this.textBoxSD2.Location = new System.Drawing.Point(170, 57);
            this.textBoxSD2.Name = "textBoxSD2";
            this.textBoxSD2.Size = new System.Drawing.Size(85, 20);
            this.textBoxSD2.TabIndex = 9;
            // 
            // textBoxSDEnd2
            // 
            this.textBoxSDEnd2.Location = new System.Drawing.Point(260, 57);
            this.textBoxSDEnd2.Name = "textBoxSDEnd2";
            this.textBoxSDEnd2.Size = new System.Drawing.Size(85, 20);
            this.textBoxSDEnd2.TabIndex = 10;
            // 
            // textBoxSDStep2
            // 
            this.textBoxSDStep2.Location = new System.Drawing.Point(350, 57);
            this.textBoxSDStep2.Name = "textBoxSDStep2";
            this.textBoxSDStep2.Size = new System.Drawing.Size(85, 20);
            this.textBoxSDStep2.TabIndex = 11;
            // 
            // FrameDetParameter
            // 
            this.FrameDetParameter.Controls.Add(this.checkBoxCompre1);
            this.FrameDetParameter.Controls.Add(this.TextCompreNo1);
            this.FrameDetParameter.Controls.Add(this.TextCompreCap1);
            this.FrameDetParameter.Controls.Add(this.TextCompreEff1);
            this.FrameDetParameter.Controls.Add(this.checkBoxTurbin1);
            this.FrameDetParameter.Controls.Add(this.TextTurbinNo1);
            this.FrameDetParameter.Controls.Add(this.TextTurbinCap1);
            this.FrameDetParameter.Controls.Add(this.TextTurbinEff1);
            this.FrameDetParameter.Controls.Add(this.checkBoxCompre2);
            this.FrameDetParameter.Controls.Add(this.TextCompreNo2);
            this.FrameDetParameter.Controls.Add(this.TextCompreCap2);
            this.FrameDetParameter.Controls.Add(this.TextCompreEff2);
            this.FrameDetParameter.Controls.Add(this.checkBoxTurbin2);
            this.FrameDetParameter.Controls.Add(this.TextTurbinNo2);
            this.FrameDetParameter.Controls.Add(this.TextTurbinCap2);
            this.FrameDetParameter.Controls.Add(this.TextTurbinEff2);
            this.FrameDetParameter.Controls.Add(this.checkBoxCompre3);
            this.FrameDetParameter.Controls.Add(this.TextCompreNo3);
            this.FrameDetParameter.Controls.Add(this.TextCompreCap3);
            this.FrameDetParameter.Controls.Add(this.TextCompreEff3);
            this.FrameDetParameter.Controls.Add(this.checkBoxTurbin3);
            this.FrameDetParameter.Controls.Add(this.TextTurbinNo3);
            this.FrameDetParameter.Controls.Add(this.TextTurbinCap3);
            this.FrameDetParameter.Controls.Add(this.TextTurbinEff3);
            this.FrameDetParameter.Controls.Add(this.checkBoxBurner1);
            this.FrameDetParameter.Controls.Add(this.TextBurnerNo1);
            this.FrameDetParameter.Controls.Add(this.TextBurnerEff1);
            this.FrameDetParameter.Location = new System.Drawing.Point(22, 330);
            this.FrameDetParameter.Name = "FrameDetParameter";
            this.FrameDetParameter.Size = new System.Drawing.Size(450, 150);
            this.FrameDetParameter.TabIndex = 4;
            this.FrameDetParameter.TabStop = false;
            this.FrameDetParameter.Text = "Degradation:   No.  /  Capacity (%)  /  Efficiency (%)";
            // 
            // checkBoxCompre1
            // 
            this.checkBoxCompre1.AutoSize = true;
            this.checkBoxCompre1.Location = new System.Drawing.Point(8, 27);
            this.checkBoxCompre1.Name = "checkBoxCompre1";
            this.checkBoxCompre1.Size = new System.Drawing.Size(72, 17);
            this.checkBoxCompre1.TabIndex = 0;
            this.checkBoxCompre1.Text = "COMPRE 1";
            this.checkBoxCompre1.UseVisualStyleBackColor = true;
            this.checkBoxCompre1.CheckedChanged += new System.EventHandler(this.checkBoxCompre1_CheckedChanged);
            // 
            // TextCompreNo1
            // 
            this.TextCompreNo1.Location = new System.Drawing.Point(88, 25);
            this.TextCompreNo1.Name = "TextCompreNo1";
            this.TextCompreNo1.Size = new System.Drawing.Size(30, 20);
            this.TextCompreNo1.TabIndex = 1;
            // 
            // TextCompreCap1
            // 
            this.TextCompreCap1.Location = new System.Drawing.Point(123, 25);
            this.TextCompreCap1.Name = "TextCompreCap1";
            this.TextCompreCap1.Size = new System.Drawing.Size(45, 20);
            this.TextCompreCap1.TabIndex = 2;
            // 
            // TextCompreEff1
            // 
            this.TextCompreEff1.Location = new System.Drawing.Point(173, 25);
            this.TextCompreEff1.Name = "TextCompreEff1";
            this.TextCompreEff1.Size = new System.Drawing.Size(45, 20);
            this.TextCompreEff1.TabIndex = 3;
            // 
            // checkBoxTurbin1
            // 
            this.checkBoxTurbin1.AutoSize = true;
            this.checkBoxTurbin1.Location = new System.Drawing.Point(228, 27);
            this.checkBoxTurbin1.Name = "checkBoxTurbin1";
            this.checkBoxTurbin1.Size = new System.Drawing.Size(72, 17);
            this.checkBoxTurbin1.TabIndex = 4;
            this.checkBoxTurbin1.Text = "TURBIN 1";
            this.checkBoxTurbin1.UseVisualStyleBackColor = true;
            this.checkBoxTurbin1.CheckedChanged += new System.EventHandler(this.checkBoxTurbin1_CheckedChanged);
            // 
            // TextTurbinNo1
            // 
            this.TextTurbinNo1.Location = new System.Drawing.Point(308, 25);
            this.TextTurbinNo1.Name = "TextTurbinNo1";
            this.TextTurbinNo1.Size = new System.Drawing.Size(30, 20);
            this.TextTurbinNo1.TabIndex = 5;
            // 
            // TextTurbinCap1
            // 
            this.TextTurbinCap1.Location = new System.Drawing.Point(343, 25);
            this.TextTurbinCap1.Name = "TextTurbinCap1";
            this.TextTurbinCap1.Size = new System.Drawing.Size(45, 20);
            this.TextTurbinCap1.TabIndex = 6;
            // 
            // TextTurbinEff1
            // 
            this.TextTurbinEff1.Location = new System.Drawing.Point(393, 25);
            this.TextTurbinEff1.Name = "TextTurbinEff1";
            this.TextTurbinEff1.Size = new System.Drawing.Size(45, 20);
            this.TextTurbinEff1.TabIndex = 7;
            // 
            // checkBoxCompre2
            // 
            this.checkBoxCompre2.AutoSize = true;
            this.checkBoxCompre2.Location = new System.Drawing.Point(8, 57);
            this.checkBoxCompre2.Name = "checkBoxCompre2";
            this.checkBoxCompre2.Size = new System.Drawing.Size(72, 17);
            this.checkBoxCompre2.TabIndex = 8;
            this.checkBoxCompre2.Text = "COMPRE 2";
            this.checkBoxCompre2.UseVisualStyleBackColor = true;
            this.checkBoxCompre2.CheckedChanged += new System.EventHandler(this.checkBoxCompre2_CheckedChanged);
            // 
            // TextCompreNo2
            // 
            this.TextCompreNo2.Location = new System.Drawing.Point(88, 55);
            this.TextCompreNo2.Name = "TextCompreNo2";
            this.TextCompreNo2.Size = new System.Drawing.Size(30, 20);
            this.TextCompreNo2.TabIndex = 9;
            // 
            // TextCompreCap2
            // 
            this.TextCompreCap2.Location = new System.Drawing.Point(123, 55);
            this.TextCompreCap2.Name = "TextCompreCap2";
            this.TextCompreCap2.Size = new System.Drawing.Size(45, 20);
            this.TextCompreCap2.TabIndex = 10;
            // 
            // TextCompreEff2
            // 
            this.TextCompreEff2.Location = new System.Drawing.Point(173, 55);
            this.TextCompreEff2.Name = "TextCompreEff2";
            this.TextCompreEff2.Size = new System.Drawing.Size(45, 20);
            this.TextCompreEff2.TabIndex = 11;
            // 
            // checkBoxTurbin2
            // 
            this.checkBoxTurbin2.AutoSize = true;
            this.checkBoxTurbin2.Location = new System.Drawing.Point(228, 57);
            this.checkBoxTurbin2.Name = "checkBoxTurbin2";
            this.checkBoxTurbin2.Size = new System.Drawing.Size(72, 17);
            this.checkBoxTurbin2.TabIndex = 12;
            this.checkBoxTurbin2.Text = "TURBIN 2";
            this.checkBoxTurbin2.UseVisualStyleBackColor = true;
            this.checkBoxTurbin2.CheckedChanged += new System.EventHandler(this.checkBoxTurbin2_CheckedChanged);
            // 
            // TextTurbinNo2
            // 
            this.TextTurbinNo2.Location = new System.Drawing.Point(308, 55);
            this.TextTurbinNo2.Name = "TextTurbinNo2";
            this.TextTurbinNo2.Size = new System.Drawing.Size(30, 20);
            this.TextTurbinNo2.TabIndex = 13;
            // 
            // TextTurbinCap2
            // 
            this.TextTurbinCap2.Location = new System.Drawing.Point(343, 55);
            this.TextTurbinCap2.Name = "TextTurbinCap2";
            this.TextTurbinCap2.Size = new System.Drawing.Size(45, 20);
            this.TextTurbinCap2.TabIndex = 14;
            // 
            // TextTurbinEff2
            // 
            this.TextTurbinEff2.Location = new System.Drawing.Point(393, 55);
            this.TextTurbinEff2.Name = "TextTurbinEff2";
            this.TextTurbinEff2.Size = new System.Drawing.Size(45, 20);
            this.TextTurbinEff2.TabIndex = 15;
            // 
            // checkBoxCompre3
            // 
            this.checkBoxCompre3.AutoSize = true;
            this.checkBoxCompre3.Location = new System.Drawing.Point(8, 87);
            this.checkBoxCompre3.Name = "checkBoxCompre3";
            this.checkBoxCompre3.Size = new System.Drawing.Size(72, 17);
            this.checkBoxCompre3.TabIndex = 16;
            this.checkBoxCompre3.Text = "COMPRE 3";
            this.checkBoxCompre3.UseVisualStyleBackColor = true;
            this.checkBoxCompre3.CheckedChanged += new System.EventHandler(this.checkBoxCompre3_CheckedChanged);
            // 
            // TextCompreNo3
            // 
            this.TextCompreNo3.Location = new System.Drawing.Point(88, 85);
            this.TextCompreNo3.Name = "TextCompreNo3";
            this.TextCompreNo3.Size = new System.Drawing.Size(30, 20);
            this.TextCompreNo3.TabIndex = 17;
            // 
            // TextCompreCap3
            // 
            this.TextCompreCap3.Location = new System.Drawing.Point(123, 85);
            this.TextCompreCap3.Name = "TextCompreCap3";
            this.TextCompreCap3.Size = new System.Drawing.Size(45, 20);
            this.TextCompreCap3.TabIndex = 18;
            // 
            // TextCompreEff3
            // 
            this.TextCompreEff3.Location = new System.Drawing.Point(173, 85);
            this.TextCompreEff3.Name = "TextCompreEff3";
            this.TextCompreEff3.Size = new System.Drawing.Size(45, 20);
            this.TextCompreEff3.TabIndex = 19;
            // 
            // checkBoxTurbin3
            // 
            this.checkBoxTurbin3.AutoSize = true;
            this.checkBoxTurbin3.Location = new System.Drawing.Point(228, 87);
            this.checkBoxTurbin3.Name = "checkBoxTurbin3";
            this.checkBoxTurbin3.Size = new System.Drawing.Size(72, 17);
            this.checkBoxTurbin3.TabIndex = 20;
            this.checkBoxTurbin3.Text = "TURBIN 3";
            this.checkBoxTurbin3.UseVisualStyleBackColor = true;
            this.checkBoxTurbin3.CheckedChanged += new System.EventHandler(this.checkBoxTurbin3_CheckedChanged);
            // 
            // TextTurbinNo3
            // 
            this.TextTurbinNo3.Location = new System.Drawing.Point(308, 85);
            this.TextTurbinNo3.Name = "TextTurbinNo3";
            this.TextTurbinNo3.Size = new System.Drawing.Size(30, 20);
            this.TextTurbinNo3.TabIndex = 21;
            // 
            // TextTurbinCap3
            // 
            this.TextTurbinCap3.Location = new System.Drawing.Point(343, 85);
            this.TextTurbinCap3.Name = "TextTurbinCap3";
            this.TextTurbinCap3.Size = new System.Drawing.Size(45, 20);
            this.TextTurbinCap3.TabIndex = 22;
            // 
            // TextTurbinEff3
            // 
            this.TextTurbinEff3.Location = new System.Drawing.Point(393, 85);
            this.TextTurbinEff3.Name = "TextTurbinEff3";
            this.TextTurbinEff3.Size = new System.Drawing.Size(45, 20);
            this.TextTurbinEff3.TabIndex = 23;
            // 
            // checkBoxBurner1
            // 
            this.checkBoxBurner1.AutoSize = true;
            this.checkBoxBurner1.Location = new System.Drawing.Point(8, 117);
            this.checkBoxBurner1.Name = "checkBoxBurner1";
            this.checkBoxBurner1.Size = new System.Drawing.Size(72, 17);
            this.checkBoxBurner1.TabIndex = 24;
            this.checkBoxBurner1.Text = "BURNER 1";
            this.checkBoxBurner1.UseVisualStyleBackColor = true;
            this.checkBoxBurner1.CheckedChanged += new System.EventHandler(this.checkBoxBurner1_CheckedChanged);
            // 
            // TextBurnerNo1
            // 
            this.TextBurnerNo1.Location = new System.Drawing.Point(88, 115);
            this.TextBurnerNo1.Name = "TextBurnerNo1";
            this.TextBurnerNo1.Size = new System.Drawing.Size(30, 20);
            this.TextBurnerNo1.TabIndex = 25;
            // 
            // TextBurnerEff1
            // 
            this.TextBurnerEff1.Location = new System.Drawing.Point(173, 115);
            this.TextBurnerEff1.Name = "TextBurnerEff1";
            this.TextBurnerEff1.Size = new System.Drawing.Size(45, 20);
            this.TextBurnerEff1.TabIndex = 26;
            // 
            // groupBoxBDSVData
            // 
            this.groupBoxBDSVData.Controls.Add(this.comboBoxComponent);
            this.groupBoxBDSVData.Controls.Add(this.textBoxOrder);
            this.groupBoxBDSVData.Controls.Add(this.comboBoxDataType);
            this.groupBoxBDSVData.Controls.Add(this.buttonBDAdd);
            this.groupBoxBDSVData.Controls.Add(this.buttonBDDeleteAll);
            this.groupBoxBDSVData.Controls.Add(this.buttonSVAdd);
            this.groupBoxBDSVData.Controls.Add(this.buttonSVDeleteAll);
            this.groupBoxBDSVData.Controls.Add(this.groupBoxBDSetting);
            this.groupBoxBDSVData.Controls.Add(this.groupBoxSVSetting);
            this.groupBoxBDSVData.Location = new System.Drawing.Point(490, 25);
            this.groupBoxBDSVData.Name = "groupBoxBDSVData";
            this.groupBoxBDSVData.Size = new System.Drawing.Size(430, 390);
            this.groupBoxBDSVData.TabIndex = 5;
            this.groupBoxBDSVData.TabStop = false;
            this.groupBoxBDSVData.Text = "Data Selection:";
            // 
            // comboBoxComponent
            // 
            this.comboBoxComponent.FormattingEnabled = true;
            this.comboBoxComponent.Location = new System.Drawing.Point(15, 25);
            this.comboBoxComponent.Name = "comboBoxComponent";
            this.comboBoxComponent.Size = new System.Drawing.Size(120, 21);
            this.comboBoxComponent.TabIndex = 0;
            this.comboBoxComponent.SelectedIndexChanged += new System.EventHandler(this.comboBoxComponent_SelectedIndexChanged);
            // 
            // textBoxOrder
            // 
            this.textBoxOrder.Location = new System.Drawing.Point(145, 25);
            this.textBoxOrder.Name = "textBoxOrder";
            this.textBoxOrder.Size = new System.Drawing.Size(35, 20);
            this.textBoxOrder.TabIndex = 1;
            // 
            // comboBoxDataType
            // 
            this.comboBoxDataType.FormattingEnabled = true;
            this.comboBoxDataType.Location = new System.Drawing.Point(190, 25);
            this.comboBoxDataType.Name = "comboBoxDataType";
            this.comboBoxDataType.Size = new System.Drawing.Size(60, 21);
            this.comboBoxDataType.TabIndex = 2;
            this.comboBoxDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDataType_SelectedIndexChanged);
            // 
            // buttonBDAdd
            // 
            this.buttonBDAdd.Location = new System.Drawing.Point(15, 158);
            this.buttonBDAdd.Name = "buttonBDAdd";
            this.buttonBDAdd.Size = new System.Drawing.Size(85, 26);
            this.buttonBDAdd.TabIndex = 3;
            this.buttonBDAdd.Text = "ADD";
            this.buttonBDAdd.UseVisualStyleBackColor = true;
            this.buttonBDAdd.Click += new System.EventHandler(this.buttonBDAdd_Click);
            // 
            // buttonBDDeleteAll
            // 
            this.buttonBDDeleteAll.Location = new System.Drawing.Point(110, 158);
            this.buttonBDDeleteAll.Name = "buttonBDDeleteAll";
            this.buttonBDDeleteAll.Size = new System.Drawing.Size(85, 26);
            this.buttonBDDeleteAll.TabIndex = 4;
            this.buttonBDDeleteAll.Text = "DELETE";
            this.buttonBDDeleteAll.UseVisualStyleBackColor = true;
            this.buttonBDDeleteAll.Click += new System.EventHandler(this.buttonBDDeleteAll_Click);
            // 
            // buttonSVAdd
            // 
            this.buttonSVAdd.Location = new System.Drawing.Point(15, 350);
            this.buttonSVAdd.Name = "buttonSVAdd";
            this.buttonSVAdd.Size = new System.Drawing.Size(85, 26);
            this.buttonSVAdd.TabIndex = 5;
            this.buttonSVAdd.Text = "ADD";
            this.buttonSVAdd.UseVisualStyleBackColor = true;
            this.buttonSVAdd.Click += new System.EventHandler(this.buttonSVAdd_Click);
            // 
            // buttonSVDeleteAll
            // 
            this.buttonSVDeleteAll.Location = new System.Drawing.Point(110, 350);
            this.buttonSVDeleteAll.Name = "buttonSVDeleteAll";
            this.buttonSVDeleteAll.Size = new System.Drawing.Size(85, 26);
            this.buttonSVDeleteAll.TabIndex = 6;
            this.buttonSVDeleteAll.Text = "DELETE";
            this.buttonSVDeleteAll.UseVisualStyleBackColor = true;
            this.buttonSVDeleteAll.Click += new System.EventHandler(this.buttonSVDeleteAll_Click);
            // 
            // groupBoxBDSetting
            // 
            this.groupBoxBDSetting.Controls.Add(this.comboBoxBDMeaning);
            this.groupBoxBDSetting.Controls.Add(this.textBoxBN);
            this.groupBoxBDSetting.Controls.Add(this.textBoxBD);
            this.groupBoxBDSetting.Location = new System.Drawing.Point(15, 60);
            this.groupBoxBDSetting.Name = "groupBoxBDSetting";
            this.groupBoxBDSetting.Size = new System.Drawing.Size(400, 90);
            this.groupBoxBDSetting.TabIndex = 7;
            this.groupBoxBDSetting.TabStop = false;
            this.groupBoxBDSetting.Text = "Brick Data";
            // 
            // comboBoxBDMeaning
            // 
            this.comboBoxBDMeaning.FormattingEnabled = true;
            this.comboBoxBDMeaning.Location = new System.Drawing.Point(10, 22);
            this.comboBoxBDMeaning.Name = "comboBoxBDMeaning";
            this.comboBoxBDMeaning.Size = new System.Drawing.Size(380, 21);
            this.comboBoxBDMeaning.TabIndex = 0;
            this.comboBoxBDMeaning.SelectedIndexChanged += new System.EventHandler(this.comboBoxBDMeaning_SelectedIndexChanged);
            // 
            // textBoxBN
            // 
            this.textBoxBN.Location = new System.Drawing.Point(10, 55);
            this.textBoxBN.Name = "textBoxBN";
            this.textBoxBN.Size = new System.Drawing.Size(60, 20);
            this.textBoxBN.TabIndex = 1;
            // 
            // textBoxBD
            // 
            this.textBoxBD.Location = new System.Drawing.Point(80, 55);
            this.textBoxBD.Name = "textBoxBD";
            this.textBoxBD.Size = new System.Drawing.Size(100, 20);
            this.textBoxBD.TabIndex = 2;
            // 
            // groupBoxSVSetting
            // 
            this.groupBoxSVSetting.Controls.Add(this.radioButtonSV1);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStN1);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStV1);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStD1);
            this.groupBoxSVSetting.Controls.Add(this.radioButtonSV2);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStN2);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStV2);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStD2);
            this.groupBoxSVSetting.Controls.Add(this.radioButtonSV3);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStN3);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStV3);
            this.groupBoxSVSetting.Controls.Add(this.textBoxStD3);
            this.groupBoxSVSetting.Controls.Add(this.comboBoxInletOutlet);
            this.groupBoxSVSetting.Controls.Add(this.comboBoxCatSV);
            this.groupBoxSVSetting.Controls.Add(this.buttonAddSV);
            this.groupBoxSVSetting.Controls.Add(this.buttonClearSV);
            this.groupBoxSVSetting.Location = new System.Drawing.Point(15, 195);
            this.groupBoxSVSetting.Name = "groupBoxSVSetting";
            this.groupBoxSVSetting.Size = new System.Drawing.Size(400, 145);
            this.groupBoxSVSetting.TabIndex = 8;
            this.groupBoxSVSetting.TabStop = false;
            this.groupBoxSVSetting.Text = "Station Data";
            // 
            // radioButtonSV1
            // 
            this.radioButtonSV1.AutoSize = true;
            this.radioButtonSV1.Location = new System.Drawing.Point(10, 24);
            this.radioButtonSV1.Name = "radioButtonSV1";
            this.radioButtonSV1.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSV1.TabIndex = 0;
            this.radioButtonSV1.TabStop = true;
            this.radioButtonSV1.Text = "St 1";
            this.radioButtonSV1.UseVisualStyleBackColor = true;
            this.radioButtonSV1.CheckedChanged += new System.EventHandler(this.radioButtonSV1_CheckedChanged);
            // 
            // textBoxStN1
            // 
            this.textBoxStN1.Location = new System.Drawing.Point(70, 22);
            this.textBoxStN1.Name = "textBoxStN1";
            this.textBoxStN1.Size = new System.Drawing.Size(50, 20);
            this.textBoxStN1.TabIndex = 1;
            // 
            // textBoxStV1
            // 
            this.textBoxStV1.Location = new System.Drawing.Point(125, 22);
            this.textBoxStV1.Name = "textBoxStV1";
            this.textBoxStV1.Size = new System.Drawing.Size(40, 20);
            this.textBoxStV1.TabIndex = 2;
            // 
            // textBoxStD1
            // 
            this.textBoxStD1.Location = new System.Drawing.Point(170, 22);
            this.textBoxStD1.Name = "textBoxStD1";
            this.textBoxStD1.Size = new System.Drawing.Size(90, 20);
            this.textBoxStD1.TabIndex = 3;
            // 
            // radioButtonSV2
            // 
            this.radioButtonSV2.AutoSize = true;
            this.radioButtonSV2.Location = new System.Drawing.Point(10, 52);
            this.radioButtonSV2.Name = "radioButtonSV2";
            this.radioButtonSV2.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSV2.TabIndex = 4;
            this.radioButtonSV2.TabStop = true;
            this.radioButtonSV2.Text = "St 2";
            this.radioButtonSV2.UseVisualStyleBackColor = true;
            this.radioButtonSV2.CheckedChanged += new System.EventHandler(this.radioButtonSV2_CheckedChanged);
            // 
            // textBoxStN2
            // 
            this.textBoxStN2.Location = new System.Drawing.Point(70, 50);
            this.textBoxStN2.Name = "textBoxStN2";
            this.textBoxStN2.Size = new System.Drawing.Size(50, 20);
            this.textBoxStN2.TabIndex = 5;
            // 
            // textBoxStV2
            // 
            this.textBoxStV2.Location = new System.Drawing.Point(125, 50);
            this.textBoxStV2.Name = "textBoxStV2";
            this.textBoxStV2.Size = new System.Drawing.Size(40, 20);
            this.textBoxStV2.TabIndex = 6;
            // 
            // textBoxStD2
            // 
            this.textBoxStD2.Location = new System.Drawing.Point(170, 50);
            this.textBoxStD2.Name = "textBoxStD2";
            this.textBoxStD2.Size = new System.Drawing.Size(90, 20);
            this.textBoxStD2.TabIndex = 7;
            // 
            // radioButtonSV3
            // 
            this.radioButtonSV3.AutoSize = true;
            this.radioButtonSV3.Location = new System.Drawing.Point(10, 80);
            this.radioButtonSV3.Name = "radioButtonSV3";
            this.radioButtonSV3.Size = new System.Drawing.Size(50, 17);
            this.radioButtonSV3.TabIndex = 8;
            this.radioButtonSV3.TabStop = true;
            this.radioButtonSV3.Text = "St 3";
            this.radioButtonSV3.UseVisualStyleBackColor = true;
            this.radioButtonSV3.CheckedChanged += new System.EventHandler(this.radioButtonSV3_CheckedChanged);
            // 
            // textBoxStN3
            // 
            this.textBoxStN3.Location = new System.Drawing.Point(70, 78);
            this.textBoxStN3.Name = "textBoxStN3";
            this.textBoxStN3.Size = new System.Drawing.Size(50, 20);
            this.textBoxStN3.TabIndex = 9;
            // 
            // textBoxStV3
            // 
            this.textBoxStV3.Location = new System.Drawing.Point(125, 78);
            this.textBoxStV3.Name = "textBoxStV3";
            this.textBoxStV3.Size = new System.Drawing.Size(40, 20);
            this.textBoxStV3.TabIndex = 10;
            // 
            // textBoxStD3
            // 
            this.textBoxStD3.Location = new System.Drawing.Point(170, 78);
            this.textBoxStD3.Name = "textBoxStD3";
            this.textBoxStD3.Size = new System.Drawing.Size(90, 20);
            this.textBoxStD3.TabIndex = 11;
            // 
            // comboBoxInletOutlet
            // 
            this.comboBoxInletOutlet.FormattingEnabled = true;
            this.comboBoxInletOutlet.Location = new System.Drawing.Point(10, 110);
            this.comboBoxInletOutlet.Name = "comboBoxInletOutlet";
            this.comboBoxInletOutlet.Size = new System.Drawing.Size(60, 21);
            this.comboBoxInletOutlet.TabIndex = 12;
            // 
            // comboBoxCatSV
            // 
            this.comboBoxCatSV.FormattingEnabled = true;
            this.comboBoxCatSV.Location = new System.Drawing.Point(75, 110);
            this.comboBoxCatSV.Name = "comboBoxCatSV";
            this.comboBoxCatSV.Size = new System.Drawing.Size(130, 21);
            this.comboBoxCatSV.TabIndex = 13;
            // 
            // buttonAddSV
            // 
            this.buttonAddSV.Location = new System.Drawing.Point(215, 108);
            this.buttonAddSV.Name = "buttonAddSV";
            this.buttonAddSV.Size = new System.Drawing.Size(85, 26);
            this.buttonAddSV.TabIndex = 14;
            this.buttonAddSV.Text = "SET";
            this.buttonAddSV.UseVisualStyleBackColor = true;
            this.buttonAddSV.Click += new System.EventHandler(this.buttonSaveNewSV_Click);
            // 
            // buttonClearSV
            // 
            this.buttonClearSV.Location = new System.Drawing.Point(305, 108);
            this.buttonClearSV.Name = "buttonClearSV";
            this.buttonClearSV.Size = new System.Drawing.Size(85, 26);
            this.buttonClearSV.TabIndex = 15;
            this.buttonClearSV.Text = "CLEAR";
            this.buttonClearSV.UseVisualStyleBackColor = true;
            this.buttonClearSV.Click += new System.EventHandler(this.buttonClearSV_Click);
            // 
            // FrmPerfCalcSetUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.FrameDPODParameter);
            this.Controls.Add(this.labelTotalPoints);
            this.Controls.Add(this.labelTotalNumberofPoints);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.labelCase);
            this.Controls.Add(this.buttonPrevious);
            this.Controls.Add(this.labEngModel);
            this.Controls.Add(this.tbrEngineModel);
            this.Controls.Add(this.tbrEngineComponent);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmPerfCalcSetUp";
            this.Text = "Performance Simulation";
            this.Load += new System.EventHandler(this.FrmPerfCalcSetUp_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.FrameDPODParameter.ResumeLayout(false);
            this.FrameDPODParameter.PerformLayout();
            this.FrameDPPerformanceBD.ResumeLayout(false);
            this.FrameDPPerformanceBD.PerformLayout();
            this.FrameDPPerformanceSD.ResumeLayout(false);
            this.FrameDPPerformanceSD.PerformLayout();
            this.FrameDetParameter.ResumeLayout(false);
            this.FrameDetParameter.PerformLayout();
            this.groupBoxBDSVData.ResumeLayout(false);
            this.groupBoxBDSVData.PerformLayout();
            this.groupBoxBDSetting.ResumeLayout(false);
            this.groupBoxBDSetting.PerformLayout();
            this.groupBoxSVSetting.ResumeLayout(false);
            this.groupBoxSVSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
    }
}
