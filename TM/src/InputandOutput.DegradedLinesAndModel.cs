/*
 * Formats one row of fixed-width numeric results per call and writes it to a caller-supplied text
 * stream, and builds the engine model that holds component objects. Each ResultOutputDG method
 * walks the brick list in order and appends columns taken from the matching component in the
 * engine model, found through BrickOrder - 1. It then appends trailing columns: performance
 * figures in DG1, or the positive SD entries from one column of the SV grid in DG2, DG3 and DG4.
 * GetEngineModel counts bricks per type, creates one component object per brick and places them in
 * a classEngineModel in brick-list order. Problems are reported as a short name string instead of
 * an exception, and an empty string means success.
 */
namespace TM
{
using System.IO;



/// <summary>
/// The class keeps no state, so each call depends only on its arguments. Because the column order
/// follows the brick order, rows written from the same model line up under one another.
/// </summary>
public static class InputandOutput
{
    /// <summary>
    /// Appends the intake, compressor, burner, turbine and type-7 columns for each brick, then the
    /// performance columns, and writes the row to fstr_out7. It returns "" on success. It returns
    /// "ResultOutput" when an unknown brick type is met, and the row is still written in that case.
    /// It also returns "ResultOutput" when ISHAFT is zero, and then nothing is written.
    /// </summary>
    public static string ResultOutputDG1(StreamWriter fstr_out7, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
    {
        string errorText = "";
        string line = "";
        // The brick count is read from element 0, so ModelBricks must hold at least one element.
        // If TotalBrickNumber is 0, the loop never runs and only the performance columns are
        // written.
        int lastBrick = ModelBricks[0].TotalBrickNumber - 1;
        int brick = 0;
        while (brick <= lastBrick)
        {
            // Every case below indexes the component array of its type with BrickOrder - 1, which
            // makes BrickOrder a 1-based position in that array. A BrickOrder of 0 throws
            // IndexOutOfRangeException.
            switch (ModelBricks[brick].BrickType)
            {
                case 1:
                    // This branch only decides where the second and third intake columns come
                    // from. Either way the intake adds seven columns, so the column count does not
                    // change. For example, BrickData[0] = 0 takes BrickData[1] and BrickData[4],
                    // while BrickData[0] = -1500 takes Tamb and Pamb.
                    if (EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0] >= -1000)
                    {
                        // Width 7 is a minimum and does not truncate. For example, 12345.67 with
                        // F1 gives "12345.7", exactly 7 characters, but 123456.0 gives "123456.0",
                        // 8 characters, which shifts every later column on that row.
                        line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[1]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[4]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                        break;
                    }
                    // Columns one and four to seven match the branch above. Only the second and
                    // third columns come from the ambient fields here.
                    line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Tamb), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Pamb), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                    break;

                case 2:
                    // A compressor adds four columns of width 8 with four decimals: BrickData[10],
                    // BrickData[9], PCN and CN, in that order.
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[9]);
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].PCN) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].CN);
                    break;

                case 3:
                    // A burner adds three columns: BrickData[6], element 6 of the outlet vector
                    // and BrickData[10].
                    line = line + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].Outlet.Vector.SV[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[10]);
                    break;

                case 4:
                    // A turbine adds two columns, BrickData[10] followed by BrickData[8].
                    line = line + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[8]);
                    break;

                // Types 5 and 6 are valid and add no columns, so they do not set errorText.
                case 5:
                case 6:
                    break;

                case 7:
                    // Type 7 adds one column only in this method. The other three writers add
                    // nothing for it, so DG1 rows are one column longer for each type-7 brick.
                    line += string.Format(" {0,8:F4}", EngineModel.PREMAS[ModelBricks[brick].BrickOrder - 1].BypassRatio1);
                    break;

                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                    break;

                // An unknown type flags the error but does not stop the loop. The remaining bricks
                // are still formatted and the row is still written.
                default:
                    errorText = "ResultOutput";
                    break;
            }
            // The checked increment throws OverflowException instead of wrapping around to a
            // negative index.
            checked { ++brick; }
        }

        // PERFOR[0] must exist, so the model needs at least one type-6 brick or this line throws.
        // A negative ISHAFT selects six columns and a positive one selects nine, all of width 10
        // with four decimals.
        if (EngineModel.PERFOR[0].ISHAFT < 0)
        {
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XG);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XR);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SXN);
        }
        else
        {
            // At this point ISHAFT is not negative, so this test catches only zero. Returning here
            // skips WriteLine, and the brick columns built so far are discarded.
            if (EngineModel.PERFOR[0].ISHAFT <= 0)
            {
                errorText = "ResultOutput";
                return errorText;
            }
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SHP);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].XN);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].EHP);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].WFB);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SFC);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].ESFC);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SSHP);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].SEHP);
            line += string.Format(" {0,10:F4}", EngineModel.PERFOR[0].ETH);
        }

        // WriteLine appends a line terminator. The writer is not flushed or closed here, so
        // buffered output reaches the file only when the writer is flushed or disposed.
        fstr_out7.WriteLine(line);
        return errorText;
    }


    /// <summary>
    /// Produces the same brick columns as DG1 except that type 7 adds nothing. It then appends the
    /// positive SD values from column 4 of SV and writes the row to fstr_out8. It returns
    /// "ResultOutput" only for an unknown brick type, and the row is still written in that case.
    /// </summary>
    public static string ResultOutputDG2(StreamWriter fstr_out8, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
    {
        string errorText = "";
        string line = "";
        // As in DG1, element 0 carries the total brick count, so ModelBricks must not be empty.
        int lastBrick = ModelBricks[0].TotalBrickNumber - 1;
        int brick = 0;
        while (brick <= lastBrick)
        {
            // BrickOrder - 1 selects the component within each type array, exactly as in DG1.
            switch (ModelBricks[brick].BrickType)
            {
                case 1:
                    // The threshold and the choice between BrickData[1]/[4] and Tamb/Pamb are the
                    // same as in DG1, which keeps the intake columns of the two files comparable.
                    if (EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0] >= -1000)
                    {
                        line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[1]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[4]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                        break;
                    }
                    line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Tamb), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Pamb), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                    break;

                case 2:
                    // The compressor columns match DG1: four values of width 8 with four decimals.
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[9]);
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].PCN) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].CN);
                    break;

                case 3:
                    // The burner columns match DG1, including four decimals for the outlet vector
                    // element.
                    line = line + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].Outlet.Vector.SV[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[10]);
                    break;

                case 4:
                    line = line + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[8]);
                    break;

                // Types 5 to 14, including type 7, add no columns in this writer.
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

                // Flags the error and keeps going, so the row is still written with the known
                // bricks' columns.
                default:
                    errorText = "ResultOutput";
                    break;
            }
            checked { ++brick; }
        }

        // lastBrick and brick are reused here as row indexes into the first dimension of SV. SV
        // therefore needs at least MaxSV rows and at least five columns, and each entry read must
        // be non-null.
        lastBrick = Constants.MaxSV - 1;
        for (brick = 0; brick <= lastBrick; ++brick)
        {
            // Only strictly positive SD values are written, and zero or negative ones leave no
            // placeholder. The number of trailing columns therefore varies from row to row. For
            // example, SD values 0.5, 0 and 1.2 append "   0.5000   1.2000", two columns instead
            // of three.
            if (SV[brick, 4].SD > 0)
            {
                line += string.Format(" {0,8:F4}", SV[brick, 4].SD);
            }
        }
        // Nothing is flushed here, and an error from an unknown type does not prevent this write.
        fstr_out8.WriteLine(line);
        return errorText;
    }


    /// <summary>
    /// Same as DG2, except that it reads column 6 of SV, writes the trailing values at width 10 and
    /// sends the row to fstr_out9.
    /// </summary>
    public static string ResultOutputDG3(StreamWriter fstr_out9, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
    {
        string errorText = "";
        string line = "";
        // ModelBricks must be non-empty because element 0 supplies the loop bound.
        int lastBrick = ModelBricks[0].TotalBrickNumber - 1;
        int brick = 0;
        while (brick <= lastBrick)
        {
            switch (ModelBricks[brick].BrickType)
            {
                case 1:
                    // The same intake branch as in the other writers. Both paths emit seven
                    // columns.
                    if (EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0] >= -1000)
                    {
                        line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[1]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[4]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                        break;
                    }
                    line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Tamb), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Pamb), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                    break;

                case 2:
                    // The compressor columns match DG1 and DG2.
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[9]);
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].PCN) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].CN);
                    break;

                case 3:
                    // The burner columns match DG1 and DG2.
                    line = line + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].Outlet.Vector.SV[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[10]);
                    break;

                case 4:
                    line = line + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[8]);
                    break;

                // No columns are added for types 5 to 14 in this writer.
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

                // Records the error and continues, so the row is written anyway.
                default:
                    errorText = "ResultOutput";
                    break;
            }
            checked { ++brick; }
        }

        // SV needs at least MaxSV rows and at least seven columns for this loop.
        lastBrick = Constants.MaxSV - 1;
        for (brick = 0; brick <= lastBrick; ++brick)
        {
            // Only positive SD values in column 6 become columns. For example, SD = 2.5 adds "
            // 2.5000", a space followed by 10 characters.
            if (SV[brick, 6].SD > 0)
            {
                line += string.Format(" {0,10:F4}", SV[brick, 6].SD);
            }
        }
        // The row is written even when an unknown brick type was met.
        fstr_out9.WriteLine(line);
        return errorText;
    }


    /// <summary>
    /// Same as DG3, except that it reads column 2 of SV and writes to fstr_out10. Its burner
    /// columns show the outlet vector element with two decimals.
    /// </summary>
    public static string ResultOutputDG4(StreamWriter fstr_out10, ref classComponent[] ModelBricks, classEngineModel EngineModel, classSV[,] SV, bool[] SVExist)
    {
        string errorText = "";
        string line = "";
        // Element 0 supplies the brick count here as well.
        int lastBrick = ModelBricks[0].TotalBrickNumber - 1;
        int brick = 0;
        while (brick <= lastBrick)
        {
            switch (ModelBricks[brick].BrickType)
            {
                case 1:
                    // The same intake selection as in the other three writers.
                    if (EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0] >= -1000)
                    {
                        line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[1]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[4]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                        break;
                    }
                    line = string.Concat(new string[] { line, string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[0]), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Tamb), string.Format(" {0,7:F1}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Pamb), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[2]), string.Format(" {0,7:F4}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[3]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].BrickData[5]), string.Format(" {0,7:F2}", EngineModel.INTAKE[ModelBricks[brick].BrickOrder - 1].Inlet.Vector.SV[2]) });
                    break;

                case 2:
                    // The compressor columns match those of the other writers.
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].BrickData[9]);
                    line = line + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].PCN) + string.Format(" {0,8:F4}", EngineModel.COMPRE[ModelBricks[brick].BrickOrder - 1].CN);
                    break;

                case 3:
                    // The middle burner value uses F2, two decimals, while the other three writers
                    // use F4. The column width stays 8, so the alignment is the same but the
                    // precision differs.
                    line = line + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[6]) + string.Format(" {0,8:F2}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].Outlet.Vector.SV[6]) + string.Format(" {0,8:F4}", EngineModel.BURNER[ModelBricks[brick].BrickOrder - 1].BrickData[10]);
                    break;

                case 4:
                    // A turbine adds BrickData[10] and BrickData[8], as in the other writers.
                    line = line + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[10]) + string.Format(" {0,8:F4}", EngineModel.TURBIN[ModelBricks[brick].BrickOrder - 1].BrickData[8]);
                    break;

                // Types 5 to 14, including 7, contribute nothing in this writer.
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

                // Records the error and lets the loop finish.
                default:
                    errorText = "ResultOutput";
                    break;
            }
            checked { ++brick; }
        }

        // SV needs at least MaxSV rows and at least three columns for this loop.
        lastBrick = Constants.MaxSV - 1;
        for (brick = 0; brick <= lastBrick; ++brick)
        {
            // Only positive SD values in column 2 are written, so the trailing width varies with
            // how many entries are positive.
            if (SV[brick, 2].SD > 0)
            {
                line += string.Format(" {0,10:F4}", SV[brick, 2].SD);
            }
        }
        // The row goes to fstr_out10 without flushing.
        fstr_out10.WriteLine(line);
        return errorText;
    }


    /// <summary>
    /// Builds the engine model in two passes over the bricks. The first pass counts each of the 14
    /// brick types and creates that many component objects. The second pass stores them in the
    /// model in brick-list order. NCodeError is set to "GetEngineModel" if any unknown type is met,
    /// and in that case the second pass is skipped.
    /// </summary>
    public static classEngineModel GetEngineModel(classComponent[] ModelBricks, ref string NCodeError)
    {
        int intakeCount = 0;
        int compreCount = 0;
        int burnerCount = 0;
        int turbinCount = 0;
        int nozconCount = 0;
        int perforCount = 0;
        int premasCount = 0;
        int mixeesCount = 0;
        int arithyCount = 0;
        int mixfulCount = 0;
        int ducterCount = 0;
        int nozdivCount = 0;
        int hetcolCount = 0;
        int hethotCount = 0;
        // NCodeError is cleared first, so an empty value after the call means every brick type was
        // recognised.
        NCodeError = "";
        // Element 0 supplies the brick count, as in the writers, so ModelBricks must be non-empty.
        int lastBrick = ModelBricks[0].TotalBrickNumber - 1;
        // The counting pass. An unknown type sets the error but does not stop the counting of the
        // remaining bricks.
        for (int i = 0; i <= lastBrick; i = checked(i + 1))
        {
            switch (ModelBricks[i].BrickType)
            {
                case 1:
                    checked { ++intakeCount; }
                    break;
                case 2:
                    checked { ++compreCount; }
                    break;
                case 3:
                    checked { ++burnerCount; }
                    break;
                case 4:
                    checked { ++turbinCount; }
                    break;
                case 5:
                    checked { ++nozconCount; }
                    break;
                case 6:
                    checked { ++perforCount; }
                    break;
                case 7:
                    checked { ++premasCount; }
                    break;
                case 8:
                    checked { ++mixeesCount; }
                    break;
                case 9:
                    checked { ++arithyCount; }
                    break;
                case 10:
                    checked { ++mixfulCount; }
                    break;
                case 11:
                    checked { ++ducterCount; }
                    break;
                case 12:
                    checked { ++nozdivCount; }
                    break;
                case 13:
                    checked { ++hetcolCount; }
                    break;
                case 14:
                    checked { ++hethotCount; }
                    break;
                default:
                    NCodeError = "GetEngineModel";
                    break;
            }
        }

        // Each array is sized by its count, so a type with no bricks gets a zero-length array
        // rather than null.
        classINTAKE[] intakeArray = new classINTAKE[intakeCount];
        classCOMPRE[] compreArray = new classCOMPRE[compreCount];
        classBURNER[] burnerArray = new classBURNER[burnerCount];
        classTURBIN[] turbinArray = new classTURBIN[turbinCount];
        classNOZCON[] nozconArray = new classNOZCON[nozconCount];
        classPERFOR[] perforArray = new classPERFOR[perforCount];
        classPREMAS[] premasArray = new classPREMAS[premasCount];
        classMIXEES[] mixeesArray = new classMIXEES[mixeesCount];
        classARITHY[] arithyArray = new classARITHY[arithyCount];
        classMIXFUL[] mixfulArray = new classMIXFUL[mixfulCount];
        classDUCTER[] ducterArray = new classDUCTER[ducterCount];
        classNOZDIV[] nozdivArray = new classNOZDIV[nozdivCount];
        classHETCOL[] hetcolArray = new classHETCOL[hetcolCount];
        classHETHOT[] hethotArray = new classHETHOT[hethotCount];
        // Every slot gets its own new instance, so no two bricks of the same type share a
        // component object.
        for (int i = 0; i < intakeCount; i = checked(i + 1))
        {
            intakeArray[i] = new classINTAKE();
        }
        for (int i = 0; i < compreCount; i = checked(i + 1))
        {
            compreArray[i] = new classCOMPRE();
        }
        for (int i = 0; i < burnerCount; i = checked(i + 1))
        {
            burnerArray[i] = new classBURNER();
        }
        for (int i = 0; i < turbinCount; i = checked(i + 1))
        {
            turbinArray[i] = new classTURBIN();
        }
        for (int i = 0; i < nozconCount; i = checked(i + 1))
        {
            nozconArray[i] = new classNOZCON();
        }
        for (int i = 0; i < perforCount; i = checked(i + 1))
        {
            perforArray[i] = new classPERFOR();
        }
        for (int i = 0; i < premasCount; i = checked(i + 1))
        {
            premasArray[i] = new classPREMAS();
        }
        for (int i = 0; i < mixeesCount; i = checked(i + 1))
        {
            mixeesArray[i] = new classMIXEES();
        }
        for (int i = 0; i < arithyCount; i = checked(i + 1))
        {
            arithyArray[i] = new classARITHY();
        }
        for (int i = 0; i < mixfulCount; i = checked(i + 1))
        {
            mixfulArray[i] = new classMIXFUL();
        }
        for (int i = 0; i < ducterCount; i = checked(i + 1))
        {
            ducterArray[i] = new classDUCTER();
        }
        for (int i = 0; i < nozdivCount; i = checked(i + 1))
        {
            nozdivArray[i] = new classNOZDIV();
        }
        for (int i = 0; i < hetcolCount; i = checked(i + 1))
        {
            hetcolArray[i] = new classHETCOL();
        }
        for (int i = 0; i < hethotCount; i = checked(i + 1))
        {
            hethotArray[i] = new classHETHOT();
        }
        // The model is constructed with all 14 counts whether or not an error was found. On error
        // it is returned as is, with none of the objects created above stored in it by this
        // method.
        classEngineModel engineModel = new classEngineModel(intakeCount, compreCount, burnerCount, turbinCount, nozconCount, perforCount, premasCount, mixeesCount, arithyCount, mixfulCount, ducterCount, nozdivCount, hetcolCount, hethotCount);
        // The placement pass runs only when the counting pass met no unknown type.
        if (NCodeError == "")
        {
            // On success, the returned model is this second instance, constructed with the same
            // counts.
            engineModel = new classEngineModel(intakeCount, compreCount, burnerCount, turbinCount, nozconCount, perforCount, premasCount, mixeesCount, arithyCount, mixfulCount, ducterCount, nozdivCount, hetcolCount, hethotCount);
            // The counters are reset and reused as running indexes for each type. For example,
            // brick types [1, 2, 2, 4] put the second brick in COMPRE[0] and the third in
            // COMPRE[1].
            intakeCount = 0;
            compreCount = 0;
            burnerCount = 0;
            turbinCount = 0;
            nozconCount = 0;
            perforCount = 0;
            premasCount = 0;
            mixeesCount = 0;
            arithyCount = 0;
            mixfulCount = 0;
            ducterCount = 0;
            nozdivCount = 0;
            hetcolCount = 0;
            hethotCount = 0;
            // This loop must visit the bricks in the same order as the counting pass so that each
            // index stays below that type's count.
            for (int i = 0; i <= lastBrick; i = checked(i + 1))
            {
                switch (ModelBricks[i].BrickType)
                {
                    case 1:
                        // The n-th intake in brick order takes slot n-1, which is the position the
                        // writers reach through BrickOrder - 1 when BrickOrder numbers bricks in
                        // the same order.
                        engineModel.INTAKE[intakeCount] = intakeArray[intakeCount];
                        checked { ++intakeCount; }
                        break;

                    case 2:
                        engineModel.COMPRE[compreCount] = compreArray[compreCount];
                        checked { ++compreCount; }
                        break;

                    case 3:
                        engineModel.BURNER[burnerCount] = burnerArray[burnerCount];
                        checked { ++burnerCount; }
                        break;

                    case 4:
                        engineModel.TURBIN[turbinCount] = turbinArray[turbinCount];
                        checked { ++turbinCount; }
                        break;

                    case 5:
                        engineModel.NOZCON[nozconCount] = nozconArray[nozconCount];
                        checked { ++nozconCount; }
                        break;

                    case 6:
                        // The first type-6 brick in the list becomes PERFOR[0], the block that
                        // ResultOutputDG1 reads for its performance columns.
                        engineModel.PERFOR[perforCount] = perforArray[perforCount];
                        checked { ++perforCount; }
                        break;

                    case 7:
                        // Type-7 bricks fill PREMAS in brick order. DG1 later reads BypassRatio1
                        // from these objects.
                        engineModel.PREMAS[premasCount] = premasArray[premasCount];
                        checked { ++premasCount; }
                        break;

                    case 8:
                        engineModel.MIXEES[mixeesCount] = mixeesArray[mixeesCount];
                        checked { ++mixeesCount; }
                        break;

                    case 9:
                        engineModel.ARITHY[arithyCount] = arithyArray[arithyCount];
                        checked { ++arithyCount; }
                        break;

                    case 10:
                        engineModel.MIXFUL[mixfulCount] = mixfulArray[mixfulCount];
                        checked { ++mixfulCount; }
                        break;

                    case 11:
                        engineModel.DUCTER[ducterCount] = ducterArray[ducterCount];
                        checked { ++ducterCount; }
                        break;

                    case 12:
                        engineModel.NOZDIV[nozdivCount] = nozdivArray[nozdivCount];
                        checked { ++nozdivCount; }
                        break;

                    case 13:
                        engineModel.HETCOL[hetcolCount] = hetcolArray[hetcolCount];
                        checked { ++hetcolCount; }
                        break;

                    case 14:
                        engineModel.HETHOT[hethotCount] = hethotArray[hethotCount];
                        checked { ++hethotCount; }
                        break;

                    default:
                        NCodeError = "GetEngineModel";
                        break;
                }
            }
        }

        // The caller must check NCodeError, because a model is returned whether or not an unknown
        // type was found.
        return engineModel;
    }

}
}
