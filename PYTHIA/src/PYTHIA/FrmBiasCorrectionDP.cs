/*
 * Runs a design-point bias correction screen for the project at FortranFilePathNameStr. On load it
 * reads the condition set and the measurement set through SettingManagement, runs EngineModel once
 * to get a baseline value per measurement, and reads the stored measured values and biases.
 * Measurement i is shown in row i+1 of four text-box columns (name, baseline, measured, bias), and
 * rows exist only for i from 0 to 15. Bias Update reads the measured boxes and sets each bias to
 * measured minus baseline. Save writes the in-memory measured and bias arrays back, and Return
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PYTHIA
{
    /// <summary>
    /// A form whose state is filled by the Load handler, which InitializeComponent wires up. All
    /// per-measurement arrays hold 20 slots, but the screen has only 16 rows.
    /// </summary>
    public class FrmBiasCorrectionDP : Form
    {
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Project path passed to every SettingManagement, DataArrayTransfer and EngineModel call,
        /// so every read and write targets the same project.
        /// </summary>
        private string FortranFilePathNameStr;

        private MenuStrip menuStripDataBiasCorrection;

        private ToolStripMenuItem menuFile;

        /// <summary>
        /// Error text returned by PassMeasurementToSimpleArray1 and then passed by ref to the
        /// measured-data and bias reads, which may replace it.
        /// </summary>
        private string NCodeError = "";

        /// <summary>
        /// Count of condition entries. GetODMeasurementNumbers sets it first and GetODSet may
        /// update it by ref, and it bounds the ShowODSet loop and the model run.
        /// </summary>
        private int NumOffDesgn;

        /// <summary>
        /// Count of measurements. It bounds every per-row loop, so only the first NumMeasureData
        /// boxes are read or written.
        /// </summary>
        private int NumMeasureData;

        /// <summary>
        /// Model baseline per measurement, filled from the EngineModel run. Bias Update subtracts
        /// it from the measured value.
        /// </summary>
        private double[] DPBaselineData = new double[20];

        /// <summary>
        /// Caller's request to use adapted scaling factors. Load keeps it at 1 only when the stored
        /// result reports AdaptGADone == 1 and otherwise resets it to 0 before the model run.
        /// </summary>
        private int ODAdaptFlag;

        /// <summary>
        /// Set by ref from GetODSFResult and decides whether ODAdaptFlag stays 1.
        /// </summary>
        private int AdaptGADone;

        private GroupBox groupBoxMeasurement;

        /// <summary>
        /// Bias column: textBoxBiasN shows and holds MeasurementDPBias[N-1].
        /// </summary>
        private TextBox textBoxBias16;

        private TextBox textBoxBias15;

        private TextBox textBoxBias14;

        private TextBox textBoxBias13;

        private TextBox textBoxBias12;

        private TextBox textBoxBias11;

        private TextBox textBoxBias10;

        private TextBox textBoxBias9;

        private TextBox textBoxBias8;

        private TextBox textBoxBias7;

        private TextBox textBoxBias6;

        private TextBox textBoxBias5;

        private TextBox textBoxBias4;

        private TextBox textBoxBias3;

        private TextBox textBoxBias2;

        /// <summary>
        /// Measured column: textBoxValueN shows MeasuredData[N-1], and GetMeasuredData parses it
        /// back.
        /// </summary>
        private TextBox textBoxValue16;

        private TextBox textBoxValue15;

        private TextBox textBoxValue14;

        private TextBox textBoxValue13;

        private TextBox textBoxValue12;

        private TextBox textBoxValue11;

        private TextBox textBoxValue10;

        private TextBox textBoxValue9;

        private TextBox textBoxValue8;

        private TextBox textBoxValue7;

        private TextBox textBoxValue6;

        private TextBox textBoxValue5;

        private TextBox textBoxValue4;

        private TextBox textBoxValue3;

        private TextBox textBoxValue2;

        /// <summary>
        /// Name column: textBoxParameterNameN shows Parameter[N-1]. It is written only and never
        /// read back.
        /// </summary>
        private TextBox textBoxParameterName16;

        private TextBox textBoxParameterName15;

        private TextBox textBoxParameterName14;

        private TextBox textBoxParameterName13;

        private TextBox textBoxParameterName12;

        private TextBox textBoxParameterName11;

        private TextBox textBoxParameterName10;

        private TextBox textBoxParameterName9;

        private TextBox textBoxParameterName8;

        private TextBox textBoxParameterName7;

        private TextBox textBoxParameterName6;

        private TextBox textBoxParameterName5;

        private TextBox textBoxParameterName4;

        private TextBox textBoxParameterName3;

        private TextBox textBoxParameterName2;

        private Label labelBias;

        private Label labelValue;

        private Label labelParameterName;

        private TextBox textBoxBias1;

        private TextBox textBoxValue1;

        private TextBox textBoxParameterName1;

        /// <summary>
        /// Filled by ref from the project in Load. The row names shown come from Parameter instead.
        /// </summary>
        private string[] MeasuredParaName = new string[20];

        private string[] MeasuredParaUnit = new string[20];

        /// <summary>
        /// Condition entries read in Load. ShowODSet lists them, and they are passed to the engine
        /// data and the model run.
        /// </summary>
        private ODData[] ODSet = new ODData[20];

        private string[] CustomerODSet = new string[20];

        /// <summary>
        /// Measurement definitions from the project. They seed the Measurement objects and the
        /// Parameter names.
        /// </summary>
        private MeasureData[] MeasureSet = new MeasureData[20];

        private string[] CustomerMeasureSet = new string[20];

        private ToolStripMenuItem menuReturn;

        private ToolStripMenuItem menuFileSave;

        /// <summary>
        /// Baseline column: textBoxDPValueN shows DPBaselineData[N-1] as computed by the model. It
        /// is never read back.
        /// </summary>
        private TextBox textBoxDPValue16;

        private TextBox textBoxDPValue15;

        private TextBox textBoxDPValue14;

        private TextBox textBoxDPValue13;

        private TextBox textBoxDPValue12;

        private TextBox textBoxDPValue11;

        private TextBox textBoxDPValue10;

        private TextBox textBoxDPValue9;

        private TextBox textBoxDPValue8;

        private TextBox textBoxDPValue7;

        private TextBox textBoxDPValue6;

        private TextBox textBoxDPValue5;

        private TextBox textBoxDPValue4;

        private TextBox textBoxDPValue3;

        private TextBox textBoxDPValue2;

        private Label labelBaselineValue;

        private TextBox textBoxDPValue1;

        /// <summary>
        /// Measured values per measurement, loaded from the project in Load and replaced from the
        /// text boxes by Bias Update.
        /// </summary>
        private double[] MeasuredData = new double[20];

        /// <summary>
        /// Bias per measurement, loaded in Load and recomputed by Bias Update. It is the array Save
        /// writes.
        /// </summary>
        private double[] MeasurementDPBias = new double[20];

        private double[,] MeasurementODBiasCurve;

        /// <summary>
        /// Engine input records. All 20 are created in Load before PassODSettoEngData_diag fills
        /// them from ODSet.
        /// </summary>
        private InputData[] EngData_diag = new InputData[20];

        /// <summary>
        /// Model outputs per measurement. Load creates only the first NumMeasureData objects, and
        /// RunEngineModel fills them by ref.
        /// </summary>
        private classMeasurement[] Measurement = new classMeasurement[20];

        /// <summary>
        /// Thirteen adapted scaling-factor records. Load either replaces the whole array with
        /// GetODSFResult or fills all 13 slots with defaults.
        /// </summary>
        private ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[13];

        /// <summary>
        /// Passed by ref to RunEngineModel, so the model run can change it.
        /// </summary>
        private classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);

        /// <summary>
        /// Passed by ref to RunEngineModel along with FuelProperty.
        /// </summary>
        private classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

        private Button buttonUpdateBias;

        private double[] MeasurementODBias = new double[20];

        /// <summary>
        /// The three list boxes below show one condition entry per line in matching order: name,
        /// value, unit.
        /// </summary>
        private GroupBox groupBoxDPCondition;

        private ListBox listBoxUnit;

        private ListBox listBoxValue;

        private ListBox listBoxParameter;

        private Label labelUnit;

        private Label labelODValue;

        private Label labelParameter;

        private double[] HandleValue;

        /// <summary>
        /// Measurement names filled by GetMeasuredParaNameUnit from MeasureSet and shown in the
        /// name column.
        /// </summary>
        private string[] Parameter = new string[20];

        /// <summary>
        /// Units filled with Parameter but not displayed by this form.
        /// </summary>
        private string[] ParameterUnit = new string[20];

        /// <summary>
        /// Stores the caller's path and flags only. Nothing is read from the project until the Load
        /// event runs FormDataBiasCorrection_Load.
        /// </summary>
        public FrmBiasCorrectionDP(string FortranFilePathNameStr1, int ODAdaptFlag1, int AdaptGADone1)
        {
            // Creates the controls before the fields are set, which is safe because the Load
            // handler it wires up does not run until the form is shown.
            InitializeComponent();
            this.FortranFilePathNameStr = FortranFilePathNameStr1;
            this.ODAdaptFlag = ODAdaptFlag1;
            this.AdaptGADone = AdaptGADone1;
        }

        /// <summary>
        /// Order matters here: counts come first because they size every later read, and the engine
        /// data and Measurement objects must exist before DataArrayTransfer fills them. The model
        /// must run before DPBaselineData is read from Measurement.
        /// </summary>
        private void FormDataBiasCorrection_Load(object sender, EventArgs e)
        {
            // Both counts come back by ref, and every later call and loop in this form relies on
            // them.
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);
            SettingManagement.GetMeasuredParaNameUnit(FortranFilePathNameStr, ref MeasuredParaName, ref MeasuredParaUnit);
            // NumOffDesgn is passed by ref, so the count used from here on is whatever GetODSet
            // leaves.
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);
            CustomerODSet = SettingManagement.GetCustomerODSet(FortranFilePathNameStr, NumOffDesgn);
            MeasureSet = SettingManagement.GetMeasureSet(FortranFilePathNameStr, NumMeasureData);
            CustomerMeasureSet = SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumMeasureData);
            // Fills the condition lists before the model runs, so they show even if later steps
            // fail.
            ShowODSet();
            // Every one of the 20 slots gets an object, not just NumOffDesgn, because
            // PassODSettoEngData_diag receives the whole array.
            for (int i = 0; i < 20; i++)
            {
                EngData_diag[i] = new InputData();
            }
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);
            // Only slots 0 to NumMeasureData-1 get objects. Later slots stay null, so consumers
            // must stay within NumMeasureData.
            for (int j = 0; j < NumMeasureData; j++)
            {
                Measurement[j] = new classMeasurement();
            }
            DataArrayTransfer.PassMeasureSettoMeasurement1(MeasureSet, NumMeasureData, ref Measurement);
            // When adaptation is requested, the stored result and its done flag decide whether the
            // model actually uses it. Example: a result with AdaptGADone 0 turns ODAdaptFlag to 0,
            // so the run uses no adaptation.
            if (ODAdaptFlag == 1)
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
                // Without adaptation, all 13 slots are filled with fresh default objects so that
                // RunEngineModel never receives null entries.
                for (int k = 0; k < 13; k++)
                {
                    AdaptedODSF[k] = new ClassODAdaptSF();
                }
            }
            // Fixed mode values passed to the model run, with iFlag starting at 0 and returned by
            // ref.
            int SWITCH = 2;
            int ES = 2;
            int iFlag = 0;
            // Loads the baseline model for ES before RunEngineModel uses it.
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
            // Both count arguments are NumOffDesgn. The run writes its results into Measurement by
            // ref.
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn, EngData_diag, NumOffDesgn, ODSet, NumMeasureData, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref iFlag);
            // Copies the model results into DPBaselineData by index so that each baseline lines up
            // with its row.
            NCodeError = DataArrayTransfer.PassMeasurementToSimpleArray1(NumMeasureData, Measurement, ref DPBaselineData);
            DataArrayTransfer.GetMeasuredParaNameUnit(FortranFilePathNameStr, MeasureSet, ref Parameter, ref ParameterUnit);
            // Reads the saved measured values and then the saved biases. NumMeasureData is passed
            // by ref to the bias read, so it may change before the rows are drawn.
            MeasuredData = SettingManagement.GetDPMeasuredData(FortranFilePathNameStr, NumMeasureData, ref NCodeError);
            MeasurementDPBias = SettingManagement.GetDPMeasurementBias(FortranFilePathNameStr, ref NumMeasureData, ref NCodeError);
            // Draws the rows last, once names, baselines, measured values and biases are all
            // present.
            ShowMeasurementNameValueBias();
        }

        /// <summary>
        /// Clears and rebuilds the three lists so repeat calls do not duplicate lines. Each value
        /// is shown with three decimals.
        /// </summary>
        private void ShowODSet()
        {
            listBoxParameter.Items.Clear();
            listBoxValue.Items.Clear();
            listBoxUnit.Items.Clear();
            for (int i = 0; i < NumOffDesgn; i++)
            {
                listBoxParameter.Items.Add(ODSet[i].Meaning);
                // The temperature entry is stored as a deviation and shown as that deviation plus
                // Initialization.TSL.
                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    listBoxValue.Items.Add((ODSet[i].Value + Initialization.TSL).ToString("F3"));
                }
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    // The pressure entry is shown as deviation plus 1.0. Example: a stored 0.05
                    // shows as "1.050".
                    listBoxValue.Items.Add((ODSet[i].Value + 1.0).ToString("F3"));
                }
                else
                {
                    listBoxValue.Items.Add(ODSet[i].Value.ToString("F3"));
                }
                listBoxUnit.Items.Add(ODSet[i].Unit);
            }
        }

        /// <summary>
        /// Writes name, baseline, measured value and bias into row i+1 for each measurement, with
        /// four decimals in the current culture. Example: a measured value of 12.3 shows as
        /// "12.3000".
        /// </summary>
        private void ShowMeasurementNameValueBias()
        {
            for (int i = 0; i < NumMeasureData; i++)
            {
                switch (i)
                {
                    // The default branch handles i == 15, which is row 16. Any i of 16 or more has
                    // no row and is skipped, although the arrays allow up to 20.
                    default:
                        if (i != 15)
                        {
                            break;
                        }
                        textBoxParameterName16.Text = Parameter[i];
                        textBoxDPValue16.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue16.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias16.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 0:
                        textBoxParameterName1.Text = Parameter[i];
                        textBoxDPValue1.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue1.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias1.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 1:
                        textBoxParameterName2.Text = Parameter[i];
                        textBoxDPValue2.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue2.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias2.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 2:
                        textBoxParameterName3.Text = Parameter[i];
                        textBoxDPValue3.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue3.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias3.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 3:
                        textBoxParameterName4.Text = Parameter[i];
                        textBoxDPValue4.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue4.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias4.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 4:
                        textBoxParameterName5.Text = Parameter[i];
                        textBoxDPValue5.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue5.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias5.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 5:
                        textBoxParameterName6.Text = Parameter[i];
                        textBoxDPValue6.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue6.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias6.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 6:
                        textBoxParameterName7.Text = Parameter[i];
                        textBoxDPValue7.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue7.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias7.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 7:
                        textBoxParameterName8.Text = Parameter[i];
                        textBoxDPValue8.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue8.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias8.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 8:
                        textBoxParameterName9.Text = Parameter[i];
                        textBoxDPValue9.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue9.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias9.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 9:
                        textBoxParameterName10.Text = Parameter[i];
                        textBoxDPValue10.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue10.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias10.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 10:
                        textBoxParameterName11.Text = Parameter[i];
                        textBoxDPValue11.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue11.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias11.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 11:
                        textBoxParameterName12.Text = Parameter[i];
                        textBoxDPValue12.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue12.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias12.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 12:
                        textBoxParameterName13.Text = Parameter[i];
                        textBoxDPValue13.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue13.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias13.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 13:
                        textBoxParameterName14.Text = Parameter[i];
                        textBoxDPValue14.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue14.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias14.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                    case 14:
                        textBoxParameterName15.Text = Parameter[i];
                        textBoxDPValue15.Text = $"{DPBaselineData[i]:0.0000}";
                        textBoxValue15.Text = $"{MeasuredData[i]:0.0000}";
                        textBoxBias15.Text = $"{MeasurementDPBias[i]:0.0000}";
                        break;
                }
            }
        }

        private void GetMeasurementDPBias()
        {
            for (int i = 0; i < NumMeasureData; i++)
            {
                switch (i)
                {
                    // Row 16, the same logic as cases 0 to 14. Indices of 16 or more keep their
                    // current bias.
                    default:
                        if (i != 15)
                        {
                            break;
                        }
                        if (textBoxBias16.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias16.Text);
                        }
                        break;
                    case 0:
                        if (textBoxBias1.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias1.Text);
                        }
                        break;
                    case 1:
                        if (textBoxBias2.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias2.Text);
                        }
                        break;
                    case 2:
                        if (textBoxBias3.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias3.Text);
                        }
                        break;
                    case 3:
                        if (textBoxBias4.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias4.Text);
                        }
                        break;
                    case 4:
                        if (textBoxBias5.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias5.Text);
                        }
                        break;
                    case 5:
                        if (textBoxBias6.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias6.Text);
                        }
                        break;
                    case 6:
                        if (textBoxBias7.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias7.Text);
                        }
                        break;
                    case 7:
                        if (textBoxBias8.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias8.Text);
                        }
                        break;
                    case 8:
                        if (textBoxBias9.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias9.Text);
                        }
                        break;
                    case 9:
                        if (textBoxBias10.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias10.Text);
                        }
                        break;
                    case 10:
                        if (textBoxBias11.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias11.Text);
                        }
                        break;
                    case 11:
                        if (textBoxBias12.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias12.Text);
                        }
                        break;
                    case 12:
                        if (textBoxBias13.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias13.Text);
                        }
                        break;
                    case 13:
                        if (textBoxBias14.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias14.Text);
                        }
                        break;
                    case 14:
                        if (textBoxBias15.Text == "")
                        {
                            MeasurementDPBias[i] = 0.0;
                        }
                        else
                        {
                            MeasurementDPBias[i] = Convert.ToDouble(textBoxBias15.Text);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Parses each measured box into MeasuredData in order. An empty box becomes 0.0 and shows
        /// its own "Input missing!" message, and the loop continues. Non-numeric text throws
        /// FormatException partway through, after earlier entries are overwritten, which is why the
        /// caller keeps a copy.
        /// </summary>
        private void GetMeasuredData()
        {
            for (int i = 0; i < NumMeasureData; i++)
            {
                switch (i)
                {
                    // Row 16, handled here for i == 15. Higher indices keep their previous
                    // measured value.
                    default:
                        if (i != 15)
                        {
                            break;
                        }
                        if (textBoxValue16.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue16.Text);
                        }
                        break;
                    case 0:
                        if (textBoxValue1.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue1.Text);
                        }
                        break;
                    case 1:
                        if (textBoxValue2.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue2.Text);
                        }
                        break;
                    case 2:
                        if (textBoxValue3.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue3.Text);
                        }
                        break;
                    case 3:
                        if (textBoxValue4.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue4.Text);
                        }
                        break;
                    case 4:
                        if (textBoxValue5.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue5.Text);
                        }
                        break;
                    case 5:
                        if (textBoxValue6.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue6.Text);
                        }
                        break;
                    case 6:
                        if (textBoxValue7.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue7.Text);
                        }
                        break;
                    case 7:
                        if (textBoxValue8.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue8.Text);
                        }
                        break;
                    case 8:
                        if (textBoxValue9.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue9.Text);
                        }
                        break;
                    case 9:
                        if (textBoxValue10.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue10.Text);
                        }
                        break;
                    case 10:
                        if (textBoxValue11.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue11.Text);
                        }
                        break;
                    case 11:
                        if (textBoxValue12.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue12.Text);
                        }
                        break;
                    case 12:
                        if (textBoxValue13.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue13.Text);
                        }
                        break;
                    case 13:
                        if (textBoxValue14.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue14.Text);
                        }
                        break;
                    case 14:
                        if (textBoxValue15.Text == "")
                        {
                            MeasuredData[i] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[i] = Convert.ToDouble(textBoxValue15.Text);
                        }
                        break;
                }
            }
        }

        private void menuReturn_Click(object sender, EventArgs e)
        {
            // Closes without saving. Values not written by Save stay only in this form's memory.
            Close();
        }

        /// <summary>
        /// Writes the in-memory arrays as they stand and does not read the text boxes. Values typed
        /// into the boxes reach the file only after Bias Update, and text in the bias boxes is not
        /// read here.
        /// </summary>
        private void menuFileSave_Click(object sender, EventArgs e)
        {
            SettingManagement.PutDPMeasuredData(FortranFilePathNameStr, NumMeasureData, MeasuredData);
            SettingManagement.PutDPMeasurementBias(FortranFilePathNameStr, NumMeasureData, MeasurementDPBias);
        }

        /// <summary>
        /// Recomputes every bias from the measured boxes. On bad input, MeasuredData is restored
        /// and the biases and display are left untouched.
        /// </summary>
        private void buttonUpdateBias_Click(object sender, EventArgs e)
        {
            // A copy taken before parsing, because GetMeasuredData may have replaced some entries
            // before it throws.
            double[] previousMeasuredData = (double[])MeasuredData.Clone();
            try
            {
                GetMeasuredData();
            }
            catch (FormatException)
            {
                MeasuredData = previousMeasuredData;
                MessageBox.Show("Invalid input! Measured values must be numbers.");
                return;
            }
            // Bias is measured minus baseline. Example: measured 101.5 with baseline 100.0 gives
            // 1.5, shown as "1.5000". Any value typed into a bias box is overwritten.
            for (int i = 0; i < NumMeasureData; i++)
            {
                MeasurementDPBias[i] = MeasuredData[i] - DPBaselineData[i];
            }
            // Redraws all rows, which also rewrites the measured boxes in four-decimal form.
            ShowMeasurementNameValueBias();
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Save, Return, Bias Update and the form Load event. The
        /// measurement rows sit about 54 pixels apart from y 90, with columns at x 82 (name), 575
        /// (baseline), 792 (measured) and 1012 (bias). The form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBiasCorrectionDP));
            this.menuStripDataBiasCorrection = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxMeasurement = new System.Windows.Forms.GroupBox();
            this.textBoxDPValue16 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue15 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue14 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue13 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue12 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue11 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue10 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue9 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue8 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue7 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue6 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue5 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue4 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue3 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue2 = new System.Windows.Forms.TextBox();
            this.labelBaselineValue = new System.Windows.Forms.Label();
            this.textBoxDPValue1 = new System.Windows.Forms.TextBox();
            this.textBoxBias16 = new System.Windows.Forms.TextBox();
            this.textBoxBias15 = new System.Windows.Forms.TextBox();
            this.textBoxBias14 = new System.Windows.Forms.TextBox();
            this.textBoxBias13 = new System.Windows.Forms.TextBox();
            this.textBoxBias12 = new System.Windows.Forms.TextBox();
            this.textBoxBias11 = new System.Windows.Forms.TextBox();
            this.textBoxBias10 = new System.Windows.Forms.TextBox();
            this.textBoxBias9 = new System.Windows.Forms.TextBox();
            this.textBoxBias8 = new System.Windows.Forms.TextBox();
            this.textBoxBias7 = new System.Windows.Forms.TextBox();
            this.textBoxBias6 = new System.Windows.Forms.TextBox();
            this.textBoxBias5 = new System.Windows.Forms.TextBox();
            this.textBoxBias4 = new System.Windows.Forms.TextBox();
            this.textBoxBias3 = new System.Windows.Forms.TextBox();
            this.textBoxBias2 = new System.Windows.Forms.TextBox();
            this.textBoxValue16 = new System.Windows.Forms.TextBox();
            this.textBoxValue15 = new System.Windows.Forms.TextBox();
            this.textBoxValue14 = new System.Windows.Forms.TextBox();
            this.textBoxValue13 = new System.Windows.Forms.TextBox();
            this.textBoxValue12 = new System.Windows.Forms.TextBox();
            this.textBoxValue11 = new System.Windows.Forms.TextBox();
            this.textBoxValue10 = new System.Windows.Forms.TextBox();
            this.textBoxValue9 = new System.Windows.Forms.TextBox();
            this.textBoxValue8 = new System.Windows.Forms.TextBox();
            this.textBoxValue7 = new System.Windows.Forms.TextBox();
            this.textBoxValue6 = new System.Windows.Forms.TextBox();
            this.textBoxValue5 = new System.Windows.Forms.TextBox();
            this.textBoxValue4 = new System.Windows.Forms.TextBox();
            this.textBoxValue3 = new System.Windows.Forms.TextBox();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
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
            this.labelBias = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelParameterName = new System.Windows.Forms.Label();
            this.textBoxBias1 = new System.Windows.Forms.TextBox();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName1 = new System.Windows.Forms.TextBox();
            this.buttonUpdateBias = new System.Windows.Forms.Button();
            this.groupBoxDPCondition = new System.Windows.Forms.GroupBox();
            this.listBoxUnit = new System.Windows.Forms.ListBox();
            this.listBoxValue = new System.Windows.Forms.ListBox();
            this.listBoxParameter = new System.Windows.Forms.ListBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelODValue = new System.Windows.Forms.Label();
            this.labelParameter = new System.Windows.Forms.Label();
            this.menuStripDataBiasCorrection.SuspendLayout();
            this.groupBoxMeasurement.SuspendLayout();
            this.groupBoxDPCondition.SuspendLayout();
            this.SuspendLayout();
            this.menuStripDataBiasCorrection.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStripDataBiasCorrection.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
            this.menuFile,
            this.menuReturn
            });
            this.menuStripDataBiasCorrection.Location = new System.Drawing.Point(0, 0);
            this.menuStripDataBiasCorrection.Name = "menuStripDataBiasCorrection";
            this.menuStripDataBiasCorrection.Size = new System.Drawing.Size(3844, 53);
            this.menuStripDataBiasCorrection.TabIndex = 0;
            this.menuStripDataBiasCorrection.Text = "menuStrip1";
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
            this.menuFileSave
            });
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(81, 49);
            this.menuFile.Text = "File";
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.Size = new System.Drawing.Size(190, 50);
            this.menuFileSave.Text = "Save";
            this.menuFileSave.Click += new System.EventHandler(menuFileSave_Click);
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(126, 49);
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(menuReturn_Click);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue2);
            this.groupBoxMeasurement.Controls.Add(this.labelBaselineValue);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias2);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue2);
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
            this.groupBoxMeasurement.Controls.Add(this.labelBias);
            this.groupBoxMeasurement.Controls.Add(this.labelValue);
            this.groupBoxMeasurement.Controls.Add(this.labelParameterName);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName1);
            this.groupBoxMeasurement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxMeasurement.ForeColor = System.Drawing.Color.White;
            this.groupBoxMeasurement.Location = new System.Drawing.Point(217, 373);
            this.groupBoxMeasurement.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxMeasurement.Name = "groupBoxMeasurement";
            this.groupBoxMeasurement.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxMeasurement.Size = new System.Drawing.Size(1255, 1013);
            this.groupBoxMeasurement.TabIndex = 2;
            this.groupBoxMeasurement.TabStop = false;
            this.groupBoxMeasurement.Text = "Measurement Set and Bias";
            this.textBoxDPValue16.Location = new System.Drawing.Point(575, 908);
            this.textBoxDPValue16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue16.Name = "textBoxDPValue16";
            this.textBoxDPValue16.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue16.TabIndex = 83;
            this.textBoxDPValue15.Location = new System.Drawing.Point(575, 854);
            this.textBoxDPValue15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue15.Name = "textBoxDPValue15";
            this.textBoxDPValue15.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue15.TabIndex = 82;
            this.textBoxDPValue14.Location = new System.Drawing.Point(575, 800);
            this.textBoxDPValue14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue14.Name = "textBoxDPValue14";
            this.textBoxDPValue14.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue14.TabIndex = 81;
            this.textBoxDPValue13.Location = new System.Drawing.Point(575, 746);
            this.textBoxDPValue13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue13.Name = "textBoxDPValue13";
            this.textBoxDPValue13.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue13.TabIndex = 80;
            this.textBoxDPValue12.Location = new System.Drawing.Point(575, 692);
            this.textBoxDPValue12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue12.Name = "textBoxDPValue12";
            this.textBoxDPValue12.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue12.TabIndex = 79;
            this.textBoxDPValue11.Location = new System.Drawing.Point(575, 638);
            this.textBoxDPValue11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue11.Name = "textBoxDPValue11";
            this.textBoxDPValue11.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue11.TabIndex = 78;
            this.textBoxDPValue10.Location = new System.Drawing.Point(575, 585);
            this.textBoxDPValue10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue10.Name = "textBoxDPValue10";
            this.textBoxDPValue10.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue10.TabIndex = 77;
            this.textBoxDPValue9.Location = new System.Drawing.Point(575, 531);
            this.textBoxDPValue9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue9.Name = "textBoxDPValue9";
            this.textBoxDPValue9.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue9.TabIndex = 76;
            this.textBoxDPValue8.Location = new System.Drawing.Point(575, 477);
            this.textBoxDPValue8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue8.Name = "textBoxDPValue8";
            this.textBoxDPValue8.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue8.TabIndex = 75;
            this.textBoxDPValue7.Location = new System.Drawing.Point(575, 423);
            this.textBoxDPValue7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue7.Name = "textBoxDPValue7";
            this.textBoxDPValue7.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue7.TabIndex = 74;
            this.textBoxDPValue6.Location = new System.Drawing.Point(575, 369);
            this.textBoxDPValue6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue6.Name = "textBoxDPValue6";
            this.textBoxDPValue6.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue6.TabIndex = 73;
            this.textBoxDPValue5.Location = new System.Drawing.Point(575, 315);
            this.textBoxDPValue5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue5.Name = "textBoxDPValue5";
            this.textBoxDPValue5.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue5.TabIndex = 72;
            this.textBoxDPValue4.Location = new System.Drawing.Point(575, 262);
            this.textBoxDPValue4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue4.Name = "textBoxDPValue4";
            this.textBoxDPValue4.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue4.TabIndex = 71;
            this.textBoxDPValue3.Location = new System.Drawing.Point(575, 204);
            this.textBoxDPValue3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue3.Name = "textBoxDPValue3";
            this.textBoxDPValue3.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue3.TabIndex = 70;
            this.textBoxDPValue2.Location = new System.Drawing.Point(575, 150);
            this.textBoxDPValue2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue2.Name = "textBoxDPValue2";
            this.textBoxDPValue2.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue2.TabIndex = 69;
            this.labelBaselineValue.AutoSize = true;
            this.labelBaselineValue.Location = new System.Drawing.Point(570, 54);
            this.labelBaselineValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBaselineValue.Name = "labelBaselineValue";
            this.labelBaselineValue.Size = new System.Drawing.Size(197, 30);
            this.labelBaselineValue.TabIndex = 68;
            this.labelBaselineValue.Text = "Baseline Value";
            this.textBoxDPValue1.Location = new System.Drawing.Point(575, 90);
            this.textBoxDPValue1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue1.Name = "textBoxDPValue1";
            this.textBoxDPValue1.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue1.TabIndex = 67;
            this.textBoxBias16.Location = new System.Drawing.Point(1012, 908);
            this.textBoxBias16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias16.Name = "textBoxBias16";
            this.textBoxBias16.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias16.TabIndex = 66;
            this.textBoxBias15.Location = new System.Drawing.Point(1012, 854);
            this.textBoxBias15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias15.Name = "textBoxBias15";
            this.textBoxBias15.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias15.TabIndex = 65;
            this.textBoxBias14.Location = new System.Drawing.Point(1012, 800);
            this.textBoxBias14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias14.Name = "textBoxBias14";
            this.textBoxBias14.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias14.TabIndex = 64;
            this.textBoxBias13.Location = new System.Drawing.Point(1012, 746);
            this.textBoxBias13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias13.Name = "textBoxBias13";
            this.textBoxBias13.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias13.TabIndex = 63;
            this.textBoxBias12.Location = new System.Drawing.Point(1012, 692);
            this.textBoxBias12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias12.Name = "textBoxBias12";
            this.textBoxBias12.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias12.TabIndex = 62;
            this.textBoxBias11.Location = new System.Drawing.Point(1012, 638);
            this.textBoxBias11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias11.Name = "textBoxBias11";
            this.textBoxBias11.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias11.TabIndex = 61;
            this.textBoxBias10.Location = new System.Drawing.Point(1012, 585);
            this.textBoxBias10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias10.Name = "textBoxBias10";
            this.textBoxBias10.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias10.TabIndex = 60;
            this.textBoxBias9.Location = new System.Drawing.Point(1012, 531);
            this.textBoxBias9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias9.Name = "textBoxBias9";
            this.textBoxBias9.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias9.TabIndex = 59;
            this.textBoxBias8.Location = new System.Drawing.Point(1012, 477);
            this.textBoxBias8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias8.Name = "textBoxBias8";
            this.textBoxBias8.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias8.TabIndex = 58;
            this.textBoxBias7.Location = new System.Drawing.Point(1012, 423);
            this.textBoxBias7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias7.Name = "textBoxBias7";
            this.textBoxBias7.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias7.TabIndex = 57;
            this.textBoxBias6.Location = new System.Drawing.Point(1012, 369);
            this.textBoxBias6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias6.Name = "textBoxBias6";
            this.textBoxBias6.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias6.TabIndex = 56;
            this.textBoxBias5.Location = new System.Drawing.Point(1012, 312);
            this.textBoxBias5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias5.Name = "textBoxBias5";
            this.textBoxBias5.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias5.TabIndex = 55;
            this.textBoxBias4.Location = new System.Drawing.Point(1012, 258);
            this.textBoxBias4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias4.Name = "textBoxBias4";
            this.textBoxBias4.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias4.TabIndex = 54;
            this.textBoxBias3.Location = new System.Drawing.Point(1012, 204);
            this.textBoxBias3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias3.Name = "textBoxBias3";
            this.textBoxBias3.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias3.TabIndex = 53;
            this.textBoxBias2.Location = new System.Drawing.Point(1012, 150);
            this.textBoxBias2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias2.Name = "textBoxBias2";
            this.textBoxBias2.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias2.TabIndex = 52;
            this.textBoxValue16.Location = new System.Drawing.Point(792, 908);
            this.textBoxValue16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue16.Name = "textBoxValue16";
            this.textBoxValue16.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue16.TabIndex = 51;
            this.textBoxValue15.Location = new System.Drawing.Point(792, 854);
            this.textBoxValue15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue15.Name = "textBoxValue15";
            this.textBoxValue15.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue15.TabIndex = 50;
            this.textBoxValue14.Location = new System.Drawing.Point(792, 800);
            this.textBoxValue14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue14.Name = "textBoxValue14";
            this.textBoxValue14.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue14.TabIndex = 49;
            this.textBoxValue13.Location = new System.Drawing.Point(792, 746);
            this.textBoxValue13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue13.Name = "textBoxValue13";
            this.textBoxValue13.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue13.TabIndex = 48;
            this.textBoxValue12.Location = new System.Drawing.Point(792, 692);
            this.textBoxValue12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue12.Name = "textBoxValue12";
            this.textBoxValue12.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue12.TabIndex = 47;
            this.textBoxValue11.Location = new System.Drawing.Point(792, 638);
            this.textBoxValue11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue11.Name = "textBoxValue11";
            this.textBoxValue11.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue11.TabIndex = 46;
            this.textBoxValue10.Location = new System.Drawing.Point(792, 585);
            this.textBoxValue10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue10.Name = "textBoxValue10";
            this.textBoxValue10.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue10.TabIndex = 45;
            this.textBoxValue9.Location = new System.Drawing.Point(792, 531);
            this.textBoxValue9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue9.Name = "textBoxValue9";
            this.textBoxValue9.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue9.TabIndex = 44;
            this.textBoxValue8.Location = new System.Drawing.Point(792, 477);
            this.textBoxValue8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue8.Name = "textBoxValue8";
            this.textBoxValue8.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue8.TabIndex = 43;
            this.textBoxValue7.Location = new System.Drawing.Point(792, 423);
            this.textBoxValue7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue7.Name = "textBoxValue7";
            this.textBoxValue7.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue7.TabIndex = 42;
            this.textBoxValue6.Location = new System.Drawing.Point(792, 369);
            this.textBoxValue6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue6.Name = "textBoxValue6";
            this.textBoxValue6.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue6.TabIndex = 41;
            this.textBoxValue5.Location = new System.Drawing.Point(792, 315);
            this.textBoxValue5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue5.Name = "textBoxValue5";
            this.textBoxValue5.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue5.TabIndex = 40;
            this.textBoxValue4.Location = new System.Drawing.Point(792, 262);
            this.textBoxValue4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue4.Name = "textBoxValue4";
            this.textBoxValue4.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue4.TabIndex = 39;
            this.textBoxValue3.Location = new System.Drawing.Point(792, 204);
            this.textBoxValue3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue3.Name = "textBoxValue3";
            this.textBoxValue3.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue3.TabIndex = 38;
            this.textBoxValue2.Location = new System.Drawing.Point(792, 150);
            this.textBoxValue2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue2.TabIndex = 37;
            this.textBoxParameterName16.Location = new System.Drawing.Point(82, 908);
            this.textBoxParameterName16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName16.Name = "textBoxParameterName16";
            this.textBoxParameterName16.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName16.TabIndex = 24;
            this.textBoxParameterName15.Location = new System.Drawing.Point(82, 854);
            this.textBoxParameterName15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName15.Name = "textBoxParameterName15";
            this.textBoxParameterName15.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName15.TabIndex = 23;
            this.textBoxParameterName14.Location = new System.Drawing.Point(82, 800);
            this.textBoxParameterName14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName14.Name = "textBoxParameterName14";
            this.textBoxParameterName14.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName14.TabIndex = 22;
            this.textBoxParameterName13.Location = new System.Drawing.Point(82, 746);
            this.textBoxParameterName13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName13.Name = "textBoxParameterName13";
            this.textBoxParameterName13.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName13.TabIndex = 21;
            this.textBoxParameterName12.Location = new System.Drawing.Point(82, 692);
            this.textBoxParameterName12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName12.Name = "textBoxParameterName12";
            this.textBoxParameterName12.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName12.TabIndex = 20;
            this.textBoxParameterName11.Location = new System.Drawing.Point(82, 638);
            this.textBoxParameterName11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName11.Name = "textBoxParameterName11";
            this.textBoxParameterName11.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName11.TabIndex = 19;
            this.textBoxParameterName10.Location = new System.Drawing.Point(82, 585);
            this.textBoxParameterName10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName10.Name = "textBoxParameterName10";
            this.textBoxParameterName10.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName10.TabIndex = 18;
            this.textBoxParameterName9.Location = new System.Drawing.Point(82, 531);
            this.textBoxParameterName9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName9.Name = "textBoxParameterName9";
            this.textBoxParameterName9.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName9.TabIndex = 17;
            this.textBoxParameterName8.Location = new System.Drawing.Point(82, 477);
            this.textBoxParameterName8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName8.Name = "textBoxParameterName8";
            this.textBoxParameterName8.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName8.TabIndex = 16;
            this.textBoxParameterName7.Location = new System.Drawing.Point(82, 423);
            this.textBoxParameterName7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName7.Name = "textBoxParameterName7";
            this.textBoxParameterName7.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName7.TabIndex = 15;
            this.textBoxParameterName6.Location = new System.Drawing.Point(82, 369);
            this.textBoxParameterName6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName6.Name = "textBoxParameterName6";
            this.textBoxParameterName6.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName6.TabIndex = 14;
            this.textBoxParameterName5.Location = new System.Drawing.Point(82, 315);
            this.textBoxParameterName5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName5.Name = "textBoxParameterName5";
            this.textBoxParameterName5.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName5.TabIndex = 13;
            this.textBoxParameterName4.Location = new System.Drawing.Point(82, 262);
            this.textBoxParameterName4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName4.Name = "textBoxParameterName4";
            this.textBoxParameterName4.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName4.TabIndex = 12;
            this.textBoxParameterName3.Location = new System.Drawing.Point(82, 204);
            this.textBoxParameterName3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName3.Name = "textBoxParameterName3";
            this.textBoxParameterName3.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName3.TabIndex = 11;
            this.textBoxParameterName2.Location = new System.Drawing.Point(82, 150);
            this.textBoxParameterName2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName2.Name = "textBoxParameterName2";
            this.textBoxParameterName2.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName2.TabIndex = 10;
            this.labelBias.AutoSize = true;
            this.labelBias.Location = new System.Drawing.Point(1076, 54);
            this.labelBias.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBias.Name = "labelBias";
            this.labelBias.Size = new System.Drawing.Size(67, 30);
            this.labelBias.TabIndex = 9;
            this.labelBias.Text = "Bias";
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(787, 54);
            this.labelValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(213, 30);
            this.labelValue.TabIndex = 8;
            this.labelValue.Text = "Measured Value";
            this.labelParameterName.AutoSize = true;
            this.labelParameterName.Location = new System.Drawing.Point(194, 54);
            this.labelParameterName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelParameterName.Name = "labelParameterName";
            this.labelParameterName.Size = new System.Drawing.Size(238, 30);
            this.labelParameterName.TabIndex = 7;
            this.labelParameterName.Text = "Measurable Name";
            this.textBoxBias1.Location = new System.Drawing.Point(1012, 90);
            this.textBoxBias1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias1.Name = "textBoxBias1";
            this.textBoxBias1.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias1.TabIndex = 6;
            this.textBoxValue1.Location = new System.Drawing.Point(792, 90);
            this.textBoxValue1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue1.TabIndex = 5;
            this.textBoxParameterName1.Location = new System.Drawing.Point(82, 90);
            this.textBoxParameterName1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName1.Name = "textBoxParameterName1";
            this.textBoxParameterName1.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName1.TabIndex = 4;
            this.buttonUpdateBias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonUpdateBias.Location = new System.Drawing.Point(1047, 1409);
            this.buttonUpdateBias.Name = "buttonUpdateBias";
            this.buttonUpdateBias.Size = new System.Drawing.Size(388, 86);
            this.buttonUpdateBias.TabIndex = 3;
            this.buttonUpdateBias.Text = "Bias Update";
            this.buttonUpdateBias.UseVisualStyleBackColor = true;
            this.buttonUpdateBias.Click += new System.EventHandler(buttonUpdateBias_Click);
            this.groupBoxDPCondition.Controls.Add(this.listBoxUnit);
            this.groupBoxDPCondition.Controls.Add(this.listBoxValue);
            this.groupBoxDPCondition.Controls.Add(this.listBoxParameter);
            this.groupBoxDPCondition.Controls.Add(this.labelUnit);
            this.groupBoxDPCondition.Controls.Add(this.labelODValue);
            this.groupBoxDPCondition.Controls.Add(this.labelParameter);
            this.groupBoxDPCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBoxDPCondition.ForeColor = System.Drawing.Color.White;
            this.groupBoxDPCondition.Location = new System.Drawing.Point(415, 69);
            this.groupBoxDPCondition.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxDPCondition.Name = "groupBoxDPCondition";
            this.groupBoxDPCondition.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxDPCondition.Size = new System.Drawing.Size(780, 292);
            this.groupBoxDPCondition.TabIndex = 7;
            this.groupBoxDPCondition.TabStop = false;
            this.groupBoxDPCondition.Text = "DP Ambient and Power Condition:";
            this.listBoxUnit.FormattingEnabled = true;
            this.listBoxUnit.ItemHeight = 30;
            this.listBoxUnit.Location = new System.Drawing.Point(632, 94);
            this.listBoxUnit.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxUnit.Name = "listBoxUnit";
            this.listBoxUnit.Size = new System.Drawing.Size(110, 154);
            this.listBoxUnit.TabIndex = 5;
            this.listBoxValue.FormattingEnabled = true;
            this.listBoxValue.ItemHeight = 30;
            this.listBoxValue.Location = new System.Drawing.Point(460, 92);
            this.listBoxValue.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxValue.Name = "listBoxValue";
            this.listBoxValue.Size = new System.Drawing.Size(148, 154);
            this.listBoxValue.TabIndex = 4;
            this.listBoxParameter.FormattingEnabled = true;
            this.listBoxParameter.ItemHeight = 30;
            this.listBoxParameter.Location = new System.Drawing.Point(42, 90);
            this.listBoxParameter.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxParameter.Name = "listBoxParameter";
            this.listBoxParameter.Size = new System.Drawing.Size(388, 154);
            this.listBoxParameter.TabIndex = 3;
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(636, 40);
            this.labelUnit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(63, 30);
            this.labelUnit.TabIndex = 2;
            this.labelUnit.Text = "Unit";
            this.labelODValue.AutoSize = true;
            this.labelODValue.Location = new System.Drawing.Point(498, 40);
            this.labelODValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelODValue.Name = "labelODValue";
            this.labelODValue.Size = new System.Drawing.Size(83, 30);
            this.labelODValue.TabIndex = 1;
            this.labelODValue.Text = "Value";
            this.labelParameter.AutoSize = true;
            this.labelParameter.Location = new System.Drawing.Point(76, 40);
            this.labelParameter.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelParameter.Name = "labelParameter";
            this.labelParameter.Size = new System.Drawing.Size(223, 30);
            this.labelParameter.TabIndex = 0;
            this.labelParameter.Text = "Parameter Name";
            base.AutoScaleDimensions = new System.Drawing.SizeF(12f, 25f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            base.ClientSize = new System.Drawing.Size(3844, 2116);
            base.Controls.Add(this.groupBoxDPCondition);
            base.Controls.Add(this.buttonUpdateBias);
            base.Controls.Add(this.groupBoxMeasurement);
            base.Controls.Add(this.menuStripDataBiasCorrection);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MainMenuStrip = this.menuStripDataBiasCorrection;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmBiasCorrectionDP";
            this.Text = "DP Bias Correction Setting";
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            base.Load += new System.EventHandler(FormDataBiasCorrection_Load);
            this.menuStripDataBiasCorrection.ResumeLayout(false);
            this.menuStripDataBiasCorrection.PerformLayout();
            this.groupBoxMeasurement.ResumeLayout(false);
            this.groupBoxMeasurement.PerformLayout();
            this.groupBoxDPCondition.ResumeLayout(false);
            this.groupBoxDPCondition.PerformLayout();
            this.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
