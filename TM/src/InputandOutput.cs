/*
 * Reads a gas-turbine model from text streams and writes its results as text. ReadModel runs a
 * fixed chain of parsing and setup steps that fill the model arrays passed by ref. Each step
 * returns an error string: an empty string means success, and anything else is prefixed with
 * "ReadModel/" and ends the chain. GetMeasurement copies computed values from the solved
 * EngineModel and SV table into measurement records. The Put and ResultTopic methods write
 * operating-point lines, inlet values, a units block and comma-separated header lines to writers
 * the caller owns. These methods report most problems by returning a non-empty string naming the
 * routine.
 */
using System;
using System.IO;

namespace TM
{
    public static partial class InputandOutput
    {
        /// <summary>
        /// Fills the model in a fixed order: selectors, brick codes and lists, engine model,
        /// station arrays, brick links, the SV existence table, data, maps and fuel properties.
        /// SelectorIn, CODEIN1 and DATAIN all read fstr_in1 one after another, so each expects the
        /// stream where the previous one stopped. Later steps read arrays that earlier steps
        /// filled. Moving a step or skipping one on error would hand empty or partial arrays to the
        /// next. Returns an empty string when every step succeeds.
        /// </summary>
        public static string ReadModel(StreamReader fstr_in1, StreamWriter fstr_out1,
            ref classComponent[] ModelBricks, ref int ES, ref int KFUEL, ref int NOWPRINT, ref int[] ICW,
            ref int[,] LISTS, ref int[,] LISTD, ref int[,] LISTR, ref int[,] LISTV, ref int[,] LISTW,
            ref classEngineModel EngineModel, ref classBD[] BD, ref classSV[,] SV, ref bool[] SVExist,
            string TMRootPathNameStr, string ModelPathNameStr,
            ref classFixedMapsInModel_TM FixedMapsInModel, ref classVariableMapsInModel VariableMapsInModel,
            ref classFuelProperty_TM FuelProperty, ref classFuelProperty_TM FuelProperty1)
        {
            string errOut = "";
            classFuelProperty_TM FuelProperty_MaxSpecie = new classFuelProperty_TM(10, 10, 28, 71);

            // The heading is written before any input is read, so it appears in the output even if
            // reading fails.
            fstr_out1.WriteLine("  ");
            fstr_out1.WriteLine(" ================= PYTHIA V5.1 ========================");
            fstr_out1.WriteLine(" FOR AERO/INDUSTRIAL/MARINE GAS TURBINE ENGINE");
            fstr_out1.WriteLine(" DESIGN POINT/OFF-DESIGN PERFORMANCE CALCULATIONS");
            fstr_out1.WriteLine(" ======================================================");

            errOut = SelectorIn(fstr_in1, fstr_out1, ref ES, ref KFUEL, ref NOWPRINT);
            // Each failing step returns at once, and its message gets a prefix that records the
            // call path.
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            errOut = CODEIN1(fstr_in1, fstr_out1, ref ModelBricks, ref ICW, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            // GetEngineModel reports errors through ref errOut instead of its return value, so the
            // check below reads the variable it set.
            EngineModel = GetEngineModel(ModelBricks, ref errOut);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            // CODEIN2 takes the ICW and LIST arrays that CODEIN1 just filled and uses them to
            // build BD and SV.
            errOut = CODEIN2(ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, LISTW, ref EngineModel, ref BD, ref SV);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            errOut = BrickLinks(ModelBricks, ref EngineModel);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            // The existence flags depend on both the brick list and the linked engine model, so
            // this runs after BrickLinks.
            SVExist = GetSVExist(ModelBricks, EngineModel, ref errOut);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            // DATAIN reads from fstr_in1 at the position CODEIN1 left, so it must stay after the
            // code-reading steps.
            errOut = DATAIN(fstr_in1, fstr_out1, ModelBricks, ref BD, ref SV, ref EngineModel);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            // Map loading uses the root and model paths and the completed brick set.
            errOut = GetComponentMaps(TMRootPathNameStr, ModelBricks, EngineModel,
                ModelPathNameStr, ref FixedMapsInModel, ref VariableMapsInModel);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }


            // KFUEL from SelectorIn is passed by ref, so the fuel step may change it along with BD
            // and EngineModel.
            errOut = GetFuelProperty1(TMRootPathNameStr, ModelPathNameStr, ref KFUEL, ref EngineModel,
                ref BD, ref FuelProperty, ref FuelProperty1);
            if (errOut != "") { errOut = "ReadModel/" + errOut; return errOut; }

            return errOut;
        }

