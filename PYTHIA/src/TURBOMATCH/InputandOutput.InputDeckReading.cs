using System;
using System.IO;


namespace TURBOMATCH
{
    public static partial class InputandOutput
    {
        //this function is used to pass fuel property and intialize array
        public static classFuelProperty_TM PassFuelProperty(classFuelProperty_TM FuelProperty1, ref string NCodeError)
        {
            NCodeError = "";
            // The new object is sized from the source counts, so the copy holds exactly FARsize x
            // WARsize x Psize x Tsize entries per table.
            int M1 = FuelProperty1.FARsize; int M2 = FuelProperty1.WARsize; int M3 = FuelProperty1.Psize; int M4 = FuelProperty1.Tsize;
            classFuelProperty_TM FuelPropertyTemp = new classFuelProperty_TM(M1, M2, M3, M4);

            FuelPropertyTemp.FARsize = FuelProperty1.FARsize;
            FuelPropertyTemp.WARsize = FuelProperty1.WARsize;
            FuelPropertyTemp.Psize = FuelProperty1.Psize;
            FuelPropertyTemp.Tsize = FuelProperty1.Tsize;

            // This copy is element by element, so later changes to the source arrays do not reach
            // the copy.
            for (int i = 0; i < M1; i++) { FuelPropertyTemp.FARs[i] = FuelProperty1.FARs[i]; }
            for (int i = 0; i < M2; i++) { FuelPropertyTemp.WARs[i] = FuelProperty1.WARs[i]; }
            for (int i = 0; i < M3; i++) { FuelPropertyTemp.Ps[i] = FuelProperty1.Ps[i]; }
            for (int i = 0; i < M4; i++) { FuelPropertyTemp.Ts[i] = FuelProperty1.Ts[i]; }

            // The table indices run as [FAR, WAR, P, T] even though the loops nest T outside P.
            // Keep the index order when editing.
            for (int j = 0; j < M1; j++)
                for (int k = 0; k < M2; k++)
                    for (int L = 0; L < M4; L++)
                        for (int i = 0; i < M3; i++)
                        {
                            FuelPropertyTemp.Table_h[j, k, i, L] = FuelProperty1.Table_h[j, k, i, L];
                            FuelPropertyTemp.Table_s[j, k, i, L] = FuelProperty1.Table_s[j, k, i, L];
                            FuelPropertyTemp.Table_rho[j, k, i, L] = FuelProperty1.Table_rho[j, k, i, L];
                            FuelPropertyTemp.Table_Cp[j, k, i, L] = FuelProperty1.Table_Cp[j, k, i, L];
                        }
            return FuelPropertyTemp;
        }

        //this function is used to read the sequences of commands for multi point design cycle
        public static String GetMultiPointInstruction(StreamReader fstr_in1, StreamWriter fstr_out1, classComponent[] ModelBricks, ref classBD[] BD, ref classSV[,] SV, ref classEngineModel EngineModel, ref int BufferNumber, int KFUEL, ref classFuelProperty_TM FuelProperty,
            classFuelProperty_TM FuelProperty1, string TMRootPathNameStr, string ModelPathNameStr)
        {
            String NErrorMessage = "";
            String StrData;
            string[] sitems;

            int BrickOrder = 0;
            int iTemp_MO = 0;
            int sizeArray = 0;
            int[] Bindex = new int[50];
            double[] BValue = new double[50];
            // The dimensions of this table are fixed here. It is not used anywhere in this method.
            classFuelProperty_TM FuelProperty2 = new classFuelProperty_TM(10, 10, 28, 71);
            double[] ArrayTemp;
            ArrayTemp = new double[3];
            BufferNumber = 0;
            int iTemp;

            //read Setup Controls for the parameters in same row
            for (iTemp = 0; iTemp < 50; iTemp++) //set up a loop with max 50 iterations, which is more than needed in case the iterations go wrong
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                if (StrData == "") { continue; } //skip the space line in each code block
                //a ------------ STEP 1 to remove the annotation -------------------------------
                int iFlag = -1;
                iFlag = StrData.IndexOf("!"); //if exist ! annotation in the line, ignore the sietms after "!"
                if (iFlag != -1) { StrData = StrData.Substring(0, iFlag); }
                //b ------------ STEP 2 to get the items at each code setting--------------------
                sitems = StrData.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (sitems.Length == 0) { continue; } //skip a line that holds only a comment

                // "-3" ends the multi-point block right away, with BufferNumber = -3. Fuel and SV
                // settings are not read on that path.
                if (sitems[0] == "-3")
                { BufferNumber = -3; return NErrorMessage; }
                if (sitems[0] == "-1")
                { break; }
                // Only the first two items are parsed: the BD index and its value.
                for (int jTemp = 0; jTemp < 2; jTemp++) { ArrayTemp[jTemp] = Convert.ToDouble(sitems[jTemp]); } //convert the items into the array

                BrickOrder = Convert.ToInt16(ArrayTemp[0]);
                if (BD[BrickOrder].BrickName != "") { BD[BrickOrder].BD = ArrayTemp[1]; }

                // Every index and value is also recorded, even for unnamed bricks, so they can be
                // applied to all burners and passed to the fuel lookup below.
                Bindex[iTemp_MO] = BrickOrder;
                BValue[iTemp_MO] = ArrayTemp[1];
                iTemp_MO = iTemp_MO + 1;
                if (BD[BrickOrder].BrickName != "") { NErrorMessage += ArrayTransfer.PassBDtoBricks(ModelBricks, BrickOrder, BD, ref EngineModel); }//transfer BD into Bricks
            }

