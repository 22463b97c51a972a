/*
 * Sets up a form that generates engine samples. On load it reads screen settings, off-design
 * conditions, measurements, degradation data and adapted scaling factors from files under
 * FortranFilePathNameStr. It then runs the baseline engine model to get reference values for each
 * parameter. Load fills shared arrays: Parameter, ParaUnit, WinYMean, DeltaUnit,
 * ParameterCustomer, NumPara1 and NumPara2. A 300 ms timer reads those arrays and draws page 1 on
 * graphicsObject1, which Load creates, so Load must run before the first tick. The Next button
 * stops that timer and hands page 2 to ShowParameters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PYTHIA
{
    public partial class FrmNNSampleCalculation : Form
    {
        /// <summary>
        /// Runs when the form loads. Every step after the file reads depends on the counts those
        /// reads return, NumOffDesgn and NumMeasureData. The parameter arrays are laid out as
        /// conditions first, then measurements.
        /// </summary>
        private void FrmNNSampleCalculation_Load(object sender, EventArgs e)
        {
            // i1 holds a condition's current value as a scaled integer scroll position, i2 is the
            // bar maximum, i3 the minimum, and LabelText the caption; all four keep their last
            // values from one loop pass to the next.
            int i1 = 0, i2 = 0, i3 = 0;
            string LabelText = "";
            // Both temporary files sit in the same folder as the data files read below.
            TempFileName1 = FortranFilePathNameStr + "tempfile1.txt";
            TempFileName2 = FortranFilePathNameStr + "tempfile2.txt";

            ScreenSetting = SettingManagement.GetScreenSetting(FortranFilePathNameStr);

            // A stored value of 0 means bias correction is on, which checks the menu and sets
            // BiasCorrectionOption to 1; any other stored value gives option 0.
            if (ScreenSetting.BiasCorrectionDP == 0)
            {
                menuBiasCorrectionDP.Checked = true;
            }
            else
            {
                menuBiasCorrectionDP.Checked = false;
            }
            if (menuBiasCorrectionDP.Checked == false)
            {
                BiasCorrectionOption = 0;
            }
            else
            {
                BiasCorrectionOption = 1;
            }
            // Values 0 and 1 select default names and 2 selects customer names; any other value
            // leaves both menu items unchanged.
            if (ScreenSetting.MeasurementName == 1 || ScreenSetting.MeasurementName == 0)
            {
                menuMeasurementNameDefault.Checked = true;
                menuMeasurementNameCustomer.Checked = false;
            }
            if (ScreenSetting.MeasurementName == 2)
            {
                menuMeasurementNameDefault.Checked = false;
                menuMeasurementNameCustomer.Checked = true;
            }
            menuSaveMeasurementAs.Enabled = false;
            menuSaveTargetAs.Enabled = false;

            // Engine status and uncertainty mode are reset on every load to a clean engine with
            // noise and bias both applied, regardless of the stored screen settings.
            menuEngineStatusClean.Checked = true;
            menuEngineStatusDegraded.Checked = false;

            menuUncertaintyNoiseBias.Checked = true;
            menuUncertaintyNoise.Checked = false;
            menuUncertaintyBias.Checked = false;
            menuUncertaintyWithout.Checked = false;

            // The progress bar is a 0 to 100 percent scale starting empty.
            progressBarNNSample.Minimum = 0;
            progressBarNNSample.Maximum = 100;
            progressBarNNSample.Value = 0;

            buttonStart.Enabled = true;
            buttonAppend.Enabled = false;

            // Get the Off-Design Condition Set and Customer Off-Design CondiSet
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);

            // GetODSet can change NumOffDesgn through ref, so the customer OD set and every later
            // loop use the count it leaves behind.
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);

            CustomerODSet = SettingManagement.GetCustomerODSet(FortranFilePathNameStr, NumOffDesgn);

            // Measurement sets are sized by NumMeasureData as returned by GetODMeasurementNumbers
            // above; the degradation data read next is merged with the DG/FB/N arrays before use.
            MeasureSet = SettingManagement.GetMeasureSet(FortranFilePathNameStr, NumMeasureData);
            CustomerMeasureSet = SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumMeasureData);

            // get DG, FB, and N
            DataArrayTransfer.GetDGFBN(FortranFilePathNameStr, ref IntkDGFBN, ref CompDGFBN, ref BurnDGFBN, ref TurbDGFBN,
                                        ref NozcDGFBN, ref NozdDGFBN, ref PrmsDGFBN);

            // Get Degradation Set
            DegradationSet = NNFunctions.GetNNDegradationSet(FortranFilePathNameStr, ref NumDegradedComponents, ref SettingExist);

            // passs DG FB N to Degradation Set
            DataArrayTransfer.PassDGBNtoDegradatioSet(NumDegradedComponents, ref DegradationSet, CompDGFBN, BurnDGFBN, TurbDGFBN);

            // Get parameter names and units
            ParameterName = Initialization.GetParameterName();
            ParaUnitName = Initialization.GetParaUnitName();

            // With ODMapSelected equal to 1 the adapted scaling factors are read from file, and
            // ODAdaptFlag becomes 1 only when AdaptGADone is 1. Otherwise all 13 entries are
            // replaced with new ClassODAdaptSF objects and ODAdaptFlag keeps its existing value.
            if (ODMapSelected == 1)
            {
                AdaptedODSF = SettingManagement.GetODSFResult(FortranFilePathNameStr, ref AdaptGADone);
                if (AdaptGADone == 1)
                {
                    ODAdaptFlag = 1;
                }
                else
                {
                    ODAdaptFlag = 0;
                }
            }
            else
            {
                for (int i = 0; i < 13; i++)
                {
                    AdaptedODSF[i] = new ClassODAdaptSF();
                }
            }
            // get measurement bias
            MeasurementDPBias = SettingManagement.GetDPMeasurementBias(FortranFilePathNameStr, ref NumMeasureData, ref NCodeError);

            // Only the first four conditions get scroll bars. Each recognized kind sets a scaled
            // integer position i1, a range i3..i2, a factor SFCondition[i] that turns a position
            // back into the real value, and a caption. NumSlides counts how many of the four
            // matched.
            NumSlides = 0; i2 = 0;
            for (int i = 0; i < 4; i++)
            {
                if (ODSet[i].BrickName == "INTAKE" && ODSet[i].Meaning == "Altitude")
                {
                    NumSlides = NumSlides + 1;
                    // An altitude of 3000 m gives position 3000 with range 2000 to 18000; the
                    // minimum is clamped at 0 so altitudes under 1000 m do not produce a negative
                    // lower bound.
                    i1 = System.Convert.ToInt32(ODSet[i].Value); i2 = i1 + 15000;
                    i3 = i1 - 1000; if (i3 < 0) { i3 = 0; }
                    SFCondition[i] = 1.0e0;
                    LabelText = "Altitute (m):";
                }

                if (ODSet[i].BrickName == "INTAKE" && ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    NumSlides = NumSlides + 1;
                    // The deviation plus Initialization.TSL is an absolute temperature in
                    // hundredths of a kelvin, with 30 K either side. For example, a sum of 288.15
                    // gives 28815, range 25815 to 31815, shown as 288.15.
                    i1 = System.Convert.ToInt32((ODSet[i].Value + Initialization.TSL) * 100.0e0); i2 = i1 + 3000;
                    i3 = i1 - 3000;
                    SFCondition[i] = 0.01e0;
                    LabelText = "Amb DT (K):";
                }

                if (ODSet[i].BrickName == "INTAKE" && ODSet[i].Meaning == "Flight Mach Number")
                {
                    NumSlides = NumSlides + 1;
                    // Mach 0.8 gives 80 with range 80 to 280, so the bar runs from the starting
                    // Mach up to two above it, with the floor clamped at 0.
                    i1 = System.Convert.ToInt32(ODSet[i].Value * 100.0e0); i2 = i1 + 200;
                    i3 = i1; if (i3 < 0) { i3 = 0; }
                    SFCondition[i] = 0.01e0;
                    LabelText = "Mach Number:";
                }

                if (ODSet[i].BrickName == "INTAKE" && ODSet[i].Meaning == "Pressure recovery")
                {
                    NumSlides = NumSlides + 1;
                    // The range is fixed at 900 to 1000, i.e. recovery 0.9 to 1.0. A value of 0.98
                    // sits at 980.
                    i1 = System.Convert.ToInt32(ODSet[i].Value * 1000.0e0); i2 = 1000;
                    i3 = 900;
                    SFCondition[i] = 0.001e0;
                    LabelText = "P Recovery:";
                }

                if (ODSet[i].BrickName == "INTAKE" && ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    NumSlides = NumSlides + 1;
                    // The pressure deviation is shifted by 1 atm to an absolute pressure in
                    // ten-thousandths, with a range of 0 up to 10000 or the current value if that is
                    // higher. For example, a deviation of -0.2 gives 8000, shown as 0.8.
                    i1 = System.Convert.ToInt32((ODSet[i].Value + 1.0e0) * 10000.0e0); i2 = Math.Max(10000, i1);
                    i3 = 0;
                    SFCondition[i] = 0.0001e0;
                    LabelText = "P Deviation (atm):";
                }

                if (ODSet[i].BrickName == "INTAKE" && ODSet[i].Meaning == "Relative Humidity")
                {
                    NumSlides = NumSlides + 1;
                    // Humidity is held in tenths of a percent over a fixed 0 to 1000 range, so 45
                    // % sits at 450.
                    i1 = System.Convert.ToInt32(ODSet[i].Value * 10.0e0); i2 = 1000;
                    i3 = 0;
                    SFCondition[i] = 0.1e0;
                    LabelText = "Humidity (%):";
                }

                if (ODSet[i].BrickName == "COMPRE")
                {
                    NumSlides = NumSlides + 1;
                    // The fraction is held in thousandths over a fixed 600 to 1200 range. A value
                    // of 1.0 sits at 1000 and shows as 1.
                    i1 = System.Convert.ToInt32(ODSet[i].Value * 1000.0e0); i2 = 1200;
                    i3 = 600;
                    SFCondition[i] = 0.001e0;
                    LabelText = "Shaft Spd (%):";
                }

                if (ODSet[i].BrickName == "BURNER" && ODSet[i].Meaning.Trim() == "T Total")
                {
                    NumSlides = NumSlides + 1;
                    // TET is held in tenths of a kelvin, 100 K either side. For example, 1500 K
                    // gives 15000 with range 14000 to 16000.
                    i1 = System.Convert.ToInt32(ODSet[i].Value * 10.0e0); i2 = i1 + 1000;
                    i3 = i1 - 1000;
                    SFCondition[i] = 0.1e0;
                    LabelText = "TET (K):";
                }

                if (ODSet[i].BrickName == "BURNER" && ODSet[i].Meaning == "Injected W/S Flow Rate")
                {
                    NumSlides = NumSlides + 1;
                    // Flow is held in hundredths of kg/s, from 0 up to 1 kg/s above the current
                    // value. For example, 0.5 gives 50 with range 0 to 150.
                    i1 = System.Convert.ToInt32(ODSet[i].Value * 100.0e0); i2 = i1 + 100;
                    i3 = 0;
                    SFCondition[i] = 0.01e0;
                    LabelText = "W/S Flow (kg/s):";
                }

                if (ODSet[i].BrickName == "BURNER" && ODSet[i].Meaning == "Low Heating Value")
                {
                    NumSlides = NumSlides + 1;
                    // LHV is kept in whole units with 100 either side, so fractional parts are
                    // rounded away.
                    i1 = System.Convert.ToInt32(ODSet[i].Value); i2 = i1 + 100;
                    i3 = i1 - 100;
                    SFCondition[i] = 1.0e0;
                    LabelText = "Fuel LHV:";
                }

                if (ODSet[i].BrickName == "TURBIN")
                {
                    NumSlides = NumSlides + 1;
                    // Power is divided by 1000 and multiplied back by SFCondition, so the position
                    // is in kilowatts. For example, 5,000,000 W gives 5000 with range 3000 to 7000
                    // and displays as 5000000, precise to 1000 W.
                    i1 = System.Convert.ToInt32(ODSet[i].Value / 1000.0e0); i2 = i1 + 2000;
                    i3 = i1 - 2000;
                    SFCondition[i] = 1000.0e0;
                    LabelText = "Shaft Power(W):";
                }

                // The bar is picked by the condition's position i, not by NumSlides, so condition
                // 3 always drives bar 3. Maximum and Minimum are set before Value because WinForms
                // throws ArgumentOutOfRangeException when Value falls outside that range.
                switch (i + 1)
                {
                    case 1:
                        hScrollBar1.Visible = true; hScrollBar1.Enabled = true;
                        hScrollBar1.Maximum = i2; hScrollBar1.Minimum = i3;
                        hScrollBar1.Value = i1;
                        // The text shows the rounded position times its factor, not the raw stored
                        // value; for example, Mach 0.8 shows as 80 × 0.01.
                        textBoxCondition1.Text = System.Convert.ToString(i1 * SFCondition[i]);
                        labelCondition1.Visible = true;
                        labelCondition1.Text = LabelText;
                        break;
                    case 2:
                        hScrollBar2.Visible = true; hScrollBar2.Enabled = true;
                        hScrollBar2.Maximum = i2; hScrollBar2.Minimum = i3;
                        hScrollBar2.Value = i1;
                        textBoxCondition2.Text = System.Convert.ToString(i1 * SFCondition[i]);
                        labelCondition2.Visible = true;
                        labelCondition2.Text = LabelText;
                        break;
                    case 3:
                        hScrollBar3.Visible = true; hScrollBar3.Enabled = true;
                        hScrollBar3.Maximum = i2; hScrollBar3.Minimum = i3;
                        hScrollBar3.Value = i1;
                        textBoxCondition3.Text = System.Convert.ToString(i1 * SFCondition[i]);
                        labelCondition3.Visible = true;
                        labelCondition3.Text = LabelText;
                        break;
                    case 4:
                        hScrollBar4.Visible = true; hScrollBar4.Enabled = true;
                        hScrollBar4.Maximum = i2; hScrollBar4.Minimum = i3;
                        hScrollBar4.Value = i1;
                        textBoxCondition4.Text = System.Convert.ToString(i1 * SFCondition[i]);
                        labelCondition4.Visible = true;
                        labelCondition4.Text = LabelText;
                        break;
                    default:
                        break;
                }

            }

            // Bars numbered NumSlides+1 through 4 are hidden along with their labels and text
            // boxes. For example, NumSlides 2 hides bars 3 and 4.
            for (int i = NumSlides; i < 4; i++)
            {
                switch (i + 1)
                {
                    case 1:
                        hScrollBar1.Visible = false;
                        labelCondition1.Visible = false;
                        textBoxCondition1.Visible = false;
                        break;
                    case 2:
                        hScrollBar2.Visible = false;
                        labelCondition2.Visible = false; textBoxCondition2.Visible = false;
                        break;
                    case 3:
                        hScrollBar3.Visible = false;
                        labelCondition3.Visible = false; textBoxCondition3.Visible = false;
                        break;
                    case 4:
                        hScrollBar4.Visible = false;
                        labelCondition4.Visible = false; textBoxCondition4.Visible = false;
                        break;
                    default:
                        break;
                }

            }

            // initial EngData_diag
            for (int i = 0; i < 20; i++)
            {
                // All 20 slots get objects before the two Pass calls fill them through ref with
                // the conditions and the active degradations; NumDegraded comes back from the
                // second call.
                EngData_diag[i] = new InputData();
            }
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);
            DataArrayTransfer.PassDegradationSettoEngData_diag(ref EngData_diag, DegradationSet, NumOffDesgn, ref NumDegraded);

            // set measurement structure
            for (int i = 0; i < NumMeasureData; i++)
            {
                Measurement[i] = new classMeasurement();
            }
            // Measurement is replaced by an array built from the OD set, so entries
            // 0..NumOffDesgn-1 hold the conditions. The measure set is then placed after them,
            // giving NumOffDesgn+NumMeasureData entries, the layout every later loop relies on.
            Measurement = DataArrayTransfer.PassODSettoMeasurement(ODSet, NumOffDesgn);
            DataArrayTransfer.PassMeasureSettoMeasurement(NumOffDesgn, MeasureSet, NumMeasureData, ref Measurement);

            // Baseline Model to display sample parameters
            int MyModelFlag = 2;
            int MyDataflag = 2;
            int ErrorFlag1 = 0;
            // Flag 2 loads the baseline model, and RunEngineModel with the same flags fills
            // Measurement through ref with the baseline results for conditions and measurements.
            EngineModel.GetBaselineModel(MyModelFlag, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, MyDataflag, MyModelFlag,
                                NumOffDesgn,
                                EngData_diag,
                                NumOffDesgn,
                                ODSet,
                                NumOffDesgn + NumMeasureData,
                               ref Measurement,
                                ODAdaptFlag, AdaptedODSF,
                                ref FixedMapsInModel, ref FuelProperty,
                                ref ErrorFlag1);

            for (int i = 0; i < NumOffDesgn; i++)
            {
                // Condition targets are copied first, then PassMeasurementToSimpleArray fills
                // MeasurementArrayClean. Its return code overwrites the NCodeError value set by
                // the bias read.
                MeasurementArrayClean[i] = Measurement[i].TargetValue;
            }
            NCodeError = DataArrayTransfer.PassMeasurementToSimpleArray(NumOffDesgn, NumMeasureData, Measurement, ref MeasurementArrayClean);

            // set the parameters values for bar chart functions, etc.
            for (int i = 0; i < NumOffDesgn; i++)
            {
                // WinYMean is the reference value shown beside each name, and DeltaUnit is one
                // percent of it. The Meaning tests come before the BURNER test, so an LHV entry on
                // the burner is labeled "LHV" rather than by vector name.
                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    Parameter[i] = "Amb T";
                    // The ambient temperature is shown as an absolute value, deviation plus TSL,
                    // not as the deviation itself.
                    DeltaUnit[i] = (ODSet[i].Value + Initialization.TSL) * 0.01e0;
                    WinYMean[i] = ODSet[i].Value + Initialization.TSL;

                }
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    Parameter[i] = "Amb P";
                    DeltaUnit[i] = (ODSet[i].Value + 1.0e0) * 0.01e0;
                    // Pressure is shown as an absolute value in atm, so a deviation of -0.2 is
                    // shown as 0.8 with a delta of 0.008.
                    WinYMean[i] = ODSet[i].Value + 1.0e0;
                }
                else if (ODSet[i].Meaning == "Flight Mach Number")
                {
                    Parameter[i] = "Mach No";
                    // Mach uses a fixed step of 0.01 instead of one percent, so the step stays
                    // non-zero at Mach 0.
                    DeltaUnit[i] = 0.01e0;
                    WinYMean[i] = ODSet[i].Value;
                }
                else if (ODSet[i].Meaning == "Low Heating Value")
                {
                    Parameter[i] = "LHV";
                    DeltaUnit[i] = ODSet[i].Value * 0.01e0;
                    WinYMean[i] = ODSet[i].Value;
                }
                else if (ODSet[i].BrickName == "BURNER")
                {
                    // Vector is 1-based into ParameterName, and BDSVNumber is appended, so the
                    // name is the vector name followed by the station number.
                    Parameter[i] = ParameterName[ODSet[i].Vector - 1] + System.Convert.ToString(ODSet[i].BDSVNumber);
                    DeltaUnit[i] = (ODSet[i].Value) * 0.01e0;
                    WinYMean[i] = ODSet[i].Value;
                }

                else
                {
                    Parameter[i] = ODSet[i].Meaning;
                    DeltaUnit[i] = ODSet[i].Value * 0.01e0;
                    WinYMean[i] = ODSet[i].Value;
                }
                ParaUnit[i] = "(" + ODSet[i].Unit + ")";
            }


            // Measurement entries are named from the lookup tables when SN > 0, then each flag
            // test below can overwrite that. A later matching flag wins over an earlier one, and
            // an entry that matches nothing keeps whatever the arrays already held.
            for (int i = (NumOffDesgn); i < (NumOffDesgn + NumMeasureData); i++)
            {
                if (Measurement[i].SN > 0)
                {
                    WinYMean[i] = Measurement[i].VD;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = ParameterName[Measurement[i].VN - 1] + System.Convert.ToString(Measurement[i].SN);
                    ParaUnit[i] = ParaUnitName[Measurement[i].VN - 1];
                }
                // Speed flags 0..4 produce the names "Comp 1 PCN" through "Comp 5 PCN"; if several
                // are set, the highest index wins.
                for (int j = 0; j < 5; j++)
                {
                    if (Measurement[i].SpeedFlag[j] > 0)
                    {
                        WinYMean[i] = Measurement[i].CompSpeed[j];
                        DeltaUnit[i] = WinYMean[i] * 0.01e0;
                        Parameter[i] = "Comp " + System.Convert.ToString(j + 1) + " PCN";
                        ParaUnit[i] = "";
                    }
                }
                if (Measurement[i].FuelFlag > 0)
                {
                    WinYMean[i] = Measurement[i].Fuel;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "Fuel Flow"; ParaUnit[i] = "(kg/s)";
                }


                if (Measurement[i].NThrustFlag > 0)
                {
                    WinYMean[i] = Measurement[i].NThrust;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "Net Thrust"; ParaUnit[i] = "(kN)";
                }
                if (Measurement[i].SFCFlag > 0)
                {
                    WinYMean[i] = Measurement[i].SFC;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "SFC"; ParaUnit[i] = "(mg/N sec)";
                }

                if (Measurement[i].ShaftPowerFlag > 0)
                {
                    WinYMean[i] = Measurement[i].ShaftPower;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "Shaft Power"; ParaUnit[i] = "(W)";
                }

                if (Measurement[i].ThermalEffFlag > 0)
                {
                    WinYMean[i] = Measurement[i].ThermalEff;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "Thermal Eff"; ParaUnit[i] = "";
                }
                if (Measurement[i].PTurbinSpeedFlag > 0)
                {
                    WinYMean[i] = Measurement[i].PTurbinSpeed;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "PT ShaftSpd"; ParaUnit[i] = "";
                }
                if (Measurement[i].RelHumFlag > 0)
                {
                    WinYMean[i] = Measurement[i].RelHum;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    Parameter[i] = "Rel Humidity"; ParaUnit[i] = "(%)";
                }
                if (Measurement[i].InjWFlag > 0)
                {
                    WinYMean[i] = Measurement[i].InjW;
                    DeltaUnit[i] = WinYMean[i] * 0.01e0;
                    // A zero injected flow would give a zero delta, so 0.01 kg/s is used instead.
                    if (DeltaUnit[i] == 0) { DeltaUnit[i] = 0.01e0; }
                    Parameter[i] = "Injected Water"; ParaUnit[i] = "(kg/s)";
                }
            }
            // Page 1 holds up to eight rows and page 2 holds the rest. For example, 4 conditions
            // plus 7 measurements give NumPara1 = 8 and NumPara2 = 3.
            if ((NumOffDesgn + NumMeasureData) <= 8)
            {
                NumPara1 = NumOffDesgn + NumMeasureData;
                NumPara2 = 0;
            }
            else
            {
                NumPara1 = 8;
                NumPara2 = (NumOffDesgn + NumMeasureData) - 8;
            }
            //*** update two screens
            for (int i = 0; i < NumOffDesgn; i++)
            {
                // Customer names follow the same conditions-then-measurements layout, so
                // ParameterCustomer[i] and Parameter[i] describe the same row.
                ParameterCustomer[i] = CustomerODSet[i];
            }
            for (int i = NumOffDesgn; i < (NumOffDesgn + NumMeasureData); i++)
            {
                ParameterCustomer[i] = CustomerMeasureSet[i - NumOffDesgn];
            }
            for (int i = 0; i < (NumOffDesgn + NumMeasureData); i++)
            {
                // MeasurementList always takes the default names, whichever naming menu item is
                // checked.
                MeasurementList[i] = Parameter[i];
            }


            // Page 1 is passed here before the loop below writes the page-1 noise and bias slider
            // values.
            UpdatehScrollBarNoise(1);

            // set noise and bias multipliers
            for (int i = 0; i < NumPara1; i++)
            {
                // Each visible row starts with its noise slider at 0 and bias slider at 50.
                // Because Value is an int, the formulas use integer division: noise 0 gives
                // multiplier 1, noise 50 gives 450/100 + 1 = 5, and bias 50 gives 150/10 - 15 = 0.
                switch (i + 1)
                {
                    case 1:
                        hScrollBarNoise1.Value = 0;
                        hScrollBarBias1.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise1.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias1.Value / 10 - 15;
                        textBoxNoise1.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias1.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 2:
                        hScrollBarNoise2.Value = 0;
                        hScrollBarBias2.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise2.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias2.Value / 10 - 15;
                        textBoxNoise2.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias2.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 3:
                        hScrollBarNoise3.Value = 0;
                        hScrollBarBias3.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise3.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias3.Value / 10 - 15;
                        textBoxNoise3.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias3.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 4:
                        hScrollBarNoise4.Value = 0;
                        hScrollBarBias4.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise4.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias4.Value / 10 - 15;
                        textBoxNoise4.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias4.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 5:
                        hScrollBarNoise5.Value = 0;
                        hScrollBarBias5.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise5.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias5.Value / 10 - 15;
                        textBoxNoise5.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias5.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 6:
                        hScrollBarNoise6.Value = 0;
                        hScrollBarBias6.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise6.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias6.Value / 10 - 15;
                        textBoxNoise6.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias6.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 7:
                        hScrollBarNoise7.Value = 0;
                        hScrollBarBias7.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise7.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias7.Value / 10 - 15;
                        textBoxNoise7.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias7.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    case 8:
                        hScrollBarNoise8.Value = 0;
                        hScrollBarBias8.Value = 50;
                        NoiseMultiplier[i] = 9 * hScrollBarNoise8.Value / 100 + 1;
                        BiasMultiplier[i] = 3 * hScrollBarBias8.Value / 10 - 15;
                        textBoxNoise8.Text = System.Convert.ToString(NoiseMultiplier[i]);
                        textBoxBias8.Text = System.Convert.ToString(BiasMultiplier[i]);
                        break;
                    default:
                        break;
                }

            }

            // display page 1 of parameters
            pictureBoxParaRefValue.Refresh();

            // Refresh clears the box before drawing. Text drawn through CreateGraphics is lost
            // whenever the control repaints, so the timer redraws it every 300 ms.
            graphicsObject1 = pictureBoxParaRefValue.CreateGraphics();
            timerParameters.Interval = 300;
            timerParameters.Enabled = true;

            buttonPreviousScreen.Enabled = false;
            // Next is available only when a second page exists; Previous starts off because page 1
            // is showing.
            if (NumPara2 > 0)
            {
                buttonNextScreen.Enabled = true;
            }
            else
            {
                buttonNextScreen.Enabled = false;
            }

            comboBoxEngineSamples.Items.Add("Component Fault Detection");
            comboBoxEngineSamples.Items.Add("Component Fault Isolation");
            comboBoxEngineSamples.Items.Add("Component Fault Quantification");
            comboBoxEngineSamples.Text = "Component Fault Detection";

            comboBoxSensorSamples.Items.Add("Sensor Fault Detection");
            comboBoxSensorSamples.Items.Add("Sensor Fault Quantification");
            comboBoxSensorSamples.Text = "Sensor Fault Detection";

            radioButtonEngineSamples.Checked = true;
            // The total starts as a copy of the point count, 3.
            textBoxPoints.Text = "3";
            textBoxTotalSamples.Text = textBoxPoints.Text;

            // An EngineStatus of 1 locks component selection.
            if (EngineStatus == 1)
            {
                groupBoxComponentSelection.Enabled = false;
            }
            else
            {
                groupBoxComponentSelection.Enabled = true;
            }

            // take the degradation case names
            NumDegradedComponents = 0;
            // NumDegradedComponents is recounted from the Active flags over the seven slots,
            // replacing the count returned by GetNNDegradationSet. Slot i maps to row i+1, and
            // each active slot shows its brick name, order and checkbox.
            for (int i = 0; i < 7; i++)
            {
                if (DegradationSet[i].Active == 1)
                {
                    switch (i + 1)
                    {
                        case 1:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent1.Text = DegradationSet[i].BrickName;
                            textBoxComponent1.Visible = true;
                            textBoxOrder1.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent1.Visible = true;
                            break;
                        case 2:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent2.Text = DegradationSet[i].BrickName;
                            textBoxComponent2.Visible = true;
                            textBoxOrder2.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent2.Visible = true;
                            break;
                        case 3:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent3.Text = DegradationSet[i].BrickName;
                            textBoxComponent3.Visible = true;
                            textBoxOrder3.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent3.Visible = true;
                            break;
                        case 4:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent4.Text = DegradationSet[i].BrickName;
                            textBoxComponent4.Visible = true;
                            textBoxOrder4.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent4.Visible = true;
                            break;
                        case 5:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent5.Text = DegradationSet[i].BrickName;
                            textBoxComponent5.Visible = true;
                            textBoxOrder5.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent5.Visible = true;
                            break;
                        case 6:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent6.Text = DegradationSet[i].BrickName;
                            textBoxComponent6.Visible = true;
                            textBoxOrder6.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent6.Visible = true;
                            break;
                        case 7:
                            NumDegradedComponents = NumDegradedComponents + 1;
                            textBoxComponent7.Text = DegradationSet[i].BrickName;
                            textBoxComponent7.Visible = true;
                            textBoxOrder7.Text = System.Convert.ToString(DegradationSet[i].BrickOrder);
                            checkBoxComponent7.Visible = true;
                            break;
                        default:
                            break;
                    }

                }

                else
                {
                    // Rows for inactive slots are hidden, including their order box and checkbox.
                    switch (i + 1)
                    {
                        case 1:
                            textBoxComponent1.Visible = false;
                            textBoxOrder1.Visible = false;
                            checkBoxComponent1.Visible = false;
                            break;
                        case 2:
                            textBoxComponent2.Visible = false;
                            textBoxOrder2.Visible = false; checkBoxComponent2.Visible = false;
                            break;
                        case 3:
                            textBoxComponent3.Visible = false;
                            textBoxOrder3.Visible = false; checkBoxComponent3.Visible = false;
                            break;
                        case 4:
                            textBoxComponent4.Visible = false;
                            textBoxOrder4.Visible = false; checkBoxComponent4.Visible = false;
                            break;
                        case 5:
                            textBoxComponent5.Visible = false;
                            textBoxOrder5.Visible = false; checkBoxComponent5.Visible = false;
                            break;
                        case 6:
                            textBoxComponent6.Visible = false;
                            textBoxOrder6.Visible = false; checkBoxComponent6.Visible = false;
                            break;
                        case 7:
                            textBoxComponent7.Visible = false;
                            textBoxOrder7.Visible = false; checkBoxComponent7.Visible = false;
                            break;
                        default:
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Redraws rows 0..NumPara1-1 on each tick: names at X1_ref/Y1_ref spaced by dY1, and
        /// values at X2_ref/Y2_ref spaced by dY2. It always draws page 1, which is why leaving page
        /// 1 must stop the timer.
        /// </summary>
        private void timerParameters_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < NumPara1; i++)
            {
                // display parameter names
                CurrentX = X1_ref;
                CurrentY = Y1_ref + i * dY1;

                // The naming menu is read on every tick, so switching between default and customer
                // names shows up within one interval.
                if (menuMeasurementNameDefault.Checked)
                {
                    graphicsObject1.DrawString(Parameter[i] +
                   ParaUnit[i], Font, textBrush, (float)CurrentX, (float)CurrentY);
                }
                else
                {
                    graphicsObject1.DrawString(ParameterCustomer[i], Font, textBrush,
                        (float)CurrentX, (float)CurrentY);
                }

                // display parameter values
                CurrentX = X2_ref;
                CurrentY = Y2_ref + i * dY2;
                graphicsObject1.DrawString(System.Convert.ToString(WinYMean[i]), Font,
                    textBrush, (float)CurrentX, (float)CurrentY);
            }
        }
        /// <summary>
        /// Stops the timer first so the next tick does not draw the page-1 rows over page 2.
        /// PageNumber is then set to 2, the last page, and the buttons are swapped to match.
        /// </summary>
        private void buttonNextScreen_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            timerParameters.Enabled = false;

            buttonNextScreen.Enabled = false; buttonPreviousScreen.Enabled = true;

            PageNumber = 2;

            ShowParameters(PageNumber);
            UpdatehScrollBarNoise(PageNumber);

        }

    }
}
