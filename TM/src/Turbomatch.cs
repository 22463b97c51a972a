using System;
using System.Linq;
using System.IO;

namespace TM
{
    public class Program
    {

        /// <summary>
        /// Runs one engine simulation from the model file
        /// "&lt;ModelPathNameStr&gt;&lt;ModelNameStr&gt;.dat" and writes every result file next to
        /// it. Any failure sets ConvFlag to 999. ConvFlag is never set back to another value here,
        /// so on success the caller's own value is left as it was.
        /// </summary>
        public void TURBOMATCH(string ModelPathNameStr, string ModelNameStr,string TMRootPathNameStr, int SWITCH, int ES1,
            int NumOfMeasurement, ref classMeasurement_TM[] Measurement,
            int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF,
            ref classFixedMapsInModel_TM FixedMapsInModel,
            ref classFuelProperty_TM FuelProperty,
            int UseExistingVARS, ref int ConvFlag)
        {
            FileStream ModelReader, ResultWriter, DPSFWriter, DPResult1Writer, DPResult2Writer, DPResult3Writer, DPResult4Writer;
            FileStream DPGResult1Writer, DPGResult2Writer, DPGResult3Writer, DPGResult4Writer, WorkingLineWriter, COMPInletWriter;

            StreamReader sr; StreamWriter swResultWriter, swDPSFWriter;
            StreamWriter swDPResult1Writer, swDPResult2Writer, swDPResult3Writer, swDPResult4Writer;
            StreamWriter swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer;
            StreamWriter swWorkingLineWriter, swCOMPInletWriter;

            string WarningMessage = "";

            //The composition of the gas mixtuer(fuel/air ratio)
            double[] gsub = new double[9];

            //The miscellaneous constants involved in the calculation
            double[] c = new double[20];

            // One flag per station. All start false and are set by ReadModel for the stations the
            // model uses.
            bool[] KMISFL = new bool[Constants.MaxSV];

            int NumOfFlightInstructionInModel = 0;
            int JBR = 0;
            int KS = 0;
            int NumOfVARS = 0;
            int MODE = 0;

            // These ID tables are filled by ReadModel. MAP_ID and SF_ID are later needed to map
            // saved variables back onto scale factors.
            int[] Parameter_ID = new int[Constants.maxCODW];
            int[,] Parameter_ID1 = new int[Constants.maxCODW, 4];
            int[,] Parameter_ID2 = new int[Constants.maxCODW, 20];
            int[,] VARS_ID = new int[Constants.maxCODW, 2];
            int[,] MAP_ID = new int[Constants.maxCODW, 3];
            int[,] SF_ID = new int[Constants.maxCODW, 2];

            classComponent[] ComponentDescription = new classComponent[Constants.maxCODW];

            // Ten slots of each component type. ReadModel receives the model by reference and sets
            // the real counts.
            classEngineModel EngineModel = new classEngineModel(10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10);
            // Separate fuel table sized 10 FAR by 10 WAR by 28 pressures by 71 temperatures,
            // handed to ReadModel and to GetMultiPointInstruction next to the caller's
            // FuelProperty.
            classFuelProperty_TM fuelProperty = new classFuelProperty_TM(10, 10, 28, 71);
            classVariableMapsInModel vmap = new classVariableMapsInModel(6, 6, 3);

            //The number of bricks/constants in the model file
            //BDARRAY - numeric brick
            classBD[] BrickCollection = new classBD[Constants.MaxBD];
            for (int i = 0; i < Constants.MaxBD; i++) BrickCollection[i] = new classBD();

            //StationArray
            classSV[,] StationArray = new classSV[Constants.MaxSV, 11];
            for (int i = 0; i < Constants.MaxSV; i++)
                for (int j = 0; j < 11; j++) StationArray[i, j] = new classSV();

            //KMISFL - passing station info
            for (int i = 0; i < Constants.MaxSV; i++) KMISFL[i] = false;

            //Read the model
            string ModelFileName = ModelPathNameStr + ModelNameStr + ".dat";
            string ResultFileName = ModelPathNameStr + ModelNameStr + "_results.dat";
            string DPSFFileName = ModelPathNameStr + ModelNameStr + "_DPSF.dat";
            string DPResult1FileName = ModelPathNameStr + ModelNameStr + "_results1.dat";
            string DPResult2FileName = ModelPathNameStr + ModelNameStr + "_results2.dat";
            string DPResult3FileName = ModelPathNameStr + ModelNameStr + "_results3.dat";
            string DPResult4FileName = ModelPathNameStr + ModelNameStr + "_results4.dat";

            string DPGResult1FileName = ModelPathNameStr + ModelNameStr + "_DGresults1.dat";
            string DPGResult2FileName = ModelPathNameStr + ModelNameStr + "_DGresults2.dat";
            string DPGResult3FileName = ModelPathNameStr + ModelNameStr + "_DGresults3.dat";
            string DPGResult4FileName = ModelPathNameStr + ModelNameStr + "_DGresults4.dat";
            string WorkingLineFileName = ModelPathNameStr + ModelNameStr + "_WorkingLine.dat";
            string COMPInletFileName = ModelPathNameStr + ModelNameStr + "_COMPREinlet.dat";

            // All fourteen files are opened before any work starts. If one cannot be opened, the
            // run ends with ConvFlag 999 and no result is computed.
            try
            {
                //open the model reader
                ModelReader = new FileStream(ModelFileName, FileMode.Open);

                //open output file streams
                ResultWriter = new FileStream(ResultFileName, FileMode.Create);
                DPSFWriter = new FileStream(DPSFFileName, FileMode.Create);
                DPResult1Writer = new FileStream(DPResult1FileName, FileMode.Create);
                DPResult2Writer = new FileStream(DPResult2FileName, FileMode.Create);
                DPResult3Writer = new FileStream(DPResult3FileName, FileMode.Create);
                DPResult4Writer = new FileStream(DPResult4FileName, FileMode.Create);

                DPGResult1Writer = new FileStream(DPGResult1FileName, FileMode.Create);
                DPGResult2Writer = new FileStream(DPGResult2FileName, FileMode.Create);
                DPGResult3Writer = new FileStream(DPGResult3FileName, FileMode.Create);
                DPGResult4Writer = new FileStream(DPGResult4FileName, FileMode.Create);

                WorkingLineWriter = new FileStream(WorkingLineFileName, FileMode.Create);
                COMPInletWriter = new FileStream(COMPInletFileName, FileMode.Create);
            }
            catch (IOException)
            {
                ConvFlag = 999;
                return;
            };

            //open stream readers/writers
            sr = new StreamReader(ModelReader);
            swResultWriter = new StreamWriter(ResultWriter);
            swDPSFWriter = new StreamWriter(DPSFWriter);
            swDPResult1Writer = new StreamWriter(DPResult1Writer);
            swDPResult2Writer = new StreamWriter(DPResult2Writer);
            swDPResult3Writer = new StreamWriter(DPResult3Writer);
            swDPResult4Writer = new StreamWriter(DPResult4Writer);

            swDPGResult1Writer = new StreamWriter(DPGResult1Writer);
            swDPGResult2Writer = new StreamWriter(DPGResult2Writer);
            swDPGResult3Writer = new StreamWriter(DPGResult3Writer);
            swDPGResult4Writer = new StreamWriter(DPGResult4Writer);

            swWorkingLineWriter = new StreamWriter(WorkingLineWriter);
            swCOMPInletWriter = new StreamWriter(COMPInletWriter);

            //READ CONFIGURATIONS OF THE GIVEN MODEL AND INPUTSTP FROM INPUT FILE
            WarningMessage = InputandOutput.ReadModel(sr, swResultWriter, ref ComponentDescription, ref MODE, ref JBR, ref KS, 
                ref Parameter_ID, ref Parameter_ID1, ref Parameter_ID2, ref VARS_ID, ref MAP_ID, ref SF_ID, ref EngineModel, 
                ref BrickCollection, ref StationArray, ref KMISFL, TMRootPathNameStr, ModelPathNameStr, ref FixedMapsInModel, ref vmap, ref FuelProperty, ref fuelProperty);
            // A model that cannot be read stops the run. The warning is written to the results
            // file, every stream is closed, and nothing is calculated.
            if (WarningMessage != "")
            {
                swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                InputandOutput.CloseFiles(ModelReader, ResultWriter, DPSFWriter, DPResult1Writer, DPResult2Writer, DPResult3Writer, DPResult4Writer,
                    DPGResult1Writer, DPGResult2Writer, DPGResult3Writer, DPGResult4Writer, WorkingLineWriter, COMPInletWriter,
                    sr, swResultWriter, swDPSFWriter,
                    swDPResult1Writer, swDPResult2Writer, swDPResult3Writer, swDPResult4Writer, swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer, swWorkingLineWriter, swCOMPInletWriter);
                ConvFlag = 999;
                return;
            }
                        
            // Topic headers are written only for SWITCH 1, the same condition under which the
            // result bodies are written.
            if (SWITCH == 1)
                WarningMessage = InputandOutput.ResultTopicOutput1(swResultWriter, ComponentDescription, EngineModel, StationArray, KMISFL);

            //Calculate the DP performance
            WarningMessage = DPPerformance.DPPerformanceCalculation(swResultWriter, swDPResult1Writer, swDPResult2Writer,
                swDPResult3Writer, swDPResult4Writer, swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer, 
                JBR, ComponentDescription, KS, ref EngineModel, BrickCollection, StationArray, FuelProperty,
                FixedMapsInModel, vmap, KMISFL, SWITCH);
            // A failed design point is flagged but does not stop the run, so the later stages
            // still run on whatever state it left behind.
            if (WarningMessage != "")
            {

                swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                ConvFlag = 999;
            }

            if (SWITCH == 1)
            {
                //Prints the result in defined format
                InputandOutput.ResultOutput(swResultWriter, ref ComponentDescription, EngineModel, StationArray, KMISFL, JBR);
            }

            if (SWITCH == 1)
            {
                // The design-point scale factors are written to the _DPSF file only for SWITCH 1.
                WarningMessage = ComponentMapOperation.PutDPSF(swDPSFWriter, ComponentDescription, EngineModel);
                if (WarningMessage != "")
                {
                    swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                    ConvFlag = 999;
                }
            }

            if (SWITCH == 1)
            {
                WarningMessage = InputandOutput.ResultTopicOutput2(swDPResult1Writer, swDPResult2Writer, swDPResult3Writer, swDPResult4Writer,
                    swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer,
                    ComponentDescription, EngineModel, StationArray, KMISFL);
                if (WarningMessage != "")
                {
                    swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                    ConvFlag = 999;
                }
            }

            // When SWITCH is not 1, the mode read from the model file is replaced by ES1. Only 1
            // (repeated design-point runs) and 2 (off-design runs) are accepted.
            if (SWITCH != 1) MODE = ES1;

            // Repeated design-point runs: each pass reads one more instruction block and
            // recalculates. At most 100 points are run, and a count of -3 from
            // GetMultiPointInstruction ends the loop early.
            if (MODE == 1)
            {
                //START OF MULTIPLE RUNNING    
                for (int ICO = 0; ICO < 100; ICO++)
                {
                    // A failed instruction read stops the loop, because later points would be read
                    // from a stream in an unknown position.
                    WarningMessage = InputandOutput.GetMultiPointInstruction(sr, swResultWriter, ComponentDescription, 
                        ref BrickCollection, ref StationArray, ref EngineModel, ref NumOfFlightInstructionInModel, 
                        JBR, ref FuelProperty, fuelProperty, TMRootPathNameStr, ModelPathNameStr);
                    if (WarningMessage != "")
                    {
                        swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                        ConvFlag = 999;
                        break;
                    }

                    // A count of -3 means there are no more operating points, so this is a normal
                    // end and not an error.
                    if (NumOfFlightInstructionInModel == -3) //!MULTI
                    {
                        break; //jump
                    }

                    //Calculate the DP performance
                    WarningMessage = DPPerformance.DPPerformanceCalculation(swResultWriter, swDPResult1Writer, swDPResult2Writer, swDPResult3Writer, swDPResult4Writer, swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer,
                        JBR, ComponentDescription, KS, ref EngineModel, BrickCollection, StationArray, FuelProperty,
                        FixedMapsInModel, vmap, KMISFL, SWITCH);
                    // A failed design-point calculation is logged, but the loop goes on to the
                    // next point.
                    if (WarningMessage != "")
                    {
                        swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                        ConvFlag = 999;
                    }
                    // The per-point file outputs are written only when SWITCH is 1. Their headers
                    // are written once before the loop, by ResultTopicOutput2.
                    if (SWITCH == 1)
                    {
                        //Prints the result in defined format
                        InputandOutput.ResultOutput(swResultWriter, ref ComponentDescription, EngineModel, StationArray, KMISFL, JBR);
                        InputandOutput.ResultOutput1(swDPResult1Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        InputandOutput.ResultOutput2(swDPResult2Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        InputandOutput.ResultOutput3(swDPResult3Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        InputandOutput.ResultOutput4(swDPResult4Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        
                        InputandOutput.ResultOutputDG1(swDPGResult1Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        InputandOutput.ResultOutputDG2(swDPGResult2Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        InputandOutput.ResultOutputDG3(swDPGResult3Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                        InputandOutput.ResultOutputDG4(swDPGResult4Writer, ref ComponentDescription, EngineModel, StationArray, KMISFL);
                    }
                    // With SWITCH 2, the values of each point are collected into Measurement for
                    // comparison, and no per-point files are written.
                    if (SWITCH == 2) //off-design matching between design point and measurement when multi = on
                        WarningMessage = InputandOutput.GetMeasurement(NumOfMeasurement, ref Measurement, EngineModel, StationArray);
                    if (SWITCH == 2 && WarningMessage != "")
                    {
                        swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                        ConvFlag = 999;
                    }
                }//end of multiple running

            }
            else if (MODE == 2)
            {
                // Working-line option 1 writes the design-point entry once, before any off-design
                // point. Option 2 appends one entry per point inside the loop.
                if (SWITCH == 1) WarningMessage = InputandOutput.PutWoringLine(1, swWorkingLineWriter, ComponentDescription, EngineModel);
                // UseExistingVARS 1 or 2 starts the off-design iteration from variables saved by
                // an earlier run. When nothing is retrieved, the model keeps the values set by the
                // design-point calculation.
                if (UseExistingVARS == 1 || UseExistingVARS == 2)
                {
                    bool VARS_RETRIEVED = ODPerformance.GetVARS(ModelPathNameStr, ModelNameStr, ref NumOfVARS, ref c);
                    if (UseExistingVARS == 1 || UseExistingVARS == 2)
                        if (VARS_RETRIEVED)
                        {
                            // The retrieved values in c are mapped onto component scale factors
                            // through MAP_ID and SF_ID. These must describe the same model that
                            // saved them.
                            WarningMessage = ODPerformance.UpdateModelVARS(NumOfVARS, c, MAP_ID, SF_ID, ComponentDescription, ref EngineModel);
                            if (WarningMessage != "")
                            {
                                WarningMessage = "TURBOMATCH/" + WarningMessage;
                                ConvFlag = 999;
                            }
                        }
                }

                //START OF OFF-DESIGN CALCULATION
                for (int ICO = 0; ICO < 100; ICO++)
                {
                    WarningMessage = InputandOutput.GetMultiPointInstruction(sr, swResultWriter, ComponentDescription,
                        ref BrickCollection, ref StationArray, ref EngineModel, ref NumOfFlightInstructionInModel,
                         JBR, ref FuelProperty, fuelProperty, TMRootPathNameStr, ModelPathNameStr);
                    // A failed instruction read stops the off-design loop, as it does in the
                    // design-point loop.
                    if (WarningMessage != "")
                    {
                        swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                        ConvFlag = 999;
                        break;
                    }

                    if (NumOfFlightInstructionInModel == -3) //if !MULTI then here appear -3 and security jump from loop
                    {
                        break; //jump
                    }
                    WarningMessage = ODPerformance.ODPerformanceCalculation(swResultWriter, swDPResult1Writer, swDPResult2Writer,
                        swDPResult3Writer, swDPResult4Writer, swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer,
                        JBR, ComponentDescription, KS, ref EngineModel, BrickCollection, StationArray, FuelProperty, FixedMapsInModel, vmap, KMISFL, MAP_ID, SF_ID,
                        ODAdaptFlag, AdaptSF, SWITCH, ref NumOfVARS, ref c);
                    // A failed off-design point is logged with ConvFlag 999, but the remaining
                    // points are still run.
                    if (WarningMessage != "")
                    {
                        swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                        ConvFlag = 999;
                    }
                   
                    if (SWITCH == 2) //if (multi = on and switch = 1) then measurement must be given
                        WarningMessage = InputandOutput.GetMeasurement(NumOfMeasurement, ref Measurement, EngineModel, StationArray);
                    if (SWITCH == 1)
                        WarningMessage = InputandOutput.PutWoringLine(2, swWorkingLineWriter, ComponentDescription, EngineModel);
                    if ((SWITCH == 1 || SWITCH == 2) && WarningMessage != "")
                    {
                        swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                        ConvFlag = 999;
                    }
                }//END OF OFF-DESIGN CALCULATION
               
                // Only mode 1 writes the final variables back for the next run. Mode 2 reads saved
                // values but never overwrites them.
                if (UseExistingVARS == 1)
                    ODPerformance.PutVARS(ModelPathNameStr, ModelNameStr, NumOfVARS, c);
            }
            else
            {
                // Any MODE other than 1 or 2 skips all point calculations. The design-point
                // results above are still kept.
                WarningMessage = "ES value wrong!";
            }

            // This final check sees only the last warning produced in the chosen mode, which is
            // then written and flagged.
            if (WarningMessage != "")
            {
                swResultWriter.WriteLine(WarningMessage); swResultWriter.WriteLine(" ");
                ConvFlag = 999;
            }


            // All readers and writers are closed in one call, so buffered output reaches the files
            // only at this point.
            InputandOutput.CloseFiles(ModelReader, ResultWriter, DPSFWriter, DPResult1Writer, DPResult2Writer, DPResult3Writer, DPResult4Writer,
                DPGResult1Writer, DPGResult2Writer, DPGResult3Writer, DPGResult4Writer, WorkingLineWriter, COMPInletWriter,
                sr, swResultWriter, swDPSFWriter,
                swDPResult1Writer, swDPResult2Writer, swDPResult3Writer, swDPResult4Writer, swDPGResult1Writer, swDPGResult2Writer, swDPGResult3Writer, swDPGResult4Writer, swWorkingLineWriter, swCOMPInletWriter);
        }

        static void Main(string[] args)
        {

        }

    }

    /// <summary>
    /// One numeric brick value from the model file, with the name, type and order of the brick it
    /// belongs to.
    /// </summary>
    public class classBD
    {
        public double BD;
        public string BrickName;
        public int BrickType;
        public int BrickOrder;
        public int ReferredBrickCount;
        public int ReferredBrickNumberCount;

        public classBD()
        {
            this.BD = 0;
            this.BrickName = "";
            this.BrickType = 0;
            this.BrickOrder = 0;
            this.ReferredBrickCount = 0;
            this.ReferredBrickNumberCount = 0;
        }
    }

    /// <summary>
    /// Entry of the component list read from the model. The -1 defaults in the parameterless
    /// constructor mark a slot that has not been filled.
    /// </summary>
    public class classComponent
    {
        public int TotalBrickNumber;
        public string BrickName;
        public int BrickType;
        public int BrickOrder;
        public int BrickCounter;

        public classComponent()
        {
            TotalBrickNumber = 0;
            BrickName = "";
            BrickType = -1;
            BrickOrder = -1;
            BrickCounter = -1;
        }

        public classComponent(int TotalBrickNumber0, string BrickName0, int BrickType0, int BrickOrder0, int BrickCounter0)
        {
            TotalBrickNumber = TotalBrickNumber0;
            BrickName = BrickName0;
            BrickType = BrickType0;
            BrickOrder = BrickOrder0;
            BrickCounter = BrickCounter0;
        }
    }//class Component

    /// <summary>
    /// Brick value paired with its brick name and order.
    /// </summary>
    public class BD
    {
        //All brick values are stored in this class as double type.
        public double BrickData;
        public string BrickName;
        public int BrickOrder;
        public BD()
        {
            BrickData = 0;
            BrickName = "";
            BrickOrder = 0;
        }

        public BD(double BrickData0, string BrickName0, int BrickOrder0)
        {
            BrickData = BrickData0;
            BrickName = BrickName0;
            BrickOrder = BrickOrder0;
        }
    }//class BrickData

    /// <summary>
    /// Intake component. Type is always 1, and Order is -1 until the model assigns a position.
    /// </summary>
    public class classINTAKE
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public int ResultAddress;
        public double Drag;
        public double Pamb;
        public double Tamb;
        public classStationFull Inlet;   //sv1 : variables at station 1 ,specific variable
        public classStationFull Outlet; //sv2
        public classStationFull Ambient; //sv amb

        public classINTAKE()
        {
            Name = "";
            Type = 1;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_INTAKE];
            BrickData = new double[Constants.MaxBD_INTAKE];
            ResultAddress = -1;
            Drag = 0;
            Pamb = 0;
            Tamb = 0;
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            Ambient = new classStationFull();
        }

    }//class classINTAKE

    /// <summary>
    /// Compressor. Every scale factor starts at 1.0, so a factor that is never set leaves map
    /// values unchanged when multiplied in.
    /// </summary>
    public class classCOMPRE
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double DPsfPR; //The design point scale factor of pressure ratio	
        public double DPsfWAC;  //The design point scale factor of mass flow parameter
        public double DPsfETA;  //The design point scale factor of efficiency
        public double ADsfPR; //The adaption off-design scale factor of DPsfPR
        public double ADsfWAC; //The adaption off-design scale factor of DPsfWAC
        public double ADsfETA; //The adaption off-design scale factor of DPsfETA	
        public double sfPR; //The off-design scale factor of pressure ratio, which is a function of mass flow parameter and [1/T2.5].
        public double sfWAC; //The off-design scale factor of mass flow parameter, which is a function of pressure ratio and [1/T2.5].  
        public double sfETA;  //The off-design scale factor of efficiency. 
        public double DPTratio; //This is the initial guess of [T2.5]/[T25].

        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.
        public double COMWK; //The required shaft power [kW]
        public double CNdp; //The design point corrected rotational speed 
        public double CN; //The corrected rotational speed 
        public double PCN; //percentage of CN/CNdp
        public double PR; //The pressure ratio 
        public double ETA; //The adiabatic total to total efficiency 
        public double WAC; //The corrected flow 
        public double WAD; //The actual flow rate 	
        public double SURGE; //The relative surge  (for compressor) [(pressure ratio-working line)/working line]*100 (%)	

        /// <summary>
        /// Two indices into the scale-factor array. The same layout is used by the other components
        /// that carry scale factors.
        /// </summary>
        public int[] VariableAddress; //scale factors in DPSF array	
        public classStationFull Inlet;   //sv1 : variables at station 1 ,specific variable
        public classStationFull Outlet; //sv2
        public classStationFull Bleed1; //sv21 
        public classStationFull Bleed2; //sv22 

        public int NER; //Total number of extraction steps
        public double ER1; //the stage radius ratio

        public bool VarGeo; //the flag of existing variable geometry(equal to [iSTEP in lebal 51]) in block 100
                            //this skip label in compmap.cs

        public classCOMPRE()
        {
            Name = "";
            Type = 2;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_COMPRE];
            BrickData = new double[Constants.MaxBD_COMPRE];
            DPTratio = 0;
            DPsfPR = 1.0;
            DPsfWAC = 1.0;
            DPsfETA = 1.0;
            ADsfPR = 1.0;
            ADsfWAC = 1.0;
            ADsfETA = 1.0;
            sfPR = 1.0;
            sfWAC = 1.0;
            sfETA = 1.0;
            ResultAddress = 0;
            COMWK = 0;
            CNdp = 0;
            CN = 0;
            PCN = 0;
            PR = 0;
            ETA = 0;
            WAC = 0;
            WAD = 0;
            SURGE = 0;
            VariableAddress= new int[2];
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            Bleed1 = new classStationFull();
            Bleed2 = new classStationFull();
            NER = 0;
            ER1 = 0;

            VarGeo = false;
        }
    }

    /// <summary>
    /// Burner. Efficiency and its scale factors start at 1, and everything else starts at 0 until
    /// the model or a calculation sets it.
    /// </summary>
    public class classBURNER
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double TBdp; //The reference temperature
        public double PAdp; //The design point pressure at the exit
        public double ETAdp; //The designointinefficiency
        public double DPsfETA;  //The design point scale factor of combustion efficiency
        public double ADsfETA; //The adaption off-design scale factor of DPsfETA	
        public double sfETA; //The off-design scale factor of combustion efficiency
        public double DPsfDELP;
        public int VariableAddress;//scale factors in DPSF array	
        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.

        public double Fuel; //The required fuel mass flow
        public double Water; //The required water mass flow

        public double CA; //The combustor area
        public double DLP; //The combustor viscous pressure l
        public double LHV; //The low heat value
        public double DPsfTheta; //The (design parameter scale factor of theta)
        public double ETA; //The combustion efficiency
        public double Theta; //The ratio of heat added to heat required to raise the initial total temperature to the real total temperature
        public double TET; //The burner exit temperature
        public double THETAdp;

        public classStationFull Inlet; //The inlet station, sv1
        public classStationFull Outlet; //The outlet station, sv2  

        public classBURNER()
        {
            Name = "";
            Type = 3;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_BURNER];
            BrickData = new double[Constants.MaxBD_BURNER];
            TBdp = 0;
            PAdp = 0;
            ETAdp = 1;
            DPsfETA = 1;
            ADsfETA = 1;
            sfETA = 1;
            VariableAddress = 0;
            ResultAddress = 0;
            Fuel = 0;
            Water = 0;

            CA = 0;
            DLP = 0;
            LHV = 0;
            DPsfTheta = 0;
            ETA = 0;
            Theta = 0;
            TET = 0;
            THETAdp = 0;

            Inlet = new classStationFull();
            Outlet = new classStationFull();
        }
    }

