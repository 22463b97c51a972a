/*
 * A Windows Forms setup screen for performance calculation runs. The constructor stores the
 * caller's component count, tag list, calculation type, paths and off-design adaptation state. The
 * Load handler then gets the model's bricks for the model path and rebuilds the engine-model
 * toolbar from them. It records where the compressors, turbines and combustors sit, shows or hides
 * the input frames for the calculation type, and fills the component, data-type, station and
 * brick-data combo boxes. Finally it allocates the case arrays, loads and shows saved settings,
 * and either loads or resets the adapted off-design scaling factors. Load replaces the component
 * count and tag list that the constructor copied with values taken from the bricks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PYTHIA
{
	public partial class FrmPerfCalcSetUp : System.Windows.Forms.Form
	{
				
#region  declaration	
		
		/// <summary>
		/// Number of bricks in the model. The constructor sets it from the caller, and Load
		/// overwrites it with ModelBricks[0].TotalBricks. Every brick loop runs from 0 to
		/// TotalComp-1, so it must not exceed the 50 slots of TagList, CompList and ModelBricks.
		/// </summary>
		int TotalComp = 0;
		
		/// <summary>
		/// For each brick, the index of its button in the tbrEngineComponent palette. Load uses it
		/// to copy that button's name, image and tooltip onto the engine-model toolbar.
		/// </summary>
		int[] TagList = new int[50];
		int[] TagList1 = new int[50];
		
		/// <summary>
		/// Selects the frame layout in Load: 2 multiple DP, 3 degraded, 4 multiple OD, 5 OD plus
		/// degraded. Any other value leaves the designer's visibility untouched. It is also passed
		/// to the settings loader.
		/// </summary>
		int CalType = 1;
		
		/// <summary>
		/// NoofPoints is reset to 0 in Load and then filled by the settings loader through ref.
		/// PointNo restarts at 1 there.
		/// </summary>
		int NoofPoints = 0;
		int PointNo = 0;
		int SWITCH = 0;
		int ES = 0;
		
		
		/// <summary>
		/// Slot k holds the brick index of the k-th compressor, turbine or combustor in model
		/// order. Filling starts at slot 1, so slot 0 stays 0 and only slots 1 to 4 hold positions.
		/// </summary>
		int[] CompressorNumber = new int[5];
		int[] TurbineNumber = new int[5];
		int[] CombustorNumber = new int[5];
		

		/// <summary>
		/// Both start at 1; Load sets BDIndex back to 1 each time the form loads.
		/// </summary>
		int BDIndex = 1;
		int SVIndex = 1;

		/// <summary>
		/// Brick names in model order, filled in Load from ModelBricks.
		/// </summary>
		string[] CompList = new string[50];
		
		/// <summary>
		/// Replaced wholesale in Load. Entry 0 also carries TotalBricks, the count for the whole
		/// model.
		/// </summary>
		CompData[] ModelBricks = new CompData[50];
		
		int NumEngData = 0;
		int NumOffDesgn = 0;
		int NumMeasure = 0;
		/// <summary>
		/// Case tables with 20 rows each: 6 columns for performance cases and 10 for degradation
		/// cases. Load puts a new object in every cell before the saved settings are read into
		/// them.
		/// </summary>
		PerfDataType[,] ODCase = new PerfDataType[20, 6];
		DegDataType[,] DEGCase = new DegDataType[20, 10];
		InputData[] EngData_diag = new InputData[20];
		classMeasurement[] Measurement = new classMeasurement[20];
		/// <summary>
		/// Thirteen scaling-factor entries, indices 0 to 12, matching the reset loop at the end of
		/// Load.
		/// </summary>
		ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[13];
		classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
		classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
		int ODAdaptFlag = 0;
		int ODMapSelected = 0;
		ODData[] ODSet = new ODData[20];
		/// <summary>
		/// Set through ref by SettingManagement.GetODSFResult. A value of 1 turns ODAdaptFlag on.
		/// </summary>
		int AdaptGADone = 0;

		int ConvFlag = 0;
		int SelectedComponent = 0;
		string FileName = "";
		/// <summary>
		/// Jagged tables from Initialization. Row 0 of BDMeaning is indexed by a brick-data number
		/// minus one.
		/// </summary>
		string[][] BDMeaning = null;
		string[][] BDUnitSI = null;
		string FortranFilePathNameStr = "";
#endregion

#region  controls
		private System.ComponentModel.IContainer components;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem menufile;
		private ToolStripMenuItem menurun;
		private ToolBar tbrEngineModel;
		private Label labEngModel;
		private Button buttonPrevious;
		private GroupBox FrameDetParameter;
		private GroupBox FrameCompressor;
		private Label labelCompreNo;
		private Label labelCompreCap;
		private TextBox TextCompreCap1;
		private TextBox TextCompreNo1;
		private TextBox TextCompreEff1;
		private Label labelCompreEff;
		private GroupBox FrameBurner;
		private TextBox TextBurnerNo1;
		private Label labelBurnerEff;
		private Label labelBurnerNo;
		private GroupBox FrameDPODParameter;
		private Label labelSDStep;
		private Label labelSDEnd;
		private Label labelSD;
		private Label labelSV;
		private Label labelSN;
		private Label labelBDSTEP;
		private Label labelBDEnd;
		private Label labelBD;
		private Label labelBN;
		private TextBox textBoxSD1;
		private TextBox textBoxSV1;
		private TextBox textBoxSN1;
		private TextBox textBoxBDStep1;
		private TextBox textBoxBDEnd1;
		private TextBox textBoxBD1;
		private TextBox textBoxBN1;
		private TextBox textBoxSDStep1;
		private TextBox textBoxSDEnd1;
		private GroupBox FrameDPPerformanceBD;
		private GroupBox FrameDPPerformanceSD;
		private TextBox TextCompreNo3;
		private TextBox TextCompreNo2;
		private TextBox TextCompreCap3;
		private TextBox TextCompreCap2;
		private TextBox TextCompreEff3;
		private TextBox TextCompreEff2;
		private TextBox TextBurnerEff1;
		private GroupBox FrameTurbine;
		private TextBox TextTurbinEff3;
		private TextBox TextTurbinEff2;
		private TextBox TextTurbinCap3;
		private TextBox TextTurbinCap2;
		private TextBox TextTurbinNo3;
		private TextBox TextTurbinNo2;
		private TextBox TextTurbinEff1;
		private Label labelTurbinEff;
		private Label labelTurbinCap;
		private TextBox TextTurbinCap1;
		private TextBox TextTurbinNo1;
		private Label labelTurbinNo;
		private CheckBox checkBoxTurbin3;
		private CheckBox checkBoxTurbin2;
		private CheckBox checkBoxTurbin1;
		private CheckBox checkBoxBurner1;
		private CheckBox checkBoxCompre3;
		private CheckBox checkBoxCompre2;
		private CheckBox checkBoxCompre1;
		private ToolBar tbrEngineComponent;
		private ToolBarButton INTAKE;
		private ToolBarButton COMPRE;
		private ToolBarButton BURNER;
		private ToolBarButton TURBIN;
		private ToolBarButton NOZCON;
		private ToolBarButton NOZDIV;
		private ToolBarButton DUCTER;
		private ToolBarButton PREMAS;
		private ToolBarButton MIXEES;
		private ToolBarButton MIXFUL;
		private ToolBarButton HETCOL;
		private ToolBarButton HETHOT;
		private ToolBarButton PERFOR;
		private ToolBarButton ARITHY;
		private ImageList imageList;
		private Button buttonNext;
		private Label labelCase;
		private Button buttonBDAdd;
		private Button buttonBDDeleteAll;
		private Button buttonSVDeleteAll;
		private Button buttonSVAdd;
		private GroupBox groupBoxBDSVData;
		private GroupBox groupBoxComponent;
		private GroupBox groupBoxSVSetting;
		private GroupBox groupBoxDataType;
		private ComboBox comboBoxDataType;
		private ComboBox comboBoxComponent;
		private GroupBox groupBoxBDSetting;
		private ComboBox comboBoxBDMeaning;
		private TextBox textBoxBN;
		private TextBox textBoxBD;
		private TextBox textBoxStD2;
		private TextBox textBoxStD1;
		private TextBox textBoxStV2;
		private TextBox textBoxStV1;
		private TextBox textBoxStN2;
		private TextBox textBoxStN1;
		private Label labelStD;
		private Label labelStV;
		private Label labelStN;
		private RadioButton radioButtonSV2;
		private RadioButton radioButtonSV1;
		private RadioButton radioButtonSV3;
		private TextBox textBoxStD3;
		private TextBox textBoxStV3;
		private TextBox textBoxStN3;
		private Button buttonCaseDone;
		private ToolStripMenuItem menuFileSave;
		private TextBox textBoxOrder;
		private ToolStripMenuItem exitToolStripMenuItem2;
		private ToolStripMenuItem menuFileExit;
		private Button buttonCaseDelete;
		private Label labelTotalNumberofPoints;
		private Label labelTotalPoints;
		private TextBox textBoxSDStep2;
		private TextBox textBoxSDEnd2;
		private TextBox textBoxSD2;
		private TextBox textBoxSV2;
		private TextBox textBoxBDStep3;
		private TextBox textBoxBDStep2;
		private TextBox textBoxBDEnd3;
		private TextBox textBoxBDEnd2;
		private TextBox textBoxBD3;
		private TextBox textBoxBD2;
		private TextBox textBoxBN3;
		private TextBox textBoxBN2;
		private RadioButton radioButtonSVD2;
		private RadioButton radioButtonSVD1;
		private RadioButton radioButtonBD3;
		private RadioButton radioButtonBD2;
		private RadioButton radioButtonBD1;
		private TextBox textBoxSN2;
		private Button buttonAddSV;
		private Button buttonClearSV;
		private GroupBox groupBoxStationVector;
		private ComboBox comboBoxCatSV;
		private ComboBox comboBoxInletOutlet;
		private TextBox textBoxBDStep5;
		private TextBox textBoxBDStep4;
		private TextBox textBoxBDEnd5;
		private TextBox textBoxBDEnd4;
		private TextBox textBoxBD5;
		private TextBox textBoxBD4;
		private TextBox textBoxBN5;
		private TextBox textBoxBN4;
		private RadioButton radioButtonBD5;
		private RadioButton radioButtonBD4;
		private ToolBarButton button1 = new ToolBarButton();
		private ToolBarButton button2 = new ToolBarButton();
		private ToolBarButton button3 = new ToolBarButton();
		private ToolBarButton button4 = new ToolBarButton();
		private ToolBarButton button5 = new ToolBarButton();
		private ToolBarButton button6 = new ToolBarButton();
		private ToolBarButton button7 = new ToolBarButton();
		private ToolBarButton button8 = new ToolBarButton();
		private ToolBarButton button9 = new ToolBarButton();
		private ToolBarButton button10 = new ToolBarButton();
		private ToolBarButton button11 = new ToolBarButton();
		private ToolBarButton button12 = new ToolBarButton();
		private ToolBarButton button13 = new ToolBarButton();
		private ToolBarButton button14 = new ToolBarButton();
		private ToolBarButton button15 = new ToolBarButton();
		private ToolBarButton button16 = new ToolBarButton();
		private ToolBarButton button17 = new ToolBarButton();
		private ToolBarButton button18 = new ToolBarButton();
		private ToolBarButton button19 = new ToolBarButton();
		private ToolBarButton button20 = new ToolBarButton();
		private ToolBarButton button21 = new ToolBarButton();
		private ToolBarButton button22 = new ToolBarButton();
		private ToolBarButton button23 = new ToolBarButton();
		private ToolBarButton button24 = new ToolBarButton();
		private ToolBarButton button25 = new ToolBarButton();
		private ToolBarButton button26 = new ToolBarButton();
		private ToolBarButton button27 = new ToolBarButton();
		private ToolBarButton button28 = new ToolBarButton();
		private ToolBarButton button29 = new ToolBarButton();
		private ToolBarButton button30 = new ToolBarButton();
#endregion

		/// <summary>
		/// InitializeComponent runs first so the designer controls exist before any field is set.
		/// TagList1 must hold at least TotalComp1 entries. AdaptedODSF1 is kept as the same array
		/// reference, so later writes into AdaptedODSF change the caller's array too.
		/// </summary>
		public FrmPerfCalcSetUp(int TotalComp1, int[] TagList1, int CalType1, string FortranFilePathNameStr1, string FileName1, int ODMapSelected1, int ODAdaptFlag1, ClassODAdaptSF[] AdaptedODSF1)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			TotalComp = TotalComp1;
			CalType = CalType1;
			// A fresh 50-slot array is created, so filling it never writes into the caller's
			// TagList1.
			TagList = new int[50];

			FortranFilePathNameStr = FortranFilePathNameStr1;
			FileName = FileName1;
			ODMapSelected = ODMapSelected1;
			ODAdaptFlag = ODAdaptFlag1;//this flag is designed to use the most recent adapted tag result, if this is equal to 1 the result is associated with most recent; otherwise, sf maps will be read from model
			AdaptedODSF = AdaptedODSF1;
	
			// Only the first TotalComp entries are copied. For example, TotalComp1 = 3 copies
			// TagList1[0..2] and leaves TagList[3..49] at 0.
			for (int a = 0; a<= TotalComp-1; a++)
			{
				TagList[a] = TagList1[a];
			}

		}

		/// <summary>
		/// Handler that closes the form when it is raised.
		/// </summary>
		private void FrmPerfCalcSetUp_Unload(System.Object eventSender, System.EventArgs eventArgs)
		{
			Close();
		}
		
		
		/// <summary>
		/// The order matters here. Bricks must be loaded before the toolbar, combo boxes and
		/// brick-data list are built. The case arrays must be allocated before saved settings are
		/// read. Settings are loaded before ShowSetting displays them.
		/// </summary>
		private void FrmPerfCalcSetUp_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
            // These lookup tables are loaded first because the brick-data meaning list further
            // down indexes into BDMeaning.
            BDMeaning = Initialization.GetBDMeaning();
			BDUnitSI = Initialization.BDUnitSI();

			//positions defined in the design interface were reset for the setting below 
			//INITIAL POSITION
			tbrEngineComponent.Location = new Point(202, 78);
			labEngModel.Location = new Point(113, 48);
			tbrEngineModel.Location = new Point(20, 78);
			// FrameDPODParameter is positioned again a few lines below, and that later location is
			// the one that stays.
			FrameDPODParameter.Location = new Point(21, 212);
			this.buttonPrevious.Location = new Point(180, 148);
            this.buttonNext.Location = new Point(348, 149);
            this.labelCase.Location = new Point(254, 148);

			FrameDPODParameter.Location = new Point(29, 184);

            this.labelTotalNumberofPoints.Location = new Point(569, 155);
            this.labelTotalPoints.Location = new Point(702, 152);

			// The bricks come from the model path rather than from the constructor arguments. From
			// here on CompList, TagList and TotalComp describe this model.
			ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);

			// The count is read from entry 0, so the returned array must hold at least one element
			// even for an empty model.
			TotalComp = ModelBricks[0].TotalBricks;
			for (int a = 0; a<= TotalComp-1; a++)
			{
				CompList[a] = ModelBricks[a].BrickName;
				TagList[a] = ModelBricks[a].CmpID;
			}
			
			labEngModel.Text = "Engine Model - " + FileName;
			
			// The early return skips all remaining setup, including the case-array allocation and
			// the settings load.
			if (TotalComp > 0)
			{
				ResizeEngineModelToolBar(TotalComp, ref imageList, ref tbrEngineModel);
			}
			else
			{
				// With no bricks there is nothing to set up; the form closes after the message.
				tbrEngineModel.Size = new Size(872, tbrEngineModel.Height);
				MessageBox.Show("Empty model!");
				Close();
				return;
			}
			
			// Each model button copies the look of the palette button at index TagList[a], and its
			// Tag keeps that palette index. A TagList value outside the palette's button range
			// would throw here.
			ToolBarButton btn = null;
			for (int a = 0; a<= TotalComp - 1; a++)
			{
				btn = new ToolBarButton();
				btn.Name = tbrEngineComponent.Buttons[TagList[a]].Name;
				btn.ImageIndex = tbrEngineComponent.Buttons[TagList[a]].ImageIndex;
				btn.ToolTipText = tbrEngineComponent.Buttons[TagList[a]].ToolTipText;
				btn.Tag = TagList[a];
				tbrEngineModel.Buttons.Add(btn);
			}

			int CompreNo = 0;
			int TurbineNo = 0;
			int CombustorNo = 0;
			// Each counter is incremented before it is used, so the first match goes to slot 1.
			// Example: bricks INTAKE, COMPRE, COMPRE, BURNER, TURBIN give CompressorNumber[1]=1
			// and [2]=2, CombustorNumber[1]=3, TurbineNumber[1]=4.
			for (int a = 0; a<= TotalComp - 1; a++)
			{
				if (ModelBricks[a].BrickName == "COMPRE")
				{
					CompreNo++;
					CompressorNumber[CompreNo] = a;
				}
				if (ModelBricks[a].BrickName == "TURBIN")
				{
					TurbineNo++;
					TurbineNumber[TurbineNo] = a;
				}
				if (ModelBricks[a].BrickName == "BURNER")
				{
					CombustorNo++;
					CombustorNumber[CombustorNo] = a;
				}
			}

			 
			// Cases 2 and 4 differ only in the frame caption. Case 5 also shows the degradation
			// frame, while case 3 shows only that frame and hides the BD/SV data group.
			switch(CalType)
			{
				  // PERFOMANCE SIMULATION
				case 2:  
					FrameDPODParameter.Text = "Multiple DP Performance Data Input :";
					FrameDPPerformanceBD.Visible = true;
					FrameDPPerformanceSD.Visible = true;
					
					FrameDetParameter.Visible = false;
					this.groupBoxBDSVData.Visible = true;
					
					break;
				  // DEGRADED MODEL
				case 3: 
					FrameDPODParameter.Text = "Degraded Performance Data Input :";
					// With the DP frames hidden, the degradation frame is moved up near the top of
					// the form.
					FrameDetParameter.Location = new Point(22, 61);
					
					FrameDPPerformanceBD.Visible = false;
					FrameDPPerformanceSD.Visible = false;
					
					FrameDetParameter.Visible = true;
					this.groupBoxBDSVData.Visible = false;
					
					
					break;
				  // OFF DESIGN PERFORMANCE SIMULATION
				case 4: 
					FrameDPODParameter.Text = "Multiple OD Performance Data Input :";
					
					FrameDPPerformanceBD.Visible = true;
					FrameDPPerformanceSD.Visible = true;
					
					FrameDetParameter.Visible = false;
					this.groupBoxBDSVData.Visible = true;
					break;
				  //OFF DESIGN DEGRADED PERFORMANCE SIMULATION
				case 5: 
					FrameDPODParameter.Text = "Multiple OD and Degradated Performance Data Input :";
					FrameDPPerformanceBD.Visible = true;
					FrameDPPerformanceSD.Visible = true;
					
					FrameDetParameter.Visible = true;
					this.groupBoxBDSVData.Visible = true;
					
					break;
			}
			
			//OVERALL USER INTERFACE DESIGN
			this.comboBoxComponent.Items.Clear();
			// One entry per brick in model order. Items[0] always exists here because the
			// empty-model case returned earlier.
			for (int a = 0; a<= TotalComp - 1; a++)
			{
				this.comboBoxComponent.Items.Add(ModelBricks[a].BrickName);
			}
			this.comboBoxComponent.Text = (string) (this.comboBoxComponent.Items[0]);
			
			// BD is the default data type, so the BD settings group is enabled and the SV group
			// disabled to match it.
			this.comboBoxDataType.Items.Clear();
			this.comboBoxDataType.Items.Add("BD");
			this.comboBoxDataType.Items.Add("SV");
			this.comboBoxDataType.Text = (string) (this.comboBoxDataType.Items[0]);
			
			
			this.groupBoxSVSetting.Enabled = false;
			this.groupBoxBDSetting.Enabled = true;
			this.radioButtonSV1.Checked = true;
			
			this.textBoxBN.BackColor = Color.FromArgb(255, 255, 175, 175);
			this.comboBoxBDMeaning.BackColor = Color.FromArgb(255, 255, 175, 175);
			// The boxes start on the first brick's first brick-data number and its value.
			this.textBoxBN.Text = System.Convert.ToString(ModelBricks[0].BrickNo1);
			this.textBoxBD.Text = System.Convert.ToString(ModelBricks[0].BrickData1);
			
			this.textBoxStN1.BackColor = Color.Pink;
			this.textBoxStV1.BackColor = Color.Pink;
			this.textBoxStD1.BackColor = Color.Pink;
			
			comboBoxInletOutlet.Text = System.Convert.ToString(ModelBricks[0].StationIn1);
			comboBoxInletOutlet.Items.Clear();
			// The station choices for the first brick are its inlet and outlet stations.
			comboBoxInletOutlet.Items.Add(ModelBricks[0].StationIn1);
			comboBoxInletOutlet.Items.Add(ModelBricks[0].StationOut1);
			comboBoxCatSV.Items.Clear();
			// Each category label starts with its number, which the label ties to the quantity.
			comboBoxCatSV.Items.Add("1-Fuel-Air Ratio");
			comboBoxCatSV.Items.Add("2-Mass Flow");
			comboBoxCatSV.Items.Add("3-P Static");
			comboBoxCatSV.Items.Add("4-P Total");
			comboBoxCatSV.Items.Add("5-T Static");
			comboBoxCatSV.Items.Add("6-T Total");
			comboBoxCatSV.Items.Add("7-Velocity");
			comboBoxCatSV.Items.Add("8-Area");
			this.comboBoxCatSV.Text = "1-Fuel-Air Ratio";
			
			comboBoxBDMeaning.Enabled = true;
			comboBoxBDMeaning.Items.Clear();
			
			// Brick-data numbers are one-based, hence the minus one. For example, BrickNo1 = 3
			// reads BDMeaning[0][2].
			comboBoxBDMeaning.Text = Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo1 - 1]);
			int j  = 0;
			// This unrolled chain adds the meanings of the first NoBData brick-data numbers, up to
			// fifteen. j counts the entries added so far. For example, NoBData = 2 adds the
			// meanings for BrickNo1 and BrickNo2, and every later test fails.
			if (ModelBricks[0].NoBData > 0)
			{
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo1 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo2 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo3 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo4 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo5 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo6 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo7 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo8 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo9 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo10 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo11 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo12 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo13 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo14 - 1]));
					j = j + 1;
				}
				if (j < ModelBricks[0].NoBData)
				{
					comboBoxBDMeaning.Items.Add(Convert.ToString(BDMeaning[0][ModelBricks[0].BrickNo15 - 1]));
					j = j + 1;
				}
				
			}
			
			//Initialize Array
			
			for (int i = 0; i<= 19; i++)
			{
				for (int j1 = 0; j1 <= 9; j1++)
					DEGCase[i, j1] = new DegDataType();
			}
			
			for (int i = 0; i<= 19; i++)
			{
				for (int j2 = 0; j2 <= 5; j2++)
					ODCase[i, j2] = new PerfDataType();
			}
		
			// Only the first BD and SV input rows start highlighted; the second and third rows
			// start white.
			textBoxBN1.BackColor = Color.Pink;
			textBoxBD1.BackColor = Color.Pink;
			textBoxBDEnd1.BackColor = Color.Pink;
			textBoxBDStep1.BackColor = Color.Pink;
			
			textBoxBN2.BackColor = Color.White;
			textBoxBD2.BackColor = Color.White;
			textBoxBDEnd2.BackColor = Color.White;
			textBoxBDStep2.BackColor = Color.White;
			
			textBoxBN3.BackColor = Color.White;
			textBoxBD3.BackColor = Color.White;
			textBoxBDEnd3.BackColor = Color.White;
			textBoxBDStep3.BackColor = Color.White;
			
			textBoxSN1.BackColor = Color.Pink;
			textBoxSV1.BackColor = Color.Pink;
			textBoxSD1.BackColor = Color.Pink;
			textBoxSDEnd1.BackColor = Color.Pink;
			textBoxSDStep1.BackColor = Color.Pink;
			
			textBoxSN2.BackColor = Color.White;
			textBoxSV2.BackColor = Color.White;
			textBoxSD2.BackColor = Color.White;
			textBoxSDEnd2.BackColor = Color.White;
			textBoxSDStep2.BackColor = Color.White;
			
			// Navigation begins on point 1 with Previous and Next disabled, leaving Case Done as
			// the way forward.
			BDIndex = 1;
			NoofPoints = 0;
			PointNo = 1;
			buttonCaseDone.Enabled = true;
			buttonPrevious.Enabled = false;
			buttonNext.Enabled = false;
			
			// NoofPoints, ODCase and DEGCase are passed by ref, so the loader may replace them.
			// ShowSetting is called afterwards so it displays whatever was loaded.
			SettingManagement.GetPerfSimulationSetting(FortranFilePathNameStr, CalType, ref NoofPoints, ref ODCase, ref DEGCase);
			ShowSetting();
			
			// When an OD map is selected, the scaling factors come from the stored result.
			// ODAdaptFlag follows AdaptGADone (1 gives 1, anything else gives 0) and overrides the
			// value passed to the constructor.
			if (ODMapSelected == 1)
			{
				AdaptedODSF = SettingManagement.GetODSFResult(FortranFilePathNameStr, ref AdaptGADone);
				if (AdaptGADone == 1)
				{
					ODAdaptFlag = 1;
				}
				else
				{
					ODAdaptFlag = 0;
				}
			}
			else
			{				
				// Otherwise all 13 entries are replaced with new default objects. Because the
				// array is the caller's own reference, the caller sees these entries as well.
				for (int i = 0; i<= 12; i++)
				{
					AdaptedODSF[i] = new ClassODAdaptSF();
				}
			}
		}
	}
}
