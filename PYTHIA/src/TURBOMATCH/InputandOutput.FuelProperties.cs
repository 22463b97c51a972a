/*
 * Loads the h, s, rho and Cp property tables for a numbered fuel and sets each burner's fuel
 * tables and LHV from them. ReadFuelData fills scratch buffers with grid sizes, the FAR, WAR, P
 * and T axis values and four 4-D tables indexed [FAR, WAR, P, T]. AssembleFuelProperty copies the
 * filled part of those buffers into a classFuelProperty_TM. GetFuelProperty1 loads the main fuel
 * KFUEL, keeps it as FuelProperty1, then visits every burner. For each burner it may load a second
 * fuel and picks that burner's LHV and the shared FuelProperty by a mode value, using FuelMixing
 * to blend two fuels. GetFuelProperty2 runs the same logic only for the changed burner fields
 * listed in NewBN, using a FuelProperty1 passed in instead of rereading the main fuel. Errors
 * travel as strings: an empty string means success, and each calling level adds its own name as a
 * prefix.
 */
namespace TURBOMATCH
{
    using System;
    using System.IO;

    public static partial class InputandOutput
    {
        /// <summary>
        /// Fills every ref output for fuel number KFUEL and returns an empty string on success. An
        /// unknown fuel number gives an error string, and the outputs are then left as they were
        /// passed in. The table buffers are written by index in the file-reading branch, so the
        /// caller must supply arrays large enough for the sizes found in the data.
        /// </summary>
        public static string ReadFuelData(string TMRootPathNameStr, string ModelPathNameStr, int KFUEL, ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts)
        {
            string[] strArray3;
            string[] strArray4;
            string[] strArray5;
            string[] strArray6;
            int num8;
            FileStream stream;
            FileStream stream2;
            FileStream stream3;
            FileStream stream4;
            FileStream stream5;
            StreamReader reader;
            StreamReader reader2;
            StreamReader reader3;
            StreamReader reader4;
            StreamReader reader5;
            // num1 picks the data source: 1 takes the tables built into GasPropertyData, and 2
            // reads them from text files. It is set to 1 here, so the built-in branch runs.
            int num1 = 1;
            string str = "";
            string path = ModelPathNameStr;
            // Both folder strings are joined to file names by plain concatenation.
            // TMRootPathNameStr and ModelPathNameStr must therefore already end with a backslash
            // for the result to name a file inside those folders.
            string str3 = TMRootPathNameStr + @"gas property data\";
            // Despite its name, ncodeError holds the path of the arrays file during the file
            // branch. It later holds each line read from the s file.
            string ncodeError = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str2 = "";
            switch (num1)
            {
                case 1:
                    // Fuel numbers run from 1 to 9. Each GasPropertyData method sets the four
                    // sizes, the four axis arrays and the four tables through its ref parameters.
                    switch (KFUEL)
                    {
                        case 1:
                            GasPropertyData.DataJetA(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 2:
                            GasPropertyData.DataHydrogen(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 3:
                            GasPropertyData.DataDiesel(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 4:
                            GasPropertyData.DataUKNG(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 5:
                            GasPropertyData.DataAFNG(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 6:
                            GasPropertyData.DataCSPK(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 7:
                            GasPropertyData.DataJSPK(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 8:
                            GasPropertyData.DatabioSPK(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        case 9:
                            GasPropertyData.DataAlgal(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp);
                            break;

                        default:
                            // Any other KFUEL ends the method here, before any output is touched.
                            return "ReadFuelData/KFUEL";
                    }
                    break;

                case 2:
                    // Each fuel number maps to five files: an arrays file with the grid sizes and
                    // axis values, and one file each for h, s, rho and Cp.
                    switch (KFUEL)
                    {
                        case 1:
                            // The arrays file is looked for in the model folder first and in the
                            // str3 data folder otherwise. The four property paths are then each
                            // settled by a further File.Exists test.
                            ncodeError = path + "jetaarrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "jetaarrays.txt";
                            }
                            str4 = path + "JetA_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "JetA_h.inp";
                            }
                            str5 = path + "JetA_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "JetA_s.inp";
                            }
                            str6 = path + "JetA_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "JetA_rho.inp";
                            }
                            str7 = path + "JetA_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "JetA_Cp.inp";
                            break;

                        case 2:
                            ncodeError = path + "H2arrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "H2arrays.txt";
                            }
                            str4 = path + "Hydrogen_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "Hydrogen_h.inp";
                            }
                            str5 = path + "Hydrogen_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "Hydrogen_s.inp";
                            }
                            str6 = path + "Hydrogen_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "Hydrogen_rho.inp";
                            }
                            str7 = path + "Hydrogen_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "Hydrogen_Cp.inp";
                            break;

                        case 3:
                            ncodeError = path + "Dieselarrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "Dieselarrays.txt";
                            }
                            str4 = path + "Diesel_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "Diesel_h.inp";
                            }
                            str5 = path + "Diesel_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "Diesel_s.inp";
                            }
                            str6 = path + "Diesel_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "Diesel_rho.inp";
                            }
                            str7 = path + "Diesel_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "Diesel_Cp.inp";
                            break;