    /// <summary>
    /// Turbine. Scale factors start at 1.0 so they stay neutral until the design point sets them.
    /// </summary>
    public class classTURBIN
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component


        public double DPsfPR;	//design point scale factor of pressure ratio
        public double DPsfWAC;	//design point scale factor of mass flow parameter
        public double DPsfETA;	//design point scale factor of efficiency
        public double ADsfPR;	//adaption off-design scale factor of DPsfPR
        public double ADsfWAC;	//adaption off-design scale factor of DPsfWAC
        public double ADsfETA;	//adaption off-design scale factor of DPsfETA
        public double sfPR;	//off-design scale factor of pressure ratio
        public double sfWAC;	//off-design scale factor of mass flow parameter
        public double sfETA;	//off-design scale factor of efficiency
        public double DPTratio; //The initial guess of (T4.1+DELT41)/T41, HPT specific

        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.

        public double COMWK; //required shaft power
        public double CNdp;	//design point corrected rotational speed
        public double CN; //corrected rotational speed
        public double PCN; //PCN percentage of CN/CNdp
        public double EXPR; //Expansion ratio
        public double ETA; //turbine adiabatic total to total efficiency
        public double WAC; //corrected turbine flow at exit
        public double WG; // turbine actual flow at exit

        public int[] VariableAddress; //scale factors in DPSF array
        public classStationFull Inlet; //sv1 entry total conditions
        public classStationFull OutletMassflow1; //sv2 total conditions after cooling mass flow merge - included for DPsf
        public classStationFull Outlet; //sv3 total conditions at turbine exit plane
        public classStationFull Cool1; //sv41
        public classStationFull Cool2; //sv42
        public int NST; //Number of conventional stages in the rr3 block
        public double OPR; // Overall pressure ratio

