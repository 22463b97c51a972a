/*
 * Saves and steps through the calculation cases of the set-up form. Case Done checks the entries
 * for the case at PointNo, copies the off-design sweep settings into ODCase and the degradation
 * factors into DEGCase, then counts the case and writes the case total into each stored row. Next
 * advances PointNo, clears every input, and when the new PointNo is an already counted case,
 * refills the inputs from ODCase and DEGCase by reversing the conversions Case Done applied. The
 * two handlers share PointNo, NoofPoints and the Next button's enabled state: Next disables itself
 * on reaching a case beyond the counted ones, and Case Done enables it again.
 */
using System;
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class FrmPerfCalcSetUp : Form
    {
        /// <summary>
        /// Saves the case shown at PointNo. The checks run in this order: no component number is
        /// repeated, then the sweep rows (CalType 2, 4 and 5), then the degradation rows (CalType 3
        /// and 5). A failure shows a message and returns before the case is counted. Mode 5 runs
        /// both blocks. Any other CalType skips both and only counts the case.
        /// </summary>
        private void buttonCaseDone_Click(object sender, EventArgs e)
        {
            Int32 i;

            // DuplicateCount adds up repeated numbers within the compressor group and within the
            // turbine group. Any total above zero rejects the case.
            Int32 DuplicateCount = 0;
            // A blank box leaves its value at 0, and the tests below exclude 0, so empty slots
            // never count as duplicates.
            Int32 FirstNo = 0, SecondNo = 0, ThirdNo = 0;

            if (TextCompreNo1.Text != "")
            {
                // Non-numeric text such as "a" makes Convert.ToInt32 throw a FormatException here
                // and in the other parsing lines of this handler.
                FirstNo = Convert.ToInt32(TextCompreNo1.Text);
            }
            if (TextCompreNo2.Text != "")
            {
                SecondNo = Convert.ToInt32(TextCompreNo2.Text);
            }
            if (TextCompreNo3.Text != "")
            {
                ThirdNo = Convert.ToInt32(TextCompreNo3.Text);
            }
            // Each of the three pairs is compared once. Example: compressors 2, 2 and blank give
            // FirstNo=2, SecondNo=2, ThirdNo=0. Only this test matches, so DuplicateCount becomes
            // 1.
            if (FirstNo == SecondNo && FirstNo != 0)
            {
                DuplicateCount = DuplicateCount + 1;
            }
            if (FirstNo == ThirdNo && FirstNo != 0)
            {
                DuplicateCount = DuplicateCount + 1;
            }
            if (SecondNo == ThirdNo && SecondNo != 0)
            {
                DuplicateCount = DuplicateCount + 1;
            }
            // The reset makes a blank turbine box read as 0 instead of keeping the compressor
            // number parsed above. Without it, false duplicates would appear. Numbers are compared
            // only within their own group, so compressor 1 and turbine 1 may both be chosen.
            FirstNo = 0; SecondNo = 0; ThirdNo = 0;
            if (TextTurbinNo1.Text != "")
            {
                FirstNo = Convert.ToInt32(TextTurbinNo1.Text);
            }
            if (TextTurbinNo2.Text != "")
            {
                SecondNo = Convert.ToInt32(TextTurbinNo2.Text);
            }
            if (TextTurbinNo3.Text != "")
            {
                ThirdNo = Convert.ToInt32(TextTurbinNo3.Text);
            }
            if (FirstNo == SecondNo && FirstNo != 0)
            {
                DuplicateCount = DuplicateCount + 1;
            }
            if (FirstNo == ThirdNo && FirstNo != 0)
            {
                DuplicateCount = DuplicateCount + 1;
            }
            if (SecondNo == ThirdNo && SecondNo != 0)
            {
                DuplicateCount = DuplicateCount + 1;
            }

            // The duplicate check ignores the degradation check boxes, so a repeated number is
            // rejected even on unticked rows.
            if (DuplicateCount > 0)
            {
                MessageBox.Show("Same compoment is chosen twice for one case!");
                return;
            }
            //Setting for off-design mode
            if (CalType == 2 || CalType == 4 || CalType == 5)
            {
                // There is one flag per input row: five BN/BD rows and two SN/SV rows. A flag
                // becomes true when its row is either wholly blank or wholly filled. A partly
                // filled row leaves it false.
                bool FlagBox1 = false;
                bool FlagBox2 = false;
                bool FlagBox3 = false;
                bool FlagBox4 = false;
                bool FlagBox5 = false;
                bool FlagBox6 = false;
                bool FlagBox7 = false;

                // Example: BN, BD and End filled but Step blank fails both halves of the test, so
                // FlagBox1 stays false and the case is rejected.
                if ((textBoxBN1.Text == "" && textBoxBD1.Text == "" && textBoxBDEnd1.Text == "" && textBoxBDStep1.Text == "") || (textBoxBN1.Text != "" && textBoxBD1.Text != "" && textBoxBDEnd1.Text != "" && textBoxBDStep1.Text != ""))
                {
                    FlagBox1 = true;
                }
                if ((textBoxBN2.Text == "" && textBoxBD2.Text == "" && textBoxBDEnd2.Text == "" && textBoxBDStep2.Text == "") || (textBoxBN2.Text != "" && textBoxBD2.Text != "" && textBoxBDEnd2.Text != "" && textBoxBDStep2.Text != ""))
                {
                    FlagBox2 = true;
                }
                if ((textBoxBN3.Text == "" && textBoxBD3.Text == "" && textBoxBDEnd3.Text == "" && textBoxBDStep3.Text == "") || (textBoxBN3.Text != "" && textBoxBD3.Text != "" && textBoxBDEnd3.Text != "" && textBoxBDStep3.Text != ""))
                {
                    FlagBox3 = true;
                }

                if ((textBoxBN4.Text == "" && textBoxBD4.Text == "" && textBoxBDEnd4.Text == "" && textBoxBDStep4.Text == "") || (textBoxBN4.Text != "" && textBoxBD4.Text != "" && textBoxBDEnd4.Text != "" && textBoxBDStep4.Text != ""))
                {
                    FlagBox4 = true;
                }
                if ((textBoxBN5.Text == "" && textBoxBD5.Text == "" && textBoxBDEnd5.Text == "" && textBoxBDStep5.Text == "") || (textBoxBN5.Text != "" && textBoxBD5.Text != "" && textBoxBDEnd5.Text != "" && textBoxBDStep5.Text != ""))
                {
                    FlagBox5 = true;
                }
               
                // The SN rows have five boxes, including SV, and all five must agree on blank or
                // filled.
                if ((textBoxSN1.Text == "" && textBoxSV1.Text == "" && textBoxSD1.Text == "" && textBoxSDEnd1.Text == "" && textBoxSDStep1.Text == "") || (textBoxSN1.Text != "" && textBoxSV1.Text != "" && textBoxSD1.Text != "" && textBoxSDEnd1.Text != "" && textBoxSDStep1.Text != ""))
                {
                    FlagBox6 = true;
                }
                if ((textBoxSN2.Text == "" && textBoxSV2.Text == "" && textBoxSD2.Text == "" && textBoxSDEnd2.Text == "" && textBoxSDStep2.Text == "") || (textBoxSN2.Text != "" && textBoxSV2.Text != "" && textBoxSD2.Text != "" && textBoxSDEnd2.Text != "" && textBoxSDStep2.Text != ""))
                {
                    FlagBox7 = true;
                }

                // All seven rows must be consistent before anything is written, so a rejected case
                // leaves ODCase as it was.
                if (FlagBox1 == true && FlagBox2 != false && FlagBox3 != false && FlagBox4 != false && FlagBox5 != false && FlagBox6 != false && FlagBox7 != false)
                {
                    // Rows 0 to 5 of this case are replaced with new objects. A row now left blank
                    // therefore does not keep values from an earlier save of the same case. Row 0
                    // is reset but not filled here.
                    for (i = 0; i <= 5; i++)
                    {
                        ODCase[PointNo, i] = new PerfDataType();
                    }

                    // BN/BD row k goes to ODCase[PointNo, k]. BN is parsed as Int16. The step is
                    // stored as its absolute value, so a step of -0.5 is kept as 0.5.
                    if (textBoxBN1.Text != "")
                    {
                        ODCase[PointNo, 1].BN = Convert.ToInt16(textBoxBN1.Text);
                        ODCase[PointNo, 1].BD = Convert.ToDouble(textBoxBD1.Text);
                        ODCase[PointNo, 1].BDEndValue = Convert.ToDouble(textBoxBDEnd1.Text);
                        ODCase[PointNo, 1].BDStep = Math.Abs(Convert.ToDouble(textBoxBDStep1.Text));
                    }
                    if (textBoxBN2.Text != "")
                    {
                        ODCase[PointNo, 2].BN = Convert.ToInt16(textBoxBN2.Text);
                        ODCase[PointNo, 2].BD = Convert.ToDouble(textBoxBD2.Text);
                        ODCase[PointNo, 2].BDEndValue = Convert.ToDouble(textBoxBDEnd2.Text);
                        ODCase[PointNo, 2].BDStep = Math.Abs(Convert.ToDouble(textBoxBDStep2.Text));
                    }
                    if (textBoxBN3.Text != "")
                    {
                        ODCase[PointNo, 3].BN = Convert.ToInt16(textBoxBN3.Text);
                        ODCase[PointNo, 3].BD = Convert.ToDouble(textBoxBD3.Text);
                        ODCase[PointNo, 3].BDEndValue = Convert.ToDouble(textBoxBDEnd3.Text);
                        ODCase[PointNo, 3].BDStep = Math.Abs(Convert.ToDouble(textBoxBDStep3.Text));
                    }
                    if (textBoxBN4.Text != "")
                    {
                        ODCase[PointNo, 4].BN = Convert.ToInt16(textBoxBN4.Text);
                        ODCase[PointNo, 4].BD = Convert.ToDouble(textBoxBD4.Text);
                        ODCase[PointNo, 4].BDEndValue = Convert.ToDouble(textBoxBDEnd4.Text);
                        ODCase[PointNo, 4].BDStep = Math.Abs(Convert.ToDouble(textBoxBDStep4.Text));
                    }
                    if (textBoxBN5.Text != "")
                    {
                        ODCase[PointNo, 5].BN = Convert.ToInt16(textBoxBN5.Text);
                        ODCase[PointNo, 5].BD = Convert.ToDouble(textBoxBD5.Text);
                        ODCase[PointNo, 5].BDEndValue = Convert.ToDouble(textBoxBDEnd5.Text);
                        ODCase[PointNo, 5].BDStep = Math.Abs(Convert.ToDouble(textBoxBDStep5.Text));
                    }
                    // The SN/SV rows write other fields of the same objects used by BN/BD rows 1
                    // and 2. SN and SV are parsed as Int16, so values outside -32768 to 32767
                    // throw an OverflowException.
                    if (textBoxSN1.Text != "")
                    {
                        ODCase[PointNo, 1].SN = Convert.ToInt16(textBoxSN1.Text);
                        ODCase[PointNo, 1].SV = Convert.ToInt16(textBoxSV1.Text);
                        ODCase[PointNo, 1].SD = Convert.ToDouble(textBoxSD1.Text);
                        ODCase[PointNo, 1].SDEndValue = Convert.ToDouble(textBoxSDEnd1.Text);
                        ODCase[PointNo, 1].SDStep = Math.Abs(Convert.ToDouble(textBoxSDStep1.Text));
                    }
                    if (textBoxSN2.Text != "")
                    {
                        ODCase[PointNo, 2].SN = Convert.ToInt16(textBoxSN2.Text);
                        ODCase[PointNo, 2].SV = Convert.ToInt16(textBoxSV2.Text);
                        ODCase[PointNo, 2].SD = Convert.ToDouble(textBoxSD2.Text);
                        ODCase[PointNo, 2].SDEndValue = Convert.ToDouble(textBoxSDEnd2.Text);
                        ODCase[PointNo, 2].SDStep = Math.Abs(Convert.ToDouble(textBoxSDStep2.Text));
                    }
                    // Next is enabled whenever the off-design settings are accepted. In mode 5
                    // this happens before the degradation check below has run.
                    buttonNext.Enabled = true;
                }
                else
                {
                    // A partly filled row rejects the whole case before any ODCase row has been
                    // touched.
                    MessageBox.Show("BD/SV Setting is incomplete!");
                    return;
                }
            }

            //Setting for degradation mode
            if (CalType == 3 || CalType == 5)
            {
                // DegIndex counts the accepted degradation rows. A count of zero rejects the case.
                int DegIndex = 0;
                int BrickOrder;
                int BrickN;
                // Resets DEGCase slots 0 to 7 for this case. Slots 1 to 3 hold compressors, 4 to 6
                // turbines and 7 the burner. Slot 0 is not filled here.
                for (i = 0; i <= 7; i++)
                {
                    DEGCase[PointNo, i] = new DegDataType();
                }

                // A compressor row is used only when its check box is ticked and its number,
                // capacity and efficiency boxes all hold text. Otherwise its slot keeps its reset
                // state.
                if (TextCompreNo1.Text != "" && TextCompreCap1.Text != "" && TextCompreEff1.Text != "" && checkBoxCompre1.Checked == true)
                {
                    DegIndex=DegIndex+1;
                    BrickOrder = Convert.ToInt32(TextCompreNo1.Text);
                    // The entered compressor number indexes CompressorNumber to find the
                    // ModelBricks entry. It must lie within that array's bounds, or the lookup
                    // throws.
                    BrickN = CompressorNumber[BrickOrder];

                    DEGCase[PointNo, 1].BrickName = "COMPRE";
                    DEGCase[PointNo, 1].BrickOrder = Convert.ToInt32(TextCompreNo1.Text);
                    // Checked set to 1 marks the slot as used. Next reloads only slots marked this
                    // way.
                    DEGCase[PointNo, 1].Checked = 1;
                   
                        
                    if (TextCompreCap1.Text == "")
                    {
                        TextCompreCap1.Text = "0";
                    }
                    if (TextCompreEff1.Text == "")
                    {
                        TextCompreEff1.Text = "0";
                    }
                    // Percentages become multiplying factors of 1 + p/100: a capacity of 2.5 gives
                    // 1.025, and -3 gives 0.97. The BN fields are copied from BrickNo9, BrickNo10
                    // and BrickNo11 of the ModelBricks entry found above.
                    DEGCase[PointNo, 1].BN_PR = ModelBricks[BrickN].BrickNo9;
                    DEGCase[PointNo, 1].BD_PR = 1 + Convert.ToDouble(TextCompreCap1.Text) / 100;

                    DEGCase[PointNo, 1].BN_Cap = ModelBricks[BrickN].BrickNo10;
                    DEGCase[PointNo, 1].BD_Cap = 1 + Convert.ToDouble(TextCompreCap1.Text) / 100;

                    DEGCase[PointNo, 1].BN_Eff = ModelBricks[BrickN].BrickNo11;
                    DEGCase[PointNo, 1].BD_Eff = 1 + Convert.ToDouble(TextCompreEff1.Text) / 100;
                }

                // The second compressor row is handled the same way and writes slot 2.
                if (TextCompreNo2.Text != "" && TextCompreCap2.Text != "" && TextCompreEff2.Text != "" && checkBoxCompre2.Checked == true)
                {
                    DegIndex=DegIndex+1;
                    BrickOrder = Convert.ToInt32(TextCompreNo2.Text);
                    BrickN = CompressorNumber[BrickOrder];

                    DEGCase[PointNo, 2].BrickName = "COMPRE";
                    DEGCase[PointNo, 2].BrickOrder = Convert.ToInt32(TextCompreNo2.Text);
                    DEGCase[PointNo, 2].Checked = 1;
                   
                        
                    if (TextCompreCap2.Text == "")
                    {
                        TextCompreCap2.Text = "0";
                    }
                    if (TextCompreEff2.Text == "")
                    {
                        TextCompreEff2.Text = "0";
                    }
                    DEGCase[PointNo, 2].BN_PR = ModelBricks[BrickN].BrickNo9;
                    DEGCase[PointNo, 2].BD_PR = 1 + Convert.ToDouble(TextCompreCap2.Text) / 100;

                    DEGCase[PointNo, 2].BN_Cap = ModelBricks[BrickN].BrickNo10;
                    DEGCase[PointNo, 2].BD_Cap = 1 + Convert.ToDouble(TextCompreCap2.Text) / 100;

                    DEGCase[PointNo, 2].BN_Eff = ModelBricks[BrickN].BrickNo11;
                    DEGCase[PointNo, 2].BD_Eff = 1 + Convert.ToDouble(TextCompreEff2.Text) / 100;
                }

                // The third compressor row is handled the same way and writes slot 3.
                if (TextCompreNo3.Text != "" && TextCompreCap3.Text != "" && TextCompreEff3.Text != "" && checkBoxCompre3.Checked == true)
                {
                    DegIndex=DegIndex+1;
                    BrickOrder = Convert.ToInt32(TextCompreNo3.Text);
                    BrickN = CompressorNumber[BrickOrder];

                    DEGCase[PointNo, 3].BrickName = "COMPRE";
                    DEGCase[PointNo, 3].BrickOrder = Convert.ToInt32(TextCompreNo3.Text);
                    DEGCase[PointNo, 3].Checked = 1;
                   
                        
                    if (TextCompreCap3.Text == "")
                    {
                        TextCompreCap3.Text = "0";
                    }
                    if (TextCompreEff3.Text == "")
                    {
                        TextCompreEff3.Text = "0";
                    }
                    DEGCase[PointNo, 3].BN_PR = ModelBricks[BrickN].BrickNo9;
                    DEGCase[PointNo, 3].BD_PR = 1 + Convert.ToDouble(TextCompreCap3.Text) / 100;

                    DEGCase[PointNo, 3].BN_Cap = ModelBricks[BrickN].BrickNo10;
                    DEGCase[PointNo, 3].BD_Cap = 1 + Convert.ToDouble(TextCompreCap3.Text) / 100;

                    DEGCase[PointNo, 3].BN_Eff = ModelBricks[BrickN].BrickNo11;
                    DEGCase[PointNo, 3].BD_Eff = 1 + Convert.ToDouble(TextCompreEff3.Text) / 100;
                }

                // The turbine rows look up their brick through TurbineNumber instead of
                // CompressorNumber and fill slots 4 to 6.
                if (TextTurbinNo1.Text != "" && TextTurbinCap1.Text != "" && TextTurbinEff1.Text != "" && checkBoxTurbin1.Checked == true)
                {
                    DegIndex=DegIndex+1;
                    BrickOrder = Convert.ToInt32(TextTurbinNo1.Text);
                    // The entered turbine number must be a valid index into TurbineNumber, or the
                    // lookup throws.
                    BrickN = TurbineNumber[BrickOrder];

                    DEGCase[PointNo, 4].BrickName = "TURBIN";
                    DEGCase[PointNo, 4].BrickOrder = Convert.ToInt32(TextTurbinNo1.Text);
                    DEGCase[PointNo, 4].Checked = 1;
                   
                        
                    if (TextTurbinCap1.Text == "")
                    {
                        TextTurbinCap1.Text = "0";
                    }
                    if (TextTurbinEff1.Text == "")
                    {
                        TextTurbinEff1.Text = "0";
                    }
                    // For turbines, BrickNo9 feeds BN_Cap and BrickNo10 feeds BN_DH. BD_DH uses
                    // the factor 1 - p/100 from the same capacity entry. Example: a capacity of 3
                    // gives BD_Cap 1.03 and BD_DH 0.97.
                    DEGCase[PointNo, 4].BN_Cap = ModelBricks[BrickN].BrickNo9;
                    DEGCase[PointNo, 4].BD_Cap = 1 + Convert.ToDouble(TextTurbinCap1.Text) / 100;

                    DEGCase[PointNo, 4].BN_DH = ModelBricks[BrickN].BrickNo10;
                    DEGCase[PointNo, 4].BD_DH = 1 - Convert.ToDouble(TextTurbinCap1.Text) / 100;

                    DEGCase[PointNo, 4].BN_Eff = ModelBricks[BrickN].BrickNo11;
                    DEGCase[PointNo, 4].BD_Eff = 1 + Convert.ToDouble(TextTurbinEff1.Text) / 100;
                }

                // The second turbine row is handled like the first and writes slot 5.
                if (TextTurbinNo2.Text != "" && TextTurbinCap2.Text != "" && TextTurbinEff2.Text != "" && checkBoxTurbin2.Checked == true)
                {
                    DegIndex=DegIndex+1;
                    BrickOrder = Convert.ToInt32(TextTurbinNo2.Text);
                    BrickN = TurbineNumber[BrickOrder];

                    DEGCase[PointNo, 5].BrickName = "TURBIN";
                    DEGCase[PointNo, 5].BrickOrder = Convert.ToInt32(TextTurbinNo2.Text);
                    DEGCase[PointNo, 5].Checked = 1;
                   
                        
                    if (TextTurbinCap2.Text == "")
                    {
                        TextTurbinCap2.Text = "0";
                    }
                    if (TextTurbinEff2.Text == "")
                    {
                        TextTurbinEff2.Text = "0";
                    }
                    DEGCase[PointNo, 5].BN_Cap = ModelBricks[BrickN].BrickNo9;
                    DEGCase[PointNo, 5].BD_Cap = 1 + Convert.ToDouble(TextTurbinCap2.Text) / 100;

                    DEGCase[PointNo, 5].BN_DH = ModelBricks[BrickN].BrickNo10;
                    DEGCase[PointNo, 5].BD_DH = 1 - Convert.ToDouble(TextTurbinCap2.Text) / 100;

                    DEGCase[PointNo, 5].BN_Eff = ModelBricks[BrickN].BrickNo11;
                    DEGCase[PointNo, 5].BD_Eff = 1 + Convert.ToDouble(TextTurbinEff2.Text) / 100;
                }

                // The third turbine row is handled like the first and writes slot 6.
                if (TextTurbinNo3.Text != "" && TextTurbinCap3.Text != "" && TextTurbinEff3.Text != "" && checkBoxTurbin3.Checked == true)
                {
                    DegIndex = DegIndex + 1;
                    BrickOrder = Convert.ToInt32(TextTurbinNo3.Text);
                    BrickN = TurbineNumber[BrickOrder];

                    DEGCase[PointNo, 6].BrickName = "TURBIN";
                    DEGCase[PointNo, 6].BrickOrder = Convert.ToInt32(TextTurbinNo3.Text);
                    DEGCase[PointNo, 6].Checked = 1;
                   
                        
                    if (TextTurbinCap3.Text == "")
                    {
                        TextTurbinCap3.Text = "0";
                    }
                    if (TextTurbinEff3.Text == "")
                    {
                        TextTurbinEff3.Text = "0";
                    }
                    DEGCase[PointNo, 6].BN_Cap = ModelBricks[BrickN].BrickNo9;
                    DEGCase[PointNo, 6].BD_Cap = 1 + Convert.ToDouble(TextTurbinCap3.Text) / 100;

                    DEGCase[PointNo, 6].BN_DH = ModelBricks[BrickN].BrickNo10;
                    DEGCase[PointNo, 6].BD_DH = 1 - Convert.ToDouble(TextTurbinCap3.Text) / 100;

                    DEGCase[PointNo, 6].BN_Eff = ModelBricks[BrickN].BrickNo11;
                    DEGCase[PointNo, 6].BD_Eff = 1 + Convert.ToDouble(TextTurbinEff3.Text) / 100;
                }

                // The burner row has no capacity box. It needs only its number, its efficiency and
                // the tick, and it writes slot 7.
                if (TextBurnerNo1.Text != "" && TextBurnerEff1.Text != "" && checkBoxBurner1.Checked == true )
                {
                    DegIndex= DegIndex + 1;
                    // The burner number is parsed as Int16 here, then indexes CombustorNumber
                    // below.
                    BrickOrder = Convert.ToInt16(TextBurnerNo1.Text);
                    if (TextBurnerEff1.Text == "")
                    {
                        TextBurnerEff1.Text = "0";
                    }

                    DEGCase[PointNo, 7].BrickName = "BURNER";
                    DEGCase[PointNo, 7].BrickOrder = Convert.ToInt32(TextBurnerNo1.Text);
                    BrickN = CombustorNumber[BrickOrder];
                    if (TextBurnerEff1.Text == "")
                    {
                        TextBurnerEff1.Text = "0";
                    }
                    DEGCase[PointNo, 7].Checked = 1;
                    // Burner efficiency takes its brick number from BrickNo7 rather than
                    // BrickNo11, with the same 1 + p/100 factor. Example: an efficiency of -1
                    // gives 0.99.
                    DEGCase[PointNo, 7].BN_Eff = ModelBricks[BrickN].BrickNo7;
                    DEGCase[PointNo, 7].BD_Eff = 1 + Convert.ToDouble(TextBurnerEff1.Text) / 100;
                }

                // With no accepted degradation row the case is rejected. In mode 5 the off-design
                // rows written above stay stored for this case, even though the case is not
                // counted.
                if (DegIndex == 0)
                {
                    DEGCase[PointNo, 1].Checked = 0;
                    MessageBox.Show("Degradation Setting is incomplete!");
                    return;
                }
            }

            // PointNo past NoofPoints means a new case is being saved, so the case count grows by
            // one. This happens after the off-design and degradation checks above, so a rejected
            // case is not counted.
            if (PointNo > NoofPoints)
            {
                NoofPoints = NoofPoints + 1;
                buttonNext.Enabled = true;
            }

            // Each case row from 0 to NoofPoints receives the current total, so all stored cases
            // agree on it. This covers DEGCase columns 0 to 9 and ODCase columns 0 to 5.
            for (Int32 BN = 0; BN <= NoofPoints; BN++)
            {
                for (i = 0; i < 10; i++)
                {
                    DEGCase[BN, i].NoofPoints = NoofPoints;
                }
                for (i = 0; i < 6; i++)
                {
                    ODCase[BN, i].NoofPoints = NoofPoints;
                }
            }
            // The label shows the count after any increment made just above.
            labelTotalPoints.Text = Convert.ToString(NoofPoints);
        }

        /// <summary>
        /// Moves to the next case and shows it, either blank for a new case or refilled for a
        /// counted one.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            PointNo = PointNo + 1;
            // A PointNo past NoofPoints is a new, uncounted case, and Next stays disabled there
            // until Case Done counts it. Example: with NoofPoints 3, moving from case 3 to 4 gives
            // 4 >= 4, so Next is disabled. Moving from 2 to 3 leaves it enabled.
            if (PointNo >= NoofPoints+1)
            {
                buttonNext.Enabled = false;
            }
            else
            {
                buttonNext.Enabled = true;
            }
            // After any forward step there is a case to return to, so Previous is enabled.
            buttonPrevious.Enabled = true;
            radioButtonBD1.Checked = true;
            labelCase.Text = "Case "+Convert.ToString(PointNo);

            // Every input is cleared first. A new case then starts blank, and a counted case shows
            // only what its stored rows hold.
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

            // Only counted cases are reloaded. A new case keeps the blank inputs set above.
            if (PointNo <= NoofPoints)
            {
                // A BN/BD row is reloaded only when its stored BN is non-zero, so a row saved with
                // BN 0 shows as blank.
                if (ODCase[PointNo, 1].BN != 0)
                {
                    textBoxBN1.Text = Convert.ToString(ODCase[PointNo, 1].BN);
                    textBoxBD1.Text = Convert.ToString(ODCase[PointNo, 1].BD);
                    textBoxBDEnd1.Text = Convert.ToString(ODCase[PointNo, 1].BDEndValue);
                    textBoxBDStep1.Text = Convert.ToString(ODCase[PointNo, 1].BDStep);
                }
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
                // The SN/SV rows are likewise reloaded only when SN is non-zero, and they read
                // from the same objects as BN/BD rows 1 and 2.
                if (ODCase[PointNo, 1].SN != 0)
                {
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
                // A degradation slot is reloaded when Checked is 1. Percentages are recovered by
                // reversing 1 + p/100: a BD_Cap of 1.025 shows (1.025 - 1) * 100 = 2.5, though
                // double rounding can leave extra digits in the text.
                if (DEGCase[PointNo, 1].Checked == 1)
                {

                    checkBoxCompre1.Checked = true;
                    TextCompreNo1.Text = Convert.ToString(DEGCase[PointNo, 1].BrickOrder);
                    TextCompreCap1.Text = Convert.ToString((DEGCase[PointNo, 1].BD_Cap - 1) * 100);
                    TextCompreEff1.Text = Convert.ToString((DEGCase[PointNo, 1].BD_Eff - 1) * 100);
                }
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
                // Turbine capacity is recovered from BD_Cap only. BD_DH is not read back, because
                // Case Done derived it from the same percentage.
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
                // The burner slot restores only its number and efficiency, since it was saved
                // without a capacity.
                if (DEGCase[PointNo, 7].Checked == 1)
                {

                    checkBoxBurner1.Checked = true;
                    TextBurnerNo1.Text = Convert.ToString(DEGCase[PointNo, 7].BrickOrder);
                    TextBurnerEff1.Text = Convert.ToString((DEGCase[PointNo, 7].BD_Eff - 1) * 100);
                }
            }
        }
    }
}
