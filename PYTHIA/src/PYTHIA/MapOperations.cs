/*
 * Loads engine component performance maps and the data used to adapt them. GetFixedMap and
 * GetVariableMap compare the map number with a per-label limit. At or below the limit they build
 * the map with methods of this partial class; above it they parse a space-separated text file.
 * GetDPSF reads per-brick scaling factors from a comma-separated file. FixedMapScaling and
 * VariableMapScaling then apply those factors in place to a loaded map, with the brick chosen by a
 * one-based brick order. GetWoringLine reads every working-line row into three arrays, and
 * GetComponentWorkingLine slices those arrays for one brick. Status comes back as strings or a
 * bool, while malformed numbers surface as exceptions from Convert.
 */
using System;
using System.IO;

// Input/output operation
// for COMPRE map, TURBIN map, BURNER map, HETHOT map, nozzle maps, DUCTER map, and scaling factors from DPSF map.
namespace PYTHIA
{
	public partial class MapOperations
	{

		
		/// <summary>
		/// Returns a two-dimensional map for a component label and map number. On any error it sets
		/// NCodeError and returns the 1x1 placeholder, so callers must test NCodeError rather than
		/// the result. For example, "COMPRE" with NMAP 12 exceeds the limit of 10 and is read from
		/// "COMPRE12.txt", while NMAP 7 stays in memory, matches no case and yields "Mapinput!".
		/// </summary>
		public static classFixedMap GetFixedMap(string ModelPathNameStr, string label, int NMAP, ref string NCodeError)
		{
			// Get adapted maps, including maps with fixed geometry and with variable geometry 
			string InfoStr, lineStr;
			string[] Substrings;
			classFixedMap MapOut = new classFixedMap(1, 1);
			int i = 0, l = 0, j, k, m, n, NSIZE;

			// These limits only decide memory versus file. HETHOT has no limit, so it is always
			// served from memory whatever NMAP is.
			int MaxMapNumCompre = 10;
			int MaxMapNumTurbin = 12;
			int MaxMapNumBurner = 20;
			int MaxMapNumNozcon = 20;
			int MaxMapNumNozdiv = 20;
			int MaxMapNumDucter = 10;

			NCodeError = "";
			// Stays 1 for unknown labels, which then fall through to the "Map input!" branch
			// below.
			int MapNum = 1;  // Map library, 1: case memory, 2: file

			if (label == "COMPRE" && NMAP > MaxMapNumCompre) MapNum = 2;
			if (label == "BURNER" && NMAP > MaxMapNumBurner) MapNum = 2;
			if (label == "TURBIN" && NMAP > MaxMapNumTurbin) MapNum = 2;
			if (label == "NOZCON" && NMAP > MaxMapNumNozcon) MapNum = 2;
			if (label == "NOZDIV" && NMAP > MaxMapNumNozdiv) MapNum = 2;
			if (label == "DUCTER" && NMAP > MaxMapNumDucter) MapNum = 2;

			switch (MapNum)
			{
				case 1: // case memory
					if (label == "COMPRE")
					{ // COMP
						switch (NMAP)
						{
							case 1:
								MapOut = FixedCOMPREMap1();
								break;
							case 2:
								MapOut = FixedCOMPREMap2();
								break;
							case 3:
								MapOut = FixedCOMPREMap3();
								break;
							case 4:
								MapOut = FixedCOMPREMap4();
								break;
							case 5:
								MapOut = FixedCOMPREMap5();
								break;
							default:
								NCodeError = "Mapinput!"; // error in the map code number
								break;

						}

					}
					else if (label == "BURNER")
					{ // BURN
						// Only burner numbers 1 and 11 exist in memory; numbers 2 to 10 and 12 to
						// 20 produce "Mapinput!".
						switch (NMAP)
						{
							case 1:
								MapOut = FixedBURNERMap1();
								break;
							case 11:
								MapOut = FixedBURNERMap11();
								break;
							default:
								NCodeError = "Mapinput!";
								break;
						}
					}
					else if (label == "TURBIN")
					{ // TURB
						switch (NMAP)
						{
							case 1:
								MapOut = FixedTURBINMap1();
								break;
							case 2:
								MapOut = FixedTURBINMap2();
								break;
							case 3:
								MapOut = FixedTURBINMap3();
								break;
							case 4:
								MapOut = FixedTURBINMap4();
								break;
							case 5:
								MapOut = FixedTURBINMap5();
								break;
							case 6:
								MapOut = FixedTURBINMap6();
								break;
							default:
								NCodeError = "Mapinput!";
								break;
						}
					}
					else if (label == "HETHOT")
					{
						// NMAP is ignored here; every HETHOT request gets the same map.
						MapOut = FixedHETHOTMap1();
					}
					else if (label == "NOZCON")
					{
						// NOZCON and NOZDIV resolve to the same two builders and differ only in
						// the error text they set.
						switch (NMAP)
						{
							case 1:
								MapOut = NozzlePRCoefMap1();
								break;

							case 11:
								MapOut = NozzleVCoefMap11();
								break;

							default:
								NCodeError = "GetFixedMap/Nozcon/!";
								break;
						}

					}
					else if (label == "NOZDIV")
					{
						switch (NMAP)
						{
							case 1:
								MapOut = NozzlePRCoefMap1();
								break;

							case 11:
								MapOut = NozzleVCoefMap11();
								break;

							default:
								NCodeError = "GetFixedMap/Nozdiv/!";
								break;
						}

					}
					else if (label == "DUCTER")
					{
						// Any DUCTER number up to 10 returns this same map; only larger numbers
						// read a file.
						MapOut = DucterDeltaPMap1();
					}
					else
					{
						NCodeError = "Map input!";
					}

					break;

				case 2: // file
					// The path is built by plain concatenation, so ModelPathNameStr must already
					// end with a directory separator. For example, a folder path plus "TURBIN"
					// plus "15" gives "TURBIN15.txt" in that folder.
					InfoStr = ModelPathNameStr + label + Convert.ToString(NMAP) + ".txt";

					if (File.Exists(InfoStr))
					{
						FileStream fs1 = new FileStream(InfoStr, FileMode.Open);
						StreamReader m_streamReader1 = new StreamReader(fs1);
						// The first line is a header and is discarded.
						lineStr = m_streamReader1.ReadLine();

						lineStr = m_streamReader1.ReadLine(); // number of lines and number of points per line
						Substrings = lineStr.Split(' ');

						// Splitting on single spaces turns runs of spaces into empty tokens. The
						// scan skips those and keeps the first two real values as the line count i
						// and the points-per-line count l.
						j = 0;
						for (k = 0; k < 100; k++)
						{
							if (j == 2) break;
							if (Substrings[k] != "")
							{
								j = j + 1;
								// Convert.ToInt16 limits both counts to 32767 and throws on
								// non-integer text.
								if (j == 1) i = Convert.ToInt16(Substrings[k]);
								if (j == 2) l = Convert.ToInt16(Substrings[k]);
							}
						}

						MapOut = new classFixedMap(i, l);

						// Only turbine files carry an extra line with BXM and DBX. Every other map
						// gets the neutral pair 0 and 1.
						if (label == "TURBIN")
						{
							lineStr = m_streamReader1.ReadLine();
							Substrings = lineStr.Split(' ');
							j = 0;
							for (k = 0; k < 100; k++)
							{
								if (j == 2) break;
								if (Substrings[k] != "")
								{
									j = j + 1;
									if (j == 1) MapOut.BXM = Convert.ToDouble(Substrings[k]);
									if (j == 2) MapOut.DBX = Convert.ToDouble(Substrings[k]);
								}
							}
						}
						else
						{
							MapOut.BXM = 0.0;
							MapOut.DBX = 1.0;
						}

						lineStr = m_streamReader1.ReadLine();
						Substrings = lineStr.Split(' ');
						NSIZE = Substrings.GetLength(0);
						j = 0;
						// This compacts the non-empty tokens to the front of the same array, so
						// the first j entries are the values; entries after j keep stale tokens
						// and are not read.
						for (k = 0; k < NSIZE; k++)
						{
							if (Substrings[k] != "")
							{
								Substrings[j] = Substrings[k];
								j = j + 1;
							}
						}
						// Exactly i values are taken, one AX value per line of the map.
						for (k = 0; k < i; k++)
						{
							MapOut.AX[k] = Convert.ToDouble(Substrings[k]);
						}

						// Each of the next i lines holds l consecutive triples of B, C and D
						// values.
						for (k = 0; k < i; k++)
						{
							lineStr = m_streamReader1.ReadLine();
							Substrings = lineStr.Split(' ');
							NSIZE = Substrings.GetLength(0);
							j = 0;
							for (m = 0; m < NSIZE; m++)
							{
								if (Substrings[m] != "")
								{
									Substrings[j] = Substrings[m];
									j = j + 1;
								}
							}

							for (n = 0; n < l; n++)
							{
								// With l = 2 and tokens "b0 c0 d0 b1 c1 d1", point n = 1 reads
								// compacted indices 3, 4 and 5.
								MapOut.BX[k, n] = Convert.ToDouble(Substrings[n * 3]);
								MapOut.CX[k, n] = Convert.ToDouble(Substrings[n * 3 + 1]);
								MapOut.DX[k, n] = Convert.ToDouble(Substrings[n * 3 + 2]);
							}
						}

						// Closing the reader also closes the FileStream beneath it.
						m_streamReader1.Close();
					}
					else
					{
						NCodeError = "Map does not exist!";
					}

					break;

				default:
					NCodeError = "Mapinput!";
					break;
			}
			return MapOut;
		}



