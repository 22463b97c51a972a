using System;
using System.IO;

namespace TM
{
    //This class consists static methods that read data from the stream and pass it to variables in the right types.
    //All methods take an openned input and output stream and process the data in the
    //related data block in the input deck model. The variable read in are passed via reference parameter.
    //The method itself passes back an empty string when the data is correct, the error message otherwise.
    public static partial class InputandOutput
    {

        #region GetMultiPointInstruction

        // This method reads in the component instructions for multiple runs and assign them to the model correspondingly
        // For each group of instruction, the reading process terminates when "-1" is encountered.
        // The model variables are updated as each instruction (BD & SV) is read in.
        /// <!-- 12 parameters-->
        /// <param name = "fstr_in1"            type="INPUT" Category="BASIC" > input deck stream</param>
        /// <param name = "fstr_out1"           type="INPUT" Category="BASIC" > output file</param>
        /// <param name = "ModelBricks"         type="INPUT" Category="SYSTEM_STRUCTURE" >
        /// instance of component arrays which package the physical properties and parameters</param>
        /// <param name = "BD"                  type="INPUT" Category="" >boolean operating vector </param>
        /// <param name = "SV"                  type="INPUT" Category="" >scheduled variable in unit problem </param>
        /// <param name = "EngineModel"         type="INPUT" Category="" >all parameters in engine model</param>
        /// <param name = "BufferNumber"        type="INPUT" Category="" >buffer for multiple model data</param>
        /// <param name = "KFUEL"               type="INPUT" Category="" ></param>
        /// <param name = "FuelProperty"        type="INPUT" Category="CONTROL_FLOW" > fuel fuelProperty </param>
        /// <param name = "FuelProperty1"       type="INPUT" Category="CONTROL_FLOW" >default fuelProperty </param>
        /// <param name = "TMRootPathNameStr"   type="INPUT" Category="STREAM" >turbomatch server path </param>
        /// <param name = "ModelPathNameStr"    type="INPUT" Category="STREAM" >model component map path</param>
        /// <returns>error message if anything wrong</returns>
        public static String GetMultiPointInstruction(
            StreamReader fstr_in1, StreamWriter fstr_out1,
            classComponent[] ModelBricks, ref classBD[] BD, ref classSV[,] SV, ref classEngineModel EngineModel,
            ref int BufferNumber, int KFUEL, ref classFuelProperty_TM FuelProperty, classFuelProperty_TM FuelProperty1,
            String TMRootPathNameStr, String ModelPathNameStr)
        {
            int maxidataIn = 50;

            String errMsgOut = "";

            String lineString;
            String[] Tokenbuffer;

            int BDnumber = 0;
            int BDnumber2 = 0;

            int SVnumber1 = 0;
            int SVnumber2 = 0;

            int[] BDcounter = new int[50];
            double[] BValuecounter = new double[50];

            classFuelProperty_TM tempFuelProperty = new classFuelProperty_TM(10, 10, 28, 71);

            BufferNumber = 0;

            // initialize the reading buffer 
            double[] docbuffer = new double[3];

            for (int i = 0; i < maxidataIn; i++)
            {
                // for safety purpose only, any trouble can take into the breakup loop in need
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString);

                // A null line at end of stream is not caught here. IndexOf on it would throw.
                if (lineString == "") continue;
                int CLcounter1 = -1;
                CLcounter1 = lineString.IndexOf("!");

                //if it is single data line finish with a "!"
                if (CLcounter1 != -1)
                    //if it is single data line finish with a "!"
                    lineString = lineString.Substring(0, CLcounter1);
                Tokenbuffer = lineString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (Tokenbuffer.Length == 0) continue; // a line that holds only a comment

                // reading the sentinel element "-3" run group mark 
                if (Tokenbuffer[0] == "-3")
                {
                    // A leading "-3" ends this run group before any instruction is read.
                    // BufferNumber is set to -3 so the caller can tell this return apart from a
                    // normal one.
                    BufferNumber = -3;
                    return (errMsgOut);
                }

                // ending signal detector -1 ends the reading
                if (Tokenbuffer[0] == "-1")
                {
                    break;
                }

                for (int k = 0; k < 2; k++)
                    docbuffer[k] = Convert.ToDouble(Tokenbuffer[k]);

                BDnumber = System.Convert.ToInt16(docbuffer[0]);

                //To avoid writing zero in a variable which is undefined.
                if (BD[BDnumber].BrickName != "")
                    BD[BDnumber].BD = docbuffer[1];

                // This keeps the order and values of BD instructions for this run group. BDnumber2
                // counts one per parsed line, up to 50.
                BDcounter[BDnumber2] = BDnumber;
                BValuecounter[BDnumber2] = docbuffer[1];

                BDnumber2++;


                // write BD (dim1) to efined brick for all models
                if (BD[BDnumber].BrickName != "")
                    errMsgOut += ArrayTransfer.PassBDtoBricks(ModelBricks, BDnumber, BD, ref EngineModel);


            } // for( i=0; i<50;                        i++)

            for (int i = 0; i < maxidataIn; i++)
            {

                // for safety purpose only, any trouble can take into the breakup loop in need
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString); //DELETE COMMENTS THAT STAND AFTER THE'!'


