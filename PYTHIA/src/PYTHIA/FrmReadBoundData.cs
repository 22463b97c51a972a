/*
 * Collects lower and upper bounds, as text, for one or two named parameters. The caller passes a
 * topic, a parameter count and two names to the constructor. On load the form labels its rows and
 * hides the second row when the count is 1. Pressing Return copies the boxes into the public
 * fields, using "0.0" for any empty box, then sets DialogResult.OK and closes, so callers read the
 * fields afterwards.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmReadBoundData : Form
    {
        /// <summary>
        /// Bounds are kept as raw text and are not parsed as numbers here; these fields stay null
        /// until Return is pressed.
        /// </summary>
        public string inputdata1_lower;  // parameter 1 lower bound
        public string inputdata1_upper;  // parameter 1 upper bound
        public string inputdata2_lower;  // parameter 2 lower bound
        public string inputdata2_upper;  // parameter 2 upper bound
        private string Topic;
        private string parametername1;    // name of parameter 1
        private string parametername2;    // name of parameter 2
        private int numberofparameters; // number of input parameters

        public FrmReadBoundData(string Topic1, int numberofparameters1, string parametername11, string parametername21)
        {
            InitializeComponent();
            Topic = Topic1;
            numberofparameters = numberofparameters1;
            parametername1 = parametername11;
            parametername2 = parametername21;
        }

        private void buttonReturn_Click(object sender, EventArgs e)
        {
            if (textBoxData1Lower.Text == "")
            {
                inputdata1_lower = "0.0";
            }
            else
            {
                inputdata1_lower = textBoxData1Lower.Text;
            }

            
            if (textBoxData1Upper.Text == "")
            {
                inputdata1_upper = "0.0";
            }
            else
            {
                inputdata1_upper = textBoxData1Upper.Text;
            }


            // With one parameter the second pair is never assigned, so it keeps its earlier value,
            // null on a fresh form.
            if (numberofparameters > 1)
            {
                if (textBoxData2Lower.Text == "")
                {
                    inputdata2_lower = "0.0";
                }
                else
                {
                    inputdata2_lower = textBoxData2Lower.Text;
                }

                if (textBoxData2Upper.Text == "")
                {
                    inputdata2_upper = "0.0";
                }
                else
                {
                    inputdata2_upper = textBoxData2Upper.Text;
                }
            }


            DialogResult = DialogResult.OK;
            Close();
        }

        private void ReadBoundData_Load(object sender, EventArgs e)
        {
            labelTopic.Text=Topic + ":";
            // Only one or two parameters are supported; any other count shows a message and closes
            // the form.
            if (numberofparameters <= 0 || numberofparameters > 2)
            { 
              MessageBox.Show("Wrong number of parameters!");
              Close();
            }

            labelData1name.Text = parametername1;
            labelData2name.Text = parametername2;

            // Hides the whole second row, which matches the click handler ignoring it.
            if (numberofparameters == 1)
            { 
              labelData2name.Visible=false ;
              textBoxData2Lower.Visible=false ;
              textBoxData2Upper.Visible=false;
              labelData2To.Visible=false;
            }
        }
    }
}
