/*
 * Loads, edits and clears the settings of one off-design case on the setup form. ShowSetting
 * blanks every BD, SV, compressor, turbine and burner field, then refills them from ODCase and
 * DEGCase at PointNo. Picking a component, either from comboBoxComponent or from a toolbar button,
 * loads its station data, its order among same-named bricks and its BD meanings into an editing
 * area. The Add buttons copy from that area into a numbered row chosen by radio buttons, and the
 * DeleteAll buttons blank rows and zero the ODCase slot at BDIndex or SVIndex. The handlers share
 * SelectedComponent, ModelBricks, TagList, BDMeaning and PointNo, so they depend on the combo
 * items, the toolbar buttons and ModelBricks all being in the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmPerfCalcSetUp : Form
    {
        /// <summary>
        /// Rebuilds the case panel for the current PointNo as a one-way load from ODCase and
        /// DEGCase into the controls; nothing is written back to the arrays here. Every field is
        /// blanked first, so values from a previously shown case cannot linger in rows that the
        /// current case leaves empty.
        /// </summary>
        private void ShowSetting()
        {

            // The total is shown even when NoofPoints is 0. In that case the fields below stay
            // blank, buttonNext keeps whatever state it had, and labelCase is not updated.
            this.labelTotalPoints.Text = System.Convert.ToString(NoofPoints);

            // Five BD rows of four boxes each (number, start value, end value, step) are blanked.
            this.textBoxBN1.Text = "";
            this.textBoxBD1.Text = "";
            this.textBoxBDEnd1.Text = "";
            this.textBoxBDStep1.Text = "";
            this.textBoxBN2.Text = "";
            this.textBoxBD2.Text = "";
            this.textBoxBDEnd2.Text = "";
            this.textBoxBDStep2.Text = "";
            this.textBoxBN3.Text = "";
            this.textBoxBD3.Text = "";
            this.textBoxBDEnd3.Text = "";
            this.textBoxBDStep3.Text = "";
            this.textBoxBN4.Text = "";
            this.textBoxBD4.Text = "";
            this.textBoxBDEnd4.Text = "";
            this.textBoxBDStep4.Text = "";
            this.textBoxBN5.Text = "";
            this.textBoxBD5.Text = "";
            this.textBoxBDEnd5.Text = "";
            this.textBoxBDStep5.Text = "";

            // Two SV rows of five boxes each are blanked. Compared with a BD row, each also has an
            // SV box.
            this.textBoxSN1.Text = "";
            this.textBoxSV1.Text = "";
            this.textBoxSD1.Text = "";
            this.textBoxSDEnd1.Text = "";
            this.textBoxSDStep1.Text = "";
            this.textBoxSN2.Text = "";
            this.textBoxSV2.Text = "";
            this.textBoxSD2.Text = "";
            this.textBoxSDEnd2.Text = "";
            this.textBoxSDStep2.Text = "";

            // Degradation rows are reset with their check boxes cleared. They are ticked again
            // below only for entries that DEGCase marks as checked.
            this.checkBoxCompre1.Checked = false;
            this.TextCompreNo1.Text = "";
            this.TextCompreCap1.Text = "";
            this.TextCompreEff1.Text = "";
            this.checkBoxCompre2.Checked = false;
            this.TextCompreNo2.Text = "";
            this.TextCompreCap2.Text = "";
            this.TextCompreEff2.Text = "";
            this.checkBoxCompre3.Checked = false;
            this.TextCompreNo3.Text = "";
            this.TextCompreCap3.Text = "";
            this.TextCompreEff3.Text = "";

            this.checkBoxTurbin1.Checked = false;
            this.TextTurbinNo1.Text = "";
            this.TextTurbinCap1.Text = "";
            this.TextTurbinEff1.Text = "";
            this.checkBoxTurbin2.Checked = false;
            this.TextTurbinNo2.Text = "";
            this.TextTurbinCap2.Text = "";
            this.TextTurbinEff2.Text = "";
            this.checkBoxTurbin3.Checked = false;
            this.TextTurbinNo3.Text = "";
            this.TextTurbinCap3.Text = "";
            this.TextTurbinEff3.Text = "";

            this.checkBoxBurner1.Checked = false;
            this.TextBurnerNo1.Text = "";
            this.TextBurnerEff1.Text = "";

            // When there are no points, ODCase and DEGCase are not read at all, so PointNo is only
            // used as an array index when at least one point exists.
            if (this.NoofPoints >= 1)
            {
                this.buttonNext.Enabled = true;
                this.labelCase.Text = "Case" + System.Convert.ToString(this.PointNo);

                // A BN of zero marks an empty BD slot, and its four boxes stay blank. Slots 1 to 5
                // map straight to rows 1 to 5, so if slot 2 is empty and slot 3 is filled, the
                // panel shows a blank second row above a filled third row.
                if (this.ODCase[this.PointNo, 1].BN != 0)
                {
                    this.textBoxBN1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].BN);
                    this.textBoxBD1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].BD);
                    this.textBoxBDEnd1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].BDEndValue);
                    this.textBoxBDStep1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].BDStep);
                }
                if (this.ODCase[this.PointNo, 2].BN != 0)
                {
                    this.textBoxBN2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].BN);
                    this.textBoxBD2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].BD);
                    this.textBoxBDEnd2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].BDEndValue);
                    this.textBoxBDStep2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].BDStep);
                }
                if (this.ODCase[this.PointNo, 3].BN != 0)
                {
                    this.textBoxBN3.Text = System.Convert.ToString(this.ODCase[this.PointNo, 3].BN);
                    this.textBoxBD3.Text = System.Convert.ToString(this.ODCase[this.PointNo, 3].BD);
                    this.textBoxBDEnd3.Text = System.Convert.ToString(this.ODCase[this.PointNo, 3].BDEndValue);
                    this.textBoxBDStep3.Text = System.Convert.ToString(this.ODCase[this.PointNo, 3].BDStep);
                }
                if (this.ODCase[this.PointNo, 4].BN != 0)
                {
                    this.textBoxBN4.Text = System.Convert.ToString(this.ODCase[this.PointNo, 4].BN);
                    this.textBoxBD4.Text = System.Convert.ToString(this.ODCase[this.PointNo, 4].BD);
                    this.textBoxBDEnd4.Text = System.Convert.ToString(this.ODCase[this.PointNo, 4].BDEndValue);
                    this.textBoxBDStep4.Text = System.Convert.ToString(this.ODCase[this.PointNo, 4].BDStep);
                }
                if (this.ODCase[this.PointNo, 5].BN != 0)
                {
                    this.textBoxBN5.Text = System.Convert.ToString(this.ODCase[this.PointNo, 5].BN);
                    this.textBoxBD5.Text = System.Convert.ToString(this.ODCase[this.PointNo, 5].BD);
                    this.textBoxBDEnd5.Text = System.Convert.ToString(this.ODCase[this.PointNo, 5].BDEndValue);
                    this.textBoxBDStep5.Text = System.Convert.ToString(this.ODCase[this.PointNo, 5].BDStep);
                }

                // SV slots 1 and 2 follow the same rule: an SN of zero means the slot is empty and
                // its five boxes stay blank.
                if (this.ODCase[this.PointNo, 1].SN != 0)
                {
                    this.textBoxSN1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].SN);
                    this.textBoxSV1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].SV);
                    this.textBoxSD1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].SD);
                    this.textBoxSDEnd1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].SDEndValue);
                    this.textBoxSDStep1.Text = System.Convert.ToString(this.ODCase[this.PointNo, 1].SDStep);

                }
                if (this.ODCase[this.PointNo, 2].SN != 0)
                {
                    this.textBoxSN2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].SN);
                    this.textBoxSV2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].SV);
                    this.textBoxSD2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].SD);
                    this.textBoxSDEnd2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].SDEndValue);
                    this.textBoxSDStep2.Text = System.Convert.ToString(this.ODCase[this.PointNo, 2].SDStep);
                }


                // DEGCase columns 1 to 3 are scanned for checked COMPRE entries, and nCountC packs
                // them into display rows in the order they are found. For example, if columns 1
                // and 3 are checked and column 2 is not, they appear in rows 1 and 2. A column
                // with another BrickName, or with Checked other than 1, is skipped. The operator &
                // evaluates both comparisons every time.
                int nCountC = 0;
                for (int j = 1; j <= 3; j++)
                {
                    if (this.DEGCase[this.PointNo, j].BrickName == "COMPRE" & this.DEGCase[this.PointNo, j].Checked == 1)
                    {
                        nCountC++;
                        switch (nCountC)
                        {
                            case 1:
                                this.checkBoxCompre1.Checked = true;
                                this.TextCompreNo1.Text = System.Convert.ToString(this.DEGCase[this.PointNo, j].BrickOrder);
                                // BD_Cap and BD_Eff are stored as factors around 1 and shown as a
                                // percent change, (factor − 1) × 100. For example, a stored 1.02
                                // displays as about 2 and a stored 0.97 as about −3. A stored 1
                                // shows 0.
                                this.TextCompreCap1.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Cap - 1) * 100);
                                this.TextCompreEff1.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Eff - 1) * 100);
                                break;
                            case 2:
                                this.checkBoxCompre2.Checked = true;
                                this.TextCompreNo2.Text = System.Convert.ToString(this.DEGCase[this.PointNo, j].BrickOrder);
                                this.TextCompreCap2.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Cap - 1) * 100);
                                this.TextCompreEff2.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Eff - 1) * 100);
                                break;
                            case 3:
                                this.checkBoxCompre3.Checked = true;
                                this.TextCompreNo3.Text = System.Convert.ToString(this.DEGCase[this.PointNo, j].BrickOrder);
                                this.TextCompreCap3.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Cap - 1) * 100);
                                this.TextCompreEff3.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Eff - 1) * 100);
                                break;
                        } // End of select case
                    }
                }

                // Turbine rows use DEGCase columns 4 to 6 with the same packing. nCountC is reset
                // first, so the first checked turbine goes to row 1 however many compressors were
                // found.
                nCountC = 0;
                for (int j = 4; j <= 6; j++)
                {
                    if (this.DEGCase[this.PointNo, j].BrickName == "TURBIN" & this.DEGCase[this.PointNo, j].Checked == 1)
                    {
                        nCountC++;
                        switch (nCountC)
                        {
                            case 1:
                                this.checkBoxTurbin1.Checked = true;
                                this.TextTurbinNo1.Text = System.Convert.ToString(this.DEGCase[this.PointNo, j].BrickOrder);
                                // Same conversion as for the compressors: a capacity factor of
                                // 0.95 shows as about −5.
                                this.TextTurbinCap1.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Cap - 1) * 100);
                                this.TextTurbinEff1.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Eff - 1) * 100);
                                break;
                            case 2:
                                this.checkBoxTurbin2.Checked = true;
                                this.TextTurbinNo2.Text = System.Convert.ToString(this.DEGCase[this.PointNo, j].BrickOrder);
                                this.TextTurbinCap2.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Cap - 1) * 100);
                                this.TextTurbinEff2.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Eff - 1) * 100);
                                break;
                            case 3:
                                this.checkBoxTurbin3.Checked = true;
                                this.TextTurbinNo3.Text = System.Convert.ToString(this.DEGCase[this.PointNo, j].BrickOrder);
                                this.TextTurbinCap3.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Cap - 1) * 100);
                                this.TextTurbinEff3.Text = System.Convert.ToString((this.DEGCase[this.PointNo, j].BD_Eff - 1) * 100);
                                break;
                        } // End of select case
                    }
                }

                // The burner is read only from column 7 and has a single row. Its number box is
                // set to "1" rather than taken from BrickOrder, and only efficiency is shown,
                // converted to a percent change like the other rows.
                if (this.DEGCase[this.PointNo, 7].BrickName == "BURNER" & this.DEGCase[this.PointNo, 7].Checked == 1)
                {
                    this.checkBoxBurner1.Checked = true;
                    this.TextBurnerNo1.Text = "1";
                    this.TextBurnerEff1.Text = System.Convert.ToString((this.DEGCase[this.PointNo, 7].BD_Eff - 1) * 100);
                }
            }

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void offDToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void textBoxBDMeaning_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the component chosen in comboBoxComponent into the editing area. The combo index
        /// is used directly as an index into ModelBricks and TagList, so the combo items must be
        /// listed in ModelBricks order. TagList turns that position into the row index of
        /// BDMeaning, which holds that component type's list of data meanings.
        /// </summary>
        private void comboBoxComponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedComponent = comboBoxComponent.SelectedIndex;

            int indexN = TagList[this.SelectedComponent];

            // The station boxes are blanked before filling, so a component with fewer active
            // stations does not keep the previous component's values in its unused rows.
            this.textBoxStN1.Text = "";
            this.textBoxStV1.Text = "";
            this.textBoxStD1.Text = "";
            this.textBoxStN2.Text = "";
            this.textBoxStV2.Text = "";
            this.textBoxStD2.Text = "";
            this.textBoxStN3.Text = "";
            this.textBoxStV3.Text = "";
            this.textBoxStD3.Text = "";

            // A nonzero StFlag marks a station entry as in use. Each of the three entries is
            // checked on its own, so, for example, entry 3 can be shown while entry 2 stays blank.
            if (this.ModelBricks[this.SelectedComponent].StationData1.StFlag != 0)
            {
                this.textBoxStN1.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData1.StNum);
                this.textBoxStV1.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData1.ParameterType);
                this.textBoxStD1.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData1.StVal);
            }
            if (this.ModelBricks[this.SelectedComponent].StationData2.StFlag != 0)
            {
                this.textBoxStN2.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData2.StNum);
                this.textBoxStV2.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData2.ParameterType);
                this.textBoxStD2.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData2.StVal);
            }
            if (this.ModelBricks[this.SelectedComponent].StationData3.StFlag != 0)
            {
                this.textBoxStN3.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData3.StNum);
                this.textBoxStV3.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData3.ParameterType);
                this.textBoxStD3.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData3.StVal);
            }

            // Check Brick order
            int nOrder = 0;
            // Counts the bricks with the same BrickName from index 0 up to and including the
            // selected one, which gives its 1-based occurrence number. For example, with bricks
            // COMPRE, BURNER, COMPRE and the third one selected, nOrder is 2.
            for (int j = 0; j <= this.SelectedComponent; j++)
            {
                if (this.ModelBricks[j].BrickName == this.ModelBricks[this.SelectedComponent].BrickName)
                {
                    nOrder = nOrder + 1;
                }
            } // Brick order end

            this.comboBoxBDMeaning.Enabled = true;
            // The meaning list is cleared before it is rebuilt. The text is set to the first
            // meaning even when NoBData is 0, so BDMeaning[indexN] must have at least one entry
            // for every component type.
            this.comboBoxBDMeaning.Items.Clear();
            this.comboBoxBDMeaning.Text = this.BDMeaning[indexN][0];
            this.comboBoxComponent.SelectedIndex = this.SelectedComponent;
            this.textBoxOrder.Text = System.Convert.ToString(nOrder);

            int nCountBD = 0;
            this.textBoxBN.Text = "";
            this.textBoxBD.Text = "";
            // Only the first data value and BrickNo1 go into the editing boxes, even when NoBData
            // is larger. Any further entries only add their meanings to the drop-down list.
            if (this.ModelBricks[this.SelectedComponent].NoBData > 0)
            {
                // A COMPRE whose BrickData1 is −1 shows 0.85 in place of the stored value. Every
                // other value is shown as it is stored.
                if (this.ModelBricks[this.SelectedComponent].BrickName == "COMPRE" & this.ModelBricks[this.SelectedComponent].BrickData1 == -1)
                {
                    this.textBoxBD.Text = "0.85";
                }
                else
                {
                    this.textBoxBD.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].BrickData1);
                }

                // This is an unrolled chain of fifteen guarded steps that adds meanings 0 to
                // NoBData − 1, stopping after fifteen. For example, NoBData = 3 adds three items,
                // and the remaining twelve guards fail. BrickNo1 is written only in this first
                // step, which always runs once NoBData > 0.
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    this.textBoxBN.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].BrickNo1);
                    nCountBD = nCountBD + 1;
                }
                // Each later step re-checks nCountB against NoBData, so the chain stops adding
                // items as soon as the count is reached.
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }
                if (nCountBD < this.ModelBricks[this.SelectedComponent].NoBData)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][nCountBD]);
                    nCountBD = nCountBD + 1;
                }

            }
        }

        /// <summary>
        /// Loads the same editing area as the combo handler, but picks the component by the index
        /// of the toolbar button that was clicked. The toolbar buttons must therefore be in
        /// ModelBricks and TagList order. This handler also fills the inlet/outlet station list,
        /// which the combo handler does not.
        /// </summary>
        private void tbrEngineModel_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            this.SelectedComponent = tbrEngineModel.Buttons.IndexOf(e.Button);

            int indexN = TagList[this.SelectedComponent];

            this.textBoxStN1.Text = "";
            this.textBoxStV1.Text = "";
            this.textBoxStD1.Text = "";
            this.textBoxStN2.Text = "";
            this.textBoxStV2.Text = "";
            this.textBoxStD2.Text = "";
            this.textBoxStN3.Text = "";
            this.textBoxStV3.Text = "";
            this.textBoxStD3.Text = "";

            if (this.ModelBricks[this.SelectedComponent].StationData1.StFlag != 0)
            {
                this.textBoxStN1.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData1.StNum);
                this.textBoxStV1.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData1.ParameterType);
                this.textBoxStD1.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData1.StVal);
            }
            if (this.ModelBricks[this.SelectedComponent].StationData2.StFlag != 0)
            {
                this.textBoxStN2.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData2.StNum);
                this.textBoxStV2.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData2.ParameterType);
                this.textBoxStD2.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData2.StVal);
            }
            if (this.ModelBricks[this.SelectedComponent].StationData3.StFlag != 0)
            {
                this.textBoxStN3.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData3.StNum);
                this.textBoxStV3.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData3.ParameterType);
                this.textBoxStD3.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationData3.StVal);
            }

            // Check Brick order
            int nOrder = 0;
            // Occurrence count among same-named bricks, computed as in the combo handler. For
            // example, the second TURBIN in ModelBricks gets order 2.
            for (int j = 0; j <= this.SelectedComponent; j++)
            {
                if (this.ModelBricks[j].BrickName == this.ModelBricks[this.SelectedComponent].BrickName)
                {
                    nOrder = nOrder + 1;
                }
            } // Brick order end

            this.comboBoxBDMeaning.Enabled = true;
            this.comboBoxBDMeaning.Text = this.BDMeaning[indexN][0];
            // Setting SelectedIndex to a new value raises the combo's SelectedIndexChanged event,
            // so the combo handler runs here and reloads the same component. The lines after this
            // one then redo the BD fields and the meaning list.
            this.comboBoxComponent.Text = this.ModelBricks[this.SelectedComponent].BrickName;
            this.comboBoxComponent.SelectedIndex = this.SelectedComponent;
            this.textBoxOrder.Text = System.Convert.ToString(nOrder);
            this.textBoxBN.Text = "";
            this.textBoxBD.Text = "";
            // The meaning list is cleared again, so items added by the combo handler during the
            // SelectedIndex change are not duplicated.
            this.comboBoxBDMeaning.Items.Clear();

            int i;
            if (this.ModelBricks[this.SelectedComponent].NoBData > 0)
            {
                if (this.ModelBricks[this.SelectedComponent].BrickName == "COMPRE" & this.ModelBricks[this.SelectedComponent].BrickData1 == -1)
                {
                    this.textBoxBD.Text = "0.85";
                }
                else
                {
                    this.textBoxBD.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].BrickData1);
                }

                this.textBoxBN.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].BrickNo1);

                // Adds all NoBData meanings with a plain loop and no limit of fifteen, unlike the
                // unrolled chain in the combo handler. BDMeaning[indexN] must therefore hold at
                // least NoBData entries.
                for (i = 0; i < this.ModelBricks[this.SelectedComponent].NoBData; i++)
                {
                    this.comboBoxBDMeaning.Items.Add(this.BDMeaning[indexN][i]);
                }
            }

            // Nc is the same type index as indexN. The station list always starts with StationIn1
            // and ends with StationOut1, with extras in between depending on Nc. For example, for
            // Nc 1 with both bleeds nonzero, the list is In1, Bleed1, Bleed2, Out1.
            int Nc = TagList[this.SelectedComponent];
            this.comboBoxInletOutlet.Enabled = true;
            this.comboBoxInletOutlet.Items.Clear();
            this.comboBoxInletOutlet.Text = System.Convert.ToString(this.ModelBricks[this.SelectedComponent].StationIn1);
            this.comboBoxInletOutlet.Items.Add(this.ModelBricks[this.SelectedComponent].StationIn1);
            // Only type indices 8, 9 and 11 list a second inlet station. The operator | evaluates
            // all three comparisons.
            if (Nc == 8 | Nc == 9 | Nc == 11)
            {
                this.comboBoxInletOutlet.Items.Add(this.ModelBricks[this.SelectedComponent].StationIn2);
            }
            // Bleed stations are listed only for type index 1, and a bleed of zero is treated as
            // absent and left out.
            if (Nc == 1)
            {
                if (this.ModelBricks[this.SelectedComponent].StationBleed1 != 0)
                {
                    this.comboBoxInletOutlet.Items.Add(this.ModelBricks[this.SelectedComponent].StationBleed1);
                }
                if (this.ModelBricks[this.SelectedComponent].StationBleed2 != 0)
                {
                    this.comboBoxInletOutlet.Items.Add(this.ModelBricks[this.SelectedComponent].StationBleed2);
                }
            }
            this.comboBoxInletOutlet.Items.Add(this.ModelBricks[this.SelectedComponent].StationOut1);
            // A second outlet is added only for type index 7, after StationOut1.
            if (Nc == 7)
            {
                this.comboBoxInletOutlet.Items.Add(this.ModelBricks[this.SelectedComponent].StationOut2);
            }
        }

        /// <summary>
        /// Switches the panel between BD editing and SV editing according to the data-type combo
        /// text. Text other than "BD" or "SV" leaves every control as it was.
        /// </summary>
        private void comboBoxDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxDataType.Text == "BD")
            {
                this.groupBoxSVSetting.Enabled = false;
                this.groupBoxBDSetting.Enabled = true;
                this.buttonBDAdd.Enabled = true;
                this.buttonBDDeleteAll.Enabled = true;
                this.buttonSVAdd.Enabled = false;
                this.buttonSVDeleteAll.Enabled = false;

                // In BD mode, textBoxBN and the meaning combo are tinted pink (ARGB
                // 255,255,175,175). SV mode sets them back to white.
                this.textBoxBN.BackColor = Color.FromArgb(255, 255, 175, 175);
                this.comboBoxBDMeaning.BackColor = Color.FromArgb(255, 255, 175, 175);
            }
            if (this.comboBoxDataType.Text == "SV")
            {
                this.groupBoxSVSetting.Enabled = true;
                this.groupBoxBDSetting.Enabled = false;
                this.buttonBDAdd.Enabled = false;
                this.buttonBDDeleteAll.Enabled = false;
                this.buttonSVAdd.Enabled = true;
                this.buttonSVDeleteAll.Enabled = true;

                this.textBoxBN.BackColor = Color.FromArgb(255, 255, 255, 255);
                this.comboBoxBDMeaning.BackColor = Color.FromArgb(255, 255, 255, 255);
            }
        }

        /// <summary>
        /// Copies the editing area's brick number and first data value into the BD row whose radio
        /// button is checked. The end and step boxes of that row are not touched, and ODCase is not
        /// written here, so the change exists only in the panel text.
        /// </summary>
        private void buttonBDAdd_Click(object sender, EventArgs e)
        {
            int i = this.comboBoxComponent.SelectedIndex;

            if (this.radioButtonBD1.Checked == true)
            {
                this.textBoxBN1.Text = this.textBoxBN.Text;
                this.textBoxBD1.Text = this.textBoxBD.Text;
            }
            if (this.radioButtonBD2.Checked == true)
            {
                this.textBoxBN2.Text = this.textBoxBN.Text;
                this.textBoxBD2.Text = this.textBoxBD.Text;
            }
            if (this.radioButtonBD3.Checked == true)
            {
                this.textBoxBN3.Text = this.textBoxBN.Text;
                this.textBoxBD3.Text = this.textBoxBD.Text;
            }
            if (this.radioButtonBD4.Checked == true)
            {
                this.textBoxBN4.Text = this.textBoxBN.Text;
                this.textBoxBD4.Text = this.textBoxBD.Text;
            }
            if (this.radioButtonBD5.Checked == true)
            {
                this.textBoxBN5.Text = this.textBoxBN.Text;
                this.textBoxBD5.Text = this.textBoxBD.Text;
            }

        }

        private void comboBoxInletOutlet_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxCatSV_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelSVStep_Click(object sender, EventArgs e)
        {

        }

        private void textBoxSD1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Uses a two-level choice: radioButtonSV1 to SV3 pick which station row of the editing
        /// area is the source, and radioButtonSVD1 or SVD2 picks the destination SV row. For
        /// example, SV3 with SVD1 copies station 3's number, parameter type and value into row 1.
        /// End and step are left as they are, and ODCase is not written.
        /// </summary>
        private void buttonSVAdd_Click(object sender, EventArgs e)
        {
            int i = comboBoxComponent.SelectedIndex;

            if (this.radioButtonSV1.Checked == true)
            {
                if (this.radioButtonSVD1.Checked==true)
                {
                    this.textBoxSN1.Text = this.textBoxStN1.Text;
                    this.textBoxSV1.Text = this.textBoxStV1.Text;
                    this.textBoxSD1.Text = this.textBoxStD1.Text;
                }
                if (this.radioButtonSVD2.Checked==true)
                {
                    this.textBoxSN2.Text = this.textBoxStN1.Text;
                    this.textBoxSV2.Text = this.textBoxStV1.Text;
                    this.textBoxSD2.Text = this.textBoxStD1.Text;
                }
            }
            if (this.radioButtonSV2.Checked == true)
            {
                if (this.radioButtonSVD1.Checked == true)
                {
                    this.textBoxSN1.Text = this.textBoxStN2.Text;
                    this.textBoxSV1.Text = this.textBoxStV2.Text;
                    this.textBoxSD1.Text = this.textBoxStD2.Text;
                }
                if (this.radioButtonSVD2.Checked == true)
                {
                    this.textBoxSN2.Text = this.textBoxStN2.Text;
                    this.textBoxSV2.Text = this.textBoxStV2.Text;
                    this.textBoxSD2.Text = this.textBoxStD2.Text;
                }
            }
            if (this.radioButtonSV3.Checked == true)
            {
                if (this.radioButtonSVD1.Checked == true)
                {
                    this.textBoxSN1.Text = this.textBoxStN3.Text;
                    this.textBoxSV1.Text = this.textBoxStV3.Text;
                    this.textBoxSD1.Text = this.textBoxStD3.Text;
                }
                if (this.radioButtonSVD2.Checked == true)
                {
                    this.textBoxSN2.Text = this.textBoxStN3.Text;
                    this.textBoxSV2.Text = this.textBoxStV3.Text;
                    this.textBoxSD2.Text = this.textBoxStD3.Text;
                }
            }
        }

        /// <summary>
        /// Blanks all five boxes of the checked SV row, then zeroes the ODCase slot at SVIndex. The
        /// stored slot is selected by SVIndex, not by the radio buttons, so the text row and the
        /// array slot are separate choices.
        /// </summary>
        private void buttonSVDeleteAll_Click(object sender, EventArgs e)
        {

            if (this.radioButtonSVD1.Checked == true)
            {
                this.textBoxSN1.Text = "";
                this.textBoxSV1.Text = "";
                this.textBoxSD1.Text = "";
                this.textBoxSDEnd1.Text = "";
                this.textBoxSDStep1.Text = "";
            }
            if (this.radioButtonSVD2.Checked == true)
            {
                this.textBoxSN2.Text = "";
                this.textBoxSV2.Text = "";
                this.textBoxSD2.Text = "";
                this.textBoxSDEnd2.Text = "";
                this.textBoxSDStep2.Text = "";
            }
            // With SN at zero, ShowSetting treats this slot as empty and leaves its row blank the
            // next time this case is shown.
            this.ODCase[this.PointNo, this.SVIndex].SN = 0;
            this.ODCase[this.PointNo, this.SVIndex].SV = 0;
            this.ODCase[this.PointNo, this.SVIndex].SD = 0;
            this.ODCase[this.PointNo, this.SVIndex].SDEndValue = 0;
            this.ODCase[this.PointNo, this.SVIndex].SDStep = 0;

        }

        /// <summary>
        /// Blanks the four boxes of the checked BD row, then zeroes the ODCase slot at BDIndex. As
        /// with SV, the array slot is selected by BDIndex and not by the radio buttons.
        /// </summary>
        private void buttonBDDeleteAll_Click(object sender, EventArgs e)
        {
            if (this.radioButtonBD1.Checked == true)
            {
                this.textBoxBN1.Text = "";
                this.textBoxBD1.Text = "";
                this.textBoxBDEnd1.Text = "";
                this.textBoxBDStep1.Text = "";
            }
            if (this.radioButtonBD2.Checked == true)
            {
                this.textBoxBN2.Text = "";
                this.textBoxBD2.Text = "";
                this.textBoxBDEnd2.Text = "";
                this.textBoxBDStep2.Text = "";
            }
            if (this.radioButtonBD3.Checked == true)
            {
                this.textBoxBN3.Text = "";
                this.textBoxBD3.Text = "";
                this.textBoxBDEnd3.Text = "";
                this.textBoxBDStep3.Text = "";
            }
            if (this.radioButtonBD4.Checked == true)
            {
                this.textBoxBN4.Text = "";
                this.textBoxBD4.Text = "";
                this.textBoxBDEnd4.Text = "";
                this.textBoxBDStep4.Text = "";
            }
            if (this.radioButtonBD5.Checked == true)
            {
                this.textBoxBN5.Text = "";
                this.textBoxBD5.Text = "";
                this.textBoxBDEnd5.Text = "";
                this.textBoxBDStep5.Text = "";
            }

            // A BN of zero is the empty marker that ShowSetting checks, so this slot will show as
            // a blank row when the case is reloaded.
            this.ODCase[this.PointNo, this.BDIndex].BN = 0;
            this.ODCase[this.PointNo, this.BDIndex].BD = 0;
            this.ODCase[this.PointNo, this.BDIndex].BDEndValue = 0;
            this.ODCase[this.PointNo, this.BDIndex].BDStep = 0;
        }
    }
}