        public classTURBIN()
        {
            Name = "";
            Type = 4;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_TURBIN];
            BrickData = new double[Constants.MaxBD_TURBIN];
            DPsfPR = 1;
            DPsfWAC = 1;
            DPsfETA = 1;
            ADsfPR = 1;
            ADsfWAC = 1;
            ADsfETA = 1;
            sfPR = 1;
            sfWAC = 1;
            sfETA = 1;
            DPTratio = 0;

            ResultAddress = 0;

            COMWK = 0;
            CNdp = 0;
            CN = 0;
            PCN = 0;
            EXPR = 0;
            ETA = 0;
            WAC = 0;
            WG = 0;

            VariableAddress = new int[2];
            Inlet = new classStationFull();
            OutletMassflow1 = new classStationFull();
            Outlet = new classStationFull();
            Cool1 = new classStationFull();
            Cool2 = new classStationFull();
            NST = 0;
            OPR = 0;
        }
    }


    /// <summary>
    /// Convergent nozzle. Velocity-coefficient scale factors start at 1.
    /// </summary>
    public class classNOZCON
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double DPsfCV;	//design point scale factor of velocity coefficients
        public double ADsfCV;	//off-design scale factor
        public double sfCV;	//off-design scale factor
        public double DPTratio; //initial guess of T17/T16	
        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.

        public double CV; //The velocity coefficient 
        public double NPRdp; //The design point pressure ratio

        public int[] VariableAddress; //scale factors in DPSF array
        public classStationFull Inlet; //sv1
        public classStationFull Outlet; //sv2

        public double CA; //(m2) Nozzle Exit Area if the area is specified at Block 70 the value is minus
        public double NPR; //The nozzle pressure ratio

        public classNOZCON()
        {
            Name = "";
            Type = 5;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_NOZCON];
            BrickData = new double[Constants.MaxBD_NOZCON];
            DPsfCV = 1;
            ADsfCV = 1;
            sfCV = 1;
            DPTratio = 0;
            ResultAddress = 0;
            CV = 0;
            NPRdp = 0;
            VariableAddress = new int[2];
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            CA = 0;
            NPR = 0;
        }
    }


    /// <summary>
    /// Performance component that collects thrust, power and SFC results. Thrust scale factors
    /// start at 1.
    /// </summary>
    public class classPERFOR
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double DPsfThrust;	//design point scale factor of thrust
        public double DPsfGrossThrust; //design point scale factor of gross thrust
        public double ADsfThrust;	//adaption off-design scale factor of DPsfThrust
        public double ADsfGrossThrust; //adaption off-design scale factor of DPsfGrossThrust
        public double sfThrust;	//off-design scale factor of thrust
        public double sfGrossThrust; //off-design scale factor of gross thrust
        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.
        public double NetThrust; //Net Thrust
        public double SFC; //Specific Fuel Consumption
        public double GrossThrust; //Gross Thrust
        public double NetWork; //Net Power Output		
        public double BPR; //The thrust based propulsion efficiency 
        public double OPR; //Overall pressure ratio
        public double MachNumber; //Reference Mach number
        public double Height; //Flight height

        public int[] VariableAddress; //scale factors in DPSF array
        public classStationFull Intake; //station 2 for aircraft engine, not aircraft station 
        public classStationFull Outlet;
        public classStationFull Core; //required only by DPWK2 in SFC calculation
        public classStationFull Bypass; //required only by DPWK2 in SFC calculation
        public double CA; // The nozzle area which is used to calculate total and spilled flow
        public double CDI; //The discharge coefficient.
        public double CFTOL; //Tolerance on Calculated thrust (not exposed)

        public classPERFOR()
        {
            Name = "";
            Type = 6;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_PERFOR];
            BrickData = new double[Constants.MaxBD_PERFOR];
            DPsfThrust = 1;
            DPsfGrossThrust = 1;
            ADsfThrust = 1;
            ADsfGrossThrust = 1;
            sfThrust = 1;
            sfGrossThrust = 1;
            ResultAddress = 0;
            NetThrust = 0;
            SFC = 0;
            GrossThrust = 0;
            NetWork = 0;
            BPR = 0;
            OPR = 0;
            MachNumber = 0;
            Height = 0;
            VariableAddress = new int[2];
            Intake = new classStationFull();
            Outlet = new classStationFull();
            Core = new classStationFull();
            Bypass = new classStationFull();
            CDI = 0;
            CFTOL = 0;
        }
    }



    /// <summary>
    /// Pressure/mass match component. Flow and area scale factors start at 1.
    /// </summary>
    public class classPREMAS
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double ADsfFlow;	//adaption officien of FlowMatch
        public double ADsfArea;	//adaption officien of AreaMatch
        public double DPsfFlow;	//design point scale factor of FlowMatch
        public double DPsfArea;	//design point scale factor of AreaMatch
        public double PEsfAMach; //design point scale factor of AreaMatch
        public double PEsfTotalT; //design point scale factor of StaticMatch
        public double sfFlow;//off-design scale factor of FlowMatch
        public double sfArea; //off-design scale factor of AreaMatch
        public double NetThrust; //Net Thrust

        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.

        public int MatchOrder; //specifies the number of BD that defined as match order (l/a)
        public int Offset; //marking the upstream component, used when defing variable maps with variable geometry
        public int MatchTypeFlow; //match type flow(number)
        public int MatchTypeArea; //match type area(number)

        //other variables
        public int[] VariableAddress; //scale factors in DPSF array, just for FlowMatch

        public classStationFull A; //1st station
        public classStationFull B; //2nd station

        public classPREMAS()
        {
            Name = "";
            Type = 7;
            Order = -1;
            ADsfFlow = 1;
            ADsfArea = 1;
            DPsfFlow = 1;
            DPsfArea = 1;
            PEsfAMach = 1;
            PEsfTotalT = 1;
            sfFlow = 1;
            sfArea = 1;
            ResultAddress = 0;
            MatchOrder = 0;
            Offset = 0;
            MatchTypeFlow = 0;
            MatchTypeArea = 0;
            NetThrust = 0;
            VariableAddress = new int[2];
            A = new classStationFull();
            B = new classStationFull();
        }
    }


    /// <summary>
    /// Mixer with ER and I1 sized by Constants.Max_MIXEES_NER and Max_MIXEES_NIC, while NER and NIC
    /// start at 0.
    /// </summary>
    public class classMIXEES
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component  
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double sfCoolFlow1; //off-design scale factor of cooling flow-SECONDARY INLET(S)
        public double sfCoolFlow2; //off-design scale factor of cooling flow-PRIMARY INLET(P)
        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.

        public int NER; //Total number of extraction steps, in this component but always 0
        public int NIC; //Total number of injections (coolant flow streams), in this component but always 0
        public double[] ER;
        public int[] I1;

        public int[] VariableAddress; //scale factors in DPSF array
        public classStationFull Primary; //Primary inlet, sv1 	 for primary duct (or preMASS)
        public classStationFull Secondary; //Secondary or injection inlet, sv2	 
        public classStationFull Outlet; //Mixed outlet,sv3	for receiving duct (22 or preMASS)
        public classStationFull Bleed; //bleed only for mix2

        public classMIXEES()
        {
            Name = "";
            Type = 8;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_MIXEES];
            BrickData = new double[Constants.MaxBD_MIXEES];
            sfCoolFlow1 = 1;
            sfCoolFlow2 = 1;
            ResultAddress = 0;
            NER = 0;
            NIC = 0;
            ER = new double[Constants.Max_MIXEES_NER];
            I1 = new int[Constants.Max_MIXEES_NIC];
            VariableAddress = new int[2];
            Primary = new classStationFull();
            Secondary = new classStationFull();
            Outlet = new classStationFull();
            Bleed = new classStationFull();
        }
    }

    /// <summary>
    /// Arithmetic component. The value array matches BrickData in length, one entry per brick.
    /// </summary>
    public class classARITHY
    {
        public string Name; //Component Name
        public int Type = 9; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order = -1; //The order of this component  
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double[] value;
        public classARITHY()
        {
            Name = "";
            Type = 9;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_ARITHY];
            BrickData = new double[Constants.MaxBD_ARITHY];
            value = new double[Constants.MaxBD_ARITHY];
        }

    }

    /// <summary>
    /// Full mixer that combines core and bypass streams into one outlet.
    /// </summary>
    public class classMIXFUL
    {
        public string Name; //Component Name
        public int Type = 10; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order = -1; //The order of this component  
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public classStationFull Core; //sv1
        public classStationFull Bypass; //sv2
        public classStationFull Outlet; //sv6
        public int MatchTypeFlow;

        public classMIXFUL()
        {
            Name = "";
            Type = 10;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_MIXFUL];
            BrickData = new double[Constants.MaxBD_MIXFUL];
            Core = new classStationFull();
            Bypass = new classStationFull();
            Outlet = new classStationFull();
            MatchTypeFlow = 0;
        }
    }

    /// <summary>
    /// Duct component, type 11.
    /// </summary>
    public class classDUCTER
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component  
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public int ResultAddress;
        public double Fuel;

        public double CA;
        public classStationFull Inlet; //sv2
        public classStationFull Outlet; //sv6

        public double DLP;
        public double DPsfDELP;
        public double AfterburnerTemperature;


        public classDUCTER()
        {
            Name = "";
            Type = 11;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_DUCTER];
            BrickData = new double[Constants.MaxBD_DUCTER];
            ResultAddress = 0;
            Fuel = -0.000001;
            CA = 0;
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            DLP = 0;
            DPsfDELP = 0;
            AfterburnerTemperature = 0;
        }
    }

    /// <summary>
    /// Divergent nozzle, type 12. Its scale factors start at 1 like those of the convergent nozzle.
    /// </summary>
    public class classNOZDIV
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public double DPsfCV;	//design point scale factor of velocity coefficients
        public double ADsfCV;	//off-design scale factor
        public double sfCV;	//off-design scale factor
        public double DPTratio; //initial guess of T17/T16	
        public int ResultAddress; //The address of results of this component in DPRes and ODRes global variables
        //The address means start index in the results matrix.

        public double CV; //The velocity coefficient 
        public double NPRdp; //The design point pressure ratio

        public int[] VariableAddress; //scale factors in DPSF array
        public classStationFull Inlet; //sv1
        public classStationFull Outlet; //sv2

        public double NPR; //The nozzle pressure ratio
        public double IDNV; //called if flight Mach number is greater than 0 (not exposed)

        public classNOZDIV()
        {
            Name = "";
            Type = 12;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_NOZDIV];
            BrickData = new double[Constants.MaxBD_NOZDIV];
            DPsfCV = 1;
            ADsfCV = 1;
            sfCV = 1;
            DPTratio = 0;
            ResultAddress = 0;
            CV = 0;
            NPRdp = 0;
            VariableAddress = new int[2];
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            NPR = 0;
            IDNV = 0;
        }
    }


    /// <summary>
    /// Cold side of a heat exchanger, type 13. KHECAL starts at 1.
    /// </summary>
    public class classHETCOL
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public classStationFull ColdSideInlet; //sv1
        public classStationFull ColdSideOutlet; //sv2

        public int iHETHOT; //the component # of the stream component providing heat to this cold component// positive means hot comp come after this cold comp								  ;
        public double CA; //CA=heat exchanger cold side area
        public int KHECAL;//the kind of calculation

        public classHETCOL()
        {
            Name = "";
            Type = 13;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_HETCOL];
            BrickData = new double[Constants.MaxBD_HETCOL];
            ColdSideInlet = new classStationFull();
            ColdSideOutlet = new classStationFull();

            iHETHOT = 0;
            CA = 0;
            KHECAL = 1;
        }
    }

    /// <summary>
    /// Hot side of a heat exchanger, type 14. KHECAL starts at 1.
    /// </summary>
    public class classHETHOT
    {
        public string Name; //Component Name
        public int Type; //Component Type 1 : INTAKE 2 : COMPRE 3 : BURNER 4 : TURBIN 5 :NOZCON ....
        public int Order; //The order of this component 
        public int[] BrickNumber; //The numbers of Bricks for this component
        public double[] BrickData; //The value of Bricks for this component

        public classStationFull ColdSideInlet; //sv1
        public classStationFull HotSideInlet; //sv2
        public classStationFull HotSideOutlet; //sv3

        public int iHETCOL; // if the heat exchanger is a cold component,block 62 value is the height length from ground, if the heat exchanger is hot component, iHETCOL means the component # of the hot component receiving heat from this cold comp;negative means hot comp come before this cold comp

        public double ETAHE; //headxr efficiency of thesdf; default1.0								  ;
        public double TINHTC;    //the inlet temperature of the hot stream, this only used in the first time, TINHTC=0.0 is the dafault value
        public double HEUA;  //heat exchanger U*A
        public double CA;   //heat exchanger hot side area
        public double DLP;   //heat eschanger hot side delP
        //there isdefault value of HEUA only when the KHECAL=2,in which the heat exchanger length if default of 250ft from grond.
        //HEUA=2.0*3.14159*(13*1.414*K)^0.5	,K=B*ln(TVHOT/TVEO)/(rho*C*VZ),TVEO=TVEC(of the nextstation of cold component)
        //and TVEO is not changing during iteration, so for this kind, the HEUA is constant for iteration.
        //if KHECAL is not 2, the HEUA must be assigned from the block6x,and the value is constant in iteration.
        public int KHECAL; //the kind of calculation,only two value, 2 is the heatexchanging length from ground atound 250ft,1 means heat exchanger coldside and hotside area will be calculate by a fixed area ratio( value of 40); 1 is default; if hetcol is assigned, the value of hethot has no use

        public int IHND; // if the heat exchanger value of ihead is 0 or 1, the nozzle efficiency is 0.9 (or so much) of the normal nozzle ,; if the value is 2-5, the nozzle efficiency is 1 times of normal nozzle, the real nozzle efficiency ETASF is from block62,which canbe assigned a diferential value for every heat exchanger nozzle. i.e.from0.9 to1.04 or so for running

        public double ETASF;//work of the exhaust nozzle, makes the thrust increase. there is a flow path in the gas generator composed by compressors, truebine other reference elements for heat exchanger option.this value is effective when block 60 ihead value is 2-5. in the future,other value will have different heat capacity.

        public classHETHOT()
        {
            Name = "";
            Type = 14;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_HETHOT];
            BrickData = new double[Constants.MaxBD_HETHOT];
            ColdSideInlet = new classStationFull();
            HotSideInlet = new classStationFull();
            HotSideOutlet = new classStationFull();

            iHETCOL = 0;
            ETAHE = 0;
            TINHTC = 0;
            HEUA = 0;
            CA = 0;
            DLP = 0;
            KHECAL = 1;
            IHND = 0;
            ETASF = 0;
        }
    }

    /// <summary>
    /// Holds every component array of one model. All arrays are sized and filled with objects in
    /// the constructor, so no element is null afterwards.
    /// </summary>
    public class classEngineModel
    {
        public int TotalBrickNumber;
        public int nINTAKE;
        public int nCOMPRE;
        public int nBURNER;
        public int nTURBIN;
        public int nNOZCON;
        public int nPERFOR;
        public int nPREMAS;
        public int nMIXEES;
        public int nARITHY;
        public int nMIXFUL;
        public int nDUCTER;
        public int nNOZDIV;
        public int nHETCOL;
        public int nHETHOT;

        public classINTAKE[] INTAKE;
        public classCOMPRE[] COMPRE;
        public classBURNER[] BURNER;
        public classTURBIN[] TURBIN;
        public classNOZCON[] NOZCON;
        public classPERFOR[] PERFOR;
        public classPREMAS[] PREMAS;
        public classMIXEES[] MIXEES;
        public classARITHY[] ARITHY;
        public classMIXFUL[] MIXFUL;
        public classDUCTER[] DUCTER;
        public classNOZDIV[] NOZDIV;
        public classHETCOL[] HETCOL;
        public classHETHOT[] HETHOT;

        public classEngineModel(int nINTAKE0, int nCOMPRE0, int nBURNER0, int nTURBIN0, int nNOZCON0, int nPERFOR0, int nPREMAS0, int nMIXEES0, int nARITHY0, int nMIXFUL0, int nDUCTER0, int nNOZDIV0, int nHETCOL0, int nHETHOT0)
        {
            // Sum of the fourteen counts. With ten of every type, as TURBOMATCH creates it, this
            // is 140.
            TotalBrickNumber = nINTAKE0 + nCOMPRE0 + nBURNER0 + nTURBIN0 + nNOZCON0 + nPERFOR0 + nPREMAS0 + nMIXEES0 + nARITHY0 + nMIXFUL0 + nDUCTER0 + nNOZDIV0 + nHETCOL0 + nHETHOT0;
            nINTAKE = nINTAKE0;
            nCOMPRE = nCOMPRE0;
            nBURNER = nBURNER0;
            nTURBIN = nTURBIN0;
            nNOZCON = nNOZCON0;
            nPERFOR = nPERFOR0;
            nPREMAS = nPREMAS0;
            nMIXEES = nMIXEES0;
            nARITHY = nARITHY0;
            nMIXFUL = nMIXFUL0;
            nDUCTER = nDUCTER0;
            nNOZDIV = nNOZDIV0;
            nHETCOL = nHETCOL0;
            nHETHOT = nHETHOT0;

            // A count of zero gives an empty array and no objects, and a negative count throws.
            INTAKE = new classINTAKE[this.nINTAKE];
            COMPRE = new classCOMPRE[this.nCOMPRE];
            BURNER = new classBURNER[this.nBURNER];
            TURBIN = new classTURBIN[this.nTURBIN];
            NOZCON = new classNOZCON[this.nNOZCON];
            PERFOR = new classPERFOR[this.nPERFOR];
            PREMAS = new classPREMAS[this.nPREMAS];
            MIXEES = new classMIXEES[this.nMIXEES];
            ARITHY = new classARITHY[this.nARITHY];
            MIXFUL = new classMIXFUL[this.nMIXFUL];
            DUCTER = new classDUCTER[this.nDUCTER];
            NOZDIV = new classNOZDIV[this.nNOZDIV];
            HETCOL = new classHETCOL[this.nHETCOL];
            HETHOT = new classHETHOT[this.nHETHOT];

            for (int i = 0; i < this.nINTAKE; i++)
                this.INTAKE[i] = new classINTAKE();
            for (int i = 0; i < this.nCOMPRE; i++)
                this.COMPRE[i] = new classCOMPRE();
            for (int i = 0; i < this.nBURNER; i++)
                this.BURNER[i] = new classBURNER();
            for (int i = 0; i < this.nTURBIN; i++)
                this.TURBIN[i] = new classTURBIN();
            for (int i = 0; i < this.nNOZCON; i++)
                this.NOZCON[i] = new classNOZCON();
            for (int i = 0; i < this.nPERFOR; i++)
                this.PERFOR[i] = new classPERFOR();
            for (int i = 0; i < this.nPREMAS; i++)
                this.PREMAS[i] = new classPREMAS();
            for (int i = 0; i < this.nMIXEES; i++)
                this.MIXEES[i] = new classMIXEES();
            for (int i = 0; i < this.nARITHY; i++)
                this.ARITHY[i] = new classARITHY();
            for (int i = 0; i < this.nMIXFUL; i++)
                this.MIXFUL[i] = new classMIXFUL();
            for (int i = 0; i < this.nDUCTER; i++)
                this.DUCTER[i] = new classDUCTER();
            for (int i = 0; i < this.nNOZDIV; i++)
                this.NOZDIV[i] = new classNOZDIV();
            for (int i = 0; i < this.nHETCOL; i++)
                this.HETCOL[i] = new classHETCOL();
            for (int i = 0; i < this.nHETHOT; i++)
                this.HETHOT[i] = new classHETHOT();
        }
    }

    /// <summary>
    /// Measured or demanded flight condition for one operating point. Every field starts at 0.
    /// </summary>
    public class classMeasurement_TM
    {
        public double VMN; //Flight Mach number
        public double VALT; //Flight altitude
        public double DTAMB; //Delta ambient temperature.
        public double FAR; //Global fuel to air ratio
        public double WIP; //Water to air ratio
        public double VCPXP; //Engine throttle or location demand -1=TAKEOF,0=MINCOR,1=MAXCOR,2=IDLE 4=start
        public double TRQ;
        public double HP;
        public double FN; //Flight instruction for net thrust
        public double WFM; //Fuel mass flow, specified alternatively to one item in the FPI block
        public double CA; //Cooling air flow, specified alternatively to one item in the FPI block
        public double CBHTA;
        public double XNP;
        public double IREL; //0=EAS,1=TAS,2=IAS,3=MN fixed Mach
        public classMeasurement_TM()
        {
            VMN = 0;
            VALT = 0;
            FAR = 0;
            WIP = 0;
            VCPXP = 0;
            TRQ = 0;
            HP = 0;
            DTAMB = 0;
            CBHTA = 0;
            FN = 0;
            WFM = 0;
            CA = 0;
            XNP = 0;
            IREL = 0;
        }
    }//class Measurement

    #region AdaptationFlags
    /// <summary>
    /// Text label with its long code.
    /// </summary>
    public class ClassODAdaptFlag_TM
    {
        public string Text;//Engineering text
        public int LongCode;  //Long code of engineering text
        public ClassODAdaptFlag_TM()
        {
            Text = "";
            LongCode = 0;
        }

        public ClassODAdaptFlag_TM(string Text0, int LongCode0)
        {
            Text = Text0;
            LongCode = LongCode0;
        }
    }//class ClassODAdaptFlag_TM:

    /// <summary>
    /// Adaptation scale factor. Value defaults to 1.0, so an entry that is never set has no effect.
    /// </summary>
    public class ClassODAdaptSF_TM
    {

        public string Text;//Engineering text
        public double Value;//Adaptation scale factor
        public int Code;  //Short code of engineering text
        public string CTEXT;

        public ClassODAdaptSF_TM()
        {
            Text = "";
            Value = 1.0;
            Code = 0;
            CTEXT = "";
        }
        public ClassODAdaptSF_TM(string Text0, double Value0, int Code0, string CTEXT0)
        {
            Text = Text0;
            Value = Value0;
            Code = Code0;
            CTEXT = CTEXT0;

        }
    }//class ClassODAdaptSF_TM
    #endregion

    #region FixedMap
    /// <summary>
    /// Fixed-geometry maps per component kind. Compressors hold four maps each, and burners,
    /// turbines and both nozzle types hold two. Heat-exchanger hot side, duct and pressure match
    /// hold one each.
    /// </summary>
    public class classFixedMapsInModel_TM
    {
        public int nCOMPRE_MAPS; //total number of maps for compressor
        public int nTURBIN_MAPS; //total number of maps for turbine
        public int nBURNER_MAPS; //total number of maps for burner
        public int nHETHOT_MAPS; //total number of maps for heat exchanger hot side
        public int nNOZCON_MAPS; //total number of maps for convergent nozzle
        public int nNOZDIV_MAPS; //total number of maps for divergent nozzle
        public int nDUCTER_MAPS; //total number of maps for ductor
        public int nPREMAS_MAPS; //total number of maps for pressure match 

        public classFixedGeometryMap[,] COMPRE_MAPS;
        public classFixedGeometryMap[,] BURNER_MAPS;
        public classFixedGeometryMap[,] TURBIN_MAPS;
        public classFixedGeometryMap[] HETHOT_MAPS;
        public classFixedGeometryMap[,] NOZCON_MAPS;
        public classFixedGeometryMap[,] NOZDIV_MAPS;
        public classFixedGeometryMap[] DUCTER_MAPS;
        public classFixedGeometryMap[] PREMAS_MAPS;

        public classFixedMapsInModel_TM(int nCOMPRE_MAPS0, int nTURBIN_MAPS0, int nBURNER_MAPS0,
            int nHETHOT_MAPS0, int nNOZCON_MAPS0, int nNOZDIV_MAPS0, int nDUCTER_MAPS0, int nPREMAS_MAPS0
            )
        {
            //input
            this.nCOMPRE_MAPS = nCOMPRE_MAPS0;
            this.nTURBIN_MAPS = nTURBIN_MAPS0;
            this.nBURNER_MAPS = nBURNER_MAPS0;
            this.nHETHOT_MAPS = nHETHOT_MAPS0;
            this.nNOZCON_MAPS = nNOZCON_MAPS0;
            this.nNOZDIV_MAPS = nNOZDIV_MAPS0;
            this.nDUCTER_MAPS = nDUCTER_MAPS0;
            this.nPREMAS_MAPS = nPREMAS_MAPS0;

            // A count of zero gives an empty map array. For example, 3 compressor maps give a 3 by
            // 4 array of twelve maps.
            this.COMPRE_MAPS = new classFixedGeometryMap[nCOMPRE_MAPS, 4];
            this.BURNER_MAPS = new classFixedGeometryMap[nBURNER_MAPS, 2];
            this.TURBIN_MAPS = new classFixedGeometryMap[nTURBIN_MAPS, 2];
            this.HETHOT_MAPS = new classFixedGeometryMap[nHETHOT_MAPS];
            this.NOZCON_MAPS = new classFixedGeometryMap[nNOZCON_MAPS, 2];
            this.NOZDIV_MAPS = new classFixedGeometryMap[nNOZDIV_MAPS, 2];
            this.DUCTER_MAPS = new classFixedGeometryMap[nDUCTER_MAPS];
            this.PREMAS_MAPS = new classFixedGeometryMap[nPREMAS_MAPS];

            // Every map slot is created with 20 speed lines by 20 points, the stated maximum for
            // both.
            for (int i = 0; i < nCOMPRE_MAPS; i++)
            {
                for (int j = 0; j < 4; j++)
                    this.COMPRE_MAPS[i, j] = new classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < nTURBIN_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                    this.TURBIN_MAPS[i, j] = new classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < nBURNER_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                    this.BURNER_MAPS[i, j] = new classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < nHETHOT_MAPS; i++)
            {
                this.HETHOT_MAPS[i] = new classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < nNOZCON_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                    this.NOZCON_MAPS[i, j] = new classFixedGeometryMap(20, 20);
            }
            for (int i = 0; i < nNOZDIV_MAPS; i++)
            {
                for (int j = 0; j < 2; j++)
                    this.NOZDIV_MAPS[i, j] = new classFixedGeometryMap(20, 20);
            }

            for (int i = 0; i < nDUCTER_MAPS; i++)
            {
                this.DUCTER_MAPS[i] = new classFixedGeometryMap(20, 20);
            }
            for (int i = 0; i < nPREMAS_MAPS; i++)
            {
                this.PREMAS_MAPS[i] = new classFixedGeometryMap(20, 20);
            }

        }
    }

    /// <summary>
    /// Table data for one map function. BX, CX and DX are indexed by speed line first, then by
    /// point.
    /// </summary>
    public class classFixedGeometryMap
    {
        /*The data inside this class is used to generate a Map Function
        * 
        */
        public int nCN;     //input, maximum 20
        public int nPOINTS; //input, maximum 20

        #region decalred in old Engine code
        public double[] AX;
        public double[,] BX;
        public double[,] CX;
        public double[,] DX;
        public double BXM;
        public double DBX;
        #endregion
        public classFixedGeometryMap(int nCN0, int nPOINTS0)
        {
            nCN = nCN0;
            nPOINTS = nPOINTS0;


            AX = new double[nCN0];
            BX = new double[nCN0, nPOINTS0];
            CX = new double[nCN0, nPOINTS0];
            DX = new double[nCN0, nPOINTS0];

            BXM = 0;
            // DBX starts at 1.0 and BXM at 0.
            DBX = 1.0;
        }
    }
    #endregion

    #region FuelProperty
    /// <summary>
    /// Gas property tables indexed by fuel-air ratio, water-air ratio, pressure and temperature.
    /// The axis arrays FARs, WARs, Ps and Ts hold the grid values.
    /// </summary>
    public class classFuelProperty_TM
    {
        public int FARsize;
        public int WARsize;
        public int Psize;
        public int Tsize;

        public double[,,,] Table_h;
        public double[,,,] Table_s;
        public double[,,,] Table_rho;
        public double[,,,] Table_Cp;

        public double[] FARs;
        public double[] WARs;
        public double[] Ps;
        public double[] Ts;

        public classFuelProperty_TM(int FARsize0, int WARsize0, int Psize0, int Tsize0)
        {
            FARsize = FARsize0;
            WARsize = WARsize0;
            Psize = Psize0;
            Tsize = Tsize0;

            // With sizes 10, 10, 28 and 71, each of the four tables holds 10*10*28*71 = 198800
            // values.
            Table_h = new double[FARsize, WARsize, Psize, Tsize];
            Table_s = new double[FARsize, WARsize, Psize, Tsize];
            Table_rho = new double[FARsize, WARsize, Psize, Tsize];
            Table_Cp = new double[FARsize, WARsize, Psize, Tsize];

            FARs = new double[FARsize];
            WARs = new double[WARsize];
            Ps = new double[Psize];
            Ts = new double[Tsize];

            // All table and axis values start at zero until a fuel file is loaded.
            for (int i = 0; i < FARsize; i++)
                for (int j = 0; j < WARsize; j++)
                    for (int k = 0; k < Psize; k++)
                        for (int l = 0; l < Tsize; l++)
                        {
                            Table_h[i, j, k, l] = 0;
                            Table_s[i, j, k, l] = 0;
                            Table_rho[i, j, k, l] = 0;
                            Table_Cp[i, j, k, l] = 0;
                        }

            for (int i = 0; i < FARsize; i++)
                FARs[i] = 0;

            for (int i = 0; i < WARsize; i++)
                WARs[i] = 0;

            for (int i = 0; i < Psize; i++)
                Ps[i] = 0;

            for (int i = 0; i < Tsize; i++)
                Ts[i] = 0;
        }//contructor
    }//FuelProperty
    #endregion

}
