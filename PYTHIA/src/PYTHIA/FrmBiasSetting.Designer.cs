using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using PYTHIA;

namespace PYTHIA
{
    public class FrmBiasSetting : System.Windows.Forms.Form
    {
        private int SWITCH = 2;
        private int ES = 2;
        private int NumOffDesgn;
        private int NumMeasureData;
        private int NumDataSetUsed;
        private int TotalDataSets;
        private int[] NumODParameter = new int[10];
        private int[] NumAdaptMeasure = new int[20];
        private int ConvFlag;
        private int ODAdaptFlag;
        private double[] TempModelMeasurement = new double[20];
        private double[,] ModelMeasurement = new double[10, 20];
        private double[,] MeasuredData = new double[10, 20];
        private double[,] MeasurementDPBias = new double[10, 20];
        private string FortranFilePathNameStr;
        private string NCodeError = "";
        private string[] TempParameter = new string[20];
        private string[] ParameterUnit = new string[20];
        private string[,] ParameterName = new string[10, 20];
        private ODData[] ODSet = new ODData[20];
        private InputData[] EngData_diag = new InputData[20];
        private ODData[,] ODAdaptSet = new ODData[10, 20];
        private MeasureData[] MeasureSet = new MeasureData[20];
        private MeasureData[,] ODMeasureSet = new MeasureData[10, 20];
        private ClassODAdaptSF[] AdaptedODSF = new ClassODAdaptSF[14];
        private MeasureData[] TempODMeasureSet = new MeasureData[20];
        private classMeasurement[] Measurement = new classMeasurement[20];
        private classFuelProperty FuelProperty = new classFuelProperty(10, 10, 28, 71);
        private classFixedMapsInModel FixedMapsInModel = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);

        public FrmBiasSetting(string FortranFilePathNameStr1)
        {
            InitializeComponent();

            FortranFilePathNameStr = FortranFilePathNameStr1;

        }


        private void FrmODBiasSetting_Load(object sender, EventArgs e)
        {
            // Get OD and Measurement Number Numbers
            SettingManagement.GetODMeasurementNumbers(FortranFilePathNameStr, ref NumOffDesgn, ref NumMeasureData);
            // Get OD Setting Data
            ODSet = SettingManagement.GetODSet(FortranFilePathNameStr, ref NumOffDesgn);

            // Display OD Set On The Screen
            ShowODSet();

            // Create EngData_diag
            for (int ij = 0; ij < 20; ij++)
            {
                EngData_diag[ij] = new InputData();
            }

            // Passing ODSet to EngData_diag
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);

            // Upload Setting From File
            ODAdaptFunctions.GetODAdaptSetting(FortranFilePathNameStr, ref TotalDataSets, ref NumODParameter, ref NumAdaptMeasure, ref ODAdaptSet, ref ODMeasureSet, ref AdaptedODSF, ref NCodeError);


            textBoxSetNumber.Text = Convert.ToString(NumDataSetUsed + 1);
            buttonToLeft.Enabled = false;
            if (TotalDataSets > 1)
            {
                buttonToRight.Enabled = true;
            }
            else
            {
                buttonToRight.Enabled = false;
            }

            // Run Model for Predefined Measurements to Get the Baseline value
            for (int i1 = 0; i1 < TotalDataSets; i1++)
            {
                NumMeasureData = NumAdaptMeasure[i1];
                // Create "TempODMeasureSet" " Measurement" arrays
                TempODMeasureSet = new MeasureData[NumMeasureData];
                Measurement = new classMeasurement[NumMeasureData];
                for (int ij = 0; ij < NumMeasureData; ij++)
                {
                    TempODMeasureSet[ij] = ODMeasureSet[i1, ij];
                    Measurement[ij] = new classMeasurement();
                }

                // Passing TempODMeasureSet to Measurement
                DataArrayTransfer.PassMeasureSettoMeasurement(0, TempODMeasureSet, NumMeasureData, ref Measurement);

                // Engine Model
                EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
                EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn, EngData_diag, NumOffDesgn, ODSet, NumMeasureData, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
                NCodeError = DataArrayTransfer.PassMeasurementToSimpleArray(0, NumMeasureData, Measurement, ref TempModelMeasurement);

                // Passing "TempModelMeasurement" to "ModelMeasurement"
                for (int ij = 0; ij < NumMeasureData; ij++)
                {
                    ModelMeasurement[i1, ij] = TempModelMeasurement[ij];
                }
            }

            // Reload Parameter Name
            for (int i1 = 0; i1 < TotalDataSets; i1++)
            {
                NumMeasureData = NumAdaptMeasure[i1];
                for (int ij = 0; ij < NumMeasureData; ij++)
                {
                    MeasureSet[ij] = ODMeasureSet[i1, ij];
                }

                // Get Measurable Parameter Name and Unit
                ODAdaptFunctions.GetMeasuredParaNameUnit(FortranFilePathNameStr, NumOffDesgn, NumMeasureData, MeasureSet, ref TempParameter, ref ParameterUnit);

                for (int j1 = 0; j1 < NumAdaptMeasure[i1]; j1++)
                {
                    ParameterName[i1, j1] = TempParameter[j1];
                }
            }

            // Clear Remaining Screen Display 
            NumMeasureData = NumAdaptMeasure[NumDataSetUsed];
            ClearMeasurement();

            // Display Model Results on Screen
            ShowModelResultOnScreen();

            // load Bias From Fortran File
            NCodeError = ODAdaptFunctions.GetODAdaptBias(FortranFilePathNameStr, TotalDataSets, NumAdaptMeasure, ref MeasuredData, ref MeasurementDPBias);
            if (NCodeError != "")
            {
                MessageBox.Show("Bias Setting incorrect!");
                return;
            }

