/*
 * Works out how many neural-network training samples the form will produce, and writes
 * clean-engine samples with simulated sensor noise and bias to two output writers. The component
 * checkboxes and the points box each recompute a total for textBoxTotalSamples: samples per grid
 * point times the number of degradation grid points over the selected components' flow-capacity
 * and efficiency ranges. GenerateCleanNNSamples resets EngData_diag, copies in the off-design set,
 * applies the scroll-bar operating conditions through UpdateODParameters, adds the degradation set
 * and runs the engine model once. Each sample perturbs that single result, writes measurements to
 * fstr_out1 and label rows to fstr_out2, and advances the progress bar. The handlers share
 * SamplePoints, TotalPoints and the SelectedComponents flags as form fields.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Windows.Forms.DataVisualization.Charting;

namespace PYTHIA
{
    public partial class FrmNNSampleCalculation : Form
    {
        /// <summary>
        /// Recomputes the total when checkbox 3 changes; this checkbox owns flag slot 2. The next
        /// four handlers repeat this body and differ only in which checkbox they read and which
        /// slot they write. Flag slot i is paired with DegradationSet[i] in the loop below.
        /// </summary>
        private void checkBoxComponent3_CheckedChanged(object sender, EventArgs e)
        {
            // TempInt is the running product of grid levels and starts at 1, so an unselected or
            // unrecognized component leaves it unchanged.
            int RetrieveNum = 1;
            int TempInt = 1;

            // An empty or non-numeric points box is taken as zero sample points here.
            int.TryParse(textBoxPoints.Text, out SamplePoints);

            if (checkBoxComponent3.Checked == true)
            {
                SelectedComponents[2] = 1;// Combustor
            }
            else
            {
                SelectedComponents[2] = 0;
            }


            // Only the first NumDegradedComponents flags feed the product, while the count further
            // down scans all seven slots.
            for (int i = 0; i < NumDegradedComponents; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    // A COMPRE brick adds two grid axes, flow capacity and efficiency, so it
                    // multiplies the product twice. Brick names other than COMPRE, BURNER and
                    // TURBIN add nothing.
                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            // The number of levels on one axis is 1 + |range / step|, rounded by
                            // Convert.ToInt32 to the nearest integer with ties to even. For
                            // example, FCMin -2, FCMax 0 and FCStep 0.5 give 1 + 4 = 5 levels. A
                            // result beyond int range makes Convert.ToInt32 throw
                            // OverflowException.
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            // A zero step holds the axis at one value, so it counts as a single
                            // level and no division takes place.
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            // Continuing the example, EffMin -1, EffMax 0 and EffStep 0.5 give 3
                            // levels, so this compressor alone yields 5 × 3 = 15 grid points.
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    // A BURNER brick has only an efficiency axis, so it multiplies the product
                    // once.
                    if (DegradationSet[i].BrickName == ("BURNER"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    // A TURBIN brick, like COMPRE, adds both a flow-capacity factor and an
                    // efficiency factor.
                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }
                }
            }

            // Counts the ticked flags among slots 0 to 6 to decide whether any degradation is
            // requested at all.
            int SelectedDegradedComponentNum = 0;
            for (int i = 0; i < 7; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    SelectedDegradedComponentNum = SelectedDegradedComponentNum + 1;
                }
            }

            // With at least one flag set, the total is samples per grid point times grid points;
            // for example, 10 points × 15 = 150. With no flag set, the total is forced to 0 rather
            // than left at SamplePoints × 1.
            if (SelectedDegradedComponentNum > 0)
            {
                TotalPoints = SamplePoints * TempInt;
            }
            else
            {
                TotalPoints = 0;
            }
            textBoxTotalSamples.Text = Convert.ToString(TotalPoints);
        }

        /// <summary>
        /// Same computation as the checkbox 3 handler, but this one writes flag slot 3.
        /// </summary>
        private void checkBoxComponent4_CheckedChanged(object sender, EventArgs e)
        {
            int RetrieveNum = 1;
            int TempInt = 1;

            int.TryParse(textBoxPoints.Text, out SamplePoints);

            if (checkBoxComponent4.Checked == true)
            {
                SelectedComponents[3] = 1;//Compressor
            }
            else
            {
                SelectedComponents[3] = 0;
            }


            // Every handler rebuilds the product from scratch, so the result depends only on the
            // current flags and DegradationSet, not on the order in which the boxes were ticked.
            for (int i = 0; i < NumDegradedComponents; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("BURNER"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }
                }
            }

            int SelectedDegradedComponentNum = 0;
            for (int i = 0; i < 7; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    SelectedDegradedComponentNum = SelectedDegradedComponentNum + 1;
                }
            }

            if (SelectedDegradedComponentNum > 0)
            {
                TotalPoints = SamplePoints * TempInt;
            }
            else
            {
                TotalPoints = 0;
            }
            // The total is only displayed here; TotalPoints keeps the numeric value for the rest
            // of the form.
            textBoxTotalSamples.Text = Convert.ToString(TotalPoints);
        }

        /// <summary>
        /// Same computation as the checkbox 3 handler, but this one writes flag slot 4.
        /// </summary>
        private void checkBoxComponent5_CheckedChanged(object sender, EventArgs e)
        {
            int RetrieveNum = 1;
            int TempInt = 1;

            int.TryParse(textBoxPoints.Text, out SamplePoints);

            if (checkBoxComponent5.Checked == true)
            {
                SelectedComponents[4] = 1;//HPT 
            }
            else
            {
                SelectedComponents[4] = 0;
            }


            for (int i = 0; i < NumDegradedComponents; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("BURNER"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }
                }
            }

            int SelectedDegradedComponentNum = 0;
            for (int i = 0; i < 7; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    SelectedDegradedComponentNum = SelectedDegradedComponentNum + 1;
                }
            }

            if (SelectedDegradedComponentNum > 0)
            {
                TotalPoints = SamplePoints * TempInt;
            }
            else
            {
                TotalPoints = 0;
            }
            textBoxTotalSamples.Text = Convert.ToString(TotalPoints);
        }

        /// <summary>
        /// Same computation as the checkbox 3 handler, but this one writes flag slot 5.
        /// </summary>
        private void checkBoxComponent6_CheckedChanged(object sender, EventArgs e)
        {
            int RetrieveNum = 1;
            int TempInt = 1;

            int.TryParse(textBoxPoints.Text, out SamplePoints);

            if (checkBoxComponent6.Checked == true)
            {
                SelectedComponents[5] = 1;//HPT Cooling
            }
            else
            {
                SelectedComponents[5] = 0;
            }


            for (int i = 0; i < NumDegradedComponents; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("BURNER"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }
                }
            }

            int SelectedDegradedComponentNum = 0;
            for (int i = 0; i < 7; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    SelectedDegradedComponentNum = SelectedDegradedComponentNum + 1;
                }
            }

            if (SelectedDegradedComponentNum > 0)
            {
                TotalPoints = SamplePoints * TempInt;
            }
            else
            {
                TotalPoints = 0;
            }
            textBoxTotalSamples.Text = Convert.ToString(TotalPoints);
        }

        /// <summary>
        /// Same computation as the checkbox 3 handler, but this one writes flag slot 6, the last of
        /// the seven slots counted below.
        /// </summary>
        private void checkBoxComponent7_CheckedChanged(object sender, EventArgs e)
        {
            int RetrieveNum = 1;
            int TempInt = 1;

            int.TryParse(textBoxPoints.Text, out SamplePoints);

            if (checkBoxComponent7.Checked == true)
            {
                SelectedComponents[6] = 1;//LPT
            }
            else
            {
                SelectedComponents[6] = 0;
            }


            for (int i = 0; i < NumDegradedComponents; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("BURNER"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].FCStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / Math.Abs(DegradationSet[i].FCStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        if (Math.Abs(DegradationSet[i].EffStep) > 0.0F)
                        {
                            RetrieveNum = Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / Math.Abs(DegradationSet[i].EffStep)));
                        }
                        else
                        {
                            RetrieveNum = 1;
                        }
                        TempInt = TempInt * RetrieveNum;
                    }
                }
            }

            int SelectedDegradedComponentNum = 0;
            for (int i = 0; i < 7; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    SelectedDegradedComponentNum = SelectedDegradedComponentNum + 1;
                }
            }

            if (SelectedDegradedComponentNum > 0)
            {
                TotalPoints = SamplePoints * TempInt;
            }
            else
            {
                TotalPoints = 0;
            }
            textBoxTotalSamples.Text = Convert.ToString(TotalPoints);
        }

        /// <summary>
        /// Turns the four horizontal scroll bars into operating-condition values in EngData_diag.
        /// Off-design entry j1 is driven by scroll bar j1+1 and scaled by SFCondition[j1]. Entries
        /// after the fourth match no case and are left as they were. Results go to EngData_diag at
        /// index j1+1, so slot 0 is never written here.
        /// </summary>
        private void UpdateODParameters()
        {
            for (int j1 = 0; j1 < NumOffDesgn; j1++)
            {
                // For "BD" entries the scaled bar reading goes into the BD field. The two I.S.A.
                // deviation meanings subtract a reference, so the stored value is an offset rather
                // than the raw reading.
                if (ODSet[j1].DataType == ("BD"))
                {
                    if (ODSet[j1].Meaning == ("I.S.A. T Deviation"))
                    {
                        switch (j1 + 1)
                        {
                            case 1:
                                // The temperature deviation is the scaled reading minus
                                // Initialization.TSL, so a reading whose scaled value equals TSL
                                // stores zero.
                                EngData_diag[(j1 + 1)].BD = hScrollBar1.Value * SFCondition[j1] - Initialization.TSL;
                                break;
                            case 2:
                                EngData_diag[(j1 + 1)].BD = hScrollBar2.Value * SFCondition[j1] - Initialization.TSL;
                                break;
                            case 3:
                                EngData_diag[(j1 + 1)].BD = hScrollBar3.Value * SFCondition[j1] - Initialization.TSL;
                                break;
                            case 4:
                                EngData_diag[(j1 + 1)].BD = hScrollBar4.Value * SFCondition[j1] - Initialization.TSL;
                                break;
                        }

                    }
                    else if (ODSet[j1].Meaning == ("I.S.A. P Deviation"))
                    {
                        switch (j1 + 1)
                        {
                            case 1:
                                // The pressure deviation subtracts 1.0 from the scaled reading;
                                // for example, a bar value of 500 with scale 0.002 gives 1.0 - 1.0
                                // = 0.0.
                                EngData_diag[(j1 + 1)].BD = hScrollBar1.Value * SFCondition[j1] - 1.0;
                                break;
                            case 2:
                                EngData_diag[(j1 + 1)].BD = hScrollBar2.Value * SFCondition[j1] - 1.0;
                                break;
                            case 3:
                                EngData_diag[(j1 + 1)].BD = hScrollBar3.Value * SFCondition[j1] - 1.0;
                                break;
                            case 4:
                                EngData_diag[(j1 + 1)].BD = hScrollBar4.Value * SFCondition[j1] - 1.0;
                                break;
                        }
                    }
                    else
                    {
                        switch (j1 + 1)
                        {
                            case 1:
                                // Any other BD meaning stores the scaled reading unchanged.
                                EngData_diag[(j1 + 1)].BD = hScrollBar1.Value * SFCondition[j1];
                                break;
                            case 2:
                                EngData_diag[(j1 + 1)].BD = hScrollBar2.Value * SFCondition[j1];
                                break;
                            case 3:
                                EngData_diag[(j1 + 1)].BD = hScrollBar3.Value * SFCondition[j1];
                                break;
                            case 4:
                                EngData_diag[(j1 + 1)].BD = hScrollBar4.Value * SFCondition[j1];
                                break;
                        }
                    }
                }
                // "SV" entries write the VD field instead of BD. An entry with any other data type
                // is skipped.
                if (ODSet[j1].DataType == ("SV"))
                {
                    switch (j1 + 1)
                    {
                        case 1:
                            EngData_diag[(j1 + 1)].VD = hScrollBar1.Value * SFCondition[j1];
                            break;
                        case 2:
                            EngData_diag[(j1 + 1)].VD = hScrollBar2.Value * SFCondition[j1];
                            break;
                        case 3:
                            EngData_diag[(j1 + 1)].VD = hScrollBar3.Value * SFCondition[j1];
                            break;
                        case 4:
                            EngData_diag[(j1 + 1)].VD = hScrollBar4.Value * SFCondition[j1];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Like the checkbox handlers, this handler counts an empty or non-numeric box as zero
        /// samples.
        /// </summary>
        private void textBoxPoints_TextChanged(object sender, EventArgs e)
        {
            // RetrieveNum starts at 0 here, but every branch assigns it before use, so only
            // TempInt's starting value of 1 matters.
            int RetrieveNum = 0;
            int TempInt = 1;

            // An empty box is set to 0 directly; TryParse would also give 0 for any text it cannot
            // read.
            if (textBoxPoints.Text == "")
            {
                SamplePoints = 0;
            }
            else
            {
                int.TryParse(textBoxPoints.Text, out SamplePoints);
            }

            // Unlike the checkbox handlers, this one refreshes only the fan flag in slot 0. The
            // other flags keep whatever their own handlers last wrote.
            if (checkBoxComponent1.Checked == true)
            {
                SelectedComponents[0] = 1;//Fan
            }
            else
            {
                SelectedComponents[0] = 0;
            }

            for (int i = 0; i < NumDegradedComponents; i++)
            {
                if (SelectedComponents[i] == 1)
                {
                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        // Here the step is divided without Math.Abs, but the outer Math.Abs gives
                        // the same level count as the checkbox handlers. Any nonzero step,
                        // positive or negative, is used.
                        RetrieveNum = (DegradationSet[i].FCStep != 0.0) ? Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / DegradationSet[i].FCStep)) : 1;
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("COMPRE"))
                    {
                        RetrieveNum = (DegradationSet[i].EffStep != 0.0) ? Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / DegradationSet[i].EffStep)) : 1;
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("BURNER"))
                    {
                        RetrieveNum = (DegradationSet[i].EffStep != 0.0) ? Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / DegradationSet[i].EffStep)) : 1;
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        RetrieveNum = (DegradationSet[i].FCStep != 0.0) ? Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].FCMax - DegradationSet[i].FCMin) / DegradationSet[i].FCStep)) : 1;
                        TempInt = TempInt * RetrieveNum;
                    }

                    if (DegradationSet[i].BrickName == ("TURBIN"))
                    {
                        RetrieveNum = (DegradationSet[i].EffStep != 0.0) ? Convert.ToInt32(1.0 + Math.Abs((DegradationSet[i].EffMax - DegradationSet[i].EffMin) / DegradationSet[i].EffStep)) : 1;
                        TempInt = TempInt * RetrieveNum;
                    }
                }

            }
            // When EngineStatus is 1, the degradation product is computed but not used: the total
            // is just the number typed, even if no component is ticked.
            if (EngineStatus == 1)
            {
                TotalPoints = SamplePoints;
            }
            else
            {
                int SelectedDegradedComponentNum = 0;
                for (int i = 0; i < 7; i++)
                {
                    if (SelectedComponents[i] == 1)
                    {
                        SelectedDegradedComponentNum = SelectedDegradedComponentNum + 1;
                    }
                }

                if (SelectedDegradedComponentNum > 0)
                {
                    TotalPoints = SamplePoints * TempInt;
                }
                else
                {
                    TotalPoints = 0;
                }
            }


            // Only this handler checks EngineStatus; the checkbox handlers always apply the grid.
            textBoxTotalSamples.Text = Convert.ToString(TotalPoints);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Produces SamplePoints rows of measurement deviations from one engine-model run. Each row
        /// differs only in the random noise and bias applied to it, and a matching label row is
        /// written for each. The method reads SamplePoints as last set by the handlers above, and
        /// uses the progress bar, EngData_diag and both output writers as form state.
        /// </summary>
        private void GenerateCleanNNSamples()
        {
            int ProgressPointOld = 0;
            string PrintString = "";
            // Holds the bias for each sample and channel as a percentage of MeasurementArrayClean;
            // it is used only for the Mean/STD label output.
            double[,] MeasurementAllArray_MeanStd = new double[SamplePoints, NumOffDesgn + NumMeasureData];
            // Holds 1 for each sample and channel where a nonzero bias was applied, else 0; it is
            // used only for the fault-indicator label output.
            double[,] MeasurementCorrectIndictor = new double[SamplePoints, NumOffDesgn + NumMeasureData];

            //-------------------------Generate sample points----------------------
            TotalPoints = SamplePoints;

            // The bar runs up to SamplePoints because each sample advances it by one.
            this.progressBarNNSample.Maximum = TotalPoints;
            int NumAtaPoint = 0;

            // Slots 0 to 19 of EngData_diag are replaced with new InputData objects before the
            // copies below fill them.
            for (int i = 0; i < 20; i++)
            {
                EngData_diag[i] = new InputData();
            }
            DataArrayTransfer.PassODSettoEngData_diag(ODSet, NumOffDesgn, ref EngData_diag);
            // Runs after the off-design set is copied in, so the slider-derived BD and VD values
            // are the last ones written before degradation is added.
            UpdateODParameters();
            DataArrayTransfer.PassDegradationSettoEngData_diag(ref EngData_diag, DegradationSet, NumOffDesgn, ref NumDegraded);

            int SWITCH = 2;
            int runMode = 2;
            int ConvFlag = 0;

            // The baseline model is loaded and run only once; every sample below reuses this
            // single result. ConvFlag receives the run's convergence flag but is not checked here.
            EngineModel.GetBaselineModel(runMode, FortranFilePathNameStr);
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, runMode, NumOffDesgn, EngData_diag, NumOffDesgn, ODSet, NumOffDesgn + NumMeasureData,
                ref Measurement, ODAdaptFlag, AdaptedODSF, ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);

            // The first NumOffDesgn entries take the target values of the operating-condition
            // channels. PassMeasurementToSimpleArray then fills the array, and its return code
            // goes to NCodeError.
            for (int i = 0; i < NumOffDesgn; i++)
            {
                MeasurementArray[i] = Measurement[i].TargetValue;
            }
            NCodeError = DataArrayTransfer.PassMeasurementToSimpleArray(NumOffDesgn, NumMeasureData, Measurement, ref MeasurementArray);

            NumAtaPoint = 0;
            for (int i = 0; i < SamplePoints; i++)
            {
                PrintString = "";
                for (int j = 0; j < (NumOffDesgn + NumMeasureData); j++)
                {
                    double PrintValue = 0.0;
                    double PrintValue2 = 0.0;

                    // Uncertainty type 1 applies both noise and bias, type 2 noise only and type 3
                    // bias only. Any other value leaves both perturbations at 0.
                    if ((UncertaintyType == 1) || (UncertaintyType == 2))//Noise
                    {
                        // The noise level that NoiseModel gives for this channel's type and value
                        // is scaled by GeneralFunctions.Gasdev(), so each sample and channel gets
                        // its own draw.
                        PrintValue = GeneralFunctions.NoiseModel(NoiseType[j], MeasurementArray[j]);
                        PrintValue = GeneralFunctions.Gasdev() * PrintValue;
                        // Channels 8 and above reuse the multiplier at index j - 8; for example,
                        // channel 10 takes NoiseMultiplier[2].
                        if (j < 8)
                        {
                            PrintValue = PrintValue * NoiseMultiplier[j];
                        }
                        else
                        {
                            PrintValue = PrintValue * NoiseMultiplier[j - 8];
                        }

                    }
                    if ((UncertaintyType == 1) || (UncertaintyType == 3))//Bias
                    {
                        // The bias is the fixed offset DeltaUnit[j] times its multiplier, so
                        // unlike the noise it is the same in every sample.
                        PrintValue2 = DeltaUnit[j];
                        if (j < 8)
                        {
                            PrintValue2 = PrintValue2 * BiasMultiplier[j];
                        }
                        else
                        {
                            PrintValue2 = PrintValue2 * BiasMultiplier[j - 8];
                        }
                    }


                    // Mach number and altitude receive both perturbations additively and record
                    // the absolute offset rather than a percentage.
                    if (ODSet[j].Meaning == ("Flight Mach Number"))
                    {
                        NoisyMeasurementArray[j] = MeasurementArray[j] + PrintValue + PrintValue2;
                        NNSamples_measurement[j] = PrintValue + PrintValue2;
                    }
                    else if (ODSet[j].Meaning == ("Altitude"))
                    {
                        NoisyMeasurementArray[j] = MeasurementArray[j] + PrintValue + PrintValue2;
                        NNSamples_measurement[j] = PrintValue + PrintValue2;
                    }
                    else
                    {
                        // Other channels take noise as a relative factor and bias as an added
                        // offset, and record the percent change. For example, clean 500, noise
                        // 0.01 and bias 2 give 500 × 1.01 + 2 = 507, and 100 × 7 / 500 = 1.4.
                        NoisyMeasurementArray[j] = MeasurementArray[j] * (1.0 + PrintValue) + PrintValue2;
                        NNSamples_measurement[j] = 100.0 * (NoisyMeasurementArray[j] - MeasurementArray[j]) / MeasurementArray[j];
                    }
                    // The bias share is taken against MeasurementArrayClean, not against the
                    // MeasurementArray just computed from the model run.
                    MeasurementAllArray_MeanStd[i, j] = 100.0 * PrintValue2 / MeasurementArrayClean[j];//Percentage
                    // A channel is marked faulty only when a nonzero bias was applied; noise alone
                    // leaves it marked 0.
                    if (PrintValue2 != 0)
                    {
                        MeasurementCorrectIndictor[i, j] = 1;// BD faults
                    }
                    else
                    {
                        MeasurementCorrectIndictor[i, j] = 0;// Faultless
                    }
                }

                //Print out measurements  

                for (int j2 = 0; j2 < NumOffDesgn + NumMeasureData - 1; j2++)
                {
                    // Every channel except the last is followed by ", ", and the last is appended
                    // without a separator, so each sample becomes one comma-separated record.
                    PrintString = PrintString + NNSamples_measurement[j2] + ", ";
                }
                PrintString = PrintString + NNSamples_measurement[NumOffDesgn + NumMeasureData - 1];

                fstr_out1.Write(PrintString);
                // WriteLine("\n") writes a newline character and then a line end, so every record
                // is followed by a blank line in the output.
                fstr_out1.WriteLine("\n");



                NumAtaPoint = NumAtaPoint + 1;

                // The bar advances once per finished sample and reaches its maximum on the last
                // one.
                this.progressBarNNSample.Value = NumAtaPoint;
            }



            //Print out Markers
            if (NNSampleType == 1)//Health Stage Identification
            {
                // Health-stage samples come from an undegraded run, so every label written here is
                // zero; only the row width depends on the diagnostic type. A
                // ComponentDiagnosticType other than 1 to 3 writes no label rows.
                switch (ComponentDiagnosticType)
                {
                    // Engine-level labelling writes a single zero per sample.
                    case 1://Engine Health Mode
                        for (int i = 0; i < SamplePoints; i++)
                        {
                            fstr_out2.Write("0");
                            fstr_out2.WriteLine("\n");
                        }
                        break;

                    // Writes one zero per degraded component; with no degraded components, this
                    // case writes no rows at all.
                    case 2://Component Mode
                        for (int i = 0; i < SamplePoints; i++)
                        {
                            if (NumDegradedComponents > 0)
                            {

                                for (int j = 0; j < NumDegradedComponents - 1; j++)
                                {
                                    fstr_out2.Write("0, ");
                                }
                                fstr_out2.Write("0");
                                fstr_out2.WriteLine("\n");
                            }
                        }
                        break;

                    // Writes two zeros for each non-BURNER component and one for a BURNER,
                    // matching the axes counted in the handlers. For example, COMPRE, BURNER,
                    // TURBIN gives 0, 0, 0, 0, 0.
                    case 3://Component Diagnostic Mode
                        for (int i = 0; i < SamplePoints; i++)
                        {
                            for (int j = 0; j < NumDegradedComponents - 1; j++)
                            {
                                if (DegradationSet[j].BrickName != ("BURNER"))
                                {
                                    fstr_out2.Write("0, 0, ");
                                }
                                else
                                {
                                    fstr_out2.Write("0, ");
                                }
                            }

                            // The last component is written separately so the row ends without a
                            // trailing separator.
                            if (DegradationSet[NumDegradedComponents - 1].BrickName != ("BURNER"))
                            {
                                fstr_out2.Write("0, 0");
                            }
                            else
                            {
                                fstr_out2.Write("0");
                            }
                            fstr_out2.WriteLine("\n");
                        }
                        break;
                }

            }
            else//Uncertainly Data Mode
            {
                // In this mode each label row holds one value per channel, taken from the arrays
                // filled during sampling.
                for (int i = 0; i < SamplePoints; i++)
                {
                    PrintString = "";
                    // Any other ComponentDiagnosticType leaves PrintString empty, so an empty
                    // record is still written for each sample.
                    switch (ComponentDiagnosticType)//Uncertainty Type
                    {
                        case 1: //Fault indictor
                            for (int j = 0; j < NumOffDesgn + NumMeasureData - 1; j++)
                            {
                                // Indicator values are written as 1 or 0 in the same channel order
                                // as the measurement rows.
                                PrintString = PrintString + Convert.ToString(MeasurementCorrectIndictor[i, j]) + ", ";
                            }
                            PrintString = PrintString + Convert.ToString(MeasurementCorrectIndictor[i, NumOffDesgn + NumMeasureData - 1]);
                            break;

                        case 2://Mean/STD
                            for (int j = 0; j < NumOffDesgn + NumMeasureData - 1; j++)
                            {
                                // Bias percentages are written in the same channel order as the
                                // measurement rows, so row i of each file describes the same
                                // sample.
                                PrintString = PrintString + Convert.ToString(MeasurementAllArray_MeanStd[i, j]) + ", ";
                            }
                            PrintString = PrintString + Convert.ToString(MeasurementAllArray_MeanStd[i, NumOffDesgn + NumMeasureData - 1]);
                            break;
                    }
                    fstr_out2.Write(PrintString);
                    fstr_out2.WriteLine("\n");

                }
            }
        }


    }
}