		/// <summary>
		/// This is the variable-geometry counterpart of GetFixedMap and adds a third dimension for
		/// angles. COMPRE and TURBIN are renamed before the limit check, so compressor map 11 is
		/// read from "COMVAR11.txt". Failures set NCodeError and return the 1x1x1 placeholder.
		/// </summary>
		public static classVariableMap GetVariableMap(string ModelPathNameStr, string label, int NMAP, ref string NCodeError)
		{
			// Get adapted maps, including maps with fixed geometry and with variable geometry 
			string InfoStr, lineStr;
			string[] Substrings;

			classVariableMap MapOut = new classVariableMap(1, 1, 1);
			int i = 0, l = 0, m = 0, j, k, n, p, q, NSIZE;

			int MaxMapNumCompre = 10;
			int MaxMapNumTurbin = 12;

			NCodeError = "";
			// The renaming must precede both the limit tests and the file-name construction, which
			// compare and use only the new names.
			if (label == "COMPRE") label = "COMVAR";
			if (label == "TURBIN") label = "TURVAR";
			int MapNum = 1;  // Map library, 1: case memory, 2: file

			if (label == "COMVAR" && NMAP > MaxMapNumCompre) MapNum = 2;
			if (label == "TURVAR" && NMAP > MaxMapNumTurbin) MapNum = 2;

			switch (MapNum)
			{
				case 1: // case memory
					if (label == "COMVAR")
					{ // COMP
						// Only compressor numbers 2 and 3 exist in memory; 1 and 4 to 10 give
						// "Mapinput!".
						switch (NMAP)
						{
							case 2:
								MapOut = VariableCOMPREMap2();
								break;

							case 3:
								MapOut = VariableCOMPREMap3();
								break;

							default:
								NCodeError = "Mapinput!"; // error in the map code number
								break;

						}

					}
					else if (label == "TURVAR")
					{ // TURB
						// No turbine map is built in memory, so every number up to 12 gives
						// "Mapinput!" and only numbers above 12 can succeed, through a file.
						switch (NMAP)
						{


							default:
								NCodeError = "Mapinput!";
								break;
						}

					}
					else if (label == "BURNER" || label == "HETHOT")
					{
						// Reserved for variable maps of burner and hethot 
					}
					else
					{
						// BURNER and HETHOT do not reach this branch. They leave NCodeError empty
						// and return the placeholder.
						NCodeError = "Map input!";
					}

					break;

				case 2: // file
					InfoStr = ModelPathNameStr + label + Convert.ToString(NMAP) + ".txt";

					if (File.Exists(InfoStr))
					{
						FileStream fs1 = new FileStream(InfoStr, FileMode.Open);
						StreamReader m_streamReader1 = new StreamReader(fs1);

						lineStr = m_streamReader1.ReadLine();
						// This line carries three counts: lines i, points per line l and angles m.
						lineStr = m_streamReader1.ReadLine(); // number of lines, points per line and angles
						Substrings = lineStr.Split(' ');
						j = 0;
						for (k = 0; k < 100; k++)
						{
							if (j == 3) break;
							if (Substrings[k] != "")
							{
								j = j + 1;
								if (j == 1) i = Convert.ToInt16(Substrings[k]);
								if (j == 2) l = Convert.ToInt16(Substrings[k]);
								if (j == 3) m = Convert.ToInt16(Substrings[k]);
							}
						}

						MapOut = new classVariableMap(i, l, m);


						// turbin
						if (label == "TURVAR")
						{
							lineStr = m_streamReader1.ReadLine();
							Substrings = lineStr.Split(' ');
							j = 0;
							for (k = 0; k < 100; k++)
							{
								if (j == 2) break;
								if (Substrings[k] != "")
								{
									j = j + 1;
									if (j == 1) MapOut.BXM = Convert.ToDouble(Substrings[k]);
									if (j == 2) MapOut.DBX = Convert.ToDouble(Substrings[k]);
								}
							}
						}
						else
						{
							MapOut.BXM = 0.0;
							MapOut.DBX = 1.0;
						}

						// This line lists the m angle values that become ANG.
						if (label != "BURNER")
						{
							lineStr = m_streamReader1.ReadLine();
							Substrings = lineStr.Split(' ');
							NSIZE = Substrings.GetLength(0);
							j = 0;
							for (k = 0; k < NSIZE; k++)
							{
								if (Substrings[k] != "")
								{
									Substrings[j] = Substrings[k];
									j = j + 1;
								}
							}
							for (k = 0; k < m; k++)
							{
								MapOut.ANG[k] = Convert.ToDouble(Substrings[k]);
							}
						} // if (label != "BURNER")

						// The AX line follows, holding i values exactly as in the fixed-map
						// format.
						lineStr = m_streamReader1.ReadLine();
						Substrings = lineStr.Split(' ');
						NSIZE = Substrings.GetLength(0);
						j = 0;
						for (k = 0; k < NSIZE; k++)
						{
							if (Substrings[k] != "")
							{
								Substrings[j] = Substrings[k];
								j = j + 1;
							}
						}
						for (k = 0; k < i; k++)
						{
							MapOut.AX[k] = Convert.ToDouble(Substrings[k]);
						}

						// Data blocks are ordered by angle, then by line. With i = 3 and m = 2,
						// the first three data lines fill angle 0 and the next three fill angle 1,
						// for m*i lines in all.
						for (n = 0; n < m; n++)
						{
							for (k = 0; k < i; k++)
							{
								lineStr = m_streamReader1.ReadLine();
								Substrings = lineStr.Split(' ');
								NSIZE = Substrings.GetLength(0);
								j = 0;
								for (p = 0; p < NSIZE; p++)
								{
									if (Substrings[p] != "")
									{
										Substrings[j] = Substrings[p];
										j = j + 1;
									}
								}

								for (q = 0; q < l; q++)
								{
									// The arrays are indexed as line, point and angle, and each
									// point again uses a B, C, D triple.
									MapOut.BX[k, q, n] = Convert.ToDouble(Substrings[q * 3]);
									MapOut.CX[k, q, n] = Convert.ToDouble(Substrings[q * 3 + 1]);
									MapOut.DX[k, q, n] = Convert.ToDouble(Substrings[q * 3 + 2]);
								}
							}
						}
						m_streamReader1.Close();
					}
					else
					{
						NCodeError = "Map does not exist!";
					}

					break;

				default:
					NCodeError = "Mapinput!";
					break;
			}
			return MapOut;
		}