            sizeArray = EngineModel.nBURNER;
            for (int iCountMO = 0; iCountMO < iTemp_MO; iCountMO++)
            { if (BD[Bindex[iCountMO]].BrickType == 3) { for (int i = 0; i < sizeArray; i++) { EngineModel.BURNER[i].BrickData[BD[Bindex[iCountMO]].ReferredBrickNumberCount] = BValue[iCountMO]; } } }//do the same setting for all the burners

            //c ------------------------- to read fuel property ------------------------

            NErrorMessage += GetFuelProperty2(TMRootPathNameStr, ModelPathNameStr, ref EngineModel, ref BD, Bindex, BValue, iTemp_MO, KFUEL, ref FuelProperty, FuelProperty1);
            if (NErrorMessage != "") { return NErrorMessage; }

            //d ------------------------- to do the SV setting ------------------------
            //read Setup Controls for the parameters in different rows
            for (iTemp = 0; iTemp < 50; iTemp++) //set up a loop with max 50 iterations, which is more than needed in case the iterations go wrong
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                if (StrData == "") { continue; } //skip the space line in each code block

                //a ------------ STEP 1 to remove the annotation -------------------------------
                int iFlag = -1;
                iFlag = StrData.IndexOf("!"); //if exist ! annotation in the line, ignore the sietms after "!"
                if (iFlag != -1) { StrData = StrData.Substring(0, iFlag); }

                //b ------------ STEP 2 to get the items at each code setting--------------------
                sitems = StrData.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (sitems.Length == 0) { continue; } //skip a line that holds only a comment
                if (sitems[0] == "-1")
                { break; }
                for (int iTemp1 = 0; iTemp1 < 3; iTemp1++)
                { if (iTemp1 < sitems.Length && sitems[iTemp1] != "") { ArrayTemp[iTemp1] = Convert.ToDouble(sitems[iTemp1]); } else { ArrayTemp[iTemp1] = 0; } } //convert the items into the array

                int WaveNum = Convert.ToInt16(ArrayTemp[0]);
                int BrickOrder1 = Convert.ToInt16(ArrayTemp[1]);

                SV[WaveNum, BrickOrder1].SD = ArrayTemp[2];
                // Each call appends to NErrorMessage, so an error from an earlier SV line is kept.
                NErrorMessage += ArrayTransfer.PassSVtoBricks(WaveNum, BrickOrder1, SV[WaveNum, BrickOrder1], ref EngineModel); //transfer SV into Bricks
            }

