/*
 * Runs one off-design engine simulation from the values typed into the acquisition grid, then
 * shows the model's answer beside each row. The update handler first converts each raw entry as
 * a*raw+b, using that row's two unit boxes. It then routes the off-design rows into EngData_diag
 * as "BD" or "SV" entries according to ODSet, loads the baseline model and runs it. Finally it
 * reads the predicted measurements back out of Measurement and writes every row into InputData2
 * for the selected data set and onto the labels. The TextChanged handlers only raise
 * DataChangeFlag, and the back menu item closes the form.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PYTHIA;

namespace PYTHIA
{
    public partial class FrmDataAcquisitionScreen : Form
    {
        //Function for Running Off-design simulation
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            // Working buffer for the whole pass. Slots 0 to NumOffDesgn-1 hold the converted
            // off-design inputs, and the next NumMeasureData slots receive model predictions.
            // NumOffDesgn + NumMeasureData must therefore not exceed 21, or the later loops throw
            // IndexOutOfRangeException.
            double[] InputData = new double[21];
            // Save is enabled here, before any conversion runs, so it stays enabled even if a
            // later line throws.
            mnuSave.Enabled = true;
            double ConvValueA, ConvValueB, UnitAValue, UnitBValue;
            int i;

            // Clears slots 0 to 19; slot 20 keeps the zero it received when the array was
            // allocated.
            for (i = 0; i < 20; i++)
            {
                InputData[i] = 0.0;
            }

            for (i = 0; i < NumOffDesgn; i++)
            {
                switch (i + 1)
                {
                    case 1: InputData[i] = Convert.ToDouble(textBoxUnita1.Text) * Convert.ToDouble(textBoxInputRaw1.Text) + Convert.ToDouble(textBoxUnitb1.Text);
                        break;
                    case 2: InputData[i] = Convert.ToDouble(textBoxUnita2.Text) * Convert.ToDouble(textBoxInputRaw2.Text) + Convert.ToDouble(textBoxUnitb2.Text);
                        break;
                    case 3: InputData[i] = Convert.ToDouble(textBoxUnita3.Text) * Convert.ToDouble(textBoxInputRaw3.Text) + Convert.ToDouble(textBoxUnitb3.Text);
                        break;
                    case 4: InputData[i] = Convert.ToDouble(textBoxUnita4.Text) * Convert.ToDouble(textBoxInputRaw4.Text) + Convert.ToDouble(textBoxUnitb4.Text);
                        break;
                    case 5: InputData[i] = Convert.ToDouble(textBoxUnita5.Text) * Convert.ToDouble(textBoxInputRaw5.Text) + Convert.ToDouble(textBoxUnitb5.Text);
                        break;
                    case 6: InputData[i] = Convert.ToDouble(textBoxUnita6.Text) * Convert.ToDouble(textBoxInputRaw6.Text) + Convert.ToDouble(textBoxUnitb6.Text);
                        break;
                    case 7: InputData[i] = Convert.ToDouble(textBoxUnita7.Text) * Convert.ToDouble(textBoxInputRaw7.Text) + Convert.ToDouble(textBoxUnitb7.Text);
                        break;
                    case 8: InputData[i] = Convert.ToDouble(textBoxUnita8.Text) * Convert.ToDouble(textBoxInputRaw8.Text) + Convert.ToDouble(textBoxUnitb8.Text);
                        break;
                    case 9: InputData[i] = Convert.ToDouble(textBoxUnita9.Text) * Convert.ToDouble(textBoxInputRaw9.Text) + Convert.ToDouble(textBoxUnitb9.Text);
                        break;
                    case 10: InputData[i] = Convert.ToDouble(textBoxUnita10.Text) * Convert.ToDouble(textBoxInputRaw10.Text) + Convert.ToDouble(textBoxUnitb10.Text);
                        break;
                    case 11: InputData[i] = Convert.ToDouble(textBoxUnita11.Text) * Convert.ToDouble(textBoxInputRaw11.Text) + Convert.ToDouble(textBoxUnitb11.Text);
                        break;
                    case 12: InputData[i] = Convert.ToDouble(textBoxUnita12.Text) * Convert.ToDouble(textBoxInputRaw12.Text) + Convert.ToDouble(textBoxUnitb12.Text);
                        break;
                    case 13: InputData[i] = Convert.ToDouble(textBoxUnita13.Text) * Convert.ToDouble(textBoxInputRaw13.Text) + Convert.ToDouble(textBoxUnitb13.Text);
                        break;
                    case 14: InputData[i] = Convert.ToDouble(textBoxUnita14.Text) * Convert.ToDouble(textBoxInputRaw14.Text) + Convert.ToDouble(textBoxUnitb14.Text);
                        break;
                    case 15: InputData[i] = Convert.ToDouble(textBoxUnita15.Text) * Convert.ToDouble(textBoxInputRaw15.Text) + Convert.ToDouble(textBoxUnitb15.Text);
                        break;
                    case 16: InputData[i] = Convert.ToDouble(textBoxUnita16.Text) * Convert.ToDouble(textBoxInputRaw16.Text) + Convert.ToDouble(textBoxUnitb16.Text);
                        break;
                }
            }

            // Copies each off-design value into EngData_diag at index i+1, so this data starts at
            // slot 1. ODSet[i].DataType picks which fields are filled, and a type other than "BD"
            // or "SV" leaves that slot as it was.
            for (i = 0; i < NumOffDesgn; i++)
            {
                if (ODSet[i].DataType == "BD")
                {
                    // BN takes the block index; Convert.ToInt16 throws if BDSVNumber cannot be
                    // read as a 16-bit integer.
                    EngData_diag[i + 1].BN = Convert.ToInt16(ODSet[i].BDSVNumber); // for storing the index of block
                    // Meaning must match these strings exactly. A matching temperature is sent as
                    // an offset from 288.15 K (298.15 becomes BD = 10), and a matching pressure
                    // has 1.0 taken off. Any other meaning passes the converted value through
                    // unchanged, narrowed to float.
                    if (ODSet[i].Meaning == "I.S.A. T Deviation")
                        EngData_diag[i + 1].BD = Convert.ToSingle(InputData[i] - 288.15);
                    else if (ODSet[i].Meaning == "I.S.A. P Deviation")
                        EngData_diag[i + 1].BD = Convert.ToSingle(InputData[i] - 1.0);
                    else
                        EngData_diag[i + 1].BD = Convert.ToSingle(InputData[i]);
                }
                // An "SV" row carries two indices, the block from BDSVNumber and the vector from
                // Vector. Both are parsed with Convert.ToInt16, so text outside the 16-bit integer
                // range throws here.
                if (ODSet[i].DataType == "SV")
                {
                    EngData_diag[i + 1].SN = Convert.ToInt16(ODSet[i].BDSVNumber); // for storing the index of block
                    EngData_diag[i + 1].VN = Convert.ToInt16(ODSet[i].Vector); // for storing the index of vector
                    EngData_diag[i + 1].VD = Convert.ToSingle(InputData[i]);
                }
            }

            // The baseline is loaded first with the same ES value that the run then receives;
            // SWITCH and ES are fields, so later code sees these values too.
            SWITCH = 2;
            ES = 2;
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);
            // The total row count NumOffDesgn + NumMeasureData tells the model how many
            // Measurement entries to fill. Measurement, FixedMapsInModel, FuelProperty and
            // ConvFlag go in by ref, so the call can replace or update them, and the loop below
            // reads Measurement only after it returns.
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumOffDesgn, EngData_diag, NumOffDesgn, ODSet, NumOffDesgn + NumMeasureData, ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

            // Pulls one predicted value per measured row. Each flag test overwrites the one
            // before, so when several flags are set the last in this order wins: VD, CompSpeed 0
            // to 4, Fuel, NThrust, SFC, ShaftPower, ThermalEff, PTurbinSpeed, RelHum, InjW. A row
            // with no flag set keeps its earlier value, 0.0 for slots below 20.
            for (i = NumOffDesgn; i < NumOffDesgn + NumMeasureData; i++)
            {
                if (Measurement[i].SN > 0) InputData[i] = Measurement[i].VD;
                // Among the five CompSpeed entries, the highest index with SpeedFlag > 0 is the
                // one kept.
                for (int j = 0; j < 5; j++)
                    if (Measurement[i].SpeedFlag[j] > 0) InputData[i] = Measurement[i].CompSpeed[j];
                // These scalar results are checked after the vector and speed data, so any of them
                // overrides VD or CompSpeed on the same row.
                if (Measurement[i].FuelFlag > 0) InputData[i] = Measurement[i].Fuel;
                if (Measurement[i].NThrustFlag > 0) InputData[i] = Measurement[i].NThrust;
                if (Measurement[i].SFCFlag > 0) InputData[i] = Measurement[i].SFC;
                if (Measurement[i].ShaftPowerFlag > 0) InputData[i] = Measurement[i].ShaftPower;
                if (Measurement[i].ThermalEffFlag > 0) InputData[i] = Measurement[i].ThermalEff;
                if (Measurement[i].PTurbinSpeedFlag > 0) InputData[i] = Measurement[i].PTurbinSpeed;
                if (Measurement[i].RelHumFlag > 0) InputData[i] = Measurement[i].RelHum;
                if (Measurement[i].InjWFlag > 0) InputData[i] = Measurement[i].InjW;
            }

            //input processing
            if (textBoxInputRaw1.Text != "")
            {
                // Recomputes the converted value for display only, with the same a*raw+b as above.
                // The bias subtraction changes this label but not InputData or the values already
                // sent to the model. For example a=2, raw=5, b=1 with bias 0.5 shows 10.5000. A
                // blank raw box skips the row, but blank unit boxes beside a filled raw box throw
                // FormatException.
                ConvValueA = Convert.ToDouble(textBoxInputRaw1.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita1.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb1.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                // Row n takes off MeasurementDPBias[n - 1], the design-point measured minus model
                // value, so that array needs at least 16 entries whenever bias correction is on.
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[0];
                labelInputConverted1.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            // Row 2 repeats the row 1 steps with MeasurementDPBias[1]. Each later row n uses its
            // own textboxes and label and MeasurementDPBias[n-1].
            if (textBoxInputRaw2.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw2.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita2.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb2.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[1];
                labelInputConverted2.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw3.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw3.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita3.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb3.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[2];
                labelInputConverted3.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw4.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw4.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita4.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb4.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[3];
                labelInputConverted4.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw5.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw5.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita5.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb5.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[4];
                labelInputConverted5.Text = String.Format("{0:0.0000}", ConvValueB);

            }
            // This runs for every row whose raw box is filled, whether or not the row lies within
            // NumOffDesgn, so measured rows show a converted value too.
            if (textBoxInputRaw6.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw6.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita6.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb6.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[5];
                labelInputConverted6.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw7.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw7.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita7.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb7.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[6];
                labelInputConverted7.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw8.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw8.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita8.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb8.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[7];
                labelInputConverted8.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw9.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw9.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita9.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb9.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[8];
                labelInputConverted9.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw10.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw10.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita10.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb10.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[9];
                labelInputConverted10.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw11.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw11.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita11.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb11.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[10];
                labelInputConverted11.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw12.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw12.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita12.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb12.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[11];
                labelInputConverted12.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw13.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw13.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita13.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb13.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[12];
                labelInputConverted13.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw14.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw14.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita14.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb14.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[13];
                labelInputConverted14.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            if (textBoxInputRaw15.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw15.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita15.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb15.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[14];
                labelInputConverted15.Text = String.Format("{0:0.0000}", ConvValueB);
            }
            // Row 16 is the last row with textboxes, so this block needs MeasurementDPBias[15]
            // whenever bias correction is on.
            if (textBoxInputRaw16.Text != "")
            {
                ConvValueA = Convert.ToDouble(textBoxInputRaw16.Text);
                UnitAValue = Convert.ToDouble(textBoxUnita16.Text);
                UnitBValue = Convert.ToDouble(textBoxUnitb16.Text);

                ConvValueB = (UnitAValue * ConvValueA) + UnitBValue;
                if (BiasCorrectionOption == 1)
                    ConvValueB -= MeasurementDPBias[15];
                labelInputConverted16.Text = String.Format("{0:0.0000}", ConvValueB);
            }

            // Stores every row's value as the model prediction for the selected data set.
            // Off-design rows store their own converted input, and measured rows store the model
            // output. InputData2 must have at least this many rows and a column for
            // SelectedDataSet.
            for (i = 0; i < (NumOffDesgn + NumMeasureData); i++)
            {
                InputData2[i, SelectedDataSet].ModelPredicted = InputData[i];
            }


            // Only the first 16 rows have prediction labels; higher rows are stored above but not
            // shown.
            for (i = 0; i < (NumOffDesgn + NumMeasureData); i++)
            {
                switch (i + 1)
                {
                    // The "0.0000" format always shows four decimals, so 3.14159 displays as
                    // 3.1416 and 2 as 2.0000.
                    case 1: labelModelPrediction1.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 2: labelModelPrediction2.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 3: labelModelPrediction3.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 4: labelModelPrediction4.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 5: labelModelPrediction5.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 6: labelModelPrediction6.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 7: labelModelPrediction7.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 8: labelModelPrediction8.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 9: labelModelPrediction9.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 10: labelModelPrediction10.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 11: labelModelPrediction11.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 12: labelModelPrediction12.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 13: labelModelPrediction13.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 14: labelModelPrediction14.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 15: labelModelPrediction15.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                    case 16: labelModelPrediction16.Text = String.Format("{0:0.0000}", InputData[i]);
                        break;
                }
            }
        }
        /// <summary>
        /// Edits to the raw boxes of rows 1 to 6 set no flag. From row 7 on, and for every unit
        /// coefficient box, a change sets DataChangeFlag.
        /// </summary>
        private void textBoxInputRaw1_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxInputRaw2_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxInputRaw3_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxInputRaw4_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxInputRaw5_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxInputRaw6_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks the form's data as changed on any text change, typed or set from code; nothing in
        /// this file resets the flag.
        /// </summary>
        private void textBoxInputRaw7_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw8_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw9_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }
        private void textBoxInputRaw10_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw11_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw12_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw13_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw14_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw15_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxInputRaw16_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }
        /// <summary>
        /// The multiplier a feeds a*raw+b in the next update, so editing it also raises
        /// DataChangeFlag.
        /// </summary>
        private void textBoxUnita1_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita2_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita3_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita4_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita5_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita6_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita7_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita8_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita9_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita10_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita11_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita12_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita13_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita14_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita15_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnita16_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }
        /// <summary>
        /// The offset b is the additive term of a*raw+b, so its boxes raise DataChangeFlag as well.
        /// </summary>
        private void textBoxUnitb1_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb2_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb3_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb4_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb5_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb6_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb7_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb8_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb9_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb10_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb11_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb12_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb13_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb14_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb15_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnitb16_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Form.Close still raises the form's closing events, so any FormClosing handler on this
        /// form runs before it closes.
        /// </summary>
        private void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