		public static string GetDPSF(string ModelPathNameStr,string ModelNameStr, ref double[,] SFcompre, ref double[,] SFburner, ref double[,] SFturbin, ref double[,] SFducter, ref bool DPSFfileexist)
		{
			string errorStatus = "";
			string lineStr;

			// Get SF Map 
			string[] Substrings;
			int NPCompre, NPBurner, NPTurbin, NPDucter, i, j, k, l, m, n;

			FileStream fs1;
			StreamReader m_streamReader1;
			string DPSFMap = ModelPathNameStr + ModelNameStr + "_DPSF.dat";
			// FileMode.Open throws when the file is missing, so callers must ensure the file
			// exists first.
			fs1 = new FileStream(DPSFMap, FileMode.Open);
			m_streamReader1 = new StreamReader(fs1);
			lineStr = m_streamReader1.ReadLine();
			NPCompre = Convert.ToInt16(Convert.ToDouble(lineStr));
			// Stopping here means a zero compressor count also skips the burner, turbine and duct
			// sections. DPSFfileexist is only written on this path, never set true.
			if (NPCompre == 0)
			{
				errorStatus = "Map unavailable!";
				DPSFfileexist = false;
				fs1.Close(); m_streamReader1.Close();
				return errorStatus;
			}

			// Each compressor row holds three factors. The scaling methods apply column 1 to BX,
			// column 2 to CX and column 0 to DX.
			SFcompre = new double[NPCompre, 3];
			for (i = 0; i < NPCompre; i++)
			{
				lineStr = m_streamReader1.ReadLine();
				Substrings = lineStr.Split(',');
				for (j = 0; j < 3; j++)
				{
					SFcompre[i, j] = Convert.ToDouble(Substrings[j]);
				}
			}

			lineStr = m_streamReader1.ReadLine();
			NPBurner = Convert.ToInt16(Convert.ToDouble(lineStr));
			// A zero burner count is allowed and gives an empty array; only the compressor count
			// is checked.
			SFburner = new double[NPBurner, 3];
			for (k = 0; k < NPBurner; k++)
			{
				lineStr = m_streamReader1.ReadLine();
				Substrings = lineStr.Split(',');
				for (l = 0; l < 3; l++)
				{
					SFburner[k, l] = Convert.ToDouble(Substrings[l]);
				}
			}

			lineStr = m_streamReader1.ReadLine();
			NPTurbin = Convert.ToInt16(Convert.ToDouble(lineStr));
			SFturbin = new double[NPTurbin, 3];
			for (m = 0; m < NPTurbin; m++)
			{
				lineStr = m_streamReader1.ReadLine();
				Substrings = lineStr.Split(',');
				for (n = 0; n < 3; n++)
				{
					SFturbin[m, n] = Convert.ToDouble(Substrings[n]);
				}
			}

			lineStr = m_streamReader1.ReadLine();
			NPDucter = Convert.ToInt16(Convert.ToDouble(lineStr));
			// Duct rows hold a single value per line with no commas, and that value scales CX.
			SFducter = new double[NPDucter, 1];
			for (n = 0; n < NPDucter; n++)
			{
				lineStr = m_streamReader1.ReadLine();
				SFducter[n, 0] = Convert.ToDouble(lineStr);
			}

			fs1.Close(); m_streamReader1.Close();
			
			return errorStatus;
		}

