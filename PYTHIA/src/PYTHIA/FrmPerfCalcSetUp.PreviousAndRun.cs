/*
 * Lets the user step back through stored cases. On Run, it turns the ODCase and DEGCase arrays
 * into lines added to the engine model's input file, runs the model and opens a results window.
 * Both handlers share PointNo, CalType and the two case arrays, whose row 0 is a header and whose
 * real cases start at 1. A run has the model load its baseline, then writes a design point and
 * each case's points as blocks ended by "-1". It adds "-3", closes the file and only then starts
 * the model. WriteDegradationReset serves CalType 3 and 5, and Exit saves both arrays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PYTHIA
{
    /// <summary>
    /// Summary description for FrmPerfCalcSetUp.
    /// </summary>
    public partial class FrmPerfCalcSetUp : System.Windows.Forms.Form
    {
        /// <summary>
        /// Moves back one case and reloads every field from the stored arrays. Case 1 is the first
        /// one; reaching it disables Previous.
        /// </summary>
        private void buttonPrevious_Click(object sender, System.EventArgs e)
        {
            // The decrement comes first, so every test below sees the case being moved to.
            // Stepping back from case 2 gives PointNo 1, which disables Previous at once.
            PointNo -= 1;
            // The test is greater than 1, not 0. Previous stays enabled only while a case numbered
            // 1 or higher still lies before the one now shown.
            if (PointNo > 1)
            {
                buttonPrevious.Enabled = true;
            }
            else
            {
                buttonPrevious.Enabled = false;
            }
            // A PointNo below 1 leaves the form unchanged, apart from Previous staying disabled.
            if (PointNo >= 1)
            {
                // After a step back, the case just left lies after this one, so Next is enabled
                // without a further check.
                buttonNext.Enabled = true;
                // The first B row is selected again on every load, as the first S row is below, so
                // the selection made on the previous case does not carry over.
                radioButtonBD1.Checked = true;
                // The label joins "Case" and the number with no space, for example "Case3".
                labelCase.Text = "Case" + Convert.ToString(PointNo);
                // All fields are cleared first, so a slot that is empty in this case does not keep
                // the text from the case shown before.
                textBoxBN1.Text = "";
                textBoxBD1.Text = "";
                textBoxBDEnd1.Text = "";
                textBoxBDStep1.Text = "";
                textBoxBN2.Text = "";
                textBoxBD2.Text = "";
                textBoxBDEnd2.Text = "";
                textBoxBDStep2.Text = "";
                textBoxBN3.Text = "";
                textBoxBD3.Text = "";
                textBoxBDEnd3.Text = "";
                textBoxBDStep3.Text = "";
                textBoxBN4.Text = "";
                textBoxBD4.Text = "";
                textBoxBDEnd4.Text = "";
                textBoxBDStep4.Text = "";
                textBoxBN5.Text = "";
                textBoxBD5.Text = "";
                textBoxBDEnd5.Text = "";
                textBoxBDStep5.Text = "";
                // The first S row is reselected in the same pass that clears the S fields.
                radioButtonSVD1.Checked = true;
                textBoxSN1.Text = "";
                textBoxSV1.Text = "";
                textBoxSD1.Text = "";
                textBoxSDEnd1.Text = "";
                textBoxSDStep1.Text = "";
                textBoxSN2.Text = "";
                textBoxSV2.Text = "";
                textBoxSD2.Text = "";
                textBoxSDEnd2.Text = "";
                textBoxSDStep2.Text = "";

                // Check boxes are unticked as well as emptied, because the fill below only ever
                // ticks a box and never unticks one. Without this, a compressor ticked in the case
                // shown before would stay ticked here.
                checkBoxCompre1.Checked = false;
                TextCompreNo1.Text = "";
                TextCompreCap1.Text = "";
                TextCompreEff1.Text = "";
                checkBoxCompre2.Checked = false;
                TextCompreNo2.Text = "";
                TextCompreCap2.Text = "";
                TextCompreEff2.Text = "";
                checkBoxCompre3.Checked = false;
                TextCompreNo3.Text = "";
                TextCompreCap3.Text = "";
                TextCompreEff3.Text = "";

                checkBoxTurbin1.Checked = false;
                TextTurbinNo1.Text = "";
                TextTurbinCap1.Text = "";
                TextTurbinEff1.Text = "";
                checkBoxTurbin2.Checked = false;
                TextTurbinNo2.Text = "";
                TextTurbinCap2.Text = "";
                TextTurbinEff2.Text = "";
                checkBoxTurbin3.Checked = false;
                TextTurbinNo3.Text = "";
                TextTurbinCap3.Text = "";
                TextTurbinEff3.Text = "";

                checkBoxBurner1.Checked = false;
                TextBurnerNo1.Text = "";
                TextBurnerEff1.Text = "";


                // A BN or SN of 0 marks an unused slot, whose fields stay blank.
                if (ODCase[PointNo, 1].BN != 0)
                {
                    // Each stored value goes through Convert.ToString with no formatting, so a
                    // whole number such as 20 shows as "20", without the ".0" that the run adds
                    // when it writes the file.
                    textBoxBN1.Text = Convert.ToString(ODCase[PointNo, 1].BN);
                    textBoxBD1.Text = Convert.ToString(ODCase[PointNo, 1].BD);
                    textBoxBDEnd1.Text = Convert.ToString(ODCase[PointNo, 1].BDEndValue);
                    textBoxBDStep1.Text = Convert.ToString(ODCase[PointNo, 1].BDStep);
                }
                // Each slot is tested on its own, so a zero BN in slot 2 does not stop slot 3 from
                // showing. Used slots need not be packed at the front.
                if (ODCase[PointNo, 2].BN != 0)
                {
                    textBoxBN2.Text = Convert.ToString(ODCase[PointNo, 2].BN);
                    textBoxBD2.Text = Convert.ToString(ODCase[PointNo, 2].BD);
                    textBoxBDEnd2.Text = Convert.ToString(ODCase[PointNo, 2].BDEndValue);
                    textBoxBDStep2.Text = Convert.ToString(ODCase[PointNo, 2].BDStep);
                }
                if (ODCase[PointNo, 3].BN != 0)
                {
                    textBoxBN3.Text = Convert.ToString(ODCase[PointNo, 3].BN);
                    textBoxBD3.Text = Convert.ToString(ODCase[PointNo, 3].BD);
                    textBoxBDEnd3.Text = Convert.ToString(ODCase[PointNo, 3].BDEndValue);
                    textBoxBDStep3.Text = Convert.ToString(ODCase[PointNo, 3].BDStep);
                }
                if (ODCase[PointNo, 4].BN != 0)
                {
                    textBoxBN4.Text = Convert.ToString(ODCase[PointNo, 4].BN);
                    textBoxBD4.Text = Convert.ToString(ODCase[PointNo, 4].BD);
                    textBoxBDEnd4.Text = Convert.ToString(ODCase[PointNo, 4].BDEndValue);
                    textBoxBDStep4.Text = Convert.ToString(ODCase[PointNo, 4].BDStep);
                }
                if (ODCase[PointNo, 5].BN != 0)
                {
                    textBoxBN5.Text = Convert.ToString(ODCase[PointNo, 5].BN);
                    textBoxBD5.Text = Convert.ToString(ODCase[PointNo, 5].BD);
                    textBoxBDEnd5.Text = Convert.ToString(ODCase[PointNo, 5].BDEndValue);
                    textBoxBDStep5.Text = Convert.ToString(ODCase[PointNo, 5].BDStep);
                }
                // The S rows read the same ODCase entries 1 and 2 as the first two B rows. An
                // entry holds both a B part and an S part, and each part has its own zero test.
                if (ODCase[PointNo, 1].SN != 0)
                {

                    // SV is shown as stored. Unlike BD and SD it has no end value or step, and the
                    // run writes it unchanged at every point of a case.
                    textBoxSN1.Text = Convert.ToString(ODCase[PointNo, 1].SN);
                    textBoxSV1.Text = Convert.ToString(ODCase[PointNo, 1].SV);
                    textBoxSD1.Text = Convert.ToString(ODCase[PointNo, 1].SD);
                    textBoxSDEnd1.Text = Convert.ToString(ODCase[PointNo, 1].SDEndValue);
                    textBoxSDStep1.Text = Convert.ToString(ODCase[PointNo, 1].SDStep);
                }
                if (ODCase[PointNo, 2].SN != 0)
                {

                    textBoxSN2.Text = Convert.ToString(ODCase[PointNo, 2].SN);
                    textBoxSV2.Text = Convert.ToString(ODCase[PointNo, 2].SV);
                    textBoxSD2.Text = Convert.ToString(ODCase[PointNo, 2].SD);
                    textBoxSDEnd2.Text = Convert.ToString(ODCase[PointNo, 2].SDEndValue);
                    textBoxSDStep2.Text = Convert.ToString(ODCase[PointNo, 2].SDStep);
                }

                // DEGCase entries 1 to 3 are compressors, 4 to 6 are turbines and 7 is the burner.
                // A Checked value of 1 marks the entry as active.
                if (DEGCase[PointNo, 1].Checked == 1)
                {
                    checkBoxCompre1.Checked = true;
                    // BrickOrder fills the No box as stored, with no conversion.
                    TextCompreNo1.Text = Convert.ToString(DEGCase[PointNo, 1].BrickOrder);
                    // Capacity and efficiency are stored as factors and shown as percent changes,
                    // for example 0.98 shows as -2.
                    TextCompreCap1.Text = Convert.ToString((DEGCase[PointNo, 1].BD_Cap - 1) * 100);
                    // Efficiency uses the same conversion as capacity. A stored BD_Eff of 1.05
                    // gives (1.05 - 1) * 100, about 5, and a factor of exactly 1 shows as 0.
                    TextCompreEff1.Text = Convert.ToString((DEGCase[PointNo, 1].BD_Eff - 1) * 100);
                }
                // A Checked value other than 1, 0 included, leaves the row unticked and blank from
                // the clearing above.
                if (DEGCase[PointNo, 2].Checked == 1)
                {
                    checkBoxCompre2.Checked = true;
                    TextCompreNo2.Text = Convert.ToString(DEGCase[PointNo, 2].BrickOrder);
                    TextCompreCap2.Text = Convert.ToString((DEGCase[PointNo, 2].BD_Cap - 1) * 100);
                    TextCompreEff2.Text = Convert.ToString((DEGCase[PointNo, 2].BD_Eff - 1) * 100);
                }
                if (DEGCase[PointNo, 3].Checked == 1)
                {
                    checkBoxCompre3.Checked = true;
                    TextCompreNo3.Text = Convert.ToString(DEGCase[PointNo, 3].BrickOrder);
                    TextCompreCap3.Text = Convert.ToString((DEGCase[PointNo, 3].BD_Cap - 1) * 100);
                    TextCompreEff3.Text = Convert.ToString((DEGCase[PointNo, 3].BD_Eff - 1) * 100);
                }
                if (DEGCase[PointNo, 4].Checked == 1)
                {
                    checkBoxTurbin1.Checked = true;
                    TextTurbinNo1.Text = Convert.ToString(DEGCase[PointNo, 4].BrickOrder);
                    TextTurbinCap1.Text = Convert.ToString((DEGCase[PointNo, 4].BD_Cap - 1) * 100);
                    TextTurbinEff1.Text = Convert.ToString((DEGCase[PointNo, 4].BD_Eff - 1) * 100);
                }
                if (DEGCase[PointNo, 5].Checked == 1)
                {
                    checkBoxTurbin2.Checked = true;
                    TextTurbinNo2.Text = Convert.ToString(DEGCase[PointNo, 5].BrickOrder);
                    TextTurbinCap2.Text = Convert.ToString((DEGCase[PointNo, 5].BD_Cap - 1) * 100);
                    TextTurbinEff2.Text = Convert.ToString((DEGCase[PointNo, 5].BD_Eff - 1) * 100);
                }
                if (DEGCase[PointNo, 6].Checked == 1)
                {
                    checkBoxTurbin3.Checked = true;
                    TextTurbinNo3.Text = Convert.ToString(DEGCase[PointNo, 6].BrickOrder);
                    TextTurbinCap3.Text = Convert.ToString((DEGCase[PointNo, 6].BD_Cap - 1) * 100);
                    TextTurbinEff3.Text = Convert.ToString((DEGCase[PointNo, 6].BD_Eff - 1) * 100);
                }
                if (DEGCase[PointNo, 7].Checked == 1)
                {
                    checkBoxBurner1.Checked = true;
                    // The burner has no capacity field, so only its efficiency is shown.
                    TextBurnerNo1.Text = Convert.ToString(DEGCase[PointNo, 7].BrickOrder);
                    TextBurnerEff1.Text = Convert.ToString((DEGCase[PointNo, 7].BD_Eff - 1) * 100);
                }
            }

        }

        /// <summary>
        /// Writes "BN 1.0" for each degradation factor that an earlier case changed and case x
        /// leaves unticked, since the engine keeps a changed brick datum for all later points.
        /// </summary>
        private void WriteDegradationReset(StreamWriter streamWriterV, int x)
        {
            // Changed gathers the brick numbers of every ticked entry in cases 1 to x - 1. Ticked
            // gathers those of case x itself. A number in both lists is left to case x's own lines
            // and gets no reset.
            List<int> Changed = new List<int>(), Ticked = new List<int>();
            // Cases run from 1 to x inclusive, and the single test c < x sends case x's numbers to
            // Ticked. For x = 1 Changed stays empty, so nothing is written.
            for (int c = 1; c <= x; c++)
            {
                for (int i = 1; i <= 7; i++)
                {
                    // Only entries with Checked == 1 count. All four numbers are added whatever
                    // the brick type, so a zero in a field that a brick does not use is filtered
                    // out below.
                    if (DEGCase[c, i].Checked == 1)
                    {
                        (c < x ? Changed : Ticked).AddRange(new[] { DEGCase[c, i].BN_PR, DEGCase[c, i].BN_Cap, DEGCase[c, i].BN_DH, DEGCase[c, i].BN_Eff });
                    }
                }
            }
            // Distinct keeps the first occurrence of each number, so a number changed in several
            // earlier cases gets one reset line, in the order first met. Example: case 1 ticks an
            // entry with BN_Eff 12 and its other numbers 0, and case 2 ticks nothing. For x = 2,
            // Changed holds 12 and three zeros and Ticked is empty, so only "12 1.0" is written.
            foreach (int BN in Changed.Distinct())
            {
                // Zero is never written as a brick number. A number that case x ticks is skipped,
                // so the file never holds both a reset and that case's own value for it.
                if (BN != 0 && !Ticked.Contains(BN))
                {
                    // The reset value is always the factor 1.0. The form shows a factor as (factor
                    // - 1) * 100, so 1.0 is a change of 0 percent.
                    streamWriterV.WriteLine(Convert.ToString(BN) + " 1.0");
                }
            }
        }

        /// <summary>
        /// Builds the model's input from the stored cases and runs the model. Each call writes a
        /// full set of points after the baseline content. The input file is closed before
        /// RunEngineModel is called, and the results window is opened only after that call returns.
        /// </summary>
        private void runToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Arrays of 6 and 3 give indices 1 to 5 for B slots and 1 to 2 for S slots. Index 0 is
            // never used.
            int[] BSign = new int[6];
            int[] SSign = new int[3];
            int[] BtimeCount = new int[6];
            int[] StimeCount = new int[3];
            // k holds the number of points written for the current case. It is recomputed at the
            // start of each stepped pass.
            int k = 0;
            double[] Bincrement = new double[6];
            double[] Sincrement = new double[3];
            double[] Bmodulo = new double[6];
            double[] Smodulo = new double[3];
            // z serves twice. In the design pass it holds the value being written, and in the
            // stepped passes it is the point counter, a double running from 1 to k.
            double z = 0;
            // ES goes to both the baseline load and the run: 1 for CalType 2, and 2 for every
            // other type.
            if (CalType == 2)
            {
                ES = 1;
            }
            else
            {
                ES = 2;
            }

            // Get Baseline Model
            EngineModel.GetBaselineModel(ES, FortranFilePathNameStr);

            int i, j, l, p;
            string S;
            double result;
            double value;

            // The directory string and file name are joined directly, so FortranFilePathNameStr
            // must already end with a path separator for the file to land inside that directory.
            string FortFilePathName = FortranFilePathNameStr + FileName + ".dat";
            // OpenOrCreate does not truncate, so the content already at this path stays in place
            // and the lines written below go after it.
            FileStream fileStreamV = new FileStream(FortFilePathName, FileMode.OpenOrCreate, FileAccess.Write);

            // Creating the writer before the Seek does no harm. The writer buffers text and puts
            // it into the stream at the stream's position when it flushes, and nothing is written
            // before the Seek.
            StreamWriter streamWriterV = new StreamWriter(fileStreamV);
            // The writer starts 4 bytes before the end of the existing baseline file, so those
            // last 4 bytes are overwritten by the first line written here. A file shorter than 4
            // bytes makes Seek throw.
            fileStreamV.Seek(-4, SeekOrigin.End);
            S = Convert.ToString(ODCase[1, 1].BD);
            p = S.IndexOf('.');

            // Row 0 of ODCase and DEGCase is a header whose NoofPoints holds the case count; real
            // cases start at index 1. CalType 2, 4 and 5 count off-design cases, CalType 3 counts
            // degradation cases.
            int m = 0;
            // Any CalType other than 2, 3, 4 or 5 leaves m at 0.
            if(CalType == 2 || CalType ==4 || CalType ==5)
            {
                // Only NoofPoints of the header entry [0, 0] is read here. The case count is not
                // taken from any other entry.
                m = ODCase[0, 0].NoofPoints;
            }
            if(CalType ==3)
            {
                m = DEGCase[0, 0].NoofPoints;
            }
            // The loop runs to m inclusive. Pass x == 0 writes the design point taken from case 1,
            // and passes 1..m write the stepped cases. With m = 0, only the design point is
            // written.
            for (int x = 0; x <= m; x++)
            {
                // Pass 0 reads case 1 through x + 1, so the first case's start values also serve
                // as the design point. Case 1 is then stepped again in pass 1.
                if (x == 0)
                {
                    // Slot index 0 is never used, and slots 1 to 5 are scanned. A BN of 0 marks an
                    // empty slot, which is skipped.
                    for (i = 1; i < 6; i++)
                    {
                        if (ODCase[x + 1, i].BN != 0)
                        {
                            // Only BD is written for the design point. The end value and step are
                            // used only in the stepped passes.
                            z = ODCase[x + 1, i].BD;
                            // S is used only to test for a decimal point, and the written line
                            // converts z again. Example: BN 7 with BD 1500 writes "7 1500.0", and
                            // BD 1500.5 writes "7 1500.5".
                            S = Convert.ToString(z);
                            p = S.IndexOf('.');
                            if (p == -1)
                            {
                                streamWriterV.WriteLine(Convert.ToString(ODCase[x + 1, i].BN) + " " + Convert.ToString(z) + ".0");
                            }
                            else
                            {
                                streamWriterV.WriteLine(Convert.ToString(ODCase[x + 1, i].BN) + " " + Convert.ToString(z));
                            }
                        }
                    }
                    // "-1" ends a block: the first one closes the B-number lines and the second
                    // closes the S-number lines.
                    streamWriterV.WriteLine("-1");
                    // Only S slots 1 and 2 are scanned, matching the two S rows on the form.
                    for (j = 1; j < 3; j++)
                    {
                        if (ODCase[x + 1, j].SN != 0)
                        {
                            z = ODCase[x + 1, j].SD;
                            S = Convert.ToString(z);
                            p = S.IndexOf('.');
                            if (p == -1)
                            {
                                // An S line has three fields: SN, SV as stored, and the SD value.
                                // The ".0" rule applies only to the last field. Example: SN 2, SV
                                // 5, SD 0.8 writes "2 5 0.8".
                                streamWriterV.WriteLine(Convert.ToString(ODCase[x + 1, j].SN) + " " + Convert.ToString(ODCase[x + 1, j].SV) + " " + Convert.ToString(z) + ".0");
                            }
                            else
                            {
                                streamWriterV.WriteLine(Convert.ToString(ODCase[x + 1, j].SN) + " " + Convert.ToString(ODCase[x + 1, j].SV) + " " + Convert.ToString(z));
                            }
                        }
                    }
                    // This second "-1" ends the design point. Each stepped point below ends with
                    // the same kind of closing pair.
                    streamWriterV.WriteLine("-1");
                }
                else
                {
                    // A stepped pass first works out, for each slot, how many points it needs to
                    // walk from BD to the end value. It then writes those points.
                    for (i = 1; i < 6; i++)
                    {
                        // The count is zeroed for every slot, so an empty slot with BN 0 adds
                        // nothing when k takes the maximum below.
                        BtimeCount[i] = 0;
                        if (ODCase[x, i].BN != 0)
                        {
                            // A step smaller in size than 0.000000001 counts as zero, so the span
                            // is never divided by a near-zero step.
                            if (System.Math.Abs(ODCase[x, i].BDStep) < 0.000000001)
                            {
                                // Bmodulo is read only when the count is non-zero, which cannot
                                // happen on this branch. A value left from an earlier slot or case
                                // is therefore never used.
                                BtimeCount[i] = 0;
                            }
                            else
                            {
                                // The step count is the span divided by the step, rounded by
                                // Convert.ToInt32, which rounds halves to even. Example: BD 10,
                                // end 20, step 3 gives 10 / 3 = 3.33, so the count is 3.
                                BtimeCount[i] = Convert.ToInt32(Convert.ToDouble(ODCase[x, i].BDEndValue - ODCase[x, i].BD) / Convert.ToDouble(ODCase[x, i].BDStep));
                                // This is the remainder of the span past the whole steps,
                                // measured in steps. It is used below to add one last step so the
                                // end value is still reached. Example: (20 - 10 - 3 * 3) / 3 = 0.33,
                                // which is above 0.0001, so the count becomes 4.
                                Bmodulo[i] = (ODCase[x, i].BDEndValue - ODCase[x, i].BD - BtimeCount[i] * ODCase[x, i].BDStep) / System.Math.Abs(ODCase[x, i].BDStep);
                            }
                            // This is only a seed value. The write loop recomputes Bincrement from
                            // BD for each step.
                            Bincrement[i] = ODCase[x, i].BD + BtimeCount[i] * ODCase[x, i].BDStep;

                            // The sign follows the count, or the span where the count rounds to 0,
                            // so an end within half a step is still stepped to. An end equal to the
                            // start leaves the sign entry from an earlier case unchanged. The sign
                            // arrays are not reset inside the case loop.
                            if (BtimeCount[i] > 0 || BtimeCount[i] == 0 && ODCase[x, i].BDEndValue > ODCase[x, i].BD)
                            {
                                BSign[i] = 1;
                            }
                            if (BtimeCount[i] < 0 || BtimeCount[i] == 0 && ODCase[x, i].BDEndValue < ODCase[x, i].BD)
                            {
                                BSign[i] = -1;
                                BtimeCount[i] = -BtimeCount[i];
                            }
                            if (BtimeCount[i] != 0)
                            {
                                // A positive remainder adds one step. With BD 10, end 20, step 4:
                                // 10 / 4 = 2.5 rounds to 2, the remainder (10 - 8) / 4 = 0.5 makes
                                // it 3, and the points are 14, 18, 20. With step 6: 1.67 rounds to
                                // 2, the remainder (10 - 12) / 6 is negative, so the count stays 2
                                // and the points are 16, 20.
                                if (BSign[i] > 0 && Bmodulo[i] > 0 && System.Math.Abs(Bmodulo[i]) > 0.0001)
                                {
                                    BtimeCount[i] += 1;
                                }
                                // For a falling range the remainder is negative. With BD 20, end
                                // 10, step 3: the count -3 becomes 3 with sign -1, the remainder
                                // (10 - 20 + 9) / 3 = -0.33 makes it 4, and the points are 17, 14,
                                // 11, 10.
                                if (BSign[i] < 0 && Bmodulo[i] < 0 && System.Math.Abs(Bmodulo[i]) > 0.0001)
                                {
                                    BtimeCount[i] += 1;
                                }
                            }

                        }
                    }
                    // S slots get the same count, remainder and sign treatment as B slots, with a
                    // zero-step threshold of 0.0000001.
                    for (j = 1; j < 3; j++)
                    {
                        StimeCount[j] = 0;
                        if (ODCase[x, j].SN != 0)
                        {
                            if (System.Math.Abs(ODCase[x, j].SDStep) < 0.0000001)
                            {
                                StimeCount[j] = 0;
                            }
                            else
                            {
                                // Unlike the B count, the span is divided by the absolute step, so
                                // the count's sign follows only the direction from SD to the end
                                // value. Example: SD 100, end 160, step 25 gives 2.4, rounded to
                                // 2, and a remainder of 0.4 raises it to 3.
                                StimeCount[j] = Convert.ToInt32(Convert.ToDouble(ODCase[x, j].SDEndValue - ODCase[x, j].SD) / System.Math.Abs(Convert.ToDouble(ODCase[x, j].SDStep)));
                                Smodulo[j] = (ODCase[x, j].SDEndValue - ODCase[x, j].SD - StimeCount[j] * ODCase[x, j].SDStep) / System.Math.Abs(ODCase[x, j].SDStep);
                            }
                            Sincrement[j] = ODCase[x, j].SD + StimeCount[j] * ODCase[x, j].SDStep;

                            if (StimeCount[j] > 0 || StimeCount[j] == 0 && ODCase[x, j].SDEndValue > ODCase[x, j].SD)
                            {
                                SSign[j] = 1;
                            }
                            if (StimeCount[j] < 0 || StimeCount[j] == 0 && ODCase[x, j].SDEndValue < ODCase[x, j].SD)
                            {
                                SSign[j] = -1;
                                StimeCount[j] = -StimeCount[j];
                            }
                            if (StimeCount[j] != 0)
                            {
                                if (SSign[j] > 0 && Smodulo[j] > 0 && System.Math.Abs(Smodulo[j]) > 0.0001)
                                {
                                    StimeCount[j] += 1;
                                }
                                if (SSign[j] < 0 && Smodulo[j] < 0 && System.Math.Abs(Smodulo[j]) > 0.0001)
                                {
                                    StimeCount[j] += 1;
                                }
                            }

                        }
                    }
                    // k starts at 1, so every case writes at least one point even when all steps
                    // are zero. k becomes the largest step count over all slots, so slots with
                    // fewer steps repeat their clamped end value on the later points.
                    k = 1;
                    for (i = 1; i < 6; i++)
                    {
                        if (BtimeCount[i] > k)
                        {
                            k = BtimeCount[i];
                        }
                    }
                    for (j = 1; j < 3; j++)
                    {
                        if (StimeCount[j] > k)
                        {
                            k = StimeCount[j];
                        }
                    }


                    // CalType 2 and 4 share this writer. Each of the k points is one B block and
                    // one S block, each closed by "-1", so a case with k = 4 adds eight "-1"
                    // lines.
                    if (CalType == 2 || CalType == 4)
                    {
                        // Points start one step past BD because z = 1 already adds a step. The
                        // start value itself is written only in the design pass, and only for case
                        // 1.
                        for (z = 1; z <= k; z++)
                        {
                            for (i = 1; i < 6; i++)
                            {
                                if (ODCase[x, i].BN != 0)
                                {
                                    if (ODCase[x, i].BDStep != 0)
                                    {
                                        // The value moves one step further at each point and is
                                        // clamped to the end value. With BD 10, step 3 and end 20,
                                        // the points are 13, 16, 19 and 20.
                                        result = z * ODCase[x, i].BDStep * BSign[i];
                                        Bincrement[i] = ODCase[x, i].BD + result;
                                        // If BSign[i] is still 0, which happens when the end
                                        // equals the start in the first case to use this slot,
                                        // result is 0. BD is then written at every point and
                                        // neither clamp runs.
                                        if (BSign[i] > 0)
                                        {
                                            if (Bincrement[i] > ODCase[x, i].BDEndValue)
                                            {
                                                Bincrement[i] = ODCase[x, i].BDEndValue;
                                            }
                                        }
                                        if (BSign[i] < 0)
                                        {
                                            if (Bincrement[i] < ODCase[x, i].BDEndValue)
                                            {
                                                Bincrement[i] = ODCase[x, i].BDEndValue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A zero step writes the end value at every point instead
                                        // of the start value.
                                        Bincrement[i] = ODCase[x, i].BDEndValue;
                                    }
                                    // S is used only for the decimal-point test. The written text
                                    // converts Bincrement again.
                                    S = Convert.ToString(Bincrement[i]);
                                    p = S.IndexOf('.');
                                    // Convert.ToString drops the fraction for whole numbers. ".0"
                                    // is appended so the engine model file always gets a decimal
                                    // point, for example "3 20.0" instead of "3 20".
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, i].BN) + " " + Convert.ToString(Bincrement[i]) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, i].BN) + " " + Convert.ToString(Bincrement[i]));
                                    }
                                }
                            }
                            streamWriterV.WriteLine("-1");
                            // The S block for this point follows the B block's "-1" and uses the
                            // same z, so B and S values advance together point by point.
                            for (l = 1; l < 3; l++)
                            {
                                if (ODCase[x, l].SN != 0)
                                {
                                    if (ODCase[x, l].SDStep != 0)
                                    {
                                        // SV stays fixed, while SD is stepped and clamped exactly
                                        // as BD is above. Example: SD 100, step 25, end 160 writes
                                        // 125, 150 and then 160, the clamped 175.
                                        result = z * ODCase[x, l].SDStep * SSign[l];
                                        value = ODCase[x, l].SD + result;
                                        if (SSign[l] > 0)
                                        {
                                            if (value > ODCase[x, l].SDEndValue)
                                            {
                                                value = ODCase[x, l].SDEndValue;
                                            }
                                        }
                                        if (SSign[l] < 0)
                                        {
                                            if (value < ODCase[x, l].SDEndValue)
                                            {
                                                value = ODCase[x, l].SDEndValue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        value = ODCase[x, l].SDEndValue;
                                    }
                                    S = Convert.ToString(value);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, l].SN) + " " + Convert.ToString(ODCase[x, l].SV) + " " + Convert.ToString(value) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, l].SN) + " " + Convert.ToString(ODCase[x, l].SV) + " " + Convert.ToString(value));
                                    }
                                }
                            }
                            // Closing the S block ends this point, and the next z starts the next
                            // point.
                            streamWriterV.WriteLine("-1");
                        }
                    }

                    // A degradation case writes one point per case, with no stepping, then two
                    // "-1" terminators. These take the place of the B block and the S block used
                    // by the other types.
                    if (CalType == 3)
                    {
                        // A degradation case writes no B slots and no S rows. Only ticked DEGCase
                        // entries 1 to 7 produce lines, one point per case.
                        for (i = 1; i <= 7; i++)
                        {
                            // Compressors write their BD_PR and BD_Cap lines, and turbines write
                            // BD_Cap and BD_DH. Every checked brick, including the burner, then
                            // writes BD_Eff.
                            if (DEGCase[x, i].BrickName == "COMPRE" && DEGCase[x, i].Checked == 1)
                            {
                                // Values are written as the stored factors, not as the percent
                                // changes the form shows. A BD_PR of exactly 1 writes as "1.0".
                                S = Convert.ToString(DEGCase[x, i].BD_PR);
                                p = S.IndexOf('.');
                                if (p == -1)
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_PR) + " " + Convert.ToString(DEGCase[x, i].BD_PR) + ".0");
                                }
                                else
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_PR) + " " + Convert.ToString(DEGCase[x, i].BD_PR));
                                }

                                S = Convert.ToString(DEGCase[x, i].BD_Cap);
                                p = S.IndexOf('.');
                                if (p == -1)
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap) + ".0");
                                }
                                else
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap));
                                }
                            }
                            // The brick type comes from BrickName, not from the entry's index, so
                            // the lines an entry writes depend on the name stored with it.
                            if (DEGCase[x, i].BrickName == "TURBIN" && DEGCase[x, i].Checked == 1)
                            {
                                S = Convert.ToString(DEGCase[x, i].BD_Cap);
                                p = S.IndexOf('.');
                                if (p == -1)
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap) + ".0");
                                }
                                else
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap));
                                }
                                S = Convert.ToString(DEGCase[x, i].BD_DH);
                                p = S.IndexOf('.');
                                if (p == -1)
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_DH) + " " + Convert.ToString(DEGCase[x, i].BD_DH) + ".0");
                                }
                                else
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_DH) + " " + Convert.ToString(DEGCase[x, i].BD_DH));
                                }

                            }
                            if (DEGCase[x, i].Checked == 1)
                            {
                                S = Convert.ToString(DEGCase[x, i].BD_Eff);
                                p = S.IndexOf('.');
                                if (p == -1)
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Eff) + " " + Convert.ToString(DEGCase[x, i].BD_Eff) + ".0");
                                }
                                else
                                {
                                    streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Eff) + " " + Convert.ToString(DEGCase[x, i].BD_Eff));
                                }
                            }
                        }
                        // The reset lines follow this case's own lines inside the same block,
                        // before the two closing "-1" lines.
                        WriteDegradationReset(streamWriterV, x);
                        streamWriterV.WriteLine("-1");
                        streamWriterV.WriteLine("-1");

                    }

                    // CalType 5 combines stepped operating inputs with fixed degradation inputs.
                    // The degradation lines are written inside the B block, before its "-1", at
                    // every step.
                    if (CalType == 5)
                    {
                        // All k points carry the same degradation lines, since none of them
                        // depends on z. Only the B and S values move from point to point.
                        for (z = 1; z <= k; z++)
                        {
                            for (i = 1; i < 6; i++)
                            {
                                if (ODCase[x, i].BN != 0)
                                {
                                    if (ODCase[x, i].BDStep != 0)
                                    {
                                        result = z * ODCase[x, i].BDStep * BSign[i];
                                        Bincrement[i] = ODCase[x, i].BD + result;
                                        if (BSign[i] > 0)
                                        {
                                            if (Bincrement[i] > ODCase[x, i].BDEndValue)
                                            {
                                                Bincrement[i] = ODCase[x, i].BDEndValue;
                                            }
                                        }
                                        if (BSign[i] < 0)
                                        {
                                            if (Bincrement[i] < ODCase[x, i].BDEndValue)
                                            {
                                                Bincrement[i] = ODCase[x, i].BDEndValue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Bincrement[i] = ODCase[x, i].BDEndValue;
                                    }
                                    S = Convert.ToString(Bincrement[i]);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, i].BN) + " " + Convert.ToString(Bincrement[i]) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, i].BN) + " " + Convert.ToString(Bincrement[i]));
                                    }

                                }
                            }

                            // These are the same brick-by-brick lines as in the CalType 3 writer,
                            // repeated at every point of the case.
                            for (i = 1; i <= 7; i++)
                            {
                                if (DEGCase[x, i].BrickName == "COMPRE" && DEGCase[x, i].Checked == 1)
                                {
                                    S = Convert.ToString(DEGCase[x, i].BD_PR);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_PR) + " " + Convert.ToString(DEGCase[x, i].BD_PR) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_PR) + " " + Convert.ToString(DEGCase[x, i].BD_PR));
                                    }

                                    S = Convert.ToString(DEGCase[x, i].BD_Cap);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap));
                                    }
                                }
                                if (DEGCase[x, i].BrickName == "TURBIN" && DEGCase[x, i].Checked == 1)
                                {
                                    S = Convert.ToString(DEGCase[x, i].BD_Cap);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Cap) + " " + Convert.ToString(DEGCase[x, i].BD_Cap));
                                    }
                                    S = Convert.ToString(DEGCase[x, i].BD_DH);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_DH) + " " + Convert.ToString(DEGCase[x, i].BD_DH) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_DH) + " " + Convert.ToString(DEGCase[x, i].BD_DH));
                                    }

                                }
                                if (DEGCase[x, i].Checked == 1)
                                {
                                    S = Convert.ToString(DEGCase[x, i].BD_Eff);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Eff) + " " + Convert.ToString(DEGCase[x, i].BD_Eff) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(DEGCase[x, i].BN_Eff) + " " + Convert.ToString(DEGCase[x, i].BD_Eff));
                                    }
                                }
                            }
                            // The resets are repeated at each point too, still before the B
                            // block's "-1".
                            WriteDegradationReset(streamWriterV, x);
                            streamWriterV.WriteLine("-1");
                            // The S block is stepped and clamped exactly as in the CalType 2 and 4
                            // writer.
                            for (l = 1; l < 3; l++)
                            {
                                if (ODCase[x, l].SN != 0)
                                {
                                    if (ODCase[x, l].SDStep != 0)
                                    {
                                        result = z * ODCase[x, l].SDStep * SSign[l];
                                        value = ODCase[x, l].SD + result;
                                        if (SSign[l] > 0)
                                        {
                                            if (value > ODCase[x, l].SDEndValue)
                                            {
                                                value = ODCase[x, l].SDEndValue;
                                            }
                                        }
                                        if (SSign[l] < 0)
                                        {
                                            if (value < ODCase[x, l].SDEndValue)
                                            {
                                                value = ODCase[x, l].SDEndValue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        value = ODCase[x, l].SDEndValue;
                                    }
                                    S = Convert.ToString(value);
                                    p = S.IndexOf('.');
                                    if (p == -1)
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, l].SN) + " " + Convert.ToString(ODCase[x, l].SV) + " " + Convert.ToString(value) + ".0");
                                    }
                                    else
                                    {
                                        streamWriterV.WriteLine(Convert.ToString(ODCase[x, l].SN) + " " + Convert.ToString(ODCase[x, l].SV) + " " + Convert.ToString(value));
                                    }
                                }
                            }
                            // Each point here reads in this order: stepped B lines, degradation
                            // lines, resets, "-1", S lines, "-1".
                            streamWriterV.WriteLine("-1");
                        }
                    }
                }


            }


            // "-3" follows the last case and is the file's final line. The comment marks it as the
            // switch to the off-design calculation.
            streamWriterV.WriteLine("-3");//jump to offdesign cal
            // Closing flushes the writer. The model must not run until the file is complete on
            // disk.
            streamWriterV.Close();

            // These values are reset before each run. ConvFlag is passed by ref and is filled by
            // the model.
            SWITCH = 1;
            NumEngData = 0;
            NumMeasure = 0;
            ConvFlag = 0;

            // The model gets FortranFilePathNameStr, the directory the input file was just written
            // to, and the same ES used for the baseline load. Measurement, FixedMapsInModel and
            // FuelProperty are also passed by ref, so the model can replace them in this form's
            // fields.
            EngineModel.RunEngineModel(FortranFilePathNameStr, SWITCH, ES, NumEngData, EngData_diag,
            NumOffDesgn, ODSet, NumMeasure, ref Measurement, ODAdaptFlag, AdaptedODSF,
            ref FixedMapsInModel, ref FuelProperty, ref ConvFlag);
            // The results window is given the same path, file name and CalType, so it reads the
            // output of this run.
            FrmViewResults MyFrmViewResults = new FrmViewResults(FortranFilePathNameStr, FileName, CalType);
            // Show opens the window without blocking, so the setup form stays usable and each run
            // opens another results window.
            MyFrmViewResults.Show();

        }

        /// <summary>
        /// Saves the current case arrays with the model path and CalType.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // The current case count is stored in the header row before saving, so the saved
            // settings record how many cases are valid.
            ODCase[0, 0].NoofPoints = NoofPoints;
            // The whole arrays are passed, header row included. Only the ODCase header is updated
            // above, so DEGCase[0, 0].NoofPoints, which a CalType 3 run reads, is saved as it
            // already stood.
            SettingManagement.PutPerfSimulationSetting(FortranFilePathNameStr, CalType, ODCase, DEGCase);

        }
    }
}
