/*
 * Reads an engine model and writes performance results as text. ReadModel runs the input stages in
 * a fixed order, and each stage fills the model arrays that the next stage reads. The first stage
 * to return a non-empty error string stops the chain, and that string comes back prefixed with
 * "ReadModel/". GetMeasurement copies values from a solved EngineModel into the measurement
 * records. The other methods write report text: brick counts or per-component working-line values,
 * compressor and intake inlet conditions, a units banner, and the CSV column headers for eight
 * result files.
 */
using System;
using System.IO;

namespace TURBOMATCH
{

    public static partial class InputandOutput
    {
        #region skip


        //-------------------------------ProcessOutput部分的输出函数------------------
        public static string ReadModel(StreamReader fstr_in1, StreamWriter fstr_out1, ref classComponent[] ModelBricks, 
            ref int ES, ref int KFUEL, ref int NOWPRINT, 
            ref int[] ICW, ref int[,] LISTS, ref int[,] LISTD, ref int[,] LISTR, ref int[,] LISTV, ref int[,] LISTW, 
            ref classEngineModel EngineModel, ref classBD[] BD, ref classSV[,] SV, ref bool[] SVExist, string TMRootPathNameStr, string ModelPathNameStr,
             ref classFixedMapsInModel_TM FixedMapsInModel, ref classVariableMapsInModel VariableMapsInModel, ref classFuelProperty_TM FuelProperty, ref classFuelProperty_TM FuelProperty1)
        {
            // Holds the error string from each stage. An empty string means the stage succeeded;
            // any other value names where it failed.
            string Temp = "";
            classFuelProperty_TM InputFuelProperty = new classFuelProperty_TM(10, 10, 28, 71);
            // The banner is written before any input is read, so it appears in the output even
            // when the first stage fails.
            fstr_out1.WriteLine("  ");
            fstr_out1.WriteLine(" ================= PYTHIA V5.0 ========================");
            fstr_out1.WriteLine(" FOR AERO/INDUSTRIAL/MARINE GAS TURBINE ENGINE");
            fstr_out1.WriteLine(" DESIGN POINT/OFF-DESIGN PERFORMANCE CALCULATIONS");
            fstr_out1.WriteLine(" ======================================================");


            // Reads the selector settings first, which sets ES, KFUEL and NOWPRINT by reference.
            // GetFuelProperty1 later receives KFUEL.
            Temp = SelectorIn(fstr_in1, fstr_out1, ref ES, ref KFUEL, ref NOWPRINT);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }

            // Reads the brick code section into ModelBricks and the ICW and LIST tables. Every
            // later stage reads these arrays, so this step has to come before them.
            Temp = CODEIN1(fstr_in1, fstr_out1, ref ModelBricks, ref ICW, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }
            // GetEngineModel reports failure through the ref Temp argument, not through a return
            // value, so Temp is checked right after the call.
            EngineModel = GetEngineModel(ModelBricks, ref Temp);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }

