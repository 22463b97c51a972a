/*
 * Event handlers and helpers for the performance-calculation setup form, all working on fields
 * shared across the partial class. The component detail combo box reads one numbered No/Data pair
 * from the brick at SelectedComponent into two text boxes. The checkbox handlers clear their text
 * boxes when unchecked. The delete button removes the point at PointNo from the ODCase and DEGCase
 * tables and keeps the stored point count in step. The radio-button handlers mark the active row
 * of each input group in pink and record the chosen row in BDIndex or SVIndex. The toolbar helper
 * sizes the model toolbar and its images to fit the primary screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using PYTHIA;

namespace PYTHIA
{
    public partial class FrmPerfCalcSetUp : Form
    {
        private void comboBoxBDMeaning_SelectedIndexChanged(object sender, EventArgs e)
        {
            int meaningIndex = comboBoxBDMeaning.SelectedIndex;      //Be able to get the meaning of the burning duration item of the point choosed  
            // The 17 branches map combo index k to the pair BrickNo(k+1)/BrickData(k+1), so index
            // 0 shows slot 1 and index 16 shows slot 17. An index of -1, when nothing is selected,
            // or above 16 matches no branch and leaves both text boxes as they were.
            // SelectedComponent must be a valid index into ModelBricks before this handler runs.
            if (meaningIndex == 0)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo1);
                // A stored value of -1 is shown as a default instead of the raw number, but only
                // for certain brick types and slots: COMPRE slot 1 shows 0.85 and slot 2 shows
                // 1.0, while TURBIN slot 2 shows 0.8 and slot 3 shows 0.6. Only the text box
                // changes; the brick itself still holds -1.
                if ((ModelBricks[SelectedComponent].BrickName == "COMPRE") && ModelBricks[SelectedComponent].BrickData1 == -1)
                {
                    textBoxBD.Text = "0.85";
                }
                else
                {
                    textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData1);
                }
            }
            if (meaningIndex == 1)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo2);
                if ((ModelBricks[SelectedComponent].BrickName == "COMPRE") && ModelBricks[SelectedComponent].BrickData2 == -1)
                {
                    textBoxBD.Text = "1.0";
                }
                else if ((ModelBricks[SelectedComponent].BrickName == "TURBIN") && ModelBricks[SelectedComponent].BrickData2 == -1)
                {
                    textBoxBD.Text = "0.8";
                }
                else
                {
                    textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData2);
                }
            }
            if (meaningIndex == 2)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo3);
                if ((ModelBricks[SelectedComponent].BrickName == "TURBIN") && ModelBricks[SelectedComponent].BrickData3 == -1)
                {
                    textBoxBD.Text = "0.6";
                }
                else
                {
                    textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData3);
                }
            }
            // From slot 4 onward no default is applied, so a stored -1 is displayed as "-1".
            if (meaningIndex == 3)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo4);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData4);
            }
            if (meaningIndex == 4)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo5);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData5);
            }
            if (meaningIndex == 5)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo6);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData6);
            }
            if (meaningIndex == 6)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo7);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData7);
            }
            if (meaningIndex == 7)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo8);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData8);
            }
            if (meaningIndex == 8)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo9);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData9);
            }
            if (meaningIndex == 9)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo10);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData10);
            }
            if (meaningIndex == 10)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo11);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData11);
            }
            if (meaningIndex == 11)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo12);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData12);
            }
            if (meaningIndex == 12)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo13);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData13);
            }
            if (meaningIndex == 13)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo14);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData14);
            }
            if (meaningIndex == 14)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo15);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData15);
            }
            if (meaningIndex == 15)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo16);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData16);
            }
            if (meaningIndex == 16)
            {
                textBoxBN.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickNo17);
                textBoxBD.Text = Convert.ToString(ModelBricks[SelectedComponent].BrickData17);
            }
        }

        private void FrameDPODParameter_Enter(object sender, EventArgs e)
        {

        }


        private void textTurbinEff1_TextChanged(object sender, EventArgs e)
        {

        }

        private void textTurbinNo3_TextChanged(object sender, EventArgs e)
        {

        }

        private void FrameDPODParameter_Enter_1(object sender, EventArgs e)
        {

        }
        
        private void exitToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void menuFileExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void tbrEngineComponent_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {

        }
        private void checkBoxCompre1_CheckedChanged(object sender, EventArgs e)
        {
            // Only unchecking clears the number, capacity and efficiency boxes; checking the box
            // again does not bring the earlier values back.
            if (checkBoxCompre1.Checked == false)
            {
                TextCompreNo1.Text = "";
                TextCompreCap1.Text = "";
                TextCompreEff1.Text = "";
            }
        }

        private void checkBoxCompre2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCompre2.Checked == false)
            {
                TextCompreNo2.Text = "";
                TextCompreCap2.Text = "";
                TextCompreEff2.Text = "";
            }
        }

        private void checkBoxCompre3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCompre3.Checked == false)
            {
                TextCompreNo3.Text = "";
                TextCompreCap3.Text = "";
                TextCompreEff3.Text = "";
            }
        }

        private void checkBoxTurbin1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTurbin1.Checked == false)
            {
                TextTurbinNo1.Text = "";
                TextTurbinCap1.Text = "";
                TextTurbinEff1.Text = "";
            }
        }

        private void checkBoxTurbin2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTurbin2.Checked == false)
            {
                TextTurbinNo2.Text = "";
                TextTurbinCap2.Text = "";
                TextTurbinEff2.Text = "";
            }
        }

        private void checkBoxTurbin3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTurbin3.Checked == false)
            {
                TextTurbinNo3.Text = "";
                TextTurbinCap3.Text = "";
                TextTurbinEff3.Text = "";
            }
        }

        private void checkBoxBurner1_CheckedChanged(object sender, EventArgs e)
        {
            // The burner group has only a number and an efficiency box, so there is no capacity
            // field to clear here.
            if (checkBoxBurner1.Checked == false)
            {
                TextBurnerNo1.Text = "";
                TextBurnerEff1.Text = "";
            }
        }
        private void buttonCaseDelete_Click(object sender, EventArgs e)
        {
            // Points are numbered from 1 to NoofPoints, and row 0 of each table holds the header
            // that stores the count. A PointNo above NoofPoints counts as an empty point and
            // changes nothing.
            if (PointNo <= NoofPoints)
            {
                // Rows after the deleted one are shifted up one place by copying row i+1 into row
                // i through the PerformanceSimulation helpers. For example, with NoofPoints 3 and
                // PointNo 2, row 2 receives row 3, and then row 3 is reset. When PointNo equals
                // NoofPoints the loop does not run and only the last row is reset.
                for (int i = PointNo; i <= NoofPoints - 1; i++)
                {
                    // Each ODCase row has 6 entries and each DEGCase row has 10, matching the
                    // bounds used to reset the last row below.
                    for (int j = 0; j < 6; j++)
                    {
                        ODCase[i, j] = PerformanceSimulation.PassODCasetoNewODCase(ODCase[i + 1, j]);
                    }
                    for (int j = 0; j < 10; j++)//有几个属性，第二个维度就是几
                    //需要一样多的DEGCase参数！

                    {
                        DEGCase[i, j] = PerformanceSimulation.PassDEGCasetoNewDEGCase(DEGCase[i + 1, j]);
                    }
                }
                //empty the last point
                for (int j = 0; j < 6; j++)
                {
                    // The old last row gets fresh objects. Without this, it would still hold the
                    // entries that were just shifted up into the row before it.
                    ODCase[NoofPoints, j] = new PerfDataType();
                }

                for (int j = 0; j < 10; j++)//有几个属性，第二个维度就是几                                           
                {
                    DEGCase[NoofPoints, j] = new DegDataType();
                }

                // The count is lowered only after both tables are shifted. ShowSetting is called
                // last, so it sees tables and counts that agree.
                NoofPoints--;
                // Run and Save read the count from the header rows.
                ODCase[0, 0].NoofPoints = NoofPoints;
                DEGCase[0, 0].NoofPoints = NoofPoints;
                ShowSetting();
            }
            else { MessageBox.Show("Empty Point!"); }
        }

        /// <summary>
        /// Each BD handler paints its own row of number, value, end and step boxes pink and the
        /// other two rows white, then records the row in BDIndex as 1, 2 or 3. The handler does not
        /// read Checked; it does the same work every time the event fires.
        /// </summary>
        private void radioButtonBD1_CheckedChanged(object sender, EventArgs e)
        {
            textBoxBN1.BackColor = Color.Pink;
            textBoxBD1.BackColor = Color.Pink;
            textBoxBDEnd1.BackColor = Color.Pink;
            textBoxBDStep1.BackColor = Color.Pink;
            textBoxBN2.BackColor = Color.White;
            textBoxBD2.BackColor = Color.White;
            textBoxBDEnd2.BackColor = Color.White;
            textBoxBDStep2.BackColor = Color.White;
            textBoxBN3.BackColor = Color.White;
            textBoxBD3.BackColor = Color.White;
            textBoxBDEnd3.BackColor = Color.White;
            textBoxBDStep3.BackColor = Color.White;
            BDIndex = 1;
        }

        private void radioButtonBD2_CheckedChanged(object sender, EventArgs e)
        {
            textBoxBN1.BackColor = Color.White;
            textBoxBD1.BackColor = Color.White;
            textBoxBDEnd1.BackColor = Color.White;
            textBoxBDStep1.BackColor = Color.White;
            textBoxBN2.BackColor = Color.Pink;
            textBoxBD2.BackColor = Color.Pink;
            textBoxBDEnd2.BackColor = Color.Pink;
            textBoxBDStep2.BackColor = Color.Pink;
            textBoxBN3.BackColor = Color.White;
            textBoxBD3.BackColor = Color.White;
            textBoxBDEnd3.BackColor = Color.White;
            textBoxBDStep3.BackColor = Color.White;
            BDIndex = 2;
        }

        private void radioButtonBD3_CheckedChanged(object sender, EventArgs e)
        {
            textBoxBN1.BackColor = Color.White;
            textBoxBD1.BackColor = Color.White;
            textBoxBDEnd1.BackColor = Color.White;
            textBoxBDStep1.BackColor = Color.White;
            textBoxBN2.BackColor = Color.White;
            textBoxBD2.BackColor = Color.White;
            textBoxBDEnd2.BackColor = Color.White;
            textBoxBDStep2.BackColor = Color.White;
            textBoxBN3.BackColor = Color.Pink;
            textBoxBD3.BackColor = Color.Pink;
            textBoxBDEnd3.BackColor = Color.Pink;
            textBoxBDStep3.BackColor = Color.Pink;
            BDIndex = 3;
        }

        /// <summary>
        /// The SVD pair works like the BD group but has two rows of five boxes each, and it records
        /// the chosen row in SVIndex as 1 or 2.
        /// </summary>
        private void radioButtonSVD1_CheckedChanged(object sender, EventArgs e)
        {
            SVIndex = 1;
            textBoxSN1.BackColor = Color.Pink;
            textBoxSV1.BackColor = Color.Pink;
            textBoxSD1.BackColor = Color.Pink;
            textBoxSDEnd1.BackColor = Color.Pink;
            textBoxSDStep1.BackColor = Color.Pink;
            textBoxSN2.BackColor = Color.White;
            textBoxSV2.BackColor = Color.White;
            textBoxSD2.BackColor = Color.White;
            textBoxSDEnd2.BackColor = Color.White;
            textBoxSDStep2.BackColor = Color.White;
        }

        private void radioButtonSVD2_CheckedChanged(object sender, EventArgs e)
        {
            SVIndex = 2;
            textBoxSN1.BackColor = Color.White;
            textBoxSV1.BackColor = Color.White;
            textBoxSD1.BackColor = Color.White;
            textBoxSDEnd1.BackColor = Color.White;
            textBoxSDStep1.BackColor = Color.White;
            textBoxSN2.BackColor = Color.Pink;
            textBoxSV2.BackColor = Color.Pink;
            textBoxSD2.BackColor = Color.Pink;
            textBoxSDEnd2.BackColor = Color.Pink;
            textBoxSDStep2.BackColor = Color.Pink;
        }

        /// <summary>
        /// The SV handlers only change colours and store no index. buttonSaveNewSV_Click and
        /// buttonClearSV_Click read the radio buttons' Checked state directly to decide which row
        /// they act on.
        /// </summary>
        private void radioButtonSV1_CheckedChanged(object sender, EventArgs e)
        {
            textBoxStN1.BackColor = Color.Pink;
            textBoxStV1.BackColor = Color.Pink;
            textBoxStD1.BackColor = Color.Pink;
            textBoxStN2.BackColor = Color.White;
            textBoxStV2.BackColor = Color.White;
            textBoxStD2.BackColor = Color.White;
            textBoxStN3.BackColor = Color.White;
            textBoxStV3.BackColor = Color.White;
            textBoxStD3.BackColor = Color.White;
        }

        private void radioButtonSV2_CheckedChanged(object sender, EventArgs e)
        {
            textBoxStN1.BackColor = Color.White;
            textBoxStV1.BackColor = Color.White;
            textBoxStD1.BackColor = Color.White;
            textBoxStN2.BackColor = Color.Pink;
            textBoxStV2.BackColor = Color.Pink;
            textBoxStD2.BackColor = Color.Pink;
            textBoxStN3.BackColor = Color.White;
            textBoxStV3.BackColor = Color.White;
            textBoxStD3.BackColor = Color.White;
        }

        private void radioButtonSV3_CheckedChanged(object sender, EventArgs e)
        {
            textBoxStN1.BackColor = Color.White;
            textBoxStV1.BackColor = Color.White;
            textBoxStD1.BackColor = Color.White;
            textBoxStN2.BackColor = Color.White;
            textBoxStV2.BackColor = Color.White;
            textBoxStD2.BackColor = Color.White;
            textBoxStN3.BackColor = Color.Pink;
            textBoxStV3.BackColor = Color.Pink;
            textBoxStD3.BackColor = Color.Pink;
        }

        private void buttonSaveNewSV_Click(object sender, EventArgs e)
        {
            // Each checked row gets the inlet/outlet text and the 1-based category number.
            // SelectedIndex 0 is written as "1", and no selection (-1) is written as "0". The D
            // box is left unchanged on save and is emptied only by the clear button.
            if (radioButtonSV1.Checked)
            {
                textBoxStN1.Text = comboBoxInletOutlet.Text;
                textBoxStV1.Text = Convert.ToString(comboBoxCatSV.SelectedIndex + 1);
            }
            if (radioButtonSV2.Checked)
            {
                textBoxStN2.Text = comboBoxInletOutlet.Text;
                textBoxStV2.Text = Convert.ToString(comboBoxCatSV.SelectedIndex + 1);
            }
            if (radioButtonSV3.Checked)
            {
                textBoxStN3.Text = comboBoxInletOutlet.Text;
                textBoxStV3.Text = Convert.ToString(comboBoxCatSV.SelectedIndex + 1);
            }
        }

        private void buttonClearSV_Click(object sender, EventArgs e)
        {
            if (radioButtonSV1.Checked)
            {
                textBoxStN1.Text = "";
                textBoxStV1.Text = "";
                textBoxStD1.Text = "";
            }
            if (radioButtonSV2.Checked)
            {
                textBoxStN2.Text = "";
                textBoxStV2.Text = "";
                textBoxStD2.Text = "";
            }
            if (radioButtonSV3.Checked)
            {
                textBoxStN3.Text = "";
                textBoxStV3.Text = "";
                textBoxStD3.Text = "";
            }
        }
        private void ResizeEngineModelToolBar(int numComponents, ref ImageList imageList, ref ToolBar modelToolBar)
        {
            // When the components do not all fit, each cell is split into the image width plus
            // this 7-pixel gap. The toolbar height also adds the gap twice.
            int leftRightGap = 7; // six pixel space between components and 1 pixel boarder
              //numComponents 按键数量	
			int Cellsize;
            int rightGap;
            double percentage = 0.96;  //left space in toolbar is 4%
            double toolBarWith=0;
            // The usable width is 96% of the primary screen's working area, and at most one
            // 50-pixel cell fits per 50 pixels of it. For example, a 1920-pixel working area gives
            // 1843.2 pixels. Convert.ToInt16 rounds that to 1843, so maxComponents is 1843 / 50 =
            // 36.
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            toolBarWith = percentage * workingArea.Width;
            int maxComponents = Convert.ToInt16(toolBarWith) / 50;
                              
            // Below the limit, only the width of tbrEngineModel is changed, using TotalComp rather
            // than numComponents. The width is the button width times TotalComp plus half a
            // button. For example, 40-pixel buttons and TotalComp 10 give 400 + 20 = 420 pixels,
            // and the height stays the same.
            if (numComponents < maxComponents)    //numcomponents按键数目
            {
                System.Drawing.Size buttonSize = tbrEngineModel.ButtonSize;
                int tbarWidth = buttonSize.Width * TotalComp + Convert.ToInt16(0.5*tbrEngineModel.ButtonSize.Width);
                tbrEngineModel.Size = new System.Drawing.Size(tbarWidth, tbrEngineModel.Height);
            }
			else
			{
				// At or above the limit, the available width is shared evenly. For example, 40
				// components on 1843.2 pixels gives Cellsize floor(46.08) = 46, so the images
				// become 39 by 39 and the toolbar becomes 1844 by 53.
				Cellsize = (int)Math.Floor(toolBarWith / numComponents); // cell size is buttonwidth=imageWith+gap
				rightGap = Cellsize - leftRightGap;

				int imageWith = rightGap;
				int imageHeight = imageWith;

				// Determine number of images in the tab.
				int count = imageList.Images.Count;  //count即images的数量

				// Configure the tab button image list according to screen size.
				System.Windows.Forms.ImageList newImageList = new System.Windows.Forms.ImageList();
				// The existing images are first copied into a temporary list with a fixed 40 by 40
				// size. They are added back after imageList.ImageSize changes, so they are stored
				// at the new square size.
				newImageList.ImageSize = new System.Drawing.Size(40, 40);  //根据count重新确定新的imglist的imagesize
				
				for (int i = 0; i < count; i++)   //imglist(原) 复制到 newimglist，newimglist的imgsize为(40,40)
				{
					newImageList.Images.Add(imageList.Images[i]);
				}
				// Width and height both come from rightGap, so the images stay square.
				imageList.ImageSize = new System.Drawing.Size(rightGap, imageHeight);
				for (int i = 0; i < count; i++)   //newimglist 复制到 imglist (新数量，new size,比原先大)
				{
					imageList.Images.Add(newImageList.Images[i]);
				}

				// modelToolBar is passed by ref and resized here, while the other branch changes
				// tbrEngineModel directly.
				modelToolBar.Size = new System.Drawing.Size((int)Math.Ceiling(toolBarWith), imageHeight + 2 * leftRightGap);
				modelToolBar.ButtonSize = new System.Drawing.Size(rightGap, imageHeight);
			}
		}

        /// <summary>
        /// Designer-created components are released only when disposing is true, that is, on an
        /// explicit Dispose rather than from a finalizer. The base Form is always called afterwards
        /// so it can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
