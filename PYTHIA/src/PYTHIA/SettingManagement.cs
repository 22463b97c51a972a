/*
 * Stores and reloads per-model settings and run data as files in the model's folder, and copies or
 * deletes the fuel-property and component-map files that a model run uses. Most file names are
 * built by appending the name from EngineModel.GetModelName and a fixed suffix to the folder path.
 * Binary-formatted files hold a fixed or caller-given count of objects written one after another,
 * and each Get method reads them back in the same order. Text files hold one value per line or
 * comma-separated rows. Many methods first call GetODMeasurementNumbers, so the two counts in
 * "_OD_Measure_ParaNos.txt" must be saved before the files that depend on them. Errors are shown
 * in message boxes or returned as strings.
 */
using System;
using System.Linq;
using System.IO;//File
using System.Runtime.Serialization.Formatters.Binary;//BinaryFormatter
using System.Windows.Forms;//MessageBox,MessageBoxButtons,MessageBoxIcon



namespace PYTHIA
{
    /// <summary>
    /// Holds no fields, so nothing is shared in memory between calls; the state the methods share
    /// is on disk. Every method opens and closes its own stream, and each Put/Get pair must agree
    /// on file name, object count and order, or the reader gets the wrong objects or runs off the
    /// end of the stream.
    /// </summary>
    public static class SettingManagement
    {
        /// <summary>
        /// Saves one ScreenSettingType object as the only content of
        /// "&lt;path&gt;&lt;model&gt;_ScreenSetting.epr"; GetScreenSetting reads it back.
        /// </summary>
        public static void PutScreenSetting(string FortranFilePathNameStr, ScreenSettingType ScreenSetting)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            // The folder path is joined to the model name by plain string concatenation, with no
            // separator added, so FortranFilePathNameStr has to end with a directory separator.
            // For example "dir\\" and model "M" give "dir\\M_ScreenSetting.epr".
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            try
            {
                BinaryFormatter BF = new BinaryFormatter();
                string filename = PathNameStr1 + "_ScreenSetting.epr";

                // The stream is opened for writing with OpenOrCreate, so the first call creates
                // the file and later calls write into the existing one from its start.
                FileStream FS = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);

