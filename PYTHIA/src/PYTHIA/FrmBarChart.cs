/*
 * Shows a table of values as a column chart, with one series per set and one column per parameter
 * inside each series. The constructor copies the caller's arrays into private fields, and the Load
 * handler builds the chart from those copies. The chart therefore shows the data as it was when
 * the form was constructed. Both the menu item and the button close the form.
 */
using System;
using System.Windows.Forms;
namespace PYTHIA
{
    public partial class FrmBarChart : Form
    {
        /// <summary>
        /// The arrays passed in must cover at least NumOfSets by NumOfParameters, and the name
        /// arrays must be at least that long. Only that leading block is copied, so later edits to
        /// the caller's arrays do not reach the chart.
        /// </summary>
        public FrmBarChart(int NumOfParameters1,int NumOfSets1,double[,] Values1,
            string[] ParameterNames1,string[] SetTopic1,string ChartTopic1)
        {
            InitializeComponent();
            NumOfParameters = NumOfParameters1;
            NumOfSets = NumOfSets1;
            Values = new double[NumOfSets, NumOfParameters];
            ParameterNames = new string[NumOfParameters];
            SetTopic = new string[NumOfSets];
            ChartTopic = ChartTopic1;
            for (int i = 0; i < NumOfSets; i++)
            {
                for (int j = 0; j < NumOfParameters; j++)
                {
                    Values[i, j] = Values1[i, j];
                }
            }
            for (int i = 0; i < NumOfParameters; i++) ParameterNames[i] = ParameterNames1[i];
            for (int i = 0; i < NumOfSets; i++) SetTopic[i] = SetTopic1[i];
        }
        private int NumOfParameters;
        private int NumOfSets;
        private double[,] Values;
        private string[] ParameterNames;
        private string[] SetTopic;
        private string ChartTopic;

        private void FrmBarChart_Load(object sender, EventArgs e)
        {
            // Removes the designer's placeholder "Series1", so only the data series appear.
            chart1.Series.Clear();
            labelChartTopic.Text = ChartTopic;
            for (int i = 0; i < NumOfSets; i++)
            {
                // Each series is named by its set topic and later looked up by that name, so
                // topics must be distinct for each set to reach its own series.
                chart1.Series.Add(SetTopic[i]);
                chart1.Series[SetTopic[i]].ChartType = 
                    System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            }
            for(int i=0;i<NumOfSets;i++)
            {
                for(int j=0;j<NumOfParameters;j++)
                {
                    // The X value is the parameter name, used as a category label. For example, 2
                    // sets and 3 parameters give each series 3 columns labelled by parameter name.
                    chart1.Series[SetTopic[i]].Points.AddXY(ParameterNames[j],Values[i,j]);
                }
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