        /// <summary>
        /// Fills the first NumOfMeasurement records from a solved model. A record with SN &gt; 0 is
        /// a station value looked up by station SN and variable VN. Any other record takes values
        /// chosen by its flags. errOut is passed by ref to every station lookup, so a later lookup
        /// may change what an earlier one set.
        /// </summary>
        public static string GetMeasurement(int NumOfMeasurement, ref classMeasurement_TM[] Measurement, 
            classEngineModel EngineModel, classSV[,] SV)
        {
            string errOut = "";

            for (int MsrmnNum = 0; MsrmnNum < NumOfMeasurement; MsrmnNum++)
            {
                int tmpSN = 0;
                int tmpVN = 0;

                // SN of zero or less means the record asks for a performance or component quantity
                // instead of a station variable.
                if (Measurement[MsrmnNum].SN > 0)
                {
                    tmpSN = Measurement[MsrmnNum].SN;
                    tmpVN = Measurement[MsrmnNum].VN;
                    Measurement[MsrmnNum].VD = ArrayTransfer.GetSVValue(tmpSN, tmpVN, SV, EngineModel, ref errOut);
                }
                else
                {
                    // Compressor speed and work flags are checked for every compressor on their
                    // own. Several compressors can be filled in one record.
                    for (int CmpNum = 0; CmpNum < EngineModel.nCOMPRE; CmpNum++)
                    {
                        if (Measurement[MsrmnNum].SpeedFlag[CmpNum] > 0)
                        {
                            Measurement[MsrmnNum].CompSpeed[CmpNum] = EngineModel.COMPRE[CmpNum].BrickData[1];
                        }
                    }

                    for (int CmpNum = 0; CmpNum < EngineModel.nCOMPRE; CmpNum++)
                    {
                        if (Measurement[MsrmnNum].COMWKFlag[CmpNum] > 0)
                            Measurement[MsrmnNum].COMWK[CmpNum] = EngineModel.COMPRE[CmpNum].COMWK;
                    }

                    // Only the first set flag in this chain is filled. For example, FuelFlag = 1
                    // together with SFCFlag = 1 fills Fuel and leaves SFC untouched. The flags in
                    // the final else are looked at only when none of these five are set.
                    if (Measurement[MsrmnNum].FuelFlag > 0)
                    {
                        Measurement[MsrmnNum].Fuel = EngineModel.PERFOR[0].WFB;
                    }
                    else if (Measurement[MsrmnNum].NThrustFlag > 0)
                    {
                        Measurement[MsrmnNum].NThrust = EngineModel.PERFOR[0].XN;
                    }
                    else if (Measurement[MsrmnNum].SFCFlag > 0)
                    {
                        Measurement[MsrmnNum].SFC = EngineModel.PERFOR[0].SFC;
                    }
                    else if (Measurement[MsrmnNum].ShaftPowerFlag > 0)
                    {
                        Measurement[MsrmnNum].ShaftPower = EngineModel.PERFOR[0].SHP;
                    }
                    else if (Measurement[MsrmnNum].ThermalEffFlag > 0)
                    {
                        Measurement[MsrmnNum].ThermalEff = EngineModel.PERFOR[0].ETH;
                    }
                    else
                    {
                        if (Measurement[MsrmnNum].PTurbinSpeedFlag > 0)
                        {
                            // Every turbine whose BrickData[5] is 0 writes PTurbinSpeed, so the
                            // last such turbine wins. If turbines 0 and 2 both match, turbine 2's
                            // BrickData[2] is kept.
                            for (int TubNum = 0; TubNum < EngineModel.nTURBIN; TubNum++)
                            {                                
                                if (EngineModel.TURBIN[TubNum].BrickData[5] == 0)
                                {
                                    Measurement[MsrmnNum].PTurbinSpeed = EngineModel.TURBIN[TubNum].BrickData[2];
                                }
                            }
                        }

                        if (Measurement[MsrmnNum].ThroatAreaFlag > 0)
                        {
                            // An empty NOZCON array throws IndexOutOfRangeException, which is
                            // caught so the record keeps its old value. If both nozzle kinds
                            // exist, the NOZDIV throat area below overwrites the NOZCON exit area.
                            try
                            {
                                Measurement[MsrmnNum].ThroatArea = EngineModel.NOZCON[0].Aout;
                            }
                            catch (IndexOutOfRangeException){}

                            try
                            {
                                Measurement[MsrmnNum].ThroatArea = EngineModel.NOZDIV[0].ThroatArea;
                            }
                            catch (IndexOutOfRangeException) { }
                        }

                        else if (Measurement[MsrmnNum].RelHumFlag > 0)
                        {
                            // RelHum is read only when ThroatAreaFlag is not set, because the two
                            // branches are exclusive. PTurbinSpeed is filled independently of
                            // both.
                            Measurement[MsrmnNum].RelHum = EngineModel.INTAKE[0].BrickData[5];
                        }

                        else if (Measurement[MsrmnNum].InjWFlag > 0)
                        {
                            // Like RelHum, this takes the first intake or burner only.
                            Measurement[MsrmnNum].InjW = EngineModel.BURNER[0].BrickData[3];
                        }
                    }
                }
            }

            return errOut;
        }

