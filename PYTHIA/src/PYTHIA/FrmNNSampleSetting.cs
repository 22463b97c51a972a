/*
 * Lets the user pick which compressor, turbine and burner bricks of an engine model are degraded
 * for neural network sample generation, and set the Eff and FC range and step for each one. On
 * load, the form counts the model's bricks by CmpID to decide which of its seven component panels
 * appear. It then reads the stored degradation list and spreads it into seven fixed slots (three
 * COMPRE, three TURBIN, one BURNER), which fill the check boxes and text boxes. Save goes the
 * other way: it rebuilds the slots from the checked boxes, packs the active slots into a compact
 * list and writes that list through NNFunctions. Checking or unchecking a box only shows or hides
 * its panel, and nothing is written until Save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PYTHIA
{
	/// <summary>
	/// Neural network sample generation setting
	/// </summary>
	public class FrmNNSampleSetting : System.Windows.Forms.Form 
	{
        /// <summary>
        /// True when the loader reports stored settings; only then does Load copy saved values into
        /// the controls.
        /// </summary>
        private bool NNSettingExist;
        /// <summary>
        /// Number of valid leading entries in DegradationSet; it is set by reference from
        /// GetNNDegradationSet and recounted by Save before writing.
        /// </summary>
        private int NumDegradedComponents;
        //the first 3 are COMPRE 1-3;
        //the second 3 are TURBIN 1-3;
        //the last is the burner;

        private DegradationData[] NNDegradationSet = new DegradationData[7];
        /// <summary>
        /// Compact list as read from and written to storage: entries 0 to NumDegradedComponents - 1
        /// are the active components in slot order, unlike the fixed seven-slot layout of
        /// NNDegradationSet. Load replaces this array with the one the loader returns.
        /// </summary>
        private DegradationData[] DegradationSet = new DegradationData[7];

        /// <summary>
        /// Brick count read from entry 0 of ModelBricks; it bounds the counting loop in Load.
        /// </summary>
        private int TotalComp;
        /// <summary>
        /// Load replaces this array wholesale with the one from EngineModel.GetModelBricks, so the
        /// 50-entry initial array serves only until then.
        /// </summary>
        private CompData[] ModelBricks = new CompData[50];
        /// <summary>
        /// nCOMPPRE, nBURNER and nTURBIN count the model's bricks with CmpID 1, 2 and 3
        /// respectively; they start at zero and Load only adds to them.
        /// </summary>
        private int nCOMPPRE = 0;
        private int nBURNER = 0;
        private int nTURBIN = 0;
        /// <summary>
        /// Path prefix handed to every EngineModel and NNFunctions call; Load appends the model
        /// name to it by plain concatenation.
        /// </summary>
        private string FortranFilePathNameStr;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStripNNSampleSetting;
		private System.Windows.Forms.GroupBox groupBoxDegradation;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox groupBoxBurner1;
		private System.Windows.Forms.TextBox textBoxBurner1EffLower;
		private System.Windows.Forms.Label labelBurner1Eff;
		private System.Windows.Forms.GroupBox groupBoxTurbin3;
		private System.Windows.Forms.TextBox textBoxTurbin3FCLower;
		private System.Windows.Forms.TextBox textBoxTurbin3EffLower;
		private System.Windows.Forms.Label labelTurbin3FC;
		private System.Windows.Forms.Label labelTurbin3Eff;
		private System.Windows.Forms.GroupBox groupBoxTurbin2;
		private System.Windows.Forms.TextBox textBoxTurbin2FCLower;
		private System.Windows.Forms.TextBox textBoxTurbin2EffLower;
		private System.Windows.Forms.Label labelTurbin2FC;
		private System.Windows.Forms.Label labelTurbin2Eff;
		private System.Windows.Forms.GroupBox groupBoxTurbin1;
		private System.Windows.Forms.TextBox textBoxTurbin1FCLower;
		private System.Windows.Forms.TextBox textBoxTurbin1EffLower;
		private System.Windows.Forms.Label labelTurbin1FC;
		private System.Windows.Forms.Label labelTurbin1Eff;
		private System.Windows.Forms.GroupBox groupBoxCompre3;
		private System.Windows.Forms.TextBox textBoxCompre3FCLower;
		private System.Windows.Forms.TextBox textBoxCompre3EffLower;
		private System.Windows.Forms.Label labelCompre3FC1;
		private System.Windows.Forms.Label labelCompre3Eff;
		private System.Windows.Forms.GroupBox groupBoxCompre2;
		private System.Windows.Forms.TextBox textBoxCompre2FCLower;
		private System.Windows.Forms.TextBox textBoxCompre2EffLower;
		private System.Windows.Forms.Label labelCompre2FC;
		private System.Windows.Forms.Label labelCompre2Eff;
		private System.Windows.Forms.GroupBox groupBoxCompre1;
		private System.Windows.Forms.TextBox textBoxCompre1FCLower;
		private System.Windows.Forms.TextBox textBoxCompre1EffLower;
		private System.Windows.Forms.Label labelFC1;
		private System.Windows.Forms.Label labelCompre1Eff;
		private System.Windows.Forms.ToolStripMenuItem menuFile;
		private System.Windows.Forms.ToolStripMenuItem menuFileSave;
		private System.Windows.Forms.ToolStripMenuItem menuFileReturn;
		private System.Windows.Forms.ToolStripMenuItem menuReturn;
		private System.Windows.Forms.TextBox textBoxCompre1FCStep;
		private System.Windows.Forms.TextBox textBoxCompre1EffStep;
		private System.Windows.Forms.TextBox textBoxCompre1FCUpper;
		private System.Windows.Forms.TextBox textBoxCompre1EffUpper;
		private System.Windows.Forms.Label labelCompre1Step;
		private System.Windows.Forms.Label labelCompre1FCTo;
		private System.Windows.Forms.Label labelCompre1EffTo;
		private System.Windows.Forms.Label labelCompre2Step;
		private System.Windows.Forms.TextBox textBoxCompre2FCStep;
		private System.Windows.Forms.TextBox textBoxCompre2FCUpper;
		private System.Windows.Forms.Label labelCompre2FCTo;
		private System.Windows.Forms.Label labelCompre2EffTo;
		private System.Windows.Forms.TextBox textBoxCompre2EffStep;
		private System.Windows.Forms.TextBox textBoxCompre2EffUpper;
		private System.Windows.Forms.Label labelCompre3Step;
		private System.Windows.Forms.Label labelCompre3FCTo;
		private System.Windows.Forms.Label labelCompre3EffTo;
		private System.Windows.Forms.TextBox textBoxCompre3FCStep;
		private System.Windows.Forms.TextBox textBoxCompre3FCUpper;
		private System.Windows.Forms.TextBox textBoxCompre3EffStep;
		private System.Windows.Forms.TextBox textBoxCompre3EffUpper;
		private System.Windows.Forms.Label labelTurbin1Step;
		private System.Windows.Forms.TextBox textBoxTurbin1FCStep;
		private System.Windows.Forms.TextBox textBoxTurbin1EffStep;
		private System.Windows.Forms.TextBox textBoxTurbin1FCUpper;
		private System.Windows.Forms.TextBox textBoxTurbin1EffUpper;
		private System.Windows.Forms.Label labelTurbin1EffTo;
		private System.Windows.Forms.Label labelTurbin1FCTo;
		private System.Windows.Forms.Label labelTurbin2Step;
		private System.Windows.Forms.TextBox textBoxTurbin2FCStep;
		private System.Windows.Forms.TextBox textBoxTurbin2EffStep;
		private System.Windows.Forms.TextBox textBoxTurbin2FCUpper;
		private System.Windows.Forms.TextBox textBoxTurbin2EffUpper;
		private System.Windows.Forms.Label labelTurbin2EffTo;
		private System.Windows.Forms.Label labelTurbin2FCTo;
		private System.Windows.Forms.Label labelTurbin3Step;
		private System.Windows.Forms.TextBox textBoxTurbin3EffStep;
		private System.Windows.Forms.TextBox textBoxTurbin3FCStep;
		private System.Windows.Forms.TextBox textBoxTurbin3EffUpper;
		private System.Windows.Forms.TextBox textBoxTurbin3FCUpper;
		private System.Windows.Forms.Label labelTurbin3EffTo;
		private System.Windows.Forms.Label labelTurbin3FCTo;
		private System.Windows.Forms.TextBox textBoxBurner1EffStep;
		private System.Windows.Forms.TextBox textBoxBurner1EffUpper;
		private System.Windows.Forms.Label labelBurner1EffTo;
		private System.Windows.Forms.Label labelBurner1Step;

        /// <summary>
        /// InitializeComponent must run first so the controls exist; the stored path is not used
        /// until the Load event fires.
        /// </summary>
        public FrmNNSampleSetting(string FortranFilePathNameStr1)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            FortranFilePathNameStr = FortranFilePathNameStr1;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit Dispose, not when called
			// from finalization.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds seven check boxes, each paired with a group box of Lower, Upper and Step text
		/// boxes for Eff and FC (the burner box has Eff only), all inside groupBoxDegradation; it
		/// also wires each CheckedChanged handler, the three menu items and the Load event.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNNSampleSetting));
			this.menuStripNNSampleSetting = new System.Windows.Forms.MenuStrip();
			this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileReturn = new System.Windows.Forms.ToolStripMenuItem();
			this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBoxDegradation = new System.Windows.Forms.GroupBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBoxBurner1 = new System.Windows.Forms.GroupBox();
			this.textBoxBurner1EffStep = new System.Windows.Forms.TextBox();
			this.textBoxBurner1EffUpper = new System.Windows.Forms.TextBox();
			this.labelBurner1EffTo = new System.Windows.Forms.Label();
			this.labelBurner1Step = new System.Windows.Forms.Label();
			this.textBoxBurner1EffLower = new System.Windows.Forms.TextBox();
			this.labelBurner1Eff = new System.Windows.Forms.Label();
			this.groupBoxTurbin3 = new System.Windows.Forms.GroupBox();
			this.labelTurbin3Step = new System.Windows.Forms.Label();
			this.textBoxTurbin3EffStep = new System.Windows.Forms.TextBox();
			this.textBoxTurbin3FCStep = new System.Windows.Forms.TextBox();
			this.textBoxTurbin3EffUpper = new System.Windows.Forms.TextBox();
			this.textBoxTurbin3FCUpper = new System.Windows.Forms.TextBox();
			this.labelTurbin3EffTo = new System.Windows.Forms.Label();
			this.labelTurbin3FCTo = new System.Windows.Forms.Label();
			this.textBoxTurbin3FCLower = new System.Windows.Forms.TextBox();
			this.textBoxTurbin3EffLower = new System.Windows.Forms.TextBox();
			this.labelTurbin3FC = new System.Windows.Forms.Label();
			this.labelTurbin3Eff = new System.Windows.Forms.Label();
			this.groupBoxTurbin2 = new System.Windows.Forms.GroupBox();
			this.labelTurbin2Step = new System.Windows.Forms.Label();
			this.textBoxTurbin2FCStep = new System.Windows.Forms.TextBox();
			this.textBoxTurbin2EffStep = new System.Windows.Forms.TextBox();
			this.textBoxTurbin2FCUpper = new System.Windows.Forms.TextBox();
			this.textBoxTurbin2EffUpper = new System.Windows.Forms.TextBox();
			this.labelTurbin2EffTo = new System.Windows.Forms.Label();
			this.labelTurbin2FCTo = new System.Windows.Forms.Label();
			this.textBoxTurbin2FCLower = new System.Windows.Forms.TextBox();
			this.textBoxTurbin2EffLower = new System.Windows.Forms.TextBox();
			this.labelTurbin2FC = new System.Windows.Forms.Label();
			this.labelTurbin2Eff = new System.Windows.Forms.Label();
			this.groupBoxTurbin1 = new System.Windows.Forms.GroupBox();
			this.labelTurbin1Step = new System.Windows.Forms.Label();
			this.textBoxTurbin1FCStep = new System.Windows.Forms.TextBox();
			this.textBoxTurbin1EffStep = new System.Windows.Forms.TextBox();
			this.textBoxTurbin1FCUpper = new System.Windows.Forms.TextBox();
			this.textBoxTurbin1EffUpper = new System.Windows.Forms.TextBox();
			this.labelTurbin1EffTo = new System.Windows.Forms.Label();
			this.labelTurbin1FCTo = new System.Windows.Forms.Label();
			this.textBoxTurbin1FCLower = new System.Windows.Forms.TextBox();
			this.textBoxTurbin1EffLower = new System.Windows.Forms.TextBox();
			this.labelTurbin1FC = new System.Windows.Forms.Label();
			this.labelTurbin1Eff = new System.Windows.Forms.Label();
			this.groupBoxCompre3 = new System.Windows.Forms.GroupBox();
			this.labelCompre3Step = new System.Windows.Forms.Label();
			this.labelCompre3FCTo = new System.Windows.Forms.Label();
			this.labelCompre3EffTo = new System.Windows.Forms.Label();
			this.textBoxCompre3FCStep = new System.Windows.Forms.TextBox();
			this.textBoxCompre3FCUpper = new System.Windows.Forms.TextBox();
			this.textBoxCompre3EffStep = new System.Windows.Forms.TextBox();
			this.textBoxCompre3EffUpper = new System.Windows.Forms.TextBox();
			this.textBoxCompre3FCLower = new System.Windows.Forms.TextBox();
			this.textBoxCompre3EffLower = new System.Windows.Forms.TextBox();
			this.labelCompre3FC1 = new System.Windows.Forms.Label();
			this.labelCompre3Eff = new System.Windows.Forms.Label();
			this.groupBoxCompre2 = new System.Windows.Forms.GroupBox();
			this.labelCompre2Step = new System.Windows.Forms.Label();
			this.textBoxCompre2FCStep = new System.Windows.Forms.TextBox();
			this.textBoxCompre2FCUpper = new System.Windows.Forms.TextBox();
			this.labelCompre2FCTo = new System.Windows.Forms.Label();
			this.labelCompre2EffTo = new System.Windows.Forms.Label();
			this.textBoxCompre2EffStep = new System.Windows.Forms.TextBox();
			this.textBoxCompre2EffUpper = new System.Windows.Forms.TextBox();
			this.textBoxCompre2FCLower = new System.Windows.Forms.TextBox();
			this.textBoxCompre2EffLower = new System.Windows.Forms.TextBox();
			this.labelCompre2FC = new System.Windows.Forms.Label();
			this.labelCompre2Eff = new System.Windows.Forms.Label();
			this.groupBoxCompre1 = new System.Windows.Forms.GroupBox();
			this.labelCompre1Step = new System.Windows.Forms.Label();
			this.labelCompre1FCTo = new System.Windows.Forms.Label();
			this.labelCompre1EffTo = new System.Windows.Forms.Label();
			this.textBoxCompre1FCStep = new System.Windows.Forms.TextBox();
			this.textBoxCompre1EffStep = new System.Windows.Forms.TextBox();
			this.textBoxCompre1FCUpper = new System.Windows.Forms.TextBox();
			this.textBoxCompre1EffUpper = new System.Windows.Forms.TextBox();
			this.textBoxCompre1FCLower = new System.Windows.Forms.TextBox();
			this.textBoxCompre1EffLower = new System.Windows.Forms.TextBox();
			this.labelFC1 = new System.Windows.Forms.Label();
			this.labelCompre1Eff = new System.Windows.Forms.Label();
			this.menuStripNNSampleSetting.SuspendLayout();
			this.groupBoxDegradation.SuspendLayout();
			this.groupBoxBurner1.SuspendLayout();
			this.groupBoxTurbin3.SuspendLayout();
			this.groupBoxTurbin2.SuspendLayout();
			this.groupBoxTurbin1.SuspendLayout();
			this.groupBoxCompre3.SuspendLayout();
			this.groupBoxCompre2.SuspendLayout();
			this.groupBoxCompre1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStripNNSampleSetting
			// 
			this.menuStripNNSampleSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuFile,
				this.menuReturn});
			this.menuStripNNSampleSetting.Location = new System.Drawing.Point(0, 0);
			this.menuStripNNSampleSetting.Name = "menuStripNNSampleSetting";
			this.menuStripNNSampleSetting.Size = new System.Drawing.Size(1370, 24);
			this.menuStripNNSampleSetting.TabIndex = 0;
			this.menuStripNNSampleSetting.Text = "menuStrip1";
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
			// menuReturn
			// 
			this.menuReturn.Name = "menuReturn";
			this.menuReturn.Size = new System.Drawing.Size(54, 20);
			this.menuReturn.Text = "Return";
			this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
			// 
			// groupBoxDegradation
			// 
			this.groupBoxDegradation.Controls.Add(this.checkBox7);
			this.groupBoxDegradation.Controls.Add(this.checkBox6);
			this.groupBoxDegradation.Controls.Add(this.checkBox5);
			this.groupBoxDegradation.Controls.Add(this.checkBox4);
			this.groupBoxDegradation.Controls.Add(this.checkBox3);
			this.groupBoxDegradation.Controls.Add(this.checkBox2);
			this.groupBoxDegradation.Controls.Add(this.checkBox1);
			this.groupBoxDegradation.Controls.Add(this.groupBoxBurner1);
			this.groupBoxDegradation.Controls.Add(this.groupBoxTurbin3);
			this.groupBoxDegradation.Controls.Add(this.groupBoxTurbin2);
			this.groupBoxDegradation.Controls.Add(this.groupBoxTurbin1);
			this.groupBoxDegradation.Controls.Add(this.groupBoxCompre3);
			this.groupBoxDegradation.Controls.Add(this.groupBoxCompre2);
			this.groupBoxDegradation.Controls.Add(this.groupBoxCompre1);
			this.groupBoxDegradation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxDegradation.ForeColor = System.Drawing.Color.White;
			this.groupBoxDegradation.Location = new System.Drawing.Point(74, 89);
			this.groupBoxDegradation.Name = "groupBoxDegradation";
			this.groupBoxDegradation.Size = new System.Drawing.Size(1025, 498);
			this.groupBoxDegradation.TabIndex = 18;
			this.groupBoxDegradation.TabStop = false;
			this.groupBoxDegradation.Text = "Degradation Setting: ";
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Location = new System.Drawing.Point(6, 350);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(123, 24);
			this.checkBox7.TabIndex = 13;
			this.checkBox7.Text = "BURNER 1:";
			this.checkBox7.UseVisualStyleBackColor = true;
			this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.Location = new System.Drawing.Point(675, 197);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(114, 24);
			this.checkBox6.TabIndex = 12;
			this.checkBox6.Text = "TURBIN 3:";
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(335, 197);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(114, 24);
			this.checkBox5.TabIndex = 11;
			this.checkBox5.Text = "TURBIN 2:";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(6, 197);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(114, 24);
			this.checkBox4.TabIndex = 10;
			this.checkBox4.Text = "TURBIN 1:";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(675, 50);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(123, 24);
			this.checkBox3.TabIndex = 9;
			this.checkBox3.Text = "COMPRE 3:";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(335, 50);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(123, 24);
			this.checkBox2.TabIndex = 8;
			this.checkBox2.Text = "COMPRE 2:";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(6, 50);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(123, 24);
			this.checkBox1.TabIndex = 7;
			this.checkBox1.Text = "COMPRE 1:";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// groupBoxBurner1
			// 
			this.groupBoxBurner1.Controls.Add(this.textBoxBurner1EffStep);
			this.groupBoxBurner1.Controls.Add(this.textBoxBurner1EffUpper);
			this.groupBoxBurner1.Controls.Add(this.labelBurner1EffTo);
			this.groupBoxBurner1.Controls.Add(this.labelBurner1Step);
			this.groupBoxBurner1.Controls.Add(this.textBoxBurner1EffLower);
			this.groupBoxBurner1.Controls.Add(this.labelBurner1Eff);
			this.groupBoxBurner1.ForeColor = System.Drawing.Color.White;
			this.groupBoxBurner1.Location = new System.Drawing.Point(24, 369);
			this.groupBoxBurner1.Name = "groupBoxBurner1";
			this.groupBoxBurner1.Size = new System.Drawing.Size(283, 120);
			this.groupBoxBurner1.TabIndex = 6;
			this.groupBoxBurner1.TabStop = false;
			// 
			// textBoxBurner1EffStep
			// 
			this.textBoxBurner1EffStep.Location = new System.Drawing.Point(235, 63);
			this.textBoxBurner1EffStep.Name = "textBoxBurner1EffStep";
			this.textBoxBurner1EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxBurner1EffStep.TabIndex = 20;
			this.textBoxBurner1EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxBurner1EffUpper
			// 
			this.textBoxBurner1EffUpper.Location = new System.Drawing.Point(182, 63);
			this.textBoxBurner1EffUpper.Name = "textBoxBurner1EffUpper";
			this.textBoxBurner1EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxBurner1EffUpper.TabIndex = 19;
			this.textBoxBurner1EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelBurner1EffTo
			// 
			this.labelBurner1EffTo.AutoSize = true;
			this.labelBurner1EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBurner1EffTo.Location = new System.Drawing.Point(158, 67);
			this.labelBurner1EffTo.Name = "labelBurner1EffTo";
			this.labelBurner1EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelBurner1EffTo.TabIndex = 18;
			this.labelBurner1EffTo.Text = "to";
			// 
			// labelBurner1Step
			// 
			this.labelBurner1Step.AutoSize = true;
			this.labelBurner1Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBurner1Step.Location = new System.Drawing.Point(232, 22);
			this.labelBurner1Step.Name = "labelBurner1Step";
			this.labelBurner1Step.Size = new System.Drawing.Size(42, 18);
			this.labelBurner1Step.TabIndex = 17;
			this.labelBurner1Step.Text = "Step";
			// 
			// textBoxBurner1EffLower
			// 
			this.textBoxBurner1EffLower.Location = new System.Drawing.Point(120, 63);
			this.textBoxBurner1EffLower.Name = "textBoxBurner1EffLower";
			this.textBoxBurner1EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxBurner1EffLower.TabIndex = 2;
			this.textBoxBurner1EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelBurner1Eff
			// 
			this.labelBurner1Eff.AutoSize = true;
			this.labelBurner1Eff.Location = new System.Drawing.Point(6, 66);
			this.labelBurner1Eff.Name = "labelBurner1Eff";
			this.labelBurner1Eff.Size = new System.Drawing.Size(119, 20);
			this.labelBurner1Eff.TabIndex = 0;
			this.labelBurner1Eff.Text = "Eff Index (%):";
			// 
			// groupBoxTurbin3
			// 
			this.groupBoxTurbin3.Controls.Add(this.labelTurbin3Step);
			this.groupBoxTurbin3.Controls.Add(this.textBoxTurbin3EffStep);
			this.groupBoxTurbin3.Controls.Add(this.textBoxTurbin3FCStep);
			this.groupBoxTurbin3.Controls.Add(this.textBoxTurbin3EffUpper);
			this.groupBoxTurbin3.Controls.Add(this.textBoxTurbin3FCUpper);
			this.groupBoxTurbin3.Controls.Add(this.labelTurbin3EffTo);
			this.groupBoxTurbin3.Controls.Add(this.labelTurbin3FCTo);
			this.groupBoxTurbin3.Controls.Add(this.textBoxTurbin3FCLower);
			this.groupBoxTurbin3.Controls.Add(this.textBoxTurbin3EffLower);
			this.groupBoxTurbin3.Controls.Add(this.labelTurbin3FC);
			this.groupBoxTurbin3.Controls.Add(this.labelTurbin3Eff);
			this.groupBoxTurbin3.ForeColor = System.Drawing.Color.White;
			this.groupBoxTurbin3.Location = new System.Drawing.Point(699, 219);
			this.groupBoxTurbin3.Name = "groupBoxTurbin3";
			this.groupBoxTurbin3.Size = new System.Drawing.Size(290, 120);
			this.groupBoxTurbin3.TabIndex = 5;
			this.groupBoxTurbin3.TabStop = false;
			// 
			// labelTurbin3Step
			// 
			this.labelTurbin3Step.AutoSize = true;
			this.labelTurbin3Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin3Step.Location = new System.Drawing.Point(240, 22);
			this.labelTurbin3Step.Name = "labelTurbin3Step";
			this.labelTurbin3Step.Size = new System.Drawing.Size(42, 18);
			this.labelTurbin3Step.TabIndex = 18;
			this.labelTurbin3Step.Text = "Step";
			// 
			// textBoxTurbin3EffStep
			// 
			this.textBoxTurbin3EffStep.Location = new System.Drawing.Point(243, 53);
			this.textBoxTurbin3EffStep.Name = "textBoxTurbin3EffStep";
			this.textBoxTurbin3EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin3EffStep.TabIndex = 17;
			this.textBoxTurbin3EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin3FCStep
			// 
			this.textBoxTurbin3FCStep.Location = new System.Drawing.Point(243, 84);
			this.textBoxTurbin3FCStep.Name = "textBoxTurbin3FCStep";
			this.textBoxTurbin3FCStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin3FCStep.TabIndex = 16;
			this.textBoxTurbin3FCStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin3EffUpper
			// 
			this.textBoxTurbin3EffUpper.Location = new System.Drawing.Point(193, 53);
			this.textBoxTurbin3EffUpper.Name = "textBoxTurbin3EffUpper";
			this.textBoxTurbin3EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin3EffUpper.TabIndex = 15;
			this.textBoxTurbin3EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin3FCUpper
			// 
			this.textBoxTurbin3FCUpper.Location = new System.Drawing.Point(193, 84);
			this.textBoxTurbin3FCUpper.Name = "textBoxTurbin3FCUpper";
			this.textBoxTurbin3FCUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin3FCUpper.TabIndex = 14;
			this.textBoxTurbin3FCUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTurbin3EffTo
			// 
			this.labelTurbin3EffTo.AutoSize = true;
			this.labelTurbin3EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin3EffTo.Location = new System.Drawing.Point(164, 57);
			this.labelTurbin3EffTo.Name = "labelTurbin3EffTo";
			this.labelTurbin3EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelTurbin3EffTo.TabIndex = 13;
			this.labelTurbin3EffTo.Text = "to";
			// 
			// labelTurbin3FCTo
			// 
			this.labelTurbin3FCTo.AutoSize = true;
			this.labelTurbin3FCTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin3FCTo.Location = new System.Drawing.Point(164, 88);
			this.labelTurbin3FCTo.Name = "labelTurbin3FCTo";
			this.labelTurbin3FCTo.Size = new System.Drawing.Size(23, 18);
			this.labelTurbin3FCTo.TabIndex = 12;
			this.labelTurbin3FCTo.Text = "to";
			// 
			// textBoxTurbin3FCLower
			// 
			this.textBoxTurbin3FCLower.Location = new System.Drawing.Point(121, 84);
			this.textBoxTurbin3FCLower.Name = "textBoxTurbin3FCLower";
			this.textBoxTurbin3FCLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin3FCLower.TabIndex = 3;
			this.textBoxTurbin3FCLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin3EffLower
			// 
			this.textBoxTurbin3EffLower.Location = new System.Drawing.Point(121, 53);
			this.textBoxTurbin3EffLower.Name = "textBoxTurbin3EffLower";
			this.textBoxTurbin3EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin3EffLower.TabIndex = 2;
			this.textBoxTurbin3EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTurbin3FC
			// 
			this.labelTurbin3FC.AutoSize = true;
			this.labelTurbin3FC.Location = new System.Drawing.Point(6, 87);
			this.labelTurbin3FC.Name = "labelTurbin3FC";
			this.labelTurbin3FC.Size = new System.Drawing.Size(118, 20);
			this.labelTurbin3FC.TabIndex = 1;
			this.labelTurbin3FC.Text = "FC Index (%):";
			// 
			// labelTurbin3Eff
			// 
			this.labelTurbin3Eff.AutoSize = true;
			this.labelTurbin3Eff.Location = new System.Drawing.Point(6, 56);
			this.labelTurbin3Eff.Name = "labelTurbin3Eff";
			this.labelTurbin3Eff.Size = new System.Drawing.Size(119, 20);
			this.labelTurbin3Eff.TabIndex = 0;
			this.labelTurbin3Eff.Text = "Eff Index (%):";
			// 
			// groupBoxTurbin2
			// 
			this.groupBoxTurbin2.Controls.Add(this.labelTurbin2Step);
			this.groupBoxTurbin2.Controls.Add(this.textBoxTurbin2FCStep);
			this.groupBoxTurbin2.Controls.Add(this.textBoxTurbin2EffStep);
			this.groupBoxTurbin2.Controls.Add(this.textBoxTurbin2FCUpper);
			this.groupBoxTurbin2.Controls.Add(this.textBoxTurbin2EffUpper);
			this.groupBoxTurbin2.Controls.Add(this.labelTurbin2EffTo);
			this.groupBoxTurbin2.Controls.Add(this.labelTurbin2FCTo);
			this.groupBoxTurbin2.Controls.Add(this.textBoxTurbin2FCLower);
			this.groupBoxTurbin2.Controls.Add(this.textBoxTurbin2EffLower);
			this.groupBoxTurbin2.Controls.Add(this.labelTurbin2FC);
			this.groupBoxTurbin2.Controls.Add(this.labelTurbin2Eff);
			this.groupBoxTurbin2.ForeColor = System.Drawing.Color.White;
			this.groupBoxTurbin2.Location = new System.Drawing.Point(355, 219);
			this.groupBoxTurbin2.Name = "groupBoxTurbin2";
			this.groupBoxTurbin2.Size = new System.Drawing.Size(290, 120);
			this.groupBoxTurbin2.TabIndex = 4;
			this.groupBoxTurbin2.TabStop = false;
			// 
			// labelTurbin2Step
			// 
			this.labelTurbin2Step.AutoSize = true;
			this.labelTurbin2Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin2Step.Location = new System.Drawing.Point(237, 22);
			this.labelTurbin2Step.Name = "labelTurbin2Step";
			this.labelTurbin2Step.Size = new System.Drawing.Size(42, 18);
			this.labelTurbin2Step.TabIndex = 17;
			this.labelTurbin2Step.Text = "Step";
			// 
			// textBoxTurbin2FCStep
			// 
			this.textBoxTurbin2FCStep.Location = new System.Drawing.Point(242, 84);
			this.textBoxTurbin2FCStep.Name = "textBoxTurbin2FCStep";
			this.textBoxTurbin2FCStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin2FCStep.TabIndex = 16;
			this.textBoxTurbin2FCStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin2EffStep
			// 
			this.textBoxTurbin2EffStep.Location = new System.Drawing.Point(242, 53);
			this.textBoxTurbin2EffStep.Name = "textBoxTurbin2EffStep";
			this.textBoxTurbin2EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin2EffStep.TabIndex = 15;
			this.textBoxTurbin2EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin2FCUpper
			// 
			this.textBoxTurbin2FCUpper.Location = new System.Drawing.Point(194, 84);
			this.textBoxTurbin2FCUpper.Name = "textBoxTurbin2FCUpper";
			this.textBoxTurbin2FCUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin2FCUpper.TabIndex = 14;
			this.textBoxTurbin2FCUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin2EffUpper
			// 
			this.textBoxTurbin2EffUpper.Location = new System.Drawing.Point(194, 53);
			this.textBoxTurbin2EffUpper.Name = "textBoxTurbin2EffUpper";
			this.textBoxTurbin2EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin2EffUpper.TabIndex = 13;
			this.textBoxTurbin2EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTurbin2EffTo
			// 
			this.labelTurbin2EffTo.AutoSize = true;
			this.labelTurbin2EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin2EffTo.Location = new System.Drawing.Point(164, 57);
			this.labelTurbin2EffTo.Name = "labelTurbin2EffTo";
			this.labelTurbin2EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelTurbin2EffTo.TabIndex = 12;
			this.labelTurbin2EffTo.Text = "to";
			// 
			// labelTurbin2FCTo
			// 
			this.labelTurbin2FCTo.AutoSize = true;
			this.labelTurbin2FCTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin2FCTo.Location = new System.Drawing.Point(164, 88);
			this.labelTurbin2FCTo.Name = "labelTurbin2FCTo";
			this.labelTurbin2FCTo.Size = new System.Drawing.Size(23, 18);
			this.labelTurbin2FCTo.TabIndex = 11;
			this.labelTurbin2FCTo.Text = "to";
			// 
			// textBoxTurbin2FCLower
			// 
			this.textBoxTurbin2FCLower.Location = new System.Drawing.Point(121, 84);
			this.textBoxTurbin2FCLower.Name = "textBoxTurbin2FCLower";
			this.textBoxTurbin2FCLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin2FCLower.TabIndex = 3;
			this.textBoxTurbin2FCLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin2EffLower
			// 
			this.textBoxTurbin2EffLower.Location = new System.Drawing.Point(121, 53);
			this.textBoxTurbin2EffLower.Name = "textBoxTurbin2EffLower";
			this.textBoxTurbin2EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin2EffLower.TabIndex = 2;
			this.textBoxTurbin2EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTurbin2FC
			// 
			this.labelTurbin2FC.AutoSize = true;
			this.labelTurbin2FC.Location = new System.Drawing.Point(6, 87);
			this.labelTurbin2FC.Name = "labelTurbin2FC";
			this.labelTurbin2FC.Size = new System.Drawing.Size(118, 20);
			this.labelTurbin2FC.TabIndex = 1;
			this.labelTurbin2FC.Text = "FC Index (%):";
			// 
			// labelTurbin2Eff
			// 
			this.labelTurbin2Eff.AutoSize = true;
			this.labelTurbin2Eff.Location = new System.Drawing.Point(6, 56);
			this.labelTurbin2Eff.Name = "labelTurbin2Eff";
			this.labelTurbin2Eff.Size = new System.Drawing.Size(119, 20);
			this.labelTurbin2Eff.TabIndex = 0;
			this.labelTurbin2Eff.Text = "Eff Index (%):";
			// 
			// groupBoxTurbin1
			// 
			this.groupBoxTurbin1.Controls.Add(this.labelTurbin1Step);
			this.groupBoxTurbin1.Controls.Add(this.textBoxTurbin1FCStep);
			this.groupBoxTurbin1.Controls.Add(this.textBoxTurbin1EffStep);
			this.groupBoxTurbin1.Controls.Add(this.textBoxTurbin1FCUpper);
			this.groupBoxTurbin1.Controls.Add(this.textBoxTurbin1EffUpper);
			this.groupBoxTurbin1.Controls.Add(this.labelTurbin1EffTo);
			this.groupBoxTurbin1.Controls.Add(this.labelTurbin1FCTo);
			this.groupBoxTurbin1.Controls.Add(this.textBoxTurbin1FCLower);
			this.groupBoxTurbin1.Controls.Add(this.textBoxTurbin1EffLower);
			this.groupBoxTurbin1.Controls.Add(this.labelTurbin1FC);
			this.groupBoxTurbin1.Controls.Add(this.labelTurbin1Eff);
			this.groupBoxTurbin1.ForeColor = System.Drawing.Color.White;
			this.groupBoxTurbin1.Location = new System.Drawing.Point(24, 219);
			this.groupBoxTurbin1.Name = "groupBoxTurbin1";
			this.groupBoxTurbin1.Size = new System.Drawing.Size(290, 120);
			this.groupBoxTurbin1.TabIndex = 3;
			this.groupBoxTurbin1.TabStop = false;
			// 
			// labelTurbin1Step
			// 
			this.labelTurbin1Step.AutoSize = true;
			this.labelTurbin1Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin1Step.Location = new System.Drawing.Point(232, 22);
			this.labelTurbin1Step.Name = "labelTurbin1Step";
			this.labelTurbin1Step.Size = new System.Drawing.Size(42, 18);
			this.labelTurbin1Step.TabIndex = 16;
			this.labelTurbin1Step.Text = "Step";
			// 
			// textBoxTurbin1FCStep
			// 
			this.textBoxTurbin1FCStep.Location = new System.Drawing.Point(235, 84);
			this.textBoxTurbin1FCStep.Name = "textBoxTurbin1FCStep";
			this.textBoxTurbin1FCStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin1FCStep.TabIndex = 15;
			this.textBoxTurbin1FCStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin1EffStep
			// 
			this.textBoxTurbin1EffStep.Location = new System.Drawing.Point(235, 53);
			this.textBoxTurbin1EffStep.Name = "textBoxTurbin1EffStep";
			this.textBoxTurbin1EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin1EffStep.TabIndex = 14;
			this.textBoxTurbin1EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin1FCUpper
			// 
			this.textBoxTurbin1FCUpper.Location = new System.Drawing.Point(182, 84);
			this.textBoxTurbin1FCUpper.Name = "textBoxTurbin1FCUpper";
			this.textBoxTurbin1FCUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin1FCUpper.TabIndex = 13;
			this.textBoxTurbin1FCUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin1EffUpper
			// 
			this.textBoxTurbin1EffUpper.Location = new System.Drawing.Point(182, 53);
			this.textBoxTurbin1EffUpper.Name = "textBoxTurbin1EffUpper";
			this.textBoxTurbin1EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin1EffUpper.TabIndex = 12;
			this.textBoxTurbin1EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTurbin1EffTo
			// 
			this.labelTurbin1EffTo.AutoSize = true;
			this.labelTurbin1EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin1EffTo.Location = new System.Drawing.Point(158, 57);
			this.labelTurbin1EffTo.Name = "labelTurbin1EffTo";
			this.labelTurbin1EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelTurbin1EffTo.TabIndex = 11;
			this.labelTurbin1EffTo.Text = "to";
			// 
			// labelTurbin1FCTo
			// 
			this.labelTurbin1FCTo.AutoSize = true;
			this.labelTurbin1FCTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTurbin1FCTo.Location = new System.Drawing.Point(158, 92);
			this.labelTurbin1FCTo.Name = "labelTurbin1FCTo";
			this.labelTurbin1FCTo.Size = new System.Drawing.Size(23, 18);
			this.labelTurbin1FCTo.TabIndex = 10;
			this.labelTurbin1FCTo.Text = "to";
			// 
			// textBoxTurbin1FCLower
			// 
			this.textBoxTurbin1FCLower.Location = new System.Drawing.Point(120, 84);
			this.textBoxTurbin1FCLower.Name = "textBoxTurbin1FCLower";
			this.textBoxTurbin1FCLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin1FCLower.TabIndex = 3;
			this.textBoxTurbin1FCLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxTurbin1EffLower
			// 
			this.textBoxTurbin1EffLower.Location = new System.Drawing.Point(120, 53);
			this.textBoxTurbin1EffLower.Name = "textBoxTurbin1EffLower";
			this.textBoxTurbin1EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxTurbin1EffLower.TabIndex = 2;
			this.textBoxTurbin1EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelTurbin1FC
			// 
			this.labelTurbin1FC.AutoSize = true;
			this.labelTurbin1FC.Location = new System.Drawing.Point(6, 87);
			this.labelTurbin1FC.Name = "labelTurbin1FC";
			this.labelTurbin1FC.Size = new System.Drawing.Size(118, 20);
			this.labelTurbin1FC.TabIndex = 1;
			this.labelTurbin1FC.Text = "FC Index (%):";
			// 
			// labelTurbin1Eff
			// 
			this.labelTurbin1Eff.AutoSize = true;
			this.labelTurbin1Eff.Location = new System.Drawing.Point(6, 56);
			this.labelTurbin1Eff.Name = "labelTurbin1Eff";
			this.labelTurbin1Eff.Size = new System.Drawing.Size(119, 20);
			this.labelTurbin1Eff.TabIndex = 0;
			this.labelTurbin1Eff.Text = "Eff Index (%):";
			// 
			// groupBoxCompre3
			// 
			this.groupBoxCompre3.Controls.Add(this.labelCompre3Step);
			this.groupBoxCompre3.Controls.Add(this.labelCompre3FCTo);
			this.groupBoxCompre3.Controls.Add(this.labelCompre3EffTo);
			this.groupBoxCompre3.Controls.Add(this.textBoxCompre3FCStep);
			this.groupBoxCompre3.Controls.Add(this.textBoxCompre3FCUpper);
			this.groupBoxCompre3.Controls.Add(this.textBoxCompre3EffStep);
			this.groupBoxCompre3.Controls.Add(this.textBoxCompre3EffUpper);
			this.groupBoxCompre3.Controls.Add(this.textBoxCompre3FCLower);
			this.groupBoxCompre3.Controls.Add(this.textBoxCompre3EffLower);
			this.groupBoxCompre3.Controls.Add(this.labelCompre3FC1);
			this.groupBoxCompre3.Controls.Add(this.labelCompre3Eff);
			this.groupBoxCompre3.ForeColor = System.Drawing.Color.White;
			this.groupBoxCompre3.Location = new System.Drawing.Point(699, 66);
			this.groupBoxCompre3.Name = "groupBoxCompre3";
			this.groupBoxCompre3.Size = new System.Drawing.Size(290, 120);
			this.groupBoxCompre3.TabIndex = 2;
			this.groupBoxCompre3.TabStop = false;
			// 
			// labelCompre3Step
			// 
			this.labelCompre3Step.AutoSize = true;
			this.labelCompre3Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre3Step.Location = new System.Drawing.Point(240, 22);
			this.labelCompre3Step.Name = "labelCompre3Step";
			this.labelCompre3Step.Size = new System.Drawing.Size(42, 18);
			this.labelCompre3Step.TabIndex = 14;
			this.labelCompre3Step.Text = "Step";
			// 
			// labelCompre3FCTo
			// 
			this.labelCompre3FCTo.AutoSize = true;
			this.labelCompre3FCTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre3FCTo.Location = new System.Drawing.Point(164, 86);
			this.labelCompre3FCTo.Name = "labelCompre3FCTo";
			this.labelCompre3FCTo.Size = new System.Drawing.Size(23, 18);
			this.labelCompre3FCTo.TabIndex = 11;
			this.labelCompre3FCTo.Text = "to";
			// 
			// labelCompre3EffTo
			// 
			this.labelCompre3EffTo.AutoSize = true;
			this.labelCompre3EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre3EffTo.Location = new System.Drawing.Point(164, 56);
			this.labelCompre3EffTo.Name = "labelCompre3EffTo";
			this.labelCompre3EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelCompre3EffTo.TabIndex = 10;
			this.labelCompre3EffTo.Text = "to";
			// 
			// textBoxCompre3FCStep
			// 
			this.textBoxCompre3FCStep.Location = new System.Drawing.Point(243, 82);
			this.textBoxCompre3FCStep.Name = "textBoxCompre3FCStep";
			this.textBoxCompre3FCStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre3FCStep.TabIndex = 7;
			this.textBoxCompre3FCStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre3FCUpper
			// 
			this.textBoxCompre3FCUpper.Location = new System.Drawing.Point(193, 82);
			this.textBoxCompre3FCUpper.Name = "textBoxCompre3FCUpper";
			this.textBoxCompre3FCUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre3FCUpper.TabIndex = 6;
			this.textBoxCompre3FCUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre3EffStep
			// 
			this.textBoxCompre3EffStep.Location = new System.Drawing.Point(243, 53);
			this.textBoxCompre3EffStep.Name = "textBoxCompre3EffStep";
			this.textBoxCompre3EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre3EffStep.TabIndex = 5;
			this.textBoxCompre3EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre3EffUpper
			// 
			this.textBoxCompre3EffUpper.Location = new System.Drawing.Point(193, 52);
			this.textBoxCompre3EffUpper.Name = "textBoxCompre3EffUpper";
			this.textBoxCompre3EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre3EffUpper.TabIndex = 4;
			this.textBoxCompre3EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre3FCLower
			// 
			this.textBoxCompre3FCLower.Location = new System.Drawing.Point(121, 83);
			this.textBoxCompre3FCLower.Name = "textBoxCompre3FCLower";
			this.textBoxCompre3FCLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre3FCLower.TabIndex = 3;
			this.textBoxCompre3FCLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre3EffLower
			// 
			this.textBoxCompre3EffLower.Location = new System.Drawing.Point(121, 52);
			this.textBoxCompre3EffLower.Name = "textBoxCompre3EffLower";
			this.textBoxCompre3EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre3EffLower.TabIndex = 2;
			this.textBoxCompre3EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelCompre3FC1
			// 
			this.labelCompre3FC1.AutoSize = true;
			this.labelCompre3FC1.Location = new System.Drawing.Point(6, 86);
			this.labelCompre3FC1.Name = "labelCompre3FC1";
			this.labelCompre3FC1.Size = new System.Drawing.Size(118, 20);
			this.labelCompre3FC1.TabIndex = 1;
			this.labelCompre3FC1.Text = "FC Index (%):";
			// 
			// labelCompre3Eff
			// 
			this.labelCompre3Eff.AutoSize = true;
			this.labelCompre3Eff.Location = new System.Drawing.Point(6, 55);
			this.labelCompre3Eff.Name = "labelCompre3Eff";
			this.labelCompre3Eff.Size = new System.Drawing.Size(119, 20);
			this.labelCompre3Eff.TabIndex = 0;
			this.labelCompre3Eff.Text = "Eff Index (%):";
			// 
			// groupBoxCompre2
			// 
			this.groupBoxCompre2.Controls.Add(this.labelCompre2Step);
			this.groupBoxCompre2.Controls.Add(this.textBoxCompre2FCStep);
			this.groupBoxCompre2.Controls.Add(this.textBoxCompre2FCUpper);
			this.groupBoxCompre2.Controls.Add(this.labelCompre2FCTo);
			this.groupBoxCompre2.Controls.Add(this.labelCompre2EffTo);
			this.groupBoxCompre2.Controls.Add(this.textBoxCompre2EffStep);
			this.groupBoxCompre2.Controls.Add(this.textBoxCompre2EffUpper);
			this.groupBoxCompre2.Controls.Add(this.textBoxCompre2FCLower);
			this.groupBoxCompre2.Controls.Add(this.textBoxCompre2EffLower);
			this.groupBoxCompre2.Controls.Add(this.labelCompre2FC);
			this.groupBoxCompre2.Controls.Add(this.labelCompre2Eff);
			this.groupBoxCompre2.ForeColor = System.Drawing.Color.White;
			this.groupBoxCompre2.Location = new System.Drawing.Point(355, 66);
			this.groupBoxCompre2.Name = "groupBoxCompre2";
			this.groupBoxCompre2.Size = new System.Drawing.Size(290, 120);
			this.groupBoxCompre2.TabIndex = 1;
			this.groupBoxCompre2.TabStop = false;
			// 
			// labelCompre2Step
			// 
			this.labelCompre2Step.AutoSize = true;
			this.labelCompre2Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre2Step.Location = new System.Drawing.Point(239, 22);
			this.labelCompre2Step.Name = "labelCompre2Step";
			this.labelCompre2Step.Size = new System.Drawing.Size(42, 18);
			this.labelCompre2Step.TabIndex = 13;
			this.labelCompre2Step.Text = "Step";
			// 
			// textBoxCompre2FCStep
			// 
			this.textBoxCompre2FCStep.Location = new System.Drawing.Point(242, 82);
			this.textBoxCompre2FCStep.Name = "textBoxCompre2FCStep";
			this.textBoxCompre2FCStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre2FCStep.TabIndex = 12;
			this.textBoxCompre2FCStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre2FCUpper
			// 
			this.textBoxCompre2FCUpper.Location = new System.Drawing.Point(194, 82);
			this.textBoxCompre2FCUpper.Name = "textBoxCompre2FCUpper";
			this.textBoxCompre2FCUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre2FCUpper.TabIndex = 11;
			this.textBoxCompre2FCUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelCompre2FCTo
			// 
			this.labelCompre2FCTo.AutoSize = true;
			this.labelCompre2FCTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre2FCTo.Location = new System.Drawing.Point(164, 87);
			this.labelCompre2FCTo.Name = "labelCompre2FCTo";
			this.labelCompre2FCTo.Size = new System.Drawing.Size(23, 18);
			this.labelCompre2FCTo.TabIndex = 10;
			this.labelCompre2FCTo.Text = "to";
			// 
			// labelCompre2EffTo
			// 
			this.labelCompre2EffTo.AutoSize = true;
			this.labelCompre2EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre2EffTo.Location = new System.Drawing.Point(164, 57);
			this.labelCompre2EffTo.Name = "labelCompre2EffTo";
			this.labelCompre2EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelCompre2EffTo.TabIndex = 9;
			this.labelCompre2EffTo.Text = "to";
			// 
			// textBoxCompre2EffStep
			// 
			this.textBoxCompre2EffStep.Location = new System.Drawing.Point(242, 52);
			this.textBoxCompre2EffStep.Name = "textBoxCompre2EffStep";
			this.textBoxCompre2EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre2EffStep.TabIndex = 5;
			this.textBoxCompre2EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre2EffUpper
			// 
			this.textBoxCompre2EffUpper.Location = new System.Drawing.Point(194, 52);
			this.textBoxCompre2EffUpper.Name = "textBoxCompre2EffUpper";
			this.textBoxCompre2EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre2EffUpper.TabIndex = 4;
			this.textBoxCompre2EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre2FCLower
			// 
			this.textBoxCompre2FCLower.Location = new System.Drawing.Point(121, 82);
			this.textBoxCompre2FCLower.Name = "textBoxCompre2FCLower";
			this.textBoxCompre2FCLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre2FCLower.TabIndex = 3;
			this.textBoxCompre2FCLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre2EffLower
			// 
			this.textBoxCompre2EffLower.Location = new System.Drawing.Point(121, 51);
			this.textBoxCompre2EffLower.Name = "textBoxCompre2EffLower";
			this.textBoxCompre2EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre2EffLower.TabIndex = 2;
			this.textBoxCompre2EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelCompre2FC
			// 
			this.labelCompre2FC.AutoSize = true;
			this.labelCompre2FC.Location = new System.Drawing.Point(6, 86);
			this.labelCompre2FC.Name = "labelCompre2FC";
			this.labelCompre2FC.Size = new System.Drawing.Size(118, 20);
			this.labelCompre2FC.TabIndex = 1;
			this.labelCompre2FC.Text = "FC Index (%):";
			// 
			// labelCompre2Eff
			// 
			this.labelCompre2Eff.AutoSize = true;
			this.labelCompre2Eff.Location = new System.Drawing.Point(5, 55);
			this.labelCompre2Eff.Name = "labelCompre2Eff";
			this.labelCompre2Eff.Size = new System.Drawing.Size(119, 20);
			this.labelCompre2Eff.TabIndex = 0;
			this.labelCompre2Eff.Text = "Eff Index (%):";
			// 
			// groupBoxCompre1
			// 
			this.groupBoxCompre1.Controls.Add(this.labelCompre1Step);
			this.groupBoxCompre1.Controls.Add(this.labelCompre1FCTo);
			this.groupBoxCompre1.Controls.Add(this.labelCompre1EffTo);
			this.groupBoxCompre1.Controls.Add(this.textBoxCompre1FCStep);
			this.groupBoxCompre1.Controls.Add(this.textBoxCompre1EffStep);
			this.groupBoxCompre1.Controls.Add(this.textBoxCompre1FCUpper);
			this.groupBoxCompre1.Controls.Add(this.textBoxCompre1EffUpper);
			this.groupBoxCompre1.Controls.Add(this.textBoxCompre1FCLower);
			this.groupBoxCompre1.Controls.Add(this.textBoxCompre1EffLower);
			this.groupBoxCompre1.Controls.Add(this.labelFC1);
			this.groupBoxCompre1.Controls.Add(this.labelCompre1Eff);
			this.groupBoxCompre1.ForeColor = System.Drawing.Color.White;
			this.groupBoxCompre1.Location = new System.Drawing.Point(24, 66);
			this.groupBoxCompre1.Name = "groupBoxCompre1";
			this.groupBoxCompre1.Size = new System.Drawing.Size(290, 120);
			this.groupBoxCompre1.TabIndex = 0;
			this.groupBoxCompre1.TabStop = false;
			// 
			// labelCompre1Step
			// 
			this.labelCompre1Step.AutoSize = true;
			this.labelCompre1Step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre1Step.Location = new System.Drawing.Point(232, 22);
			this.labelCompre1Step.Name = "labelCompre1Step";
			this.labelCompre1Step.Size = new System.Drawing.Size(42, 18);
			this.labelCompre1Step.TabIndex = 10;
			this.labelCompre1Step.Text = "Step";
			// 
			// labelCompre1FCTo
			// 
			this.labelCompre1FCTo.AutoSize = true;
			this.labelCompre1FCTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre1FCTo.Location = new System.Drawing.Point(158, 86);
			this.labelCompre1FCTo.Name = "labelCompre1FCTo";
			this.labelCompre1FCTo.Size = new System.Drawing.Size(23, 18);
			this.labelCompre1FCTo.TabIndex = 9;
			this.labelCompre1FCTo.Text = "to";
			// 
			// labelCompre1EffTo
			// 
			this.labelCompre1EffTo.AutoSize = true;
			this.labelCompre1EffTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre1EffTo.Location = new System.Drawing.Point(158, 53);
			this.labelCompre1EffTo.Name = "labelCompre1EffTo";
			this.labelCompre1EffTo.Size = new System.Drawing.Size(23, 18);
			this.labelCompre1EffTo.TabIndex = 8;
			this.labelCompre1EffTo.Text = "to";
			// 
			// textBoxCompre1FCStep
			// 
			this.textBoxCompre1FCStep.Location = new System.Drawing.Point(235, 82);
			this.textBoxCompre1FCStep.Name = "textBoxCompre1FCStep";
			this.textBoxCompre1FCStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre1FCStep.TabIndex = 7;
			this.textBoxCompre1FCStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre1EffStep
			// 
			this.textBoxCompre1EffStep.Location = new System.Drawing.Point(235, 49);
			this.textBoxCompre1EffStep.Name = "textBoxCompre1EffStep";
			this.textBoxCompre1EffStep.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre1EffStep.TabIndex = 6;
			this.textBoxCompre1EffStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre1FCUpper
			// 
			this.textBoxCompre1FCUpper.Location = new System.Drawing.Point(182, 82);
			this.textBoxCompre1FCUpper.Name = "textBoxCompre1FCUpper";
			this.textBoxCompre1FCUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre1FCUpper.TabIndex = 5;
			this.textBoxCompre1FCUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre1EffUpper
			// 
			this.textBoxCompre1EffUpper.Location = new System.Drawing.Point(182, 49);
			this.textBoxCompre1EffUpper.Name = "textBoxCompre1EffUpper";
			this.textBoxCompre1EffUpper.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre1EffUpper.TabIndex = 4;
			this.textBoxCompre1EffUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre1FCLower
			// 
			this.textBoxCompre1FCLower.Location = new System.Drawing.Point(115, 83);
			this.textBoxCompre1FCLower.Name = "textBoxCompre1FCLower";
			this.textBoxCompre1FCLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre1FCLower.TabIndex = 3;
			this.textBoxCompre1FCLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxCompre1EffLower
			// 
			this.textBoxCompre1EffLower.Location = new System.Drawing.Point(115, 49);
			this.textBoxCompre1EffLower.Name = "textBoxCompre1EffLower";
			this.textBoxCompre1EffLower.Size = new System.Drawing.Size(37, 26);
			this.textBoxCompre1EffLower.TabIndex = 2;
			this.textBoxCompre1EffLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelFC1
			// 
			this.labelFC1.AutoSize = true;
			this.labelFC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelFC1.Location = new System.Drawing.Point(7, 86);
			this.labelFC1.Name = "labelFC1";
			this.labelFC1.Size = new System.Drawing.Size(110, 18);
			this.labelFC1.TabIndex = 1;
			this.labelFC1.Text = "FC Index (%):";
			// 
			// labelCompre1Eff
			// 
			this.labelCompre1Eff.AutoSize = true;
			this.labelCompre1Eff.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCompre1Eff.Location = new System.Drawing.Point(7, 53);
			this.labelCompre1Eff.Name = "labelCompre1Eff";
			this.labelCompre1Eff.Size = new System.Drawing.Size(109, 18);
			this.labelCompre1Eff.TabIndex = 0;
			this.labelCompre1Eff.Text = "Eff Index (%):";
			// 
			// FrmNNSampleSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(1370, 750);
			this.Controls.Add(this.groupBoxDegradation);
			this.Controls.Add(this.menuStripNNSampleSetting);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripNNSampleSetting;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmNNSampleSetting";
			this.Text = "Neural Network Sample Generation Setting";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.FrmNNSampleSetting_Load);
			this.menuStripNNSampleSetting.ResumeLayout(false);
			this.menuStripNNSampleSetting.PerformLayout();
			this.groupBoxDegradation.ResumeLayout(false);
			this.groupBoxDegradation.PerformLayout();
			this.groupBoxBurner1.ResumeLayout(false);
			this.groupBoxBurner1.PerformLayout();
			this.groupBoxTurbin3.ResumeLayout(false);
			this.groupBoxTurbin3.PerformLayout();
			this.groupBoxTurbin2.ResumeLayout(false);
			this.groupBoxTurbin2.PerformLayout();
			this.groupBoxTurbin1.ResumeLayout(false);
			this.groupBoxTurbin1.PerformLayout();
			this.groupBoxCompre3.ResumeLayout(false);
			this.groupBoxCompre3.PerformLayout();
			this.groupBoxCompre2.ResumeLayout(false);
			this.groupBoxCompre2.PerformLayout();
			this.groupBoxCompre1.ResumeLayout(false);
			this.groupBoxCompre1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Runs once when the form first loads: the model's bricks decide which panels may appear,
		/// then the stored settings decide which are checked and what their boxes show.
		/// </summary>
		private void FrmNNSampleSetting_Load(object sender, System.EventArgs e)
		{
			string ModelNameStr = EngineModel.GetModelName(FortranFilePathNameStr);
			string ModelFileStr = FortranFilePathNameStr + ModelNameStr;

			//ModelBricks stores the basic info for every bricks, the complexity depends
			ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);
			// Entry 0 carries the brick total; the bricks are entries 0 to TotalComp - 1.
			TotalComp = ModelBricks[0].TotalBricks;
			// Only CmpID 1, 2 and 3 are counted; bricks of any other CmpID are skipped.
			for (int IComp = 0; IComp < TotalComp; IComp++)
			{
				if (ModelBricks[IComp].CmpID == 1)
				{
					this.nCOMPPRE = nCOMPPRE + 1;
				}
				if (ModelBricks[IComp].CmpID == 2)
				{
					this.nBURNER = nBURNER + 1;
				}

				if (ModelBricks[IComp].CmpID == 3)
				{
					nTURBIN = nTURBIN + 1;
				}
			}
			//to show the available degraded components

			checkBox1.Visible = false;
			// Everything starts hidden so that only components present in the model become visible
			// below.
			checkBox2.Visible = false;
			checkBox3.Visible = false;
			checkBox4.Visible = false;
			checkBox5.Visible = false;
			checkBox6.Visible = false;
			checkBox7.Visible = false;
			groupBoxCompre1.Visible = false;
			groupBoxCompre2.Visible = false;
			groupBoxCompre3.Visible = false;
			groupBoxTurbin1.Visible = false;
			groupBoxTurbin2.Visible = false;
			groupBoxTurbin3.Visible = false;
			groupBoxBurner1.Visible = false;

			// Each threshold reveals one more panel, so a model with more than three compressors
			// or turbines, or more than one burner, shows no extra panels. Example: nCOMPPRE = 2
			// and nTURBIN = 1 reveal checkBox1, checkBox2 and checkBox4 with their group boxes.
			// The group boxes are made visible here even though their check boxes start unchecked.
			if (nCOMPPRE >= 1)
			{
				checkBox1.Visible = true;
				groupBoxCompre1.Visible = true;
			}
			if (nCOMPPRE >= 2)
			{
				checkBox2.Visible = true;
				groupBoxCompre2.Visible = true;
			}
			if (nCOMPPRE >= 3)
			{
				checkBox3.Visible = true;
				groupBoxCompre3.Visible = true;
			}
			if (nTURBIN >= 1)
			{
				checkBox4.Visible = true;
				groupBoxTurbin1.Visible = true;
			}
			if (nTURBIN >= 2)
			{
				checkBox5.Visible = true;
				groupBoxTurbin2.Visible = true;
			}
			if (nTURBIN >= 3)
			{
				checkBox6.Visible = true;
				groupBoxTurbin3.Visible = true;
			}
			if (nBURNER >= 1)
			{
				checkBox7.Visible = true;
				groupBoxBurner1.Visible = true;
			}

			

			// Returns the stored list and, by reference, how many entries it holds and whether
			// stored settings exist.
			DegradationSet = NNFunctions.GetNNDegradationSet(FortranFilePathNameStr, ref NumDegradedComponents, ref NNSettingExist);

			// Fresh entries make every slot hold an object even when no stored entry maps to it.
			for (int i=0; i<7; i++) 
			{
				NNDegradationSet[i] = new DegradationData();
			}

			// Maps each stored entry to its fixed slot by name and order: COMPRE order k goes to
			// slot k - 1, TURBIN k to slot k + 2, and BURNER k to slot k + 5. Example: TURBIN
			// order 2 lands in slot 4, which checkBox5 shows. Orders are expected to be 1 to 3 for
			// COMPRE and TURBIN and 1 for BURNER, because the array has seven slots. A later entry
			// with the same name and order replaces an earlier one, and any other name is ignored.
			for (int i=0; i<NumDegradedComponents; i++) 
			{
                if (DegradationSet[i].BrickName == "COMPRE")
                {
                    NNDegradationSet[DegradationSet[i].BrickOrder - 1] = DegradationSet[i];
                }
                if (DegradationSet[i].BrickName == "TURBIN")
                {
                    NNDegradationSet[DegradationSet[i].BrickOrder+2] = DegradationSet[i];
                }
                if (DegradationSet[i].BrickName == "BURNER")
                {
                    NNDegradationSet[DegradationSet[i].BrickOrder+5] = DegradationSet[i];
                }
			}

			// Without stored settings, every check box stays unchecked and the text boxes keep
			// their designer text.
			if (NNSettingExist==true) 
			{
				for (int i=0; i<7; i++) 
				{
					// Case n handles slot n - 1, in the order COMPRE 1-3, TURBIN 1-3, BURNER.
					// Setting Checked also raises CheckedChanged, which shows the same group box.
					switch (i+1)
					{
						case 1:
							if (NNDegradationSet[i].Active == 1) 
							{
								checkBox1.Checked = true;
								groupBoxCompre1.Visible = true;
								textBoxCompre1EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxCompre1EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxCompre1EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
								textBoxCompre1FCLower.Text = Convert.ToString(NNDegradationSet[i].FCMin);
								textBoxCompre1FCUpper.Text = Convert.ToString(NNDegradationSet[i].FCMax);
								textBoxCompre1FCStep.Text = Convert.ToString(NNDegradationSet[i].FCStep);
							}
							break;

						case 2:
							if (NNDegradationSet[i].Active == 1) 
							{
								checkBox2.Checked = true;
								groupBoxCompre2.Visible = true;
								textBoxCompre2EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxCompre2EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxCompre2EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
								textBoxCompre2FCLower.Text = Convert.ToString(NNDegradationSet[i].FCMin);
								textBoxCompre2FCUpper.Text = Convert.ToString(NNDegradationSet[i].FCMax);
								textBoxCompre2FCStep.Text = Convert.ToString(NNDegradationSet[i].FCStep);
							}
							break;

						case 3:
							if (NNDegradationSet[i].Active == 1) 
							{
								checkBox3.Checked = true;
								groupBoxCompre3.Visible = true;
								textBoxCompre3EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxCompre3EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxCompre3EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
								textBoxCompre3FCLower.Text = Convert.ToString(NNDegradationSet[i].FCMin);
								textBoxCompre3FCUpper.Text = Convert.ToString(NNDegradationSet[i].FCMax);
								textBoxCompre3FCStep.Text = Convert.ToString(NNDegradationSet[i].FCStep);
							}
							break;

						case 4:
							if (NNDegradationSet[i].Active == 1) 
							{
								checkBox4.Checked = true;
								groupBoxTurbin1.Visible = true;
								textBoxTurbin1EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxTurbin1EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxTurbin1EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
								textBoxTurbin1FCLower.Text = Convert.ToString(NNDegradationSet[i].FCMin);
								textBoxTurbin1FCUpper.Text = Convert.ToString(NNDegradationSet[i].FCMax);
								textBoxTurbin1FCStep.Text = Convert.ToString(NNDegradationSet[i].FCStep);
							}
							break;

						case 5:
							if (NNDegradationSet[i].Active == 1) 
							{
								checkBox5.Checked = true;
								groupBoxTurbin2.Visible = true;
								textBoxTurbin2EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxTurbin2EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxTurbin2EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
								textBoxTurbin2FCLower.Text = Convert.ToString(NNDegradationSet[i].FCMin);
								textBoxTurbin2FCUpper.Text = Convert.ToString(NNDegradationSet[i].FCMax);
								textBoxTurbin2FCStep.Text = Convert.ToString(NNDegradationSet[i].FCStep);
							}
							break;

						case 6:
							if (NNDegradationSet[i].Active == 1) 
							{
								checkBox6.Checked = true;
								groupBoxTurbin3.Visible = true;
								textBoxTurbin3EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxTurbin3EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxTurbin3EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
								textBoxTurbin3FCLower.Text = Convert.ToString(NNDegradationSet[i].FCMin);
								textBoxTurbin3FCUpper.Text = Convert.ToString(NNDegradationSet[i].FCMax);
								textBoxTurbin3FCStep.Text = Convert.ToString(NNDegradationSet[i].FCStep);
							}
							break;

						case 7:
							if (NNDegradationSet[i].Active == 1) 
							{
								// The burner slot carries only Eff values; its FC fields are not
								// displayed.
								checkBox7.Checked = true;
								groupBoxBurner1.Visible = true;
								textBoxBurner1EffLower.Text = Convert.ToString(NNDegradationSet[i].EffMin);
								textBoxBurner1EffUpper.Text = Convert.ToString(NNDegradationSet[i].EffMax);
								textBoxBurner1EffStep.Text = Convert.ToString(NNDegradationSet[i].EffStep);
							}
							break;
					}
				}
			}
		}

        //basic operation: return
        #region File

        private void menuReturn_Click(object sender, System.EventArgs e)
		{
			// Closes without saving, so any edits not yet saved are lost.
			this.Close();
		}
		#endregion

		private void menuFileReturn_Click(object sender, System.EventArgs e)
		{
			// Behaves like the top-level Return item: it closes the form without writing anything.
			this.Close();
		}

		/// <summary>
		/// Reads the checked components from the controls into the seven slots, packs them, and
		/// writes them to storage.
		/// </summary>
		private void menuFileSave_Click(object sender, System.EventArgs e)
		{
			//save the neural network sample generation settings into file.
			for (int i=0; i<7; i++) 
			{
				// Clearing every slot first means a component unchecked since load is not carried
				// over from the stored settings.
				NNDegradationSet[i] = new DegradationData();
			}
			
			try
			{
			if (checkBox1.Checked == true) 
			{
				// Each block writes the fixed slot, name and order that Load's mapping reverses;
				// slot 0 is COMPRE order 1.
				int i=0;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "COMPRE";
				NNDegradationSet[i].BrickOrder = 1;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxCompre1EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxCompre1EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxCompre1EffStep.Text);
				NNDegradationSet[i].FCMin = Convert.ToDouble(textBoxCompre1FCLower.Text);
				NNDegradationSet[i].FCMax = Convert.ToDouble(textBoxCompre1FCUpper.Text);
				NNDegradationSet[i].FCStep = Convert.ToDouble(textBoxCompre1FCStep.Text);
			}
			
			if (checkBox2.Checked == true) 
			{
				int i=1;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "COMPRE";
				NNDegradationSet[i].BrickOrder = 2;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxCompre2EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxCompre2EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxCompre2EffStep.Text);
				NNDegradationSet[i].FCMin = Convert.ToDouble(textBoxCompre2FCLower.Text);
				NNDegradationSet[i].FCMax = Convert.ToDouble(textBoxCompre2FCUpper.Text);
				NNDegradationSet[i].FCStep = Convert.ToDouble(textBoxCompre2FCStep.Text);
			}

			if (checkBox3.Checked == true) 
			{
				int i=2;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "COMPRE";
				NNDegradationSet[i].BrickOrder = 3;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxCompre3EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxCompre3EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxCompre3EffStep.Text);
				NNDegradationSet[i].FCMin = Convert.ToDouble(textBoxCompre3FCLower.Text);
				NNDegradationSet[i].FCMax = Convert.ToDouble(textBoxCompre3FCUpper.Text);
				NNDegradationSet[i].FCStep = Convert.ToDouble(textBoxCompre3FCStep.Text);
			}

			if (checkBox4.Checked == true) 
			{
				// Turbine slots 3 to 5 carry BrickOrder 1 to 3, matching Load's BrickOrder + 2
				// mapping.
				int i=3;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "TURBIN";
				NNDegradationSet[i].BrickOrder = 1;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxTurbin1EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxTurbin1EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxTurbin1EffStep.Text);
				NNDegradationSet[i].FCMin = Convert.ToDouble(textBoxTurbin1FCLower.Text);
				NNDegradationSet[i].FCMax = Convert.ToDouble(textBoxTurbin1FCUpper.Text);
				NNDegradationSet[i].FCStep = Convert.ToDouble(textBoxTurbin1FCStep.Text);
			}

			if (checkBox5.Checked == true) 
			{
				int i=4;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "TURBIN";
				NNDegradationSet[i].BrickOrder = 2;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxTurbin2EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxTurbin2EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxTurbin2EffStep.Text);
				NNDegradationSet[i].FCMin = Convert.ToDouble(textBoxTurbin2FCLower.Text);
				NNDegradationSet[i].FCMax = Convert.ToDouble(textBoxTurbin2FCUpper.Text);
				NNDegradationSet[i].FCStep = Convert.ToDouble(textBoxTurbin2FCStep.Text);
			}

			if (checkBox6.Checked == true) 
			{
				int i=5;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "TURBIN";
				NNDegradationSet[i].BrickOrder = 3;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxTurbin3EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxTurbin3EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxTurbin3EffStep.Text);
				NNDegradationSet[i].FCMin = Convert.ToDouble(textBoxTurbin3FCLower.Text);
				NNDegradationSet[i].FCMax = Convert.ToDouble(textBoxTurbin3FCUpper.Text);
				NNDegradationSet[i].FCStep = Convert.ToDouble(textBoxTurbin3FCStep.Text);
			}

			if (checkBox7.Checked == true) 
			{
				// Burner slot 6 with order 1 matches Load's BrickOrder + 5 mapping; only the Eff
				// boxes are read.
				int i=6;
				NNDegradationSet[i].Active = 1;
				NNDegradationSet[i].BrickName = "BURNER";
				NNDegradationSet[i].BrickOrder = 1;
				NNDegradationSet[i].EffMin = Convert.ToDouble(textBoxBurner1EffLower.Text);
				NNDegradationSet[i].EffMax = Convert.ToDouble(textBoxBurner1EffUpper.Text);
				NNDegradationSet[i].EffStep = Convert.ToDouble(textBoxBurner1EffStep.Text);
			}
			}
			catch (FormatException)
			{
				MessageBox.Show("Please enter a number in every range and step box of each checked component.");
				return;
			}

			// Packs the active slots to the front in slot order. Example: with COMPRE 1 and TURBIN
			// 2 checked, DegradationSet[0] = slot 0, DegradationSet[1] = slot 4 and
			// NumDegradedComponents = 2. Each index i is reset before use, and packed writes go to
			// an index no greater than i, so no packed entry is cleared later. The loop touches
			// indices 0 to 6, so DegradationSet must hold at least seven entries.
			NumDegradedComponents = 0;
			for (int i=0; i<7; i++) 
			{
				DegradationSet[i] = new DegradationData();
				if (NNDegradationSet[i].Active == 1) 
				{
					DegradationSet[NumDegradedComponents] = NNDegradationSet[i];
					NumDegradedComponents++;
				}
			}

            // Writes the count and the packed list; the form stays open afterwards.
            NNFunctions.PutNNDegradationSet(this.FortranFilePathNameStr, NumDegradedComponents, DegradationSet);
		}

		#region 鼠仇逗銑彜蓑痩湮

		/// <summary>
		/// Shows the COMPRE 1 panel only while the box is checked. Hidden text boxes keep their
		/// text, but Save ignores them while the box is unchecked.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox1.Checked == true) 
			{
				groupBoxCompre1.Visible = true;
			}
			else
			{
				groupBoxCompre1.Visible = false;
			}
		}

		/// <summary>
		/// Same show-or-hide rule as checkBox1, for the COMPRE 2 panel.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox2.Checked == true) 
			{
				groupBoxCompre2.Visible = true;
			}
			else
			{
				groupBoxCompre2.Visible = false;
			}
		}

		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox3.Checked == true) 
			{
				groupBoxCompre3.Visible = true;
			}
			else
			{
				groupBoxCompre3.Visible = false;
			}
		}

		/// <summary>
		/// Same rule for the TURBIN 1 panel, which maps to slot 3.
		/// </summary>
		private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox4.Checked == true) 
			{
				groupBoxTurbin1.Visible = true;
			}
			else
			{
				groupBoxTurbin1.Visible = false;
			}
		}

		private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox5.Checked == true) 
			{
				groupBoxTurbin2.Visible = true;
			}
			else
			{
				groupBoxTurbin2.Visible = false;
			}
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox6.Checked == true) 
			{
				groupBoxTurbin3.Visible = true;
			}
			else
			{
				groupBoxTurbin3.Visible = false;
			}
		}

		/// <summary>
		/// Same rule for the single BURNER panel, which maps to slot 6.
		/// </summary>
		private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBox7.Checked == true) 
			{
				groupBoxBurner1.Visible = true;
			}
			else
			{
				groupBoxBurner1.Visible = false;
			}
		}
		#endregion
    }
}
