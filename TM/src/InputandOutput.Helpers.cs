/*
 * Works out which station numbers the engine model uses, closes the program's file reader and
 * writers together with their streams, and removes empty entries from string arrays. The station
 * scan walks the brick list and looks up each brick's component record by type and 1-based order.
 * It marks every station number that record references. It stops at the first required port whose
 * station number is not positive. The routines share no state, and the two that take a ref error
 * string clear it on entry so that an empty string means success.
 */
using System.IO;
using TM;

namespace TM
{
    //! This class composes I/O functions
    public static class InputandOutput
    {
        // 이하는 기존 입출력프로그램의 함수
        // 2011/03/11 First revision

        //! This function retrieves which stations (SV) are used by the bricks of the engine model.
        public static bool[] GetSVExist(classComponent[] ModelBricks, classEngineModel EngineModel, ref string NCodeError)
        {
            // Indexed directly by station number, so every SN read below must lie in
            // 0..Constants.MaxSV-1; slot 0 is never set because only positive station numbers are
            // marked.
            bool[] SVExist = new bool[Constants.MaxSV];

            // Cleared first so that an empty string on return means every brick's required
            // stations were found.
            NCodeError = "";
            // The count comes from the first element only, so ModelBricks must be non-empty and
            // its first entry must carry the total; entries past that count are ignored.
            int BrickNum = ModelBricks[0].TotalBrickNumber;

            // Every flag starts false, so a station no brick references reads as unused.
            for (int i = 0; i < Constants.MaxSV; i++) SVExist[i] = false;

            for (int i = 0; i < BrickNum; i++)
            {
                // BrickType picks which component array of EngineModel to read, and BrickOrder is
                // a 1-based position in it, hence the -1; for a compressor with BrickOrder 2,
                // inlet SN 3 and outlet SN 4, COMPRE[1] is read and SVExist[3] and SVExist[4]
                // become true.
                switch (ModelBricks[i].BrickType)
                {
                    case 1: // INTAKE
                        // A required port with SN 0 or below ends the scan at once: the error
                        // names the component kind and the partly filled array is returned, so
                        // callers must check NCodeError before trusting the flags.
                        if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/INTAKE"; return SVExist; }
                        if (EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/INTAKE"; return SVExist; }
                        break;
                    case 2: // COMPRE
                        if (EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/COMPRE"; return SVExist; }
                        if (EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/COMPRE"; return SVExist; }
                        // Bleed ports are optional: a non-positive SN is skipped without error,
                        // unlike the inlet and outlet above.
                        if (EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Bleed1.SN > 0) SVExist[EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Bleed1.SN] = true;
                        if (EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Bleed2.SN > 0) SVExist[EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].Bleed2.SN] = true;
                        break;
                    case 3: // BURNER
                        if (EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/BURNER"; return SVExist; }
                        if (EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/BURNER"; return SVExist; }
                        break;
                    case 4: // TURBIN
                        if (EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/TURBIN"; return SVExist; }
                        if (EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/TURBIN"; return SVExist; }
                        break;
                    case 5: // NOZCON
                        if (EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/NOZCON"; return SVExist; }
                        if (EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/NOZCON"; return SVExist; }
                        break;
                    case 6: // OFFTAK, no statnode
                        break;
                    case 7: // PREMAS
                        if (EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/PREMAS"; return SVExist; }
                        // A splitter needs its inlet and both outlets, and the two mixer kinds
                        // below likewise need all three of their ports.
                        if (EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].Outlet1.SN > 0) SVExist[EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].Outlet1.SN] = true; else { NCodeError = "SVExist/PREMAS"; return SVExist; }
                        if (EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].Outlet2.SN > 0) SVExist[EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].Outlet2.SN] = true; else { NCodeError = "SVExist/PREMAS"; return SVExist; }
                        break;
                    case 8: // MIXEES
                        if (EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].MainInlet.SN > 0) SVExist[EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].MainInlet.SN] = true; else { NCodeError = "SVExist/MIXEES"; return SVExist; }
                        if (EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].BleedInlet.SN > 0) SVExist[EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].BleedInlet.SN] = true; else { NCodeError = "SVExist/MIXEES"; return SVExist; }
                        if (EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/MIXEES"; return SVExist; }
                        break;
                    case 9: // SHAFT, no statnode
                        break;
                    case 10: // MIXFUL
                        if (EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].Inlet1.SN > 0) SVExist[EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].Inlet1.SN] = true; else { NCodeError = "SVExist/MIXFUL"; return SVExist; }
                        if (EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].Inlet2.SN > 0) SVExist[EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].Inlet2.SN] = true; else { NCodeError = "SVExist/MIXFUL"; return SVExist; }
                        if (EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/MIXFUL"; return SVExist; }
                        break;
                    case 11: // DUCTER
                        if (EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/DUCTER"; return SVExist; }
                        if (EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/DUCTER"; return SVExist; }
                        break;
                    case 12: // NOZDIV
                        if (EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Inlet.SN > 0) SVExist[EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Inlet.SN] = true; else { NCodeError = "SVExist/NOZDIV"; return SVExist; }
                        if (EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Outlet.SN > 0) SVExist[EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Outlet.SN] = true; else { NCodeError = "SVExist/NOZDIV"; return SVExist; }
                        // The divergent nozzle also requires its throat station, checked after
                        // inlet and outlet.
                        if (EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Throat.SN > 0) SVExist[EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].Throat.SN] = true; else { NCodeError = "SVExist/NOZDIV"; return SVExist; }
                        break;
                    case 13: // HETCOL
                        // The cold-side brick registers only its cold-side stations, while the
                        // hot-side brick below registers the cold-side inlet together with both
                        // hot-side stations.
                        if (EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].ColdSideInlet.SN > 0) SVExist[EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].ColdSideInlet.SN] = true; else { NCodeError = "SVExist/HETCOL"; return SVExist; }
                        if (EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].ColdSideOutlet.SN > 0) SVExist[EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].ColdSideOutlet.SN] = true; else { NCodeError = "SVExist/HETCOL"; return SVExist; }
                        break;
                    case 14: // HETHOT
                        if (EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].ColdSideInlet.SN > 0) SVExist[EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].ColdSideInlet.SN] = true; else { NCodeError = "SVExist/HETHOT"; return SVExist; }
                        if (EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].HotSideInlet.SN > 0) SVExist[EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].HotSideInlet.SN] = true; else { NCodeError = "SVExist/HETHOT"; return SVExist; }
                        if (EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].HotSideOutlet.SN > 0) SVExist[EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].HotSideOutlet.SN] = true; else { NCodeError = "SVExist/HETHOT"; return SVExist; }
                        break;
                    // An unknown brick type records an error but does not return; the loop keeps
                    // marking stations for later bricks, and the message stays unless a later
                    // missing port replaces it.
                    default:
                        NCodeError = "GetSVExist";
                        break;
                }
            }
            // A station referenced by several bricks is simply marked true more than once.
            return SVExist;
        }

        // 2011/03/11 First revision
        //! This function closes the input and output files.
        public static void CloseFiles(FileStream read1, FileStream write1, FileStream write2, FileStream write3, FileStream write4, FileStream write5, FileStream write6,
                              FileStream write7, FileStream write8, FileStream write9, FileStream write10, FileStream write11, FileStream write12,
                              StreamReader fstr_in1, StreamWriter fstr_out1, StreamWriter fstr_out2, StreamWriter fstr_out3, StreamWriter fstr_out4, StreamWriter fstr_out5, StreamWriter fstr_out6, StreamWriter fstr_out7, 
                              StreamWriter fstr_out8, StreamWriter fstr_out9, StreamWriter fstr_out10, StreamWriter fstr_out11, StreamWriter fstr_out12)
        {
            // Reader and writers are closed before the raw FileStreams, because closing a
            // StreamWriter flushes its buffered text into the stream beneath it; if a writer wraps
            // one of these FileStreams, closing that stream first would make the flush fail. Every
            // argument must be non-null, since a null one throws at its Close call and leaves the
            // later ones open.
            fstr_in1.Close();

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

            // Closing the FileStreams releases their file handles; for any stream already closed
            // through a reader or writer above, a second Close does nothing.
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
        }

        //! This function delete empty string elements within the string array.
        public static string[] DeleteEmptyArrayElements(string[] StringArray, ref string NCodeError)
        {
            string[] ValueStringArray;
            int ValueStringNumber = 0;

            NCodeError = "";

            // GetLength(0) is the element count of the one-dimensional input; a null array throws
            // here.
            int StringNumber = StringArray.GetLength(0);

            // The first pass only counts, so the result can be allocated at its exact size; a null
            // element is not equal to "" and is therefore counted and kept, as are strings made
            // only of spaces.
            for (int i = 0; i < StringNumber; i++)
                if (StringArray[i] != "") ValueStringNumber++;

            ValueStringArray = new string[ValueStringNumber];

            // The counter is reused as the write position for the second pass, which copies
            // entries in their original order; for {"a", "", "b"} it ends at 2 with {"a", "b"}.
            ValueStringNumber = 0;
            for (int i = 0; i < StringNumber; i++)
                if (StringArray[i] != "")
                {
                    ValueStringArray[ValueStringNumber] = StringArray[i];
                    ValueStringNumber = ValueStringNumber + 1;
                }
            // An all-empty or zero-length input yields a zero-length array, never null, and
            // NCodeError stays empty in every case.
            return ValueStringArray;
        }
    }
}
