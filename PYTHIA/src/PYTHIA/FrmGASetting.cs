/*
 * Backs the window for the genetic-algorithm diagnostics settings. On load it reads the engine
 * model, the off-design conditions, the measurable names, the clean and degraded measurement data,
 * the saved selections and the saved list of candidate faulty components, all from files under the
 * path given to the constructor. It shows them in sixteen fixed measurable rows, three off-design
 * list boxes and a component list. The component buttons edit the DFCase0 array in memory and
 * rebuild the list box text from it, and the name menus store their choice at once. File > Save
 * reads the rows, packs the checked measurables into consecutive slots, and writes them, the
 * component list, the selections and the handle bounds back through GeneticAlgorithm and
 * SettingManagement.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmGASetting : Form
    {
        /// <summary>
        /// These three counts start at zero in Load and grow by one for each brick whose BrickName
        /// is COMPRE, BURNER or TURBIN. They set how many numbers, from 1 upward, the
        /// component-number box offers for each component type.
        /// </summary>
        int NoCompressor; //number of compressor in the engine model
        int NoBurner; //number of burner in the engine model
        int NoTurbine; //number of turbine in the engine model
        /// <summary>
        /// Taken from the TotalBricks field of the first entry returned by GetModelBricks. It
        /// bounds the loop that counts each component type, so only the first TotalComp entries of
        /// ModelBricks are inspected.
        /// </summary>
        int TotalComp; //total number of bricks/modules in the engine model
        int NumOffDesgn; //number of off-design conditions in the engine model

        /// <summary>
        /// Set by GetODMeasurementNumbers. It bounds the row-filling loop in Load, the name swaps
        /// in both name menus and both packing passes in Save. Rows numbered above it are hidden.
        /// The switch statements only have cases 1 to 16, so a measurable beyond the sixteenth gets
        /// no row.
        /// </summary>
        int NumOfMeasurement; //number of measurable for matching in the engine model
        /// <summary>
        /// Written only by Save as the count of checked rows. It is passed to PutGASetting1 and
        /// PutGASetting2 so they read only the packed front of the arrays ending in 1.
        /// </summary>
        int NumOfMeasurement1; //number of measurable for matching in the engine model user-selected
        /// <summary>
        /// Running index used by Save. It starts at -1 and is raised before each use, so the first
        /// checked measurable lands in slot 0 of every packed array.
        /// </summary>
        int Count; //count the number of selected measurable

        int[] ComponentTag = new int[50]; //flag of component
        int[] MeasurementFlag = new int[20];  //flag of measurable

        /// <summary>
        /// Number of active entries at the front of DFCase0. List box row i always shows
        /// DFCase0[i]. Add, Delete and DeleteAll change this count together with the NumofBrick
        /// field of the active entries.
        /// </summary>
        int NumOfFaultyComponents;  //number of faulty components selected for diagnostic model
        /// <summary>
        /// Index into CurrentEngineHandle, from 0 to 2, chosen in Load as the last slot with a
        /// non-empty BrickName. If no slot has a name, it keeps its default of 0. Both name menus
        /// and Save use only this slot.
        /// </summary>
        int HandleID; //type of engine handle
        /// <summary>
        /// Set from the list box selection each time Edit is clicked. A value of -1 means nothing
        /// is selected, and Edit then stops with a message.
        /// </summary>
        int ComponentItem = -1; //selected item in the component list

        /// <summary>
        /// Indexed by the measurable's position in the full set, not by row on screen. Load reads
        /// it from the saved selection, Load copies it into the check boxes, and Save overwrites it
        /// from the check boxes.
        /// </summary>
        bool[] Selected = new bool[20]; //selection of each measurable
        string[] CustomerODSet = new string[20];    //off-design condition set customer-defined
        string[] CustomerMeasureSet = new string[20];   //measurement name customer defined
        /// <summary>
        /// Arrays whose names end in 1 hold only the checked measurables, packed from slot 0 in row
        /// order by Save. The arrays without the suffix are indexed by the measurable's position in
        /// the full set. For example, with rows 1 and 3 checked, entry 2 of a full array becomes
        /// entry 1 of its packed twin.
        /// </summary>
        string[] CustomerMeasureSet1 = new string[20];   //measurement name customer defined that user selected
        string[] MeasuredParaName = new string[20];  //name of measurement
        string[] MeasuredParaName1 = new string[20];  //name of selected measurement
        string[] MeasuredParaUnit = new string[20];  //unit of measurement
        string[] MeasuredParaUnit1 = new string[20];  //unit of measurement that user selected
        /// <summary>
        /// Filled in Load from Initialization.GetParameterName, with room for eleven names.
        /// </summary>
        string[] ParameterName = new string[11];
        /// <summary>
        /// Read from the model file in Load and copied into FortranFileNameStr. GetHandle and
        /// PutHandle take that copy to locate the handle data.
        /// </summary>
        string ModelName;
        string FortranFileNameStr;
        /// <summary>
        /// The folder path handed to the constructor. Every read and write in this form passes it
        /// to SettingManagement, EngineModel, GeneticAlgorithm or DataArrayTransfer.
        /// </summary>
        string FortranFilePathNameStr;

        /// <summary>
        /// Per-measurable threshold values, read from the saved selection in Load and parsed from
        /// the threshold boxes in Save. The twin array ending in 1 is the packed copy that Save
        /// passes to PutGASetting2.
        /// </summary>
        double[] SensorFaultThreshold = new double[20];
        double[] SensorFaultThreshold1 = new double[20];
        /// <summary>
        /// Percentage change of degraded data against clean data, worked out in Load for display in
        /// the deviation boxes. Save does not read those boxes; it recomputes the packed values in
        /// DeviationValue1 from the raw data.
        /// </summary>
        double[] DeviationValue = new double[20];
        double[] DeviationValue1 = new double[20];
        /// <summary>
        /// Raw clean and degraded values for each measurable, from GetInputData. They feed the
        /// deviation formula and the value fields of the clean and degraded records that Save
        /// builds.
        /// </summary>
        double[] MeasuredClnData = new double[20];
        double[] MeasuredDegData = new double[20];

        /// <summary>
        /// Per-measurable description built from the measurable names. Save reads its SN, VN and
        /// flag fields to decide which fields of the packed records receive each value.
        /// </summary>
        classMeasurement[] TempMeasurement = new classMeasurement[20];
        /// <summary>
        /// These three arrays are recreated with fresh objects at the start of every Save. They are
        /// then filled in packed order, so a slot never keeps data from an earlier save.
        /// </summary>
        classMeasurement[] Measurement = new classMeasurement[20];
        classMeasurement[] MsmentClean = new classMeasurement[20];
        classMeasurement[] MsmentDegrd = new classMeasurement[20];
        classMeasurement[] CalibrFactor = new classMeasurement[20];

        /// <summary>
        /// The eleven slots cap the candidate list. Add refuses a new entry once
        /// NumOfFaultyComponents reaches DFCase0.Length. Load replaces the array with the one
        /// returned by GetGASetting3.
        /// </summary>
        DetectedFault[] DFCase0 = new DetectedFault[11];
        /// <summary>
        /// Replaced in Load by the array from GetModelBricks. Entry 0 also carries the total brick
        /// count in its TotalBricks field.
        /// </summary>
        CompData[] ModelBricks = new CompData[50];
        ODData[] ConditionSet2 = new ODData[20];
        /// <summary>
        /// One entry per off-design condition. Its Meaning string picks the number format shown in
        /// the value list and serves as the default label. Its BrickName is matched against the
        /// handle entry to find the handle's meaning.
        /// </summary>
        ODData[] ODSet = new ODData[20];
        /// <summary>
        /// Only CurrentEngineHandle[HandleID] is shown and edited in this form. Save passes all
        /// three entries back to PutHandle.
        /// </summary>
        ODData[] CurrentEngineHandle = new ODData[3];   //engine experience data of handle bound
        /// <summary>
        /// Set by GetGASetting3. When it is false, Load does not touch the component list box, so
        /// the list starts empty.
        /// </summary>
        bool FileExist;

        /// <summary>
        /// Its MeasurementName field is 0 for a new model, 1 for default names and 2 for customer
        /// names. Load reads it, and each name menu changes and stores it immediately.
        /// </summary>
        ScreenSettingType ScreenSetting;


        /// <summary>
        /// Only builds the controls and stores the path. All file reading is left to the Load
        /// handler, which runs after construction when the form is first shown.
        /// </summary>
        public FrmGASetting(string FortranFilePathNameStr1)
        {
            InitializeComponent();
            FortranFilePathNameStr = FortranFilePathNameStr1;
        }

        /// <summary>
        /// Fills every field and control in a fixed order. The name choice is read first because
        /// later loops test the menu check state. Counts are read before the arrays they bound. The
        /// measurement data is read before deviations are computed. Handle slots are read before
        /// their meanings are matched to off-design conditions.
        /// </summary>
        private void FrmGASetting_Load(object sender, EventArgs e)
        {
            ModelName = EngineModel.GetModelName(FortranFilePathNameStr); //read model name from Turbomatch.dat
            FortranFileNameStr = ModelName;

            // The menu check state set here decides default or customer labels in every later
            // loop. For a MeasurementName outside 0 to 2, neither item is set. Both then stay
            // unchecked as in the designer, and the later loops take the customer branch.
            ScreenSetting = SettingManagement.GetScreenSetting(FortranFilePathNameStr);
            switch (ScreenSetting.MeasurementName)
            {
                case 0: //NEW MODEL
                case 1: //Default
                    menuMeasurementNameDefault.Checked = true;
                    menuMeasurementNameCustomer.Checked = false;
                    break;
                case 2: //Customer
                    menuMeasurementNameDefault.Checked = false;
                    menuMeasurementNameCustomer.Checked = true;
                    break;
            }

            // Starts hidden, matching the designer, where the Exclude item is checked. Only the
            // Include item shows the group again.
            groupBoxHandleUncertainty.Visible = false;


            // Gives all 20 slots a fresh object and clears every selection before any file data
            // arrives. TempMeasurement is replaced wholesale further down by
            // PassMeasuredParaNameToMeasurement.
            for (int i = 0; i < 20; i++)
            {
                TempMeasurement[i] = new classMeasurement();
                Selected[i] = false;
            }

            NoCompressor = 0; //number of compressor
            NoBurner = 0; //number of burner
            NoTurbine = 0;  //number of turbine

            // Entry 0 of the returned array is read for the total, so the model read must yield at
            // least one brick entry.
            ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr); //read brick data from Turbomatch.dat
            TotalComp = ModelBricks[0].TotalBricks; //Number of all bricks

            //read fault component type
            comboBoxComponent.Items.Clear();

            // These three literals must match BrickName exactly. The same strings are compared in
            // the counting loop, in Add, Edit and Delete, and in the list text, so renaming one
            // means renaming all.
            comboBoxComponent.Items.Add("COMPRE");
            comboBoxComponent.Items.Add("BURNER");
            comboBoxComponent.Items.Add("TURBIN");
            comboBoxComponent.Text = (string)comboBoxComponent.Items[0];

            // Counts each component type among the model's bricks. For example, bricks COMPRE,
            // COMPRE, BURNER, TURBIN, TURBIN give 2 compressors, 1 burner and 2 turbines, so the
            // number box offers 1 and 2 for COMPRE.
            for (int i = 0; i < TotalComp; i++) //to count number of each type of component
            {
                if (ModelBricks[i].BrickName == "COMPRE")
                {
                    NoCompressor++;
                }
                if (ModelBricks[i].BrickName == "BURNER")
                {
                    NoBurner++;
                }
                if (ModelBricks[i].BrickName == "TURBIN")
                {
                    NoTurbine++;
                }
            }

            // Fills the number box for the type chosen just above, which is always COMPRE at this
            // point, with 1 to the count for that type. The first number is then shown. The same
            // fill is repeated whenever the type box changes.
            comboBoxNo.Items.Clear();

            if (comboBoxComponent.Text == "COMPRE")
            {
                for (int i = 1; i <= NoCompressor; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }

            if (comboBoxComponent.Text == "BURNER")
            {
                for (int i = 1; i <= NoBurner; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }

            if (comboBoxComponent.Text == "TURBIN")
            {
                for (int i = 1; i <= NoTurbine; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            comboBoxNo.Text = Convert.ToString(comboBoxNo.Items[0]);

            // Gives every candidate slot an object. GetGASetting3 later replaces the whole array
            // with its own result.
            for (int i = 0; i < 11; i++)  //initialize
            {
                DFCase0[i] = new DetectedFault();
            }

            // Zeroing here means a measurable whose clean value is 0 keeps a deviation of 0, shown
            // as 0.000, because the deviation loop skips it.
            for (int i = 0; i < 20; i++)   //initializtion
            {
                DeviationValue[i] = 0;
                SensorFaultThreshold[i] = 0;
            }

            //read off design condition set
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumOfMeasurement);
            // GetODSet_deg takes NumOffDesgn by reference. The customer labels are then read with
            // the count as it stands after that call.
            ODSet = SettingManagement.GetODSet_deg(FortranFilePathNameStr, ref NumOffDesgn);
            CustomerODSet = SettingManagement.GetCustomerODSet(FortranFilePathNameStr, NumOffDesgn);

            //read measurement set
            SettingManagement.GetMeasuredParaNameUnit(FortranFilePathNameStr, ref MeasuredParaName, ref MeasuredParaUnit);
            // Each index of these two arrays lines up with the same index in MeasuredParaName and
            // MeasuredParaUnit.
            SettingManagement.GetInputData(FortranFilePathNameStr, ref MeasuredClnData, ref MeasuredDegData); //used to calculate deviation

            listBoxODParameter.Items.Clear();
            listBoxODValue.Items.Clear();
            listBoxUnit.Items.Clear();

            // Adds one line per off-design condition to each of the three list boxes, so the same
            // index lines up across parameter, value and unit. Temperature deviation is shown with
            // two decimals, pressure deviation with four and the rest with three. For example, 1.5
            // shows as 1.50, 1.5000 and 1.500.
            for (int i = 0; i < NumOffDesgn; i++)
            {

                if (menuMeasurementNameDefault.Checked)
                {
                    listBoxODParameter.Items.Add(ODSet[i].Meaning);
                }
                else
                {
                    listBoxODParameter.Items.Add(CustomerODSet[i]);
                }

                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                    listBoxODValue.Items.Add(ODSet[i].Value.ToString("0.00")); //read measurement degraded value
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                    listBoxODValue.Items.Add(ODSet[i].Value.ToString("0.0000")); //read measurement degraded value
                else
                    listBoxODValue.Items.Add(ODSet[i].Value.ToString("0.000")); //read measurement degraded value

                listBoxUnit.Items.Add(ODSet[i].Unit); //read measurement degraded value
            }

            // Read again so both counts come straight from the file after the calls above, which
            // take NumOffDesgn by reference.
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumOfMeasurement);

            // Deviation in percent is (degraded − clean) × 100 / clean. For example, clean 500 and
            // degraded 490 give (490 − 500) × 100 / 500 = −2, shown as -2.000. A clean value of
            // zero is skipped to avoid dividing by zero, and its deviation stays 0.
            for (int i = 0; i < NumOfMeasurement; i++) //calculate deviation for each measurable
            {
                if (MeasuredClnData[i] != 0)
                {
                    DeviationValue[i] = (MeasuredDegData[i] - MeasuredClnData[i]) * 100 / MeasuredClnData[i];
                }
            }

            //read customer measurement name
            CustomerMeasureSet = SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumOfMeasurement);

            // Only assigned here in this form.
            ParameterName = Initialization.GetParameterName(); //Parameter name

            //read Genetic Algorithm Setting
            GeneticAlgorithm.GetGAParameterSelection(FortranFilePathNameStr, ref Selected, ref SensorFaultThreshold); //selection/no selection of measurable and Tf value
            // Returns the saved candidate list and sets, by reference, the number of active
            // entries and whether saved data was found. The line above fills Selected and
            // SensorFaultThreshold from the saved selection.
            DFCase0=GeneticAlgorithm.GetGASetting3(FortranFilePathNameStr, ref NumOfFaultyComponents, ref FileExist); //potential faulty component to search

            //load data in to FrmGASetting
            TempMeasurement = DataArrayTransfer.PassMeasuredParaNameToMeasurement(FortranFilePathNameStr, MeasuredParaName);
            // Row k shows measurable k−1. For each row the loop makes its four controls visible,
            // copies Selected into the check box, picks the default or customer name from the menu
            // state, formats the deviation to three decimals and writes the threshold with
            // Convert.ToString, so 5 shows as 5 and 2.5 as 2.5.
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                switch (i + 1)
                {
                    case 1:
                        //measurement
                        textBoxParameterName1.Visible = true;
                        textBoxDeviation1.Visible = true;
                        textBoxFaultThreshold1.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection1.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection1.Checked = false;
                        }
                        checkBoxMeasurementSelection1.Visible = true;

                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName1.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName1.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation1.Text = DeviationValue[i].ToString("0.000");

                        textBoxFaultThreshold1.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 2:
                        //measurement
                        textBoxParameterName2.Visible = true;
                        textBoxDeviation2.Visible = true;
                        textBoxFaultThreshold2.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection2.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection2.Checked = false;
                        }
                        checkBoxMeasurementSelection2.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName2.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName2.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation2.Text = DeviationValue[i].ToString("0.000");


                        //fault threshold value
                        textBoxFaultThreshold2.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 3:
                        //measurement
                        textBoxParameterName3.Visible = true;
                        textBoxDeviation3.Visible = true;
                        textBoxFaultThreshold3.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection3.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection3.Checked = false;
                        }
                        checkBoxMeasurementSelection3.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName3.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName3.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation3.Text = DeviationValue[i].ToString("0.000");


                        //fault threshold value
                        textBoxFaultThreshold3.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 4:
                        //measurement
                        textBoxParameterName4.Visible = true;
                        textBoxDeviation4.Visible = true;
                        textBoxFaultThreshold4.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection4.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection4.Checked = false;
                        }
                        checkBoxMeasurementSelection4.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName4.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName4.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation4.Text = DeviationValue[i].ToString("0.000");


                        //fault threshold value
                        textBoxFaultThreshold4.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 5:
                        //measurement
                        textBoxParameterName5.Visible = true;
                        textBoxDeviation5.Visible = true;
                        textBoxFaultThreshold5.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection5.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection5.Checked = false;
                        }
                        checkBoxMeasurementSelection5.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName5.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName5.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation5.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold5.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 6:
                        //measurement
                        textBoxParameterName6.Visible = true;
                        textBoxDeviation6.Visible = true;
                        textBoxFaultThreshold6.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection6.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection6.Checked = false;
                        }
                        checkBoxMeasurementSelection6.Visible = true;
                        textBoxDeviation6.Text = Convert.ToString(DeviationValue[i]);

                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName6.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName6.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation6.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold6.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 7:
                        //measurement
                        textBoxParameterName7.Visible = true;
                        textBoxDeviation7.Visible = true;
                        textBoxFaultThreshold7.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection7.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection7.Checked = false;
                        }
                        checkBoxMeasurementSelection7.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName7.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName7.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation7.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold7.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 8:
                        //measurement
                        textBoxParameterName8.Visible = true;
                        textBoxDeviation8.Visible = true;
                        textBoxFaultThreshold8.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection8.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection8.Checked = false;
                        }
                        checkBoxMeasurementSelection8.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName8.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName8.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation8.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold8.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 9:
                        //measurement
                        textBoxParameterName9.Visible = true;
                        textBoxDeviation9.Visible = true;
                        textBoxFaultThreshold9.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection9.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection9.Checked = false;
                        }
                        checkBoxMeasurementSelection9.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName9.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName9.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation9.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold9.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 10:
                        //measurement
                        textBoxParameterName10.Visible = true;
                        textBoxDeviation10.Visible = true;
                        textBoxFaultThreshold10.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection10.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection10.Checked = false;
                        }
                        checkBoxMeasurementSelection10.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName10.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName10.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation10.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold10.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 11:
                        //measurement
                        textBoxParameterName11.Visible = true;
                        textBoxDeviation11.Visible = true;
                        textBoxFaultThreshold11.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection11.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection11.Checked = false;
                        }
                        checkBoxMeasurementSelection11.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName11.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName11.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation11.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold11.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 12:
                        //measurement
                        textBoxParameterName12.Visible = true;
                        textBoxDeviation12.Visible = true;
                        textBoxFaultThreshold12.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection12.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection12.Checked = false;
                        }
                        checkBoxMeasurementSelection12.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName12.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName12.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation12.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold12.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 13:
                        //measurement
                        textBoxParameterName13.Visible = true;
                        textBoxDeviation13.Visible = true;
                        textBoxFaultThreshold13.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection13.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection13.Checked = false;
                        }
                        checkBoxMeasurementSelection13.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName13.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName13.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation13.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold13.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 14:
                        //measurement
                        textBoxParameterName14.Visible = true;
                        textBoxDeviation14.Visible = true;
                        textBoxFaultThreshold14.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection14.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection14.Checked = false;
                        }
                        checkBoxMeasurementSelection14.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName14.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName14.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation14.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold14.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 15:
                        //measurement
                        textBoxParameterName15.Visible = true;
                        textBoxDeviation15.Visible = true;
                        textBoxFaultThreshold15.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection15.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection15.Checked = false;
                        }
                        checkBoxMeasurementSelection15.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName15.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName15.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation15.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold15.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 16:
                        //measurement
                        textBoxParameterName16.Visible = true;
                        textBoxDeviation16.Visible = true;
                        textBoxFaultThreshold16.Visible = true;
                        if (Selected[i])
                        {
                            checkBoxMeasurementSelection16.Checked = true;
                        }
                        else
                        {
                            checkBoxMeasurementSelection16.Checked = false;
                        }
                        checkBoxMeasurementSelection16.Visible = true;
                        if (menuMeasurementNameDefault.Checked)
                        {
                            textBoxParameterName16.Text = MeasuredParaName[i]; //measurement name read from setting file
                        }
                        else
                        {
                            textBoxParameterName16.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation16.Text = DeviationValue[i].ToString("0.000");

                        //fault threshold value
                        textBoxFaultThreshold16.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                }
            }

            //control the blink zone of measurements
            for (int i = NumOfMeasurement; i < 17; i++)
            {
                // Hides every row from NumOfMeasurement+1 up to 16. For example, with 10
                // measurables rows 11 to 16 are hidden, so only rows backed by data can be edited
                // and read back by Save.
                switch (i + 1)
                {
                    case 1:
                        textBoxParameterName1.Visible = false;
                        textBoxDeviation1.Visible = false;
                        textBoxFaultThreshold1.Visible = false;
                        checkBoxMeasurementSelection1.Visible = false;
                        break;
                    case 2:
                        textBoxParameterName2.Visible = false;
                        textBoxDeviation2.Visible = false;
                        textBoxFaultThreshold2.Visible = false;
                        checkBoxMeasurementSelection2.Visible = false;
                        break;
                    case 3:
                        textBoxParameterName3.Visible = false;
                        textBoxDeviation3.Visible = false;
                        textBoxFaultThreshold3.Visible = false;
                        checkBoxMeasurementSelection3.Visible = false;
                        break;
                    case 4:
                        textBoxParameterName4.Visible = false;
                        textBoxDeviation4.Visible = false;
                        textBoxFaultThreshold4.Visible = false;
                        checkBoxMeasurementSelection4.Visible = false;
                        break;
                    case 5:
                        textBoxParameterName5.Visible = false;
                        textBoxDeviation5.Visible = false;
                        textBoxFaultThreshold5.Visible = false;
                        checkBoxMeasurementSelection5.Visible = false;
                        break;
                    case 6:
                        textBoxParameterName6.Visible = false;
                        textBoxDeviation6.Visible = false;
                        textBoxFaultThreshold6.Visible = false;
                        checkBoxMeasurementSelection6.Visible = false;
                        break;
                    case 7:
                        textBoxParameterName7.Visible = false;
                        textBoxDeviation7.Visible = false;
                        textBoxFaultThreshold7.Visible = false;
                        checkBoxMeasurementSelection7.Visible = false;
                        break;
                    case 8:
                        textBoxParameterName8.Visible = false;
                        textBoxDeviation8.Visible = false;
                        textBoxFaultThreshold8.Visible = false;
                        checkBoxMeasurementSelection8.Visible = false;
                        break;
                    case 9:
                        textBoxParameterName9.Visible = false;
                        textBoxDeviation9.Visible = false;
                        textBoxFaultThreshold9.Visible = false;
                        checkBoxMeasurementSelection9.Visible = false;
                        break;
                    case 10:
                        textBoxParameterName10.Visible = false;
                        textBoxDeviation10.Visible = false;
                        textBoxFaultThreshold10.Visible = false;
                        checkBoxMeasurementSelection10.Visible = false;
                        break;
                    case 11:
                        textBoxParameterName11.Visible = false;
                        textBoxDeviation11.Visible = false;
                        textBoxFaultThreshold11.Visible = false;
                        checkBoxMeasurementSelection11.Visible = false;
                        break;
                    case 12:
                        textBoxParameterName12.Visible = false;
                        textBoxDeviation12.Visible = false;
                        textBoxFaultThreshold12.Visible = false;
                        checkBoxMeasurementSelection12.Visible = false;
                        break;
                    case 13:
                        textBoxParameterName13.Visible = false;
                        textBoxDeviation13.Visible = false;
                        textBoxFaultThreshold13.Visible = false;
                        checkBoxMeasurementSelection13.Visible = false;
                        break;
                    case 14:
                        textBoxParameterName14.Visible = false;
                        textBoxDeviation14.Visible = false;
                        textBoxFaultThreshold14.Visible = false;
                        checkBoxMeasurementSelection14.Visible = false;
                        break;
                    case 15:
                        textBoxParameterName15.Visible = false;
                        textBoxDeviation15.Visible = false;
                        textBoxFaultThreshold15.Visible = false;
                        checkBoxMeasurementSelection15.Visible = false;
                        break;
                    case 16:
                        textBoxParameterName16.Visible = false;
                        textBoxDeviation16.Visible = false;
                        textBoxFaultThreshold16.Visible = false;
                        checkBoxMeasurementSelection16.Visible = false;
                        break;
                }
            }

            // Rebuilds the candidate list from the saved entries in the same text format that Add,
            // Edit and Delete use. For example, "COMPRE 1 Eff = (-2 , 0); FC = (-3 , 0)" for a
            // compressor, or "BURNER 1 Eff = (-1 , 0)" for a burner, which has no flow capacity
            // range.
            if (FileExist == true)
            {
                listBoxComponentToSearch.Items.Clear();
                for (int i = 0; i < NumOfFaultyComponents; i++)
                {
                    if (DFCase0[i].BrickName != "BURNER")
                    {
                        listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order + " Eff = (" + Convert.ToString(DFCase0[i].EffLower) + " , " + Convert.ToString(DFCase0[i].EffUpper) + "); FC = (" + Convert.ToString(DFCase0[i].FCLower) + " , " + Convert.ToString(DFCase0[i].FCUpper) + ")");
                    }
                    else
                    {
                        listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order + " Eff = (" + Convert.ToString(DFCase0[i].EffLower) + " , " + Convert.ToString(DFCase0[i].EffUpper) + ")");
                    }
                }
            }
            //==========load handle data===============
            CurrentEngineHandle = SettingManagement.GetHandle(FortranFilePathNameStr, FortranFileNameStr);

            // Picks the last of the three handle slots whose BrickName is set. With slots 0 and 2
            // filled, HandleID ends as 2.
            for (int i = 0; i < 3; i++)
            {
                if (!string.IsNullOrEmpty(CurrentEngineHandle[i].BrickName))
                {
                    HandleID = i;
                }
            }

            // Copies the default and customer meanings from the off-design condition with the same
            // brick name into the chosen handle. If no condition matches, the Meaning fields keep
            // whatever GetHandle returned.
            for (int j = 0; j < NumOffDesgn; j++)
            {
                if (CurrentEngineHandle[HandleID].BrickName == ODSet[j].BrickName)
                {
                    CurrentEngineHandle[HandleID].Meaning = ODSet[j].Meaning;
                    CurrentEngineHandle[HandleID].MeaningCustomer = CustomerODSet[j];

                }
            }


            // Only MeasurementName 1 takes the default meaning here. A new model (0) and customer
            // names (2) both show the customer meaning, while the name menus later swap it on each
            // click.
            if (ScreenSetting.MeasurementName == 1) //Default
            {
                textBoxHandleName.Text = CurrentEngineHandle[HandleID].Meaning;
            }
            else
            {
                textBoxHandleName.Text = CurrentEngineHandle[HandleID].MeaningCustomer; //paster the customer's name
            }
            textBoxHandleLowerValue.Text = Convert.ToString(CurrentEngineHandle[HandleID].ValueMin);
            textBoxHandleUpperValue.Text = Convert.ToString(CurrentEngineHandle[HandleID].ValueMax);
            //=================================================

        }

        /// <summary>
        /// Appends one candidate from the type and number boxes. It rejects the entry once the
        /// array is full or when that type and number are already listed. It then asks for bounds
        /// in a dialog, stores them in the new slot, adds its line to the list box and restamps the
        /// count on every active entry. Nothing is written to file until Save.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // DFCase0 has eleven slots, so an eleventh entry is still accepted and a twelfth is
            // refused.
            if (NumOfFaultyComponents >= DFCase0.Length)
            {
                MessageBox.Show("No more components can be chosen!");
                return;
            }
            // The count is raised before the duplicate search, so the search and the writes below
            // cover the new slot. The match branch lowers it again before returning.
            NumOfFaultyComponents = NumOfFaultyComponents + 1;

            string buff;
            int buffid;

            buff = comboBoxComponent.Text;
            // The number box holds text, so it is parsed here. Combined with the type it
            // identifies one brick, such as COMPRE 2.
            buffid = Convert.ToInt32(comboBoxNo.Text);

            // Compares type and number against the listed entries. Adding COMPRE 2 while COMPRE 2
            // is already listed shows the message and leaves the list unchanged.
            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                if (buff == DFCase0[i].BrickName && buffid == DFCase0[i].Order)
                {
                    MessageBox.Show("This component has been chosen already!");
                    NumOfFaultyComponents--;
                    return;
                }
            }

            // The new candidate goes into the slot just past the previous last one; the check at
            // the top keeps it inside DFCase0.
            DFCase0[NumOfFaultyComponents - 1].BrickName = buff;
            DFCase0[NumOfFaultyComponents - 1].Order = buffid;

            // Passed to the bounds dialog. A burner asks with 1 and any other type with 2,
            // matching that only compressors and turbines keep a flow capacity range below.
            int buff1 = 2;
            if (buff == "BURNER")
            {
                buff1 = 1;
            }

            FrmReadBoundData NewFrmReadBound = new FrmReadBoundData("Degradation Data Bounds", buff1, "Efficiency Index:", "Flow Capacity Index:");

            // If the dialog is not closed with OK, all four bounds stay 0 and the entry is still
            // added with zero ranges.
            double lower1 =0, upper1 = 0, lower2= 0, upper2 = 0;

            if (NewFrmReadBound.ShowDialog() == DialogResult.OK)
            {
                lower1 = Convert.ToDouble(NewFrmReadBound.inputdata1_lower);
                upper1 = Convert.ToDouble(NewFrmReadBound.inputdata1_upper);

                lower2 = Convert.ToDouble(NewFrmReadBound.inputdata2_lower);
                upper2 = Convert.ToDouble(NewFrmReadBound.inputdata2_upper);
            }

            // A burner entry gets only the efficiency range. Its FCLower and FCUpper keep whatever
            // the slot already held, and its list line omits them.
            if (buff != "BURNER")
            {
                DFCase0[NumOfFaultyComponents - 1].EffLower = lower1;
                DFCase0[NumOfFaultyComponents - 1].EffUpper = upper1;
                DFCase0[NumOfFaultyComponents - 1].FCLower = lower2;
                DFCase0[NumOfFaultyComponents - 1].FCUpper = upper2;
            }
            else
            {
                DFCase0[NumOfFaultyComponents - 1].EffLower = lower1;
                DFCase0[NumOfFaultyComponents - 1].EffUpper = upper1;
            }

            // Appends only the new line rather than rebuilding the whole list, since earlier rows
            // are unchanged. Row NumOfFaultyComponents−1 in the list box thus matches the new
            // slot.
            if (buff != "BURNER")
            {
                listBoxComponentToSearch.Items.Add(DFCase0[NumOfFaultyComponents - 1].BrickName + " " + DFCase0[NumOfFaultyComponents - 1].Order + " Eff = (" + Convert.ToString(DFCase0[NumOfFaultyComponents - 1].EffLower) + " , " + Convert.ToString(DFCase0[NumOfFaultyComponents - 1].EffUpper) + "); FC = (" + Convert.ToString(DFCase0[NumOfFaultyComponents - 1].FCLower) + " , " + Convert.ToString(DFCase0[NumOfFaultyComponents - 1].FCUpper) + ")");
            }
            else
            {
                listBoxComponentToSearch.Items.Add(DFCase0[NumOfFaultyComponents - 1].BrickName + " " + DFCase0[NumOfFaultyComponents - 1].Order + " Eff = (" + Convert.ToString(DFCase0[NumOfFaultyComponents - 1].EffLower) + " , " + Convert.ToString(DFCase0[NumOfFaultyComponents - 1].EffUpper) + ")");
            }



            // Every active entry carries the current count in NumofBrick. Delete reads its loop
            // bound from entry 0, and the whole array is handed to PutGASetting3 on Save.
            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                DFCase0[i].NumofBrick = NumOfFaultyComponents;
            }


        }


        /// <summary>
        /// Stores the default-name choice at once through PutScreenSetting and swaps the checks. It
        /// then rewrites only the name box of each shown row, plus the handle name. Deviations,
        /// thresholds and check boxes keep their current, possibly unsaved, values.
        /// </summary>
        private void menuMeasurementNameDefault_Click(object sender, EventArgs e)
        {
            ScreenSetting.MeasurementName = 1; //Default
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

            menuMeasurementNameDefault.Checked = true;
            menuMeasurementNameCustomer.Checked = false;

            //now need to update current display
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                // Row k gets MeasuredParaName[k−1], as in Load.
                switch (i + 1)
                {
                    case 1:
                        textBoxParameterName1.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 2:
                        textBoxParameterName2.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 3:
                        textBoxParameterName3.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 4:
                        textBoxParameterName4.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 5:
                        textBoxParameterName5.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 6:
                        textBoxParameterName6.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 7:
                        textBoxParameterName7.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 8:
                        textBoxParameterName8.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 9:
                        textBoxParameterName9.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 10:
                        textBoxParameterName10.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 11:
                        textBoxParameterName11.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 12:
                        textBoxParameterName12.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 13:
                        textBoxParameterName13.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 14:
                        textBoxParameterName14.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 15:
                        textBoxParameterName15.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                    case 16:
                        textBoxParameterName16.Text = MeasuredParaName[i]; //measurement name read from setting file
                        break;
                }
            }
            // Uses the meaning copied from ODSet in Load for the chosen handle slot.
            textBoxHandleName.Text = CurrentEngineHandle[HandleID].Meaning;
        }

        /// <summary>
        /// Mirror of the default-name handler. It stores choice 2 at once and shows the customer
        /// labels read in Load for the rows and the handle name.
        /// </summary>
        private void menuMeasurementNameCustomer_Click(object sender, EventArgs e)
        {
            ScreenSetting.MeasurementName = 2; //Customer
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);

            menuMeasurementNameDefault.Checked = false;
            menuMeasurementNameCustomer.Checked = true;

            //now need to update current display
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                // Row k gets CustomerMeasureSet[k−1], as in Load.
                switch (i + 1)
                {
                    case 1:
                        textBoxParameterName1.Text = CustomerMeasureSet[i];
                        break;
                    case 2:
                        textBoxParameterName2.Text = CustomerMeasureSet[i];
                        break;
                    case 3:
                        textBoxParameterName3.Text = CustomerMeasureSet[i];
                        break;
                    case 4:
                        textBoxParameterName4.Text = CustomerMeasureSet[i];
                        break;
                    case 5:
                        textBoxParameterName5.Text = CustomerMeasureSet[i];
                        break;
                    case 6:
                        textBoxParameterName6.Text = CustomerMeasureSet[i];
                        break;
                    case 7:
                        textBoxParameterName7.Text = CustomerMeasureSet[i];
                        break;
                    case 8:
                        textBoxParameterName8.Text = CustomerMeasureSet[i];
                        break;
                    case 9:
                        textBoxParameterName9.Text = CustomerMeasureSet[i];
                        break;
                    case 10:
                        textBoxParameterName10.Text = CustomerMeasureSet[i];
                        break;
                    case 11:
                        textBoxParameterName11.Text = CustomerMeasureSet[i];
                        break;
                    case 12:
                        textBoxParameterName12.Text = CustomerMeasureSet[i];
                        break;
                    case 13:
                        textBoxParameterName13.Text = CustomerMeasureSet[i];
                        break;
                    case 14:
                        textBoxParameterName14.Text = CustomerMeasureSet[i];
                        break;
                    case 15:
                        textBoxParameterName15.Text = CustomerMeasureSet[i];
                        break;
                    case 16:
                        textBoxParameterName16.Text = CustomerMeasureSet[i];
                        break;
                }
            }
            // Uses the customer meaning copied in Load for the chosen handle slot.
            textBoxHandleName.Text = CurrentEngineHandle[HandleID].MeaningCustomer; //paster the customer's name
        }

        /// <summary>
        /// Closes without writing anything. Changes made since the last Save, such as component
        /// edits, thresholds and selections, are dropped, though a name menu choice was already
        /// stored when it was clicked.
        /// </summary>
        private void menuReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same as the top-level Return item: the form closes without saving.
        /// </summary>
        private void menuFileReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes the selected candidate by shifting every later entry down one slot. It then
        /// clears the old last slot, lowers the count, restamps NumofBrick on the remaining entries
        /// and rebuilds the list box so its rows match DFCase0 again.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {

            // SelectedIndex is -1 when no row is chosen, and then nothing changes.
            if (listBoxComponentToSearch.SelectedIndex < 0)
            {
                MessageBox.Show("Choose an component to delete or nothing to delete!");
                return;
            }

            int ItemNumBuff = listBoxComponentToSearch.SelectedIndex;
            int j = -1;


            // Compacts in place. The loop bound is the count stored in entry 0, which Add and
            // Delete keep equal to NumOfFaultyComponents. For example, with A, B, C and row 1
            // chosen: i=0 copies A to slot 0, i=1 is skipped, and i=2 copies C to slot 1, leaving
            // A, C.
            for (int i = 0; i < DFCase0[0].NumofBrick; i++)
            {
                if (i != ItemNumBuff)
                {
                    j = j + 1;
                    DFCase0[j].BrickName = DFCase0[i].BrickName;
                    DFCase0[j].Order = DFCase0[i].Order;
                    DFCase0[j].EffLower = DFCase0[i].EffLower;
                    DFCase0[j].EffUpper = DFCase0[i].EffUpper;
                    DFCase0[j].FCLower = DFCase0[i].FCLower;
                    DFCase0[j].FCUpper = DFCase0[i].FCUpper;
                }
            }
            // The slot freed at the end, slot 2 in the A, B, C example, is blanked so it no longer
            // looks like an active entry.
            DFCase0[NumOfFaultyComponents - 1].BrickName = "";
            DFCase0[NumOfFaultyComponents - 1].Order = 0;
            DFCase0[NumOfFaultyComponents - 1].NumofBrick = 0;


            // After the count drops, each remaining entry gets the new count, so entry 0 again
            // bounds the next Delete.
            NumOfFaultyComponents--;
            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                DFCase0[i].NumofBrick = NumOfFaultyComponents;
            }

            // Rebuilt in the same text format as Load, so list row i matches DFCase0[i] after the
            // shift.
            listBoxComponentToSearch.Items.Clear();
            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                if (DFCase0[i].BrickName != "BURNER")
                {
                    listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order + " Eff = (" + Convert.ToString(DFCase0[i].EffLower) + " , " + Convert.ToString(DFCase0[i].EffUpper) + "); FC = (" + Convert.ToString(DFCase0[i].FCLower) + " , " + Convert.ToString(DFCase0[i].FCUpper) + ")");
                }
                else
                {
                    listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order + " Eff = (" + Convert.ToString(DFCase0[i].EffLower) + " , " + Convert.ToString(DFCase0[i].EffUpper) + ")");
                }
            }
        }

        /// <summary>
        /// Blanks the name, number and count of every active entry and sets the count to 0. The
        /// bound fields are left as they were but are no longer read. The emptied list is written
        /// to file only on Save.
        /// </summary>
        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                DFCase0[i].NumofBrick = 0;
                DFCase0[i].BrickName = "";
                DFCase0[i].Order = 0;
            }
            NumOfFaultyComponents = 0;

            listBoxComponentToSearch.Items.Clear();
        }

        /// <summary>
        /// Refills the number box with 1 to the count of the chosen type, just as Load does. For
        /// example, choosing TURBIN in a model with two turbines offers 1 and 2. The shown number
        /// is then set to 1.
        /// </summary>
        private void comboBoxComponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxNo.Items.Clear();
            if (comboBoxComponent.Text == "COMPRE")
            {
                for (int i = 1; i <= NoCompressor; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }

            if (comboBoxComponent.Text == "BURNER")
            {
                for (int i = 1; i <= NoBurner; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }

            if (comboBoxComponent.Text == "TURBIN")
            {
                for (int i = 1; i <= NoTurbine; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            comboBoxNo.Text = Convert.ToString(1);
        }

        /// <summary>
        /// Writes all settings. It parses thresholds and check boxes into the full arrays, then
        /// packs the checked measurables into the Measurement, clean and degraded records and the
        /// arrays ending in 1. It then calls the four GeneticAlgorithm writers and finally stores
        /// the handle bounds.
        /// </summary>
        private void menuFileSave_Click(object sender, EventArgs e)
        {
            // Resets all 20 slots of the packed arrays, so a measurable unchecked since the last
            // save leaves no stale record behind.
            for (int i = 0; i < 20; i++)
            {
                Measurement[i] = new classMeasurement();
                MsmentClean[i] = new classMeasurement();
                MsmentDegrd[i] = new classMeasurement();
                DeviationValue1[i] = 0;
                SensorFaultThreshold1[i] = 0;
            }

            try
            {
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                switch (i + 1)
                {
                    case 1:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold1.Text);
                        if (checkBoxMeasurementSelection1.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 2:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold2.Text);
                        if (checkBoxMeasurementSelection2.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 3:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold3.Text);
                        if (checkBoxMeasurementSelection3.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 4:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold4.Text);
                        if (checkBoxMeasurementSelection4.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 5:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold5.Text);
                        if (checkBoxMeasurementSelection5.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 6:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold6.Text);
                        if (checkBoxMeasurementSelection6.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 7:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold7.Text);
                        if (checkBoxMeasurementSelection7.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 8:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold8.Text);
                        if (checkBoxMeasurementSelection8.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 9:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold9.Text);
                        if (checkBoxMeasurementSelection9.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 10:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold10.Text);
                        if (checkBoxMeasurementSelection10.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 11:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold11.Text);
                        if (checkBoxMeasurementSelection11.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 12:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold12.Text);
                        if (checkBoxMeasurementSelection12.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 13:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold13.Text);
                        if (checkBoxMeasurementSelection13.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 14:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold14.Text);
                        if (checkBoxMeasurementSelection14.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 15:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold15.Text);
                        if (checkBoxMeasurementSelection15.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                    case 16:
                        SensorFaultThreshold[i] = Convert.ToDouble(textBoxFaultThreshold16.Text);
                        if (checkBoxMeasurementSelection16.Checked == true)
                        {
                            Selected[i] = true;
                        }
                        else
                        {
                            Selected[i] = false;
                        }
                        break;
                }
            }
            }
            catch (FormatException)
            {
                MessageBox.Show("Enter a number in each fault threshold box!");
                return;
            }

            // Restarts the packing index for this save.
            Count = -1;

            int SN; //serial number of measurable
            int VN; //count of the effective vector(melement)
            // Packs checked measurables in order. For example, with three measurables where only
            // the first and third are checked, index 0 goes to slot 0 and index 2 to slot 1, and
            // NumOfMeasurement1 ends as 2.
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                if (Selected[i] == true)
                {
                    Count = Count + 1;
                    SN = 0;
                    VN = 0;
                    // Copies the SN and VN from TempMeasurement into all three packed records. The
                    // raw clean and degraded values go into the VD field of the clean and degraded
                    // records, but only when SN is positive.
                    if (TempMeasurement[i].SN > 0) //1
                    {
                        SN = TempMeasurement[i].SN;
                        VN = TempMeasurement[i].VN;
                        Measurement[Count].SN = SN; //MsmentClean is the clean data, AND its SN = Measurement's SN
                        MsmentClean[Count].SN = SN;
                        MsmentDegrd[Count].SN = SN;
                        Measurement[Count].VN = VN;
                        MsmentClean[Count].VN = VN;
                        MsmentDegrd[Count].VN = VN;
                        MsmentClean[Count].VD = MeasuredClnData[i];
                        MsmentDegrd[Count].VD = MeasuredDegData[i];
                    }

                    // Five speed flags are checked. Every speed position flagged for this
                    // measurable gets the flag set to 1 in all three records and the same clean
                    // and degraded values.
                    for (int j = 0; j < 5; j++)
                    {
                        if (TempMeasurement[i].SpeedFlag[j] > 0)//2
                        {
                            Measurement[Count].SpeedFlag[j] = 1;
                            MsmentClean[Count].SpeedFlag[j] = 1;
                            MsmentDegrd[Count].SpeedFlag[j] = 1;
                            MsmentClean[Count].CompSpeed[j] = MeasuredClnData[i];
                            MsmentDegrd[Count].CompSpeed[j] = MeasuredDegData[i];
                        }
                    }

                    // Each of the remaining flags follows one pattern. When TempMeasurement marks
                    // the measurable as that quantity, the flag is set to 1 in all three records
                    // and the raw values go into that quantity's field of the clean and degraded
                    // records.
                    if (TempMeasurement[i].FuelFlag > 0)//3
                    {
                        Measurement[Count].FuelFlag = 1;
                        MsmentClean[Count].FuelFlag = 1;
                        MsmentDegrd[Count].FuelFlag = 1;
                        MsmentClean[Count].Fuel = MeasuredClnData[i];
                        MsmentDegrd[Count].Fuel = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].NThrustFlag > 0)//4
                    {
                        Measurement[Count].NThrustFlag = 1;
                        MsmentClean[Count].NThrustFlag = 1;
                        MsmentDegrd[Count].NThrustFlag = 1;
                        MsmentClean[Count].NThrust = MeasuredClnData[i];
                        MsmentDegrd[Count].NThrust = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].SFCFlag > 0)//5
                    {
                        Measurement[Count].SFCFlag = 1;
                        MsmentClean[Count].SFCFlag = 1;
                        MsmentDegrd[Count].SFCFlag = 1;
                        MsmentClean[Count].SFC = MeasuredClnData[i];
                        MsmentDegrd[Count].SFC = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].ShaftPowerFlag > 0)//6
                    {
                        Measurement[Count].ShaftPowerFlag = 1;
                        MsmentClean[Count].ShaftPowerFlag = 1;
                        MsmentDegrd[Count].ShaftPowerFlag = 1;
                        MsmentClean[Count].ShaftPower = MeasuredClnData[i];
                        MsmentDegrd[Count].ShaftPower = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].ThermalEffFlag > 0)//7
                    {
                        Measurement[Count].ThermalEffFlag = 1;
                        MsmentClean[Count].ThermalEffFlag = 1;
                        MsmentDegrd[Count].ThermalEffFlag = 1;
                        MsmentClean[Count].ThermalEff = MeasuredClnData[i];
                        MsmentDegrd[Count].ThermalEff = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].PTurbinSpeedFlag > 0)//8
                    {
                        Measurement[Count].PTurbinSpeedFlag = 1;
                        MsmentClean[Count].PTurbinSpeedFlag = 1;
                        MsmentDegrd[Count].PTurbinSpeedFlag = 1;
                        MsmentClean[Count].PTurbinSpeed = MeasuredClnData[i];
                        MsmentDegrd[Count].PTurbinSpeed = MeasuredDegData[i];
                    }


                    // Recomputed from raw data with the same formula as Load and stored at the
                    // packed index. Edits made in the deviation boxes are not read. A zero clean
                    // value leaves the 0 set at the top of Save.
                    if (MeasuredClnData[i] != 0)
                    {
                        DeviationValue1[Count] = (MeasuredDegData[i] - MeasuredClnData[i]) * 100 / MeasuredClnData[i];
                    }
                    // The threshold parsed above moves to the same packed index as its deviation.
                    SensorFaultThreshold1[Count] = SensorFaultThreshold[i];
                }
            }

            // One more than the last packed index, which is 0 when nothing is checked.
            this.NumOfMeasurement1 = Count + 1; //total number of measurable user selected

            // A second pass with the same test and order, so the packed names, units and customer
            // labels line up slot for slot with the packed records built above.
            Count = -1;
            for (int i = 0; i < NumOfMeasurement; i++)
            {
                if (Selected[i] == true)
                {
                    Count = Count + 1;
                    MeasuredParaName1[Count] = MeasuredParaName[i];
                    MeasuredParaUnit1[Count] = MeasuredParaUnit[i];
                    CustomerMeasureSet1[Count] = CustomerMeasureSet[i];
                }
            }
            this.NumOfMeasurement1 = Count + 1;

            //write potential fault component data to Screen.set
            GeneticAlgorithm.PutGASetting1(FortranFilePathNameStr, NumOfMeasurement1, MeasuredParaName1, MeasuredParaUnit1, CustomerMeasureSet1);
            // PutGASetting1 above takes the packed names and units, and PutGASetting2 the packed
            // records, deviations and thresholds, each with the packed count. PutGASetting3 takes
            // the whole candidate array, whose NumofBrick fields carry its count.
            // PutGAParameterSelection takes the unpacked selection and thresholds that Load reads
            // back.
            GeneticAlgorithm.PutGASetting2(FortranFilePathNameStr, NumOfMeasurement1, MsmentClean, MsmentDegrd, Measurement, DeviationValue1, SensorFaultThreshold1);
            GeneticAlgorithm.PutGASetting3(FortranFilePathNameStr, DFCase0); //potential faulty component data
            GeneticAlgorithm.PutGAParameterSelection(FortranFilePathNameStr, Selected, SensorFaultThreshold); //selection/unselection of measurables and Tf


            //=========Save Handle Data==========
            CurrentEngineHandle[HandleID].ValueMin = Convert.ToDouble( textBoxHandleLowerValue.Text);
            // Both bounds are parsed from the handle boxes whether or not the handle group is
            // shown. All three handle slots are written back, with only HandleID's values changed.
            CurrentEngineHandle[HandleID].ValueMax = Convert.ToDouble(textBoxHandleUpperValue.Text);
            SettingManagement.PutHandle(FortranFilePathNameStr, FortranFileNameStr, CurrentEngineHandle);
            //=================================

        }

        /// <summary>
        /// Changes the bounds of the selected candidate through the same dialog as Add, then
        /// rebuilds the list box. The entry's type, number and position stay the same.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            ComponentItem = listBoxComponentToSearch.SelectedIndex;

            if (ComponentItem == -1)
            {
                MessageBox.Show("Choose an component to edit or nothing to edit!");
                return;
            }

            // As in Add, a burner asks the dialog for one pair of bounds and any other type for
            // two.
            int buff1 = 2;
            if (DFCase0[ComponentItem].BrickName == "BURNER")
            {
                buff1 = 1;
            }

            FrmReadBoundData NewFrmReadBound = new FrmReadBoundData("Degradation Data Bounds", buff1, "Efficiency Index:", "Flow Capacity Index:");
            double lower1=0, upper1= 0, lower2= 0, upper2= 0;
            // If the dialog is not closed with OK, the bounds stay as they were.
            if (NewFrmReadBound.ShowDialog() == DialogResult.OK)
            {
                lower1 = Convert.ToDouble(NewFrmReadBound.inputdata1_lower);
                upper1 = Convert.ToDouble(NewFrmReadBound.inputdata1_upper);

                lower2 = Convert.ToDouble(NewFrmReadBound.inputdata2_lower);
                upper2 =Convert.ToDouble(NewFrmReadBound.inputdata2_upper);
            }
            else
            {
                return;
            }

            // A burner keeps only its efficiency range, so the second pair returned by the dialog
            // is ignored for it.
            if (DFCase0[ComponentItem].BrickName != "BURNER")
            {
                DFCase0[ComponentItem].EffLower = lower1;
                DFCase0[ComponentItem].EffUpper = upper1;
                DFCase0[ComponentItem].FCLower = lower2;
                DFCase0[ComponentItem].FCUpper = upper2;
            }
            else
            {
                DFCase0[ComponentItem].EffLower = lower1;
                DFCase0[ComponentItem].EffUpper = upper1;
            }


            // Rebuilt from the whole array, so the edited row shows its new bounds in the same
            // place.
            listBoxComponentToSearch.Items.Clear();

            for (int i = 0; i < NumOfFaultyComponents; i++)
            {
                if (DFCase0[i].BrickName != "BURNER")
                {
                    listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order + " Eff = (" + Convert.ToString(DFCase0[i].EffLower) + " , " + Convert.ToString(DFCase0[i].EffUpper) + "); FC = (" + Convert.ToString(DFCase0[i].FCLower) + " , " + Convert.ToString(DFCase0[i].FCUpper) + ")");
                }
                else
                {
                    listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order + " Eff = (" + Convert.ToString(DFCase0[i].EffLower) + " , " + Convert.ToString(DFCase0[i].EffUpper) + ")");
                }
            }

        }

        /// <summary>
        /// Shows the handle bound boxes and moves the check from Exclude to Include. Save reads the
        /// handle boxes either way, so this changes only what is visible.
        /// </summary>
        private void menuHandleBoundInclude_Click(object sender, EventArgs e)
        {
            groupBoxHandleUncertainty.Visible = true;
            menuHandleBoundInclude.Checked = true;
            menuHandleBoundExclude.Checked = false;
        }

        /// <summary>
        /// Hides the handle bound boxes and moves the check back to Exclude. The values in the
        /// boxes are kept and are still saved by File &gt; Save.
        /// </summary>
        private void menuHandleBoundExclude_Click(object sender, EventArgs e)
        {
            groupBoxHandleUncertainty.Visible = false;
            menuHandleBoundInclude.Checked = false;
            menuHandleBoundExclude.Checked = true;
        }

    }



}