        /// <summary>
        /// Counts compressor (type 2), burner (type 3) and turbine (type 4) bricks among the
        /// TotalBrickNumber bricks. It then writes one comma-separated line chosen by PrintOption.
        /// Option 1 writes the counts. Option 2 writes the compressor, burner and turbine operating
        /// values. Any other option writes nothing and returns an error string.
        /// </summary>
        public static string PutWoringLine(int PrintOption, StreamWriter fstr_out11, classComponent[] ModelBricks, classEngineModel EngineModel)
        {
            string errOut = "";
            string cLine = "";
            int nBrick = ModelBricks[0].TotalBrickNumber;
            int nCompre = 0;
            int nBurner = 0;
            int nTurbin = 0;
            for (int iBrick = 0; iBrick < nBrick; iBrick++)
            {
                switch (ModelBricks[iBrick].BrickType)
                {
                    case 2:
                        nCompre++;
                        break;
                    case 3:
                        nBurner++;
                        break;
                    case 4:
                        nTurbin++;
                        break;
                    // A brick of a type outside 1 to 14 sets the error text, but counting
                    // goes on and the line is still written.
                    default:
                        if (ModelBricks[iBrick].BrickType < 1 || ModelBricks[iBrick].BrickType > 14) errOut = "PutOperatingPoints";
                        break;
                }
            }

            switch (PrintOption)
            {
                case 1:
                    // Integers formatted with "0.0" get one decimal, so 2 compressors, 1 burner
                    // and 2 turbines give "2.0,1.0,2.0". The decimal separator follows the current
                    // culture.
                    cLine = string.Format("{0:0.0}", nCompre) + "," + string.Format("{0:0.0}", nBurner) + "," + string.Format("{0:0.0}", nTurbin);
                    fstr_out11.WriteLine(cLine);
                    break;

                case 2:
                    // Each compressor adds PR, WAC and ETA to four decimals, in COMPRE array
                    // order. The array needs at least as many entries as the type-2 bricks counted
                    // above.
                    for (int iBrick = 0; iBrick < nCompre; iBrick++)
                    {
                        cLine += string.Format("{0:0.0000}", EngineModel.COMPRE[iBrick].PR) + ",";
                        cLine += string.Format("{0:0.0000}", EngineModel.COMPRE[iBrick].WAC) + ",";
                        cLine += string.Format("{0:0.0000}", EngineModel.COMPRE[iBrick].ETA) + ",";
                    }

                    for (int iBrick = 0; iBrick < nBurner; iBrick++)
                    {
                        cLine += string.Format("{0:0.0000}", EngineModel.BURNER[iBrick].ETA) + ",";
                        cLine += string.Format("{0:0.0000}", EngineModel.BURNER[iBrick].Theta) + ",";
                    }

                    // The last turbine is written outside the loop so the line ends without a
                    // trailing comma. This branch needs at least one turbine brick, since
                    // TURBIN[nTurbin - 1] is always read.
                    for (int iBrick = 0; iBrick < nTurbin - 1; iBrick++)
                    {
                        cLine += string.Format("{0:0.0000}", EngineModel.TURBIN[iBrick].TF) + ",";
                        cLine += string.Format("{0:0.0000}", EngineModel.TURBIN[iBrick].DH) + ",";
                        cLine += string.Format("{0:0.0000}", EngineModel.TURBIN[iBrick].ETA) + ",";
                    }
                    cLine += string.Format("{0:0.0000}", EngineModel.TURBIN[nTurbin - 1].TF) + ",";
                    cLine += string.Format("{0:0.0000}", EngineModel.TURBIN[nTurbin - 1].DH) + ",";
                    cLine += string.Format("{0:0.0000}", EngineModel.TURBIN[nTurbin - 1].ETA);
                    fstr_out11.WriteLine(cLine);
                    break;

                default:
                    errOut = "PutOperatingPoints";
                    break;

            }

            return errOut;
        }