		// get working line from pre-design engine model
		public static bool GetWoringLine(string ModelPathNameStr, string ModelNameStr,ref int NumberofData,ref double[,,] COMPRE_workingline,ref double[,,] BURNER_workingline,ref double[,,] TURBIN_workingline)
		{
			bool filestatus = false;
			string lineStr;
			string[] Substrings;
			int NComp = 0;
			int NBurn = 0;
			int NTurb = 0;

			int i, j, k, w;
			
			string WorkingLine = ModelPathNameStr + ModelNameStr + "_WorkingLine.dat";
			if (File.Exists(WorkingLine) == false)
			{
				filestatus = false;
				return filestatus;
			}
			else
			{ 			
				filestatus = true;
			}


			FileStream fs1 = new FileStream(WorkingLine, FileMode.Open);
			StreamReader m_streamReader1 = new StreamReader(fs1);

			lineStr = m_streamReader1.ReadLine();
			if (lineStr == null || lineStr == "")
			{
				filestatus = false;
				fs1.Close(); m_streamReader1.Close();
				return filestatus;
			}

			Substrings = lineStr.Split(',');
			NComp = Convert.ToInt16(Convert.ToDouble(Substrings[0]));
			NBurn = Convert.ToInt16(Convert.ToDouble(Substrings[1]));
			NTurb = Convert.ToInt16(Convert.ToDouble(Substrings[2]));


			NumberofData = 0;
			// The do-while also counts the final null read. A header plus 5 data lines increments
			// 6 times, and subtracting 1 leaves 5 rows.
			do
			{
				lineStr = m_streamReader1.ReadLine();
				NumberofData = NumberofData + 1;
			} while ((lineStr != null));
			NumberofData = NumberofData - 1;  // The same number of data in the WorkingLine							
			// Resetting Position alone would leave the reader's buffered text in place, so the
			// buffer is discarded and the header line is read past again.
			fs1.Position = 0;          // Goto the begining, then second reading.
			m_streamReader1.DiscardBufferedData();
			lineStr = m_streamReader1.ReadLine();

			// The arrays are indexed as brick, quantity and row. Compressors and turbines store
			// three quantities per row and burners store two.
			COMPRE_workingline = new double[NComp, 3, NumberofData];
			BURNER_workingline = new double[NBurn, 2, NumberofData];
			TURBIN_workingline = new double[NTurb, 3, NumberofData];
			for (i = 0; i < NumberofData; i++)  // Variation of working lines along speed; 
			{
				// Values in a row are laid out component by component. With NComp 2, NBurn 1 and
				// NTurb 1, compressor values sit in columns 0 to 5, burner values in 6 to 7 and
				// turbine values in 8 to 10; w carries that running offset.
				j = 0;
				w = 0;
				lineStr = m_streamReader1.ReadLine();
				Substrings = lineStr.Split(',');
				for (k = 0; k < NComp; k++)
				{
					for (int a = 0; a < 3; a++)
					{
						COMPRE_workingline[k, a, i] = Convert.ToDouble(Substrings[k * 3 + a]);
						j = j + 1;
					}
				}
				w = j;

				j = 0;
				for (k = 0; k < NBurn; k++)
				{
					for (int a = 0; a < 2; a++)
					{
						BURNER_workingline[k, a, i] = Convert.ToDouble(Substrings[w + k * 2 + a]);
						j = j + 1;
					}
				}
				w = w + j;

				j = 0;
				for (k = 0; k < NTurb; k++)
				{
					for (int a = 0; a < 3; a++)
					{
						TURBIN_workingline[k, a, i] = Convert.ToDouble(Substrings[w + k * 3 + a]);
						j = j + 1;
					}
				}
				w = w + j;
			}
			fs1.Close(); m_streamReader1.Close();
			return filestatus;
		}

