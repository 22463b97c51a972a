using System.Drawing;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmNNSampleCalculation : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNNSampleCalculation));
            this.menuStripNNSampleCalculation = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveMeasurementAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveTargetAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEngineStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEngineStatusClean = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEngineStatusDegraded = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncertainty = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncertaintyNoiseBias = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncertaintyNoise = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncertaintyBias = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUncertaintyWithout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBiasCorrection = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBiasCorrectionDP = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementNameDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMeasurementNameCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxOption = new System.Windows.Forms.GroupBox();
            this.textBoxTotalSamples = new System.Windows.Forms.TextBox();
            this.labelTotalSamples = new System.Windows.Forms.Label();
            this.textBoxPoints = new System.Windows.Forms.TextBox();
            this.labelPoints = new System.Windows.Forms.Label();
            this.textBoxCondition4 = new System.Windows.Forms.TextBox();
            this.textBoxCondition2 = new System.Windows.Forms.TextBox();
            this.textBoxCondition1 = new System.Windows.Forms.TextBox();
            this.textBoxCondition3 = new System.Windows.Forms.TextBox();
            this.hScrollBar4 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar3 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.labelCondition4 = new System.Windows.Forms.Label();
            this.labelCondition3 = new System.Windows.Forms.Label();
            this.labelCondition2 = new System.Windows.Forms.Label();
            this.labelCondition1 = new System.Windows.Forms.Label();
            this.groupBoxBias = new System.Windows.Forms.GroupBox();
            this.textBoxBias8 = new System.Windows.Forms.TextBox();
            this.textBoxBias7 = new System.Windows.Forms.TextBox();
            this.textBoxBias6 = new System.Windows.Forms.TextBox();
            this.textBoxBias5 = new System.Windows.Forms.TextBox();
            this.textBoxBias4 = new System.Windows.Forms.TextBox();
            this.textBoxBias3 = new System.Windows.Forms.TextBox();
            this.textBoxBias2 = new System.Windows.Forms.TextBox();
            this.textBoxBias1 = new System.Windows.Forms.TextBox();
            this.hScrollBarBias8 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias7 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias6 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias5 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias4 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias3 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias2 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarBias1 = new System.Windows.Forms.HScrollBar();
            this.groupBoxNoise = new System.Windows.Forms.GroupBox();
            this.textBoxNoise8 = new System.Windows.Forms.TextBox();
            this.textBoxNoise7 = new System.Windows.Forms.TextBox();
            this.textBoxNoise6 = new System.Windows.Forms.TextBox();
            this.textBoxNoise5 = new System.Windows.Forms.TextBox();
            this.textBoxNoise4 = new System.Windows.Forms.TextBox();
            this.textBoxNoise3 = new System.Windows.Forms.TextBox();
            this.textBoxNoise2 = new System.Windows.Forms.TextBox();
            this.textBoxNoise1 = new System.Windows.Forms.TextBox();
            this.hScrollBarNoise8 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise7 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise6 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise5 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise4 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise3 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise2 = new System.Windows.Forms.HScrollBar();
            this.hScrollBarNoise1 = new System.Windows.Forms.HScrollBar();
            this.labelBias2 = new System.Windows.Forms.Label();
            this.labelNoise2 = new System.Windows.Forms.Label();
            this.labelBias1 = new System.Windows.Forms.Label();
            this.labelNoise1 = new System.Windows.Forms.Label();
            this.pictureBoxParaRefValue = new System.Windows.Forms.PictureBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.buttonNextScreen = new System.Windows.Forms.Button();
            this.buttonPreviousScreen = new System.Windows.Forms.Button();
            this.labelViewScreen = new System.Windows.Forms.Label();
            this.groupBoxNNType = new System.Windows.Forms.GroupBox();
            this.comboBoxSensorSamples = new System.Windows.Forms.ComboBox();
            this.comboBoxEngineSamples = new System.Windows.Forms.ComboBox();
            this.radioButtonSensorSamples = new System.Windows.Forms.RadioButton();
            this.radioButtonEngineSamples = new System.Windows.Forms.RadioButton();
            this.groupBoxComponentSelection = new System.Windows.Forms.GroupBox();
            this.checkBoxComponent7 = new System.Windows.Forms.CheckBox();
            this.checkBoxComponent6 = new System.Windows.Forms.CheckBox();
            this.checkBoxComponent5 = new System.Windows.Forms.CheckBox();
            this.checkBoxComponent4 = new System.Windows.Forms.CheckBox();
            this.checkBoxComponent3 = new System.Windows.Forms.CheckBox();
            this.checkBoxComponent2 = new System.Windows.Forms.CheckBox();
            this.textBoxOrder7 = new System.Windows.Forms.TextBox();
            this.textBoxOrder6 = new System.Windows.Forms.TextBox();
            this.textBoxOrder5 = new System.Windows.Forms.TextBox();
            this.textBoxOrder4 = new System.Windows.Forms.TextBox();
            this.textBoxOrder3 = new System.Windows.Forms.TextBox();
            this.textBoxOrder2 = new System.Windows.Forms.TextBox();
            this.textBoxComponent7 = new System.Windows.Forms.TextBox();
            this.textBoxComponent6 = new System.Windows.Forms.TextBox();
            this.textBoxComponent5 = new System.Windows.Forms.TextBox();
            this.textBoxComponent4 = new System.Windows.Forms.TextBox();
            this.textBoxComponent3 = new System.Windows.Forms.TextBox();
            this.textBoxComponent2 = new System.Windows.Forms.TextBox();
            this.textBoxOrder1 = new System.Windows.Forms.TextBox();
            this.textBoxComponent1 = new System.Windows.Forms.TextBox();
            this.labelOrder = new System.Windows.Forms.Label();
            this.labelComponent = new System.Windows.Forms.Label();
            this.checkBoxComponent1 = new System.Windows.Forms.CheckBox();
            this.timerParameters = new System.Windows.Forms.Timer(this.components);
            this.progressBarNNSample = new System.Windows.Forms.ProgressBar();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonAppend = new System.Windows.Forms.Button();
            this.menuStripNNSampleCalculation.SuspendLayout();
            this.groupBoxOption.SuspendLayout();
            this.groupBoxBias.SuspendLayout();
            this.groupBoxNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxParaRefValue)).BeginInit();
            this.groupBoxNNType.SuspendLayout();
            this.groupBoxComponentSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripNNSampleCalculation
            // 
            this.menuStripNNSampleCalculation.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStripNNSampleCalculation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEngineStatus,
            this.menuUncertainty,
            this.menuBiasCorrection,
            this.menuMeasurementName,
            this.menuReturn});
            this.menuStripNNSampleCalculation.Location = new System.Drawing.Point(0, 0);
            this.menuStripNNSampleCalculation.Name = "menuStripNNSampleCalculation";
            this.menuStripNNSampleCalculation.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.menuStripNNSampleCalculation.Size = new System.Drawing.Size(2568, 57);
            this.menuStripNNSampleCalculation.TabIndex = 0;
            this.menuStripNNSampleCalculation.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSaveMeasurementAs,
            this.menuSaveTargetAs,
            this.menuFileReturn});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(81, 49);
            this.menuFile.Text = "File";
            // 
            // menuSaveMeasurementAs
            // 
            this.menuSaveMeasurementAs.Name = "menuSaveMeasurementAs";
            this.menuSaveMeasurementAs.Size = new System.Drawing.Size(438, 50);
            this.menuSaveMeasurementAs.Text = "Save Measurement As";
            this.menuSaveMeasurementAs.Click += new System.EventHandler(this.menuSaveMeasurementAs_Click);
            // 
            // menuSaveTargetAs
            // 
            this.menuSaveTargetAs.Name = "menuSaveTargetAs";
            this.menuSaveTargetAs.Size = new System.Drawing.Size(438, 50);
            this.menuSaveTargetAs.Text = "Save Target As";
            this.menuSaveTargetAs.Click += new System.EventHandler(this.menuSaveTargetAs_Click);
            // 
            // menuFileReturn
            // 
            this.menuFileReturn.Name = "menuFileReturn";
            this.menuFileReturn.Size = new System.Drawing.Size(438, 50);
            this.menuFileReturn.Text = "Return";
            this.menuFileReturn.Click += new System.EventHandler(this.menuFileReturn_Click);
            // 
            // menuEngineStatus
            // 
            this.menuEngineStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEngineStatusClean,
            this.menuEngineStatusDegraded});
            this.menuEngineStatus.Name = "menuEngineStatus";
            this.menuEngineStatus.Size = new System.Drawing.Size(224, 49);
            this.menuEngineStatus.Text = "Engine Status";
            // 
            // menuEngineStatusClean
            // 
            this.menuEngineStatusClean.Name = "menuEngineStatusClean";
            this.menuEngineStatusClean.Size = new System.Drawing.Size(268, 50);
            this.menuEngineStatusClean.Text = "Clean";
            this.menuEngineStatusClean.Click += new System.EventHandler(this.menuEngineStatusClean_Click);
            // 
            // menuEngineStatusDegraded
            // 
            this.menuEngineStatusDegraded.Name = "menuEngineStatusDegraded";
            this.menuEngineStatusDegraded.Size = new System.Drawing.Size(268, 50);
            this.menuEngineStatusDegraded.Text = "Degraded";
            this.menuEngineStatusDegraded.Click += new System.EventHandler(this.menuEngineStatusDegraded_Click);
            // 
            // menuUncertainty
            // 
            this.menuUncertainty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUncertaintyNoiseBias,
            this.menuUncertaintyNoise,
            this.menuUncertaintyBias,
            this.menuUncertaintyWithout});
            this.menuUncertainty.Name = "menuUncertainty";
            this.menuUncertainty.Size = new System.Drawing.Size(399, 49);
            this.menuUncertainty.Text = "Measurement Uncertainty";
            // 
            // menuUncertaintyNoiseBias
            // 
            this.menuUncertaintyNoiseBias.Name = "menuUncertaintyNoiseBias";
            this.menuUncertaintyNoiseBias.Size = new System.Drawing.Size(457, 50);
            this.menuUncertaintyNoiseBias.Text = "With Noise and Bias";
            this.menuUncertaintyNoiseBias.Click += new System.EventHandler(this.menuUncertaintyNoiseBias_Click);
            // 
            // menuUncertaintyNoise
            // 
            this.menuUncertaintyNoise.Name = "menuUncertaintyNoise";
            this.menuUncertaintyNoise.Size = new System.Drawing.Size(457, 50);
            this.menuUncertaintyNoise.Text = "With Noise Only";
            this.menuUncertaintyNoise.Click += new System.EventHandler(this.menuUncertaintyNoise_Click);
            // 
            // menuUncertaintyBias
            // 
            this.menuUncertaintyBias.Name = "menuUncertaintyBias";
            this.menuUncertaintyBias.Size = new System.Drawing.Size(457, 50);
            this.menuUncertaintyBias.Text = "With Bias Only";
            this.menuUncertaintyBias.Click += new System.EventHandler(this.menuUncertaintyBias_Click);
            // 
            // menuUncertaintyWithout
            // 
            this.menuUncertaintyWithout.Name = "menuUncertaintyWithout";
            this.menuUncertaintyWithout.Size = new System.Drawing.Size(457, 50);
            this.menuUncertaintyWithout.Text = "Without Noise and Bias";
            this.menuUncertaintyWithout.Click += new System.EventHandler(this.menuUncertaintyWithout_Click);
            // 
            // menuBiasCorrection
            // 
            this.menuBiasCorrection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBiasCorrectionDP});
            this.menuBiasCorrection.Name = "menuBiasCorrection";
            this.menuBiasCorrection.Size = new System.Drawing.Size(246, 49);
            this.menuBiasCorrection.Text = "Bias Correction";
            // 
            // menuBiasCorrectionDP
            // 
            this.menuBiasCorrectionDP.Name = "menuBiasCorrectionDP";
            this.menuBiasCorrectionDP.Size = new System.Drawing.Size(305, 50);
            this.menuBiasCorrectionDP.Text = "Design Point";
            this.menuBiasCorrectionDP.Click += new System.EventHandler(this.menuBiasCorrectionDP_Click);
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
            this.menuMeasurementNameDefault.Size = new System.Drawing.Size(262, 50);
            this.menuMeasurementNameDefault.Text = "Default";
            this.menuMeasurementNameDefault.Click += new System.EventHandler(this.menuMeasurementNameDefault_Click);
            // 
            // menuMeasurementNameCustomer
            // 
            this.menuMeasurementNameCustomer.Name = "menuMeasurementNameCustomer";
            this.menuMeasurementNameCustomer.Size = new System.Drawing.Size(262, 50);
            this.menuMeasurementNameCustomer.Text = "Customer";
            this.menuMeasurementNameCustomer.Click += new System.EventHandler(this.menuMeasurementNameCustomer_Click);
            // 
            // menuReturn
            // 
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(126, 49);
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
            // 
            // groupBoxOption
            // 
            this.groupBoxOption.Controls.Add(this.textBoxTotalSamples);
            this.groupBoxOption.Controls.Add(this.labelTotalSamples);
            this.groupBoxOption.Controls.Add(this.textBoxPoints);
            this.groupBoxOption.Controls.Add(this.labelPoints);
            this.groupBoxOption.Controls.Add(this.textBoxCondition4);
            this.groupBoxOption.Controls.Add(this.textBoxCondition2);
            this.groupBoxOption.Controls.Add(this.textBoxCondition1);
            this.groupBoxOption.Controls.Add(this.textBoxCondition3);
            this.groupBoxOption.Controls.Add(this.hScrollBar4);
            this.groupBoxOption.Controls.Add(this.hScrollBar3);
            this.groupBoxOption.Controls.Add(this.hScrollBar2);
            this.groupBoxOption.Controls.Add(this.hScrollBar1);
            this.groupBoxOption.Controls.Add(this.labelCondition4);
            this.groupBoxOption.Controls.Add(this.labelCondition3);
            this.groupBoxOption.Controls.Add(this.labelCondition2);
            this.groupBoxOption.Controls.Add(this.labelCondition1);
            this.groupBoxOption.Location = new System.Drawing.Point(24, 52);
            this.groupBoxOption.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxOption.Name = "groupBoxOption";
            this.groupBoxOption.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxOption.Size = new System.Drawing.Size(2072, 219);
            this.groupBoxOption.TabIndex = 1;
            this.groupBoxOption.TabStop = false;
            // 
            // textBoxTotalSamples
            // 
            this.textBoxTotalSamples.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTotalSamples.Location = new System.Drawing.Point(1878, 123);
            this.textBoxTotalSamples.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxTotalSamples.Name = "textBoxTotalSamples";
            this.textBoxTotalSamples.Size = new System.Drawing.Size(154, 37);
            this.textBoxTotalSamples.TabIndex = 19;
            this.textBoxTotalSamples.Text = "3";
            this.textBoxTotalSamples.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelTotalSamples
            // 
            this.labelTotalSamples.AutoSize = true;
            this.labelTotalSamples.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalSamples.ForeColor = System.Drawing.Color.White;
            this.labelTotalSamples.Location = new System.Drawing.Point(1500, 131);
            this.labelTotalSamples.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelTotalSamples.Name = "labelTotalSamples";
            this.labelTotalSamples.Size = new System.Drawing.Size(320, 36);
            this.labelTotalSamples.TabIndex = 18;
            this.labelTotalSamples.Text = "Total No. of Samples:";
            // 
            // textBoxPoints
            // 
            this.textBoxPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPoints.Location = new System.Drawing.Point(1878, 52);
            this.textBoxPoints.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxPoints.Name = "textBoxPoints";
            this.textBoxPoints.Size = new System.Drawing.Size(154, 37);
            this.textBoxPoints.TabIndex = 17;
            this.textBoxPoints.Text = "3";
            this.textBoxPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPoints.TextChanged += new System.EventHandler(this.textBoxPoints_TextChanged);
            // 
            // labelPoints
            // 
            this.labelPoints.AutoSize = true;
            this.labelPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPoints.ForeColor = System.Drawing.Color.White;
            this.labelPoints.Location = new System.Drawing.Point(1374, 60);
            this.labelPoints.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelPoints.Name = "labelPoints";
            this.labelPoints.Size = new System.Drawing.Size(439, 36);
            this.labelPoints.TabIndex = 16;
            this.labelPoints.Text = "No. of Samples at Each Point:";
            // 
            // textBoxCondition4
            // 
            this.textBoxCondition4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCondition4.Location = new System.Drawing.Point(1174, 133);
            this.textBoxCondition4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxCondition4.Name = "textBoxCondition4";
            this.textBoxCondition4.Size = new System.Drawing.Size(158, 32);
            this.textBoxCondition4.TabIndex = 15;
            this.textBoxCondition4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCondition2
            // 
            this.textBoxCondition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCondition2.Location = new System.Drawing.Point(472, 140);
            this.textBoxCondition2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxCondition2.Name = "textBoxCondition2";
            this.textBoxCondition2.Size = new System.Drawing.Size(158, 32);
            this.textBoxCondition2.TabIndex = 14;
            this.textBoxCondition2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCondition1
            // 
            this.textBoxCondition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCondition1.Location = new System.Drawing.Point(472, 63);
            this.textBoxCondition1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxCondition1.Name = "textBoxCondition1";
            this.textBoxCondition1.Size = new System.Drawing.Size(158, 32);
            this.textBoxCondition1.TabIndex = 13;
            this.textBoxCondition1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxCondition3
            // 
            this.textBoxCondition3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCondition3.Location = new System.Drawing.Point(1174, 62);
            this.textBoxCondition3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxCondition3.Name = "textBoxCondition3";
            this.textBoxCondition3.Size = new System.Drawing.Size(158, 32);
            this.textBoxCondition3.TabIndex = 12;
            this.textBoxCondition3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hScrollBar4
            // 
            this.hScrollBar4.Location = new System.Drawing.Point(938, 137);
            this.hScrollBar4.Name = "hScrollBar4";
            this.hScrollBar4.Size = new System.Drawing.Size(200, 17);
            this.hScrollBar4.TabIndex = 11;
            this.hScrollBar4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar4_Scroll);
            // 
            // hScrollBar3
            // 
            this.hScrollBar3.Location = new System.Drawing.Point(938, 65);
            this.hScrollBar3.Name = "hScrollBar3";
            this.hScrollBar3.Size = new System.Drawing.Size(200, 17);
            this.hScrollBar3.TabIndex = 10;
            this.hScrollBar3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar3_Scroll);
            // 
            // hScrollBar2
            // 
            this.hScrollBar2.Location = new System.Drawing.Point(258, 140);
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.Size = new System.Drawing.Size(200, 17);
            this.hScrollBar2.TabIndex = 9;
            this.hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(258, 67);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(200, 17);
            this.hScrollBar1.TabIndex = 8;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // labelCondition4
            // 
            this.labelCondition4.AutoSize = true;
            this.labelCondition4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCondition4.ForeColor = System.Drawing.Color.White;
            this.labelCondition4.Location = new System.Drawing.Point(698, 140);
            this.labelCondition4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelCondition4.Name = "labelCondition4";
            this.labelCondition4.Size = new System.Drawing.Size(208, 30);
            this.labelCondition4.TabIndex = 3;
            this.labelCondition4.Text = "Condition para4";
            // 
            // labelCondition3
            // 
            this.labelCondition3.AutoSize = true;
            this.labelCondition3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCondition3.ForeColor = System.Drawing.Color.White;
            this.labelCondition3.Location = new System.Drawing.Point(698, 67);
            this.labelCondition3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelCondition3.Name = "labelCondition3";
            this.labelCondition3.Size = new System.Drawing.Size(208, 30);
            this.labelCondition3.TabIndex = 2;
            this.labelCondition3.Text = "Condition para3";
            // 
            // labelCondition2
            // 
            this.labelCondition2.AutoSize = true;
            this.labelCondition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCondition2.ForeColor = System.Drawing.Color.White;
            this.labelCondition2.Location = new System.Drawing.Point(16, 140);
            this.labelCondition2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelCondition2.Name = "labelCondition2";
            this.labelCondition2.Size = new System.Drawing.Size(208, 30);
            this.labelCondition2.TabIndex = 1;
            this.labelCondition2.Text = "Condition para2";
            // 
            // labelCondition1
            // 
            this.labelCondition1.AutoSize = true;
            this.labelCondition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCondition1.ForeColor = System.Drawing.Color.White;
            this.labelCondition1.Location = new System.Drawing.Point(16, 69);
            this.labelCondition1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelCondition1.Name = "labelCondition1";
            this.labelCondition1.Size = new System.Drawing.Size(211, 30);
            this.labelCondition1.TabIndex = 0;
            this.labelCondition1.Text = "Condition Para1";
            // 
            // groupBoxBias
            // 
            this.groupBoxBias.Controls.Add(this.textBoxBias8);
            this.groupBoxBias.Controls.Add(this.textBoxBias7);
            this.groupBoxBias.Controls.Add(this.textBoxBias6);
            this.groupBoxBias.Controls.Add(this.textBoxBias5);
            this.groupBoxBias.Controls.Add(this.textBoxBias4);
            this.groupBoxBias.Controls.Add(this.textBoxBias3);
            this.groupBoxBias.Controls.Add(this.textBoxBias2);
            this.groupBoxBias.Controls.Add(this.textBoxBias1);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias8);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias7);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias6);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias5);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias4);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias3);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias2);
            this.groupBoxBias.Controls.Add(this.hScrollBarBias1);
            this.groupBoxBias.Location = new System.Drawing.Point(968, 344);
            this.groupBoxBias.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxBias.Name = "groupBoxBias";
            this.groupBoxBias.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxBias.Size = new System.Drawing.Size(306, 987);
            this.groupBoxBias.TabIndex = 14;
            this.groupBoxBias.TabStop = false;
            // 
            // textBoxBias8
            // 
            this.textBoxBias8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias8.Location = new System.Drawing.Point(234, 898);
            this.textBoxBias8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias8.Name = "textBoxBias8";
            this.textBoxBias8.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias8.TabIndex = 22;
            this.textBoxBias8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias7
            // 
            this.textBoxBias7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias7.Location = new System.Drawing.Point(234, 788);
            this.textBoxBias7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias7.Name = "textBoxBias7";
            this.textBoxBias7.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias7.TabIndex = 21;
            this.textBoxBias7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias6
            // 
            this.textBoxBias6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias6.Location = new System.Drawing.Point(234, 675);
            this.textBoxBias6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias6.Name = "textBoxBias6";
            this.textBoxBias6.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias6.TabIndex = 20;
            this.textBoxBias6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias5
            // 
            this.textBoxBias5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias5.Location = new System.Drawing.Point(234, 558);
            this.textBoxBias5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias5.Name = "textBoxBias5";
            this.textBoxBias5.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias5.TabIndex = 19;
            this.textBoxBias5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias4
            // 
            this.textBoxBias4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias4.Location = new System.Drawing.Point(234, 431);
            this.textBoxBias4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias4.Name = "textBoxBias4";
            this.textBoxBias4.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias4.TabIndex = 18;
            this.textBoxBias4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias3
            // 
            this.textBoxBias3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias3.Location = new System.Drawing.Point(234, 308);
            this.textBoxBias3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias3.Name = "textBoxBias3";
            this.textBoxBias3.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias3.TabIndex = 17;
            this.textBoxBias3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias2
            // 
            this.textBoxBias2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias2.Location = new System.Drawing.Point(234, 187);
            this.textBoxBias2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias2.Name = "textBoxBias2";
            this.textBoxBias2.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias2.TabIndex = 16;
            this.textBoxBias2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxBias1
            // 
            this.textBoxBias1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBias1.Location = new System.Drawing.Point(234, 69);
            this.textBoxBias1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias1.Name = "textBoxBias1";
            this.textBoxBias1.Size = new System.Drawing.Size(56, 32);
            this.textBoxBias1.TabIndex = 15;
            this.textBoxBias1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hScrollBarBias8
            // 
            this.hScrollBarBias8.Location = new System.Drawing.Point(20, 881);
            this.hScrollBarBias8.Name = "hScrollBarBias8";
            this.hScrollBarBias8.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias8.TabIndex = 8;
            this.hScrollBarBias8.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias8_Scroll);
            // 
            // hScrollBarBias7
            // 
            this.hScrollBarBias7.Location = new System.Drawing.Point(20, 771);
            this.hScrollBarBias7.Name = "hScrollBarBias7";
            this.hScrollBarBias7.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias7.TabIndex = 7;
            this.hScrollBarBias7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias7_Scroll);
            // 
            // hScrollBarBias6
            // 
            this.hScrollBarBias6.Location = new System.Drawing.Point(20, 658);
            this.hScrollBarBias6.Name = "hScrollBarBias6";
            this.hScrollBarBias6.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias6.TabIndex = 6;
            this.hScrollBarBias6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias6_Scroll);
            // 
            // hScrollBarBias5
            // 
            this.hScrollBarBias5.Location = new System.Drawing.Point(20, 540);
            this.hScrollBarBias5.Name = "hScrollBarBias5";
            this.hScrollBarBias5.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias5.TabIndex = 5;
            this.hScrollBarBias5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias5_Scroll);
            // 
            // hScrollBarBias4
            // 
            this.hScrollBarBias4.Location = new System.Drawing.Point(20, 413);
            this.hScrollBarBias4.Name = "hScrollBarBias4";
            this.hScrollBarBias4.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias4.TabIndex = 4;
            this.hScrollBarBias4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias4_Scroll);
            // 
            // hScrollBarBias3
            // 
            this.hScrollBarBias3.Location = new System.Drawing.Point(20, 290);
            this.hScrollBarBias3.Name = "hScrollBarBias3";
            this.hScrollBarBias3.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias3.TabIndex = 3;
            this.hScrollBarBias3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias3_Scroll);
            // 
            // hScrollBarBias2
            // 
            this.hScrollBarBias2.Location = new System.Drawing.Point(20, 169);
            this.hScrollBarBias2.Name = "hScrollBarBias2";
            this.hScrollBarBias2.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias2.TabIndex = 2;
            this.hScrollBarBias2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias2_Scroll);
            // 
            // hScrollBarBias1
            // 
            this.hScrollBarBias1.Location = new System.Drawing.Point(20, 52);
            this.hScrollBarBias1.Name = "hScrollBarBias1";
            this.hScrollBarBias1.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarBias1.TabIndex = 1;
            this.hScrollBarBias1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarBias1_Scroll);
            // 
            // groupBoxNoise
            // 
            this.groupBoxNoise.Controls.Add(this.textBoxNoise8);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise7);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise6);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise5);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise4);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise3);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise2);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise1);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise8);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise7);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise6);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise5);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise4);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise3);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise2);
            this.groupBoxNoise.Controls.Add(this.hScrollBarNoise1);
            this.groupBoxNoise.Location = new System.Drawing.Point(644, 344);
            this.groupBoxNoise.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxNoise.Name = "groupBoxNoise";
            this.groupBoxNoise.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxNoise.Size = new System.Drawing.Size(312, 987);
            this.groupBoxNoise.TabIndex = 13;
            this.groupBoxNoise.TabStop = false;
            // 
            // textBoxNoise8
            // 
            this.textBoxNoise8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise8.Location = new System.Drawing.Point(236, 898);
            this.textBoxNoise8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise8.Name = "textBoxNoise8";
            this.textBoxNoise8.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise8.TabIndex = 21;
            this.textBoxNoise8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise7
            // 
            this.textBoxNoise7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise7.Location = new System.Drawing.Point(236, 788);
            this.textBoxNoise7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise7.Name = "textBoxNoise7";
            this.textBoxNoise7.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise7.TabIndex = 20;
            this.textBoxNoise7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise6
            // 
            this.textBoxNoise6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise6.Location = new System.Drawing.Point(236, 675);
            this.textBoxNoise6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise6.Name = "textBoxNoise6";
            this.textBoxNoise6.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise6.TabIndex = 19;
            this.textBoxNoise6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise5
            // 
            this.textBoxNoise5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise5.Location = new System.Drawing.Point(236, 558);
            this.textBoxNoise5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise5.Name = "textBoxNoise5";
            this.textBoxNoise5.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise5.TabIndex = 18;
            this.textBoxNoise5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise4
            // 
            this.textBoxNoise4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise4.Location = new System.Drawing.Point(236, 431);
            this.textBoxNoise4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise4.Name = "textBoxNoise4";
            this.textBoxNoise4.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise4.TabIndex = 17;
            this.textBoxNoise4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise3
            // 
            this.textBoxNoise3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise3.Location = new System.Drawing.Point(236, 308);
            this.textBoxNoise3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise3.Name = "textBoxNoise3";
            this.textBoxNoise3.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise3.TabIndex = 16;
            this.textBoxNoise3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise2
            // 
            this.textBoxNoise2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise2.Location = new System.Drawing.Point(236, 187);
            this.textBoxNoise2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise2.Name = "textBoxNoise2";
            this.textBoxNoise2.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise2.TabIndex = 15;
            this.textBoxNoise2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNoise1
            // 
            this.textBoxNoise1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNoise1.Location = new System.Drawing.Point(236, 69);
            this.textBoxNoise1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxNoise1.Name = "textBoxNoise1";
            this.textBoxNoise1.Size = new System.Drawing.Size(56, 32);
            this.textBoxNoise1.TabIndex = 14;
            this.textBoxNoise1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // hScrollBarNoise8
            // 
            this.hScrollBarNoise8.Location = new System.Drawing.Point(22, 881);
            this.hScrollBarNoise8.Name = "hScrollBarNoise8";
            this.hScrollBarNoise8.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise8.TabIndex = 7;
            this.hScrollBarNoise8.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise8_Scroll);
            // 
            // hScrollBarNoise7
            // 
            this.hScrollBarNoise7.Location = new System.Drawing.Point(22, 771);
            this.hScrollBarNoise7.Name = "hScrollBarNoise7";
            this.hScrollBarNoise7.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise7.TabIndex = 6;
            this.hScrollBarNoise7.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise7_Scroll);
            // 
            // hScrollBarNoise6
            // 
            this.hScrollBarNoise6.Location = new System.Drawing.Point(22, 658);
            this.hScrollBarNoise6.Name = "hScrollBarNoise6";
            this.hScrollBarNoise6.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise6.TabIndex = 5;
            this.hScrollBarNoise6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise6_Scroll);
            // 
            // hScrollBarNoise5
            // 
            this.hScrollBarNoise5.Location = new System.Drawing.Point(22, 540);
            this.hScrollBarNoise5.Name = "hScrollBarNoise5";
            this.hScrollBarNoise5.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise5.TabIndex = 4;
            this.hScrollBarNoise5.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise5_Scroll);
            // 
            // hScrollBarNoise4
            // 
            this.hScrollBarNoise4.Location = new System.Drawing.Point(22, 413);
            this.hScrollBarNoise4.Name = "hScrollBarNoise4";
            this.hScrollBarNoise4.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise4.TabIndex = 3;
            this.hScrollBarNoise4.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise4_Scroll);
            // 
            // hScrollBarNoise3
            // 
            this.hScrollBarNoise3.Location = new System.Drawing.Point(22, 290);
            this.hScrollBarNoise3.Name = "hScrollBarNoise3";
            this.hScrollBarNoise3.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise3.TabIndex = 2;
            this.hScrollBarNoise3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise3_Scroll);
            // 
            // hScrollBarNoise2
            // 
            this.hScrollBarNoise2.Location = new System.Drawing.Point(22, 169);
            this.hScrollBarNoise2.Name = "hScrollBarNoise2";
            this.hScrollBarNoise2.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise2.TabIndex = 1;
            this.hScrollBarNoise2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise2_Scroll);
            // 
            // hScrollBarNoise1
            // 
            this.hScrollBarNoise1.Location = new System.Drawing.Point(22, 52);
            this.hScrollBarNoise1.Name = "hScrollBarNoise1";
            this.hScrollBarNoise1.Size = new System.Drawing.Size(198, 38);
            this.hScrollBarNoise1.TabIndex = 0;
            this.hScrollBarNoise1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarNoise1_Scroll);
            // 
            // labelBias2
            // 
            this.labelBias2.AutoSize = true;
            this.labelBias2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBias2.ForeColor = System.Drawing.Color.White;
            this.labelBias2.Location = new System.Drawing.Point(1062, 308);
            this.labelBias2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBias2.Name = "labelBias2";
            this.labelBias2.Size = new System.Drawing.Size(86, 30);
            this.labelBias2.TabIndex = 12;
            this.labelBias2.Text = "Adder";
            // 
            // labelNoise2
            // 
            this.labelNoise2.AutoSize = true;
            this.labelNoise2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoise2.ForeColor = System.Drawing.Color.White;
            this.labelNoise2.Location = new System.Drawing.Point(722, 308);
            this.labelNoise2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelNoise2.Name = "labelNoise2";
            this.labelNoise2.Size = new System.Drawing.Size(127, 30);
            this.labelNoise2.TabIndex = 11;
            this.labelNoise2.Text = "Multiplier";
            // 
            // labelBias1
            // 
            this.labelBias1.AutoSize = true;
            this.labelBias1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBias1.ForeColor = System.Drawing.Color.White;
            this.labelBias1.Location = new System.Drawing.Point(982, 277);
            this.labelBias1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBias1.Name = "labelBias1";
            this.labelBias1.Size = new System.Drawing.Size(260, 30);
            this.labelBias1.TabIndex = 10;
            this.labelBias1.Text = "Measurement Noise";
            // 
            // labelNoise1
            // 
            this.labelNoise1.AutoSize = true;
            this.labelNoise1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoise1.ForeColor = System.Drawing.Color.White;
            this.labelNoise1.Location = new System.Drawing.Point(664, 277);
            this.labelNoise1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelNoise1.Name = "labelNoise1";
            this.labelNoise1.Size = new System.Drawing.Size(260, 30);
            this.labelNoise1.TabIndex = 9;
            this.labelNoise1.Text = "Measurement Noise";
            // 
            // pictureBoxParaRefValue
            // 
            this.pictureBoxParaRefValue.Location = new System.Drawing.Point(24, 344);
            this.pictureBoxParaRefValue.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBoxParaRefValue.Name = "pictureBoxParaRefValue";
            this.pictureBoxParaRefValue.Size = new System.Drawing.Size(604, 990);
            this.pictureBoxParaRefValue.TabIndex = 16;
            this.pictureBoxParaRefValue.TabStop = false;
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelValue.ForeColor = System.Drawing.Color.White;
            this.labelValue.Location = new System.Drawing.Point(118, 308);
            this.labelValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(324, 30);
            this.labelValue.TabIndex = 15;
            this.labelValue.Text = "Parameter and Ref Value";
            // 
            // buttonNextScreen
            // 
            this.buttonNextScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNextScreen.Location = new System.Drawing.Point(356, 1346);
            this.buttonNextScreen.Margin = new System.Windows.Forms.Padding(6);
            this.buttonNextScreen.Name = "buttonNextScreen";
            this.buttonNextScreen.Size = new System.Drawing.Size(170, 67);
            this.buttonNextScreen.TabIndex = 19;
            this.buttonNextScreen.Text = "NEXT";
            this.buttonNextScreen.UseVisualStyleBackColor = true;
            this.buttonNextScreen.Click += new System.EventHandler(this.buttonNextScreen_Click);
            // 
            // buttonPreviousScreen
            // 
            this.buttonPreviousScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPreviousScreen.Location = new System.Drawing.Point(174, 1346);
            this.buttonPreviousScreen.Margin = new System.Windows.Forms.Padding(6);
            this.buttonPreviousScreen.Name = "buttonPreviousScreen";
            this.buttonPreviousScreen.Size = new System.Drawing.Size(170, 67);
            this.buttonPreviousScreen.TabIndex = 18;
            this.buttonPreviousScreen.Text = "PREVIOUS";
            this.buttonPreviousScreen.UseVisualStyleBackColor = true;
            this.buttonPreviousScreen.Click += new System.EventHandler(this.buttonPreviousScreen_Click);
            // 
            // labelViewScreen
            // 
            this.labelViewScreen.AutoSize = true;
            this.labelViewScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelViewScreen.ForeColor = System.Drawing.Color.White;
            this.labelViewScreen.Location = new System.Drawing.Point(40, 1363);
            this.labelViewScreen.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelViewScreen.Name = "labelViewScreen";
            this.labelViewScreen.Size = new System.Drawing.Size(108, 30);
            this.labelViewScreen.TabIndex = 17;
            this.labelViewScreen.Text = "Screen:";
            // 
            // groupBoxNNType
            // 
            this.groupBoxNNType.Controls.Add(this.comboBoxSensorSamples);
            this.groupBoxNNType.Controls.Add(this.comboBoxEngineSamples);
            this.groupBoxNNType.Controls.Add(this.radioButtonSensorSamples);
            this.groupBoxNNType.Controls.Add(this.radioButtonEngineSamples);
            this.groupBoxNNType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxNNType.ForeColor = System.Drawing.Color.White;
            this.groupBoxNNType.Location = new System.Drawing.Point(1310, 540);
            this.groupBoxNNType.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxNNType.Name = "groupBoxNNType";
            this.groupBoxNNType.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxNNType.Size = new System.Drawing.Size(786, 277);
            this.groupBoxNNType.TabIndex = 20;
            this.groupBoxNNType.TabStop = false;
            this.groupBoxNNType.Text = "NN Sample Type:";
            // 
            // comboBoxSensorSamples
            // 
            this.comboBoxSensorSamples.FormattingEnabled = true;
            this.comboBoxSensorSamples.Location = new System.Drawing.Point(348, 213);
            this.comboBoxSensorSamples.Margin = new System.Windows.Forms.Padding(6);
            this.comboBoxSensorSamples.Name = "comboBoxSensorSamples";
            this.comboBoxSensorSamples.Size = new System.Drawing.Size(398, 44);
            this.comboBoxSensorSamples.TabIndex = 5;
            // 
            // comboBoxEngineSamples
            // 
            this.comboBoxEngineSamples.FormattingEnabled = true;
            this.comboBoxEngineSamples.Location = new System.Drawing.Point(348, 98);
            this.comboBoxEngineSamples.Margin = new System.Windows.Forms.Padding(6);
            this.comboBoxEngineSamples.Name = "comboBoxEngineSamples";
            this.comboBoxEngineSamples.Size = new System.Drawing.Size(394, 44);
            this.comboBoxEngineSamples.TabIndex = 4;
            // 
            // radioButtonSensorSamples
            // 
            this.radioButtonSensorSamples.AutoSize = true;
            this.radioButtonSensorSamples.Location = new System.Drawing.Point(54, 160);
            this.radioButtonSensorSamples.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonSensorSamples.Name = "radioButtonSensorSamples";
            this.radioButtonSensorSamples.Size = new System.Drawing.Size(437, 40);
            this.radioButtonSensorSamples.TabIndex = 1;
            this.radioButtonSensorSamples.TabStop = true;
            this.radioButtonSensorSamples.Text = "Sensor diagnostics samples";
            this.radioButtonSensorSamples.UseVisualStyleBackColor = true;
            // 
            // radioButtonEngineSamples
            // 
            this.radioButtonEngineSamples.AutoSize = true;
            this.radioButtonEngineSamples.Location = new System.Drawing.Point(54, 44);
            this.radioButtonEngineSamples.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonEngineSamples.Name = "radioButtonEngineSamples";
            this.radioButtonEngineSamples.Size = new System.Drawing.Size(436, 40);
            this.radioButtonEngineSamples.TabIndex = 0;
            this.radioButtonEngineSamples.TabStop = true;
            this.radioButtonEngineSamples.Text = "Engine diagnostics samples";
            this.radioButtonEngineSamples.UseVisualStyleBackColor = true;
            // 
            // groupBoxComponentSelection
            // 
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent7);
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent6);
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent5);
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent4);
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent3);
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent2);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder7);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder6);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder5);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder4);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder3);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder2);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent7);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent6);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent5);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent4);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent3);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent2);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxOrder1);
            this.groupBoxComponentSelection.Controls.Add(this.textBoxComponent1);
            this.groupBoxComponentSelection.Controls.Add(this.labelOrder);
            this.groupBoxComponentSelection.Controls.Add(this.labelComponent);
            this.groupBoxComponentSelection.Controls.Add(this.checkBoxComponent1);
            this.groupBoxComponentSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxComponentSelection.ForeColor = System.Drawing.Color.White;
            this.groupBoxComponentSelection.Location = new System.Drawing.Point(1310, 839);
            this.groupBoxComponentSelection.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxComponentSelection.Name = "groupBoxComponentSelection";
            this.groupBoxComponentSelection.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxComponentSelection.Size = new System.Drawing.Size(786, 492);
            this.groupBoxComponentSelection.TabIndex = 21;
            this.groupBoxComponentSelection.TabStop = false;
            this.groupBoxComponentSelection.Text = "Selection of Degraded Components:";
            // 
            // checkBoxComponent7
            // 
            this.checkBoxComponent7.AutoSize = true;
            this.checkBoxComponent7.Location = new System.Drawing.Point(94, 440);
            this.checkBoxComponent7.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent7.Name = "checkBoxComponent7";
            this.checkBoxComponent7.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent7.TabIndex = 22;
            this.checkBoxComponent7.UseVisualStyleBackColor = true;
            this.checkBoxComponent7.CheckedChanged += new System.EventHandler(this.checkBoxComponent7_CheckedChanged);
            // 
            // checkBoxComponent6
            // 
            this.checkBoxComponent6.AutoSize = true;
            this.checkBoxComponent6.Location = new System.Drawing.Point(94, 383);
            this.checkBoxComponent6.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent6.Name = "checkBoxComponent6";
            this.checkBoxComponent6.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent6.TabIndex = 21;
            this.checkBoxComponent6.UseVisualStyleBackColor = true;
            this.checkBoxComponent6.CheckedChanged += new System.EventHandler(this.checkBoxComponent6_CheckedChanged);
            // 
            // checkBoxComponent5
            // 
            this.checkBoxComponent5.AutoSize = true;
            this.checkBoxComponent5.Location = new System.Drawing.Point(94, 325);
            this.checkBoxComponent5.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent5.Name = "checkBoxComponent5";
            this.checkBoxComponent5.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent5.TabIndex = 20;
            this.checkBoxComponent5.UseVisualStyleBackColor = true;
            this.checkBoxComponent5.CheckedChanged += new System.EventHandler(this.checkBoxComponent5_CheckedChanged);
            // 
            // checkBoxComponent4
            // 
            this.checkBoxComponent4.AutoSize = true;
            this.checkBoxComponent4.Location = new System.Drawing.Point(94, 263);
            this.checkBoxComponent4.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent4.Name = "checkBoxComponent4";
            this.checkBoxComponent4.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent4.TabIndex = 19;
            this.checkBoxComponent4.UseVisualStyleBackColor = true;
            this.checkBoxComponent4.CheckedChanged += new System.EventHandler(this.checkBoxComponent4_CheckedChanged);
            // 
            // checkBoxComponent3
            // 
            this.checkBoxComponent3.AutoSize = true;
            this.checkBoxComponent3.Location = new System.Drawing.Point(94, 204);
            this.checkBoxComponent3.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent3.Name = "checkBoxComponent3";
            this.checkBoxComponent3.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent3.TabIndex = 18;
            this.checkBoxComponent3.UseVisualStyleBackColor = true;
            this.checkBoxComponent3.CheckedChanged += new System.EventHandler(this.checkBoxComponent3_CheckedChanged);
            // 
            // checkBoxComponent2
            // 
            this.checkBoxComponent2.AutoSize = true;
            this.checkBoxComponent2.Location = new System.Drawing.Point(94, 148);
            this.checkBoxComponent2.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent2.Name = "checkBoxComponent2";
            this.checkBoxComponent2.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent2.TabIndex = 17;
            this.checkBoxComponent2.UseVisualStyleBackColor = true;
            this.checkBoxComponent2.CheckedChanged += new System.EventHandler(this.checkBoxComponent2_CheckedChanged);
            // 
            // textBoxOrder7
            // 
            this.textBoxOrder7.Location = new System.Drawing.Point(570, 429);
            this.textBoxOrder7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder7.Name = "textBoxOrder7";
            this.textBoxOrder7.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder7.TabIndex = 16;
            this.textBoxOrder7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOrder6
            // 
            this.textBoxOrder6.Location = new System.Drawing.Point(570, 371);
            this.textBoxOrder6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder6.Name = "textBoxOrder6";
            this.textBoxOrder6.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder6.TabIndex = 15;
            this.textBoxOrder6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOrder5
            // 
            this.textBoxOrder5.Location = new System.Drawing.Point(570, 313);
            this.textBoxOrder5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder5.Name = "textBoxOrder5";
            this.textBoxOrder5.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder5.TabIndex = 14;
            this.textBoxOrder5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOrder4
            // 
            this.textBoxOrder4.Location = new System.Drawing.Point(570, 252);
            this.textBoxOrder4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder4.Name = "textBoxOrder4";
            this.textBoxOrder4.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder4.TabIndex = 13;
            this.textBoxOrder4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOrder3
            // 
            this.textBoxOrder3.Location = new System.Drawing.Point(570, 192);
            this.textBoxOrder3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder3.Name = "textBoxOrder3";
            this.textBoxOrder3.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder3.TabIndex = 12;
            this.textBoxOrder3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOrder2
            // 
            this.textBoxOrder2.Location = new System.Drawing.Point(570, 135);
            this.textBoxOrder2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder2.Name = "textBoxOrder2";
            this.textBoxOrder2.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder2.TabIndex = 11;
            this.textBoxOrder2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent7
            // 
            this.textBoxComponent7.Location = new System.Drawing.Point(176, 429);
            this.textBoxComponent7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent7.Name = "textBoxComponent7";
            this.textBoxComponent7.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent7.TabIndex = 10;
            this.textBoxComponent7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent6
            // 
            this.textBoxComponent6.Location = new System.Drawing.Point(176, 371);
            this.textBoxComponent6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent6.Name = "textBoxComponent6";
            this.textBoxComponent6.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent6.TabIndex = 9;
            this.textBoxComponent6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent5
            // 
            this.textBoxComponent5.Location = new System.Drawing.Point(176, 313);
            this.textBoxComponent5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent5.Name = "textBoxComponent5";
            this.textBoxComponent5.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent5.TabIndex = 8;
            this.textBoxComponent5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent4
            // 
            this.textBoxComponent4.Location = new System.Drawing.Point(176, 252);
            this.textBoxComponent4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent4.Name = "textBoxComponent4";
            this.textBoxComponent4.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent4.TabIndex = 7;
            this.textBoxComponent4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent3
            // 
            this.textBoxComponent3.Location = new System.Drawing.Point(176, 194);
            this.textBoxComponent3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent3.Name = "textBoxComponent3";
            this.textBoxComponent3.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent3.TabIndex = 6;
            this.textBoxComponent3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent2
            // 
            this.textBoxComponent2.Location = new System.Drawing.Point(176, 137);
            this.textBoxComponent2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent2.Name = "textBoxComponent2";
            this.textBoxComponent2.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent2.TabIndex = 5;
            this.textBoxComponent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOrder1
            // 
            this.textBoxOrder1.Location = new System.Drawing.Point(570, 77);
            this.textBoxOrder1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxOrder1.Name = "textBoxOrder1";
            this.textBoxOrder1.Size = new System.Drawing.Size(134, 41);
            this.textBoxOrder1.TabIndex = 4;
            this.textBoxOrder1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxComponent1
            // 
            this.textBoxComponent1.Location = new System.Drawing.Point(176, 79);
            this.textBoxComponent1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxComponent1.Name = "textBoxComponent1";
            this.textBoxComponent1.Size = new System.Drawing.Size(304, 41);
            this.textBoxComponent1.TabIndex = 3;
            this.textBoxComponent1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelOrder
            // 
            this.labelOrder.AutoSize = true;
            this.labelOrder.Location = new System.Drawing.Point(586, 38);
            this.labelOrder.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelOrder.Name = "labelOrder";
            this.labelOrder.Size = new System.Drawing.Size(95, 36);
            this.labelOrder.TabIndex = 2;
            this.labelOrder.Text = "Order";
            // 
            // labelComponent
            // 
            this.labelComponent.AutoSize = true;
            this.labelComponent.Location = new System.Drawing.Point(214, 38);
            this.labelComponent.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelComponent.Name = "labelComponent";
            this.labelComponent.Size = new System.Drawing.Size(177, 36);
            this.labelComponent.TabIndex = 1;
            this.labelComponent.Text = "Component";
            // 
            // checkBoxComponent1
            // 
            this.checkBoxComponent1.AutoSize = true;
            this.checkBoxComponent1.Location = new System.Drawing.Point(94, 88);
            this.checkBoxComponent1.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxComponent1.Name = "checkBoxComponent1";
            this.checkBoxComponent1.Size = new System.Drawing.Size(22, 21);
            this.checkBoxComponent1.TabIndex = 0;
            this.checkBoxComponent1.UseVisualStyleBackColor = true;
            this.checkBoxComponent1.CheckedChanged += new System.EventHandler(this.checkBoxComponent1_CheckedChanged);
            // 
            // timerParameters
            // 
            this.timerParameters.Tick += new System.EventHandler(this.timerParameters_Tick);
            // 
            // progressBarNNSample
            // 
            this.progressBarNNSample.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.progressBarNNSample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.progressBarNNSample.Location = new System.Drawing.Point(1388, 344);
            this.progressBarNNSample.Margin = new System.Windows.Forms.Padding(6);
            this.progressBarNNSample.Name = "progressBarNNSample";
            this.progressBarNNSample.Size = new System.Drawing.Size(626, 50);
            this.progressBarNNSample.TabIndex = 22;
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStart.Location = new System.Drawing.Point(1386, 418);
            this.buttonStart.Margin = new System.Windows.Forms.Padding(6);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(404, 110);
            this.buttonStart.TabIndex = 23;
            this.buttonStart.Text = "START NEW SIMULATION";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonAppend
            // 
            this.buttonAppend.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAppend.Location = new System.Drawing.Point(1808, 413);
            this.buttonAppend.Margin = new System.Windows.Forms.Padding(6);
            this.buttonAppend.Name = "buttonAppend";
            this.buttonAppend.Size = new System.Drawing.Size(206, 110);
            this.buttonAppend.TabIndex = 24;
            this.buttonAppend.Text = "APPEND";
            this.buttonAppend.UseVisualStyleBackColor = true;
            this.buttonAppend.Click += new System.EventHandler(this.buttonAppend_Click);
            // 
            // FrmNNSampleCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(2568, 1442);
            this.Controls.Add(this.buttonAppend);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.progressBarNNSample);
            this.Controls.Add(this.groupBoxComponentSelection);
            this.Controls.Add(this.groupBoxNNType);
            this.Controls.Add(this.buttonNextScreen);
            this.Controls.Add(this.buttonPreviousScreen);
            this.Controls.Add(this.labelViewScreen);
            this.Controls.Add(this.pictureBoxParaRefValue);
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.groupBoxBias);
            this.Controls.Add(this.groupBoxNoise);
            this.Controls.Add(this.labelBias2);
            this.Controls.Add(this.labelNoise2);
            this.Controls.Add(this.labelBias1);
            this.Controls.Add(this.labelNoise1);
            this.Controls.Add(this.groupBoxOption);
            this.Controls.Add(this.menuStripNNSampleCalculation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripNNSampleCalculation;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNNSampleCalculation";
            this.Text = "NN Sample Calculation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmNNSampleCalculation_Load);
            this.menuStripNNSampleCalculation.ResumeLayout(false);
            this.menuStripNNSampleCalculation.PerformLayout();
            this.groupBoxOption.ResumeLayout(false);
            this.groupBoxOption.PerformLayout();
            this.groupBoxBias.ResumeLayout(false);
            this.groupBoxBias.PerformLayout();
            this.groupBoxNoise.ResumeLayout(false);
            this.groupBoxNoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxParaRefValue)).EndInit();
            this.groupBoxNNType.ResumeLayout(false);
            this.groupBoxNNType.PerformLayout();
            this.groupBoxComponentSelection.ResumeLayout(false);
            this.groupBoxComponentSelection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
