/*
 * Saves the values typed into the data-acquisition grid for the data set selected in
 * listBoxDataPoints, and keeps DataChangeFlag in step with unsaved edits. The save copies each
 * screen row into two shared arrays. InputData1 holds per-parameter coefficients and unit labels,
 * and InputData2 holds per-parameter, per-data-set readings. It then hands these arrays to
 * SettingManagement in three writes under FortranFilePathNameStr: sample data, measured input data
 * and off-design settings. The TextChanged handlers set DataChangeFlag on any edit, and only a
 * save that completes clears it. The bias-correction menu handler toggles a menu check, stores the
 * matching value in ScreenSetting, writes it at once and updates BiasCorrectionOption.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmDataAcquisitionScreen : Form
    {
        private void mnuSave_Click_1(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and it is used below as the second
            // index into InputData2. Returning here means no array is changed and nothing is
            // written.
            if (this.listBoxDataPoints.SelectedIndex < 0)
            {
                MessageBox.Show("No data set selected!");
                return;
            }
            // SelectedDataSet is a shared field, so after this line the rest of the form sees the
            // saved data set as the current one.
            SelectedDataSet = this.listBoxDataPoints.SelectedIndex;

            int i, j, m, n;
            // Covers the first NumOffDesgn parameters. Entry i is always read from screen row i +
            // 1, so entry 0 comes from the controls ending in 1.
            for (i = 0; i < NumOffDesgn; i++)
            {
                // Only rows 1 to 16 have controls, so no case matches for an index of 16 or more.
                // Such entries are left with their old values and raise no error.
                switch (i + 1)
                {
                    case 1:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita1.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb1.Text);
                        InputData1[i].Unit1 = textBoxUnit11.Text;
                        InputData1[i].Unit2 = textBoxUnit21.Text;
                        // Only the column of the selected data set in InputData2 is written.
                        // Readings for other data sets keep their stored values.
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw1.Text);
                        // The converted value is not calculated in this method. It is parsed from
                        // whatever the label shows at save time, so the label must already hold a
                        // number for this parse to succeed.
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted1.Text);
                        break;
                    case 2:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita2.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb2.Text);
                        InputData1[i].Unit1 = textBoxUnit12.Text;
                        InputData1[i].Unit2 = textBoxUnit22.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw2.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted2.Text);
                        break;
                    case 3:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita3.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb3.Text);
                        InputData1[i].Unit1 = textBoxUnit13.Text;
                        InputData1[i].Unit2 = textBoxUnit23.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw3.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted3.Text);
                        break;
                    case 4:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita4.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb4.Text);
                        InputData1[i].Unit1 = textBoxUnit14.Text;
                        InputData1[i].Unit2 = textBoxUnit24.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw4.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted4.Text);
                        break;
                    case 5:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita5.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb5.Text);
                        InputData1[i].Unit1 = textBoxUnit15.Text;
                        InputData1[i].Unit2 = textBoxUnit25.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw5.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted5.Text);
                        break;
                    case 6:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita6.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb6.Text);
                        InputData1[i].Unit1 = textBoxUnit16.Text;
                        InputData1[i].Unit2 = textBoxUnit26.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw6.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted6.Text);
                        break;
                    case 7:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita7.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb7.Text);
                        InputData1[i].Unit1 = textBoxUnit17.Text;
                        InputData1[i].Unit2 = textBoxUnit27.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw7.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted7.Text);
                        break;
                    case 8:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita8.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb8.Text);
                        InputData1[i].Unit1 = textBoxUnit18.Text;
                        InputData1[i].Unit2 = textBoxUnit28.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw8.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted8.Text);
                        break;
                    case 9:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita9.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb9.Text);
                        InputData1[i].Unit1 = textBoxUnit19.Text;
                        InputData1[i].Unit2 = textBoxUnit29.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw9.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted9.Text);
                        break;
                    case 10:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita10.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb10.Text);
                        InputData1[i].Unit1 = textBoxUnit110.Text;
                        InputData1[i].Unit2 = textBoxUnit210.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw10.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted10.Text);
                        break;
                    case 11:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita11.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb11.Text);
                        InputData1[i].Unit1 = textBoxUnit111.Text;
                        InputData1[i].Unit2 = textBoxUnit211.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw11.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted11.Text);
                        break;
                    case 12:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita12.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb12.Text);
                        InputData1[i].Unit1 = textBoxUnit112.Text;
                        InputData1[i].Unit2 = textBoxUnit212.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw12.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted12.Text);
                        break;
                    case 13:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita13.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb13.Text);
                        InputData1[i].Unit1 = textBoxUnit113.Text;
                        InputData1[i].Unit2 = textBoxUnit213.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw13.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted13.Text);
                        break;
                    case 14:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita14.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb14.Text);
                        InputData1[i].Unit1 = textBoxUnit114.Text;
                        InputData1[i].Unit2 = textBoxUnit214.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw14.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted14.Text);
                        break;
                    case 15:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita15.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb15.Text);
                        InputData1[i].Unit1 = textBoxUnit115.Text;
                        InputData1[i].Unit2 = textBoxUnit215.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw15.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted15.Text);
                        break;
                    case 16:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita16.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb16.Text);
                        InputData1[i].Unit1 = textBoxUnit116.Text;
                        InputData1[i].Unit2 = textBoxUnit216.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw16.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted16.Text);
                        break;
                }
            }

            // Carries on from the index where the first loop stopped and uses the same i + 1
            // mapping, so the two loops together read rows 1 to NumOffDesgn + NumMeasureData. For
            // example, with NumOffDesgn = 2 and NumMeasureData = 3, this loop reads rows 3, 4 and
            // 5 into entries 2, 3 and 4.
            for (i = NumOffDesgn; i < NumOffDesgn + NumMeasureData; i++)
            {
                // The cases match the first loop's cases exactly. A change to one row's controls
                // must be made in both switches, or the two groups of parameters will be read
                // differently.
                switch (i + 1)
                {
                    case 1:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita1.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb1.Text);
                        InputData1[i].Unit1 = textBoxUnit11.Text;
                        InputData1[i].Unit2 = textBoxUnit21.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw1.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted1.Text);
                        break;
                    case 2:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita2.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb2.Text);
                        InputData1[i].Unit1 = textBoxUnit12.Text;
                        InputData1[i].Unit2 = textBoxUnit22.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw2.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted2.Text);
                        break;
                    case 3:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita3.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb3.Text);
                        InputData1[i].Unit1 = textBoxUnit13.Text;
                        InputData1[i].Unit2 = textBoxUnit23.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw3.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted3.Text);
                        break;
                    case 4:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita4.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb4.Text);
                        InputData1[i].Unit1 = textBoxUnit14.Text;
                        InputData1[i].Unit2 = textBoxUnit24.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw4.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted4.Text);
                        break;
                    case 5:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita5.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb5.Text);
                        InputData1[i].Unit1 = textBoxUnit15.Text;
                        InputData1[i].Unit2 = textBoxUnit25.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw5.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted5.Text);
                        break;
                    case 6:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita6.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb6.Text);
                        InputData1[i].Unit1 = textBoxUnit16.Text;
                        InputData1[i].Unit2 = textBoxUnit26.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw6.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted6.Text);
                        break;
                    case 7:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita7.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb7.Text);
                        InputData1[i].Unit1 = textBoxUnit17.Text;
                        InputData1[i].Unit2 = textBoxUnit27.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw7.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted7.Text);
                        break;
                    case 8:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita8.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb8.Text);
                        InputData1[i].Unit1 = textBoxUnit18.Text;
                        InputData1[i].Unit2 = textBoxUnit28.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw8.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted8.Text);
                        break;
                    case 9:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita9.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb9.Text);
                        InputData1[i].Unit1 = textBoxUnit19.Text;
                        InputData1[i].Unit2 = textBoxUnit29.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw9.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted9.Text);
                        break;
                    case 10:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita10.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb10.Text);
                        InputData1[i].Unit1 = textBoxUnit110.Text;
                        InputData1[i].Unit2 = textBoxUnit210.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw10.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted10.Text);
                        break;
                    case 11:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita11.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb11.Text);
                        InputData1[i].Unit1 = textBoxUnit111.Text;
                        InputData1[i].Unit2 = textBoxUnit211.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw11.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted11.Text);
                        break;
                    case 12:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita12.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb12.Text);
                        InputData1[i].Unit1 = textBoxUnit112.Text;
                        InputData1[i].Unit2 = textBoxUnit212.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw12.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted12.Text);
                        break;
                    case 13:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita13.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb13.Text);
                        InputData1[i].Unit1 = textBoxUnit113.Text;
                        InputData1[i].Unit2 = textBoxUnit213.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw13.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted13.Text);
                        break;
                    case 14:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita14.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb14.Text);
                        InputData1[i].Unit1 = textBoxUnit114.Text;
                        InputData1[i].Unit2 = textBoxUnit214.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw14.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted14.Text);
                        break;
                    case 15:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita15.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb15.Text);
                        InputData1[i].Unit1 = textBoxUnit115.Text;
                        InputData1[i].Unit2 = textBoxUnit215.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw15.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted15.Text);
                        break;
                    case 16:
                        InputData1[i].a = Convert.ToDouble(textBoxUnita16.Text);
                        InputData1[i].b = Convert.ToDouble(textBoxUnitb16.Text);
                        InputData1[i].Unit1 = textBoxUnit116.Text;
                        InputData1[i].Unit2 = textBoxUnit216.Text;
                        InputData2[i, SelectedDataSet].RawData = Convert.ToDouble(textBoxInputRaw16.Text);
                        InputData2[i, SelectedDataSet].ConvertedData = Convert.ToDouble(this.labelInputConverted16.Text);
                        break;
                }
            }

            // Runs only after both loops have finished, so the file receives the full set of
            // updated coefficients and the selected data set's readings together.
            SettingManagement.PutSampleData(FortranFilePathNameStr, InputData1, InputData2, SelectedDataSet);

            // Builds the zero-based measured arrays from the entries that follow the off-design
            // block. With NumOffDesgn = 2, n = 0 reads entry 2, which is screen row 3.
            for (n = 0; n < NumMeasureData; n++)
            {
                // This has to run after the loops above. Otherwise the measured arrays would copy
                // the readings as they were before the save.
                MeasuredParaName[n] = InputData1[NumOffDesgn + n].ParameterName;
                MeasuredDegData[n] = InputData2[NumOffDesgn + n, SelectedDataSet].ConvertedData;
                // ModelPredicted is not assigned anywhere in this method. The value passed on is
                // whatever InputData2 held for that entry before the save.
                MeasuredClnData[n] = InputData2[NumOffDesgn + n, SelectedDataSet].ModelPredicted;
            }
            // The predicted values are passed first and the converted readings second.
            SettingManagement.PutInputData(FortranFilePathNameStr, MeasuredClnData, MeasuredDegData);

            // When there are no off-design parameters, ODSet is left alone and PutODSet_deg is not
            // called, so that stored setting keeps its old contents.
            if (NumOffDesgn > 0)
            {
                for (m = 0; m < NumOffDesgn; m++)
                {
                    // Every entry takes the converted value from its own index m for the
                    // selected data point, that is screen row m + 1; the ambient temperature and
                    // pressure rows are stored as ISA deviations, as _ODSetting.epr holds them.
                    if (ODSet[m].Meaning == "I.S.A. T Deviation")
                    {
                        // The comparison is an exact, case-sensitive string match on Meaning. Any
                        // other wording falls through to the plain copy below. For example, a
                        // converted reading of 298.15 is stored as 10.0, and 288.15 is stored as
                        // 0.
                        ODSet[m].Value = InputData2[m, SelectedDataSet].ConvertedData - 288.15;
                    }
                    else if (ODSet[m].Meaning == "I.S.A. P Deviation")
                    {
                        // A converted pressure reading of 1.0 is stored as 0, and 0.95 as about
                        // -0.05, within double rounding.
                        ODSet[m].Value = InputData2[m, SelectedDataSet].ConvertedData - 1.0;
                    }
                    else
                        ODSet[m].Value = InputData2[m, SelectedDataSet].ConvertedData;
                }

                // Writes all NumOffDesgn entries of ODSet, including the ones copied unchanged in
                // the else branch.
                SettingManagement.PutODSet_deg(FortranFilePathNameStr, NumOffDesgn, ODSet);
            }

            // Reached only when every parse and every SettingManagement call above has returned
            // without throwing. Any exception leaves the flag set, so the form still reports
            // unsaved edits.
            DataChangeFlag = false;
        }
        /// <summary>
        /// Closes the form without saving. Any edits not yet written by mnuSave_Click_1 stay only
        /// in the controls and in whatever arrays were already updated.
        /// </summary>
        private void menuFileBack_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each TextChanged handler below only sets DataChangeFlag. A single keystroke in a linked
        /// box marks the form as changed, even if the text is later typed back to its saved value.
        /// </summary>
        private void textBoxInputRaw1_TextChanged_1(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }
        /// <summary>
        /// Same as the row 1 handler, for the raw-value box of row 2.
        /// </summary>
        private void textBoxInputRaw2_TextChanged_1(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Same flag, for the raw-value box of row 3.
        /// </summary>
        private void textBoxInputRaw3_TextChanged_1(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Same flag, for the raw-value box of row 4.
        /// </summary>
        private void textBoxInputRaw4_TextChanged_1(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Same flag, for the raw-value box of row 5.
        /// </summary>
        private void textBoxInputRaw5_TextChanged_1(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Same flag, for the raw-value box of row 6.
        /// </summary>
        private void textBoxInputRaw6_TextChanged_1(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// The textBoxUnit1N handlers cover the first unit label of rows 1 to 16. Their text is
        /// saved into InputData1[N - 1].Unit1.
        /// </summary>
        private void textBoxUnit11_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Same flag, for the first unit label of row 2.
        /// </summary>
        private void textBoxUnit12_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit13_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit14_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit15_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit16_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit17_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit18_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit19_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// For rows 10 to 16 the control names run the row number straight on, so textBoxUnit110 is
        /// row 10, not row 1.
        /// </summary>
        private void textBoxUnit110_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit111_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit112_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit113_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit114_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit115_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Last handler for the first unit label, row 16.
        /// </summary>
        private void textBoxUnit116_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// The textBoxUnit2N handlers do the same for the second unit label, saved into
        /// InputData1[N - 1].Unit2. textBoxUnit21 is row 1 and textBoxUnit210 is row 10.
        /// </summary>
        private void textBoxUnit21_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit22_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit23_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit24_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit25_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit26_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit27_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit28_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit29_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Row 10 of the second unit label. Like textBoxUnit110, the row number follows the 2
        /// directly.
        /// </summary>
        private void textBoxUnit210_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit211_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit212_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit213_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit214_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        private void textBoxUnit215_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Last handler for the second unit label, row 16.
        /// </summary>
        private void textBoxUnit216_TextChanged(object sender, EventArgs e)
        {
            DataChangeFlag = true;
        }

        /// <summary>
        /// Toggles menuBiasCorrectionDP and keeps ScreenSetting.BiasCorrectionDP opposite to the
        /// new check state: checked gives 0, unchecked gives 1. Each click writes the screen
        /// setting to file straight away, without waiting for a save.
        /// </summary>
        private void menuBiasCorrectionYes_Click(object sender, EventArgs e)
        {
            // The branch tests the state before the click. A checked item becomes unchecked, and
            // an unchecked one becomes checked.
            if (menuBiasCorrectionDP.Checked == true)
            {
                menuBiasCorrectionDP.Checked = false;
                // Example: the item was checked, so it is now unchecked, BiasCorrectionDP becomes
                // 1, and BiasCorrectionOption below becomes 0.
                ScreenSetting.BiasCorrectionDP = 1;
            }
            else
            {
                menuBiasCorrectionDP.Checked = true;
                ScreenSetting.BiasCorrectionDP = 0;
            }
            // Runs before BiasCorrectionOption is updated. If this write throws, the menu check
            // and ScreenSetting have changed but BiasCorrectionOption keeps its previous value.
            SettingManagement.PutScreenSetting(FortranFilePathNameStr, ScreenSetting);
            // BiasCorrectionOption follows the new check state, 1 when checked and 0 when
            // unchecked. It therefore always holds the opposite value of
            // ScreenSetting.BiasCorrectionDP.
            if (menuBiasCorrectionDP.Checked == false)
            {
                BiasCorrectionOption = 0;
            }
            else
            {
                BiasCorrectionOption = 1;
            }
        }

        private void menuBiasCorrectionNo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not from a
        /// finalizer. Base disposal always runs so the form's own window and controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers forms whose designer created no components needing disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whatever the value of disposing, so Form can release its handle in both
            // cases.
            base.Dispose(disposing);
        }
    }
}
