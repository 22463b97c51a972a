/*
 * Stores adaptation settings and measurement biases on disk, and fits the values of flagged
 * ClassODAdaptSF entries with a genetic search so that EngineModel outputs match measured target
 * values. PassODSFSettoboundsArray turns the flagged entries into a bounds table, INITIALIZE
 * samples a population within it, and ANALYZE scores every member through RunModel,
 * GetModelResults and Fitness. CROSSOVER, MUTATE and ALIENATE create candidates, which
 * UPDATEWITHCOMPARISON or UPDATEWITHOUTCOMPARISON then score and merge into the population. Every
 * parameter vector must follow the entry and field order of the bounds table, and each model run
 * writes its vector into the shared ClassODAdaptSF array.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Linq;

namespace PYTHIA
{
    /// <summary>
    /// Holds no instance state. The shared state is the static fields FuelProperty,
    /// FixedMapsInModel and rand, which every caller in the process uses.
    /// </summary>
    public static class ODAdaptFunctions
    {
        #region structure serialization
        /// <summary>
        /// Reads a file that starts with an int marker followed by ClassODAdaptSF records. The 15
        /// records are read only when the marker is 1. A missing file or any other marker value
        /// returns the array with null slots. An IOException leaves the slots read so far in place
        /// and sets NCodeError. Other exception types are not caught and reach the caller.
        /// </summary>
        public static ClassODAdaptSF[] GetODSFSet(string FortranFileNameStr, ref string NCodeError)
        {
            int TotalODSF = 0;
            // Fifteen slots are allocated up front, so the caller always receives an array even
            // when nothing is read.
            ClassODAdaptSF[] ODSFSet = new ClassODAdaptSF[15];
            NCodeError = "";
            if (File.Exists(FortranFileNameStr))
            {
                try
                {
                    BinaryFormatter bF = new BinaryFormatter();
                    // The binder is set before the first Deserialize call, so type resolution for
                    // every stored object goes through EngineModel.ModelFileBinder.
                    bF.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(FortranFileNameStr, FileMode.Open, FileAccess.Read);
                    // The marker is the first object in the stream and the records follow it, so
                    // the reads must stay in the order they were written.
                    TotalODSF = (int)bF.Deserialize(fs);
                    if (TotalODSF == 1)
                    {
                        for (int i = 0; i < 15; i++)
                        {
                            ODSFSet[i] = (ClassODAdaptSF)bF.Deserialize(fs);
                        }
                    }
                    fs.Close();
                }
                catch (IOException)
                {
                    NCodeError = "Reading AdaptedODSFSet error!";
                }
            }
            return ODSFSet;
        }
        #endregion

        #region structure serialization
        /// <summary>
        /// Writes one BinaryFormatter stream to the path, model name and "_ODAdaptSetting.dat" in a
        /// fixed order. The order is TotalDataSets, 10 parameter counts, 20 measurement counts, the
        /// 10 by 20 ODAdaptSet and ODMeasureSet grids row by row, and then the first 13 ODSFSet
        /// entries. GetODAdaptSetting reads the same order, so a change here must be mirrored
        /// there. Arrays shorter than these fixed sizes throw an exception that this method does
        /// not catch.
        /// </summary>
        public static void PutODAdaptSetting(string FortranFilePathNameStr, int TotalDataSets,
            int[] NumODParameter, int[] NumAdaptMeasure,
            ODData[,] ODAdaptSet, MeasureData[,] ODMeasureSet, ClassODAdaptSF[] ODSFSet, ref string NCodeError)
        {
            string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            // The model name is appended to the path string with no separator added between them.
            string Model_Name = FortranFilePathNameStr + ModelName;
            string DPAdaptSetFileName = Model_Name + "_ODAdaptSetting.dat";

            NCodeError = "";
            BinaryFormatter bF = new BinaryFormatter();
            FileStream fs = new FileStream(DPAdaptSetFileName, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                bF.Serialize(fs, TotalDataSets);
                // All 10 and 20 count slots are written whatever TotalDataSets is, which keeps the
                // record layout the same size every time.
                for (int i = 0; i < 10; i++)
                {
                    bF.Serialize(fs, NumODParameter[i]);
                }
                for (int i = 0; i < 20; i++)
                {
                    bF.Serialize(fs, NumAdaptMeasure[i]);
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        bF.Serialize(fs, ODAdaptSet[i, j]);
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        bF.Serialize(fs, ODMeasureSet[i, j]);
                    }
                }
                for (int i = 0; i < 13; i++)
                {
                    bF.Serialize(fs, ODSFSet[i]);
                }
                fs.Close();
            }
            catch (IOException)
            {
                NCodeError = "Error with saving _ODAdaptSetting!";
                fs.Close();
            }
        }

        /// <summary>
        /// Reads the stream written by PutODAdaptSetting into arrays the caller has already
        /// allocated. The arrays must already have the fixed sizes, because this method assigns
        /// elements and does not create arrays. A missing file leaves every argument unchanged,
        /// including NCodeError. An IOException part way through keeps the values read so far and
        /// sets NCodeError.
        /// </summary>
        public static void GetODAdaptSetting(string FortranFilePathNameStr, ref int TotalDataSets,
            ref int[] NumODParameter, ref int[] NumAdaptMeasure,
            ref ODData[,] ODAdaptSet, ref MeasureData[,] ODMeasureSet, ref ClassODAdaptSF[] ODSFSet, ref string NCodeError)
        {
            string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string Model_Name = FortranFilePathNameStr + ModelName;
            string DPAdaptSetFileName = Model_Name + "_ODAdaptSetting.dat";

            if (File.Exists(DPAdaptSetFileName))
            {
                BinaryFormatter bF = new BinaryFormatter();
                bF.Binder = new EngineModel.ModelFileBinder();
                FileStream fs = new FileStream(DPAdaptSetFileName, FileMode.Open, FileAccess.Read);
                try
                {
                    // The reads follow the write order of PutODAdaptSetting exactly. One read out
                    // of step makes the later casts hit the wrong types, and the
                    // InvalidCastException that results is not caught here.
                    TotalDataSets = (int)bF.Deserialize(fs);
                    for (int i = 0; i < 10; i++)
                    {
                        NumODParameter[i] = (int)bF.Deserialize(fs);
                    }
                    for (int i = 0; i < 20; i++)
                    {
                        NumAdaptMeasure[i] = (int)bF.Deserialize(fs);
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            ODAdaptSet[i, j] = (ODData)bF.Deserialize(fs);
                        }
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        for (int j = 0; j < 20; j++)
                        {
                            ODMeasureSet[i, j] = (MeasureData)bF.Deserialize(fs);
                        }
                    }
                    for (int i = 0; i < 13; i++)
                    {
                        ODSFSet[i] = (ClassODAdaptSF)bF.Deserialize(fs);
                    }
                    fs.Close();
                }
                catch (IOException)
                {
                    NCodeError = "Reading _DPAdaptSetting error!";
                    fs.Close();
                }
            }
        }

        #endregion structure serialization

        #region Adapter Bias Correction
        // Put & Get  adaptation bias data
        public static string PutODAdaptBias(string FortranFilePathNameStr, int TotalDataSets, int[] NumAdaptMeasure, double[,] MeasuredData,  double[,] MeasurementDPBias)
        {
            string str;
            string Message = "";

            string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string Model_Name = FortranFilePathNameStr + ModelName;
            string DPAdaptBiasFileName = Model_Name + "_ODAdaptBias.dat";
            // Writes a text file. The first line is TotalDataSets, then one line per data set
            // gives its measurement count, both in "0.0" format, so 3 becomes "3.0". Next comes
            // one comma-separated line of measured values per data set, then one line of biases
            // per data set, each value at four decimals. Any exception returns "PutODAdaptBias",
            // including a count of zero, which indexes column -1. Success returns an empty string.
            try
            {
                FileStream fileS = new FileStream(DPAdaptBiasFileName, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter strm = new StreamWriter(fileS);
                str = string.Format("{0:0.0}", TotalDataSets);
                strm.WriteLine(str);
                for (int i = 0; i < TotalDataSets; i++)
                {
                    str = string.Format("{0:0.0}", NumAdaptMeasure[i]);
                    strm.WriteLine(str);
                }
                for (int i = 0; i < TotalDataSets; i++)
                {
                    str = "";
                    // Every value except the last is written with a trailing comma. The last is
                    // appended alone, so three values 1.5, 2 and 3.25 give "1.5000,2.0000,3.2500".
                    for (int j = 0; j < NumAdaptMeasure[i] - 1; j++)
                        str = str + string.Format("{0:0.0000}", MeasuredData[i, j]) + ",";
                    str = str + string.Format("{0:0.0000}", MeasuredData[i, NumAdaptMeasure[i] - 1]);
                    strm.WriteLine(str);
                }
                for (int i = 0; i < TotalDataSets; i++)
                {
                    str = "";
                    for (int j = 0; j < NumAdaptMeasure[i] - 1; j++)
                        str = str + string.Format("{0:0.0000}", MeasurementDPBias[i, j]) + ",";
                    str = str + string.Format("{0:0.0000}", MeasurementDPBias[i, NumAdaptMeasure[i] - 1]);
                    strm.WriteLine(str);
                }
                strm.Close();
                fileS.Close();
            }
            catch
            {
                Message = "PutODAdaptBias";
            }
            return Message;
        }

        /// <summary>
        /// Reads the file written by PutODAdaptBias into the caller's MeasuredData and
        /// MeasurementDPBias arrays. It does so only when the stored data set count and every
        /// stored measurement count equal the arguments. A mismatch returns "GetODAdaptBias" before
        /// any array element is touched. A missing file returns an empty string and leaves the
        /// arrays unchanged.
        /// </summary>
        public static string GetODAdaptBias(string FortranFilePathNameStr, int TotalDataSets, int[] NumAdaptMeasure, ref double[,] MeasuredData, ref double[,] MeasurementDPBias)
        {
            string strMessage = "";
            string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string Model_Name = FortranFilePathNameStr + ModelName;
            string DPAdaptBiasFileName = Model_Name + "_ODAdaptBias.dat";

            int DP;
            int[] NumDPMeasure;
            string str;
            if (File.Exists(DPAdaptBiasFileName))
            {
                try
                {
                    FileStream fileS = new FileStream(DPAdaptBiasFileName, FileMode.Open, FileAccess.Read);
                    StreamReader strm = new StreamReader(fileS);
                    str = strm.ReadLine();
                    // Counts were written as "0.0" text, so each is parsed as a double first:
                    // "3.0" becomes 3.0 and then 3.
                    DP = Convert.ToInt16(Convert.ToDouble(str));
                    if (TotalDataSets != DP)
                    {
                        strMessage = "GetODAdaptBias";
                        fileS.Close(); strm.Close();
                        return strMessage;
                    }
                    NumDPMeasure = new int[TotalDataSets];
                    for (int i = 0; i < TotalDataSets; i++)
                    {
                        str = strm.ReadLine();
                        NumDPMeasure[i] = Convert.ToInt16(Convert.ToDouble(str));
                    }
                    // All count lines are read before any comparison, so a mismatch at any data
                    // set stops the load before any values are read.
                    for (int i = 0; i < TotalDataSets; i++)
                        if (NumDPMeasure[i] != NumAdaptMeasure[i])
                        {
                            strMessage = "GetODAdaptBias";
                            fileS.Close(); strm.Close();
                            return strMessage;
                        }
                    for (int i = 0; i < TotalDataSets; i++)
                    {
                        str = strm.ReadLine();
                        char[] splitter = { ',' };
                        // A line with fewer fields than the expected count throws
                        // IndexOutOfRangeException, which the catch turns into the error message.
                        // Values already assigned stay in the arrays.
                        string[] strNumber = str.Split(splitter);
                        for (int j = 0; j < NumAdaptMeasure[i]; j++)
                        {
                            MeasuredData[i, j] = Convert.ToDouble(strNumber[j]);
                        }
                    }
                    for (int i = 0; i < TotalDataSets; i++)
                    {
                        str = strm.ReadLine();
                        char[] splitter = { ',' };
                        string[] strNumber = str.Split(splitter);
                        for (int j = 0; j < NumAdaptMeasure[i]; j++)
                        {
                            MeasurementDPBias[i, j] = Convert.ToDouble(strNumber[j]);
                        }
                    }
                    fileS.Close(); strm.Close();
                }
                catch
                {
                    strMessage = "GetODAdaptBias";
                }
            }
            return strMessage;
        }
        #endregion //Adapter Bias Correction

        #region Adaptation Initial Setting
        /// <summary>
        /// Shared by every GetModelResults call and passed by ref to EngineModel.RunEngineModel, so
        /// anything the engine model stores in it carries over to later runs.
        /// </summary>
        static classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        /// <summary>
        /// Like FuelProperty, this is shared by all model runs and passed by ref, so changes made
        /// during one population member's run are seen by the next.
        /// </summary>
        static classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
        #endregion

        /// <summary>
        /// Builds a new 10 by 20 grid. It copies the first NumAdaptMeasure[i] measurements of each
        /// of the first TotalDataSets data sets, and every other cell stays null. With
        /// CorrectionFlag set, each target becomes the stored target minus its bias, so a target of
        /// 500 with a bias of 2.5 gives 497.5. Without it, the target is copied unchanged. The
        /// input grid itself is not modified.
        /// </summary>
        public static MeasureData[,] MeasureSetBiasCorrection(bool CorrectionFlag,
            int TotalDataSets, int[] NumAdaptMeasure, MeasureData[,] ODMeasureSet, double[,] MeasurementDPBias)
        {
            MeasureData[,] TempODMeasureSet = new MeasureData[10, 20];

            for (int i = 0; i < TotalDataSets; i++)
            {
                for (int j = 0; j < NumAdaptMeasure[i]; j++)
                {
                    TempODMeasureSet[i, j] = new MeasureData();
                    TempODMeasureSet[i, j].BrickName = ODMeasureSet[i, j].BrickName;
                    TempODMeasureSet[i, j].SN = ODMeasureSet[i, j].SN;
                    TempODMeasureSet[i, j].VN = ODMeasureSet[i, j].VN;
                    for (int k = 0; k < 5; k++)
                    {
                        // SpeedFlag is copied element by element into the array held by the new
                        // MeasureData, so that array must already have at least five entries. The
                        // copy does not share the source array.
                        TempODMeasureSet[i, j].SpeedFlag[k] = ODMeasureSet[i, j].SpeedFlag[k];
                    }
                    TempODMeasureSet[i, j].ThrustFlag = ODMeasureSet[i, j].ThrustFlag;
                    TempODMeasureSet[i, j].MDragFlag = ODMeasureSet[i, j].MDragFlag;
                    TempODMeasureSet[i, j].NThrustFlag = ODMeasureSet[i, j].NThrustFlag;
                    TempODMeasureSet[i, j].FuelFlag = ODMeasureSet[i, j].FuelFlag;
                    TempODMeasureSet[i, j].SpThrustFlag = ODMeasureSet[i, j].SpThrustFlag;
                    TempODMeasureSet[i, j].SFCFlag = ODMeasureSet[i, j].SFCFlag;
                    TempODMeasureSet[i, j].ShaftPowerFlag = ODMeasureSet[i, j].ShaftPowerFlag;
                    TempODMeasureSet[i, j].ThermalEffFlag = ODMeasureSet[i, j].ThermalEffFlag;
                    TempODMeasureSet[i, j].TargetValue = ODMeasureSet[i, j].TargetValue;
                    TempODMeasureSet[i, j].Weight = ODMeasureSet[i, j].Weight;
                    TempODMeasureSet[i, j].Unit = ODMeasureSet[i, j].Unit;
                    TempODMeasureSet[i, j].PTurbinSpeedFlag = ODMeasureSet[i, j].PTurbinSpeedFlag;
                    TempODMeasureSet[i, j].RelHumFlag = ODMeasureSet[i, j].RelHumFlag;
                    TempODMeasureSet[i, j].InjWFlag = ODMeasureSet[i, j].InjWFlag;

                    if (CorrectionFlag)
                        TempODMeasureSet[i, j].TargetValue = ODMeasureSet[i, j].TargetValue -
                                                           MeasurementDPBias[i, j];
                    else
                        TempODMeasureSet[i, j].TargetValue = ODMeasureSet[i, j].TargetValue;
                }
            }
            return TempODMeasureSet;
        }

        /// <summary>
        /// Fills a display name and unit for each of the first NumMeasureData measurements. The
        /// checks run in a fixed order and each match overwrites the one before, so when several
        /// flags are set the last match wins, with Injected Water checked last. A measurement that
        /// matches no check leaves its slots as the caller passed them. Both output arrays must
        /// hold at least NumMeasureData entries.
        /// </summary>
        public static void GetMeasuredParaNameUnit(String FortranFilePathNameStr,
            int NumOffDesgn, int NumMeasureData, MeasureData[] MeasureSet,
            ref string[] MeasuredParaName, ref string[] MeasuredParaUnit)
        {
            string[] ParamName = new string[11];
            string[] ParamUnit = new string[10];

            // The arrays allocated above are replaced by the ones Initialization returns, so their
            // sizes do not limit the lookups below.
            ParamName = Initialization.GetParameterName();
            ParamUnit = Initialization.GetParaUnitName();

            for (int i = 0; i < NumMeasureData; i++)
            {
                // DP parameters
                if (MeasureSet[i].SN > 0)
                {
                    // VN is a one-based index into the name and unit tables, and SN is appended to
                    // the name. VN 2 with SN 3 gives the second table name followed by "3".
                    MeasuredParaName[i] = ParamName[MeasureSet[i].VN - 1] +
                        Convert.ToString(MeasureSet[i].SN);
                    MeasuredParaUnit[i] = ParamUnit[MeasureSet[i].VN - 1];

                }
                // All five speed flags are checked. If several are set, the highest compressor
                // number is kept, so flags on 1 and 3 give "Comp 3 PCN".
                for (int j = 0; j < 5; j++)
                {
                    if (MeasureSet[i].SpeedFlag[j] > 0)
                    {
                        MeasuredParaName[i] = "Comp " + Convert.ToString(j + 1) + " PCN";
                        MeasuredParaUnit[i] = "";
                    }
                }
                if (MeasureSet[i].FuelFlag > 0)
                {
                    MeasuredParaName[i] = "Fuel Flow";
                    MeasuredParaUnit[i] = "kg/s";
                }
                if (MeasureSet[i].NThrustFlag > 0)
                {
                    MeasuredParaName[i] = "Net Thrust";
                    MeasuredParaUnit[i] = "N";
                }
                if (MeasureSet[i].SFCFlag > 0)
                {
                    MeasuredParaName[i] = "SFC";
                    MeasuredParaUnit[i] = "mg/N.s";
                }
                if (MeasureSet[i].ShaftPowerFlag > 0)
                {
                    MeasuredParaName[i] = "Shaft Power";
                    MeasuredParaUnit[i] = "W";
                }
                if (MeasureSet[i].ThermalEffFlag > 0)
                {
                    MeasuredParaName[i] = "Thermal Eff";
                    MeasuredParaUnit[i] = "";
                }
                if (MeasureSet[i].PTurbinSpeedFlag > 0)
                {
                    MeasuredParaName[i] = "PT ShaftSpd";
                    MeasuredParaUnit[i] = "";
                }
                if (MeasureSet[i].RelHumFlag > 0)
                {
                    MeasuredParaName[i] = "Rel Humidity";
                    MeasuredParaUnit[i] = "";
                }
                if (MeasureSet[i].InjWFlag > 0)
                {
                    MeasuredParaName[i] = "Injected Water";
                    MeasuredParaUnit[i] = "kg/s";
                }

            }
        }


        /// <summary>
        /// Builds the search bounds from the first 13 entries, one row per fitted value, with the
        /// lower limit in column 0 and the upper limit in column 1. A first pass counts the rows so
        /// the array can be sized. Each entry with Flag 1 adds six rows, or two if its BrickName is
        /// "BURNER", so two flagged compressors and one flagged burner give 6 + 6 + 2 = 14 rows.
        /// With no flagged entry the result is a 0 by 2 array.
        /// </summary>
        public static double[,] PassODSFSettoboundsArray(ClassODAdaptSF[] ODSFSet)
        {
            int NumODParameter = 0;
            int i;
            for (i = 0; i < 13; i++)
            {
                if (ODSFSet[i].Flag == 1)
                {
                    if (ODSFSet[i].BrickName != "BURNER")
                        NumODParameter = NumODParameter + 6;
                    else
                        NumODParameter = NumODParameter + 2;
                }
            }
            double[,] boundsArray = new double[NumODParameter, 2];
            //generate bounds vector according to the input ODSFSet:
            int strIndex = 0;
            // Rows are written per entry in the order Eff b, Eff c, WA b, WA c, PRDH b, PRDH c.
            // PassparameterArraytoODSFSet and PassmodelInputToAdaptedODSF read vectors back in
            // this same order.
            for (i = 0; i < 13; i++)
            {
                if (ODSFSet[i].Flag == 1)
                {
                    if (ODSFSet[i].BrickName != "BURNER")
                    {
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFEff_Lower_b;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFEff_Upper_b;
                        strIndex++;
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFEff_Lower_c;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFEff_Upper_c;
                        strIndex++;
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFWA_Lower_b;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFWA_Upper_b;
                        strIndex++;
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFWA_Lower_c;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFWA_Upper_c;
                        strIndex++;
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFPRDH_Lower_b;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFPRDH_Upper_b;
                        strIndex++;
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFPRDH_Lower_c;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFPRDH_Upper_c;
                        strIndex++;
                    }
                    else
                    {
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFEff_Lower_b;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFEff_Upper_b;
                        strIndex++;
                        boundsArray[strIndex, 0] = ODSFSet[i].ODSFEff_Lower_c;
                        boundsArray[strIndex, 1] = ODSFSet[i].ODSFEff_Upper_c;
                        strIndex++;
                    }
                }
            }
            return boundsArray;
        }

        /// <summary>
        /// Copies row PopulationPointer of parametersArray into the fitted fields of the flagged
        /// entries, walking the columns in bounds-table order. TempODSFSet is the same array as
        /// ODSFSet, so the caller's entries are updated in place and that same array is returned.
        /// The row needs at least as many columns as the bounds table has rows.
        /// </summary>
        public static ClassODAdaptSF[] PassparameterArraytoODSFSet(double[,] parametersArray, int PopulationPointer, ClassODAdaptSF[] ODSFSet)
        {
            ClassODAdaptSF[] TempODSFSet = ODSFSet;
            int fortLength = parametersArray.GetLength(1);
            int fortIndex = 0;
            for (int i = 0; i < 13; i++)
            {
                if (TempODSFSet[i].Flag == 1)
                {
                    if (TempODSFSet[i].BrickName != "BURNER")
                    {
                        TempODSFSet[i].ODSFEff_b = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                        TempODSFSet[i].ODSFEff_c = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                        TempODSFSet[i].ODSFWA_b = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                        TempODSFSet[i].ODSFWA_c = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                        TempODSFSet[i].ODSFPRDH_b = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                        TempODSFSet[i].ODSFPRDH_c = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                    }
                    else
                    {
                        TempODSFSet[i].ODSFEff_b = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                        TempODSFSet[i].ODSFEff_c = parametersArray[PopulationPointer, fortIndex];
                        fortIndex++;
                    }
                }
            }
            return TempODSFSet;
        }

        /// <summary>
        /// Writes one parameter vector into the flagged entries of AdaptedODSF in place and sets
        /// AdaptedComp to 1 on each of them. "COMPRE" and "TURBIN" entries each take six
        /// consecutive values and "BURNER" entries take two, in bounds-table order. A flagged entry
        /// with any other name is marked but takes no values. The returned message is always empty.
        /// </summary>
        public static string PassmodelInputToAdaptedODSF(double[] modelInput, ref ClassODAdaptSF[] AdaptedODSF)
        {
            int fortIndex = 0;
            string strMessage = "";
            for (int i = 0; i < 13; i++)
            {
                if (AdaptedODSF[i].Flag == 1)
                {
                    AdaptedODSF[i].AdaptedComp = 1;
                    if (AdaptedODSF[i].BrickName == "COMPRE")
                    {
                        AdaptedODSF[i].ODSFEff_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFEff_c = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFWA_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFWA_c = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFPRDH_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFPRDH_c = modelInput[fortIndex];
                        fortIndex++;
                    }
                    else if (AdaptedODSF[i].BrickName == "TURBIN")
                    {
                        AdaptedODSF[i].ODSFEff_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFEff_c = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFWA_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFWA_c = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFPRDH_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFPRDH_c = modelInput[fortIndex];
                        fortIndex++;
                    }
                    else if (AdaptedODSF[i].BrickName == "BURNER")
                    {
                        AdaptedODSF[i].ODSFEff_b = modelInput[fortIndex];
                        fortIndex++;
                        AdaptedODSF[i].ODSFEff_c = modelInput[fortIndex];
                        fortIndex++;
                    }
                }
            }
            return strMessage;
        }

        #region Initialization
        /// <summary>
        /// Creates populationSize random members, one per row. Each column is drawn uniformly from
        /// lower up to (not including) upper of the matching bounds row, so bounds 0.95 and 1.05
        /// with a draw of 0.4 give 0.99. The column count equals the number of bounds rows, which
        /// is the layout RunModel and the operators expect.
        /// </summary>
        public static double[,] INITIALIZE(double[,] boundsArray, int populationSize)
        {
            int boundsLength = boundsArray.GetLength(0);
            double[,] parametersArray = new double[populationSize, boundsLength];
            for (int i = 0; i <= populationSize - 1; i++)
            {
                for (int j = 0; j <= boundsLength - 1; j++)
                {
                    parametersArray[i, j] = boundsArray[j, 0] + ((rand.NextDouble() * (boundsArray[j, 1] - boundsArray[j, 0])));
                }
            }
            return parametersArray;
        }
        #endregion Initialization

        #region Analyze
        /// <summary>
        /// Scores a whole population. RunModel runs the engine model for every member on every data
        /// set, and Fitness turns those outputs into one score per member. fitnessVector is
        /// replaced by a new array aligned with the rows of parametersArray. fittestMemberIndex is
        /// the first row holding the highest score, and fittestMemberParameters is a fresh copy of
        /// that row, so later changes to parametersArray do not alter it.
        /// </summary>
        public static void ANALYZE(string FortranFilePathNameStr,
            double[,] parametersArray,
            int TotalDataSets, int[] NumODParameter, ODData[,] ODAdaptSet,
            int[] NumAdaptMeasure, MeasureData[,] ODMeasureSet,
            ref double meanFitness, ref double fittestMemberFitness,
            ref double[] fittestMemberParameters, ref double[] fitnessVector,
            ref int fittestMemberIndex, ClassODAdaptSF[] ODSFSet)
        {
            int parametersLength = parametersArray.GetLength(1);
            double[,,] modelMeasurements = RunModel(
                FortranFilePathNameStr, parametersArray, TotalDataSets, NumODParameter,
                ODAdaptSet, NumAdaptMeasure, ODMeasureSet, ODSFSet);
            fitnessVector = Fitness(modelMeasurements, NumAdaptMeasure, ODMeasureSet);

            double sumFitness = 0;
            for (int i = 0; i <= fitnessVector.GetLength(0) - 1; i++)
            {
                sumFitness += fitnessVector[i];
            }
            meanFitness = sumFitness / fitnessVector.GetLength(0);
            fittestMemberFitness = fitnessVector.Max();
            fittestMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Max());
            fittestMemberParameters = new double[parametersLength];
            for (int i = 0; i <= parametersLength - 1; i++)
            {
                fittestMemberParameters[i] = parametersArray[fittestMemberIndex, i];
            }
        }

        /// <summary>
        /// Returns a grid of model outputs indexed by population member, data set and measurement.
        /// The third dimension is the largest measurement count over all data sets: with counts 3
        /// and 5 it is 5, and the first data set leaves its last two cells at 0. Each member is run
        /// once per data set, giving population size times TotalDataSets engine runs. All runs
        /// write into the same AdaptedODSF array, so afterwards it holds the values of the last
        /// member run.
        /// </summary>
        private static double[,,] RunModel(string FortranFilePathNameStr,
            double[,] parametersArray,
            int TotalDataSets, int[] NumODParameter, ODData[,] ODAdaptSet,
            int[] NumAdaptMeasure, MeasureData[,] ODMeasureSet, ClassODAdaptSF[] AdaptedODSF)
        {
            int populationSize = parametersArray.GetLength(0);
            int numParameter = parametersArray.GetLength(1);
            int Max_NumMeasure = NumAdaptMeasure[0];
            int m, n;
            ODData[] ODData;
            MeasureData[] Measure;
            int j;
            int i;
            if (TotalDataSets > 1)
            {
                for (j = 1; j < TotalDataSets; j++)
                {
                    if (Max_NumMeasure < NumAdaptMeasure[j]) Max_NumMeasure = NumAdaptMeasure[j];
                }
            }
            double[,,] modelMeasurements = new double[populationSize, TotalDataSets, Max_NumMeasure];
            for (i = 0; i < populationSize; i++)
            {
                double[] modelInput = new double[numParameter];
                for (j = 0; j < numParameter; j++)
                {
                    modelInput[j] = parametersArray[i, j]; ;
                }
                for (j = 0; j < TotalDataSets; j++)
                {
                    n = NumODParameter[j];
                    m = NumAdaptMeasure[j];
                    // The operating rows and measurements of data set j are taken out of the grids
                    // into arrays of exactly n and m entries for GetModelResults.
                    ODData = new ODData[n];
                    Measure = new MeasureData[m];
                    for (int k = 0; k < n; k++)
                    {
                        // The local variable named ODData hides the type name in this scope, which
                        // is why the type is written here as PYTHIA.ODData.
                        ODData[k] = new PYTHIA.ODData();
                        ODData[k] = ODAdaptSet[j, k];
                    }
                    for (int k = 0; k < m; k++)
                    {
                        Measure[k] = new MeasureData();
                        Measure[k] = ODMeasureSet[j, k];
                    }
                    double[] modelResult = GetModelResults(FortranFilePathNameStr, modelInput, n, ODData, m, Measure, AdaptedODSF);
                    // Only the first m outputs are copied. A run that did not converge contributes
                    // zeros.
                    for (int k = 0; k <= m - 1; k++)
                    { modelMeasurements[i, j, k] = modelResult[k]; }
                }
            }
            return modelMeasurements;
        }


        /// <summary>
        /// Scores each member as 1 / (1 + rms), where rms is the root mean square of the percentage
        /// errors (model - target) * 100 / target over every measurement of every data set. Errors
        /// of 3% and 4% give (9 + 16) / 2 = 12.5, an rms of about 3.54 and a score of about 0.22. A
        /// perfect match scores 1 and larger errors approach 0, so higher is better. A member whose
        /// runs all return zeros has every error at -100%, an rms of 100 and a score of about
        /// 0.0099.
        /// </summary>
        private static double[] Fitness(double[,,] modelMeasurements, int[] NumAdaptMeasure, MeasureData[,] ODMeasureSet)
        {
            int loopCount = modelMeasurements.GetLength(0);
            int tempSet = modelMeasurements.GetLength(1);
            int tempMeasure = modelMeasurements.GetLength(2);
            double delta;
            double[] sseError = new double[loopCount];
            double[] cvError = new double[loopCount];
            for (int i = 0; i <= loopCount - 1; i++)
            {
                double sqSum = 0;
                int nMeasure = 0;
                for (int j = 0; j < tempSet; j++)
                {
                    // The per-set count from NumAdaptMeasure is used rather than the grid's third
                    // dimension, so padding cells beyond a set's count are never scored.
                    tempMeasure = NumAdaptMeasure[j];
                    nMeasure += tempMeasure;
                    for (int k = 0; k < tempMeasure; k++)
                    {
                        delta = (modelMeasurements[i, j, k] - ODMeasureSet[j, k].TargetValue) * 100 / ODMeasureSet[j, k].TargetValue;
                        sqSum = sqSum + delta * delta;
                    }
                }
                double meanSqSum = sqSum / (double)nMeasure;
                //sum of the sum of squared errors for the population members:
                cvError[i] = Math.Sqrt(meanSqSum);
                sseError[i] = 1 / (1 + Math.Sqrt(meanSqSum));
            }
            return sseError;
        }

        /// <summary>
        /// Runs the engine model once for one parameter vector on one data set and returns its
        /// NumMeasureData outputs. The steps, in order, are: load the operating data into the input
        /// slots, write the vector into AdaptedODSF, transfer the measurement settings, and reload
        /// the baseline model. All of this is then passed to RunEngineModel. If ConvFlag comes back
        /// nonzero, the result is an all-zero array of the requested length, which Fitness scores
        /// as a 100% error on every measurement.
        /// </summary>
        private static double[] GetModelResults(
            string FortranFilePathNameStr,
            double[] modelInput,
            int NumOffDesgn,
            ODData[] TempODAdaptSet,
            int NumMeasureData,
            MeasureData[] TempODMeasreSet,
            ClassODAdaptSF[] AdaptedODSF)
        {
            classMeasurement[] Measurement = new classMeasurement[21];
            int OffFlag = 1;

            InputData[] EngData_diag = new InputData[21];
            string ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string Model_Name = FortranFilePathNameStr + ModelName;

            // Each slot gets a new object, so every run starts from default inputs and
            // measurements rather than values left by an earlier run.
            for (int i = 0; i < 21; i++)
            {
                EngData_diag[i] = new InputData();
                Measurement[i] = new classMeasurement();
            }

            // transfer OD operating data sets input to engData_diag

            PassODAdaptSettoEngData_diag(NumOffDesgn, TempODAdaptSet, ref EngData_diag);

            // transfer modelInput array to adapted ODSFSet data
            PassmodelInputToAdaptedODSF(modelInput, ref AdaptedODSF);

            //transfer measurement settings data to Measurement
            DataArrayTransfer.PassMeasureSettoMeasurement(0, TempODMeasreSet, NumMeasureData,ref Measurement);
            int SWITCH = 2;
            int run_off = 2;
            int ConvFlag = 0;

            EngineModel.GetBaselineModel(run_off, FortranFilePathNameStr);

            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, run_off,
                NumOffDesgn, EngData_diag, NumOffDesgn, TempODAdaptSet, NumMeasureData, ref Measurement, OffFlag,
                AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
            double[] modelMeasurements = new double[NumMeasureData];
            if(ConvFlag == 0)
                modelMeasurements = DataArrayTransfer.GetModelMeasurements(Measurement, NumMeasureData);

            return modelMeasurements;
        }

        /// <summary>
        /// Copies the operating points into EngData_diag shifted by one, so point i goes to slot i
        /// + 1 and slot 0 is never written. "BD" points set BN and BD, "SV" points set SN, VN and
        /// VD, and any other DataType is skipped. With the 21-slot array built in GetModelResults,
        /// at most 20 points fit.
        /// </summary>
        private static void PassODAdaptSettoEngData_diag(int NumODData, ODData[] ODAdaptSet,ref InputData[] EngData_diag)
        {
            for (int i = 0; i < NumODData; i++)
            {
                if (ODAdaptSet[i].DataType == "BD")
                {
                    EngData_diag[i + 1].BN = ODAdaptSet[i].BDSVNumber;
                    EngData_diag[i + 1].BD = ODAdaptSet[i].Value;
                }
                if (ODAdaptSet[i].DataType == "SV")
                {
                    EngData_diag[i + 1].SN = ODAdaptSet[i].BDSVNumber;
                    EngData_diag[i + 1].VN = ODAdaptSet[i].Vector;
                    EngData_diag[i + 1].VD = ODAdaptSet[i].Value;
                }
            }
        }

        #endregion Analyze

        #region Crossover Operator

        /// <summary>
        /// Makes children by blending pairs of random members. The number of trials is half the
        /// population size, rounded by Math.Round's default round-half-to-even rule. Each trial
        /// yields a child with probability probCrossover. A population of 20 gives 10 trials, and a
        /// population of 5 gives 2.5, which rounds to 2. The returned array may have zero rows.
        /// </summary>
        public static double[,] CROSSOVER(double[,] parametersArray, double probCrossover)
        {
            int populationSize = parametersArray.GetLength(0);
            int boundsLength = parametersArray.GetLength(1);
            int amountToCrossover = (Convert.ToInt32(Math.Round(Convert.ToDouble(populationSize *
                0.50))));
            int crossoverAmount = 0;
            for (int i = 1; i <= amountToCrossover; i++)
            {
                if (rand.NextDouble() < probCrossover)
                    crossoverAmount++;
            }
            double[,] crossoverChildren = new double[crossoverAmount, boundsLength];
            for (int j = 0; j <= crossoverAmount - 1; j++)
            {
                int randomIndex1;
                int randomIndex2;
                while (true)
                {
                    // round(r * size - 0.5) maps r from 0 up to (not including) 1 onto the indices
                    // 0 to size - 1. With size 20, r = 0.99 gives round(19.3) = 19. The loop
                    // repeats until the two indices differ, so it needs at least two members to
                    // finish.
                    randomIndex1 = Convert.ToInt32(Math.Round((rand.NextDouble() *
                        populationSize) - 0.5));
                    randomIndex2 = Convert.ToInt32(Math.Round((rand.NextDouble() *
                        populationSize) - 0.5));
                    if (randomIndex2 != randomIndex1)
                        break;
                }
                // Each gene uses its own random draw and lies between the two parents' values, so
                // a child stays inside the bounds whenever both parents do. Parents 1.0 and 1.2
                // with a draw of 0.25 give 1.05.
                for (int k = 0; k <= boundsLength - 1; k++)
                {
                    crossoverChildren[j, k] = parametersArray[randomIndex1, k] +
                        rand.NextDouble() * (parametersArray[randomIndex2, k] -
                        parametersArray[randomIndex1, k]);
                }
            }
            return crossoverChildren;
        }
        #endregion Crossover Operator

        #region Mutate Operator
        /// <summary>
        /// Children are fresh uniform draws within boundsArray; parametersArray supplies only the
        /// population size and the column count. The number of trials is 30% of the population,
        /// rounded, and each trial yields a child with probability probExternalMutate, so 20
        /// members give 6 trials.
        /// </summary>
        public static double[,] MUTATE(double[,] parametersArray, double probExternalMutate,
        double probInternalMutate, double[,] boundsArray)
        {
            int populationSize = parametersArray.GetLength(0);
            int boundsLength = parametersArray.GetLength(1);
            int amountToMutate = Convert.ToInt32(Math.Round(Convert.ToDouble(populationSize *
                0.30)));
            int mutateAmount = 0;
            for (int i = 1; i <= amountToMutate; i++)
            {
                if (rand.NextDouble() < probExternalMutate)
                    mutateAmount++;
            }
            double[,] mutateChildren = new double[mutateAmount, boundsLength];
            for (int j = 0; j < mutateAmount; j++)
            {
                for (int k = 0; k < boundsLength; k++)
                {
                    mutateChildren[j, k] = boundsArray[k, 0] + rand.NextDouble() *
                        (boundsArray[k, 1] - boundsArray[k, 0]);
                }
            }
            return mutateChildren;
        }
        #endregion Mutate Operator

        #region Alienate Operator
        /// <summary>
        /// Returns exactly alienateAmount new members drawn uniformly within boundsArray, with the
        /// same sampling as INITIALIZE. An amount of zero gives an empty array.
        /// </summary>
        public static double[,] ALIENATE(double[,] boundsArray, int alienateAmount)
        {
            int boundsLength = boundsArray.GetLength(0);
            double[,] alienateChildren = new double[alienateAmount, boundsLength];
            for (int i = 0; i <= alienateAmount - 1; i++)
            {
                for (int j = 0; j <= boundsLength - 1; j++)
                {
                    alienateChildren[i, j] = boundsArray[j, 0] + rand.NextDouble() *
                        (boundsArray[j, 1] - boundsArray[j, 0]);
                }
            }
            return alienateChildren;
        }
        #endregion Alienate Operator

        #region Update Population
        /// <summary>
        /// Scores the candidate rows, then takes each one in order and lets it replace the current
        /// weakest member only if its score is strictly higher. The weakest member is looked up
        /// again after every replacement, so each later candidate competes against the updated
        /// population. On ties, the first index with the lowest score is taken. parametersArray and
        /// fitnessVector are changed in place, and the same array is returned along with refreshed
        /// summary values.
        /// </summary>
        public static double[,] UPDATEWITHCOMPARISON(
            string FortranFilePathNameStr,
            double[,] parametersArray, ref double[] fitnessVector,
            double[,] newMembersParametersArray, int TotalDataSets, int[] NumODParameter,
            ODData[,] ODAdaptSet, int[] NumAdaptMeasure, MeasureData[,] ODMeasureSet,
            ClassODAdaptSF[] ODSFSet, ref double meanFitness, ref double fittestMemberFitness,
            ref double[] fittestMemberParameters, ref int fittestMemberIndex)
        {
            int populationSize = parametersArray.GetLength(0);
            int parametersLength = parametersArray.GetLength(1);
            int newPopulationSize = newMembersParametersArray.GetLength(0);
            //determine fitness (sse) of the new mutated children:
            double[,,] modelMeasurements = RunModel(FortranFilePathNameStr,
                newMembersParametersArray, TotalDataSets, NumODParameter,
                ODAdaptSet, NumAdaptMeasure, ODMeasureSet, ODSFSet);
            double[] newMembersFitness = Fitness(modelMeasurements, NumAdaptMeasure, ODMeasureSet);

            //if the new children are fitter than at least 1 member in the old population, insert them:
            for (int i = 0; i <= newPopulationSize - 1; i++)
            {
                if (newMembersFitness[i] > fitnessVector.Min())
                {
                    int fitnessMinIndex = Array.IndexOf(fitnessVector, fitnessVector.Min());
                    for (int j = 0; j <= parametersLength - 1; j++)
                    {
                        parametersArray[fitnessMinIndex, j] = newMembersParametersArray[i, j];
                        fitnessVector[fitnessMinIndex] = newMembersFitness[i];
                    }

                }
            }
            //calculate total fitness stats for the statistics panel:
            double sumFitness = 0;
            for (int i = 0; i <= fitnessVector.GetLength(0) - 1; i++)
            {
                sumFitness += fitnessVector[i];
            }
            meanFitness = sumFitness / fitnessVector.GetLength(0);
            fittestMemberFitness = fitnessVector.Max();
            fittestMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Max());
            fittestMemberParameters = new double[parametersLength];
            for (int i = 0; i <= parametersLength - 1; i++)
            {
                fittestMemberParameters[i] = parametersArray[fittestMemberIndex, i];
            }
            return parametersArray;
        }

        /// <summary>
        /// Replaces the weakest members with the candidates whatever the candidates score. A first
        /// pass marks one slot per candidate, each time choosing the lowest unmarked score below 1.
        /// The candidates are then scored and written, in candidate order, into the marked slots in
        /// ascending index order. parametersArray and fitnessVector are changed in place.
        /// </summary>
        public static double[,] UPDATEWITHOUTCOMPARISON(
            string FortranFilePathNameStr,
            double[,] parametersArray, ref double[] fitnessVector,
            double[,] newMembersParametersArray, int TotalDataSets, int[] NumODParameter,
            ODData[,] ODAdaptSet, int[] NumAdaptMeasure, MeasureData[,] ODMeasureSet,
            ClassODAdaptSF[] ODSFSet, ref double meanFitness, ref double fittestMemberFitness,
            ref double[] fittestMemberParameters, ref int fittestMemberIndex)
        {
            int populationSize = parametersArray.GetLength(0);
            int parametersLength = parametersArray.GetLength(1);
            int newPopulationSize = newMembersParametersArray.GetLength(0);
            bool[] replaced = new bool[populationSize];
            for (int i = 1; i <= newPopulationSize; i++)
            {
                // Starting at 1 works because Fitness scores never exceed 1, so any unmarked
                // member below a perfect score can be chosen.
                double minFitness = 1;
                for (int j = 0; j <= populationSize - 1; j++)
                {
                    if (!replaced[j] && fitnessVector[j] < minFitness)
                    {
                        minFitness = fitnessVector[j];
                    }
                }
                int fitnessMinIndex = Array.IndexOf(fitnessVector, minFitness);
                replaced[fitnessMinIndex] = true;
            }
            //determine fitness (sse) of the new mutated children:
            double[,,] modelMeasurements = RunModel(FortranFilePathNameStr,
                newMembersParametersArray, TotalDataSets, NumODParameter,
                ODAdaptSet, NumAdaptMeasure, ODMeasureSet, ODSFSet);
            double[] newMembersFitness = Fitness(modelMeasurements, NumAdaptMeasure, ODMeasureSet);

            //2. insert the new children in place of the selected members:
            int ii;
            for (ii = 0; ii < newPopulationSize; ii++)
            {
                // Each candidate takes the first slot that is still marked and then clears that
                // mark, so no slot is filled twice.
                for (int j = 0; j < populationSize; j++)
                {
                    if (replaced[j])
                    {
                        for (int k = 0; k <= parametersLength - 1; k++)
                        {
                            // no fitVector comparison here...
                            parametersArray[j, k] = newMembersParametersArray[ii, k];
                            fitnessVector[j] = newMembersFitness[ii];
                        }
                        replaced[j] = false;
                        break;
                    }
                }
            }

            //calculate total fitness stats for the statistics panel:
            double sumFitness = 0;
            for (int i = 0; i <= fitnessVector.GetLength(0) - 1; i++)
            {
                sumFitness += fitnessVector[i];
            }
            meanFitness = sumFitness / fitnessVector.GetLength(0);
            fittestMemberFitness = fitnessVector.Max();
            fittestMemberIndex = Array.IndexOf(fitnessVector, fitnessVector.Max());
            fittestMemberParameters = new double[parametersLength];
            for (int i = 0; i <= parametersLength - 1; i++)
            {
                fittestMemberParameters[i] = parametersArray[fittestMemberIndex, i];
            }
            return parametersArray;
        }
        #endregion Update Population

        #region Create a global instance of random number generator
        /// <summary>
        /// One generator is shared by INITIALIZE, CROSSOVER, MUTATE and ALIENATE, so all their
        /// random draws come from a single sequence that is created once.
        /// </summary>
        private static Random rand = new Random();
        #endregion
    }
}
