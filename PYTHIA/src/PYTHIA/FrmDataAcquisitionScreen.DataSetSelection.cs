/*
 * Shows one stored data set in the acquisition form when the user picks it in the data point list
 * box, and first guards any unsaved edits. A selection change asks whether to drop pending edits
 * when DataChangeFlag is set. If the user refuses, the handler either puts the old selection back
 * or leaves everything as it is. Once the choice is accepted, SelectedDataSet takes the new index
 * and each reading row of controls is filled from two sources: per-set values in the
 * two-dimensional InputData2, indexed by reading and then by set, and per-reading unit settings in
 * InputData1, which all sets share. DataSetShowRepeat and DataChangeFlag are the shared state that
 * ties the prompt, the selection revert and the fill together.
 */
using System;
using System.Windows.Forms;
namespace PYTHIA
{
    public partial class FrmDataAcquisitionScreen : Form
    {
        /// <summary>
        /// Runs on every change of listBoxDataPoints.SelectedIndex, whether the user or the code
        /// below makes it. SelectedDataSet holds the index the controls currently show, so
        /// comparing it with the new index tells a move to another set apart from picking the same
        /// set again.
        /// </summary>
        private void listBoxDataPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A true DataSetShowRepeat marks the event raised by this handler's own revert of the
            // selection further down. The flag is cleared and the event is swallowed, so the user
            // is not asked twice and the old set is not reloaded over the edits being kept.
            if (DataSetShowRepeat)
            {
                DataSetShowRepeat = false;
                return;
            }
            // Moving to a different set while edits are pending: the answer to the prompt decides
            // whether those edits are dropped.
            if (SelectedDataSet != listBoxDataPoints.SelectedIndex)
            {
                if (DataChangeFlag)
                {
                    DialogResult Res = MessageBox.Show("Ingore the changes?", "Warning!", MessageBoxButtons.YesNo);
                    if (Res == DialogResult.No)
                    {
                        // The flag must be set before the SelectedIndex assignment, because that
                        // assignment raises this handler again at once, and the nested call then
                        // only clears the flag and returns. For example, while set 2 is shown with
                        // edits, the user clicks set 5 and answers No; the index goes back to 2
                        // and the edited controls stay untouched.
                        DataSetShowRepeat = true;
                        listBoxDataPoints.SelectedIndex = SelectedDataSet;
                        return;
                    }
                }
            }
            else
            {
                // The same set was picked again. Answering Yes falls through and reloads it from
                // the stored arrays, which throws away the edits in the controls. No needs no
                // revert, since the selection did not move.
                if (DataChangeFlag)
                {
                    DialogResult Res = MessageBox.Show("Ingore the changes?", "Warning!", MessageBoxButtons.YesNo);
                    if (Res == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            // From here on the choice is accepted: either no edits were pending, or the user
            // agreed to drop them.
            SelectedDataSet = listBoxDataPoints.SelectedIndex;
            // Makes one pass per reading, counting both the NumOffDesgn and the NumMeasureData
            // entries. With 3 and 2, i runs from 0 to 4 and fills control rows 1 to 5; rows beyond
            // the count keep whatever text they held before.
            for (int i = 0; i < NumOffDesgn + NumMeasureData; i++)
            {
                switch (i + 1)
                {
                    // Each case binds one fixed row of controls. The prediction, raw and converted
                    // values come from InputData2 at this reading and the selected set, while the
                    // unit names and the a and b coefficients come from InputData1 at this reading
                    // and are the same for every set. The continue only moves on to the next
                    // reading.
                    case 1:
                        labelModelPrediction1.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw1.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted1.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit11.Text = InputData1[i].Unit1;
                        textBoxUnita1.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb1.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit21.Text = InputData1[i].Unit2;
                        continue;
                    case 2:
                        labelModelPrediction2.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw2.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted2.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit12.Text = InputData1[i].Unit1;
                        textBoxUnita2.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb2.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit22.Text = InputData1[i].Unit2;
                        continue;
                    case 3:
                        labelModelPrediction3.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw3.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted3.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit13.Text = InputData1[i].Unit1;
                        textBoxUnita3.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb3.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit23.Text = InputData1[i].Unit2;
                        continue;
                    case 4:
                        labelModelPrediction4.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw4.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted4.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit14.Text = InputData1[i].Unit1;
                        textBoxUnita4.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb4.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit24.Text = InputData1[i].Unit2;
                        continue;
                    case 5:
                        labelModelPrediction5.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw5.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted5.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit15.Text = InputData1[i].Unit1;
                        textBoxUnita5.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb5.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit25.Text = InputData1[i].Unit2;
                        continue;
                    case 6:
                        labelModelPrediction6.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw6.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted6.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit16.Text = InputData1[i].Unit1;
                        textBoxUnita6.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb6.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit26.Text = InputData1[i].Unit2;
                        continue;
                    case 7:
                        labelModelPrediction7.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw7.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted7.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit17.Text = InputData1[i].Unit1;
                        textBoxUnita7.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb7.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit27.Text = InputData1[i].Unit2;
                        continue;
                    case 8:
                        labelModelPrediction8.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw8.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted8.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit18.Text = InputData1[i].Unit1;
                        textBoxUnita8.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb8.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit28.Text = InputData1[i].Unit2;
                        continue;
                    case 9:
                        labelModelPrediction9.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw9.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted9.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit19.Text = InputData1[i].Unit1;
                        textBoxUnita9.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb9.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit29.Text = InputData1[i].Unit2;
                        continue;
                    case 10:
                        labelModelPrediction10.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw10.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted10.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit110.Text = InputData1[i].Unit1;
                        textBoxUnita10.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb10.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit210.Text = InputData1[i].Unit2;
                        continue;
                    case 11:
                        labelModelPrediction11.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw11.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted11.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit111.Text = InputData1[i].Unit1;
                        textBoxUnita11.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb11.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit211.Text = InputData1[i].Unit2;
                        continue;
                    case 12:
                        labelModelPrediction12.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw12.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted12.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit112.Text = InputData1[i].Unit1;
                        textBoxUnita12.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb12.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit212.Text = InputData1[i].Unit2;
                        continue;
                    case 13:
                        labelModelPrediction13.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw13.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted13.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit113.Text = InputData1[i].Unit1;
                        textBoxUnita13.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb13.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit213.Text = InputData1[i].Unit2;
                        continue;
                    case 14:
                        labelModelPrediction14.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw14.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted14.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit114.Text = InputData1[i].Unit1;
                        textBoxUnita14.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb14.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit214.Text = InputData1[i].Unit2;
                        continue;
                    case 15:
                        labelModelPrediction15.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw15.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted15.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit115.Text = InputData1[i].Unit1;
                        textBoxUnita15.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb15.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit215.Text = InputData1[i].Unit2;
                        continue;
                    // Row 16 is the highest row that has controls, and the switch has no default,
                    // so a reading at index 16 or above is passed over without being shown.
                    case 16:
                        labelModelPrediction16.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ModelPredicted);
                        textBoxInputRaw16.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].RawData);
                        labelInputConverted16.Text = Convert.ToString(InputData2[i, this.SelectedDataSet].ConvertedData);
                        textBoxUnit116.Text = InputData1[i].Unit1;
                        textBoxUnita16.Text = Convert.ToString(InputData1[i].a);
                        textBoxUnitb16.Text = Convert.ToString(InputData1[i].b);
                        textBoxUnit216.Text = InputData1[i].Unit2;
                        continue;
                }
            }
            // The caption reads the DataSetName stored in reading index 0 of the selected set,
            // where adding, renaming and opening keep it.
            groupBoxDataControl.Text = "Data Set: " + InputData2[0, SelectedDataSet].DataSetName;
            // Cleared after the controls are filled, since they now match the stored set. Any
            // value the flag took while the Text properties were being set is discarded too, so
            // the next selection change prompts only if the user edits again.
            DataChangeFlag = false;
        }

        private void mnuDataAcquisitionFile_Click(object sender, EventArgs e)
        {

        }
    }
}
