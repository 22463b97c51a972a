using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


// Main Algorithm
namespace PYTHIA
{
    public partial class FrmGPACalculation : Form
    {
        /// <summary>
        /// Passed by ref to RunEngineModel and by value to CalculateCLEAN; every caller in this
        /// form resets it to 0 just before the call, so a flag left by one model run never reaches
        /// the next.
        /// </summary>
        int ConvFlag = 0;
        /// <summary>
        /// Row of the case tables shown by the view handlers and the GPA result chart. It comes
        /// from the combo box index, and menuViewGPAResults_Click maps -1 (nothing selected) to row
        /// 0.
        /// </summary>
        int SlectedCaseNumber = 0;
        /// <summary>
        /// Off-design condition count, set on load. Engine model calls receive NumOffDesgn +
        /// NumOfHealthParameters as their input count, so both must be current before any model
        /// run.
        /// </summary>
        int NumOffDesgn = 0;
        int NumOfMeasurement = 0;
        /// <summary>
        /// Measurement count from GetGPASetting1. Every measurement loop, result array and
        /// measurement list box here uses this count, so it must not exceed 20, the width of the
        /// measurement arrays.
        /// </summary>
        int NumOfMeasurement1 = 0;
        /// <summary>
        /// Matrix sizes returned by ref from the preprocessing calls. They size ICM and drive
        /// GetDELTAS and GetDETECT, so they can change from case to case as the number of
        /// components changes.
        /// </summary>
        int NROW = 0;
        int NCOL = 0;
        /// <summary>
        /// Set by the Options menu: 0 all selected, 1 one component, 2 one to two, 3 one to three.
        /// GetGPACases builds the case tables from it, and the runs show per-case lists and case
        /// progress only when it is above 0.
        /// </summary>
        int FaultCaseType = 0;
        /// <summary>
        /// Row count of the case tables, written by each GetGPACases call. The per-case result
        /// arrays have 100 rows, so a run with more cases than that would index past them.
        /// </summary>
        int NumGPACases = 0;
        /// <summary>
        /// Shared counter that several handlers reuse. On load GetGPASetting3 sets it and
        /// GetDegradationSet then overwrites it; the view and option handlers later set it to the
        /// brick count of whichever case they display.
        /// </summary>
        int NumOfFaultyComponents = 0;
        int NumOfHealthParameters = 0;
        /// <summary>
        /// Constructor argument. When it is 1, the load handler reads adapted off-design scale
        /// factors and turns on ODAdaptFlag only if AdaptGADone comes back as 1.
        /// </summary>
        int ODMapSelected = 0;
        int AdaptGADone = 0;
        int ODAdaptFlag = 0;
        /// <summary>
        /// A linear run sets LNGPADone and clears NLGPADone, a non-linear run does the reverse, and
        /// load and the option handlers clear both. So at most one is true, and the display
        /// handlers read it to pick which result arrays to show.
        /// </summary>
        bool LNGPADone = false;
        bool NLGPADone = false;
        /// <summary>
        /// True only in all-selected mode. buttonCaseResults_Click draws the per-case index chart
        /// only when this is false.
        /// </summary>
        bool GPAOptionAllSelected = false;
        bool FileExist = false;
        /// <summary>
        /// Set by the weighted and unweighted view items. When it is true,
        /// buttonShowGPABarChart_Click charts the weighted array instead of the selected case row.
        /// </summary>
        bool ShowWeightedResult = false;
        /// <summary>
        /// SWITCH and ES go to every engine model and CLEAN calculation in this form, and both are
        /// set to 2 again before each such call.
        /// </summary>
        int SWITCH = 2;
        int ES = 2;

        /// <summary>
        /// Path handed to every settings, GPA, engine model, save and viewer call; every piece of
        /// data this form reads or writes is located through it.
        /// </summary>
        string FortranFilePathNameStr;
        string NCodeError;

        /// <summary>
        /// GPAIndex0 and RMS0 take the output of GetGPAIndexandErrors for the case just evaluated.
        /// The weighted pairs keep the index and RMS of the combined linear and non-linear results.
        /// </summary>
        double GPAIndex0 = 0, RMS0 = 0, GPAIndexWeighted_LN = 0, RMSWeighted_LN = 0, GPAIndexWeighted_NL = 0, RMSWeighted_NL = 0;

        /// <summary>
        /// Component index arrays filled by ref from GetDGFBN at the start of each run. The burner
        /// array is passed, with the compressor and turbine arrays, to the preprocessing and
        /// engine-data transfer calls.
        /// </summary>
        int[] IntkDGFBN = new int[4];
        int[] BurnDGFBN = new int[4];
        int[] NozcDGFBN = new int[4];
        int[] NozdDGFBN = new int[4];
        int[] PrmsDGFBN = new int[20];

        /// <summary>
        /// Filled on load by GetGPAParameterSelection, in the same call that fills
        /// SensorFaultThreshold.
        /// </summary>
        bool[] Selected = new bool[20];

        string[] MeasuredParaName = new string[20];
        /// <summary>
        /// Default measurement names from GetGPASetting1. They are shown when default naming is
        /// chosen, used as fault-signature chart labels and handed to the save calls.
        /// </summary>
        string[] MeasuredParaName1 = new string[20];

        string[] MeasuredParaUnit = new string[20];
        string[] MeasuredParaUnit1 = new string[20];

        /// <summary>
        /// Customer names for the off-design parameters and measurements. CustomerMeasureSet1 is
        /// the list shown when customer naming is chosen, and the one passed to the save calls.
        /// </summary>
        string[] CustomerODSet = new string[20];
        string[] CustomerMeasureSet = new string[20];
        string[] CustomerMeasureSet1 = new string[20];

        /// <summary>
        /// Per-measurement deviations from GetGPASetting2. They fill the deviation column, the
        /// fault signature chart and the save calls.
        /// </summary>
        double[] DeviationValue1 = new double[20];
        double[] SensorFaultThreshold = new double[20];  //新增欗位
        double[] SensorFaultThreshold1 = new double[20];  //新增欗位
        /// <summary>
        /// CLEAN holds model outputs at the current reference engine data, and DETER holds the
        /// degraded measurements from GetDeter. Every GPA step derives delta from the pair, so both
        /// must be filled and in the same measurement order.
        /// </summary>
        double[] CLEAN = new double[20];
        double[] DETER = new double[20];
        /// <summary>
        /// Output of GetDETECT for one GPA step. A linear run writes it straight into the case's
        /// Eff and FC, while a non-linear run feeds it into DeltaX.
        /// </summary>
        double[] DETECT = new double[30];
        double[] delta = new double[20];
        /// <summary>
        /// Running deviation estimate of the non-linear run. It is reset to zeros for each case and
        /// updated in place by UpdateDeltaX, which also writes DeltaX1 by ref.
        /// </summary>
        double[] DeltaX;
        double[] DeltaX1;
        /// <summary>
        /// Errors and predicted values for the case just evaluated. They are copied into row ii of
        /// the per-case arrays before the next case overwrites them.
        /// </summary>
        double[] PredictionError0 = new double[20];
        double[] MeasurementPredicted0 = new double[20];
        /// <summary>
        /// Errors and predicted values of the weighted linear and non-linear results; the weighted
        /// view handler shows them.
        /// </summary>
        double[] PredictionErrorWeighted_LN = new double[20];
        double[] MeasurementPredictedWeighted_LN = new double[20];
        double[] PredictionErrorWeighted_NL = new double[20];
        double[] MeasurementPredictedWeighted_NL = new double[20];

        /// <summary>
        /// Rebuilt for every case and every non-linear iteration, so the save calls receive
        /// whichever pair was computed last.
        /// </summary>
        double[,] ICM, FCM;
        double[,] FAULT = new double[30, 30];
        /// <summary>
        /// Rows are cases (at most 100), columns measurements (at most 20). Row ii is filled when
        /// case ii finishes, and the view handlers read it back through SlectedCaseNumber.
        /// </summary>
        double[,] PredictionError_LN = new double[100, 20];
        double[,] MeasurementPredicted_LN = new double[100, 20];
        double[,] PredictionError_NL = new double[100, 20];
        double[,] MeasurementPredicted_NL = new double[100, 20];

        /// <summary>
        /// Engine model input array of 40 entries. It is filled with off-design data on load and
        /// then replaced by PassGPACasetoEngData_diag after each case and after weighting. Any
        /// later call that reads it uses what the latest step left there.
        /// </summary>
        InputData[] EngData_diag = new InputData[40];

        /// <summary>
        /// ODSet (from GetODSet_deg) feeds the engine data, GPA preprocessing and the displayed
        /// conditions, while ODSetBaseline (from GetODSet) is what RunEngineModel receives.
        /// </summary>
        ODData[] ODSet = new ODData[20];
        ODData[] ODSetBaseline = new ODData[20];

        MeasureData[] MeasureSet = new MeasureData[20];

        ScreenSettingType ScreenSetting;

        classMeasurement[] Measurement = new classMeasurement[20];       //模型輸出的measurement set
        classMeasurement[] MsmentClean = new classMeasurement[20];    //Customer incoming, baseline measurement
        classMeasurement[] MsmentClean1 = new classMeasurement[20];  //在Setup GPA屬性欗呼叫baseline model的值
        classMeasurement[] MsmentDegrd = new classMeasurement[20];   //Customer incoming, measurement data

        /// <summary>
        /// Adapted off-design scale factors. They are passed, together with ODAdaptFlag, to every
        /// CLEAN calculation, preprocessing call and model run.
        /// </summary>
        ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[14];

        /// <summary>
        /// Candidate fault components from GetGPASetting3. GetGPACases expands them into case
        /// tables, and GetWeightedResults uses them to merge the cases.
        /// </summary>
        DetectedFault[] DFCase0 = new DetectedFault[11];
        /// <summary>
        /// Case tables indexed [case, brick]; the brick count of case ii is read from element [ii,
        /// 0]. The linear and non-linear tables are built separately from the same DFCase0, so each
        /// run writes results into its own table.
        /// </summary>
        DetectedFault[,] GPACases_LN;
        DetectedFault[,] GPACases_NL;
        /// <summary>
        /// One-dimensional working row for the case being computed, the shape the GPA helpers take;
        /// its Eff and FC are written back into the table once the case ends.
        /// </summary>
        DetectedFault[] GPACase;
        /// <summary>
        /// Single merged result set made by GetWeightedResults after all cases, shown by the
        /// weighted view and its chart.
        /// </summary>
        DetectedFault[] WeightedGPALN;
        DetectedFault[] WeightedGPANL;

        /// <summary>
        /// Implanted degradation read on load and listed in the Implanted group box, which the View
        /// menu toggles once the implanted fault is marked as known.
        /// </summary>
        DegradationData[] GPAImplanted = new DegradationData[8];

        /// <summary>
        /// Filled by GetDGFBN and passed with the burner array to preprocessing and to
        /// PassGPACasetoEngData_diag.
        /// </summary>
        CompreDGFBN[] CompDGFBN = new CompreDGFBN[6];

        TurbinDGFBN[] TurbDGFBN = new TurbinDGFBN[6];

        /// <summary>
        /// Passed by ref to every RunEngineModel call, together with FixedMapsInModel.
        /// </summary>
        classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);

        classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

        //Constructor, Methods and Event handlers of FrmGPACalculation
        //
        public FrmGPACalculation(string FortranFilePathNameStr1, int ODMapSelected1)
        {
            // The controls must exist before the handlers run. Settings are read in the Load
            // handler rather than here, so the stored path and map choice only take effect once
            // the form is shown.
            InitializeComponent();
            ODMapSelected = ODMapSelected1;
            FortranFilePathNameStr = FortranFilePathNameStr1;
        }