		/// <summary>
		/// Copies one brick's working line out of the arrays filled by GetWoringLine, with
		/// BrickOrder counted from 1. X takes quantity 1, Y1 takes quantity 0 and Y2 takes quantity
		/// 2. An unrecognised component name leaves all three arrays zero-filled and still returns
		/// an empty status.
		/// </summary>
		public static string GetComponentWorkingLine(string ComponentName, int BrickOrder, int NumberofData,double[,,] COMPRE_workingline, double[,,] BURNER_workingline,double[,,] TURBIN_workingline,ref double[] WorkingLineX,ref double[] WorkingLineY1,ref double[] WorkingLineY2)
		{
			string errorStatus = "";

			WorkingLineX = new double[NumberofData];
			WorkingLineY1 = new double[NumberofData];
			WorkingLineY2 = new double[NumberofData];

			for (int i=0; i< NumberofData; i++)
			{
				if (ComponentName == "COMPRE")
				{
					WorkingLineX[i] = COMPRE_workingline[BrickOrder -1,1,i];
					WorkingLineY1[i] = COMPRE_workingline[BrickOrder-1,0,i];
					WorkingLineY2[i] = COMPRE_workingline[BrickOrder-1,2,i];
				}
				if (ComponentName == "BURNER")
				{
					WorkingLineX[i] = BURNER_workingline[BrickOrder-1,1,i];
					WorkingLineY1[i] = BURNER_workingline[BrickOrder-1,0,i];
					// Burners store only two quantities, so Y2 repeats quantity 1 and equals X.
					WorkingLineY2[i] = BURNER_workingline[BrickOrder-1,1,i];
				}

				if (ComponentName == "TURBIN")
				{
					WorkingLineX[i] = TURBIN_workingline[BrickOrder-1,1,i];
					WorkingLineY1[i] = TURBIN_workingline[BrickOrder-1,0,i];
					WorkingLineY2[i] = TURBIN_workingline[BrickOrder-1,2,i];
				}
			}
            return errorStatus;
		}
		// Generate fixed maps for a brick from baseline maps using scaling factors
		public static string FixedMapScaling(string ComponentName, int BrickOrder, double[,] SFcompre, double[,] SFburner, double[,] SFturbin, double[,] SFducter, ref classFixedMap FixedGeometryMap1, ref classFixedMap FixedGeometryMap2)
		{
			string errorStatus = "";
			int NLINE, NPOINT;
			int k, l;

			// Compressor
			if (ComponentName == "COMPRE")
			{
				NLINE = FixedGeometryMap1.nCN;  // number of lines
				NPOINT = FixedGeometryMap1.nPOINTS;  // number of points per line
				for (k = 0; k < NLINE; k++)
				{
					for (l = 0; l < NPOINT; l++)
					{
						// BX is scaled about 1 rather than about 0. With a factor of 1.2 and BX
						// 1.5, the result is 1.2 * 0.5 + 1 = 1.6, and a BX of exactly 1 never
						// moves.
						FixedGeometryMap1.BX[k, l] = SFcompre[(BrickOrder - 1), 1] * (FixedGeometryMap1.BX[k, l] - 1.0) + 1.0;
						FixedGeometryMap1.CX[k, l] = SFcompre[(BrickOrder - 1), 2] * FixedGeometryMap1.CX[k, l];
						FixedGeometryMap1.DX[k, l] = SFcompre[(BrickOrder - 1), 0] * FixedGeometryMap1.DX[k, l];
					}
				}
			}

			// Burner
			if (ComponentName == "BURNER")
			{
				NLINE = FixedGeometryMap1.nCN;
				NPOINT = FixedGeometryMap1.nPOINTS;
				for (k = 0; k < NLINE; k++)
				{
					for (l = 0; l < NPOINT; l++)
					{
						// On the first burner map, column 0 scales CX and column 1 scales both BX
						// and DX.
						FixedGeometryMap1.CX[k, l] = SFburner[(BrickOrder - 1), 0] * FixedGeometryMap1.CX[k, l];
						FixedGeometryMap1.BX[k, l] = SFburner[(BrickOrder - 1), 1] * FixedGeometryMap1.BX[k, l];
						FixedGeometryMap1.DX[k, l] = SFburner[(BrickOrder - 1), 1] * FixedGeometryMap1.DX[k, l];
					}
				}

				NLINE = FixedGeometryMap2.nCN;
				NPOINT = FixedGeometryMap2.nPOINTS;

				for (k = 0; k < NLINE; k++)
				{
					for (l = 0; l < NPOINT; l++)
					{
                        // Only CX of the second burner map is scaled, by column 2.
                        FixedGeometryMap2.CX[k, l] = SFburner[(BrickOrder - 1), 2] * FixedGeometryMap2.CX[k, l];
					}
				}
			}

			// Turbin
			if (ComponentName == "TURBIN")
			{
				NLINE = FixedGeometryMap1.nCN;
				NPOINT = FixedGeometryMap1.nPOINTS;
				for (k = 0; k < NLINE; k++)
				{
					for (l = 0; l < NPOINT; l++)
					{
						// Unlike the compressor, turbine BX is a plain multiplication, so a factor
						// of 1.2 on BX 1.5 gives 1.8.
						FixedGeometryMap1.BX[k, l] = SFturbin[(BrickOrder - 1), 1] * FixedGeometryMap1.BX[k, l];
						FixedGeometryMap1.CX[k, l] = SFturbin[(BrickOrder - 1), 2] * FixedGeometryMap1.CX[k, l];
						FixedGeometryMap1.DX[k, l] = SFturbin[(BrickOrder - 1), 0] * FixedGeometryMap1.DX[k, l];
					}
				}
			}

			// Ducter
			if (ComponentName == "DUCTER")
			{
				// A BrickOrder of 0 skips duct scaling entirely and leaves the map unchanged.
				if(BrickOrder > 0)
				{
					NLINE = FixedGeometryMap1.nCN;
					NPOINT = FixedGeometryMap1.nPOINTS;
					for (k = 0; k < NLINE; k++)
					{
						for (l = 0; l < NPOINT; l++)
						{
							FixedGeometryMap1.CX[k, l] = SFducter[(BrickOrder - 1), 0] * FixedGeometryMap1.CX[k, l];
						}
					}
				}
			}
			
			return errorStatus;
		}