        /// <summary>
        /// Writes six values, one per line, each indented by six spaces and shown to four decimals.
        /// The first four come from one chosen compressor: BrickData[1], BrickData[2] and inlet
        /// SV[4] and SV[6]. The last two are the first intake's inlet SV[4] and SV[6]. Needs at
        /// least one COMPRE brick, because the chosen index is used even when the loop below does
        /// not run.
        /// </summary>
        public static string PutINTAKEnCOMPREInlet(StreamWriter fstr_out12, classComponent[] ModelBricks, classEngineModel EngineModel)
        {
            string errOut = "";
            string cLine;
            bool ExistARICH = false; //checking whether ARICH exist
            int ARICH_StaNo = 1; //Default is FirstCompre


            int nBrick = ModelBricks[0].TotalBrickNumber;
            int nCompre = 0;

            // Compressors are counted here by BrickName "COMPRE", not by BrickType.
            for (int i = 0; i < nBrick; i++)  if (ModelBricks[i].BrickName == "COMPRE") nCompre++;

            // While no earlier compressor shares BrickData[7] with the current one, and the last
            // compressor's VariableAddress[1] is 0, the chosen station moves to i + 1. Once a
            // repeat is found, ExistARICH stays true and the choice is frozen. Example:
            // BrickData[7] values 5, 6, 5 give stations 1, 2, then stop at 2. If the last
            // compressor's VariableAddress[1] is not 0, the default 1 is kept.
            for (int i = 0; i < nCompre; i++)
            {
                for (int k = 0; k < i; k++)
                {
                    if (EngineModel.COMPRE[k].BrickData[7] == EngineModel.COMPRE[i].BrickData[7]) ExistARICH = true;
                }

                if ( (EngineModel.COMPRE[nCompre - 1].VariableAddress[1] == 0) && (! ExistARICH) ) ARICH_StaNo = i + 1;
            }

            // ARICH_StaNo is 1-based, so the array index subtracts one.
            cLine = string.Format("      {0:0.0000}", EngineModel.COMPRE[ARICH_StaNo - 1].BrickData[1]);
            fstr_out12.WriteLine(cLine);

            cLine = string.Format("      {0:0.0000}", EngineModel.COMPRE[ARICH_StaNo - 1].BrickData[2]);
            fstr_out12.WriteLine(cLine);

            cLine = string.Format("      {0:0.0000}", EngineModel.COMPRE[ARICH_StaNo - 1].Inlet.Vector.SV[4]);
            fstr_out12.WriteLine(cLine);

            cLine = string.Format("      {0:0.0000}", EngineModel.COMPRE[ARICH_StaNo - 1].Inlet.Vector.SV[6]);
            fstr_out12.WriteLine(cLine);

            cLine = string.Format("      {0:0.0000}", EngineModel.INTAKE[0].Inlet.Vector.SV[4]);
            fstr_out12.WriteLine(cLine);

            cLine = string.Format("      {0:0.0000}", EngineModel.INTAKE[0].Inlet.Vector.SV[6]);
            fstr_out12.WriteLine(cLine);

            return errOut;
        }

