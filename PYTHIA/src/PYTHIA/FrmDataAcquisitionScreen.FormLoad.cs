/*
 * Prepares the data-acquisition form when it loads: it creates empty working arrays, reads the
 * model name, screen settings, off-design and measurement definitions, customer names and
 * per-measurement biases through SettingManagement, then lays out up to 16 input rows. Row order
 * is fixed: off-design entries come first with pink labels, measured entries follow with white
 * labels, and any rows left over are hidden. The counts NumOffDesgn and NumMeasureData are updated
 * by reference during the reads and then bound every later loop, so the reads must finish before
 * any row is built. Which names the row labels show depends on ScreenSetting.MeasurementName.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
        public partial class FrmDataAcquisitionScreen : Form
        {
            /// <summary>
            /// Runs as the form's Load handler and does not use its sender or event arguments.
            /// Everything it builds is stored in form fields rather than locals, so the values
            /// remain after load. The steps depend on their order: settings and counts are read
            /// first, then rows are coloured and shown, then names and units are worked out, and
            /// only then are they written to the labels.
            /// </summary>
            private void FrmDataAcquisitionScreen_Load(System.Object eventSender, System.EventArgs eventArgs)
                {
                // The Save menu starts disabled, and nothing in this method enables it again.
                mnuSave.Enabled = false;
                // The bias menu item is first cleared here and then set again from ScreenSetting
                // once the settings have been read below.
                menuBiasCorrectionDP.Checked = false;
                // Both lookup tables are later indexed with a vector number minus one, so entry 0
                // belongs to vector 1.
                ParameterName = Initialization.GetParameterName();
                ParaUnitName = Initialization.GetParaUnitName();

                int i;
                // Creates 19 empty ODData and MeasureData entries. Both arrays are reassigned from
                // SettingManagement further down, so the row loops do not read the objects made
                // here.
                for (i = 0; i < 19; i++)
                {
                    ODSet[i] = new ODData();
                    MeasureSet[i] = new MeasureData();
                }

                int i2;
                for (i2 = 0; i2 < 19; i2++)
                {
                    // EngData_diag gets 19 new InputData entries so none of its slots is null;
                    // nothing else in this method reads it.
                    EngData_diag[i2] = new InputData();
                }

                int i3;
                for (i3 = 0; i3 < 19; i3++)
                {
                    // InputData1 holds one entry per screen row, with 19 slots of which at most 16
                    // are shown. Screen row r uses index r-1: off-design rows come first, then
                    // measured rows.
                    InputData1[i3] = new SampleDataStructure1();
                }
                int i4, j;
                // Fills the 20 by 100 InputData2 grid with new SampleDataStructure2 objects so
                // that no cell is null; this method does not read the grid afterwards.
                for (i4 = 0; i4 < 20; i4++)
                {
                    for (j = 0; j < 100; j++)
                    {
                        InputData2[i4, j] = new SampleDataStructure2();
                    }
                }

                // The model name is derived from FortranFilePathNameStr. FortranFileNameStr is
                // then built by plain string concatenation, with no separator added between the
                // two parts.
                ModelName = EngineModel.GetModelName(FortranFilePathNameStr);
                FortranFileNameStr = FortranFilePathNameStr + ModelName;

                // The screen settings must be read before the menu blocks below, because those
                // blocks branch on BiasCorrectionDP and MeasurementName.
                ScreenSetting = SettingManagement.GetScreenSetting(FortranFilePathNameStr);

                //'Bias correction options
                if (ScreenSetting.BiasCorrectionDP == 0)
                {
                    menuBiasCorrectionDP.Checked = true; //'ON
                }
                else
                {
                    menuBiasCorrectionDP.Checked = false; //'OFF
                }

                // BiasCorrectionOption mirrors the check mark: a stored BiasCorrectionDP of 0
                // checks the item and gives option 1, and any other stored value leaves it
                // unchecked and gives option 0.
                if (!(menuBiasCorrectionDP.Checked == true))
                {
                    BiasCorrectionOption = 0;
                }
                else
                {
                    BiasCorrectionOption = 1;
                }

                //Measurement and Customer Name Options
                if (ScreenSetting.MeasurementName == 1 || ScreenSetting.MeasurementName == 0)
                {
                    // Stored values 0 and 1 both select the default-name menu item and 2 selects
                    // the customer-name item. Any other value leaves both items unchanged, yet the
                    // naming step at the end still treats that value like the customer case.
                    mnuMeasurementNameDefault.Checked = true;
                    mnuMeasurementNameCustomer.Checked = false;
                }
                else if (ScreenSetting.MeasurementName == 2)
                {
                    mnuMeasurementNameDefault.Checked = false;
                    mnuMeasurementNameCustomer.Checked = true;
                }

                //'Bias correction options
                if (ScreenSetting.BiasCorrectionDP == 0)
                {
                    // This second test on BiasCorrectionDP also sets BiasCorrectionFlag. Only 0
                    // and 1 are matched, so for any other value the flag keeps whatever it held
                    // before, while the check mark stays off from the first test and
                    // BiasCorrectionOption is 0.
                    menuBiasCorrectionDP.Checked = true; //'ON
                    BiasCorrectionFlag = true;
                }
                else if (ScreenSetting.BiasCorrectionDP == 1)
                {
                    menuBiasCorrectionDP.Checked = false; //'OFF
                    BiasCorrectionFlag = false;
                }


                // Starts with an empty data-point list and with both data-set counters at zero.
                listBoxDataPoints.Items.Clear();
                MaxDataSet = 0;
                SelectedDataSet = 0;

                // Every one of the 16 "a" boxes starts at "1" and every "b" box starts at "0",
                // whether or not its row ends up visible. Hidden rows keep these texts.
                textBoxUnita1.Text = "1";
                textBoxUnita2.Text = "1";
                textBoxUnita3.Text = "1";
                textBoxUnita4.Text = "1";
                textBoxUnita5.Text = "1";
                textBoxUnita6.Text = "1";
                textBoxUnita7.Text = "1";
                textBoxUnita8.Text = "1";
                textBoxUnita9.Text = "1";
                textBoxUnita10.Text = "1";
                textBoxUnita11.Text = "1";
                textBoxUnita12.Text = "1";
                textBoxUnita13.Text = "1";
                textBoxUnita14.Text = "1";
                textBoxUnita15.Text = "1";
                textBoxUnita16.Text = "1";

                textBoxUnitb1.Text = "0";
                textBoxUnitb2.Text = "0";
                textBoxUnitb3.Text = "0";
                textBoxUnitb4.Text = "0";
                textBoxUnitb5.Text = "0";
                textBoxUnitb6.Text = "0";
                textBoxUnitb7.Text = "0";
                textBoxUnitb8.Text = "0";
                textBoxUnitb9.Text = "0";
                textBoxUnitb10.Text = "0";
                textBoxUnitb11.Text = "0";
                textBoxUnitb12.Text = "0";
                textBoxUnitb13.Text = "0";
                textBoxUnitb14.Text = "0";
                textBoxUnitb15.Text = "0";
                textBoxUnitb16.Text = "0";

                int i5;
                // With ODMapSelected equal to 1, the adapted scale factors are loaded and
                // AdaptGADone is filled by reference. ODAdaptFlag becomes 1 only when AdaptGADone
                // comes back as 1, and 0 for any other value. For any other ODMapSelected,
                // ODAdaptFlag is not assigned in this method.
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
                    //initialization for the AdaptedODSF, to avoid NULL REFERENCE EXCEPTION when ODMap == 0
                    for (i5 = 0; i5 < 13; i5++)
                    {                                                
                        // Fills the first 13 slots of the existing AdaptedODSF array in place, so
                        // that array must already have at least 13 slots.
                        AdaptedODSF[i5] = new ClassODAdaptSF();                       
                    }                    
                }
                // Reads both row counts by reference. The off-design read and the bias read below
                // also take a count by reference, so the count each loop finally uses is the one
                // left after the last of these calls.
                SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);
                // The returned array replaces the 19 entries created at the top. Because
                // NumOffDesgn is passed by reference, this call can change the off-design count
                // that every row loop below relies on.
                ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);

                // The customer off-design names are read for the count as it stands after the
                // ODSet read; the count is passed by value, so this call cannot change it.
                CustomerODSet = SettingManagement.GetCustomerODSet(FortranFilePathNameStr, NumOffDesgn);

                // MeasureSet is replaced by the file's measurement definitions, read for
                // NumMeasureData entries; the count is passed by value here.
                MeasureSet = SettingManagement.GetMeasureSet(FortranFilePathNameStr, NumMeasureData);

                CustomerMeasureSet = SettingManagement.GetCustomerMeasureSet(FortranFilePathNameStr, NumMeasureData);

                // NumMeasureData is passed by ref here too, so the measured-row loops below use
                // whatever count this call leaves behind. The file holds one bias per measurement;
                // they are placed at the measurements' rows, after the off-design rows.
                double[] DPBias = SettingManagement.GetDPMeasurementBias(FortranFilePathNameStr, ref NumMeasureData, ref NCodeError);
                // Example of where the biases land: with NumOffDesgn 3 and NumMeasureData 5,
                // DPBias[0..4] are copied to MeasurementDPBias[3..7], and slots 0..2 and 8..19
                // stay 0. Array.Copy throws if DPBias holds fewer than NumMeasureData values or if
                // NumOffDesgn + NumMeasureData exceeds 20.
                MeasurementDPBias = new double[20];
                Array.Copy(DPBias, 0, MeasurementDPBias, NumOffDesgn, NumMeasureData);

                int ii;
                // Off-design rows 0 to NumOffDesgn-1 take the customer off-design names in file
                // order.
                for(ii = 0; ii<(NumOffDesgn); ii++)
				{
					InputData1[ii].ParameterNameCustomer = CustomerODSet[ii];
				}
                
				int jj;
				// Measured rows are offset by the off-design count. For example, with NumOffDesgn
				// 3, row 3 takes CustomerMeasureSet[0] and row 4 takes CustomerMeasureSet[1].
				for(jj = NumOffDesgn; jj <(NumOffDesgn + NumMeasureData); jj++)
				{
					InputData1[jj].ParameterNameCustomer = CustomerMeasureSet[jj - NumOffDesgn];
				}

                int k;
                // k counts from 1 so that it matches the number in each label's name, and label k
                // shows row k-1. Off-design rows are coloured pink. A k above 16 matches no case
                // and changes nothing.
                for (k = 1; k <= NumOffDesgn; k++)
                {
                    switch (k)
                    {
                        case 1:
                            labelParameterName1.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 2:
                            labelParameterName2.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 3:
                            labelParameterName3.BackColor = System.Drawing.Color.Pink;

                            break;
                        case 4:
                            labelParameterName4.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 5:
                            labelParameterName5.BackColor = System.Drawing.Color.Pink;

                            break;
                        case 6:
                            labelParameterName6.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 7:
                            labelParameterName7.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 8:
                            labelParameterName8.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 9:
                            labelParameterName9.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 10:
                            labelParameterName10.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 11:
                            labelParameterName11.BackColor = System.Drawing.Color.Pink;

                            break;
                        case 12:
                            labelParameterName12.BackColor = System.Drawing.Color.Pink;

                            break;
                        case 13:
                            labelParameterName13.BackColor = System.Drawing.Color.Pink;

                            break;
                        case 14:
                            labelParameterName14.BackColor = System.Drawing.Color.Pink;

                            break;
                        case 15:
                            labelParameterName15.BackColor = System.Drawing.Color.Pink;
                            break;
                        case 16:
                            labelParameterName16.BackColor = System.Drawing.Color.Pink;
                            break;
                    }
                }

                int l;
                // Measured rows are coloured white, starting just after the last off-design row.
                // For example, 3 off-design and 5 measured rows make labels 4 to 8 white.
                for (l = NumOffDesgn + 1; l <= NumOffDesgn + NumMeasureData; l++)
                {
                    switch (l)
                    {
                        case 1:
                            labelParameterName1.BackColor = System.Drawing.Color.White;

                            break;
                        case 2:
                            labelParameterName2.BackColor = System.Drawing.Color.White;
                            break;
                        case 3:
                            labelParameterName3.BackColor = System.Drawing.Color.White;
                            break;
                        case 4:
                            labelParameterName4.BackColor = System.Drawing.Color.White;
                            break;
                        case 5:
                            labelParameterName5.BackColor = System.Drawing.Color.White;

                            break;
                        case 6:
                            labelParameterName6.BackColor = System.Drawing.Color.White;

                            break;
                        case 7:
                            labelParameterName7.BackColor = System.Drawing.Color.White;
                            break;
                        case 8:
                            labelParameterName8.BackColor = System.Drawing.Color.White;
                            break;
                        case 9:
                            labelParameterName9.BackColor = System.Drawing.Color.White;
                            break;
                        case 10:
                            labelParameterName10.BackColor = System.Drawing.Color.White;
                            break;
                        case 11:
                            labelParameterName11.BackColor = System.Drawing.Color.White;
                            break;
                        case 12:
                            labelParameterName12.BackColor = System.Drawing.Color.White;

                            break;
                        case 13:
                            labelParameterName13.BackColor = System.Drawing.Color.White;
                            break;
                        case 14:
                            labelParameterName14.BackColor = System.Drawing.Color.White;
                            break;
                        case 15:
                            labelParameterName15.BackColor = System.Drawing.Color.White;
                            break;
                        case 16:
                            labelParameterName16.BackColor = System.Drawing.Color.White;
                            break;
                    }
                }

                int m;
                // For each used row, shows all eight controls of that row: name label, raw input,
                // first unit box, a and b boxes, converted-value label, model-prediction label and
                // second unit box.
                for (m = 1; m <= NumOffDesgn + NumMeasureData; m++)
                {
                    switch (m)
                    {
                        case 1:
                            labelParameterName1.Visible = true;
                            textBoxInputRaw1.Visible = true;
                            textBoxUnit11.Visible = true;
                            textBoxUnita1.Visible = true;
                            textBoxUnitb1.Visible = true;
                            labelInputConverted1.Visible = true;
                            labelModelPrediction1.Visible = true;
                            textBoxUnit21.Visible = true;
                            break;
                        case 2:
                            labelParameterName2.Visible = true;
                            textBoxInputRaw2.Visible = true;
                            textBoxUnit12.Visible = true;
                            textBoxUnita2.Visible = true;
                            textBoxUnitb2.Visible = true;
                            labelInputConverted2.Visible = true;
                            labelModelPrediction2.Visible = true;
                            textBoxUnit22.Visible = true;
                            break;
                        case 3:
                            labelParameterName3.Visible = true;
                            textBoxInputRaw3.Visible = true;
                            textBoxUnit13.Visible = true;
                            textBoxUnita3.Visible = true;
                            textBoxUnitb3.Visible = true;
                            labelInputConverted3.Visible = true;
                            labelModelPrediction3.Visible = true;
                            textBoxUnit23.Visible = true;
                            break;
                        case 4:
                            labelParameterName4.Visible = true;
                            textBoxInputRaw4.Visible = true;
                            textBoxUnit14.Visible = true;
                            textBoxUnita4.Visible = true;
                            textBoxUnitb4.Visible = true;
                            labelInputConverted4.Visible = true;
                            labelModelPrediction4.Visible = true;
                            textBoxUnit24.Visible = true;
                            break;
                        case 5:
                            labelParameterName5.Visible = true;
                            textBoxInputRaw5.Visible = true;
                            textBoxUnit15.Visible = true;
                            textBoxUnita5.Visible = true;
                            textBoxUnitb5.Visible = true;
                            labelInputConverted5.Visible = true;
                            labelModelPrediction5.Visible = true;
                            textBoxUnit25.Visible = true;
                            break;
                        case 6:
                            labelParameterName6.Visible = true;
                            textBoxInputRaw6.Visible = true;
                            textBoxUnit16.Visible = true;
                            textBoxUnita6.Visible = true;
                            textBoxUnitb6.Visible = true;
                            labelInputConverted6.Visible = true;
                            labelModelPrediction6.Visible = true;
                            textBoxUnit26.Visible = true;
                            break;
                        case 7:
                            labelParameterName7.Visible = true;
                            textBoxInputRaw7.Visible = true;
                            textBoxUnit17.Visible = true;
                            textBoxUnita7.Visible = true;
                            textBoxUnitb7.Visible = true;
                            labelInputConverted7.Visible = true;
                            labelModelPrediction7.Visible = true;
                            textBoxUnit27.Visible = true;
                            break;
                        case 8:
                            labelParameterName8.Visible = true;
                            textBoxInputRaw8.Visible = true;
                            textBoxUnit18.Visible = true;
                            textBoxUnita8.Visible = true;
                            textBoxUnitb8.Visible = true;
                            labelInputConverted8.Visible = true;
                            labelModelPrediction8.Visible = true;
                            textBoxUnit28.Visible = true;
                            break;
                        case 9:
                            labelParameterName9.Visible = true;
                            textBoxInputRaw9.Visible = true;
                            textBoxUnit19.Visible = true;
                            textBoxUnita9.Visible = true;
                            textBoxUnitb9.Visible = true;
                            labelInputConverted9.Visible = true;
                            labelModelPrediction9.Visible = true;
                            textBoxUnit29.Visible = true;
                            break;
                        case 10:
                            labelParameterName10.Visible = true;
                            textBoxInputRaw10.Visible = true;
                            textBoxUnit110.Visible = true;
                            textBoxUnita10.Visible = true;
                            textBoxUnitb10.Visible = true;
                            labelInputConverted10.Visible = true;
                            labelModelPrediction10.Visible = true;
                            textBoxUnit210.Visible = true;
                            break;
                        case 11:
                            labelParameterName11.Visible = true;
                            textBoxInputRaw11.Visible = true;
                            textBoxUnit111.Visible = true;
                            textBoxUnita11.Visible = true;
                            textBoxUnitb11.Visible = true;
                            labelInputConverted11.Visible = true;
                            labelModelPrediction11.Visible = true;
                            textBoxUnit211.Visible = true;
                            break;
                        case 12:
                            labelParameterName12.Visible = true;
                            textBoxInputRaw12.Visible = true;
                            textBoxUnit112.Visible = true;
                            textBoxUnita12.Visible = true;
                            textBoxUnitb12.Visible = true;
                            labelInputConverted12.Visible = true;
                            labelModelPrediction12.Visible = true;
                            textBoxUnit212.Visible = true;
                            break;
                        case 13:
                            labelParameterName13.Visible = true;
                            textBoxInputRaw13.Visible = true;
                            textBoxUnit113.Visible = true;
                            textBoxUnita13.Visible = true;
                            textBoxUnitb13.Visible = true;
                            labelInputConverted13.Visible = true;
                            labelModelPrediction13.Visible = true;
                            textBoxUnit213.Visible = true;
                            break;
                        case 14:
                            labelParameterName14.Visible = true;
                            textBoxInputRaw14.Visible = true;
                            textBoxUnit114.Visible = true;
                            textBoxUnita14.Visible = true;
                            textBoxUnitb14.Visible = true;
                            labelInputConverted14.Visible = true;
                            labelModelPrediction14.Visible = true;
                            textBoxUnit214.Visible = true;
                            break;
                        case 15:
                            labelParameterName15.Visible = true;
                            textBoxInputRaw15.Visible = true;
                            textBoxUnit115.Visible = true;
                            textBoxUnita15.Visible = true;
                            textBoxUnitb15.Visible = true;
                            labelInputConverted15.Visible = true;
                            labelModelPrediction15.Visible = true;
                            textBoxUnit215.Visible = true;
                            break;
                        case 16:
                            labelParameterName16.Visible = true;
                            textBoxInputRaw16.Visible = true;
                            textBoxUnit116.Visible = true;
                            textBoxUnita16.Visible = true;
                            textBoxUnitb16.Visible = true;
                            labelInputConverted16.Visible = true;
                            labelModelPrediction16.Visible = true;
                            textBoxUnit216.Visible = true;
                            break;
                    }
                }

                int n;
                // Hides the same eight controls for every row from the first unused one up to 16.
                // For example, a total of 8 hides rows 9 to 16; with 16 or more used rows the loop
                // does not run. The colours of hidden labels are not reset.
                for (n = NumOffDesgn + NumMeasureData + 1; n <= 16; n++)
                {
                    switch (n)
                    {
                        case 1:
                            labelParameterName1.Visible = false;
                            textBoxInputRaw1.Visible = false;
                            textBoxUnit11.Visible = false;
                            textBoxUnita1.Visible = false;
                            textBoxUnitb1.Visible = false;
                            labelInputConverted1.Visible = false;
                            labelModelPrediction1.Visible = false;
                            textBoxUnit21.Visible = false;
                            break;
                        case 2:
                            labelParameterName2.Visible = false;
                            textBoxInputRaw2.Visible = false;
                            textBoxUnit12.Visible = false;
                            textBoxUnita2.Visible = false;
                            textBoxUnitb2.Visible = false;
                            labelInputConverted2.Visible = false;
                            labelModelPrediction2.Visible = false;
                            textBoxUnit22.Visible = false;
                            break;
                        case 3:
                            labelParameterName3.Visible = false;
                            textBoxInputRaw3.Visible = false;
                            textBoxUnit13.Visible = false;
                            textBoxUnita3.Visible = false;
                            textBoxUnitb3.Visible = false;
                            labelInputConverted3.Visible = false;
                            labelModelPrediction3.Visible = false;
                            textBoxUnit23.Visible = false;
                            break;
                        case 4:
                            labelParameterName4.Visible = false;
                            textBoxInputRaw4.Visible = false;
                            textBoxUnit14.Visible = false;
                            textBoxUnita4.Visible = false;
                            textBoxUnitb4.Visible = false;
                            labelInputConverted4.Visible = false;
                            labelModelPrediction4.Visible = false;
                            textBoxUnit24.Visible = false;
                            break;
                        case 5:
                            labelParameterName5.Visible = false;
                            textBoxInputRaw5.Visible = false;
                            textBoxUnit15.Visible = false;
                            textBoxUnita5.Visible = false;
                            textBoxUnitb5.Visible = false;
                            labelInputConverted5.Visible = false;
                            labelModelPrediction5.Visible = false;
                            textBoxUnit25.Visible = false;
                            break;
                        case 6:
                            labelParameterName6.Visible = false;
                            textBoxInputRaw6.Visible = false;
                            textBoxUnit16.Visible = false;
                            textBoxUnita6.Visible = false;
                            textBoxUnitb6.Visible = false;
                            labelInputConverted6.Visible = false;
                            labelModelPrediction6.Visible = false;
                            textBoxUnit26.Visible = false;
                            break;
                        case 7:
                            labelParameterName7.Visible = false;
                            textBoxInputRaw7.Visible = false;
                            textBoxUnit17.Visible = false;
                            textBoxUnita7.Visible = false;
                            textBoxUnitb7.Visible = false;
                            labelInputConverted7.Visible = false;
                            labelModelPrediction7.Visible = false;
                            textBoxUnit27.Visible = false;
                            break;
                        case 8:
                            labelParameterName8.Visible = false;
                            textBoxInputRaw8.Visible = false;
                            textBoxUnit18.Visible = false;
                            textBoxUnita8.Visible = false;
                            textBoxUnitb8.Visible = false;
                            labelInputConverted8.Visible = false;
                            labelModelPrediction8.Visible = false;
                            textBoxUnit28.Visible = false;
                            break;
                        case 9:
                            labelParameterName9.Visible = false;
                            textBoxInputRaw9.Visible = false;
                            textBoxUnit19.Visible = false;
                            textBoxUnita9.Visible = false;
                            textBoxUnitb9.Visible = false;
                            labelInputConverted9.Visible = false;
                            labelModelPrediction9.Visible = false;
                            textBoxUnit29.Visible = false;
                            break;
                        case 10:
                            labelParameterName10.Visible = false;
                            textBoxInputRaw10.Visible = false;
                            textBoxUnit110.Visible = false;
                            textBoxUnita10.Visible = false;
                            textBoxUnitb10.Visible = false;
                            labelInputConverted10.Visible = false;
                            labelModelPrediction10.Visible = false;
                            textBoxUnit210.Visible = false;
                            break;
                        case 11:
                            labelParameterName11.Visible = false;
                            textBoxInputRaw11.Visible = false;
                            textBoxUnit111.Visible = false;
                            textBoxUnita11.Visible = false;
                            textBoxUnitb11.Visible = false;
                            labelInputConverted11.Visible = false;
                            labelModelPrediction11.Visible = false;
                            textBoxUnit211.Visible = false;
                            break;
                        case 12:
                            labelParameterName12.Visible = false;
                            textBoxInputRaw12.Visible = false;
                            textBoxUnit112.Visible = false;
                            textBoxUnita12.Visible = false;
                            textBoxUnitb12.Visible = false;
                            labelInputConverted12.Visible = false;
                            labelModelPrediction12.Visible = false;
                            textBoxUnit212.Visible = false;
                            break;
                        case 13:
                            labelParameterName13.Visible = false;
                            textBoxInputRaw13.Visible = false;
                            textBoxUnit113.Visible = false;
                            textBoxUnita13.Visible = false;
                            textBoxUnitb13.Visible = false;
                            labelInputConverted13.Visible = false;
                            labelModelPrediction13.Visible = false;
                            textBoxUnit213.Visible = false;
                            break;
                        case 14:
                            labelParameterName14.Visible = false;
                            textBoxInputRaw14.Visible = false;
                            textBoxUnit114.Visible = false;
                            textBoxUnita14.Visible = false;
                            textBoxUnitb14.Visible = false;
                            labelInputConverted14.Visible = false;
                            labelModelPrediction14.Visible = false;
                            textBoxUnit214.Visible = false;
                            break;
                        case 15:
                            labelParameterName15.Visible = false;
                            textBoxInputRaw15.Visible = false;
                            textBoxUnit115.Visible = false;
                            textBoxUnita15.Visible = false;
                            textBoxUnitb15.Visible = false;
                            labelInputConverted15.Visible = false;
                            labelModelPrediction15.Visible = false;
                            textBoxUnit215.Visible = false;
                            break;
                        case 16:
                            labelParameterName16.Visible = false;
                            textBoxInputRaw16.Visible = false;
                            textBoxUnit116.Visible = false;
                            textBoxUnita16.Visible = false;
                            textBoxUnitb16.Visible = false;
                            labelInputConverted16.Visible = false;
                            labelModelPrediction16.Visible = false;
                            textBoxUnit216.Visible = false;
                            break;
                    }
                }

                int i6;
                // Measurement and CalibrFactor both get 20 new classMeasurement objects, replacing
                // any objects held before. This must come before the loops below that write into
                // Measurement; CalibrFactor is not filled any further in this method.
                for (i6 = 0; i6 < 20; i6++)
                {
                    Measurement[i6] = new classMeasurement();
                    CalibrFactor[i6] = new classMeasurement();
                }

                int j2;

                // The off-design loop: DataType decides how each row gets its name and Measurement
                // values. An entry that is neither "BD" nor "SV" gets only its unit from this
                // loop.
                for (j2 = 0; j2 < NumOffDesgn; j2++)
                {
                    // For "BD" entries the Meaning text selects a short display name, and the
                    // entry's value becomes Measurement VD.
                    if (ODSet[j2].DataType == "BD")
                    {
                        if (ODSet[j2].Meaning == "I.S.A. T Deviation")
                        {
                            InputData1[j2].ParameterName = "Amb T ";
                            // 288.15 is the ISA sea-level temperature in kelvin, so the stored
                            // deviation is turned into an absolute value. For example, a deviation
                            // of 10 gives VD 298.15.
                            Measurement[j2].VD =Convert.ToSingle(ODSet[j2].Value + 288.15);
                        }
                        else if (ODSet[j2].Meaning == "I.S.A. P Deviation")
                        {
                            InputData1[j2].ParameterName = "Amb P ";
                            // The pressure deviation is offset by 1 rather than converted. For
                            // example, a value of 0.02 gives VD 1.02.
                            Measurement[j2].VD =Convert.ToSingle(ODSet[j2].Value + 1);
                        }
                        else if (ODSet[j2].Meaning == "Flight Mach Number")
                        {
                            InputData1[j2].ParameterName = "Mach No";
                            Measurement[j2].VD =Convert.ToSingle(ODSet[j2].Value);
                        }
                        else if (ODSet[j2].Meaning == "Altitude")
                        {
                            InputData1[j2].ParameterName = "Alt";
                            Measurement[j2].VD =Convert.ToSingle(ODSet[j2].Value);
                        }
                        else if (ODSet[j2].Meaning == "Low Heating Value")
                        {
                            InputData1[j2].ParameterName = "LHV";
                            Measurement[j2].VD = Convert.ToSingle(ODSet[j2].Value);
                        }
                        else
                        {
                            // Any other "BD" meaning is shown under its own Meaning text, and its
                            // value is kept unchanged.
                            InputData1[j2].ParameterName = ODSet[j2].Meaning;
                            Measurement[j2].VD =Convert.ToSingle(ODSet[j2].Value);
                        }
                    }

                  

                    if (ODSet[j2].DataType == "SV")
                    {
                        // For "SV" entries, SN comes from BDSVNumber and VN comes from Vector.
                        // Convert.ToInt16 throws for numbers outside the Int16 range.
                        Measurement[j2].SN = Convert.ToInt16(ODSet[j2].BDSVNumber);
                        Measurement[j2].VN =Convert.ToInt16(ODSet[j2].Vector);
                        Measurement[j2].VD =Convert.ToSingle(ODSet[j2].Value); //'VALUE'
                        // Vector is 1-based, so it must be at least 1. For example, Vector 2 with
                        // BDSVNumber 3 gives the name ParameterName[1] followed by "3".
                        InputData1[j2].ParameterName = ParameterName[ODSet[j2].Vector - 1] + (Convert.ToString(ODSet[j2].BDSVNumber));  // PARAMETER NAME'
                        InputData1[j2].Unit2 = ParaUnitName[Measurement[j2].VN - 1];  // UNIT CURRENT
                    }
                    // This line runs for every off-design row of any type, so the Unit2 stored is
                    // always the entry's own Unit, whatever the table gave just above.
                    InputData1[j2].Unit2 = ODSet[j2].Unit; //'UNIT'
                }

                

                int j3;

                // Each measured definition j3 fills row NumOffDesgn + j3. The flags are tested in
                // a fixed order, and every matching flag overwrites the name and unit, so the last
                // match wins. For example, an entry with SN above 0 and FuelFlag above 0 ends up
                // as "Fuel Flow" in kg/s.
                for (j3 = 0; j3 < NumMeasureData; j3++)
                {
                    // A positive SN names the row from the parameter table, followed by SN, and
                    // takes its unit from ParaUnitName. With SN at or below 0 and no flag set,
                    // this loop gives the row no ParameterName.
                    if (MeasureSet[j3].SN > 0)
                    {
                        Measurement[NumOffDesgn + j3].SN =Convert.ToInt16(MeasureSet[j3].SN);
                        Measurement[NumOffDesgn + j3].VN =Convert.ToInt16(MeasureSet[j3].VN);

                        InputData1[NumOffDesgn + j3].ParameterName = ParameterName[Measurement[NumOffDesgn + j3].VN - 1] + (Convert.ToString(Measurement[NumOffDesgn + j3].SN));
                        InputData1[NumOffDesgn + j3].Unit2 = ParaUnitName[Measurement[NumOffDesgn + j3].VN - 1];
                    }

                    int k2;
                    // Five speed flags are checked, k2 from 0 to 4. The label uses k2 itself, so
                    // the first flag reads "Comp 0 PCN", and if several flags are set the highest
                    // index wins.
                    for (k2 = 0; k2 < 5; k2++)
                    {
                        if (MeasureSet[j3].SpeedFlag[k2] > 0)
                        {
                            Measurement[NumOffDesgn + j3].SpeedFlag[k2] =Convert.ToInt16(MeasureSet[j3].SpeedFlag[k2]);
                            InputData1[NumOffDesgn + j3].ParameterName = ("Comp " + Convert.ToString(k2) + " PCN");
                            InputData1[NumOffDesgn + j3].Unit2 = "";
                        }
                    }

                    // A fuel-flow flag labels the row "Fuel Flow" with unit kg/s, replacing any
                    // name set earlier in this pass.
                    if (MeasureSet[j3].FuelFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].FuelFlag =Convert.ToInt16(MeasureSet[j3].FuelFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "Fuel Flow";
                        InputData1[NumOffDesgn + j3].Unit2 = "kg/s";
                    }

                    if (MeasureSet[j3].NThrustFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].NThrustFlag =Convert.ToInt16(MeasureSet[j3].NThrustFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "Net Thrust";
                        InputData1[NumOffDesgn + j3].Unit2 = "N";
                    }

                    if (MeasureSet[j3].SFCFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].SFCFlag =Convert.ToInt16(MeasureSet[j3].SFCFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "SFC";
                        InputData1[NumOffDesgn + j3].Unit2 = "mg/N.s";
                    }

                    // A shaft-power flag gives unit W; thrust and SFC above give N and mg/N.s, and
                    // the efficiency, speed and humidity flags leave the unit empty.
                    if (MeasureSet[j3].ShaftPowerFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].ShaftPowerFlag =Convert.ToInt16(MeasureSet[j3].ShaftPowerFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "Shaft Power";
                        InputData1[NumOffDesgn + j3].Unit2 = "W";
                    }

                    if (MeasureSet[j3].ThermalEffFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].ThermalEffFlag =Convert.ToInt16(MeasureSet[j3].ThermalEffFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "Thermal Eff";
                        InputData1[NumOffDesgn + j3].Unit2 = "";
                    }

                    if (MeasureSet[j3].PTurbinSpeedFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].PTurbinSpeedFlag =Convert.ToInt16( MeasureSet[j3].PTurbinSpeedFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "PT ShaftSpd";
                        InputData1[NumOffDesgn + j3].Unit2 = "";
                    }

                    if (MeasureSet[j3].RelHumFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].RelHumFlag =Convert.ToInt16( MeasureSet[j3].RelHumFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "Rel Humidity";
                        InputData1[NumOffDesgn + j3].Unit2 = "";
                    }

                    // The injected-water flag is tested last, so when it is set its name and kg/s
                    // unit win over every earlier match.
                    if (MeasureSet[j3].InjWFlag > 0)
                    {
                        Measurement[NumOffDesgn + j3].InjWFlag =Convert.ToInt16(MeasureSet[j3].InjWFlag);
                        InputData1[NumOffDesgn + j3].ParameterName = "Injected Water";
                        InputData1[NumOffDesgn + j3].Unit2 = "kg/s";
                    }
                }

                // With the value 0 or 1, rows show the built-in names, and the unit boxes keep whatever
                // text they already had. Any other value shows the customer names and also fills
                // the current-unit boxes.
                if (ScreenSetting.MeasurementName == 1 || ScreenSetting.MeasurementName == 0)
                {
                    int j4;

                    // j4 runs over the label numbers of the used rows, and j4-1 turns each into
                    // its row index. Numbers above 16 match no case, so rows past 16 get no label.
                    for (j4 = 1; j4 <= NumOffDesgn + NumMeasureData; j4++)
                    {
                        switch (j4)
                        {
                            case 1:
                                // Shows the built-in name from the loops above. A measured row
                                // that no test matched shows whatever ParameterName its
                                // SampleDataStructure1 held from creation.
                                labelParameterName1.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 2:
                                labelParameterName2.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 3:
                                labelParameterName3.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 4:
                                labelParameterName4.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 5:
                                labelParameterName5.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 6:
                                labelParameterName6.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 7:
                                labelParameterName7.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 8:
                                labelParameterName8.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 9:
                                labelParameterName9.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 10:
                                labelParameterName10.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 11:
                                labelParameterName11.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 12:
                                labelParameterName12.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 13:
                                labelParameterName13.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 14:
                                labelParameterName14.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 15:
                                labelParameterName15.Text = InputData1[j4 - 1].ParameterName;
                                break;

                            case 16:
                                labelParameterName16.Text = InputData1[j4 - 1].ParameterName;
                                break;

                        }
                    }
                }
                else
                {
                    int j5;

                    // The customer branch uses the names copied into ParameterNameCustomer
                    // earlier. It also writes Unit2 into each second unit box: off-design rows get
                    // their ODSet unit, and measured rows get the unit from the table or from the
                    // last flag that matched.
                    for (j5 = 1; j5 <= NumOffDesgn + NumMeasureData; j5++)
                    {
                        switch (j5)
                        {
                            case 1:
                                // The same index mapping applies here: label 1 shows row 0, which
                                // is the first off-design row when NumOffDesgn is above 0, and
                                // otherwise the first measured row.
                                labelParameterName1.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit21.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 2:
                                labelParameterName2.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit22.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 3:
                                labelParameterName3.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit23.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 4:
                                labelParameterName4.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit24.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 5:
                                labelParameterName5.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit25.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 6:
                                labelParameterName6.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit26.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 7:
                                labelParameterName7.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit27.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 8:
                                labelParameterName8.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit28.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 9:
                                labelParameterName9.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit29.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 10:
                                labelParameterName10.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit210.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 11:
                                labelParameterName11.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit211.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 12:
                                labelParameterName12.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit212.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 13:
                                labelParameterName13.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit213.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 14:
                                labelParameterName14.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit214.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 15:
                                labelParameterName15.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit215.Text = InputData1[j5 - 1].Unit2;
                                break;

                            case 16:
                                labelParameterName16.Text = InputData1[j5 - 1].ParameterNameCustomer;
                                textBoxUnit216.Text = InputData1[j5 - 1].Unit2;
                                break;

                        }
                    }
                }
            }
        }
}