                if (lineString == "") continue;

                int CLcounter1 = -1;
                CLcounter1 = lineString.IndexOf("!");

                //if it is single data line finish with a "!"
                if (CLcounter1 != -1)
                    //if it is single data line finish with a "!"
                    lineString = lineString.Substring(0, CLcounter1);
                Tokenbuffer = lineString.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (Tokenbuffer.Length == 0) continue; // a line that holds only a comment

                // ending signal detector -1 ends the reading
                if (Tokenbuffer[0] == "-1")
                {
                    break;
                }

                // Missing SV tokens default to 0. For example, "3 2" sets SV[3,2].SD to 0.
                for (int k = 0; k < 3; k++)
                {
                    //when all instructions finished (ialwy<50) and not reeach the ending signal "-1" yet.
                    //when some model state missing i.e. one missing (ialwy<50) and not reeach the ending signal "-1" yet.
                    if (k < Tokenbuffer.Length && Tokenbuffer[k] != "")
                        docbuffer[k] = Convert.ToDouble(Tokenbuffer[k]);
                    else
                        docbuffer[k] = 0;
                }

                SVnumber1 = System.Convert.ToInt16(docbuffer[0]);
                SVnumber2 = System.Convert.ToInt16(docbuffer[1]);
                SV[SVnumber1, SVnumber2].SD = docbuffer[2];

                // As in the BD loop, each call appends to errMsgOut, so an error from an earlier
                // SV line is kept.
                errMsgOut += ArrayTransfer.PassSVtoBricks(SVnumber1, SVnumber2, SV[SVnumber1, SVnumber2], ref EngineModel);


            } // for( int i=0; i<maxidataIn;            i++)


