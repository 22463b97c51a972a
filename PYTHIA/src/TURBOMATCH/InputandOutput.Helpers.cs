/*
 * Records which station numbers the engine model's components use, closes the run's readers,
 * writers and file streams, and drops empty strings from string arrays. GetSVExist walks the brick
 * list in order. For each brick it finds the component record from the brick's type and 1-based
 * BrickOrder, then sets a flag for each positive station number that record's ports carry.
 * Problems come back through the ref NCodeError string rather than as exceptions, and an empty
 * string means no check failed. After CloseFiles has run, none of the passed streams can be used
 * again.
 */
using System.IO;

namespace TURBOMATCH
{
    public static partial class InputandOutput
    {

		/// <summary>
		/// Returns a Constants.MaxSV-long flag array indexed directly by station number. Index 0 is
		/// never set because only an SN above zero is written, and an SN at or above
		/// Constants.MaxSV throws IndexOutOfRangeException. ModelBricks must hold at least one
		/// element, because the brick count is read from ModelBricks[0].
		/// </summary>
		public static bool[] GetSVExist(classComponent[] ModelBricks, classEngineModel EngineModel, 
										ref string NCodeError)
		{

			bool[] SVExistArray = new bool[Constants.MaxSV];
			// The count is taken from the first brick alone, and the loop reads ModelBricks[0]
			// through ModelBricks[TotalBrickNumber - 1]. A count larger than the array length
			// therefore throws.
			int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;

			// Cleared up front so that a failing check is the only way NCodeError comes back
			// non-empty from the component cases.
			NCodeError = "";
			// Every flag starts false, so a station number that no brick lists stays false in the
			// result.
			for (int i = 0; i < Constants.MaxSV; i++) {
				SVExistArray[i] = false;
			}

			for (int j = 0; j < TotalBrickNumber; j++) {

				// BrickType picks the EngineModel array that holds the brick's data, and
				// BrickOrder - 1 turns its 1-based position into an index. For example, BrickType
				// 2 with BrickOrder 3 reads EngineModel.COMPRE[2].
				switch (ModelBricks[j].BrickType) {

					// entry, mixing:
					case 6:
					// Types 6 and 9 set no flags and raise no error. Their stations end up flagged
					// only if another brick lists the same number.
					case 9:

						break;

					// intake:
					case 1:

						// Each mandatory port must carry a positive station number. The first port
						// that does not sets NCodeError to "SVExist/" plus the component array
						// name and returns at once. Flags set by earlier bricks and ports stay in
						// the returned array, and later bricks are not visited.
						if (EngineModel.INTAKE[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.INTAKE[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/INTAKE";
							return SVExistArray;
						}

						if (EngineModel.INTAKE[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.INTAKE[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/INTAKE";
							return SVExistArray;
						}

						break;

					// compressor:
					case 2:

						if (EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/COMPRE";
							return SVExistArray;
						}

						if (EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/COMPRE";
							return SVExistArray;
						}

						// Bleed ports are optional: a zero or negative SN skips the flag without
						// an error, unlike the inlet and outlet checks above.
						if (EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed1.SN > 0) {
							SVExistArray[EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed1.SN] = true;
						}

						if (EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed2.SN > 0) {
							SVExistArray[EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed2.SN] = true;
						}

						break;

					// burner:
					case 3:

						if (EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/BURNER";
							return SVExistArray;
						}

						if (EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/BURNER";
							return SVExistArray;
						}

						break;


					// turbine:
					case 4:

						if (EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/TURBIN";
							return SVExistArray;
						}

						if (EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/TURBIN";
							return SVExistArray;
						}

						break;


					// convergent nozzle:
					case 5:

						if (EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/NOZCON";
							return SVExistArray;
						}

						if (EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/NOZCON";
							return SVExistArray;
						}

						break;


					// primary mass flow divider:
					case 7:

						if (EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/PREMAS";
							return SVExistArray;
						}

						if (EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet1.SN > 0) {
							SVExistArray[EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet1.SN] = true;
						} else {
							NCodeError = "SVExist/PREMAS";
							return SVExistArray;
						}

						if (EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet2.SN > 0) {
							SVExistArray[EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet2.SN] = true;
						} else {
							NCodeError = "SVExist/PREMAS";
							return SVExistArray;
						}

						break;


					// mixer for bypass engine:
					case 8:

						if (EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].MainInlet.SN > 0) {
							SVExistArray[EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].MainInlet.SN] = true;
						} else {
							NCodeError = "SVExist/MIXEES";
							return SVExistArray;
						}

						if (EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].BleedInlet.SN > 0) {
							SVExistArray[EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].BleedInlet.SN] = true;
						} else {
							NCodeError = "SVExist/MIXEES";
							return SVExistArray;
						}

						if (EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/MIXEES";
							return SVExistArray;
						}

						break;

					// MIXFUL:
					case 10:

						if (EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Inlet1.SN > 0) {
							SVExistArray[EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Inlet1.SN] = true;
						} else {
							NCodeError = "SVExist/MIXFUL";
							return SVExistArray;
						}

						if (EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Inlet2.SN > 0) {
							SVExistArray[EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Inlet2.SN] = true;
						} else {
							NCodeError = "SVExist/MIXFUL";
							return SVExistArray;
						}

						if (EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/MIXFUL";
							return SVExistArray;
						}

						break;
					// ducter:
					case 11:

						if (EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/DUCTER";
							return SVExistArray;
						}

						if (EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/DUCTER";
							return SVExistArray;
						}

						break;
					// convergent-divergent nozzle:
					case 12:

						if (EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Inlet.SN > 0) {
							SVExistArray[EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Inlet.SN] = true;
						} else {
							NCodeError = "SVExist/NOZDIV";
							return SVExistArray;
						}

						if (EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Outlet.SN > 0) {
							SVExistArray[EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Outlet.SN] = true;
						} else {
							NCodeError = "SVExist/NOZDIV";
							return SVExistArray;
						}

						// The convergent-divergent nozzle also requires a positive Throat station,
						// so it makes three mandatory checks instead of two.
						if (EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Throat.SN > 0) {
							SVExistArray[EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Throat.SN] = true;
						} else {
							NCodeError = "SVExist/NOZDIV";
							return SVExistArray;
						}

						break;

					// heat exchanger, cold side:
					case 13:

						if (EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].ColdSideInlet.SN > 0) {
							SVExistArray[EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].ColdSideInlet.SN] = true;
						} else {
							NCodeError = "SVExist/HETCOL";
							return SVExistArray;
						}

						if (EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].ColdSideOutlet.SN > 0) {
							SVExistArray[EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].ColdSideOutlet.SN] = true;
						} else {
							NCodeError = "SVExist/HETCOL";
							return SVExistArray;
						}

