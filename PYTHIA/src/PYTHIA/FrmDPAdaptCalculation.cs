/*
 * Runs design-point adaptation for one engine model file. On load it reads the adaptation setup
 * and runs the baseline model once. It then fills the grids with the to-be-adapted parameters, the
 * condition parameters, the targets and the starting errors. The Run menu has two handlers: the
 * linear one does a single matrix solve, and the non-linear one repeats that solve in a damped
 * loop; each reruns the engine model and shows the predicted measurements and errors. Results stay
 * in form fields (Measurement, ERROR, TARGET, PredictionError_LN/NL, the done flags) that the bar
 * chart handler reads, so Load must have run first and the chart shows whichever runs have
 * finished. The View menu opens the result files that the runs write.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmDPAdaptCalculation : Form
    {
        /// <summary>
        /// Counts filled by GetDPAdaptSetting in Load; they bound every loop over AdaptSet,
        /// MeasureSet, ConditionSet and OtherParameterSet, so each must stay within the 20-slot
        /// arrays below.
        /// </summary>
        private int NumDPAdapt;
        private int NumMeasureData;
        private int NumCondition;
        private int NumOtherData;
        /// <summary>
        /// Set only through the ref parameters of PreProcessing_LNAdapt, and used to allocate ICM
        /// and to size the matrix helpers' work.
        /// </summary>
        private int NROW;   // Sensor 수.
        private int NCOL;   // Adapt Parameter 수.
        /// <summary>
        /// delta, DEVIATED, INITIAL, INITIAL1, TARGET and DETECT are replaced by arrays the helpers
        /// return; the prediction arrays are passed by ref to the error and transfer helpers.
        /// </summary>
        double[] delta = new double[20];
        double[,] DEVIATED = new double[20, 20];
        double[] INITIAL = new double[20];
        double[] INITIAL1 = new double[20];
        double[] TARGET = new double[20];
        double[] DETECT = new double[20];
        double[] PredictionError_LN = new double[20];
        double[] MeasurementPredicted_LN = new double[20];
        double[] PredictionError_NL = new double[20];
        double[] MeasurementPredicted_NL = new double[20];
        /// <summary>
        /// Measured targets occupy slots 0 to NumMeasureData-1, and the other parameters follow
        /// right after them.
        /// </summary>
        classMeasurement[] Measurement = new classMeasurement[20];
        string[] ParameterName;
        /// <summary>
        /// Engine input slots are filled from index 1: conditions take 1..NumCondition and adapt
        /// parameters take the next NumDPAdapt slots. Slot 0 is never copied, so the two counts
        /// together can use at most 19 slots.
        /// </summary>
        InputData[] EngData_loc = new InputData[20];
        InputData[] EngData_adapt = new InputData[20];
        /// <summary>
        /// Thirteen entries created in Load and passed unchanged to every model run and clean
        /// calculation.
        /// </summary>
        ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[13];
        string FortranFilePathNameStr;
        CompData[] ModelBricks = new CompData[50];
        ODData[] AdaptSet = new ODData[20];
        ODData[] ConditionSet = new ODData[20];
        ODData[] AdaptLinear = new ODData[20];
        ODData[] AdaptNonLinear = new ODData[20];
        MeasureData[] MeasureSet = new MeasureData[20];
        MeasureData[] OtherParameterSet = new MeasureData[20];
        AdaptValueSearch[] AdaptValueLocation = new AdaptValueSearch[20];
        AdaptValueSearch[] ConditionValueLocation = new AdaptValueSearch[20];
        /// <summary>
        /// One bar label per measured entry, built in Load and read by the bar chart handler.
        /// </summary>
        string[] TargetParaNames;
        double[,] ICM;
        double[,] FCM;
        double[] ERROR;
        /// <summary>
        /// Built with fixed sizes and passed by ref to every RunEngineModel call, so a run may
        /// replace them for the next one.
        /// </summary>
        classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
        /// <summary>
        /// DeltaX is fed back into the next non-linear pass, and DeltaX1 gives the engine inputs
        /// and the final non-linear values; both are read as percentages.
        /// </summary>
        double[] DeltaX;
        double[] DeltaX1;
        /// <summary>
        /// Hold the average prediction error of the last linear and non-linear runs; they are shown
        /// in the text boxes and written to the result files.
        /// </summary>
        double RMS_LN;
        double RMS_NL;
        /// <summary>
        /// The model file path is kept because every model, settings and result-file call in this
        /// form takes it.
        /// </summary>
        public FrmDPAdaptCalculation(string FortranFilePathNameStr1)
        {
            InitializeComponent();
            FortranFilePathNameStr = FortranFilePathNameStr1;
        }

        /// <summary>
        /// These flags are only ever set to true, by a finished run. They pick which rows the bar
        /// chart shows, and clearing results does not reset them.
        /// </summary>
        private bool LNAdaptDone;
        private bool NLAdaptDone;

        /// <summary>
        /// Everything the run handlers rely on is prepared here. It reads the setup, copies values
        /// into engine inputs and measurements, runs the baseline model once to get the starting
        /// measurements and errors, and fills the display lists.
        /// </summary>
        private void FrmDPAdaptCalculation_Load(object sender, EventArgs e)
        {
            // Iteration progress applies only to the non-linear run, which shows these controls
            // again.
            progressBarNLAdapt.Visible = false;
            labelIteration.Visible = false;
            textBoxIterations.Visible = false;
            ParameterName = Initialization.GetParameterName();
            ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);
            // All 20 slots are allocated before the settings call, because that call and the
            // transfer helpers write into existing elements.
            for (int i = 0; i < 20; i++)
            {
                AdaptSet[i] = new ODData();
                MeasureSet[i] = new MeasureData();
                ConditionSet[i] = new ODData();
                OtherParameterSet[i] = new MeasureData();
                Measurement[i] = new classMeasurement();
                EngData_loc[i] = new InputData();
                EngData_adapt[i] = new InputData();
            }
            DPAdaptfunctions.GetDPAdaptSetting(FortranFilePathNameStr, ref NumDPAdapt, ref NumMeasureData,
                ref NumCondition, ref AdaptSet, ref MeasureSet, ref AdaptValueLocation,
                ref ConditionSet, ref ConditionValueLocation, ref NumOtherData, ref OtherParameterSet);

            // AdaptValueLocation from the settings read tells this call where each adapt
            // parameter's starting value sits in ModelBricks.
            DataArrayTransfer.GetAdaptSetValuefromModelBricks(NumDPAdapt, ref AdaptSet, ModelBricks, AdaptValueLocation);

            for (int i = 0; i < NumDPAdapt; i++)
            {
                listBoxAdaptingParameter.Items.Add(AdaptSet[i].BrickName + "   " + AdaptSet[i].DataType + "  " +
                                            AdaptSet[i].BDSVNumber + " (" + AdaptSet[i].Meaning + ")  " + AdaptSet[i].Unit);
                listBoxAdaptStarted.Items.Add(AdaptSet[i].Value);
            }
            // With no condition parameters the whole group is hidden instead of showing empty
            // lists.
            if (NumCondition == 0) groupBoxConditionParameter.Visible = false;
            else
            {
                for (int i = 0; i < NumCondition; i++)
                {
                    listBoxConditionParameter.Items.Add(ConditionSet[i].BrickName + " " + ConditionSet[i].DataType + "  " +
                                        ConditionSet[i].BDSVNumber + " (" + ConditionSet[i].Meaning + ") " + ConditionSet[i].Unit);
                    listBoxConditionParameterValue.Items.Add(ConditionSet[i].Value.ToString("F3"));
                }
            }
            // The offset argument appends other data after the measured data. For example, with 4
            // measured and 2 other entries, Measurement slots 0-3 hold targets and slots 4-5 hold
            // other parameters.
            DataArrayTransfer.PassMeasureSettoMeasurement(0, MeasureSet, NumMeasureData, ref Measurement);
            if (NumOtherData > 0)
            {
                DataArrayTransfer.PassMeasureSettoMeasurement(NumMeasureData, OtherParameterSet, NumOtherData, ref Measurement);
            }
            // Example: NumCondition 2 and NumDPAdapt 3 give condition inputs in slots 1-2 and
            // adapt inputs in slots 3-5, copied in two steps into EngData_adapt.
            DataArrayTransfer.PassODSettoEngDataRef(ConditionSet, NumCondition, ref EngData_loc);
            for (int i = 1; i <= NumCondition; i++) EngData_adapt[i] = EngData_loc[i];
            DataArrayTransfer.PassAdaptSettoEngDataRef(NumCondition, AdaptSet, NumDPAdapt, ref EngData_loc);
            for (int i = NumCondition + 1; i <= NumCondition + NumDPAdapt; i++)
            {
                EngData_adapt[i] = EngData_loc[i];
            }
            for (int i = 0; i < 13; i++) AdaptedODSF[i] = new ClassODAdaptSF();

            // This baseline run sets Measurement to the unadapted predictions, and the starting
            // ERROR and the Started column both come from it.
            int _OptionCode = 2;        // Change mode 및 Baseline 모델 실행.
            int DesignOrOffDesign = 1;
            int ConvFlag = 0;
            EngineModel.GetBaselineModel(DesignOrOffDesign, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, _OptionCode, DesignOrOffDesign, NumCondition + NumDPAdapt,
                            EngData_adapt, NumCondition, AdaptSet, NumMeasureData + NumOtherData, ref Measurement, 0,
                            AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
            ERROR = DPAdaptfunctions.GetError(NumMeasureData, Measurement, MeasureSet);
            TARGET = DPAdaptfunctions.GetTARGET(NumMeasureData, MeasureSet);
            // One label per measured entry. An entry whose SN and flags are all zero adds no rows
            // and leaves its label null.
            TargetParaNames = new string[NumMeasureData];
            listBoxTargetParameter.Items.Clear();
            for (int i = 0; i < NumMeasureData; i++)
            {
                // The list rows stay aligned with index i only while each entry sets exactly one
                // of SN or the flags below, since each branch adds one row to every column.
                if (MeasureSet[i].SN > 0)
                {
                    // VN is one-based, hence the -1 into ParameterName.
                    listBoxTargetParameter.Items.Add("Station " + MeasureSet[i].SN + "  " + ParameterName[MeasureSet[i].VN - 1] + MeasureSet[i].Unit);
                    listBoxTargetValue.Items.Add(MeasureSet[i].TargetValue);
                    listBoxTargetStarted.Items.Add(Measurement[i].VD.ToString("F4"));
                    listBoxTargetError.Items.Add(ERROR[i].ToString("E4"));
                    TargetParaNames[i] = "SN" + MeasureSet[i].SN + "  " + ParameterName[MeasureSet[i].VN - 1];
                }
                if (MeasureSet[i].FuelFlag > 0)
                {
                    listBoxTargetParameter.Items.Add("Fuel Flow Rate(kg/s)");
                    listBoxTargetValue.Items.Add(MeasureSet[i].TargetValue);
                    listBoxTargetStarted.Items.Add(Measurement[i].Fuel.ToString("F4"));
                    listBoxTargetError.Items.Add(ERROR[i].ToString("E4"));
                    TargetParaNames[i] = "Fuel Flow";
                }
                if (MeasureSet[i].NThrustFlag > 0)
                {
                    listBoxTargetParameter.Items.Add("Net Thrust(N)");
                    listBoxTargetValue.Items.Add(MeasureSet[i].TargetValue);
                    listBoxTargetStarted.Items.Add(Measurement[i].NThrust.ToString("F3"));
                    listBoxTargetError.Items.Add(ERROR[i].ToString("E4"));
                    TargetParaNames[i] = "Net Thrust";
                }
                if (MeasureSet[i].SFCFlag > 0)
                {
                    listBoxTargetParameter.Items.Add("SFC(mg/N sec)");
                    listBoxTargetValue.Items.Add(MeasureSet[i].TargetValue);
                    listBoxTargetStarted.Items.Add(Measurement[i].SFC.ToString("F4"));
                    listBoxTargetError.Items.Add(ERROR[i].ToString("E4"));
                    TargetParaNames[i] = "SFC";
                }
                if (MeasureSet[i].ShaftPowerFlag > 0)
                {
                    listBoxTargetParameter.Items.Add("Shaft Power(W)");
                    listBoxTargetValue.Items.Add(MeasureSet[i].TargetValue);
                    listBoxTargetStarted.Items.Add(Measurement[i].ShaftPower.ToString("F2"));
                    listBoxTargetError.Items.Add(ERROR[i].ToString("E4"));
                    TargetParaNames[i] = "Shaft Power";
                }
                if (MeasureSet[i].ThermalEffFlag > 0)
                {
                    listBoxTargetParameter.Items.Add("Thermal Efficiency");
                    listBoxTargetValue.Items.Add(MeasureSet[i].TargetValue);
                    listBoxTargetStarted.Items.Add(Measurement[i].ThermalEff.ToString("F4"));
                    listBoxTargetError.Items.Add(ERROR[i].ToString("E4"));
                    TargetParaNames[i] = "Thermal Eff";
                }
            }
            // Only names are listed here. The linear and non-linear runs fill in the value columns
            // from the Measurement slots after the targets.
            if (NumOtherData == 0) groupBoxOtherParameter.Visible = false;
            listBoxOtherParameter.Items.Clear();
            for (int i = 0; i < NumOtherData; i++)
            {
                if (OtherParameterSet[i].SN > 0)
                    listBoxOtherParameter.Items.Add("Station " + OtherParameterSet[i].SN + "  " + ParameterName[OtherParameterSet[i].VN - 1] +
                    		" (" + OtherParameterSet[i].Unit + ")");
                if (OtherParameterSet[i].FuelFlag > 0)
                    listBoxOtherParameter.Items.Add("Fuel Flow Rate(kg/s)");
                if (OtherParameterSet[i].NThrustFlag > 0)
                    listBoxOtherParameter.Items.Add("Net Thrust(N)");
                if (OtherParameterSet[i].SFCFlag > 0)
                    listBoxOtherParameter.Items.Add("SFC(mg/N sec)");
                if (OtherParameterSet[i].ShaftPowerFlag > 0)
                    listBoxOtherParameter.Items.Add("Shaft Power(W)");
                if (OtherParameterSet[i].ThermalEffFlag > 0)
                    listBoxOtherParameter.Items.Add("Thermal Efficiency");

            }
        }

        /// <summary>
        /// Linear adaptation runs one pass. It gets the clean measurement vector and the deviated
        /// vectors from the helpers, builds ICM, inverts it to FCM, and turns the target deltas
        /// into DETECT percentage changes. It then applies them to AdaptSet, reruns the model, and
        /// shows and saves the predictions and errors.
        /// </summary>
        private void menuRunlinearAdaptation_Click(object sender, EventArgs e)
        {
            // A fresh array, so PreProcessing_LNAdapt sees all-zero offsets around the starting
            // AdaptSet values.
            DeltaX = new double[NumDPAdapt];
            // This local hides the field of the same name; the field EngData_adapt is still the
            // one updated and passed below.
            InputData[] EngData_loc = new InputData[20];
            double RMS2_LN = 0.0;
            double predictionError_avg_LN = 0.0;

            menuViewLinearAdaptResultFile.Enabled = true;
            listBoxLNAdapted.Items.Clear();
            textBoxRMS_LN.Text = "";
            progressBarNLAdapt.Visible = false;
            labelIteration.Visible = false;
            textBoxIterations.Visible = false;
            for (int i = 0; i < 20; i++) EngData_loc[i] = new InputData();
            DataArrayTransfer.PassODSettoEngDataRef(ConditionSet, NumCondition, ref EngData_loc);
            DataArrayTransfer.PassAdaptSettoEngDataRef(NumCondition, AdaptSet, NumDPAdapt, ref EngData_loc);


            // Only the adapt slots are refreshed here; the condition slots of EngData_adapt keep
            // what Load or an earlier run put there.
            for (int i = 1; i <= NumDPAdapt; i++)
            {
                EngData_adapt[NumCondition + i] = EngData_loc[NumCondition + i];
            }
            int _OptionCode = 2;        // Change mode 및 Baseline 모델 실행.
            int DesignOrOffDesign = 1;
            int ConvFlag = 0;
            int AZ = 0;

            // INITIAL is the measurement vector at the unadapted point, and it serves both for the
            // matrix and for the later prediction errors.
            INITIAL = DPAdaptfunctions.CalculateCLEAN(FortranFilePathNameStr, _OptionCode, DesignOrOffDesign,
                NumCondition + NumDPAdapt, EngData_adapt, NumMeasureData, Measurement, AZ, AdaptedODSF, ConvFlag);

            // This call also sets NROW and NCOL through ref, and they size every matrix step that
            // follows.
            DEVIATED = DPAdaptfunctions.PreProcessing_LNAdapt(FortranFilePathNameStr, NumCondition, ConditionSet,
                NumDPAdapt, AdaptSet, DeltaX, NumMeasureData, Measurement, ref NROW, ref NCOL, AdaptedODSF);

            // GetICM returns its own array, so this allocation is replaced on the next line.
            ICM = new double[NROW, NCOL];
            ICM = MatrixOperation.GetICM(NROW, NCOL, DEVIATED, INITIAL);
            FCM = MatrixOperation.Invert(ICM);

            delta = MatrixOperation.GetDELTAS(NROW, TARGET, INITIAL);
            DETECT = MatrixOperation.GetDETECT(NROW, NCOL, FCM, delta);

            AdaptLinear = DPAdaptfunctions.PassDPAdaptResult(NumDPAdapt, AdaptSet);
            // DETECT is read as a percentage. For example, a starting value of 10.0 with DETECT
            // 2.5 gives 10.0 * (1 + 0.025) = 10.25.
            for (int i = 0; i < NumDPAdapt; i++)
            {
                AdaptLinear[i].Value = AdaptSet[i].Value * (1.0 + DETECT[i] / 100.0);
            }
            listBoxLNAdaptResult.Items.Clear();
            for (int i = 0; i < NumDPAdapt; i++)
            {
                listBoxLNAdaptResult.Items.Add(AdaptLinear[i].Value.ToString("F3"));
            }
            // The field is reset to fresh entries, so any slot this run does not copy stays blank
            // for later uses of EngData_adapt.
            for (int i = 0; i < 20; i++) EngData_adapt[i] = new InputData();
            // New inputs are built from the condition values plus AdaptSet scaled by DETECT, and
            // they are copied to slots 1..NumCondition+NumDPAdapt.
            EngData_loc = DPAdaptfunctions.UpdateEngDataRef_DPAdapt(NumCondition, ConditionSet, NumDPAdapt, AdaptSet, DETECT);
            for (int i = 1; i <= NumCondition + NumDPAdapt; i++)
            {
                EngData_adapt[i] = EngData_loc[i];
            }
            _OptionCode = 2;        // Change mode 및 Baseline 모델 실행.
            DesignOrOffDesign = 1;
            ConvFlag = 0;
            // The rerun leaves the adapted predictions in Measurement for the error calculation
            // and the display.
            EngineModel.GetBaselineModel(DesignOrOffDesign, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, _OptionCode, DesignOrOffDesign, NumCondition + NumDPAdapt,
                            EngData_adapt, NumCondition, ConditionSet, NumMeasureData + NumOtherData, ref Measurement, 0,
                            AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
            // Errors are taken against TARGET with INITIAL passed alongside; only the average
            // output is shown, while RMS2_LN stays local.
            MatrixOperation.GetGPAIndexandErrors(NumMeasureData, Measurement, INITIAL, TARGET, ref PredictionError_LN,
                                                 ref MeasurementPredicted_LN, ref RMS2_LN, ref predictionError_avg_LN);
            // This overwrites the predicted array with all measured and other slots from the
            // rerun, so the lists below show the run's values, other parameters included.
            DataArrayTransfer.PassMeasurementToSimpleArray(0, NumMeasureData + NumOtherData,
                                                           Measurement, ref MeasurementPredicted_LN);
            listBoxLNAdapted.Items.Clear();
            listBoxLNAdaptedError.Items.Clear();
            for (int i = 0; i < NumMeasureData; i++)
            {
                listBoxLNAdapted.Items.Add(MeasurementPredicted_LN[i].ToString("F3"));
                listBoxLNAdaptedError.Items.Add(PredictionError_LN[i].ToString("E4"));
            }
            listBoxOtherParameterValueLN.Items.Clear();
            for (int i = 0; i < NumOtherData; i++)
            {
                listBoxOtherParameterValueLN.Items.Add(MeasurementPredicted_LN[NumMeasureData + i].ToString("F3"));
            }
            RMS_LN = predictionError_avg_LN;
            textBoxRMS_LN.Text = Convert.ToString(RMS_LN.ToString("E4"));
            // Writes the matrices and adapted values to the linear result file, which the View
            // menu opens by the model name plus "_LNAdaptResults".
            DPAdaptfunctions.SaveLNAdaptationResult(FortranFilePathNameStr, NROW, NCOL, MeasureSet, INITIAL, TARGET, ICM, FCM, AdaptLinear, RMS_LN);
            LNAdaptDone = true;
        }

        /// <summary>
        /// Non-linear adaptation repeats the linear step. Each pass recomputes the clean vector and
        /// matrix around the current DeltaX, solves for DETECT, damps it into DeltaX and DeltaX1,
        /// and reruns the model with DeltaX1. It stops on convergence or after 59 passes, then
        /// shows the final values and saves them.
        /// </summary>
        private void menuRunNonLinearAdaptation_Click(object sender, EventArgs e)
        {
            // The progress bar is set to hold 60 steps. The loop stops at 59 passes, and the bar
            // value is nIterations + 1, so it reaches 60 on the last pass.
            int _maxIterations = 59;
            int AdaptEngineMode = 0;
            double RMS2_NL=0.0, predictionError_avg_NL=0.0;
            bool Converged;

            DeltaX = new double[NumDPAdapt];
            DeltaX1 = new double[NumDPAdapt];
            // These locals hide the fields, so this run never changes the field EngData_adapt that
            // the linear run uses.
            InputData[] EngData_loc = new InputData[20];
            InputData[] EngData_adapt = new InputData[20];

            menuViewNonLinearAdaptResultFile.Enabled = true;
            listBoxNLAdapted.Items.Clear();
            textBoxRMS_NL.Text = "";
            progressBarNLAdapt.Visible = true;
            progressBarNLAdapt.Minimum = 0;
            progressBarNLAdapt.Maximum = _maxIterations + 1;
            progressBarNLAdapt.Value = 0;
            labelIteration.Visible = true;
            textBoxIterations.Visible = true;
            for (int i = 0; i < 20; i++) EngData_loc[i] = new InputData();
            for (int i = 0; i < 20; i++) EngData_adapt[i] = new InputData();
            
            
            int _OptionCode = 2;        // Change mode 및 Baseline 모델 실행.
            int DesignOrOffDesign = 1;
            int ConvFlag = 0;
            int AZ = 0;

            DataArrayTransfer.PassODSettoEngDataRef(ConditionSet, NumCondition, ref EngData_loc);
            DataArrayTransfer.PassAdaptSettoEngDataRef(NumCondition, AdaptSet, NumDPAdapt, ref EngData_loc);

            for (int i = 1; i <= NumCondition + NumDPAdapt; i++)
            {
                EngData_adapt[i] = EngData_loc[i];
            }

            // This starting vector stays fixed for the whole loop and is what the prediction
            // errors are measured against; each pass uses INITIAL1 for its matrix instead.
            INITIAL = DPAdaptfunctions.CalculateCLEAN(FortranFilePathNameStr, _OptionCode, DesignOrOffDesign,
                NumCondition + NumDPAdapt, EngData_adapt, NumMeasureData, Measurement, AZ,
                AdaptedODSF, ConvFlag);   // Initial measurement vector.
            int nIterations = 0;
            AdaptEngineMode = 1;
            // Mode 1 writes the starting state before any pass. ICM, FCM and RMS_NL still hold
            // what an earlier run left, or null and zero if none has run.
            DPAdaptfunctions.SaveNLAdaptationResult(FortranFilePathNameStr, AdaptEngineMode, NumMeasureData, NumDPAdapt,
                                MeasureSet, INITIAL, TARGET, nIterations, ICM, FCM,
                                AdaptSet, DeltaX, AdaptNonLinear, RMS_NL);
            do
            {
                // DeltaX holds all zeros on the first pass, so the first pass starts from the
                // unadapted AdaptSet values.
                EngData_loc = DPAdaptfunctions.UpdateEngDataRef_DPAdapt(NumCondition, ConditionSet, NumDPAdapt, AdaptSet, DeltaX);
                for (int i = 1; i <= NumCondition + NumDPAdapt; i++)
                {
                    EngData_adapt[i] = EngData_loc[i];
                }
                _OptionCode = 2;        // Change mode 및 Baseline 모델 실행.
                DesignOrOffDesign = 1;
                ConvFlag = 0;
                INITIAL1 = DPAdaptfunctions.CalculateCLEAN(FortranFilePathNameStr, _OptionCode, DesignOrOffDesign,
                NumCondition + NumDPAdapt, EngData_adapt, NumMeasureData, Measurement, AZ,
                AdaptedODSF, ConvFlag);

                DEVIATED = DPAdaptfunctions.PreProcessing_LNAdapt(FortranFilePathNameStr, NumCondition, ConditionSet,
                    NumDPAdapt, AdaptSet, DeltaX, NumMeasureData, Measurement, ref NROW, ref NCOL, AdaptedODSF);

                ICM = new double[NROW, NCOL];
                ICM = MatrixOperation.GetICM(NROW, NCOL, DEVIATED, INITIAL1);
                FCM = MatrixOperation.Invert(ICM);

                delta = MatrixOperation.GetDELTAS(NROW, TARGET, INITIAL1);
                DETECT = MatrixOperation.GetDETECT(NROW, NCOL, FCM, delta);
                // Convergence is judged on the undamped DETECT from this pass, before the damping
                // step below.
                Converged = MatrixOperation.CheckConvegence(NCOL, DETECT);

                // The damping factor handed to UpdateDeltaX with DETECT; DeltaX and DeltaX1 both
                // come back through ref.
                double ffactor = 0.4;
                MatrixOperation.UpdateDeltaX(NCOL, DETECT, ffactor, ref DeltaX, ref DeltaX1);

                // The engine inputs for this pass's check run are built from DeltaX1, not DeltaX.
                EngData_loc = DPAdaptfunctions.UpdateEngDataRef_DPAdapt(NumCondition, ConditionSet, NumDPAdapt, AdaptSet, DeltaX1);
                for (int i = 1; i <= NumCondition + NumDPAdapt; i++)
                {
                    EngData_adapt[i] = EngData_loc[i];
                }
                _OptionCode = 2;        // Change mode 및 Baseline 모델 실행.
                DesignOrOffDesign = 1;
                ConvFlag = 0;
                EngineModel.GetBaselineModel(DesignOrOffDesign, FortranFilePathNameStr);
                EngineModel.RunEngineModel(FortranFilePathNameStr, _OptionCode, DesignOrOffDesign, NumCondition + NumDPAdapt,
                            EngData_adapt, NumCondition, ConditionSet, NumMeasureData + NumOtherData, ref Measurement, 0,
                            AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                // Errors compare this pass's Measurement with TARGET. Only the last pass's values
                // survive to be shown after the loop.
                MatrixOperation.GetGPAIndexandErrors(NumMeasureData, Measurement, INITIAL, TARGET, ref PredictionError_NL,
                            ref MeasurementPredicted_NL, ref RMS2_NL, ref predictionError_avg_NL);
                nIterations++;


                progressBarNLAdapt.Value = nIterations + 1;

                // Breaking here skips the mode 2 save, so the final pass is recorded only by the
                // mode 3 save after the loop.
                if (Converged || (!Converged && nIterations > _maxIterations)) break;

                // Mode 2 appends one record per unfinished pass, passing NROW and NCOL where the
                // mode 1 call passed the raw counts.
                AdaptEngineMode = 2;
                DPAdaptfunctions.SaveNLAdaptationResult(FortranFilePathNameStr, AdaptEngineMode, NROW, NCOL, MeasureSet, INITIAL,
                                TARGET, nIterations, ICM, FCM, AdaptSet, DeltaX, AdaptNonLinear, RMS_NL);
            } while (nIterations < _maxIterations);
            // Final values scale AdaptSet by DeltaX1 as a percentage. For example, 10.0 with
            // DeltaX1 -1.2 gives 10.0 * 0.988 = 9.88.
            AdaptNonLinear = DPAdaptfunctions.PassDPAdaptResult(NumDPAdapt, AdaptSet);
            for (int i = 0; i < NumDPAdapt; i++)
            {
                AdaptNonLinear[i].Value = AdaptSet[i].Value * (1.0 + DeltaX1[i] / 100.0);
            }
            listBoxNLAdaptResult.Items.Clear();
            for (int i = 0; i < NumDPAdapt; i++)
            {
                listBoxNLAdaptResult.Items.Add(AdaptNonLinear[i].Value.ToString("F3"));
            }

            // The display shows the Measurement from the last loop rerun, other parameters
            // included, in place of the array the error call returned.
            DataArrayTransfer.PassMeasurementToSimpleArray(0, NumMeasureData + NumOtherData, 
                                                           Measurement, ref MeasurementPredicted_NL);

            listBoxNLAdapted.Items.Clear();
            listBoxNLAdaptedError.Items.Clear();
            for (int i = 0; i < NumMeasureData; i++)
            {
                listBoxNLAdapted.Items.Add(MeasurementPredicted_NL[i].ToString("F3"));
                listBoxNLAdaptedError.Items.Add(PredictionError_NL[i].ToString("E4"));
            }
            listBoxOtherParameterValueNL.Items.Clear();
            for (int i = 0; i < NumOtherData; i++)
            {
                listBoxOtherParameterValueNL.Items.Add(MeasurementPredicted_NL[NumMeasureData + i].ToString("F3"));
            }
            // As in the linear run, the average prediction error is shown as the RMS value.
            RMS_NL = predictionError_avg_NL;
            textBoxRMS_NL.Text = Convert.ToString(RMS_NL.ToString("E4"));
            textBoxIterations.Text = Convert.ToString(nIterations);

            // Mode 3 writes the final summary, including the iteration count and the adapted
            // values.
            AdaptEngineMode = 3;
            DPAdaptfunctions.SaveNLAdaptationResult(FortranFilePathNameStr, AdaptEngineMode, NROW, NCOL, MeasureSet, INITIAL,
                            TARGET, nIterations, ICM, FCM, AdaptSet, DeltaX, AdaptNonLinear, RMS_NL);

            NLAdaptDone = true;
        }

        private void menuReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

       

        /// <summary>
        /// Only the displayed results are cleared. The done flags, the stored error arrays and the
        /// other parameter value lists are kept, so the bar chart still shows earlier runs.
        /// </summary>
        private void menuAdaptedResults_Click(object sender, EventArgs e)
        {
            listBoxLNAdapted.Items.Clear();
            listBoxLNAdaptedError.Items.Clear();
            listBoxNLAdapted.Items.Clear();
            listBoxNLAdaptedError.Items.Clear();
            listBoxLNAdaptResult.Items.Clear();
            listBoxNLAdaptResult.Items.Clear();
            textBoxRMS_LN.Text = "";
            textBoxRMS_NL.Text = "";
            textBoxIterations.Text = "";
            progressBarNLAdapt.Value = 0;
        }

        /// <summary>
        /// The result file name is the model name plus a fixed suffix matching the one the linear
        /// save uses; the non-linear view below follows the same pattern.
        /// </summary>
        private void menuViewLinearAdaptResultFile_Click(object sender, EventArgs e)
        {
            string adaptResult_LN = EngineModel.GetModelName(FortranFilePathNameStr);
            adaptResult_LN = adaptResult_LN + ("_LNAdaptResults");
            FrmViewResults frmViewResult = new FrmViewResults(FortranFilePathNameStr, adaptResult_LN, 1);
            frmViewResult.Show();
        }


        private void menuViewNonLinearAdaptResultFile_Click(object sender, EventArgs e)
        {
            string adaptResult_NL = EngineModel.GetModelName(FortranFilePathNameStr);
            adaptResult_NL = adaptResult_NL + ("_NLAdaptResults");
            FrmViewResults frmViewResult = new FrmViewResults(FortranFilePathNameStr, adaptResult_NL, 1);
            frmViewResult.Show();

        }

        private void menuReturn_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a bar chart with one bar per measured target and one row of errors per finished
        /// stage: the initial errors always, then linear and non-linear if those runs have
        /// finished.
        /// </summary>
        private void buttonShowDPAdaptationBarChart_Click(object sender, EventArgs e)
        {
            // Rows is reset in the switch below, but MeasureComparision is allocated with the
            // initial 3 rows and keeps that size.
            int Bars = 0, Rows = 3;// Rows를 조절하면서, Bars, 그리고 MeasureComparision에 값을 넣으면 된다.
            int Case = 0;
            Bars = NumMeasureData;
            double[,] MeasureComparision; // MeasureComparision (i=0에서 Rows-1, j=0에서 Bars-1).
            string[] BarNames = new string[Bars];
            // TargetParaNames is filled in Load, so this handler depends on Load having run; an
            // entry with no SN or flag gives a null bar name.
            for (int i = 0; i < Bars; i++) BarNames[i] = TargetParaNames[i];
            MeasureComparision = new double[Rows, Bars];
            MeasureComparision = new double[Rows, Bars];
            string[] timeBlockNames = new string[Rows];
            string ymAxis = "DP Adaptation Error Comparison (%)";
            // The two flags map to four cases; for example, a linear run alone sets Case 2, which
            // gives rows Initial and Linear Adaptation.
            if (!LNAdaptDone && !NLAdaptDone) { Case = 1; }
            if (LNAdaptDone && !NLAdaptDone) { Case = 2; }
            if (!LNAdaptDone && NLAdaptDone) { Case = 3; }
            if (LNAdaptDone && NLAdaptDone) { Case = 4; }
            switch (Case)
            {
                case 1:
                    Rows = 1;
                    timeBlockNames[0] = "Initial";
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[0, j] = ERROR[j];
                    }
                    break;
                case 2:
                    Rows = 2;
                    timeBlockNames[0] = "Initial";
                    timeBlockNames[1] = "Linear Adaptation";
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[0, j] = ERROR[j];
                    }
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[1, j] = PredictionError_LN[j];
                    }
                    break;
                case 3:
                    Rows = 2;
                    timeBlockNames[0] = "Initial";
                    timeBlockNames[1] = "Non-Linear Adaptation";
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[0, j] = ERROR[j];
                    }
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[1, j] = PredictionError_NL[j];
                    }
                    break;
                case 4:
                    Rows = 3;
                    timeBlockNames[0] = "Initial";
                    timeBlockNames[1] = "Linear Adaptation";
                    timeBlockNames[2] = "Non-Linear Adaptation";
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[0, j] = ERROR[j];
                    }
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[1, j] = PredictionError_LN[j];
                    }
                    for (int j = 0; j < Bars; j++)
                    {
                        MeasureComparision[2, j] = PredictionError_NL[j];
                    }
                    break;
            }
            // The chart is given the reduced Rows count, so only the filled leading rows of the
            // three-row array belong to the chart.
            FrmBarChart frmBarChart = new FrmBarChart(Bars, Rows, MeasureComparision, BarNames, timeBlockNames, ymAxis);
            frmBarChart.Show();
        }
    }
}