                // Only IOException is caught below; a SerializationException raised here reaches
                // the caller.
                BF.Serialize(FS, ScreenSetting);
                FS.Close();
            }
            catch (IOException)
            {
                MessageBox.Show("Error writing to file on screen setting!", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Returns the saved screen setting, or a new object with all seven selection fields set to
        /// 1 when no file exists yet. If reading fails with an IOException, the freshly constructed
        /// object is returned as it is, without those defaults of 1.
        /// </summary>
        public static ScreenSettingType GetScreenSetting(string FortranFilePathNameStr)
        {

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            ScreenSettingType ScreenSetting = new ScreenSettingType();
            string filename = PathNameStr1 + "_ScreenSetting.epr";
            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter BF = new BinaryFormatter();
                    // The binder from EngineModel is set on every reader in this class before
                    // Deserialize is called; the writers set none.
                    BF.Binder = new EngineModel.ModelFileBinder();
                    FileStream FS = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    // The cast needs the file to hold a ScreenSettingType; any other type throws
                    // InvalidCastException, which the IOException handler does not catch.
                    ScreenSetting = (ScreenSettingType)BF.Deserialize(FS);
                    FS.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // These defaults of 1 apply only on the missing-file path, so a first-time user
                // sees option 1 chosen for each screen control.
                ScreenSetting.MeasurementName = 1;
                ScreenSetting.Algorithm = 1;
                ScreenSetting.DataOption = 1;
                ScreenSetting.SampleAverage = 1;
                ScreenSetting.ShowResult = 1;
                ScreenSetting.DataTransfer = 1;
                ScreenSetting.BiasCorrectionDP = 1;
            }
            return (ScreenSetting);

        }

        /// <summary>
        /// Saves exactly three ODData objects, in index order, to a file named from
        /// FortranFileNameStr and not from the model name. Handle must have at least three
        /// elements, and GetHandle must be called with the same two strings to find the file.
        /// </summary>
        public static void PutHandle(string FortranFilePathNameStr, string FortranFileNameStr, ODData[] Handle)
        {
            string filename = FortranFilePathNameStr + FortranFileNameStr + "_Handle.epr";

            try
            {
                BinaryFormatter bf = new BinaryFormatter();

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);

                // The count of three is fixed here and in GetHandle; changing one without the
                // other misaligns the stream.
                for (int i = 0; i < 3; i++)
                {
                    bf.Serialize(fs, Handle[i]);
                }
                fs.Close();
            }
            catch (IOException)
            {
                MessageBox.Show("Error in saving Handle!");

            }

        }
        /// <summary>
        /// Returns three ODData objects. All three slots are pre-filled with new objects, so the
        /// caller never gets nulls, whether the file is missing or reading fails partway.
        /// </summary>
        public static ODData[] GetHandle(string FortranFilePathNameStr, string FortranFileNameStr)
        {
            ODData[] Handle = new ODData[3];
            int i;
            for (i = 0; i < 3; i++)
            {
                // If an IOException stops the read after the first object, slot 0 holds the file's
                // value and slots 1 and 2 keep these defaults.
                Handle[i] = new ODData();
            }
            string filename = FortranFilePathNameStr + FortranFileNameStr + "_Handle.epr";
            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    for (i = 0; i < 3; i++)
                    {
                        // Each Deserialize call consumes the next object in the stream, so the
                        // order here must match PutHandle.
                        Handle[i] = (ODData)bf.Deserialize(fs);
                    }
                    fs.Close();
                    return (Handle);


                }
                catch (IOException)
                {
                    MessageBox.Show("Error in reading Handle!");
                    return (Handle);

                }


            }
            else
            {
                return (Handle);
            }
        }
        /// <summary>
        /// CalType selects which files are written. 2 writes ODCase to "PerfDataMDP.txt", 3 writes
        /// DEGCase to "PerfDataDEG3.txt", 4 writes ODCase to "PerfDataMOD4.txt", 5 writes both
        /// "PerfDataMOD5.txt" and "PerfDataDEG5.txt", and any other value writes nothing. These
        /// files use the folder path alone, without the model name. ODCase must be at least 20 by 6
        /// and DEGCase at least 20 by 10 for the case chosen.
        /// </summary>
        public static void PutPerfSimulationSetting(string FortranFilePathNameStr, int CalType,
            PerfDataType[,] ODCase, DegDataType[,] DEGCase)
        {
            string filename; ;
            // Only SerializationException is caught in the cases below; an IOException from
            // opening the stream reaches the caller.
            switch (CalType)
            {
                case 2:
                    try
                    {
                        filename = FortranFilePathNameStr + "PerfDataMDP.txt";
                        BinaryFormatter bf = new BinaryFormatter();
                        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                        // Rows are written in row-major order, so element [i, j] is object number
                        // i*6+j. For example ODCase[1,2] is the ninth object (1*6+2 = 8, counted
                        // from 0), and GetPerfSimulationSetting relies on this layout.
                        for (int i = 0; i < 20; i++)
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                bf.Serialize(fs, ODCase[i, j]);
                            }
                        }
                        fs.Close();
                    }
                    catch (System.Runtime.Serialization.SerializationException)
                    {
                        MessageBox.Show("Error writing to file!");
                    }
                    break;
                // Case 3 uses only DEGCase; ODCase is ignored, so the caller may pass any array
                // for it.
                case 3:
                    try
                    {
                        filename = FortranFilePathNameStr + "PerfDataDEG3.txt";
                        BinaryFormatter bf = new BinaryFormatter();
                        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                        for (int i = 0; i < 20; i++)
                        {
                            // DEGCase rows hold 10 entries, not the 6 used for ODCase, so object
                            // [i, j] here is number i*10+j in the stream.
                            for (int j = 0; j < 10; j++)
                            {
                                bf.Serialize(fs, DEGCase[i, j]);
                            }
                        }
                        fs.Close();
                    }
                    catch (System.Runtime.Serialization.SerializationException)
                    {
                        MessageBox.Show("Error writing to file!");
                    }

                    break;
                case 4:
                    try
                    {
                        // Case 4 writes the same 20 by 6 layout as case 2, but to a separate file,
                        // so the two calculation types keep separate saved points.
                        filename = FortranFilePathNameStr + "PerfDataMOD4.txt";
                        BinaryFormatter bf = new BinaryFormatter();
                        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                        for (int i = 0; i < 20; i++)
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                bf.Serialize(fs, ODCase[i, j]);
                            }
                        }
                        fs.Close();
                    }
                    catch (System.Runtime.Serialization.SerializationException)
                    {
                        MessageBox.Show("Error writing to file!");
                    }

                    break;
                // Case 5 writes two files in two separate try blocks, so a serialization failure
                // on the MOD5 file still lets the DEG5 file be attempted.
                case 5:
                    try
                    {
                        filename = FortranFilePathNameStr + "PerfDataMOD5.txt";
                        BinaryFormatter bf = new BinaryFormatter();
                        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                        for (int i = 0; i < 20; i++)
                        {
                            for (int j = 0; j < 6; j++)
                            {
                                bf.Serialize(fs, ODCase[i, j]);
                            }
                        }
                        fs.Close();
                    }
                    catch (System.Runtime.Serialization.SerializationException)
                    {
                        MessageBox.Show("Error writing to file!");
                    }
                    try
                    {
                        // The DEG5 file uses the same 20 by 10 row-major layout as the DEG3 file
                        // in case 3.
                        filename = FortranFilePathNameStr + "PerfDataDEG5.txt";
                        BinaryFormatter bf = new BinaryFormatter();
                        FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                        for (int i = 0; i < 20; i++)
                        {
                            for (int j = 0; j < 10; j++)
                            {
                                bf.Serialize(fs, DEGCase[i, j]);
                            }
                        }
                        fs.Close();
                    }
                    catch (System.Runtime.Serialization.SerializationException)
                    {
                        MessageBox.Show("Error writing to file!");
                    }
                    break;
                // CalType 1 and any unlisted value fall here and write nothing, without any
                // message.
                default:
                    break;
            }

        }
        /// <summary>
        /// Reads back what PutPerfSimulationSetting wrote for the same CalType. The ref arrays are
        /// filled element by element, not replaced, so the caller must pass arrays already
        /// allocated at 20 by 6 and 20 by 10. NoofPoints is taken from the first element read. A
        /// missing file leaves the arrays and NoofPoints as the caller passed them.
        /// </summary>
        public static void GetPerfSimulationSetting(string FortranFilePathNameStr, int CalType,
             ref int NoofPoints, ref PerfDataType[,] ODCase, ref DegDataType[,] DEGCase)
        {
            string filename;
            switch (CalType)
            {
                case 2:
                    filename = FortranFilePathNameStr + "PerfDataMDP.txt";
                    if (File.Exists(filename))
                    {
                        try
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            // Each case builds its own formatter with the EngineModel binder, as
                            // in the other readers.
                            bf.Binder = new EngineModel.ModelFileBinder();
                            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                            for (int i = 0; i < 20; i++)
                            {
                                for (int j = 0; j < 6; j++)
                                {
                                    ODCase[i, j] = (PerfDataType)bf.Deserialize(fs);
                                }
                            }
                            // NoofPoints is read from element [0,0] after all 120 objects are
                            // loaded, so every saved point set carries its count in its first
                            // element.
                            NoofPoints = ODCase[0, 0].NoofPoints;
                            fs.Close();

                        }
                        catch (IOException)
                        {
                            MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    break;
                case 3:
                    // Case 3 reads 200 DegDataType objects, 20 rows of 10, matching the writer's
                    // case 3.
                    filename = FortranFilePathNameStr + "PerfDataDEG3.txt";
                    if (File.Exists(filename))
                    {
                        try
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            bf.Binder = new EngineModel.ModelFileBinder();
                            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                            for (int i = 0; i < 20; i++)
                            {

                                for (int j = 0; j < 10; j++)
                                {
                                    DEGCase[i, j] = (DegDataType)bf.Deserialize(fs);
                                }
                            }
                            fs.Close();
                            // For this case NoofPoints comes from DEGCase[0,0] rather than ODCase.
                            NoofPoints = DEGCase[0, 0].NoofPoints;


                        }
                        catch (IOException)
                        {
                            MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    break;
                case 4:
                    filename = FortranFilePathNameStr + "PerfDataMOD4.txt";
                    if (File.Exists(filename))
                    {
                        try
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            bf.Binder = new EngineModel.ModelFileBinder();
                            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                            for (int i = 0; i < 20; i++)
                            {
                                for (int j = 0; j < 6; j++)
                                {
                                    ODCase[i, j] = (PerfDataType)bf.Deserialize(fs);
                                }
                            }
                            fs.Close();
                            NoofPoints = ODCase[0, 0].NoofPoints;

                        }
                        catch (IOException)
                        {
                            MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    break;
                case 5:
                    // Case 5 reads two independent files; each is read only if it exists.
                    filename = FortranFilePathNameStr + "PerfDataMOD5.txt";
                    if (File.Exists(filename))
                    {
                        try
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            bf.Binder = new EngineModel.ModelFileBinder();
                            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                            for (int i = 0; i < 20; i++)
                            {
                                for (int j = 0; j < 6; j++)
                                {
                                    ODCase[i, j] = (PerfDataType)bf.Deserialize(fs);
                                }
                            }
                            fs.Close();
                            NoofPoints = ODCase[0, 0].NoofPoints;

                        }
                        catch (IOException)
                        {
                            MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    // The DEG5 file is read after MOD5, so when both exist NoofPoints ends up from
                    // DEGCase[0,0]. If only MOD5 exists, it stays at ODCase[0,0]'s value; if
                    // neither exists, it is unchanged.
                    filename = FortranFilePathNameStr + "PerfDataDEG5.txt";
                    if (File.Exists(filename))
                    {
                        try
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            bf.Binder = new EngineModel.ModelFileBinder();
                            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                            for (int i = 0; i < 20; i++)
                            {
                                for (int j = 0; j < 10; j++)
                                {
                                    DEGCase[i, j] = (DegDataType)bf.Deserialize(fs);
                                }
                            }
                            fs.Close();
                            NoofPoints = DEGCase[0, 0].NoofPoints;

                        }
                        catch (IOException)
                        {
                            MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    break;
                // CalType 1 has no saved file and returns quietly, unlike other unknown values.
                case 1:
                    break;
                // Any CalType outside 1 to 5 is reported to the user, and nothing is read.
                default:
                    MessageBox.Show("No case found in reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    break;
            }
        }
        public static void GetODMeasurementNumbers(string FortranFilePathNameStr, ref int NumOffDesgn, ref int NumMeasureData)
        {

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string filename;

            filename = PathNameStr1 + "_OD_Measure_ParaNos.txt";
            if (File.Exists(filename))
            {
                try
                {
                    StreamReader inputfile = new StreamReader(filename);
                    // Read records in inputfile
                    string line = inputfile.ReadLine();
                    // Convert.ToInt32 returns 0 for a null string, so a file with fewer than two
                    // lines gives 0 for the missing count. Text that is not an integer throws
                    // FormatException, which is not caught here.
                    NumOffDesgn = System.Convert.ToInt32(line);
                    line = inputfile.ReadLine();
                    NumMeasureData = System.Convert.ToInt32(line);

                    inputfile.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
        /// <summary>
        /// Writes the two counts to "_OD_Measure_ParaNos.txt". FileMode.Create replaces any
        /// existing content, so the file always holds just these two lines.
        /// </summary>
        public static void PutODMeasurementNumbers(string FortranFilePathNameStr, int NumOffDesgn, int NumMeasureData)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            FileStream FSV1;
            string filename;

            filename = PathNameStr1 + "_OD_Measure_ParaNos.txt";
            try
            {
                // Only opening the file is guarded. If it fails, a message is shown and nothing is
                // written.
                FSV1 = new FileStream(filename, FileMode.Create);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The writer is created and used outside the try block, so an error while writing
            // reaches the caller.
            StreamWriter outputfile = new StreamWriter(FSV1);
            outputfile.WriteLine(NumOffDesgn);
            outputfile.WriteLine(NumMeasureData);
            outputfile.Close();


        }
        /// <summary>
        /// Writes NumMeasureData names and then the same number of units, one per line. The count
        /// comes from the counts file, not from the array lengths, so PutODMeasurementNumbers must
        /// have been called first. For example, a count of 3 gives six lines: name0, name1, name2,
        /// unit0, unit1, unit2. If the counts file is missing, the count stays 0 and an empty file
        /// is written.
        /// </summary>
        public static void PutMeasuredParaNameUnit(string FortranFilePathNameStr, string[] MeasuredParaName, string[] MeasuredParaUnit)
        {
            int NumOffDesgn = 0, NumMeasureData = 0;

            GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);



            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            FileStream FSV2;
            string filename;

            filename = PathNameStr1 + "_MeasuredParaNameUnit.txt";

            // This open is not guarded by a try block, so a failure here reaches the caller.
            FSV2 = new FileStream(filename, FileMode.Create);

            StreamWriter outputfile = new StreamWriter(FSV2);

            // All names are written before any unit; GetMeasuredParaNameUnit reads the two blocks
            // back in the same order.
            for (int i = 0; i < NumMeasureData; i++)
            {
                outputfile.WriteLine(MeasuredParaName[i]);
            }
            for (int i = 0; i < NumMeasureData; i++)
            {
                outputfile.WriteLine(MeasuredParaUnit[i]);
            }
            outputfile.Close();


        }
        /// <summary>
        /// Fills the caller's arrays in place from "_MeasuredParaNameUnit.txt", using the count
        /// from the counts file. Both arrays must already have at least NumMeasureData elements. A
        /// missing file leaves them unchanged.
        /// </summary>
        public static void GetMeasuredParaNameUnit(string FortranFilePathNameStr, ref string[] MeasuredParaName, ref string[] MeasuredParaUnit)
        {
            int NumOffDesgn = 0, NumMeasureData = 0;

            GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);



            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            FileStream FSV2;
            string filename;

            filename = PathNameStr1 + "_MeasuredParaNameUnit.txt";
            if (File.Exists(filename))
            {
                try
                {
                    // Only the open is guarded; on failure the message includes the file name and
                    // the arrays keep their old values.
                    FSV2 = new FileStream(filename, FileMode.Open);
                }
                catch (IOException e)
                {
                    MessageBox.Show(e.Message, "Error in reading" + filename, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                StreamReader inputfile = new StreamReader(FSV2);
                for (int i = 0; i < NumMeasureData; i++)
                {
                    // If the file is shorter than 2 * NumMeasureData lines, ReadLine returns null
                    // and the remaining entries become null.
                    MeasuredParaName[i] = inputfile.ReadLine();
                }
                for (int i = 0; i < NumMeasureData; i++)
                {
                    MeasuredParaUnit[i] = inputfile.ReadLine();
                }
                inputfile.Close();
            }
        }
        /// <summary>
        /// Returns 30 ODData slots, pre-filled with new objects, and loads the first NumOffDesgn of
        /// them from "_ODSetting.epr". NumOffDesgn is passed by ref and is set from the counts
        /// file, so the caller learns how many entries are real. A count above 30 would index past
        /// the array.
        /// </summary>
        public static ODData[] GetODSet(string FortranFilePathNameStr, ref int NumOffDesgn)
        {
            int NumMeasureData = 0;
            ODData[] ODSet = new ODData[30];
            int i;
            for (i = 0; i < 30; i++)
            {
                ODSet[i] = new ODData();
            }

            // This call overwrites the caller's NumOffDesgn only when the counts file exists;
            // otherwise the caller's value drives the loop below.
            GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_ODSetting.epr";
            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    // The count must equal the number of objects PutODSet wrote, since reading
                    // past the last object ends the stream.
                    for (i = 0; i < NumOffDesgn; i++)
                    {
                        ODSet[i] = (ODData)bf.Deserialize(fs);
                    }
                    fs.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }

            return (ODSet);

        }
        /// <summary>
        /// Writes ODSet[0] to ODSet[NumOffDesgn-1] to "_ODSetting.epr" in order. The same count
        /// must be saved through PutODMeasurementNumbers for GetODSet to read them all back.
        /// </summary>
        public static void PutODSet(string FortranFilePathNameStr, int NumOffDesgn, ODData[] ODSet)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            try
            {

                BinaryFormatter bf = new BinaryFormatter();
                string filename = PathNameStr1 + "_ODSetting.epr";
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    bf.Serialize(fs, ODSet[i]);
                }
                fs.Close();
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                MessageBox.Show("Error writing to ODSet.dat file!");
            }
        }
        /// <summary>
        /// Copies current model values into the Value of each of the first NumOffDesgn ODSet
        /// entries. "BD" entries for INTAKE, COMPRE or TURBIN take the brick datum whose slot
        /// number matches BDSVNumber. "SV" entries for BURNER take the station value whose station
        /// number and parameter type match. Entries that match nothing keep their old Value. The
        /// brick count comes from ModelBricks[0].TotalBricks.
        /// </summary>
        public static void UpdateODSet(string FortranFilePathNameStr, int NumOffDesgn, CompData[] ModelBricks, ref ODData[] ODSet)
        {
            // update foe BD & BDSV data
            int TotalBricks = ModelBricks[0].TotalBricks;
            // The returned array is indexed by a brick's CmpID to get how many numbered data slots
            // that brick type has; it bounds the k loop below.
            int[] ValuesEachBrickType = Initialization.InitializeMaxBrickData();

            for (int i = 0; i < NumOffDesgn; i++)
            {
                for (int j = 0; j < TotalBricks; j++)
                {
                    // The entry's type and brick name are tested for every brick j, and only the
                    // brick with the same name goes on to the slot search.
                    if (ODSet[i].DataType == "BD" && (ODSet[i].BrickName == "INTAKE" || ODSet[i].BrickName == "COMPRE" || ODSet[i].BrickName == "TURBIN"))
                    {
                        if (ODSet[i].BrickName == ModelBricks[j].BrickName)
                        {
                            //search for break data
                            for (int BrickType = ModelBricks[j].CmpID, k = 0; k < ValuesEachBrickType[BrickType]; k++)
                            {

                                // ItsOK1 is reset for each slot k, so it is true only when this
                                // slot matched.
                                bool ItsOK1 = false;
                                // Slot k pairs BrickNo(k+1) with BrickData(k+1). For example, if
                                // BDSVNumber equals BrickNo3, case 2 sets Value to BrickData3.
                                // Cases stop at 14, so a type count above 15 leaves the extra k
                                // values without a match. If two slots hold the same number, the
                                // later slot's value is kept.
                                switch (k)
                                {
                                    case 0:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo1)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData1;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 1:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo2)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData2;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 2:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo3)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData3;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 3:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo4)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData4;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 4:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo5)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData5;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 5:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo6)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData6;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 6:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo7)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData7;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 7:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo8)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData8;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 8:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo9)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData9;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 9:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo10)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData10;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 10:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo11)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData11;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 11:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo12)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData12;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 12:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo13)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData13;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 13:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo14)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData14;
                                            ItsOK1 = true;
                                        }
                                        break;
                                    case 14:
                                        if (ODSet[i].BDSVNumber == ModelBricks[j].BrickNo15)
                                        {
                                            ODSet[i].Value = ModelBricks[j].BrickData15;
                                            ItsOK1 = true;
                                        }
                                        break;

                                }
                                // For a compressor, a match with BrickData2 equal to -1.0 forces
                                // Value to 1.0. For example, matching BrickNo1 with BrickData1 =
                                // 0.85 while BrickData2 = -1.0 still gives 1.0.
                                if (ODSet[i].BrickName == "COMPRE")
                                {
                                    if (ItsOK1 == true)
                                    {
                                        if (ModelBricks[j].BrickData2 == -1.0)
                                        {
                                            ODSet[i].Value = 1.0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Station variables are handled only for the BURNER brick, checked brick by
                    // brick against the same entry.
                    if (ODSet[i].DataType == "SV" && ODSet[i].BrickName == "BURNER" && ModelBricks[j].BrickName == "BURNER")
                    {
                        //search for Station Variable
                        if ((ModelBricks[j].StationData1.StNum == ODSet[i].BDSVNumber))
                        {
                            // A station is used only if both its number matches BDSVNumber and its
                            // ParameterType equals the entry's Vector.
                            if (ModelBricks[j].StationData1.ParameterType == ODSet[i].Vector)
                            {
                                ODSet[i].Value = ModelBricks[j].StationData1.StVal;

                            }
                        }
                        if ((ModelBricks[j].StationData2.StNum == ODSet[i].BDSVNumber))
                        {
                            if (ModelBricks[j].StationData2.ParameterType == ODSet[i].Vector)
                            {
                                ODSet[i].Value = ModelBricks[j].StationData2.StVal;

                            }
                        }
                        if ((ModelBricks[j].StationData3.StNum == ODSet[i].BDSVNumber))
                        {
                            if (ModelBricks[j].StationData3.ParameterType == ODSet[i].Vector)
                            {
                                ODSet[i].Value = ModelBricks[j].StationData3.StVal;

                            }
                        }
                        if ((ModelBricks[j].StationData4.StNum == ODSet[i].BDSVNumber))
                        {
                            if (ModelBricks[j].StationData4.ParameterType == ODSet[i].Vector)
                            {
                                // The four stations are checked in order and later matches
                                // overwrite earlier ones, so if stations 2 and 4 both match,
                                // station 4's StVal is kept.
                                ODSet[i].Value = ModelBricks[j].StationData4.StVal;
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Returns 30 strings, all empty, with the first NumOffDesgn replaced by the strings stored
        /// in "_CustomerODSet.dat". Unlike GetODSet, the count comes from the caller and is not
        /// read from the counts file here.
        /// </summary>
        public static string[] GetCustomerODSet(string FortranFilePathNameStr, int NumOffDesgn)
        {


            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string[] CustomerODSet = new string[30];
            int i;
            for (i = 0; i < 30; i++)
            {
                CustomerODSet[i] = "";
            }
            string filename = PathNameStr1 + "_CustomerODSet.dat";
            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    for (i = 0; i < NumOffDesgn; i++)
                    {
                        // Each object in the file must be a string; the file is written string by
                        // string by PutCustomerODSet.
                        CustomerODSet[i] = (string)bf.Deserialize(fs);
                    }
                    fs.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return (CustomerODSet);
        }
        /// <summary>
        /// Serializes CustomerODSet[0] to CustomerODSet[NumOffDesgn-1], one string object each, to
        /// "_CustomerODSet.dat".
        /// </summary>
        public static void PutCustomerODSet(string FortranFilePathNameStr, int NumOffDesgn, string[] CustomerODSet)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            try
            {

                BinaryFormatter bf = new BinaryFormatter();
                string filename = PathNameStr1 + "_CustomerODSet.dat";
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    bf.Serialize(fs, CustomerODSet[i]);
                }
                fs.Close();
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                MessageBox.Show("Error writing to CustomerODSet.dat file!");
            }
        }
        /// <summary>
        /// Returns 30 MeasureData slots, pre-filled with new objects, and loads the first
        /// NumMeasureData of them from "_MeasureSetting.epr". The count is supplied by the caller
        /// and must match what PutMeasureSet wrote.
        /// </summary>
        public static MeasureData[] GetMeasureSet(string FortranFilePathNameStr, int NumMeasureData)
        {
            MeasureData[] MeasureSet = new MeasureData[30];
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            int i;
            for (i = 0; i < 30; i++)
            {
                MeasureSet[i] = new MeasureData();
            }
            string filename = PathNameStr1 + "_MeasureSetting.epr";

            if (File.Exists(filename))
            {

                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    for (i = 0; i < NumMeasureData; i++)
                    {
                        MeasureSet[i] = (MeasureData)bf.Deserialize(fs);
                    }
                    fs.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file!", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return (MeasureSet);

        }
        /// <summary>
        /// Writes the first NumMeasureData MeasureData objects in index order to
        /// "_MeasureSetting.epr". Only SerializationException is caught.
        /// </summary>
        public static void PutMeasureSet(string FortranFilePathNameStr, int NumMeasureData, MeasureData[] MeasureSet)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                string filename = PathNameStr1 + "_MeasureSetting.epr";
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < NumMeasureData; i++)
                {
                    bf.Serialize(fs, MeasureSet[i]);
                }
                fs.Close();
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                MessageBox.Show("Error writing data file!");
            }
        }
        /// <summary>
        /// Returns 30 strings, all empty, with the first NumMeasureData replaced by those stored in
        /// "_CustomerMeasureSet.dat" by PutCustomerMeasureSet.
        /// </summary>
        public static string[] GetCustomerMeasureSet(string FortranFilePathNameStr, int NumMeasureData)
        {

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string[] CustomerMeasureSet = new string[30];
            int i;
            for (i = 0; i < 30; i++)
            {
                CustomerMeasureSet[i] = "";
            }
            string filename = PathNameStr1 + "_CustomerMeasureSet.dat";
            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    for (i = 0; i < NumMeasureData; i++)
                    {
                        CustomerMeasureSet[i] = (string)bf.Deserialize(fs);
                    }
                    fs.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return (CustomerMeasureSet);
        }
        /// <summary>
        /// Serializes the first NumMeasureData strings, one object each, in index order.
        /// </summary>
        public static void PutCustomerMeasureSet(string FortranFilePathNameStr, int NumMeasureData, string[] CustomerMeasureSet)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                string filename = PathNameStr1 + "_CustomerMeasureSet.dat";

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < NumMeasureData; i++)
                {
                    bf.Serialize(fs, CustomerMeasureSet[i]);
                }
                fs.Close();
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                MessageBox.Show("Error writing to data file!");
            }
        }
        /// <summary>
        /// Writes exactly 13 ClassODAdaptSF objects to "_ODSFResult.dat". The stream is opened
        /// before the try block, so a failure to open reaches the caller. Inside the try, an
        /// IOException closes the stream before the message is shown.
        /// </summary>
        public static void PutODSFResult(string FortranFilePathNameStr,
            ClassODAdaptSF[] AdaptedODSF)
        {
            // Write settings to file by code
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string filename = PathNameStr1 + "_ODSFResult.dat";
            BinaryFormatter bf = new BinaryFormatter();
            FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                // AdaptedODSF must hold at least 13 elements; GetODSFResult reads the same 13.
                for (int i = 0; i < 13; i++)
                {
                    bf.Serialize(fs, AdaptedODSF[i]);
                }
                fs.Close();
            }
            catch (IOException)
            {
                MessageBox.Show("Error with saving _ODSFResult!");
                fs.Close();
            }
        }
        /// <summary>
        /// Returns a 14-slot array. If "_ODSFResult.dat" exists, it sets AdaptGADone to 1 and fills
        /// slots 0 to 12 from the file, leaving slot 13 null. If the file is missing, it sets
        /// AdaptGADone to 0 and fills all 14 slots with new objects.
        /// </summary>
        public static ClassODAdaptSF[] GetODSFResult(string FortranFilePathNameStr, ref int AdaptGADone)
        {
            ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[14];
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string filename = PathNameStr1 + "_ODSFResult.dat";
            if (File.Exists(filename))
            {
                // The flag is set before reading, so it stays 1 even if the read then fails with
                // an IOException.
                AdaptGADone = 1;
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new EngineModel.ModelFileBinder();
                // The open happens outside the try block, so an error while opening reaches the
                // caller.
                FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                try
                {
                    for (int i = 0; i < 13; i++)
                    {
                        AdaptedODSF[i] = (ClassODAdaptSF)bf.Deserialize(fs);
                    }
                    fs.Close();
                }
                catch (IOException)
                {
                    MessageBox.Show("Reading _ODSFResult error!");
                    fs.Close();
                }
            }
            else
            {
                AdaptGADone = 0;
                // This loop covers all 14 slots, one more than the file holds.
                for (int i = 0; i < 14; i++)
                {
                    AdaptedODSF[i] = new ClassODAdaptSF();
                }
            }
            return (AdaptedODSF);
        }
        /// <summary>
        /// Works like GetODSet but reads "_ODSetting_deg.epr", so the degraded-case OD settings are
        /// kept apart from the clean ones while sharing the same count from the counts file.
        /// </summary>
        public static ODData[] GetODSet_deg(string FortranFilePathNameStr, ref int NumOffDesgn)
        {
            int NumMeasureData = 0;
            ODData[] ODSet = new ODData[30];
            int i;
            for (i = 0; i < 30; i++)
            {
                ODSet[i] = new ODData();
            }

            GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_ODSetting_deg.epr";
            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    // As in GetODSet, the count set by GetODMeasurementNumbers must equal the
                    // number of objects PutODSet_deg wrote.
                    for (i = 0; i < NumOffDesgn; i++)
                    {
                        ODSet[i] = (ODData)bf.Deserialize(fs);
                    }
                    fs.Close();

                }
                catch (IOException)
                {
                    MessageBox.Show("Error reading from file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }

            return (ODSet);



        }
        /// <summary>
        /// Works like PutODSet but writes to "_ODSetting_deg.epr", the file GetODSet_deg reads.
        /// </summary>
        public static void PutODSet_deg(string FortranFilePathNameStr, int NumOffDesgn, ODData[] ODSet)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            try
            {

                BinaryFormatter bf = new BinaryFormatter();
                string filename = PathNameStr1 + "_ODSetting_deg.epr";
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    bf.Serialize(fs, ODSet[i]);
                }
                fs.Close();
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                MessageBox.Show("Error writing to ODSet.dat file!");
            }
        }
        /// <summary>
        /// Writes exactly eight DegradationData objects to "_DegradeSetting.epr". DegradationSet
        /// needs at least eight elements, and GetDegradationSet reads the same eight.
        /// </summary>
        public static void PutDegradationSet(string FortranFilePathNameStr, DegradationData[] DegradationSet)
        {
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string filename = PathNameStr1 + "_DegradeSetting.epr";

            try
            {
                BinaryFormatter bf = new BinaryFormatter();

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                for (int i = 0; i < 8; i++)
                {
                    bf.Serialize(fs, DegradationSet[i]);

                }
                fs.Close();
            }
            catch (System.Runtime.Serialization.SerializationException)
            {
                MessageBox.Show("Error writing to Degradation Setting file!");
            }

        }
        /// <summary>
        /// Returns eight DegradationData slots, pre-filled with new objects, and loads them from
        /// "_DegradeSetting.epr" when it exists. NumOfFaultyComponents is set from the NumDegraded
        /// of the first entry, or to 0 when there is no file.
        /// </summary>
        public static DegradationData[] GetDegradationSet(string FortranFilePathNameStr, ref int NumOfFaultyComponents)
        {

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            DegradationData[] DegradationSet = new DegradationData[8];
            int i;
            for (i = 0; i < 8; i++)
            {
                DegradationSet[i] = new DegradationData();
            }
            string filename = PathNameStr1 + "_DegradeSetting.epr";

            if (File.Exists(filename))
            {
                try
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new EngineModel.ModelFileBinder();
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    for (i = 0; i < 8; i++)
                    {
                        DegradationSet[i] = (DegradationData)bf.Deserialize(fs);
                    }
                    fs.Close();


                }
                catch (IOException)
                {
                    MessageBox.Show("Error recovery degradation setting!");

                }
                // This runs after the try block even when reading failed, so it then reads
                // NumDegraded from whatever slot 0 holds: the loaded object or the default one.
                NumOfFaultyComponents = DegradationSet[0].NumDegraded;
            }
            else
            {
                NumOfFaultyComponents = 0;
            }
            return (DegradationSet);
        }
        /// <summary>
        /// Writes a text file: the first line is the count, then one line per bias value. Returns
        /// an empty string on success, or "PutDPMeasurementBias" if anything in the block throws,
        /// since the catch takes every exception.
        /// </summary>
        public static string PutDPMeasurementBias(string FortranFilePathNameStr,
            int NumMeasureData, double[] MeasurementDPBias)
        {
            string OutputStr;
            string NCodeError = "";
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_DPbias.dat";

            try
            {

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter outputfile = new StreamWriter(fs);

                OutputStr = string.Format("      {0:0.00}", (double)(NumMeasureData));
                outputfile.WriteLine(OutputStr);



                for (int i = 0; i < NumMeasureData; i++)
                {
                    // Each bias is written with four decimals, so 0.012345 is stored as "
                    // 0.0123" and read back as 0.0123.
                    OutputStr = string.Format("      {0:0.0000}", MeasurementDPBias[i]);
                    outputfile.WriteLine(OutputStr);
                }
                outputfile.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Error opening file " + filename + "!");
                NCodeError = ("PutDPMeasurementBias");
            }
            return (NCodeError);

        }
        /// <summary>
        /// Reads the file written by PutDPMeasurementBias. The first line sets NumMeasureData and
        /// the length of the returned array. On a missing file, a 20-element zero array is returned
        /// and NumMeasureData is unchanged. On any read error, NCodeError is set to the method name
        /// and the array is returned as far as it was filled.
        /// </summary>
        public static double[] GetDPMeasurementBias(string FortranFilePathNameStr,
            ref int NumMeasureData, ref string NCodeError)
        {

            double[] MeasurementDPBias = new double[20];
            string Inputstr;
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string filename = PathNameStr1 + "_DPbias.dat";

            if (File.Exists(filename))
            {
                try
                {


                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    StreamReader inputfile = new StreamReader(fs);
                    Inputstr = inputfile.ReadLine();
                    NumMeasureData = System.Convert.ToInt16(System.Convert.ToDouble(Inputstr));
                    // The array is resized to exactly the stored count, replacing the 20-element
                    // array used on the missing-file path.
                    MeasurementDPBias = new double[NumMeasureData];

                    for (int i = 0; i < NumMeasureData; i++)
                    {
                        Inputstr = inputfile.ReadLine();
                        MeasurementDPBias[i] = System.Convert.ToDouble(Inputstr);

                    }
                    fs.Close();
                    inputfile.Close();
                }
                catch
                {
                    MessageBox.Show("Error in GetMeasurementDPBias!");
                    NCodeError = ("GetDPMeasurementBias");
                }
            }
            return (MeasurementDPBias);

        }
        public static string PutODMeasurementBiasCurve(string FortranFilePathNameStr,
            int NumMeasureData, int TotalBiasSets, double[] HandleValues, double[,] MeasurementODBiasCurve)
        {
            string OutputStr;
            string NCodeError = "";
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_ODbias.dat";

            try
            {

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter outputfile = new StreamWriter(fs);

                OutputStr = string.Format("      {0:0.00}", (double)TotalBiasSets);
                outputfile.WriteLine(OutputStr);

                OutputStr = string.Format("      {0:0.00}", (double)NumMeasureData);
                outputfile.WriteLine(OutputStr);


                OutputStr = "";
                // The first TotalBiasSets-1 values get a trailing ", " and the last is appended
                // without one. For example, HandleValues {0.5, 1} with TotalBiasSets = 2 give "
                // 0.5000,       1.0000". Both counts must be at least 1, since index count-1 is
                // used.
                for (int i = 0; i < TotalBiasSets - 1; i++)
                {
                    OutputStr = OutputStr + (string.Format("      {0:0.0000}", HandleValues[i])) + ", ";
                }
                OutputStr = OutputStr + (string.Format("      {0:0.0000}", HandleValues[TotalBiasSets - 1]));
                outputfile.WriteLine(OutputStr);

                for (int i = 0; i < TotalBiasSets; i++)
                {
                    OutputStr = "";
                    // Each bias-set row follows the same pattern over the NumMeasureData columns
                    // of row i.
                    for (int j = 0; j < NumMeasureData - 1; j++)
                    {
                        OutputStr = OutputStr + (string.Format("      {0:0.0000}", MeasurementODBiasCurve[i, j])) + ", ";
                    }
                    OutputStr = OutputStr + (string.Format("      {0:0.0000}", MeasurementODBiasCurve[i, NumMeasureData - 1]));
                    outputfile.WriteLine(OutputStr);
                }
                outputfile.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Error opening file " + filename + "!");
                NCodeError = ("PutODMeasurementBias");
            }
            return (NCodeError);

        }
        /// <summary>
        /// Reads the table written by PutODMeasurementBiasCurve. It sets both counts, fills the
        /// caller's HandleValues in place, and returns a matrix with 20 rows and NumMeasureData
        /// columns. HandleValues must already hold at least TotalBiasSets elements, and
        /// TotalBiasSets cannot exceed 20. On a missing file, a 20 by 20 zero matrix is returned
        /// and the ref values are unchanged.
        /// </summary>
        public static double[,] GetODMeasurementBiasCurve(string FortranFilePathNameStr,
            ref int NumMeasureData, ref int TotalBiasSets, ref double[] HandleValues, ref string NCodeError)
        {
            double[,] MeasurementODBiasCurve = new double[20, 20];
            string Inputstr;
            string[] Instrarray;
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_ODbias.dat";

            if (File.Exists(filename))
            {
                try
                {

                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    StreamReader inputfile = new StreamReader(fs);
                    Inputstr = inputfile.ReadLine();
                    // The counts are stored with two decimals, so they are parsed as doubles first
                    // and then converted to integers.
                    TotalBiasSets = System.Convert.ToInt16(System.Convert.ToDouble(Inputstr));

                    Inputstr = inputfile.ReadLine();
                    NumMeasureData = System.Convert.ToInt16(System.Convert.ToDouble(Inputstr));

                    // Only the column count follows the file; the row count stays 20, so a file
                    // with more than 20 bias sets fails on the row index and is reported through
                    // NCodeError.
                    MeasurementODBiasCurve = new double[20, NumMeasureData];
                    Instrarray = new string[NumMeasureData];

                    Inputstr = inputfile.ReadLine();
                    Instrarray = Inputstr.Split(',');
                    for (int i = 0; i < TotalBiasSets; i++)
                    {
                        HandleValues[i] = System.Convert.ToDouble(Instrarray[i]);

                    }

                    for (int i = 0; i < TotalBiasSets; i++)
                    {
                        Inputstr = inputfile.ReadLine();
                        // Each row must hold at least NumMeasureData comma-separated values, or
                        // indexing Instrarray throws and the catch reports the error.
                        Instrarray = Inputstr.Split(',');
                        for (int j = 0; j < NumMeasureData; j++)
                        {
                            MeasurementODBiasCurve[i, j] = System.Convert.ToDouble(Instrarray[j]);
                        }


                    }
                    fs.Close();
                    inputfile.Close();
                }
                catch
                {
                    MessageBox.Show("Error in GetMeasurementODBias!");
                    NCodeError = ("GetODMeasurementBias");
                }
            }
            return (MeasurementODBiasCurve);

        }
        /// <summary>
        /// Writes NumMeasureData measured values, one per line with four decimals, and no count
        /// header. The reader therefore needs the count from elsewhere. Returns "" on success or
        /// "PutDPMeasuredData" on any exception.
        /// </summary>
        public static string PutDPMeasuredData(string FortranFilePathNameStr,
            int NumMeasureData, double[] DPMeasuredData)
        {
            string OutputStr;
            string NCodeError = "";
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_DPMeasuredData.dat";
            try
            {

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter outputfile = new StreamWriter(fs);

                for (int i = 0; i < NumMeasureData; i++)
                {
                    OutputStr = string.Format("      {0:0.0000}", DPMeasuredData[i]);
                    outputfile.WriteLine(OutputStr);
                }
                outputfile.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Error opening file " + filename + "!");
                NCodeError = ("PutDPMeasuredData");
            }
            return (NCodeError);


        }
        public static double[] GetDPMeasuredData(string FortranFilePathNameStr,
            int NumMeasureData, ref string NCodeError)
        {

            double[] DPMeasuredData = new double[20];
            string Inputstr;
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;
            string filename = PathNameStr1 + "_DPMeasuredData.dat";
            // The array is sized from the caller's count before the file check, so every return
            // path gives an array of NumMeasureData elements.
            DPMeasuredData = new double[NumMeasureData];

            if (File.Exists(filename))
            {
                try
                {


                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    StreamReader inputfile = new StreamReader(fs);

                    for (int i = 0; i < NumMeasureData; i++)
                    {
                        Inputstr = inputfile.ReadLine();
                        DPMeasuredData[i] = System.Convert.ToDouble(Inputstr);

                    }

                    fs.Close();
                    inputfile.Close();
                }
                catch
                {
                    MessageBox.Show("Error in GetDPMeasuredData!");
                    NCodeError = ("GetDPMeasuredData");
                }
            }
            return (DPMeasuredData);
        }
        /// <summary>
        /// Saves one sample data set as text in a file named after that set's DataSetName with the
        /// ".spd" extension, in the folder without the model name. The parameter count is NOffDesgn
        /// + NumMeasureData from the counts file. Per parameter it writes four lines (Unit1, a, b,
        /// Unit2), then the data set name, then three blocks of values: raw, converted and
        /// model-predicted. For example, 2 OD and 3 measured parameters give 20 + 1 + 15 = 36
        /// lines.
        /// </summary>
        public static void PutSampleData(string FortranFilePathNameStr,
            SampleDataStructure1[] InputData1,
            SampleDataStructure2[,] InputData2, int SelectedDataSet)
        {
            int NOffDesgn = 0;
            int NumMeasureData = 0;
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;



            // The name is taken from row 0 of the selected column, so that entry must be set
            // before saving.
            string filename = FortranFilePathNameStr + InputData2[0, SelectedDataSet].DataSetName + ".spd";

            GetODMeasurementNumbers(FortranFilePathNameStr, ref NOffDesgn, ref NumMeasureData);


            try
            {
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter outputfile = new StreamWriter(fs);
                for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                {
                    outputfile.WriteLine(InputData1[i].Unit1);
                    outputfile.WriteLine(InputData1[i].a);
                    outputfile.WriteLine(InputData1[i].b);
                    outputfile.WriteLine(InputData1[i].Unit2);
                }
                outputfile.WriteLine(InputData2[0, SelectedDataSet].DataSetName);
                // Each block lists every parameter of column SelectedDataSet before the next block
                // starts; GetSampleData reads the blocks in the same order.
                for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                {
                    outputfile.WriteLine(System.Convert.ToString(InputData2[i, SelectedDataSet].RawData));
                }
                for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                {
                    outputfile.WriteLine(System.Convert.ToString(InputData2[i, SelectedDataSet].ConvertedData));
                }
                for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                {
                    outputfile.WriteLine(System.Convert.ToString(InputData2[i, SelectedDataSet].ModelPredicted));
                }
                outputfile.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Error opening file " + filename + "!");

            }
        }
        /// <summary>
        /// Reads a ".spd" file written by PutSampleData. FileName is used as the full path exactly
        /// as given. Values are stored in column MaxDataSet of InputData2, and the unit and
        /// coefficient rows in InputData1 are overwritten. Both arrays must already hold elements
        /// for all NOffDesgn + NumMeasureData parameters. Any failure shows one message and leaves
        /// the arrays as far as they were filled.
        /// </summary>
        public static void GetSampleData(string FortranFilePathNameStr, string FileName,
            ref SampleDataStructure1[] InputData1, ref SampleDataStructure2[,] InputData2, int MaxDataSet)
        {
            int NOffDesgn = 0;
            int NumMeasureData = 0;
            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            GetODMeasurementNumbers(FortranFilePathNameStr, ref NOffDesgn, ref NumMeasureData);

            string filename = FileName;


            if (File.Exists(filename))
            {
                try
                {


                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    StreamReader inputfile = new StreamReader(fs);
                    for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                    {
                        InputData1[i].Unit1 = inputfile.ReadLine();
                        // The a and b lines are parsed as doubles; a blank or non-numeric line
                        // throws and ends the read through the catch.
                        InputData1[i].a =  System.Convert.ToDouble(inputfile.ReadLine());
                        InputData1[i].b =  System.Convert.ToDouble(inputfile.ReadLine());
                        InputData1[i].Unit2 = inputfile.ReadLine();
                    }

                    // The data set name is read between the coefficient block and the value
                    // blocks, matching where PutSampleData wrote it.
                    InputData2[0, MaxDataSet].DataSetName = inputfile.ReadLine();
                    for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                    {
                        InputData2[i, MaxDataSet].RawData = System.Convert.ToDouble(inputfile.ReadLine());
                    }

                    for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                    {
                        InputData2[i, MaxDataSet].ConvertedData = System.Convert.ToDouble(inputfile.ReadLine());
                    }

                    for (int i = 0; i < NOffDesgn + NumMeasureData; i++)
                    {
                        InputData2[i, MaxDataSet].ModelPredicted = System.Convert.ToDouble(inputfile.ReadLine());
                    }


                    fs.Close();
                    inputfile.Close();
                }
                catch
                {
                    MessageBox.Show("Error in degradation data input!");

                }
            }

        }

        /// <summary>
        /// Writes NumMeasureData clean values and then NumMeasureData degraded values, one per
        /// line, to "_ReadData.dat". The count comes from the counts file, so both arrays need at
        /// least that many elements.
        /// </summary>
        public static void PutInputData(string FortranFilePathNameStr, double[] MeasuredClnData, double[] MeasuredDegData)
        {
            int NOffDesgn = 0;
            int NumMeasureData = 0;
            GetODMeasurementNumbers(FortranFilePathNameStr, ref NOffDesgn, ref NumMeasureData);

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_ReadData.dat";


            try
            {

                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter outputfile = new StreamWriter(fs);

                for (int i = 0; i < NumMeasureData; i++)
                {
                    outputfile.WriteLine(System.Convert.ToString(MeasuredClnData[i]));
                }
                for (int i = 0; i < NumMeasureData; i++)
                {
                    outputfile.WriteLine(System.Convert.ToString(MeasuredDegData[i]));
                }
                outputfile.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("Error opening file _ReadData.dat!");
            }
        }

        /// <summary>
        /// Reads "_ReadData.dat" back into the caller's two arrays in place: the first block into
        /// MeasuredClnData and the second into MeasuredDegData. A missing file leaves both arrays
        /// unchanged.
        /// </summary>
        public static void GetInputData(string FortranFilePathNameStr, ref double[] MeasuredClnData, ref double[] MeasuredDegData)
        {
            int NOffDesgn = 0;
            int NumMeasureData = 0;
            GetODMeasurementNumbers(FortranFilePathNameStr, ref NOffDesgn, ref NumMeasureData);

            string EngineModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string PathNameStr1 = FortranFilePathNameStr + EngineModelName;

            string filename = PathNameStr1 + "_ReadData.dat";


            if (File.Exists(filename))
            {
                try
                {
                    FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    StreamReader inputfile = new StreamReader(fs);

                    for (int i = 0; i < NumMeasureData; i++)
                    {
                        MeasuredClnData[i] = System.Convert.ToDouble(inputfile.ReadLine());
                    }
                    for (int i = 0; i < NumMeasureData; i++)
                    {
                        MeasuredDegData[i] = System.Convert.ToDouble(inputfile.ReadLine());
                    }
                    inputfile.Close();
                    fs.Close();
                }
                catch
                {
                    MessageBox.Show("Error in opening file _ReadData.dat!");
                }
            }
        }
        /// <summary>
        /// Writes a one-line header for a sample file. When TimeDateFlag is 1 it starts with "Order
        /// No, Time, ", when it is 2 with "Order No, Date, ", and with any other value there is no
        /// prefix. The NumOffDesgn + NumMeasureData parameter labels follow, separated by ", ". For
        /// example, flag 1 with labels P1 and P2 gives "Order No, Time, P1, P2". At least one
        /// parameter is required, because the last label is indexed directly.
        /// </summary>
        public static void WriteTempDataFile1(string TempFileName1, int NumOffDesgn,
            int NumMeasureData, string[] Parameter, int TimeDateFlag)
        {
            string Outstr = "";
            if (TimeDateFlag == 1)
            {
                Outstr = "Order No, Time, ";
            }
            if (TimeDateFlag == 2)
            {
                Outstr = "Order No, Date, ";
            }
            for (int i = 0; i < (NumOffDesgn + NumMeasureData - 1); i++)
            {
                Outstr = Outstr + Parameter[i] + ", ";
            }
            Outstr = Outstr + Parameter[NumOffDesgn + NumMeasureData - 1];


            FileStream FSV1;


            try
            {
                // FileMode.Create replaces any earlier header file, so each call starts a new one.
                FSV1 = new FileStream(TempFileName1, FileMode.Create);

            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error in opening TempFileName1", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamWriter inputfile = new StreamWriter(FSV1);
            // Write followed by WriteLine("\n") puts an extra empty line after the header.
            // ReadDataFile1 reads only the first line, so the blank line does not affect it.
            inputfile.Write(Outstr);
            inputfile.WriteLine("\n");
            inputfile.Close();
        }
        /// <summary>
        /// Reads the header line from FileName plus ".ttl". Field 1 becomes DateTimeString, and
        /// fields from index 2 become the parameter labels, trimmed. For example, "Order No, Time,
        /// P1, P2" gives "Time" and the labels "P1" and "P2". To read what WriteTempDataFile1
        /// wrote, its TempFileName1 must equal this FileName plus ".ttl". Up to 20 labels fit.
        /// </summary>
        public static string[] ReadDataFile1(string FileName, int NumOffDesgn, int NumMeasureData, ref string DateTimeString)
        {
            string[] ParameterNameUnit = new string[20];
            string[] TempInputParaNameUnit = new string[20];
            string filename = FileName + ".ttl";
            FileStream FSV1;
            StreamReader inputfile;
            if (File.Exists(filename))
            {
                FSV1 = new FileStream(filename, FileMode.Open, FileAccess.Read);
                inputfile = new StreamReader(FSV1);

                try
                {
                    string line = inputfile.ReadLine();
                    TempInputParaNameUnit = line.Split(',');
                    // The reader is closed as soon as the first line is read, since only the
                    // header line is needed.
                    inputfile.Close();

                }
                catch (IOException e)
                {

                    MessageBox.Show(e.Message, "Error in reading data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    inputfile.Close();
                    return (ParameterNameUnit);

                }
            }
            else
            {
                // On a missing file, the 20 labels stay null and DateTimeString keeps the caller's
                // value.
                MessageBox.Show(filename + " does not exist!");
                return (ParameterNameUnit);
            }
            // The header must have at least two more fields than there are parameters; with fewer,
            // the indexing below throws IndexOutOfRangeException to the caller.
            DateTimeString = TempInputParaNameUnit[1].Trim();
            for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
            {
                ParameterNameUnit[i] = TempInputParaNameUnit[i + 2].Trim();
            }
            return (ParameterNameUnit);
        }

        /// <summary>
        /// Writes one sample row to TempFileName2 and builds a second copy of the row in
        /// stringlineInternet. When Current is 1 the file is recreated; otherwise the row is
        /// appended, so the first sample starts a new file. Current also selects the column of
        /// Measured that is written. The file row holds the raw values, while stringlineInternet
        /// shifts the I.S.A. deviation entries, as described below.
        /// </summary>
        public static void WriteTempDataFile2(int Current, int OrderNumber,
            string TempFileName2, int NumOffDesgn, ODData[] ODSet,
            int NumMeasureData, double[,] Measured, int TimeDateFlag, string TimeString,
            string DateString, ref string stringlineInternet)
        {
            string Outstr = "";
            stringlineInternet = "";
            FileStream FSV1; ;
            try
            {
                if (Current == 1)
                {
                    FSV1 = new FileStream(TempFileName2, FileMode.Create);
                }
                else
                {
                    FSV1 = new FileStream(TempFileName2, FileMode.Append);
                }
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Error in opening TempFileName2", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            StreamWriter inputfile = new StreamWriter(FSV1);

            // The second field is DateString when TimeDateFlag is 2 and TimeString for any other
            // value, matching the "Date" or "Time" header label.
            Outstr = System.Convert.ToString(OrderNumber) + ", " + (TimeDateFlag == 2 ? DateString : TimeString) + ", ";
            stringlineInternet = Outstr;

            // Values are joined with ", " and the last has no trailing separator, so a row splits
            // into exactly NumOffDesgn + NumMeasureData + 2 fields.
            for (int i = 0; i < NumOffDesgn + NumMeasureData - 1; i++)
            {
                Outstr = Outstr + System.Convert.ToString(Measured[i, Current]) + ", ";

            }
            Outstr = Outstr + System.Convert.ToString(Measured[NumOffDesgn + NumMeasureData - 1, Current]);
            inputfile.WriteLine(Outstr);
            inputfile.Close();

            // For the OD entries only, an entry whose Meaning is "I.S.A. T Deviation" gets
            // Initialization.TSL added, and one whose Meaning is "I.S.A. P Deviation" gets 1.0
            // added. For example, a P deviation of 0.02 is written to the file as 0.02 but appears
            // here as 1.02. ReadDataFile2 applies the same two shifts when it reads the file.
            for (int i = 0; i < NumOffDesgn; i++)
            {
                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    stringlineInternet = stringlineInternet + System.Convert.ToString(Measured[i, Current] + Initialization.TSL) + ", ";
                }
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    stringlineInternet = stringlineInternet + System.Convert.ToString(Measured[i, Current] + 1.0) + ", ";
                }
                else
                {
                    stringlineInternet = stringlineInternet + System.Convert.ToString(Measured[i, Current]) + ", ";
                }
            }
            // The measured entries after the OD entries are copied unchanged.
            for (int i = NumOffDesgn; i < NumOffDesgn + NumMeasureData - 1; i++)
            {
                stringlineInternet = stringlineInternet + System.Convert.ToString(Measured[i, Current]) + ", ";
            }
            stringlineInternet = stringlineInternet + System.Convert.ToString(Measured[NumOffDesgn + NumMeasureData - 1, Current]);

        }
        /// <summary>
        /// Reads sample rows from FileName plus ".dat" into a 20 by 10000 buffer. Samples go in
        /// columns 1 to 9999, and NumOfSamples is set to the number of rows read. Each row gives an
        /// order number, a date or time string, and NumOffDesgn + NumMeasureData values, with the
        /// I.S.A. T and P deviation entries shifted by Initialization.TSL and 1.0 as in
        /// WriteTempDataFile2. Returns null if the file is missing or an IOException occurs.
        /// </summary>
        public static double[,] ReadDataFile2(string FileName, int NumOffDesgn, int NumMeasureData, ODData[] ODSet, ref int NumOfSamples, ref int[] OrderNumberSeries, ref string[] DateTimeSeries)
        {
            double[,] TempMeasure = new double[20, 10000];
            string[] TempInputDATA = new string[20];
            OrderNumberSeries = new int[10000];
            DateTimeSeries = new string[10000];
            string filename = FileName + ".dat";
            FileStream FSV1;
            StreamReader inputfile;
            if (File.Exists(filename))
            {
                FSV1 = new FileStream(filename, FileMode.Open, FileAccess.Read);
                inputfile = new StreamReader(FSV1);

                // NumOfSamples starts at the maximum and is lowered when the end of the file is
                // found. For example, three rows fill j = 1 to 3, ReadLine returns null at j = 4,
                // and NumOfSamples becomes 3.
                NumOfSamples = 10000 - 1;
                for (int j = 1; j < 10000; j++)
                {
                    try
                    {
                        string line = inputfile.ReadLine();


                        if (line != null)
                        {
                            TempInputDATA = line.Split(',');

                            // Order numbers are parsed with ToInt16, so they must lie in the Int16
                            // range; larger values throw OverflowException, which the IOException
                            // handler does not catch.
                            OrderNumberSeries[j] = Convert.ToInt16(TempInputDATA[0]);
                            DateTimeSeries[j] = TempInputDATA[1].Trim();
                            for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
                            {
                                // Values start at field 2, after the order number and the date or
                                // time.
                                TempMeasure[i, j] = System.Convert.ToDouble(TempInputDATA[i + 2]);
                                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                                {
                                    TempMeasure[i, j] = TempMeasure[i, j] + Initialization.TSL;
                                }
                                if (ODSet[i].Meaning == "I.S.A. P Deviation")
                                {
                                    TempMeasure[i, j] = TempMeasure[i, j] + 1.0;

                                }
                            }
                        }
                        else
                        {
                            NumOfSamples = j - 1;
                            break;
                        }
                    }
                    catch (IOException e)
                    {

                        MessageBox.Show(e.Message, "Error in reading data!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return (null);

                    }
                }
                // Reaching 9999 means the loop ended without finding the end of the file, so any
                // rows after that are not read and the user is told the limit was reached.
                if (NumOfSamples >= 10000 - 1)
                {
                    MessageBox.Show("Maximum allowed sample number reached!");
                }
                inputfile.Close();

            }
            else
            {
                MessageBox.Show(filename + " does not exist!");
                return (null);
            }
            // Column 0 and index 0 of both series are set to copies of sample 1, so code that
            // starts at index 0 sees valid values. For an empty file they stay zero or null.
            for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
            {
                TempMeasure[i, 0] = TempMeasure[i, 1];
                OrderNumberSeries[0] = OrderNumberSeries[1];
                DateTimeSeries[0] = DateTimeSeries[1];
            }
            return (TempMeasure);

        }
        /// <summary>
        /// Copies the eight property files for one fuel code from sourcePath to targetPath,
        /// overwriting existing copies. Each code maps to a fixed name family: one arrays text file
        /// plus seven ".inp" files with the suffixes _cp, _gam, _h, _R, _rho, _s and _vis. An
        /// unknown code copies nothing and returns an error string; otherwise the result is "".
        /// File.Copy is not guarded, so a missing source file throws to the caller after any
        /// earlier copies in that branch are done.
        /// </summary>
        public static string CopyGasPropertyFiles(string sourcePath, string targetPath, string FuelType)
        {
            string stringerr = "";
            string sourcefile, targetfile;
            if (FuelType == "KE")
            {
                // Path.Combine inserts the directory separator, so here, unlike in
                // DeleteGasPropertyFiles, the paths need no trailing separator.
                sourcefile = System.IO.Path.Combine(sourcePath, "jetaarrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "jetaarrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JetA_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JetA_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "HY")
            {
                // Code "HY" uses the "H2arrays.txt" table with the "Hydrogen_" property files; the
                // arrays file prefix does not always match the property prefix.
                sourcefile = System.IO.Path.Combine(sourcePath, "H2arrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "H2arrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Hydrogen_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Hydrogen_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "DI")
            {
                sourcefile = System.IO.Path.Combine(sourcePath, "Dieselarrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "Dieselarrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Diesel_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Diesel_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "GU")
            {
                sourcefile = System.IO.Path.Combine(sourcePath, "UKnaarrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "UKnaarrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "UKna_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "UKna_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "GA")
            {
                sourcefile = System.IO.Path.Combine(sourcePath, "AFnaarrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "AFnaarrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "AFna_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "AFna_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "BC")
            {
                sourcefile = System.IO.Path.Combine(sourcePath, "CSPKarrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "CSPKarrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "CSPK_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "CSPK_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "BJ")
            {
                sourcefile = System.IO.Path.Combine(sourcePath, "JSPKarrays.txt");
                targetfile = System.IO.Path.Combine(targetPath, "JSPKarrays.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "JSPK_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "JSPK_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "BS")
            {
                // For codes "BS" and "AG", the first file has no "arrays" in its name
                // ("BioSPK.txt", "Algal.txt").
                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK.txt");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "BioSPK_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "BioSPK_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else if (FuelType == "AG")
            {
                sourcefile = System.IO.Path.Combine(sourcePath, "Algal.txt");
                targetfile = System.IO.Path.Combine(targetPath, "Algal.txt");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_cp.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_cp.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_gam.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_gam.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_h.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_h.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_R.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_R.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_rho.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_rho.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_s.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_s.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

                sourcefile = System.IO.Path.Combine(sourcePath, "Algal_vis.inp");
                targetfile = System.IO.Path.Combine(targetPath, "Algal_vis.inp");
                System.IO.File.Copy(sourcefile, targetfile, true);

            }
            else
            {
                // Any code not listed above lands here.
                stringerr = "CopyGasPropertyFiles/Files not found";
            }
            return stringerr;
        }
        /// <summary>
        /// Deletes the same eight files per fuel code that CopyGasPropertyFiles copies. The paths
        /// are built by plain concatenation, so targetPath must end with a directory separator.
        /// Files that do not exist are skipped. The first IOException stops the method and returns
        /// a message, leaving the files before it already deleted. An unknown code deletes nothing
        /// and returns an error string.
        /// </summary>
        public static string DeleteGasPropertyFiles(string targetPath, string FuelType)
        {
            string stringerr = "";
            string targetfile = ""; ;
            string leftfile, axialfile, exhaustfile, intakefile, nozzlefile, pipefile, ductfile, mixerfile;
            if (FuelType == "KE")
            {
                // The eight variables only hold the eight file names in copy order; their names
                // say nothing about the files' contents.
                leftfile = targetPath + "jetaarrays.txt";
                axialfile = targetPath + "JetA_cp.inp";
                exhaustfile = targetPath + "JetA_gam.inp";
                intakefile = targetPath + "JetA_h.inp";
                nozzlefile = targetPath + "JetA_R.inp";
                pipefile = targetPath + "JetA_rho.inp";
                ductfile = targetPath + "JetA_s.inp";
                mixerfile = targetPath + "JetA_vis.inp";
            }
            else if (FuelType == "HY")
            {
                leftfile = targetPath + "H2arrays.txt";
                axialfile = targetPath + "Hydrogen_cp.inp";
                exhaustfile = targetPath + "Hydrogen_gam.inp";
                intakefile = targetPath + "Hydrogen_h.inp";
                nozzlefile = targetPath + "Hydrogen_R.inp";
                pipefile = targetPath + "Hydrogen_rho.inp";
                ductfile = targetPath + "Hydrogen_s.inp";
                mixerfile = targetPath + "Hydrogen_vis.inp";
            }
            else if (FuelType == "DI")
            {
                leftfile = targetPath + "Dieselarrays.txt";
                axialfile = targetPath + "Diesel_cp.inp";
                exhaustfile = targetPath + "Diesel_gam.inp";
                intakefile = targetPath + "Diesel_h.inp";
                nozzlefile = targetPath + "Diesel_R.inp";
                pipefile = targetPath + "Diesel_rho.inp";
                ductfile = targetPath + "Diesel_s.inp";
                mixerfile = targetPath + "Diesel_vis.inp";
            }
            else if (FuelType == "GU")
            {
                leftfile = targetPath + "UKnaarrays.txt";
                axialfile = targetPath + "UKna_cp.inp";
                exhaustfile = targetPath + "UKna_gam.inp";
                intakefile = targetPath + "UKna_h.inp";
                nozzlefile = targetPath + "UKna_R.inp";
                pipefile = targetPath + "UKna_rho.inp";
                ductfile = targetPath + "UKna_s.inp";
                mixerfile = targetPath + "UKna_vis.inp";
            }
            else if (FuelType == "GA")
            {
                leftfile = targetPath + "AFnaarrays.txt";
                axialfile = targetPath + "AFna_cp.inp";
                exhaustfile = targetPath + "AFna_gam.inp";
                intakefile = targetPath + "AFna_h.inp";
                nozzlefile = targetPath + "AFna_R.inp";
                pipefile = targetPath + "AFna_rho.inp";
                ductfile = targetPath + "AFna_s.inp";
                mixerfile = targetPath + "AFna_vis.inp";
            }
            else if (FuelType == "BC")
            {
                leftfile = targetPath + "CSPKarrays.txt";
                axialfile = targetPath + "CSPK_cp.inp";
                exhaustfile = targetPath + "CSPK_gam.inp";
                intakefile = targetPath + "CSPK_h.inp";
                nozzlefile = targetPath + "CSPK_R.inp";
                pipefile = targetPath + "CSPK_rho.inp";
                ductfile = targetPath + "CSPK_s.inp";
                mixerfile = targetPath + "CSPK_vis.inp";
            }
            else if (FuelType == "BJ")
            {
                leftfile = targetPath + "JSPKarrays.txt";
                axialfile = targetPath + "JSPK_cp.inp";
                exhaustfile = targetPath + "JSPK_gam.inp";
                intakefile = targetPath + "JSPK_h.inp";
                nozzlefile = targetPath + "JSPK_R.inp";
                pipefile = targetPath + "JSPK_rho.inp";
                ductfile = targetPath + "JSPK_s.inp";
                mixerfile = targetPath + "JSPK_vis.inp";
            }
            else if (FuelType == "BS")
            {
                leftfile = targetPath + "BioSPK.txt";
                axialfile = targetPath + "BioSPK_cp.inp";
                exhaustfile = targetPath + "BioSPK_gam.inp";
                intakefile = targetPath + "BioSPK_h.inp";
                nozzlefile = targetPath + "BioSPK_R.inp";
                pipefile = targetPath + "BioSPK_rho.inp";
                ductfile = targetPath + "BioSPK_s.inp";
                mixerfile = targetPath + "BioSPK_vis.inp";
            }
            else if (FuelType == "AG")
            {
                leftfile = targetPath + "Algal.txt";
                axialfile = targetPath + "Algal_cp.inp";
                exhaustfile = targetPath + "Algal_gam.inp";
                intakefile = targetPath + "Algal_h.inp";
                nozzlefile = targetPath + "Algal_R.inp";
                pipefile = targetPath + "Algal_rho.inp";
                ductfile = targetPath + "Algal_s.inp";
                mixerfile = targetPath + "Algal_vis.inp";
            }
            else
            {
                stringerr = "DeleteGasPropertyFiles/Files not found";
                return (stringerr);
            }

            // Steps i = 1 to 8 pick each of the eight names in turn, so one File.Exists check and
            // delete block serves all of them.
            for (int i = 1; i < 9; i++)
            {
                switch (i)
                {
                    case 1:
                        targetfile = leftfile;
                        break;
                    case 2:
                        targetfile = axialfile;
                        break;
                    case 3:
                        targetfile = exhaustfile;
                        break;
                    case 4:
                        targetfile = intakefile;
                        break;
                    case 5:
                        targetfile = nozzlefile;
                        break;
                    case 6:
                        targetfile = pipefile;
                        break;
                    case 7:
                        targetfile = ductfile;
                        break;
                    case 8:
                        targetfile = mixerfile;
                        break;

                }
                // Checking for the file first means a fuel whose files were never copied returns
                // "" instead of an error.
                if (File.Exists(targetfile))
                {
                    try
                    {
                        File.Delete(targetfile);
                    }
                    catch (IOException e)
                    {
                        stringerr = "DeleteGasPropertyFiles/" + e.Message;
                        return stringerr;
                    }
                }
            }
            return stringerr;
        }
        /// <summary>
        /// Copies into targetPath the map files needed by the model's bricks. A COMPRE brick with
        /// BrickData6 &gt; 0 gets map id BrickData6 converted to a short, and a TURBIN brick uses
        /// BrickData7 the same way. Ids below 11 copy "COMPRE&lt;id&gt;.txt" and
        /// "TURBIN&lt;id&gt;.txt" when EngGeometry is 0, or "COMVAR&lt;id&gt;.txt" and
        /// "TURVAR&lt;id&gt;.txt" otherwise. Each BURNER brick copies "BURNER1.txt" and each HETHOT
        /// brick copies "HETHOT1.txt". Nothing is caught, so the method either returns "" or
        /// throws.
        /// </summary>
        public static string CopyMapFiles(string sourcePath, string targetPath, CompData[] ModelBricks, int EngGeometry)
        {
            string stringerr = "";
            string sourcefile = "";
            string targetfile = "";
            string id = "", compressorfile = "";
            int i;
            int j = ModelBricks[0].TotalBricks;

            for (i = 0; i < j; i++)
            {
                //copy compressor map file
                if (ModelBricks[i].BrickName == "COMPRE" && ModelBricks[i].BrickData6 > 0.0)
                {

                    // Convert.ToInt16 rounds to the nearest integer, so BrickData6 = 2.6 gives map
                    // id 3 and the file "COMPRE3.txt" (or "COMVAR3.txt").
                    int CompMapID = System.Convert.ToInt16(ModelBricks[i].BrickData6);
                    id = (System.Convert.ToString(CompMapID));
                    // Ids of 11 and above copy nothing for this brick.
                    if (CompMapID < 11)
                    {
                        if (EngGeometry == 0)
                        {
                            compressorfile = "COMPRE" + id + ".txt";
                            sourcefile = System.IO.Path.Combine(sourcePath, compressorfile);
                            targetfile = System.IO.Path.Combine(targetPath, compressorfile);


                        }
                        else
                        {
                            compressorfile = "COMVAR" + id + ".txt";
                            sourcefile = System.IO.Path.Combine(sourcePath, compressorfile);
                            targetfile = System.IO.Path.Combine(targetPath, compressorfile);


                        }
                        System.IO.File.Copy(sourcefile, targetfile, true);
                    }
                }
                if (ModelBricks[i].BrickName == "BURNER")
                {
                    sourcefile = System.IO.Path.Combine(sourcePath, "BURNER1.txt");
                    targetfile = System.IO.Path.Combine(targetPath, "BURNER1.txt");

                    System.IO.File.Copy(sourcefile, targetfile, true);

                }
                if (ModelBricks[i].BrickName == "TURBIN" && ModelBricks[i].BrickData7 > 0.0)
                {

                    // Turbine map ids come from BrickData7, the same way compressor ids come from
                    // BrickData6.
                    int TurbineMapID = System.Convert.ToInt16(ModelBricks[i].BrickData7);
                    id = (System.Convert.ToString(TurbineMapID));
                    if (TurbineMapID < 11)
                    {
                        if (EngGeometry == 0)
                        {
                            compressorfile = "TURBIN" + id + ".txt";
                            sourcefile = System.IO.Path.Combine(sourcePath, compressorfile);
                            targetfile = System.IO.Path.Combine(targetPath, compressorfile);

                        }
                        else
                        {
                            compressorfile = "TURVAR" + id + ".txt";
                            sourcefile = System.IO.Path.Combine(sourcePath, compressorfile);
                            targetfile = System.IO.Path.Combine(targetPath, compressorfile);

                        }
                        System.IO.File.Copy(sourcefile, targetfile, true);
                    }


                }
                // The heat-exchanger map is copied only for bricks named HETHOT, and always under
                // the one file name "HETHOT1.txt".
                if (ModelBricks[i].BrickName == "HETHOT")
                {
                    sourcefile = System.IO.Path.Combine(sourcePath, "HETHOT1.txt");
                    targetfile = System.IO.Path.Combine(targetPath, "HETHOT1.txt");

                    System.IO.File.Copy(sourcefile, targetfile, true);

                }
            }
            return stringerr;
        }
        /// <summary>
        /// Deletes from targetPath every map file named with ids 1 to 10 under the four prefixes
        /// COMPRE, COMVAR, TURBIN and TURVAR, then "BURNER1.txt" and "HETHOT1.txt", which is 42
        /// candidate names. Files that do not exist are skipped. The first IOException returns
        /// "DeleteMapFiles/" plus its message, leaving earlier deletions done. Success returns "".
        /// </summary>
        public static string DeleteMapFiles(string targetPath)
        {
            string stringerr = "";
            string targetfile = "";
            for (int i = 1; i < 11; i++)
            {
                string id1 = System.Convert.ToString(i);
                // For each id, the fixed and variable-geometry names of both compressor and
                // turbine maps are tried, so the result does not depend on the EngGeometry used
                // when the files were copied.
                string compressorfile = "COMPRE" + id1 + ".txt";
                targetfile = System.IO.Path.Combine(targetPath, compressorfile);
                if (File.Exists(targetfile))
                {
                    try
                    {
                        File.Delete(targetfile);

                    }
                    catch (IOException e)
                    {
                        stringerr = "DeleteMapFiles/" + e.Message;
                        return stringerr;
                    }
                }

                compressorfile = "COMVAR" + id1 + ".txt";
                targetfile = System.IO.Path.Combine(targetPath, compressorfile);

                if (File.Exists(targetfile))
                {
                    try
                    {
                        File.Delete(targetfile);
                    }
                    catch (IOException e)
                    {
                        stringerr = "DeleteMapFiles/" + e.Message;
                        return stringerr;
                    }

                }

                compressorfile = "TURBIN" + id1 + ".txt";
                targetfile = System.IO.Path.Combine(targetPath, compressorfile);

                if (File.Exists(targetfile))
                {
                    try
                    {
                        File.Delete(targetfile);

                    }
                    catch (IOException e)
                    {
                        stringerr = "DeleteMapFiles/" + e.Message;
                        return stringerr;
                    }

                }
                compressorfile = "TURVAR" + id1 + ".txt";
                targetfile = System.IO.Path.Combine(targetPath, compressorfile);


                if (File.Exists(targetfile))
                {
                    try
                    {
                        File.Delete(targetfile);
                    }
                    catch (IOException e)
                    {
                        stringerr = "DeleteMapFiles/" + e.Message;
                        return stringerr;
                    }

                }

            }

            // The burner and heat-exchanger maps each have one fixed name, so they are handled
            // once after the id loop.
            targetfile = System.IO.Path.Combine(targetPath, "BURNER1.txt");

            if (File.Exists(targetfile))
            {
                try
                {
                    File.Delete(targetfile);

                }
                catch (IOException e)
                {
                    stringerr = "DeleteMapFiles/" + e.Message;
                    return stringerr;
                }

            }
            targetfile = System.IO.Path.Combine(targetPath, "HETHOT1.txt");

            if (File.Exists(targetfile))
            {
                try
                {
                    File.Delete(targetfile);

                }
                catch (IOException e)
                {
                    stringerr = "DeleteMapFiles/" + e.Message;
                    return stringerr;
                }

            }

            return stringerr;
        }
    }
}