						break;


					// heat exchanger, hot side:
					case 14:

						if (EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].ColdSideInlet.SN > 0) {
							SVExistArray[EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].ColdSideInlet.SN] = true;
						} else {
							NCodeError = "SVExist/HETHOT";
							return SVExistArray;
						}

						if (EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].HotSideInlet.SN > 0) {
							SVExistArray[EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].HotSideInlet.SN] = true;
						} else {
							NCodeError = "SVExist/HETHOT";
							return SVExistArray;
						}

						if (EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].HotSideOutlet.SN > 0) {
							SVExistArray[EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].HotSideOutlet.SN] = true;
						} else {
							NCodeError = "SVExist/HETHOT";
							return SVExistArray;
						}

						break;

					// An unrecognised BrickType sets NCodeError but only leaves the switch. The
					// loop carries on, later bricks still set flags, and the message stays unless
					// a later failing check replaces it.
					default:

						NCodeError = "GetSVExist";
						break;
				}

			}

			// Reached after the whole brick list has been walked. Callers still need to test
			// NCodeError, because an unrecognised type also returns through here.
			return SVExistArray;

		} // End GetSVExist

		//**********************************************************************************************

		public static void CloseFiles(FileStream read1, FileStream write1, FileStream write2, FileStream write3,
									  FileStream write4, FileStream write5, FileStream write6, FileStream write7,
									  FileStream write8, FileStream write9, FileStream write10, FileStream write11,
									  FileStream write12, StreamReader fstr_in1, StreamWriter fstr_out1,
									  StreamWriter fstr_out2, StreamWriter fstr_out3, StreamWriter fstr_out4,
									  StreamWriter fstr_out5, StreamWriter fstr_out6, StreamWriter fstr_out7,
									  StreamWriter fstr_out8, StreamWriter fstr_out9, StreamWriter fstr_out10,
									  StreamWriter fstr_out11, StreamWriter fstr_out12)
		{
	
			//'All files are closed at the end of run:
			fstr_in1.Close();
	
			// Each StreamWriter is closed before the FileStreams below. StreamWriter.Close flushes
			// its buffered text into the underlying stream and closes that stream too. A null
			// argument throws NullReferenceException at its Close call and leaves every later file
			// open.
			fstr_out1.Close();
			fstr_out2.Close();
			fstr_out3.Close();
			fstr_out4.Close();
			fstr_out5.Close();
			fstr_out6.Close();
			fstr_out7.Close();
			fstr_out8.Close();
			fstr_out9.Close();
			fstr_out10.Close();
			fstr_out11.Close();
			fstr_out12.Close();
	
			// Closing a FileStream that a reader or writer above has already closed does nothing,
			// so this block is harmless when the streams are shared.
			read1.Close();
			write1.Close();
			write2.Close();
			write3.Close();
			write4.Close();
			write5.Close();
			write6.Close();
			write7.Close();
			write8.Close();
			write9.Close();
			write10.Close();
			write11.Close();
			write12.Close();

		} // End CloseFiles

		//*************************************************************************************

		public static string[] DeleteEmptyArrayElements(string[] StringArray, ref string NCodeError)
		{

			// Two passes are needed because C# arrays have a fixed size. The first pass counts the
			// elements to keep so the result can be sized, and the second copies them in their
			// original order.
			string[] NewStringArray;
			int GoodElementsCounter = 0;
			NCodeError = "";

			// A null StringArray throws here. For a one-dimensional array, GetLength(0) equals
			// Length.
			int StringArrayLength = StringArray.GetLength(0);

			// Find how many elements are not empty and create a new vector with this size:
			for (int i = 0; i < StringArrayLength; i++) {
				// Only exact empty strings are dropped; null and whitespace-only elements are
				// unequal to "" and are kept. Example: {"a", "", " ", "b"} counts 3 and yields
				// {"a", " ", "b"}.
				if (StringArray[i] != "") {
					GoodElementsCounter++;
				}
			}
			NewStringArray = new string[GoodElementsCounter];

			// The counter is reset so it can serve as the next write index into the new array. It
			// finishes equal to the count from the first pass.
			GoodElementsCounter = 0;
			for (int j = 0; j < StringArrayLength; j++) {
				if (StringArray[j] != "") {
					NewStringArray[GoodElementsCounter] = StringArray[j];
					GoodElementsCounter++;
				}
			}

			// An empty or all-empty input returns a zero-length array rather than null. NCodeError
			// is never set to anything but the empty string.
			return NewStringArray;

		} // End DeleteEmptyArrayElements

    } // End InputandOutput

} // End namespace