		/// <summary>
		/// Applies the same compressor and turbine rules as FixedMapScaling to every angle slice of
		/// a variable-geometry map. Other component names leave the map unchanged and still return
		/// an empty status.
		/// </summary>
		public static string VariableMapScaling(string ComponentName, int BrickOrder, double[,] SFcompre, double[,] SFturbin, ref classVariableMap VariableGeometryMap)
		{
			string errorStatus = "";
			int NLINE, NPOINT, NNANGLE;
			int j, k, l;

			// Compressor
			if (ComponentName == "COMPRE")
			{
				NLINE = VariableGeometryMap.nCN;
				NPOINT = VariableGeometryMap.nPOINTS;
				NNANGLE = VariableGeometryMap.nAngles;
				for (j = 0; j < NNANGLE; j++)
				{
					for (k = 0; k < NLINE; k++)
					{
						for (l = 0; l < NPOINT; l++)
						{
							// Compressor BX is offset about 1 in every angle slice, exactly as in
							// the fixed-map compressor branch.
							VariableGeometryMap.BX[k, l, j] = SFcompre[(BrickOrder - 1), 1] * (VariableGeometryMap.BX[k, l, j] - 1.0) + 1.0;
							VariableGeometryMap.CX[k, l, j] = SFcompre[(BrickOrder - 1), 2] * VariableGeometryMap.CX[k, l, j];
							VariableGeometryMap.DX[k, l, j] = SFcompre[(BrickOrder - 1), 0] * VariableGeometryMap.DX[k, l, j];
						}
					}
				}
			}

			// Turbin
			if (ComponentName == "TURBIN")
			{
				NLINE = VariableGeometryMap.nCN;
				NPOINT = VariableGeometryMap.nPOINTS;
				NNANGLE = VariableGeometryMap.nAngles;
				for (j = 0; j < NNANGLE; j++)
				{
					for (k = 0; k < NLINE; k++)
					{
						for (l = 0; l < NPOINT; l++)
						{
							VariableGeometryMap.BX[k, l, j] = SFturbin[(BrickOrder - 1), 1] * VariableGeometryMap.BX[k, l, j];
							VariableGeometryMap.CX[k, l, j] = SFturbin[(BrickOrder - 1), 2] * VariableGeometryMap.CX[k, l, j];
							VariableGeometryMap.DX[k, l, j] = SFturbin[(BrickOrder - 1), 0] * VariableGeometryMap.DX[k, l, j];
						}
					}
				}
			}
			return errorStatus;
		}

