/*
 * Builds the fuel property tables of enthalpy, entropy, density and Cp. The tables are indexed by
 * fuel-air ratio, water-air ratio, pressure and temperature, and this code picks which table set
 * each burner uses. ReadFuelData fills scratch arrays owned by the caller, either from
 * GasPropertyData or, in its file branch, from five text files. AssembleFuelProperty then copies
 * the filled region into a classFuelProperty_TM. GetFuelProperty1 loads the main fuel and keeps a
 * separate copy of it in FuelProperty1. For each burner it may then load a second fuel, switch to
 * it or blend it with the main fuel, and set the burner's LHV from BrickData. GetFuelProperty2
 * repeats that choice for the burner bricks listed as changed, reusing FuelProperty1 as the main
 * fuel. Errors travel as strings, with empty meaning success, and each caller prefixes its own
 * name on the way up.
 */
namespace TM {
using System;
using System.IO;

public static partial class InputandOutput {
	/// <summary>
	/// Fills the four sizes, the four axis arrays and the four tables for fuel code KFUEL, which
	/// must be 1 to 9, and returns "" on success. Any other code returns "ReadFuelData/KFUEL" and
	/// leaves every output untouched. The arrays must already be allocated large enough by the
	/// caller; this method never resizes them.
	/// </summary>
	public static string ReadFuelData(string TMRootPathNameStr, string ModelPathNameStr, int KFUEL, ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref Double[,,,] Table_h, ref Double[,,,] Table_s, ref Double[,,,] Table_rho, ref Double[,,,] Table_Cp, ref Double[] FARs, ref Double[] WARs, ref Double[] Ps, ref Double[] Ts) {
		
		//--------------------------------------
		//Project: TURBOMATCH
		//Program: ReadFuelData
		//Goal: Read fuel properties data files(*.inp)
		//--------------------------------------				   
		String NCodeError = "";
		// File names are appended straight onto this path with no separator added, so the model
		// path must already end with one.
		String FileName = ModelPathNameStr;
		// Fallback folder used when a file is not found under the model path; TMRootPathNameStr
		// must also end with a separator.
		String DefaultPathName = TMRootPathNameStr + @"gas property data" + @"\";

		String inputfilename_arrays = "", inputfilename_h = "", inputfilename_s = "", inputfilename_rho = "", inputfilename_Cp = "";
		String Input = "", Readcount1 = "", Readcount2 = "", Readcount3 = "", Readcount4 = "";
		String[] Input1, Input2, Input3, Input4;
		int count;
		double value;
		// ReadMode is fixed at 1, so only the GasPropertyData branch runs; the file-reading case 2
		// is reached only if this value is changed.
		int ReadMode = 1;
		
		//----START
		switch (ReadMode) {
		case 1:
			#region Read property data
			// Each GasPropertyData method receives all twelve outputs by ref, in the same order
			// for every fuel code.
			switch (KFUEL) {
            case 1: GasPropertyData.DataJetA(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 2: GasPropertyData.DataHydrogen(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 3: GasPropertyData.DataDiesel(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 4: GasPropertyData.DataUKNG(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 5: GasPropertyData.DataAFNG(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 6: GasPropertyData.DataCSPK(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 7: GasPropertyData.DataJSPK(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 8: GasPropertyData.DatabioSPK(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
            case 9: GasPropertyData.DataAlgal(ref FARsize, ref WARsize, ref Psize, ref Tsize, ref FARs, ref WARs, ref Ps, ref Ts, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp); break;
			default:NCodeError = "ReadFuelData/KFUEL";return NCodeError;
			}
			#endregion

			break;
		case 2:
			#region Read property data from file
			// For each fuel, every name is first built under the model folder and replaced by the
			// default-folder name when the File.Exists test fails. Every test in these cases is
			// made on inputfilename_arrays, so the h, s, rho and Cp names switch folders together
			// with the arrays file.
			switch (KFUEL) {
			case 1:inputfilename_arrays = FileName + @"jetaarrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"jetaarrays.txt";inputfilename_h = FileName + @"JetA_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"JetA_h.inp";inputfilename_s = FileName + @"JetA_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"JetA_s.inp";inputfilename_rho = FileName + @"JetA_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"JetA_rho.inp";inputfilename_Cp = FileName + @"JetA_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"JetA_Cp.inp";break;
			case 2:inputfilename_arrays = FileName + @"H2arrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"H2arrays.txt";inputfilename_h = FileName + @"Hydrogen_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"Hydrogen_h.inp";inputfilename_s = FileName + @"Hydrogen_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"Hydrogen_s.inp";inputfilename_rho = FileName + @"Hydrogen_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"Hydrogen_rho.inp";inputfilename_Cp = FileName + @"Hydrogen_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"Hydrogen_Cp.inp";break;
			case 3:inputfilename_arrays = FileName + @"Dieselarrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"Dieselarrays.txt";inputfilename_h = FileName + @"Diesel_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"Diesel_h.inp";inputfilename_s = FileName + @"Diesel_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"Diesel_s.inp";inputfilename_rho = FileName + @"Diesel_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"Diesel_rho.inp";inputfilename_Cp = FileName + @"Diesel_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"Diesel_Cp.inp";break;
			case 4:inputfilename_arrays = FileName + @"uknaarrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"uknaarrays.txt";inputfilename_h = FileName + @"Ukna_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"Ukna_h.inp";inputfilename_s = FileName + @"Ukna_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"Ukna_s.inp";inputfilename_rho = FileName + @"Ukna_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"Ukna_rho.inp";inputfilename_Cp = FileName + @"Ukna_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"Ukna_Cp.inp";break;
			case 5:inputfilename_arrays = FileName + @"AFnaarrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"AFnaarrays.txt";inputfilename_h = FileName + @"AFna_h.inp";	if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"AFna_h.inp";inputfilename_s = FileName + @"AFna_s.inp";	if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"AFna_s.inp";inputfilename_rho = FileName + @"AFna_rho.inp";	if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"AFna_rho.inp";inputfilename_Cp = FileName + @"AFna_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"AFna_Cp.inp";break;
			case 6:inputfilename_arrays = FileName + @"CSPKarrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"CSPKarrays.txt";inputfilename_h = FileName + @"CSPK_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"CSPK_h.inp";inputfilename_s = FileName + @"CSPK_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"CSPK_s.inp";inputfilename_rho = FileName + @"CSPK_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"CSPK_rho.inp";inputfilename_Cp = FileName + @"CSPK_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"CSPK_Cp.inp";break;
			case 7:inputfilename_arrays = FileName + @"JSPKarrays.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"JSPKarrays.txt";inputfilename_h = FileName + @"JSPK_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"JSPK_h.inp";inputfilename_s = FileName + @"JSPK_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"JSPK_s.inp";inputfilename_rho = FileName + @"JSPK_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"JSPK_rho.inp";inputfilename_Cp = FileName + @"JSPK_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"JSPK_Cp.inp";break;
			case 8:inputfilename_arrays = FileName + @"BioSPK.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"BioSPK.txt";inputfilename_h = FileName + @"BioSPK_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"BioSPK_h.inp";inputfilename_s = FileName + @"BioSPK_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"BioSPK_s.inp";inputfilename_rho = FileName + @"BioSPK_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"BioSPK_rho.inp";inputfilename_Cp = FileName + @"BioSPK_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"BioSPK_Cp.inp";break;
			case 9:inputfilename_arrays = FileName + @"Algal.txt"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_arrays = DefaultPathName + @"Algal.txt";inputfilename_h = FileName + @"Algal_h.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_h = DefaultPathName + @"Algal_h.inp";inputfilename_s = FileName + @"Algal_s.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_s = DefaultPathName + @"Algal_s.inp";inputfilename_rho = FileName + @"Algal_rho.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_rho = DefaultPathName + @"Algal_rho.inp";inputfilename_Cp = FileName + @"Algal_Cp.inp"; if (File.Exists(inputfilename_arrays)) NCodeError = ""; else inputfilename_Cp = DefaultPathName + @"Algal_Cp.inp";break;
			default: NCodeError = "ReadFuelData1/KFUEL";return NCodeError;
			}
			// FileMode.Open throws if a file is missing. No try block surrounds this, so such a
			// failure propagates as an exception rather than an error string, and the streams are
			// then left open.
			FileStream FilePointer1 = new FileStream(inputfilename_arrays, FileMode.Open);
			FileStream FilePointer2 = new FileStream(inputfilename_h, FileMode.Open);
			FileStream FilePointer3 = new FileStream(inputfilename_s, FileMode.Open);
			FileStream FilePointer4 = new FileStream(inputfilename_rho, FileMode.Open);
			FileStream FilePointer5 = new FileStream(inputfilename_Cp, FileMode.Open);
			StreamReader file_1 = new StreamReader(FilePointer1);
			StreamReader file_2 = new StreamReader(FilePointer2);
			StreamReader file_3 = new StreamReader(FilePointer3);
			StreamReader file_4 = new StreamReader(FilePointer4);
			StreamReader file_5 = new StreamReader(FilePointer5);

			//read scalar variables in "jetaarrays.txt"
			Input = file_1.ReadLine();
			// The first three lines of the arrays file are discarded. The fourth line holds the
			// four axis sizes.
			Input = file_1.ReadLine();
			Input = file_1.ReadLine();
			Input = file_1.ReadLine();
			// Split(' ') yields an empty token for every extra space, so blanks are skipped and
			// the first four non-empty tokens are taken. For example, "  5 3 33 71" gives FARsize
			// 5, WARsize 3, Psize 33 and Tsize 71.
			Input1 = Input.Split(' ');
			count = 0;
			for (int i = 0; i < 1000; i++) {
				if (count == 4) break;
				if (Input1[i] == "") continue;
				count = count + 1;
				switch (count) {
				// Convert.ToInt16 throws on text that is not an integer; the short result is
				// widened to int.
				case 1:FARsize = Convert.ToInt16(Input1[i]); break;
				case 2:WARsize = Convert.ToInt16(Input1[i]); break;
				case 3:Psize = Convert.ToInt16(Input1[i]); break;
				case 4:Tsize = Convert.ToInt16(Input1[i]); break;
				default:NCodeError = "ReadFuelData1/KFUEL"; break;
				}
			}
			//read an one-dimensional arrays :: FARs, WARs, Ps, TSs
			for (int i = 0; i < FARsize; i++) {
				Input = file_1.ReadLine();
				FARs[i] = Convert.ToDouble(Input);
			}
			for (int i = 0; i < WARsize; i++) {
				Input = file_1.ReadLine();
				WARs[i] = Convert.ToDouble(Input);
			}
			for (int i = 0; i < Psize; i++) {
				Input = file_1.ReadLine();
				Ps[i] = Convert.ToDouble(Input);
			}
			for (int i = 0; i < Tsize; i++) {
				Input = file_1.ReadLine();
				Ts[i] = Convert.ToDouble(Input);
			}

			//read the 4D-arrays
			Readcount1 = "";
			Readcount2 = "";
			Readcount3 = "";
			Readcount4 = "";
			// The h, s, rho and Cp files are read in lockstep. For each FAR/WAR pair there is one
			// header line, then Tsize data lines, so each file needs FARsize*WARsize*(Tsize+1)
			// lines laid out identically.
			for (int i = 0; i < FARsize; i++) {
				for (int j = 0; j < WARsize; j++) {
					Readcount1 = file_2.ReadLine();
					Readcount2 = file_3.ReadLine();
					Readcount3 = file_4.ReadLine();
					Readcount4 = file_5.ReadLine();
					Input1 = Readcount1.Split(' ');
					Input2 = Readcount2.Split(' ');
					Input3 = Readcount3.Split(' ');
					Input4 = Readcount4.Split(' ');
					// Only the h file's header line is tokenised. The s, rho and Cp headers are
					// read and split only to keep the four files on the same line.
					count = 0;
					for (int k = 0; k < 1000; k++) {
						if (count == 4) break;
						if (Input1[k] == "") continue;
						count = count + 1;
						switch (count) {
						case 1:Readcount1 = Input1[k]; break;
						case 2:value = Convert.ToDouble(Input1[k]); break;
						case 3:Readcount2 = Input1[k]; break;
						case 4:value = Convert.ToDouble(Input1[k]); break;
						default:NCodeError = "ReadFuelData1/KFUEL"; break;
						}
					}
					// Each data line belongs to temperature index k. Because Split(' ') is used,
					// tokens 0 and 1 are skipped and token b+2 is pressure index b. Columns must
					// be separated by single spaces with no leading space, or empty tokens shift
					// every value one place.
					for (int k = 0; k < Tsize; k++) {
						Readcount1 = file_2.ReadLine();
						Readcount2 = file_3.ReadLine();
						Readcount3 = file_4.ReadLine();
						Readcount4 = file_5.ReadLine();
						Input1 = Readcount1.Split(' ');
						Input2 = Readcount2.Split(' ');
						Input3 = Readcount3.Split(' ');
						Input4 = Readcount4.Split(' ');
						for (int b = 0; b < Psize; b++) {
							// Tables are indexed [FAR, WAR, P, T], with pressure before
							// temperature, even though the files run line by line over
							// temperature.
							Table_h[i, j, b, k] = Convert.ToDouble(Input1[b + 2]);
							Table_s[i, j, b, k] = Convert.ToDouble(Input2[b + 2]);
							Table_rho[i, j, b, k] = Convert.ToDouble(Input3[b + 2]);
							Table_Cp[i, j, b, k] = Convert.ToDouble(Input4[b + 2]);
						}
					}
				}
			}

			//close file
			file_1.Close();
			file_2.Close();
			file_3.Close();
			file_4.Close();
			file_5.Close();
			FilePointer1.Close();
			FilePointer2.Close();
			FilePointer3.Close();
			FilePointer4.Close();
			FilePointer5.Close();
			break;
			#endregion
		}
		// In the built-in branch this is "" unless KFUEL fell to the default case, which has
		// already returned.
		return NCodeError;
	}
	//-------------------------------------------------------------------------------------//
	public static classFuelProperty_TM AssembleFuelProperty(int FARsize, int WARsize, int Psize, int Tsize, Double[,,,] Table_h, Double[,,,] Table_s, Double[,,,] Table_rho, Double[,,,] Table_Cp, Double[] FARs, Double[] WARs, Double[] Ps, Double[] Ts, ref String NCodeError) {
		NCodeError = "";
		classFuelProperty_TM FuelProperty = new classFuelProperty_TM(FARsize, WARsize, Psize, Tsize);
		for (int i = 0; i < FARsize; i++) FuelProperty.FARs[i] = FARs[i];
		for (int i = 0; i < WARsize; i++) FuelProperty.WARs[i] = WARs[i];
		for (int i = 0; i < Psize; i++) FuelProperty.Ps[i] = Ps[i];
		for (int i = 0; i < Tsize; i++) FuelProperty.Ts[i] = Ts[i];

		// The loops run l over temperature outside m over pressure, but the index is [j,k,m,l] as
		// in ReadFuelData, and each element is copied exactly once.
		for (int j = 0; j < FARsize; j++) {
			for (int k = 0; k < WARsize; k++) {
				for (int l = 0; l < Tsize; l++) {
					for (int m = 0; m < Psize; m++) {
						FuelProperty.Table_h[j, k, m, l] = Table_h[j, k, m, l];
						FuelProperty.Table_s[j, k, m, l] = Table_s[j, k, m, l];
						FuelProperty.Table_rho[j, k, m, l] = Table_rho[j, k, m, l];
						FuelProperty.Table_Cp[j, k, m, l] = Table_Cp[j, k, m, l];
					}
				}
			}
		}
		return FuelProperty;
	}
	/// <summary>
	/// Loads main fuel KFUEL and stores it both as FuelProperty and as a separate copy,
	/// FuelProperty1. It then walks burners 0 to nBURNER-1. For each one it reads BrickData[8] as
	/// the mode, [9] as a second fuel code and [10] as the blend weight, and fills defaults into
	/// [7] and [11]. Mode 2 switches FuelProperty to the second fuel and mode 3 blends the two;
	/// modes -1 to 1 leave FuelProperty unchanged. FuelProperty therefore ends up reflecting the
	/// last burner that used mode 2 or 3.
	/// </summary>
	public static string GetFuelProperty1(string TMRootPathNameStr, string ModelPathNameStr, ref int KFUEL, ref classEngineModel EngineModel, ref classBD[] BD, ref classFuelProperty_TM FuelProperty, ref classFuelProperty_TM FuelProperty1) {
		//--------------------------------------
		//Project: TURBOMATCH
		//Program: GetFuelProperty1
		//Goal: Read FuelModel data & Fuel properties data files(*.inp)
		//--------------------------------------				   
		string NCodeError = "";
		int NBURNER = 0;
		int FuelModeNumber = 0, BR24 = 0;
		double BR25 = 0D;

		int FARsize = 0, WARsize = 0, Psize = 0, Tsize = 0;
		// Scratch buffers shared by every ReadFuelData call in this method. Their sizes
		// (10x10x33x71 tables and 100-entry axes) cap the grid any fuel's data may have.
		Double[,,,] Table_h = new Double[10, 10, 33, 71];
		Double[,,,] Table_s = new Double[10, 10, 33, 71];
		Double[,,,] Table_rho = new Double[10, 10, 33, 71];
		Double[,,,] Table_Cp = new Double[10, 10, 33, 71];
		Double[] FARs = new Double[100];
		Double[] WARs = new Double[100];
		Double[] Ps = new Double[100];
		Double[] Ts = new Double[100];
		// This instance is replaced by FuelProperty1 at the start of each burner iteration before
		// any use.
		classFuelProperty_TM TempFuelProperty = new classFuelProperty_TM(10, 10, 28, 71);

		//----START
		NCodeError = ReadFuelData(TMRootPathNameStr, ModelPathNameStr, KFUEL, ref FARsize, ref WARsize, ref Psize, ref Tsize, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp, ref FARs, ref WARs, ref Ps, ref Ts);
		// Errors are chained by prefixing: an unknown KFUEL of 12 returns
		// "GetFuelProperty1/ReadFuelData/KFUEL".
		if (NCodeError != "") { NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError; }

		FuelProperty = AssembleFuelProperty(FARsize, WARsize, Psize, Tsize, Table_h, Table_s, Table_rho, Table_Cp, FARs, WARs, Ps, Ts, ref NCodeError);
		// FuelProperty1 keeps the main-fuel tables intact while FuelProperty is replaced per
		// burner. The blend here and GetFuelProperty2 both read the main fuel from it.
		FuelProperty1 = PassFuelProperty(FuelProperty, ref NCodeError);
		if (NCodeError != "") { NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError; }
		NBURNER = EngineModel.nBURNER;

		// LHV is indexed by fuel code minus one, so fuel code 1 reads LHV[0]. A code of 0 or below
		// would index out of range, which is why the second-fuel lookups require a positive code.
		double[] LHV = Constants.GetLHV();
		for (int I = 0; I < NBURNER; I++) {
			// A negative BrickData[7] asks for the default heating value of the main fuel. The
			// value is written back into EngineModel, so later calls and GetFuelProperty2 see the
			// resolved number.
			if (EngineModel.BURNER[I].BrickData[7] < 0.0D) EngineModel.BURNER[I].BrickData[7] = LHV[KFUEL - 1];
			// Convert.ToInt16 on a double rounds to the nearest integer, with halves going to
			// even, so 2.0 gives mode 2 and 2.5 also gives 2.
			BR24 = Convert.ToInt16(EngineModel.BURNER[I].BrickData[8]);
			FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[I].BrickData[9]);
			BR25 = EngineModel.BURNER[I].BrickData[10];

			// A second fuel is loaded only when it differs from the main fuel and has a positive
			// code. Otherwise TempFuelProperty stays the main fuel.
			TempFuelProperty = FuelProperty1;
			// The second fuel is read into the same scratch arrays, which overwrites the main
			// fuel's data there. The main fuel survives only through FuelProperty1.
			if (KFUEL != FuelModeNumber && FuelModeNumber > 0) {
				NCodeError = ReadFuelData(TMRootPathNameStr, ModelPathNameStr, FuelModeNumber, ref FARsize, ref WARsize, ref Psize, ref Tsize, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp, ref FARs, ref WARs, ref Ps, ref Ts);
				if (NCodeError != "") { NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError; }
				TempFuelProperty = AssembleFuelProperty(FARsize, WARsize, Psize, Tsize, Table_h, Table_s, Table_rho, Table_Cp, FARs, WARs, Ps, Ts, ref NCodeError);
				if (NCodeError != "") { NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError; }
				// As with [7], a negative BrickData[11] is replaced by the second fuel's default
				// LHV. This happens only when a distinct second fuel was loaded.
				if (EngineModel.BURNER[I].BrickData[11] < 0.0D) EngineModel.BURNER[I].BrickData[11] = LHV[FuelModeNumber - 1];
			}
			// Mode 2 takes the second fuel's LHV and tables. Mode 3 weights both by BrickData[10]:
			// with [7]=43.0, [11]=120.0 and [10]=0.25, LHV = 0.75*43.0 + 0.25*120.0 = 62.25. BR25
			// is that same slot [10], so the tables are blended with the same weight.
			switch (BR24) {
			case -1:
			case 0:
			case 1:
				EngineModel.BURNER[I].LHV = EngineModel.BURNER[I].BrickData[7];
				break;
			case 2:
				EngineModel.BURNER[I].LHV = EngineModel.BURNER[I].BrickData[11];
				FuelProperty = PassFuelProperty(TempFuelProperty, ref NCodeError);
				if (NCodeError != "") { NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError; }
				break;
			case 3:
				EngineModel.BURNER[I].LHV = (1.0 - EngineModel.BURNER[I].BrickData[10]) * EngineModel.BURNER[I].BrickData[7] + EngineModel.BURNER[I].BrickData[10] * EngineModel.BURNER[I].BrickData[11];
				FuelProperty = FuelMixing(BR25, FuelProperty1, TempFuelProperty, NCodeError);
				if (NCodeError != "") { NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError; }
				break;
			// An unknown mode returns the prefix plus the current NCodeError. After the successful
			// steps above that is just "GetFuelProperty1/", which is still non-empty and so reads
			// as a failure.
			default:NCodeError = "GetFuelProperty1/" + NCodeError; return NCodeError;
			}
		}
		//--END
		return NCodeError;
	}
	/// <summary>
	/// Walks the first NumberOfBD entries of NewBN, each an index into BD, and acts only on bricks
	/// of BrickType 3. ReferredBrickNumberCount names the BrickData slot that changed. Slots 8 to
	/// 10 re-resolve the fuel tables for the burner at BrickOrder-1, using FuelProperty1 as the
	/// main fuel. Any slot from 7 to 11 then recomputes the LHV of every burner.
	/// </summary>
	public static string GetFuelProperty2(string TMRootPathNameStr, string ModelPathNameStr, ref classEngineModel EngineModel, ref classBD[] BD, Int32[] NewBN, double[] NewBD, int NumberOfBD, int KFUEL, ref classFuelProperty_TM FuelProperty, classFuelProperty_TM FuelProperty1) {
		//--------------------------------------
		//Project: TURBOMATCH
		//Program: GetFuelProperty2
		//Goal: Read FuelModel data & Fuel properties data files(*.inp)
		//--------------------------------------				   
		string NCodeError = "";
		int BR24 = 1, FuelModeNumber = 0, NBURNER = 0;
		double DELTAF = 0.0;

		int FARsize = 0, WARsize = 0, Psize = 0, Tsize = 0;
		Double[,,,] Table_h = new Double[10, 10, 33, 71];
		Double[,,,] Table_s = new Double[10, 10, 33, 71];
		Double[,,,] Table_rho = new Double[10, 10, 33, 71];
		Double[,,,] Table_Cp = new Double[10, 10, 33, 71];
		Double[] FARs = new Double[100];
		Double[] WARs = new Double[100];
		Double[] Ps = new Double[100];
		Double[] Ts = new Double[100];
		classFuelProperty_TM TempFuelProperty = new classFuelProperty_TM(10, 10, 28, 71);

		//----START
		double[] LHV = Constants.GetLHV();
		for (int K = 0; K < NumberOfBD; K++) {
			if(BD[NewBN[K]].BrickType != 3) continue;
			// Slot 7 and slot 11 skip this block, since they affect only the LHV update below.
			if (BD[NewBN[K]].ReferredBrickNumberCount >= 8 && BD[NewBN[K]].ReferredBrickNumberCount <= 10) {
				switch (BD[NewBN[K]].ReferredBrickNumberCount) {
				case 8:
					// The three cases read the same three slots, 8, 9 and 10, with offsets
					// relative to the changed slot. For a count of 9, the reads are [9-1], [9] and
					// [9+1].
					BR24 = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount]);
					FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount + 1]);
					DELTAF = EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount + 2];
					break;
				case 9:
					BR24 = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount - 1]);
					FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount]);
					DELTAF = EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount + 1];
					// When the fuel code itself changed to a positive value, slot 11 is
					// overwritten with that fuel's default LHV whether or not it was negative.
					if (FuelModeNumber > 0) EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[11] = LHV[FuelModeNumber - 1];
					break;
				case 10:
					BR24 = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount - 2]);
					FuelModeNumber = Convert.ToInt16(EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount - 1]);
					DELTAF = EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[BD[NewBN[K]].ReferredBrickNumberCount];
					break;
				default:
					NCodeError = "GetFuelProperty2/" + NCodeError;
					return NCodeError;
				}
				// Starts from the main fuel, so a mode-2 or mode-3 burner with no distinct
				// positive second fuel uses or blends the main fuel with itself.
				TempFuelProperty = FuelProperty1;
				if (KFUEL != FuelModeNumber && FuelModeNumber > 0) {
					NCodeError = ReadFuelData(TMRootPathNameStr, ModelPathNameStr, FuelModeNumber, ref FARsize, ref WARsize, ref Psize, ref Tsize, ref Table_h, ref Table_s, ref Table_rho, ref Table_Cp, ref FARs, ref WARs, ref Ps, ref Ts);
					if (NCodeError != "") { NCodeError = "GetFuelProperty2/" + NCodeError; return NCodeError; }
					TempFuelProperty = AssembleFuelProperty(FARsize, WARsize, Psize, Tsize, Table_h, Table_s, Table_rho, Table_Cp, FARs, WARs, Ps, Ts, ref NCodeError);
					if (NCodeError != "") { NCodeError = "GetFuelProperty2/" + NCodeError; return NCodeError; }
					// Same negative-means-default rule for slot 11 as in GetFuelProperty1.
					if (EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[11] < 0.0D) EngineModel.BURNER[BD[NewBN[K]].BrickOrder - 1].BrickData[11] = LHV[FuelModeNumber - 1];
				}
				// Modes -1, 0 and 1 go back to the main fuel in FuelProperty1.
				switch (BR24) {
				case -1:
				case 0:
				case 1:
					FuelProperty = PassFuelProperty(FuelProperty1, ref NCodeError);
					break;
				case 2:
					FuelProperty = PassFuelProperty(TempFuelProperty, ref NCodeError);
					if (NCodeError != "") { NCodeError = "GetFuelProperty2/" + NCodeError; return NCodeError; }
					break;
				case 3:
					// DELTAF is slot 10, the weight given to the second fuel; 0 reproduces the
					// main fuel and 1 gives the second fuel's values.
					FuelProperty = FuelMixing(DELTAF, FuelProperty1, TempFuelProperty, NCodeError);
					if (NCodeError != "") { NCodeError = "GetFuelProperty2/" + NCodeError; return NCodeError; }
					break;
				default:
					NCodeError = "GetFuelProperty2/" + NCodeError;
					return NCodeError;
				}
			}
			// Each burner's LHV follows its own mode; modes -1 to 3 are accepted.
			if (BD[NewBN[K]].ReferredBrickNumberCount >= 7 && BD[NewBN[K]].ReferredBrickNumberCount <= 11) {
				// Every burner is recomputed, not only the changed one, using the same mode rule
				// and formula as GetFuelProperty1.
				NBURNER = EngineModel.nBURNER;
				for (int I = 0; I < NBURNER; I++) {
					switch (Convert.ToInt16(EngineModel.BURNER[I].BrickData[8])) {
					case -1: case 0: case 1:EngineModel.BURNER[I].LHV = EngineModel.BURNER[I].BrickData[7]; break;
					case 2:EngineModel.BURNER[I].LHV = EngineModel.BURNER[I].BrickData[11]; break;
					case 3:EngineModel.BURNER[I].LHV = (1.0 - EngineModel.BURNER[I].BrickData[10]) * EngineModel.BURNER[I].BrickData[7] + EngineModel.BURNER[I].BrickData[10] * EngineModel.BURNER[I].BrickData[11]; break;
					// A mode outside -1 to 3 in any burner aborts the loop, with
					// "GetFuelProperty2/Update LHV" prefixed to the error text.
					default:NCodeError = "GetFuelProperty2/Update LHV" + NCodeError;return NCodeError;
					}
				}
			}
		}
		//--END
		return NCodeError;
	}

	//-------------------------------------------------------------------------------------//
	public static classFuelProperty_TM FuelMixing(double FuelMixingRate, classFuelProperty_TM FuelProperty1, classFuelProperty_TM FuelProperty2, string NCodeError) {
		// Builds a new table set whose sizes and axes come from FuelProperty1. Each element is
		// (1-r)*first + r*second, where r is FuelMixingRate. With r=0.2, h1=1000 and h2=1500, the
		// result is 0.8*1000 + 0.2*1500 = 1100. FuelProperty2 is read at the same indices, so its
		// grid must be at least as large and on the same axis points.
		NCodeError = "";
		int FARsize = FuelProperty1.FARsize;
		int WARsize = FuelProperty1.WARsize;
		int Psize = FuelProperty1.Psize;
		int Tsize = FuelProperty1.Tsize;
		classFuelProperty_TM FuelProperty = new classFuelProperty_TM(FARsize, WARsize, Psize, Tsize);
		// The sizes are assigned explicitly, so the result reports FuelProperty1's grid whatever
		// the constructor sets.
		FuelProperty.FARsize = FuelProperty1.FARsize;
		FuelProperty.WARsize = FuelProperty1.WARsize;
		FuelProperty.Psize = FuelProperty1.Psize;
		FuelProperty.Tsize = FuelProperty1.Tsize;
		for (int I = 0; I < FARsize; I++) FuelProperty.FARs[I] = FuelProperty1.FARs[I];
		for (int I = 0; I < WARsize; I++) FuelProperty.WARs[I] = FuelProperty1.WARs[I];
		for (int I = 0; I < Psize; I++) FuelProperty.Ps[I] = FuelProperty1.Ps[I];
		for (int I = 0; I < Tsize; I++) FuelProperty.Ts[I] = FuelProperty1.Ts[I];

		// Only the populated region up to each size is blended.
		for (int I = 0; I < FARsize; I++) {
			for (int J = 0; J < WARsize; J++) {
				for (int K = 0; K < Tsize; K++) {
					for (int L = 0; L < Psize; L++) {
						FuelProperty.Table_h[I, J, L, K] = (1 - FuelMixingRate) * FuelProperty1.Table_h[I, J, L, K] + FuelMixingRate * FuelProperty2.Table_h[I, J, L, K];
						FuelProperty.Table_s[I, J, L, K] = (1 - FuelMixingRate) * FuelProperty1.Table_s[I, J, L, K] + FuelMixingRate * FuelProperty2.Table_s[I, J, L, K];
						FuelProperty.Table_rho[I, J, L, K] = (1 - FuelMixingRate) * FuelProperty1.Table_rho[I, J, L, K] + FuelMixingRate * FuelProperty2.Table_rho[I, J, L, K];
						FuelProperty.Table_Cp[I, J, L, K] = (1 - FuelMixingRate) * FuelProperty1.Table_Cp[I, J, L, K] + FuelMixingRate * FuelProperty2.Table_Cp[I, J, L, K];
					}
				}
			}
		}
		return FuelProperty;
	}
	//-------------------------------------------------------------------------------------//
	public static classFuelProperty_TM PassFuelProperty(classFuelProperty_TM FuelProperty1, ref String NCodeError) {
		NCodeError = "";
		int FARsize = FuelProperty1.FARsize;
		int WARsize = FuelProperty1.WARsize;
		int Psize = FuelProperty1.Psize;
		int Tsize = FuelProperty1.Tsize;
		classFuelProperty_TM FuelProperty = new classFuelProperty_TM(FARsize, WARsize, Psize, Tsize);
		FuelProperty.FARsize = FuelProperty1.FARsize;
		FuelProperty.WARsize = FuelProperty1.WARsize;
		FuelProperty.Psize = FuelProperty1.Psize;
		FuelProperty.Tsize = FuelProperty1.Tsize;
		for (int I = 0; I < FARsize; I++) FuelProperty.FARs[I] = FuelProperty1.FARs[I];
		for (int I = 0; I < WARsize; I++) FuelProperty.WARs[I] = FuelProperty1.WARs[I];
		for (int I = 0; I < Psize; I++) FuelProperty.Ps[I] = FuelProperty1.Ps[I];
		for (int I = 0; I < Tsize; I++) FuelProperty.Ts[I] = FuelProperty1.Ts[I];

		// The copy uses the same [FAR, WAR, P, T] indexing as the other methods, looping over
		// temperature outside pressure.
		for (int I = 0; I < FARsize; I++) {
			for (int J = 0; J < WARsize; J++) {
				for (int K = 0; K < Tsize; K++) {
					for (int L = 0; L < Psize; L++) {
						FuelProperty.Table_h[I, J, L, K] = FuelProperty1.Table_h[I, J, L, K];
						FuelProperty.Table_s[I, J, L, K] = FuelProperty1.Table_s[I, J, L, K];
						FuelProperty.Table_rho[I, J, L, K] = FuelProperty1.Table_rho[I, J, L, K];
						FuelProperty.Table_Cp[I, J, L, K] = FuelProperty1.Table_Cp[I, J, L, K];
					}
				}
			}
		}
		return FuelProperty;
	}
}
}