        /// <summary>
        /// Linear GPA: for each case, one influence-matrix solve at zero deviation gives Eff and
        /// FC. A model rerun with those values then gives the case's predicted measurements, index
        /// and RMS. Afterwards case 0 is displayed, the case lists are filled, the weighted result
        /// is computed and everything is saved. It needs the state built by the Load handler and
        /// the current option's case tables.
        /// </summary>
        private void menuRunLinearGPA_Click(object sender, EventArgs e)
        {
            // A fresh all-zero DeltaX goes to PreProcessing_LNGPA, so every linear case starts
            // from zero deviation whatever an earlier non-linear run left.
            DeltaX = new double[20];
            // Reset which result fields are enabled
            buttonShowGPABarChart.Enabled = true;
            // Enabling the chart, save and result views here, with LNGPADone set and NLGPADone
            // cleared, makes every display handler read the linear arrays from now on.
            menuSave.Enabled = true;
            LNGPADone = true;
            NLGPADone = false;
            menuViewWeightedResult.Enabled = true;
            menuViewWeightedResult.Checked = false;
            menuViewUnWeightedResult.Enabled = true;
            menuViewUnWeightedResult.Checked = true;
            menuViewLNGPAFile.Enabled = true;
            menuViewNLGPAFile.Enabled = true;

            // Reset the output/result textboxes
            listBoxLNGPACaseResults.Items.Clear();
            listBoxNLGPACaseResults.Items.Clear();
            listBoxLinearGPA.Items.Clear();
            listBoxNonLinearGPA.Items.Clear();
            textBoxRMS_LN.Text = "";
            textBoxRMS_NL.Text = "";
            textBoxLNGPAIndex.Text = "";
            textBoxNLGPAIndex.Text = "";

            textBoxIterations.Text = "";
            textBoxIterations.Visible = false;

            // The case progress bar runs from 0 to NumGPACases and is shown only when a case
            // option (FaultCaseType above 0) is active.
            progressBarGPA1.Minimum = 0;
            progressBarGPA1.Maximum = NumGPACases;
            progressBarGPA1.Value = 0;
            progressBarGPA2.Visible = false;
            labelIterations.Visible = false;
            if (FaultCaseType == 0) { progressBarGPA1.Visible = false; }
            else { progressBarGPA1.Visible = true; }

            //Run calculation
            SWITCH = 2;
            ES = 2;
            ConvFlag = 0;
            
            // CLEAN is computed once, from EngData_diag as it stands, and shared by every case's
            // ICM, delta and index below.
            CLEAN = GPAfunctions.CalculateCLEAN(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn, EngData_diag, NumOfMeasurement1, Measurement, ODAdaptFlag, AdaptedODSF, ConvFlag);
            // Fills the component index arrays by ref; preprocessing and the engine-data transfer
            // below need them.
            DataArrayTransfer.GetDGFBN(FortranFilePathNameStr, ref IntkDGFBN, ref CompDGFBN, ref BurnDGFBN, ref TurbDGFBN, ref NozcDGFBN, ref NozdDGFBN, ref PrmsDGFBN);

            // Cases are processed in table order, and row ii of every per-case array belongs to
            // case ii.
            for (int ii = 0; ii < NumGPACases; ii++)
            {
                // The brick count of a case is stored on its first brick, so rows with fewer
                // bricks leave later columns unused.
                int NumOfBrick = GPACases_LN[ii, 0].NumofBrick;
                GPACase = new DetectedFault[NumOfBrick];
                for (int jj = 0; jj < NumOfBrick; jj++) { GPACase[jj] = new DetectedFault(); }
                for (int kk = 0; kk < NumOfBrick; kk++)
                {
                    // Loads the case's bricks into the working row that the GPA helpers take.
                    GPACase[kk] = GPACases_LN[ii, kk];
                }
                // Returns the fault-perturbed model outputs and sets NROW and NCOL by ref; those
                // sizes must be current before ICM is allocated and solved.
                FAULT = GPAfunctions.PreProcessing_LNGPA(FortranFilePathNameStr, NumOffDesgn, ODSet, DeltaX, NumOfMeasurement1, Measurement, GPACase, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NROW, ref NCOL, ODAdaptFlag, AdaptedODSF);
                ICM = new double[NROW, NCOL];
                // ICM comes from the perturbed outputs against CLEAN, and FCM is its inverse.
                // delta comes from the degraded measurements against CLEAN, and GetDETECT combines
                // FCM with delta into the deviation estimate.
                ICM = MatrixOperation.GetICM(NROW, NCOL, FAULT, CLEAN);
                FCM = MatrixOperation.Invert(ICM);
                delta = MatrixOperation.GetDELTAS(NROW, DETER, CLEAN);
                DETECT = MatrixOperation.GetDETECT(NROW, NCOL, FCM, delta);

                // Writes DETECT into the working row; the loop then copies Eff and FC back into
                // the table so the case keeps its result after GPACase is replaced.
                GPAfunctions.PassGPAResultstoGPACase(DETECT, ref GPACase);
                for (int jj = 0; jj < NumOfBrick; jj++)
                {
                    GPACases_LN[ii, jj].FC = GPACase[jj].FC;
                    GPACases_LN[ii, jj].Eff = GPACase[jj].Eff;
                }

                // Recalculate using the updated engine model data.
                EngData_diag = DataArrayTransfer.PassGPACasetoEngData_diag(NumOffDesgn, ODSet, GPACase, CompDGFBN, BurnDGFBN, TurbDGFBN, ref NumOfHealthParameters);
                ConvFlag = 0;
                ES = 2;

                // The baseline model is loaded again before each model run. The run then uses the
                // new health-parameter count, so NumOfHealthParameters set by the call above must
                // come first.
                EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn + NumOfHealthParameters, EngData_diag, NumOffDesgn, ODSetBaseline, NumOfMeasurement1, ref Measurement,ODAdaptFlag,AdaptedODSF,ref FixedMapsInModel,ref FuelProperty, ref ConvFlag);
                
                // Compares the model's predicted Measurement with CLEAN and DETER to give
                // per-measurement errors, predicted values, a GPA index and an RMS for this case.
                MatrixOperation.GetGPAIndexandErrors(NumOfMeasurement1, Measurement, CLEAN, DETER, ref PredictionError0, ref MeasurementPredicted0, ref GPAIndex0, ref RMS0);

                // Saves this case's predictions into row ii before the next case reuses the
                // scratch arrays.
                for (int w = 0; w < NumOfMeasurement1; w++)
                {
                    PredictionError_LN[ii, w] = PredictionError0[w];
                    MeasurementPredicted_LN[ii, w] = MeasurementPredicted0[w];
                }

                // Every brick of the case gets the same index and RMS, so reading element [ii, 0]
                // is enough for display and charts.
                for (int kk = 0; kk < GPACases_LN[ii, 0].NumofBrick; kk++)
                {
                    GPACases_LN[ii, kk].GPAIndex = GPAIndex0;
                    GPACases_LN[ii, kk].RMS = RMS0;
                    
                }

                // Advances the case progress bar by one per finished case, and only in case modes,
                // where the bar was made visible.
                if (FaultCaseType > 0) { progressBarGPA1.Value = ii + 1; }                
            }

            listBoxLinearGPA.Items.Clear();
            // Shows case 0 in the result column, in the same order as the parameter-name list. A
            // burner adds one row (efficiency) and any other brick adds two (efficiency, then flow
            // capacity); for example compressor, burner, turbine gives 5 rows.
            for (int ii = 0; ii < GPACases_LN[0,0].NumofBrick; ii++)
            {
                if (GPACases_LN[0, ii].BrickName == "BURNER")
                {
                    listBoxLinearGPA.Items.Add((GPACases_LN[0, ii].Eff).ToString("F3")); 
                }
                else
                {
                    listBoxLinearGPA.Items.Add((GPACases_LN[0, ii].Eff).ToString("F3"));
                    listBoxLinearGPA.Items.Add((GPACases_LN[0, ii].FC).ToString("F3"));
                }
            }

            // Shows the index and RMS of case 0, which is the only case in all-selected mode and
            // the first case otherwise.
            textBoxLNGPAIndex.Text = Convert.ToString(GPACases_LN[0, 0].GPAIndex.ToString("F3"));
            textBoxRMS_LN.Text = Convert.ToString(GPACases_LN[0, 0].RMS.ToString("F3"));
            // The predicted and error columns are refilled from row 0 so they line up with the
            // measurement names.
            listBoxPredictedData.Items.Clear();
            listBoxError.Items.Clear();
            for (int ii = 0; ii < NumOfMeasurement1; ii++)
            {
                listBoxPredictedData.Items.Add(MeasurementPredicted_LN[0, ii].ToString("F3"));
                listBoxError.Items.Add(PredictionError_LN[0, ii].ToString("F3"));               
            }

            listBoxLNGPACaseResults.Items.Clear();
            ComboBoxCases.Items.Clear();

            // In case modes every case's index is listed and the combo box is refilled. Picking an
            // entry then redisplays that row through ComboBoxCases_SelectedIndexChanged, because
            // LNGPADone is already true.
            if (FaultCaseType > 0)
            {
                for (int ii = 0; ii < NumGPACases; ii++)
                {
                    listBoxLNGPACaseResults.Items.Add("Case " + Convert.ToString(ii + 1) + ":          " + GPACases_LN[ii, 0].GPAIndex.ToString("F3"));
                }

                for (int ii = 0; ii < NumGPACases; ii++)
                {
                    int NumOfBrick = GPACases_LN[ii, 0].NumofBrick;

                    // Each label joins brick name and order for cases of one, two or three
                    // components, for example "Case 2: COMPRE 1 + TURBIN 1".
                    switch (NumOfBrick)
                    {
                        case 1:
                            ComboBoxCases.Items.Add
                                ("Case " + Convert.ToString(ii + 1) + ": "
                                + GPACases_LN[ii, 0].BrickName + " " + GPACases_LN[ii, 0].Order);
                            break;
                        case 2:
                            ComboBoxCases.Items.Add
                                ("Case " + Convert.ToString(ii + 1) + ": "
                                + GPACases_LN[ii, 0].BrickName + " " + GPACases_LN[ii, 0].Order 
                                + " + " + GPACases_LN[ii, 1].BrickName + " " + GPACases_LN[ii, 1].Order);
                            break;
                        case 3:
                            ComboBoxCases.Items.Add
                                ("Case " + Convert.ToString(ii + 1) + ": "
                                + GPACases_LN[ii, 0].BrickName + " " + GPACases_LN[ii, 0].Order + " + "
                                + GPACases_LN[ii, 1].BrickName + " " + GPACases_LN[ii, 1].Order + " + "
                                + GPACases_LN[ii, 2].BrickName + " " + GPACases_LN[ii, 2].Order);
                            break;
                    }
                }
            }

            // Merges all cases into one result set. The model is then rerun with it so the merged
            // deviations get their own predictions, index and RMS.
            WeightedGPALN = GPAfunctions.GetWeightedResults(FaultCaseType, DFCase0, NumGPACases, GPACases_LN);

            EngData_diag = DataArrayTransfer.PassGPACasetoEngData_diag(NumOffDesgn, ODSet, WeightedGPALN, CompDGFBN, BurnDGFBN, TurbDGFBN, ref NumOfHealthParameters);

            ConvFlag = 0;
            ES = 2;
            SWITCH = 2;
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn + NumOfHealthParameters, EngData_diag, NumOffDesgn, ODSetBaseline, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

            // The weighted result is scored against the same CLEAN and DETER as the individual
            // cases, so its index can be compared with theirs.
            MatrixOperation.GetGPAIndexandErrors(NumOfMeasurement1, Measurement, CLEAN, DETER, ref PredictionErrorWeighted_LN, ref MeasurementPredictedWeighted_LN, ref GPAIndexWeighted_LN, ref RMSWeighted_LN);

            // Copies the weighted index and RMS onto every weighted brick, so element 0 carries
            // them for display.
            for (int ii = 0; ii < WeightedGPALN[0].NumofBrick; ii++)
            {
                WeightedGPALN[ii].GPAIndex = GPAIndexWeighted_LN;
                WeightedGPALN[ii].RMS = RMSWeighted_LN;
            }

