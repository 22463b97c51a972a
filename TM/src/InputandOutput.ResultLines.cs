/*
 * Builds per-brick station-number tables and writes formatted result rows for an engine model held
 * in classEngineModel. GetBrickSN walks the brick list in order and, for each brick, looks up its
 * component by BrickType (which array) and BrickOrder (1-based position in that array), then
 * records how many station numbers the brick owns and which ones. ResultSF writes two lines per
 * compressor and per turbine. ResultOutput1 to ResultOutput4 each walk the bricks the same way,
 * append fixed-width fields for selected brick types to one line, add a tail, and write exactly
 * that line. Problems are reported by a non-empty returned string naming the routine.
 */
using System;
using System.IO;

namespace TM
{
    public static partial class InputandOutput
    {
        #region GetBrickSN        
        /// <summary>
        /// Allocates fresh MaxSNumber and SN arrays and assigns them through the ref parameters, so
        /// any arrays the caller passed in are replaced, not filled. Row i of SN has three columns
        /// for the station numbers of brick i, and MaxSNumber[i] says how many of those columns the
        /// brick uses. Columns a brick does not set stay 0. Returns "" when every BrickType is
        /// known, otherwise "GetBrickSN".
        /// </summary>
        public static string GetBrickSN(ref int[] MaxSNumber, ref int[,] SN, classComponent[] ModelBricks, classEngineModel EngineModel)
        {
            string error = "";
            // The brick count is read from the first element, so ModelBricks must hold at least
            // one brick and at least TotalBrickNumber entries, or indexing throws.
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            MaxSNumber = new int[TotalBrickNumber];
            SN = new int[TotalBrickNumber, 3];

            for (int Lines = 0; Lines < TotalBrickNumber; Lines++)
            {
                // BrickOrder is 1-based within the component array of its type, hence the
                // BrickOrder - 1 index in every case below; a BrickOrder of 0 would index -1 and
                // throw.
                int BrickOrder = ModelBricks[Lines].BrickOrder;
                switch (ModelBricks[Lines].BrickType)
                {
                    // Each case sets the count first and then the columns it fills, keeping
                    // MaxSNumber[i] equal to the number of stations stored for types with fixed
                    // layouts.
                    case 1:
                        MaxSNumber[Lines] = 2;
                        SN[Lines, 0] = EngineModel.INTAKE[BrickOrder - 1].Inlet.SN;
                        SN[Lines, 1] = EngineModel.INTAKE[BrickOrder - 1].Outlet.SN;
                        break;

                    case 2:
                        // A compressor always owns its outlet station in column 0; the two bleeds
                        // are optional and counted only when their station number is positive.
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.COMPRE[BrickOrder - 1].Outlet.SN;
                        // Bleed1 always goes to column 1 and Bleed2 to column 2, regardless of the
                        // count. With only Bleed2 present (SN > 0), the row becomes [outlet, 0,
                        // bleed2] and MaxSNumber is 2.
                        if (EngineModel.COMPRE[BrickOrder - 1].Bleed1.SN > 0) { MaxSNumber[Lines]++; SN[Lines, 1] = EngineModel.COMPRE[BrickOrder - 1].Bleed1.SN; }
                        if (EngineModel.COMPRE[BrickOrder - 1].Bleed2.SN > 0) { MaxSNumber[Lines]++; SN[Lines, 2] = EngineModel.COMPRE[BrickOrder - 1].Bleed2.SN; }
                        break;

                    case 3:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.BURNER[BrickOrder - 1].Outlet.SN;
                        break;

                    case 4:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.TURBIN[BrickOrder - 1].Outlet.SN;
                        break;

                    case 5:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.NOZCON[BrickOrder - 1].Outlet.SN;
                        break;

                    case 6:
                        // Types 6 and 9 own no stations, so their SN row stays all zeros and the
                        // count is 0.
                        MaxSNumber[Lines] = 0;
                        break;

                    case 7:
                        // Type 7 reports two outlets, Outlet1 in column 0 and Outlet2 in column 1.
                        MaxSNumber[Lines] = 2;
                        SN[Lines, 0] = EngineModel.PREMAS[BrickOrder - 1].Outlet1.SN;
                        SN[Lines, 1] = EngineModel.PREMAS[BrickOrder - 1].Outlet2.SN;
                        break;

                    case 8:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.MIXEES[BrickOrder - 1].Outlet.SN;
                        break;

                    case 9:
                        MaxSNumber[Lines] = 0;
                        break;

                    case 10:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.MIXFUL[BrickOrder - 1].Outlet.SN;
                        break;

                    case 11:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.DUCTER[BrickOrder - 1].Outlet.SN;
                        break;

                    case 12:
                        MaxSNumber[Lines] = 2;
                        // Type 12 records the throat station before the outlet station.
                        SN[Lines, 0] = EngineModel.NOZDIV[BrickOrder - 1].Throat.SN;
                        SN[Lines, 1] = EngineModel.NOZDIV[BrickOrder - 1].Outlet.SN;
                        break;

                    case 13:
                        MaxSNumber[Lines] = 1;
                        // Types 13 and 14 each report a single outlet, one from the cold side and
                        // one from the hot side.
                        SN[Lines, 0] = EngineModel.HETCOL[BrickOrder - 1].ColdSideOutlet.SN;
                        break;

                    case 14:
                        MaxSNumber[Lines] = 1;
                        SN[Lines, 0] = EngineModel.HETHOT[BrickOrder - 1].HotSideOutlet.SN;
                        break;

                    // An unknown type marks the error but the loop continues, so later bricks are
                    // still filled. This brick keeps count 0 and a zero row, and the returned
                    // string does not say which brick failed.
                    default:
                        error = "GetBrickSN";
                        break;
                }
            }

            return error;
        }
        #endregion
        #region ResultSF        
        /// <summary>
        /// Iterates the counts nCOMPRE and nTURBIN, not the brick list, so all compressors come
        /// first and then all turbines. Each one produces a header line with its 1-based index and
        /// then one line of three values. Nothing here sets error, so the result is always "".
        /// </summary>
        public static string ResultSF(StreamWriter fstr_out2, classEngineModel EngineModel)
        {
            string error = "";
            string line = "";

            for (int i = 0; i < EngineModel.nCOMPRE; i++)
            {
                // The header uses i + 1, so the first compressor prints as "COMPRE 1".
                line = "COMPRE " + Convert.ToString(i + 1);
                fstr_out2.WriteLine(line);

                // Each value gets a leading space and exactly four decimals with no fixed width.
                // For example, 1.02 becomes " 1.0200". String.Format uses the current culture, so
                // the decimal separator follows the machine's locale settings.
                line = String.Format(" {0:0.0000}", EngineModel.COMPRE[i].DPsfETA)
                    + String.Format(" {0:0.0000}", EngineModel.COMPRE[i].DPsfPR)
                    + String.Format(" {0:0.0000}", EngineModel.COMPRE[i].DPsfWAC);
                fstr_out2.WriteLine(line);
            }

            for (int i = 0; i < EngineModel.nTURBIN; i++)
            {
                line = "TURBIN " + Convert.ToString(i + 1);
                fstr_out2.WriteLine(line);

                // The turbine line has the same shape as the compressor line but takes DPsfETA,
                // DPsfDH and DPsfTF.
                line = String.Format(" {0:0.0000}", EngineModel.TURBIN[i].DPsfETA)
                    + String.Format(" {0:0.0000}", EngineModel.TURBIN[i].DPsfDH)
                    + String.Format(" {0:0.0000}", EngineModel.TURBIN[i].DPsfTF);
                fstr_out2.WriteLine(line);
            }

            return error;
        }
        #endregion
        #region ResultData_Output1        
        /// <summary>
        /// Builds one row from the bricks in list order, then appends a performance block from
        /// PERFOR[0] and writes the row. The row is written only when ISHAFT is non-zero.
        /// ModelBricks is passed by ref but is not reassigned here.
        /// </summary>
        public static string ResultOutput1(StreamWriter fstr_out3, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
        {
            string error = "";
            string line = "";

            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                switch (ModelBricks[i].BrickType)
                {
                    case 1:
                        // The intake block chooses its second and third fields by BrickData[0]. At
                        // -1000 or above they come from BrickData[1] and BrickData[4]; below that,
                        // for example at -1001, they come from Tamb and Pamb. The other five
                        // fields are the same in both branches. {0,7:F1} right-aligns to seven
                        // characters; a wider value widens the field and shifts the later columns.
                        if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0] >= -1000)
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[1])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[4])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        else
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Tamb)
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Pamb)
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        break;

                    case 2:
                        // Each compressor adds four 8-wide, four-decimal fields: BrickData[3],
                        // BrickData[4], PCN and CN.
                        line = line + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                    + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[4])
                                    + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].PCN)
                                    + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].CN);
                        break;

                    case 3:
                        // Each burner adds five fields, in order: BrickData[1], Water, outlet
                        // SV[6], BrickData[10] and Fuel.
                        line = line + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[1])
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Water)
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Outlet.Vector.SV[6])
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[10])
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Fuel);
                        break;

                    case 4:
                        // Each turbine adds BrickData[3] and BrickData[12].
                        line = line + String.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                    + String.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].BrickData[12]);
                        break;

                    case 5:
                        // Each type 5 brick adds only element 8 of its outlet vector.
                        line = line + String.Format(" {0,8:F4}", EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].Outlet.Vector.SV[8]);
                        break;

                    // Type 6 adds nothing to this row.
                    case 6:
                        break;

                    case 7:
                        // Each type 7 brick adds only BypassRatio1.
                        line = line + String.Format(" {0,8:F4}", EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].BypassRatio1);
                        break;

                    // Types 8 to 11 fall through to a shared break and add no fields.
                    case 8:

                    case 9:

                    case 10:

                    case 11:
                        break;

                    case 12:
                        // Type 12 uses the narrower 7-wide, two-decimal format for BrickData[1]
                        // and outlet SV[8].
                        line = line + String.Format(" {0,7:F2}", EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].BrickData[1])
                                    + String.Format(" {0,7:F2}", EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Outlet.Vector.SV[8]);
                        break;

                    // Types 13 and 14 add nothing to this row.
                    case 13:

                    case 14:
                        break;

                    // An unknown type sets the error but the loop keeps going. The row is still
                    // written later if ISHAFT is non-zero.
                    default:
                        error = "ResultOutput";
                        break;
                }
            }

            // The sign of ISHAFT picks the tail. A negative value appends six 10-wide fields
            // starting with XG, and a positive value appends nine starting with SHP. At zero the
            // method returns at once, so the row built so far is discarded and nothing is written
            // for this call.
            if (EngineModel.PERFOR[0].ISHAFT < 0)
            {
                line = line + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].XG)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].XR)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].SXN);
            }
            else if (EngineModel.PERFOR[0].ISHAFT > 0)
            {
                // The positive-ISHAFT block shares XN, WFB and SFC with the negative block but
                // places them in different columns, so rows from the two modes do not line up.
                line = line + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].SHP)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].EHP)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].ESFC)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].SSHP)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].SEHP)
                            + String.Format(" {0,10:F4}", EngineModel.PERFOR[0].ETH);
            }
            else
            { error = "ResultOutput"; return error; }

            // Exactly one WriteLine happens per successful call, so repeated calls build a table
            // with one row per call.
            fstr_out3.WriteLine(line);

            return error;
        }
        #endregion
        #region ResultData_Output2        
        /// <summary>
        /// Starts the row with the same intake block as ResultOutput1. It adds fewer brick fields
        /// (PCN and CN per compressor, outlet SV[6] and BrickData[10] per burner), then appends SD
        /// values from column 4 of SV. ModelBricks is passed by ref but not reassigned.
        /// </summary>
        public static string ResultOutput2(StreamWriter fstr_out4, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
        {
            string error = "";
            string line = "";

            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                switch (ModelBricks[i].BrickType)
                {
                    case 1:
                        // This intake branch is identical to the one in ResultOutput1, so the
                        // leading columns match across the output files.
                        if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0] >= -1000)
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[1])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[4])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        else
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Tamb)
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Pamb)
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        break;

                    case 2:
                        // Compressors contribute only PCN and CN here, without the BrickData
                        // fields that ResultOutput1 writes.
                        line = line + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].PCN)
                                    + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].CN);
                        break;

                    case 3:
                        line = line + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Outlet.Vector.SV[6])
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[10]);
                        break;

                    // Types 4 to 14 all fall through to one break, so only intake, compressor and
                    // burner bricks add fields to this row.
                    case 4:

                    case 5:

                    case 6:

                    case 7:

                    case 8:

                    case 9:

                    case 10:

                    case 11:

                    case 12:

                    case 13:

                    case 14:
                        break;

                    // An unknown type sets the error, but unlike the ISHAFT case in ResultOutput1,
                    // the row is still written.
                    default:
                        error = "ResultOutput";
                        break;
                }
            }

            // Scans rows 0 to Constants.MaxSV - 1 of SV column 4 and appends only strictly
            // positive SD values. Zero and negative entries are skipped rather than padded, so the
            // field count varies with the data, and a column can shift between rows if a different
            // set is positive. SV needs at least MaxSV rows and non-null entries in that column.
            for (int j = 0; j < Constants.MaxSV; j++)
                if (SV[j, 4].SD > 0)
                    line = line + String.Format(" {0,8:F4}", SV[j, 4].SD);

            // The row is written even when error is set, so a file can hold a row built with some
            // bricks' fields missing.
            fstr_out4.WriteLine(line);

            return error;
        }
        #endregion
        #region ResultData_Output3        
        /// <summary>
        /// Same layout as ResultOutput2, except that compressor fields are one character wider and
        /// the SD tail is taken from column 6 of SV. ModelBricks is passed by ref but not
        /// reassigned.
        /// </summary>
        public static string ResultOutput3(StreamWriter fstr_out5, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
        {
            string error = "";
            string line = "";

            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                switch (ModelBricks[i].BrickType)
                {
                    case 1:
                        // The intake block is the same as in ResultOutput1 and ResultOutput2, with
                        // the same -1000 threshold choosing between BrickData and Tamb/Pamb.
                        if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0] >= -1000)
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[1])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[4])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        else
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Tamb)
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Pamb)
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        break;

                    case 2:
                        // The two-space prefix makes each compressor field one character wider
                        // than the matching field in the other outputs.
                        line = line + String.Format("  {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].PCN)
                                    + String.Format("  {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].CN);
                        break;

                    case 3:
                        // Burner fields match ResultOutput2: outlet SV[6], then BrickData[10].
                        line = line + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Outlet.Vector.SV[6])
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[10]);
                        break;

                    // Types 4 to 14 add no fields to this row.
                    case 4:

                    case 5:

                    case 6:

                    case 7:

                    case 8:

                    case 9:

                    case 10:

                    case 11:

                    case 12:

                    case 13:

                    case 14:
                        break;

                    // An unknown type records the error without stopping the loop or the write.
                    default:
                        error = "ResultOutput";
                        break;
                }
            }

            // Only positive SD entries from column 6 are appended, in row order, each as an
            // 8-wide, four-decimal field.
            for (int j = 0; j < Constants.MaxSV; j++)
                if (SV[j, 6].SD > 0)
                    line = line + String.Format(" {0,8:F4}", SV[j, 6].SD);

            // One line is written per call, whatever the error state.
            fstr_out5.WriteLine(line);

            return error;
        }
        #endregion
        #region ResultData_Output4        
        /// <summary>
        /// Same layout and formats as ResultOutput2, except that the SD tail comes from column 2 of
        /// SV. ModelBricks is passed by ref but not reassigned.
        /// </summary>
        public static string ResultOutput4(StreamWriter fstr_out6, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
        {
            string error = "";
            string line = "";

            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                switch (ModelBricks[i].BrickType)
                {
                    case 1:
                        // The intake block is identical to the other three outputs, so all four
                        // files start their rows with the same columns.
                        if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0] >= -1000)
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[1])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[4])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        else
                            line = line + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[0])
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Tamb)
                                 + String.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Pamb)
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[2])
                                 + String.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[3])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].BrickData[5])
                                 + String.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[2]);
                        break;

                    case 2:
                        // Compressor fields here use the single-space 8-wide format, like
                        // ResultOutput2, not the wider form in ResultOutput3.
                        line = line + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].PCN)
                                    + String.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].CN);
                        break;

                    case 3:
                        line = line + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Outlet.Vector.SV[6])
                                    + String.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].BrickData[10]);
                        break;

                    // Types 4 to 14 fall through and add nothing.
                    case 4:

                    case 5:

                    case 6:

                    case 7:

                    case 8:

                    case 9:

                    case 10:

                    case 11:

                    case 12:

                    case 13:

                    case 14:
                        break;

                    // An unknown type sets the error, but the loop and the final write still run.
                    default:
                        error = "ResultOutput";
                        break;
                }
            }

            // Appends positive SD values from column 2 of SV in row order. Skipped entries leave
            // no placeholder, so the row length depends on how many are positive.
            for (int j = 0; j < Constants.MaxSV; j++)
                if (SV[j, 2].SD > 0)
                    line = line + String.Format(" {0,8:F4}", SV[j, 2].SD);

            // The single line for this call is written whether or not an error was recorded.
            fstr_out6.WriteLine(line);

            return error;
        }
        #endregion
    }
}
