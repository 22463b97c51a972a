/*
 * Builds text result rows from a solved engine model and builds that model from a flat brick list.
 * The three ResultOutputDG writers walk ModelBricks in array order and add fixed-width fields for
 * each INTAKE, COMPRE, BURNER and TURBIN brick, then every positive SD from one column of the SV
 * table. Each call writes one line. The writers differ only in which SV column they read and how
 * wide its fields are. GetEngineModel first counts bricks by type, then places one new component
 * object per brick into a classEngineModel; the writers index those arrays by BrickOrder minus
 * one, so GetEngineModel has to run before them.
 */
using System.IO;
using System.Windows.Forms;

namespace TURBOMATCH
{
    public static partial class InputandOutput
    {
        //Write narrow results for use with DG2
        public static string ResultOutputDG2(StreamWriter fstr_out8, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV [ , ] SV, bool [ ] SVExist)
        {   string NCodeError=""; string strResult="";
            int z , i;
            // The brick count is read from the first element, so ModelBricks must hold at least
            // one entry and at least TotalBrickNumber entries. Bricks are visited in array order,
            // and that order sets the order of fields in the row.
            for(z=0; z<ModelBricks[0].TotalBrickNumber; z++){
                // Each field is a space followed by a right-aligned fixed-width number, which
                // makes the row space-separated. BrickType is stored as an int, so each case casts
                // the enum member to int.
                switch(ModelBricks[z].BrickType) {
                    // These brick types add no fields. They are listed so they never reach the
                    // default case and set the error code.
                    case (int)classComponent.EBrickType.EPREMAS : break;
                    case (int)classComponent.EBrickType.EARITHY: break;
                    case (int)classComponent.EBrickType.EPERFOR: break;
                    case (int)classComponent.EBrickType.EHETCOL: break;
                    case (int)classComponent.EBrickType.EHETHOT: break;
                    case (int)classComponent.EBrickType.EMIXEES: break;
                    case (int)classComponent.EBrickType.EMIXFUL: break;
                    case (int)classComponent.EBrickType.EDUCTER: break;
                    case (int)classComponent.EBrickType.ENOZDIV: break;
                    case (int)classComponent.EBrickType.ENOZCON: break;
                    case (int)classComponent.EBrickType.EINTAKE:
                            // The INTAKE object is found at BrickOrder minus one, so BrickOrder is
                            // treated as one-based within the INTAKE array. When BrickData[0] is
                            // -1000.0 or higher, BrickData[1] and BrickData[4] follow it; at
                            // -1000.1 or lower, Tamb and Pamb take their place. Both branches
                            // write seven fields with the same widths, so the column layout never
                            // depends on the branch.
                            if(EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].BrickData[0] >= -1000.0) {
                                // {0,7:F1} right-aligns the value in at least seven characters
                                // with one decimal, so 101.325 becomes "  101.3". A longer value
                                // widens the field instead of being cut. string.Format uses the
                                // current culture here, so the decimal separator follows the
                                // machine's settings.
                                strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].BrickData[0]);      
                                strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].BrickData[1]);  
                                strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].BrickData[4]);   
                                // These two fields use four decimals and the last two intake
                                // fields use two, all still seven wide.
                                strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[2]);    
                                strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[3]);     
                                strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[5]);      
                                strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Inlet.Vector.SV[2]);     
                                
                            }
                            else {
                                // BrickData[0] is written first in this branch too, so the first
                                // intake field shows which branch produced the next two values.
                                strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0]);
                                strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder -1].Tamb);
                                strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder -1].Pamb);
                                strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].BrickData[2]);
                                strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[3]);     
                                strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].BrickData[5]);
                                strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder-1].Inlet.Vector.SV[2]);
                            }
                            break;
                    // COMPRE fields are eight wide with four decimals. BrickData[10] is written
                    // before BrickData[9], and PCN and CN follow them.
                    case (int)classComponent.EBrickType.ECOMPRE: 
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder-1].BrickData[9]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder-1].PCN);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder-1].CN);
                            break;
                    // BURNER adds three fields: BrickData[6], element 6 of its outlet SV vector,
                    // then BrickData[10].
                    case (int)classComponent.EBrickType.EBURNER:
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].BrickData[6]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].Outlet.Vector.SV[6]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                            break;
                    // TURBIN adds BrickData[10] then BrickData[8]. Each brick of these four types
                    // adds its own fields, so a model with two TURBIN bricks writes four turbine
                    // fields in brick order.
                    case (int)classComponent.EBrickType.ETURBIN: 
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.TURBIN[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.TURBIN[ModelBricks[z].BrickOrder - 1].BrickData[8]);
                            break;
                    // An unlisted type only records the method name as an error code. The loop
                    // carries on and the row is still written, so the caller must check the return
                    // value.
                    default: NCodeError = "ResultOutput"; break;
                    }
            }
            // After the brick fields, column 4 of SV is scanned over MaxSV rows and only strictly
            // positive SD values are appended. A zero or negative SD adds nothing, so the number
            // of trailing fields equals the count of positive entries, and a field's position does
            // not tell which row it came from.
            for (i = 0; i < Constants.MaxSV; i++)
            {
                if (SV[i, 4].SD > 0.0)
                {
                    strResult += " " + string.Format("{0,8:F4}", SV[i, 4].SD);
                }
            }
            // One call writes exactly one line. The writer is neither flushed nor closed here, so
            // the caller keeps ownership of the stream.
            fstr_out8.WriteLine(strResult); 
            // Returns an empty string when every brick type was recognised; otherwise returns
            // "ResultOutput".
            return NCodeError;
        }


        //Write narrow results for use with DG3
        public static string ResultOutputDG3(StreamWriter fstr_out9, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV [ , ] SV, bool [ ] SVExist)
        {   string NCodeError="";string strResult="";
            int z, i;
            // Uses the same brick walk and field layout as ResultOutputDG2; only the SV column and
            // the width of the trailing fields differ.
            for(z=0; z<ModelBricks[0].TotalBrickNumber; z++){
                switch(ModelBricks[z].BrickType) {
                    case (int)classComponent.EBrickType.EPREMAS : break;
                    case (int)classComponent.EBrickType.EARITHY: break;
                    case (int)classComponent.EBrickType.EPERFOR: break;
                    case (int)classComponent.EBrickType.EHETCOL: break;
                    case (int)classComponent.EBrickType.EHETHOT: break;
                    case (int)classComponent.EBrickType.EMIXEES: break;
                    case (int)classComponent.EBrickType.EMIXFUL: break;
                    case (int)classComponent.EBrickType.EDUCTER: break;
                    case (int)classComponent.EBrickType.ENOZDIV: break;
                    case (int)classComponent.EBrickType.ENOZCON: break;
                    case (int)classComponent.EBrickType.EINTAKE:
                            // As in DG2 and DG4, BrickData[1] and BrickData[4] are written when
                            // BrickData[0] is at or above -1000, and the ambient Tamb and Pamb
                            // are written in their place otherwise.
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0]);
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0] >= -1000.0 ? EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[1] : EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Tamb);
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0] >= -1000.0 ? EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[4] : EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Pamb);
                            // The remaining intake fields do not depend on BrickData[0].
                            strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[2]);
                            strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[3]);
                            strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[5]);
                            strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Inlet.Vector.SV[2]);
                            break;
                    case (int)classComponent.EBrickType.ECOMPRE: 
                            // The COMPRE, BURNER and TURBIN fields match ResultOutputDG2 field for
                            // field, so the brick part of the row has the same columns in both
                            // outputs.
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder-1].BrickData[9]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder-1].PCN);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder-1].CN);
                            break;
                    case (int)classComponent.EBrickType.EBURNER:
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].BrickData[6]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].Outlet.Vector.SV[6]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                            break;
                    case (int)classComponent.EBrickType.ETURBIN: 
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.TURBIN[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                            strResult += " " + string.Format("{0,8:F4}", EngineModel.TURBIN[ModelBricks[z].BrickOrder - 1].BrickData[8]);
                            break;
                    // As in ResultOutputDG2, an unknown type leaves "ResultOutput" as the return
                    // value but does not stop the row.
                    default: NCodeError = "ResultOutput"; break;
                    }
             }      
             // Trailing values come from column 6 of SV and use ten-character fields, two wider
             // than the brick fields. For example, 0.05 is written as "    0.0500" after its
             // separating space.
             for (i = 0; i < Constants.MaxSV; i++)
             {
                 if (SV[i, 6].SD > 0.0)
                 {
                     strResult += " " + string.Format("{0,10:F4}", SV[i,6].SD);
                 }
             }
             // Writes exactly one line per call to the caller's stream.
             fstr_out9.WriteLine(strResult);                                                     
            return NCodeError;
        }

        //Write narrow results for use with DG4
        public static string ResultOutputDG4(StreamWriter fstr_out10, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
        {
            string NCodeError = "";
            string strResult = "";
            int z, i;
            // The brick walk is the same as in ResultOutputDG2, including the INTAKE branch on
            // BrickData[0]. A layout change in one writer has to be repeated in the other two to
            // keep the three outputs in the same brick layout.
            for (z = 0; z < ModelBricks[0].TotalBrickNumber; z++)
            {
                switch (ModelBricks[z].BrickType)
                {
                    case (int)classComponent.EBrickType.EPREMAS: break;
                    case (int)classComponent.EBrickType.EARITHY: break;
                    case (int)classComponent.EBrickType.EPERFOR: break;
                    case (int)classComponent.EBrickType.EHETCOL: break;
                    case (int)classComponent.EBrickType.EHETHOT: break;
                    case (int)classComponent.EBrickType.EMIXEES: break;
                    case (int)classComponent.EBrickType.EMIXFUL: break;
                    case (int)classComponent.EBrickType.EDUCTER: break;
                    case (int)classComponent.EBrickType.ENOZDIV: break;
                    case (int)classComponent.EBrickType.ENOZCON: break;
                    case (int)classComponent.EBrickType.EINTAKE:
                        // Applies the same -1000.0 threshold as the other two writers. Values at
                        // or above it write BrickData[1] and BrickData[4]; values below it write
                        // Tamb and Pamb.
                        if (EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0] >= -1000.0)
                        {
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0]);
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[1]);
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[4]);
                            strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[2]);
                            strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[3]);
                            strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[5]);
                            strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Inlet.Vector.SV[2]);

                        }
                        else
                        {
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[0]);
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Tamb);
                            strResult += " " + string.Format("{0,7:F1}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Pamb);
                            strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[2]);
                            strResult += " " + string.Format("{0,7:F4}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[3]);
                            strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].BrickData[5]);
                            strResult += " " + string.Format("{0,7:F2}", EngineModel.INTAKE[ModelBricks[z].BrickOrder - 1].Inlet.Vector.SV[2]);
                        }
                        break;
                    // COMPRE writes BrickData[10] before BrickData[9], as in the other writers.
                    case (int)classComponent.EBrickType.ECOMPRE:
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder - 1].BrickData[9]);
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder - 1].PCN);
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.COMPRE[ModelBricks[z].BrickOrder - 1].CN);
                        break;
                    case (int)classComponent.EBrickType.EBURNER:
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].BrickData[6]);
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].Outlet.Vector.SV[6]);
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.BURNER[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                        break;
                    case (int)classComponent.EBrickType.ETURBIN:
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.TURBIN[ModelBricks[z].BrickOrder - 1].BrickData[10]);
                        strResult += " " + string.Format("{0,8:F4}", EngineModel.TURBIN[ModelBricks[z].BrickOrder - 1].BrickData[8]);
                        break;
                    // Records the error but keeps walking bricks, so a row is written even for an
                    // unrecognised type.
                    default: NCodeError = "ResultOutput"; break;
                }
            }
            // Trailing values come from column 2 of SV and are ten characters wide, as in
            // ResultOutputDG3. Only strictly positive SD values are written.
            for (i = 0; i < Constants.MaxSV; i++)
            {
                if (SV[i, 2].SD > 0.0)
                {
                    strResult += " " + string.Format("{0,10:F4}", SV[i, 2].SD);
                }
            }
            // One line per call. The caller opens, flushes and closes the writer.
            fstr_out10.WriteLine(strResult);
            return NCodeError;
        }


        //Enumerates components of engine along the line from beginning to end of gasflow
        public static classEngineModel GetEngineModel(classComponent [] ModelBricks, ref string NCodeError)
        {   int intakeNum, compreNum, burnerNum, turbinNum, nozconNum, perforNum, premasNum, mixeesNum, arithyNum, mixfulNum, ductNum, nozdivNum, hetcolNum, hethotNum; 
            int c;
            // The error code is cleared on entry because it is passed by ref and may still hold an
            // earlier value.
            NCodeError="";
            intakeNum=0; compreNum=0; burnerNum=0; turbinNum=0; nozconNum=0; perforNum=0; premasNum=0; mixeesNum=0; arithyNum=0; mixfulNum=0; ductNum=0; nozdivNum=0; hetcolNum=0; hethotNum=0;
            // The first pass only counts bricks of each type. For example, bricks INTAKE, COMPRE,
            // COMPRE, BURNER, TURBIN, NOZCON give intakeNum 1, compreNum 2, burnerNum 1, turbinNum
            // 1, nozconNum 1 and zero for the rest.
            for(c=0; c<ModelBricks[0].TotalBrickNumber; c++){
                switch(ModelBricks[c].BrickType) {
                    case (int)classComponent.EBrickType.EINTAKE:    intakeNum++;    break;
                    case (int)classComponent.EBrickType.ECOMPRE:    compreNum++;    break;
                    case (int)classComponent.EBrickType.EBURNER:    burnerNum++;    break;
                    case (int)classComponent.EBrickType.ETURBIN:    turbinNum++;    break;
                    case (int)classComponent.EBrickType.ENOZCON:    nozconNum++;    break;
                    case (int)classComponent.EBrickType.EPERFOR:    perforNum++;    break;
                    case (int)classComponent.EBrickType.EPREMAS:    premasNum++;    break;
                    case (int)classComponent.EBrickType.EMIXEES:    mixeesNum++;    break;
                    case (int)classComponent.EBrickType.EARITHY:    arithyNum++;    break;
                    case (int)classComponent.EBrickType.EMIXFUL:    mixfulNum++;    break;
                    case (int)classComponent.EBrickType.EDUCTER:    ductNum++;      break;
                    case (int)classComponent.EBrickType.ENOZDIV:    nozdivNum++;    break;
                    case (int)classComponent.EBrickType.EHETCOL:    hetcolNum++;    break;
                    case (int)classComponent.EBrickType.EHETHOT:    hethotNum++;    break;
                    // An unknown type sets the error code but counting continues. That error later
                    // stops the second pass.
                    default: NCodeError = "GetEngineModel";     break; 
                }
            }
                       
            // Each array is sized exactly by its count, so a type with no bricks gets an empty
            // array.
            classINTAKE[] intakeCom = new classINTAKE[intakeNum];
            classCOMPRE[] compreCom = new classCOMPRE[compreNum];           
            classBURNER[] burnerCom = new classBURNER[burnerNum];    
            classTURBIN[] turbinCom = new classTURBIN[turbinNum];
            classNOZCON[] nozconCom = new classNOZCON[nozconNum]; 
            classPERFOR[] perforCom = new classPERFOR[perforNum];
            classPREMAS[] premasCom = new classPREMAS[premasNum]; 
            classMIXEES[] mixeesCom = new classMIXEES[mixeesNum];            
            classARITHY[] arithyCom = new classARITHY[arithyNum];
            classMIXFUL[] mixfulCom = new classMIXFUL[mixfulNum]; 
            classDUCTER[] ductCom = new classDUCTER[ductNum];
            classNOZDIV[] nozdivCom = new classNOZDIV[nozdivNum];  
            classHETCOL[] hetcolCom = new classHETCOL[hetcolNum];
            classHETHOT[] hethotCom = new classHETHOT[hethotNum];           

            // Every slot gets a fresh default-constructed object, so the second pass never hands
            // out a null component.
            for(int a=0; a<intakeNum; a++) intakeCom[a] = new classINTAKE();  
            for(int a=0; a<compreNum; a++) compreCom[a] = new classCOMPRE();
            for(int a=0; a<burnerNum; a++) burnerCom[a] = new classBURNER();
            for(int a=0; a<turbinNum; a++) turbinCom[a] = new classTURBIN();
            for(int a=0; a<nozconNum; a++) nozconCom[a] = new classNOZCON();
            for(int a=0; a<perforNum; a++) perforCom[a] = new classPERFOR();
            for(int a=0; a<premasNum; a++) premasCom[a] = new classPREMAS();
            for(int a=0; a<mixeesNum; a++) mixeesCom[a] = new classMIXEES();
            for(int a=0; a<arithyNum; a++) arithyCom[a] = new classARITHY();
            for(int a=0; a<mixfulNum; a++) mixfulCom[a] = new classMIXFUL();
            for(int a=0; a<ductNum; a++) ductCom[a] = new classDUCTER();
            for(int a=0; a<nozdivNum; a++) nozdivCom[a] = new classNOZDIV();
            for(int a=0; a<hetcolNum; a++) hetcolCom[a] = new classHETCOL();
            for(int a=0; a<hethotNum; a++) hethotCom[a] = new classHETHOT();
                                            
            // The model is sized from the first-pass counts. It is the object returned when the
            // second pass is skipped.
            classEngineModel EngineModel = new classEngineModel(intakeNum, compreNum, burnerNum, turbinNum, nozconNum, perforNum, premasNum, mixeesNum, arithyNum, mixfulNum, ductNum, nozdivNum, hetcolNum, hethotNum); 
              
            // The second pass runs only when every brick type was recognised.
            if(NCodeError =="") {
              EngineModel = new classEngineModel(intakeNum, compreNum, burnerNum, turbinNum, nozconNum, perforNum, premasNum, mixeesNum, arithyNum, mixfulNum, ductNum, nozdivNum, hetcolNum, hethotNum); 
              // The counters are reset so they can be reused as running indices, one per type.
              intakeNum=0; compreNum=0; burnerNum=0; turbinNum=0; nozconNum=0; perforNum=0; premasNum=0; mixeesNum=0; arithyNum=0; mixfulNum=0; ductNum=0; nozdivNum=0; hetcolNum=0; hethotNum=0;
              for(c=0; c<ModelBricks[0].TotalBrickNumber; c++){
                 switch(ModelBricks[c].BrickType) {
                   // The k-th brick of a type in ModelBricks goes to index k of the matching model
                   // array; in the example above, the second COMPRE brick lands in COMPRE[1]. The
                   // DG writers find these objects through BrickOrder minus one, which lines up
                   // only when BrickOrder counts bricks of the same type from one, in array order.
                   case (int)classComponent.EBrickType.EINTAKE:    EngineModel.INTAKE[intakeNum]   = intakeCom[intakeNum]; intakeNum++;   break;
                   case (int)classComponent.EBrickType.ECOMPRE:    EngineModel.COMPRE[compreNum]   = compreCom[compreNum]; compreNum++;   break;
                   case (int)classComponent.EBrickType.EBURNER:    EngineModel.BURNER[burnerNum]   = burnerCom[burnerNum]; burnerNum++;   break;
                   case (int)classComponent.EBrickType.ETURBIN:    EngineModel.TURBIN[turbinNum]   = turbinCom[turbinNum]; turbinNum++;   break;
                   case (int)classComponent.EBrickType.ENOZCON:    EngineModel.NOZCON[nozconNum]   = nozconCom[nozconNum]; nozconNum++;   break;
                   case (int)classComponent.EBrickType.EPERFOR:    EngineModel.PERFOR[perforNum]   = perforCom[perforNum]; perforNum++;   break;
                   case (int)classComponent.EBrickType.EPREMAS:    EngineModel.PREMAS[premasNum]   = premasCom[premasNum]; premasNum++;   break;
                   case (int)classComponent.EBrickType.EMIXEES:    EngineModel.MIXEES[mixeesNum]   = mixeesCom[mixeesNum]; mixeesNum++;   break;
                   case (int)classComponent.EBrickType.EARITHY:    EngineModel.ARITHY[arithyNum]   = arithyCom[arithyNum]; arithyNum++;   break;
                   case (int)classComponent.EBrickType.EMIXFUL:    EngineModel.MIXFUL[mixfulNum]   = mixfulCom[mixfulNum]; mixfulNum++;   break;
                   case (int)classComponent.EBrickType.EDUCTER:    EngineModel.DUCTER[ductNum]     = ductCom[ductNum] ;    ductNum++;     break;
                   case (int)classComponent.EBrickType.ENOZDIV:    EngineModel.NOZDIV[nozdivNum]   = nozdivCom[nozdivNum]; nozdivNum++;   break;
                   case (int)classComponent.EBrickType.EHETCOL:    EngineModel.HETCOL[hetcolNum]   = hetcolCom[hetcolNum]; hetcolNum++;   break;
                   case (int)classComponent.EBrickType.EHETHOT:    EngineModel.HETHOT[hethotNum]   = hethotCom[hethotNum]; hethotNum++;   break;
                   default: NCodeError = "GetEngineModel";     break; 
                 }
              }
            }
            // When an unknown brick type was found, none of the component objects created above
            // have been placed in the returned model, and NCodeError holds "GetEngineModel" for
            // the caller to check.
            return EngineModel; 
        }

    }
}