                        case 4:
                            ncodeError = path + "uknaarrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "uknaarrays.txt";
                            }
                            str4 = path + "Ukna_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "Ukna_h.inp";
                            }
                            str5 = path + "Ukna_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "Ukna_s.inp";
                            }
                            str6 = path + "Ukna_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "Ukna_rho.inp";
                            }
                            str7 = path + "Ukna_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "Ukna_Cp.inp";
                            break;

                        case 5:
                            ncodeError = path + "AFnaarrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "AFnaarrays.txt";
                            }
                            str4 = path + "AFna_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "AFna_h.inp";
                            }
                            str5 = path + "AFna_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "AFna_s.inp";
                            }
                            str6 = path + "AFna_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "AFna_rho.inp";
                            }
                            str7 = path + "AFna_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "AFna_Cp.inp";
                            break;

                        case 6:
                            ncodeError = path + "CSPKarrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "CSPKarrays.txt";
                            }
                            str4 = path + "CSPK_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "CSPK_h.inp";
                            }
                            str5 = path + "CSPK_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "CSPK_s.inp";
                            }
                            str6 = path + "CSPK_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "CSPK_rho.inp";
                            }
                            str7 = path + "CSPK_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "CSPK_Cp.inp";
                            break;

                        case 7:
                            ncodeError = path + "JSPKarrays.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "JSPKarrays.txt";
                            }
                            str4 = path + "JSPK_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "JSPK_h.inp";
                            }
                            str5 = path + "JSPK_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "JSPK_s.inp";
                            }
                            str6 = path + "JSPK_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "JSPK_rho.inp";
                            }
                            str7 = path + "JSPK_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "JSPK_Cp.inp";
                            break;

                        case 8:
                            // Fuels 8 and 9 name their arrays file without the "arrays" suffix
                            // that fuels 1 to 7 use.
                            ncodeError = path + "BioSPK.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "BioSPK.txt";
                            }
                            str4 = path + "BioSPK_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "BioSPK_h.inp";
                            }
                            str5 = path + "BioSPK_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "BioSPK_s.inp";
                            }
                            str6 = path + "BioSPK_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "BioSPK_rho.inp";
                            }
                            str7 = path + "BioSPK_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "BioSPK_Cp.inp";
                            break;

                        case 9:
                            ncodeError = path + "Algal.txt";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                ncodeError = str3 + "Algal.txt";
                            }
                            str4 = path + "Algal_h.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str4 = str3 + "Algal_h.inp";
                            }
                            str5 = path + "Algal_s.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str5 = str3 + "Algal_s.inp";
                            }
                            str6 = path + "Algal_rho.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                            }
                            else
                            {
                                str6 = str3 + "Algal_rho.inp";
                            }
                            str7 = path + "Algal_Cp.inp";
                            if (File.Exists(ncodeError))
                            {
                                str = "";
                                break;
                            }
                            str7 = str3 + "Algal_Cp.inp";
                            break;

                        default:
                            // This code differs from the built-in branch's "ReadFuelData/KFUEL",
                            // so the text shows which branch rejected the fuel number.
                            return "ReadFuelData1/KFUEL";
                    }
                    // FileMode.Open throws if any of the five paths is missing. That case produces
                    // an exception, not an error string.
                    stream = new FileStream(ncodeError, FileMode.Open);
                    stream2 = new FileStream(str4, FileMode.Open);
                    stream3 = new FileStream(str5, FileMode.Open);
                    stream4 = new FileStream(str6, FileMode.Open);
                    stream5 = new FileStream(str7, FileMode.Open);
                    reader = new StreamReader(stream);
                    reader2 = new StreamReader(stream2);
                    reader3 = new StreamReader(stream3);
                    reader4 = new StreamReader(stream4);
                    reader5 = new StreamReader(stream5);
                    // The first three lines of the arrays file are skipped. The fourth line holds
                    // the four grid sizes.
                    str2 = reader.ReadLine();
                    str2 = reader.ReadLine();
                    str2 = reader.ReadLine();
                    str2 = reader.ReadLine();
                    // Splitting on a single space leaves empty entries wherever spaces repeat, and
                    // the loop skips those. For example, "  5  3 33 71" gives FARsize 5, WARsize
                    // 3, Psize 33 and Tsize 71, in that fixed order.
                    strArray3 = str2.Split(new char[] { ' ' });
                    int num7 = 0;
                    // The scan stops once four numbers are taken. The 1000 bound only caps how
                    // many tokens are examined.
                    for (num8 = 0; num8 < 1000; num8++)
                    {
                        if (num7 == 4)
                        {
                            break;
                        }
                        if (strArray3[num8] == "")
                        {
                            continue;
                        }
                        num7++;
                        switch (num7)
                        {
                            case 1:
                                // Convert.ToInt16 throws on text that is not a whole number in the
                                // Int16 range.
                                FARsize = Convert.ToInt16(strArray3[num8]);
                                continue;

                            case 2:
                                WARsize = Convert.ToInt16(strArray3[num8]);
                                continue;

                            case 3:
                                Psize = Convert.ToInt16(strArray3[num8]);
                                continue;

                            case 4:
                                Tsize = Convert.ToInt16(strArray3[num8]);
                                continue;
                        }
                        str = "ReadFuelData1/KFUEL";
                    }
                    // After the header, the arrays file lists one value per line: all FAR values,
                    // then WAR, then P, then T. Each count must not exceed the length of the array
                    // that receives it.
                    for (num8 = 0; num8 < FARsize; num8++)
                    {
                        str2 = reader.ReadLine();
                        FARs[num8] = Convert.ToDouble(str2);
                    }
                    for (num8 = 0; num8 < WARsize; num8++)
                    {
                        str2 = reader.ReadLine();
                        WARs[num8] = Convert.ToDouble(str2);
                    }
                    for (num8 = 0; num8 < Psize; num8++)
                    {
                        str2 = reader.ReadLine();
                        Ps[num8] = Convert.ToDouble(str2);
                    }
                    for (num8 = 0; num8 < Tsize; num8++)
                    {
                        str2 = reader.ReadLine();
                        Ts[num8] = Convert.ToDouble(str2);
                    }
                    // These strings are reused as line buffers for the four property files: str2
                    // for h, ncodeError for s, str4 for rho and str5 for Cp.
                    str2 = "";
                    ncodeError = "";
                    str4 = "";
                    str5 = "";
                    num8 = 0;
                    // The four property files are read in lockstep and share one layout. There are
                    // FARsize×WARsize blocks in FAR-major order, each a header line followed by
                    // Tsize rows. For example, FARsize 2, WARsize 3 and Tsize 71 give 6 blocks of
                    // 72 lines, or 432 lines per file.
                    while (num8 < FARsize)
                    {
                        int num9;
                        for (num9 = 0; num9 < WARsize; num9++)
                        {
                            str2 = reader2.ReadLine();
                            ncodeError = reader3.ReadLine();
                            str4 = reader4.ReadLine();
                            str5 = reader5.ReadLine();
                            // Only the h file's block header is parsed. The s, rho and Cp header
                            // lines are read just to keep all four files on the same line.
                            strArray4 = str2.Split(new char[] { ' ' });
                            strArray5 = ncodeError.Split(new char[] { ' ' });
                            strArray6 = str4.Split(new char[] { ' ' });
                            strArray3 = str5.Split(new char[] { ' ' });
                            int num6 = 0;
                            for (int index = 0; index < 1000; index++)
                            {
                                if (num6 == 4)
                                {
                                    break;
                                }
                                if (strArray4[index] == "")
                                {
                                    continue;
                                }
                                num6++;
                                switch (num6)
                                {
                                    case 1:
                                        str2 = strArray4[index];
                                        continue;

                                    case 2:
                                        Convert.ToDouble(strArray4[index]);
                                        continue;

                                    case 3:
                                        str2 = strArray4[index];
                                        continue;

                                    case 4:
                                        Convert.ToDouble(strArray4[index]);
                                        continue;
                                }
                                str = "ReadFuelData1/KFUEL";
                            }
                            // Each row gives one T value of the block, and its columns run over
                            // the P grid.
                            for (int i = 0; i < Tsize; i++)
                            {
                                str2 = reader2.ReadLine();
                                ncodeError = reader3.ReadLine();
                                str4 = reader4.ReadLine();
                                str5 = reader5.ReadLine();
                                strArray4 = str2.Split(new char[] { ' ' });
                                strArray5 = ncodeError.Split(new char[] { ' ' });
                                strArray6 = str4.Split(new char[] { ' ' });
                                strArray3 = str5.Split(new char[] { ' ' });
                                for (int j = 0; j < Psize; j++)
                                {
                                    // Field j+2 skips the first two space-separated fields of each
                                    // row. Values must be separated by single spaces, since an
                                    // empty field from a double space would shift every later
                                    // column. The table index order is [FAR, WAR, P, T].
                                    Table_h[num8, num9, j, i] = Convert.ToDouble(strArray4[j + 2]);
                                    Table_s[num8, num9, j, i] = Convert.ToDouble(strArray5[j + 2]);
                                    Table_rho[num8, num9, j, i] = Convert.ToDouble(strArray6[j + 2]);
                                    Table_Cp[num8, num9, j, i] = Convert.ToDouble(strArray3[j + 2]);
                                }
                            }
                        }
                        num8++;
                    }
                    // Readers are closed first and then their streams, releasing all five files
                    // before the method returns.
                    reader.Close();
                    reader2.Close();
                    reader3.Close();
                    reader4.Close();
                    reader5.Close();
                    stream.Close();
                    stream2.Close();
                    stream3.Close();
                    stream4.Close();
                    stream5.Close();
                    break;
            }
            // str is still empty unless the KFUEL check above set an error, so an empty return
            // means the tables are ready.
            return str;
        }

        /// <summary>
        /// Builds a classFuelProperty_TM sized exactly to the used grid from the larger scratch
        /// buffers. Only the first FARsize, WARsize, Psize and Tsize entries of each axis and table
        /// dimension are copied. NCodeError is always returned empty, and nothing here sets an
        /// error.
        /// </summary>
        public static classFuelProperty_TM AssembleFuelProperty(int FARsize, int WARsize, int Psize, int Tsize, double[,,,] Table_h, double[,,,] Table_s, double[,,,] Table_rho, double[,,,] Table_Cp, double[] FARs, double[] WARs, double[] Ps, double[] Ts, ref string NCodeError)
        {
            NCodeError = "";
            // The constructor receives only the sizes, and values are then copied in element by
            // element. The result therefore does not change when the caller refills the same
            // buffers for another fuel.
            classFuelProperty_TM fuelProperty = new classFuelProperty_TM(FARsize, WARsize, Psize, Tsize);
            for (int num = 0; num < FARsize; num++)
            {
                fuelProperty.FARs[num] = FARs[num];
            }
            for (int num2 = 0; num2 < WARsize; num2++)
            {
                fuelProperty.WARs[num2] = WARs[num2];
            }
            for (int num3 = 0; num3 < Psize; num3++)
            {
                fuelProperty.Ps[num3] = Ps[num3];
            }
            for (int num4 = 0; num4 < Tsize; num4++)
            {
                fuelProperty.Ts[num4] = Ts[num4];
            }
            // The loops run T before P but write the same [FAR, WAR, P, T] positions that
            // ReadFuelData filled, so the loop order does not affect the result.
            for (int num5 = 0; num5 < FARsize; num5++)
            {
                for (int num6 = 0; num6 < WARsize; num6++)
                {
                    for (int num7 = 0; num7 < Tsize; num7++)
                    {
                        for (int num8 = 0; num8 < Psize; num8++)
                        {
                            fuelProperty.Table_h[num5, num6, num8, num7] = Table_h[num5, num6, num8, num7];
                            fuelProperty.Table_s[num5, num6, num8, num7] = Table_s[num5, num6, num8, num7];
                            fuelProperty.Table_rho[num5, num6, num8, num7] = Table_rho[num5, num6, num8, num7];
                            fuelProperty.Table_Cp[num5, num6, num8, num7] = Table_Cp[num5, num6, num8, num7];
                        }
                    }
                }
            }
            return fuelProperty;
        }

        /// <summary>
        /// Loads the main fuel into FuelProperty and FuelProperty1, then sets every burner's LHV
        /// and the shared FuelProperty from that burner's BrickData. It returns an empty string on
        /// success or "GetFuelProperty1/" followed by the failing step's code. EngineModel.BURNER
        /// entries are changed in place.
        /// </summary>
        public static string GetFuelProperty1(string TMRootPathNameStr, string ModelPathNameStr, ref int KFUEL, ref classEngineModel EngineModel, ref classBD[] BD, ref classFuelProperty_TM FuelProperty, ref classFuelProperty_TM FuelProperty1)
        {
            string NCodeError = "";
            int FuelModeNumber = 0;
            int BR24 = 1;
            int NBURNER = 0;
            double BR25;
            double[] LHV;
            int FARsize = 0;
            int WARsize = 0;
            int Psize = 0;
            int Tsize = 0;
            // These scratch buffers are shared by both ReadFuelData calls below. Sizes read from
            // files must fit 10 FAR, 10 WAR, 33 P and 71 T points and 100 axis values, because the
            // file branch writes by index.
            double[,,,] Table_h = new double[10, 10, 0x21, 0x47];
            double[,,,] Table_s = new double[10, 10, 0x21, 0x47];
            double[,,,] Table_rho = new double[10, 10, 0x21, 0x47];
            double[,,,] Table_Cp = new double[10, 10, 0x21, 0x47];
            double[] FARs = new double[100];
            double[] WARs = new double[100];
            double[] Ps = new double[100];
            double[] Ts = new double[100];
            classFuelProperty_TM TempFuelProperty = new classFuelProperty_TM(10, 10, 0x1c, 0x47);
            // The main fuel is read first, and any error stops the method before EngineModel is
            // touched.
            NCodeError = ReadFuelData(TMRootPathNameStr, ModelPathNameStr, KFUEL, ref FARsize, ref WARsize, ref Psize, ref Tsize, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp, ref FARs, ref WARs, ref Ps, ref Ts);
            if (NCodeError != "")
            {
                return ("GetFuelProperty1/" + NCodeError);
            }
            // FuelProperty receives the main-fuel tables. FuelProperty1 is set from
            // PassFuelProperty on that result and serves as the unmixed base for mode 3 and the
            // fallback for TempFuelProperty.
            FuelProperty = AssembleFuelProperty(FARsize, WARsize, Psize, Tsize, Table_h, Table_s, Table_rho, Table_Cp, FARs, WARs, Ps, Ts, ref NCodeError);
            FuelProperty1 = PassFuelProperty(FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                return ("GetFuelProperty1/" + NCodeError);
            }
            // Per burner, BrickData[7] is the LHV used in modes -1 to 1 and [11] the one used in
            // mode 2. [8] is the mode, [9] the second fuel number, and [10] the mixing fraction.
            NBURNER = EngineModel.nBURNER;
            LHV = Constants.GetLHV();
            for (int i = 0; i < NBURNER; i++)
            {
                // A negative BrickData[7] marks an unset value and is replaced by the tabulated
                // LHV of the main fuel. The table is 0-based, so KFUEL 2 reads LHV[1].
                // ReadFuelData has already rejected KFUEL values outside 1 to 9.
                if (EngineModel.BURNER[i].BrickData[7] < 0.0)
                {
                    EngineModel.BURNER[i].BrickData[7] = LHV[KFUEL - 1];
                }
                // Convert.ToInt16 rounds the stored double to the nearest whole number, so a mode
                // stored as 2.0 gives 2.
                BR24 = Convert.ToInt16(EngineModel.BURNER[i].BrickData[8]);
                FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[i].BrickData[9]);
                BR25 = EngineModel.BURNER[i].BrickData[10];
                // The second fuel is loaded only when it is set (greater than 0) and differs from
                // the main fuel. Otherwise TempFuelProperty stays the main fuel.
                TempFuelProperty = FuelProperty1;
                if ((KFUEL != FuelModeNumber) && (FuelModeNumber > 0))
                {
                    // The second fuel overwrites the shared scratch buffers. FuelProperty and
                    // FuelProperty1 were already built, so they keep the main-fuel values.
                    NCodeError = ReadFuelData(TMRootPathNameStr, ModelPathNameStr, FuelModeNumber, ref FARsize, ref WARsize, ref Psize, ref Tsize, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp, ref FARs, ref WARs, ref Ps, ref Ts);
                    if (NCodeError != "")
                    {
                        return ("GetFuelProperty1/" + NCodeError);
                    }
                    TempFuelProperty = AssembleFuelProperty(FARsize, WARsize, Psize, Tsize, Table_h, Table_s, Table_rho, Table_Cp, FARs, WARs, Ps, Ts, ref NCodeError);
                    if (NCodeError != "")
                    {
                        return ("GetFuelProperty1/" + NCodeError);
                    }
                    // The second fuel's LHV is defaulted only when a distinct second fuel was
                    // loaded. With FuelModeNumber 0 or equal to KFUEL, BrickData[11] keeps
                    // whatever it holds.
                    if (EngineModel.BURNER[i].BrickData[11] < 0.0)
                    {
                        EngineModel.BURNER[i].BrickData[11] = LHV[FuelModeNumber - 1];
                    }
                }
                int num7 = BR24;
                // Modes -1 to 1 use the main fuel's LHV and leave FuelProperty as it stands,
                // either the main fuel or a result set for an earlier burner.
                if (((num7 == -1) || (num7 == 0)) || (num7 == 1))
                {
                    EngineModel.BURNER[i].LHV = EngineModel.BURNER[i].BrickData[7];
                }
                else if (num7 == 2)
                {
                    // Mode 2 runs the burner entirely on the second fuel. When no distinct second
                    // fuel was given, TempFuelProperty is still FuelProperty1, so FuelProperty
                    // ends up as the main fuel.
                    EngineModel.BURNER[i].LHV = EngineModel.BURNER[i].BrickData[11];
                    FuelProperty = PassFuelProperty(TempFuelProperty, ref NCodeError);
                    if (NCodeError != "")
                    {
                        return ("GetFuelProperty1/" + NCodeError);
                    }
                }
                else
                {
                    if (num7 != 3)
                    {
                        // Any mode outside -1 to 3 returns at once. NCodeError is empty here, so
                        // the result is just "GetFuelProperty1/", which is still non-empty and so
                        // signals failure.
                        return ("GetFuelProperty1/" + NCodeError);
                    }
                    // The LHV is blended linearly with BrickData[10] as the share of the second
                    // fuel. For example, a fraction of 0.25 with LHVs of 43.0 and 120.0 gives
                    // 0.75×43.0 + 0.25×120.0 = 62.25.
                    EngineModel.BURNER[i].LHV = ((1.0 - EngineModel.BURNER[i].BrickData[10]) * EngineModel.BURNER[i].BrickData[7]) + (EngineModel.BURNER[i].BrickData[10] * EngineModel.BURNER[i].BrickData[11]);
                    // The blend always starts from FuelProperty1 and never from the current
                    // FuelProperty, so blends from earlier burners are not compounded.
                    // FuelProperty is shared across the loop, so the last burner in mode 2 or 3
                    // decides its final value.
                    FuelProperty = FuelMixing(BR25, FuelProperty1, TempFuelProperty, NCodeError);
                    if (NCodeError != "")
                    {
                        return ("GetFuelProperty1/" + NCodeError);
                    }
                }
            }
            // Reaching this point means every burner was handled. NCodeError then holds the last
            // code checked, which is empty on success.
            return NCodeError;
        }

        /// <summary>
        /// Reapplies the burner fuel settings after data changes. For each changed entry listed in
        /// NewBN, only burner bricks are handled. A change to fields 8 to 10 reloads that burner's
        /// fuel and resets FuelProperty. A change to fields 7 to 11 recomputes the LHV of every
        /// burner. FuelProperty1 is taken as the already-loaded main fuel and is not reread.
        /// </summary>
        public static string GetFuelProperty2(string TMRootPathNameStr, string ModelPathNameStr, ref classEngineModel EngineModel, ref classBD[] BD, int[] NewBN, double[] NewBD, int NumberOfBD, int KFUEL, ref classFuelProperty_TM FuelProperty, classFuelProperty_TM FuelProperty1)
        {
            string NCodeError = "";
            // BR24 defaults to 1, the main-fuel mode. A change outside fields 8 to 10 therefore
            // leaves BR24 at the main-fuel mode.
            int BR24 = 1;
            int FuelModeNumber = 0;
            int I;
            double DELTAF = 0.0;
            double[] LHV;
            int FARsize = 0;
            int WARsize = 0;
            int Psize = 0;
            int Tsize = 0;
            // These are the same scratch buffer sizes as in GetFuelProperty1, with the same limits
            // on what a file-loaded fuel may hold.
            double[,,,] Table_h = new double[10, 10, 0x21, 0x47];
            double[,,,] Table_s = new double[10, 10, 0x21, 0x47];
            double[,,,] Table_rho = new double[10, 10, 0x21, 0x47];
            double[,,,] Table_Cp = new double[10, 10, 0x21, 0x47];
            double[] FARs = new double[100];
            double[] WARs = new double[100];
            double[] Ps = new double[100];
            double[] Ts = new double[100];
            classFuelProperty_TM TempFuelProperty = new classFuelProperty_TM(10, 10, 0x1c, 0x47);
            LHV = Constants.GetLHV();
            // Only the first NumberOfBD entries of NewBN are visited, and each is an index into
            // BD. BrickType 3 entries map to EngineModel.BURNER[BrickOrder - 1], so BrickOrder is
            // 1-based.
            for (int K = 0; K < NumberOfBD; K++)
            {
                if (BD[NewBN[K]].BrickType != 3)
                {
                    continue;
                }
                // ReferredBrickNumberCount is the BrickData field that changed, on the same
                // numbering as the BrickData indexes used in GetFuelProperty1.
                int num8 = BD[NewBN[K]].ReferredBrickNumberCount;
                if ((num8 >= 8) && (num8 <= 10))
                {
                    // Every case reads the same three fields 8, 9 and 10, only with offsets
                    // relative to the changed field. For example, in case 9 the reads are 9-1 = 8,
                    // 9 and 9+1 = 10.
                    switch (BD[NewBN[K]].ReferredBrickNumberCount)
                    {
                        case 8:
                            BR24 = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount]);
                            FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount + 1]);
                            DELTAF = EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount + 2];
                            break;

                        case 9:
                            BR24 = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount - 1]);
                            FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount]);
                            DELTAF = EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount + 1];
                            if (FuelModeNumber > 0)
                            {
                                // When the fuel number itself changed, BrickData[11] is set to the
                                // new fuel's tabulated LHV even if it held a value. Elsewhere a
                                // value is only filled in when BrickData[11] is negative.
                                EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[11] = LHV[FuelModeNumber - 1];
                            }
                            break;

                        case 10:
                            BR24 = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount - 2]);
                            FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount - 1]);
                            DELTAF = EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount];
                            break;

                        default:
                            return ("GetFuelProperty2/" + NCodeError);
                    }
                    // The fallback to the main fuel and the condition for loading a second fuel
                    // match GetFuelProperty1.
                    TempFuelProperty = FuelProperty1;
                    if ((KFUEL != FuelModeNumber) && (FuelModeNumber > 0))
                    {
                        NCodeError = ReadFuelData(TMRootPathNameStr, ModelPathNameStr, FuelModeNumber, ref FARsize, ref WARsize, ref Psize, ref Tsize, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp, ref FARs, ref WARs, ref Ps, ref Ts);
                        if (NCodeError != "")
                        {
                            return ("GetFuelProperty2/" + NCodeError);
                        }
                        TempFuelProperty = AssembleFuelProperty(FARsize, WARsize, Psize, Tsize, Table_h, Table_s, Table_rho, Table_Cp, FARs, WARs, Ps, Ts, ref NCodeError);
                        if (NCodeError != "")
                        {
                            return ("GetFuelProperty2/" + NCodeError);
                        }
                        if (EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[11] < 0.0)
                        {
                            EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[11] = LHV[FuelModeNumber - 1];
                        }
                    }
                    // Modes -1 to 1 go back to the main fuel in FuelProperty1. Mode 2 switches to
                    // the second fuel, and mode 3 blends it with the unmixed main fuel.
                    switch (BR24)
                    {
                        case -1:
                        case 0:
                        case 1:
                            // Unlike GetFuelProperty1, modes -1 to 1 here actively restore
                            // FuelProperty to the main fuel. This undoes a mode 2 or 3 result from
                            // an earlier setting.
                            FuelProperty = PassFuelProperty(FuelProperty1, ref NCodeError);
                            break;

                        case 2:
                            FuelProperty = PassFuelProperty(TempFuelProperty, ref NCodeError);
                            if (NCodeError != "")
                            {
                                return ("GetFuelProperty2/" + NCodeError);
                            }
                            break;

                        case 3:
                            // DELTAF is field 10 of the burner, used as the second fuel's share.
                            // For example, DELTAF 0.5 averages the two fuels' tables point by
                            // point.
                            FuelProperty = FuelMixing(DELTAF, FuelProperty1, TempFuelProperty, NCodeError);
                            if (NCodeError != "")
                            {
                                return ("GetFuelProperty2/" + NCodeError);
                            }
                            break;

                        default:
                            return ("GetFuelProperty2/" + NCodeError);
                    }
                }
                // A change to any field from 7 to 11 recomputes LHV for every burner. The mode
                // used is each burner's own mode.
                if ((BD[NewBN[K]].ReferredBrickNumberCount >= 7) && (BD[NewBN[K]].ReferredBrickNumberCount <= 11))
                {
                    // The LHV update covers all burners, not only the changed one, so it reflects
                    // edits to fields 7, 10 or 11 that need no table reload.
                    int NBURNER = EngineModel.nBURNER;
                    for (I = 0; I < NBURNER; I++)
                    {
                        // Modes -1 to 3 are accepted, the same as in the switch above.
                        switch (Convert.ToInt16(EngineModel.BURNER[I].BrickData[8]))
                        {
                            case -1:
                            case 0:
                            case 1:
                                EngineModel.BURNER[I].LHV = EngineModel.BURNER[I].BrickData[7];
                                break;

                            case 2:
                                EngineModel.BURNER[I].LHV = EngineModel.BURNER[I].BrickData[11];
                                break;

                            case 3:
                                // This uses the same linear LHV blend as GetFuelProperty1, with
                                // BrickData[10] as the second fuel's share.
                                EngineModel.BURNER[I].LHV = ((1.0 - EngineModel.BURNER[I].BrickData[10]) * EngineModel.BURNER[I].BrickData[7]) + (EngineModel.BURNER[I].BrickData[10] * EngineModel.BURNER[I].BrickData[11]);
                                break;

                            default:
                                // A burner with a mode outside -1 to 3 stops the update, so
                                // burners after it keep their old LHV.
                                return ("GetFuelProperty2/Update LHV" + NCodeError);
                        }
                    }
                }
            }
            // This is empty unless a check above returned early, so an empty string means all
            // changes were applied.
            return NCodeError;
        }

        /// <summary>
        /// Returns a new property set whose tables are the point-by-point linear blend (1 -
        /// FuelMixingRate)×first + FuelMixingRate×second. A rate of 0 reproduces FuelProperty1's
        /// tables, and a rate of 1 gives FuelProperty2's values. Neither input is modified.
        /// </summary>
        public static classFuelProperty_TM FuelMixing(double FuelMixingRate, classFuelProperty_TM FuelProperty1, classFuelProperty_TM FuelProperty2, string NCodeError)
        {
            NCodeError = "";
            int fARsize = FuelProperty1.FARsize;
            int wARsize = FuelProperty1.WARsize;
            int pSize = FuelProperty1.Psize;
            int tSize = FuelProperty1.Tsize;
            // Sizes and axis values come only from FuelProperty1, and FuelProperty2's axes are
            // never read. The two sets must share the same grid for the blend to be meaningful.
            // FuelProperty2's tables must also be at least as large on every axis, or indexing
            // them throws.
            classFuelProperty_TM fuelProperty = new classFuelProperty_TM(fARsize, wARsize, pSize, tSize);
            fuelProperty.FARsize = FuelProperty1.FARsize;
            fuelProperty.WARsize = FuelProperty1.WARsize;
            fuelProperty.Psize = FuelProperty1.Psize;
            fuelProperty.Tsize = FuelProperty1.Tsize;
            for (int num = 0; num < fARsize; num++)
            {
                fuelProperty.FARs[num] = FuelProperty1.FARs[num];
            }
            for (int num2 = 0; num2 < wARsize; num2++)
            {
                fuelProperty.WARs[num2] = FuelProperty1.WARs[num2];
            }
            for (int num3 = 0; num3 < pSize; num3++)
            {
                fuelProperty.Ps[num3] = FuelProperty1.Ps[num3];
            }
            for (int num4 = 0; num4 < tSize; num4++)
            {
                fuelProperty.Ts[num4] = FuelProperty1.Ts[num4];
            }
            for (int num5 = 0; num5 < fARsize; num5++)
            {
                for (int num6 = 0; num6 < wARsize; num6++)
                {
                    for (int num7 = 0; num7 < tSize; num7++)
                    {
                        for (int num8 = 0; num8 < pSize; num8++)
                        {
                            // For example, h values of 100 and 200 with a rate of 0.3 give 0.7×100
                            // + 0.3×200 = 130. The s, rho and Cp tables use the same weights at
                            // the same [FAR, WAR, P, T] point.
                            fuelProperty.Table_h[num5, num6, num8, num7] = ((1.0 - FuelMixingRate) * FuelProperty1.Table_h[num5, num6, num8, num7]) + (FuelMixingRate * FuelProperty2.Table_h[num5, num6, num8, num7]);
                            fuelProperty.Table_s[num5, num6, num8, num7] = ((1.0 - FuelMixingRate) * FuelProperty1.Table_s[num5, num6, num8, num7]) + (FuelMixingRate * FuelProperty2.Table_s[num5, num6, num8, num7]);
                            fuelProperty.Table_rho[num5, num6, num8, num7] = ((1.0 - FuelMixingRate) * FuelProperty1.Table_rho[num5, num6, num8, num7]) + (FuelMixingRate * FuelProperty2.Table_rho[num5, num6, num8, num7]);
                            fuelProperty.Table_Cp[num5, num6, num8, num7] = ((1.0 - FuelMixingRate) * FuelProperty1.Table_Cp[num5, num6, num8, num7]) + (FuelMixingRate * FuelProperty2.Table_Cp[num5, num6, num8, num7]);
                        }
                    }
                }
            }
            // The returned object is newly built, so callers can keep FuelProperty1 unchanged as
            // the base for later blends.
            return fuelProperty;
        }
    }
}