            // Uses the brick and list tables from CODEIN1 and the EngineModel just built to size
            // and fill BD and SV.
            Temp = CODEIN2(ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, LISTW,
                ref EngineModel, ref BD, ref SV);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }

            // Links the bricks inside EngineModel. GetSVExist and DATAIN both run after this and
            // depend on the model being connected.
            Temp = BrickLinks(ModelBricks, ref EngineModel);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }

            // Like GetEngineModel, this reports errors through ref Temp while its return value
            // goes into SVExist.
            SVExist = GetSVExist(ModelBricks, EngineModel, ref Temp);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }

            // Reads the numeric data section from the same input stream. The stream is now
            // positioned after the selector and code sections that earlier stages consumed.
            Temp = DATAIN(fstr_in1, fstr_out1, ModelBricks, ref BD, ref SV, ref EngineModel);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }

            // Loads component maps from the root and model paths for the bricks present in
            // EngineModel.
            Temp = GetComponentMaps(TMRootPathNameStr, ModelBricks, EngineModel, ModelPathNameStr, ref FixedMapsInModel, ref VariableMapsInModel);
            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }



            // Loads fuel properties last, using the KFUEL value read by SelectorIn. This stage can
            // change KFUEL, EngineModel and BD by reference.
            Temp = GetFuelProperty1(TMRootPathNameStr, ModelPathNameStr, ref KFUEL, ref EngineModel, ref BD, ref FuelProperty,ref FuelProperty1);
            

            if (Temp != "")
            {
                Temp = "ReadModel/" + Temp;
                return Temp;
            }
            // At this point every stage has returned an empty string, so an empty string is
            // returned as success.
            return Temp;
        }

        /// <summary>
        /// Fills each of the first NumOfMeasurement records from the solved model. A record with SN
        /// greater than zero takes a station vector value. Any other record takes the values its
        /// flags select. Returns whatever error text the last GetSVValue call left in Temp.
        /// </summary>
        static public string GetMeasurement(int NumOfMeasurement, ref classMeasurement_TM[] Measurement,
                classEngineModel EngineModel, classSV[,] SV)
        {
            // Only GetSVValue writes to this string, so it stays empty when no record has SN
            // greater than zero.
            string Temp ="";
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                int MVN, MVV;
                MVN = 0;
                MVV = 0;
                //每个循环建立第i个measured point，首先判断第i个测量点是否是某一个SV（假如是，多数情况下是直接输入），为了简化，这里先直接取得相应的数值

                if (Measurement[i].SN > 0)
                {
                    // SN is passed as the station number and VN as the variable number to look up
                    // in SV.
                    MVN = Measurement[i].SN;
                    MVV = Measurement[i].VN;

                    Measurement[i].VD = ArrayTransfer.GetSVValue(MVN, MVV, SV, EngineModel ,ref Temp);
                }
                else
                {
                    // Speeds are copied only for compressors whose SpeedFlag entry is positive.
                    // Each flag array is indexed by compressor order, so it needs at least nCOMPRE
                    // entries.
                    for (int j = 0; j < EngineModel.nCOMPRE; j++)
                    {
                        if (Measurement[i].SpeedFlag[j] > 0)
                        {
                            // The speed is taken from BrickData[1] of the compressor.
                            Measurement[i].CompSpeed[j] = EngineModel.COMPRE[j].BrickData[1];

                        }
                    }
                    // Compressor work is copied per compressor in the same way, controlled by its
                    // own COMWKFlag array.
                    for (int j = 0; j < EngineModel.nCOMPRE; j++)
                    {
                        if (Measurement[i].COMWKFlag[j] > 0)
                        {
                            Measurement[i].COMWK[j] = EngineModel.COMPRE[j].COMWK;

                        }

                    }
                    // In this else-if chain, only the first positive flag among Fuel, NThrust,
                    // SFC, ShaftPower and ThermalEff is used. For example, if both FuelFlag and
                    // SFCFlag are set, only Fuel is filled. Each of these values is read from the
                    // first PERFOR entry.
                    if (Measurement[i].FuelFlag > 0)
                    {
                        Measurement[i].Fuel = EngineModel.PERFOR[0].WFB;
                    }
                    else if (Measurement[i].NThrustFlag > 0)
                    {
                        Measurement[i].NThrust = EngineModel.PERFOR[0].XN;
                    }
                    else if (Measurement[i].SFCFlag > 0)
                    {
                        Measurement[i].SFC = EngineModel.PERFOR[0].SFC;
                    }
                    else if (Measurement[i].ShaftPowerFlag > 0)
                    {
                        Measurement[i].ShaftPower = EngineModel.PERFOR[0].SHP;
                    }
                    else if (Measurement[i].ThermalEffFlag > 0)
                    {
                        Measurement[i].ThermalEff = EngineModel.PERFOR[0].ETH;
                    }
                    else
                    {
                        // This branch is reached only when none of the five performance flags is
                        // set. The turbine speed check is independent of the else-if chain that
                        // follows it.
                        if (Measurement[i].PTurbinSpeedFlag > 0)
                        {
                            // Every turbine with BrickData[5] equal to 0 overwrites PTurbinSpeed.
                            // If several turbines match, the one with the highest index supplies
                            // the value.
                            for (int j = 0; j < EngineModel.nTURBIN; j++)
                            {
                                // A turbine qualifies when BrickData[5] is 0, and its BrickData[2]
                                // is then stored as the speed.
                                if (EngineModel.TURBIN[j].BrickData[5] == 0)
                                {
                                    Measurement[i].PTurbinSpeed = EngineModel.TURBIN[j].BrickData[2];
                                }
                            }
                        }
                        if (Measurement[i].ThroatAreaFlag > 0)
                        {
                            // Each nozzle read is wrapped in its own try block, so an index error
                            // on one array does not stop the other read.
                            try
                            {
                                Measurement[i].ThroatArea = EngineModel.NOZCON[0].Aout;
                            }
                            catch (IndexOutOfRangeException)
                            { }
                            // This runs after the NOZCON read. When both NOZCON[0] and NOZDIV[0]
                            // exist, the NOZDIV throat area is the value that remains.
                            try
                            {
                                Measurement[i].ThroatArea = EngineModel.NOZDIV[0].ThroatArea;
                            }
                            catch (IndexOutOfRangeException)
                            { }
                        }
                        else if (Measurement[i].RelHumFlag > 0)
                        {
                            // Relative humidity is read only when ThroatAreaFlag is not set, taken
                            // from BrickData[5] of the first intake.
                            Measurement[i].RelHum = EngineModel.INTAKE[0].BrickData[5];

                        }
                        else if (Measurement[i].InjWFlag > 0)
                        {
                            Measurement[i].InjW = EngineModel.BURNER[0].BrickData[3];
                        }
                    }
                }
            }
            // The string is empty unless a station vector lookup reported an error.
            return Temp;
        }
        /// <summary>
        /// PrintOption 1 writes the number of bricks of types 2, 3 and 4. PrintOption 2 writes one
        /// CSV row of working-line values for those components. Any other option writes nothing and
        /// returns "PutOperatingPoints" as the error place.
        /// </summary>
        static public string PutWoringLine(int PrintOption, StreamWriter fstr_out11, classComponent[] ModelBricks,
                    classEngineModel EngineModel)
        {
            string ErrorPlace = "";
            string Temp = "";
            // The total brick count is stored on the first brick, so ModelBricks must contain at
            // least one element.
            int NBrick = ModelBricks[0].TotalBrickNumber;
            int COMP = 0, BURN = 0, TURB = 0;
            // The type counts also serve as the loop bounds for option 2. The COMPRE, BURNER and
            // TURBIN arrays therefore need at least COMP, BURN and TURB entries.
            for (int i = 0; i < NBrick; i++)
            {
                int brickType = ModelBricks[i].BrickType;
                switch (brickType)
                {
                    case 2:
                        COMP++;
                        break;
                    // Brick types other than 2, 3 and 4 have no working line.
                    case 3:
                        BURN++;
                        break;
                    case 4:
                        TURB++;
                        break;
                }

            }
            switch (PrintOption)
            {
                case 1:
                    // The integer counts are formatted with one decimal place. For example, 2
                    // compressors, 1 burner and 2 turbines produce "2.0,1.0,2.0".
                    Temp = string.Format("{0:0.0}", COMP) + "," + string.Format("{0:0.0}", BURN) + "," + string.Format("{0:0.0}", TURB);
                    fstr_out11.WriteLine(Temp);
                    break;
                case 2:
                    // Each compressor adds PR, WAC and ETA, and each burner adds ETA and Theta.
                    // Every value is written to four decimals followed by a comma.
                    for (int i = 0; i < COMP; i++)
                    {
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.COMPRE[i].PR) + ",";
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.COMPRE[i].WAC) + ",";
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.COMPRE[i].ETA) + ",";
                    }
                    for (int i = 0; i < BURN; i++)
                    {
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.BURNER[i].ETA) + ",";
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.BURNER[i].Theta) + ",";
                    }
                    // All turbines except the last are written with trailing commas here. The last
                    // turbine is written separately below so the row does not end in a comma. With
                    // 2 compressors, 1 burner and 2 turbines, the row holds 6 + 2 + 6 = 14 values
                    // and 13 commas.
                    for (int i = 0; i < TURB - 1; i++)
                    {
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.TURBIN[i].TF) + ",";
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.TURBIN[i].DH) + ",";
                        Temp = Temp + string.Format("{0:0.0000}", EngineModel.TURBIN[i].ETA) + ",";
                    }
                    // This indexes TURBIN[TURB - 1], so option 2 needs at least one type-4 brick.
                    Temp = Temp + string.Format("{0:0.0000}", EngineModel.TURBIN[TURB - 1].TF) + ",";
                    Temp = Temp + string.Format("{0:0.0000}", EngineModel.TURBIN[TURB - 1].DH) + ",";
                    Temp = Temp + string.Format("{0:0.0000}", EngineModel.TURBIN[TURB - 1].ETA);
                    fstr_out11.WriteLine(Temp);
                    break;
                // An unknown PrintOption is reported only through the returned name. The output
                // file receives no line.
                default:
                    ErrorPlace = "PutOperatingPoints";
                    break;

            }
            return ErrorPlace;
        }
        //输出INTAKE以及COMPRE的Inlet信息
        static public string PutINTAKEnCOMPREInlet(StreamWriter fstr_out12, classComponent[] ModelBricks,
            classEngineModel EngineModel)
        {
            // Writes six values, one per line, with a six-space indent and four decimals. It picks
            // one compressor through InletIndex and also writes the first intake's inlet values.
            // ErrorPlace is never changed, so the method returns an empty string.
            string ErrorPlace = "";
            string Temp;
            bool SameBoolAppear = false;//判断上一级的压缩级是否前后一致
            // Starts at 1 so that the first compressor is used if the selection loop never updates
            // it.
            int InletIndex = 1;     //最终的索引是InletIndex-1
            int NumCOMPRE = 0;


            // Compressors are counted here by BrickName "COMPRE", not by brick type.
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)
            {
                if (ModelBricks[i].BrickName == "COMPRE")
                {
                    ++NumCOMPRE;
                }
            }

            // For each compressor i, SameBoolAppear is set once any earlier compressor has the
            // same BrickData[7]. The flag is never cleared, so it stays true for every later i.
            // For example, with BrickData[7] values a, b, a, InletIndex becomes 1, then 2, and
            // then stays 2 when i is 2.
            for (int i = 0; i < NumCOMPRE; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    if (EngineModel.COMPRE[j].BrickData[7] == EngineModel.COMPRE[i].BrickData[7])
                    {
                        SameBoolAppear = true;
                    }
                }
                // The VariableAddress test always reads the last compressor, not compressor i.
                // When that entry is nonzero, InletIndex stays at 1.
                if ((EngineModel.COMPRE[NumCOMPRE - 1].VariableAddress[1] == 0) & (!SameBoolAppear))
                {
                    InletIndex = i + 1;
                }
            }
            // BrickData[1] and BrickData[2] of the selected compressor are written first, before
            // its inlet vector values.
            Temp = string.Format("      {0:0.0000}", EngineModel.COMPRE[InletIndex - 1].BrickData[1]);
            fstr_out12.WriteLine(Temp);
            Temp = string.Format("      {0:0.0000}", EngineModel.COMPRE[InletIndex - 1].BrickData[2]);
            fstr_out12.WriteLine(Temp);
            Temp = string.Format("      {0:0.0000}", EngineModel.COMPRE[InletIndex - 1].Inlet.Vector.SV[4]);       //pressure
            fstr_out12.WriteLine(Temp);
            Temp = string.Format("      {0:0.0000}", EngineModel.COMPRE[InletIndex - 1].Inlet.Vector.SV[6]);       //temperature
            fstr_out12.WriteLine(Temp);
            // The inlet values of the first intake follow. They use the same station vector slots
            // 4 and 6 as the compressor lines above.
            Temp = string.Format("      {0:0.0000}", EngineModel.INTAKE[0].Inlet.Vector.SV[4]);       //pressure
            fstr_out12.WriteLine(Temp);
            Temp = string.Format("      {0:0.0000}", EngineModel.INTAKE[0].Inlet.Vector.SV[6]);       //temperature
            fstr_out12.WriteLine(Temp);

            // The caller always receives an empty string, because no path in this method sets
            // ErrorPlace.
            return ErrorPlace;
        }

        //在计算点第一部分打印信息中 打印总体信息如单位等
        public static string ResultTopicOutput1(StreamWriter fstr_out1, classComponent[] ModelBricks, classEngineModel EngineModel
            , classSV[,] SV, bool[] SVExist)
        {
            // Nothing assigns this string, so the method always returns an empty string.
            string Temp = "";//缓存错误信息
            int NumBricks = ModelBricks[0].TotalBrickNumber;
            // The "\n" is written through WriteLine, so the output gets a blank line in addition
            // to the normal line end.
            fstr_out1.WriteLine("\n");
            fstr_out1.WriteLine(" =====================================================================");
            fstr_out1.WriteLine(" THE PARAMETER UNITS:");
            fstr_out1.WriteLine(" -----------------------------------------");
            fstr_out1.WriteLine(" Temperature = K   Pressure = Atmospheres    Length = m");
            fstr_out1.WriteLine(" Area = sq m       Mass Flow  = kg/s         Velocity = m/sec");
            fstr_out1.WriteLine(" Thurst = N        Sp. Thrust = N/kg.sec");
            fstr_out1.WriteLine(" Power = W         Sp. Power  = W/kg.sec");
            fstr_out1.WriteLine(" s.f.c.(Thrust) = mg/N.s                     s.f.c.(Power) = mg/kW.s");
            fstr_out1.WriteLine(" =====================================================================");
            fstr_out1.WriteLine("  \n");

            // The units banner does not depend on the model arguments.
            return Temp;
        }
        //打印每个点的第二部分
        public static string ResultTopicOutput2(StreamWriter fstr_out3, StreamWriter fstr_out4, StreamWriter fstr_out5, StreamWriter fstr_out6, StreamWriter fstr_out7, StreamWriter fstr_out8, StreamWriter fstr_out9, StreamWriter fstr_out10, classComponent[] ModelBricks, classEngineModel EngineModel
            , classSV[,] SV, bool[] SVExist)
        {
            // Builds eight CSV header rows from the brick list, the shaft type and the SV table,
            // and writes them to fstr_out3 through fstr_out10. An unexpected brick type or a zero
            // ISHAFT sets the returned name "ResultTopicOutput2".
            string Temp = "";//缓存错误信息
            string Line1 = "";
            string Line2 = "";
            string Line3 = "";
            string Line4 = "";

            string Line1a = "";
            string Line2a = "";
            string Line3a = "";
            string Line4a = "";

            // Bricks are visited in list order, so the header columns follow the order of
            // ModelBricks. Each column is numbered with the brick's BrickOrder.
            int NumBricks = ModelBricks[0].TotalBrickNumber;
            for (int i = 0; i < NumBricks; i++)//打印data file部分
            {
                int brickType = ModelBricks[i].BrickType;
                switch (brickType)
                {
                    // Bricks of types 6, 8, 9, 10, 11, 13 and 14 add no columns to any header.
                    case 6:
                        continue;
                    case 8:
                        continue;
                    case 9:
                        continue;
                    case 10:
                        continue;
                    case 11:
                        continue;
                    case 13:
                        continue;
                    case 14:
                        continue;
                    case 1:
                        // The first intake starts Line1 without a leading comma. A later intake
                        // appends its columns after a comma.
                        if (Line1 == "")//打印进气道的信息
                        {

                            // The intake's BrickData[0] decides the labels: values of -1000 or
                            // more get the T Dev and P Dev labels, and lower values get the Tamb
                            // and Pamb labels.
                            if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0] >= -1000)
                            {
                                Line1 = Line1 + "  Alt(m),  T Dev(K), P Dev(atm), MachNo, Etar, Humidity(%), Aflow" + Convert.ToString(ModelBricks[i].BrickOrder) + "(kg/s)";
                            }
                            else
                            {
                                Line1 = Line1 + "  Alt(m),  Tamb(K), Pamb(atm), MachNo, Etar, Humidity(%), Aflow" + Convert.ToString(ModelBricks[i].BrickOrder) + "(kg/s)";
                            }

                        }
                        else
                        {
                            if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0] >= -1000)
                            {
                                Line1 = Line1 + ", Alt(m), T Dev(K), P Dev(atm), MachNo, Etar, Humidity(%), Aflow" + Convert.ToString(ModelBricks[i].BrickOrder) + "(kg/s)";
                            }
                            else
                            {
                                Line1 = Line1 + ", Alt(m), Tamb(K), Pamb(atm), MachNo, Etar, Humidity(%), Aflow" + Convert.ToString(ModelBricks[i].BrickOrder) + "(kg/s)";
                            }
                        }
                        // Line2, Line3, Line4 and Line1a are replaced by a copy of Line1 here.
                        // Whatever they held before this intake is lost, and from this point the
                        // intake columns form their shared prefix.
                        Line2 = Line1;
                        Line3 = Line1;
                        Line4 = Line1;
                        Line1a = Line1;
                        continue;
                    case 2:
                        // Compressor columns differ between rows. Line1 gets PR, ETAC, PCN and CN,
                        // Line2 to Line4 get only PCN and CN, and Line1a gets EffC, FCC, PCN and
                        // CN. For example, one intake followed by compressor 1 makes Line1 end
                        // with "Aflow1(kg/s), PR1, ETAC1, PCN1, CN1".
                        Line1 = Line1 + ", PR" + Convert.ToString(ModelBricks[i].BrickOrder) + ", ETAC" + Convert.ToString(ModelBricks[i].BrickOrder) + ", PCN" + Convert.ToString(ModelBricks[i].BrickOrder) + ", CN" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line2 = Line2 + ", PCN" + Convert.ToString(ModelBricks[i].BrickOrder) + ", CN" + Convert.ToString(ModelBricks[i].BrickOrder);
                        
                        Line3 = Line3 + ", PCN" + Convert.ToString(ModelBricks[i].BrickOrder) + ", CN" + Convert.ToString(ModelBricks[i].BrickOrder);
                        
                        Line4 = Line4 + ", PCN" + Convert.ToString(ModelBricks[i].BrickOrder) + ", CN" + Convert.ToString(ModelBricks[i].BrickOrder);
                        
                        Line1a = Line1a + ", EffC" + Convert.ToString(ModelBricks[i].BrickOrder) + ", FCC" + Convert.ToString(ModelBricks[i].BrickOrder) + ", PCN" + Convert.ToString(ModelBricks[i].BrickOrder) + ", CN" + Convert.ToString(ModelBricks[i].BrickOrder);
                        continue;
                    case 3:
                        Line1 = Line1 + ", ETAB" + Convert.ToString(ModelBricks[i].BrickOrder) + ", Water" + Convert.ToString(ModelBricks[i].BrickOrder) + "(kg/s), TET" + Convert.ToString(ModelBricks[i].BrickOrder) + "(K), FMR" + Convert.ToString(ModelBricks[i].BrickOrder) + ", FFlow" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line2 = Line2 + ", TET" + Convert.ToString(ModelBricks[i].BrickOrder) + "(K), FMR" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line3 = Line3 + ", TET" + Convert.ToString(ModelBricks[i].BrickOrder) + "(K), FMR" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line4 = Line4 + ", TET" + Convert.ToString(ModelBricks[i].BrickOrder) + "(K), FMR" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line1a = Line1a + ", EffB" + Convert.ToString(ModelBricks[i].BrickOrder) + ", TET" + Convert.ToString(ModelBricks[i].BrickOrder) + "(K), FMR" + Convert.ToString(ModelBricks[i].BrickOrder);
                        continue;
                    case 4:
                        // Turbine, nozzle and type 12 columns go only into Line1 and Line1a, never
                        // into Line2 to Line4.
                        Line1 = Line1 + ", ETAT" + Convert.ToString(ModelBricks[i].BrickOrder) + ", LoadCoef" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line1a = Line1a + ", ETAT" + Convert.ToString(ModelBricks[i].BrickOrder) + ", FCT" + Convert.ToString(ModelBricks[i].BrickOrder);
                        continue;
                    case 5:
                        Line1 = Line1 + ", AreaN" + Convert.ToString(ModelBricks[i].BrickOrder) + "(m2)";
                        continue;
                    case 7:
                        Line1 = Line1 + ", BPR" + Convert.ToString(ModelBricks[i].BrickOrder);
                        Line1a = Line1a + ", BPR" + Convert.ToString(ModelBricks[i].BrickOrder);
                        continue;
                    case 12:
                        Line1 = Line1 + ", ThrtArea" + Convert.ToString(ModelBricks[i].BrickOrder) + "(m2), AreaN" + Convert.ToString(ModelBricks[i].BrickOrder) + "(m2)";
                        continue;
                    // An unexpected type records the error but does not stop the loop, because
                    // break leaves only the switch. The remaining bricks are still processed and
                    // the headers are still written.
                    default:
                        Temp = "ResultTopicOutput2";
                        break;

                }

            }
            // A negative ISHAFT adds thrust performance columns and a positive one adds shaft
            // power columns. Both are added only to Line1 and Line1a.
            if (EngineModel.PERFOR[0].ISHAFT < 0)
            {
                Line1 = Line1 + ", GrsThrust(N), MomDrug(N), NThrust(N), FFlow(kg/s), SFC(mg/N.s), SpThrust(N/kg.s)";
                Line1a = Line1a + ", GrsThrust(N), MomDrug(N), NThrust(N), FFlow(kg/s), SFC(mg/N.s), SpThrust(N/kg.s)";

            }
            else if (EngineModel.PERFOR[0].ISHAFT > 0)
            {
                Line1 = Line1 + ", ShPower(W), NThrust(N), EqPower(W), FFlow(kg/s), SFC(mg/kW.s), ESFC(mg/kW.s), SpShPower(W/kg.s), SpEqPower(W/kg.s), ShThEffy";
                Line1a = Line1a + ", ShPower(W), NThrust(N), EqPower(W), FFlow(kg/s), SFC(mg/kW.s), ESFC(mg/kW.s), SpShPower(W/kg.s), SpEqPower(W/kg.s), ShThEffy";
            }
            else
            {
                // When ISHAFT is zero, the method returns before any file is written, so none of
                // the eight headers is produced.
                Temp = "ResultTopicOutput2";
                return Temp;
            }
            // The copies are made after the performance columns are added. As a result, Line2a to
            // Line4a contain the performance columns while Line2 to Line4 do not.
            Line2a = Line1a;
            Line3a = Line1a;
            Line4a = Line1a;
            // A pressure column is added for each station i whose SV[i, 4] entry has SD greater
            // than zero. Temperature columns follow the same rule for slot 6 and mass-flow columns
            // for slot 2. SV must have at least Constants.MaxSV rows.
            for (int i = 0; i < Constants.MaxSV; i++)//打印SV信息
            {
                if (SV[i, 4].SD > 0)
                {
                    Line2 = Line2 + ", P" + Convert.ToString(i) + "(atm)";
                    Line2a = Line2a + ", P" + Convert.ToString(i) + "(atm)";
                }

            }
            for (int i = 0; i < Constants.MaxSV; i++)
            {
                if (SV[i, 6].SD > 0)
                {
                    Line3 = Line3 + ", T" + Convert.ToString(i) + "(K)";
                    Line3a = Line3a + ", T" + Convert.ToString(i) + "(K)";
                }
            }
            for (int i = 0; i < Constants.MaxSV; i++)
            {
                if (SV[i, 2].SD > 0)
                {
                    Line4 = Line4 + ", MF" + Convert.ToString(i) + "(kg/s)";
                    Line4a = Line4a + ", MF" + Convert.ToString(i) + "(kg/s)";
                }
            }
            // Each row goes to its own writer: Line1 to Line4 go to fstr_out3 through fstr_out6,
            // and Line1a to Line4a go to fstr_out7 through fstr_out10.
            fstr_out3.WriteLine(Line1);
            fstr_out4.WriteLine(Line2);
            fstr_out5.WriteLine(Line3);
            fstr_out6.WriteLine(Line4);
            fstr_out7.WriteLine(Line1a);
            fstr_out8.WriteLine(Line2a);
            fstr_out9.WriteLine(Line3a);
            fstr_out10.WriteLine(Line4a);
            // The returned string is empty unless an unexpected brick type appeared in the loop.
            return Temp;
        }
        #endregion skip
    }
}
