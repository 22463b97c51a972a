/*
 * Converts degraded engine samples to the ODSet operating point and prepares sample arrays for
 * plotting and saving. Each correction routine runs the engine model once at the ODSet inputs to
 * get a baseline set of measurement outputs. It runs the model again with the operating-point
 * inputs overwritten by a sample. It then subtracts the model's shift between the two runs from
 * each measured sample. Every model run receives the class's two static model objects by ref, so
 * they are shared across runs and calls. The averaging, screen-coordinate and save routines take
 * any array laid out as rows of quantities by columns of samples.
 */
using System;
using System.Windows.Forms;
using System.IO;
using PYTHIA;

namespace PYTHIA
{
    /// <summary>
    /// Has no instance state; the only shared state is the two static objects at the end of the
    /// class, which every RunEngineModel call here receives by ref.
    /// </summary>
    public static class DataAcquisitionFunctions
    {
        /// <summary>
        /// Returns a 20-row array with one column per sample. Rows 0..NumOffDesgn-1 hold
        /// operating-point values, the next NumMeasureData rows hold corrected measurements, and
        /// any rows after them stay 0. NumOffDesgn + NumMeasureData must not exceed 20, or the
        /// fixed-size arrays throw IndexOutOfRangeException. EngData_diag is written by ref and
        /// ends holding the last sample's inputs.
        /// </summary>
        public static double[,] DataCorrection_all(string FortranFilePathNameStr,
           int NumOfSamples, int NumOffDesgn, int NumMeasureData, ODData[] ODSet,
           ref InputData[] EngData_diag, classMeasurement[] Measurement, double[,] DegradedMeasured,
           int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF)
        {
            // Baseline snapshot; copies are needed because every later model run overwrites
            // Measurement by ref.
            classMeasurement[] BestMatchMeasurement = new classMeasurement[20];
            double[,] ProcessedData = new double[20, NumOfSamples];

            // Loaded once, before the baseline run, so the baseline run uses the ODSet operating
            // point.
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);

            int j;
            int Selection = 2;
            int ModelCode = 2;
            int NumEngineData = NumOffDesgn;
            int ConvFlag = 0;
            int BDSVNum;

            // Every RunEngineModel call in this class is preceded by GetBaselineModel with the
            // same model code and path.
            EngineModel.GetBaselineModel(ModelCode, FortranFilePathNameStr);

            // Baseline run at the ODSet inputs; Measurement is filled by ref with the outputs
            // copied just below.
            EngineModel.RunEngineModel(FortranFilePathNameStr, Selection, ModelCode, NumEngineData,
                EngData_diag, NumOffDesgn, ODSet, NumOffDesgn + NumMeasureData, ref Measurement,
                ODAdaptFlag, AdaptedODSF,
                ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);           

            // Only entries 0..NumOffDesgn+NumMeasureData-1 are copied; the rest of
            // BestMatchMeasurement stays null.
            for (int i = 0; i < (NumOffDesgn + NumMeasureData); i++)
            {
                BestMatchMeasurement[i] = DataArrayTransfer.PassMeasurementToNewMeasurement(Measurement[i]);
            }

            for (j = 0; j < NumOfSamples; j++)
            {
                // BDSVNum counts only entries with BDSVNumber > 0, so slots are one-based and
                // packed: if only ODSet entries 0 and 2 qualify, they write EngData_diag[1] and
                // EngData_diag[2].
                BDSVNum = 0;
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    if (ODSet[i].BDSVNumber > 0)
                    {
                        BDSVNum = BDSVNum + 1;

                        string Meaningi;                    
                        Meaningi = ODSet[i].Meaning.Trim();
                       
                        // Pressure deviation is stored as the sample minus 1.0, so 1.02 becomes
                        // 0.02. Meaning is trimmed, but BrickName is compared exactly as stored,
                        // case-sensitively.
                        if (ODSet[i].BrickName == "INTAKE" && Meaningi=="I.S.A. P Deviation") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j] - 1.0; }

