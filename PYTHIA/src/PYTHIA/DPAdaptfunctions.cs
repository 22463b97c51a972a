/*
 * Stores and reloads design-point adaptation settings, builds a fault-coefficient matrix by
 * nudging each adapted parameter in turn and rerunning the engine model, computes percentage
 * deviations from target values, and writes linear and non-linear adaptation reports. Every file
 * name is built the same way: the given path string, then the model name from
 * EngineModel.GetModelName, then a fixed suffix. PutDPAdaptSetting and GetDPAdaptSetting share one
 * binary record order, so a change to either must be mirrored in the other. PreProcessing_LNAdapt
 * and CalculateCLEAN pass the same static FuelProperty and FixedMapsInModel objects by ref to
 * every engine run, so these persist between calls. SaveNLAdaptationResult is called with
 * WriteType 1 to start a report, 2 for each iteration and 3 for the final result.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PYTHIA
{
    public static class DPAdaptfunctions
    {
        /// <summary>
        /// Writes the settings as a sequence of separate BinaryFormatter records into one file.
        /// Each count decides how many array entries are written, so every array must hold at least
        /// that many entries.
        /// </summary>
        public static void PutDPAdaptSetting(string FortranFilePathNameStr, int NumDPAdapt, int NumMeasureData, int NumCondition,
                                            ODData[] AdaptSet, MeasureData[] MeasureSet, AdaptValueSearch[] AdaptValueLocation,
                                            ODData[] ConditionSet, AdaptValueSearch[] ConditionValueLocation, int NumOtherData, MeasureData[] OtherParameterSet)
        {
            string EngineModelNameStr = EngineModel.GetModelName(FortranFilePathNameStr);
            // The path string and model name are joined with no separator, so the path is expected
            // to end with one; for example "runs/" plus "M" gives "runs/M_DPAdaptSetting.dat".
            string PathName = FortranFilePathNameStr + EngineModelNameStr;
            string fileName = PathName + "_DPAdaptSetting.dat";

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFmtSave = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // OpenOrCreate does not truncate, so bytes of a longer earlier file can remain past
            // the new end; the reader stops after the counted records and never reaches them.
            System.IO.FileStream streamSave = new System.IO.FileStream(fileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            try
            {
                // The four counts come first so that the reader knows how many records of each
                // kind follow before it reads any of them.
                binFmtSave.Serialize(streamSave, NumDPAdapt);
                binFmtSave.Serialize(streamSave, NumMeasureData);
                binFmtSave.Serialize(streamSave, NumCondition);
                binFmtSave.Serialize(streamSave, NumOtherData);

                // Record order is AdaptSet, AdaptValueLocation, MeasureSet, ConditionSet,
                // ConditionValueLocation, OtherParameterSet; GetDPAdaptSetting reads in exactly
                // this order and depends on it.
                for (int i = 0; i < NumDPAdapt; i++)
                {
                    binFmtSave.Serialize(streamSave, AdaptSet[i]);
                }
                for (int i = 0; i < NumDPAdapt; i++)
                {
                    binFmtSave.Serialize(streamSave, AdaptValueLocation[i]);
                }
                for (int i = 0; i < NumMeasureData; i++)
                {
                    binFmtSave.Serialize(streamSave, MeasureSet[i]);
                }
                for (int i = 0; i < NumCondition; i++)
                {
                    binFmtSave.Serialize(streamSave, ConditionSet[i]);
                }
                for (int i = 0; i < NumCondition; i++)
                {
                    binFmtSave.Serialize(streamSave, ConditionValueLocation[i]);
                }
                for (int i = 0; i < NumOtherData; i++)
                {
                    binFmtSave.Serialize(streamSave, OtherParameterSet[i]);
                }                
                streamSave.Close();
            }
            catch (System.IO.IOException IOException)
            {
                System.Windows.Forms.MessageBox.Show("Error with saving _DPAdaptSetting!");
                streamSave.Close();
            }
        }
        /// <summary>
        /// Reads back the file written by PutDPAdaptSetting. The arrays are not created here: the
        /// caller must pass arrays already long enough for the stored counts, and their elements
        /// are overwritten in place.
        /// </summary>
        public static void GetDPAdaptSetting(string FortranFilePathNameStr, ref int NumDPAdapt, ref int NumMeasureData, ref int NumCondition,
                                            ref ODData[] AdaptSet, ref MeasureData[] MeasureSet, ref AdaptValueSearch[] AdaptValueLocation,
                                            ref ODData[] ConditionSet, ref AdaptValueSearch[] ConditionValueLocation, ref int NumOtherData, ref MeasureData[] OtherParameterSet)
        {
            string EngineModelNameStr = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathName = FortranFilePathNameStr + EngineModelNameStr;
            string fileName = PathName + "_DPAdaptSetting.dat";
            
            // When no settings file exists, the method returns with every ref argument unchanged,
            // so callers keep whatever defaults they passed in.
            if (System.IO.File.Exists(fileName))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFmtSave = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder from EngineModel decides which type each stored record is resolved to
                // during deserialization.
                binFmtSave.Binder = new EngineModel.ModelFileBinder();
                System.IO.FileStream streamSave = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                try
                {
                    // Each cast must match the type written at the same position; a reordered or
                    // mismatched record throws InvalidCastException, which is not caught here.
                    NumDPAdapt = (int)binFmtSave.Deserialize(streamSave);
                    NumMeasureData = (int)binFmtSave.Deserialize(streamSave);
                    NumCondition = (int)binFmtSave.Deserialize(streamSave);
                    NumOtherData = (int)binFmtSave.Deserialize(streamSave);

                    for (int i = 0; i < NumDPAdapt; i++)
                    {
                        // Index i runs to the count just read from the file, so a stored count
                        // larger than the caller's array length throws IndexOutOfRangeException.
                        AdaptSet[i] = (ODData)binFmtSave.Deserialize(streamSave);
                    }
                    for (int i = 0; i < NumDPAdapt; i++)
                    {
                        AdaptValueLocation[i] = (AdaptValueSearch)binFmtSave.Deserialize(streamSave);
                    }
                    for (int i = 0; i < NumMeasureData; i++)
                    {
                        MeasureSet[i] = (MeasureData)binFmtSave.Deserialize(streamSave);
                    }
                    for (int i = 0; i < NumCondition; i++)
                    {
                        ConditionSet[i] = (ODData)binFmtSave.Deserialize(streamSave);
                    }
                    for (int i = 0; i < NumCondition; i++)
                    {
                        ConditionValueLocation[i] = (AdaptValueSearch)binFmtSave.Deserialize(streamSave);
                    }
                    for (int i = 0; i < NumOtherData; i++)
                    {
                        OtherParameterSet[i] = (MeasureData)binFmtSave.Deserialize(streamSave);
                    }                    
                    streamSave.Close();
                }
                catch (System.IO.IOException IOException)
                {
                    System.Windows.Forms.MessageBox.Show("Reading _DPAdaptSetting error!");
                    streamSave.Close();
                }
            }
        }


        /// <summary>
        /// Shared by every engine run in this class and passed by ref, so RunEngineModel may update
        /// or replace it and the change is seen by later runs.
        /// </summary>
        private static classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        private static classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

                
        /// <summary>
        /// Builds the fault-coefficient matrix column by column: for each adapted parameter i it
        /// nudges only that parameter by 1 percent, runs the engine model, and lets
        /// GetFCMatrixFAULT store the resulting measurements as column NCOL. On return NROW equals
        /// NumMeasureData and NCOL equals NumDPAdapt.
        /// </summary>
        public static double[,] PreProcessing_LNAdapt(string FortranFilePathNameStr, int NumCondition, ODData[] ConditionSet,
                                                            int NumDPAdapt, ODData[] AdaptSet, double[] DeltaX, 
                                                            int NumMeasureData, classMeasurement[] Measurement,
                                                            ref int NROW, ref int NCOL, 
                                                            ClassODAdaptSF[] AdaptedODSF)
        {
            // Fixed 20 by 20 size, and the input arrays are 20 long with index 0 unused, so
            // NumCondition + NumDPAdapt must stay at or below 19.
            double[,] FCM = new double[20, 20];
            InputData[] EngData_diag = new InputData[20];
            InputData[] EngDataRef = new InputData[20];

            NROW = NumMeasureData;
            // Starts at -1 because it is incremented before each store, so the first adapted
            // parameter lands in column 0.
            NCOL = -1;

            for (int i = 1; i <= NumDPAdapt; i++)
            {
                for (int j = 0; j < 20; j++)
                {
                    // Fresh objects on every pass so the 1 percent nudge from the previous
                    // parameter does not carry over into this run.
                    EngData_diag[j] = new InputData();
                }

                // The inputs are the same on every pass, so each pass starts from the same
                // reference data scaled by DeltaX.
                EngDataRef = UpdateEngDataRef_DPAdapt(NumCondition, ConditionSet,
                                            NumDPAdapt, AdaptSet, DeltaX);

                // Entries are 1-based: conditions occupy 1..NumCondition and adapted parameters
                // follow at NumCondition+1 onward.
                for (int j = 1; j <= NumCondition + NumDPAdapt; j++)
                {
                    EngData_diag[j] = DataArrayTransfer.PassEngDataToNewEngData(EngDataRef[j]);  //Save to EngData_diag()
                }

                // Only entry NumCondition + i is nudged by 1 percent of its magnitude; for example
                // BD = 0.85 becomes 0.8585 and BD = -2.0 becomes -1.98, so the step is always
                // upward.
                if (EngData_diag[NumCondition + i].BN > 0)
                {
                    EngData_diag[NumCondition + i].BD = EngData_diag[NumCondition + i].BD
                        + Math.Abs(EngData_diag[NumCondition + i].BD) * 0.01;     
                }

                if (EngData_diag[NumCondition + i].SN > 0)
                {
                    EngData_diag[NumCondition + i].VD = EngData_diag[NumCondition + i].VD
                        + Math.Abs(EngData_diag[NumCondition + i].VD) * 0.01;    
                }

                // CONV_FLAG is reset on each pass and receives the run's convergence flag by ref,
                // but it is not inspected afterwards.
                int SWITCH = 2;
                int ES = 1;
                int ODAdaptFlag = 0;
                int CONV_FLAG = 0;

                // The baseline model is reloaded before every run so that each perturbed run
                // starts from the same model state.
                EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);

                EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumCondition + NumDPAdapt, EngData_diag,
                                            NumDPAdapt, AdaptSet, NumMeasureData,
                                            ref Measurement, ODAdaptFlag, AdaptedODSF,
                                            ref FixedMapsInModel, ref FuelProperty, ref CONV_FLAG); 
                
                //Save FCM
                NCOL = NCOL + 1;
                //as A-System, ROW is corresponding to the measurement measurement and COL corresponding to healthy parameter.
                

                MatrixOperation.GetFCMatrixFAULT(NumMeasureData, Measurement, NCOL, ref FCM); 
            }
            // Turns the last zero-based column index into a column count; with NumDPAdapt = 3 the
            // loop leaves NCOL at 2 and this makes it 3. With NumDPAdapt = 0 the result is 0.
            NCOL = NCOL + 1;
                           
            return FCM;
        }

        
        /// <summary>
        /// Builds the engine input array from the condition and adapted sets and then scales each
        /// adapted entry by its percentage change in DeltaX. Index 0 is left unused.
        /// </summary>
        public static InputData[] UpdateEngDataRef_DPAdapt(int NumCondition, ODData[] ConditionSet,
                                                            int NumDPAdapt, ODData[] AdaptSet, double[] DeltaX)
        {
            InputData[] EngDataRef = new InputData[20];

            for (int i = 0; i < 20; i++)
            {
                EngDataRef[i] = new InputData();
            }

            DataArrayTransfer.PassODSettoEngDataRef(ConditionSet, NumCondition, ref EngDataRef);
            DataArrayTransfer.PassAdaptSettoEngDataRef(NumCondition, AdaptSet, NumDPAdapt, ref EngDataRef);   
            
            // DeltaX is zero-based while the engine entries are 1-based, so parameter i uses
            // DeltaX[i - 1].
            for (int i = 1; i <= NumDPAdapt; i++)
            {
                if (EngDataRef[NumCondition + i].BN != 0)
                {
                    // DeltaX holds percentages: DeltaX[0] = 2.0 scales BD 0.85 to 0.85 × 1.02 =
                    // 0.867. Entries with both BN and SN nonzero have BD and VD scaled by the same
                    // factor.
                    EngDataRef[NumCondition + i].BD = EngDataRef[NumCondition + i].BD * (1.0 + DeltaX[i - 1] / 100.0);
                }
                if (EngDataRef[NumCondition + i].SN != 0)
                {
                    EngDataRef[NumCondition + i].VD = EngDataRef[NumCondition + i].VD * (1.0 + DeltaX[i - 1] / 100.0);
                }
            }
            return EngDataRef;
        }

        
        /// <summary>
        /// Returns the percentage deviation of each computed measurement from its target, one
        /// element per measurement, in the same order as MeasureSet.
        /// </summary>
        public static double[] GetError(int NumMeasureData, classMeasurement[] Measurement, MeasureData[] MeasureSet)
        {
            double[] Y = new double[NumMeasureData];
            for (int i = 0; i < NumMeasureData; i++)
            {
                if (MeasureSet[i].SN > 0)
                {
                    // For example a computed value of 101 against a target of 100 gives 1.0. A
                    // zero target gives infinity or NaN rather than an exception, since these are
                    // doubles.
                    Y[i] = (Measurement[i].VD - MeasureSet[i].TargetValue) / MeasureSet[i].TargetValue * 100.0;
                }

                // The checks are not exclusive: when several flags are set, the last matching one
                // below overwrites Y[i]. When no flag is set, Y[i] stays 0.
                if (MeasureSet[i].FuelFlag > 0)
                {
                    Y[i] = (Measurement[i].Fuel - MeasureSet[i].TargetValue) / MeasureSet[i].TargetValue * 100.0;
                }

                if (MeasureSet[i].NThrustFlag > 0)
                {
                    Y[i] = (Measurement[i].NThrust - MeasureSet[i].TargetValue) / MeasureSet[i].TargetValue * 100.0;
                }

                if (MeasureSet[i].SFCFlag > 0)
                {
                    Y[i] = (Measurement[i].SFC - MeasureSet[i].TargetValue) / MeasureSet[i].TargetValue * 100.0;
                }

                if (MeasureSet[i].ShaftPowerFlag > 0)
                {
                    Y[i] = (Measurement[i].ShaftPower - MeasureSet[i].TargetValue) / MeasureSet[i].TargetValue * 100.0;
                }

                if (MeasureSet[i].ThermalEffFlag > 0)
                {
                    Y[i] = (Measurement[i].ThermalEff - MeasureSet[i].TargetValue) / MeasureSet[i].TargetValue * 100.0;
                }
            }
            return Y;
        }

        
        /// <summary>
        /// Copies the target values into a fixed 20-element array; entries from NumMeasureData
        /// upward stay 0.
        /// </summary>
        public static double[] GetTARGET(int NumMeasureData, MeasureData[] MeasureSet)
        {
            double[] TARGET = new double[20];

            for (int i = 0; i < NumMeasureData; i++)
            {
                TARGET[i] = MeasureSet[i].TargetValue;
            }
            return TARGET;
        }

        
        /// <summary>
        /// Returns new ODData objects copying the listed fields of the first NumDPAdapt entries, so
        /// later changes to the objects in AdaptSet do not reach the result.
        /// </summary>
        public static ODData[] PassDPAdaptResult(int NumDPAdapt, ODData[] AdaptSet)
        {
            ODData[] AdaptLinear = new ODData[NumDPAdapt];
            for (int i = 0; i < NumDPAdapt; i++)
            {
                AdaptLinear[i] = new ODData();
            }
 
            for (int i = 0; i < NumDPAdapt; i++)
            {
                AdaptLinear[i].BDSVNumber = AdaptSet[i].BDSVNumber;
                AdaptLinear[i].BrickName = AdaptSet[i].BrickName;
                AdaptLinear[i].DataType = AdaptSet[i].DataType;
                AdaptLinear[i].Meaning = AdaptSet[i].Meaning;
                AdaptLinear[i].Unit = AdaptSet[i].Unit;
                AdaptLinear[i].Value = AdaptSet[i].Value;
                AdaptLinear[i].Vector = AdaptSet[i].Vector;
            }

            return AdaptLinear;
        }
        

        /// <summary>
        /// Writes a readable text report of one linear adaptation: initial and target measurements,
        /// the ICM and FCM matrices with NROW rows, the adapted values, and the RMS.
        /// </summary>
        public static void SaveLNAdaptationResult(string FortranFilePathNameStr, int NROW, int NCOL,
                                            MeasureData[] MeasureSet, double[] INITIAL, double[] TARGET,
                                            double[,] ICM, double[,] FCM,
                                            ODData[] AdaptLinear, double RMS)
        {
            int i, j, m, n;
            string str;
            string[] ParameterName = Initialization.GetParameterName();
            
            string EngineModelNameStr = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathName = FortranFilePathNameStr + EngineModelNameStr;

            System.IO.FileStream FilStrm;
            string FileNameStr = PathName + "_LNAdaptResults_results.dat";
            try
            {
                // FileMode.Create replaces any earlier report of the same name. When opening
                // fails, a message box is shown and nothing is written.
                FilStrm = new System.IO.FileStream(FileNameStr, System.IO.FileMode.Create);
            }
            catch (System.IO.IOException E)
            {
                MessageBox.Show(E.Message, "Error in saving linear Adapt results", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.IO.StreamWriter StrmWrtr = new System.IO.StreamWriter(FilStrm);

            StrmWrtr.WriteLine("Measurement set (Initial / Target):\n");

            // One measurement can produce several lines when more than one of its flags is set,
            // and a measurement with no matching flag produces none.
            for (i = 0; i < NROW; i++)
            {
                if (MeasureSet[i].SN != 0)
                {
                    // VN is 1-based, so parameter number 1 reads ParameterName[0].
                    StrmWrtr.WriteLine("Station " + MeasureSet[i].SN + " " + ParameterName[MeasureSet[i].VN - 1] +
                                        " : " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
                if (MeasureSet[i].FuelFlag > 0)
                {
                    StrmWrtr.WriteLine("Fuel flow rate: " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
                if (MeasureSet[i].NThrustFlag > 0)
                {
                    StrmWrtr.WriteLine("Net thrust: " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
                if (MeasureSet[i].SFCFlag > 0)
                {
                    StrmWrtr.WriteLine("SFC: " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
                if (MeasureSet[i].SpThrustFlag > 0)
                {
                    StrmWrtr.WriteLine("Specific thrust: " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
                if (MeasureSet[i].ThrustFlag > 0)
                {
                    StrmWrtr.WriteLine("Thrust: " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
                if (MeasureSet[i].ThermalEffFlag > 0)
                {
                    StrmWrtr.WriteLine("Thermal efficiency: " + INITIAL[i] + " / " + TARGET[i] + "\n");
                }
            }

            StrmWrtr.WriteLine("\n\n");

            StrmWrtr.WriteLine("ICM:\n\n");

            // ICM is written row-major as ICM[i, j], one row per measurement with two spaces
            // between values.
            for (i = 0; i < NROW; i++)
            {
                str = "";
        
                for (j = 0; j < NCOL; j++)
                {
                    str = str + Convert.ToString(ICM[i, j]) + "  ";  
                }
                StrmWrtr.WriteLine(str);
            }

            StrmWrtr.WriteLine("\n\n");

            StrmWrtr.WriteLine("FCM:\n");
            // FCM is read as FCM[n, m] with n running over the NCOL columns, so each written line
            // holds the entries that share second index m.
            for (m = 0; m < NROW; m++)
            {
                str = "";
                for (n = 0; n < NCOL; n++)
                {
                    str = str + Convert.ToString(FCM[n, m]) + "  ";  
                }
                StrmWrtr.WriteLine(str);
            }

            StrmWrtr.WriteLine("\n");

            StrmWrtr.WriteLine("Linear Adaptation results: \n");

            // AdaptLinear must hold at least NCOL entries; only entries whose DataType is "BD" or
            // "SV" are written.
            for (j = 0; j < NCOL; j++)
            {
                if (AdaptLinear[j].DataType == "BD")
                {
                    StrmWrtr.WriteLine(AdaptLinear[j].Meaning + "  : " + AdaptLinear[j].Value + "\n");
                }
                if (AdaptLinear[j].DataType == "SV")
                {
                    StrmWrtr.WriteLine("Station " + AdaptLinear[j].BDSVNumber + "  " + ParameterName[AdaptLinear[j].Vector - 1] +
                                       " : " + AdaptLinear[j].Value + "\n");
                }
            }

            StrmWrtr.WriteLine("\n");
            StrmWrtr.WriteLine("RMS: " + RMS + "\n");
            StrmWrtr.Close();

        }

        
        /// <summary>
        /// Writes the non-linear adaptation report in stages chosen by WriteType: 1 creates the
        /// file and writes the measurements, 2 appends one iteration's matrices and intermediate
        /// values, 3 appends the final values and RMS.
        /// </summary>
        public static void SaveNLAdaptationResult(string FortranFilePathNameStr, int WriteType, int NROW, int NCOL,
                                                   MeasureData[] MeasureSet, 
                                                   double[] INITIAL, double[] TARGET, int LOOPS,
                                                   double[,] ICM, double[,] FCM,
                                                   ODData[] AdaptSet, double[] DeltaX,
                                                   ODData[] AdaptNonLinear, double RMS)
        {
            int i, j;
            string str;
            string[] ParameterName = Initialization.GetParameterName();
            
            string EngineModelNameStr = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathName = FortranFilePathNameStr + EngineModelNameStr;

            System.IO.FileStream FilStrm;
            string FileNameStr = PathName + "_NLAdaptResults_results.dat";
            try
            {
                // Only WriteType 1 truncates the file; every other value opens it for appending,
                // so stages 2 and 3 add to the report started by stage 1.
                if (WriteType == 1)
                {
                    FilStrm = new System.IO.FileStream(FileNameStr, System.IO.FileMode.Create);
                }
                else
                {
                    FilStrm = new System.IO.FileStream(FileNameStr, System.IO.FileMode.Append);
                }

            }
            catch (System.IO.IOException E)
            {
                MessageBox.Show(E.Message, "Error in saving Non-linear Adapt results", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.IO.StreamWriter StrmWrtr = new System.IO.StreamWriter(FilStrm);

            // Each stage closes its own writer, so the file is released after every call.
            if (WriteType == 1)
            {
                StrmWrtr.WriteLine("Measurement set (Initial / Target):");

                for (i = 0; i < NROW; i++)
                {
                    if (MeasureSet[i].SN != 0)
                    {
                        str = "Station " + System.Convert.ToString(MeasureSet[i].SN) + " " + ParameterName[MeasureSet[i].VN - 1] +
                                                            " : " + System.Convert.ToString(INITIAL[i]) + " / " + System.Convert.ToString(TARGET[i]);
                        StrmWrtr.WriteLine(str);
                    }
                    if (MeasureSet[i].FuelFlag > 0)
                    {
                        str = "Fuel flow rate: " + System.Convert.ToString(INITIAL[i]) + " / " + System.Convert.ToString(TARGET[i]);
                        StrmWrtr.WriteLine(str);
                    }
                    if (MeasureSet[i].NThrustFlag > 0)
                    {
                        StrmWrtr.WriteLine("Net thrust: " + INITIAL[i] + " / " + TARGET[i]);
                    }
                    if (MeasureSet[i].SFCFlag > 0)
                    {
                        StrmWrtr.WriteLine("SFC: " + INITIAL[i] + " / " + TARGET[i]);
                    }
                    if (MeasureSet[i].SpThrustFlag > 0)
                    {
                        StrmWrtr.WriteLine("Specific thrust: " + INITIAL[i] + " / " + TARGET[i]);
                    }
                    if (MeasureSet[i].ThrustFlag > 0)
                    {
                        StrmWrtr.WriteLine("Thrust: " + INITIAL[i] + " / " + TARGET[i]);
                    }
                    if (MeasureSet[i].ThermalEffFlag > 0)
                    {
                        StrmWrtr.WriteLine("Thermal efficiency: " + INITIAL[i] + " / " + TARGET[i]);
                    }
                }

                StrmWrtr.WriteLine("\n");
                StrmWrtr.Close();
            }

            if (WriteType == 2)
            {
                StrmWrtr.WriteLine("Iteration: " + LOOPS);
                StrmWrtr.WriteLine("ICM:");

                for (i = 0; i < NROW; i++)
                {
                    str = "";

                    for (j = 0; j < NCOL; j++)
                    {
                        str = str + Convert.ToString(ICM[i, j]) + "  ";  
                    }
                    StrmWrtr.WriteLine(str);
                }

                StrmWrtr.WriteLine("\n"); 
                StrmWrtr.WriteLine("FCM:");

                for (i = 0; i < NROW; i++)
                {
                    str = "";
                    for (j = 0; j < NCOL; j++)
                    {
                        // Like the linear report, FCM is read with its indices swapped relative to
                        // ICM: line i holds FCM[j, i] for each column j.
                        str = str + Convert.ToString(FCM[j, i]) + "  ";  
                    }
                    StrmWrtr.WriteLine(str);
                }

                StrmWrtr.WriteLine("\n");
                StrmWrtr.WriteLine("Intermediate Non-Linear Adaptation results: ");

                for (j = 0; j < NCOL; j++)
                {
                    if (AdaptSet[j].DataType == "BD")
                    {
                        // The intermediate value is the stored value scaled by the current
                        // percentage change: Value 1.5 with DeltaX[j] = -4.0 prints 1.44. AdaptSet
                        // and DeltaX must hold at least NCOL entries.
                        StrmWrtr.WriteLine(AdaptSet[j].Meaning + "  : " + AdaptSet[j].Value * (1.0 + DeltaX[j] / 100.0));
                    }
                    if (AdaptSet[j].DataType == "SV")
                    {
                        StrmWrtr.WriteLine("Station " + AdaptSet[j].BDSVNumber + "  " + ParameterName[AdaptSet[j].Vector - 1] +
                                           " : " + AdaptSet[j].Value * (1.0 + DeltaX[j] / 100.0));
                    }
                }

                StrmWrtr.WriteLine("\n");
                StrmWrtr.Close();
            }

            // The final stage prints AdaptNonLinear values as they are, without applying DeltaX.
            if (WriteType == 3)
            {
                StrmWrtr.WriteLine("Non-Linear Adaptation results: ");

                for (j = 0; j < NCOL; j++)
                {
                    if (AdaptNonLinear[j].DataType == "BD")
                    {
                        StrmWrtr.WriteLine(AdaptNonLinear[j].Meaning + "  : " + AdaptNonLinear[j].Value);
                    }
                    if (AdaptNonLinear[j].DataType == "SV")
                    {
                        StrmWrtr.WriteLine("Station " + AdaptNonLinear[j].BDSVNumber + "  " + ParameterName[AdaptNonLinear[j].Vector - 1] +
                                          " : " + AdaptNonLinear[j].Value);
                    }
                }

                StrmWrtr.WriteLine("\n");
                StrmWrtr.WriteLine("RMS: " + RMS + "\n");
                StrmWrtr.Close();
            }
        }

                        
        /// <summary>
        /// Runs the engine model once with the stored off-design adaptation set and returns one
        /// chosen output value per measurement in a fixed 20-element array. Entries from
        /// NumOfMeasurement1 upward stay 0.
        /// </summary>
        public static double[] CalculateCLEAN(string FortranFilePathNameStr, int SWITCH, int ES, 
                                            int NumOfEngData, InputData[] EngData_diag, 
                                            int NumOfMeasurement1, classMeasurement[] Measurement,
                                            int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF,
                                            int ConvFlag)
        {
            // Positions line up with Measurement, so NumOfMeasurement1 must not exceed 20.
            double[] Measurement1 = new double[20];
            ODData[] ODSet = new ODData[20];                  
            int NumODAdapt = 0;

            // NumODAdapt is filled by GetODSet and passed on to the engine run together with the
            // set.
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumODAdapt); // pass ODSet to RunEngineModel

            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);

            // ConvFlag is a value parameter, so the convergence flag set by RunEngineModel stays
            // local and is not returned to the caller.
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOfEngData, EngData_diag, NumODAdapt, ODSet,
                                        NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF,
                                        ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);   
                     

            // The checks are not exclusive: each later matching flag overwrites Measurement1[i],
            // so the last one in this order wins. A measurement with no flag set gives 0.
            for (int i = 0; i < NumOfMeasurement1; i++)   
            {
                if (Measurement[i].SN > 0)
                {
                    Measurement1[i] = Measurement[i].VD;
                }
                // Up to five speed flags are checked; when several are set, the highest index j
                // wins.
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                        Measurement1[i] = Measurement[i].CompSpeed[j];
                    }
                }
                if (Measurement[i].FuelFlag > 0)
                {
                    Measurement1[i] = Measurement[i].Fuel;
                }
                if (Measurement[i].NThrustFlag > 0)
                {
                    Measurement1[i] = Measurement[i].NThrust;
                }
                if (Measurement[i].SFCFlag > 0)
                {
                    Measurement1[i] = Measurement[i].SFC;
                }
                if (Measurement[i].ShaftPowerFlag > 0)
                {
                    Measurement1[i] = Measurement[i].ShaftPower;
                }
                if (Measurement[i].ThermalEffFlag > 0)
                {
                    Measurement1[i] = Measurement[i].ThermalEff;
                }
                if (Measurement[i].PTurbinSpeedFlag > 0)
                {
                    Measurement1[i] = Measurement[i].PTurbinSpeed;
                }
                if (Measurement[i].RelHumFlag > 0)
                {
                    Measurement1[i] = Measurement[i].RelHum;
                }
                if (Measurement[i].InjWFlag > 0)
                {
                    Measurement1[i] = Measurement[i].InjW;
                }
            }

            // The returned values are raw model outputs, not percentages, unlike the array from
            // GetError.
            return Measurement1;
        }
    }
}
