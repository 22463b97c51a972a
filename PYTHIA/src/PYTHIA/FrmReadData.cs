/*
 * Prompts for one text value: the constructor stores a topic, Load shows it as the label with a
 * colon, and OK copies the text box into input and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmReadData : Form
    {
        public string input;   // the value entered, set only by OK
        private string Topic;

        public FrmReadData(string Topic1)
        {
            InitializeComponent();
            Topic = Topic1;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            input = textBoxInput.Text;
            // Lets a ShowDialog caller tell OK apart from closing the window, in which case input
            // stays null.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ReadData_Load(object sender, EventArgs e)
        {
            labelTopic.Text = Topic + ":";
        }
    }
}
