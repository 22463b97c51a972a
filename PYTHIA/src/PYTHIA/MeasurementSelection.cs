/*
 * Builds a table of how each measured engine parameter responds to small degradations of
 * compressors, burners and turbines, and a correlation matrix between those measured parameters.
 * GetSensitivityMatrix loads operating points, measurement settings and degradation settings from
 * the model directory. It runs the engine model once with no perturbation through
 * CalculateBaseline. CalculateDeviation then reruns the model once per single perturbation, each
 * time rebuilding the input through UpdateEngDataRef and changing one brick's rows with a
 * perturbation helper, and GetFCMatrix stores each run as one column. The baseline and the columns
 * go to MatrixOperation.GetICM, and two static model objects are shared by reference across every
 * model run.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
    /// <summary>
    /// Holds no per-call instance state; every method is static, and the only state kept between
    /// calls is the two model objects below.
    /// </summary>
    public static class MeasurementSelection
    {
        /// <summary>
        /// Passed by reference into every RunEngineModel call in this class, so anything a model
        /// run changes in it stays in place for later runs and later public calls in the same
        /// process.
        /// </summary>
        private static classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        /// <summary>
        /// Like FuelProperty, created once and handed by reference to every model run rather than
        /// rebuilt per call; its constructor arguments are kept exactly as given.
        /// </summary>
        private static classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

        /// <summary>
        /// 得到靈敏矩陣
        /// </summary>
        /// <param name="FortranFilePathNameStr">發動機模型路徑名稱</param>
        /// <param name="NumMeasurementParameters">可測氣路參數個數，以32位合成數據結構體的形式返回。</param>
        /// <param name="NumHealthParameters">性能參數個數，以32位合成數據結構體的形式返回。</param>
        /// <param name="SensitivityMax">輸出最大靈敏度便於結果匯出靈敏度圖後讀取，以32位合成數據結構體的形式返回，下同。</param>
        /// <param name="SensitivityMin">輸出最小靈敏度便於結果匯出靈敏度圖後讀取</param>
        /// <param name="NCodeError">工況範圍錯誤代碼：0-工況正常；1-發動機模型中工況超過範圍；2-工況坐標文件不存在。</param>
        /// <returns>靈敏矩陣</returns>
        public static double[,] GetSensitivityMatrix(string FortranFilePathNameStr, ref int NumMeasurementParameters, ref int NumHealthParameters, ref double SensitivityMax, ref double SensitivityMin, ref string NCodeError)
        {
            double[,] SensitivityMatrix = new double[20, 20];//靈敏矩陣， 最大20個可測參數， 最大20個leadpin點

            ////////////////////////////////////////////////////////////////////////////

            int SWITCH = 2;//新發動機
            int ES = 2;//新發動機的baseline
            int ConvFlag = 0;//收斂標誌

            int NumOfMeasurement = 0;//實際的可測參數個數
            int NumOfPoints = 0;//ODS個數
            int NCodeRow = 0;//迭代次數計數器
            int NumDegraded = 0;//故障引入次數計數器

            int[] BurnDGFBN = new int[4]; int[] TurbFlag = new int[4]; int[] BurnFlag = new int[20];
            int[] TurbDGFBN = new int[4];
            int[] CompDGFBN = new int[4];

            // One value per measurement row, indexed from 0, produced by CalculateBaseline and
            // later handed to GetICM alongside row k of the deviation table.
            double[] baseline = new double[20];
            // Filled by CalculateDeviation with one row per measurement and one column per
            // perturbation run; only the leading rows and columns reported back through the ref
            // counts carry results.
            double[,] EngData_diag_Chg_mag = new double[30, 30];
            // No entry is ever filled here, so every DeltaX value is 0 and UpdateEngDataRef builds
            // reference BD values of exactly 0 * 0.01 + 1 = 1; each perturbation then moves one or
            // two of them to 1.01 or 0.99.
            double[] DeltaX = new double[20];

            DegradationData[] DegradationSet = new DegradationData[8];
            ODData[] ODSet = new ODData[20];                             //the ODSet is the operation point 
            MeasureData[] MeasureSet = new MeasureData[20];  //20 is the maxsize of the firset measurset, actually the maxvalue of 'NOM' is 17
            classMeasurement[] Measurement = new classMeasurement[20];
            InputData[] EngData_diag = new InputData[20];//the EngData_diag is the copy of the ODSet, it is the argument of the diagnostic model

            // Thirteen adaptation slots, the same count the default-filling loop below walks, so
            // every slot is non-null before the model calls receive the array.
            ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[13];
            CompreDGFBN[] CompDGFBN_s = new CompreDGFBN[6];
            TurbinDGFBN[] TurbDGFBN_s = new TurbinDGFBN[6];
            DetectedFault[] DFCase0 = new DetectedFault[11];

            //New
            for (int i = 0; i < 8; i++)
                DegradationSet[i] = new DegradationData();

            // Every one of the 20 slots gets an object before the transfer and the model calls
            // receive the array, so entries beyond NumOfMeasurement are non-null as well.
            for (int i = 0; i < 20; i++)
                Measurement[i] = new classMeasurement();

            for (int i = 0; i < 20; i++)
                EngData_diag[i] = new InputData();

            string DiagModel_ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string DiagModel_diag2Path = FortranFilePathNameStr + DiagModel_ModelName;

            // NumOfPoints is set here from the operating-point settings and set again by
            // GetODMeasurementNumbers below; the later value is the one passed on to the model
            // calls.
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOfPoints);
            int NumDegradedSet = 0;//退化設置個數
            // NumDegradedSet receives the count of degradation entries; GetDFCase reads its own
            // count from the first entry instead.
            DegradationSet = SettingManagement.GetDegradationSet(FortranFilePathNameStr, ref NumDegradedSet);
            // Supplies NumOfMeasurement, which sizes MeasureSet and bounds every per-measurement
            // loop that follows, including the rows of the final matrix.
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOfPoints, ref NumOfMeasurement);
            MeasureSet = SettingManagement.GetMeasureSet(FortranFilePathNameStr, NumOfMeasurement);
            SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumOfMeasurement);

            // DFCase0 lists the degraded bricks in DegradationSet order; CalculateDeviation turns
            // each listed compressor or turbine into two model runs and each burner into one.
            DFCase0 = GetDFCase(DegradationSet, ref NCodeError);

            // Copies the measurement settings into the Measurement objects whose values
            // CalculateBaseline reads once the model run has finished.
            DataArrayTransfer.PassMeasureSettoMeasurement(NCodeRow, MeasureSet, NumOfMeasurement, ref Measurement);

            // Forwarded, together with AdaptedODSF, to every model run in CalculateBaseline and
            // CalculateDeviation.
            int ODAdaptFlag = 0;
            if (ConvFlag == 1)
            {
                AdaptedODSF = SettingManagement.GetODSFResult(FortranFilePathNameStr, ref ODAdaptFlag);
                if (ODAdaptFlag == 1)
                    ODAdaptFlag = 1;
                else
                    ODAdaptFlag = 0;
            }
            else
            {
                // When ConvFlag is not 1 the adaptation array gets default objects in all 13
                // slots, so the model calls receive no null entries.
                for (int i = 0; i < 13; i++)
                    AdaptedODSF[i] = new ClassODAdaptSF();
            }
            // Copies the operating points into EngData_diag, the input array that the baseline run
            // receives.
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOfPoints, ref EngData_diag);


            // Passes the degradation settings into the same input array before the baseline run,
            // after the operating points have been copied in.
            DataArrayTransfer.PassDegradationSettoEngData_diag(ref EngData_diag, DegradationSet, NumOfPoints, ref NumDegraded);

            // The same SWITCH and ES pair of 2 is hard-coded for every run inside
            // CalculateDeviation, so the baseline run and all perturbed runs use one calculation
            // mode.
            SWITCH = 2;
            ES = 2;
            ConvFlag = 0;
            // baseline[k] and row k of the deviation table both come from Measurement[k] under the
            // same flag order, so the two line up row for row when passed to GetICM.
            baseline = CalculateBaseline(FortranFilePathNameStr, SWITCH, ES, NumOfPoints, ODSet, EngData_diag, NumOfMeasurement, Measurement, ODAdaptFlag, AdaptedODSF, ConvFlag);

            // Loads the BN numbers per compressor, burner and turbine that UpdateEngDataRef and
            // the perturbation helpers place in input rows; it has to run before
            // CalculateDeviation.
            DataArrayTransfer.GetDGFBN(FortranFilePathNameStr, ref CompDGFBN, ref CompDGFBN_s, ref BurnDGFBN, ref TurbDGFBN_s, ref TurbDGFBN, ref TurbFlag, ref BurnFlag);

            // Besides the table, this reports NumMeasurementParameters as the measurement count
            // and NumHealthParameters as the number of perturbation runs, which become the matrix
            // size. Example: one degraded compressor and one degraded burner give 2 + 1 = 3 health
            // parameters.
            EngData_diag_Chg_mag = CalculateDeviation(FortranFilePathNameStr, NumOfPoints, ODSet, DeltaX,//10%
                NumOfMeasurement, Measurement, DFCase0, CompDGFBN_s, TurbDGFBN_s, BurnDGFBN, ref NumMeasurementParameters, ref NumHealthParameters,
                ODAdaptFlag, AdaptedODSF);

            SensitivityMatrix = new double[NumMeasurementParameters, NumHealthParameters];

            //Calulate the Sensitivity Matrix without considering the measuring noise
            SensitivityMatrix = MatrixOperation.GetICM(NumMeasurementParameters, NumHealthParameters, EngData_diag_Chg_mag, baseline);

            //min max
            SensitivityMax = 0; SensitivityMin = 0;

            // Max and Min both start at 0, so Max is never negative and Min never positive; a
            // matrix whose entries are all positive reports Min as 0.
            for (int kAll = 0; kAll < NumMeasurementParameters; kAll++)
            {
                for (int ipp = 0; ipp < NumHealthParameters; ipp++)
                {
                    if (SensitivityMatrix[kAll, ipp] > SensitivityMax)
                        SensitivityMax = SensitivityMatrix[kAll, ipp];
                    if (SensitivityMatrix[kAll, ipp] < SensitivityMin)
                        SensitivityMin = SensitivityMatrix[kAll, ipp];
                }
            }

            //Round the result away from zero to one decimal place
            if (SensitivityMax != 0)
                SensitivityMax = Math.Round((SensitivityMax) * 10 + 0.5) / 10;
            // Adding 0.5 before Math.Round moves a value up to the next tenth: a maximum of 1.23
            // gives 12.3 + 0.5 = 12.8, rounded to 13, so 1.3. For the minimum the sign is taken as
            // value / |value| and reapplied to the rounded magnitude: -0.47 gives 4.7 + 0.5 = 5.2,
            // rounded to 5, so -0.5. The zero tests keep 0 / 0 out of the sign step.
            if (SensitivityMin != 0)
                SensitivityMin = SensitivityMin / Math.Abs(SensitivityMin) * Math.Round(Math.Abs(SensitivityMin) * 10 + 0.5) / 10;//復號

            // Rows follow measurement order and columns follow the run order of
            // CalculateDeviation, the same orders that GetMeasurementNames and
            // GetHealthParameterNames use for their labels.
            return SensitivityMatrix;
        }

        /// <summary>
        /// 相關矩陣
        /// </summary>
        /// <param name="SensitivityMatrix"> 靈敏矩陣</param>
        /// <param name="NumMeasurementParameters">可測氣路參數個數，以32位合成數據結構體的形式返回。</param>
        /// <param name="NumHealthParameters">性能參數個數，以32位合成數據結構體的形式返回。</param>
        /// <param name="NCodeError">故障代碼屬性</param>
        /// <returns>相關矩陣</returns>
        public static double[,] GetCorrelationMatrix(double[,] SensitivityMatrix, int NumMeasurementParameters, int NumHealthParameters, ref string NCodeError)
        {
            // Square in the measurement count: entry [k1, k2] compares measurement rows k1 and k2
            // across all health parameters, so the result is symmetric.
            double[,] CorrelationMatrix = new double[NumMeasurementParameters, NumMeasurementParameters];

            //得到共計4類算例的每種算例的相關矩陣
            double[,] SensitivityMatrix_r = new double[20, 20];
            // Cleared here, and nothing later in the method sets it again.
            NCodeError = "";

            ////////////////////////////////////////////////////////////////////////////////

            double[] Divisor = new double[NumMeasurementParameters];
            // Divisor[k] is the Euclidean length of sensitivity row k over all health parameters.
            // Example: a row (3, 4) gives sqrt(9 + 16) = 5.
            for (int kAll = 0; kAll < NumMeasurementParameters; kAll++)
            {
                for (int ipp = 0; ipp < NumHealthParameters; ipp++)
                    Divisor[kAll] = Divisor[kAll] + SensitivityMatrix[kAll, ipp] * SensitivityMatrix[kAll, ipp];
                Divisor[kAll] = Math.Sqrt(Divisor[kAll]);
            }

            // Each row is divided by its own length so that it has length 1; (3, 4) becomes (0.6,
            // 0.8). An all-zero row has a divisor of 0, and 0 / 0 gives NaN in every entry of that
            // row. The scratch array is 20 by 20, so neither count may exceed 20.
            for (int k = 0; k < NumMeasurementParameters; k++)
            {
                for (int ip = 0; ip < NumHealthParameters; ip++)
                {
                    SensitivityMatrix_r[k, ip] = SensitivityMatrix[k, ip] / Divisor[k];
                }
            }


            //得到關聯矩陣
            for (int k1 = 0; k1 < NumMeasurementParameters; k1++)
            {
                // The dot product of two unit-length rows is the cosine of the angle between them,
                // so the diagonal is 1 and other entries lie between -1 and 1, up to rounding.
                // Example: (0.6, 0.8) and (0.8, 0.6) give 0.48 + 0.48 = 0.96.
                for (int k2 = 0; k2 < NumMeasurementParameters; k2++)
                {
                    // The sum builds on the 0 that each entry of the freshly allocated array
                    // starts with.
                    for (int ip = 0; ip < NumHealthParameters; ip++)
                        CorrelationMatrix[k1, k2] = CorrelationMatrix[k1, k2] + SensitivityMatrix_r[k1, ip] * SensitivityMatrix_r[k2, ip];
                }
            }

            // A NaN row from an all-zero sensitivity row spreads into the whole matching row and
            // column of this matrix.
            return CorrelationMatrix;
        }

        #region -----------

        /// <summary>
        /// 計算基線系統的可測參數基線值
        /// </summary>
        /// <param name="FortranFilePathNameStr">數據文件路徑</param>
        /// <param name="SWITCH">ES的下一個工況的計算模式標誌，1-擬合；2-默認</param>
        /// <param name="ES">新發動機，0-修正係數；1-上次計算值；2-經驗公式</param>
        /// <param name="NumOffDesgn">工況數量</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="EngData_diag">輸入信號數組</param>
        /// <param name="NumOfMeasurement">線路可測參數個數</param>
        /// <param name="Measurement">線路可測參數</param>
        /// <param name="ODAdaptFlag">數組函數修正標誌</param>
        /// <param name="AdaptedODSF">修正函數數組</param>
        /// <param name="ConvFlag">函數收斂標誌</param>
        /// <returns>基線系統可測參數</returns>
        public static double[] CalculateBaseline(string FortranFilePathNameStr, int SWITCH, int ES, int NumOffDesgn, ODData[] ODSet,
            InputData[] EngData_diag, int NumOfMeasurement, classMeasurement[] Measurement, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF,
            int ConvFlag)
        {
            // Always 20 entries whatever NumOfMeasurement is, so NumOfMeasurement must not exceed
            // 20; rows whose flags are all off keep the value 0.
            double[] baseline = new double[20];//基線狀態

            //計算模式
            //1-擬合；2-從GSP讀取的默認計算模式和殘差
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
            // NumOffDesgn is passed both as the input row count and as the operating-point count,
            // and Measurement is passed by reference and read in the loop below. ConvFlag is a
            // by-value parameter here, so whatever the run writes to it never reaches the caller.
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn, EngData_diag, NumOffDesgn, ODSet, NumOfMeasurement, ref Measurement,
                    ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

            // Baseline values are read from index 0, as GetFCMatrix reads them, and each row keeps
            // the last flag-tested value, in the same order GetFCMatrix uses.
            for (int k = 0; k < NumOfMeasurement; k++)
            {
                // Later checks overwrite earlier ones, so when several flags are set the last one
                // in this order wins: VD, the five speeds, Fuel, NThrust, SFC, ShaftPower,
                // ThermalEff, then the three below. Example: a row with SN > 0 and FuelFlag set
                // ends up holding Fuel.
                if (Measurement[k].SN > 0)
                    baseline[k] = Measurement[k].VD;
                // Among the five speed flags, the highest set index wins.
                for (int i = 0; i < 5; i++)
                {
                    if (Measurement[k].SpeedFlag[i] > 0)
                        baseline[k] = Measurement[k].CompSpeed[i];
                }
                if (Measurement[k].FuelFlag > 0)
                    baseline[k] = Measurement[k].Fuel;
                if (Measurement[k].NThrustFlag > 0)
                    baseline[k] = Measurement[k].NThrust;
                if (Measurement[k].SFCFlag > 0)
                    baseline[k] = Measurement[k].SFC;
                if (Measurement[k].ShaftPowerFlag > 0)
                    baseline[k] = Measurement[k].ShaftPower;
                if (Measurement[k].ThermalEffFlag > 0)
                    baseline[k] = Measurement[k].ThermalEff;

                // The last three flags are checked here and in GetFCMatrix in the same order.
                if (Measurement[k].PTurbinSpeedFlag > 0) //2016-12-21 添加项
                    baseline[k] = Measurement[k].PTurbinSpeed;
                if (Measurement[k].RelHumFlag > 0)
                    baseline[k] = Measurement[k].RelHum;
                if (Measurement[k].InjWFlag > 0)
                    baseline[k] = Measurement[k].InjW;
            }   //node k

            // Entries at or beyond NumOfMeasurement stay 0.
            return baseline;
        }

        /// <summary>
        /// 計算退化系統及差值
        /// </summary>
        /// <param name="FortranFilePathNameStr">數據文件路徑</param>
        /// <param name="NumOffDesgn">ODS個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="DeltaX"> 旁路氣路熱力參數初始化參數</param>
        /// <param name="NumOfMeasurement1">線路可測參數數量</param>
        /// <param name="Measurement">線路可測參數信息</param>
        /// <param name="DFCase0">故障代碼數組</param>
        /// <param name="CompDGFBN">壓氣機退化BDBN數據結構體</param>
        /// <param name="TurbDGFBN">渦輪退化BDBN數據結構體</param>
        /// <param name="BurnDGFBN">燃燒室退化BDBN數據結構體</param>
        /// <param name="NROW">迭代次數計數器</param>
        /// <param name="NCOL">故障引入次數計數器</param>
        /// <param name="ODAdaptFlag">數組函數修正標誌</param>
        /// <param name="AdaptedODSF">修正函數數組</param>
        /// <returns>退化系統和差值靈敏矩陣ENG</returns>
        public static double[,] CalculateDeviation(string FortranFilePathNameStr, int NumOffDesgn, ODData[] ODSet, double[] DeltaX,//10%
            int NumOfMeasurement1, classMeasurement[] Measurement, DetectedFault[] DFCase0,
            CompreDGFBN[] CompDGFBN, TurbinDGFBN[] TurbDGFBN, int[] BurnDGFBN, ref int NROW, ref int NCOL,
            int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF)//NROW,NCOL作為返回參數
        {
            // Rebuilt before every run; index 0 is left as a fresh default object and rows 1
            // onward are copied from the reference array.
            InputData[] EngData_diag = new InputData[20];
            InputData[] EngData_diag_Ref = new InputData[20];
            // Column NCOL receives the measurement values of one perturbation run, so with 30
            // columns at most 30 runs fit, and NumOfMeasurement1 must stay within 30 rows.
            double[,] EngData_diag_Chg_mag = new double[30, 30];
            int ConvFlag = 0;//收斂標誌
            int NumDegraded = 0;//故障引入變量個數
            // Set per brick to Order - 1, selecting the brick's entry in CompDGFBN, TurbDGFBN or
            // BurnDGFBN.
            int index = -1;
            classMeasurement[] Measurement1 = new classMeasurement[20];

            // NRUD2 holds the row offset where the current brick's rows begin; NRUD1 is advanced
            // by the helper, reset to NRUD2 between the two runs of one brick, and copied into
            // NRUD2 once the brick is done. Example: with NumOffDesgn 2, compressor 1 then turbine
            // 1, both compressor runs write rows 3 to 5 and both turbine runs rows 6 to 8.
            int NRUD1, NRUD2;

            ODData[] ODSet_i = new ODData[20];
            // The operating points are reloaded from the model directory and NumOffDesgn is
            // overwritten with the count read there; ODSet_i goes to the model runs while the
            // caller's ODSet still feeds UpdateEngDataRef.
            ODSet_i = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);
            // NROW is reported as the measurement count; NCOL starts at -1 so the first run's
            // increment lands on column 0.
            NROW = NumOfMeasurement1; NCOL = -1;

            NRUD1 = 0; NRUD2 = 0;

            for (int i1 = 0; i1 < 20; i1++)
                Measurement1[i1] = new classMeasurement();

            // The loop bound is entry 0's NumofBrick, which GetDFCase sets to the array length, so
            // DFCase0 must hold at least one entry. Compressors and turbines with Order 1 to 3
            // give two runs each, a burner with Order 1 gives one, and any other name or order
            // gives none.
            for (int k = 0; k < DFCase0[0].NumofBrick; k++) //inject brick by brick
            {
                //for compressor
                if (DFCase0[k].BrickName == "COMPRE")
                {
                    // The first run uses EngData_diag_Compre_dFC and the second
                    // EngData_diag_Compre_dEff; each starts from a freshly built reference, so
                    // only one perturbation is active in any run.
                    if (DFCase0[k].Order == 1) //the first compressor is degrade
                    {
                        // Order 1 maps to entry 0 of CompDGFBN.
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        // Clearing all 20 slots and rebuilding the reference before every run
                        // keeps one run's changes out of the next.
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        // Rows 1 through NumOffDesgn + NumDegraded are copied, where NumDegraded
                        // is the number of degradation rows that UpdateEngDataRef has just
                        // written.
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        // Raises BD on this compressor's first two rows by 0.01 and leaves the
                        // third as is; with DeltaX at 0 they go from 1 to 1.01.
                        EngData_diag_Compre_dFC(NumOffDesgn, ODSet, index, CompDGFBN, ref NRUD1, ref EngData_diag);
                        // The model is given every reference row, not only the perturbed ones, so
                        // the other bricks run at their reference values.
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            // Runs the model on the perturbed input with the reloaded operating
                            // points; GetFCMatrix then copies the values left in Measurement into
                            // the next column.
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            // Resets the offset to the start of this brick so the efficiency run
                            // changes the same three rows.
                            NRUD1 = NRUD2;
                        }
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];

                        // Raises BD only on this compressor's third row, by 0.01.
                        EngData_diag_Compre_dEff(NumOffDesgn, ODSet, index, CompDGFBN, ref NRUD1, ref EngData_diag);

                        EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            // Moves the brick start past this compressor's three rows, where
                            // UpdateEngDataRef placed the next brick.
                            NRUD2 = NRUD1;
                        }
                    }
                    // Same pair of runs as the first compressor, using CompDGFBN[1] and the next
                    // three rows.
                    if (DFCase0[k].Order == 2) //the second compressor is degrade
                    {
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Compre_dFC(NumOffDesgn, ODSet, index, CompDGFBN, ref NRUD1, ref EngData_diag);
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD1 = NRUD2;
                        }
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Compre_dEff(NumOffDesgn, ODSet, index, CompDGFBN, ref NRUD1, ref EngData_diag);
                        EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD2 = NRUD1;
                        }
                    }
                    // Same pair of runs again, using CompDGFBN[2].
                    if (DFCase0[k].Order == 3) //the third compressor is degrade
                    {
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Compre_dFC(NumOffDesgn, ODSet, index, CompDGFBN, ref NRUD1, ref EngData_diag);
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD1 = NRUD2;
                        }
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Compre_dEff(NumOffDesgn, ODSet, index, CompDGFBN, ref NRUD1, ref EngData_diag);
                        EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD2 = NRUD1;
                        }
                    }
                }
                //for Burner
                if (DFCase0[k].BrickName == "BURNER")
                {
                    // The burner has one row and one run, so the offset advances as soon as its
                    // run is done.
                    if (DFCase0[k].Order == 1)
                    {
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        // Raises BD on the single burner row by 0.01, from 1 to 1.01 when DeltaX
                        // is 0.
                        EngData_diag_Burner_dEff(NumOffDesgn, ODSet, index, BurnDGFBN, ref NRUD1, ref EngData_diag);
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD2 = NRUD1;
                        }
                    }
                }
                //for Turbine
                if (DFCase0[k].BrickName == "TURBIN")
                {
                    // Turbines also get two runs on their three rows, first through the dTF helper
                    // and then through the dEff helper.
                    if (DFCase0[k].Order == 1)
                    {
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        // Changes the first row by +0.01 and the second by -0.01 and leaves the
                        // third; from a reference of 1 that gives 1.01, 0.99 and 1.
                        EngData_diag_Turbin_dTF(NumOffDesgn, ODSet, index, TurbDGFBN, ref NRUD1, ref EngData_diag);
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD1 = NRUD2;
                        }
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        // Raises BD only on the turbine's third row, by 0.01.
                        EngData_diag_Turbin_dEff(NumOffDesgn, ODSet, index, TurbDGFBN, ref NRUD1, ref EngData_diag);
                        EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD2 = NRUD1;
                        }
                    }
                    // Same pair of runs as the first turbine, using TurbDGFBN[1].
                    if (DFCase0[k].Order == 2)
                    {
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Turbin_dTF(NumOffDesgn, ODSet, index, TurbDGFBN, ref NRUD1, ref EngData_diag);
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD1 = NRUD2;
                        }
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Turbin_dEff(NumOffDesgn, ODSet, index, TurbDGFBN, ref NRUD1, ref EngData_diag);
                        EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD2 = NRUD1;
                        }
                    }
                    // Same pair of runs again, using TurbDGFBN[2].
                    if (DFCase0[k].Order == 3)
                    {
                        index = DFCase0[k].Order - 1;
                        NRUD1 = NRUD2;
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = GPAfunctions.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Turbin_dTF(NumOffDesgn, ODSet, index, TurbDGFBN, ref NRUD1, ref EngData_diag);
                        int EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD1 = NRUD2;
                        }
                        for (int n = 0; n < 20; n++)
                            EngData_diag[n] = new InputData();
                        EngData_diag_Ref = UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, DFCase0, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
                        for (int j = 1; j <= NumOffDesgn + NumDegraded; j++)
                            EngData_diag[j] = EngData_diag_Ref[j];
                        EngData_diag_Turbin_dEff(NumOffDesgn, ODSet, index, TurbDGFBN, ref NRUD1, ref EngData_diag);
                        EngData_diag_count = NumOffDesgn + NumDegraded;
                        {
                            int SWITCH = 2;
                            int ES = 2;
                            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, EngData_diag_count, EngData_diag, NumOffDesgn, ODSet_i, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                            NCOL = NCOL + 1;
                            GetFCMatrix(NumOfMeasurement1, Measurement, NCOL, ref EngData_diag_Chg_mag);
                            NRUD2 = NRUD1;
                        }
                    }
                }
            }//for ncase,K

            // Turns the last column index into a column count. Example: three runs leave NCOL at
            // 2, so the caller receives 3; with no runs it goes from -1 to 0.
            NCOL = NCOL + 1;

            // Only the first NROW rows and NCOL columns carry results; the rest of the 30 by 30
            // table stays 0.
            return EngData_diag_Chg_mag;
        }

        /// <summary>
        /// 故障管理類，壓氣機流量
        /// </summary>
        /// <param name="NumOffDesgn">ODS個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="index">故障序號</param>
        /// <param name="CompDGFBN">壓氣機退化BDBN數據結構體</param>
        /// <param name="NumDegraded">故障引入次數計數器</param>
        /// <param name="EngData_diag">輸入信號數組</param>
        /// <returns>輸入信號數組EngData_diag</returns>
        public static InputData[] EngData_diag_Compre_dFC(int NumOffDesgn, ODData[] ODSet, int index, CompreDGFBN[] CompDGFBN,
            ref int NumDegraded, ref InputData[] EngData_diag)
        {
            // NumDegraded is the row offset past the operating points and goes up once per row,
            // leaving it 3 higher. The first two rows get +0.01 on their existing BD and the third
            // keeps its value. Example: NumOffDesgn 2 and offset 0 turn rows 3 and 4 from 1 to
            // 1.01 and leave row 5 at 1.
            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = CompDGFBN[index].PR_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD + 0.01;

            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = CompDGFBN[index].WAC_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD + 0.01;

            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = CompDGFBN[index].ETA_DGBN;
            // Reassigning the same value keeps the three-row pattern while leaving this BD
            // unchanged.
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD;

            // The array is also changed in place through the ref parameter, and CalculateDeviation
            // does not use the returned value.
            return EngData_diag;
        }

        /// <summary>
        /// 故障管理類，壓氣機絕熱效率
        /// </summary>
        /// <param name="NumOffDesgn">ODS個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="index">故障序號</param>
        /// <param name="CompDGFBN">壓氣機退化BDBN數據結構體</param>
        /// <param name="NumDegraded">故障引入次數計數器</param>
        /// <param name="EngData_diag">輸入信號數組</param>
        /// <returns>輸入信號數組EngData_diag</returns>
        public static InputData[] EngData_diag_Compre_dEff(int NumOffDesgn, ODData[] ODSet, int index, CompreDGFBN[] CompDGFBN,
            ref int NumDegraded, ref InputData[] EngData_diag)
        {
            // Mirror of the flow helper: the first two rows keep their BD and only the third gets
            // +0.01, while the offset still advances by 3 so later bricks line up.
            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = CompDGFBN[index].PR_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD;

            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = CompDGFBN[index].WAC_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD;

            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = CompDGFBN[index].ETA_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD + 0.01;

            return EngData_diag;
        }

        /// <summary>
        /// 故障管理類，燃燒效率
        /// </summary>
        /// <param name="NumOffDesgn">ODS個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="index">故障序號</param>
        /// <param name="BurnDGFBN">燃燒室退化BDBN數據結構體</param>
        /// <param name="NumDegraded">故障引入次數計數器</param>
        /// <param name="EngData_diag">輸入信號數組</param>
        /// <returns>輸入信號數組EngData_diag</returns>
        public static InputData[] EngData_diag_Burner_dEff(int NumOffDesgn, ODData[] ODSet, int index, int[] BurnDGFBN, ref int NumDegraded,
            ref InputData[] EngData_diag)
        {
            //for GPA method
            NumDegraded = NumDegraded + 1;
            // Burner degradation takes a single row, so the offset advances by 1. Example: a
            // reference BD of 1 becomes 1.01.
            EngData_diag[NumOffDesgn + NumDegraded].BN = BurnDGFBN[index];
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD + 0.01;

            return EngData_diag;
        }

        /// <summary>
        /// 故障管理類，渦輪流量因子
        /// </summary>
        /// <param name="NumOffDesgn">ODS個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="index">故障序號</param>
        /// <param name="TurbDGFBN">渦輪退化BDBN數據結構體</param>
        /// <param name="NumDegraded">故障引入次數計數器</param>
        /// <param name="EngData_diag">輸入信號數組</param>
        /// <returns>輸入信號數組EngData_diag</returns>
        public static InputData[] EngData_diag_Turbin_dTF(int NumOffDesgn, ODData[] ODSet, int index, TurbinDGFBN[] TurbDGFBN,
            ref int NumDegraded, ref InputData[] EngData_diag)
        {
            // The TF row gets +0.01 and the DH row -0.01, the same sign pattern UpdateEngDataRef
            // uses when it negates DeltaX for DH; the third row is left as is. Example from 1:
            // 1.01, 0.99 and 1.
            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = TurbDGFBN[index].TF_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD + 0.01;


            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = TurbDGFBN[index].DH_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD - 0.01;

            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = TurbDGFBN[index].ETA_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD;

            return EngData_diag;
        }

        /// <summary>
        /// 故障管理類，渦輪絕熱效率
        /// </summary>
        /// <param name="NumOffDesgn">ODS個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="index">故障序號</param>
        /// <param name="TurbDGFBN">渦輪退化BDBN數據結構體</param>
        /// <param name="NumDegraded">故障引入次數計數器</param>
        /// <param name="EngData_diag">輸入信號數組</param>
        /// <returns>輸入信號數組EngData_diag</returns>
        public static InputData[] EngData_diag_Turbin_dEff(int NumOffDesgn, ODData[] ODSet, int index, TurbinDGFBN[] TurbDGFBN,
            ref int NumDegraded, ref InputData[] EngData_diag)
        {
            // Only the turbine's third row changes, by +0.01, and the offset still moves by 3.
            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = TurbDGFBN[index].TF_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD;


            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = TurbDGFBN[index].DH_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD;

            NumDegraded = NumDegraded + 1;
            EngData_diag[NumOffDesgn + NumDegraded].BN = TurbDGFBN[index].ETA_DGBN;
            EngData_diag[NumOffDesgn + NumDegraded].BD = EngData_diag[NumOffDesgn + NumDegraded].BD + 0.01;

            return EngData_diag;
        }

        /// <summary>
        /// 更新基線系統(與退化系統對比)輸入信號
        /// </summary>
        /// <param name="NumOffDesgn">設計工況個數</param>
        /// <param name="ODSet">工況點信息</param>
        /// <param name="DeltaX"> 旁路氣路熱力參數初始化參數</param>
        /// <param name="DFCase0">故障代碼數組</param>
        /// <param name="CompDGFBN">壓氣機退化BDBN數據結構體</param>
        /// <param name="TurbDGFBN">渦輪退化BDBN數據結構體</param>
        /// <param name="BurnDGFBN">燃燒室退化BDBN數據結構體</param>
        /// <param name="NumDegraded1">計數器</param>
        /// <returns>輸入信號數組</returns>
        public static InputData[] UpdateEngDataRef(int NumOffDesgn, ODData[] ODSet, double[] DeltaX, DetectedFault[] DFCase0,
            CompreDGFBN[] CompDGFBN, TurbinDGFBN[] TurbDGFBN, int[] BurnDGFBN, ref int NumDegraded1)
        {
            // index walks DeltaX: two entries per compressor or turbine, one shared by the first
            // two rows and one for the third, and one entry per burner.
            int index = -1;//故障引入變量個數,To Remain the information of the last index of incecting fault
            // Reset on every call, so on return it holds the total number of degradation rows
            // written, which CalculateDeviation uses as the copy count.
            NumDegraded1 = 0;//the same to index

            // The degradation loop never writes row 0; rows NumOffDesgn + 1 onward hold one row
            // per degraded quantity, so NumOffDesgn plus that count must stay below 20.
            InputData[] EngData_diag_Ref = new InputData[20];
            for (int n = 0; n < 20; n++)
                EngData_diag_Ref[n] = new InputData();
            // Operating-point data goes in first, so the degradation rows follow after
            // NumOffDesgn.
            DataArrayTransfer.PassODSettoEngDataRef(ODSet, NumOffDesgn, ref EngData_diag_Ref); //pass property value to the array function
            // Uses the same brick order and Order tests as CalculateDeviation, so the rows built
            // here sit at the offsets where the perturbation helpers later write.
            for (int k = 0; k < DFCase0[0].NumofBrick; k++) //inject brick by brick
            {
                //for compressor
                if (DFCase0[k].BrickName == "COMPRE")
                {
                    if (DFCase0[k].Order == 1) //the first compressor is degrade
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].PR_DGBN;
                        // A DeltaX entry is scaled by 0.01 and offset by 1: 2 gives 2 * 0.01 + 1 =
                        // 1.02, and 0 gives 1.
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].WAC_DGBN;
                        // Shares DeltaX[index] with the row above, because index is not advanced
                        // in between.
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        // index advances here so the third row takes its own DeltaX entry.
                        NumDegraded1 = NumDegraded1 + 1; index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].ETA_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                    else if (DFCase0[k].Order == 2) //the second compressor is degrade
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].PR_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].WAC_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1; index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].ETA_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                    else if (DFCase0[k].Order == 3) //the third compressor is degrade
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].PR_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].WAC_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1; index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = CompDGFBN[DFCase0[k].Order - 1].ETA_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                }
                //for Burner
                else if (DFCase0[k].BrickName == "BURNER")
                {
                    if (DFCase0[k].Order == 1)
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        // The burner takes BurnDGFBN[0] and a single DeltaX entry.
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = BurnDGFBN[DFCase0[k].Order - 1];
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                }
                //for Turbine
                else if (DFCase0[k].BrickName == "TURBIN")
                {
                    if (DFCase0[k].Order == 1)
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].TF_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].DH_DGBN;
                        // The DH row uses the negated shared entry: DeltaX 2 gives -0.02 + 1 =
                        // 0.98, while the TF row gets 1.02.
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = -DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1; index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].ETA_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                    else if (DFCase0[k].Order == 2)
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].TF_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].DH_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = -DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1; index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].ETA_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                    else if (DFCase0[k].Order == 3)
                    {
                        NumDegraded1 = NumDegraded1 + 1;
                        index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].TF_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].DH_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = -DeltaX[index] * 0.01 + 1;

                        NumDegraded1 = NumDegraded1 + 1; index++;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BN = TurbDGFBN[DFCase0[k].Order - 1].ETA_DGBN;
                        EngData_diag_Ref[NumOffDesgn + NumDegraded1].BD = DeltaX[index] * 0.01 + 1;
                    }
                }
            } //for ncase,K

            // A new array is built on every call, so callers that overwrite its rows do not
            // disturb later references.
            return EngData_diag_Ref;
        }

        /// <summary>
        /// 獲取相對偏差
        /// </summary>
        /// <param name="NumOfMeasurement">可測參數數量</param>
        /// <param name="Measurement">可測參數數據結構體</param>
        /// <param name="NCOL">待改變增量的可測參數的數量（瞬態值）</param>
        /// <param name="FAULT">相對偏差系數矩陣</param>
        public static void GetFCMatrix(int NumOfMeasurement, classMeasurement[] Measurement, int NCOL, ref double[,] FAULT)
        {
            // Writes column NCOL only for rows below NumOfMeasurement and never clears it first,
            // so a row with no flag set keeps whatever the column held; NCOL must be within
            // FAULT's second dimension, 30 as CalculateDeviation allocates it.
            for (int k = 0; k < NumOfMeasurement; k++)
            {
                // Flag order and the last-wins rule match CalculateBaseline, so row k of every
                // column and baseline[k] hold the same quantity.
                if (Measurement[k].SN > 0)
                {
                    int vid = Measurement[k].SN;
                    int nvar = Measurement[k].VN;
                    // Measurement is indexed from 0 here, as in CalculateBaseline, so baseline and
                    // perturbed values are the same entries.
                    FAULT[k, NCOL] = Measurement[k].VD;//lead pin adjusting speed nodified
                }
                // Among the five speed flags, the highest set index wins.
                for (int i = 0; i < 5; i++)
                {
                    if (Measurement[k].SpeedFlag[i] > 0)
                        FAULT[k, NCOL] = Measurement[k].CompSpeed[i];
                }
                if (Measurement[k].FuelFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].Fuel;
                if (Measurement[k].NThrustFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].NThrust;
                if (Measurement[k].SFCFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].SFC;
                if (Measurement[k].ShaftPowerFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].ShaftPower;
                if (Measurement[k].ThermalEffFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].ThermalEff;
                if (Measurement[k].PTurbinSpeedFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].PTurbinSpeed;
                if (Measurement[k].RelHumFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].RelHum;
                if (Measurement[k].InjWFlag > 0)
                    FAULT[k, NCOL] = Measurement[k].InjW;
            }   //node k
        }

        /// <summary>
        /// deal with diag case
        /// </summary>
        /// <param name="DegradationSet"> 退化設置表數據結構體</param>
        /// <param name="NCodeError">故障代碼</param>
        /// <returns>故障代碼</returns>
        public static DetectedFault[] GetDFCase(DegradationData[] DegradationSet, ref string NCodeError)
        {
            // The count comes from the first entry alone, so DegradationSet must hold at least
            // that many entries.
            int ncase = DegradationSet[0].NumDegraded;
            // With a count of 0 the result is empty, so callers that read DFCase0[0] need a count
            // of at least 1.
            DetectedFault[] DFCase0 = new DetectedFault[ncase];
            NCodeError = "";
            for (int i = 0; i < ncase; i++)
            {
                DFCase0[i] = new DetectedFault();
                // Each entry copies its own source count, and entry 0's value equals ncase, which
                // is the loop bound CalculateDeviation and UpdateEngDataRef read.
                DFCase0[i].NumofBrick = DegradationSet[i].NumDegraded;
                DFCase0[i].BrickName = DegradationSet[i].BrickName;
                DFCase0[i].Order = DegradationSet[i].BrickOrder;
            }
            return DFCase0;
        }
        #endregion
        /// <summary>
        /// 返回可測參數名稱數組
        /// </summary>
        /// <param name="FortranFilePathNameStr">文件路徑</param>
        /// <param name="NCodeError">錯誤代碼。0-工況正常，且converge1-發動機模型中cas</param>
        /// <returns></returns>
        public static string[] GetMeasurementNames(string FortranFilePathNameStr, ref string NCodeError)
        {
            int NumOfMeasurement = 0; int NumOfPoints = 0;
            int NCodeRow = 0;
            string[] Names;

            // Indexed by VN - 1 below, so VN values start at 1.
            string[] ParameterName = Initialization.GetParameterName();

            NCodeError = "";

            // Only NumOfMeasurement is used afterwards; it sizes the arrays and the returned
            // names.
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOfPoints,ref NumOfMeasurement );
            MeasureData[] MeasureSet = new MeasureData[NumOfMeasurement];
            classMeasurement[] Measurement = new classMeasurement[NumOfMeasurement];

            for (int i = 0; i < NumOfMeasurement; i++)
            {
                MeasureSet[i] = new MeasureData();
                Measurement[i] = new classMeasurement();
            }

            // Loads the measurement settings into the array returned by GetMeasureSet.
            MeasureSet = SettingManagement.GetMeasureSet(FortranFilePathNameStr, NumOfMeasurement);
            SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumOfMeasurement);
            // Uses the same transfer as GetSensitivityMatrix, so the names come out in the same
            // order as the sensitivity rows.
            DataArrayTransfer.PassMeasureSettoMeasurement(NCodeRow, MeasureSet, NumOfMeasurement, ref Measurement);

            Names = new string[NumOfMeasurement];

            for (int k = 0; k < NumOfMeasurement; k++)
            {
                int vid =0; int nvar = 0;
                // Names follow the same last-wins order as CalculateBaseline for the flags tested
                // here, and a row matching none of them stays null. Example: SN 4 with VN 3 gives
                // ParameterName[2] followed by "4".
                if (Measurement[k].SN > 0)
                {
                    vid = Measurement[k].SN;
                    nvar = Measurement[k].VN;
                    Names[k] = ParameterName[nvar - 1] + Convert.ToString(vid);
                }
                for (int i = 0; i < 5; i++)
                {
                    // i + 1 turns the 0-based flag index into 1 to 5, so flag 0 gives "PCN 1".
                    if (Measurement[k].SpeedFlag[i] > 0)
                        Names[k] = "PCN " + Convert.ToString(i + 1);
                }
                if (Measurement[k].FuelFlag > 0)
                    Names[k] = "Fuel Flow";
                if (Measurement[k].NThrustFlag > 0)
                    Names[k] = "NetThrust";
                if (Measurement[k].SFCFlag > 0)
                    Names[k] = "SFC";
                if (Measurement[k].ShaftPowerFlag > 0)
                    Names[k] = "ShaftPower";
                if (Measurement[k].ThermalEffFlag > 0)
                    Names[k] = "ThermalEff";
            }   //node k

            return Names;
        }

        /// <summary>
        /// 返回性能參數名稱數組
        /// </summary>
        /// <param name="FortranFilePathNameStr">文件路徑</param>
        /// <param name="NCodeError">錯誤代碼。0-工況正常，且converge1-發動機模型中cas； 內導參數</param>
        /// <returns></returns>
        public static string[] GetHealthParameterNames(string FortranFilePathNameStr, ref string NCodeError)
        {
            int nFault = 0; int i1 = 0; int NumDegraded = 0;
            // Twenty slots; slots past the generated labels stay null.
            string[] Names = new string[20];
            NCodeError = "";

            // The loop below scans a fixed 8 entries, so the returned set must hold at least 8.
            DegradationData[] DegradationSet = SettingManagement.GetDegradationSet(FortranFilePathNameStr, ref NumDegraded);

            // Compressors and turbines add two labels and burners one, in DegradationSet order,
            // mirroring the two runs per compressor or turbine and one per burner in
            // CalculateDeviation. Example: COMPRE 1, BURNER 1, TURBIN 1 give COMPRE 1 FC, COMPRE 1
            // Eff, BURNER 1 Eff, TURBIN 1 FC, TURBIN 1 Eff.
            for (int k = 0; k < 8; k++)
            {
                if (DegradationSet[k].BrickName == "COMPRE")
                {
                    // Any BrickOrder is labelled here, but CalculateDeviation runs only orders 1
                    // to 3, so labels and columns line up when every entry uses one of those
                    // orders.
                    i1 = DegradationSet[k].BrickOrder;
                    Names[nFault] = "COMPRE " + Convert.ToString(i1) + " FC";
                    nFault = nFault + 1;
                    Names[nFault] = "COMPRE " + Convert.ToString(i1) + " Eff";
                    nFault = nFault + 1;
                }
                if (DegradationSet[k].BrickName == "BURNER")
                {
                    // Burners add one label, matching their single run; CalculateDeviation runs a
                    // burner only when its order is 1.
                    i1 = DegradationSet[k].BrickOrder;
                    Names[nFault] = "BURNER " + Convert.ToString(i1) + " Eff";
                    nFault = nFault + 1;
                }
                if (DegradationSet[k].BrickName == "TURBIN")
                {
                    i1 = DegradationSet[k].BrickOrder;
                    Names[nFault] = "TURBIN " + Convert.ToString(i1) + " FC";
                    nFault = nFault + 1;
                    Names[nFault] = "TURBIN " + Convert.ToString(i1) + " Eff";
                    nFault = nFault + 1;
                }
            }   //for k

            // Labels fill from index 0 with no gaps, so the first NumHealthParameters entries name
            // the sensitivity columns in order.
            return Names;
        }
    }   //class
}   //namespace
