/*
 * Estimates component degradation for an engine model built from named bricks. It saves and loads
 * settings beside the model, turns bricks into per-component records, and fills them with design
 * point, clean and degraded-condition values from measurement arrays. Records pass through
 * GetFaultyComponent, the UpdateFaultyComponentWith methods, CalculateDegradation1 and then
 * CalculateDegradation2, and each step reads fields the earlier steps wrote. The resulting
 * percentages feed PassFaultyComponentToEngData_diag and GetHealthParameters. Other methods score
 * prediction errors, parse sample lines, write result files, size plot windows and build a
 * sensitivity matrix. CalculateCLEAN and PreProcessing_LNAdapt share the two static model objects
 * by reference.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PYTHIA
{
    public static class AGPAFunctions
    {
        /// <summary>
        /// Shared model object passed by reference into RunEngineModel from CalculateCLEAN and
        /// PreProcessing_LNAdapt, so whatever one run stores in it is seen by the next run.
        /// InitializeMeasurementRefSetting builds its own local instance with the same constructor
        /// arguments. CalculateDegradation2 takes a parameter of the same name. Neither of them
        /// touches this field.
        /// </summary>
        static classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        /// <summary>
        /// Like FuelProperty, this is shared by reference across the model runs in CalculateCLEAN
        /// and PreProcessing_LNAdapt. InitializeMeasurementRefSetting and CalculateDegradation2 use
        /// a local or a parameter of the same name instead.
        /// </summary>
        static classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

        /// <summary>
        /// Writes the adaptation set to a binary file: first the count, then NumAdaptGPA ODData
        /// records, then NumAdaptGPA AdaptValueSearch records. GetAGPASetting1 reads them back in
        /// exactly this order, so the two methods must change together. Both arrays need at least
        /// NumAdaptGPA elements.
        /// </summary>
        public static void PutAGPASetting1(string FortranFilePathNameStr, int NumAdaptGPA, ODData[] AdaptGPASet, AdaptValueSearch[] AdaptValueLocation)
        {
            string modelName = EngineModel.GetModelName(FortranFilePathNameStr);
            // The path string and the model name are joined with no separator, so for path D and
            // model name M the file is D + M + "_AGPASetting1.epr". Any directory separator has to
            // come from FortranFilePathNameStr itself.
            string fun = FortranFilePathNameStr + modelName;
            string sav = fun + "_AGPASetting1" + ".epr";

            BinaryFormatter formatter = new BinaryFormatter();
            // OpenOrCreate does not shorten an existing file. The reader stops after the counted
            // records, so bytes left past them by an older, longer save are never read.
            FileStream save = new FileStream(
            sav, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                // The count goes first so the reader knows how many records of each kind follow.
                formatter.Serialize(save, NumAdaptGPA);
                for (int i = 0; i < NumAdaptGPA; i++)
                    formatter.Serialize(save, AdaptGPASet[i]);
                for (int j = 0; j < NumAdaptGPA; j++)
                    formatter.Serialize(save, AdaptValueLocation[j]);
                // Closing inside the try covers the normal path, and the catch closes again after
                // an IOException. Other exception types, such as a serialization failure, are not
                // caught here and reach the caller.
                save.Close();
            }
            catch (IOException)
            {
                System.Windows.Forms.MessageBox.Show("Error with saving _AGPASetting!");
                save.Close();
            }
        }

        /// <summary>
        /// Loads the file written by PutAGPASetting1 into the caller's arrays. The arrays are
        /// filled in place, not replaced, so they must already exist with room for the stored
        /// count. If the file is missing nothing changes, and NumAdaptGPA keeps the value the
        /// caller passed.
        /// </summary>
        public static void GetAGPASetting1(string FortranFilePathNameStr, ref int NumAdaptGPA, ref ODData[] AdaptGPASet, ref AdaptValueSearch[] AdaptValueLocation)
        {
            string modelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string fun = FortranFilePathNameStr + modelName;
            string sav = fun + "_AGPASetting1" + ".epr";
            if (File.Exists(sav))
            {
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Deserialization resolves types through EngineModel.ModelFileBinder;
                    // GetAGPASetting2 uses the same binder.
                    formatter.Binder = new EngineModel.ModelFileBinder();
                    FileStream read = new FileStream(
                    sav, FileMode.Open, FileAccess.Read);
                    // Records are read in write order: the count, all ODData, then all
                    // AdaptValueSearch. With a stored count of 3, the file holds 1 + 3 + 3
                    // serialized objects.
                    NumAdaptGPA = (int)formatter.Deserialize(read);
                    for (int i = 0; i < NumAdaptGPA; i++)
                        AdaptGPASet[i] = (ODData)formatter.Deserialize(read);
                    for (int j = 0; j < NumAdaptGPA; j++)
                        AdaptValueLocation[j] = (AdaptValueSearch)formatter.Deserialize(read);
                    read.Close();
                }
                catch (IOException)
                {
                    System.Windows.Forms.MessageBox.Show("Error with reading Measurement Data!");
                }
            }
        }

        /// <summary>
        /// Refreshes each adaptation entry's Value from the current model bricks. BD entries on
        /// INTAKE, COMPRE or TURBIN bricks take the brick data whose brick number equals
        /// BDSVNumber. SV entries on BURNER or INTAKE take the station value whose station number
        /// equals BDSVNumber and whose parameter type equals Vector. Entries that match nothing
        /// keep their Value. Because every brick is scanned, a later brick in model order
        /// overwrites an earlier match.
        /// </summary>
        public static void UpdateAdaptGPASet(string FortranFilePathNameStr, int NumAdaptGPA, CompData[] ModelBricks, ref ODData[] AdaptGPASet)
        {
            // The brick count is carried on the first element of the array returned by the model.
            int TotalBricks = ModelBricks[0].TotalBricks;
            int[] MaxBrickData = new int[10];
            // MaxBrickData is indexed by the brick's CmpID and bounds how many numbered data slots
            // are examined. The switch has cases only for slots 0 to 14, so a larger bound simply
            // matches no case for the remaining slots.
            MaxBrickData = Initialization.InitializeMaxBrickData();

            for (int i2 = 0; i2 < NumAdaptGPA; i2++)
            {
                for (int j2 = 0; j2 < TotalBricks; j2++)
                {
                    if (AdaptGPASet[i2].DataType == "BD")
                    {
                        if (AdaptGPASet[i2].BrickName == "INTAKE" || AdaptGPASet[i2].BrickName == "COMPRE" || AdaptGPASet[i2].BrickName == "TURBIN")
                        {
                            // Only bricks of the same type as the entry are considered for BD
                            // matches.
                            if (AdaptGPASet[i2].BrickName == ModelBricks[j2].BrickName)
                            {
                                int index1 = ModelBricks[j2].CmpID;
                                for (int m2 = 0; m2 < MaxBrickData[index1]; m2++)
                                {
                                    // Reset for every slot, so the -1 substitutions below apply
                                    // only on the pass where this slot actually matched.
                                    bool BrickDataChange = false;
                                    switch (m2)
                                    {
                                        case 0:  // BD
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo1)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData1;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 1:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo2)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData2;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 2:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo3)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData3;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 3:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo4)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData4;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 4:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo5)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData5;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 5:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo6)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData6;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 6:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo7)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData7;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 7:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo8)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData8;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 8:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo9)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData9;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 9:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo10)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData10;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 10:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo11)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData11;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 11:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo12)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData12;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 12:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo13)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData13;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 13:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo14)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData14;
                                                BrickDataChange = true;
                                            }
                                            break;
                                        case 14:
                                            if (AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo15)
                                            {
                                                AdaptGPASet[i2].Value = ModelBricks[j2].BrickData15;
                                                BrickDataChange = true;
                                            }
                                            break;
                                    }
                                    // For compressors, a matched first slot holding -1 is stored
                                    // as 0.85 instead of -1, the same substitution
                                    // GetFaultyComponent applies to DPZC. Example: BDSVNumber 12,
                                    // BrickNo1 12 and BrickData1 -1 give Value 0.85.
                                    if (AdaptGPASet[i2].BrickName == "COMPRE")
                                    {
                                        if (BrickDataChange == true && AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo1)
                                        {
                                            if (ModelBricks[j2].BrickData1 == -1)
                                                AdaptGPASet[i2].Value = 0.85;
                                        }
                                    }
                                    // Likewise, a matched second slot holding -1 is stored as 1.0,
                                    // the same default GetFaultyComponent uses for compressor
                                    // shaft speed.
                                    if (AdaptGPASet[i2].BrickName == "COMPRE")
                                    {
                                        if (BrickDataChange == true && AdaptGPASet[i2].BDSVNumber == ModelBricks[j2].BrickNo2)
                                        {
                                            if (ModelBricks[j2].BrickData2 == -1)
                                                AdaptGPASet[i2].Value = 1.0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The entry and the brick are each tested against BURNER or INTAKE separately,
                    // not against each other. Either type of brick can therefore supply the value,
                    // as long as the station number and parameter type match.
                    if (AdaptGPASet[i2].DataType == "SV")
                    {
                        if (AdaptGPASet[i2].BrickName == "BURNER" || AdaptGPASet[i2].BrickName == "INTAKE")
                        {
                            if (ModelBricks[j2].BrickName == "BURNER" || ModelBricks[j2].BrickName == "INTAKE")
                            {
                                // Four station slots are checked in turn; when several match, the
                                // last one wins.
                                if (ModelBricks[j2].StationData1.StNum == AdaptGPASet[i2].BDSVNumber)
                                {
                                    if (ModelBricks[j2].StationData1.ParameterType == AdaptGPASet[i2].Vector)
                                        AdaptGPASet[i2].Value = ModelBricks[j2].StationData1.StVal;
                                }
                                if (ModelBricks[j2].StationData2.StNum == AdaptGPASet[i2].BDSVNumber)
                                {
                                    if (ModelBricks[j2].StationData2.ParameterType == AdaptGPASet[i2].Vector)
                                        AdaptGPASet[i2].Value = ModelBricks[j2].StationData2.StVal;
                                }
                                if (ModelBricks[j2].StationData3.StNum == AdaptGPASet[i2].BDSVNumber)
                                {
                                    if (ModelBricks[j2].StationData3.ParameterType == AdaptGPASet[i2].Vector)
                                        AdaptGPASet[i2].Value = ModelBricks[j2].StationData3.StVal;
                                }
                                if (ModelBricks[j2].StationData4.StNum == AdaptGPASet[i2].BDSVNumber)
                                {
                                    if (ModelBricks[j2].StationData4.ParameterType == AdaptGPASet[i2].Vector)
                                        AdaptGPASet[i2].Value = ModelBricks[j2].StationData4.StVal;
                                }
                            }
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Writes the measurement setup as a count followed by five blocks of NumOfMeasurement1
        /// items each: measurements, degraded measurements, names, units and customer names.
        /// GetAGPASetting2 must read the blocks in this order.
        /// </summary>
        public static void PutAGPASetting2(string FortranFilePathNameStr, int NumOfMeasurement1, classMeasurement[] Measurement, classMeasurement[] MsmentDegrd, string[] MeasuredParaName1, string[] MeasuredParaUnit1, string[] CustomerMeasureSet1)
        {
            string modelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string fun = FortranFilePathNameStr + modelName;
            string sav = fun + "_AGPASetting2" + ".epr";

            BinaryFormatter formatter = new BinaryFormatter();
            // As in PutAGPASetting1, OpenOrCreate keeps the old file length, and only the counted
            // items are read back.
            FileStream save = new FileStream(
            sav, FileMode.OpenOrCreate, FileAccess.Write);
            try
            {
                formatter.Serialize(save, NumOfMeasurement1);
                for (int i = 0; i < NumOfMeasurement1; i++)
                    formatter.Serialize(save, Measurement[i]);
                for (int j = 0; j < NumOfMeasurement1; j++)
                    formatter.Serialize(save, MsmentDegrd[j]);
                for (int k = 0; k < NumOfMeasurement1; k++)
                    formatter.Serialize(save, MeasuredParaName1[k]);
                for (int m = 0; m < NumOfMeasurement1; m++)
                    formatter.Serialize(save, MeasuredParaUnit1[m]);
                for (int n = 0; n < NumOfMeasurement1; n++)
                    formatter.Serialize(save, CustomerMeasureSet1[n]);
                save.Close();
            }
            catch (IOException)
            {
                System.Windows.Forms.MessageBox.Show("Error with saving _AGPASetting2!");
                save.Close();
            }
        }

        /// <summary>
        /// Reads the five blocks written by PutAGPASetting2 into existing arrays, each of which
        /// must have room for the stored count. A missing file leaves every argument as passed.
        /// </summary>
        public static void GetAGPASetting2(
            string FortranFilePathNameStr,
            ref int NumOfMeasurement1, 
            ref classMeasurement[] Measurement, 
            ref classMeasurement[] MsmentDegrd, 
            ref string[] MeasuredParaName1, 
            ref string[] MeasuredParaUnit1, 
            ref string[] CustomerMeasureSet1)
        {
            string modelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string fun = FortranFilePathNameStr + modelName;
            string sav = fun + "_AGPASetting2" + ".epr";
            if (File.Exists(sav))
            {
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Binder = new EngineModel.ModelFileBinder();
                    FileStream read = new FileStream(
                    sav, FileMode.Open, FileAccess.Read);
                    // With a stored count of 4, the reader takes 1 + 5 × 4 = 21 objects in block
                    // order.
                    NumOfMeasurement1 = (int)formatter.Deserialize(read);
                    for (int i = 0; i < NumOfMeasurement1; i++)
                        Measurement[i] = (classMeasurement)formatter.Deserialize(read);
                    for (int j = 0; j < NumOfMeasurement1; j++)
                        MsmentDegrd[j] = (classMeasurement)formatter.Deserialize(read);
                    for (int k = 0; k < NumOfMeasurement1; k++)
                        MeasuredParaName1[k] = (string)formatter.Deserialize(read);
                    for (int m = 0; m < NumOfMeasurement1; m++)
                        MeasuredParaUnit1[m] = (string)formatter.Deserialize(read);
                    for (int n = 0; n < NumOfMeasurement1; n++)
                        CustomerMeasureSet1[n] = (string)formatter.Deserialize(read);
                    read.Close();
                }
                catch (IOException)
                {
                    System.Windows.Forms.MessageBox.Show("Error with reading Measurement Data!");
                }
            }
        }

        /// <summary>
        /// Saves exactly 20 selection flags as text, one per line, using the default bool text.
        /// Selected must hold at least 20 entries. GetAGPAParameterSelection reads the same 20
        /// lines.
        /// </summary>
        public static void PutAGPAParameterSelection(string FortranFilePathNameStr, bool[] Selected)
        {
            string modelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string fun = FortranFilePathNameStr + modelName;
            string sav = fun + "_AGPAParameterSelection" + ".epr";
            try
            {
                FileStream fstr = new FileStream(
                         sav, FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter Writer = new StreamWriter(fstr);
                for (int i = 0; i < 20; i++)
                    Writer.WriteLine(Selected[i]);
                // Closing the writer flushes the text and closes the underlying file stream.
                Writer.Close();
            }
            catch (IOException exp4)
            {
                System.Windows.Forms.MessageBox.Show(exp4.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the 20 stored flags; with no file every flag is true, so all parameters count as
        /// selected. A null line converts to false, so a file with fewer than 20 lines leaves the
        /// remaining flags false. An IOException while reading returns null, which callers must
        /// handle.
        /// </summary>
        public static bool[] GetAGPAParameterSelection(string FortranFilePathNameStr)
        {
            bool[] Selected = new bool[20];
            string receivedMessage="";
            string modelName = EngineModel.GetModelName(FortranFilePathNameStr);
            string fun = FortranFilePathNameStr + modelName;
            string sav = fun + "_AGPAParameterSelection" + ".epr";
            if (File.Exists(sav))
            {
                StreamReader fstr = new StreamReader(sav);
                try
                {
                    for (int i = 0; i < 20; i++)
                    {
                        receivedMessage = fstr.ReadLine();
                        // Convert.ToBoolean accepts the "True"/"False" text written by
                        // PutAGPAParameterSelection. Any other text throws a FormatException,
                        // which the IOException catch does not handle.
                        Selected[i] = Convert.ToBoolean(receivedMessage);
                    }
                }

                catch (IOException exp4)
                {
                    System.Windows.Forms.MessageBox.Show(exp4.Message, "Error in reading data from " + modelName + "_GPAParameterSelection.epr", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return null;
                }
                fstr.Close();
            }
            else
            {
                for (int i = 0; i < 20; i++)
                    Selected[i] = true;
            }
            return Selected;
        }

        /// <summary>
        /// Collects the measured shaft speeds into a five-slot array in measurement order. Each set
        /// SpeedFlag[j] adds a slot with Order j + 1 and that speed, and a set PTurbinSpeedFlag
        /// adds a slot with Order 0. NoofShafts returns the number of slots filled. Across all
        /// measurements at most five flags may be set, since the array has five slots.
        /// </summary>
        public static ShaftSpeedStruc[] GetShaftSpeed(int NumOfMeasurement, classMeasurement[] Measurement, ref int NoofShafts)
        {
            ShaftSpeedStruc[] ShaftSpeed = new ShaftSpeedStruc[5];
            for (int i = 0; i < 5; i++)
                ShaftSpeed[i] = new ShaftSpeedStruc();
            NoofShafts = 0;
            // Measurements are scanned in order, and within each one flags 0 to 4 are checked
            // before the power turbine flag; this fixes the slot order of the result.
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] == 1)
                    {
                        ShaftSpeed[NoofShafts].SpeedFlag = 1;
                        ShaftSpeed[NoofShafts].CompSpeed = Measurement[i].CompSpeed[j];
                        // Order is one-based here, matching the compressor and turbine Order
                        // values that CalculateDegradation1 compares against this array.
                        ShaftSpeed[NoofShafts].Order = j + 1;
                        NoofShafts = NoofShafts + 1;
                    }
                }

                if (Measurement[i].PTurbinSpeedFlag == 1)
                {
                    ShaftSpeed[NoofShafts].PTurbineSpeedFlag = 1;
                    ShaftSpeed[NoofShafts].CompSpeed = Measurement[i].PTurbinSpeed;
                    // Order 0 marks the slot that holds the power turbine speed.
                    ShaftSpeed[NoofShafts].Order = 0;
                    NoofShafts = NoofShafts + 1;
                }


            }
            return ShaftSpeed;
        }

        /// <summary>
        /// Copies the measurements that carry no shaft speed flag into the output arrays, keeping
        /// all five parallel arrays aligned. Example: if entries 0 and 2 of four are speed
        /// measurements, outputs 0 and 1 receive inputs 1 and 3, and NumOfMeasurement1 becomes 2.
        /// The output arrays must already exist and be large enough. Slots past the new count are
        /// left as they were.
        /// </summary>
        public static void ExcludeShaftSpeedfromMeasurement(
            int NumOfMeasurement, 
            classMeasurement[] Measurement, 
            classMeasurement[] MsmentDegrd, 
            string[] MeasuredParaName, 
            string[] MeasuredParaUnit, 
            string[] CustomerMeasureSet,
            ref int NumOfMeasurement1,
            ref classMeasurement[] Measurement1,
            ref classMeasurement[] MsmentDegrd1,
            ref string[] MeasuredParaName1,
            ref string[] MeasuredParaUnit1,
            ref string[] CustomerMeasureSet1 )
        {
            // The output count restarts at 0 on every call, so outputs are overwritten from the
            // start.
            NumOfMeasurement1 = 0;
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                // An entry is kept only when none of the five compressor speed flags, nor the
                // power turbine speed flag, equals 1.
                if (Measurement[i].SpeedFlag[0] != 1 &&
                    Measurement[i].SpeedFlag[1] != 1 &&
                    Measurement[i].SpeedFlag[2] != 1 &&
                    Measurement[i].SpeedFlag[3] != 1 &&
                    Measurement[i].SpeedFlag[4] != 1 &&
                    Measurement[i].PTurbinSpeedFlag != 1 )
                {
                    Measurement1[NumOfMeasurement1] = Measurement[i];
                    MsmentDegrd1[NumOfMeasurement1] = MsmentDegrd[i];
                    MeasuredParaName1[NumOfMeasurement1] = MeasuredParaName[i];
                    MeasuredParaUnit1[NumOfMeasurement1] = MeasuredParaUnit[i];
                    CustomerMeasureSet1[NumOfMeasurement1] = CustomerMeasureSet[i];
                    NumOfMeasurement1 = NumOfMeasurement1 + 1;
                }
            }
        }

        /// <summary>
        /// Applies the same filter as ExcludeShaftSpeedfromMeasurement to a bias array. The first
        /// pass counts the entries that pass, so the result has exactly that length, and the second
        /// pass copies them in order. Example: four entries with the second one flagged give a
        /// result of length 3 holding biases 0, 2 and 3.
        /// </summary>
        public static double[] ExcludeShaftSpeedfromMeasurementDPBias(int NumOfMeasurement, classMeasurement[] Measurement, double[] MeasurementDPBias)
        {
            int NumOfMeasurement2 = 0;
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                if (Measurement[i].SpeedFlag[0] != 1 &&
                    Measurement[i].SpeedFlag[1] != 1 &&
                    Measurement[i].SpeedFlag[2] != 1 &&
                    Measurement[i].SpeedFlag[3] != 1 &&
                    Measurement[i].SpeedFlag[4] != 1 &&
                    Measurement[i].PTurbinSpeedFlag != 1)
                {
                    NumOfMeasurement2++;
                }
            }

            int Dim1 = NumOfMeasurement2;
            double[] MeasurementDPBias2 = new double[Dim1];
            NumOfMeasurement2 = 0;
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                if (Measurement[i].SpeedFlag[0] != 1 &&
                    Measurement[i].SpeedFlag[1] != 1 &&
                    Measurement[i].SpeedFlag[2] != 1 &&
                    Measurement[i].SpeedFlag[3] != 1 &&
                    Measurement[i].SpeedFlag[4] != 1 &&
                    Measurement[i].PTurbinSpeedFlag != 1)
                {
                    MeasurementDPBias2[NumOfMeasurement2] = MeasurementDPBias[i];
                    NumOfMeasurement2++;
                }
            }
            return MeasurementDPBias2;
        }

        /// <summary>
        /// Returns the percentage difference of each measurement from its degraded counterpart,
        /// (measured - degraded) × 100 / degraded; for example, 102 against 100 gives 2.0. When an
        /// entry has several of these flags set, the last one checked sets the result. An entry
        /// with none of these flags keeps 0. A zero denominator gives infinity or NaN rather than
        /// an exception.
        /// </summary>
        public static double[] GetError(int NumOfMeasurement, classMeasurement[] Measurement, classMeasurement[] MsmentDegrd)
        {
            double[] Error = new double[NumOfMeasurement];
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                if (Measurement[i].SN > 0)
                    Error[i] = (Measurement[i].VD - MsmentDegrd[i].VD) * 100.0 / MsmentDegrd[i].VD;
                if (Measurement[i].FuelFlag > 0)
                    Error[i] = (Measurement[i].Fuel - MsmentDegrd[i].Fuel) * 100.0 / MsmentDegrd[i].Fuel;
                if (Measurement[i].NThrustFlag > 0)
                    Error[i] = (Measurement[i].NThrust - MsmentDegrd[i].NThrust) * 100.0 / MsmentDegrd[i].NThrust;
                if (Measurement[i].SFCFlag > 0)
                    Error[i] = (Measurement[i].SFC - MsmentDegrd[i].SFC) * 100.0 / MsmentDegrd[i].SFC;
                if (Measurement[i].ShaftPowerFlag > 0)
                    Error[i] = (Measurement[i].ShaftPower - MsmentDegrd[i].ShaftPower) * 100.0 / MsmentDegrd[i].ShaftPower;
                if (Measurement[i].ThermalEffFlag > 0)
                    Error[i] = (Measurement[i].ThermalEff - MsmentDegrd[i].ThermalEff) * 100.0 / MsmentDegrd[i].ThermalEff;
            }
            return Error;
        }

        /// <summary>
        /// Builds up to 30 component records from the model's bricks in model order, one per
        /// INTAKE, COMPRE, BURNER, TURBIN, NOZCON or NOZDIV brick, and returns the array. Each
        /// record gets its type's running Order, its health parameter brick numbers (BN1, BN2) and
        /// scale factor numbers (SF_BN1 to SF_BN3), its station numbers, and design values whose
        /// _DP, _Clean and _Degraded copies start equal. TotalFaultyComponents returns the count.
        /// </summary>
        public static AdaptiveGPAFaultStruc[] GetFaultyComponent(
            string FortranFilePathNameStr, 
            ref int TotalFaultyComponents,
            ref int SNIntakeOut,
            ref int SNNozzleOut,
            int KFUEL2)
        {


            CompData[] ModelBricks = new CompData[50]; // Model data i.e. type, no, data, unit
            AdaptiveGPAFaultStruc[] FaultyComponent = new AdaptiveGPAFaultStruc[30];
            int ANS_Point;

            // ANS_Point stays 0 throughout, so every compressor and turbine record gets KVAR = 0.
            ANS_Point = 0;

            // All 30 records are created up front, so records past TotalFaultyComponents still
            // exist with their constructor defaults.
            for (int i = 0; i < 30; i++)
                FaultyComponent[i] = new AdaptiveGPAFaultStruc();
            // The 50-element array allocated above is replaced by the model's own array.
            ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);
            int TotalBricks = ModelBricks[0].TotalBricks;
            // Separate counters give each component type its own one-based Order, so the first
            // compressor and the first turbine both have Order 1 even if other bricks lie between
            // them.
            int IntakeOrder = 0;
            int NozzleConverOrder = 0;
            int NozzleDivergeOrder = 0;
            int BurnerOrder = 0;
            int TurbineOrder = 0;
            int CompressorOrder = 0;
            int ANS_PointSearchingFlag = 0;

            TotalFaultyComponents = 0;
            for (int i = 0; i < TotalBricks; i++)
            {
                if (ModelBricks[i].BrickName == "INTAKE")
                {
                    IntakeOrder++;
                    FaultyComponent[TotalFaultyComponents].Chosen = true;
                    FaultyComponent[TotalFaultyComponents].BrickName = ModelBricks[i].BrickName;
                    FaultyComponent[TotalFaultyComponents].Order = IntakeOrder;
                    FaultyComponent[TotalFaultyComponents].HealthParaName1 = "DP";
                    // The intake's health parameter is its third numbered slot. Design, clean and
                    // degraded pressure loss all start from that value, so the intake shows no
                    // degradation until a later step changes PressureLoss_Degraded.
                    FaultyComponent[TotalFaultyComponents].BN1 = ModelBricks[i].BrickNo3;
                    FaultyComponent[TotalFaultyComponents].PressureLoss_DP = ModelBricks[i].BrickData3;
                    FaultyComponent[TotalFaultyComponents].PressureLoss_Clean = ModelBricks[i].BrickData3;
                    FaultyComponent[TotalFaultyComponents].PressureLoss_Degraded = ModelBricks[i].BrickData3;
                    FaultyComponent[TotalFaultyComponents].SN_in = ModelBricks[i].StationIn1;
                    FaultyComponent[TotalFaultyComponents].SN_out = ModelBricks[i].StationOut1;
                    // Overwritten by each intake, so with two intakes the second one's outlet
                    // station is returned.
                    SNIntakeOut = ModelBricks[i].StationOut1;
                    FaultyComponent[TotalFaultyComponents].VN = 2;  // VD
                    FaultyComponent[TotalFaultyComponents].VD_DP = ModelBricks[i].StationData1.StVal;
                    FaultyComponent[TotalFaultyComponents].VD_Clean = ModelBricks[i].StationData1.StVal;
                    FaultyComponent[TotalFaultyComponents].VD_Degraded = FaultyComponent[TotalFaultyComponents].VD_Clean;
                    TotalFaultyComponents++;
                }

                if (ModelBricks[i].BrickName == "COMPRE")
                {
                    CompressorOrder++;
                    ANS_PointSearchingFlag++;
                    FaultyComponent[TotalFaultyComponents].Chosen = true;
                    FaultyComponent[TotalFaultyComponents].BrickName = ModelBricks[i].BrickName;
                    FaultyComponent[TotalFaultyComponents].Order = CompressorOrder; // compressor order number
                    // A stored -1 in the first slot is replaced by 0.85, as in UpdateAdaptGPASet.
                    if (ModelBricks[i].BrickData1 == -1)
                        FaultyComponent[TotalFaultyComponents].DPZC = 0.85;
                    else
                        FaultyComponent[TotalFaultyComponents].DPZC = ModelBricks[i].BrickData1;
                    // Convert.ToInt32 rounds a double to the nearest integer, with halves going to
                    // the even neighbour (2.5 gives 2), so the shaft number should be stored as a
                    // whole value.
                    FaultyComponent[TotalFaultyComponents].ShaftNumber = Convert.ToInt32(ModelBricks[i].BrickData8);
                    FaultyComponent[TotalFaultyComponents].HealthParaName1 = "FC";
                    FaultyComponent[TotalFaultyComponents].HealthParaName2 = "Eff";
                    FaultyComponent[TotalFaultyComponents].BN1 = ModelBricks[i].BrickNo4;
                    FaultyComponent[TotalFaultyComponents].BN2 = ModelBricks[i].BrickNo5;
                    FaultyComponent[TotalFaultyComponents].SN_in = ModelBricks[i].StationIn1;
                    FaultyComponent[TotalFaultyComponents].SN_out = ModelBricks[i].StationOut1;
                    FaultyComponent[TotalFaultyComponents].BN_ShaftSpeed = ModelBricks[i].BrickNo2;
                    // A stored -1 for the shaft speed is replaced by 1.0 for both the design and
                    // the clean speed.
                    if (ModelBricks[i].BrickData2 == -1)
                    {
                        FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP = 1.0;
                        FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean = 1.0;
                    }
                    else
                    {
                        FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP = ModelBricks[i].BrickData2;
                        FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean = ModelBricks[i].BrickData2;
                    }
                    // If an earlier record has the same shaft speed brick number, its speeds
                    // replace the ones just set, so compressors on one shaft share one speed. With
                    // several matches, the last earlier record wins.
                    for (int j = 0; j < TotalFaultyComponents; j++)
                    {
                        if (FaultyComponent[TotalFaultyComponents].BN_ShaftSpeed == FaultyComponent[j].BN_ShaftSpeed)
                        {
                            FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP = FaultyComponent[j].ShaftSpeed_DP;
                            FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean = FaultyComponent[j].ShaftSpeed_Clean;
                            ANS_PointSearchingFlag--;
                        }
                    }

                    // Pressure ratio comes from slot 4 and efficiency from slot 5, and the three
                    // copies of each start equal. CalculateDegradation1 later overwrites the
                    // _Degraded copy from the adapted values.
                    FaultyComponent[TotalFaultyComponents].PR_DP = ModelBricks[i].BrickData4;
                    FaultyComponent[TotalFaultyComponents].PR_Clean = ModelBricks[i].BrickData4;
                    FaultyComponent[TotalFaultyComponents].PR_Degraded = ModelBricks[i].BrickData4;
                    FaultyComponent[TotalFaultyComponents].Efficiency_DP = ModelBricks[i].BrickData5;
                    FaultyComponent[TotalFaultyComponents].Efficiency_Clean = ModelBricks[i].BrickData5;
                    FaultyComponent[TotalFaultyComponents].Efficiency_Degraded = ModelBricks[i].BrickData5;
                    // Slots 9 to 11 hold the scale factor brick numbers and their current values.
                    // PassFaultyComponentToEngData_diag later writes new values against these
                    // brick numbers.
                    FaultyComponent[TotalFaultyComponents].SF_BN1 = ModelBricks[i].BrickNo9;
                    FaultyComponent[TotalFaultyComponents].SF_BN2 = ModelBricks[i].BrickNo10;
                    FaultyComponent[TotalFaultyComponents].SF_BN3 = ModelBricks[i].BrickNo11;
                    FaultyComponent[TotalFaultyComponents].Degradation1 = ModelBricks[i].BrickData9;
                    FaultyComponent[TotalFaultyComponents].Degradation2 = ModelBricks[i].BrickData10;
                    FaultyComponent[TotalFaultyComponents].Degradation3 = ModelBricks[i].BrickData11;
                    // NMAP, ANS and KVAR are passed unchanged to SearchCompreDegradation by
                    // CalculateDegradation2.
                    FaultyComponent[TotalFaultyComponents].NMAP = Convert.ToInt32(ModelBricks[i].BrickData7);
                    FaultyComponent[TotalFaultyComponents].ANS = ModelBricks[i].BrickData16;
                    FaultyComponent[TotalFaultyComponents].KVAR = ANS_Point;
                    TotalFaultyComponents++;
                }

                if (ModelBricks[i].BrickName == "BURNER")
                {
                    BurnerOrder++;
                    FaultyComponent[TotalFaultyComponents].Chosen = true;
                    FaultyComponent[TotalFaultyComponents].BrickName = ModelBricks[i].BrickName;
                    FaultyComponent[TotalFaultyComponents].Order = BurnerOrder;
                    FaultyComponent[TotalFaultyComponents].HealthParaName1 = "DP";
                    FaultyComponent[TotalFaultyComponents].HealthParaName2 = "EFF";
                    // Burner pressure loss comes from slot 1 and efficiency from slot 2. Slot 7 is
                    // its efficiency scale factor, stored in SF_BN2 rather than SF_BN1.
                    FaultyComponent[TotalFaultyComponents].BN1 = ModelBricks[i].BrickNo1;
                    FaultyComponent[TotalFaultyComponents].PressureLoss_DP = ModelBricks[i].BrickData1;
                    FaultyComponent[TotalFaultyComponents].PressureLoss_Clean = ModelBricks[i].BrickData1;
                    FaultyComponent[TotalFaultyComponents].PressureLoss_Degraded = ModelBricks[i].BrickData1;
                    FaultyComponent[TotalFaultyComponents].BN2 = ModelBricks[i].BrickNo2;
                    FaultyComponent[TotalFaultyComponents].Efficiency_DP = ModelBricks[i].BrickData2;
                    FaultyComponent[TotalFaultyComponents].Efficiency_Clean = ModelBricks[i].BrickData2;
                    FaultyComponent[TotalFaultyComponents].Efficiency_Degraded = ModelBricks[i].BrickData2;
                    FaultyComponent[TotalFaultyComponents].SF_BN2 = ModelBricks[i].BrickNo7;
                    FaultyComponent[TotalFaultyComponents].Degradation2 = ModelBricks[i].BrickData7;
                    FaultyComponent[TotalFaultyComponents].SN_out = ModelBricks[i].StationOut1;
                    // VN is set to 6 for the burner, and VD holds the value of its first station.
                    FaultyComponent[TotalFaultyComponents].VN = 6;
                    FaultyComponent[TotalFaultyComponents].VD_DP = ModelBricks[i].StationData1.StVal;
                    FaultyComponent[TotalFaultyComponents].VD_Clean = ModelBricks[i].StationData1.StVal;
                    FaultyComponent[TotalFaultyComponents].VD_Degraded = FaultyComponent[TotalFaultyComponents].VD_Clean;
                    TotalFaultyComponents++;
                }

                if (ModelBricks[i].BrickName == "TURBIN")
                {
                    TurbineOrder++;
                    // A shaft number of zero or less marks this turbine as not sharing a numbered
                    // shaft with a compressor. It then gets a speed of 1.0 below, and
                    // GetMeasuredShaftSpeed later gives it the power turbine speed.
                    if (ModelBricks[i].BrickData6 <= 0)
                    {
                        ANS_PointSearchingFlag++;
                    }
                    FaultyComponent[TotalFaultyComponents].Chosen = true;
                    FaultyComponent[TotalFaultyComponents].BrickName = ModelBricks[i].BrickName;
                    FaultyComponent[TotalFaultyComponents].Order = TurbineOrder; // turbine order number
                    // A stored -1 is replaced by 0.8 for DPDH and by 0.6 for DPCN.
                    if (ModelBricks[i].BrickData2 == -1)
                        FaultyComponent[TotalFaultyComponents].DPDH = 0.8;
                    else
                        FaultyComponent[TotalFaultyComponents].DPDH = ModelBricks[i].BrickData2;
                    if (ModelBricks[i].BrickData3 == -1)
                        FaultyComponent[TotalFaultyComponents].DPCN = 0.6;
                    else
                        FaultyComponent[TotalFaultyComponents].DPCN = ModelBricks[i].BrickData3;
                    // Rounded as for compressors. It is compared with the compressor slot 8 values
                    // in the search below, and with other records' ShaftNumber in
                    // GetMeasuredShaftSpeed and CalculateDegradation2.
                    FaultyComponent[TotalFaultyComponents].ShaftNumber = Convert.ToInt32(ModelBricks[i].BrickData6);
                    FaultyComponent[TotalFaultyComponents].HealthParaName1 = "FC";
                    FaultyComponent[TotalFaultyComponents].HealthParaName2 = "Eff";
                    FaultyComponent[TotalFaultyComponents].BN2 = ModelBricks[i].BrickNo4;
                    FaultyComponent[TotalFaultyComponents].SN_in = ModelBricks[i].StationIn1;
                    FaultyComponent[TotalFaultyComponents].Efficiency_DP = ModelBricks[i].BrickData4;
                    FaultyComponent[TotalFaultyComponents].Efficiency_Clean = ModelBricks[i].BrickData4;
                    FaultyComponent[TotalFaultyComponents].Efficiency_Degraded = ModelBricks[i].BrickData4;
                    // The turbine maps slot 9 to SF_BN1, slot 11 to SF_BN2 and slot 10 to SF_BN3,
                    // unlike the compressor's straight 9, 10, 11.
                    // PassFaultyComponentToEngData_diag relies on this mapping when it writes the
                    // flow, efficiency and inverse flow factors.
                    FaultyComponent[TotalFaultyComponents].SF_BN1 = ModelBricks[i].BrickNo9;
                    FaultyComponent[TotalFaultyComponents].SF_BN2 = ModelBricks[i].BrickNo11;
                    FaultyComponent[TotalFaultyComponents].SF_BN3 = ModelBricks[i].BrickNo10;
                    FaultyComponent[TotalFaultyComponents].Degradation1 = ModelBricks[i].BrickData9;
                    FaultyComponent[TotalFaultyComponents].Degradation2 = ModelBricks[i].BrickData11;

                    // Bricks 0 through i - 2 are searched for a compressor whose shaft number
                    // (slot 8) equals this turbine's (slot 6). That compressor's speed, with -1
                    // read as 1.0, becomes this turbine's design and clean speed. With several
                    // matches, the last one wins.
                    for (int j = 0; j < i - 1; j++)
                    {
                        if (ModelBricks[i].BrickData6 == ModelBricks[j].BrickData8 && ModelBricks[j].BrickName == "COMPRE")
                        {
                            FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP = ModelBricks[j].BrickData2;
                            if (FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP == -1)
                                FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP = 1.0;
                            FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean = ModelBricks[j].BrickData2;
                            if (FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean == -1)
                                FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean = 1.0;
                        }
                    }
                    // This check runs after the search, so a turbine with no numbered shaft always
                    // ends with speed 1.0.
                    if (ModelBricks[i].BrickData6 <= 0)
                    {
                        FaultyComponent[TotalFaultyComponents].ShaftSpeed_DP = 1.0;
                        FaultyComponent[TotalFaultyComponents].ShaftSpeed_Clean = 1.0;
                    }
                    FaultyComponent[TotalFaultyComponents].NMAP = Convert.ToInt32(ModelBricks[i].BrickData7);
                    FaultyComponent[TotalFaultyComponents].ANS = ModelBricks[i].BrickData12;
                    FaultyComponent[TotalFaultyComponents].KVAR = ANS_Point;
                    // CalculateDegradation2 adds this auxiliary work from slot 1 to the shaft's
                    // compressor work.
                    FaultyComponent[TotalFaultyComponents].AUXWK_DP = ModelBricks[i].BrickData1;
                    FaultyComponent[TotalFaultyComponents].AUXWK_Clean = ModelBricks[i].BrickData1;
                    FaultyComponent[TotalFaultyComponents].AUXWK_Degraded = FaultyComponent[TotalFaultyComponents].AUXWK_Clean;

                    TotalFaultyComponents++;
                }

                if (ModelBricks[i].BrickName == "NOZCON")
                {
                    NozzleConverOrder++;
                    FaultyComponent[TotalFaultyComponents].Chosen = true;
                    FaultyComponent[TotalFaultyComponents].BrickName = ModelBricks[i].BrickName;
                    FaultyComponent[TotalFaultyComponents].Order = NozzleConverOrder;
                    // Nozzles have one health parameter, "A", and one scale factor, taken from
                    // slot 2 here and from slot 3 for NOZDIV. StationOut2 is kept as the ambient
                    // station, where the ambient pressure reading is looked up.
                    FaultyComponent[TotalFaultyComponents].HealthParaName1 = "A";
                    FaultyComponent[TotalFaultyComponents].SN_in = ModelBricks[i].StationIn1;
                    FaultyComponent[TotalFaultyComponents].SN_out = ModelBricks[i].StationOut1;
                    // Both nozzle types write SNNozzleOut, so the last nozzle in model order
                    // decides it.
                    SNNozzleOut = ModelBricks[i].StationOut1;
                    FaultyComponent[TotalFaultyComponents].SN_amb = ModelBricks[i].StationOut2;
                    FaultyComponent[TotalFaultyComponents].SF_BN1 = ModelBricks[i].BrickNo2;
                    FaultyComponent[TotalFaultyComponents].Degradation1 = ModelBricks[i].BrickData2;
                    TotalFaultyComponents++;
                }

                if (ModelBricks[i].BrickName == "NOZDIV")
                {
                    NozzleDivergeOrder++;
                    FaultyComponent[TotalFaultyComponents].Chosen = true;
                    FaultyComponent[TotalFaultyComponents].BrickName = ModelBricks[i].BrickName;
                    FaultyComponent[TotalFaultyComponents].Order = NozzleDivergeOrder;
                    FaultyComponent[TotalFaultyComponents].HealthParaName1 = "A";
                    FaultyComponent[TotalFaultyComponents].SN_in = ModelBricks[i].StationIn1;
                    FaultyComponent[TotalFaultyComponents].SN_out = ModelBricks[i].StationOut1;
                    SNNozzleOut = ModelBricks[i].StationOut1;
                    FaultyComponent[TotalFaultyComponents].SN_amb = ModelBricks[i].StationOut2;
                    FaultyComponent[TotalFaultyComponents].SF_BN1 = ModelBricks[i].BrickNo3;
                    FaultyComponent[TotalFaultyComponents].Degradation1 = ModelBricks[i].BrickData3;
                    TotalFaultyComponents++;
                }
            }
            return FaultyComponent;
        }

        /// <summary>
        /// Writes measured degraded speeds into compressor records and into turbine records with no
        /// numbered shaft. It then copies each compressor's speed to later compressors and turbines
        /// on the same shaft. A compressor with Order n reads SpeedFlag[n - 1] and CompSpeed[n -
        /// 1], so Order must be 1 to 5. The physical and corrected degraded speeds both receive the
        /// same raw value.
        /// </summary>
        public static void GetMeasuredShaftSpeed(
            int TotalFaultyComponents, 
            ref AdaptiveGPAFaultStruc[] FaultyComponent, 
            int NumOfMeasurement, 
            classMeasurement[] Measurement)
        {
            for (int i=0; i<TotalFaultyComponents; i++)
            {
                if(FaultyComponent[i].BrickName == "COMPRE")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        // Every measurement is scanned, and if several carry this flag the last
                        // one wins.
                        if(Measurement[j].SpeedFlag[FaultyComponent[i].Order-1]==1)
                        {
                            FaultyComponent[i].ShaftSpeed_Degraded = Measurement[j].CompSpeed[FaultyComponent[i].Order - 1];
                            FaultyComponent[i].CorrectedShaftSpeed_Degraded = Measurement[j].CompSpeed[FaultyComponent[i].Order - 1];
                        }
                    }
                }
                // Turbines on a numbered shaft get their speed from the compressor copy pass below
                // instead.
                if(FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].ShaftNumber <= 0)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].PTurbinSpeedFlag == 1)
                        {
                            FaultyComponent[i].ShaftSpeed_Degraded = Measurement[j].PTurbinSpeed;
                            FaultyComponent[i].CorrectedShaftSpeed_Degraded = Measurement[j].PTurbinSpeed;
                        }
                    }
                }
            }
            // The second pass needs the first one complete, since it reads
            // CorrectedShaftSpeed_Degraded set there. Only records after i receive the copy, and
            // only when the compressor's speed is above zero.
            for(int i=0; i<TotalFaultyComponents; i++)
            {
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].CorrectedShaftSpeed_Degraded > 0)
                {
                    {
                        for (int j = i + 1; j < TotalFaultyComponents; j++)
                        {
                            // Matching is by ShaftNumber, the rounded slot values, not by the
                            // shaft speed brick number used in GetFaultyComponent.
                            if (FaultyComponent[j].BrickName == "COMPRE" && FaultyComponent[j].ShaftNumber == FaultyComponent[i].ShaftNumber)
                            {
                                FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[i].CorrectedShaftSpeed_Degraded;
                                FaultyComponent[j].ShaftSpeed_Degraded = FaultyComponent[i].CorrectedShaftSpeed_Degraded;
                            }
                            if (FaultyComponent[j].BrickName == "TURBIN" && FaultyComponent[j].ShaftNumber == FaultyComponent[i].ShaftNumber)
                            {
                                FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[i].CorrectedShaftSpeed_Degraded;
                                FaultyComponent[j].ShaftSpeed_Degraded = FaultyComponent[i].CorrectedShaftSpeed_Degraded;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a template list of up to 60 measurement definitions from the component records,
        /// each an SN/VN pair or a flag, and returns it with NumOfMeasurement set to the number
        /// used. Per record it adds 1 entry for an intake, 9 for a compressor, 1 for a burner, 6
        /// for a turbine, 5 for a convergent nozzle and 6 for a divergent nozzle. Example: an
        /// intake, two compressors, a burner, two turbines and a convergent nozzle give 1 + 18 + 1
        /// + 12 + 5 = 37.
        /// </summary>
        public static classMeasurement[] GetAdaptGPAMeasurement(int TotalFaultyComponents, AdaptiveGPAFaultStruc[] FaultyComponent, ref int NumOfMeasurement)
        {
            classMeasurement[] AdaptGPAMeasurement = new classMeasurement[60];
            for (int i = 0; i < 60; i++)
                AdaptGPAMeasurement[i] = new classMeasurement();
            NumOfMeasurement = 0;
            // Compressors are counted in record order so that the work and speed flags land at
            // index Order - 1 for the first, second and third compressor.
            int Order = 0;
            for (int i = 0; i < TotalFaultyComponents; i++)
            {
                // An intake contributes one entry: VD at its inlet station.
                if (FaultyComponent[i].BrickName == "INTAKE")
                {
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 2;
                    NumOfMeasurement = NumOfMeasurement + 1;
                }
                if (FaultyComponent[i].BrickName == "COMPRE")
                {
                    Order++;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in; // T1
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 4; //Pressure
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 6; //Temp
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 1; //Flow stream
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 9; //WAR
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 10; //X
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 2; //VD
                    NumOfMeasurement = NumOfMeasurement + 1;
                    // The outlet pressure follows the inlet pressure in the list, so
                    // UpdateFaultyComponentWithCleanData already has the inlet pressure when it
                    // divides by it.
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_out;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 4;
                    NumOfMeasurement = NumOfMeasurement + 1;
                    // These two entries carry only a flag and keep whatever SN and VN the
                    // constructor gave them.
                    AdaptGPAMeasurement[NumOfMeasurement].COMWKFlag[Order - 1] = 1;
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SpeedFlag[Order - 1] = 1;
                    NumOfMeasurement = NumOfMeasurement + 1; // Shaft Speed is measured in this version 2010-08-30
                    // It's a better way to do it in this way because the compressor shaft speed is usually measured 
                    // and the measurement of shaft speed is more important than T, P and Flow. 
                }

                if (FaultyComponent[i].BrickName == "BURNER")
                {
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_out;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 6; // Exit temp of the burner
                    NumOfMeasurement = NumOfMeasurement + 1;
                }

                // A turbine contributes its six inlet-station quantities; no speed or work flag is
                // added for it.
                if (FaultyComponent[i].BrickName == "TURBIN")
                {
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in; // G40
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 4; // At the inlet pressure of a turbine is obtain
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 6; // At the inlet temperature of a turbine is obtain
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 1; // At the inlet flow stream function of a turbine is obtain
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 9; // At the inlet WAR of a turbine is obtain
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 10; // At the inlet X of a turbine is obtain
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 2; // FlowCapacity(VD) of a component after P2 is obtain
                    NumOfMeasurement = NumOfMeasurement + 1;
                }
                if (FaultyComponent[i].BrickName == "NOZCON")
                {
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in; // G4
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 2; //Corrected mass flow
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 4;// Inlet pressure of the nozzle 
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 6; // Inlet temperature of the nozzle
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_amb; // G5
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 3; //exit temperature from a nozzle 
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_out;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 8; // Exit flow area of a nozzle
                    NumOfMeasurement = NumOfMeasurement + 1;
                }
                if (FaultyComponent[i].BrickName == "NOZDIV")
                {
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in; // G4
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 2; //Corrected mass flow
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 4;// Inlet pressure of the nozzle 
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_in;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 6; // Inlet temperature of the nozzle
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_amb; // G5
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 3; //exit temperature from a nozzle 
                    NumOfMeasurement = NumOfMeasurement + 1;
                    AdaptGPAMeasurement[NumOfMeasurement].SN = FaultyComponent[i].SN_out;
                    AdaptGPAMeasurement[NumOfMeasurement].VN = 8; // Exit flow area of a nozzle
                    NumOfMeasurement = NumOfMeasurement + 1;
                    // Only the divergent nozzle adds a throat area flag entry, which the update
                    // methods read into the ThroatArea fields.
                    AdaptGPAMeasurement[NumOfMeasurement].ThroatAreaFlag = 1;
                    NumOfMeasurement = NumOfMeasurement + 1;
                }
            }
            return AdaptGPAMeasurement;
        }

        /// <summary>
        /// Fills the design point (_DP) fields of each record from design point measurements and
        /// off-design settings. Intakes take the outlet-to-inlet pressure ratio from ODSet.
        /// Compressors and turbines of Order 1 to 3 take inlet pressure, temperature, F, WAR, X and
        /// flow capacity by VN. Burners take their outlet temperature, and nozzles take inlet
        /// values, ambient pressure and exit area. It must run after GetFaultyComponent, and
        /// CalculateDegradation2 reads its results.
        /// </summary>
        public static void UpdateFaultyComponentWithDPData(
            int TotalFaultyComponents, ref AdaptiveGPAFaultStruc[] FaultyComponent, 
            int NumOffDesgn, ODData[] ODSet, 
            int NumOfMeasurement, classMeasurement[] Measurement)
        {
            // Update FaultyComponent
            for (int i = 0; i < TotalFaultyComponents; i++)
            {
                if (FaultyComponent[i].BrickName == "INTAKE")
                {
                    double PI = 0;
                    double PO = 0;
                    for (int j = 0; j < NumOffDesgn; j++)
                    {
                        // ODSet entries with Vector 4 at the inlet and outlet stations give the
                        // two pressures; a value of 0 means the pressure was not found.
                        if (ODSet[j].BDSVNumber == FaultyComponent[i].SN_in && ODSet[j].Vector == 4)
                            PI = ODSet[j].Value;
                        if (ODSet[j].BDSVNumber == FaultyComponent[i].SN_out && ODSet[j].Vector == 4)
                            PO = ODSet[j].Value;
                    }
                    // The ratio is stored only when both pressures were found; for example, 0.98 /
                    // 1.0 gives 0.98. The result is written to PressureLoss_Degraded.
                    if (PI != 0 && PO != 0)
                        FaultyComponent[i].PressureLoss_Degraded = PO / PI;

                }
                // Compressors and turbines are handled only for Order 1, 2 and 3; a record with a
                // higher Order gets none of these fields.
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].Order == 1)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)  // measured pressure at the inlet of compressor
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 6)  // measured temp at the inlet of compressor
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                        
                        // Compressor work comes from any measurement whose flag for this
                        // compressor's position is set, whatever its station; the last such
                        // measurement wins.
                        if (Measurement[j].COMWKFlag[0] > 0)
                            FaultyComponent[i].COMWK_DP = Measurement[j].COMWK[0];
                    }
                    // Corrected speed = ShaftSpeed_DP × sqrt(TSL / Tin_DP), so it needs Tin_DP
                    // from the loop above. Example: if Tin_DP is TSL / 1.21 the factor is 1.1, and
                    // a speed of 1.0 becomes 1.1. A Tin_DP still at zero gives an infinite result.
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP * Math.Sqrt(Initialization.TSL / FaultyComponent[i].Tin_DP);
                }
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].Order == 2)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)  // measured pressure at the inlet of compressor
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 6)  // measured temp at the inlet of compressor
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                        
                        if (Measurement[j].COMWKFlag[1] > 0)
                            FaultyComponent[i].COMWK_DP = Measurement[j].COMWK[1];
                    }
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP * Math.Sqrt(Initialization.TSL / FaultyComponent[i].Tin_DP);
                }
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].Order == 3)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)  // measured pressure at the inlet of compressor
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 6)  // measured temp at the inlet of compressor
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                        
                        if (Measurement[j].COMWKFlag[2] > 0)
                            FaultyComponent[i].COMWK_DP = Measurement[j].COMWK[2];
                    }
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP * Math.Sqrt(Initialization.TSL / FaultyComponent[i].Tin_DP);
                }
                if (FaultyComponent[i].BrickName == "BURNER")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        // The burner's design value is the temperature (VN 6) measured at its
                        // outlet station.
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 6)
                        {
                            FaultyComponent[i].VD_DP = Measurement[j].VD;
                        }
                    }
                }
                // Turbines read the same six inlet quantities as compressors, but no work value.
                if (FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].Order == 1)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                    }
                    // The design corrected speed of a turbine uses the same temperature correction
                    // as for compressors.
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP * Math.Sqrt(Initialization.TSL / FaultyComponent[i].Tin_DP);
                }
                if (FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].Order == 2)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                    }
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP * Math.Sqrt(Initialization.TSL / FaultyComponent[i].Tin_DP);

                }
                if (FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].Order == 3)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_DP = Measurement[j].VD;
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                    }
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP * Math.Sqrt(Initialization.TSL / FaultyComponent[i].Tin_DP);
                }
                // For nozzles, the inlet station gives only pressure, temperature and flow
                // capacity.
                if (FaultyComponent[i].BrickName == "NOZCON")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                    }
                    // Ambient pressure is VN 5 at the ambient station, and exit area is VN 8 at
                    // the outlet station. A second loop keeps these apart from the inlet-station
                    // matches above.
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_amb && Measurement[j].VN == 5)
                        {
                            FaultyComponent[i].Pamb_DP = Measurement[j].VD;
                        }
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 8)
                        {
                            FaultyComponent[i].A_DP = Measurement[j].VD;
                        }
                    }
                }
                if (FaultyComponent[i].BrickName=="NOZDIV")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_DP = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 2)
                                FaultyComponent[i].FlowCapacity_DP = Measurement[j].VD;
                        }
                    }
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_amb && Measurement[j].VN == 5)
                        {
                            FaultyComponent[i].Pamb_DP = Measurement[j].VD;
                        }
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 8)
                        {
                            FaultyComponent[i].A_DP = Measurement[j].VD;
                        }
                        // Any measurement with the throat area flag supplies the value, whatever
                        // its station.
                        if(Measurement[j].ThroatAreaFlag==1)
                        {
                            FaultyComponent[i].ThroatArea_DP = Measurement[j].ThroatArea;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the clean (_Clean) fields the same way UpdateFaultyComponentWithDPData fills the
        /// _DP fields, and also seeds FlowCapacity_Degraded with the clean flow capacity. Intakes
        /// also take VD_Clean from VN 2 at the inlet. Compressors compute PR_Clean and take their
        /// speed from the measurements. Turbines set corrected speeds equal to the physical ones
        /// instead of temperature-correcting them.
        /// </summary>
        public static void UpdateFaultyComponentWithCleanData(
            int TotalFaultyComponents, 
            ref AdaptiveGPAFaultStruc[] FaultyComponent,
            int NumOffDesgn, ODData[] ODSet,
            int NumOfMeasurement, classMeasurement[] Measurement)
        {
            // Update FaultyComponent
            for (int i = 0; i < TotalFaultyComponents; i++)
            {
                if (FaultyComponent[i].BrickName == "INTAKE")
                {
                    double PI = 0;
                    double PO = 0;
                    for (int j = 0; j < NumOffDesgn; j++)
                    {
                        if (ODSet[j].BDSVNumber == FaultyComponent[i].SN_in && ODSet[j].Vector == 4)
                            PI = ODSet[j].Value;
                        if (ODSet[j].BDSVNumber == FaultyComponent[i].SN_out && ODSet[j].Vector == 4)
                            PO = ODSet[j].Value;
                        // The ratio is recomputed inside the loop as soon as both pressures are
                        // non-zero, so the last pair found decides it.
                        if (PI != 0 && PO != 0)
                            FaultyComponent[i].PressureLoss_Degraded = PO / PI;
                    }
                    // VD_Clean is the VN 2 value at the intake's inlet station.
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in && Measurement[j].VN == 2)
                        {
                            FaultyComponent[i].VD_Clean = Measurement[j].VD;

                        }
                    }
                }
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].Order == 1)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)  // measured pressure at the inlet of compressor
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 6)  // measured temp at the inlet of compressor
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                // A component whose degraded flow capacity is never overwritten
                                // later keeps this clean value.
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                        // PR_Clean divides the outlet pressure by the inlet pressure read so far.
                        // This works because the measurement list puts the inlet pressure before
                        // the outlet pressure; in the reverse order it would divide by zero or by
                        // an earlier value. Example: an outlet of 3.0 over an inlet of 1.0 gives
                        // 3.0.
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 4)
                        {
                            FaultyComponent[i].PR_Clean = Measurement[j].VD / FaultyComponent[i].Pin_Clean;
                        }
                        // The speed comes from the measurement flagged for this compressor's
                        // position, and the physical and corrected clean speeds get the same raw
                        // value.
                        if (Measurement[j].SpeedFlag[0] > 0)
                        {
                            FaultyComponent[i].ShaftSpeed_Clean = Measurement[j].CompSpeed[0];
                            FaultyComponent[i].CorrectedShaftSpeed_Clean = Measurement[j].CompSpeed[0];
                        }
                        // Work is taken per compressor position, as in the design point update.
                        if (Measurement[j].COMWKFlag[0] > 0)
                            FaultyComponent[i].COMWK_Clean = Measurement[j].COMWK[0];
                    }

                }
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].Order == 2)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)  // measured pressure at the inlet of compressor
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 6)  // measured temp at the inlet of compressor
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 4)
                        {
                            FaultyComponent[i].PR_Clean = Measurement[j].VD / FaultyComponent[i].Pin_Clean;
                        }
                        if (Measurement[j].SpeedFlag[1] > 0)
                        {
                            FaultyComponent[i].ShaftSpeed_Clean = Measurement[j].CompSpeed[1];
                            FaultyComponent[i].CorrectedShaftSpeed_Clean = Measurement[j].CompSpeed[1];
                        }
                        if (Measurement[j].COMWKFlag[1] > 0)
                            FaultyComponent[i].COMWK_Clean = Measurement[j].COMWK[1];
                    }

                }
                if (FaultyComponent[i].BrickName == "COMPRE" && FaultyComponent[i].Order == 3)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)  // measured pressure at the inlet of compressor
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 6)  // measured temp at the inlet of compressor
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 4)
                        {
                            FaultyComponent[i].PR_Clean = Measurement[j].VD / FaultyComponent[i].Pin_Clean;
                        }
                        if (Measurement[j].SpeedFlag[2] > 0)
                        {
                            FaultyComponent[i].ShaftSpeed_Clean = Measurement[j].CompSpeed[2];
                            FaultyComponent[i].CorrectedShaftSpeed_Clean = Measurement[j].CompSpeed[2];
                        }
                        if (Measurement[j].COMWKFlag[2] > 0)
                            FaultyComponent[i].COMWK_Clean = Measurement[j].COMWK[2];
                    }

                }
                if (FaultyComponent[i].BrickName == "BURNER")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 6)
                        {
                            FaultyComponent[i].VD_Clean = Measurement[j].VD;
                        }
                    }
                }
                if (FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].Order == 1)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                    }
                    // Turbines keep physical and corrected speed equal here, with no temperature
                    // correction.
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP;
                    FaultyComponent[i].CorrectedShaftSpeed_Clean = FaultyComponent[i].ShaftSpeed_Clean;
                }
                if (FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].Order == 2)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                    }
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP;
                    FaultyComponent[i].CorrectedShaftSpeed_Clean = FaultyComponent[i].ShaftSpeed_Clean;

                }
                if (FaultyComponent[i].BrickName == "TURBIN" && FaultyComponent[i].Order == 3)
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 1)
                                FaultyComponent[i].F_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 9)
                                FaultyComponent[i].WAR_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 10)
                                FaultyComponent[i].X_Clean = Measurement[j].VD;
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                    }
                    FaultyComponent[i].CorrectedShaftSpeed_DP = FaultyComponent[i].ShaftSpeed_DP;
                    FaultyComponent[i].CorrectedShaftSpeed_Clean = FaultyComponent[i].ShaftSpeed_Clean;
                }
                if (FaultyComponent[i].BrickName == "NOZCON")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                    }
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_amb && Measurement[j].VN == 5)
                        {
                            FaultyComponent[i].Pamb_Clean = Measurement[j].VD;
                        }
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 8)
                        {
                            FaultyComponent[i].A_Clean = Measurement[j].VD;
                        }
                    }
                }
                if (FaultyComponent[i].BrickName == "NOZDIV")
                {
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_in)
                        {
                            if (Measurement[j].VN == 4)
                            {
                                FaultyComponent[i].Pin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 6)
                            {
                                FaultyComponent[i].Tin_Clean = Measurement[j].VD;
                            }
                            if (Measurement[j].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                            {
                                FaultyComponent[i].FlowCapacity_Clean = Measurement[j].VD;
                                FaultyComponent[i].FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Clean;
                            }
                        }
                    }
                    for (int j = 0; j < NumOfMeasurement; j++)
                    {
                        if (Measurement[j].SN == FaultyComponent[i].SN_amb && Measurement[j].VN == 5)
                        {
                            FaultyComponent[i].Pamb_Clean = Measurement[j].VD;
                        }
                        if (Measurement[j].SN == FaultyComponent[i].SN_out && Measurement[j].VN == 8)
                        {
                            FaultyComponent[i].A_Clean = Measurement[j].VD;
                        }
                        if (Measurement[j].ThroatAreaFlag == 1)
                        {
                            FaultyComponent[i].ThroatArea_Clean = Measurement[j].ThroatArea;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the _Degraded health parameter values with the adapted results. It then reads
        /// degraded-condition inlet measurements into Pin, Tin, F, WAR, x and related fields,
        /// computes degraded flow capacity, and picks shaft speeds from ShaftSpeed by Order.
        /// AdaptLinear is indexed in step with AdaptGPASet, so AdaptLinear[i] holds the value for
        /// entry i. CalculateDegradation2 must run after this method, since it reads these fields.
        /// </summary>
        public static void CalculateDegradation1(
            int TotalFaultyComponents, 
            ref AdaptiveGPAFaultStruc[] FaultyComponent,
            int NumAdaptGPA, 
            ODData[] AdaptGPASet, 
            ODData[] AdaptLinear, 
            int NumOfMeasurement, 
            classMeasurement[] Measurement,
            ShaftSpeedStruc[] ShaftSpeed)
        {

            // The adaptation entries are applied first, so all adapted values are in place before
            // the measurement pass.
            for (int i = 0; i < NumAdaptGPA; i++)
            {
                if (AdaptGPASet[i].BrickName == "INTAKE")
                {
                    for (int j = 0; j < TotalFaultyComponents; j++)
                    {
                        // An intake entry matches either by brick number (pressure loss) or by
                        // inlet station number (VD). One entry can set both if the numbers
                        // coincide.
                        if (FaultyComponent[j].BrickName == "INTAKE" && FaultyComponent[j].BN1 == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].PressureLoss_Degraded = AdaptLinear[i].Value;
                        if (FaultyComponent[j].BrickName == "INTAKE" && FaultyComponent[j].SN_in == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].VD_Degraded = AdaptLinear[i].Value;  

                    }
                }
                if (AdaptGPASet[i].BrickName == "COMPRE")
                {
                    for (int j = 0; j < TotalFaultyComponents; j++)
                    {
                        // For compressors, BN1 is the slot 4 brick number and BN2 the slot 5 one,
                        // so a matching entry sets the pressure ratio or the efficiency.
                        if (FaultyComponent[j].BrickName == "COMPRE" && FaultyComponent[j].BN1 == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].PR_Degraded = AdaptLinear[i].Value;
                        if (FaultyComponent[j].BrickName == "COMPRE" && FaultyComponent[j].BN2 == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].Efficiency_Degraded = AdaptLinear[i].Value;

                    }
                }
                // A burner entry may match the pressure loss number, the efficiency number or the
                // outlet station.
                if (AdaptGPASet[i].BrickName == "BURNER")
                {
                    for (int j = 0; j < TotalFaultyComponents; j++)
                    {
                        if (FaultyComponent[j].BrickName == "BURNER" && FaultyComponent[j].BN1 == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].PressureLoss_Degraded = AdaptLinear[i].Value;
                        if (FaultyComponent[j].BrickName == "BURNER" && FaultyComponent[j].BN2 == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].Efficiency_Degraded = AdaptLinear[i].Value;
                        if (FaultyComponent[j].BrickName == "BURNER" && FaultyComponent[j].SN_out == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].VD_Degraded = AdaptLinear[i].Value;
                    }
                }
                // Only turbine efficiency comes from the adapted values; turbine flow capacity
                // comes from the measurements below.
                if (AdaptGPASet[i].BrickName == "TURBIN")
                {
                    for (int j = 0; j < TotalFaultyComponents; j++)
                    {
                        if (FaultyComponent[j].BrickName == "TURBIN" && FaultyComponent[j].BN2 == AdaptGPASet[i].BDSVNumber)
                            FaultyComponent[j].Efficiency_Degraded = AdaptLinear[i].Value;

                    }
                }
            }

            // Pin, Tin, F, WAR and x hold the degraded-condition inlet values that
            // CalculateDegradation2 passes as StationValue_Clean.
            for (int j = 0; j < TotalFaultyComponents; j++)
            {
                if (FaultyComponent[j].BrickName == "COMPRE" && FaultyComponent[j].Order == 1)
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 1)
                                FaultyComponent[j].F = Measurement[k].VD;
                            if (Measurement[k].VN == 9)
                                FaultyComponent[j].WAR = Measurement[k].VD;
                            if (Measurement[k].VN == 10)
                                FaultyComponent[j].x = Measurement[k].VD;
                        }
                        
                        // This degraded work per compressor position is summed per shaft in
                        // CalculateDegradation2.
                        if (Measurement[k].COMWKFlag[0] > 0)
                            FaultyComponent[j].COMWK_Degraded = Measurement[k].COMWK[0];
                    }
                    // This runs as a separate loop after the first one, so Pin and Tin are already
                    // known. Flow capacity = VD × (ATM / Pin) × sqrt(Tin / TSL); for example, VD
                    // 50 with Pin = 2 × ATM and Tin = TSL gives 25.
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if(Measurement[k].SN == FaultyComponent[j].SN_in && Measurement[k].VN == 2)
                            FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD * (Initialization.ATM / FaultyComponent[j].Pin) * Math.Sqrt(FaultyComponent[j].Tin / Initialization.TSL);
                    }
                    // All five ShaftSpeed slots are checked, and the slot whose Order equals this
                    // compressor's Order supplies the speed. In GetShaftSpeed, compressor flag
                    // position j gets Order j + 1.
                    for (int k = 0; k < 5; k++)
                    {
                        if (FaultyComponent[j].Order == ShaftSpeed[k].Order)
                            FaultyComponent[j].ShaftSpeed_Degraded = ShaftSpeed[k].CompSpeed;
                    }
                    // Corrected speed = speed × sqrt(TSL / Tin), as in the design point update;
                    // Tin equal to TSL gives back the physical speed.
                    FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[j].ShaftSpeed_Degraded * Math.Sqrt(Initialization.TSL / FaultyComponent[j].Tin);
                }
                if (FaultyComponent[j].BrickName == "COMPRE" && FaultyComponent[j].Order == 2)
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 1)
                                FaultyComponent[j].F = Measurement[k].VD;
                            if (Measurement[k].VN == 9)
                                FaultyComponent[j].WAR = Measurement[k].VD;
                            if (Measurement[k].VN == 10)
                                FaultyComponent[j].x = Measurement[k].VD;
                        }
                        if (Measurement[k].COMWKFlag[1] > 0)
                            FaultyComponent[j].COMWK_Degraded = Measurement[k].COMWK[1];
                    }
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in && Measurement[k].VN == 2)
                            FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD * (Initialization.ATM / FaultyComponent[j].Pin) * Math.Sqrt(FaultyComponent[j].Tin / Initialization.TSL);
                    }
                    for (int k = 0; k < 5; k++)
                    {
                        if (FaultyComponent[j].Order == ShaftSpeed[k].Order)
                            FaultyComponent[j].ShaftSpeed_Degraded = ShaftSpeed[k].CompSpeed;
                    }
                    FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[j].ShaftSpeed_Degraded * Math.Sqrt(Initialization.TSL / FaultyComponent[j].Tin);
                }
                if (FaultyComponent[j].BrickName == "COMPRE" && FaultyComponent[j].Order == 3)
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 1)
                                FaultyComponent[j].F = Measurement[k].VD;
                            if (Measurement[k].VN == 9)
                                FaultyComponent[j].WAR = Measurement[k].VD;
                            if (Measurement[k].VN == 10)
                                FaultyComponent[j].x = Measurement[k].VD;
                        }
                        if (Measurement[k].COMWKFlag[2] > 0)
                            FaultyComponent[j].COMWK_Degraded = Measurement[k].COMWK[2];
                    }
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in && Measurement[k].VN == 2)
                            FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD * (Initialization.ATM / FaultyComponent[j].Pin) * Math.Sqrt(FaultyComponent[j].Tin / Initialization.TSL);
                    }
                    for (int k = 0; k < 5; k++)
                    {
                        if (FaultyComponent[j].Order == ShaftSpeed[k].Order)
                            FaultyComponent[j].ShaftSpeed_Degraded = ShaftSpeed[k].CompSpeed;
                    }
                    FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[j].ShaftSpeed_Degraded * Math.Sqrt(Initialization.TSL / FaultyComponent[j].Tin);
                }
                // Turbines take flow capacity straight from the VN 2 measurement, with no pressure
                // or temperature correction. Their speed comes from the ShaftSpeed slot whose
                // Order equals their own Order.
                if (FaultyComponent[j].BrickName == "TURBIN" && FaultyComponent[j].Order == 1)
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 1)
                                FaultyComponent[j].F = Measurement[k].VD;
                            if (Measurement[k].VN == 9)
                                FaultyComponent[j].WAR = Measurement[k].VD;
                            if (Measurement[k].VN == 10)
                                FaultyComponent[j].x = Measurement[k].VD;
                            if (Measurement[k].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                                FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD;
                        }

                    }
                    for (int k = 0; k < 5; k++)
                    {
                        if (FaultyComponent[j].Order == ShaftSpeed[k].Order)
                            FaultyComponent[j].ShaftSpeed_Degraded = ShaftSpeed[k].CompSpeed;  // Get the shaft speed of this turbine
                    }

                    FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[j].ShaftSpeed_Degraded * Math.Sqrt(Initialization.TSL / FaultyComponent[j].Tin);
                }
                if (FaultyComponent[j].BrickName == "TURBIN" && FaultyComponent[j].Order == 2)
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 1)
                                FaultyComponent[j].F = Measurement[k].VD;
                            if (Measurement[k].VN == 9)
                                FaultyComponent[j].WAR = Measurement[k].VD;
                            if (Measurement[k].VN == 10)
                                FaultyComponent[j].x = Measurement[k].VD;
                            if (Measurement[k].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                                FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD;
                        }

                    }
                    for (int k = 0; k < 5; k++)
                    {
                        if (FaultyComponent[j].Order == ShaftSpeed[k].Order)
                            FaultyComponent[j].ShaftSpeed_Degraded = ShaftSpeed[k].CompSpeed;
                    }

                    FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[j].ShaftSpeed_Degraded * Math.Sqrt(Initialization.TSL / FaultyComponent[j].Tin);
                }
                if (FaultyComponent[j].BrickName == "TURBIN" && FaultyComponent[j].Order == 3)
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 1)
                                FaultyComponent[j].F = Measurement[k].VD;
                            if (Measurement[k].VN == 9)
                                FaultyComponent[j].WAR = Measurement[k].VD;
                            if (Measurement[k].VN == 10)
                                FaultyComponent[j].x = Measurement[k].VD;
                            if (Measurement[k].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                                FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD;
                        }

                    }
                    for (int k = 0; k < 5; k++)
                    {
                        if (FaultyComponent[j].Order == ShaftSpeed[k].Order)
                            FaultyComponent[j].ShaftSpeed_Degraded = ShaftSpeed[k].CompSpeed;
                    }

                    FaultyComponent[j].CorrectedShaftSpeed_Degraded = FaultyComponent[j].ShaftSpeed_Degraded * Math.Sqrt(Initialization.TSL / FaultyComponent[j].Tin);
                }
                // For a convergent nozzle, the exit area a comes from VN 8 at the outlet station,
                // and CalculateDegradation2 compares it with A_DP.
                if (FaultyComponent[j].BrickName == "NOZCON")
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 2)    // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                                FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD;
                        }

                    }
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        // Any measurement at the ambient station sets Pamb, whatever its VN; the
                        // last one wins.
                        if (Measurement[k].SN == FaultyComponent[j].SN_amb)
                        {
                            FaultyComponent[j].Pamb = Measurement[k].VD;
                        }
                        if (Measurement[k].SN == FaultyComponent[j].SN_out && Measurement[k].VN == 8)
                            FaultyComponent[j].a = Measurement[k].VD;

                    }
                }
                if (FaultyComponent[j].BrickName == "NOZDIV")
                {
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_in)
                        {
                            if (Measurement[k].VN == 4)
                                FaultyComponent[j].Pin = Measurement[k].VD;
                            if (Measurement[k].VN == 6)
                                FaultyComponent[j].Tin = Measurement[k].VD;
                            if (Measurement[k].VN == 2)  // Don't consider the condition of specific stream is measured to calculate the degraded flow sink
                                FaultyComponent[j].FlowCapacity_Degraded = Measurement[k].VD;
                        }

                    }
                    for (int k = 0; k < NumOfMeasurement; k++)
                    {
                        if (Measurement[k].SN == FaultyComponent[j].SN_amb)
                        {
                            FaultyComponent[j].Pamb = Measurement[k].VD;
                        }
                        // A divergent nozzle uses the throat area, which CalculateDegradation2
                        // compares with ThroatArea_DP.
                        if (Measurement[k].ThroatAreaFlag == 1)
                            FaultyComponent[j].ThroatArea = Measurement[k].ThroatArea;

                    }
                }

            }

        }

        /// <summary>
        /// Turns the filled records into percentage degradations. Intakes and burners compare
        /// degraded and clean pressure loss or efficiency directly. Compressors and turbines first
        /// ask SearchCompreDegradation or SearchTurbinDegradation for the clean flow capacity and
        /// efficiency at the degraded operating point, then compare against those. Nozzles compare
        /// their area with its design value. Results go to Degradation1 (flow, pressure loss or
        /// area) and Degradation2 (efficiency).
        /// </summary>
        public static void CalculateDegradation2(
            string FortranFilePathNameStr,
            int TotalFaultyComponents, 
            ref AdaptiveGPAFaultStruc[] FaultyComponent,
            int ODAdaptFlag,
            ClassODAdaptSF[] AdaptedODSF,
            int KFUEL1,
            int KFUEL2,
            double FUELRATIO1,
            double FUELRATIO2,
            classFuelProperty FuelProperty,
            classFixedMapsInModel FixedMapsInModel)
        {

            //AdaptedODSF[14] [0] = SN [1] = VectorType [2] = StValue [3] = BDN [4] = GasValue [5] = StValue2 [13] = StValue1

            SVStruc StationValue_Clean = new SVStruc();
            // The two station value holders are reused for every compressor and turbine. A field
            // not set for the current record keeps the previous record's value; for example, w is
            // set only by turbines.
            SVStruc StationValue_DP = new SVStruc();
            // CleanEfficiency is shared by the compressor and turbine searches and is overwritten
            // by each call.
            double CleanEfficiency = 0;
            double CleanFlowCapacity = 0;
            double TurbineCleanFlowCapacity = 0;
            int CompressorOrder = 0;

            for (int i = 0; i < TotalFaultyComponents; i++)
            {
                if (FaultyComponent[i].BrickName == "INTAKE")
                {
                    // This is an absolute difference scaled by 100, not a ratio: degraded 0.97
                    // against clean 0.98 gives -1.0.
                    FaultyComponent[i].Degradation1 = 100.0 * (FaultyComponent[i].PressureLoss_Degraded - FaultyComponent[i].PressureLoss_Clean);
                }
                if (FaultyComponent[i].BrickName == "COMPRE")
                {
                    {
                        // Counts compressors seen so far, giving the one-based position passed to
                        // the search.
                        CompressorOrder++;
                    }
                    double DPZC = FaultyComponent[i].DPZC;
                    double DPZC2 = FaultyComponent[i].DPZC;
                    double CorrectedN_DP = FaultyComponent[i].CorrectedShaftSpeed_DP;
                    double PR_DP = FaultyComponent[i].PR_DP;
                    double FlowCapacity_DP = FaultyComponent[i].FlowCapacity_DP;
                    double Efficiency_DP = FaultyComponent[i].Efficiency_DP;
                    // The search receives the degraded corrected speed in CorrectedN_Clean.
                    // StationValue_Clean receives the degraded-condition inlet values set by
                    // CalculateDegradation1, while StationValue_DP gets the design point values.
                    double CorrectedN_Clean = FaultyComponent[i].CorrectedShaftSpeed_Degraded;
                    int NMAP = FaultyComponent[i].NMAP;
                    double ANS = FaultyComponent[i].ANS;
                    double PR_Degraded = FaultyComponent[i].PR_Degraded;
                    int KVAR = FaultyComponent[i].KVAR;
                    double FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Degraded;
                    StationValue_Clean.F = FaultyComponent[i].F;
                    StationValue_Clean.WAR = FaultyComponent[i].WAR;
                    StationValue_Clean.x = FaultyComponent[i].x;
                    StationValue_Clean.P = FaultyComponent[i].Pin;
                    StationValue_Clean.T = FaultyComponent[i].Tin;

                    StationValue_DP.F = FaultyComponent[i].F_DP;
                    StationValue_DP.WAR = FaultyComponent[i].WAR_DP;
                    StationValue_DP.x = FaultyComponent[i].X_DP;
                    StationValue_DP.P = FaultyComponent[i].Pin_DP;
                    StationValue_DP.T = FaultyComponent[i].Tin_DP;

                    // Through its two ref arguments, the search returns the clean flow capacity
                    // and efficiency that the degraded operating point would have. These are the
                    // baselines for the ratios below.
                    SearchCompressorDegradation.SearchCompreDegradation(FortranFilePathNameStr,DPZC, CorrectedN_Clean, NMAP, ANS, KVAR, StationValue_Clean, StationValue_DP,
                        DPZC2, CorrectedN_DP, PR_DP, FlowCapacity_DP, Efficiency_DP, PR_Degraded, FlowCapacity_Degraded,
                        ref CleanFlowCapacity, ref CleanEfficiency, CompressorOrder, ODAdaptFlag,
                        AdaptedODSF, FixedMapsInModel, FuelProperty);


                    // Degradation1 = 100 × (degraded / clean - 1); for example, 49 against 50
                    // gives -2.0. Degradation2 applies the same formula to efficiency.
                    FaultyComponent[i].Degradation1 = FaultyComponent[i].FlowCapacity_Degraded / CleanFlowCapacity;
                    FaultyComponent[i].Degradation1 = 100.0 * (FaultyComponent[i].Degradation1 - 1.0);
                    FaultyComponent[i].Degradation2 = FaultyComponent[i].Efficiency_Degraded / CleanEfficiency;
                    FaultyComponent[i].Degradation2 = 100.0 * (FaultyComponent[i].Degradation2 - 1.0);
                }
                if (FaultyComponent[i].BrickName == "BURNER")
                {
                    // Pressure loss uses a difference scaled by 100, and efficiency uses a
                    // relative percentage: efficiency 0.98 against 0.99 gives about -1.01.
                    FaultyComponent[i].Degradation1 = 100.0 * (FaultyComponent[i].PressureLoss_Degraded - FaultyComponent[i].PressureLoss_Clean);
                    FaultyComponent[i].Degradation2 = 100.0 * (FaultyComponent[i].Efficiency_Degraded - FaultyComponent[i].Efficiency_Clean) / FaultyComponent[i].Efficiency_Clean;
                }
                if (FaultyComponent[i].BrickName == "TURBIN")
                {
                    double GasPower_Clean=0;
                    double GasPower_Degraded=0;
                    // Sums the design and degraded work of records 0 through i - 2 that share this
                    // shaft number, then adds this turbine's own auxiliary work. The result is the
                    // power the turbine must supply.
                    for (int j = 0; j < i - 1; j++)
                    {
                        if (FaultyComponent[i].ShaftNumber == FaultyComponent[j].ShaftNumber)
                        {
                            GasPower_Clean = GasPower_Clean + FaultyComponent[j].COMWK_DP;
                            GasPower_Degraded = GasPower_Degraded + FaultyComponent[j].COMWK_Degraded;
                        }
                    }
                    // Example: two records on the shaft with work 3 and 2, plus auxiliary work
                    // 0.5, give a total of 5.5.
                    GasPower_Clean = GasPower_Clean + FaultyComponent[i].AUXWK_DP;
                    GasPower_Degraded = GasPower_Degraded + FaultyComponent[i].AUXWK_Degraded;
                    double DPDH = FaultyComponent[i].DPDH;
                    double DPCN = FaultyComponent[i].DPCN;
                    double Efficiency_DP = FaultyComponent[i].Efficiency_DP;
                    // For turbines, physical speeds rather than corrected ones are passed in the
                    // corrected-speed arguments.
                    double CorrectedN_DP = FaultyComponent[i].ShaftSpeed_DP;
                    double COMWK_DP = GasPower_Clean;
                    double CorrectedN_Degraded = FaultyComponent[i].ShaftSpeed_Degraded;
                    double COMWK_Degraded = GasPower_Degraded;
                    int NMAP = FaultyComponent[i].NMAP;
                    double ANS = FaultyComponent[i].ANS;
                    int KVAR = FaultyComponent[i].KVAR;
                    StationValue_Clean.F = FaultyComponent[i].F;
                    StationValue_Clean.w = FaultyComponent[i].FlowCapacity_Degraded;
                    StationValue_Clean.WAR = FaultyComponent[i].WAR;
                    StationValue_Clean.x = FaultyComponent[i].x;
                    StationValue_Clean.P = FaultyComponent[i].Pin;
                    StationValue_Clean.T = FaultyComponent[i].Tin;
                    StationValue_DP.F = FaultyComponent[i].F_DP;
                    StationValue_DP.w = FaultyComponent[i].FlowCapacity_DP;
                    StationValue_DP.WAR = FaultyComponent[i].WAR_DP;
                    StationValue_DP.x = FaultyComponent[i].X_DP;
                    StationValue_DP.P = FaultyComponent[i].Pin_DP;
                    StationValue_DP.T = FaultyComponent[i].Tin_DP;

                    // TurbineOrder counts turbine records up to and including this one, giving its
                    // one-based position.
                    int TurbineOrder = 0;
                    for (int j = 0; j <= i; j++)
                    {

                        if (FaultyComponent[j].BrickName == "TURBIN")
                        {
                            {
                                TurbineOrder++;
                            }
                        }
                    }
                    double FlowCapacity_Degraded = FaultyComponent[i].FlowCapacity_Degraded;

                    // Like the compressor search, this returns the clean flow capacity and
                    // efficiency through TurbineCleanFlowCapacity and CleanEfficiency.
                    SearchTurbineDegradation.SearchTurbinDegradation(FortranFilePathNameStr, NMAP, ANS, KVAR, StationValue_Clean, DPDH, DPCN, Efficiency_DP,
                        CorrectedN_DP, COMWK_DP, StationValue_DP, CorrectedN_Degraded, COMWK_Degraded, FlowCapacity_Degraded,
                        ref TurbineCleanFlowCapacity, ref CleanEfficiency, TurbineOrder, ODAdaptFlag,
                        AdaptedODSF, KFUEL1, KFUEL2,
                        FUELRATIO1, FUELRATIO2, FixedMapsInModel, FuelProperty);

                    // Same formula as for compressors: 100 × (degraded / clean - 1), for both flow
                    // capacity and efficiency.
                    FaultyComponent[i].Degradation1 = FaultyComponent[i].FlowCapacity_Degraded / TurbineCleanFlowCapacity;
                    FaultyComponent[i].Degradation1 = 100.0 * (FaultyComponent[i].Degradation1 - 1.0);
                    FaultyComponent[i].Degradation2 = FaultyComponent[i].Efficiency_Degraded / CleanEfficiency;
                    FaultyComponent[i].Degradation2 = 100.0 * (FaultyComponent[i].Degradation2 - 1.0);
                }
                if (FaultyComponent[i].BrickName == "NOZCON")
                {
                    // Relative area change in percent: an area of 1.02 against a design area of
                    // 1.0 gives 2.0.
                    FaultyComponent[i].Degradation1 = 100.0 * (FaultyComponent[i].a - FaultyComponent[i].A_DP) / FaultyComponent[i].A_DP;
                }
                if (FaultyComponent[i].BrickName == "NOZDIV")
                {
                    FaultyComponent[i].Degradation1 = 100.0 * (FaultyComponent[i].ThroatArea - FaultyComponent[i].ThroatArea_DP) / FaultyComponent[i].ThroatArea_DP;
                }
            }
        }

        /// <summary>
        /// Appends one brick number and value pair per health parameter to EngData_diag after the
        /// first NumOffDesgn entries, so a model run can apply the degradation. NumEngData is
        /// incremented before each write, so the first pair goes to index NumOffDesgn + 1. The
        /// array therefore needs NumOffDesgn + NumEngData + 1 elements. Every record is written,
        /// whatever its Chosen flag.
        /// </summary>
        public static void PassFaultyComponentToEngData_diag(
            int TotalFaultyComponents,
            AdaptiveGPAFaultStruc[] FaultyComponent,
            int NumOffDesgn, 
            ref int NumEngData, 
            ref InputData[] EngData_diag)
        {
            // Counting restarts at 0, so every call rewrites the same slots after the conditions.
            NumEngData = 0;
            for (int i = 0; i < TotalFaultyComponents; i++)
            {
                if (FaultyComponent[i].BrickName == "INTAKE")
                {
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].BN1;
                    EngData_diag[NumOffDesgn + NumEngData].BD = FaultyComponent[i].PressureLoss_Degraded;
                }
                if (FaultyComponent[i].BrickName == "COMPRE")
                {
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN1;
                    // Percent degradation becomes a factor: -2.0 gives 0.98. Both flow scale
                    // factors get the flow degradation, and the third gets the efficiency
                    // degradation.
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation1 / 100.0);
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN2;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation1 / 100.0);
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN3;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation2 / 100.0);
                }
                if (FaultyComponent[i].BrickName == "BURNER")
                {
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].BN1;
                    // Intake and burner pressure loss are passed as the degraded value itself, not
                    // as a factor.
                    EngData_diag[NumOffDesgn + NumEngData].BD = (FaultyComponent[i].PressureLoss_Degraded);
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN2;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation2 / 100.0);
                }
                if (FaultyComponent[i].BrickName == "TURBIN")
                {
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN1;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation1 / 100.0);
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN2;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation2 / 100.0);
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN3;
                    // The third turbine factor uses 1 minus the flow degradation, so -2.0 gives
                    // 1.02.
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 - FaultyComponent[i].Degradation1 / 100.0);
                }
                if (FaultyComponent[i].BrickName == "NOZCON")
                {
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN1;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation1 / 100.0);
                }
                if (FaultyComponent[i].BrickName == "NOZDIV")
                {
                    NumEngData++;
                    EngData_diag[NumOffDesgn + NumEngData].BN = FaultyComponent[i].SF_BN1;
                    EngData_diag[NumOffDesgn + NumEngData].BD = (1.0 + FaultyComponent[i].Degradation1 / 100.0);
                }


            }
        }

        /// <summary>
        /// Scores a model prediction against the measurements. Each flagged quantity gives an
        /// absolute percentage error |measured - DETER[i]| × 100 / CLEAN[i]. The squared errors are
        /// summed, RMS = sqrt(sum / NumOfMeasurement), and GPAIndex = 1 / (1 + RMS), so a perfect
        /// match gives 1. Example: errors of 3 and 4 give a sum of 25, RMS ≈ 3.536 and an index ≈
        /// 0.220. MeasurementPredicted[i] receives the measured value.
        /// </summary>
        public static void GetGPAIndexandErrors(
            int NumOfMeasurement, 
            classMeasurement[] Measurement, 
            double[] CLEAN, double[] DETER,
            ref double[] PredictionError,
            ref double[] MeasurementPredicted,
            ref double GPAIndex,
            ref double RMS)
        {
            double EachError;
            double Root;
            double TotalError;

            TotalError = 0;
            EachError = 0;
            Root = 0;
            RMS = 0;

            for (int i = 0; i < NumOfMeasurement; i++)
            {
                if (Measurement[i].SN > 0)
                {
                    EachError = Math.Abs((Measurement[i].VD - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].VD;
                    PredictionError[i] = EachError;
                }
                // An entry with several flags adds each error to the sum but is counted only once
                // in the divisor. The last flag checked decides what is stored for that entry.
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                        EachError = Math.Abs((Measurement[i].CompSpeed[j] - DETER[i]) * 100 / CLEAN[i]);
                        Root = EachError * EachError;
                        RMS = RMS + Root;
                        TotalError = TotalError + EachError;
                        MeasurementPredicted[i] = Measurement[i].CompSpeed[j];
                        PredictionError[i] = EachError;
                    }
                }
                if (Measurement[i].FuelFlag > 0)
                {
                    EachError = Math.Abs((Measurement[i].Fuel - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].Fuel;
                    PredictionError[i] = EachError;
                }
                if (Measurement[i].NThrustFlag > 0)
                {
                    EachError = Math.Abs((Measurement[i].NThrust - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].NThrust;
                    PredictionError[i] = EachError;
                }
                if (Measurement[i].SFCFlag > 0)
                {
                    EachError = Math.Abs((Measurement[i].SFC - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].SFC;
                    PredictionError[i] = EachError;
                }
                if (Measurement[i].ShaftPowerFlag > 0)
                {
                    EachError = Math.Abs((Measurement[i].ShaftPower - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].ShaftPower;
                    PredictionError[i] = EachError;
                }
                if (Measurement[i].ThermalEffFlag > 0)
                {
                    EachError = Math.Abs((Measurement[i].ThermalEff - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].ThermalEff;
                    PredictionError[i] = EachError;
                }
                if (Measurement[i].PTurbinSpeedFlag > 0)
                {
                    EachError = Math.Abs((Measurement[i].PTurbinSpeed - DETER[i]) * 100 / CLEAN[i]);
                    Root = EachError * EachError;
                    RMS = RMS + Root;
                    TotalError = TotalError + EachError;
                    MeasurementPredicted[i] = Measurement[i].PTurbinSpeed;
                    PredictionError[i] = EachError;
                }
            }
            // With NumOfMeasurement at 0 the division gives NaN, and GPAIndex becomes NaN too.
            RMS = Math.Sqrt(RMS / NumOfMeasurement);
            GPAIndex = 1 / (1 + RMS);
        }

        /// <summary>
        /// Lists health parameter names and their percentage values in record order. Intakes and
        /// nozzles give Degradation1, compressors and turbines give Degradation1 then Degradation2,
        /// and burners give only Degradation2. The arrays must hold every entry, and
        /// NumOfHealtyParameters returns how many were written. Example: compressor 1 yields
        /// "COMPRE 1 FC" and "COMPRE 1 Eff".
        /// </summary>
        public static void GetHealthParameters(
            int TotalFaultyComponents,
            AdaptiveGPAFaultStruc[] FaultyComponent,
            ref string[] HealthParameterName,
            ref double[] HealthParameterValue,
            ref int NumOfHealtyParameters)
        {
            int k = 0;
            for (int i = 0; i < TotalFaultyComponents; i++)
            {
                if (FaultyComponent[i].BrickName == "INTAKE")
                {
                    // Unlike the other types, the intake name has no space between the type and
                    // the order number, giving for example "INTAKE1 DP".
                    HealthParameterName[k] = "INTAKE" + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName1;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation1;

                    k++;
                }
                if (FaultyComponent[i].BrickName == "COMPRE")
                {
                    HealthParameterName[k] = "COMPRE " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName1;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation1;
                    k++;
                    HealthParameterName[k] = "COMPRE " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName2;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation2;
                    k++;
                }
                if (FaultyComponent[i].BrickName == "BURNER")
                {
                    HealthParameterName[k] = "BURNER " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName2;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation2;
                    k++;
                }
                if (FaultyComponent[i].BrickName == "TURBIN")
                {
                    HealthParameterName[k] = "TURBIN " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName1;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation1;
                    k++;
                    HealthParameterName[k] = "TURBIN " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName2;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation2;
                    k++;
                }
                if (FaultyComponent[i].BrickName == "NOZCON")
                {
                    HealthParameterName[k] = "NOZCON " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName1;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation1;
                    k++;
                }
                if (FaultyComponent[i].BrickName == "NOZDIV")
                {
                    HealthParameterName[k] = "NOZDIV " + FaultyComponent[i].Order + " " + FaultyComponent[i].HealthParaName1;
                    HealthParameterValue[k] = FaultyComponent[i].Degradation1;
                    k++;
                }
            }
            NumOfHealtyParameters = k;
        }

        /// <summary>
        /// Parses one comma-separated sample line into ODSet values and the selected measurements.
        /// The line comes from fstr_in when MeasurementDataSource is 0, or from receivedMessage
        /// when it is 1; any other source returns an error message. The first two fields are
        /// skipped, the next NumOffDesgn are operating conditions, and the rest are measurements. A
        /// source 1 line has one extra trailing field that is not counted.
        /// </summary>
        public static string ReadMultpleSamples(
            FileStream read,
            StreamReader fstr_in,
            int MeasurementDataSource,
            ref string receivedMessage,
            int NumOffDesgn, 
            ref int NumMeasureData,
            bool[] Selected, 
            ref ODData[] ODSet,
            ref classMeasurement[] Measurement)

        {
            double[] AllValues = new double[30];
            string[] AllData = new string[30];
            string line = "";
            string errorMessage = "";
            try
            {
                if (MeasurementDataSource == 0)
                    line = fstr_in.ReadLine();
                else if (MeasurementDataSource == 1)
                    line = receivedMessage;
                else
                {
                    errorMessage = "ReadMultipleSamples/Data wrong!";
                    return errorMessage;
                }
                // A null line (end of file) or an empty line returns the Empty Data message
                // without touching ODSet or Measurement.
                if (line != null && line != "")
                {
                    AllData = line.Split(',');
                    if (MeasurementDataSource == 0)
                        NumMeasureData = AllData.GetLength(0) - NumOffDesgn - 2;
                    if (MeasurementDataSource == 1)
                        NumMeasureData = AllData.GetLength(0) - NumOffDesgn - 3;
                    for (int i = 0; i < NumOffDesgn; i++)
                    {
                        ODSet[i].Value = Convert.ToDouble(AllData[i + 2]);
                        // These two conditions are stored as deviations: TSL is subtracted from
                        // the temperature field and 1.0 from the pressure field.
                        if (ODSet[i].Meaning == "I.S.A. T Deviation")
                            ODSet[i].Value = ODSet[i].Value - Initialization.TSL;
                        if (ODSet[i].Meaning == "I.S.A. P Deviation")
                            ODSet[i].Value = ODSet[i].Value - 1.0;
                    }
                    // AllValues holds 30 values, so a line may carry at most 30 measurements.
                    for (int i = 0; i < NumMeasureData; i++)
                    {
                        AllValues[i] = Convert.ToDouble(AllData[i + NumOffDesgn + 2]);
                    }
                }
                else
                {
                    errorMessage = "ReadMultipleSamples/Empty Data!";
                    return errorMessage;
                }
            }
            catch (IOException exp4)
            {
                // After an IOException the message is shown, and the method still goes on to
                // filter whatever was read.
                System.Windows.Forms.MessageBox.Show(exp4.Message, "Error in reading data!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            // Compacts the values in place, keeping those whose Selected flag is true. Example:
            // Selected [true, false, true] with values [a, b, c] gives [a, c, 0] and
            // NumMeasureData 2. Selected is indexed by raw position and needs at least
            // NumMeasureData entries.
            int k = -1;

            for (int i = 0; i < NumMeasureData; i++)
            {
                if (Selected[i] == true)
                {
                    k++;
                    AllValues[k] = AllValues[i];
                }
            }
            // Slots freed by the compaction are zeroed, so no unselected value stays past the new
            // count.
            for (int i = k + 1; i < NumMeasureData; i++)
            {
                AllValues[i] = 0;
            }
            NumMeasureData = k + 1;
            // The i-th kept value goes to Measurement[i], so Measurement must list the selected
            // quantities in the same order. Every flag set on that entry receives the same value.
            for (int i = 0; i < NumMeasureData; i++)
            {
                if (Measurement[i].SN > 0)
                    Measurement[i].VD = AllValues[i];
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                        Measurement[i].CompSpeed[j] = AllValues[i];
                }
                if (Measurement[i].FuelFlag > 0)
                    Measurement[i].Fuel = AllValues[i];
                if (Measurement[i].NThrustFlag > 0)
                    Measurement[i].NThrust = AllValues[i];
                if (Measurement[i].SFCFlag > 0)
                    Measurement[i].SFC = AllValues[i];
                if (Measurement[i].ShaftPowerFlag > 0)
                    Measurement[i].ShaftPower = AllValues[i];
                if (Measurement[i].ThermalEffFlag > 0)
                    Measurement[i].ThermalEff = AllValues[i];
                if (Measurement[i].PTurbinSpeedFlag > 0)
                    Measurement[i].PTurbinSpeed = AllValues[i];
                if (Measurement[i].RelHumFlag > 0)
                    Measurement[i].RelHum = AllValues[i];
                if (Measurement[i].InjWFlag > 0)
                    Measurement[i].InjW = AllValues[i];

            }
            // Returns errorMessage. The two failure paths set it and return early.
            return errorMessage;
        }

        /// <summary>
        /// Writes the header of AGPAResult1.txt, replacing any old file. It holds the total column
        /// count, then the condition and measurement names joined with ", ", then the customer
        /// names in the same layout. NumOfMeasurement must be at least 1, since the last name is
        /// appended without a separator. The file name is appended to FortranFilePathNameStr
        /// directly, without the model name.
        /// </summary>
        public static void SaveAGPAMeasurementResult1(string FortranFilePathNameStr, int NumOffDesgn, int NumOfMeasurement, ODData[] ODSet, string[] MeasuredParaName, string[] CustomerMeasureSet)
        {
            string SaveText = "";
            string CustomerSaveText = "";

            FileStream outs;
            string OutPutFile = FortranFilePathNameStr + "AGPAResult1.txt";
            // FileMode.Create truncates, so each call starts a new header file.
            outs = new FileStream(OutPutFile, FileMode.Create);
            StreamWriter out1 = new StreamWriter(outs);
            // The first line is the total number of columns: conditions plus measurements.
            out1.WriteLine(NumOffDesgn + NumOfMeasurement);
            for (int i = 0; i < NumOffDesgn; i++)
            {
                SaveText = SaveText + ODSet[i].Meaning + ", ";
            }
            for (int j = 0; j < (NumOfMeasurement - 1); j++)
            {
                SaveText = SaveText + MeasuredParaName[j] + ", ";
            }
            SaveText = SaveText + MeasuredParaName[NumOfMeasurement - 1];
            for (int i = 0; i < NumOffDesgn; i++)
            {
                CustomerSaveText = CustomerSaveText + ODSet[i].MeaningCustomer + ", ";
            }
            for (int j = 0; j < (NumOfMeasurement - 1); j++)
            {
                CustomerSaveText = CustomerSaveText + CustomerMeasureSet[j] + ", ";
            }
            CustomerSaveText = CustomerSaveText + CustomerMeasureSet[NumOfMeasurement - 1];
            out1.WriteLine(SaveText);
            out1.WriteLine(CustomerSaveText);
            out1.Close();
        }

        /// <summary>
        /// OpenOption 1 creates or empties AGPAResult2.txt. Any other value appends one row:
        /// condition values with three decimals, followed by measurement values in default format.
        /// Calling once with 1 and then once per sample gives one row per sample. NumOfMeasurement
        /// must be at least 1.
        /// </summary>
        public static void SaveAGPAMeasurementResult2(int OpenOption, string FortranFilePathNameStr, int NumOffDesgn, int NumOfMeasurement, ODData[] ODSet, double[] MeasuredParameterValue)
        {
            string SaveText = "";
            FileStream outs;
            string OutPutFile = FortranFilePathNameStr + "AGPAResult2.txt";
            if (OpenOption == 1)
            {
                // Creating a writer and closing it leaves an empty file, ready for appended rows.
                outs = new FileStream(OutPutFile, FileMode.Create, FileAccess.Write);
                StreamWriter out1 = new StreamWriter(outs);
                out1.Close();
            }
            else
            {
                outs = new FileStream(OutPutFile, FileMode.Append, FileAccess.Write);
                StreamWriter out1 = new StreamWriter(outs);
                for (int i = 0; i < NumOffDesgn; i++)
                {
                    // Condition values use three decimals while measurements use the default
                    // conversion, so the two groups can differ in precision.
                    SaveText = SaveText + ODSet[i].Value.ToString("F3") + ", ";
                }
                for (int j = 0; j < NumOfMeasurement - 1; j++)
                {
                    SaveText = SaveText + Convert.ToString(MeasuredParameterValue[j]) + ", ";
                }
                SaveText = SaveText + Convert.ToString(MeasuredParameterValue[NumOfMeasurement - 1]);
                out1.WriteLine(SaveText);
                out1.Close();
            }
        }

        /// <summary>
        /// Writes the header of AGPAResult3.txt: the count, then the status names joined with ", ".
        /// NumAdaptGPA must be at least 1.
        /// </summary>
        public static void SaveAGPAStatusResult1(string FortranFilePathNameStr, int NumAdaptGPA, string[] StatusParameterName)
        {
            string SaveText = "";
            FileStream outs;
            string OutPutFile = FortranFilePathNameStr + "AGPAResult3.txt";
            outs = new FileStream(OutPutFile, FileMode.Create);
            StreamWriter out1 = new StreamWriter(outs);
            out1.WriteLine(NumAdaptGPA);
            for (int i = 0; i < NumAdaptGPA - 1; i++)
            {
                SaveText = SaveText + StatusParameterName[i] + ", ";
            }
            SaveText = SaveText + StatusParameterName[NumAdaptGPA-1];
            out1.WriteLine(SaveText);
            out1.Close();
        }

        /// <summary>
        /// OpenOption 1 creates or empties AGPAResult4.txt; other values append one row of status
        /// values with three decimals. NumAdaptGPA must be at least 1.
        /// </summary>
        public static void SaveAGPAStatusResult2(int OpenOption, string FortranFilePathNameStr, int NumAdaptGPA, double[] StatusParameterValue)
        {
            string SaveText = "";
            FileStream outs;
            string OutPutFile = FortranFilePathNameStr + "AGPAResult4.txt";

            if (OpenOption == 1)
            {
                outs = new FileStream(OutPutFile, FileMode.Create, FileAccess.Write);
                StreamWriter out1 = new StreamWriter(outs);
                out1.Close();
            }
            else
            {
                outs = new FileStream(OutPutFile, FileMode.Append, FileAccess.Write);
                StreamWriter out1 = new StreamWriter(outs);
                for (int i = 0; i < NumAdaptGPA-1; i++)
                {
                    SaveText = SaveText + StatusParameterValue[i].ToString("F3") + ", ";
                }
                SaveText = SaveText + StatusParameterValue[NumAdaptGPA - 1].ToString("F3");
                out1.WriteLine(SaveText);
                out1.Close();
            }
        }

        /// <summary>
        /// Writes the header of AGPAResult5.txt: the count, then the health parameter names joined
        /// with ", ". NumOfHealtyParameters must be at least 1.
        /// </summary>
        public static void SaveAGPAHealthResult1(string FortranFilePathNameStr, int NumOfHealtyParameters, string[] HealthParameterName)
        {
            string SaveText = "";
            FileStream outs;
            string OutPutFile = FortranFilePathNameStr + "AGPAResult5.txt";
            outs = new FileStream(OutPutFile, FileMode.Create);
            StreamWriter out1 = new StreamWriter(outs);
            out1.WriteLine(NumOfHealtyParameters);
            for (int i = 0; i < NumOfHealtyParameters - 1; i++)
            {
                SaveText = SaveText + HealthParameterName[i] + ", ";
            }
            SaveText = SaveText + HealthParameterName[NumOfHealtyParameters - 1];
            out1.WriteLine(SaveText);
            out1.Close();
        }

        /// <summary>
        /// OpenOption 1 creates or empties AGPAResult6.txt; other values append one row of health
        /// values with three decimals.
        /// </summary>
        public static void SaveAGPAHealthResult2(int OpenOption, string FortranFilePathNameStr, int NumOfHealtyParameters, double[] HealthParameterValue)
        {
            string SaveText = "";
            FileStream outs;
            string OutPutFile = FortranFilePathNameStr + "AGPAResult6.txt";

            if (OpenOption == 1)
            {
                outs = new FileStream(OutPutFile, FileMode.Create, FileAccess.Write);
                StreamWriter out1 = new StreamWriter(outs);
                out1.Close();
            }
            else
            {
                outs = new FileStream(OutPutFile, FileMode.Append, FileAccess.Write);
                StreamWriter out1 = new StreamWriter(outs);
                for (int i = 0; i < NumOfHealtyParameters - 1; i++)
                {
                    SaveText = SaveText + HealthParameterValue[i].ToString("F3") + ", ";
                }
                SaveText = SaveText + HealthParameterValue[NumOfHealtyParameters - 1].ToString("F3");
                out1.WriteLine(SaveText);
                out1.Close();
            }
        }

        public static void InputDataName(
            int InputOption, 
            string DataFileName, 
            ref int NumOfParameter, 
            ref string[] ParameterNames1, 
            ref string[] ParameterNames2, 
            ref bool ReadOK)
        {
            ReadOK = true;
            string receivedMessage;
            if (File.Exists(DataFileName))
            {
                FileStream fstr_in = new FileStream(DataFileName, FileMode.Open, FileAccess.Read);
                StreamReader fstr = new StreamReader(fstr_in);

                try
                {
                    receivedMessage = fstr.ReadLine();
                    // Convert.ToInt32 returns 0 for a null line. Non-numeric text throws a
                    // FormatException, which the IOException catch does not handle.
                    NumOfParameter = Convert.ToInt32(receivedMessage);
                    receivedMessage = fstr.ReadLine();
                    ParameterNames1 = receivedMessage.Split(',');
                    if (InputOption == 2)
                    {
                        receivedMessage = fstr.ReadLine();
                        ParameterNames2 = receivedMessage.Split(',');
                    }
                    fstr.Close();
                }
                catch (IOException exp4)
                {
                    System.Windows.Forms.MessageBox.Show(exp4.Message, "Error in reading data!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    fstr.Close();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(DataFileName + " does not exist!");
                ReadOK = false;
                return;
            }
        }

        /// <summary>
        /// Reads data rows until the end of the file, parsing the first NumOfParameters fields of
        /// each row into one row of ParameterValues. Each row is stored before the count is
        /// checked, so reading stops after 10001 rows, and the array needs that many rows. An empty
        /// file gives 0 samples. ReadOK is only ever set to false, when the file is missing.
        /// </summary>
        public static void InputDataValue(
            string DataFileName, 
            int NumOfParameters, 
            ref double[,] ParameterValues, 
            ref int NumOfDataSamples, 
            ref bool ReadOK)
        {
            string[] AllData = new string[30];
            string receivedMessage;
            NumOfDataSamples = 0;
            if (File.Exists(DataFileName))
            {
                FileStream fstr_in = new FileStream(DataFileName, FileMode.Open, FileAccess.Read);
                StreamReader fstr = new StreamReader(fstr_in);

                try
                {
                    receivedMessage = fstr.ReadLine();
                    // An empty file returns at once with NumOfDataSamples at 0.
                    if (receivedMessage == null)
                        return;
                    do
                    {
                        AllData = receivedMessage.Split(',');
                        for (int i = 0; i < NumOfParameters; i++)
                        {
                            ParameterValues[NumOfDataSamples, i] = Convert.ToDouble(AllData[i]);
                        }
                        NumOfDataSamples++;
                        if (NumOfDataSamples > 10000)
                        {
                            System.Windows.Forms.MessageBox.Show("Number of data exceed limit!");
                            fstr.Close();
                            return;
                        }
                        receivedMessage = fstr.ReadLine();
                    } while (receivedMessage != null);
                    fstr.Close();
                }
                catch (IOException exp4)
                {
                    System.Windows.Forms.MessageBox.Show(exp4.Message, "Error in reading data!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    fstr.Close();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(DataFileName + " does not exist!");
                ReadOK = false;
                return;
            }
        }

        /// <summary>
        /// Prepares plot settings for the condition columns and the measurement columns. Conditions
        /// fill the first NumOffDesgn slots, taking their mean from ODSet and a half-width set by
        /// type. Measurement slots come after them and take their mean from a baseline model run,
        /// with a half-width of DataRange × |value|. Each window is WinYMean ± MaxYDiff, and
        /// DeltaUnit is mostly 1% of the mean. NumOfMeasurement counts both groups.
        /// </summary>
        public static void InitializeMeasurementRefSetting(
            string FortranFilePathNameStr,
            double DataRange,
            int NumOffDesgn,
            int NumOfMeasurement,
            classMeasurement[] Measurement,
            string[] Parameter,
            double[] DeltaUnit,
            double[] WinYMean,
            double[] WinYMax,
            double[] WinYMin,
            string[] ParaUnit)
        {
            string[] ParameterName;
            string[] ParaUnitName;
            double MaxYDiff;
            ODData[] ODSet = new ODData[30];

            InputData[] EngData_diag = new InputData[30];
            // These local instances use the same arguments as the static fields, so this method's
            // model run does not touch the shared objects.
            classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
            classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

            ParameterName = Initialization.GetParameterName();
            ParaUnitName = Initialization.GetParaUnitName();
            // GetODSet replaces NumOffDesgn with the stored count; the caller's value is not kept.
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);
            for (int i = 0; i < 30; i++)
                EngData_diag[i] = new InputData();
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);
            // Each condition slot i shares its index with ODSet[i].
            for (int i = 0; i < NumOffDesgn; i++)
            {
                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    // Temperature deviation gets a half-width of DataRange × TSL and a fixed step
                    // of 2.8815.
                    Parameter[i] = "Amb T";
                    MaxYDiff = DataRange * Initialization.TSL;
                    DeltaUnit[i] = 2.8815;
                    WinYMean[i] = ODSet[i].Value;
                }
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    Parameter[i] = "Amb P";
                    MaxYDiff = DataRange;
                    DeltaUnit[i] = 0.01;
                    WinYMean[i] = ODSet[i].Value;
                }
                else if (ODSet[i].Meaning == "Flight Mach Number")
                {
                    Parameter[i] = "Mach No";
                    // Mach number has a fixed half-width of 0.1, so a mean of 0.8 gives a window
                    // from 0.7 to 0.9.
                    MaxYDiff = 0.1;
                    DeltaUnit[i] = 0.01;
                    WinYMean[i] = ODSet[i].Value;
                }
                else if (ODSet[i].Meaning == "Low Heating Value")
                {
                    Parameter[i] = "LHV";
                    // Example: DataRange 0.1 and value 40 give a window from 36 to 44 with step
                    // 0.4.
                    MaxYDiff = DataRange * Math.Abs(ODSet[i].Value);
                    DeltaUnit[i] = ODSet[i].Value * 0.01;
                    WinYMean[i] = ODSet[i].Value;
                }
                else if (ODSet[i].BrickName == "BURNER")
                {
                    // ParameterName is indexed by Vector - 1, so Vector is one-based; the station
                    // number is appended to the name.
                    Parameter[i] = ParameterName[ODSet[i].Vector - 1] + Convert.ToString(ODSet[i].BDSVNumber);
                    MaxYDiff = DataRange * Math.Abs(ODSet[i].Value);
                    DeltaUnit[i] = ODSet[i].Value * 0.01;
                    WinYMean[i] = ODSet[i].Value;
                }
                else
                {
                    Parameter[i] = ODSet[i].Meaning;
                    MaxYDiff = DataRange * Math.Abs(ODSet[i].Value);
                    DeltaUnit[i] = ODSet[i].Value * 0.01;
                    WinYMean[i] = ODSet[i].Value;
                }
                // Example: a mean of 10 with a half-width of 1 gives WinYMax 11 and WinYMin 9.
                WinYMax[i] = WinYMean[i] + MaxYDiff;
                WinYMin[i] = WinYMean[i] - MaxYDiff;
                // Units are wrapped in parentheses here, while measurement units below come from
                // ParaUnitName as stored.
                ParaUnit[i] = "(" + ODSet[i].Unit + ")";
            }
            int SWITCH = 2;
            int EngSwit = 2;
            int ODAdaptFlag = 0;
            int ConvFlag = 0;
            ClassODAdaptSF[] AdaptSF = new ClassODAdaptSF[14];
            for (int i = 0; i < 14; i++)
                AdaptSF[i] = new ClassODAdaptSF();
            EngineModel.GetBaselineModel(EngSwit, FortranFilePathNameStr);
            // The run fills Measurement in place with baseline values, which the loop below uses
            // as window centres.
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, EngSwit, NumOffDesgn, EngData_diag, NumOffDesgn, ODSet, (NumOfMeasurement - NumOffDesgn), ref Measurement,
                ODAdaptFlag, AdaptSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

            // Measurement index i maps to display slot i + NumOffDesgn. The loop covers
            // NumOfMeasurement - NumOffDesgn entries, the same count passed to the model run.
            for (int i = 0; i < (NumOfMeasurement - NumOffDesgn); i++)
            {
                if (Measurement[i].SN > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].VD;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].VD);
                    WinYMax[i + NumOffDesgn] = Measurement[i].VD + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].VD - MaxYDiff;
                    // Names combine the quantity name for this VN, used as a one-based index, with
                    // the station number.
                    Parameter[i + NumOffDesgn] = ParameterName[Measurement[i].VN - 1] + Convert.ToString(Measurement[i].SN);
                    ParaUnit[i + NumOffDesgn] = ParaUnitName[Measurement[i].VN - 1];
                }
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                        WinYMean[i + NumOffDesgn] = Measurement[i].CompSpeed[j];
                        DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                        MaxYDiff = DataRange * Math.Abs(Measurement[i].CompSpeed[j]);
                        WinYMax[i + NumOffDesgn] = Measurement[i].CompSpeed[j] + MaxYDiff;
                        WinYMin[i + NumOffDesgn] = Measurement[i].CompSpeed[j] - MaxYDiff;
                        // The label uses the zero-based flag index, so the first compressor
                        // appears as "Comp 0 PCN".
                        Parameter[i + NumOffDesgn] = "Comp " + Convert.ToString(j) + " PCN";
                        ParaUnit[i + NumOffDesgn] = "";
                    }

                }
                // Each flag overwrites the slot, so if an entry carries several flags the last one
                // decides its window.
                if (Measurement[i].FuelFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].Fuel;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].Fuel);
                    WinYMax[i + NumOffDesgn] = Measurement[i].Fuel + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].Fuel - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "Fuel Flow";
                    ParaUnit[i + NumOffDesgn] = "(kg/s)";
                }
                if (Measurement[i].NThrustFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].NThrust;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].NThrust);
                    WinYMax[i + NumOffDesgn] = Measurement[i].NThrust + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].NThrust - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "Net Thrust";
                    ParaUnit[i + NumOffDesgn] = "(kN)";
                }
                if (Measurement[i].SFCFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].SFC;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].SFC);
                    WinYMax[i + NumOffDesgn] = Measurement[i].SFC + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].SFC - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "SFC";
                    ParaUnit[i + NumOffDesgn] = "(mg/N sec)";
                }
                if (Measurement[i].ShaftPowerFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].ShaftPower;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].ShaftPower);
                    WinYMax[i + NumOffDesgn] = Measurement[i].ShaftPower + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].ShaftPower - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "Shaft Power";
                    ParaUnit[i + NumOffDesgn] = "(W)";
                }
                if (Measurement[i].ThermalEffFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].ThermalEff;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].ThermalEff);
                    WinYMax[i + NumOffDesgn] = Measurement[i].ThermalEff + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].ThermalEff - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "Thermal Eff";
                    ParaUnit[i + NumOffDesgn] = "";
                }
                if (Measurement[i].PTurbinSpeedFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].PTurbinSpeed;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].PTurbinSpeed);
                    WinYMax[i + NumOffDesgn] = Measurement[i].PTurbinSpeed + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].PTurbinSpeed - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "PT ShaftSpd";
                    ParaUnit[i + NumOffDesgn] = "";
                }
                if (Measurement[i].RelHumFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].RelHum;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].RelHum);
                    WinYMax[i + NumOffDesgn] = Measurement[i].RelHum + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].RelHum - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "Rel Humidity";
                    ParaUnit[i + NumOffDesgn] = "(%)";
                }
                if (Measurement[i].InjWFlag > 0)
                {
                    WinYMean[i + NumOffDesgn] = Measurement[i].InjW;
                    DeltaUnit[i + NumOffDesgn] = WinYMean[i + NumOffDesgn] * 0.01;
                    // Injected water may be zero, so the step falls back to 0.01 and the
                    // half-width to DataRange.
                    if (DeltaUnit[i + NumOffDesgn] == 0)
                        DeltaUnit[i + NumOffDesgn] = 0.01;
                    MaxYDiff = DataRange * Math.Abs(Measurement[i].InjW);
                    if (MaxYDiff == 0)
                        MaxYDiff = DataRange;

                    WinYMax[i + NumOffDesgn] = Measurement[i].InjW + MaxYDiff;
                    WinYMin[i + NumOffDesgn] = Measurement[i].InjW - MaxYDiff;
                    Parameter[i + NumOffDesgn] = "Injected Water";
                    ParaUnit[i + NumOffDesgn] = "(kg/s)";
                }
            }

        }

        /// <summary>
        /// Loads the adaptation set with GetAGPASetting1 and centres one window on each entry's
        /// value, with half-width DataRange × |value|. Example: a value of 0 gets step 0.01 and a
        /// window of ±DataRange. With no settings file, NumOfParameter stays 0 and nothing is
        /// written.
        /// </summary>
        public static void InitializeStatusRefSetting(
            string FortranFilePathNameStr, 
            string[] StatusParameterName, 
            double DataRange, 
            string[] Parameter, 
            double[] DeltaUnit, 
            double[] WinYMean,
            double[] WinYMax,
            double[] WinYMin,
            string[] ParaUnit)
        {
            int NumOfParameter = 0;
            ODData[] AdaptGPASet = new ODData[30];
            AdaptValueSearch[] AdaptValueLocation = new AdaptValueSearch[30];
            double MaxYDiff;
            // The load fills fixed 30-element arrays, so the settings file must hold no more than
            // 30 entries.
            GetAGPASetting1(FortranFilePathNameStr, ref NumOfParameter, ref AdaptGPASet, ref AdaptValueLocation);
            for(int i=0;i<NumOfParameter;i++)
            {
                WinYMean[i] = AdaptGPASet[i].Value;
                DeltaUnit[i] = WinYMean[i] * 0.01;
                if (DeltaUnit[i] == 0)
                    DeltaUnit[i] = 0.01;
                MaxYDiff = DataRange * Math.Abs(AdaptGPASet[i].Value);
                if (MaxYDiff == 0)
                    MaxYDiff = DataRange;
                WinYMax[i] = AdaptGPASet[i].Value + MaxYDiff;
                WinYMin[i] = AdaptGPASet[i].Value - MaxYDiff;
                Parameter[i] = StatusParameterName[i];
                ParaUnit[i] = AdaptGPASet[i].Unit;
            }
        }

        /// <summary>
        /// Health values are percentages around zero, so every window is centred on 0 with
        /// half-width 5 × DataRange; DataRange 0.2 gives -1 to 1.
        /// </summary>
        public static void InitializeHealthRefSetting(
            string[] HealthParameterName,
            int NumDegraded,
            double DataRange,
            string[] Parameter,
            double[] DeltaUnit,
            double[] WinYMean,
            double[] WinYMax,
            double[] WinYMin,
            string[] ParaUnit)
        {
            double MaxYDiff;
            for (int i = 0; i < NumDegraded; i++)
            {
                WinYMean[i] = 0;
                DeltaUnit[i] = 0.01;
                MaxYDiff = DataRange * 5.0;
                WinYMax[i] = MaxYDiff;
                WinYMin[i] = -MaxYDiff;
                Parameter[i] = HealthParameterName[i];
                ParaUnit[i] = "%";
            }
        }

        /// <summary>
        /// Converts data to vertical screen positions: y = YAxisRef[j] - round(2000 × scaled
        /// value), so larger values plot higher. Mach number and altitude are scaled by 1 /
        /// DataRange, temperature deviation by 1 / (TSL × DataRange), and pressure deviation by 1 /
        /// DataRange. Other columns use relative deviation from WinYMean for options 1 and 2, and
        /// value / (100 × DataRange) otherwise. Example: Mach 0.05 with DataRange 0.1 sits 1000
        /// units above YAxisRef.
        /// </summary>
        public static int[,] GetDataScreenCoordinates(
            int ShowParameterOption,
            double DataRange,
            int NumOfSamples,
            ODData[] ODSet,
            int NumOfParameters, 
            int[] YAxisRef, 
            double[] WinYMean,
            double[,] OriginalData)
        {
            // One row per sample and one column per parameter. ODSet needs at least
            // NumOfParameters entries, because column j reads ODSet[j].Meaning.
            int[,] ScreenCoordinates = new int[NumOfSamples, NumOfParameters];
            for (int j = 0; j < NumOfParameters; j++)
            {
                string xx = ODSet[j].Meaning;
                // Trimming stops surrounding spaces in Meaning from affecting the comparisons
                // below.
                xx = xx.Trim();
                if (xx == "Flight Mach Number" || xx == "Altitude")
                {
                    for (int i = 0; i < NumOfSamples; i++)
                    {
                        // Convert.ToInt32 rounds to nearest with halves going to even, and throws
                        // OverflowException when the result is outside the int range.
                        ScreenCoordinates[i, j] = YAxisRef[j] - Convert.ToInt32(2000.0 * OriginalData[i, j] / DataRange);
                    }
                }
                else if (xx == "I.S.A. T Deviation")
                {
                    for (int i = 0; i < NumOfSamples; i++)
                    {
                        // Example: a deviation of 0.5 × TSL × DataRange plots 1000 units above
                        // YAxisRef.
                        ScreenCoordinates[i, j] = YAxisRef[j] - Convert.ToInt32(2000.0 * OriginalData[i, j] / (Initialization.TSL * DataRange));
                    }
                }
                else if (xx == "I.S.A. P Deviation")
                {
                    for (int i = 0; i < NumOfSamples; i++)
                    {
                        ScreenCoordinates[i, j] = YAxisRef[j] - Convert.ToInt32(2000.0 * OriginalData[i, j] / (1.0 * DataRange));
                    }
                }
                else
                {
                    for (int i = 0; i < NumOfSamples; i++)
                    {
                        if (ShowParameterOption == 1 || ShowParameterOption == 2)
                        {
                            // Example: value 1.02 with mean 1.0 and DataRange 0.1 gives 2000 ×
                            // 0.02 / 0.1 = 400 units above YAxisRef. A zero mean gives an infinite
                            // value, which Convert.ToInt32 rejects with an OverflowException.
                            double mm = 2000.0 * (OriginalData[i, j] - WinYMean[j]) / (WinYMean[j] * DataRange);
                            Int64 an = Convert.ToInt64(mm);
                            ScreenCoordinates[i, j] = YAxisRef[j] - Convert.ToInt32(2000.0 * (OriginalData[i, j] - WinYMean[j]) / (WinYMean[j] * DataRange));
                        }
                        else
                        {
                            // Example: value 2.0 with DataRange 0.1 gives 2000 × 2 / 10 = 400
                            // units above YAxisRef.
                            double mm = 2000.0 * (OriginalData[i, j]) / (100.0 * DataRange);
                            ScreenCoordinates[i, j] = YAxisRef[j] - Convert.ToInt32(2000.0 * OriginalData[i, j] / (100.0 * DataRange));
                        }
                    }
                }
            }
            return ScreenCoordinates;
        }

        /// <summary>
        /// Runs the baseline model with EngData_diag and returns each measurement's value as
        /// computed by that run, one per entry, in a 20-element array. The run writes into
        /// Measurement in place. For an entry with several flags, the last flag checked decides the
        /// value. The run uses the shared static FixedMapsInModel and FuelProperty.
        /// </summary>
        public static double[] CalculateCLEAN(
            string FortranFilePathNameStr,
            int SWITCH,
            int ES,
            int NumOfEngData,
            InputData[] EngData_diag,
            int NumOfMeasurement1,
            classMeasurement[] Measurement,
            int ODAdaptFlag,
            ClassODAdaptSF[] AdaptedODSF,
            int ConvFlag)
        {
            // The result has a fixed size, so NumOfMeasurement1 must be at most 20.
            double[] CLEAN = new double[20];
            ODData[] ODSet = new ODData[20];
            int NumOffDesgn = 0;

            // The ODSet and its count come from the stored settings, not from the caller.
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOfEngData, EngData_diag, NumOffDesgn, ODSet, NumOfMeasurement1, ref Measurement, ODAdaptFlag, AdaptedODSF,
                ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
            // Flags are checked in a fixed order, and each flagged quantity overwrites CLEAN[i].
            for (int i = 0; i < NumOfMeasurement1; i++)
            {
                if (Measurement[i].SN > 0)
                {
                    CLEAN[i] = Measurement[i].VD;
                }
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                        CLEAN[i] = Measurement[i].CompSpeed[j];
                    }
                }
                if (Measurement[i].FuelFlag > 0)
                {

                    CLEAN[i] = Measurement[i].Fuel;
                }
                if (Measurement[i].NThrustFlag > 0)
                {
                    CLEAN[i] = Measurement[i].NThrust;
                }
                if (Measurement[i].SFCFlag > 0)
                {
                    CLEAN[i] = Measurement[i].SFC;
                }
                if (Measurement[i].ShaftPowerFlag > 0)
                {
                    CLEAN[i] = Measurement[i].ShaftPower;
                }
                if (Measurement[i].ThermalEffFlag > 0)
                {
                    CLEAN[i] = Measurement[i].ThermalEff;
                }
                if (Measurement[i].PTurbinSpeedFlag > 0)
                {
                    CLEAN[i] = Measurement[i].PTurbinSpeed;
                }
                if (Measurement[i].RelHumFlag > 0)
                {
                    CLEAN[i] = Measurement[i].RelHum;
                }
                if (Measurement[i].InjWFlag > 0)
                {
                    CLEAN[i] = Measurement[i].InjW;
                }
            }
            return CLEAN;
        }

        /// <summary>
        /// Builds a sensitivity matrix with one column per adaptation parameter. For parameter j it
        /// rebuilds the inputs, raises entry NumCondition + j by 1% of its magnitude, and runs the
        /// model. GetFCMatrixFAULT then fills column NCOL of FC from the results. NROW returns the
        /// measurement count and NCOL the number of columns; both must fit the 20 × 20 matrix.
        /// </summary>
        public static double[,] PreProcessing_LNAdapt(
            string FortranFilePathNameStr,
            int NumCondition,
            ODData[] ConditionSet,
            int NumDPAdapt,
            ODData[] AdaptSet,
            double[] DeltaX,
            int NumMeasureData,
            classMeasurement[] Measurement,
            ref int NROW,
            ref int NCOL,
            ClassODAdaptSF[] AdaptedODSF)
        {
            int SWITCH;
            int EngSwit;
            InputData[] EngData_diag = new InputData[20];
            InputData[] NewEngData_diag = new InputData[20];
            double[,] FC = new double[20, 20];

            // Every column has one row per measurement, so NROW is set once.
            NROW = NumMeasureData;
            NCOL = -1;
            // The input entries live at indexes 1 to NumCondition + NumDPAdapt, so j counts from 1
            // and entry NumCondition + j belongs to this parameter.
            for (int j = 1; j <= NumDPAdapt; j++)
            {
                for (int i = 0; i < 20; i++)
                    EngData_diag[i] = new InputData();
                // The inputs are rebuilt on every pass so that only one entry is perturbed per
                // run. Reusing them would carry earlier perturbations into later columns.
                NewEngData_diag = DPAdaptfunctions.UpdateEngDataRef_DPAdapt(NumCondition, ConditionSet, NumDPAdapt, AdaptSet, DeltaX);
                for (int i = 1; i <= NumCondition + NumDPAdapt; i++)
                {
                    // The copy fills indexes 1 onward, and index 0 stays a fresh InputData.
                    EngData_diag[i] = DataArrayTransfer.PassEngDataToNewEngData(NewEngData_diag[i]);
                }
                if (EngData_diag[NumCondition + j].BN > 0)
                {
                    // Example: BD -0.5 becomes -0.5 + 0.005 = -0.495. Using the magnitude makes
                    // the step positive for negative values too, and a zero value gets no
                    // perturbation.
                    EngData_diag[NumCondition + j].BD = EngData_diag[NumCondition + j].BD + Math.Abs(EngData_diag[NumCondition + j].BD) * 0.01; //calculate delta x
                }
                // An entry may be a brick value (BN > 0) or a station value (SN > 0), and each
                // kind is perturbed in its own field.
                if (EngData_diag[NumCondition + j].SN > 0)
                {
                    EngData_diag[NumCondition + j].VD = EngData_diag[NumCondition + j].VD + Math.Abs(EngData_diag[NumCondition + j].VD) * 0.01; //calculate delta x
                }
                SWITCH = 2;
                EngSwit = 1;

                int ODAdaptFlag = 0;
                int ConvFlag = 0;

                EngineModel.GetBaselineModel(EngSwit, FortranFilePathNameStr);
                // Each run writes its results into Measurement, which GetFCMatrixFAULT then reads
                // for this column.
                EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, EngSwit, NumCondition + NumDPAdapt, EngData_diag, NumDPAdapt, AdaptSet, NumMeasureData, ref Measurement,
                ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                // NCOL starts at -1 and is raised before each fill, so the columns run from 0 to
                // NumDPAdapt - 1.
                NCOL = NCOL + 1;
                MatrixOperation.GetFCMatrixFAULT(NumMeasureData, Measurement, NCOL, ref FC);
            }

            // The final increment turns the last column index into a column count: with 3
            // parameters, NCOL ends at 3.
            NCOL = NCOL + 1;

            return FC;
        }
    }

}