                        // Temperature deviation is stored as the sample minus Initialization.TSL.
                        if (ODSet[i].BrickName == "INTAKE" && Meaningi== "I.S.A. T Deviation") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j] - Initialization.TSL; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "Altitude") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "Flight Mach Number") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "Pressure recovery") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        // An entry whose text matches none of these leaves its slot with the value
                        // copied from ODSet.
                        if (ODSet[i].BrickName == "COMPRE" && Meaningi == "PCN or CN") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        // The burner total temperature is the one case written to VD rather than
                        // BD.
                        if (ODSet[i].BrickName == "BURNER" && Meaningi == "T Total") 
                        { EngData_diag[BDSVNum].VD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "BURNER" && Meaningi == "Low Heating Value" ) 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "TURBIN" && Meaningi == "AUXWK" ) 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "NOZCON" && Meaningi == "Area" ) 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "NOZDIV" && Meaningi == "Area" ) 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }                                          
                    }
                }

                // Cleared before each run, as before the baseline run.
                ConvFlag = 0;

                EngineModel.GetBaselineModel(ModelCode, FortranFilePathNameStr);

                // Run at this sample's inputs; Measurement now holds outputs at the sample's
                // conditions, while BestMatchMeasurement keeps the baseline.
                EngineModel.RunEngineModel(FortranFilePathNameStr, Selection, ModelCode, NumEngineData,
                    EngData_diag, NumOffDesgn, ODSet, NumOffDesgn + NumMeasureData, ref Measurement,
                    ODAdaptFlag, AdaptedODSF,
                    ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

                // Operating-point rows take ODSet[i].Value as it stands after the run, not the
                // sample. The two ISA deviations are turned back into absolute values by adding
                // TSL or 1.0.
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    string Meaningi;
                    Meaningi = ODSet[i].Meaning.Trim();                                        
                    if (Meaningi == "I.S.A. T Deviation") 
                    { ProcessedData[i, j] = ODSet[i].Value + Initialization.TSL; }
                    else if (Meaningi == "I.S.A. P Deviation") 
                    { ProcessedData[i, j] =  ODSet[i].Value + 1.0; }              
                    else 
                        { ProcessedData[i, j] = ODSet[i].Value; }
                }

                // Each measured row is the sample minus the model's shift from the baseline:
                // sample 812, model now 810 and baseline 800 give 812 - (810 - 800) = 802. Each
                // check below that fires overwrites the row, so the last flagged quantity wins,
                // and a row with no flag keeps 0.
                for(int i=NumOffDesgn;i<NumOffDesgn+NumMeasureData;i++)
                {
                    if (Measurement[i].SN > 0)
                    {
                        ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].VD - BestMatchMeasurement[i].VD);                        
                    }

                    // All five compressor-speed slots are checked, so the highest flagged index
                    // wins among them.
                    for (int k = 0; k < 5; k++)
                    {
                        if (Measurement[i].SpeedFlag[k] > 0)
                        {
                           ProcessedData[i, j] = DegradedMeasured[i, j] -
                             (Measurement[i].CompSpeed[k] - BestMatchMeasurement[i].CompSpeed[k]);
                        }
                    }

                    if (Measurement[i].FuelFlag > 0)
                    { 
                      ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].Fuel - BestMatchMeasurement[i].Fuel); 
                    }

                    if (Measurement[i].NThrustFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].NThrust - BestMatchMeasurement[i].NThrust); }

                    if (Measurement[i].SFCFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].SFC - BestMatchMeasurement[i].SFC); }

                    if (Measurement[i].ShaftPowerFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].ShaftPower - BestMatchMeasurement[i].ShaftPower); }

                    if (Measurement[i].ThermalEffFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].ThermalEff - BestMatchMeasurement[i].ThermalEff); }                 

                    if (Measurement[i].PTurbinSpeedFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].PTurbinSpeed - BestMatchMeasurement[i].PTurbinSpeed); }
                    
                }

            }
            return ProcessedData;
        }

        /// <summary>
        /// Works like DataCorrection_all, except that the baseline is recomputed for each sample.
        /// Each baseline uses the ODSet point plus the one entry at LocODHandle taken from that
        /// sample. That entry's effect is therefore in both runs and is not corrected away. A
        /// LocODHandle below 0 turns this off, and each baseline is then the plain ODSet point.
        /// </summary>
        public static double[,] DataCorrection_allExceptHandle(string FortranFilePathNameStr,
           int NumOfSamples, int NumOffDesgn, int NumMeasureData, int LocODHandle,
           ODData[] ODSet, ref InputData[] EngData_diag,
           classMeasurement[] Measurement, double[,] DegradedMeasured,
           int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF)
        {
            classMeasurement[] BestMatchMeasurement = new classMeasurement[20];
            double[,] ProcessedData = new double[20, NumOfSamples];

            int i, j;
            // Set to 2 inside the loop before any model run, so every run here uses 2.
            int Selection = 0;
            int ModelCode = 2;
            int NumEngineData = NumOffDesgn;
            int ConvFlag = 0;
            int BDSVNum;

            for (j = 0; j < NumOfSamples; j++)
            {
                // Reloaded for every sample, which clears the previous sample's overwrites before
                // the baseline run.
                DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);

                if (LocODHandle > -1)
                {
                    // EngData_diag is indexed one past ODSet here, as in the one-based BDSVNum
                    // slots. DataType "BD" is written to BD, and any other text to VD.
                    if (ODSet[LocODHandle].DataType == "BD") 
                    { EngData_diag[LocODHandle + 1].BD = DegradedMeasured[LocODHandle, j]; }
                    else { EngData_diag[LocODHandle + 1].VD = DegradedMeasured[LocODHandle, j]; }
                }

                Selection = 2;
                ModelCode = 2;
                NumEngineData = NumOffDesgn;
                ConvFlag = 0;

                EngineModel.GetBaselineModel(ModelCode, FortranFilePathNameStr);

                EngineModel.RunEngineModel(FortranFilePathNameStr, Selection, ModelCode, NumEngineData,
                    EngData_diag, NumOffDesgn, ODSet, NumOffDesgn + NumMeasureData, ref Measurement,
                    ODAdaptFlag, AdaptedODSF,
                    ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

                // Copied for each sample, since the baseline now depends on that sample's handle
                // value.
                for (i = 0; i < (NumOffDesgn + NumMeasureData); i++)
                {
                    BestMatchMeasurement[i] = DataArrayTransfer.PassMeasurementToNewMeasurement(Measurement[i]);
                }

                BDSVNum = 0;
                for (i = 0; i < NumOffDesgn; i++)
                {
                    if (ODSet[i].BDSVNumber > 0)
                    {
                        BDSVNum = BDSVNum + 1;

                        string Meaningi;
                        Meaningi = ODSet[i].Meaning.Trim();

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "I.S.A. P Deviation") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j] - 1.0; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "I.S.A. T Deviation") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j] - Initialization.TSL; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "Altitude") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "Flight Mach Number") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "INTAKE" && Meaningi == "Pressure recovery") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "COMPRE" && Meaningi == "PCN or CN") 
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "BURNER" && Meaningi == "T Total")
                        { EngData_diag[BDSVNum].VD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "BURNER" && Meaningi == "Low Heating Value" )
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "TURBIN" && Meaningi == "AUXWK" )
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "NOZCON" && Meaningi == "Area")
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }

                        if (ODSet[i].BrickName == "NOZDIV" && Meaningi == "Area")
                        { EngData_diag[BDSVNum].BD = DegradedMeasured[i, j]; }
                    }
                }

                ConvFlag = 0;

                EngineModel.GetBaselineModel(ModelCode, FortranFilePathNameStr);

                EngineModel.RunEngineModel(FortranFilePathNameStr, Selection, ModelCode, NumEngineData,
                    EngData_diag, NumOffDesgn, ODSet, NumOffDesgn + NumMeasureData, ref Measurement,
                    ODAdaptFlag, AdaptedODSF,
                    ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

                for (i = 0; i < NumOffDesgn; i++)
                {
                    string Meaningi;
                    Meaningi = ODSet[i].Meaning.Trim();

                    if (Meaningi == "I.S.A. T Deviation") 
                    { ProcessedData[i, j] = ODSet[i].Value + Initialization.TSL; }
                    else if(Meaningi == "I.S.A. P Deviation") 
                    { ProcessedData[i, j] = ODSet[i].Value + 1.0;} 
                    else { ProcessedData[i, j] = ODSet[i].Value; }
                }


                // The assignment after the if runs unconditionally. The handle row therefore
                // always holds the raw degraded sample, whatever its DataType, replacing the ODSet
                // value written just above.
                if (LocODHandle > -1)
                {
                    if (ODSet[LocODHandle].DataType == "BD") 
                    { ProcessedData[LocODHandle, j] = DegradedMeasured[LocODHandle, j]; }
                    ProcessedData[LocODHandle, j] = DegradedMeasured[LocODHandle, j];
                }

                // Same correction as in DataCorrection_all, but against this sample's own
                // baseline. As there, the last flagged quantity wins and unflagged rows stay 0.
                for (i = NumOffDesgn; i < (NumOffDesgn + NumMeasureData); i++)
                {
                    if (Measurement[i].SN > 0)
                    {
                        ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].VD - BestMatchMeasurement[i].VD);                        
                    }

                    for (int k = 0; k < 5; k++)
                    {
                        if (Measurement[i].SpeedFlag[k] > 0)
                            { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].CompSpeed[k] - BestMatchMeasurement[i].CompSpeed[k]); }
                    }

                    if (Measurement[i].FuelFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].Fuel - BestMatchMeasurement[i].Fuel); }

                    if (Measurement[i].NThrustFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].NThrust - BestMatchMeasurement[i].NThrust); }

                    if (Measurement[i].SFCFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].SFC - BestMatchMeasurement[i].SFC); }

                    if (Measurement[i].ShaftPowerFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].ShaftPower - BestMatchMeasurement[i].ShaftPower); }

                    if (Measurement[i].ThermalEffFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].ThermalEff - BestMatchMeasurement[i].ThermalEff); }          

                    if (Measurement[i].PTurbinSpeedFlag > 0)
                        { ProcessedData[i, j] = DegradedMeasured[i, j] - (Measurement[i].PTurbinSpeed - BestMatchMeasurement[i].PTurbinSpeed); }
                }
            }
            return ProcessedData;
        }

        /// <summary>
        /// Smooths each row. Samples 1..9 use the mean of the samples from index 0 up to j, and
        /// from j = 10 on a running 10-wide window is used. Needs NumOfSamples &gt;= 2, because
        /// column 1 is copied into column 0.
        /// </summary>
        public static double[,] DataRollingAverage(int NumOfSamples, int NumMeasurements, double[,] OriginalData)
        {
            int j;
            // OriginalData needs at least NumMeasurements rows and NumOfSamples columns; it is
            // only read.
            double[,] AfterFitting = new double[NumMeasurements, NumOfSamples];

            for (int i = 0; i < NumMeasurements; i++)
            {
                AfterFitting[i, 0] = OriginalData[i, 0];
                for (j = 1; j < NumOfSamples; j++)
                {
                    if (j < 10)
                    {
                        double SumOfValues = 0.0;
                        for (int k = 0; k <= j; k++)
                        {
                            SumOfValues = SumOfValues + OriginalData[i, k];
                        }
                        // Example: j = 2 with samples 3, 6 and 9 gives 18 / 3 = 6.
                        AfterFitting[i, j] = SumOfValues / Convert.ToDouble(j + 1);
                    }
                    else
                    {
                        // Incremental update: add the new sample and drop the one 10 back, each
                        // divided by 10, from the 10-sample mean at j = 9.
                        AfterFitting[i, j] = AfterFitting[i, j - 1] - (OriginalData[i, j - 10] - OriginalData[i, j]) / 10.0;
                    }
                }
            }

            // Column 0 takes column 1's value, the mean of samples 0 and 1. Samples 4 and 6 give 5
            // in both columns.
            for (j = 0; j < NumMeasurements; j++)
            {
                AfterFitting[j, 0] = AfterFitting[j, 1];
            }

            return AfterFitting;
        }

        /// <summary>
        /// Applies exponential smoothing, seeded with sample 0: each value is 0.7 times the
        /// previous smoothed value plus 0.3 times the new sample. Samples 100 and 110 give 0.7·100
        /// + 0.3·110 = 103. Column 0 is then set to column 1's value. NumOfSamples must be at least
        /// 2, or that copy throws IndexOutOfRangeException.
        /// </summary>
        public static double[,] DataExponentialAverage(int NumOfSamples, int NumMeasurements, double[,] OriginalData)
        {
            int j;
            double[,] AfterFitting = new double[NumMeasurements, NumOfSamples];

            for (int i = 0; i < NumMeasurements; i++)
            {
                AfterFitting[i, 0] = OriginalData[i, 0];
                for (j = 1; j < NumOfSamples; j++)
                {
                    AfterFitting[i, j] = 0.7 * AfterFitting[i, j - 1] + 0.3 * OriginalData[i, j];
                }
            }

            for (j = 0; j < NumMeasurements; j++)
            {
                AfterFitting[j, 0] = AfterFitting[j, 1];
            }

            return AfterFitting;
        }

        /// <summary>
        /// Returns integer y positions for each row and sample. Each position is YAxisRef[i] minus
        /// a scaled offset, so a larger value gives a smaller y. DataRange sets the scale: an
        /// absolute change of DataRange, or a fractional change of DataRange, moves the point 2000
        /// units. Convert.ToInt32 rounds halves to the even integer.
        /// </summary>
        public static int[,] GetDataScreenCoordinates(double DataRange, int NumOfSamples, ODData[] ODSet,
           int NumMeasurements, int[] YAxisRef, double[] WinYMean, double[,] OriginalData)
        {
            int[,] DataCoordinates = new int[NumMeasurements, NumOfSamples];

            for (int i = 0; i < NumMeasurements; i++)
            {
                string TempStr;
                TempStr = ODSet[i].Meaning;
                TempStr = TempStr.Trim();
                // Matches "Altitude", whereas the correction routines match "Altitude".
                if (TempStr == "Flight Mach Number" || TempStr == "Altitude")
                {
                    for (int j = 0; j < NumOfSamples; j++)
                    {
                        // Mach number and altitude rows are scaled by absolute value: 0.8 with
                        // DataRange 2.0 gives an offset of 800.
                        DataCoordinates[i, j] = YAxisRef[i] - Convert.ToInt32(2000.0 * OriginalData[i, j] / DataRange);
                    }
                }
                else
                {
                    for (int j = 0; j < NumOfSamples; j++)
                    {
                        // Other rows use the fraction by which the sample differs from
                        // WinYMean[i]. Value 102, mean 100 and DataRange 0.1 give 2000·2/(100·0.1)
                        // = 400, so y = YAxisRef - 400. A WinYMean of 0 makes the quotient
                        // infinite or NaN, and Convert.ToInt32 then throws OverflowException.
                        DataCoordinates[i, j] = YAxisRef[i] -
                            Convert.ToInt32(2000.0 * (OriginalData[i, j] - WinYMean[i]) / (WinYMean[i] * DataRange));
                    }
                }
            }
            return DataCoordinates;
        }

        /// <summary>
        /// Writes ProcessedData transposed, one line per sample. Each line holds the sample's order
        /// number and date-time text, then rows 0..NumOffDesgn+NumMeasureData-1, joined by ", ".
        /// The three path strings are joined with no separator added. FileMode.Create replaces any
        /// existing file.
        /// </summary>
        public static void SaveProcessedSamples(string FortranFilePathNameStr,
            string FileName, int NumOfSamples, int NumOffDesgn, int NumMeasureData,
            double[,] ProcessedData, int[] OrderNumberSeries, string[] DateTimeSeries)
        {
            String ProcessedLine;
            String ModelName;

            ProcessedLine = "";
            ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string ProcessedSampleListFile = FortranFilePathNameStr + ModelName + FileName;
          
            FileStream newFileStream = new FileStream(ProcessedSampleListFile, FileMode.Create);
            StreamWriter newStreamWriter = new StreamWriter(newFileStream);

            for (int i = 0; i < NumOfSamples; i++)
            {
                ProcessedLine = "";
                ProcessedLine = ProcessedLine + Convert.ToString(OrderNumberSeries[i]) + ", ";
                ProcessedLine = ProcessedLine + Convert.ToString(DateTimeSeries[i]) + ", ";

                // Stops one short so the last value is appended without a trailing ", "; a total
                // row count of 0 makes the final index -1, which throws.
                for (int j = 0; j < (NumOffDesgn + NumMeasureData - 1); j++)
                { ProcessedLine = ProcessedLine + Convert.ToString(ProcessedData[j, i]) + ", "; }
                ProcessedLine = ProcessedLine + Convert.ToString(ProcessedData[NumOffDesgn + NumMeasureData - 1, i]);                
                newStreamWriter.WriteLine(ProcessedLine);
            }
            // Closing the StreamWriter flushes buffered lines and also closes the FileStream under
            // it.
            newStreamWriter.Close();
        }
        /// <summary>
        /// Passed by ref to every RunEngineModel call here, so whatever a run leaves in these two
        /// fields carries over to later runs and later calls.
        /// </summary>
        private static classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        private static classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
    }
}
