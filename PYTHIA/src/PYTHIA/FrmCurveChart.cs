/*
 * Plots chosen columns of a text table as line curves against another chosen column. The
 * constructor copies the input lines. Load parses the first line as comma-separated parameter
 * names and each later line as space-separated numbers into ParameterValues. The radio buttons and
 * the ADD, DELETE and DELETE ALL buttons then build the selection: one X parameter in
 * SelectedXIndex and an ordered Y list in SelectedYIndex, kept in step with the Y combo items.
 * Show Curves draws one line series per Y parameter from that selection, and each edit of the
 * selection clears the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace PYTHIA
{
    public partial class FrmCurveChart : Form
    {
        /// <summary>
        /// NumOfLines1 counts the header line plus one line per data point.
        /// </summary>
        public FrmCurveChart(string[] ResultString1,int NumOfLines1,string ChartTopic1)
        {
            InitializeComponent();
            NumOfLines = NumOfLines1;
            ResultString = new string[NumOfLines];
            ChartTopic = ChartTopic1;
            for (int i = 0; i < NumOfLines; i++) ResultString[i] = ResultString1[i];
        }
        private int NumOfParameters;
        private int NumOfSets;
        private int NumOfLines;
        private int NumOfPoints;
        private int SelectedParameterIndex;
        private int SelectedXIndex;
        /// <summary>
        /// Number of leading entries of SelectedYIndex in use; entries past it are kept at zero.
        /// </summary>
        private int NumOfSelectedYParameters;
        /// <summary>
        /// Sized to NumOfParameters in Load. Duplicate Y picks are rejected, so the count never
        /// exceeds that size.
        /// </summary>
        private int[] SelectedYIndex;
        private double[] XValues;
        private double[,] YValues;
        /// <summary>
        /// Indexed as [parameter, point].
        /// </summary>
        private double[,] ParameterValues;
        private string[] ParameterNames;
        private string[] SetTopic;
        private string ChartTopic;
        private string[] ResultString;

        private void FrmCurveChart_Load(object sender, EventArgs e)
        {
            string[] Temp;
            int NumOfData = 0;
            int J = 0;
            // Empty fields are dropped by compacting in place. For example, "t,,x,y," splits into
            // 5 fields and compacts to J=3: "t", "x", "y".
            Temp = ResultString[0].Split(',');
            NumOfData = Temp.GetLength(0);
            for (int i = 0; i < NumOfData; i++)
            {
                if (Temp[i] != "")
                {
                    Temp[J] = Temp[i];
                    J++;
                }
            }
            for (int i = J; i < NumOfData; i++) Temp[i] = "";
            NumOfParameters = J;
            ParameterNames = new string[NumOfParameters];
            SelectedYIndex = new int[NumOfParameters];
            for (int i = 0; i < NumOfParameters; i++) ParameterNames[i] = Temp[i];
            // The header line is not a data point.
            NumOfPoints = NumOfLines - 1;
            ParameterValues = new double[NumOfParameters,NumOfPoints];
            for (int i = 1; i < NumOfPoints + 1; i++)
            {
                // Splitting on single spaces turns runs of spaces into empty fields, which are
                // removed the same way, so "1  2 3" becomes "1", "2", "3".
                Temp = ResultString[i].Split(' ');
                NumOfData = Temp.GetLength(0);
                J = 0;
                for (int j = 0; j < NumOfData; j++)
                {
                    if (Temp[j] != "")
                    {
                        Temp[J] = Temp[j];
                        J++;
                    }
                }
                for (int j = J; j < NumOfData; j++) Temp[j] = "";
                NumOfData = J;
                // A line whose value count differs from the header stops loading here. The rows
                // parsed so far stay, and the parameter combo box is left unfilled.
                if(NumOfParameters!=NumOfData)
                {
                    MessageBox.Show("Data input wrong!");
                    return;
                }
                for(int j=0;j<NumOfParameters;j++)
                {
                    ParameterValues[j, i - 1] = Convert.ToDouble(Temp[j]);
                }
            }
            comboBoxParameterList.Items.Clear();
            for (int i = 0; i < NumOfParameters; i++)
            {
                comboBoxParameterList.Items.Add(ParameterNames[i]);
            }
            comboBoxParameterList.Text = ParameterNames[0];
            labelChartTopic.Text = ChartTopic;
            radioButtonXaxis.Checked = true;
            buttonAdd.Enabled = true;
            buttonDelete.Enabled = false;
            button1DeleteAll.Enabled = false;
            // SelectedIndex is -1 when no item is selected, so the first parameter is used
            // instead.
            SelectedParameterIndex = comboBoxParameterList.SelectedIndex;
            if (SelectedParameterIndex == -1) SelectedParameterIndex = 0;
        }
        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        } 
        private void buttonShowCurves_Click(object sender, EventArgs e)
        {
            // Drawing needs both an X parameter and at least one Y parameter.
            if (textBoxXaxisParameter.Text == "" || NumOfSelectedYParameters == 0)
            {
                MessageBox.Show("X-xis or Y-axis paparemters not set!");
                return;
            }
            NumOfSets = NumOfSelectedYParameters;
            SetTopic = new string[NumOfSets];
            XValues = new double[NumOfPoints];
            YValues = new double[NumOfSets, NumOfPoints];
            // The axes are not forced to start at zero, so the curves fill the plot area.
            chartCurves.ChartAreas[0].AxisX.IsStartedFromZero = false;
            chartCurves.ChartAreas[0].AxisY.IsStartedFromZero = false;
            chartCurves.ChartAreas[0].AxisX.Title = textBoxXaxisParameter.Text;
            chartCurves.ChartAreas[0].AxisX.TitleFont = new Font("Tahoma", 14, FontStyle.Bold);
            for (int i = 0; i < NumOfSets; i++)
            {
                for (int j = 0; j < NumOfPoints; j++)
                {
                    YValues[i, j] = ParameterValues[SelectedYIndex[i], j];
                }
            }
            for (int i = 0; i < NumOfPoints; i++) XValues[i] = ParameterValues[SelectedXIndex, i];
            for (int i = 0; i < NumOfSets; i++) SetTopic[i] = ParameterNames[SelectedYIndex[i]];
            chartCurves.Series.Clear();
            for (int i = 0; i < NumOfSets; i++)
            {
                // Series are named by Y parameter name. buttonAdd rejects repeats, so the names
                // stay distinct.
                chartCurves.Series.Add(SetTopic[i]);
                chartCurves.Series[SetTopic[i]].ChartType =
                    System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chartCurves.Series[SetTopic[i]].BorderWidth = 3;
            }
            // Points are added in row order, so each series gets NumOfPoints points in file order;
            // X values are not sorted.
            for (int i = 0; i < NumOfPoints; i++)
            {
                for (int j = 0; j < NumOfSets; j++)
                {
                    chartCurves.Series[SetTopic[j]].Points.AddXY(XValues[i], YValues[j, i]);
                }
            }
        }
        /// <summary>
        /// In X mode only ADD applies. Its label reads REPLACE once an X parameter is already set.
        /// </summary>
        private void radioButtonXaxis_CheckedChanged(object sender, EventArgs e)
        {
            buttonAdd.Enabled = true;
            buttonDelete.Enabled = false;
            button1DeleteAll.Enabled = false;
            if (textBoxXaxisParameter.Text == "")
            {
                buttonAdd.Text = "ADD";
            }
            else
            {
                buttonAdd.Text = "REPLACE";
            }
        }

        /// <summary>
        /// In Y mode the list can be grown or shrunk, so all three buttons are enabled.
        /// </summary>
        private void radioButtonYaxis_CheckedChanged(object sender, EventArgs e)
        {
            buttonAdd.Enabled = true;
            buttonDelete.Enabled = true;
            button1DeleteAll.Enabled = true;
            buttonAdd.Text = "ADD";
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            chartCurves.Series.Clear();
            SelectedParameterIndex = comboBoxParameterList.SelectedIndex;
            if (SelectedParameterIndex == -1) SelectedParameterIndex = 0;
            // A new X choice overwrites the previous one.
            if(radioButtonXaxis.Checked)
            {
                textBoxXaxisParameter.Text = ParameterNames[SelectedParameterIndex];
                SelectedXIndex = SelectedParameterIndex;
                buttonAdd.Text = "REPLACE";
            }
            else
            {
                // A parameter already in the Y list is only shown again, not added. This keeps the
                // combo items and SelectedYIndex aligned.
                for (int i = 0; i < NumOfSelectedYParameters; i++)
                {
                    if (SelectedYIndex[i] == SelectedParameterIndex)
                    {
                        comboBoxYaxisParameters.Text = ParameterNames[SelectedParameterIndex];
                        return;
                    }
                }
                comboBoxYaxisParameters.Items.Add(ParameterNames[SelectedParameterIndex]);
                SelectedYIndex[NumOfSelectedYParameters] = SelectedParameterIndex;
                NumOfSelectedYParameters++;
                comboBoxYaxisParameters.Text = ParameterNames[SelectedParameterIndex];
            }
        }

        /// <summary>
        /// Removes the Y entry at the combo box's selected index, or the first entry if nothing is
        /// selected.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int J = 0;
            int DeleteIndex = 0;
            chartCurves.Series.Clear();
            DeleteIndex = comboBoxYaxisParameters.SelectedIndex;
            if (DeleteIndex == -1) DeleteIndex = 0;
            if(NumOfSelectedYParameters>0)
            {
                // Compacts the list over the deleted slot. For example, [4,1,7] with index 1
                // deleted becomes [4,7,...]. The combo item is removed at the same position, so
                // both lists stay aligned.
                for(int i=0;i<NumOfSelectedYParameters;i++)
                {
                    if(i!=DeleteIndex)
                    {
                        SelectedYIndex[J] = SelectedYIndex[i];
                        J++;
                    }
                    else
                    {
                        comboBoxYaxisParameters.Items.RemoveAt(DeleteIndex);
                    }
                }
                // Zeroes the vacated last slot, keeping entries past the count at zero.
                SelectedYIndex[NumOfSelectedYParameters - 1] = 0;
                NumOfSelectedYParameters--;
                if (NumOfSelectedYParameters > 0)
                {
                    comboBoxYaxisParameters.Text = ParameterNames[SelectedYIndex[0]];
                }
                else
                {
                    comboBoxYaxisParameters.Text = "";
                }
            }
        }

        /// <summary>
        /// Clears the Y list and its count; the X choice is kept.
        /// </summary>
        private void button1DeleteAll_Click(object sender, EventArgs e)
        {
            chartCurves.Series.Clear();
            comboBoxYaxisParameters.Items.Clear();
            comboBoxYaxisParameters.Text = "";
            for (int i = 0; i < NumOfSelectedYParameters; i++) SelectedYIndex[i] = 0;
            NumOfSelectedYParameters = 0;
        }
    }
}