        /// <summary>
        /// Writes a fixed block listing the units used in the result files. None of the model
        /// arguments are read, and the return value is always empty. WriteLine("\n") produces two
        /// line breaks.
        /// </summary>
        public static string ResultTopicOutput1(StreamWriter fstr_out1,
            classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
        {
            string errOut = "";
            int nBrick = ModelBricks[0].TotalBrickNumber;

            fstr_out1.WriteLine("\n");
            fstr_out1.WriteLine(" =====================================================================");
            fstr_out1.WriteLine(" THE PARAMETER UNITS:");
            fstr_out1.WriteLine(" -----------------------------------------");
            fstr_out1.WriteLine(" Temperature = K   Pressure = Atmospheres    Length = m");
            fstr_out1.WriteLine(" Area = sq m       Mass Flow = kg/s          Velocity = m/sec");
            fstr_out1.WriteLine(" Thurst = N        Sp. Thrust = N/kg.sec");
            fstr_out1.WriteLine(" Power = W         Sp. Power  = W/kg.sec");
            fstr_out1.WriteLine(" s.f.c.(Thrust) = kg/N.s                     s.f.c.(Power) = kg/W.s");
            fstr_out1.WriteLine(" =====================================================================");
            fstr_out1.WriteLine("  \n");

            return errOut;
        }

        /// <summary>
        /// Builds eight comma-separated header lines, one for each of fstr_out3 to fstr_out10, by
        /// walking the bricks in order. It then adds performance columns that depend on the shaft
        /// setting, and station columns for every SV entry that has data. Nothing is written if
        /// ISHAFT is zero.
        /// </summary>
        public static string ResultTopicOutput2(StreamWriter fstr_out3, StreamWriter fstr_out4, StreamWriter fstr_out5,
           StreamWriter fstr_out6, StreamWriter fstr_out7, StreamWriter fstr_out8, StreamWriter fstr_out9,
            StreamWriter fstr_out10, classComponent[] ModelBricks, classEngineModel EngineModel,
            classSV[,] SV, bool[] SVExist)
        {
            string errOut = "";            
            string TempLine1 = "";
            string TempLine2 = "";
            string TempLine3 = "";
            string TempLine5 = "";
            string TempLine6 = "";
            string TempLine7 = "";
            string TempLine8 = "";
            string TempLine9 = "";

            int nBrick = ModelBricks[0].TotalBrickNumber;
            for (int iBrick = 0; iBrick < nBrick; iBrick++)
            {
                switch (ModelBricks[iBrick].BrickType)
                {
                    case 1:
                        // The first intake starts the line with no leading comma. Later intakes
                        // add ", " before their columns.
                        if (TempLine1 == "")
                        {
                            // BrickOrder is 1-based within its brick type, hence the minus one. A
                            // BrickData[0] of -1000 or more gets deviation labels; for example, 0
                            // gives "T Dev" and "P Dev". Anything lower, such as -2000, gets
                            // ambient labels.
                            if (EngineModel.INTAKE[ModelBricks[iBrick].BrickOrder - 1].BrickData[0] >= -1000.0)
                            {
                                TempLine1 += "  Alt(m),  T Dev(K), P Dev(atm), MachNo, Etar, Humidity(%), Aflow" +
                                Convert.ToString(ModelBricks[iBrick].BrickOrder) + "(kg/s)";
                            }
                            else
                            {
                                TempLine1 += "  Alt(m),  Tamb(K), Pamb(atm), MachNo, Etar, Humidity(%), Aflow" +
                                Convert.ToString(ModelBricks[iBrick].BrickOrder) + "(kg/s)";
                            }
                        }
                        else
                        {
                            if (EngineModel.INTAKE[ModelBricks[iBrick].BrickOrder - 1].BrickData[0] >= -1000.0)
                            {
                                TempLine1 += ", Alt(m), T Dev(K), P Dev(atm), MachNo, Etar, Humidity(%), Aflow" +
                                  Convert.ToString(ModelBricks[iBrick].BrickOrder) + "(kg/s)";
                            }
                            else
                            {
                                TempLine1 += ", Alt(m), Tamb(K), Pamb(atm), MachNo, Etar, Humidity(%), Aflow" +
                                  Convert.ToString(ModelBricks[iBrick].BrickOrder) + "(kg/s)";
                            }
                        }
                        TempLine2 = TempLine1;
                        TempLine3 = TempLine1;
                        TempLine7 = TempLine1;
                        TempLine9 = TempLine1;
                        break;

                    case 2:
                        TempLine1 += ", PR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += ", ETAC" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += ", PCN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += ", CN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine2 += ", PCN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine2 += ", CN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine3 += ", PCN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine3 += ", CN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine7 += ", PCN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine7 += ", CN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", EffC" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", FCC" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", PCN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", CN" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        break;

                    case 3:
                        // The unit strings are split across appends, so ", Water1" followed by
                        // "(kg/s), TET1" reads as "Water1(kg/s), TET1".
                        TempLine1 += ", ETAB" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += ", Water" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += "(kg/s), TET" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += "(K), FMR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += ", FFlow" + Convert.ToString(ModelBricks[iBrick].BrickOrder);

                        TempLine2 += ", TET" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine2 += "(K), FMR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine3 += ", TET" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine3 += "(K), FMR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine7 += ", TET" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine7 += "(K), FMR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", EffB" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", TET" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += "(K), FMR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        break;

                    case 4:
                        TempLine1 += ", ETAT" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += ", LoadCoef" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", ETAT" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", FCT" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        break;

                    // Type 5 adds one area column, and type 12 adds throat and exit area columns
                    // below. Types 6, 8 to 11, 13 and 14 add nothing.
                    case 5:
                        TempLine1 += ", AreaN" + Convert.ToString(ModelBricks[iBrick].BrickOrder) + "(m2)";
                        break;

                    case 6:
                        break;

                    case 7:
                        TempLine1 += ", BPR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine9 += ", BPR" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        break;

                    case 8:
                        break;

                    case 9:
                        break;

                    case 10:
                        break;

                    case 11:
                        break;

                    case 12:
                        TempLine1 += ", ThrtArea" + Convert.ToString(ModelBricks[iBrick].BrickOrder);
                        TempLine1 += "(m2), AreaN" + Convert.ToString(ModelBricks[iBrick].BrickOrder) + "(m2)";
                        break;

                    case 13:
                        break;

                    case 14:
                        break;

                    // An unknown type sets the error text, but the walk continues and the lines
                    // are still written.
                    default:
                        errOut = "ResultTopicOutput2";
                        break;
                }
            }

            // A negative ISHAFT adds thrust columns, and a positive one adds shaft-power columns.
            // Zero returns an error before any writer is used.
            if (EngineModel.PERFOR[0].ISHAFT < 0)
            {
                TempLine1 += ", GrsThrust(N), MomDrug(N), NThrust(N), FFlow(kg/s), SFC(kg/N.s), SpThrust(N/kg.s)";
                TempLine9 += ", GrsThrust(N), MomDrug(N), NThrust(N), FFlow(kg/s), SFC(kg/N.s), SpThrust(N/kg.s)";
            }
            else if (EngineModel.PERFOR[0].ISHAFT > 0)
            {
                TempLine1 += ", ShPower(W/kg.s), NThrust(N), EqPower(W), FFlow(kg/s), SFC(kg/N.s), ESFC(kg/N.s), SpShPower(W/kg.s), SpEqPower(W/kg.s), ShThEffy";
                TempLine9 += ", ShPower(W/kg.s), NThrust(N), EqPower(W), FFlow(kg/s), SFC(kg/N.s), ESFC(kg/N.s), SpShPower(W/kg.s), SpEqPower(W/kg.s), ShThEffy";
            }
            else
            {
                errOut = "ResultTopicOutput2";
                return errOut;
            }

            TempLine5 = TempLine9;
            TempLine6 = TempLine9;
            TempLine8 = TempLine9;

            // Station columns are numbered by the 0-based station index. For example, SV[3, 4].SD
            // = 1.0 adds ", P3(atm)". Index 4 feeds the pressure columns, 6 the temperature
            // columns and 2 the mass-flow columns.
            for (int iSta = 0; iSta < Constants.MaxSV; iSta++)
            {
                if (SV[iSta, 4].SD > 0.0)
                {
                    TempLine2 += ", P" + Convert.ToString(iSta) + "(atm)";
                    TempLine5 += ", P" + Convert.ToString(iSta) + "(atm)";
                }
            }

            for (int iSta = 0; iSta < Constants.MaxSV; iSta++)
            {
                if (SV[iSta, 6].SD > 0.0)
                {
                    TempLine3 += ", T" + Convert.ToString(iSta) + "(K)";
                    TempLine6 += ", T" + Convert.ToString(iSta) + "(K)";
                }
            }

            for (int iSta = 0; iSta < Constants.MaxSV; iSta++)
            {
                if (SV[iSta, 2].SD > 0.0)
                {
                    TempLine7 += ", MF" + Convert.ToString(iSta) + "(kg/s)";
                    TempLine8 += ", MF" + Convert.ToString(iSta) + "(kg/s)";
                }
            }


            fstr_out3.WriteLine(TempLine1);
            fstr_out4.WriteLine(TempLine2);
            fstr_out5.WriteLine(TempLine3);
            fstr_out6.WriteLine(TempLine7);
            fstr_out7.WriteLine(TempLine9);
            fstr_out8.WriteLine(TempLine5);
            fstr_out9.WriteLine(TempLine6);
            fstr_out10.WriteLine(TempLine8);

            return errOut;
        }
    }
}
