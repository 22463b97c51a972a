/*
 * Turns an engine model made of bricks into the binary storage and text input deck that a
 * TURBOMATCH run reads, and drives that run. Bricks start from InitializeModelBrick and are saved
 * to and reloaded from a binary .mod file by PutModelBrick and GetModelBricks. MakeModelFilesDP or
 * MakeModelFilesOD write them out as a .dat deck, UpdataModelFile appends operating-point blocks
 * to that deck, and GetBaselineModel restores a saved copy of it. RunEngineModel converts the
 * PYTHIA objects to their TURBOMATCH counterparts, calls the solver and converts the results back.
 * No state is kept in memory: the methods share only files, and most find the model name through
 * TempFilePath2.txt, so PutTempFilePath must already have run for that folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using PYTHIA;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace PYTHIA
{
    /// <summary>
    /// Every member is static and the class has no fields, so each call works only from its
    /// arguments and the files it reads.
    /// </summary>
    public static class EngineModel
    {
        /// <summary>
        /// Runs the model through TURBOMATCH_MAIN.TURBOMATCH. Measurement, FixedMapsInModel,
        /// FuelProperty and ConvFlag are ref parameters and end up holding the values converted
        /// back after the run, while AdaptedODSF only flows in. EngData_diag, NumEngineData,
        /// NumOffDesgn and ODSet are used only when SWITCH is 2, to extend the .dat deck before the
        /// run.
        /// </summary>
        public static void RunEngineModel(string FortranFilePathNameStr, int SWITCH, int ES, int NumEngineData, InputData[] EngData_diag, int NumOffDesgn, ODData[] ODSet, int NumOfMeasurements, ref classMeasurement[] Measurement, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF, ref classFixedMapsInModel FixedMapsInModel, ref classFuelProperty FuelProperty, ref int ConvFlag)
        {
            // The folder, model name and application path are read back from TempFilePath1-3.txt
            // in the given folder. Each comes back empty if its file is missing, and TURBOMATCH
            // receives those strings as they are.
            string s = GetPathName(FortranFilePathNameStr);
            string mname = GetModelName(FortranFilePathNameStr);
            string AppPathNameStr = GetAppPathName(FortranFilePathNameStr);
            // The new instance is replaced at once by the stored screen settings; only
            // UseExistingVARS is taken from them and handed to TURBOMATCH.
            ScreenSettingType SS = new ScreenSettingType();
            SS = SettingManagement.GetScreenSetting(FortranFilePathNameStr);
            int UseExistingVARSfile = SS.UseExistingVARS;

            // With SWITCH 2 the measured operating point is appended to the .dat deck first, so
            // the run below reads the extended file.
            if (SWITCH == 2)
            {
                //Update the model according to data in EngData_diag.
                UpdataModelFile(ES, FortranFilePathNameStr, NumEngineData, EngData_diag, NumOffDesgn, ODSet);
            }
                        
            // Selects which set of DLLinterface converters brackets the TURBOMATCH call; both
            // cases follow the same order of convert in, run, convert back.
            int CallTurboMatch4PYTHIA = 1;
            switch (CallTurboMatch4PYTHIA)
            {
                case 1:
                    TURBOMATCH.classMeasurement_TM[] Measurement_TM = new TURBOMATCH.classMeasurement_TM[20];
                    TURBOMATCH.classFixedMapsInModel_TM FixedMapsInModel_TM = new TURBOMATCH.classFixedMapsInModel_TM(6, 6, 3, 6, 6, 6, 10, 10);
                    TURBOMATCH.ClassODAdaptSF_TM[] AdaptedODSF_TM = new TURBOMATCH.ClassODAdaptSF_TM[20];
                    // The arrays and objects created just above are replaced by what the
                    // converters return.
                    Measurement_TM = DLLinterface.PassMeasurementPythiaToTM(Measurement, NumOfMeasurements);
                    AdaptedODSF_TM = DLLinterface.PassAdaptedODSFPythiaToTM(AdaptedODSF);
                    FixedMapsInModel_TM = DLLinterface.PassFixedMapsInModelPythiaToTM(FixedMapsInModel);
                    TURBOMATCH.classFuelProperty_TM FuelProperty_TM = DLLinterface.PassFuelPropertyPythiaToTM(FuelProperty);
                    // TURBOMATCH gets the folder and model name read from the temp files, not
                    // FortranFilePathNameStr itself; its results come out through the ref
                    // arguments.
                    TURBOMATCH.TURBOMATCH_MAIN.TURBOMATCH(s, mname, AppPathNameStr, SWITCH, ES, NumOfMeasurements, ref Measurement_TM,ODAdaptFlag, AdaptedODSF_TM, ref FixedMapsInModel_TM, ref FuelProperty_TM, UseExistingVARSfile, ref ConvFlag);
                    // Only the three ref objects are converted back; AdaptedODSF_TM has no return
                    // conversion here.
                    Measurement=DLLinterface.PassMeasurementTMToPythia(Measurement_TM,NumOfMeasurements);
                    FixedMapsInModel = DLLinterface.PassFixedMapsInModelTMToPythia(FixedMapsInModel_TM);
                    FuelProperty = DLLinterface.PassFuelPropertyTMToPythia(FuelProperty_TM);
                    break;
                case 2:
                    TURBOMATCH.classMeasurement_TM[] Measurement_TM_dll = new TURBOMATCH.classMeasurement_TM[20];
                    TURBOMATCH.classFixedMapsInModel_TM FixedMapsInModel_TM_dll = new TURBOMATCH.classFixedMapsInModel_TM(6, 6, 3, 6, 6, 6, 10, 10);
                    TURBOMATCH.classFuelProperty_TM FuelProperty_TM_dll = new TURBOMATCH.classFuelProperty_TM(10, 10, 28, 71);
                    TURBOMATCH.ClassODAdaptSF_TM[] AdaptedODSF_TM_dll = new TURBOMATCH.ClassODAdaptSF_TM[20];
                    Measurement_TM_dll = DLLinterface.PassMeasurementPythiaToTMDLL(Measurement, NumOfMeasurements);
                    AdaptedODSF_TM_dll = DLLinterface.PassAdaptedODSFPythiaToTMDLL(AdaptedODSF);
                    FixedMapsInModel_TM_dll = DLLinterface.PassFixedMapsInModelPythiaToTMDLL(FixedMapsInModel);                    
                    FuelProperty_TM_dll = DLLinterface.PassFuelPropertyPythiaToTMDLL(FuelProperty);
                    TURBOMATCH.TURBOMATCH_MAIN.TURBOMATCH(s, mname, AppPathNameStr, SWITCH, ES, NumOfMeasurements, ref Measurement_TM_dll, ODAdaptFlag, AdaptedODSF_TM_dll, ref FixedMapsInModel_TM_dll, ref FuelProperty_TM_dll, UseExistingVARSfile, ref ConvFlag);
                    Measurement = DLLinterface.PassMeasurementTMDLLToPythia(Measurement_TM_dll, NumOfMeasurements);
                    FixedMapsInModel = DLLinterface.PassFixedMapsInModelTMDLLToPythia(FixedMapsInModel_TM_dll);                    
                    FuelProperty = DLLinterface.PassFuelPropertyTMDLLToPythia(FuelProperty_TM_dll);
                    break;              
                default:
                    break;
            }           
        }

        /// <summary>
        /// Stores the brick count as a single text line in
        /// &lt;folder&gt;&lt;name&gt;_NumberOfBricks.dat, replacing any earlier file;
        /// GetModelBrickNumber reads it back.
        /// </summary>
        public static void PutModelBrickNumber(string FortranFilePathNameStr, string FortranFileNameStr, int NumberOfBricks)
        {
            string NumBrickStr;
            // The folder string is joined to the file name without a separator, so it must already
            // end with one; the same holds for every path built in this class.
            string modelBricksFileName = FortranFilePathNameStr + FortranFileNameStr + "_NumberOfBricks.dat";
            FileStream fs = new FileStream(modelBricksFileName, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            NumBrickStr = Convert.ToString(NumberOfBricks);
            sw.WriteLine(NumBrickStr);
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Returns the count saved by PutModelBrickNumber, or 0 when that file does not exist.
        /// </summary>
        public static int GetModelBrickNumber(string FortranFilePathNameStr, string FortranFileNameStr)
        {
            int NumberOfBricks = 0;
            string s;
            string modelBricksFileName = FortranFilePathNameStr + FortranFileNameStr + "_NumberOfBricks.dat";
            if (File.Exists(modelBricksFileName))
            {
                FileStream fs = new FileStream(modelBricksFileName, FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                s = sr.ReadLine();
                // Convert.ToInt16 limits the count to the short range, so a stored value above
                // 32767 throws OverflowException and non-numeric text throws FormatException; an
                // empty file makes ReadLine return null, which converts to 0.
                NumberOfBricks = Convert.ToInt16(s);
                fs.Close();
                sr.Close();
            }
            return NumberOfBricks;
        }

        /// <summary>
        /// Serializes the first ModelBricks[0].TotalBricks elements, in array order, into
        /// &lt;folder&gt;&lt;name&gt;.mod. GetModelBricks relies on the first object carrying that
        /// count to know how many objects to read back.
        /// </summary>
        public static void PutModelBrick(string FortranFilePathNameStr, string FortranFileNameStr, CompData[] ModelBricks)
        {
            int n = ModelBricks[0].TotalBricks;
            FortranFileNameStr = FortranFilePathNameStr + FortranFileNameStr;
            // A SerializationException shows a message and stops the write; other exceptions, such
            // as an IOException from opening the file, pass to the caller.
            try
            {
                BinaryFormatter binFormat = new BinaryFormatter();
                FileStream fs = new FileStream(FortranFileNameStr + ".mod", FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < n; i++)
                {
                    // Bricks are written back to back in one stream, so this order is the order
                    // GetModelBricks restores.
                    binFormat.Serialize(fs, ModelBricks[i]);
                }
                fs.Close();
            }
            catch (SerializationException)
            {
                MessageBox.Show("Error writing to ModelBricks!");
            }
        }

        /// <summary>
        /// Reads the .mod file named through TempFilePath2.txt into a 50-slot array. Slots past the
        /// stored count stay null, and if the file cannot be opened the message is shown and all 50
        /// slots are null.
        /// </summary>
        public static CompData[] GetModelBricks(string FortranFilePathNameStr)
        {
            // The model must have at most 50 bricks, the size of this array, because the read loop
            // indexes it directly by the stored count.
            CompData[] BricksInModel = new CompData[50];
            int n = 0;
            string FortranFileNameStr = GetModelName(FortranFilePathNameStr);
            FortranFileNameStr = FortranFilePathNameStr + FortranFileNameStr;
            try
            {
                BinaryFormatter binFormat = new BinaryFormatter();
                // The binder decides which types the stream may name. A type it refuses raises
                // SerializationException, which the IOException handler below does not catch, so
                // it reaches the caller.
                binFormat.Binder = new ModelFileBinder();
                FileStream fs = new FileStream(FortranFileNameStr + ".mod", FileMode.Open, FileAccess.Read);
                // The first object is read alone because its TotalBricks field gives the number of
                // objects in the file; a value of 7, for example, makes the loop read six more.
                BricksInModel[0] = (CompData)binFormat.Deserialize(fs);
                n = BricksInModel[0].TotalBricks;
                for (int i = 1; i < n; i++)
                {
                    BricksInModel[i] = (CompData)binFormat.Deserialize(fs);
                }
                fs.Close();
            }
            catch (IOException)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing model file or folder also ends up here.
                MessageBox.Show("No engine model exist!");
            }

            return BricksInModel;
        }

        /// <summary>
        /// Resolves the type names found in a .mod stream. It allows any type from the assembly
        /// that defines CompData and otherwise only primitive types from the library that defines
        /// int.
        /// </summary>
        internal sealed class ModelFileBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Assembly own = typeof(CompData).Assembly;
                Type t;
                // Only the simple assembly name is compared, not the full assembly identity. Any
                // other assembly name is looked up in the library that defines int, with GetType
                // returning null instead of throwing when the name is not found.
                if (new AssemblyName(assemblyName).Name == own.GetName().Name)
                { t = own.GetType(typeName, false); }
                else
                { t = typeof(int).Assembly.GetType(typeName, false); }
                // Besides this program's own types, only the boxed numbers that the files hold.
                if (t == null || (t.Assembly != own && !t.IsPrimitive))
                { throw new SerializationException("Unexpected type in model file."); }
                // Reached only for a type of this program's assembly or a primitive such as Int32
                // or Double; every other type threw above.
                return t;
            }
        }

        /// <summary>
        /// Appends operating-point input to the model's .dat deck. For ES other than 2 it writes
        /// one block of brick data and station values taken directly from EngData_diag. For ES 2 it
        /// moves each off-design quantity from its baseline value in ODSetBaseline toward the
        /// measured value in capped steps, writing one block per step so the solver reaches the
        /// target through intermediate points. EngData_diag is read from index 1, one past i, so it
        /// needs more than NumEngineData entries.
        /// </summary>
        public static void UpdataModelFile(int ES, string FortranFilePathNameStr, int NumEngineData, InputData[] EngData_diag, int NumOffDesgn, ODData[] ODSetBaseline)
        {
            string FortranFileNameStr = GetModelName(FortranFilePathNameStr);

            int N1 = 1;
            int D1 = 1;
            // K1 and deltaX hold one slot per off-design quantity, so NumOffDesgn must not exceed
            // 20. N1 starts at 1 and ends as the largest step count, which sets how many blocks
            // are written.
            int[] K1 = new int[20];
            double f1 = 0;
            double f2 = 0;
            double[] deltaX = new double[20];
            double[,] delODSetSort = new double[20, 20];


            // Stepping is worked out only for ES 2; for other ES values N1, K1 and delODSetSort
            // are not used.
            if (ES == 2)
            {
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    double DPVal = 0;
                    // The target comes from BD for a brick-data entry or from VD for a station
                    // entry; any other DataType leaves it at 0.
                    if (ODSetBaseline[i].DataType == "BD") { DPVal = EngData_diag[i+1].BD; }
                    if (ODSetBaseline[i].DataType == "SV") { DPVal = EngData_diag[i + 1].VD; } 
                    double dX = Math.Abs(DPVal - ODSetBaseline[i].Value);
                    // Differences up to 1e-4 count as no change: the step stays 0 and K1 stays 0,
                    // so every block repeats the baseline value.
                    if (dX > 1e-4)
                    {
                        // The step is the whole difference unless it exceeds the cap for the brick
                        // or, for INTAKE, for the quantity: 10 for ISA temperature deviation, 0.2
                        // for ISA pressure deviation and Mach number, 2000 for altitude, 2e-2 for
                        // COMPRE, 10 for BURNER and 1e6 for TURBIN.
                        if (ODSetBaseline[i].BrickName == "INTAKE")
                        {
                            if (ODSetBaseline[i].Meaning == "I.S.A. T Deviation" && dX > 10.0)
                            { deltaX[i] = 10.0; }
                            else if (ODSetBaseline[i].Meaning == "I.S.A. P Deviation" && dX > 0.2)
                            { deltaX[i] = 0.2; }
                            else if (ODSetBaseline[i].Meaning == "Flight Mach Number" && dX > 0.2)
                            { deltaX[i] = 0.2; }
                            else if (ODSetBaseline[i].Meaning == "Altitude" && dX > 2000.0)
                            { deltaX[i] = 2000.0; }
                            else
                            { deltaX[i] = Math.Abs(DPVal - ODSetBaseline[i].Value); }
                        }
                        else if (ODSetBaseline[i].BrickName == "COMPRE" && dX > 2e-2)
                        { deltaX[i] = 2e-2; }
                        else if (ODSetBaseline[i].BrickName == "BURNER" && dX > 10.0)
                        { deltaX[i] = 10.0; }
                        else if (ODSetBaseline[i].BrickName == "TURBIN" && dX > 1e6)
                        { deltaX[i] = 1e6; }
                        else
                        { deltaX[i] = Math.Abs(DPVal - ODSetBaseline[i].Value); }

                        // d1 is the signed number of steps needed. When the step is the whole
                        // difference it is exactly +1 or -1; for Mach 0 to 0.5 with the 0.2 cap it
                        // is 2.5.
                        double d1 = (DPVal - ODSetBaseline[i].Value) / deltaX[i];
                        if (d1 > 0)
                        { D1 = 1; }
                        else
                        { D1 = -1; }
                        // deltaX now carries the direction, so baseline plus a multiple of deltaX
                        // moves toward the target for either sign.
                        deltaX[i] = D1 * deltaX[i];

                        // Convert.ToInt32 rounds half to even, so this estimate is checked below
                        // rather than trusted. For Mach 0 to 0.5, 2.0 gives K1 = 2 and f1 = 0.4
                        // falls 0.1 short, so K1 becomes 3. For 0 to 0.4, 1.5 rounds to 2 and f1 =
                        // 0.4 hits the target, so K1 stays 2. With an uncapped step, 0.5 rounds to
                        // 0 and the check lifts K1 to ±1.
                        K1[i] = D1 * Convert.ToInt32(Math.Abs(d1) - 0.5);
                        f1 = ODSetBaseline[i].Value + Convert.ToDouble(Math.Abs(K1[i])) * deltaX[i];
                        f2 = Math.Abs(DPVal - f1);
                        if (f2 > 1e-7)
                        { K1[i] = D1 * (Math.Abs(K1[i]) + 1); }
                        // N1 keeps the largest step count over all quantities; quantities needing
                        // fewer steps reach their target early and hold it in the later blocks.
                        if (Math.Abs(K1[i]) > N1)
                        { N1 = Math.Abs(K1[i]); }                        
                    }
                    else { deltaX[i] = 0.0; }

                }
                
                // Rows are quantities and columns are steps, one column per block written later.
                delODSetSort = new double[NumOffDesgn, N1];
                
                for (int j = 0; j < N1; j++)
                {
                    for (int i = 0; i < NumOffDesgn; i++)
                    {
                        double DPVal = 0;
                        if (ODSetBaseline[i].DataType == "BD") { DPVal = EngData_diag[i+1].BD; }
                        if (ODSetBaseline[i].DataType == "SV") { DPVal = EngData_diag[i + 1].VD; }
                        // Column j holds baseline plus (j+1) steps. A value that passes the target
                        // in the direction of travel is clamped to it: Mach 0 to 0.5 gives 0.2,
                        // 0.4, then 0.6 clamped to 0.5, and 0 to -0.5 gives -0.2, -0.4, then -0.5.
                        delODSetSort[i, j] = ODSetBaseline[i].Value + Convert.ToDouble(j + 1)* deltaX[i];
                        if ((delODSetSort[i, j] > DPVal) && (K1[i] > 0))
                        { delODSetSort[i, j] = DPVal; }
                        if ((delODSetSort[i, j] < DPVal) && (K1[i] < 0))
                        { delODSetSort[i, j] = DPVal; }
                    }
                }
            }

            StreamWriter srOp;
            FileStream OFile;
            try
            {
                // The deck is opened for writing without truncation, so its existing contents stay
                // and are extended.
                String OutFile1 = FortranFilePathNameStr + FortranFileNameStr + ".dat";
                OFile = new FileStream(OutFile1, FileMode.OpenOrCreate, FileAccess.Write);
                srOp = new StreamWriter(OFile);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message + "Cannot open file. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Writing starts four bytes before the end. When the deck was last written by
            // MakeModelFilesDP or MakeModelFilesOD, those bytes are its closing "-3\r\n", which is
            // overwritten here and written again as the last line below.
            OFile.Seek(-4, SeekOrigin.End);

            if (ES == 2)
            {
                // Each step j writes one complete operating-point block: brick-data lines, a -1
                // line, station lines and a closing -1 line.
                for (int j = 0; j < N1; j++)
                {
                    for (int i = 0; i < NumOffDesgn; i++)
                    {
                        if (EngData_diag[i + 1].BN > 0)
                        {
                            // Off-design entries take the stepped value in place of BD, and
                            // entries with BN of 0 or below are left out of the brick-data
                            // section.
                            srOp.WriteLine(EngData_diag[i+1].BN.ToString("D") + " " + delODSetSort[i, j].ToString("F6") + " ");
                        }
                    }
                    // Entries from NumOffDesgn up to NumEngineData - 1 are not stepped and repeat
                    // their measured BD in every block.
                    for (int i = NumOffDesgn; i < NumEngineData; i++)
                    {
                        if (EngData_diag[i + 1].BN > 0)
                        {
                            srOp.WriteLine(EngData_diag[i + 1].BN.ToString("D") + " " + EngData_diag[i+1].BD.ToString("F6") + " ");
                        }
                    }

                    // -1 closes the brick-data section; station lines follow as SN, VN and value.
                    srOp.WriteLine("-1 ");
                    for (int i = 0; i < NumOffDesgn; i++)
                    {
                        if (EngData_diag[i + 1].SN > 0)
                        {
                            // The same stepped value is written whether the quantity was read from
                            // BD or VD, so an off-design entry with both BN and SN set gets it in
                            // both sections.
                            srOp.WriteLine(EngData_diag[i+ 1].SN.ToString("D") + " " + EngData_diag[i+1].VN.ToString("D") + " " + delODSetSort[i, j].ToString("F6") + " ");
                        }
                    }
                    for (int i = NumOffDesgn; i < NumEngineData; i++)
                    {
                        if (EngData_diag[i + 1].SN > 0)
                        {
                            srOp.WriteLine(EngData_diag[i + 1].SN.ToString("D") + " " + EngData_diag[i + 1].VN.ToString("D") + " " + EngData_diag[i + 1].VD.ToString("F6") + " ");
                        }
                    }
                    srOp.WriteLine("-1 \r");
                }
            }
            else
            {

                // Without stepping, a single block carries every entry's measured BD and VD.
                for (int i = 0; i < NumEngineData; i++)
                {
                    if (EngData_diag[i + 1].BN > 0)
                    {
                        srOp.WriteLine(EngData_diag[i + 1].BN.ToString("D") + " " + EngData_diag[i+1].BD.ToString("F6") + " ");
                    }
                }
                srOp.WriteLine("-1 ");
                for (int i = 0; i < NumEngineData; i++)
                {
                    if (EngData_diag[i + 1].SN > 0)
                    {
                        srOp.WriteLine(EngData_diag[i + 1].SN.ToString("D") + " " + EngData_diag[i + 1].VN.ToString("D") + " " + EngData_diag[i + 1].VD.ToString("F6") + " ");
                    }
                }
                srOp.WriteLine("-1 \r");
            }
            // -3 closes the deck after the last block, replacing the terminator that the seek
            // wrote over.
            srOp.WriteLine("-3 \r\n");
            srOp.Close();
        }

        /// <summary>
        /// Overwrites &lt;folder&gt;&lt;name&gt;.dat with the saved copy for the design point (ES
        /// 1), off-design (ES 2) or transient (ES 3) case; any other ES copies nothing.
        /// UpdataModelFile extends whatever deck is present, so restoring here first makes it start
        /// from the saved file rather than an already extended one.
        /// </summary>
        public static void GetBaselineModel(int ES, string FortranFilePathNameStr)
        {
            string FortranFileNameStr = GetModelName(FortranFilePathNameStr);

            if (ES == 1) //DESIGN POINT
            {
                // File.Copy with overwrite true replaces the deck, and it throws if the saved copy
                // does not exist.
                File.Copy(FortranFilePathNameStr + FortranFileNameStr + "_TempDPFile.dat", FortranFilePathNameStr + FortranFileNameStr + ".dat", true);
            }
            if (ES == 2) //OFF DESIGN
            {
                File.Copy(FortranFilePathNameStr + FortranFileNameStr + "_TempODFile.dat", FortranFilePathNameStr + FortranFileNameStr + ".dat", true);
            }
            if (ES == 3) //TRANSIENT
            {
                File.Copy(FortranFilePathNameStr + FortranFileNameStr + "_TempTRFile.dat", FortranFilePathNameStr + FortranFileNameStr + ".dat", true);
            }            
        }

        /// <summary>
        /// Returns a brick with every number zero, every string empty and each of the twelve
        /// station vectors set by Initialization.InitializeSvector. That way every field the
        /// serializer and the deck writers read has a value.
        /// </summary>
        public static CompData InitializeModelBrick()
        {
            CompData CmpData = new CompData();
            CmpData.BrickData1 = 0.0d;
            CmpData.BrickData2 = 0.0d;
            CmpData.BrickMeaning = "";
            CmpData.BrickName = "";
            CmpData.TotalBricks = 0;
            CmpData.CmpID = 0;
            CmpData.CmpIndx = 0;
            CmpData.CmpTypeIndx = 0;
            CmpData.ResLink = 0;
            CmpData.Handle = 0;
            CmpData.BrickNo1 = 0;
            CmpData.BrickNo2 = 0;
            CmpData.BrickNo3 = 0;
            CmpData.BrickNo4 = 0;
            CmpData.BrickNo5 = 0;
            CmpData.BrickNo6 = 0;
            CmpData.BrickNo7 = 0;
            CmpData.BrickNo8 = 0;
            CmpData.BrickNo9 = 0;
            CmpData.BrickNo10 = 0;
            CmpData.BrickNo11 = 0;
            CmpData.BrickNo12 = 0;
            CmpData.BrickNo13 = 0;
            CmpData.BrickNo14 = 0;
            CmpData.BrickNo15 = 0;
            CmpData.BrickNo16 = 0;
            CmpData.BrickNo17 = 0;
            CmpData.BrickNo18 = 0;
            CmpData.BrickNo19 = 0;
            CmpData.BrickNo20 = 0;
            CmpData.BrickData1 = 0.0d;
            CmpData.BrickData2 = 0.0d;
            CmpData.BrickData3 = 0.0d;
            CmpData.BrickData4 = 0.0d;
            CmpData.BrickData5 = 0.0d;
            CmpData.BrickData6 = 0.0d;
            CmpData.BrickData7 = 0.0d;
            CmpData.BrickData8 = 0.0d;
            CmpData.BrickData9 = 0.0d;
            CmpData.BrickData10 = 0.0d;
            CmpData.BrickData11 = 0.0d;
            CmpData.BrickData12 = 0.0d;
            CmpData.BrickData13 = 0.0d;
            CmpData.BrickData14 = 0.0d;
            CmpData.BrickData15 = 0.0d;
            CmpData.BrickData16 = 0.0d;
            CmpData.BrickData17 = 0.0d;
            CmpData.BrickData18 = 0.0d;
            CmpData.BrickData19 = 0.0d;
            CmpData.BrickData20 = 0.0d;
            CmpData.NoBData = 0;
            CmpData.StationIn1 = 0;
            CmpData.StationIn2 = 0;
            CmpData.StationIn3 = 0;
            CmpData.StationOut1 = 0;
            CmpData.StationOut2 = 0;
            CmpData.StationOut3 = 0;
            CmpData.StationBleed1 = 0;
            CmpData.StationBleed2 = 0;
            CmpData.StationBleed3 = 0;
            CmpData.StationData1 = Initialization.InitializeSvector();
            CmpData.StationData2 = Initialization.InitializeSvector();
            CmpData.StationData3 = Initialization.InitializeSvector();
            CmpData.StationData4 = Initialization.InitializeSvector();
            CmpData.StationData5 = Initialization.InitializeSvector();
            CmpData.StationData6 = Initialization.InitializeSvector();
            CmpData.StationData7 = Initialization.InitializeSvector();
            CmpData.StationData8 = Initialization.InitializeSvector();
            CmpData.StationData9 = Initialization.InitializeSvector();
            CmpData.StationData10 = Initialization.InitializeSvector();
            CmpData.StationData11 = Initialization.InitializeSvector();
            CmpData.StationData12 = Initialization.InitializeSvector();
            CmpData.Variable1 = "";
            CmpData.Variable2 = "";
            CmpData.Variable3 = "";
            CmpData.Variable4 = "";
            CmpData.EngineData = 0.0d;            
            return CmpData;
        }

        /// <summary>
        /// Writes the design-point deck &lt;folder&gt;&lt;name&gt;.dat from the first
        /// ModelBricks[0].TotalBricks bricks, replacing any earlier file. The deck holds a header
        /// and a CODEND-terminated list with one line per brick giving its stations, brick-data
        /// numbers, result number and variables. A DATA section of number-value pairs and a station
        /// section follow, closed by -1 and -3 lines. TagList maps each brick to its type index in
        /// MaxBrickData, NoBD, MaxResults and MaxVariables.
        /// </summary>
        public static void MakeModelFilesDP(string FortranFilePathNameStr, CompData[] ModelBricks, string[][] UnitName, int PerfCalc, int FuelType1, int FuelType2, int[] TagList, int[] MaxBrickData, int[] MaxResults, int[] MaxVariables, int[] NoBD)
        {
            StreamWriter srOp;
            string[] BrickName1 = new string[50];
            string[] BrickData = new string[50];
            string[] Results = new string[50];
            string[] Variables = new string[50];
            int[] BrickNo = new int[50];
            double[] BrkData = new double[50];
            int[] BNo = new int[1000];
            double[] BData = new double[1000];
            svector[] SVector = new svector[13];
            int nc = -1;

            string FortranFileNameStr = GetModelName(FortranFilePathNameStr);
            string OutFile1 = FortranFilePathNameStr + FortranFileNameStr;
            int n = ModelBricks[0].TotalBricks;

            // TurbinType is set by the last TURBIN brick whose first brick number is nonzero: 0
            // when its fifth datum is exactly -1, and 1 otherwise. It stays 0 if no such brick
            // exists, and it only decides whether a PERFOR brick's first datum is written.
            int TurbinType = 0;
            for (int i = 0; i < n; i++)
            {
                if (ModelBricks[i].BrickName == "TURBIN" && ModelBricks[i].BrickNo1 != 0)
                {
                    if (ModelBricks[i].BrickData5 == -1.0d)
                    { TurbinType = 0; }
                    else
                    { TurbinType = 1; }
                }
            }

            // A StreamWriter given a path creates or truncates the file; if opening fails with
            // IOException, a message is shown and nothing is written.
            try
            {
                String OutFile2 = OutFile1 + ".dat";
                srOp = new StreamWriter(OutFile2);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message + "Cannot open file. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Fuel type, OD or DP parameters conversion
            int tempDU = 1;
            srOp.Write("!PYTHIA DESIGN FILE\r\n");
            srOp.Write("!ENGINE TYPE: " + FortranFileNameStr + "\r\n");
            srOp.Write("////\r\n");
            // FuelType1 is 1-based here, so 1 selects UnitName[2][0]; the second unit always comes
            // from UnitName[4][1].
            srOp.Write("DP " + UnitName[2][FuelType1 - 1] + " " + UnitName[4][tempDU] + "\r\n");

            srOp.Write("-1\r\n");

            srOp.Write("-1\r\n");


            // nc counts packed brick data across all bricks. It restarts at 0 here and again
            // before the DATA section, and both passes must advance it by the same amount for each
            // brick.
            nc = 0;

            // The station list after "S" depends on the brick type, so a COMPRE with stations 1,
            // 2, 3 and 4 gives "COMPRE  S1,2,3,4". ARITHY gets no station list, and any unlisted
            // name gets an empty "S".
            for (int i = 0; i < n; i++)
            {
                if (ModelBricks[i].BrickName == "PERFOR" || ModelBricks[i].BrickName == "MIXFUL" || ModelBricks[i].BrickName == "MIXEES" || ModelBricks[i].BrickName == "HETHOT")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," +
                        ModelBricks[i].StationIn2 + "," + ModelBricks[i].StationOut1;
                }
                else if (ModelBricks[i].BrickName == "BURNER" || ModelBricks[i].BrickName == "TURBIN" || ModelBricks[i].BrickName == "INTAKE" || ModelBricks[i].BrickName == "DUCTER" || ModelBricks[i].BrickName == "HETCOL")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1;
                }

                else if (ModelBricks[i].BrickName == "COMPRE")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1 + "," +
                        ModelBricks[i].StationBleed1 + "," + ModelBricks[i].StationBleed2;
                }
                else if (ModelBricks[i].BrickName == "PREMAS" || ModelBricks[i].BrickName == "NOZCON")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1 + "," +
                        ModelBricks[i].StationOut2;
                }
                else if (ModelBricks[i].BrickName == "NOZDIV")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1 + "," +
                        ModelBricks[i].StationIn2 + "," + ModelBricks[i].StationOut2;
                }
                else if (ModelBricks[i].BrickName == "ARITHY")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  ";
                }

                else
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S   ";
                }
                // The copies are 1-based: slot k holds BrickNoK and BrickDataK, and slot 0 is
                // never set.
                BrickNo[1] = ModelBricks[i].BrickNo1;
                BrickNo[2] = ModelBricks[i].BrickNo2;
                BrickNo[3] = ModelBricks[i].BrickNo3;
                BrickNo[4] = ModelBricks[i].BrickNo4;
                BrickNo[5] = ModelBricks[i].BrickNo5;
                BrickNo[6] = ModelBricks[i].BrickNo6;
                BrickNo[7] = ModelBricks[i].BrickNo7;
                BrickNo[8] = ModelBricks[i].BrickNo8;
                BrickNo[9] = ModelBricks[i].BrickNo9;
                BrickNo[10] = ModelBricks[i].BrickNo10;
                BrickNo[11] = ModelBricks[i].BrickNo11;
                BrickNo[12] = ModelBricks[i].BrickNo12;
                BrickNo[13] = ModelBricks[i].BrickNo13;
                BrickNo[14] = ModelBricks[i].BrickNo14;
                BrickNo[15] = ModelBricks[i].BrickNo15;
                BrickNo[16] = ModelBricks[i].BrickNo16;
                BrickNo[17] = ModelBricks[i].BrickNo17;
                BrickNo[18] = ModelBricks[i].BrickNo18;
                BrickNo[19] = ModelBricks[i].BrickNo19;
                BrickNo[20] = ModelBricks[i].BrickNo20;


                BrkData[1] = ModelBricks[i].BrickData1;
                BrkData[2] = ModelBricks[i].BrickData2;
                BrkData[3] = ModelBricks[i].BrickData3;
                BrkData[4] = ModelBricks[i].BrickData4;
                BrkData[5] = ModelBricks[i].BrickData5;
                BrkData[6] = ModelBricks[i].BrickData6;
                BrkData[7] = ModelBricks[i].BrickData7;
                BrkData[8] = ModelBricks[i].BrickData8;
                BrkData[9] = ModelBricks[i].BrickData9;
                BrkData[10] = ModelBricks[i].BrickData10;
                BrkData[11] = ModelBricks[i].BrickData11;
                BrkData[12] = ModelBricks[i].BrickData12;
                BrkData[13] = ModelBricks[i].BrickData13;
                BrkData[14] = ModelBricks[i].BrickData14;
                BrkData[15] = ModelBricks[i].BrickData15;
                BrkData[16] = ModelBricks[i].BrickData16;
                BrkData[17] = ModelBricks[i].BrickData17;
                BrkData[18] = ModelBricks[i].BrickData18;
                BrkData[19] = ModelBricks[i].BrickData19;
                BrkData[20] = ModelBricks[i].BrickData20;

                // PERFOR writes only its first 4 brick data (the DATA loop below), so only those are packed.
                for (int k = 1; k <= (ModelBricks[i].CmpID == 12 ? 4 : ModelBricks[i].NoBData); k++)
                {
                    // A brick number and its value share slot nc in BNo and BData, so the DATA
                    // loop can read them back as pairs in brick order.
                    BNo[nc] = BrickNo[k];
                    BData[nc] = BrkData[k];
                    nc++;
                }

                // The brick-data field is " D" plus the first brick number when the type has brick
                // data, then a comma and each further number up to NoBD for the type. With
                // BrickNo1-3 of 5, 6 and 7 and NoBD of 3, it reads "  D5,6,7".
                BrickData[i] = " ";
                if (MaxBrickData[TagList[i]] > 0)
                { BrickData[i] = BrickData[i] + " D" + BrickNo[1]; }
                for (int k = 2; k <= NoBD[TagList[i]]; k++)
                { BrickData[i] = BrickData[i] + "," + BrickNo[k]; }

                // A type with results replaces the single space with "  R" and EngineData, for
                // example "  R1" for 1; other types keep " ".
                Results[i] = " ";
                if (MaxResults[TagList[i]] > 0)
                { Results[i] = "  R" + ModelBricks[i].EngineData; }

                // Variable1-3 are appended space-separated after a leading space; Variable4 is not
                // written.
                Variables[i] = " ";
                if (MaxVariables[TagList[i]] > 0)
                { Variables[i] = Variables[i] + ModelBricks[i].Variable1 + " " + ModelBricks[i].Variable2 + " " + ModelBricks[i].Variable3; }
            }

            // Following the examples, a COMPRE with a result of 1 and no variables is written as
            // "COMPRE  S1,2,3,4  D5,6,7  R1 ".
            for (int i = 0; i < n; i++)
            {
                srOp.Write(BrickName1[i] + BrickData[i] + Results[i] + Variables[i] + "\r\n");
            }
            srOp.Write("CODEND\r\n");

            srOp.Write("DATA");
            srOp.Write("////");
            srOp.Write("\r\n");

            // Second pass: writes one "number value" line per packed datum, in the order the
            // packing loop stored them.
            nc = 0;
            for (int i = 0; i < n; i++)
            {
                int nd = ModelBricks[i].NoBData;
                int RDP = ModelBricks[i].CmpID;
                // This count matches the packing loop, which keeps nc aligned with BNo and BData.
                if (RDP == 12) { nd = 4; }
                for (int k = 0; k < nd; k++)
                {
                    // A PERFOR brick's first datum is left out when it is negative and TurbinType
                    // is 1; nc still advances so the next datum lines up.
                    if (ModelBricks[i].BrickName == "PERFOR" && k == 0 && ModelBricks[i].BrickData1 < 0.0d && TurbinType == 1)
                    {
                        nc++;
                    }
                    else
                    {
                        // A slot whose brick number is 0 writes nothing but still uses up its
                        // slot.
                        if (BNo[nc] != 0)
                        {
                            // A value whose text has no '.' gets ".0" appended, so 5 is written as
                            // "5.0" while 0.25 stays "0.25".
                            string tt = Convert.ToString(BData[nc]);
                            int aa = tt.IndexOf('.');
                            if (aa == -1)
                            { srOp.Write(Convert.ToString(BNo[nc]) + " " + Convert.ToString(BData[nc]) + ".0\r\n"); }
                            else
                            { srOp.Write(Convert.ToString(BNo[nc]) + " " + Convert.ToString(BData[nc]) + "\r\n"); }
                        }
                        nc++;
                    }
                }
            }
            srOp.Write("-1\r\n");

            // Station section: for each brick only station vectors 1 to 8 are considered;
            // StationData9-12 are copied but not written.
            for (int i = 0; i < n; i++)
            {
                SVector[1] = ModelBricks[i].StationData1;
                SVector[2] = ModelBricks[i].StationData2;
                SVector[3] = ModelBricks[i].StationData3;
                SVector[4] = ModelBricks[i].StationData4;
                SVector[5] = ModelBricks[i].StationData5;
                SVector[6] = ModelBricks[i].StationData6;
                SVector[7] = ModelBricks[i].StationData7;
                SVector[8] = ModelBricks[i].StationData8;
                SVector[9] = ModelBricks[i].StationData9;
                SVector[10] = ModelBricks[i].StationData10;
                SVector[11] = ModelBricks[i].StationData11;
                SVector[12] = ModelBricks[i].StationData12;

                for (int m = 1; m <= 8; m++)
                {
                    try
                    {
                        // Only vectors with StFlag 1 are written, as StNum, ParameterType and
                        // StVal, with the same ".0" rule. Any exception for one vector is
                        // swallowed and the loop moves on to the next.
                        int kt = SVector[m].StFlag;

                        if (kt == 1)
                        {
                            string kt1 = Convert.ToString(SVector[m].StVal);
                            int aa = kt1.IndexOf('.');
                            if (aa == -1)
                            {
                                srOp.Write(Convert.ToString(SVector[m].StNum) + " " + Convert.ToString(SVector[m].ParameterType) + " " +
                                    Convert.ToString(SVector[m].StVal) + ".0\r\n");
                            }
                            else
                            {
                                srOp.Write(Convert.ToString(SVector[m].StNum) + " " + Convert.ToString(SVector[m].ParameterType) + " " +
                                    Convert.ToString(SVector[m].StVal) + "\r\n");
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            // -1 ends the station section and -3 ends the deck; UpdataModelFile later seeks back
            // over these last four bytes.
            srOp.Write("-1\r\n");
            srOp.Write("-3\r\n");
            srOp.Close();
        }

        /// <summary>
        /// Writes the off-design deck exactly as MakeModelFilesDP does, except that the header line
        /// starts with "OD" instead of "DP". Both must keep the same layout, since UpdataModelFile
        /// extends either one.
        /// </summary>
        public static void MakeModelFilesOD(string FortranFilePathNameStr, CompData[] ModelBricks, string[][] UnitName, int PerfCalc, int FuelType1, int FuelType2, int[] TagList, int[] MaxBrickData, int[] MaxResults, int[] MaxVariables, int[] NoBD)
        {
            StreamWriter srOp;
            string[] BrickName1 = new string[50];
            string[] BrickData = new string[50];
            string[] Results = new string[50];
            string[] Variables = new string[50];
            int[] BrickNo = new int[50];
            double[] BrkData = new double[50];
            int[] BNo = new int[1000];
            double[] BData = new double[1000];
            svector[] SVector = new svector[13];
            int nc = -1;

            string FortranFileNameStr = GetModelName(FortranFilePathNameStr);
            string OutFile1 = FortranFilePathNameStr + FortranFileNameStr;
            int n = ModelBricks[0].TotalBricks;

            int TurbinType = 0;
            for (int i = 0; i < n; i++)
            {
                if (ModelBricks[i].BrickName == "TURBIN" && ModelBricks[i].BrickNo1 != 0)
                {
                    if (ModelBricks[i].BrickData5 == -1.0d)
                    { TurbinType = 0; }
                    else
                    { TurbinType = 1; }
                }
            }

            try
            {
                String OutFile2 = OutFile1 + ".dat";
                srOp = new StreamWriter(OutFile2);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message + "Cannot open file. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Fuel type, OD or DP parameters conversion
            int tempDU = 1;
            srOp.Write("!PYTHIA DESIGN FILE\r\n");
            srOp.Write("!ENGINE TYPE: " + FortranFileNameStr + "\r\n");
            srOp.Write("////\r\n");
            // This header keyword is the only output that differs from MakeModelFilesDP.
            srOp.Write("OD " + UnitName[2][FuelType1 - 1] + " " + UnitName[4][tempDU] + "\r\n");

            srOp.Write("-1\r\n");

            srOp.Write("-1\r\n");


            nc = 0;

            for (int i = 0; i < n; i++)
            {
                if (ModelBricks[i].BrickName == "PERFOR" || ModelBricks[i].BrickName == "MIXFUL" || ModelBricks[i].BrickName == "MIXEES" || ModelBricks[i].BrickName == "HETHOT")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," +
                        ModelBricks[i].StationIn2 + "," + ModelBricks[i].StationOut1;
                }
                else if (ModelBricks[i].BrickName == "BURNER" || ModelBricks[i].BrickName == "TURBIN" || ModelBricks[i].BrickName == "INTAKE" || ModelBricks[i].BrickName == "DUCTER" || ModelBricks[i].BrickName == "HETCOL")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1;
                }

                else if (ModelBricks[i].BrickName == "COMPRE")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1 + "," +
                        ModelBricks[i].StationBleed1 + "," + ModelBricks[i].StationBleed2;
                }
                else if (ModelBricks[i].BrickName == "PREMAS" || ModelBricks[i].BrickName == "NOZCON")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1 + "," +
                        ModelBricks[i].StationOut2;
                }
                else if (ModelBricks[i].BrickName == "NOZDIV")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S" + ModelBricks[i].StationIn1 + "," + ModelBricks[i].StationOut1 + "," +
                        ModelBricks[i].StationIn2 + "," + ModelBricks[i].StationOut2;
                }
                else if (ModelBricks[i].BrickName == "ARITHY")
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  ";
                }

                else
                {
                    BrickName1[i] = ModelBricks[i].BrickName + "  S   ";
                }
                BrickNo[1] = ModelBricks[i].BrickNo1;
                BrickNo[2] = ModelBricks[i].BrickNo2;
                BrickNo[3] = ModelBricks[i].BrickNo3;
                BrickNo[4] = ModelBricks[i].BrickNo4;
                BrickNo[5] = ModelBricks[i].BrickNo5;
                BrickNo[6] = ModelBricks[i].BrickNo6;
                BrickNo[7] = ModelBricks[i].BrickNo7;
                BrickNo[8] = ModelBricks[i].BrickNo8;
                BrickNo[9] = ModelBricks[i].BrickNo9;
                BrickNo[10] = ModelBricks[i].BrickNo10;
                BrickNo[11] = ModelBricks[i].BrickNo11;
                BrickNo[12] = ModelBricks[i].BrickNo12;
                BrickNo[13] = ModelBricks[i].BrickNo13;
                BrickNo[14] = ModelBricks[i].BrickNo14;
                BrickNo[15] = ModelBricks[i].BrickNo15;
                BrickNo[16] = ModelBricks[i].BrickNo16;
                BrickNo[17] = ModelBricks[i].BrickNo17;
                BrickNo[18] = ModelBricks[i].BrickNo18;
                BrickNo[19] = ModelBricks[i].BrickNo19;
                BrickNo[20] = ModelBricks[i].BrickNo20;


                BrkData[1] = ModelBricks[i].BrickData1;
                BrkData[2] = ModelBricks[i].BrickData2;
                BrkData[3] = ModelBricks[i].BrickData3;
                BrkData[4] = ModelBricks[i].BrickData4;
                BrkData[5] = ModelBricks[i].BrickData5;
                BrkData[6] = ModelBricks[i].BrickData6;
                BrkData[7] = ModelBricks[i].BrickData7;
                BrkData[8] = ModelBricks[i].BrickData8;
                BrkData[9] = ModelBricks[i].BrickData9;
                BrkData[10] = ModelBricks[i].BrickData10;
                BrkData[11] = ModelBricks[i].BrickData11;
                BrkData[12] = ModelBricks[i].BrickData12;
                BrkData[13] = ModelBricks[i].BrickData13;
                BrkData[14] = ModelBricks[i].BrickData14;
                BrkData[15] = ModelBricks[i].BrickData15;
                BrkData[16] = ModelBricks[i].BrickData16;
                BrkData[17] = ModelBricks[i].BrickData17;
                BrkData[18] = ModelBricks[i].BrickData18;
                BrkData[19] = ModelBricks[i].BrickData19;
                BrkData[20] = ModelBricks[i].BrickData20;

                // PERFOR writes only its first 4 brick data (the DATA loop below), so only those are packed.
                for (int k = 1; k <= (ModelBricks[i].CmpID == 12 ? 4 : ModelBricks[i].NoBData); k++)
                {
                    BNo[nc] = BrickNo[k];
                    BData[nc] = BrkData[k];
                    nc++;
                }

                BrickData[i] = " ";
                if (MaxBrickData[TagList[i]] > 0)
                { BrickData[i] = BrickData[i] + " D" + BrickNo[1]; }
                for (int k = 2; k <= NoBD[TagList[i]]; k++)
                { BrickData[i] = BrickData[i] + "," + BrickNo[k]; }

                Results[i] = " ";
                if (MaxResults[TagList[i]] > 0)
                { Results[i] = "  R" + ModelBricks[i].EngineData; }

                Variables[i] = " ";
                if (MaxVariables[TagList[i]] > 0)
                { Variables[i] = Variables[i] + ModelBricks[i].Variable1 + " " + ModelBricks[i].Variable2 + " " + ModelBricks[i].Variable3; }
            }

            for (int i = 0; i < n; i++)
            {
                srOp.Write(BrickName1[i] + BrickData[i] + Results[i] + Variables[i] + "\r\n");
            }
            srOp.Write("CODEND\r\n");

            srOp.Write("DATA");
            srOp.Write("////");
            srOp.Write("\r\n");

            nc = 0;
            for (int i = 0; i < n; i++)
            {
                int nd = ModelBricks[i].NoBData;
                int RDP = ModelBricks[i].CmpID;
                if (RDP == 12) { nd = 4; }
                for (int k = 0; k < nd; k++)
                {
                    // The same alignment rule as in MakeModelFilesDP applies: each branch advances
                    // nc once per datum.
                    if (ModelBricks[i].BrickName == "PERFOR" && k == 0 && ModelBricks[i].BrickData1 < 0.0d && TurbinType == 1)
                    {
                        nc++;
                    }
                    else
                    {
                        if (BNo[nc] != 0)
                        {
                            string tt = Convert.ToString(BData[nc]);
                            int aa = tt.IndexOf('.');
                            if (aa == -1)
                            { srOp.Write(Convert.ToString(BNo[nc]) + " " + Convert.ToString(BData[nc]) + ".0\r\n"); }
                            else
                            { srOp.Write(Convert.ToString(BNo[nc]) + " " + Convert.ToString(BData[nc]) + "\r\n"); }
                        }
                        nc++;
                    }
                }
            }
            srOp.Write("-1\r\n");

            for (int i = 0; i < n; i++)
            {
                SVector[1] = ModelBricks[i].StationData1;
                SVector[2] = ModelBricks[i].StationData2;
                SVector[3] = ModelBricks[i].StationData3;
                SVector[4] = ModelBricks[i].StationData4;
                SVector[5] = ModelBricks[i].StationData5;
                SVector[6] = ModelBricks[i].StationData6;
                SVector[7] = ModelBricks[i].StationData7;
                SVector[8] = ModelBricks[i].StationData8;
                SVector[9] = ModelBricks[i].StationData9;
                SVector[10] = ModelBricks[i].StationData10;
                SVector[11] = ModelBricks[i].StationData11;
                SVector[12] = ModelBricks[i].StationData12;

                for (int m = 1; m <= 8; m++)
                {
                    try
                    {
                        int kt = SVector[m].StFlag;

                        if (kt == 1)
                        {
                            string kt1 = Convert.ToString(SVector[m].StVal);
                            int aa = kt1.IndexOf('.');
                            if (aa == -1)
                            {
                                srOp.Write(Convert.ToString(SVector[m].StNum) + " " + Convert.ToString(SVector[m].ParameterType) + " " +
                                    Convert.ToString(SVector[m].StVal) + ".0\r\n");
                            }
                            else
                            {
                                srOp.Write(Convert.ToString(SVector[m].StNum) + " " + Convert.ToString(SVector[m].ParameterType) + " " +
                                    Convert.ToString(SVector[m].StVal) + "\r\n");
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            srOp.Write("-1\r\n");
            srOp.Write("-3\r\n");
            srOp.Close();
        }

        /// <summary>
        /// Records the model folder, model name and application path, one line each, in
        /// TempFilePath1.txt, TempFilePath2.txt and TempFilePath3.txt inside the model folder;
        /// GetPathName, GetModelName and GetAppPathName read them back. Each file is replaced, and
        /// if one cannot be created a message is shown and the later ones are not written.
        /// </summary>
        public static void PutTempFilePath(string FortranFilePathNameStr, string FortranFileNameStr, string AppPath)
        {
            FileStream fs1;
            // Write the model folder path
            try
            {
                fs1 = new FileStream(FortranFilePathNameStr + "TempFilePath1.txt", FileMode.Create);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamWriter srOut1 = new StreamWriter(fs1);
            srOut1.WriteLine(FortranFilePathNameStr);
            srOut1.Close();

            // Write the engine model name
            try
            {
                fs1 = new FileStream(FortranFilePathNameStr + "TempFilePath2.txt", FileMode.Create);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamWriter srOut2 = new StreamWriter(fs1);
            srOut2.WriteLine(FortranFileNameStr);
            srOut2.Close();

            // Write the file to path of app folder
            try
            {
                fs1 = new FileStream(FortranFilePathNameStr + "TempFilePath3.txt", FileMode.Create);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamWriter srOut3 = new StreamWriter(fs1);
            srOut3.WriteLine(AppPath);
            srOut3.Close();
        }

        /// <summary>
        /// Returns the first line of TempFilePath1.txt in the given folder, or an empty string when
        /// the file is missing or reading fails with IOException.
        /// </summary>
        public static string GetPathName(string FortranFilePathNameStr) 
        { 
            string s = ""; 
            string FilePath = FortranFilePathNameStr + "TempFilePath1.txt";

            if (File.Exists(FilePath))
            {
                try
                {
                    StreamReader inFil = new StreamReader(FilePath);
                    s = inFil.ReadLine();
                    inFil.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return s; 
        }

        /// <summary>
        /// Returns the model name saved by PutTempFilePath. GetModelBricks, UpdataModelFile,
        /// GetBaselineModel and both MakeModelFiles methods build their file names from it, so an
        /// empty result gives names such as "&lt;folder&gt;.dat".
        /// </summary>
        public static string GetModelName(string FortranFilePathNameStr) 
        { 
            string s = ""; 
            string FilePath = FortranFilePathNameStr + "TempFilePath2.txt";

            if (File.Exists(FilePath))
            {
                try
                {
                    StreamReader inFil = new StreamReader(FilePath);
                    s = inFil.ReadLine();
                    inFil.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return s; 
        }

        /// <summary>
        /// Returns the application path saved in TempFilePath3.txt, or an empty string when that
        /// file is missing or unreadable.
        /// </summary>
        public static string GetAppPathName(string FortranFilePathNameStr)
        { 
            string s = "";
            string FilePath = FortranFilePathNameStr + "TempFilePath3.txt";

            if (File.Exists(FilePath))
            {
                try
                {
                    StreamReader inFil = new StreamReader(FilePath);
                    s = inFil.ReadLine();
                    inFil.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return s; 
        }

        /// <summary>
        /// Saves the model path as one line of ModelFilePath.txt in the application folder,
        /// replacing any earlier one, so GetModelPathFromApp can find it without knowing the model
        /// folder.
        /// </summary>
        public static void PutModelPathInApp(string ModelFilePathNameStr, string AppPathNameStr)
        {
            FileStream fs1;
            try
            {
                fs1 = new FileStream(AppPathNameStr + "ModelFilePath.txt", FileMode.Create);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamWriter srOut1 = new StreamWriter(fs1);
            srOut1.WriteLine(ModelFilePathNameStr);
            srOut1.Close();
        }

        /// <summary>
        /// Reads back the path saved by PutModelPathInApp; the result is empty when the file is
        /// missing or an IOException occurs.
        /// </summary>
        public static string GetModelPathFromApp(string AppPathNameStr)
        {
            string s = "";
            string FilePath = AppPathNameStr + "ModelFilePath.txt";

            if (File.Exists(FilePath))
            {
                try
                {
                    StreamReader inFil = new StreamReader(FilePath);
                    s = inFil.ReadLine();
                    inFil.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return s;
        }
    }
}
