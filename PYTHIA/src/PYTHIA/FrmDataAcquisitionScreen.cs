/*
 * Holds the state of a measurement-data input form for an engine model and lets the user switch
 * the parameter-name labels between default and customer names. The constructor stores the Fortran
 * data file path and the selected OD point number after the designer controls are built. Each of
 * the two menu handlers records its choice in ScreenSetting.MeasurementName (1 for default, 2 for
 * customer) and writes ScreenSetting out through SettingManagement.PutScreenSetting, keyed by the
 * stored path. It then checks one menu item, clears the other, and rewrites up to 16 row labels
 * from InputData1. Both handlers depend on NumOffDesgn, NumMeasureData and InputData1 already
 * describing the loaded rows.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
	/// <summary>MeasurementData Input画面（Turbomatch-PYTHIA)</summary>
    public partial class FrmDataAcquisitionScreen : Form
	{
		#region "Field"
		#region "String"
		/// <summary>Model名称</summary>
		private string ModelName;
        /// <summary>File名称</summary>
        private string FileName;
        /// <summary>System Name</summary>
        private string DataSetName;
        /// <summary>Fortranデータファイル名称</summary>
        private string FortranFileNameStr;
        /// <summary>Fortranデータファイルパス名称</summary>
        private string FortranFilePathNameStr;
        /// <summary>
        /// Fortranから読み込んだ　Parameter　Name　文字列変数
        /// </summary>
        private string[] ParameterName = new string[11];
        /// <summary>
        /// Calibration時Error文字列
        /// </summary>
        private string NCodeError = "";
        /// <summary>
        /// Fortranから読み込んだUnit　Name　文字列変数
        /// </summary>
		private string[] ParaUnitName = new string[10];
		#endregion
		#region "Integer"
		/// <summary>
		/// TurbomatchでＥＳ用となるためＥＳ定義
		/// </summary>
		private int SWITCH;
		/// <summary>
		///Turbomatch計算時分岐フラグ　ＥＳ＝１
		/// </summary>
		private int ES;
        /// <summary>
        /// 計算結果コードが正常に収束したか分岐フラグ（ＮＣＯＤＥ＝１）
        /// </summary>
        private int ConvFlag;
        /// <summary>
        /// 系統数（System数）;最大値
        /// </summary>
        private int MaxDataSet;
        /// <summary>
		/// 系統数（System数)
		/// </summary>
		private int SelectedDataSet;
		/// <summary>
		/// 計測データ（Measurement）数
		/// </summary>
		private int NumMeasureData;
        /// <summary>
        /// ODポイント数
        /// </summary>
        private int NumOffDesgn;
        /// <summary>
        /// Ｈａｌｆ－ｂａｋｅＡｄａｐｔａｔｉｏｎ　ＯＤ台上分岐フラグ　１＝動く　６＝着陸点相当出力
        /// </summary>
        private int ODAdaptFlag;
        /// <summary>
        /// Adaptation GA 終了判定フラグ　１＝実行済み
        /// </summary>
        private int AdaptGADone;
        /// <summary>
        /// Bias Correction計算方法分岐Flag １＝Dp,２＝N1、３＝N2
        /// </summary>
        private int BiasCorrectionOption;
		/// <summary>
		/// 計測するODポイント
		/// </summary>
		private int ODMapSelected;
        #endregion
        #region "Boolean"
        /// <summary>
        /// MeasurementＤａｔａに変更あり＝＞True,ＤｅｓｉｇｎＰｏｉｎｔにデータ入力がされてない＝＞False
        /// </summary>
        private bool DataChangeFlag;
        /// <summary>
        /// ListBox内にSystem Nameが追加されるのが反復防止用分岐条件
        /// </summary>
        private bool DataSetShowRepeat;
		/// <summary>
		/// Bias Correction計算方法分岐Flag　Ｔｕｒｂｏｍａｔｃｈ＝ＴｒｕｅのみBias Correctionの再計算試行
		/// </summary>
		private bool BiasCorrectionFlag;
        #endregion
        #region "Array"
        /// <summary>
        /// Calibrationで参照するEngineData　Zeroデータが入っている可動配列　
        /// </summary>
        private InputData[] EngData_diag = new InputData[20];
        /// <summary>
        /// MeasuredParaName への　Customer　Parameter Name　配列
        /// </summary>
        private string[] CustomerODSet = new string[20];
        /// <summary>
        /// MeasuredParaName への　Customer　Parameter Name　配列
        /// </summary>
		private string[] CustomerMeasureSet = new string[20];
        /// <summary>
        /// 計測パラメータ名称配列
        /// </summary>
        private string[] MeasuredParaName = new string[20];
        /// <summary>
        /// AdaptationのＯＤ台上データが格納された配列
        /// </summary>
		private ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[13];
		/// <summary>
		/// 計測データ格納用配列
		/// </summary>
		private classMeasurement[] Measurement = new classMeasurement[20];
		/// <summary>
		/// 計測データ格納用配列
		/// </summary>
		private classMeasurement[] CalibrFactor = new classMeasurement[20];
        /// <summary>
        /// 計測データ格納用配列
        /// </summary>
        private SampleDataStructure1[] InputData1 = new SampleDataStructure1[20];
        /// <summary>
        /// 計測データ格納用配列
        /// </summary>
        private SampleDataStructure2[,] InputData2 = new SampleDataStructure2[20, 101];
        /// <summary>
		/// 計測データ格納用配列
		/// </summary>
		private ODData[] ODSet = new ODData[20];
        /// <summary>
        /// 計測データ格納用配列
        /// </summary>
		private MeasureData[] MeasureSet = new MeasureData[20];
        /// <summary>
        /// 計測データ格納用配列
        /// </summary>
		private classMeasurement[] MsmentBase = new classMeasurement[20];
        /// <summary>
        /// FuelPropertyが格納されたクラス
        /// </summary>
        private classFuelProperty FuelProperty = new classFuelProperty(10, 10, 13 + 15, 71);
        /// <summary>
        /// UserGasMap情報が格納されたクラス
        /// </summary>
        private classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
        #endregion
        #region "Double"
        /// <summary>
        /// Parameter Nameを切り替えて表示
        ///     Fortranから読み込んだ　Parameter　Name　のCalibrationフェースにｖ二派示する系統を切り替える
        /// </summary>
        private double[] MeasuredClnData = new double[20];
        /// <summary>
        /// Parameter Nameを切り替えて表示
        ///     Fortranから読み込んだ　Parameter　Name　のDiagnosticsフェースにｖ二派示する系統を切り替える
        /// </summary>
        private double[] MeasuredDegData = new double[20];
        /// <summary>
        /// CalibrationのBias修正分格納配列
        /// </summary>
        private double[] MeasurementDPBias = new double[20];
        #endregion
        #region "Struct"
        /// <summary>
        /// InputDataが格納された構造体
        /// </summary>
        ScreenSettingType ScreenSetting;
        #endregion
        #endregion
        #region InitializeComponent
#pragma warning disable CS0169
        /// <summary>
        /// Designer container for the form's components; it and the controls below are assigned
        /// inside InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Menu bar holding the File, measurement-name and bias-correction items declared below.
        /// </summary>
        private MenuStrip menuStripDataAcquisitionScreen;
        private ToolStripMenuItem mnuDataAcquisitionFile;
        private ToolStripMenuItem mnuOpen;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuMeasurementName;
        /// <summary>
        /// Selecting this item runs mnuMeasurementNameDefault_Click, which stores MeasurementName =
        /// 1 and relabels the rows with the default parameter names.
        /// </summary>
        private ToolStripMenuItem mnuMeasurementNameDefault;
        /// <summary>
        /// Selecting this item runs mnuMeasurementNameCustomer_Click, which stores MeasurementName
        /// = 2 and relabels the rows with the customer parameter names.
        /// </summary>
        private ToolStripMenuItem mnuMeasurementNameCustomer;
        private GroupBox groupBoxDataControl;
        private Button buttonDeleteAll;
        private Button buttonDelete;
        private Button buttonUpdate;
        private Button buttonEdit;
        private Button buttonAdd;
        /// <summary>
        /// List of data points that sits beside the Add, Edit, Update, Delete and Delete All
        /// buttons in the data-control group.
        /// </summary>
        private ListBox listBoxDataPoints;
        private GroupBox groupBoxInput;
        private Label labelInputRawData;
        private Label labelParameter;
        private Label labelUnit1;
        private Label labelRawData;
        private Label labelUnitab;
        private Label labelUnitConversion;
        private Label labelConvertedData;
        private Label labelInputConverted;
        private Label labelPrediction;
        private Label labelModel;
        /// <summary>
        /// Parameter-name label for row 1; the rows run from 1 to 16, and the menu handlers pick
        /// labelParameterName1 to labelParameterName16 by the 1-based row number.
        /// </summary>
        private Label labelParameterName1;
        private Label labelUnit2;
        private Label labelInputConverted1;
        /// <summary>
        /// Row-1 input controls; rows 2 to 16 repeat the same set, with the row number appended to
        /// each name.
        /// </summary>
        private TextBox textBoxUnitb1;
        private TextBox textBoxUnita1;
        private TextBox textBoxUnit11;
        private TextBox textBoxInputRaw1;
        private Label labelModelPrediction1;
        /// <summary>
        /// Parameter-name labels for rows 7 down to 2, the targets of cases 7 to 2 in both menu
        /// handlers.
        /// </summary>
        private Label labelParameterName7;
        private Label labelParameterName6;
        private Label labelParameterName5;
        private Label labelParameterName4;
        private Label labelParameterName3;
        private Label labelParameterName2;
        /// <summary>
        /// Parameter-name labels for rows 16 down to 8; row 16 is the last one the handlers can
        /// reach, so data rows past 16 are never shown here.
        /// </summary>
        private Label labelParameterName16;
        private Label labelParameterName15;
        private Label labelParameterName14;
        private Label labelParameterName13;
        private Label labelParameterName12;
        private Label labelParameterName11;
        private Label labelParameterName10;
        private Label labelParameterName9;
        private Label labelParameterName8;
        /// <summary>
        /// Raw-input text boxes for rows 16 down to 2; row 1's box is textBoxInputRaw1 above.
        /// </summary>
        private TextBox textBoxInputRaw16;
        private TextBox textBoxInputRaw15;
        private TextBox textBoxInputRaw14;
        private TextBox textBoxInputRaw13;
        private TextBox textBoxInputRaw12;
        private TextBox textBoxInputRaw11;
        private TextBox textBoxInputRaw10;
        private TextBox textBoxInputRaw9;
        private TextBox textBoxInputRaw8;
        private TextBox textBoxInputRaw7;
        private TextBox textBoxInputRaw6;
        private TextBox textBoxInputRaw5;
        private TextBox textBoxInputRaw4;
        private TextBox textBoxInputRaw3;
        private TextBox textBoxInputRaw2;
        /// <summary>
        /// Per-row unit text boxes for rows 16 down to 2, where the digit after "Unit1" is the row
        /// number (textBoxUnit116 is row 16).
        /// </summary>
        private TextBox textBoxUnit116;
        private TextBox textBoxUnit115;
        private TextBox textBoxUnit114;
        private TextBox textBoxUnit113;
        private TextBox textBoxUnit112;
        private TextBox textBoxUnit111;
        private TextBox textBoxUnit110;
        private TextBox textBoxUnit19;
        private TextBox textBoxUnit18;
        private TextBox textBoxUnit17;
        private TextBox textBoxUnit16;
        private TextBox textBoxUnit15;
        private TextBox textBoxUnit14;
        private TextBox textBoxUnit13;
        private TextBox textBoxUnit12;
        /// <summary>
        /// Per-row "a" unit text boxes for rows 9 down to 2, followed by rows 16 down to 10.
        /// </summary>
        private TextBox textBoxUnita9;
        private TextBox textBoxUnita8;
        private TextBox textBoxUnita7;
        private TextBox textBoxUnita6;
        private TextBox textBoxUnita5;
        private TextBox textBoxUnita4;
        private TextBox textBoxUnita3;
        private TextBox textBoxUnita2;
        private TextBox textBoxUnita16;
        private TextBox textBoxUnita15;
        private TextBox textBoxUnita14;
        private TextBox textBoxUnita13;
        private TextBox textBoxUnita12;
        private TextBox textBoxUnita11;
        private TextBox textBoxUnita10;
        /// <summary>
        /// Per-row "b" unit text boxes for row 2, then rows 16 down to 3.
        /// </summary>
        private TextBox textBoxUnitb2;
        private TextBox textBoxUnitb16;
        private TextBox textBoxUnitb15;
        private TextBox textBoxUnitb14;
        private TextBox textBoxUnitb13;
        private TextBox textBoxUnitb12;
        private TextBox textBoxUnitb11;
        private TextBox textBoxUnitb10;
        private TextBox textBoxUnitb9;
        private TextBox textBoxUnitb8;
        private TextBox textBoxUnitb7;
        private TextBox textBoxUnitb6;
        private TextBox textBoxUnitb5;
        private TextBox textBoxUnitb4;
        private TextBox textBoxUnitb3;
        /// <summary>
        /// Per-row labels for the converted input, rows 16 down to 2.
        /// </summary>
        private Label labelInputConverted16;
        private Label labelInputConverted15;
        private Label labelInputConverted14;
        private Label labelInputConverted13;
        private Label labelInputConverted12;
        private Label labelInputConverted11;
        private Label labelInputConverted10;
        private Label labelInputConverted9;
        private Label labelInputConverted8;
        private Label labelInputConverted7;
        private Label labelInputConverted6;
        private Label labelInputConverted5;
        private Label labelInputConverted4;
        private Label labelInputConverted3;
        private Label labelInputConverted2;
        /// <summary>
        /// Per-row model-prediction labels, rows 16 down to 2.
        /// </summary>
        private Label labelModelPrediction16;
        private Label labelModelPrediction15;
        private Label labelModelPrediction14;
        private Label labelModelPrediction13;
        private Label labelModelPrediction12;
        private Label labelModelPrediction11;
        private Label labelModelPrediction10;
        private Label labelModelPrediction9;
        private Label labelModelPrediction8;
        private Label labelModelPrediction7;
        private Label labelModelPrediction6;
        private Label labelModelPrediction5;
        private Label labelModelPrediction4;
        private Label labelModelPrediction3;
        private Label labelModelPrediction2;
        /// <summary>
        /// File dialogs used with the Open and Save items of the File menu.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private ToolStripMenuItem menuBack;
        /// <summary>
        /// Second set of per-row unit text boxes for rows 16 down to 1, where the digit after
        /// "Unit2" is the row number.
        /// </summary>
        private TextBox textBoxUnit216;
        private TextBox textBoxUnit215;
        private TextBox textBoxUnit214;
        private TextBox textBoxUnit213;
        private TextBox textBoxUnit212;
        private TextBox textBoxUnit211;
        private TextBox textBoxUnit210;
        private TextBox textBoxUnit29;
        private TextBox textBoxUnit28;
        private TextBox textBoxUnit27;
        private TextBox textBoxUnit26;
        private TextBox textBoxUnit25;
        private TextBox textBoxUnit24;
        private TextBox textBoxUnit23;
        private TextBox textBoxUnit22;
        private TextBox textBoxUnit21;
        private ToolStripMenuItem menuFileBack;
        /// <summary>
        /// Bias-correction menu with its DP sub-item.
        /// </summary>
        private ToolStripMenuItem menuBiasCorrection;
        private ToolStripMenuItem menuBiasCorrectionDP;
#pragma warning restore CS0169
        #endregion
        /// <summary>
        /// FortranData読込先のファイルパスが保存された変数、モデル名
        ///         計測するODポイント番号は両方ともPYTHIAが落ちないようダミー値を挿入
        /// </summary>
        /// <param name="FortranFilePathNameStr1">
        /// FortranData読込先のファイルパスが保存された変数
        /// </param>
        /// <param name="ODMapSelected1"></param>
        public FrmDataAcquisitionScreen(string FortranFilePathNameStr1, int ODMapSelected1)
		{
			// Must run before anything else, because it creates every control field that the menu
			// handlers later write to.
			InitializeComponent();

			// Later used by both menu handlers as the path argument to
			// SettingManagement.PutScreenSetting.
			FortranFilePathNameStr = FortranFilePathNameStr1;
			// Keeps the OD point number passed in by the caller.
			ODMapSelected = ODMapSelected1;
		}
		/// <summary>
		/// Clenaduleの言語設定を切り替えて再読み込み
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuMeasurementNameDefault_Click(object sender, EventArgs e)
		{
			// 外部ファイルへの画面設定情報の更新
			ScreenSetting.MeasurementName = 1;
			// The whole ScreenSetting value is passed, so the other settings it carries are
			// written again together with MeasurementName = 1, right at the moment of the click.
			SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

			// 言語切換メニューのチェック状態
			mnuMeasurementNameDefault.Checked = true;
			// The two naming items act as a mutually exclusive pair: this handler checks Default
			// and clears Customer, and the Customer handler does the reverse.
			mnuMeasurementNameCustomer.Checked = false;

			// Rows cover the OD points first and then the measurements, so the row count is their
			// sum. With NumOffDesgn = 2 and NumMeasureData = 5, i runs from 0 to 6 and labels 1 to
			// 7 are rewritten, while labels 8 to 16 keep whatever text they already had. With both
			// counts zero, no label changes. The sum must not go above 20, the length of
			// InputData1.
			for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
			{
				// Converts the 0-based array index into the 1-based label number. Any index with i
				// + 1 above 16 matches no case, so entries 16 to 19 of InputData1 are skipped
				// without an error.
				switch (i + 1)
				{
					// Row 1 takes its default name from InputData1[0]. Each later case shifts by
					// one in the same way, so label n reads InputData1[n - 1].
					case 1:
						labelParameterName1.Text = InputData1[i].ParameterName;
						break;
					case 2:
						labelParameterName2.Text = InputData1[i].ParameterName;
						break;
					case 3:
						labelParameterName3.Text = InputData1[i].ParameterName;
						break;
					case 4:
						labelParameterName4.Text = InputData1[i].ParameterName;
						break;
					case 5:
						labelParameterName5.Text = InputData1[i].ParameterName;
						break;
					case 6:
						labelParameterName6.Text = InputData1[i].ParameterName;
						break;
					case 7:
						labelParameterName7.Text = InputData1[i].ParameterName;
						break;
					case 8:
						labelParameterName8.Text = InputData1[i].ParameterName;
						break;
					case 9:
						labelParameterName9.Text = InputData1[i].ParameterName;
						break;
					case 10:
						labelParameterName10.Text = InputData1[i].ParameterName;
						break;
					case 11:
						labelParameterName11.Text = InputData1[i].ParameterName;
						break;
					case 12:
						labelParameterName12.Text = InputData1[i].ParameterName;
						break;
					case 13:
						labelParameterName13.Text = InputData1[i].ParameterName;
						break;
					case 14:
						labelParameterName14.Text = InputData1[i].ParameterName;
						break;
					case 15:
						labelParameterName15.Text = InputData1[i].ParameterName;
						break;
					// Row 16 is the last label case; it reads InputData1[15].
					case 16:
						labelParameterName16.Text = InputData1[i].ParameterName;
						break;
				}
			}
		}
		/// <summary>
		/// Clenaduleの言語設定を切り替えて再読み込み
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mnuMeasurementNameCustomer_Click(object sender, EventArgs e)
		{
			// 外部ファイルへの画面設定情報の更新
			ScreenSetting.MeasurementName = 2;
			// Stores MeasurementName = 2 and writes the full setting to the same path the Default
			// handler uses, so whichever handler runs last decides the saved naming mode.
			SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

			// 言語切換メニューのチェック状態
			mnuMeasurementNameDefault.Checked = false;
			// Mirror image of the Default handler, so exactly one naming item is checked after
			// either click.
			mnuMeasurementNameCustomer.Checked = true;

			// Same row count and bounds as the Default handler. Rows past the count keep their
			// earlier text, so after the row count shrinks, stale names from the other mode can
			// remain on the higher labels.
			for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
			{
				// Same 1-based mapping as in the Default handler; only ParameterNameCustomer is
				// read instead of ParameterName.
				switch (i + 1)
				{
					// Row 1 takes its customer name from InputData1[0]; each later case follows
					// the same n to n - 1 pattern.
					case 1:
						labelParameterName1.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 2:
						labelParameterName2.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 3:
						labelParameterName3.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 4:
						labelParameterName4.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 5:
						labelParameterName5.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 6:
						labelParameterName6.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 7:
						labelParameterName7.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 8:
						labelParameterName8.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 9:
						labelParameterName9.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 10:
						labelParameterName10.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 11:
						labelParameterName11.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 12:
						labelParameterName12.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 13:
						labelParameterName13.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 14:
						labelParameterName14.Text = InputData1[i].ParameterNameCustomer;
						break;
					case 15:
						labelParameterName15.Text = InputData1[i].ParameterNameCustomer;
						break;
					// Last reachable row; any data in InputData1 beyond index 15 has no label in
					// either naming mode.
					case 16:
						labelParameterName16.Text = InputData1[i].ParameterNameCustomer;
						break;
				}
			}
		}
	}
}