            fstr_out1.WriteLine("  \n");
            return (errMsgOut);
        } // static String GetMultiPointInstruction

        #endregion



        #region DATAIN

        /// <summary>
        /// This method reads BD from input deck and writes it to the variable BD.
        /// SV for off-design data is also read and written into Program matrix SD
        ///     - find the beginning mark "////"
        ///     - default unit: 0<=BD<1  Exception: MWC, TPOC, TSOC, KFIX are desired manually
        /// </summary>
        /// <!-- 6 parameters-->
        /// <param name="fstr_in1"> input deck stream</param>
        /// <param name="fstr_out1"> output file</param>
        /// <param name="ModelBricks"> instance of component arrays which package the physical properties and parameters</param>
        /// <param name="BD">type="INPUT" Category="BASIC" </param>
        /// <param name="SV"> scheduled variables</param>
        /// <param name="EngineModel"> all parameters in engine model</param>
        /// <returns>error message if anything wrong</returns>
        ///
        public static String DATAIN(StreamReader fstr_in1, StreamWriter fstr_out1,
            classComponent[] ModelBricks, ref classBD[] BD, ref classSV[,] SV, ref classEngineModel EngineModel)
        {
            String errMsgOut = "";
            String lineString;
            String beginMark = "////";
            String[] Tokenbuffer;


            int beginMarkIndex = -1;

            int BDnumber = 0;

            int SVnumber1 = 0;
            int SVnumber2 = 0;

            // find the beginning mark "////"
            for (int i = 0; i < 100; i++)
            {
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString);
                if (lineString == "") continue;

                beginMarkIndex = lineString.IndexOf(beginMark);
                if (beginMarkIndex > -1)
                {
                    break;
                }
            } // for( int i=0; i< 100; i++)

            int maxIteration = 1000;
            // read data for BD section
            //default unit: 0<=BD<1  Exception: MWC, TPOC, TSOC, KFIX are desired manually
            for (int j = 0; j < maxIteration; j++)
            {
                // for safety purpose only, any trouble can take into the breakup loop in need
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString); // DELETE COMMENTS THAT STAND AFTER THE'!' 
                if (lineString == "") continue;

                int CLcounter1 = -1;
                CLcounter1 = lineString.IndexOf("!");

                //if it is single data line finish with a "!"
                if (CLcounter1 != -1)
                    //if it is single data line finish with a "!"
                    lineString = lineString.Substring(0, CLcounter1);

                Tokenbuffer = lineString.Split(' ');
                // As in the multi-run reader, empty tokens are removed here, so repeated spaces
                // between fields are allowed.
                Tokenbuffer = DeleteEmptyArrayElements(Tokenbuffer, ref errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "DATAIN/" + errMsgOut;
                    return (errMsgOut);
                }
                if (Tokenbuffer.Length == 0) continue; // a line that holds only a comment


                // ending signal detector -1 ends the reading
                if (Tokenbuffer[0] == "-1")
                {
                    break;
                }

                // update BD and brick's BD
                double[] docbuffer = new double[2];
                for (int k = 0; k < 2; k++)
                {
                    docbuffer[k] = Convert.ToDouble(Tokenbuffer[k]);
                }


                BDnumber = System.Convert.ToInt16(docbuffer[0]);

                // write BD (dim1) to efined brick for all models
                if (BD[BDnumber].BrickName != "")
                    BD[BDnumber].BD = docbuffer[1];

                if (BD[BDnumber].BrickName != "")
                    errMsgOut = ArrayTransfer.PassBDtoBricks(ModelBricks, BDnumber, BD, ref EngineModel);

                if (errMsgOut != "")
                {
                    errMsgOut = "DATAIN/" + errMsgOut;
                    return (errMsgOut);
                }
            }   //for( int j=0; j<1000;     j++)

            //read data for SD section 	
            //assume that off-design points already existed in input file
            for (int j = 0; j < 20; j++)
            {
                // for safety purpose only, any trouble can take into the breakup loop in need
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString);
                if (lineString == "") continue;

                int CLcounter1 = -1;
                CLcounter1 = lineString.IndexOf("!");

                //if it is single data line finish with a "!"
                if (CLcounter1 != -1)
                    //if it is single data line finish with a "!"
                    lineString = lineString.Substring(0, CLcounter1);

                Tokenbuffer = lineString.Split(' ');
                Tokenbuffer = DeleteEmptyArrayElements(Tokenbuffer, ref errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "DATAIN/" + errMsgOut;
                    return (errMsgOut);
                }
                if (Tokenbuffer.Length == 0) continue; // a line that holds only a comment

                // ending signal detector -1 ends the reading
                if (Tokenbuffer[0] == "-1")
                {
                    break;
                }



                // write new data into storage SD
                double[] docbuffer = new double[3];
                for (int k = 0; k < 3; k++)
                {
                    docbuffer[k] = Convert.ToDouble(Tokenbuffer[k]);
                }

                SVnumber1 = System.Convert.ToInt16(docbuffer[0]);
                SVnumber2 = System.Convert.ToInt16(docbuffer[1]);
                SV[SVnumber1, SVnumber2].SD = docbuffer[2];

                errMsgOut = ArrayTransfer.PassSVtoBricks(SVnumber1, SVnumber2, SV[SVnumber1, SVnumber2], ref EngineModel);
                if (errMsgOut != "")
                {
                    errMsgOut = "DATAIN/" + errMsgOut;
                    return (errMsgOut);
                }
            } // for( int j=0; j<20;        j++)

            return (errMsgOut);

        } // static String DATAIN
        #endregion



        #region GetComponentMaps

        /// <summary>
        /// This method read component  compressor/gas turbine map data for off-design analysis simulation
        /// </summary>
        ///<!-- 6 parameters-->
        /// <param name="TMRootPathNameStr"> path for component map data </param>
        /// <param name="ModelBricks"> INPUT model brick list</param>
        /// <param name="EngineModel"> INPUT engine model data from input deck</param>
        /// <param name="ModelPathNameStr"> full directory path for input deck</param>
        /// <param name="FixedMapsInModel"> OUTPUT fixedMaps_TM class</param>
        /// <param name="VariableMapsInModel"> OUTPUT variableMaps_TM class which stores variableMap class</param>
        ///<returns>error message if anything wrong</returns>  
        ///
        public static String GetComponentMaps(
            String TMRootPathNameStr,
            classComponent[] ModelBricks, classEngineModel EngineModel,
            String ModelPathNameStr,
            ref classFixedMapsInModel_TM FixedMapsInModel,
            ref classVariableMapsInModel VariableMapsInModel)
        {

            String errMsgOut = "";
            int compMapCode = 0;
            int compType = 0;

            classFixedGeometryMap CompressorFixedMapData;      // fixedMap_TM class
            classVariableGeometryMap CompressorVariableMapData;    // variableMap class
            classFixedGeometryMap TurbineFixedMapData;         // fixedMap_TM class
            classVariableGeometryMap TurbineVariableMapData;       // variableMap class

            classFixedGeometryMap InFixedMapData;           // fixedMap_TM class
            classFixedGeometryMap BleedFixedMapData;          // fixedMap_TM class
            classFixedGeometryMap NozzleFixedMapData;         // fixedMap_TM class
            classFixedGeometryMap NozzleDivFixedMapData;         // fixedMap_TM class
            classFixedGeometryMap HetHotFixedMapData;          // fixedMap_TM class
            classFixedGeometryMap DuctFixedMapData;          // fixedMap_TM class
            classFixedGeometryMap premasFixedMapData;          // fixedMap_TM class


            // TotalBrickNumber is read from brick 0 and applies to the whole model. Brick types
            // without a case load no map.
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)
            {
                //heat bricks also have maps
                switch (ModelBricks[i].BrickType)
                {
                case 2: // COMPRE
                //assume all bricks have at least one map
                compMapCode = System.Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[6]); // 6th column is the real mapCode for COMPRE                
                //dont want to disturb the chosen good scheme
                if (compMapCode <= 0) compMapCode = 1;
                //generalized component map code 1: for compressor
                //data(17) is the map flag for variable geometry component, not real mapCode
                compType = System.Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[17]); //17th column is the geometry flag for COMPRE                
                // Any geometry flag outside 1..2 is treated as 1, which means a fixed-geometry
                // map.
                if (compType <= 0) compType = 1;
                if (compType > 2) compType = 1;
                if (compType == 1)
                {
                    CompressorFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    // Slot 0 holds the main fixed map. When the geometry is variable, the variable
                    // map goes to VariableMapsInModel and slot 1 holds a second fixed map whose
                    // default code is 21.
                    FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(CompressorFixedMapData, errMsgOut);


                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }
                else
                {
                    CompressorVariableMapData = ComponentMapOperation.GetVariableGeometryMap(ModelPathNameStr, "COMVAR", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }

                    VariableMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassVariableMapData(CompressorVariableMapData);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }

                    compMapCode = System.Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[16]);
                    if (compMapCode <= 0)
                        compMapCode = 21;
                    CompressorFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(CompressorFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }//Comvar

                //read bleed map
                compMapCode = System.Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[18]);
                if (compMapCode > 0)
                {
                    // Bleed and second extra maps are read only when their code is positive. Any
                    // code from 1 to 30 is raised to 31, so these maps never share codes with the
                    // main maps.
                    if (compMapCode <= 30) compMapCode = 31;
                    InFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 2] = ComponentMapOperation.PassFixedMapData(InFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }
                //read ind2 map
                compMapCode = System.Convert.ToInt16(EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[19]);
                if (compMapCode > 0)
                {
                    if (compMapCode <= 30) compMapCode = 31;
                    InFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "COMPRE", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.COMPRE_MAPS[ModelBricks[i].BrickOrder - 1, 3] = ComponentMapOperation.PassFixedMapData(InFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }//if(mapCode>0)


                break;// end case 2
                //---------------------------------------------------------------------
                case 3: // BURNER
                //assume each burner has at least one map
                compMapCode = System.Convert.ToInt16(EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[12]);
                // Slot 0 of the burner uses code 12 with a default of 1. Slot 1 uses code 13 with
                // a default of 11.
                if (compMapCode <= 0) compMapCode = 1;
                BleedFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "BURNER", compMapCode, ref errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }
                FixedMapsInModel.BURNER_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(BleedFixedMapData, errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }

                compMapCode = System.Convert.ToInt16(EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[13]);
                if (compMapCode <= 0) compMapCode = 11;
                BleedFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "BURNER", compMapCode, ref errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }
                FixedMapsInModel.BURNER_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(BleedFixedMapData, errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }
                break;// end case 3
                //---------------------------------------------------------------------
                case 4: // TURBIN
                //assume each turbine has at least one map
                //NOTE: data(5)[0-based] is not the actual mapCode
                compMapCode = System.Convert.ToInt16(EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                // A turbine map code that is zero or negative defaults to 5. The geometry flag is
                // in column 15, and the code of the second fixed map is in column 14 with a
                // default of 21.
                if (compMapCode <= 0) compMapCode = 5;
                compType = System.Convert.ToInt16(EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[15]);
                if (compType <= 0) compType = 1;
                if (compType > 2) compType = 1;
                if (compType == 1)
                {
                    TurbineFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "TURBIN", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.TURBIN_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(TurbineFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }
                else
                {
                    TurbineVariableMapData = ComponentMapOperation.GetVariableGeometryMap(ModelPathNameStr, "TURVAR", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    VariableMapsInModel.TURBIN_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassVariableMapData(TurbineVariableMapData);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }

                    compMapCode = System.Convert.ToInt16(EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[14]);
                    if (compMapCode <= 0)
                        compMapCode = 21;
                    TurbineFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "TURBIN", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.TURBIN_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(TurbineFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }


                break;// end case 4
                //---------------------------------------------------------------------
                case 5: // NOZCON
                compMapCode = System.Convert.ToInt16(EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[3]);
                if (compMapCode > 0)//extra nozzle map for flow factor
                {
                    NozzleFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZCON", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.NOZCON_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(NozzleFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }
                compMapCode = System.Convert.ToInt16(EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[5]);
                // A second nozzle map code from 1 to 10 is raised to 11 and written back into
                // EngineModel. Later code that reads this column therefore sees 11, not the value
                // in the input.
                if (compMapCode > 0 && compMapCode <= 10)
                {
                    compMapCode = 11;
                    EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].BrickData[5] = 11;
                }
                if (compMapCode > 0)
                {
                    NozzleFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZCON", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.NOZCON_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(NozzleFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }

                break;// end case 5
                //---------------------------------------------------------------------
                case 12: // NOZDIV
                compMapCode = System.Convert.ToInt16(EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[4]);
                if (compMapCode > 0)//extra nozzle map for flow factor
                {
                    NozzleDivFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZDIV", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/PRMap" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.NOZDIV_MAPS[ModelBricks[i].BrickOrder - 1, 0] = ComponentMapOperation.PassFixedMapData(NozzleDivFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/PRMap" + errMsgOut;
                        return (errMsgOut);
                    }
                }
                compMapCode = System.Convert.ToInt16(EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                // The divergent nozzle follows the same rule, and its column 6 is written back as
                // 11.
                if (compMapCode > 0 && compMapCode <= 10)
                {
                    compMapCode = 11;
                    EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[6] = 11;
                }
                if (compMapCode > 0)
                {
                    NozzleDivFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "NOZDIV", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/VMap" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.NOZDIV_MAPS[ModelBricks[i].BrickOrder - 1, 1] = ComponentMapOperation.PassFixedMapData(NozzleDivFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/VMap" + errMsgOut;
                        return (errMsgOut);
                    }
                }

                break;// end case 12
                //---------------------------------------------------------------------
                case 14: // HETHOT
                // The heat exchanger always uses map code 1, whatever the brick data holds.
                compMapCode = 1;
                HetHotFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "HETHOT", compMapCode, ref errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }
                FixedMapsInModel.HETHOT_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassFixedMapData(HetHotFixedMapData, errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }

                break;// end case 14
                //---------------------------------------------------------------------
                case 11: // DUCTER
                //assume all bricks have at least one map
                compMapCode = System.Convert.ToInt16(EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].BrickData[5]);
                if (compMapCode <= 0) compMapCode = 1;
                DuctFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "DUCTER", compMapCode, ref errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }
                FixedMapsInModel.DUCTER_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassFixedMapData(DuctFixedMapData, errMsgOut);
                if (errMsgOut != "")
                {
                    errMsgOut = "GetComponentMaps/" + errMsgOut;
                    return (errMsgOut);
                }
                break;// end case 11
                //---------------------------------------------------------------------

                case 7: // TYPE(7)^PREMIX_MASS (09-2006)
                compMapCode = System.Convert.ToInt16(EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].BrickData[6]);
                // For this brick type a map is loaded only when its code is positive. There is no
                // default.
                if (compMapCode > 0)
                {
                    premasFixedMapData = ComponentMapOperation.GetFixedGeometryMap(ModelPathNameStr, "PREMAS", compMapCode, ref errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                    FixedMapsInModel.PREMAS_MAPS[ModelBricks[i].BrickOrder - 1] = ComponentMapOperation.PassFixedMapData(premasFixedMapData, errMsgOut);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "GetComponentMaps/" + errMsgOut;
                        return (errMsgOut);
                    }
                }
                break;

                }  // end test word          switch(ModelBricks[i].BrickType)
            } // loop number of input bricks   for( int i=0; i<TotalBrickNumberInModel; i++)


            return errMsgOut;
        } // method GetComponentMaps
        # endregion

        #region SelectorIn

        //This method determines the calculational scheme and the fuel using, mean powe change mode
        ///<param name="fstr_in1 ">input deck stream</param>
        ///<param name="fstr_out1">output file</param>
        ///<param name="ES"      >calculational scheme</param>
        ///<param name="KFUEL"   >fuel (using)</param>
        ///<param name="NOWPRINT">mean power change mode</param>
        ///<returns>error message if anything wrong</returns>
        public static String SelectorIn(
                StreamReader fstr_in1, StreamWriter fstr_out1,
                ref int ES, ref int KFUEL, ref int NOWPRINT)
        {
            String errMsgOut = "";

            String lineString = "";
            String beginMark = "////";
            String[] Tokenbuffer;


            int TotalItemO1 = 0;

            string ModelState;


            // find the beginning mark "//// "
            int maxIteration = 100;
            for (int i = 0; i < maxIteration; i++)
            {
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString);
                // The start marker must be the whole line "////" with no other characters. DATAIN,
                // in contrast, accepts "////" anywhere in the line.
                if (lineString == beginMark)
                {
                    break;
                }
            } // for(int i=0; i< 100; i++)

            // Find model state by skipping the blank lines
            for (int i = 0; i < maxIteration; i++)
            {
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString);
                if (lineString != "")
                {
                    break;
                }
            } //for( i=0; i< 100; i++)


            // The line is split on single spaces. Repeated spaces produce empty tokens, and these
            // are skipped.
            Tokenbuffer = lineString.Split(' ');//single space

            TotalItemO1 = Tokenbuffer.GetLength(0);
            ModelState = Constants.GetModelStateCollection(); //store current       

            for (int i = 0; i < TotalItemO1; i++)
            {
                // A token is matched by its position inside the model-state collection. Only even
                // offsets 0..28 are accepted, so each keyword must start at the expected place in
                // the collection. An unknown token sets the error but does not stop the scan.
                if (Tokenbuffer[i] == "") continue;
                switch (ModelState.IndexOf(Tokenbuffer[i]))
                {
                case 0:
                    ES = 1;
                    break; //"TURBOJ"/ts
                case 2:
                    ES = 2;
                    break; //"TURBOF"
                case 4:
                    ES = 3;
                    break; //"TURBOP"
                case 6:
                    KFUEL = 1;
                    break; //"IDES"
                case 8:
                    KFUEL = 2;
                    break; //"IOD1"
                case 10:
                    KFUEL = 3;
                    break; //"IOD2"
                case 12:
                    KFUEL = 4;
                    break; // "ILUEL1"
                case 14:
                    KFUEL = 5;
                    break; // "ILDEL2"
                case 16:
                    KFUEL = 6;
                    break; // "IHDEL1"
                case 18:
                    KFUEL = 7;
                    break; // "IHDEL2"
                case 20:
                    KFUEL = 8;
                    break; // "ICDEL1"
                case 22:
                    KFUEL = 9;
                    break; // "ICDEL2"
                case 24:
                    NOWPRINT = 2;
                    break; // "QUIET"
                case 26:
                    NOWPRINT = 1;
                    break; // "NICE"
                case 28:
                    NOWPRINT = 0;
                    break; // "ALL"
                default:
                    errMsgOut = "SelectorIn";
                    break; //"XXXXXXX"                    
                }//        switch(ModelState.IndexOf(Tokenbuffer[i]))
            }//           for( int i=0; i<TotalItemO1;   i++) 


            return (errMsgOut);
        } // static void SelectorIn()
        #endregion

        #region CODEIN1
        /// <summary>
        /// This procedure reads in the model code words in the input deck.
        /// They are registered in the LIST arrays
        /// </summary>
        /// <!-- nine parameters-->
        /// <param name="fstr_in1"> input deck stream</param>
        /// <param name="fstr_out1"> output file</param>
        /// <param name="ModelBricks"> instance of component arrays which package the physical properties and parameters</param>
        /// <param name="ICW"> integer array to store maps CW types</param>
        /// <param name="LISTS"> holding array for state solvers</param>
        ///<param name="LISTD"> holding array for data declaration</param>
        ///<param name="LISTR"> holding array for further FAN/COMPR solver</param>
        ///<param name="LISTV"> holding array for further TURBIN solver</param>
        ///<param name="LISTW"> holding array for duct loss data</param>
        ///<returns> error message if anything wrong</returns>
        public static String CODEIN1(StreamReader fstr_in1, StreamWriter fstr_out1,
            ref classComponent[] ModelBricks, ref int[] ICW,
            ref int[,] LISTS, ref int[,] LISTD, ref int[,] LISTR, ref int[,] LISTV, ref int[,] LISTW)
        {
            int StateType = 0;
            int DataType = 0;
            int txtStart = 0;
            int CodeWordCount = 0;
            int AllCount = 0; //legacy ICOUNT
            int Lcount = 0;
            int Scount = 0;
            int Dcount = 0;
            int Rcount = 0;
            int Vcount = 0;
            int Wcount = 0;

            int Team = 0;
            int Div = 0; //legacy IDIV
            bool twoDot = false;

            String errMsgOut = "";
            String alnum = "";

            AllCount = 0;
            String lineString = "";
            // This skips the heading block. It stops after the second non-empty line, or after 100
            // lines.
            for (int i = 0; i < 100; i++)
            {
                lineString = fstr_in1.ReadLine();
                fstr_out1.WriteLine(lineString);

                if (lineString != "")
                {
                    AllCount++;
                }


                //Break when two non-space lines are readed.
                if (AllCount == 2)
                {
                    break;
                }
            } //for( int i=0; i< 100; i++)


            alnum = Constants.GetDataCollection();
            String[] lineType = Constants.GetDICTIONARY();

            // Loop over all  model codewords begins***********************************
            int maxCODW = Constants.maxCODW;
            for ( int i = 0; i < maxCODW; i++)
            {
                // Init values************************************
                Lcount = 0;
                Scount = 0;
                Dcount = 0;
                Rcount = 0;
                Vcount = 0;
                Wcount = 0;

                // Jump black first
                for (int j = 0; j < 100; j++)
                {
                    lineString = fstr_in1.ReadLine();
                    fstr_out1.WriteLine(lineString);
                    if (lineString != "") break;
                }

                // delete comment after '!'	
                int CLcounter1 = -1;
                CLcounter1 = lineString.IndexOf("!");
                //if it is single data line finish with a "!"
                if (CLcounter1 != -1)
                //if it is single data line finish with a "!"
                    lineString = lineString.Substring(0, CLcounter1);

                // ---------------DELETE initial blanks-------------	
                int strLength = lineString.Length;
                for (int j = 0; j < strLength; j++)
                {
                    if ((String.Compare(lineString.Substring(j, 1), " ")) != 0)
                    {
                        txtStart = j;
                        break;
                    }
                }


                // Find DATATYPE**********************************************
                String StuffBuffer;

                for (int j = 0; j < Constants.maxCWtype; j++)
                {
                    // Codewords are exactly six characters wide, starting at the first non-blank
                    // character. A shorter line makes Substring throw.
                    StuffBuffer = lineString.Substring(txtStart, 6);
                    String LineType2;
                    LineType2 = lineType[j];
                    StateType = (String.Compare(StuffBuffer, LineType2));

                    if (StateType == 0)
                    {
                        // The stored type is 1-based, so dictionary entry j is recorded as j+1 in
                        // ICW.
                        StateType = j + 1;
                        break;
                    }
                    StateType = Constants.maxCWtype + 1;
                }// End for j-----DATATYPE
                // The last entry of the codeword dictionary ends the codeword block. Only after
                // this match is the line not recorded, and the loop stops.
                if (StateType == Constants.maxCWtype)
                {
                    break;
                }
                else
                {

                    // StateType can exceed maxCWtype only when the six characters at txtStart
                    // match no dictionary entry.
                    if (StateType > Constants.maxCWtype)
                    {
                        errMsgOut = "CODEIN1/";
                        return (errMsgOut);
                    }
                }

                ICW[i] = StateType;

                // store DATATYPE****************************************
                txtStart = txtStart + 6;
                int ISUM = 0;
                int IS1 = 0;

                twoDot = false;
                Div = 0;
                Team = 0;
                strLength = lineString.Length;

                // Start looping over the variables in each lineString************
                for (int j = txtStart + 1; j < strLength; j++)
                {
                    bool Tan = false;

                    //EXTRACT alnum data	
                    int IALNUM;
                    // If the character is not found, the search leaves IALNUM at 18, which the
                    // switch treats as a blank. Any value outside 6..18 returns an error.
                    for (IALNUM = 0; IALNUM < 18; IALNUM++)
                    {
                        int CharCompare = 1;
                        CharCompare = (String.Compare(lineString.Substring(j, 1), alnum.Substring(IALNUM, 1)));
                        if (CharCompare == 0)
                        {
                            break;
                        }
                    }//End for IALNUM


                    // Positions 0..5 of the alphanumeric collection are letters. A letter starts a
                    // new list type, so any number still pending is flushed to the previous type
                    // before DataType is replaced.
                    if (IALNUM < 6)
                    {
                        //It means that the character found in alnum array is a letter 
                        if (Div > 0)
                        {
                            errMsgOut = AssignLIST(DataType, i, ISUM, IS1, Team,
                                                   ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                                   ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);

                            if (errMsgOut != "")
                            {
                                errMsgOut = "CODEIN1/" + errMsgOut;
                                return (errMsgOut);
                            }
                            ISUM = 0;
                        }

                        if (twoDot == true)
                        {
                            // A range "a:b" that is closed by a letter expands to every index from
                            // IS1 to ISUM inclusive. For example, "3:5" assigns 3, 4 and 5, and
                            // Team advances once per index.
                            for (int k = IS1; k <= ISUM; k++)
                            {
                                errMsgOut = AssignLIST(DataType, i, k, IS1, Team,
                                                       ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                                       ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);

                                if (errMsgOut != "")
                                {
                                    errMsgOut = "CODEIN1/" + errMsgOut;
                                    return (errMsgOut);
                                }
                                Team++;
                            } //for(int k=IS1; k<= ISUM; k++)
                            twoDot = false;
                            ISUM = 0;
                        }

                        //not numbers, after numbers. compr ends without a div
                        if ((Div == 0) && (twoDot == false) && (ISUM != 0))
                        {
                            errMsgOut = AssignLIST(DataType, i, ISUM, IS1, Team,
                                                   ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                                   ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);

                            if (errMsgOut != "")
                            {
                                errMsgOut = "CODEIN1/" + errMsgOut;
                                return (errMsgOut);
                            }
                        }


                        // DataType is the letter's position in the collection, and AssignLIST
                        // later uses it to choose LISTS, LISTD, LISTR, LISTV or LISTW. Reordering
                        // the collection would therefore send indices to the wrong list.
                        DataType = IALNUM; //it is a word, store value
                        Div = 0;
                        ISUM = 0;
                        IS1 = 0;
                        twoDot = false;
                        Team = 0;
                    }
                    else
                    {
                        switch (IALNUM)
                        {
                        case 6: //number
                        case 7: //number
                        case 8: //number
                        case 9: //number
                        case 10: //number
                        case 11: //number
                        case 12: //number
                        case 13: //number
                        case 14: //number
                        case 15: //number
                            // Accumulates a multi-digit index in decimal, because the digit
                            // characters sit at positions 6..15 of the alphanumeric collection.
                            // For example, reading "1" then "2" gives ISUM = 0*10+1 = 1, then
                            // 1*10+2 = 12.
                            ISUM = (10 * ISUM) + IALNUM - 6;
                            Tan = true;
                            break;
                        case 16: //'-'
                            Div++;
                            break;
                        case 17: //':'
                            twoDot = true;
                            // The number read before ':' becomes the start of the range, and ISUM
                            // restarts so it can collect the end of the range.
                            IS1 = ISUM;
                            ISUM = 0;
                            Tan = true;
                            break;
                        case 18: //blank
                            Tan = true;
                            break;
                        default: //not registered character
                            errMsgOut = "CODEIN1/";
                            return (errMsgOut);
                        }//end swith(IALNUM)

                        if (Tan == false) // assign LISTS
                        {
                            if (!(Div > 0 && twoDot))
                            {
                                if (Div > 0)
                                {
                                    if (!twoDot)
                                    {
                                        // For list type 5, a number followed by '-' is not stored.
                                        // It becomes IS1, which AssignLIST uses as the row index
                                        // for LISTW.
                                        if (DataType != 5)
                                        {
                                            errMsgOut = AssignLIST(DataType, i, ISUM, IS1, Team,
                                                                   ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                                                   ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);
                                            if (errMsgOut != "")
                                            {
                                                errMsgOut = "CODEIN1/" + errMsgOut;
                                                return (errMsgOut);
                                            }
                                        }
                                        else IS1 = ISUM;
                                        if (errMsgOut != "")
                                        {
                                            errMsgOut = "CODEIN1/" + errMsgOut;
                                            return (errMsgOut);
                                        }
                                    }
                                    else
                                    {
                                        for (int k = IS1; k <= ISUM; k++)
                                        {
                                            errMsgOut = AssignLIST(DataType, i, k, IS1, Team,
                                                                   ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                                                   ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);
                                            if (errMsgOut != "")
                                            {
                                                errMsgOut = "CODEIN1/" + errMsgOut;
                                                return (errMsgOut);
                                            }
                                        }
                                    }
                                    ISUM = 0;
                                    Team++;
                                }
                                else if (twoDot) //    if(Div > 0)
                                {
                                    for (int k = IS1; k <= ISUM; k++)
                                    {
                                        errMsgOut = AssignLIST(DataType, i, k, IS1, Team,
                                                               ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                                               ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);
                                        if (errMsgOut != "")
                                        {
                                            errMsgOut = "CODEIN1/" + errMsgOut;
                                            return (errMsgOut);
                                        }
                                        Team++;
                                    }
                                    twoDot = false;
                                    ISUM = 0;
                                }
                            }// if numbers and div-char exists   if(!(Div > 0 && twoDot))
                            else
                            {
                                // When a '-' and a ':' are both pending, the range is not
                                // expanded. The dash count is reset and the current number becomes
                                // the range start.
                                Div = 0;
                                IS1 = ISUM;
                            }
                        }
                    } // end numbers registration else
                } //end chain == true	


                // This is the end-of-line flush. A range still open is expanded, otherwise the
                // last single index is stored. The else branch also runs when ISUM is 0, so an
                // item 0 can be stored for the last letter.
                if (twoDot == true)
                {
                    for (int j = IS1; j <= ISUM; j++)
                    {
                        errMsgOut = AssignLIST(DataType, i, j, IS1, Team,
                                               ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                               ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);
                        if (errMsgOut != "")
                        {
                            errMsgOut = "CODEIN1/" + errMsgOut;
                            return (errMsgOut);
                        }
                        Team++;
                    }
                }

                else
                {
                    errMsgOut = AssignLIST(DataType, i, ISUM, IS1, Team,
                                           ref LISTS, ref LISTD, ref LISTR, ref LISTV, ref LISTW,
                                           ref Lcount, ref Scount, ref Dcount, ref Rcount, ref Vcount, ref Wcount);
                    if (errMsgOut != "")
                    {
                        errMsgOut = "CODEIN1/" + errMsgOut;
                        return (errMsgOut);
                    }
                }

                CodeWordCount++;
            }//          End Loop for model codewords


            //THE NUMBER OF CODE WORDS 
            errMsgOut = GetModelBricks(ICW, CodeWordCount, ModelBricks);
            if (errMsgOut != "")
            {
                errMsgOut = "CODEIN1/" + errMsgOut;
                return (errMsgOut);
            }
            else
                return (errMsgOut);


        }//        static public void CODEIN1()
        #endregion


        #region AssignLIST
        /// <summary>
        ///There are 16 var. passed to AssignLIST
        ///They are INPUT(DataType,CodeWordCounter,ISUM,IS1,Counter){RDonly}
        ///INOUT(Lcount,Scount,Dcount,Rcount,Vcount,Wcount)
        /// </summary>
        /// <!--16 parameters-->
        /// <param name="DataType"> integer type variable</param>
        /// <param name="CodeWordCounter"> loop counter in CODEIN1 stored in LISTS[i][j]</param>
        /// <param name="ISUM"> integer type variable LISTS[i][j])</param>
        /// <param name="IS1"> integer type variable</param>
        /// <param name="Counter"> integer type variable</param>
        /// <param name="LISTS"> 2-dim array</param>
        /// <param name="LISTD"> 2-dim array</param>
        /// <param name="LISTR"> 2-dim array</param>
        /// <param name="LISTV"> 2-dim array</param>
        /// <param name="LISTW"> 2-dim array</param>       
        /// <returns>errMsgOut if somthing goes wrong</returns>
        public static String AssignLIST(int DataType, int CodeWordCounter, int ISUM, int IS1, int Counter,
                                 ref int[,] LISTS, ref int[,] LISTD, ref int[,] LISTR, ref int[,] LISTV, ref int[,] LISTW,
                                 ref int Lcount, ref int Scount, ref int Dcount, ref int Rcount, ref int Vcount, ref int Wcount)
        {
            String errMsgOut = "";


            // Any DataType outside 0..5 returns "AssignLIST" and leaves every list and counter
            // unchanged.
            switch (DataType)
            {
            // Type 0 stores nothing but still advances Lcount, and Lcount is also the column
            // counter for LISTS.
            case 0:
                Lcount = Lcount + 1;
                break;
            case 1:
                LISTS[CodeWordCounter, Lcount] = ISUM;
                Lcount = Lcount + 1; //State Solver
                break;
            case 2:
                LISTD[CodeWordCounter, Dcount] = ISUM;
                Dcount = Dcount + 1;
                break; //Data Decleration
            case 3:
                LISTR[CodeWordCounter, Rcount] = ISUM;
                Rcount = Rcount + 1;
                break; //map decl_1
            case 4:
                LISTV[CodeWordCounter, Vcount] = ISUM;
                Vcount = Vcount + 1;
                break; //map decl_2
            case 5:
                // Type 5 is indexed by IS1, the number read before the dash, not by the codeword
                // row. Entries for different codewords can share a row of LISTW.
                LISTW[IS1, Wcount] = ISUM;
                Wcount = Wcount + 1;
                break; //brick decl


            default:
                errMsgOut = "AssignLIST";
                break;

            } //end of switch(DataType)
            return (errMsgOut);
        }//static void AssignLIST()
        #endregion

    }
}