		// Data pass for fixed map output
		public static classFixedMap PassFixedMapData(classFixedMap sourceMap, ref string NCodeError)
		{
			classFixedMap desMap = new classFixedMap(sourceMap.nCN, sourceMap.nPOINTS);
			NCodeError = "";

			desMap.nCN = sourceMap.nCN;
			desMap.nPOINTS = sourceMap.nPOINTS;
			desMap.BXM = sourceMap.BXM;
			desMap.DBX = sourceMap.DBX;
			for (int j = 0; j < sourceMap.nCN; j++)
			{
				desMap.AX[j] = sourceMap.AX[j];
				for (int k = 0; k < sourceMap.nPOINTS; k++)
				{
					desMap.BX[j, k] = sourceMap.BX[j, k];
					desMap.CX[j, k] = sourceMap.CX[j, k];
					desMap.DX[j, k] = sourceMap.DX[j, k];
				}
			}
			return desMap;
		}


		public static classVariableMap PassVariableMapData(classVariableMap sourceMap, ref string NCodeError)
		{
			NCodeError = "";
			// The destination is sized from the source counts, so every index in the loops below
			// stays within the new arrays.
			classVariableMap desMap = new classVariableMap(sourceMap.nCN, sourceMap.nPOINTS, sourceMap.nAngles);
			desMap.nCN = sourceMap.nCN;
			desMap.nPOINTS = sourceMap.nPOINTS;
			desMap.nAngles = sourceMap.nAngles;
			desMap.BXM = sourceMap.BXM;
			desMap.DBX = sourceMap.DBX;

			// The outer loop runs over angles, and AX is written on every pass with the same
			// source values.
			for (int j = 0; j < sourceMap.nAngles; j++)
			{
				desMap.ANG[j] = sourceMap.ANG[j];
				for (int k = 0; k < sourceMap.nCN; k++)
				{
					desMap.AX[k] = sourceMap.AX[k];
					for (int l = 0; l < sourceMap.nPOINTS; l++)
					{
						desMap.BX[k, l, j] = sourceMap.BX[k, l, j];
						desMap.CX[k, l, j] = sourceMap.CX[k, l, j];
						desMap.DX[k, l, j] = sourceMap.DX[k, l, j];
					}
				}
			}
			return desMap;
		}

	}
}
