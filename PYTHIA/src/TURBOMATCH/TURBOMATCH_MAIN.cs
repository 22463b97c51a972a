/*
 * Runs one engine-model job: it opens the model's .dat file and a set of result files, reads the
 * model, computes the first design point, then follows the job type (ES) through further design
 * points or off-design points. A single string f carries each step's error text, and an empty f
 * means success; any error is written to the main result file and sets ConvFlag to 999, which is
 * the only value this code ever gives it. SWITCH picks the side output: 1 writes the result,
 * debug, DPSF and working-line files, and 2 copies measurements into Measurement after each point.
 * A local helper rewrites the compressor-inlet file after every converged point, and all files are
 * closed together at the end.
 */
using System.IO;
using System.Windows.Forms;

namespace TURBOMATCH
{
    public static class TURBOMATCH_MAIN
    {
        /// <summary>
        /// On success ConvFlag keeps whatever value the caller passed in, so callers must set it
        /// before the call and test for 999 afterwards.
        /// </summary>
        public static void TURBOMATCH(string ModelPathNameStr, string ModelNameStr, string TMRootPathNameStr,
            int SWITCH, int ES1, int NumOfMeasurement, ref classMeasurement_TM[] Measurement,
            int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF, ref classFixedMapsInModel_TM FixedMapsInModel,
            ref classFuelProperty_TM FuelProperty, int UseExistingVARS, ref int ConvFlag)
        {
            FileStream ModelFile, ResultTopicFile, ResultTopicFileDPSF, ResultTopicFile1, ResultTopicFile2,
                ResultTopicFile3, ResultTopicFile4, ResultTopicFile5, ResultTopicFile6, ResultTopicFile7,
                ResultTopicFile8, WorkingLineFile, COMPREinletFile;

            string f = "";
            // Holds the off-design iteration variables: GetVARS can load them, each off-design
            // point reads and updates them by ref, and PutVARS can save them.
            double[] VARSIN = new double[20];
            // Every station starts out invalid; only the calls that receive SVValid can mark a
            // station as valid.
            bool[] SVValid = new bool[Constants.MaxSV];
            bool VARS_Flag = false;

            int C1;
            int C2;
            int ES = 0;
            int MultiPointInstructionCode = 0;
            int NumOfComponents = 0;
            int NumOfVARS = 0;
            int DPEVMAPType = 0;
            int[] BN = new int[Constants.maxCODW];
            int[,] SN = new int[Constants.maxCODW, 4];
            int[,] Tmp = new int[Constants.maxCODW, 20];
            int[,] PRInf = new int[Constants.maxCODW, 2];
            int[,] ETAInf = new int[Constants.maxCODW, 3];
            int[,] WACInf = new int[Constants.maxCODW, 2];
            classComponent[] Brick = new classComponent[Constants.maxCODW];
            classEngineModel EngineModel = new classEngineModel(10, 10, 10, 10
                , 10, 10, 10, 10, 10, 10, 10, 10, 10, 10);
            classFuelProperty_TM FuelPropertyDesign = new classFuelProperty_TM(10, 10, 28, 71);
            classVariableMapsInModel VariableMapsInModel = new classVariableMapsInModel(6, 6, 3);

            classBD[] BD = new classBD[Constants.MaxBD];
            // Each station has 11 vector columns (4 * 2 + 3), and every allocation loop below must
            // use the same bound.
            classSV[,] SV = new classSV[Constants.MaxSV, 4 * 2 + 3];  //[,5]不够了，轴功率可以多个

            // Every BD and SV cell is created up front, so later code can set fields on any index
            // without checking for null.
            for (C1 = 0; C1 < Constants.MaxBD; C1++)
            {
                BD[C1] = new classBD();
            }

            for (C1 = 0; C1 < Constants.MaxSV; C1++)
            {
                for (C2 = 0; C2 < 4 * 2 + 3; C2++)
                {
                    SV[C1, C2] = new classSV();
                }
            }

            for (C1 = 0; C1 < Constants.MaxSV; C1++)
            {
                SVValid[C1] = false;
            }

            // The path is joined directly to the model name, so ModelPathNameStr must end with a
            // separator; for example "Run\" and "E1" give "Run\E1.dat" and "Run\E1_results.dat".
            string ModelFileName = ModelPathNameStr + ModelNameStr + ".dat";
            string ResultTopicName = ModelPathNameStr + ModelNameStr + "_results.dat";
            string ResultTopicNameDPSF = ModelPathNameStr + ModelNameStr + "_DPSF.dat";
            string ResultTopicName1 = ModelPathNameStr + ModelNameStr + "_results1.dat";
            string ResultTopicName2 = ModelPathNameStr + ModelNameStr + "_results2.dat";
            string ResultTopicName3 = ModelPathNameStr + ModelNameStr + "_results3.dat";
            string ResultTopicName4 = ModelPathNameStr + ModelNameStr + "_results4.dat";
            string ResultTopicName5 = ModelPathNameStr + ModelNameStr + "_DGresults1.dat";
            string ResultTopicName6 = ModelPathNameStr + ModelNameStr + "_DGresults2.dat";
            string ResultTopicName7 = ModelPathNameStr + ModelNameStr + "_DGresults3.dat";
            string ResultTopicName8 = ModelPathNameStr + ModelNameStr + "_DGresults4.dat";
            string WorkingLine = ModelPathNameStr + ModelNameStr + "_WorkingLine.dat";
            string COMPREinlet = ModelPathNameStr + ModelNameStr + "_COMPREinlet.dat";

            try
            {
                // The model file must already exist, while FileMode.Create makes a new file for
                // each output or empties an existing one, so each run replaces the previous run's
                // results.
                ModelFile = new FileStream(ModelFileName, FileMode.Open);
                ResultTopicFile = new FileStream(ResultTopicName, FileMode.Create);
                ResultTopicFileDPSF = new FileStream(ResultTopicNameDPSF, FileMode.Create);
                ResultTopicFile1 = new FileStream(ResultTopicName1, FileMode.Create);
                ResultTopicFile2 = new FileStream(ResultTopicName2, FileMode.Create);
                ResultTopicFile3 = new FileStream(ResultTopicName3, FileMode.Create);
                ResultTopicFile4 = new FileStream(ResultTopicName4, FileMode.Create);
                ResultTopicFile5 = new FileStream(ResultTopicName5, FileMode.Create);
                ResultTopicFile6 = new FileStream(ResultTopicName6, FileMode.Create);
                ResultTopicFile7 = new FileStream(ResultTopicName7, FileMode.Create);
                ResultTopicFile8 = new FileStream(ResultTopicName8, FileMode.Create);
                WorkingLineFile = new FileStream(WorkingLine, FileMode.Create);
                COMPREinletFile = new FileStream(COMPREinlet, FileMode.Create);
            }
            catch (IOException e)
            {
                // Only IOException is caught here; a failed open ends the run before the model is
                // read, and no result file receives the message.
                MessageBox.Show(e.Message, "Error in openning files - OpenFiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ConvFlag = 999;
                return;
            }

            StreamReader ModelFileModel = new StreamReader(ModelFile);
            StreamWriter ResultTopicText = new StreamWriter(ResultTopicFile);
            StreamWriter ResultTopicTextDPSF = new StreamWriter(ResultTopicFileDPSF);
            StreamWriter ResultTopicText1 = new StreamWriter(ResultTopicFile1);
            StreamWriter ResultTopicText2 = new StreamWriter(ResultTopicFile2);
            StreamWriter ResultTopicText3 = new StreamWriter(ResultTopicFile3);
            StreamWriter ResultTopicText4 = new StreamWriter(ResultTopicFile4);
            StreamWriter ResultTopicText5 = new StreamWriter(ResultTopicFile5);
            StreamWriter ResultTopicText6 = new StreamWriter(ResultTopicFile6);
            StreamWriter ResultTopicText7 = new StreamWriter(ResultTopicFile7);
            StreamWriter ResultTopicText8 = new StreamWriter(ResultTopicFile8);
            StreamWriter WorkingLineText = new StreamWriter(WorkingLineFile);
            StreamWriter COMPREinletText = new StreamWriter(COMPREinletFile);
            // The file holds the compressor and intake inlet of the latest converged point, the one
            // point that PerformanceSimulation.GetReferredCOMPREInlet reads.
            void PutCOMPREinlet()
            {
                COMPREinletFile.SetLength(0);
                InputandOutput.PutINTAKEnCOMPREInlet(COMPREinletText, Brick, EngineModel);
                COMPREinletText.Flush();
            }

            // Fills Brick, ES, MultiPointInstructionCode, component and map data and the BD and SV
            // tables from the model; a non-empty return means the read failed.
            f = InputandOutput.ReadModel(ModelFileModel, ResultTopicText, ref Brick, ref ES, ref MultiPointInstructionCode,
                ref NumOfComponents, ref BN, ref SN, ref Tmp, ref PRInf, ref ETAInf, ref WACInf, ref EngineModel, ref BD, ref SV, ref SVValid, TMRootPathNameStr,
                ModelPathNameStr, ref FixedMapsInModel, ref VariableMapsInModel, ref FuelProperty, ref FuelPropertyDesign);

            if (f != "")
            {
                ResultTopicText.WriteLine(f);
                ResultTopicText.WriteLine(" ");

                // A model that cannot be read stops the run here, so no calculation runs on partly
                // filled tables.
                InputandOutput.CloseFiles(ModelFile, ResultTopicFile, ResultTopicFileDPSF, ResultTopicFile1,
                    ResultTopicFile2, ResultTopicFile3, ResultTopicFile4, ResultTopicFile5, ResultTopicFile6,
                    ResultTopicFile7, ResultTopicFile8, WorkingLineFile, COMPREinletFile,
                    ModelFileModel, ResultTopicText, ResultTopicTextDPSF, ResultTopicText1, ResultTopicText2, ResultTopicText3, ResultTopicText4,
                    ResultTopicText5, ResultTopicText6, ResultTopicText7, ResultTopicText8, WorkingLineText, COMPREinletText);

                ConvFlag = 999;
                return;
            }

            //来自MAINFRAME.FOR中的TURBOMATCH，第39-93行
            if (SWITCH == 1)
            {
                // With SWITCH 1 the model read in is echoed to the main result file before any
                // calculation.
                f = InputandOutput.ResultTopicOutput1(ResultTopicText, Brick, EngineModel, SV, SVValid);
            }

            // The first design point is always computed, whatever the job type; its result is the
            // base for every later point.
            f = DPPerformance.DPPerformanceCalculation(ResultTopicText, ResultTopicText1, ResultTopicText2, ResultTopicText3, ResultTopicText4, ResultTopicText5, ResultTopicText6, ResultTopicText7, ResultTopicText8,
                MultiPointInstructionCode, Brick, NumOfComponents, ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, SVValid,
                SWITCH);

            //error information
            if (f != "")
            {
                ResultTopicText.WriteLine(f);
                ResultTopicText.WriteLine(" ");
                ConvFlag = 999;
            }
            else
            {
                // The inlet file is written only after a point converges, so a failed point leaves
                // the last good inlet in place.
                PutCOMPREinlet();
            }

            if (SWITCH == 1)
            {
                InputandOutput.ResultOutput(ResultTopicText, ref Brick, EngineModel, SV, SVValid,
                    MultiPointInstructionCode);
            }

            if (SWITCH == 1)
            {
                // The design-point scaling factors go to their own _DPSF file; an error sets
                // ConvFlag but does not stop the run.
                f = ComponentMapOperation.PutDPSF(ResultTopicTextDPSF, Brick, EngineModel);
                if (f != "")
                {
                    ResultTopicText.WriteLine(f);
                    ResultTopicText.WriteLine(" ");
                    ConvFlag = 999;
                }
            }

            if (SWITCH == 1)
            {
                f = InputandOutput.ResultTopicOutput2(ResultTopicText1, ResultTopicText2, ResultTopicText3, ResultTopicText4, ResultTopicText5,
                    ResultTopicText6, ResultTopicText7, ResultTopicText8, Brick, EngineModel, SV, SVValid);
                //error information
                if (f != "")
                {
                    ResultTopicText.WriteLine(f);
                    ResultTopicText.WriteLine(" ");
                    ConvFlag = 999;
                }
            }

            //来自MAINFRAME.FOR中的TURBOMATCH，第95-311行
            if (SWITCH != 1)
            {
                // For any SWITCH other than 1, the caller's ES1 replaces the job type read from
                // the model.
                ES = ES1;
            }

            if (ES == 1) //design point
            {
                // Up to 100 further instructions are read from the model file; a DPEVMAPType of -3
                // ends the list sooner, and a read error ends the loop.
                for (int i = 0; i < 100; i++)
                {
                    f = InputandOutput.GetMultiPointInstruction(ModelFileModel, ResultTopicText, Brick, ref BD, ref SV, ref EngineModel, ref DPEVMAPType, MultiPointInstructionCode,
                        ref FuelProperty, FuelPropertyDesign, TMRootPathNameStr, ModelPathNameStr);
                    if (f != "")
                    {
                        ResultTopicText.WriteLine(f);
                        ResultTopicText.WriteLine(" ");
                        ConvFlag = 999;
                        break;
                    }

                    if (DPEVMAPType == -3)
                        break;

                    // A point that fails is logged and flagged, but the loop still goes on to the
                    // next instruction.
                    f = DPPerformance.DPPerformanceCalculation(ResultTopicText, ResultTopicText1, ResultTopicText2, ResultTopicText3, ResultTopicText4, ResultTopicText5,
                        ResultTopicText6, ResultTopicText7, ResultTopicText8, MultiPointInstructionCode, Brick, NumOfComponents,
                         ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel,
                         SVValid, SWITCH);

                    //error information
                    if (f != "")
                    {
                        ResultTopicText.WriteLine(f);
                        ResultTopicText.WriteLine(" ");
                        ConvFlag = 999;
                    }
                    else
                    {
                        PutCOMPREinlet();
                    }

                    // Each point is appended to the main and numbered result files, so every file
                    // holds one block per point in instruction order.
                    if (SWITCH == 1)
                    {
                        InputandOutput.ResultOutput(ResultTopicText, ref Brick, EngineModel,
                            SV, SVValid, MultiPointInstructionCode);
                        InputandOutput.ResultOutput1(ResultTopicText1, ref Brick, EngineModel,
                            SV, SVValid);
                        InputandOutput.ResultOutput2(ResultTopicText2, ref Brick, EngineModel,
                            SV, SVValid);
                        InputandOutput.ResultOutput3(ResultTopicText3, ref Brick, EngineModel,
                            SV, SVValid);
                        InputandOutput.ResultOutput4(ResultTopicText4, ref Brick, EngineModel,
                            SV, SVValid);
                    }

                    //Debug文充QA使用
                    if (SWITCH == 1)
                    {
                        InputandOutput.ResultOutputDG1(ResultTopicText5, ref Brick, EngineModel,
                            SV, SVValid);
                        InputandOutput.ResultOutputDG2(ResultTopicText6, ref Brick, EngineModel,
                            SV, SVValid);
                        InputandOutput.ResultOutputDG3(ResultTopicText7, ref Brick, EngineModel,
                            SV, SVValid);
                        InputandOutput.ResultOutputDG4(ResultTopicText8, ref Brick, EngineModel,
                            SV, SVValid);
                    }

                    // With SWITCH 2 measurements are collected after each design point; an error
                    // is written at once, as the next point's instruction read replaces f.
                    if (SWITCH == 2)
                    {
                        // This runs even after a failed point, so Measurement may take values from
                        // a point that did not converge.
                        f = InputandOutput.GetMeasurement(NumOfMeasurement, ref Measurement, EngineModel, SV);
                        if (f != "") { ResultTopicText.WriteLine(f); ResultTopicText.WriteLine(" "); ConvFlag = 999; }
                    }
                }
            }
            else if (ES == 2)  //vary geometry flow or non-designed standard day
            {
                if (SWITCH == 1)
                {
                    // Mode 1 writes the working-line file's first part before any off-design
                    // point; mode 2 below appends each converged point.
                    f = InputandOutput.PutWoringLine(1, WorkingLineText, Brick, EngineModel);
                }

                // UseExistingVARS 1 or 2 starts from saved iteration variables; if none are found,
                // VARS_Flag stays false and the model is used unchanged.
                if (UseExistingVARS == 1 || UseExistingVARS == 2)
                {
                    VARS_Flag = ODPerformance.GetVARS(ModelPathNameStr, ModelNameStr, ref NumOfVARS, ref VARSIN);
                    if (VARS_Flag)
                    {
                        f = ODPerformance.UpdateModelVARS(NumOfVARS, VARSIN, ETAInf, WACInf, Brick, ref EngineModel);
                        if (f != "")
                        {
                            // The message gets a "TURBOMATCH/" prefix, and the failure is recorded
                            // in ConvFlag.
                            f = "TURBOMATCH/" + f;
                            ConvFlag = 999;
                        }
                    }
                }

                for (int i = 0; i < 100; i++)
                {
                    f = InputandOutput.GetMultiPointInstruction(ModelFileModel, ResultTopicText, Brick, ref BD, ref SV, ref EngineModel, ref DPEVMAPType, MultiPointInstructionCode,
                        ref FuelProperty, FuelPropertyDesign, TMRootPathNameStr, ModelPathNameStr);
                    if (f != "")
                    {
                        ResultTopicText.WriteLine(f);
                        ResultTopicText.WriteLine(" ");
                        ConvFlag = 999;
                        break;
                    }

                    if (DPEVMAPType == -3)
                        break;

                    // NumOfVARS and VARSIN are passed by ref, so each point's converged variables
                    // become the next point's start and the values PutVARS saves.
                    f = ODPerformance.ODPerformanceCalculation(ResultTopicText, ResultTopicText1, ResultTopicText2, ResultTopicText3, ResultTopicText4,
                        ResultTopicText5, ResultTopicText6, ResultTopicText7, ResultTopicText8, MultiPointInstructionCode,
                        Brick, NumOfComponents, ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, SVValid,
                        ETAInf, WACInf, ODAdaptFlag, AdaptSF, SWITCH, ref NumOfVARS, ref VARSIN);

                    //error information
                    if (f != "")
                    {
                        ResultTopicText.WriteLine(f);
                        ResultTopicText.WriteLine(" ");
                        ConvFlag = 999;
                    }

                    // Measurements are copied only from converged points, unlike the design-point
                    // loop.
                    if (SWITCH == 2 && f == "")
                    {
                        f = InputandOutput.GetMeasurement(NumOfMeasurement, ref Measurement, EngineModel, SV);
                        if (f != "") { ResultTopicText.WriteLine(f); ResultTopicText.WriteLine(" "); ConvFlag = 999; }
                    }

                    if (SWITCH == 1 && f == "")
                    {
                        f = InputandOutput.PutWoringLine(2, WorkingLineText, Brick, EngineModel);
                    }

                    // An empty f here means the calculation and, when requested, the measurement
                    // copy or working-line write all succeeded.
                    if (f == "")
                    {
                        PutCOMPREinlet();
                    }
                }

                // Only UseExistingVARS 1 saves the variables back; value 2 reads them but leaves
                // the saved set unchanged.
                if (UseExistingVARS == 1)
                {
                    ODPerformance.PutVARS(ModelPathNameStr, ModelNameStr, NumOfVARS, VARSIN);
                }
            }
            else
            {
                // Any job type other than 1 or 2 runs no further points; the message is logged by
                // the check below.
                f = "ES value wrong!";
            }

            // Writes whatever message f still holds when the branches finish, which is how the "ES
            // value wrong!" text reaches the result file.
            if (f != "")
            {
                ResultTopicText.WriteLine(f);
                ResultTopicText.WriteLine(" ");
                ConvFlag = 999;
            }

            // Closes every stream and writer, on both the success and error paths, flushing any
            // buffered result text.
            InputandOutput.CloseFiles(ModelFile, ResultTopicFile, ResultTopicFileDPSF, ResultTopicFile1,
                ResultTopicFile2, ResultTopicFile3, ResultTopicFile4, ResultTopicFile5, ResultTopicFile6,
                ResultTopicFile7, ResultTopicFile8, WorkingLineFile, COMPREinletFile,
                ModelFileModel, ResultTopicText, ResultTopicTextDPSF, ResultTopicText1, ResultTopicText2, ResultTopicText3, ResultTopicText4,
                ResultTopicText5, ResultTopicText6, ResultTopicText7, ResultTopicText8, WorkingLineText, COMPREinletText);
        }
    }

}
