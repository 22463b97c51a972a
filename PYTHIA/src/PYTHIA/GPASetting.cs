/*
 * Runs the GPA diagnostics settings window. On load it reads the engine model, off-design
 * conditions, clean and degraded readings, saved ticks, thresholds and chosen components through
 * EngineModel, SettingManagement and GPAfunctions. It then fills up to sixteen measurement rows,
 * three off-design list boxes and the component-to-search list. The user ticks measurements, edits
 * fault thresholds and builds the component list with Add, Delete and Delete All, which keep
 * DFCase0 and NumOfFaultyComponents in step with the list box. Save reads the rows back, packs the
 * ticked measurements into consecutive slots and writes them with the GPAfunctions Put calls. All
 * handlers share class fields that Load fills, including the loop counters i and kk.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace PYTHIA
{
    public partial class GPASetting : Form
    {
        // Private
        bool FileExist = false;
        /// <summary>
        /// Per-type brick counts taken from ModelBricks in Load. They decide how many order numbers
        /// comboBoxNo offers for the chosen brick type, here and in
        /// comboBoxComponent_SelectedIndexChanged.
        /// </summary>
        int NoCompressor = 0;
        int NoBurner = 0;
        int NoTurbine = 0;
        /// <summary>
        /// Packed-slot index used by Save. It starts at -1 and is raised before each ticked
        /// measurement is stored, so after the loop it is one below the number stored.
        /// </summary>
        int Count = 0;         // counter
        /// <summary>
        /// Class-level loop counter reused by Load, Save, both name-menu handlers and the component
        /// combo handler. Each loop sets it afresh, so no value carries from one handler to the
        /// next.
        /// </summary>
        int i;
        /// <summary>
        /// Number of active entries at the front of DFCase0. Add, Delete and Delete All change it
        /// together with the list box, so list index n always names DFCase0[n].
        /// </summary>
        int NumOfFaultyComponents = 0;
        /// <summary>
        /// One-based row number, i + 1, used by every switch to pick the row controls. Only values
        /// 1 to 16 have controls; any other value matches no case and is ignored.
        /// </summary>
        int kk;
        /// <summary>
        /// Brick count read from the first ModelBricks entry. It bounds the loop that counts
        /// COMPRE, BURNER and TURBIN bricks in Load.
        /// </summary>
        int TotalComp;

        /// <summary>
        /// Number of off-design parameters, filled by GetODMeasurementNumbers and possibly updated
        /// by GetODSet_deg through ref. It sets how many entries go into each off-design list box.
        /// </summary>
        int NumOffDesgn;
        /// <summary>
        /// Number of measurement rows shown and read back. It comes from GetODMeasurementNumbers in
        /// Load.
        /// </summary>
        int NumOfMeasurement;
        /// <summary>
        /// Number of ticked measurements that Save packs and passes to PutGPASetting1 and
        /// PutGPASetting2.
        /// </summary>
        int NumOfMeasurement1;

        /// <summary>
        /// Tick state per measurement row, index 0 being row 1. GetGPAParameterSelection loads it
        /// in Load, Save rewrites it from the check boxes, and PutGPAParameterSelection stores it
        /// unpacked so the same rows come back ticked.
        /// </summary>
        bool[] Selected = new bool[20];

        int[] ComponentTag = new int[50];
        int[] MeasurementFlag = new int[20];

        string ModelName;
        string FortranFileNameStr;

        /// <summary>
        /// Customer labels for the off-design parameters and measurements. They are shown instead
        /// of the default names whenever the Default item of the Measurement Name menu is not
        /// checked.
        /// </summary>
        string[] CustomerODSet = new string[20];
        string[] CustomerMeasureSet = new string[20];
        /// <summary>
        /// Customer labels of ticked measurements only, packed in row order by Save.
        /// </summary>
        string[] CustomerMeasureSet1 = new string[20];
        string[] MeasuredParaName = new string[20];              // Measurable parameter name array
        /// <summary>
        /// Packed copies of names and units holding ticked measurements only, in row order, built
        /// in Save's second packing pass.
        /// </summary>
        string[] MeasuredParaName1 = new string[20];
        string[] MeasuredParaUnit = new string[20];              // Measurable parameter unit
        string[] MeasuredParaUnit1 = new string[20];
        string[] ParameterName = new string[11];
        string NCodeError = "";
        string FortranFilePathNameStr;                                                              // Full path of the FORTRAN program

        /// <summary>
        /// Per-row fault thresholds in percent, indexed like the rows and parsed from the threshold
        /// boxes on save. The 1 variant holds the same values packed to ticked rows for
        /// PutGPASetting2.
        /// </summary>
        double[] SensorFaultThreshold = new double[20];
        double[] SensorFaultThreshold1 = new double[20];
        /// <summary>
        /// Per-row percentage change from clean to degraded reading. The 1 variant is recomputed by
        /// Save at packed indexes.
        /// </summary>
        double[] DeviationValue = new double[20];
        double[] DeviationValue1 = new double[20];
        /// <summary>
        /// Clean-engine and degraded-engine readings per row from GetInputData. Every deviation on
        /// this form is computed from these two arrays at the same index.
        /// </summary>
        double[] MeasuredClnData = new double[20];
        double[] MeasuredDegData = new double[20];

        /// <summary>
        /// Replaced in Load by the array that GetModelBricks returns, so the fifty-slot array
        /// created here is not the one Load reads.
        /// </summary>
        CompData[] ModelBricks = new CompData[50];
        /// <summary>
        /// Components chosen for the fault search, of which the first NumOfFaultyComponents entries
        /// are active. Load replaces this array with the result of GetGPASetting3, so its length,
        /// which Add checks, comes from that call.
        /// </summary>
        DetectedFault[] DFCase0 = new DetectedFault[11];

        ODData[] ConditionSet2 = new ODData[20];                // OD parameter
        ODData[] ODSet = new ODData[20];                        // OD parameter value, unit, and meaning

        /// <summary>
        /// Screen preferences read in Load. MeasurementName 0 or 1 selects default names and 2
        /// selects customer names. The name-menu handlers write it back to file at once.
        /// </summary>
        ScreenSettingType ScreenSetting;

        /// <summary>
        /// Per-row measurement attributes from PassMeasuredParaNameToMeasurement. Save reads SN, VN
        /// and the flags from here to decide what each packed measurement carries.
        /// </summary>
        classMeasurement[] TempMeasurement = new classMeasurement[20];
        /// <summary>
        /// Packed sets rebuilt on every save. Measurement carries flags and identifiers, while
        /// MsmentClean and MsmentDegrd also carry the clean and degraded readings in the matching
        /// fields.
        /// </summary>
        classMeasurement[] Measurement = new classMeasurement[20];
        classMeasurement[] MsmentClean = new classMeasurement[20];  // Measurement set in clean engine
        classMeasurement[] MsmentDegrd = new classMeasurement[20];
        classMeasurement[] CalibrFactor = new classMeasurement[20];

        // Constructor
        public GPASetting(string FortranFilePathNameStr1)
        {
            // Controls must exist before Load runs. The constructor only stores the path; all file
            // reading waits for the Load event.
            InitializeComponent();

            // Path string passed to every EngineModel, SettingManagement and GPAfunctions call on
            // this form.
            FortranFilePathNameStr = FortranFilePathNameStr1;
        }

        // Load
        private void GPASetting_Load(object sender, EventArgs e)
        {
            // Get Fortran file
            ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
            // Plain string concatenation: no separator is inserted between the stored path and the
            // model name.
            FortranFileNameStr = FortranFilePathNameStr + ModelName;

            ScreenSetting = SettingManagement.GetScreenSetting(FortranFilePathNameStr);

            // Values 0 and 1 both select default names. Any value other than 0, 1 or 2 leaves both
            // items unchecked, as the designer creates them. The row and list code below tests
            // only the Default item, so in that case it shows customer names.
            if (ScreenSetting.MeasurementName == 1 || ScreenSetting.MeasurementName == 0)
            {
                menuMeasurementNameDefault.Checked = true;
                menuMeasurementNameCustomer.Checked = false;
            }
            else if (ScreenSetting.MeasurementName == 2)
            {
                menuMeasurementNameDefault.Checked = false;
                menuMeasurementNameCustomer.Checked = true;
            }

            // Gives TempMeasurement an object in each of its twenty slots. The later assignment
            // from PassMeasuredParaNameToMeasurement replaces the whole array.
            for (i = 0; i < 20; i++)
            {
                TempMeasurement[i] = new classMeasurement();
            }

            // Get comp name and brick numbers  
            NoCompressor = 0;
            NoBurner = 0;
            NoTurbine = 0;

            // TotalBricks is read from element 0 only, so GetModelBricks must return at least one
            // entry for the counting loop to run.
            ModelBricks = EngineModel.GetModelBricks(FortranFilePathNameStr);
            TotalComp = ModelBricks[0].TotalBricks;

            // Load comp name to combobox
            comboBoxComponent.Items.Clear();
            // These three strings are compared exactly against BrickName below and are stored in
            // DFCase0 by Add. A brick named in any other way is neither counted nor offered.
            comboBoxComponent.Items.Add("COMPRE");
            comboBoxComponent.Items.Add("BURNER");
            comboBoxComponent.Items.Add("TURBIN");
            comboBoxComponent.Text = (string)comboBoxComponent.Items[0];

            // Load brick number
            for (i = 0; i < TotalComp; i++)
            {
                // Counts each brick type independently. A model with two COMPRE, one BURNER and
                // two TURBIN bricks yields counts of 2, 1 and 2.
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

            // Load bricks to combobox    
            comboBoxNo.Items.Clear();
            // Only the COMPRE branch can match here, since the text was just set to the first
            // item. The same three-way fill runs again in comboBoxComponent_SelectedIndexChanged
            // when the type changes.
            if (comboBoxComponent.Text == "COMPRE")
            {
                for (i = 1; i <= NoCompressor; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            if (comboBoxComponent.Text == "BURNER")
            {
                for (i = 1; i <= NoBurner; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            if (comboBoxComponent.Text == "TURBIN")
            {
                for (i = 1; i <= NoTurbine; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            // Shows the first order number. If the model has no COMPRE brick the list is empty,
            // and indexing item 0 throws ArgumentOutOfRangeException.
            comboBoxNo.Text = Convert.ToString(comboBoxNo.Items[0]);

            // LoadCase DFCase0
            for (i = 0; i < 11; i++)
            {
                // Fills DFCase0 with objects before GetGPASetting3 replaces the array.
                DFCase0[i] = new DetectedFault();
            }

            // Load Measurement and Condition Set in Case0
            for (i = 0; i < 20; i++)
            {
                // Zeroed so that a row whose clean reading is 0 keeps a deviation of 0, because
                // the deviation loop below skips such rows. The thresholds are reset before
                // GetGPAParameterSelection receives them by ref.
                DeviationValue[i] = 0;
                SensorFaultThreshold[i] = 0;
            }

            // Get OD and Measurement Numbers
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumOfMeasurement);

            // Get OD set
            ODSet = SettingManagement.GetODSet_deg(FortranFilePathNameStr, ref NumOffDesgn);
            // Uses NumOffDesgn as possibly changed through ref by GetODSet_deg, so the customer
            // labels line up with the ODSet entries.
            CustomerODSet = SettingManagement.GetCustomerODSet(FortranFilePathNameStr, NumOffDesgn);

            // Measurement Para Name and Unit Setting
            SettingManagement.GetMeasuredParaNameUnit(FortranFilePathNameStr, ref MeasuredParaName, ref MeasuredParaUnit);

            // Get input data set
            SettingManagement.GetInputData(FortranFilePathNameStr, ref MeasuredClnData, ref MeasuredDegData);

            // Get customer measurement name
            CustomerMeasureSet = SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumOfMeasurement);

            // get Measured Parameter Name
            ParameterName = Initialization.GetParameterName();

            // Load parameter selection and Case0
            GPAfunctions.GetGPAParameterSelection(FortranFilePathNameStr, ref Selected, ref SensorFaultThreshold);

            // Returns the saved components to search, and through ref their count and whether the
            // settings file was found. FileExist decides further down whether the list box is
            // rebuilt from these entries.
            DFCase0 = GPAfunctions.GetGPASetting3(FortranFilePathNameStr, ref NumOfFaultyComponents, ref FileExist);

            // Get measured parameter attribute
            TempMeasurement = DataArrayTransfer.PassMeasuredParaNameToMeasurement(FortranFilePathNameStr, MeasuredParaName);

            // Display OD parameters            
            listBoxODParameter.Items.Clear();
            listBoxODValue.Items.Clear();
            listBoxUnit.Items.Clear();
            // Adds one entry per off-design parameter to each of the three list boxes, so the nth
            // item of each list describes the same parameter.
            for (i = 0; i < NumOffDesgn; i++)
            {
                // In customer mode only the label changes; the value and unit still come from
                // ODSet.
                if (menuMeasurementNameDefault.Checked)
                {
                    listBoxODParameter.Items.Add(ODSet[i].Meaning);
                }
                else
                {
                    listBoxODParameter.Items.Add(CustomerODSet[i]);
                }

                // All three branches format with three decimals, so 0.5 shows as 0.500. The branch
                // is chosen from the default Meaning even in customer mode.
                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    listBoxODValue.Items.Add(ODSet[i].Value.ToString("F3"));
                }
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    listBoxODValue.Items.Add(ODSet[i].Value.ToString("F3"));
                }
                else
                {
                    listBoxODValue.Items.Add(ODSet[i].Value.ToString("F3"));
                }
                listBoxUnit.Items.Add(ODSet[i].Unit);
            }

            // Calculate parameter difference between cln and deg
            for (i = 0; i < NumOfMeasurement; i++)
            {
                // Percentage change from clean to degraded. Clean 500 and degraded 510 give 100 *
                // 10 / 500 = 2. A clean reading of 0 is skipped, which avoids dividing by it and
                // leaves the zero set above.
                if (MeasuredClnData[i] != 0)
                {
                    DeviationValue[i] = 100 * (MeasuredDegData[i] - MeasuredClnData[i]) / MeasuredClnData[i];
                } // Get Deviation
            }

            // Load measurement set into table row
            for (i = 0; i < NumOfMeasurement; i++)
            {
                // Maps the zero-based index to the one-based control names. Measurement indexes of
                // 16 and above match no case and get no row.
                kk = i + 1;
                switch (kk)             // switch for case 1 to 16
                {
                    case 1:
                        textBoxParameterName1.Visible = true;
                        textBoxDeviation1.Visible = true;
                        textBoxFaultThreshold1.Visible = true;
                        if (Selected[i] == true)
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
                            // Default name from GetMeasuredParaNameUnit; the customer label comes
                            // from GetCustomerMeasureSet at the same index.
                            textBoxParameterName1.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName1.Text = CustomerMeasureSet[i];
                        }
                        // Full precision is shown, so a deviation of 2.5 appears as 2.5 and one of
                        // 1/3 shows every digit Convert.ToString produces.
                        textBoxDeviation1.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold1.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 2:
                        textBoxParameterName2.Visible = true;
                        textBoxDeviation2.Visible = true;
                        textBoxFaultThreshold2.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName2.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName2.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation2.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold2.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 3:
                        textBoxParameterName3.Visible = true;
                        textBoxDeviation3.Visible = true;
                        textBoxFaultThreshold3.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName3.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName3.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation3.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold3.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 4:
                        textBoxParameterName4.Visible = true;
                        textBoxDeviation4.Visible = true;
                        textBoxFaultThreshold4.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName4.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName4.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation4.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold4.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 5:
                        textBoxParameterName5.Visible = true;
                        textBoxDeviation5.Visible = true;
                        textBoxFaultThreshold5.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName5.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName5.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation5.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold5.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 6:
                        textBoxParameterName6.Visible = true;
                        textBoxDeviation6.Visible = true;
                        textBoxFaultThreshold6.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName6.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName6.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation6.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold6.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 7:
                        textBoxParameterName7.Visible = true;
                        textBoxDeviation7.Visible = true;
                        textBoxFaultThreshold7.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName7.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName7.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation7.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold7.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 8:
                        textBoxParameterName8.Visible = true;
                        textBoxDeviation8.Visible = true;
                        textBoxFaultThreshold8.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName8.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName8.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation8.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold8.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 9:
                        textBoxParameterName9.Visible = true;
                        textBoxDeviation9.Visible = true;
                        textBoxFaultThreshold9.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName9.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName9.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation9.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold9.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 10:
                        textBoxParameterName10.Visible = true;
                        textBoxDeviation10.Visible = true;
                        textBoxFaultThreshold10.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName10.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName10.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation10.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold10.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 11:
                        textBoxParameterName11.Visible = true;
                        textBoxDeviation11.Visible = true;
                        textBoxFaultThreshold11.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName11.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName11.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation11.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold11.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 12:
                        textBoxParameterName12.Visible = true;
                        textBoxDeviation12.Visible = true;
                        textBoxFaultThreshold12.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName12.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName12.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation12.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold12.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 13:
                        textBoxParameterName13.Visible = true;
                        textBoxDeviation13.Visible = true;
                        textBoxFaultThreshold13.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName13.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName13.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation13.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold13.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 14:
                        textBoxParameterName14.Visible = true;
                        textBoxDeviation14.Visible = true;
                        textBoxFaultThreshold14.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName14.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName14.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation14.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold14.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    case 15:
                        textBoxParameterName15.Visible = true;
                        textBoxDeviation15.Visible = true;
                        textBoxFaultThreshold15.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName15.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName15.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation15.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold15.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                    // Row 16 is the last row with controls on the form.
                    case 16:
                        textBoxParameterName16.Visible = true;
                        textBoxDeviation16.Visible = true;
                        textBoxFaultThreshold16.Visible = true;
                        if (Selected[i] == true)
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
                            textBoxParameterName16.Text = MeasuredParaName[i];
                        }
                        else
                        {
                            textBoxParameterName16.Text = CustomerMeasureSet[i];
                        }
                        textBoxDeviation16.Text = Convert.ToString(DeviationValue[i]);
                        textBoxFaultThreshold16.Text = Convert.ToString(SensorFaultThreshold[i]);
                        break;
                }
            }

            // textBox invisible
            for (i = NumOfMeasurement; i < 17; i++)
            {
                // Hides the rows after the last measurement. With three measurements, rows 4 to 16
                // are hidden. The loop runs up to i = 16, whose kk of 17 matches no case.
                kk = i + 1;
                switch (kk)             // switch for case 1 to 16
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

            // Get Faulty Component Set
            if (FileExist)
            {
                // Rebuilt only when GetGPASetting3 reported that the file exists; otherwise the
                // list keeps its empty designer state. Each item is name and order joined by a
                // space, for example TURBIN 2, in DFCase0 order.
                listBoxComponentToSearch.Items.Clear();
                for (i = 0; i < NumOfFaultyComponents; i++)
                {
                    listBoxComponentToSearch.Items.Add(DFCase0[i].BrickName + " " + DFCase0[i].Order);
                }
            }
        }

        /// <summary>
        /// Wired in the designer to row 5's check box. The body is empty, so ticking only changes
        /// Checked, which Save reads.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to row 7's check box. The body is empty, as for row 5.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
        }

        //  mnu Save   
        private void mnuSave_Click_1(object sender, EventArgs e)
        {
            // Initialization
            for (i = 0; i < 20; i++)
            {
                // Rebuilt from scratch on every save, so packed slots left over from an earlier
                // save with more ticks are cleared. The per-row Selected and SensorFaultThreshold
                // arrays are not reset here.
                Measurement[i] = new classMeasurement();
                MsmentClean[i] = new classMeasurement();
                MsmentDegrd[i] = new classMeasurement();
                DeviationValue1[i] = 0;
                SensorFaultThreshold1[i] = 0;
            }

            // Making measurement set
            try
            {
            // Reads each shown row's threshold and tick state back into the per-row arrays. Rows
            // from 17 upward have no case and keep the values loaded in Load.
            for (i = 0; i < NumOfMeasurement; i++)  // A-i counter for row; kk=i+1
            {
                kk = i + 1;
                #region
                switch (kk)             // switch for case 1 to 16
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
                #endregion
            }
            }
            catch (FormatException)
            {
                // Rows read before the failing one have already updated SensorFaultThreshold and
                // Selected, but nothing is written to file, because the method returns here.
                MessageBox.Show("Enter a number in each fault threshold box!");
                return;
            }

            // Put objects in GPA into Accu-GPA
            Count = -1;
            // Packs ticked rows into consecutive slots. With rows 1, 3 and 6 ticked (i = 0, 2, 5),
            // Count becomes 0, 1 and 2, so they land in slots 0 to 2 of every packed array.
            for (i = 0; i < NumOfMeasurement; i++)
            {
                if (Selected[i])
                {
                    Count++;
                    int tmpSN = 0;
                    int tmpVN = 0;

                    // An SN above zero means the measurement has station and variable numbers. The
                    // same numbers go to all three sets, and the clean and degraded readings go
                    // into VD.
                    if (TempMeasurement[i].SN > 0)
                    {
                        tmpSN = TempMeasurement[i].SN;
                        tmpVN = TempMeasurement[i].VN;

                        Measurement[Count].SN = tmpSN;
                        MsmentClean[Count].SN = tmpSN;
                        MsmentDegrd[Count].SN = tmpSN;

                        Measurement[Count].VN = tmpVN;
                        MsmentClean[Count].VN = tmpVN;
                        MsmentDegrd[Count].VN = tmpVN;

                        MsmentClean[Count].VD = MeasuredClnData[i];
                        MsmentDegrd[Count].VD = MeasuredDegData[i];
                    }

                    // Checks five speed slots. Each flagged slot gets the same clean and degraded
                    // reading, so a measurement flagged in two slots fills both.
                    for (int j = 0; j < 5; j++)
                    {
                        if (TempMeasurement[i].SpeedFlag[j] > 0)
                        {
                            Measurement[Count].SpeedFlag[j] = 1;
                            MsmentClean[Count].SpeedFlag[j] = 1;
                            MsmentDegrd[Count].SpeedFlag[j] = 1;
                            MsmentClean[Count].CompSpeed[j] = MeasuredClnData[i];
                            MsmentDegrd[Count].CompSpeed[j] = MeasuredDegData[i];
                        }
                    }
                    // The remaining flags all follow one pattern. The packed slot is marked with 1
                    // in all three sets, and the clean and degraded readings are copied into the
                    // field that matches the flag.
                    if (TempMeasurement[i].FuelFlag > 0)
                    {
                        Measurement[Count].FuelFlag = 1;
                        MsmentClean[Count].FuelFlag = 1;
                        MsmentDegrd[Count].FuelFlag = 1;
                        MsmentClean[Count].Fuel = MeasuredClnData[i];
                        MsmentDegrd[Count].Fuel = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].NThrustFlag > 0)
                    {
                        Measurement[Count].NThrustFlag = 1;
                        MsmentClean[Count].NThrustFlag = 1;
                        MsmentDegrd[Count].NThrustFlag = 1;
                        MsmentClean[Count].NThrust = MeasuredClnData[i];
                        MsmentDegrd[Count].NThrust = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].SFCFlag > 0)
                    {
                        Measurement[Count].SFCFlag = 1;
                        MsmentClean[Count].SFCFlag = 1;
                        MsmentDegrd[Count].SFCFlag = 1;
                        MsmentClean[Count].SFC = MeasuredClnData[i];
                        MsmentDegrd[Count].SFC = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].ShaftPowerFlag > 0)
                    {
                        Measurement[Count].ShaftPowerFlag = 1;
                        MsmentClean[Count].ShaftPowerFlag = 1;
                        MsmentDegrd[Count].ShaftPowerFlag = 1;
                        MsmentClean[Count].ShaftPower = MeasuredClnData[i];
                        MsmentDegrd[Count].ShaftPower = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].ThermalEffFlag > 0)
                    {
                        Measurement[Count].ThermalEffFlag = 1;
                        MsmentClean[Count].ThermalEffFlag = 1;
                        MsmentDegrd[Count].ThermalEffFlag = 1;
                        MsmentClean[Count].ThermalEff = MeasuredClnData[i];
                        MsmentDegrd[Count].ThermalEff = MeasuredDegData[i];
                    }

                    if (TempMeasurement[i].PTurbinSpeedFlag > 0)
                    {
                        Measurement[Count].PTurbinSpeedFlag = 1;
                        MsmentClean[Count].PTurbinSpeedFlag = 1;
                        MsmentDegrd[Count].PTurbinSpeedFlag = 1;
                        MsmentClean[Count].PTurbinSpeed = MeasuredClnData[i];
                        MsmentDegrd[Count].PTurbinSpeed = MeasuredDegData[i];
                    }

                    // Same percentage as in Load, but stored at the packed index. A clean reading
                    // of 0 leaves the zero set at the top of this method.
                    if (MeasuredClnData[i] != 0)
                    {
                        DeviationValue1[Count] = 100 * (MeasuredDegData[i] - MeasuredClnData[i]) / MeasuredClnData[i];
                    } // Get Deviation

                    // Copies the threshold from the row index to the packed index, so it stays
                    // paired with its measurement.
                    SensorFaultThreshold1[Count] = SensorFaultThreshold[i];
                }
            }
            // Count ends one below the number of ticked rows, so three ticks give 3.
            NumOfMeasurement1 = Count + 1;

            // Second pass repeats the same selection order for names, units and customer labels,
            // so their slots match the measurement sets. It yields the same NumOfMeasurement1.
            Count = -1;
            for (i = 0; i < NumOfMeasurement; i++)
            {
                if (Selected[i])
                {
                    Count++;
                    MeasuredParaName1[Count] = MeasuredParaName[i];
                    MeasuredParaUnit1[Count] = MeasuredParaUnit[i];
                    CustomerMeasureSet1[Count] = CustomerMeasureSet[i];
                }
            }
            NumOfMeasurement1 = Count + 1;

            // Save GPA Setting to file
            GPAfunctions.PutGPASetting1(FortranFilePathNameStr, NumOfMeasurement1, MeasuredParaName1, MeasuredParaUnit1, CustomerMeasureSet1);
            // Writes the packed measurement sets, deviations and thresholds, each array holding
            // NumOfMeasurement1 meaningful slots.
            GPAfunctions.PutGPASetting2(FortranFilePathNameStr, NumOfMeasurement1, MsmentClean, MsmentDegrd, Measurement, DeviationValue1, SensorFaultThreshold1);
            // DFCase0 is passed whole, including any cleared entries after the active ones.
            GPAfunctions.PutGPASetting3(FortranFilePathNameStr, DFCase0);
            // Stores the unpacked per-row Selected and SensorFaultThreshold, which Load reads back
            // with GetGPAParameterSelection to restore every row's tick and threshold.
            GPAfunctions.PutGPAParameterSelection(FortranFilePathNameStr, Selected, SensorFaultThreshold);
        }

        // Buuton Delete
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is picked, which includes an empty list.
            if (listBoxComponentToSearch.SelectedIndex < 0)
            {
                MessageBox.Show("Choose an item to delete or nothing to delete!");
                return;
            }

            // List index equals the DFCase0 index, because the list is always built from DFCase0
            // in order.
            int selecteditem = listBoxComponentToSearch.SelectedIndex;

            // Shifts the later entries down over the removed one. With C1, B1, T1 and index 1
            // selected, C1 stays in slot 0 and T1 is copied into slot 1. The bound is the count
            // held on entry 0, which Add and Delete set to NumOfFaultyComponents on each active
            // entry.
            int jjj = -1;
            for (int jj = 0; jj < DFCase0[0].NumofBrick; jj++)
            {
                if (jj != selecteditem)
                {
                    jjj++;
                    DFCase0[jjj].BrickName = DFCase0[jj].BrickName;
                    DFCase0[jjj].Order = DFCase0[jj].Order;
                }
            }

            // After the shift, the last active slot still holds the entry already copied one place
            // down. It is cleared before the count drops.
            DFCase0[NumOfFaultyComponents - 1].BrickName = "";
            DFCase0[NumOfFaultyComponents - 1].Order = 0;
            DFCase0[NumOfFaultyComponents - 1].NumofBrick = 0;
            NumOfFaultyComponents--;

            // Keeps the stored count equal on every remaining entry, since the next Delete reads
            // it from entry 0.
            for (int j = 0; j < NumOfFaultyComponents; j++)
            {
                DFCase0[j].NumofBrick = NumOfFaultyComponents;
            }

            // Rebuilds the list from DFCase0 so that list positions keep matching array slots.
            listBoxComponentToSearch.Items.Clear();
            for (int j = 0; j < NumOfFaultyComponents; j++)
            {
                listBoxComponentToSearch.Items.Add(DFCase0[j].BrickName + " " + DFCase0[j].Order);
            }
        }

        // Button Delete All
        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {
            // Clears only the active entries; slots beyond NumOfFaultyComponents are left as they
            // were.
            for (int j = 0; j < NumOfFaultyComponents; j++)
            {
                DFCase0[j].NumofBrick = 0;
                DFCase0[j].BrickName = "";
                DFCase0[j].Order = 0;
            }
            NumOfFaultyComponents = 0;
            listBoxComponentToSearch.Items.Clear();
        }

        // Add Button
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Capacity is the length of the array that GetGPASetting3 returned in Load.
            if (NumOfFaultyComponents >= DFCase0.Length)
            {
                MessageBox.Show("No more components can be chosen!");
                return;
            }
            // The count is raised before the duplicate check and lowered again if the pair is
            // already listed, so a rejected Add leaves the count unchanged.
            NumOfFaultyComponents++;
            string aa;
            int bb;
            aa = comboBoxComponent.Text;
            // Convert.ToInt32 throws FormatException if the text in comboBoxNo is not a whole
            // number. Nothing in this handler catches it, and the throw happens before the count
            // is touched.
            bb = Convert.ToInt32(comboBoxNo.Text);
            for (int j = 0; j < NumOfFaultyComponents; j++)
            {
                // A component is identified by name and order together, so COMPRE 1 and COMPRE 2
                // count as different components.
                if ((aa == DFCase0[j].BrickName) && (bb == DFCase0[j].Order))
                {
                    MessageBox.Show("This component has been chosen already!");
                    NumOfFaultyComponents--;
                    return;
                }
            }
            // The new component goes into the slot just past the previous active entries.
            DFCase0[NumOfFaultyComponents - 1].BrickName = aa;
            DFCase0[NumOfFaultyComponents - 1].Order = bb;
            listBoxComponentToSearch.Items.Add(DFCase0[NumOfFaultyComponents - 1].BrickName + " " + DFCase0[NumOfFaultyComponents - 1].Order);
            // Every active entry carries the current count, which Delete later reads from entry 0.
            for (int j = 0; j < NumOfFaultyComponents; j++)
            {
                DFCase0[j].NumofBrick = NumOfFaultyComponents;
            }
        }

        private void mnuMeasurementNameDefault_Click(object sender, EventArgs e)
        {
            // Writes the choice to the settings file at once, independent of Save. The value 1 is
            // one of the two that Load treats as default names.
            ScreenSetting.MeasurementName = 1;
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);
            menuMeasurementNameDefault.Checked = true;
            menuMeasurementNameCustomer.Checked = false;

            // Relabels only the name boxes of rows 1 to 16. Ticks, deviations and thresholds stay
            // as they are.
            for (i = 0; i < NumOfMeasurement; i++)  // A-i counter for row; kk=i+1
            {
                kk = i + 1;
                #region
                switch (kk)             // switch for case 1 to 16
                {
                    case 1:
                        textBoxParameterName1.Text = MeasuredParaName[i];
                        break;
                    case 2:
                        textBoxParameterName2.Text = MeasuredParaName[i];
                        break;
                    case 3:
                        textBoxParameterName3.Text = MeasuredParaName[i];
                        break;
                    case 4:
                        textBoxParameterName4.Text = MeasuredParaName[i];
                        break;
                    case 5:
                        textBoxParameterName5.Text = MeasuredParaName[i];
                        break;
                    case 6:
                        textBoxParameterName6.Text = MeasuredParaName[i];
                        break;
                    case 7:
                        textBoxParameterName7.Text = MeasuredParaName[i];
                        break;
                    case 8:
                        textBoxParameterName8.Text = MeasuredParaName[i];
                        break;
                    case 9:
                        textBoxParameterName9.Text = MeasuredParaName[i];
                        break;
                    case 10:
                        textBoxParameterName10.Text = MeasuredParaName[i];
                        break;
                    case 11:
                        textBoxParameterName11.Text = MeasuredParaName[i];
                        break;
                    case 12:
                        textBoxParameterName12.Text = MeasuredParaName[i];
                        break;
                    case 13:
                        textBoxParameterName13.Text = MeasuredParaName[i];
                        break;
                    case 14:
                        textBoxParameterName14.Text = MeasuredParaName[i];
                        break;
                    case 15:
                        textBoxParameterName15.Text = MeasuredParaName[i];
                        break;
                    case 16:
                        textBoxParameterName16.Text = MeasuredParaName[i];
                        break;
                }
                #endregion
            }
        }

        private void mnuMeasurementNameCustomer_Click(object sender, EventArgs e)
        {
            // Writes value 2, which Load maps to customer names, and saves it at once as the
            // Default handler does.
            ScreenSetting.MeasurementName = 2;
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);
            menuMeasurementNameDefault.Checked = false;
            menuMeasurementNameCustomer.Checked = true;

            // Swaps each name box to its customer label; all other row contents are unchanged.
            for (i = 0; i < NumOfMeasurement; i++)  // A-i counter for row; kk=i+1
            {
                kk = i + 1;
                #region
                switch (kk)             // switch for case 1 to 16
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
                #endregion
            }
        }

        // menu File -> back
        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes without saving. Row edits and component-list changes are lost unless Save ran
            // first; only a name-menu choice has already been written.
            Close();
        }

        // menu back
        private void menuBack_Click(object sender, EventArgs e)
        {
            // Behaves the same as File > Back.
            Close();
        }

        // ComboBoxComponent
        private void comboBoxComponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the order numbers for the chosen type, from 1 up to that type's brick count.
            // Two TURBIN bricks give 1 and 2.
            comboBoxNo.Items.Clear();
            if (comboBoxComponent.Text == "COMPRE")
            {
                for (i = 1; i <= NoCompressor; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            if (comboBoxComponent.Text == "BURNER")
            {
                for (i = 1; i <= NoBurner; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            if (comboBoxComponent.Text == "TURBIN")
            {
                for (i = 1; i <= NoTurbine; i++)
                {
                    comboBoxNo.Items.Add(i);
                }
            }
            // Sets the text to 1 whatever the count, so the box shows 1 even when the type has no
            // bricks and the list is empty.
            comboBoxNo.Text = Convert.ToString("1");
        }
    }
}
