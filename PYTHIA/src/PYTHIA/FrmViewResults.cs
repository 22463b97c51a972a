/*
 * Shows a run's text results and opens its curve tables as charts. On load, the form reads
 * `<PathName><FileBaseName>_results.dat` into the text box. It shows the curves menu only for
 * result types above 1, and enables each curve item only when its numbered table exists. A click
 * on a curve item reads the file its Tag names and hands the lines to a new chart window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmViewResults : Form
    {
        private string PathName;
        private string FileBaseName;
        private int ResultType;   // 1 adaptation/GPA results; 2-5 the CalType of a performance run

        public FrmViewResults(string PathName1, string FileBaseName1, int ResultType1)
        {
            InitializeComponent();
            PathName = PathName1;
            FileBaseName = FileBaseName1;
            ResultType = ResultType1;
        }

        private void FrmViewResults_Load(object sender, EventArgs e)
        {
            // PathName is joined without a separator, so it must end with one.
            string ResultFile = PathName + FileBaseName + "_results.dat";
            Text = ResultFile;
            if (File.Exists(ResultFile))
            {
                textBoxResults.Text = File.ReadAllText(ResultFile);
                textBoxResults.Select(0, 0);
            }
            else
            {
                textBoxResults.Text = "No result file " + ResultFile;
            }
            // The curve tables _results1-4.dat (performance, pressures, temperatures, mass flows)
            // come only from a performance run.
            menuCurves.Visible = ResultType > 1;
            menuCurvesPerformance.Enabled = CurveFileExists(1);
            menuCurvesPressures.Enabled = CurveFileExists(2);
            menuCurvesTemperatures.Enabled = CurveFileExists(3);
            menuCurvesMassFlows.Enabled = CurveFileExists(4);
        }

        private bool CurveFileExists(int n)
        {
            FileInfo f = new FileInfo(PathName + FileBaseName + "_results" + Convert.ToString(n) + ".dat");
            // An empty table counts as absent, so its menu item stays disabled.
            return f.Exists && f.Length > 0;
        }

        private void menuCurves_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Each curve item's Tag must hold its file number, 1 to 4.
            string[] lines = File.ReadAllLines(PathName + FileBaseName + "_results" + Convert.ToString(item.Tag) + ".dat");
            FrmCurveChart curveChart = new FrmCurveChart(lines, lines.Length, FileBaseName + " - " + item.Text);
            curveChart.Show();
        }

        private void menuReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
