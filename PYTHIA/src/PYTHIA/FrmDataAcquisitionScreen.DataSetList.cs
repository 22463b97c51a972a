/*
 * Handles the data-set list on the acquisition form: opening a set from a file, adding one from
 * the values typed into the form, renaming, deleting one and deleting all. The handlers share
 * three things. InputData2 is a table indexed as [row, set] whose row 0 also carries each set's
 * name. InputData1 holds one unit record per row, shared by every set. MaxDataSet is the count of
 * sets in use and also the next free column. The list box shows the row 0 names in column order,
 * so a list index equals a column index, and each handler updates the list after changing the
 * table to keep that true.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PYTHIA
{
    public partial class FrmDataAcquisitionScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Open a file of data from a previously degraded engine.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuOpen_Click(Object sender, EventArgs e)
        {
            // Save is enabled before the dialog appears, so it stays enabled even if the user then
            // cancels.
            mnuSave.Enabled = true;   // allow saving of input data

            OpenFileDialog dlgOpfilDialog = new OpenFileDialog();

            // Set the options
            dlgOpfilDialog.Filter = "Text files (*.spd)|*.spd|All files (*.*)|*.*";
            dlgOpfilDialog.Title = "Select a file of degraded engine data to open";
            // FilterIndex counts from 1, so 1 selects the .spd pair as the starting filter.
            dlgOpfilDialog.FilterIndex = 1;

            DialogResult result;
            // ShowDialog blocks until the user picks a file or closes the dialog; only Cancel is
            // tested below, so any other result goes on to read FileName.
            result = dlgOpfilDialog.ShowDialog();

            // check if user pressed Cancel
            if (result == DialogResult.Cancel)
                return;

            try
            {
                // If reading the chosen name throws, the handler ends here, before MaxDataSet is
                // raised, so the table and list are left as they were.
                FileName = dlgOpfilDialog.FileName;
            }
            catch
            {
                return;
            }

            // read data from the file
            MaxDataSet = MaxDataSet + 1;   // make room for another file

            // The new set goes in column MaxDataSet - 1, which was the first free column before
            // the increment. For example, with 3 sets loaded the count becomes 4 and the file is
            // read into column 3. InputData1 is also passed by ref, so the file's unit records
            // replace the ones shared by all sets.
            SettingManagement.GetSampleData(FortranFilePathNameStr, FileName, ref InputData1, ref InputData2, MaxDataSet - 1);

            // Set the text boxes

            for (int i = 1; i <= NumOffDesgn + NumMeasureData; i++)
            {
                // Only the first 16 rows have their own controls on the form; if NumOffDesgn +
                // NumMeasureData is larger, later rows match no case and are not shown.
                switch (i)
                {
                    case 1:
                        // Each numeric value is shown with exactly four decimals in the current
                        // culture, e.g. 12.3 becomes "12.3000" and 1.23456 becomes "1.2346". Add
                        // later reads these same labels back, so a value shown here and then
                        // re-added keeps only those four decimals.
                        labelModelPrediction1.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw1.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted1.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        // The unit names and the a and b factors come from InputData1 row i - 1,
                        // not from the set's column, because one unit record serves that row in
                        // every set.
                        textBoxUnit11.Text = InputData1[i - 1].Unit1;
                        // Convert.ToString gives the factor its shortest plain form, without the
                        // four-decimal padding used for the data values.
                        textBoxUnita1.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb1.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit21.Text = InputData1[i - 1].Unit2;
                        break;
                    case 2:
                        labelModelPrediction2.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw2.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted2.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit12.Text = InputData1[i - 1].Unit1;
                        textBoxUnita2.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb2.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit22.Text = InputData1[i - 1].Unit2;
                        break;
                    case 3:
                        labelModelPrediction3.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw3.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted3.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit13.Text = InputData1[i - 1].Unit1;
                        textBoxUnita3.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb3.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit23.Text = InputData1[i - 1].Unit2;
                        break;
                    case 4:
                        labelModelPrediction4.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw4.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted4.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit14.Text = InputData1[i - 1].Unit1;
                        textBoxUnita4.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb4.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit24.Text = InputData1[i - 1].Unit2;
                        break;
                    case 5:
                        labelModelPrediction5.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw5.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted5.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit15.Text = InputData1[i - 1].Unit1;
                        textBoxUnita5.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb5.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit25.Text = InputData1[i - 1].Unit2;
                        break;
                    case 6:
                        labelModelPrediction6.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw6.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted6.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit16.Text = InputData1[i - 1].Unit1;
                        textBoxUnita6.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb6.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit26.Text = InputData1[i - 1].Unit2;
                        break;
                    case 7:
                        labelModelPrediction7.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw7.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted7.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit17.Text = InputData1[i - 1].Unit1;
                        textBoxUnita7.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb7.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit27.Text = InputData1[i - 1].Unit2;
                        break;
                    case 8:
                        labelModelPrediction8.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw8.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted8.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit18.Text = InputData1[i - 1].Unit1;
                        textBoxUnita8.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb8.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit28.Text = InputData1[i - 1].Unit2;
                        break;
                    case 9:
                        labelModelPrediction9.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw9.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted9.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit19.Text = InputData1[i - 1].Unit1;
                        textBoxUnita9.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb9.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit29.Text = InputData1[i - 1].Unit2;
                        break;
                    case 10:
                        labelModelPrediction10.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw10.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted10.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit110.Text = InputData1[i - 1].Unit1;
                        textBoxUnita10.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb10.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit210.Text = InputData1[i - 1].Unit2;
                        break;
                    case 11:
                        labelModelPrediction11.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw11.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted11.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit111.Text = InputData1[i - 1].Unit1;
                        textBoxUnita11.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb11.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit211.Text = InputData1[i - 1].Unit2;
                        break;
                    case 12:
                        labelModelPrediction12.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw12.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted12.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit112.Text = InputData1[i - 1].Unit1;
                        textBoxUnita12.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb12.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit212.Text = InputData1[i - 1].Unit2;
                        break;
                    case 13:
                        labelModelPrediction13.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw13.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted13.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit113.Text = InputData1[i - 1].Unit1;
                        textBoxUnita13.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb13.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit213.Text = InputData1[i - 1].Unit2;
                        break;
                    case 14:
                        labelModelPrediction14.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw14.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted14.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit114.Text = InputData1[i - 1].Unit1;
                        textBoxUnita14.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb14.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit214.Text = InputData1[i - 1].Unit2;
                        break;
                    case 15:
                        labelModelPrediction15.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw15.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted15.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit115.Text = InputData1[i - 1].Unit1;
                        textBoxUnita15.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb15.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit215.Text = InputData1[i - 1].Unit2;
                        break;
                    case 16:
                        labelModelPrediction16.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ModelPredicted);
                        textBoxInputRaw16.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].RawData);
                        labelInputConverted16.Text = string.Format("{0:0.0000}", InputData2[i - 1, MaxDataSet - 1].ConvertedData);
                        textBoxUnit116.Text = InputData1[i - 1].Unit1;
                        textBoxUnita16.Text = Convert.ToString(InputData1[i - 1].a);
                        textBoxUnitb16.Text = Convert.ToString(InputData1[i - 1].b);
                        textBoxUnit216.Text = InputData1[i - 1].Unit2;
                        break;
                }
            }

            // Refresh Form

            listBoxDataPoints.Items.Clear();   // clear the box

            // The list is rebuilt from row 0 of columns 0 to MaxDataSet - 1, so the new file's
            // name ends up last and list positions stay equal to column numbers.
            for (int i = 0; i < MaxDataSet; i++)
            {
                listBoxDataPoints.Items.Add(InputData2[0, i].DataSetName);   // refresh
            }

            // The caption names the set just loaded, which is in the last used column; Add sets
            // the caption to the bare name without this prefix.
            groupBoxDataControl.Text = "Data Set: " + InputData2[0, MaxDataSet - 1].DataSetName;

            // The form now matches the stored set, so it starts out marked as unchanged.
            DataChangeFlag = false;  // data has not been changed yet

        }
        // ======================================================
        // Add a new data entry to the list of data
        // ======================================================

        private void buttonAdd_Click(Object sender, EventArgs e)
        {
            // The caption argument is the prompt shown in the entry dialog; the typed text comes
            // back through its input member.
            FrmReadData input = new FrmReadData("File Name");

            // Pop Dialog Box
            if (input.ShowDialog() == DialogResult.OK)
            {
                // The name is kept in the shared DataSetName field, which Edit also uses as its
                // working value.
                DataSetName = input.input;
            }
            else
            {
                // A cancelled dialog adds no data set.
                return;
            }   // end if

            mnuSave.Enabled = true;   // allow save of data input changes
            // Clearing this flag matches Edit, where the existing comment explains that list
            // changes raise no selection change and the user's next pick must not be skipped.
            DataSetShowRepeat = false;

            // Raising the count claims the next free column. For example, with 2 sets the count
            // becomes 3 and the new set fills column 2.
            MaxDataSet = MaxDataSet + 1;   // add a data entry
            // Only row 0 of the new column carries the name, because the list and captions read
            // names from row 0.
            InputData2[0, MaxDataSet - 1].DataSetName = DataSetName;

            // The name is added to the list before any box is read, so the catch below must remove
            // it again if a box fails to parse.
            listBoxDataPoints.Items.Add(DataSetName);   // refresh
            groupBoxDataControl.Text = DataSetName;

            try
            {
            // The new set is filled from whatever the form shows, row by row, up to the 16 rows
            // that have controls; rows with no case are skipped as in Open.
            for (int i = 1; i <= NumOffDesgn + NumMeasureData; i++)
            {
                switch (i)
                {
                    case 1:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw1.Text);
                        // The converted and predicted values are parsed back from label text, so
                        // they carry only the four decimals those labels were formatted with, e.g.
                        // "1.2346".
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted1.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction1.Text);
                        // Unit text and the a and b factors are written into the shared InputData1
                        // row, so they apply to every set that uses that row, not only the new
                        // one.
                        InputData1[i - 1].Unit1 = textBoxUnit11.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita1.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb1.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit21.Text;
                        break;
                    case 2:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw2.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted2.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction2.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit12.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita2.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb2.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit22.Text;
                        break;
                    case 3:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw3.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted3.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction3.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit13.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita3.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb3.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit23.Text;
                        break;
                    case 4:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw4.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted4.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction4.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit14.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita4.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb4.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit24.Text;
                        break;
                    case 5:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw5.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted5.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction5.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit15.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita5.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb5.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit25.Text;
                        break;
                    case 6:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw6.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted6.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction6.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit16.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita6.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb6.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit26.Text;
                        break;
                    case 7:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw7.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted7.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction7.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit17.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita7.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb7.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit27.Text;
                        break;
                    case 8:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw8.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted8.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction8.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit18.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita8.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb8.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit28.Text;
                        break;
                    case 9:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw9.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted9.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction9.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit19.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita9.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb9.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit29.Text;
                        break;
                    case 10:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw10.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted10.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction10.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit110.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita10.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb10.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit210.Text;
                        break;
                    case 11:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw11.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted11.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction11.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit111.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita11.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb11.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit211.Text;
                        break;
                    case 12:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw12.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted12.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction12.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit112.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita12.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb12.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit212.Text;
                        break;
                    case 13:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw13.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted13.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction13.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit113.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita13.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb13.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit213.Text;
                        break;
                    case 14:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw14.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted14.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction14.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit114.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita14.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb14.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit214.Text;
                        break;
                    case 15:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw15.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted15.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction15.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit115.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita15.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb15.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit215.Text;
                        break;
                    case 16:
                        InputData2[i - 1, MaxDataSet - 1].RawData = Convert.ToDouble(textBoxInputRaw16.Text);
                        InputData2[i - 1, MaxDataSet - 1].ConvertedData = Convert.ToDouble(labelInputConverted16.Text);
                        InputData2[i - 1, MaxDataSet - 1].ModelPredicted = Convert.ToDouble(labelModelPrediction16.Text);
                        InputData1[i - 1].Unit1 = textBoxUnit116.Text;
                        InputData1[i - 1].a = Convert.ToDouble(textBoxUnita16.Text);
                        InputData1[i - 1].b = Convert.ToDouble(textBoxUnitb16.Text);
                        InputData1[i - 1].Unit2 = textBoxUnit216.Text;
                        break;
                }
            }
            }
            catch (FormatException)
            {
                // A box that holds no number adds no data set: the count and the list go back.
                MaxDataSet = MaxDataSet - 1;
                // After the decrement, MaxDataSet equals the list position that was appended
                // above; for example, a count going from 3 back to 2 removes item 2.
                listBoxDataPoints.Items.RemoveAt(MaxDataSet);
                // The message appears once, for the first box that fails, because the exception
                // ends the loop.
                MessageBox.Show("Enter a number in each raw value and factor box!");
            }

        }
        // ======================================================
        // Edit a data file name
        // ======================================================
        private void buttonEdit_Click(Object sender, EventArgs e)
        {
            // Neither a rename nor the rebuilt list raises a selection change, so the user's next
            // pick is not skipped.
            DataSetShowRepeat = false;

            // SelectedIndex is -1 when nothing is selected, so the rename needs an explicit
            // selection.
            if (listBoxDataPoints.SelectedIndex < 0)
            {
                MessageBox.Show("Choose an item to edit!");
                return;

            }   // end if

            // The same name dialog as Add is reused here for the new name.
            FrmReadData input = new FrmReadData("File Name");

            // Pop Dialog Box

            // A cancelled dialog leaves the selected set with its own name.
            DataSetName = InputData2[0, listBoxDataPoints.SelectedIndex].DataSetName;
            // Only OK replaces the default name loaded on the line above. For any other result the
            // selected set is written back with the name it already had.
            if (input.ShowDialog() == DialogResult.OK)
            {
                DataSetName = input.input;
            }

            // Rename the selected data set

            int SelectedDataIndex = listBoxDataPoints.SelectedIndex;

            // Only row 0 is renamed, since it is the row the list and captions read names from.
            InputData2[0, SelectedDataIndex].DataSetName = DataSetName;

            // Reload DataSetPoint ListBox

            listBoxDataPoints.Items.Clear();   // clear the box

            // Rebuilding the whole list shows the new name in its place; clearing the items also
            // drops the current selection.
            for (int i = 0; i < MaxDataSet; i++)
            {
                listBoxDataPoints.Items.Add(InputData2[0, i].DataSetName);   // refresh
            }   // end for

        }
        // ======================================================
        // Delete the selected data file name
        // ======================================================
        private void buttonDelete_Click(Object sender, EventArgs e)
        {

            // The -1 start is the same value SelectedIndex reports when nothing is selected.
            int SelectedDataIndex = -1;
            if (listBoxDataPoints.SelectedIndex < 0)
            {
                MessageBox.Show("No data set selected!");
                return;
            }   // end if

            // The list index equals the column to remove, because the list shows columns in order.
            SelectedDataIndex = listBoxDataPoints.SelectedIndex;


            // go thru the list and tranfer data

            for (int i = SelectedDataIndex; i < MaxDataSet - 1; i++)
            {

                for (int j = 0; j < NumOffDesgn + NumMeasureData; j++)
                {
                    // Each row of a column is moved by its own call, so the whole set shifts and
                    // not only its name in row 0.
                    InputData2[j, i] = DataArrayTransfer.PassSampleData2toNewSampleData2(InputData2[j, i + 1]);
                }

            }   // end for

            // clear the last entry

            for (int j = 0; j < NumOffDesgn + NumMeasureData; j++)
            {
                InputData2[j, MaxDataSet - 1].DataSetName = "";
                InputData2[j, MaxDataSet - 1].RawData = 0;
                InputData2[j, MaxDataSet - 1].ConvertedData = 0;
                InputData2[j, MaxDataSet - 1].ModelPredicted = 0;
            }   // end for

            // The count drops only after the shifting and blanking, because both loops use
            // MaxDataSet - 1 as the old last column.
            MaxDataSet = MaxDataSet - 1;   // reduce count

            // Reload DataSetPointsListBox

            listBoxDataPoints.Items.Clear();   // clear the box

            // Rebuilding from the shifted table keeps list positions equal to column numbers, so
            // each name now sits one place earlier than before.
            for (int i = 0; i < MaxDataSet; i++)
            {
                listBoxDataPoints.Items.Add(InputData2[0, i].DataSetName);
            }   // end for

            // SelectedDataSet is pulled back by one if it now points past the last set; for
            // example, with 3 sets left it moves from 3 to 2. It is lowered by one only, and it is
            // not changed when it still fits.
            if (SelectedDataSet > MaxDataSet - 1)
            {
                SelectedDataSet = SelectedDataSet - 1;
            }   // end if

            // A value below zero, as when the last set is deleted and the count drops to 0, leaves
            // the list with no selection.
            if (SelectedDataSet >= 0)
            {
                // The list was just cleared and had no selection, so assigning an index here
                // changes the selection and raises the list box's SelectedIndexChanged event.
                listBoxDataPoints.SelectedIndex = SelectedDataSet;
            }   // end if

        }
        // ======================================================
        // Delete all data set names
        // ======================================================

        private void buttonDeleteAll_Click(Object sender, EventArgs e)
        {
            // Only row 0 of each used column is blanked, and only its name, raw and converted
            // values. Other rows and the predicted value keep their contents but now lie outside
            // the count.
            for (int i = 0; i < MaxDataSet; i++)
            {
                InputData2[0, i].DataSetName = "";
                InputData2[0, i].RawData = 0;
                InputData2[0, i].ConvertedData = 0;
            }   // end for

            // A count of zero makes column 0 the next free slot, so the next Open or Add starts
            // filling from the first column.
            MaxDataSet = 0;

            // Emptying the list keeps it matching the zero count; no selection or caption is reset
            // here.
            listBoxDataPoints.Items.Clear();   // Clear the box

        }

    }   // end class

}   // end namespace