            fstr_out1.WriteLine("  \n");  // write some space 
            return NErrorMessage;
        }

        //this function is used to input all the Setup Controls parameters, store them into a list and assign to th bricks
        public static String DATAIN(StreamReader fstr_in1, StreamWriter fstr_out1, classComponent[] ModelBricks, ref classBD[] BD, ref classSV[,] SV, ref classEngineModel EngineModel)
        {
            String NErrorMessage = "";
            String StrData;
            String DataInsign = "////";
            string[] sitems;
            int iFlag = -1;
            //a ------------ STEP 0 to locate the parameters -------------------------------
            for (int iTemp = 0; iTemp < 100; iTemp++) //set up a loop with max 100 iterations, which is appropriate
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                if (StrData == "") { continue; } //skip the space line in each code block
                else
                {
                    // The parameter block begins after the first line containing "////". If the
                    // marker never appears, reading continues from wherever the 100 lines ended.
                    iFlag = StrData.IndexOf(DataInsign);
                    if (iFlag > -1)
                    { break; }  //if find the parameters, skip loop
                }
            }


            //read BD setting for the parameters in same row
            for (int iTemp = 0; iTemp < 1000; iTemp++) //set up a loop with max 1000 iterations, which is more than needed in case the iterations go wrong
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                if (StrData == "") { continue; } //skip the space line in each code block
                //a ------------ STEP 1 to remove the annotation -------------------------------
                int iFlag1 = -1;
                iFlag1 = StrData.IndexOf("!"); //if exist ! annotation in the line, ignore the sietms after "!"
                if (iFlag1 != -1) { StrData = StrData.Substring(0, iFlag1); }
                //b ------------ STEP 2 to get the items at each code setting--------------------
                sitems = StrData.Split(' ');
                // Empty items from repeated spaces are removed here, so columns can be aligned
                // with several blanks, as in GetMultiPointInstruction.
                sitems = DeleteEmptyArrayElements(sitems, ref NErrorMessage);
                if (NErrorMessage != "")
                {
                    NErrorMessage = "DATAIN/" + NErrorMessage;
                    return NErrorMessage;
                }
                if (sitems.Length == 0) { continue; } //skip a line that holds only a comment
                if (sitems[0] == "-1")
                { break; }
                else
                {
                    double[] ArrayTemp;
                    ArrayTemp = new double[3];
                    for (int iTemp1 = 0; iTemp1 < 2; iTemp1++) { ArrayTemp[iTemp1] = Convert.ToDouble(sitems[iTemp1]); } //convert the items into the array
                    int BrickOrder = Convert.ToInt16(ArrayTemp[0]);
                    // A BD index whose BrickName is empty is skipped without error, so stray
                    // indices in the file are ignored.
                    if (BD[BrickOrder].BrickName != "") { BD[BrickOrder].BD = ArrayTemp[1]; }
                    if (BD[BrickOrder].BrickName != "") { NErrorMessage = ArrayTransfer.PassBDtoBricks(ModelBricks, BrickOrder, BD, ref EngineModel); }  //transfer BD into Bricks
                    if (NErrorMessage != "")
                    {
                        NErrorMessage = "DATAIN/" + NErrorMessage;
                        return NErrorMessage;
                    }
                }
            }


            //read SV setting for the parameters
            for (int iTemp = 0; iTemp < (3 + 17 * 1); iTemp++) //set up a loop with max 20 iterations, which is more than needed in case the iterations go wrong
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                if (StrData == "") { continue; } //skip the space line in each code block
                //a ------------ STEP 1 to remove the annotation -------------------------------
                int iFlag1 = -1;
                iFlag1 = StrData.IndexOf("!"); //if exist ! annotation in the line, ignore the sietms after "!"
                if (iFlag1 != -1) { StrData = StrData.Substring(0, iFlag1); }
                //b ------------ STEP 2 to get the items at each code setting--------------------
                sitems = StrData.Split(' ');
                sitems = DeleteEmptyArrayElements(sitems, ref NErrorMessage);
                if (NErrorMessage != "")
                {
                    NErrorMessage = "DATAIN/" + NErrorMessage;
                    return NErrorMessage;
                }
                if (sitems.Length == 0) { continue; } //skip a line that holds only a comment
                if (sitems[0] == "-1")
                { break; }
                else
                {
                    double[] ArrayTemp;
                    ArrayTemp = new double[3];
                    // Each SV line needs three numbers: wave number, brick order and value.
                    for (int iTemp1 = 0; iTemp1 < 3; iTemp1++) { ArrayTemp[iTemp1] = Convert.ToDouble(sitems[iTemp1]); } //convert the items into the array
                    int WaveNum = Convert.ToInt16(ArrayTemp[0]); int BrickOrder = Convert.ToInt16(ArrayTemp[1]);
                    SV[WaveNum, BrickOrder].SD = ArrayTemp[2];
                    NErrorMessage = ArrayTransfer.PassSVtoBricks(WaveNum, BrickOrder, SV[WaveNum, BrickOrder], ref EngineModel); //transfer SV into Bricks
                    if (NErrorMessage != "")
                    {
                        NErrorMessage = "DATAIN/" + NErrorMessage;
                        return NErrorMessage;
                    }
                }
            }
            return NErrorMessage;
        }

        //this function is used to get the component map for each brick
        public static String GetComponentMaps(string TMRootPathNameStr, classComponent[] ModelBricks, classEngineModel EngineModel,
            string ModelPathNameStr, ref classFixedMapsInModel_TM FixedMapsInModel, ref classVariableMapsInModel VariableMapsInModel)
        {
            String StrError = "";
            int MapCodeNumber = 0;
            classFixedGeometryMap TempVariableMap0, TempVariableMap1, TempVariableMap2;
            classVariableGeometryMap TempVariableMap;

            //---------------------------- to collect maps from COMPRE Bricks ---------------------------------
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)  //iterative calls the bricks
            {
                if (ModelBricks[i].BrickType == 2)         //to process the COMPRE Brick ----------------------------
                {
                    int GMFLAG;     //Auxiliary address for setting COMPRE brick, just a temporary variable used to read input.
                    // BrickOrder is 1-based, hence the -1 when indexing component arrays and map
                    // arrays.
                    MapCodeNumber = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                    // A map code of zero or less falls back to the default map 1.
                    if (MapCodeNumber <= 0) { MapCodeNumber = 1; }
                    GMFLAG = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[17]);
                    // Any flag other than 2 is treated as 1, fixed geometry. Only 2 loads a
                    // variable-geometry map together with a companion fixed map.
                    if (GMFLAG <= 0) { GMFLAG = 1; } if (GMFLAG > 2) { GMFLAG = 1; }

                    if (GMFLAG == 1)
                    {
                        TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        // Slot 0 holds the fixed-geometry map, slot 1 the companion map for
                        // variable geometry, and slots 2 and 3 the optional stall-line maps.
                        FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }
                    else
                    {
                        TempVariableMap = ComponentMapOperation.GetVariableGeometryMap(ModelPathNameStr, "COMVAR", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        // This call has no error output, so the StrError check that follows only
                        // repeats the previous result.
                        VariableMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassVariableMapData(TempVariableMap);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        MapCodeNumber = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[16]);
                        // The companion fixed map defaults to code 21 when none is given.
                        if (MapCodeNumber <= 0) { MapCodeNumber = 21; }

                        TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }

                    MapCodeNumber = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[18]);
                    if (MapCodeNumber > 0) //exist North stall line core map
                    {
                        // Stall-line maps are loaded only when a code is set. Any code of 30 or
                        // below is raised to 31, so those maps always come from code 31 upward.
                        if (MapCodeNumber <= 30) { MapCodeNumber = 31; }

                        TempVariableMap1 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 2] = ComponentMapOperation.PassFixedMapData(TempVariableMap1, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }

                    MapCodeNumber = Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[19]);
                    if (MapCodeNumber > 0) //exist South stall line core map
                    {
                        if (MapCodeNumber <= 30) { MapCodeNumber = 31; }

                        TempVariableMap2 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 3] = ComponentMapOperation.PassFixedMapData(TempVariableMap2, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }
                }

                if (ModelBricks[i].BrickType == 3)         //to process the BURNER Brick ----------------------------
                {
                    MapCodeNumber = Convert.ToInt16(EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[12]);
                    if (MapCodeNumber <= 0) { MapCodeNumber = 1; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "BURNER", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.BURNER_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    MapCodeNumber = Convert.ToInt16(EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[13]);
                    // The second burner map defaults to code 11 when none is given.
                    if (MapCodeNumber <= 0) { MapCodeNumber = 11; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "BURNER", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.BURNER_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }
                }

                //------------------------------------ to collect maps from TURBIN Bricks

                if (ModelBricks[i].BrickType == 4)         //to process the TURBIN Brick ----------------------------
                {
                    int GMFLAG;
                    MapCodeNumber = Convert.ToInt16(EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                    // Turbine maps default to code 5, unlike the other components, which default
                    // to 1.
                    if (MapCodeNumber <= 0) { MapCodeNumber = 5; }
                    GMFLAG = Convert.ToInt16(EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[15]);
                    if (GMFLAG <= 0) { GMFLAG = 1; } if (GMFLAG > 2) { GMFLAG = 1; }
                    if (GMFLAG == 1)
                    {
                        TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "TURBIN", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        FixedMapsInModel.TURBIN_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }
                    else
                    {
                        TempVariableMap = ComponentMapOperation.GetVariableGeometryMap(ModelPathNameStr, "TURVAR", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        VariableMapsInModel.TURBIN_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassVariableMapData(TempVariableMap);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        MapCodeNumber = Convert.ToInt16(EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[14]);
                        if (MapCodeNumber <= 0) { MapCodeNumber = 21; }

                        TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "TURBIN", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        FixedMapsInModel.TURBIN_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }

                }

                //------------------------------------ to collect maps from NOZCON Bricks

                if (ModelBricks[i].BrickType == 5)         //to process the NOZCON Brick ----------------------------
                {
                    MapCodeNumber = Convert.ToInt16(EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[3]);
                    // Nozzle codes outside their band are reset and also written back to
                    // BrickData, so later stages see the code that was actually loaded: 1..10 for
                    // the first map and 11..20 for the second.
                    if (MapCodeNumber <= 0 || MapCodeNumber > 10) { MapCodeNumber = 1; EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[3] = MapCodeNumber; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZCON", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.NOZCON_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    MapCodeNumber = Convert.ToInt16(EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[5]);
                    if (MapCodeNumber <= 10 || MapCodeNumber > 20) { MapCodeNumber = 11; EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[5] = MapCodeNumber; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZCON", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.NOZCON_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }
                }

                //------------------------------------ to collect maps from NOZDIV Bricks
                if (ModelBricks[i].BrickType == 12)         //to process the NOZDIV Brick ----------------------------
                {
                    MapCodeNumber = Convert.ToInt16(EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[4]);
                    if (MapCodeNumber <= 0 || MapCodeNumber > 10) { MapCodeNumber = 1; EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[4] = MapCodeNumber; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZDIV", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/PRMap" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.NOZDIV_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/PRMap" + StrError;
                        return StrError;
                    }

                    MapCodeNumber = Convert.ToInt16(EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                    // Only the lower bound is enforced for the divergent nozzle's second map.
                    // Codes above 20 are loaded as given.
                    if (MapCodeNumber <= 10) { MapCodeNumber = 11; EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[6] = MapCodeNumber; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZDIV", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/VMap" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.NOZDIV_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/VMap" + StrError;
                        return StrError;
                    }
                }

                //------------------------------------ to collect maps from HETHOT Bricks
                if (ModelBricks[i].BrickType == 14)         //to process the HETHOT Brick ----------------------------
                {
                    //to read only one map
                    MapCodeNumber = 1;

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "HETHOT", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.HETHOT_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }
                }

                //to process the DUCTER Brick ----------------------------
                if (ModelBricks[i].BrickType == 11)         //to process the DUCTER Brick ----------------------------
                {
                    MapCodeNumber = Convert.ToInt16(EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].BrickData[5]);
                    if (MapCodeNumber <= 0) { MapCodeNumber = 1; }

                    TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "DUCTER", MapCodeNumber, ref StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }

                    FixedMapsInModel.DUCTER_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                    if (StrError != "")
                    {
                        StrError = "GetComponentMaps/" + StrError;
                        return StrError;
                    }
                }

                //------------------------------------ to collect maps from PREMAS Bricks

                if (ModelBricks[i].BrickType == 7)         //to process the PREMAS Brick ----------------------------
                {
                    MapCodeNumber = Convert.ToInt16(EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                    // This map is optional. It is loaded only when a positive code is given;
                    // otherwise the slot is not touched.
                    if (MapCodeNumber > 0)
                    {
                        TempVariableMap0 = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "PREMAS", MapCodeNumber, ref StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }

                        FixedMapsInModel.PREMAS_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassFixedMapData(TempVariableMap0, StrError);
                        if (StrError != "")
                        {
                            StrError = "GetComponentMaps/" + StrError;
                            return StrError;
                        }
                    }
                }

            }

            return StrError;
        }

        //used to read the engine type (1:AFU(afterburner); 2:BFU(bypass); 3:CYC (cycle data generation)) and fuel file from input files
        public static String SelectorIn(StreamReader fstr_in1, StreamWriter fstr_out1, ref int ES, ref int KFUEL, ref int NOWPRINT)
        {
            String NErrorMessage = "";
            String StrData = "";
            String DataInsign = "////";
            string[] sitems;
            int n1;
            String StrModelStates;
            int inFlag;

            //a ------------ STEP 0 to locate the parameters -------------------------------
            for (int i = 0; i < 100; i++) //set up a loop with max 100 iterations, which is appropriate
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                // Here the marker must fill the whole line. DATAIN accepts it anywhere in the
                // line.
                if (StrData == DataInsign) //if find the parameters, skip loop
                { break; }
            }

            //read the selector line
            for (int i = 0; i < 100; i++) //set up a loop with max 100 iterations, which is more than needed in case the iterations go wrong
            {
                StrData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(StrData);
                // The first non-empty line after the marker is the selector line. Any later lines
                // are left for the next reader.
                if (StrData != "") { break; } //get parameter line
            }
            //read parameters
            sitems = StrData.Split(' ');
            n1 = sitems.GetLength(0);
            StrModelStates = Constants.GetModelStateCollection();
            for (int i = 0; i < n1; i++)
            {
                // Each item is located by its character offset in the model-state string. The even
                // offsets 0..28 map to ES, KFUEL or NOWPRINT, so the selector words are assumed to
                // take two characters each in that string. Any other offset records "SelectorIn"
                // as the error, but the loop keeps going.
                if (sitems[i] == "") { continue; }
                inFlag = StrModelStates.IndexOf(sitems[i]);
                switch (inFlag)
                {
                    case 0:       ES = 1; break;
                    case 2:       ES = 2; break;
                    case 4:       ES = 3; break;
                    case 6:  KFUEL = 1; break;
                    case 8:  KFUEL = 2; break;
                    case 10: KFUEL = 3; break;
                    case 12: KFUEL = 4; break;
                    case 14: KFUEL = 5; break;
                    case 16: KFUEL = 6; break;
                    case 18: KFUEL = 7; break;
                    case 20: KFUEL = 8; break;
                    case 22: KFUEL = 9; break;
                    case 24: NOWPRINT = 2; break;
                    case 26: NOWPRINT = 1; break;
                    case 28: NOWPRINT = 0; break;
                    default: NErrorMessage = "SelectorIn"; break;
                }
            }
            return NErrorMessage;
        }

        //used to read the engine structure from the cyclefiles and store to the Model Bricks
        public static String CODEIN1(StreamReader fstr_in1, StreamWriter fstr_out1, ref classComponent[] ModelBricks, ref int[] ICW, ref int[,] LISTS, ref int[,] LISTD, ref int[,] LISTR, ref int[,] LISTV, ref int[,] LISTW)
        {
            int ILIST = 0;  //the index for REAL
            int icount = 0;  //number of CODE words
            int NDIMS1 = 0;   //number of element in list S
            int NDIMD1 = 0;   //number of element in list D
            int NDIMR1 = 0;   //number of element in list R
            int NDIMV1 = 0;   //number of element in list V
            int NDIMW1 = 0;   //number of element in list W
            int I2 = 0;
            bool MIXED = false;
            String NErrorMessage = "";
            String sData = "", DataCollection;
            string[] NDICT;
            int iTemp1, iTemp2 = 0, iTemp3;

            //a ------- STEP 1 to remove the code of first two lines ------
            icount = 0;
            // The first two non-empty lines come before the codewords and are copied to the output
            // without being parsed.
            for (int i = 0; i < 100; i++)
            {
                sData = fstr_in1.ReadLine();
                fstr_out1.WriteLine(sData);
                if (sData != "")
                { icount++; }
                if (icount == 2)
                { break; }
            }
            icount = 0;

            //b ------------------------------------ STEP 2 to read codewords and construct Brick List ----------------------------
            //----- to read all the codewords, c is the index of codeword
            DataCollection = Constants.GetDataCollection(); NDICT = Constants.GetDICTIONARY();
            for (int c = 0; c < Constants.maxCODW; c++)  //set up a loop with max maxCODW iterations, which is more than needed in case the iterations go wrong
            {
                NDIMS1 = 0; NDIMD1 = 0; NDIMR1 = 0; NDIMV1 = 0; NDIMW1 = 0;
                iTemp3 = 0;
                for (int j = 0; j < 100; j++)  //set up a loop with max 100 iterations, which is more than needed in case the iterations go wrong
                {
                    sData = fstr_in1.ReadLine();
                    fstr_out1.WriteLine(sData);
                    if (sData != "") { break; } //stop at the first line that is not empty
                }

                //-------STEP 2.1 : remove the annotations after signs !

                int iFlag = -1;
                iFlag = sData.IndexOf("!");
                if (iFlag != -1) { sData = sData.Substring(0, iFlag); } //if exist ! annotation in the line, ignore the sietms after "!"
                int n1 = sData.Length;
                for (int kTemp = 0; kTemp < n1; kTemp++)
                {
                    // The first non-space character marks the start of the codeword. iTemp2 is
                    // declared outside the loop, so an all-blank line keeps the previous
                    // codeword's offset.
                    if (String.Compare(sData.Substring(kTemp, 1), " ") != 0) { iTemp2 = kTemp; break; } //extract the Code words (Pay attention to space gap)
                }

                //-------STEP 2.2 : check the codeword
                int I = -1;
                for (int kTemp2 = 0; kTemp2 < Constants.maxCWtype; kTemp2++)
                {
                    // The six characters after the first non-space character are compared with
                    // each dictionary word. A shorter line makes Substring throw instead of
                    // failing the match.
                    I = String.Compare(sData.Substring(iTemp2, 6), NDICT[kTemp2]);  //----- to check codewords		
                    if (I == 0) { I = kTemp2 + 1; break; }
                    I = Constants.maxCWtype + 1;
                }
                if (I == Constants.maxCWtype) { break; } //if no codeword left

                if (I > Constants.maxCWtype)
                {
                    NErrorMessage = "CODEIN1/";
                    return NErrorMessage;
                }
                ICW[icount] = I;   //to mask the codeword parameter at the end of the brick, I is the index in the dictionary

                //-------STEP 2.3 : extract the Code Number at the tail of each codeword
                iTemp2 = iTemp2 + 6;   //move the index to the front of the Code Number
                int ICSTA = 0; int ICBEG = 0; I2 = 0;
                MIXED = false; int ICOM1 = 0;

                for (int j = iTemp2 + 1; j < n1; j++)
                {
                    bool doFlag;
                    doFlag = false;
                    iTemp1 = 0; //value of the code number
                    // iTemp1 is the position of the character in the data collection string. Below
                    // 6 it selects a list type, 6..15 are digits, 16 and 17 are separators, and 18
                    // means no match.
                    for (; iTemp1 < 18; iTemp1++)
                    {
                        int ICOMP;
                        ICOMP = 1; ICOMP = String.Compare(sData.Substring(j, 1), DataCollection.Substring(iTemp1, 1));

                        if (ICOMP == 0) { break; } //extract the code number with the same index in the data collection
                    }
                    // A list-type letter closes whatever number is pending under the previous
                    // type, then starts a new list. The three checks cover a pending range, a
                    // pending plain number and a trailing number that no separator closed.
                    if (iTemp1 < 6)  //real number
                    {
                        if (ICSTA > 0) { NErrorMessage = AssignLIST(ILIST, icount, I2, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; } I2 = 0; }
                        if (MIXED) { for (int L = ICBEG; L <= I2; L++) { NErrorMessage = AssignLIST(ILIST, icount, L, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; } ICOM1++; } MIXED = false; I2 = 0; }  //if there is any, fill the remain value
                        if (ICSTA == 0 && MIXED == false && I2 != 0) { NErrorMessage = AssignLIST(ILIST, icount, I2, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; } }  //if "*" is left over, fill with the previous number
                        ILIST = iTemp1; ICSTA = 0;  //reset the memory
                        ICBEG = 0; I2 = 0; MIXED = false; ICOM1 = 0;
                    }
                    else
                    {
                        switch (iTemp1)
                        {
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                            case 15:
                                // Digits build a decimal number. For example, the characters
                                // "1","2" give I2 = 10*1 + 2 = 12.
                                I2 = 10 * I2 + iTemp1 - 6;
                                doFlag = true;
                                break;
                            case 16:
                                // Class 16 is counted in ICSTA and ends the current number below.
                                // It does not set doFlag, so the flush logic runs for it.
                                ICSTA++;
                                break;
                            case 17:
                                // Class 17 starts a range: the number read so far becomes its
                                // start ICBEG. A later flush expands ICBEG..I2, so a range from 3
                                // to 5 stores 3, 4 and 5.
                                MIXED = true; ICBEG = I2; I2 = 0;
                                doFlag = true;
                                break;
                            case 18:
                                doFlag = true;
                                break;
                            default:
                                NErrorMessage = "CODEIN1/";
                                return NErrorMessage;
                        }
                        if (doFlag == false)
                        {
                            // A separator that arrives while a range is open turns the current
                            // value into the new range start instead of storing it.
                            if (ICSTA > 0 && MIXED != false)
                            { ICSTA = 0; ICBEG = I2; }
                            else if (ICSTA > 0)
                            {
                                if (MIXED == false)
                                {
                                    if (ILIST != 5)  //if number list
                                    {
                                        NErrorMessage = AssignLIST(ILIST, icount, I2, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1);
                                        if (NErrorMessage != "")
                                        { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; }
                                    }
                                    else  //map list
                                    {
                                        // For the wave list a single number is kept as ICBEG, the
                                        // row index used by AssignLIST, rather than being stored
                                        // directly.
                                        ICBEG = I2;
                                    }

                                    if (NErrorMessage != "")
                                    { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; }
                                }
                                else  //if mixed
                                {
                                    for (int LI = ICBEG; LI <= I2; LI++)
                                    { NErrorMessage = AssignLIST(ILIST, icount, LI, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; } }
                                }
                                I2 = 0; ICOM1++;
                            }
                            else if (MIXED)
                            {
                                for (int LI = ICBEG; LI <= I2; LI++) { NErrorMessage = AssignLIST(ILIST, icount, LI, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; } ICOM1++; }
                                MIXED = false; I2 = 0;
                            }
                        }
                    }
                }

                //add for the last ICBEG ICSTA MIXED
                if (MIXED)
                {
                    for (int iTemp7 = ICBEG; iTemp7 <= I2; iTemp7++) { NErrorMessage = AssignLIST(ILIST, icount, iTemp7, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; } ICOM1++; }
                }
                else
                {
                    NErrorMessage = AssignLIST(ILIST, icount, I2, ICBEG, ICOM1, ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW, ref iTemp3, ref NDIMS1, ref NDIMD1, ref NDIMR1, ref NDIMV1, ref NDIMW1); if (NErrorMessage != "") { NErrorMessage = "CODEIN1/" + NErrorMessage; return NErrorMessage; }
                }
                // icount is the codeword index. It is used as the row in the lists and as the
                // position in ICW.
                icount++;
            }

            // The brick table is built from the ordered codeword indices once the whole layout has
            // been read.
            NErrorMessage = GetModelBricks(ICW, icount, ModelBricks);
            if (NErrorMessage != "")
            {
                NErrorMessage = "CODEIN1/" + NErrorMessage;
                return NErrorMessage;
            }
            return NErrorMessage;
        }

        //this funcion is a temporary function, used to assign the analysed values to the list (sum of element, element position, Counter of Numberous, Number of numerous)
        //DataType : 0: real 1: integer 2: map contant 3: map variable map 4: variable map 5: wave string
        //CodeWordCounter : the number of the position of COdeword,ISUM the value, IS1 the begin value(when ISUM is the end), Counter is the counter of value
        public static String AssignLIST(int DataType, int CodeWordCounter, int ISUM, int IS1, int Counter, ref int[,] LISTS, ref int[,] LISTD, ref int[,] LISTR, ref int[,] LISTV, ref int[,] LISTW, ref int Lcount, ref int Scount, ref int Dcount, ref int Rcount, ref int Vcount, ref int Wcount)
        {
            String NErrorMessage = "";
            switch (DataType)
            {
                // Type 0 stores nothing. It only advances the shared position counter so later
                // integer entries land in their true slot.
                case 0: Lcount = Lcount + 1; break;
                // Type 1 writes LISTS at Lcount and advances Lcount, not Scount. Type 0 only
                // advances Lcount, so reals and integers share one position counter and LISTS is
                // indexed by element position within the codeword.
                case 1: LISTS[CodeWordCounter, Lcount] = ISUM; Lcount = Lcount + 1; break;
                case 2: LISTD[CodeWordCounter, Dcount] = ISUM; Dcount = Dcount + 1; break;
                case 3: LISTR[CodeWordCounter, Rcount] = ISUM; Rcount = Rcount + 1; break;
                case 4: LISTV[CodeWordCounter, Vcount] = ISUM; Vcount = Vcount + 1; break;
                // The wave list is indexed by IS1 (the range start), not by CodeWordCounter. Every
                // other list uses one row per codeword.
                case 5: LISTW[IS1, Wcount] = ISUM; Wcount = Wcount + 1; break;
                default: NErrorMessage = "AssignLIST"; break;
            }
            return NErrorMessage;
        }
    }
}