            // Display DP measurements, bias on screen
            ShowMeasurementDPBiasOnScreen();
        }

        private void ShowODSet()
        {
            // Clear Existed Item and Added New Item
            listBoxParameter.Items.Clear();
            listBoxValue.Items.Clear();
            listBoxUnit.Items.Clear();
            for (int i = 0; i < NumOffDesgn; i++)
            {
                listBoxParameter.Items.Add(ODSet[i].Meaning);
                if (ODSet[i].Meaning == "I.S.A. T Deviation")
                {
                    listBoxValue.Items.Add((ODSet[i].Value + 288.15).ToString("F3"));
                }
                else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                {
                    listBoxValue.Items.Add((ODSet[i].Value + 1.0).ToString("F3"));
                }
                else
                {
                    listBoxValue.Items.Add(ODSet[i].Value.ToString("F3"));
                }
                listBoxUnit.Items.Add(ODSet[i].Unit);
            }
        }

        private void ClearMeasurement()
        {
            for (int ij = 0; ij < 16; ij++)
            {
                switch ((ij))
                {
                    case 0:    // Clear Remaining Displays
                        textBoxParameterName1.Text = "";
                        textBoxDPValue1.Text = "";
                        textBoxValue1.Text = "";
                        textBoxBias1.Text = "";
                        break;
                    case 1:    // Clear Remaining Displays
                        textBoxParameterName2.Text = "";
                        textBoxDPValue2.Text = "";
                        textBoxValue2.Text = "";
                        textBoxBias2.Text = "";
                        break;
                    case 2:    // Clear Remaining Displays
                        textBoxParameterName3.Text = "";
                        textBoxDPValue3.Text = "";
                        textBoxValue3.Text = "";
                        textBoxBias3.Text = "";
                        break;
                    case 3:    // Clear Remaining Displays
                        textBoxParameterName4.Text = "";
                        textBoxDPValue4.Text = "";
                        textBoxValue4.Text = "";
                        textBoxBias4.Text = "";
                        break;
                    case 4:    // Clear Remaining Displays
                        textBoxParameterName5.Text = "";
                        textBoxDPValue5.Text = "";
                        textBoxValue5.Text = "";
                        textBoxBias5.Text = "";
                        break;
                    case 5:    // Clear Remaining Displays
                        textBoxParameterName6.Text = "";
                        textBoxDPValue6.Text = "";
                        textBoxValue6.Text = "";
                        textBoxBias6.Text = "";
                        break;
                    case 6:    // Clear Remaining Displays
                        textBoxParameterName7.Text = "";
                        textBoxDPValue7.Text = "";
                        textBoxValue7.Text = "";
                        textBoxBias7.Text = "";
                        break;
                    case 7:
                        textBoxParameterName8.Text = "";
                        textBoxDPValue8.Text = "";
                        textBoxValue8.Text = "";
                        textBoxBias8.Text = "";
                        break;
                    case 8:
                        textBoxParameterName9.Text = "";
                        textBoxDPValue9.Text = "";
                        textBoxValue9.Text = "";
                        textBoxBias9.Text = "";
                        break;
                    case 9:
                        textBoxParameterName10.Text = "";
                        textBoxDPValue10.Text = "";
                        textBoxValue10.Text = "";
                        textBoxBias10.Text = "";
                        break;
                    case 10:
                        textBoxParameterName11.Text = "";
                        textBoxDPValue11.Text = "";
                        textBoxValue11.Text = "";
                        textBoxBias11.Text = "";
                        break;
                    case 11:
                        textBoxParameterName12.Text = "";
                        textBoxDPValue12.Text = "";
                        textBoxValue12.Text = "";
                        textBoxBias12.Text = "";
                        break;
                    case 12:
                        textBoxParameterName13.Text = "";
                        textBoxDPValue13.Text = "";
                        textBoxValue13.Text = "";
                        textBoxBias13.Text = "";
                        break;
                    case 13:
                        textBoxParameterName14.Text = "";
                        textBoxDPValue14.Text = "";
                        textBoxValue14.Text = "";
                        textBoxBias14.Text = "";
                        break;
                    case 14:
                        textBoxParameterName15.Text = "";
                        textBoxDPValue15.Text = "";
                        textBoxValue15.Text = "";
                        textBoxBias15.Text = "";
                        break;
                    case 15:
                        textBoxParameterName16.Text = "";
                        textBoxDPValue16.Text = "";
                        textBoxValue16.Text = "";
                        textBoxBias16.Text = "";
                        break;
                }
            }
        }

        private void ShowModelResultOnScreen()
        {
            for (int ij = 0; ij < NumMeasureData; ij++)
            {
                switch ((ij + 1))
                {
                    case 1:
                        textBoxParameterName1.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue1.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]); 


                        break;
                    case 2:
                        textBoxParameterName2.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue2.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]); 

                        break;
                    case 3:
                        textBoxParameterName3.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue3.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 4:
                        textBoxParameterName4.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue4.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]); 

                        break;
                    case 5:
                        textBoxParameterName5.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue5.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 6:
                        textBoxParameterName6.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue6.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 7:
                        textBoxParameterName7.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue7.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 8:
                        textBoxParameterName8.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue8.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 9:
                        textBoxParameterName9.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue9.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 10:
                        textBoxParameterName10.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue10.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);
                        break;
                    case 11:
                        textBoxParameterName11.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue11.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 12:
                        textBoxParameterName12.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue12.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 13:
                        textBoxParameterName13.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue13.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 14:
                        textBoxParameterName14.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue14.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 15:
                        textBoxParameterName15.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue15.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);

                        break;
                    case 16:
                        textBoxParameterName16.Text = ParameterName[NumDataSetUsed, ij];
                        textBoxDPValue16.Text = String.Format("{0:0.0000}", ModelMeasurement[NumDataSetUsed, ij]);
                        break;
                }
            }
        }

        private void ShowMeasurementDPBiasOnScreen()
        {
            for (int ij = 0; ij < NumMeasureData; ij++)
            {
                switch ((ij + 1))
                {
                    case 1:

                        textBoxValue1.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias1.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 2:
                        textBoxValue2.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias2.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 3:
                        textBoxValue3.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias3.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 4:
                        textBoxValue4.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias4.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 5:
                        textBoxValue5.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias5.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 6:
                        textBoxValue6.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias6.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 7:
                        textBoxValue7.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias7.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 8:
                        textBoxValue8.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias8.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 9:
                        textBoxValue9.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias9.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 10:
                        textBoxValue10.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias10.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 11:
                        textBoxValue11.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias11.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 12:
                        textBoxValue12.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias12.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 13:
                        textBoxValue13.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias13.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 14:
                        textBoxValue14.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias14.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 15:
                        textBoxValue15.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias15.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);

                        break;
                    case 16:
                        textBoxValue16.Text = String.Format("{0:0.0000}", MeasuredData[NumDataSetUsed, ij]);
                        textBoxBias16.Text = String.Format("{0:0.0000}", MeasurementDPBias[NumDataSetUsed, ij]);
                        break;
                }
            }
        }

        private void buttonToRight_Click(object sender, EventArgs e)
        {
            if (NumDataSetUsed + 2 <= TotalDataSets)
            {
                NumDataSetUsed = NumDataSetUsed + 1;
                textBoxSetNumber.Text = Convert.ToString(NumDataSetUsed + 1);
                buttonToLeft.Enabled = true;
                if (NumDataSetUsed + 2 <= TotalDataSets)
                {
                    buttonToRight.Enabled = true;
                }
                else
                {
                    buttonToRight.Enabled = false;
                }
            }
            NumMeasureData = NumAdaptMeasure[NumDataSetUsed];
            ClearMeasurement();

            // Display model results and bias on screen
            ShowModelResultOnScreen();
            ShowMeasurementDPBiasOnScreen();
        }

        private void buttonToLeft_Click(object sender, EventArgs e)
        {
            if (NumDataSetUsed - 1 >= 0)
            {
                NumDataSetUsed = NumDataSetUsed - 1;
                textBoxSetNumber.Text = Convert.ToString(NumDataSetUsed + 1);
                if (NumDataSetUsed - 1 >= 0)
                {
                    buttonToLeft.Enabled = true;
                }
                else
                {
                    buttonToLeft.Enabled = false;
                }
                buttonToRight.Enabled = true;
            }
            NumMeasureData = NumAdaptMeasure[NumDataSetUsed];
            ClearMeasurement();

            // Display model results and bias on screen
            ShowModelResultOnScreen();
            ShowMeasurementDPBiasOnScreen();
        }

        private void buttonUpdateBias_Click(object sender, EventArgs e)
        {
            // Update "MeasuredData[NumDataSetUsed, ij]" and "MeasurementDPBias[NumDataSetUsed, ij]"
            double[,] previousMeasuredData = (double[,])MeasuredData.Clone();
            try
            {
                GetMeasuredData();
            }
            catch (FormatException)
            {
                MeasuredData = previousMeasuredData;
                MessageBox.Show("Input incorrect!");
                return;
            }
            for (int ij = 0; ij < NumMeasureData; ij++)
            {
                MeasurementDPBias[NumDataSetUsed, ij] = MeasuredData[NumDataSetUsed, ij] - ModelMeasurement[NumDataSetUsed, ij];
            }

            NumMeasureData = NumAdaptMeasure[NumDataSetUsed];
            ClearMeasurement();

            // Display model results and bias on screen
            ShowModelResultOnScreen();
            ShowMeasurementDPBiasOnScreen();
        }

        private void GetMeasuredData()
        {
            for (int ij = 0; ij < NumMeasureData; ij++)
            {
                switch ((ij))
                {
                    case 0:
                        if (textBoxValue1.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue1.Text);
                        }
                        break;
                    case 1:
                        if (textBoxValue2.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue2.Text);
                        }
                        break;
                    case 2:
                        if (textBoxValue3.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue3.Text);
                        }
                        break;
                    case 3:
                        if (textBoxValue4.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue4.Text);
                        }
                        break;
                    case 4:
                        if (textBoxValue5.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue5.Text);
                        }
                        break;
                    case 5:
                        if (textBoxValue6.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue6.Text);
                        }
                        break;
                    case 6:
                        if (textBoxValue7.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue7.Text);
                        }
                        break;
                    case 7:
                        if (textBoxValue8.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue8.Text);
                        }
                        break;
                    case 8:
                        if (textBoxValue9.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue9.Text);
                        }
                        break;
                    case 9:
                        if (textBoxValue10.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue10.Text);
                        }
                        break;
                    case 10:
                        if (textBoxValue11.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue11.Text);
                        }
                        break;
                    case 11:
                        if (textBoxValue12.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue12.Text);
                        }
                        break;
                    case 12:
                        if (textBoxValue13.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue13.Text);
                        }
                        break;
                    case 13:
                        if (textBoxValue14.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue14.Text);
                        }
                        break;
                    case 14:
                        if (textBoxValue15.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue15.Text);
                        }
                        break;
                    case 15:
                        if (textBoxValue16.Text == "")
                        {
                            MeasuredData[NumDataSetUsed, ij] = 0.0;
                            MessageBox.Show("Input missing!");
                        }
                        else
                        {
                            MeasuredData[NumDataSetUsed, ij] = Convert.ToDouble(textBoxValue16.Text);
                        }
                        break;
                }
            }
        }

        private void menuReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void menuFileSave_Click(object sender, EventArgs e)
        {
            // Save Setting into File
            NCodeError = ODAdaptFunctions.PutODAdaptBias(FortranFilePathNameStr, TotalDataSets, NumAdaptMeasure, MeasuredData, MeasurementDPBias);
            if (NCodeError != "")
            {
                MessageBox.Show("FrmODBiasSetting " + NCodeError);
            }
        }


        private void buttonClearSetting_Click(object sender, EventArgs e)
        {
            MeasuredData = new double[10, 20];
            MeasurementDPBias = new double[10, 20];


            string ModelNameStr = EngineModel.GetModelName(FortranFilePathNameStr);
            String FileNameStr = FortranFilePathNameStr + ModelNameStr + "_ODAdaptBias.dat";

            if (System.IO.File.Exists(FileNameStr)){ // check the existence of file
                System.IO.File.Delete(FileNameStr); // delete file if it exists
            }

            // Display DP measurements, bias on screen
            ShowMeasurementDPBiasOnScreen();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBiasSetting));
            this.menuStripODBiasSetting = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReturn = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxMeasurement = new System.Windows.Forms.GroupBox();
            this.buttonClearSetting = new System.Windows.Forms.Button();
            this.textBoxDPValue16 = new System.Windows.Forms.TextBox();
            this.buttonUpdateBias = new System.Windows.Forms.Button();
            this.textBoxDPValue15 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue14 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue13 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue12 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue11 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue10 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue9 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue8 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue7 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue6 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue5 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue4 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue3 = new System.Windows.Forms.TextBox();
            this.textBoxDPValue2 = new System.Windows.Forms.TextBox();
            this.labelBaselineValue = new System.Windows.Forms.Label();
            this.textBoxDPValue1 = new System.Windows.Forms.TextBox();
            this.textBoxBias16 = new System.Windows.Forms.TextBox();
            this.textBoxBias15 = new System.Windows.Forms.TextBox();
            this.textBoxBias14 = new System.Windows.Forms.TextBox();
            this.textBoxBias13 = new System.Windows.Forms.TextBox();
            this.textBoxBias12 = new System.Windows.Forms.TextBox();
            this.textBoxBias11 = new System.Windows.Forms.TextBox();
            this.textBoxBias10 = new System.Windows.Forms.TextBox();
            this.textBoxBias9 = new System.Windows.Forms.TextBox();
            this.textBoxBias8 = new System.Windows.Forms.TextBox();
            this.textBoxBias7 = new System.Windows.Forms.TextBox();
            this.textBoxBias6 = new System.Windows.Forms.TextBox();
            this.textBoxBias5 = new System.Windows.Forms.TextBox();
            this.textBoxBias4 = new System.Windows.Forms.TextBox();
            this.textBoxBias3 = new System.Windows.Forms.TextBox();
            this.textBoxBias2 = new System.Windows.Forms.TextBox();
            this.textBoxValue16 = new System.Windows.Forms.TextBox();
            this.textBoxValue15 = new System.Windows.Forms.TextBox();
            this.textBoxValue14 = new System.Windows.Forms.TextBox();
            this.textBoxValue13 = new System.Windows.Forms.TextBox();
            this.textBoxValue12 = new System.Windows.Forms.TextBox();
            this.textBoxValue11 = new System.Windows.Forms.TextBox();
            this.textBoxValue10 = new System.Windows.Forms.TextBox();
            this.textBoxValue9 = new System.Windows.Forms.TextBox();
            this.textBoxValue8 = new System.Windows.Forms.TextBox();
            this.textBoxValue7 = new System.Windows.Forms.TextBox();
            this.textBoxValue6 = new System.Windows.Forms.TextBox();
            this.textBoxValue5 = new System.Windows.Forms.TextBox();
            this.textBoxValue4 = new System.Windows.Forms.TextBox();
            this.textBoxValue3 = new System.Windows.Forms.TextBox();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName16 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName15 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName14 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName13 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName12 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName11 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName10 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName9 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName8 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName7 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName6 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName5 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName4 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName3 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName2 = new System.Windows.Forms.TextBox();
            this.labelBias = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelParameterName = new System.Windows.Forms.Label();
            this.textBoxBias1 = new System.Windows.Forms.TextBox();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.textBoxParameterName1 = new System.Windows.Forms.TextBox();
            this.groupBoxODDataSet = new System.Windows.Forms.GroupBox();
            this.buttonToRight = new System.Windows.Forms.Button();
            this.buttonToLeft = new System.Windows.Forms.Button();
            this.textBoxSetNumber = new System.Windows.Forms.TextBox();
            this.groupBoxDPCondition = new System.Windows.Forms.GroupBox();
            this.listBoxUnit = new System.Windows.Forms.ListBox();
            this.listBoxValue = new System.Windows.Forms.ListBox();
            this.listBoxParameter = new System.Windows.Forms.ListBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelODValue = new System.Windows.Forms.Label();
            this.labelParameter = new System.Windows.Forms.Label();
            this.menuStripODBiasSetting.SuspendLayout();
            this.groupBoxMeasurement.SuspendLayout();
            this.groupBoxODDataSet.SuspendLayout();
            this.groupBoxDPCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripODBiasSetting
            // 
            this.menuStripODBiasSetting.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStripODBiasSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuReturn});
            this.menuStripODBiasSetting.Location = new System.Drawing.Point(0, 0);
            this.menuStripODBiasSetting.Name = "menuStripODBiasSetting";
            this.menuStripODBiasSetting.Size = new System.Drawing.Size(3844, 53);
            this.menuStripODBiasSetting.TabIndex = 0;
            this.menuStripODBiasSetting.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileSave});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(81, 49);
            this.menuFile.Text = "File";
            // 
            // menuFileSave
            // 
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.Size = new System.Drawing.Size(190, 50);
            this.menuFileSave.Text = "Save";
            this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
            // 
            // menuReturn
            // 
            this.menuReturn.Name = "menuReturn";
            this.menuReturn.Size = new System.Drawing.Size(126, 49);
            this.menuReturn.Text = "Return";
            this.menuReturn.Click += new System.EventHandler(this.menuReturn_Click);
            // 
            // groupBoxMeasurement
            // 
            this.groupBoxMeasurement.Controls.Add(this.buttonClearSetting);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue16);
            this.groupBoxMeasurement.Controls.Add(this.buttonUpdateBias);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue2);
            this.groupBoxMeasurement.Controls.Add(this.labelBaselineValue);
            this.groupBoxMeasurement.Controls.Add(this.textBoxDPValue1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias2);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue2);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName16);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName15);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName14);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName13);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName12);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName11);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName10);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName9);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName8);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName7);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName6);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName5);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName4);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName3);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName2);
            this.groupBoxMeasurement.Controls.Add(this.labelBias);
            this.groupBoxMeasurement.Controls.Add(this.labelValue);
            this.groupBoxMeasurement.Controls.Add(this.labelParameterName);
            this.groupBoxMeasurement.Controls.Add(this.textBoxBias1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxValue1);
            this.groupBoxMeasurement.Controls.Add(this.textBoxParameterName1);
            this.groupBoxMeasurement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMeasurement.ForeColor = System.Drawing.Color.White;
            this.groupBoxMeasurement.Location = new System.Drawing.Point(230, 524);
            this.groupBoxMeasurement.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxMeasurement.Name = "groupBoxMeasurement";
            this.groupBoxMeasurement.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxMeasurement.Size = new System.Drawing.Size(1255, 1082);
            this.groupBoxMeasurement.TabIndex = 3;
            this.groupBoxMeasurement.TabStop = false;
            this.groupBoxMeasurement.Text = "Measurement Set and Bias";
            // 
            // buttonClearSetting
            // 
            this.buttonClearSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClearSetting.ForeColor = System.Drawing.Color.Black;
            this.buttonClearSetting.Location = new System.Drawing.Point(467, 964);
            this.buttonClearSetting.Name = "buttonClearSetting";
            this.buttonClearSetting.Size = new System.Drawing.Size(300, 89);
            this.buttonClearSetting.TabIndex = 84;
            this.buttonClearSetting.Text = "Clear Setting";
            this.buttonClearSetting.UseVisualStyleBackColor = true;
            this.buttonClearSetting.Click += new System.EventHandler(this.buttonClearSetting_Click);
            // 
            // textBoxDPValue16
            // 
            this.textBoxDPValue16.Location = new System.Drawing.Point(575, 908);
            this.textBoxDPValue16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue16.Name = "textBoxDPValue16";
            this.textBoxDPValue16.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue16.TabIndex = 83;
            // 
            // buttonUpdateBias
            // 
            this.buttonUpdateBias.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateBias.ForeColor = System.Drawing.Color.Black;
            this.buttonUpdateBias.Location = new System.Drawing.Point(824, 967);
            this.buttonUpdateBias.Name = "buttonUpdateBias";
            this.buttonUpdateBias.Size = new System.Drawing.Size(388, 86);
            this.buttonUpdateBias.TabIndex = 4;
            this.buttonUpdateBias.Text = "Bias Update";
            this.buttonUpdateBias.UseVisualStyleBackColor = true;
            this.buttonUpdateBias.Click += new System.EventHandler(this.buttonUpdateBias_Click);
            // 
            // textBoxDPValue15
            // 
            this.textBoxDPValue15.Location = new System.Drawing.Point(575, 854);
            this.textBoxDPValue15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue15.Name = "textBoxDPValue15";
            this.textBoxDPValue15.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue15.TabIndex = 82;
            // 
            // textBoxDPValue14
            // 
            this.textBoxDPValue14.Location = new System.Drawing.Point(575, 800);
            this.textBoxDPValue14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue14.Name = "textBoxDPValue14";
            this.textBoxDPValue14.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue14.TabIndex = 81;
            // 
            // textBoxDPValue13
            // 
            this.textBoxDPValue13.Location = new System.Drawing.Point(575, 746);
            this.textBoxDPValue13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue13.Name = "textBoxDPValue13";
            this.textBoxDPValue13.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue13.TabIndex = 80;
            // 
            // textBoxDPValue12
            // 
            this.textBoxDPValue12.Location = new System.Drawing.Point(575, 692);
            this.textBoxDPValue12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue12.Name = "textBoxDPValue12";
            this.textBoxDPValue12.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue12.TabIndex = 79;
            // 
            // textBoxDPValue11
            // 
            this.textBoxDPValue11.Location = new System.Drawing.Point(575, 638);
            this.textBoxDPValue11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue11.Name = "textBoxDPValue11";
            this.textBoxDPValue11.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue11.TabIndex = 78;
            // 
            // textBoxDPValue10
            // 
            this.textBoxDPValue10.Location = new System.Drawing.Point(575, 585);
            this.textBoxDPValue10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue10.Name = "textBoxDPValue10";
            this.textBoxDPValue10.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue10.TabIndex = 77;
            // 
            // textBoxDPValue9
            // 
            this.textBoxDPValue9.Location = new System.Drawing.Point(575, 531);
            this.textBoxDPValue9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue9.Name = "textBoxDPValue9";
            this.textBoxDPValue9.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue9.TabIndex = 76;
            // 
            // textBoxDPValue8
            // 
            this.textBoxDPValue8.Location = new System.Drawing.Point(575, 477);
            this.textBoxDPValue8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue8.Name = "textBoxDPValue8";
            this.textBoxDPValue8.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue8.TabIndex = 75;
            // 
            // textBoxDPValue7
            // 
            this.textBoxDPValue7.Location = new System.Drawing.Point(575, 423);
            this.textBoxDPValue7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue7.Name = "textBoxDPValue7";
            this.textBoxDPValue7.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue7.TabIndex = 74;
            // 
            // textBoxDPValue6
            // 
            this.textBoxDPValue6.Location = new System.Drawing.Point(575, 369);
            this.textBoxDPValue6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue6.Name = "textBoxDPValue6";
            this.textBoxDPValue6.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue6.TabIndex = 73;
            // 
            // textBoxDPValue5
            // 
            this.textBoxDPValue5.Location = new System.Drawing.Point(575, 315);
            this.textBoxDPValue5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue5.Name = "textBoxDPValue5";
            this.textBoxDPValue5.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue5.TabIndex = 72;
            // 
            // textBoxDPValue4
            // 
            this.textBoxDPValue4.Location = new System.Drawing.Point(575, 262);
            this.textBoxDPValue4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue4.Name = "textBoxDPValue4";
            this.textBoxDPValue4.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue4.TabIndex = 71;
            // 
            // textBoxDPValue3
            // 
            this.textBoxDPValue3.Location = new System.Drawing.Point(575, 204);
            this.textBoxDPValue3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue3.Name = "textBoxDPValue3";
            this.textBoxDPValue3.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue3.TabIndex = 70;
            // 
            // textBoxDPValue2
            // 
            this.textBoxDPValue2.Location = new System.Drawing.Point(575, 150);
            this.textBoxDPValue2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue2.Name = "textBoxDPValue2";
            this.textBoxDPValue2.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue2.TabIndex = 69;
            // 
            // labelBaselineValue
            // 
            this.labelBaselineValue.AutoSize = true;
            this.labelBaselineValue.Location = new System.Drawing.Point(570, 54);
            this.labelBaselineValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBaselineValue.Name = "labelBaselineValue";
            this.labelBaselineValue.Size = new System.Drawing.Size(197, 30);
            this.labelBaselineValue.TabIndex = 68;
            this.labelBaselineValue.Text = "Baseline Value";
            // 
            // textBoxDPValue1
            // 
            this.textBoxDPValue1.Location = new System.Drawing.Point(575, 90);
            this.textBoxDPValue1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxDPValue1.Name = "textBoxDPValue1";
            this.textBoxDPValue1.Size = new System.Drawing.Size(192, 37);
            this.textBoxDPValue1.TabIndex = 67;
            // 
            // textBoxBias16
            // 
            this.textBoxBias16.Location = new System.Drawing.Point(1012, 908);
            this.textBoxBias16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias16.Name = "textBoxBias16";
            this.textBoxBias16.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias16.TabIndex = 66;
            // 
            // textBoxBias15
            // 
            this.textBoxBias15.Location = new System.Drawing.Point(1012, 854);
            this.textBoxBias15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias15.Name = "textBoxBias15";
            this.textBoxBias15.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias15.TabIndex = 65;
            // 
            // textBoxBias14
            // 
            this.textBoxBias14.Location = new System.Drawing.Point(1012, 800);
            this.textBoxBias14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias14.Name = "textBoxBias14";
            this.textBoxBias14.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias14.TabIndex = 64;
            // 
            // textBoxBias13
            // 
            this.textBoxBias13.Location = new System.Drawing.Point(1012, 746);
            this.textBoxBias13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias13.Name = "textBoxBias13";
            this.textBoxBias13.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias13.TabIndex = 63;
            // 
            // textBoxBias12
            // 
            this.textBoxBias12.Location = new System.Drawing.Point(1012, 692);
            this.textBoxBias12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias12.Name = "textBoxBias12";
            this.textBoxBias12.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias12.TabIndex = 62;
            // 
            // textBoxBias11
            // 
            this.textBoxBias11.Location = new System.Drawing.Point(1012, 638);
            this.textBoxBias11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias11.Name = "textBoxBias11";
            this.textBoxBias11.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias11.TabIndex = 61;
            // 
            // textBoxBias10
            // 
            this.textBoxBias10.Location = new System.Drawing.Point(1012, 585);
            this.textBoxBias10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias10.Name = "textBoxBias10";
            this.textBoxBias10.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias10.TabIndex = 60;
            // 
            // textBoxBias9
            // 
            this.textBoxBias9.Location = new System.Drawing.Point(1012, 531);
            this.textBoxBias9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias9.Name = "textBoxBias9";
            this.textBoxBias9.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias9.TabIndex = 59;
            // 
            // textBoxBias8
            // 
            this.textBoxBias8.Location = new System.Drawing.Point(1012, 477);
            this.textBoxBias8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias8.Name = "textBoxBias8";
            this.textBoxBias8.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias8.TabIndex = 58;
            // 
            // textBoxBias7
            // 
            this.textBoxBias7.Location = new System.Drawing.Point(1012, 423);
            this.textBoxBias7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias7.Name = "textBoxBias7";
            this.textBoxBias7.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias7.TabIndex = 57;
            // 
            // textBoxBias6
            // 
            this.textBoxBias6.Location = new System.Drawing.Point(1012, 369);
            this.textBoxBias6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias6.Name = "textBoxBias6";
            this.textBoxBias6.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias6.TabIndex = 56;
            // 
            // textBoxBias5
            // 
            this.textBoxBias5.Location = new System.Drawing.Point(1012, 312);
            this.textBoxBias5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias5.Name = "textBoxBias5";
            this.textBoxBias5.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias5.TabIndex = 55;
            // 
            // textBoxBias4
            // 
            this.textBoxBias4.Location = new System.Drawing.Point(1012, 258);
            this.textBoxBias4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias4.Name = "textBoxBias4";
            this.textBoxBias4.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias4.TabIndex = 54;
            // 
            // textBoxBias3
            // 
            this.textBoxBias3.Location = new System.Drawing.Point(1012, 204);
            this.textBoxBias3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias3.Name = "textBoxBias3";
            this.textBoxBias3.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias3.TabIndex = 53;
            // 
            // textBoxBias2
            // 
            this.textBoxBias2.Location = new System.Drawing.Point(1012, 150);
            this.textBoxBias2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias2.Name = "textBoxBias2";
            this.textBoxBias2.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias2.TabIndex = 52;
            // 
            // textBoxValue16
            // 
            this.textBoxValue16.Location = new System.Drawing.Point(792, 908);
            this.textBoxValue16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue16.Name = "textBoxValue16";
            this.textBoxValue16.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue16.TabIndex = 51;
            // 
            // textBoxValue15
            // 
            this.textBoxValue15.Location = new System.Drawing.Point(792, 854);
            this.textBoxValue15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue15.Name = "textBoxValue15";
            this.textBoxValue15.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue15.TabIndex = 50;
            // 
            // textBoxValue14
            // 
            this.textBoxValue14.Location = new System.Drawing.Point(792, 800);
            this.textBoxValue14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue14.Name = "textBoxValue14";
            this.textBoxValue14.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue14.TabIndex = 49;
            // 
            // textBoxValue13
            // 
            this.textBoxValue13.Location = new System.Drawing.Point(792, 746);
            this.textBoxValue13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue13.Name = "textBoxValue13";
            this.textBoxValue13.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue13.TabIndex = 48;
            // 
            // textBoxValue12
            // 
            this.textBoxValue12.Location = new System.Drawing.Point(792, 692);
            this.textBoxValue12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue12.Name = "textBoxValue12";
            this.textBoxValue12.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue12.TabIndex = 47;
            // 
            // textBoxValue11
            // 
            this.textBoxValue11.Location = new System.Drawing.Point(792, 638);
            this.textBoxValue11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue11.Name = "textBoxValue11";
            this.textBoxValue11.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue11.TabIndex = 46;
            // 
            // textBoxValue10
            // 
            this.textBoxValue10.Location = new System.Drawing.Point(792, 585);
            this.textBoxValue10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue10.Name = "textBoxValue10";
            this.textBoxValue10.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue10.TabIndex = 45;
            // 
            // textBoxValue9
            // 
            this.textBoxValue9.Location = new System.Drawing.Point(792, 531);
            this.textBoxValue9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue9.Name = "textBoxValue9";
            this.textBoxValue9.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue9.TabIndex = 44;
            // 
            // textBoxValue8
            // 
            this.textBoxValue8.Location = new System.Drawing.Point(792, 477);
            this.textBoxValue8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue8.Name = "textBoxValue8";
            this.textBoxValue8.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue8.TabIndex = 43;
            // 
            // textBoxValue7
            // 
            this.textBoxValue7.Location = new System.Drawing.Point(792, 423);
            this.textBoxValue7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue7.Name = "textBoxValue7";
            this.textBoxValue7.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue7.TabIndex = 42;
            // 
            // textBoxValue6
            // 
            this.textBoxValue6.Location = new System.Drawing.Point(792, 369);
            this.textBoxValue6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue6.Name = "textBoxValue6";
            this.textBoxValue6.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue6.TabIndex = 41;
            // 
            // textBoxValue5
            // 
            this.textBoxValue5.Location = new System.Drawing.Point(792, 315);
            this.textBoxValue5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue5.Name = "textBoxValue5";
            this.textBoxValue5.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue5.TabIndex = 40;
            // 
            // textBoxValue4
            // 
            this.textBoxValue4.Location = new System.Drawing.Point(792, 262);
            this.textBoxValue4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue4.Name = "textBoxValue4";
            this.textBoxValue4.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue4.TabIndex = 39;
            // 
            // textBoxValue3
            // 
            this.textBoxValue3.Location = new System.Drawing.Point(792, 204);
            this.textBoxValue3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue3.Name = "textBoxValue3";
            this.textBoxValue3.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue3.TabIndex = 38;
            // 
            // textBoxValue2
            // 
            this.textBoxValue2.Location = new System.Drawing.Point(792, 150);
            this.textBoxValue2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue2.TabIndex = 37;
            // 
            // textBoxParameterName16
            // 
            this.textBoxParameterName16.Location = new System.Drawing.Point(82, 908);
            this.textBoxParameterName16.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName16.Name = "textBoxParameterName16";
            this.textBoxParameterName16.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName16.TabIndex = 24;
            // 
            // textBoxParameterName15
            // 
            this.textBoxParameterName15.Location = new System.Drawing.Point(82, 854);
            this.textBoxParameterName15.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName15.Name = "textBoxParameterName15";
            this.textBoxParameterName15.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName15.TabIndex = 23;
            // 
            // textBoxParameterName14
            // 
            this.textBoxParameterName14.Location = new System.Drawing.Point(82, 800);
            this.textBoxParameterName14.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName14.Name = "textBoxParameterName14";
            this.textBoxParameterName14.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName14.TabIndex = 22;
            // 
            // textBoxParameterName13
            // 
            this.textBoxParameterName13.Location = new System.Drawing.Point(82, 746);
            this.textBoxParameterName13.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName13.Name = "textBoxParameterName13";
            this.textBoxParameterName13.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName13.TabIndex = 21;
            // 
            // textBoxParameterName12
            // 
            this.textBoxParameterName12.Location = new System.Drawing.Point(82, 692);
            this.textBoxParameterName12.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName12.Name = "textBoxParameterName12";
            this.textBoxParameterName12.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName12.TabIndex = 20;
            // 
            // textBoxParameterName11
            // 
            this.textBoxParameterName11.Location = new System.Drawing.Point(82, 638);
            this.textBoxParameterName11.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName11.Name = "textBoxParameterName11";
            this.textBoxParameterName11.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName11.TabIndex = 19;
            // 
            // textBoxParameterName10
            // 
            this.textBoxParameterName10.Location = new System.Drawing.Point(82, 585);
            this.textBoxParameterName10.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName10.Name = "textBoxParameterName10";
            this.textBoxParameterName10.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName10.TabIndex = 18;
            // 
            // textBoxParameterName9
            // 
            this.textBoxParameterName9.Location = new System.Drawing.Point(82, 531);
            this.textBoxParameterName9.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName9.Name = "textBoxParameterName9";
            this.textBoxParameterName9.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName9.TabIndex = 17;
            // 
            // textBoxParameterName8
            // 
            this.textBoxParameterName8.Location = new System.Drawing.Point(82, 477);
            this.textBoxParameterName8.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName8.Name = "textBoxParameterName8";
            this.textBoxParameterName8.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName8.TabIndex = 16;
            // 
            // textBoxParameterName7
            // 
            this.textBoxParameterName7.Location = new System.Drawing.Point(82, 423);
            this.textBoxParameterName7.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName7.Name = "textBoxParameterName7";
            this.textBoxParameterName7.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName7.TabIndex = 15;
            // 
            // textBoxParameterName6
            // 
            this.textBoxParameterName6.Location = new System.Drawing.Point(82, 369);
            this.textBoxParameterName6.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName6.Name = "textBoxParameterName6";
            this.textBoxParameterName6.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName6.TabIndex = 14;
            // 
            // textBoxParameterName5
            // 
            this.textBoxParameterName5.Location = new System.Drawing.Point(82, 315);
            this.textBoxParameterName5.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName5.Name = "textBoxParameterName5";
            this.textBoxParameterName5.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName5.TabIndex = 13;
            // 
            // textBoxParameterName4
            // 
            this.textBoxParameterName4.Location = new System.Drawing.Point(82, 262);
            this.textBoxParameterName4.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName4.Name = "textBoxParameterName4";
            this.textBoxParameterName4.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName4.TabIndex = 12;
            // 
            // textBoxParameterName3
            // 
            this.textBoxParameterName3.Location = new System.Drawing.Point(82, 204);
            this.textBoxParameterName3.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName3.Name = "textBoxParameterName3";
            this.textBoxParameterName3.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName3.TabIndex = 11;
            // 
            // textBoxParameterName2
            // 
            this.textBoxParameterName2.Location = new System.Drawing.Point(82, 150);
            this.textBoxParameterName2.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName2.Name = "textBoxParameterName2";
            this.textBoxParameterName2.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName2.TabIndex = 10;
            // 
            // labelBias
            // 
            this.labelBias.AutoSize = true;
            this.labelBias.Location = new System.Drawing.Point(1076, 54);
            this.labelBias.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBias.Name = "labelBias";
            this.labelBias.Size = new System.Drawing.Size(67, 30);
            this.labelBias.TabIndex = 9;
            this.labelBias.Text = "Bias";
            // 
            // labelValue
            // 
            this.labelValue.AutoSize = true;
            this.labelValue.Location = new System.Drawing.Point(787, 54);
            this.labelValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(213, 30);
            this.labelValue.TabIndex = 8;
            this.labelValue.Text = "Measured Value";
            // 
            // labelParameterName
            // 
            this.labelParameterName.AutoSize = true;
            this.labelParameterName.Location = new System.Drawing.Point(194, 54);
            this.labelParameterName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelParameterName.Name = "labelParameterName";
            this.labelParameterName.Size = new System.Drawing.Size(238, 30);
            this.labelParameterName.TabIndex = 7;
            this.labelParameterName.Text = "Measurable Name";
            // 
            // textBoxBias1
            // 
            this.textBoxBias1.Location = new System.Drawing.Point(1012, 90);
            this.textBoxBias1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBias1.Name = "textBoxBias1";
            this.textBoxBias1.Size = new System.Drawing.Size(200, 37);
            this.textBoxBias1.TabIndex = 6;
            // 
            // textBoxValue1
            // 
            this.textBoxValue1.Location = new System.Drawing.Point(792, 90);
            this.textBoxValue1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Size = new System.Drawing.Size(192, 37);
            this.textBoxValue1.TabIndex = 5;
            // 
            // textBoxParameterName1
            // 
            this.textBoxParameterName1.Location = new System.Drawing.Point(82, 90);
            this.textBoxParameterName1.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxParameterName1.Name = "textBoxParameterName1";
            this.textBoxParameterName1.Size = new System.Drawing.Size(462, 37);
            this.textBoxParameterName1.TabIndex = 4;
            // 
            // groupBoxODDataSet
            // 
            this.groupBoxODDataSet.Controls.Add(this.buttonToRight);
            this.groupBoxODDataSet.Controls.Add(this.buttonToLeft);
            this.groupBoxODDataSet.Controls.Add(this.textBoxSetNumber);
            this.groupBoxODDataSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxODDataSet.ForeColor = System.Drawing.Color.White;
            this.groupBoxODDataSet.Location = new System.Drawing.Point(358, 385);
            this.groupBoxODDataSet.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxODDataSet.Name = "groupBoxODDataSet";
            this.groupBoxODDataSet.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxODDataSet.Size = new System.Drawing.Size(948, 127);
            this.groupBoxODDataSet.TabIndex = 5;
            this.groupBoxODDataSet.TabStop = false;
            this.groupBoxODDataSet.Text = "OD Data Set Selection:";
            // 
            // buttonToRight
            // 
            this.buttonToRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonToRight.ForeColor = System.Drawing.Color.Black;
            this.buttonToRight.Location = new System.Drawing.Point(596, 46);
            this.buttonToRight.Margin = new System.Windows.Forms.Padding(6);
            this.buttonToRight.Name = "buttonToRight";
            this.buttonToRight.Size = new System.Drawing.Size(310, 67);
            this.buttonToRight.TabIndex = 2;
            this.buttonToRight.Text = "====>";
            this.buttonToRight.UseVisualStyleBackColor = true;
            this.buttonToRight.Click += new System.EventHandler(this.buttonToRight_Click);
            // 
            // buttonToLeft
            // 
            this.buttonToLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonToLeft.ForeColor = System.Drawing.Color.Black;
            this.buttonToLeft.Location = new System.Drawing.Point(86, 48);
            this.buttonToLeft.Margin = new System.Windows.Forms.Padding(6);
            this.buttonToLeft.Name = "buttonToLeft";
            this.buttonToLeft.Size = new System.Drawing.Size(310, 67);
            this.buttonToLeft.TabIndex = 1;
            this.buttonToLeft.Text = "<====";
            this.buttonToLeft.UseVisualStyleBackColor = true;
            this.buttonToLeft.Click += new System.EventHandler(this.buttonToLeft_Click);
            // 
            // textBoxSetNumber
            // 
            this.textBoxSetNumber.Location = new System.Drawing.Point(432, 58);
            this.textBoxSetNumber.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxSetNumber.Name = "textBoxSetNumber";
            this.textBoxSetNumber.Size = new System.Drawing.Size(118, 44);
            this.textBoxSetNumber.TabIndex = 0;
            this.textBoxSetNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBoxDPCondition
            // 
            this.groupBoxDPCondition.Controls.Add(this.listBoxUnit);
            this.groupBoxDPCondition.Controls.Add(this.listBoxValue);
            this.groupBoxDPCondition.Controls.Add(this.listBoxParameter);
            this.groupBoxDPCondition.Controls.Add(this.labelUnit);
            this.groupBoxDPCondition.Controls.Add(this.labelODValue);
            this.groupBoxDPCondition.Controls.Add(this.labelParameter);
            this.groupBoxDPCondition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDPCondition.ForeColor = System.Drawing.Color.White;
            this.groupBoxDPCondition.Location = new System.Drawing.Point(446, 68);
            this.groupBoxDPCondition.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxDPCondition.Name = "groupBoxDPCondition";
            this.groupBoxDPCondition.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxDPCondition.Size = new System.Drawing.Size(780, 292);
            this.groupBoxDPCondition.TabIndex = 6;
            this.groupBoxDPCondition.TabStop = false;
            this.groupBoxDPCondition.Text = "DP Ambient and Power Condition:";
            // 
            // listBoxUnit
            // 
            this.listBoxUnit.FormattingEnabled = true;
            this.listBoxUnit.ItemHeight = 30;
            this.listBoxUnit.Location = new System.Drawing.Point(632, 94);
            this.listBoxUnit.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxUnit.Name = "listBoxUnit";
            this.listBoxUnit.Size = new System.Drawing.Size(110, 154);
            this.listBoxUnit.TabIndex = 5;
            // 
            // listBoxValue
            // 
            this.listBoxValue.FormattingEnabled = true;
            this.listBoxValue.ItemHeight = 30;
            this.listBoxValue.Location = new System.Drawing.Point(460, 92);
            this.listBoxValue.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxValue.Name = "listBoxValue";
            this.listBoxValue.Size = new System.Drawing.Size(148, 154);
            this.listBoxValue.TabIndex = 4;
            // 
            // listBoxParameter
            // 
            this.listBoxParameter.FormattingEnabled = true;
            this.listBoxParameter.ItemHeight = 30;
            this.listBoxParameter.Location = new System.Drawing.Point(42, 90);
            this.listBoxParameter.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxParameter.Name = "listBoxParameter";
            this.listBoxParameter.Size = new System.Drawing.Size(388, 154);
            this.listBoxParameter.TabIndex = 3;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(636, 40);
            this.labelUnit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(63, 30);
            this.labelUnit.TabIndex = 2;
            this.labelUnit.Text = "Unit";
            // 
            // labelODValue
            // 
            this.labelODValue.AutoSize = true;
            this.labelODValue.Location = new System.Drawing.Point(498, 40);
            this.labelODValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelODValue.Name = "labelODValue";
            this.labelODValue.Size = new System.Drawing.Size(83, 30);
            this.labelODValue.TabIndex = 1;
            this.labelODValue.Text = "Value";
            // 
            // labelParameter
            // 
            this.labelParameter.AutoSize = true;
            this.labelParameter.Location = new System.Drawing.Point(76, 40);
            this.labelParameter.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelParameter.Name = "labelParameter";
            this.labelParameter.Size = new System.Drawing.Size(223, 30);
            this.labelParameter.TabIndex = 0;
            this.labelParameter.Text = "Parameter Name";
            // 
            // FrmBiasSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(3844, 2116);
            this.Controls.Add(this.groupBoxDPCondition);
            this.Controls.Add(this.groupBoxODDataSet);
            this.Controls.Add(this.groupBoxMeasurement);
            this.Controls.Add(this.menuStripODBiasSetting);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripODBiasSetting;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBiasSetting";
            this.Text = "Measurement Bias Setting";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmODBiasSetting_Load);
            this.menuStripODBiasSetting.ResumeLayout(false);
            this.menuStripODBiasSetting.PerformLayout();
            this.groupBoxMeasurement.ResumeLayout(false);
            this.groupBoxMeasurement.PerformLayout();
            this.groupBoxODDataSet.ResumeLayout(false);
            this.groupBoxODDataSet.PerformLayout();
            this.groupBoxDPCondition.ResumeLayout(false);
            this.groupBoxDPCondition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStripODBiasSetting;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuReturn;
        private System.Windows.Forms.ToolStripMenuItem menuFileSave;
        private System.Windows.Forms.GroupBox groupBoxMeasurement;
        private System.Windows.Forms.TextBox textBoxDPValue16;
        private System.Windows.Forms.TextBox textBoxDPValue15;
        private System.Windows.Forms.TextBox textBoxDPValue14;
        private System.Windows.Forms.TextBox textBoxDPValue13;
        private System.Windows.Forms.TextBox textBoxDPValue12;
        private System.Windows.Forms.TextBox textBoxDPValue11;
        private System.Windows.Forms.TextBox textBoxDPValue10;
        private System.Windows.Forms.TextBox textBoxDPValue9;
        private System.Windows.Forms.TextBox textBoxDPValue8;
        private System.Windows.Forms.TextBox textBoxDPValue7;
        private System.Windows.Forms.TextBox textBoxDPValue6;
        private System.Windows.Forms.TextBox textBoxDPValue5;
        private System.Windows.Forms.TextBox textBoxDPValue4;
        private System.Windows.Forms.TextBox textBoxDPValue3;
        private System.Windows.Forms.TextBox textBoxDPValue2;
        private System.Windows.Forms.Label labelBaselineValue;
        private System.Windows.Forms.TextBox textBoxDPValue1;
        private System.Windows.Forms.TextBox textBoxBias16;
        private System.Windows.Forms.TextBox textBoxBias15;
        private System.Windows.Forms.TextBox textBoxBias14;
        private System.Windows.Forms.TextBox textBoxBias13;
        private System.Windows.Forms.TextBox textBoxBias12;
        private System.Windows.Forms.TextBox textBoxBias11;
        private System.Windows.Forms.TextBox textBoxBias10;
        private System.Windows.Forms.TextBox textBoxBias9;
        private System.Windows.Forms.TextBox textBoxBias8;
        private System.Windows.Forms.TextBox textBoxBias7;
        private System.Windows.Forms.TextBox textBoxBias6;
        private System.Windows.Forms.TextBox textBoxBias5;
        private System.Windows.Forms.TextBox textBoxBias4;
        private System.Windows.Forms.TextBox textBoxBias3;
        private System.Windows.Forms.TextBox textBoxBias2;
        private System.Windows.Forms.TextBox textBoxValue16;
        private System.Windows.Forms.TextBox textBoxValue15;
        private System.Windows.Forms.TextBox textBoxValue14;
        private System.Windows.Forms.TextBox textBoxValue13;
        private System.Windows.Forms.TextBox textBoxValue12;
        private System.Windows.Forms.TextBox textBoxValue11;
        private System.Windows.Forms.TextBox textBoxValue10;
        private System.Windows.Forms.TextBox textBoxValue9;
        private System.Windows.Forms.TextBox textBoxValue8;
        private System.Windows.Forms.TextBox textBoxValue7;
        private System.Windows.Forms.TextBox textBoxValue6;
        private System.Windows.Forms.TextBox textBoxValue5;
        private System.Windows.Forms.TextBox textBoxValue4;
        private System.Windows.Forms.TextBox textBoxValue3;
        private System.Windows.Forms.TextBox textBoxValue2;
        private System.Windows.Forms.TextBox textBoxParameterName16;
        private System.Windows.Forms.TextBox textBoxParameterName15;
        private System.Windows.Forms.TextBox textBoxParameterName14;
        private System.Windows.Forms.TextBox textBoxParameterName13;
        private System.Windows.Forms.TextBox textBoxParameterName12;
        private System.Windows.Forms.TextBox textBoxParameterName11;
        private System.Windows.Forms.TextBox textBoxParameterName10;
        private System.Windows.Forms.TextBox textBoxParameterName9;
        private System.Windows.Forms.TextBox textBoxParameterName8;
        private System.Windows.Forms.TextBox textBoxParameterName7;
        private System.Windows.Forms.TextBox textBoxParameterName6;
        private System.Windows.Forms.TextBox textBoxParameterName5;
        private System.Windows.Forms.TextBox textBoxParameterName4;
        private System.Windows.Forms.TextBox textBoxParameterName3;
        private System.Windows.Forms.TextBox textBoxParameterName2;
        private System.Windows.Forms.Label labelBias;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelParameterName;
        private System.Windows.Forms.TextBox textBoxBias1;
        private System.Windows.Forms.TextBox textBoxValue1;
        private System.Windows.Forms.TextBox textBoxParameterName1;
        private System.Windows.Forms.Button buttonUpdateBias;
        private System.Windows.Forms.GroupBox groupBoxODDataSet;
        private System.Windows.Forms.Button buttonToRight;
        private System.Windows.Forms.Button buttonToLeft;
        private System.Windows.Forms.TextBox textBoxSetNumber;
        private System.Windows.Forms.GroupBox groupBoxDPCondition;
        private System.Windows.Forms.ListBox listBoxUnit;
        private System.Windows.Forms.ListBox listBoxValue;
        private System.Windows.Forms.ListBox listBoxParameter;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelODValue;
        private System.Windows.Forms.Label labelParameter;
        private System.Windows.Forms.Button buttonClearSetting;
    }
}