            // Writes the inputs, the last ICM and FCM, every case and the weighted result in one
            // call after all computation is done.
            GPAfunctions.SaveLNGPAResults(FortranFilePathNameStr, FaultCaseType, MeasuredParaName1, CustomerMeasureSet1, NumGPACases, NROW, NCOL, CLEAN, DETER, DeviationValue1, ICM, FCM, GPACases_LN, WeightedGPALN);
        }

        /// <summary>
        /// Loads every input the runs need and fills the static displays. The calls follow a fixed
        /// order because later steps use counts and arrays set by earlier ones: screen setting,
        /// off-design and measurement sets, GPA settings, fault cases, DETER, engine data, adapted
        /// scale factors, then the implanted degradation. It also puts the form in its idle state,
        /// with no results, all-selected mode and the deviation view.
        /// </summary>
        private void FrmGPACalculation_Load(object sender, EventArgs e)
        {
            // MeasurementName 0 or 1 selects default names and 2 selects customer names; any other
            // value leaves both menu items as the designer set them.
            ScreenSetting = SettingManagement.GetScreenSetting(FortranFilePathNameStr);

            if (ScreenSetting.MeasurementName == 1 || ScreenSetting.MeasurementName == 0)
            {
                menuMeasurementNameDefault.Checked = true;
                menuMeasurementNameCustomer.Checked = false;
            }
            if (ScreenSetting.MeasurementName == 2)
            {
                menuMeasurementNameDefault.Checked = false;
                menuMeasurementNameCustomer.Checked = true;
            }

            // Starts in all-selected mode with no results and the deviation view. The result
            // views, chart and save stay disabled until a run enables them.
            SWITCH = 2;
            LNGPADone = false;
            NLGPADone = false;
            menuOptionsAllSelected.Checked = true;
            menuViewImplantedFault.Enabled = false;
            menuViewWeightedResult.Enabled = false;
            menuViewWeightedResult.Checked = false;
            menuViewUnWeightedResult.Enabled = false;
            menuViewUnWeightedResult.Checked = true;
            menuViewLNGPAFile.Enabled = false;
            menuViewNLGPAFile.Enabled = false;

            menuViewmeasurementDev.Checked = true;
            menuViewmeasurementData.Checked = false;

            menuImplantedFault.Enabled = true;
            menuImplantedFault.Visible = true;
            menuImplantedFaultKnown.Checked = false;
            menuImplantedFaultUnknown.Checked = true;
            GPAOptionAllSelected = true;
            labelHealthParameter.Visible = true;
            labelImplanted.Visible = true;
            listBoxHealthParameter.Visible = true;
            listBoxImplanted.Visible = true;
            listBoxComponentParameterName.Visible = true;
            buttonShowGPABarChart.Enabled = false;
            menuSave.Enabled = false;
            progressBarGPA1.Visible = false;
            progressBarGPA2.Visible = false;
            labelIterations.Visible = false;
            textBoxIterations.Visible = false;
            labelWeightedLN.Visible = false; labelWeightedNL.Visible = false;
            timerIteration.Enabled = false;
            ComboBoxCases.Items.Clear();
            listBoxLNGPACaseResults.Items.Clear(); listBoxNLGPACaseResults.Items.Clear();
            groupBoxGPACases.Enabled = false;
            listBoxMeasurementData.Visible = true;
            listBoxMeasurementData.Items.Clear(); listBoxPredictedData.Visible = false;
            listBoxPredictedData.Items.Clear(); listBoxError.Visible = false; listBoxError.Items.Clear(); labelPredictedData.Visible = false; labelError.Visible = false;
            groupBoxImplanted.Visible = false;
            // Measurement objects must exist before GetGPASetting2 and the model runs fill them by
            // ref.
            for (int ii = 0; ii < 20; ii++) { Measurement[ii] = new classMeasurement(); }
            // Each reader may update NumOffDesgn by ref; the value left after GetODSet_deg is the
            // one used from here on.
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumOfMeasurement);
            ODSetBaseline = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);
            ODSet = SettingManagement.GetODSet_deg(FortranFilePathNameStr, ref NumOffDesgn);
            CustomerODSet = SettingManagement.GetCustomerODSet(FortranFilePathNameStr, NumOffDesgn);
            MeasureSet = SettingManagement.GetMeasureSet(FortranFilePathNameStr, NumOfMeasurement);
            CustomerMeasureSet = SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumOfMeasurement);
 
            // GetGPASetting1 sets NumOfMeasurement1 and the names, and GetGPASetting2 then fills
            // the clean, degraded and model measurement sets, the deviations and thresholds for
            // that count.
            GPAfunctions.GetGPASetting1(FortranFilePathNameStr, ref NumOfMeasurement1, ref MeasuredParaName1, ref MeasuredParaUnit1, ref CustomerMeasureSet1);
            GPAfunctions.GetGPASetting2(FortranFilePathNameStr, ref NumOfMeasurement1, ref MsmentClean, ref MsmentDegrd, ref Measurement, ref DeviationValue1, ref SensorFaultThreshold1);
           
            for (int ii = 0; ii < 11; ii++) { DFCase0[ii] = new DetectedFault(); }
            // Returns the candidate fault components and sets NumOfFaultyComponents and FileExist
            // by ref.
            DFCase0 = GPAfunctions.GetGPASetting3(FortranFilePathNameStr, ref NumOfFaultyComponents, ref FileExist);
            // Both case tables are built from the same components with FaultCaseType still 0, the
            // all-selected layout; each call also writes NumGPACases.
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_LN, ref NumGPACases);
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_NL, ref NumGPACases);

            // DETER can only be computed after GetGPASetting2 has filled MsmentDegrd.
            DETER = MatrixOperation.GetDeter(NumOfMeasurement1, MsmentDegrd);

            GPAfunctions.GetGPAParameterSelection(FortranFilePathNameStr, ref Selected, ref SensorFaultThreshold);

            // All 40 entries are created before PassODSettoEngData_diag writes the off-design
            // conditions into them by ref.
            for (int ii = 0; ii < 40; ii++) { EngData_diag[ii] = new InputData(); }
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);

            listBoxMeasurementName.Items.Clear();
            // Names follow the naming choice read from the screen setting a few lines earlier.
            for (int ii = 0; ii < NumOfMeasurement1; ii++)
            {
                if (menuMeasurementNameDefault.Checked)
                { listBoxMeasurementName.Items.Add(MeasuredParaName1[ii]); }
                else
                { listBoxMeasurementName.Items.Add(CustomerMeasureSet1[ii]); }
            }
            for (int ii = 0; ii < NumOfMeasurement1; ii++)
            { 
                listBoxMeasurementData.Items.Add(DeviationValue1[ii].ToString("F3"));
            }

            // When DFCase0[1].NumofBrick is 1, the Options menu is hidden and disabled, which
            // keeps the form in all-selected mode. When it is 2, only the 1-3 component option is
            // hidden.
            if (DFCase0[1].NumofBrick == 1)
            {
                menuOptions.Enabled = false; menuOptions.Visible = false; groupBoxGPACases.Enabled = false;
            }
            if (DFCase0[1].NumofBrick == 2)
            {
                menuOptionsOnetoThree.Visible = false;
            }

            // With an adapted map chosen, the scale factors come from the stored result, and
            // adaptation is used only if that result reports AdaptGADone as 1. Otherwise the
            // entries are default objects and ODAdaptFlag stays 0.
            if (ODMapSelected == 1)
            {
                AdaptedODSF = SettingManagement.GetODSFResult(FortranFilePathNameStr, ref AdaptGADone);
                if (AdaptGADone == 1) { ODAdaptFlag = 1; }
                else { ODAdaptFlag = 0; }
            }
            else 
            {
                for (int ii = 0; ii < 13; ii++)
                {
                    AdaptedODSF[ii] = new ClassODAdaptSF();
                }
            }

            // This list must be built before GetDegradationSet below, because that call overwrites
            // NumOfFaultyComponents with the implanted-fault count.
            for (int ii = 0; ii < NumOfFaultyComponents; ii++)
            {
                if (DFCase0[ii].BrickName != "BURNER")
                {
                    listBoxComponentParameterName.Items.Add(DFCase0[ii].BrickName + Convert.ToString(DFCase0[ii].Order) + " Efficiency");
                    listBoxComponentParameterName.Items.Add(DFCase0[ii].BrickName + Convert.ToString(DFCase0[ii].Order) + " Flow Capacity");
                }
                else
                {
                    listBoxComponentParameterName.Items.Add(DFCase0[ii].BrickName + Convert.ToString(DFCase0[ii].Order) + " Efficiency");
                }
            }

            listBoxODParameter.Items.Clear(); listBoxODValue.Items.Clear(); listBoxUnit.Items.Clear();
            // The name, value and unit lists are filled in the same order, so they line up row by
            // row; names follow the naming choice and values show three decimals.
            for (int ii = 0; ii < NumOffDesgn; ii++)
            {
                if (menuMeasurementNameDefault.Checked)
                {
                    listBoxODParameter.Items.Add(ODSet[ii].Meaning);
                }
                else
                {
                    listBoxODParameter.Items.Add(CustomerODSet[ii]);
                }

                if (ODSet[ii].Meaning == "I.S.A. T Deviation") { listBoxODValue.Items.Add(ODSet[ii].Value.ToString("F3")); }
                else if (ODSet[ii].Meaning == "I.S.A. P Deviation") { listBoxODValue.Items.Add(ODSet[ii].Value.ToString("F3")); }
                else { listBoxODValue.Items.Add(ODSet[ii].Value.ToString("F3")); }

                listBoxUnit.Items.Add(ODSet[ii].Unit);
            }

            for (int ii = 0; ii < 8; ii++) { GPAImplanted[ii] = new DegradationData(); }
            // Returns the implanted degradation and resets NumOfFaultyComponents by ref to the
            // number of implanted entries.
            GPAImplanted = SettingManagement.GetDegradationSet(FortranFilePathNameStr, ref NumOfFaultyComponents);

            listBoxHealthParameter.Items.Clear(); listBoxImplanted.Items.Clear();
            // Same row layout as the parameter names: two rows for non-burner bricks and one for a
            // burner. Values are added unformatted.
            if (NumOfFaultyComponents > 0)
            {
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (GPAImplanted[ii].BrickName != "BURNER")
                    {
                        listBoxHealthParameter.Items.Add(GPAImplanted[ii].BrickName + Convert.ToString(GPAImplanted[ii].BrickOrder) + " Efficiency");
                        listBoxHealthParameter.Items.Add(GPAImplanted[ii].BrickName + Convert.ToString(GPAImplanted[ii].BrickOrder) + " Flow Capacity");
                        listBoxImplanted.Items.Add(GPAImplanted[ii].Eff);
                        listBoxImplanted.Items.Add(GPAImplanted[ii].FC);
                    }
                    else
                    {
                        listBoxHealthParameter.Items.Add(GPAImplanted[ii].BrickName + Convert.ToString(GPAImplanted[ii].BrickOrder) + " Efficiency");
                        listBoxImplanted.Items.Add(GPAImplanted[ii].Eff);
                    }
                }
            }
        }

        /// <summary>
        /// Redisplays the unweighted result of the case picked in the combo box, from whichever run
        /// is marked done. Only one done flag can be true, so only one block runs. With no run
        /// done, nothing but the menu check marks changes.
        /// </summary>
        private void menuViewGPAResults_Click(object sender, EventArgs e)
        {
            ShowWeightedResult = false;
            menuViewWeightedResult.Checked = false;
            menuViewUnWeightedResult.Checked = true;
            SlectedCaseNumber = ComboBoxCases.SelectedIndex;
            if (SlectedCaseNumber == -1) { SlectedCaseNumber = 0; }
            
            // Refills predictions, errors, parameter names, the result column, index and RMS from
            // the stored linear row, with no new calculation.
            if (LNGPADone)
            {
                listBoxPredictedData.Items.Clear();
                listBoxError.Items.Clear();
                for (int ii = 0; ii < NumOfMeasurement1; ii++)
                {
                    listBoxPredictedData.Items.Add(MeasurementPredicted_LN[SlectedCaseNumber, ii].ToString("F3"));
                    listBoxError.Items.Add(PredictionError_LN[SlectedCaseNumber, ii].ToString("F3"));
                }
                // The shown case sets the shared component count, so the name list matches that
                // case and not the load-time list.
                NumOfFaultyComponents = GPACases_LN[SlectedCaseNumber, 0].NumofBrick;
                listBoxComponentParameterName.Items.Clear();
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (GPACases_LN[SlectedCaseNumber, ii].BrickName != "BURNER")
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_LN[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_LN[SlectedCaseNumber, ii].Order) + " Efficiency");
                        listBoxComponentParameterName.Items.Add(GPACases_LN[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_LN[SlectedCaseNumber, ii].Order) + " Flow Capacity");
                    }
                    else
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_LN[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_LN[SlectedCaseNumber, ii].Order) + " Efficiency");
                    }
                }

                listBoxLinearGPA.Items.Clear();
                //For the selected case get health parameter deviations (e.g., "C2 EFF", etc.)
                for (int ii = 0; ii < GPACases_LN[SlectedCaseNumber, 0].NumofBrick; ii++)
                {
                    if (GPACases_LN[SlectedCaseNumber, ii].BrickName == "BURNER")
                    {
                        listBoxLinearGPA.Items.Add((GPACases_LN[SlectedCaseNumber, ii].Eff).ToString("F3"));
                    }
                    else
                    {
                        listBoxLinearGPA.Items.Add((GPACases_LN[SlectedCaseNumber, ii].Eff).ToString("F3"));
                        listBoxLinearGPA.Items.Add((GPACases_LN[SlectedCaseNumber, ii].FC).ToString("F3"));
                    }
                }
            
                textBoxLNGPAIndex.Text = Convert.ToString(GPACases_LN[SlectedCaseNumber, 0].GPAIndex.ToString("F3"));
                textBoxRMS_LN.Text = Convert.ToString(GPACases_LN[SlectedCaseNumber, 0].RMS.ToString("F3"));
            }

            // Same refill from the non-linear table, which also shows the stored iteration count.
            if (NLGPADone)
            {
                listBoxPredictedData.Items.Clear();
                listBoxError.Items.Clear();
                for (int ii = 0; ii < NumOfMeasurement1; ii++)
                {
                    listBoxPredictedData.Items.Add(MeasurementPredicted_NL[SlectedCaseNumber, ii].ToString("F3"));
                    listBoxError.Items.Add(PredictionError_NL[SlectedCaseNumber, ii].ToString("F3"));
                }
                NumOfFaultyComponents = GPACases_NL[SlectedCaseNumber, 0].NumofBrick;
                listBoxComponentParameterName.Items.Clear();
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (GPACases_NL[SlectedCaseNumber, ii].BrickName != "BURNER")
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_NL[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_NL[SlectedCaseNumber, ii].Order) + " Efficiency");
                        listBoxComponentParameterName.Items.Add(GPACases_NL[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_NL[SlectedCaseNumber, ii].Order) + " Flow Capacity");
                    }
                    else
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_NL[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_NL[SlectedCaseNumber, ii].Order) + " Efficiency");
                    }
                }
                listBoxNonLinearGPA.Items.Clear();

                for (int ii = 0; ii < GPACases_NL[SlectedCaseNumber, 0].NumofBrick; ii++)
                {
                    if (GPACases_NL[SlectedCaseNumber, ii].BrickName == "BURNER")
                    {
                        listBoxNonLinearGPA.Items.Add((GPACases_NL[SlectedCaseNumber, ii].Eff).ToString("F3"));
                    }
                    else
                    {
                        listBoxNonLinearGPA.Items.Add((GPACases_NL[SlectedCaseNumber, ii].Eff).ToString("F3"));
                        listBoxNonLinearGPA.Items.Add((GPACases_NL[SlectedCaseNumber, ii].FC).ToString("F3"));
                    }
                }                  
                textBoxIterations.Text = Convert.ToString(GPACases_NL[SlectedCaseNumber, 0].NumOfIterations);
                textBoxNLGPAIndex.Text = Convert.ToString(GPACases_NL[SlectedCaseNumber, 0].GPAIndex.ToString("F3"));
                textBoxRMS_NL.Text = Convert.ToString(GPACases_NL[SlectedCaseNumber, 0].RMS.ToString("F3"));
            }
        }
        
        /// <summary>
        /// Opens the non-linear result file, named as the model name plus "_NonLinearGPA", in a
        /// separate viewer form.
        /// </summary>
        private void menuViewNLGPAFile_Click(object sender, EventArgs e)
        {
            string FileName = EngineModel.GetModelName(FortranFilePathNameStr); 
            FileName += "_NonLinearGPA";
            FrmViewResults newForm = new FrmViewResults(FortranFilePathNameStr, FileName, 1);
            newForm.Show();
        }

        /// <summary>
        /// Marking the implanted fault as known lets the View menu show the Implanted group box.
        /// </summary>
        private void menuImplantedFaultKnown_Click(object sender, EventArgs e)
        {
            menuImplantedFaultKnown.Checked = true;
            menuImplantedFaultUnknown.Checked = false;
            menuViewImplantedFault.Enabled = true;
            menuViewImplantedFault.Visible = true;
        }

        /// <summary>
        /// Marking it unknown disables that view item and hides the group box in case it was open.
        /// </summary>
        private void menuImplantedFaultUnknown_Click(object sender, EventArgs e)
        {
            menuImplantedFaultKnown.Checked = false;
            menuImplantedFaultUnknown.Checked = true;
            menuViewImplantedFault.Enabled = false;
            menuViewImplantedFault.Visible = true;
            groupBoxImplanted.Visible = false;
        }

        /// <summary>
        /// Returns to all-selected mode: clears every result display and both done flags, then
        /// rebuilds both case tables for FaultCaseType 0. Results from the earlier mode can no
        /// longer be shown.
        /// </summary>
        private void menuOptionsAllSelected_Click(object sender, EventArgs e)
        {
            FaultCaseType = 0; GPAOptionAllSelected = true;
            menuOptionsAllSelected.Checked = true;
            menuOptionsOne.Checked = false;
            menuOptionsOnetoTwo.Checked = false; menuOptionsOnetoThree.Checked = false;
            progressBarGPA1.Maximum = 60; progressBarGPA1.Minimum = 0; progressBarGPA1.Value = 0; progressBarGPA2.Visible = false;

            ComboBoxCases.Items.Clear(); ComboBoxCases.Text = "";
            listBoxLNGPACaseResults.Items.Clear(); listBoxNLGPACaseResults.Items.Clear();
            groupBoxGPACases.Enabled = false;
            listBoxComponentParameterName.Items.Clear();
            listBoxLinearGPA.Items.Clear(); listBoxNonLinearGPA.Items.Clear();
            textBoxLNGPAIndex.Text = "";
            textBoxNLGPAIndex.Text = "";
            textBoxRMS_LN.Text = "";
            textBoxRMS_NL.Text = "";
            textBoxIterations.Text = "";
            LNGPADone = false;
            NLGPADone = false;

            // Both tables are rebuilt so that either run finds case rows matching the new option.
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_LN, ref NumGPACases);
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_NL, ref NumGPACases);
            // Lists the parameter names of case 0, the case a run in this mode displays.
            NumOfFaultyComponents = GPACases_LN[0, 0].NumofBrick;
            for (int ii = 0; ii < NumOfFaultyComponents; ii++)
            {
                if (GPACases_LN[0, ii].BrickName != "BURNER")
                {
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Efficiency");
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Flow Capacity");
                }
                else
                {
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Efficiency");
                }
            }            
        }

        /// <summary>
        /// Switches to one-component cases: rebuilds both tables, fills the combo box with one
        /// entry per case and shows case 0's parameter names. The done flags are cleared because
        /// the stored results belong to the old tables.
        /// </summary>
        private void menuOptionsOne_Click(object sender, EventArgs e)
        {
            FaultCaseType = 1; GPAOptionAllSelected = false;
            menuOptionsOne.Checked = true;
            menuOptionsAllSelected.Checked = false;
            menuOptionsOnetoTwo.Checked = false; menuOptionsOnetoThree.Checked = false;
            progressBarGPA1.Minimum = NumGPACases; progressBarGPA1.Minimum = 0; progressBarGPA1.Value = 0; progressBarGPA2.Visible = false;

            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_LN, ref NumGPACases);
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_NL, ref NumGPACases);
            LNGPADone = false; NLGPADone = false;

            ComboBoxCases.Items.Clear();
            // Single-component labels, for example "Case 3: TURBIN 2".
            for (int ii = 0; ii < NumGPACases; ii++)
            {
                string str0 = "Case " + Convert.ToString(ii + 1) + ": "
                            + GPACases_LN[ii, 0].BrickName.ToString() + " "
                            + GPACases_LN[ii, 0].Order.ToString();
                ComboBoxCases.Items.Add(str0);
            }
            // The combo box text is preset to the first case's label; this needs at least one
            // case.
            string str1 = "Case 1: "
                        + GPACases_LN[0, 0].BrickName.ToString() + " "
                        + GPACases_LN[0, 0].Order.ToString();
            ComboBoxCases.Text = str1;

            listBoxLNGPACaseResults.Items.Clear(); listBoxNLGPACaseResults.Items.Clear();
            groupBoxGPACases.Enabled = true;
            listBoxComponentParameterName.Items.Clear();
            listBoxLinearGPA.Items.Clear(); listBoxNonLinearGPA.Items.Clear();
            textBoxLNGPAIndex.Text = "";
            textBoxNLGPAIndex.Text = "";
            textBoxRMS_LN.Text = "";
            textBoxRMS_NL.Text = "";
            textBoxIterations.Text = "";

            if (GPACases_LN[0, 0].BrickName != "BURNER")
            {
                listBoxComponentParameterName.Items.Add(GPACases_LN[0, 0].BrickName + Convert.ToString(GPACases_LN[0, 0].Order) + " Efficiency");
                listBoxComponentParameterName.Items.Add(GPACases_LN[0, 0].BrickName + Convert.ToString(GPACases_LN[0, 0].Order) + " Flow Capacity");
            }
            else
            {
                listBoxComponentParameterName.Items.Add(GPACases_LN[0, 0].BrickName + Convert.ToString(GPACases_LN[0, 0].Order) + " Efficiency");
            }
        }

        /// <summary>
        /// Switches to cases of one or two components, with the same reset and rebuild as the other
        /// option handlers.
        /// </summary>
        private void menuOptionsOnetoTwo_Click(object sender, EventArgs e)
        {
            FaultCaseType = 2; GPAOptionAllSelected = false;
            menuOptionsOnetoTwo.Checked = true;
            menuOptionsAllSelected.Checked = false;
            menuOptionsOne.Checked = false; menuOptionsOnetoThree.Checked = false;
            progressBarGPA1.Maximum = NumGPACases; progressBarGPA1.Minimum = 0; progressBarGPA1.Value = 0; progressBarGPA2.Visible = false;

            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_LN, ref NumGPACases);
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_NL, ref NumGPACases);
            LNGPADone = false; NLGPADone = false;

            ComboBoxCases.Items.Clear();
            for (int ii = 0; ii < NumGPACases; ii++)
            {
                // The label depends on the case's brick count, read from its first brick.
                if (GPACases_LN[ii, 0].NumofBrick == 1)
                {
                    ComboBoxCases.Items.Add
                        ("Case " + Convert.ToString(ii + 1) + ": "
                        + GPACases_LN[ii, 0].BrickName + " "
                        + GPACases_LN[ii, 0].Order);
                }
                if (GPACases_LN[ii, 0].NumofBrick == 2)
                {
                    ComboBoxCases.Items.Add
                        ("Case " + Convert.ToString(ii + 1) + ": "
                        + GPACases_LN[ii, 0].BrickName + " "
                        + GPACases_LN[ii, 0].Order + " + "
                        + GPACases_LN[ii, 1].BrickName + " "
                        + GPACases_LN[ii, 1].Order);
                }
            }
            // Shows the first label as the combo box text; an empty case list would throw here.
            ComboBoxCases.Text = ComboBoxCases.Items[0].ToString();
            listBoxLNGPACaseResults.Items.Clear(); listBoxNLGPACaseResults.Items.Clear();
            groupBoxGPACases.Enabled = true;
            listBoxComponentParameterName.Items.Clear();
            listBoxLinearGPA.Items.Clear(); listBoxNonLinearGPA.Items.Clear();
            textBoxLNGPAIndex.Text = "";
            textBoxNLGPAIndex.Text = "";
            textBoxRMS_LN.Text = "";
            textBoxRMS_NL.Text = "";
            textBoxIterations.Text = "";

            // Lists the parameter names of case 0, whose brick count becomes the shared component
            // count.
            NumOfFaultyComponents = GPACases_LN[0, 0].NumofBrick;
            for (int ii = 0; ii < NumOfFaultyComponents; ii++)
            {
                if (GPACases_LN[0, ii].BrickName != "BURNER")
                {
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Efficiency");
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Flow Capacity");
                }
                else
                {
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Efficiency");
                }
            }
        }

        /// <summary>
        /// Switches to cases of one to three components, with the same reset and rebuild as the
        /// other option handlers.
        /// </summary>
        private void menuOptionsOnetoThree_Click(object sender, EventArgs e)
        {
            FaultCaseType = 3; GPAOptionAllSelected = false;
            menuOptionsOnetoThree.Checked = true;
            menuOptionsAllSelected.Checked = false;
            menuOptionsOne.Checked = false; menuOptionsOnetoTwo.Checked = false;
            progressBarGPA1.Maximum = NumGPACases; progressBarGPA1.Minimum = 0; progressBarGPA1.Value = 0; progressBarGPA2.Visible = false;

            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_LN, ref NumGPACases);
            GPAfunctions.GetGPACases(FaultCaseType, DFCase0, ref GPACases_NL, ref NumGPACases);
            LNGPADone = false; NLGPADone = false;

            ComboBoxCases.Items.Clear();
            for (int ii = 0; ii < NumGPACases; ii++)
            {
                if (GPACases_LN[ii, 0].NumofBrick == 1)
                {
                    ComboBoxCases.Items.Add
                        ("Case " + Convert.ToString(ii + 1) + ": "
                        + GPACases_LN[ii, 0].BrickName + " "
                        + GPACases_LN[ii, 0].Order);
                }
                if (GPACases_LN[ii, 0].NumofBrick == 2)
                {
                    ComboBoxCases.Items.Add
                        ("Case " + Convert.ToString(ii + 1) + ": "
                        + GPACases_LN[ii, 0].BrickName + " "
                        + GPACases_LN[ii, 0].Order + " + "
                        + GPACases_LN[ii, 1].BrickName + " "
                        + GPACases_LN[ii, 1].Order);
                }
                // Three-component cases join all three bricks with " + ".
                if (GPACases_LN[ii, 0].NumofBrick == 3)
                {
                    ComboBoxCases.Items.Add
                        ("Case " + Convert.ToString(ii + 1) + ": "
                        + GPACases_LN[ii, 0].BrickName + " "
                        + GPACases_LN[ii, 0].Order + " + "
                        + GPACases_LN[ii, 1].BrickName + " "
                        + GPACases_LN[ii, 1].Order + " + "
                        + GPACases_LN[ii, 2].BrickName + " "
                        + GPACases_LN[ii, 2].Order);
                }
            }
            ComboBoxCases.Text = ComboBoxCases.Items[0].ToString();
            listBoxLNGPACaseResults.Items.Clear(); listBoxNLGPACaseResults.Items.Clear();
            groupBoxGPACases.Enabled = true;
            listBoxComponentParameterName.Items.Clear();
            listBoxLinearGPA.Items.Clear(); listBoxNonLinearGPA.Items.Clear();
            textBoxLNGPAIndex.Text = "";
            textBoxNLGPAIndex.Text = "";
            textBoxRMS_LN.Text = "";
            textBoxRMS_NL.Text = "";
            textBoxIterations.Text = "";

            NumOfFaultyComponents = GPACases_LN[0, 0].NumofBrick;
            for (int ii = 0; ii < NumOfFaultyComponents; ii++)
            {
                if (GPACases_LN[0, ii].BrickName != "BURNER")
                {
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Efficiency");
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Flow Capacity");
                }
                else
                {
                    listBoxComponentParameterName.Items.Add(GPACases_LN[0, ii].BrickName + Convert.ToString(GPACases_LN[0, ii].Order) + " Efficiency");
                }
            }
        }

        /// <summary>
        /// Stores the naming choice through PutScreenSetting so the next load starts with it, then
        /// swaps both name lists to the default names.
        /// </summary>
        private void menuMeasurementNameDefault_Click(object sender, EventArgs e)
        {
            menuMeasurementNameDefault.Checked = true;
            menuMeasurementNameCustomer.Checked = false;
            ScreenSetting.MeasurementName = 1;
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

            listBoxMeasurementName.Items.Clear();
            for (int ii = 0; ii < NumOfMeasurement1; ii++)
            { listBoxMeasurementName.Items.Add(MeasuredParaName1[ii]); }

            listBoxODParameter.Items.Clear();
            for (int ii = 0; ii < NumOffDesgn; ii++)
            {
                listBoxODParameter.Items.Add(ODSet[ii].Meaning);
            }
        }

        /// <summary>
        /// Stores the customer naming choice (2) and swaps both name lists to the customer names.
        /// </summary>
        private void menuMeasurementNameCustomer_Click(object sender, EventArgs e)
        {
            menuMeasurementNameDefault.Checked = false;
            menuMeasurementNameCustomer.Checked = true;
            ScreenSetting.MeasurementName = 2;
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

            listBoxMeasurementName.Items.Clear();
            for (int ii = 0; ii < NumOfMeasurement1; ii++)
            { listBoxMeasurementName.Items.Add(CustomerMeasureSet1[ii]); }

            listBoxODParameter.Items.Clear();
            for (int ii = 0; ii < NumOffDesgn; ii++)
            {
                listBoxODParameter.Items.Add(CustomerODSet[ii]);
            }
        }

       
        /// <summary>
        /// Toggles the Implanted group box and keeps the menu check mark in step with it.
        /// </summary>
        private void menuViewImplantedFault_Click(object sender, EventArgs e)
        {
            if (menuViewImplantedFault.Checked == false)
            {
                menuViewImplantedFault.Checked = true;
                groupBoxImplanted.Visible = true;
            }
            else
            {
                menuViewImplantedFault.Checked = false;
                groupBoxImplanted.Visible = false;
            }
        }
              
        /// <summary>
        /// Closes only this form; nothing is saved here.
        /// </summary>
        private void menuBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the displayed results only. The stored arrays and done flags stay, so a view item
        /// or combo selection can show them again.
        /// </summary>
        private void menuClearGPAResults_Click(object sender, EventArgs e)
        {
            listBoxLinearGPA.Items.Clear(); listBoxNonLinearGPA.Items.Clear();
            textBoxIterations.Text = "";
            textBoxRMS_LN.Text = ""; textBoxRMS_NL.Text = ""; 
            textBoxLNGPAIndex.Text = ""; textBoxNLGPAIndex.Text = "";
        }

        /// <summary>
        /// Shows the stored results of the case chosen in the combo box for the run marked done, as
        /// menuViewGPAResults_Click does, without any new calculation.
        /// </summary>
        private void ComboBoxCases_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Row index into the case tables and per-case result arrays; entries were added in
            // case order, so combo index i is case i.
            SlectedCaseNumber = this.ComboBoxCases.SelectedIndex;

            // Linear results: predictions, errors, names, Eff and FC, then index and RMS of the
            // chosen row.
            if (LNGPADone)
            {
                listBoxPredictedData.Items.Clear();
                listBoxError.Items.Clear();
                for (int ii = 0; ii < NumOfMeasurement1; ii++)
                {
                    listBoxPredictedData.Items.Add(MeasurementPredicted_LN[SlectedCaseNumber, ii].ToString("F3"));
                    listBoxError.Items.Add(PredictionError_LN[SlectedCaseNumber, ii].ToString("F3"));
                }
                NumOfFaultyComponents = GPACases_LN[SlectedCaseNumber, 0].NumofBrick;
                listBoxComponentParameterName.Items.Clear();
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (GPACases_LN[SlectedCaseNumber, ii].BrickName != "BURNER")
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_LN[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_LN[SlectedCaseNumber, ii].Order) + " Efficiency");
                        listBoxComponentParameterName.Items.Add(GPACases_LN[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_LN[SlectedCaseNumber, ii].Order) + " Flow Capacity");
                    }
                    else
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_LN[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_LN[SlectedCaseNumber, ii].Order) + " Efficiency");
                    }
                }

                listBoxLinearGPA.Items.Clear();
                for (int ii = 0; ii < GPACases_LN[SlectedCaseNumber, 0].NumofBrick; ii++)
                {
                    if (GPACases_LN[SlectedCaseNumber, ii].BrickName == "BURNER")
                    {
                        listBoxLinearGPA.Items.Add((GPACases_LN[SlectedCaseNumber, ii].Eff).ToString("F3"));
                    }
                    else
                    {
                        listBoxLinearGPA.Items.Add((GPACases_LN[SlectedCaseNumber, ii].Eff).ToString("F3"));
                        listBoxLinearGPA.Items.Add((GPACases_LN[SlectedCaseNumber, ii].FC));
                    }
                }
                textBoxLNGPAIndex.Text = Convert.ToString(GPACases_LN[SlectedCaseNumber, 0].GPAIndex.ToString("F3"));
                textBoxRMS_LN.Text = Convert.ToString(GPACases_LN[SlectedCaseNumber, 0].RMS.ToString("F4"));
            }

            // Non-linear results of the chosen row, including its stored iteration count.
            if (NLGPADone)
            {
                listBoxPredictedData.Items.Clear();
                listBoxError.Items.Clear();
                for (int ii = 0; ii < NumOfMeasurement1; ii++)
                {
                    listBoxPredictedData.Items.Add(MeasurementPredicted_NL[SlectedCaseNumber, ii].ToString("F3"));
                    listBoxError.Items.Add(PredictionError_NL[SlectedCaseNumber, ii].ToString("F3"));
                }
                NumOfFaultyComponents = GPACases_NL[SlectedCaseNumber, 0].NumofBrick;
                listBoxComponentParameterName.Items.Clear();
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (GPACases_NL[SlectedCaseNumber, ii].BrickName != "BURNER")
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_NL[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_NL[SlectedCaseNumber, ii].Order) + " Efficiency");
                        listBoxComponentParameterName.Items.Add(GPACases_NL[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_NL[SlectedCaseNumber, ii].Order) + " Flow Capacity");
                    }
                    else
                    {
                        listBoxComponentParameterName.Items.Add(GPACases_NL[SlectedCaseNumber, ii].BrickName + Convert.ToString(GPACases_NL[SlectedCaseNumber, ii].Order) + " Efficiency");
                    }
                }

                listBoxNonLinearGPA.Items.Clear();
                for (int ii = 0; ii < GPACases_NL[SlectedCaseNumber, 0].NumofBrick; ii++)
                {
                    if (GPACases_NL[SlectedCaseNumber, ii].BrickName == "BURNER")
                    {
                        listBoxNonLinearGPA.Items.Add((GPACases_NL[SlectedCaseNumber, ii].Eff).ToString("F3"));
                    }
                    else
                    {
                        listBoxNonLinearGPA.Items.Add((GPACases_NL[SlectedCaseNumber, ii].Eff).ToString("F3"));
                        listBoxNonLinearGPA.Items.Add((GPACases_NL[SlectedCaseNumber, ii].FC).ToString("F3"));
                    }
                }
                textBoxIterations.Text = Convert.ToString(GPACases_NL[SlectedCaseNumber, 0].NumOfIterations);
                textBoxNLGPAIndex.Text = Convert.ToString(GPACases_NL[SlectedCaseNumber, 0].GPAIndex.ToString("F4"));
                textBoxRMS_NL.Text = Convert.ToString(GPACases_NL[SlectedCaseNumber, 0].RMS.ToString("F4"));
            }
        }

        /// <summary>
        /// Non-linear GPA: for each case, repeats the influence-matrix solve around the current
        /// deviation estimate, accumulating the estimate in DeltaX. It stops when CheckConvegence
        /// reports convergence or after IterArraySize passes. The model is rerun with the final
        /// estimate to score the case, then the cases are merged, rescored and saved. Every score
        /// is taken against CLEAN2, the outputs at the engine data present when the run starts.
        /// </summary>
        private void menuRunNonLinearGPA_Click(object sender, EventArgs e)
        {
            int NumIterationsOut = 0;
            DeltaX = new double[20];
            DeltaX1 = new double[20];
            double RMSCase = 0;
            double RMSIteration = 0;
            // Passed to UpdateDeltaX on every iteration.
            double Tolerance = 0.40;
            // Caps the iterations per case, and is the iteration progress maximum in all-selected
            // mode.
            int IterArraySize = 59;
            InputData[] EngData_diag_new = new InputData[20];
            bool ConvergenceMeetFlag = false;
            double[] CLEAN2 = new double[20];
            // Passed by ref to SaveNLGPAResults as 1 before the case loop, 2 after each non-final
            // iteration and 3 after weighting.
            int SAVEFlag = 0;
            // Reset which result fields are enabled
            buttonShowGPABarChart.Enabled = true;
            menuSave.Enabled = true;
            LNGPADone = false;
            NLGPADone = true;
            menuViewWeightedResult.Enabled = true;
            menuViewWeightedResult.Checked = false;
            menuViewUnWeightedResult.Enabled = true;
            menuViewUnWeightedResult.Checked = true;
            menuViewLNGPAFile.Enabled = true;
            menuViewNLGPAFile.Enabled = true;
            
            // Reset the output/result textboxes
            listBoxLNGPACaseResults.Items.Clear(); listBoxNLGPACaseResults.Items.Clear(); 
            listBoxNonLinearGPA.Items.Clear(); listBoxLinearGPA.Items.Clear();
            textBoxRMS_NL.Text = ""; textBoxRMS_LN.Text = ""; textBoxNLGPAIndex.Text = ""; textBoxLNGPAIndex.Text = ""; 
            labelIterations.Visible = true; textBoxIterations.Visible = true; textBoxIterations.Text = "";

            SWITCH = 2;
            ES = 2;
            ConvFlag = 0;
            
            // CLEAN2 is computed once and kept fixed as the reference for every index, while CLEAN
            // is recomputed at the current estimate inside the loop.
            CLEAN2 = GPAfunctions.CalculateCLEAN(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn, EngData_diag, NumOfMeasurement1, Measurement, ODAdaptFlag, AdaptedODSF, ConvFlag);                       
            // Fills the component index arrays by ref; preprocessing and the engine-data transfer
            // need them.
            DataArrayTransfer.GetDGFBN(FortranFilePathNameStr, ref IntkDGFBN, ref CompDGFBN, ref BurnDGFBN, ref TurbDGFBN, ref NozcDGFBN, ref NozdDGFBN, ref PrmsDGFBN);

            for (int ii = 0; ii < NumGPACases; ii++)
            {
                int NumOfBrick = GPACases_NL[ii, 0].NumofBrick;
                GPACase = new DetectedFault[NumOfBrick];
                for (int jj = 0; jj < NumOfBrick; jj++) { GPACase[jj] = new DetectedFault(); }
            }

            progressBarGPA1.Visible = true;
            // In case modes bar 1 counts cases and bar 2 counts iterations of the current case. In
            // all-selected mode bar 1 alone counts iterations, up to IterArraySize.
            if (!menuOptionsAllSelected.Checked)
            {
                progressBarGPA1.Minimum = 0; progressBarGPA1.Maximum = NumGPACases; progressBarGPA1.Value = 0;
                progressBarGPA2.Visible = true; progressBarGPA2.Minimum = 0; progressBarGPA2.Maximum = 60; progressBarGPA2.Value = 0;
            }
            else
            {
                progressBarGPA1.Maximum = IterArraySize; progressBarGPA1.Minimum = 0; progressBarGPA1.Value = 0; progressBarGPA2.Visible = false;                
            }
            
            // First save call with flag 1, made before any case is computed.
            SAVEFlag = 1;
            GPAfunctions.SaveNLGPAResults(FortranFilePathNameStr, ref SAVEFlag, ref NumIterationsOut, FaultCaseType, MeasuredParaName1, CustomerMeasureSet1, NumGPACases, NumOfMeasurement1, NCOL, CLEAN2, DETER, DeviationValue1, ICM, FCM, GPACases_NL, WeightedGPANL);

            // Each case is solved on its own working row and written back to row ii when its
            // iterations end.
            for (int ii = 0; ii < NumGPACases; ii++)
            {
                int NumOfBrick = GPACases_NL[ii, 0].NumofBrick; 
                GPACase = new DetectedFault[GPACases_NL[ii, 0].NumofBrick];
                
                for (int jj = 0; jj < NumOfBrick; jj++)
                {
                    GPACase[jj] = GPACases_NL[ii, jj];
                }

                // Scores the case with Measurement as it stands before the first iteration;
                // RMSCase is replaced on each pass.
                MatrixOperation.GetGPAIndexandErrors(NumOfMeasurement1, Measurement, CLEAN2, DETER, ref PredictionError0, ref MeasurementPredicted0, ref GPAIndex0, ref RMSCase);

                // Each case starts at zero deviation and zero iterations, so no estimate carries
                // over from the previous case.
                NumIterationsOut = 0;
                DeltaX = new double[20];

                do
                {
                    // Builds engine data from the off-design conditions plus the current DeltaX.
                    // Entries 1 to nparam are copied into EngData_diag, and entry 0 is not
                    // touched.
                    EngData_diag_new = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, GPACase, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumOfHealthParameters);
                    for (int gg = 1; gg <= NumOffDesgn + NumOfHealthParameters; gg++) { EngData_diag[gg] = EngData_diag_new[gg]; }

                    SWITCH = 2;
                    ES = 2;
                    ConvFlag = 0;
                    int nparam = NumOffDesgn + NumOfHealthParameters;

                    // CLEAN is recomputed at the current estimate each pass, so the influence
                    // matrix is rebuilt around it. This is the difference from the linear run,
                    // which builds it once at zero.
                    CLEAN = GPAfunctions.CalculateCLEAN(FortranFilePathNameStr, SWITCH, ES, nparam, EngData_diag, NumOfMeasurement1, Measurement, ODAdaptFlag, AdaptedODSF, ConvFlag);                 

                    // Sets NROW and NCOL by ref before ICM is sized, then the same ICM, FCM, delta
                    // and DETECT sequence as the linear run follows.
                    FAULT = GPAfunctions.PreProcessing_NLGPA(FortranFilePathNameStr, NumOffDesgn, ODSet, DeltaX, NumOfMeasurement1, Measurement, GPACase, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NROW, ref NCOL, ODAdaptFlag, AdaptedODSF);
                    ICM = new double[NROW, NCOL];
                    ICM = MatrixOperation.GetICM(NROW, NCOL, FAULT, CLEAN);
                    FCM = MatrixOperation.Invert(ICM);
                    delta = MatrixOperation.GetDELTAS(NROW, DETER, CLEAN);
                    DETECT = MatrixOperation.GetDETECT(NROW, NCOL, FCM, delta);
                    // Convergence is judged on DETECT as GetDETECT returned it, before CheckDETECT
                    // may change it by ref.
                    ConvergenceMeetFlag = MatrixOperation.CheckConvegence(NCOL, DETECT);
                    MatrixOperation.CheckDETECT(DeltaX, NCOL, ref DETECT);
                    // Adds the step, shaped by Tolerance, into DeltaX. The case then takes the
                    // accumulated DeltaX, not this step's DETECT.
                    MatrixOperation.UpdateDeltaX(NCOL, DETECT, Tolerance, ref DeltaX, ref DeltaX1);
                    GPAfunctions.PassGPAResultstoGPACase(DeltaX, ref GPACase);
                    // Engine data is rebuilt from the updated case so the model run below predicts
                    // measurements for the new estimate.
                    EngData_diag = DataArrayTransfer.PassGPACasetoEngData_diag(NumOffDesgn, ODSet, GPACase, CompDGFBN, BurnDGFBN, TurbDGFBN, ref NumOfHealthParameters);

                    ConvFlag = 0;
                    ES = 2;
                    SWITCH = 2;

                    // The baseline model is loaded before each run, then the model runs with the
                    // new health-parameter count.
                    EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                    EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn + NumOfHealthParameters, EngData_diag, NumOffDesgn, ODSetBaseline, NumOfMeasurement1, ref Measurement,ODAdaptFlag,AdaptedODSF,ref FixedMapsInModel,ref FuelProperty, ref ConvFlag);

                    // Scores the estimate against the fixed CLEAN2 and DETER, so indices from
                    // different iterations and cases share one reference.
                    MatrixOperation.GetGPAIndexandErrors(NumOfMeasurement1, Measurement, CLEAN2, DETER, ref PredictionError0, ref MeasurementPredicted0, ref GPAIndex0, ref RMSIteration);
                    RMSCase = RMSIteration;
                    
                    // Counts finished passes; this count feeds the progress bar and is stored as
                    // the case's iteration count.
                    NumIterationsOut += 1;

                    if (menuOptionsAllSelected.Checked)
                    {
                        progressBarGPA1.Value = NumIterationsOut;
                    }
                    else
                    {
                        progressBarGPA2.Value = NumIterationsOut;
                    }

                    // Leaves before the save when the convergence flag is set. The while condition
                    // also ends the loop once NumIterationsOut reaches IterArraySize, so a case
                    // runs at most 59 passes.
                    if (ConvergenceMeetFlag || (!ConvergenceMeetFlag && (NumIterationsOut > IterArraySize)))
                    {
                        break;
                    }

                    // Saves the state of every pass that does not end the loop, with flag 2 and
                    // the current pass count.
                    SAVEFlag = 2;
                    GPAfunctions.SaveNLGPAResults(FortranFilePathNameStr, ref SAVEFlag, ref NumIterationsOut, FaultCaseType, MeasuredParaName1, CustomerMeasureSet1, NumGPACases, NROW, NCOL, CLEAN, DETER, DeviationValue1, ICM, FCM, GPACases_NL, WeightedGPANL);
                    
                } while (NumIterationsOut < IterArraySize);

                // In case modes one case is finished, so the case bar moves on.
                if (!menuOptionsAllSelected.Checked)
                {
                    progressBarGPA1.Value = ii + 1;
                }

                // The working row's brick count sets how many Eff, FC and iteration values are
                // written back.
                NumOfBrick = GPACase[0].NumofBrick;
                for (int kk = 0; kk < NumOfBrick; kk++)
                {
                    GPACases_NL[ii, kk].FC = GPACase[kk].FC;
                    GPACases_NL[ii, kk].Eff = GPACase[kk].Eff;
                    // Each brick stores the case's final iteration count, which the views read
                    // from element [ii, 0].
                    GPACases_NL[ii, kk].NumOfIterations = NumIterationsOut;
                }
                
                // Recalculate using the updated engine model data.
                EngData_diag = DataArrayTransfer.PassGPACasetoEngData_diag(NumOffDesgn, ODSet, GPACase, CompDGFBN, BurnDGFBN, TurbDGFBN, ref NumOfHealthParameters);
                ConvFlag = 0;
                ES = 2;
                SWITCH = 2;

                EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn + NumOfHealthParameters, EngData_diag, NumOffDesgn, ODSetBaseline, NumOfMeasurement1, ref Measurement,ODAdaptFlag,AdaptedODSF,ref FixedMapsInModel,ref FuelProperty, ref ConvFlag);

                // Final score of the case against CLEAN2 after the model rerun with the last
                // estimate.
                MatrixOperation.GetGPAIndexandErrors(NumOfMeasurement1, Measurement, CLEAN2, DETER, ref PredictionError0, ref MeasurementPredicted0, ref GPAIndex0, ref RMSCase);
                  
                // Row ii keeps this case's predictions and errors for the view handlers.
                for (int ww = 0; ww < NumOfMeasurement1; ww++)
                {
                    PredictionError_NL[ii, ww] = PredictionError0[ww];
                    MeasurementPredicted_NL[ii, ww] = MeasurementPredicted0[ww];
                }

                // Every brick gets the case index and RMS, so element 0 carries them for display
                // and charts.
                for (int kk = 0; kk < GPACases_NL[ii, 0].NumofBrick; kk++)
                {
                    GPACases_NL[ii, kk].GPAIndex = GPAIndex0;
                    GPACases_NL[ii, kk].RMS = RMSCase;
                }
            }

            // Shows case 0 in the result column: one row for a burner, two for any other brick.
            listBoxNonLinearGPA.Items.Clear();
            for (int ii = 0; ii < GPACases_NL[0,0].NumofBrick; ii++)
            {
                if (GPACases_NL[0, ii].BrickName == "BURNER")
                {
                    listBoxNonLinearGPA.Items.Add((GPACases_NL[0, ii].Eff).ToString("F3"));
                }
                else
                {
                    listBoxNonLinearGPA.Items.Add((GPACases_NL[0, ii].Eff).ToString("F3"));
                    listBoxNonLinearGPA.Items.Add((GPACases_NL[0, ii].FC).ToString("F3"));
                }
            }
            // Case 0's iteration count, index and RMS. The RMS is shown with four decimals, the
            // index with three.
            textBoxIterations.Text = Convert.ToString(GPACases_NL[0, 0].NumOfIterations);
            textBoxNLGPAIndex.Text = Convert.ToString(GPACases_NL[0, 0].GPAIndex.ToString("F3"));
            textBoxRMS_NL.Text = Convert.ToString(GPACases_NL[0, 0].RMS.ToString("F4"));
            // Clears the per-case iteration bar once all cases are done.
            progressBarGPA2.Value = 0;
            listBoxPredictedData.Items.Clear();
            listBoxError.Items.Clear();
            for (int ii = 0; ii < NumOfMeasurement1; ii++)
            {
                listBoxPredictedData.Items.Add(MeasurementPredicted_NL[0, ii].ToString("F3"));
                listBoxError.Items.Add(PredictionError_NL[0, ii].ToString("F3"));
            }

            listBoxNLGPACaseResults.Items.Clear();
            ComboBoxCases.Items.Clear();

            // In case modes every case's index is listed and the combo box is refilled with NL
            // labels, so picking a case shows its stored non-linear row.
            if (FaultCaseType > 0)
            {
                for (int ii = 0; ii < NumGPACases; ii++)
                {
                    listBoxNLGPACaseResults.Items.Add("Case " + Convert.ToString(ii + 1) + ":          " + GPACases_NL[ii, 0].GPAIndex.ToString("F3"));
                }

                for (int ii = 0; ii < NumGPACases; ii++)
                {
                    int NumOfBrick = GPACases_NL[ii, 0].NumofBrick;

                    switch (NumOfBrick)
                    {
                        case 1:
                            ComboBoxCases.Items.Add
                                ("Case " + Convert.ToString(ii + 1) + ": "
                                + GPACases_NL[ii, 0].BrickName + " " + GPACases_NL[ii, 0].Order);
                            break;
                        case 2:
                            ComboBoxCases.Items.Add
                                ("Case " + Convert.ToString(ii + 1) + ": "
                                + GPACases_NL[ii, 0].BrickName + " " + GPACases_NL[ii, 0].Order
                                + " + " + GPACases_NL[ii, 1].BrickName + " " + GPACases_NL[ii, 1].Order);
                            break;
                        case 3:
                            ComboBoxCases.Items.Add
                                ("Case " + Convert.ToString(ii + 1) + ": "
                                + GPACases_NL[ii, 0].BrickName + " " + GPACases_NL[ii, 0].Order + " + "
                                + GPACases_NL[ii, 1].BrickName + " " + GPACases_NL[ii, 1].Order + " + "
                                + GPACases_NL[ii, 2].BrickName + " " + GPACases_NL[ii, 2].Order);
                            break;
                    }
                }
            }

            // Merges the non-linear cases into one set; the model is then rerun with it for
            // weighted predictions.
            WeightedGPANL = GPAfunctions.GetWeightedResults(FaultCaseType, DFCase0, NumGPACases, GPACases_NL);            
            EngData_diag = DataArrayTransfer.PassGPACasetoEngData_diag(NumOffDesgn, ODSet, WeightedGPANL, CompDGFBN, BurnDGFBN, TurbDGFBN, ref NumOfHealthParameters);

            ConvFlag = 0;
            ES = 2;
            SWITCH = 2;
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn + NumOfHealthParameters, EngData_diag, NumOffDesgn, ODSetBaseline, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
            
            // The weighted result is scored against CLEAN2 like each case, so the indices can be
            // compared.
            MatrixOperation.GetGPAIndexandErrors(NumOfMeasurement1, Measurement, CLEAN2, DETER, ref PredictionErrorWeighted_NL, ref MeasurementPredictedWeighted_NL, ref GPAIndexWeighted_NL, ref RMSWeighted_NL);

            for (int ii = 0; ii < WeightedGPANL[0].NumofBrick; ii++)
            {
                WeightedGPANL[ii].GPAIndex = GPAIndexWeighted_NL;
                WeightedGPANL[ii].RMS = RMSWeighted_NL;
            }

            // Final save, with flag 3, of all cases and the weighted result.
            SAVEFlag = 3;
            GPAfunctions.SaveNLGPAResults(FortranFilePathNameStr, ref SAVEFlag, ref NumIterationsOut, FaultCaseType, MeasuredParaName1, CustomerMeasureSet1, NumGPACases, NROW, NCOL, CLEAN, DETER, DeviationValue1, ICM, FCM, GPACases_NL, WeightedGPANL);
        }      
      
        /// <summary>
        /// Shows the weighted result of the run marked done: predictions, errors, parameter names,
        /// Eff and FC, index and RMS from the weighted arrays.
        /// </summary>
        private void menuViewWeightedResult_Click(object sender, EventArgs e)
        {
            ShowWeightedResult = true;
            menuViewWeightedResult.Checked = true;
            menuViewUnWeightedResult.Checked = false;
            if (LNGPADone)
            {
                listBoxPredictedData.Items.Clear();
                listBoxError.Items.Clear();
                for (int ii = 0; ii < NumOfMeasurement1; ii++)
                {
                    listBoxPredictedData.Items.Add(MeasurementPredictedWeighted_LN[ii].ToString("F3"));
                    listBoxError.Items.Add(PredictionErrorWeighted_LN[ii].ToString("F3"));
                }
                // The shared component count takes the weighted set's brick count, so the name
                // list matches its rows.
                NumOfFaultyComponents = WeightedGPALN[0].NumofBrick;
                listBoxComponentParameterName.Items.Clear();
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (WeightedGPALN[ii].BrickName != "BURNER")
                    {
                        listBoxComponentParameterName.Items.Add(WeightedGPALN[ii].BrickName + Convert.ToString(WeightedGPALN[ii].Order) + " Efficiency");
                        listBoxComponentParameterName.Items.Add(WeightedGPALN[ii].BrickName + Convert.ToString(WeightedGPALN[ii].Order) + " Flow Capacity");
                    }
                    else
                    {
                        listBoxComponentParameterName.Items.Add(WeightedGPALN[ii].BrickName + Convert.ToString(WeightedGPALN[ii].Order) + " Efficiency");
                    }
                }

                listBoxLinearGPA.Items.Clear();
                for (int ii = 0; ii < WeightedGPALN[0].NumofBrick; ii++)
                {
                    if (WeightedGPALN[ii].BrickName == "BURNER")
                    {
                        listBoxLinearGPA.Items.Add((WeightedGPALN[ii].Eff).ToString("F3"));
                    }
                    else
                    {
                        listBoxLinearGPA.Items.Add((WeightedGPALN[ii].Eff).ToString("F3"));
                        listBoxLinearGPA.Items.Add((WeightedGPALN[ii].FC).ToString("F3"));
                    }
                }
                textBoxLNGPAIndex.Text = Convert.ToString(WeightedGPALN[0].GPAIndex.ToString("F3"));
                textBoxRMS_LN.Text = Convert.ToString(WeightedGPALN[0].RMS.ToString("F3"));
            }

            if (NLGPADone)
            {
                listBoxPredictedData.Items.Clear();
                listBoxError.Items.Clear();
                for (int ii = 0; ii < NumOfMeasurement1; ii++)
                {
                    listBoxPredictedData.Items.Add(MeasurementPredictedWeighted_NL[ii].ToString("F3"));
                    listBoxError.Items.Add(PredictionErrorWeighted_NL[ii].ToString("F3"));
                }
                NumOfFaultyComponents = WeightedGPANL[0].NumofBrick;
                listBoxComponentParameterName.Items.Clear();
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (WeightedGPANL[ii].BrickName != "BURNER")
                    {
                        listBoxComponentParameterName.Items.Add(WeightedGPANL[ii].BrickName + Convert.ToString(WeightedGPANL[ii].Order) + " Efficiency");
                        listBoxComponentParameterName.Items.Add(WeightedGPANL[ii].BrickName + Convert.ToString(WeightedGPANL[ii].Order) + " Flow Capacity");
                    }
                    else
                    {
                        listBoxComponentParameterName.Items.Add(WeightedGPANL[ii].BrickName + Convert.ToString(WeightedGPANL[ii].Order) + " Efficiency");
                    }
                }

                listBoxNonLinearGPA.Items.Clear();
                for (int ii = 0; ii < WeightedGPANL[0].NumofBrick; ii++)
                {
                    if (WeightedGPANL[ii].BrickName == "BURNER")
                    {
                        listBoxNonLinearGPA.Items.Add((WeightedGPANL[ii].Eff).ToString("F3"));
                    }
                    else
                    {
                        listBoxNonLinearGPA.Items.Add((WeightedGPANL[ii].Eff).ToString("F3"));
                        listBoxNonLinearGPA.Items.Add((WeightedGPANL[ii].FC).ToString("F3"));
                    }
                }
                // The iteration box is cleared because the weighted result is not the product of
                // one iteration sequence.
                textBoxIterations.Text = "";
                textBoxNLGPAIndex.Text = Convert.ToString(WeightedGPANL[0].GPAIndex.ToString("F3"));
                textBoxRMS_NL.Text = Convert.ToString(WeightedGPANL[0].RMS.ToString("F3"));
            }
        }
        
        /// <summary>
        /// Hides the prediction and error columns and shows the per-measurement deviations under
        /// the deviation heading.
        /// </summary>
        private void menuViewmeasurementDev_Click(object sender, EventArgs e)
        {
            menuViewmeasurementDev.Checked = true;
            menuViewmeasurementData.Checked = false;
            listBoxPredictedData.Visible = false;
            listBoxError.Visible = false;
            labelPredictedData.Visible = false;
            labelError.Visible = false;
            labelMeasurementData.Text = "Deviation (%)";
            listBoxMeasurementData.Items.Clear();

            // Values are added unformatted, unlike the three-decimal list shown on load.
            for (int ii = 0; ii < NumOfMeasurement1; ii++) { listBoxMeasurementData.Items.Add(DeviationValue1[ii]); }
        }

        /// <summary>
        /// Shows the degraded measurements (DETER) beside the prediction and error columns of the
        /// last displayed result.
        /// </summary>
        private void menuViewmeasurementData_Click(object sender, EventArgs e)
        {
            menuViewmeasurementDev.Checked = false;
            menuViewmeasurementData.Checked = true;
            listBoxPredictedData.Visible = true;
            listBoxError.Visible = true;
            labelPredictedData.Visible = true;
            labelError.Visible = true;
            labelMeasurementData.Text = "Measurement (%)";
            listBoxMeasurementData.Items.Clear();

            for (int ii = 0; ii < NumOfMeasurement1; ii++) { listBoxMeasurementData.Items.Add(DETER[ii]); }
        }              
        
        /// <summary>
        /// Opens the linear result file, named as the model name plus "_LinearGPA", in a separate
        /// viewer form.
        /// </summary>
        private void menuViewLNGPAFile_Click(object sender, EventArgs e)
        {
            string FileName = EngineModel.GetModelName(FortranFilePathNameStr);
            FileName += "_LinearGPA";
            FrmViewResults newForm = new FrmViewResults(FortranFilePathNameStr, FileName, 1);
            newForm.Show();
        }

        /// <summary>
        /// Charts the measured deviations as one series with one bar per measurement, labelled with
        /// the default measurement names.
        /// </summary>
        private void buttonShowMeasurementBarChart_Click(object sender, EventArgs e)
        {
            int MeasurementDataNum = NumOfMeasurement1;
            int CaseNum = 1;
            double[,] indexValue = new double[CaseNum, MeasurementDataNum];
            string[] Cases = new string[CaseNum];
            string Title;
            for (int ii = 0; ii < MeasurementDataNum; ii++)
            {
                indexValue[0, ii] = DeviationValue1[ii];
            }
            Cases[0] = "Fault Signature"; Title = "Fault Signature";
            FrmBarChart newForm = new FrmBarChart(MeasurementDataNum, CaseNum, indexValue, MeasuredParaName1, Cases, Title);
            newForm.Show();
        }

        /// <summary>
        /// Charts the GPA index of every case from the run marked done, as one series labelled 1 to
        /// NumGPACases; in all-selected mode nothing is shown.
        /// </summary>
        private void buttonCaseResults_Click(object sender, EventArgs e)
        {
            if (!GPAOptionAllSelected)
            {
                int CaseNum = NumGPACases;
                int CaseDataNum = 1;
                int num = 0;
                int row = 0;
                double[,] indexValue = new double[CaseDataNum, CaseNum];
                double[,] indexValue1 = new double[1, CaseNum];
                string[] Cases = new string[CaseNum];
                string[] Titles = new string[CaseDataNum];
                string Title = "GPA Indices of CFCs";
                // Linear indices are used when LNGPADone is set; otherwise the non-linear table is
                // read, even when no non-linear run has been done.
                if (LNGPADone)
                {
                    Titles[0] = "Linear GPA";
                    for (int ii = 0; ii < NumGPACases; ii++)
                    {
                        indexValue[row, num] = GPACases_LN[ii, 0].GPAIndex;
                        Cases[num] = Convert.ToString(num + 1);
                        num = num + 1;
                    }
                }
                else
                {
                    Titles[0] = "Non-Linear GPA";
                    for (int ii = 0; ii < NumGPACases; ii++)
                    {
                        indexValue[row, num] = GPACases_NL[ii, 0].GPAIndex;
                        Cases[num] = Convert.ToString(num + 1);
                        num = num + 1;
                    }
                }

                // Copies the single row into the one-row array FrmBarChart takes.
                for (int jj = 0; jj < CaseNum; jj++)
                {
                    indexValue1[0, jj] = indexValue[row, jj];
                }
                FrmBarChart newForm = new FrmBarChart(CaseNum, 1, indexValue1, Cases, Titles, Title);
                newForm.Show();
            }
        }

        /// <summary>
        /// Charts one result set as bars per health parameter: the selected case row, or case 0 in
        /// all-selected mode, or the weighted set when ShowWeightedResult is true. Values come from
        /// the run marked done, and nothing is shown when neither run is done.
        /// </summary>
        private void buttonShowGPABarChart_Click(object sender, EventArgs e)
        {
            if (!ShowWeightedResult)
            {
                int DetectedParaNum = 0;
                int CaseNum = NumGPACases;
                int num = 0;
                int CaseNum1;
                // In all-selected mode row 0 is used whatever the combo box holds; otherwise the
                // row picked in the combo box is charted.
                if (menuOptionsAllSelected.Checked) { CaseNum1 = 0;}
                else{ CaseNum1 = SlectedCaseNumber; }
                // Counts the bars as one per burner and two per other brick. For example, a
                // compressor of order 1 plus a turbine of order 2 gives 4 bars labelled C1 Eff, C1
                // FC, T2 Eff and T2 FC.
                for (int ii = 0; ii < GPACases_LN[CaseNum1, 0].NumofBrick; ii++)
                {
                    if (GPACases_LN[CaseNum1, ii].BrickName == "BURNER")
                    {
                        DetectedParaNum += 1;
                    }
                    else
                    {
                        DetectedParaNum += 1;
                        DetectedParaNum += 1;
                    }
                }

                string[] HealthPara = new string[DetectedParaNum];
                double[,] indexValue = new double[CaseNum, DetectedParaNum];
                double[,] indexValue1 = new double[1, DetectedParaNum];
                string[] Titles = new string[CaseNum];
                string Title = "GPA Results";
                // Labels are built only for BURNER, COMPRE and TURBIN bricks, with prefixes B, C
                // and T followed by the brick order.
                if (LNGPADone)
                {
                    Titles[0] = "Linear GPA";
                    for (int ii = 0; ii < GPACases_LN[CaseNum1, 0].NumofBrick; ii++)
                    {
                        if (GPACases_LN[CaseNum1, ii].BrickName == "BURNER")
                        {
                            indexValue[CaseNum1, num] = GPACases_LN[CaseNum1, ii].Eff;
                            HealthPara[num] = "B" + Convert.ToString(GPACases_LN[CaseNum1, ii].Order) + " Eff";
                            num = num + 1;
                        }
                        else if (GPACases_LN[CaseNum1, ii].BrickName == "COMPRE")
                        {
                            indexValue[CaseNum1, num] = GPACases_LN[CaseNum1, ii].Eff;
                            HealthPara[num] = "C" + Convert.ToString(GPACases_LN[CaseNum1, ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = GPACases_LN[CaseNum1, ii].FC;
                            HealthPara[num] = "C" + Convert.ToString(GPACases_LN[CaseNum1, ii].Order) + " FC";
                            num = num + 1;
                        }
                        else if (GPACases_LN[CaseNum1, ii].BrickName == "TURBIN")
                        {
                            indexValue[CaseNum1, num] = GPACases_LN[CaseNum1, ii].Eff;
                            HealthPara[num] = "T" + Convert.ToString(GPACases_LN[CaseNum1, ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = GPACases_LN[CaseNum1, ii].FC;
                            HealthPara[num] = "T" + Convert.ToString(GPACases_LN[CaseNum1, ii].Order) + " FC";
                            num = num + 1;
                        }
                    }
                    // Copies the charted row into the one-row array FrmBarChart takes.
                    for (int jj = 0; jj < DetectedParaNum; jj++)
                    {
                        indexValue1[0, jj] = indexValue[CaseNum1, jj];
                    }
                    FrmBarChart newForm = new FrmBarChart(DetectedParaNum, 1, indexValue1, HealthPara, Titles, Title);
                    newForm.Show();
                }
                else if (NLGPADone)
                {
                    Titles[0] = "Non-Linear GPA";
                    for (int ii = 0; ii < GPACases_NL[CaseNum1, 0].NumofBrick; ii++)
                    {
                        if (GPACases_NL[CaseNum1, ii].BrickName == "BURNER")
                        {
                            indexValue[CaseNum1, num] = GPACases_NL[CaseNum1, ii].Eff;
                            HealthPara[num] = "B" + Convert.ToString(GPACases_NL[CaseNum1, ii].Order) + " Eff";
                            num = num + 1;
                        }
                        else if (GPACases_NL[CaseNum1, ii].BrickName == "COMPRE")
                        {
                            indexValue[CaseNum1, num] = GPACases_NL[CaseNum1, ii].Eff;
                            HealthPara[num] = "C" + Convert.ToString(GPACases_NL[CaseNum1, ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = GPACases_NL[CaseNum1, ii].FC;
                            HealthPara[num] = "C" + Convert.ToString(GPACases_NL[CaseNum1, ii].Order) + " FC";
                            num = num + 1;
                        }
                        else if (GPACases_NL[CaseNum1, ii].BrickName == "TURBIN")
                        {
                            indexValue[CaseNum1, num] = GPACases_NL[CaseNum1, ii].Eff;
                            HealthPara[num] = "T" + Convert.ToString(GPACases_NL[CaseNum1, ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = GPACases_NL[CaseNum1, ii].FC;
                            HealthPara[num] = "T" + Convert.ToString(GPACases_NL[CaseNum1, ii].Order) + " FC";
                            num = num + 1;
                        }
                    }
                    for (int jj = 0; jj < DetectedParaNum; jj++)
                    {
                        indexValue1[0, jj] = indexValue[CaseNum1, jj];

                    }
                    FrmBarChart newForm = new FrmBarChart(DetectedParaNum, 1, indexValue1, HealthPara, Titles, Title);
                    newForm.Show();
                }
            }
            else
            {
                // The weighted set of the linear run is chosen when LNGPADone is set, otherwise
                // the non-linear one; its brick count sizes the chart.
                DetectedFault[] WeightedGPA = LNGPADone ? WeightedGPALN : WeightedGPANL;
                NumOfFaultyComponents = WeightedGPA[0].NumofBrick;
                int DetectedParaNum = 0;
                int CaseNum = 1;
                int CaseNum1 = 0;
                int num = 0;
                // Same bar count rule as the unweighted chart: one bar per burner, two per other
                // brick.
                for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                {
                    if (WeightedGPA[ii].BrickName == "BURNER")
                    {
                        DetectedParaNum += 1;
                    }
                    else
                    {
                        DetectedParaNum += 1;
                        DetectedParaNum += 1;
                    }
                }

                string[] HealthPara = new string[DetectedParaNum];
                double[,] indexValue = new double[CaseNum, DetectedParaNum];
                double[,] indexValue1 = new double[1, DetectedParaNum];
                string[] Titles = new string[CaseNum];
                string Title = "Weighted GPA Results";
                if (LNGPADone)
                {                    
                    Titles[0] = "Linear GPA";
                    for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                    {
                        if (WeightedGPALN[ii].BrickName == "BURNER")
                        {
                            indexValue[CaseNum1, num] = WeightedGPALN[ii].Eff;
                            HealthPara[num] = "B" + Convert.ToString(WeightedGPALN[ii].Order) + " Eff";
                            num = num + 1;
                        }
                        else if (WeightedGPALN[ii].BrickName == "COMPRE")
                        {
                            indexValue[CaseNum1, num] = WeightedGPALN[ii].Eff;
                            HealthPara[num] = "C" + Convert.ToString(WeightedGPALN[ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = WeightedGPALN[ii].FC;
                            HealthPara[num] = "C" + Convert.ToString(WeightedGPALN[ii].Order) + " FC";
                            num = num + 1;
                        }
                        else if (WeightedGPALN[ii].BrickName == "TURBIN")
                        {
                            indexValue[CaseNum1, num] = WeightedGPALN[ii].Eff;
                            HealthPara[num] = "T" + Convert.ToString(WeightedGPALN[ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = WeightedGPALN[ii].FC;
                            HealthPara[num] = "T" + Convert.ToString(WeightedGPALN[ii].Order) + " FC";
                            num = num + 1;
                        }
                    }

                    for (int jj = 0; jj < DetectedParaNum; jj++)
                    { indexValue1[0, jj] = indexValue[CaseNum1, jj]; }
                    FrmBarChart newForm = new FrmBarChart(DetectedParaNum, 1, indexValue1, HealthPara, Titles, Title);
                    newForm.Show();
                }
                else if (NLGPADone)
                {
                    Titles[0] = "Non-Linear GPA";
                    for (int ii = 0; ii < NumOfFaultyComponents; ii++)
                    {
                        if (WeightedGPANL[ii].BrickName == "BURNER")
                        {
                            indexValue[CaseNum1, num] = WeightedGPANL[ii].Eff;
                            HealthPara[num] = "B" + Convert.ToString(WeightedGPANL[ii].Order) + " Eff";
                            num = num + 1;
                        }
                        else if (WeightedGPANL[ii].BrickName == "COMPRE")
                        {
                            indexValue[CaseNum1, num] = WeightedGPANL[ii].Eff;
                            HealthPara[num] = "C" + Convert.ToString(WeightedGPANL[ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = WeightedGPANL[ii].FC;
                            HealthPara[num] = "C" + Convert.ToString(WeightedGPANL[ii].Order) + " FC";
                            num = num + 1;
                        }
                        else if (WeightedGPANL[ii].BrickName == "TURBIN")
                        {
                            indexValue[CaseNum1, num] = WeightedGPANL[ii].Eff;
                            HealthPara[num] = "T" + Convert.ToString(WeightedGPANL[ii].Order) + " Eff";
                            num = num + 1;
                            indexValue[CaseNum1, num] = WeightedGPANL[ii].FC;
                            HealthPara[num] = "T" + Convert.ToString(WeightedGPANL[ii].Order) + " FC";
                            num = num + 1;
                        }
                    }
                    for (int jj = 0; jj < DetectedParaNum; jj++)
                    { indexValue1[0, jj] = indexValue[CaseNum1, jj]; }
                    FrmBarChart newForm = new FrmBarChart(DetectedParaNum, 1, indexValue1, HealthPara, Titles, Title);
                    newForm.Show();
                }                
            }
        }

        private void menuBiasCorrectionDP_Click(object sender, EventArgs e)
        {
        }

        private void menuBiasCorrectionOD_Click(object sender, EventArgs e)
        {
        }
    }
}
