/*
 * Builds a linked model of a network of bricks from a list of integer code words. GetModelBricks
 * turns each code word into a classComponent with a name, a type and a one-based rank among bricks
 * of the same code. The AssignCodeWordAddresses methods each take one brick's row of the LISTS,
 * LISTR and LISTD tables and fill a new typed record with station numbers, a result address and BD
 * indices. Those methods also write back-references to the brick into the shared SV and BD tables.
 * BrickLinks then reads the station numbers from the EngineModel records, so it runs after those
 * records are filled. It matches outlets to inlets to set each port's neighbouring brick and pairs
 * HETCOL records with HETHOT records.
 */
using System;

namespace TM
{
    /// <summary>
    /// Holds only static methods and no fields, so all state moves through the arguments. None of
    /// the array arguments is replaced as a whole; they are filled element by element, so the
    /// caller's arrays receive every write. Problems do not throw here: they come back as a short
    /// non-empty string, and processing goes on.
    /// </summary>
    public static class InputandOutput
    {
        /// <summary>
        /// Assign Code Word addresses
        /// </summary>

        public static string AssignCodeWordAddressesDUCTER
            (int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW,
             int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV,
             ref classDUCTER[] DUCTER, ref classBD[] BD, ref classSV[,] SV)
        {
            // BrickCounter is the brick's zero-based position in ModelBricks and in the rows of
            // the LIST tables. BrickOrder is the slot in the per-type DUCTER array. This method
            // always returns an empty string, so any failure shows up only as a runtime exception
            // from an index out of range.
            string outString = "";
            // Replaces whatever record was in this slot. BrickLinks looks DUCTER records up at the
            // brick's one-based BrickOrder minus one, so the slot passed here has to be that
            // zero-based position for later linking to reach this record.
            DUCTER[BrickOrder] = new classDUCTER();
            DUCTER[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            DUCTER[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            // Order is the brick's one-based rank among bricks of the same code word, as assigned
            // in GetModelBricks.
            DUCTER[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // Each port holds two brick references. An inlet's BackBrick and an outlet's
            // FrontBrick name the owning brick itself; the other reference on each port is filled
            // in later by BrickLinks with the neighbouring brick.
            DUCTER[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            DUCTER[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            // Column 0 of the brick's LISTS row is its inlet station and column 1 its outlet
            // station. BrickLinks links two bricks when one's outlet number equals the other's
            // inlet number, and it treats 0 as no station.
            DUCTER[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            DUCTER[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            // Only column 0 of the LISTR row is read; it becomes the record's result address.
            DUCTER[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            int ia;
            // Each station owns 11 SV entries along the second dimension, and all of them get the
            // same back-reference. For example, inlet station 4 stamps SV[4,0] through SV[4,10].
            // The station index does not depend on i; it is simply re-read on every pass.
            for (int i = 0; i < 11; i++)
            {
                // Inlet stations are written through the AtInlet fields and outlet stations
                // through the AtOutlet fields. A station shared by an upstream outlet and a
                // downstream inlet therefore ends up naming both bricks, one on each side.
                ia = LISTS[BrickCounter, 0];
                SV[ia, i].ReferredBrickCountAtInlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtInlet = DUCTER[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtInlet = DUCTER[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtInlet = DUCTER[BrickOrder].Order;
                ia = LISTS[BrickCounter, 1];
                SV[ia, i].ReferredBrickCountAtOutlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtOutlet = DUCTER[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtOutlet = DUCTER[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtOutlet = DUCTER[BrickOrder].Order;
            }
            // Binds the first MaxBD_DUCTER columns of the LISTD row. Each BD index is copied into
            // BrickNumber, and the BD entry at that index is stamped with the owning brick and
            // with its position i in the row. This gives a reverse lookup from a BD entry to its
            // brick. LISTD needs at least that many columns, and BD must be large enough for every
            // index the row holds.
            for (int i = 0; i < Constants.MaxBD_DUCTER; i++)
            {
                DUCTER[BrickOrder].BrickNumber[i] = LISTD[BrickCounter, i];
                ia = LISTD[BrickCounter, i];
                BD[ia].ReferredBrickCount = BrickCounter;
                BD[ia].ReferredBrickNumberCount = i;
                BD[ia].BrickName = DUCTER[BrickOrder].Name;
                BD[ia].BrickType = DUCTER[BrickOrder].Type;
                BD[ia].BrickOrder = DUCTER[BrickOrder].Order;
            }
            // Always empty; callers cannot detect a problem from this value.
            return outString;
        }

        /// <summary>
        /// Assign Code Word addresses
        /// </summary>

        public static string AssignCodeWordAddressesNOZDIV
            (int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW,
             int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV,
             ref classNOZDIV[] NOZDIV, ref classBD[] BD, ref classSV[,] SV)
        {
            // Same steps as the DUCTER method, plus a third station taken from column 2 of the
            // LISTS row and stored as the throat. The BD count comes from MaxBD_NOZDIV.
            string outString = "";
            NOZDIV[BrickOrder] = new classNOZDIV();
            NOZDIV[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            NOZDIV[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            NOZDIV[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            NOZDIV[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            NOZDIV[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            NOZDIV[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            NOZDIV[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            // BrickLinks compares only Inlet and Outlet for this type, so the throat station takes
            // no part in linking.
            NOZDIV[BrickOrder].Throat.SN = LISTS[BrickCounter, 2];
            NOZDIV[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            int ia;
            for (int i = 0; i < 11; i++)
            {
                ia = LISTS[BrickCounter, 0];
                SV[ia, i].ReferredBrickCountAtInlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtInlet = NOZDIV[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtInlet = NOZDIV[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtInlet = NOZDIV[BrickOrder].Order;
                // The outlet station from column 1 gets the AtOutlet back-references, as in the
                // DUCTER method.
                ia = LISTS[BrickCounter, 1];
                SV[ia, i].ReferredBrickCountAtOutlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtOutlet = NOZDIV[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtOutlet = NOZDIV[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtOutlet = NOZDIV[BrickOrder].Order;
                // The throat station's 11 SV entries are written through the same AtOutlet fields
                // as the outlet station, naming this NOZDIV brick.
                ia = LISTS[BrickCounter, 2];
                SV[ia, i].ReferredBrickCountAtOutlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtOutlet = NOZDIV[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtOutlet = NOZDIV[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtOutlet = NOZDIV[BrickOrder].Order;
            }
            // The number of BD entries bound per brick depends on the brick type. Here the count
            // is MaxBD_NOZDIV, and the row must hold valid BD indices up to that count.
            for (int i = 0; i < Constants.MaxBD_NOZDIV; i++)
            {
                NOZDIV[BrickOrder].BrickNumber[i] = LISTD[BrickCounter, i];
                ia = LISTD[BrickCounter, i];
                BD[ia].ReferredBrickCount = BrickCounter;
                BD[ia].ReferredBrickNumberCount = i;
                BD[ia].BrickName = NOZDIV[BrickOrder].Name;
                BD[ia].BrickType = NOZDIV[BrickOrder].Type;
                BD[ia].BrickOrder = NOZDIV[BrickOrder].Order;
            }
            // Always empty, like the other address-assignment methods.
            return outString;
        }

        /// <summary>
        /// Assign Code Word addresses
        /// </summary>

        public static string AssignCodeWordAddressesHETCOL
            (int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW,
             int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV,
             ref classHETCOL[] HETCOL, ref classBD[] BD, ref classSV[,] SV)
        {
            // Builds the cold-side record. Only the cold-side inlet and outlet stations, from
            // LISTS columns 0 and 1, are set here, and no result address is copied from LISTR.
            string outString = "";
            HETCOL[BrickOrder] = new classHETCOL();
            HETCOL[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            HETCOL[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            HETCOL[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            HETCOL[BrickOrder].ColdSideInlet.BackBrick = ModelBricks[BrickCounter];
            HETCOL[BrickOrder].ColdSideOutlet.FrontBrick = ModelBricks[BrickCounter];
            // BrickLinks uses ColdSideInlet twice: as this brick's inlet when linking, and in its
            // final pass to find the HETHOT whose cold-side inlet carries the same station number.
            HETCOL[BrickOrder].ColdSideInlet.SN = LISTS[BrickCounter, 0];
            HETCOL[BrickOrder].ColdSideOutlet.SN = LISTS[BrickCounter, 1];
            int ia;
            for (int i = 0; i < 11; i++)
            {
                // Cold-side inlet station entries get the AtInlet references; the cold-side outlet
                // from column 1 gets the AtOutlet references below.
                ia = LISTS[BrickCounter, 0];
                SV[ia, i].ReferredBrickCountAtInlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtInlet = HETCOL[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtInlet = HETCOL[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtInlet = HETCOL[BrickOrder].Order;
                ia = LISTS[BrickCounter, 1];
                SV[ia, i].ReferredBrickCountAtOutlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtOutlet = HETCOL[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtOutlet = HETCOL[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtOutlet = HETCOL[BrickOrder].Order;
            }
            // Binds MaxBD_HETCOL BD entries from the LISTD row and stamps each one with this brick
            // and its position in the row.
            for (int i = 0; i < Constants.MaxBD_HETCOL; i++)
            {
                HETCOL[BrickOrder].BrickNumber[i] = LISTD[BrickCounter, i];
                ia = LISTD[BrickCounter, i];
                BD[ia].ReferredBrickCount = BrickCounter;
                BD[ia].ReferredBrickNumberCount = i;
                BD[ia].BrickName = HETCOL[BrickOrder].Name;
                BD[ia].BrickType = HETCOL[BrickOrder].Type;
                BD[ia].BrickOrder = HETCOL[BrickOrder].Order;
            }

            // Always empty.
            return outString;
        }

        /// <summary>
        /// Assign Code Word addresses
        /// </summary>

        public static string AssignCodeWordAddressesHETHOT
            (int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW,
             int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV,
             ref classHETHOT[] HETHOT, ref classBD[] BD, ref classSV[,] SV)
        {
            // Builds the hot-side record with three stations: LISTS column 0 is the cold-side
            // inlet, column 1 the hot-side inlet and column 2 the hot-side outlet.
            string outString = "";
            HETHOT[BrickOrder] = new classHETHOT();
            HETHOT[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            HETHOT[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            HETHOT[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // The two hot-side ports name this brick on their own side. The cold-side inlet gets
            // only a station number here, with no brick reference.
            HETHOT[BrickOrder].HotSideInlet.BackBrick = ModelBricks[BrickCounter];
            HETHOT[BrickOrder].HotSideOutlet.FrontBrick = ModelBricks[BrickCounter];
            // BrickLinks offers this cold-side inlet as the first of two inlet slots and the
            // hot-side inlet as the second. Its final pass also compares this number with each
            // HETCOL's ColdSideInlet to pair the two records.
            HETHOT[BrickOrder].ColdSideInlet.SN = LISTS[BrickCounter, 0];
            HETHOT[BrickOrder].HotSideInlet.SN = LISTS[BrickCounter, 1];
            HETHOT[BrickOrder].HotSideOutlet.SN = LISTS[BrickCounter, 2];
            int ia;
            for (int i = 0; i < 11; i++)
            {
                // Column 1 (hot inlet) is stamped as an inlet and column 2 (hot outlet) as an outlet.
                ia = LISTS[BrickCounter, 1];
                SV[ia, i].ReferredBrickCountAtInlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtInlet = HETHOT[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtInlet = HETHOT[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtInlet = HETHOT[BrickOrder].Order;
                ia = LISTS[BrickCounter, 2];
                SV[ia, i].ReferredBrickCountAtOutlet = BrickCounter;
                SV[ia, i].ReferredBrickNameAtOutlet = HETHOT[BrickOrder].Name;
                SV[ia, i].ReferredBrickTypeAtOutlet = HETHOT[BrickOrder].Type;
                SV[ia, i].ReferredBrickOrderAtOutlet = HETHOT[BrickOrder].Order;
            }
            // Binds MaxBD_HETHOT BD entries from the LISTD row and gives each one a back-reference
            // to this brick.
            for (int i = 0; i < Constants.MaxBD_HETHOT; i++)
            {
                HETHOT[BrickOrder].BrickNumber[i] = LISTD[BrickCounter, i];
                ia = LISTD[BrickCounter, i];
                BD[ia].ReferredBrickCount = BrickCounter;
                BD[ia].ReferredBrickNumberCount = i;
                BD[ia].BrickName = HETHOT[BrickOrder].Name;
                BD[ia].BrickType = HETHOT[BrickOrder].Type;
                BD[ia].BrickOrder = HETHOT[BrickOrder].Order;
            }
            // Always empty.
            return outString;
        }

        /// <summary>
        /// Get the model informations into the coponents
        /// </summary>

        public static string GetModelBricks(int[] ICW, int CodeWordCounter,
             classComponent[] ModelBricks)
        {
            // Reads the first CodeWordCounter code words and builds one classComponent for each.
            // ModelBricks needs at least that many slots, and every slot in that range is replaced
            // by a new object.
            string outString = "";
            // There is one running counter per code value from 1 to 14. Each brick's BrickOrder is
            // its one-based rank among earlier bricks with the same code. For ICW = {1, 2, 2, 11},
            // the orders come out as 1, 1, 2, 1.
            int BrickOrder0 = 0;
            int BrickOrder1 = 0;
            int BrickOrder2 = 0;
            int BrickOrder3 = 0;
            int BrickOrder4 = 0;
            int BrickOrder5 = 0;
            int BrickOrder6 = 0;
            int BrickOrder7 = 0;
            int BrickOrder8 = 0;
            int BrickOrder9 = 0;
            int BrickOrder10 = 0;
            int BrickOrder11 = 0;
            int BrickOrder12 = 0;
            int BrickOrder13 = 0;

            // Code value c selects entry c - 1 of both tables, so each table needs at least 14
            // entries.
            string[] DICTIONARY = Constants.GetDICTIONARY();
            int[] BrickType = Constants.GetBrickType();

            for (int i = 0; i < CodeWordCounter; i += 1)
            {
                ModelBricks[i] = new classComponent();
                // Every brick carries the total count; BrickLinks reads it back from
                // ModelBricks[0].
                ModelBricks[i].TotalBrickNumber = CodeWordCounter;
                // Stored one-based. The BrickCounter argument of the AssignCodeWordAddresses
                // methods indexes ModelBricks directly and is therefore zero-based.
                ModelBricks[i].BrickCounter = i + 1;
                // The fourteen cases are identical apart from the counter and the table index,
                // which is always the code value minus 1.
                switch (ICW[i])
                {
                    case 1:
                        BrickOrder0 = BrickOrder0 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[0];
                        ModelBricks[i].BrickOrder = BrickOrder0;
                        ModelBricks[i].BrickType = BrickType[0];
                        break;
                    case 2:
                        BrickOrder1 = BrickOrder1 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[1];
                        ModelBricks[i].BrickOrder = BrickOrder1;
                        ModelBricks[i].BrickType = BrickType[1];
                        break;
                    case 3:
                        BrickOrder2 = BrickOrder2 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[2];
                        ModelBricks[i].BrickOrder = BrickOrder2;
                        ModelBricks[i].BrickType = BrickType[2];
                        break;
                    case 4:
                        BrickOrder3 = BrickOrder3 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[3];
                        ModelBricks[i].BrickOrder = BrickOrder3;
                        ModelBricks[i].BrickType = BrickType[3];
                        break;
                    case 5:
                        BrickOrder4 = BrickOrder4 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[4];
                        ModelBricks[i].BrickOrder = BrickOrder4;
                        ModelBricks[i].BrickType = BrickType[4];
                        break;
                    case 6:
                        BrickOrder5 = BrickOrder5 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[5];
                        ModelBricks[i].BrickOrder = BrickOrder5;
                        ModelBricks[i].BrickType = BrickType[5];
                        break;
                    case 7:
                        BrickOrder6 = BrickOrder6 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[6];
                        ModelBricks[i].BrickOrder = BrickOrder6;
                        ModelBricks[i].BrickType = BrickType[6];
                        break;
                    case 8:
                        BrickOrder7 = BrickOrder7 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[7];
                        ModelBricks[i].BrickOrder = BrickOrder7;
                        ModelBricks[i].BrickType = BrickType[7];
                        break;
                    case 9:
                        BrickOrder8 = BrickOrder8 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[8];
                        ModelBricks[i].BrickOrder = BrickOrder8;
                        ModelBricks[i].BrickType = BrickType[8];
                        break;
                    case 10:
                        BrickOrder9 = BrickOrder9 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[9];
                        ModelBricks[i].BrickOrder = BrickOrder9;
                        ModelBricks[i].BrickType = BrickType[9];
                        break;
                    case 11:
                        BrickOrder10 = BrickOrder10 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[10];
                        ModelBricks[i].BrickOrder = BrickOrder10;
                        ModelBricks[i].BrickType = BrickType[10];
                        break;
                    case 12:
                        BrickOrder11 = BrickOrder11 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[11];
                        ModelBricks[i].BrickOrder = BrickOrder11;
                        ModelBricks[i].BrickType = BrickType[11];
                        break;
                    case 13:
                        BrickOrder12 = BrickOrder12 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[12];
                        ModelBricks[i].BrickOrder = BrickOrder12;
                        ModelBricks[i].BrickType = BrickType[12];
                        break;
                    case 14:
                        BrickOrder13 = BrickOrder13 + 1;
                        ModelBricks[i].BrickName = DICTIONARY[13];
                        ModelBricks[i].BrickOrder = BrickOrder13;
                        ModelBricks[i].BrickType = BrickType[13];
                        break;
                    // An unknown code sets the error text but leaves the brick's name, order and
                    // type as the classComponent constructor left them. The loop continues, so
                    // later valid code words are still built, and the text cannot say which code
                    // failed.
                    default:
                        outString = "GetModelBrick";
                        break;
                }
            }
            // Empty when every code word was between 1 and 14, otherwise "GetModelBrick".
            return outString;
        }

        /// <summary>
        /// Verify the connectivity between Bricks
        /// </summary>

        public static string BrickLinks(classComponent[] ModelBricks,
            ref classEngineModel EngineModel)
        {
            // Tries every pair of bricks, with i as the upstream brick and j as the downstream
            // brick. It looks for a station number shared by one of i's outlets and one of j's
            // inlets. On a match it points i's outlet BackBrick at brick j and j's inlet
            // FrontBrick at brick i.
            string outString = "";
            // The count comes from the first brick, so ModelBricks must be non-empty and filled by
            // GetModelBricks.
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            // A brick has up to three outlet slots (the type 2 outlet and two bleeds) and up to
            // two inlet slots (types 8, 10 and 14). Unused slots stay 0.
            int[] FrontIndex = new int[3];
            int[] BackIndex = new int[2];
            int AuxFrontBrick = 0;
            int AuxBackBrick = 0;
            int Front_Index = 0;
            int Back_Index = 0;
            bool iExists = false;

            for (int i = 0; i < TotalBrickNumber; i++)
            {
                // Cleared for each upstream brick so that ports left over from the previous
                // brick's type cannot cause a false match.
                for (int j = 0; j < 3; j++)
                    FrontIndex[j] = 0;
                // Each type value selects one EngineModel array, indexed by BrickOrder - 1 because
                // orders start at 1.
                switch (ModelBricks[i].BrickType)
                {
                    case 1:
                        FrontIndex[0] = EngineModel.INTAKE[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 2:
                        FrontIndex[0] = EngineModel.COMPRE[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        FrontIndex[1] = EngineModel.COMPRE[ModelBricks[i].
                            BrickOrder - 1].Bleed1.SN;
                        FrontIndex[2] = EngineModel.COMPRE[ModelBricks[i].
                            BrickOrder - 1].Bleed2.SN;
                        break;
                    case 3:
                        FrontIndex[0] = EngineModel.BURNER[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 4:
                        FrontIndex[0] = EngineModel.TURBIN[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 5:
                        FrontIndex[0] = EngineModel.NOZCON[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    // Types 6 and 9 have no outlet slots, so bricks of those types never become
                    // the upstream side of a link.
                    case 6:
                        break;
                    case 7:
                        FrontIndex[0] = EngineModel.PREMAS[ModelBricks[i].
                            BrickOrder - 1].Outlet1.SN;
                        FrontIndex[1] = EngineModel.PREMAS[ModelBricks[i].
                            BrickOrder - 1].Outlet2.SN;
                        break;
                    case 8:
                        FrontIndex[0] = EngineModel.MIXEES[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 9:
                        break;
                    case 10:
                        FrontIndex[0] = EngineModel.MIXFUL[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 11:
                        FrontIndex[0] = EngineModel.DUCTER[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 12:
                        FrontIndex[0] = EngineModel.NOZDIV[ModelBricks[i].
                            BrickOrder - 1].Outlet.SN;
                        break;
                    case 13:
                        FrontIndex[0] = EngineModel.HETCOL[ModelBricks[i].
                            BrickOrder - 1].ColdSideOutlet.SN;
                        break;
                    case 14:
                        FrontIndex[0] = EngineModel.HETHOT[ModelBricks[i].
                            BrickOrder - 1].HotSideOutlet.SN;
                        break;
                    // An unknown type only sets the error text. FrontIndex stays all zero, so the
                    // brick matches nothing.
                    default:
                        outString = "LinkBricks";
                        break;
                }

                // The downstream scan starts at 1, so ModelBricks[0] is never tried as brick j,
                // though it can still be the upstream brick i.
                for (int j = 1; j < TotalBrickNumber; j++)
                {
                    // Reset for each candidate j so that a match found for an earlier candidate
                    // does not carry over into this one.
                    iExists = false;
                    AuxBackBrick = 0;
                    for (int k = 0; k < 2; k++)
                        BackIndex[k] = 0;
                    switch (ModelBricks[j].BrickType)
                    {
                        case 1:
                            BackIndex[0] = EngineModel.INTAKE[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 2:
                            BackIndex[0] = EngineModel.COMPRE[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 3:
                            BackIndex[0] = EngineModel.BURNER[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 4:
                            BackIndex[0] = EngineModel.TURBIN[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 5:
                            BackIndex[0] = EngineModel.NOZCON[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 6:
                            break;
                        case 7:
                            BackIndex[0] = EngineModel.PREMAS[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 8:
                            BackIndex[0] = EngineModel.MIXEES[ModelBricks[j].
                                BrickOrder - 1].MainInlet.SN;
                            BackIndex[1] = EngineModel.MIXEES[ModelBricks[j].
                                BrickOrder - 1].BleedInlet.SN;
                            break;
                        case 9:
                            break;
                        case 10:
                            BackIndex[0] = EngineModel.MIXFUL[ModelBricks[j].
                                BrickOrder - 1].Inlet1.SN;
                            BackIndex[1] = EngineModel.MIXFUL[ModelBricks[j].
                                BrickOrder - 1].Inlet2.SN;
                            break;
                        case 11:
                            BackIndex[0] = EngineModel.DUCTER[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 12:
                            BackIndex[0] = EngineModel.NOZDIV[ModelBricks[j].
                                BrickOrder - 1].Inlet.SN;
                            break;
                        case 13:
                            BackIndex[0] = EngineModel.HETCOL[ModelBricks[j].
                                BrickOrder - 1].ColdSideInlet.SN;
                            break;
                        // A HETHOT offers two inlet slots: slot 0 is its cold-side inlet and slot
                        // 1 its hot-side inlet.
                        case 14:
                            BackIndex[0] = EngineModel.HETHOT[ModelBricks[j].
                                BrickOrder - 1].ColdSideInlet.SN;
                            BackIndex[1] = EngineModel.HETHOT[ModelBricks[j].
                                BrickOrder - 1].HotSideInlet.SN;
                            break;
                        // An unknown downstream type sets the error text and leaves BackIndex at
                        // zero, so it cannot match.
                        default:
                            outString = "LinkBricks";
                            break;
                    }

                    // Scans the outlet slots in order, and the inlet slots within each, and stops
                    // at the first pair of equal non-zero station numbers. For example, take a
                    // type 2 brick with Outlet.SN 3 and Bleed1.SN 5, facing a type 8 brick whose
                    // inlets are 3 and 5. Only Outlet is linked to MainInlet for that pair.
                    bool jump = false;
                    for (int k = 0; k < 3; k++)
                    {
                        for (int l = 0; l < 2; l++)
                        {
                            if (FrontIndex[k] != 0 && BackIndex[l] != 0)
                            {
                                if (FrontIndex[k] == BackIndex[l])
                                {
                                    iExists = true;
                                    // Ports are recorded one-based so the switches below can pick
                                    // the exact port. Front_Index holds the downstream brick j and
                                    // Back_Index the upstream brick i.
                                    AuxFrontBrick = k + 1;
                                    AuxBackBrick = l + 1;
                                    Front_Index = j;
                                    Back_Index = i;
                                    jump = true;
                                    break;
                                }
                            }
                        }
                        // The break above leaves only the inner loop; this flag also ends the
                        // outer loop.
                        if (jump)
                            break;
                    }
                    // Writes both ends of the link. If several downstream bricks share one outlet
                    // station, each match overwrites the outlet's BackBrick, so the last j scanned
                    // wins.
                    if (iExists)
                    {
                        switch (ModelBricks[i].BrickType)
                        {
                            case 1:
                                EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Outlet.BackBrick =
                                    ModelBricks[Front_Index];
                                break;
                            case 2:
                                // Values 1, 2 and 3 select Outlet, Bleed1 and Bleed2, in the order
                                // FrontIndex was filled.
                                if (AuxFrontBrick == 1)
                                    EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].
                                        Outlet.BackBrick = ModelBricks[Front_Index];
                                if (AuxFrontBrick == 2)
                                    EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].
                                        Bleed1.BackBrick = ModelBricks[Front_Index];
                                if (AuxFrontBrick == 3)
                                    EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].
                                        Bleed2.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 3:
                                EngineModel.BURNER[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 4:
                                EngineModel.TURBIN[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 5:
                                EngineModel.NOZCON[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 6:
                                break;
                            case 7:
                                // Values 1 and 2 select Outlet1 and Outlet2, matching FrontIndex
                                // slots 0 and 1.
                                if (AuxFrontBrick == 1)
                                    EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].
                                        Outlet1.BackBrick = ModelBricks[Front_Index];
                                if (AuxFrontBrick == 2)
                                    EngineModel.PREMAS[ModelBricks[i].BrickOrder - 1].
                                        Outlet2.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 8:
                                EngineModel.MIXEES[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 9:
                                break;
                            case 10:
                                EngineModel.MIXFUL[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 11:
                                EngineModel.DUCTER[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 12:
                                EngineModel.NOZDIV[ModelBricks[i].BrickOrder - 1].
                                    Outlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 13:
                                EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].
                                    ColdSideOutlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            case 14:
                                EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].
                                    HotSideOutlet.BackBrick = ModelBricks[Front_Index];
                                break;
                            default:
                                outString = "LinkBricks";
                                break;
                        }
                        // Sets the upstream side of brick j's matched inlet. For types with two
                        // inlets, AuxBackBrick chooses which inlet is set.
                        switch (ModelBricks[j].BrickType)
                        {
                            // An INTAKE inlet takes part in matching above, but no FrontBrick is
                            // set for it here.
                            case 1:
                                break;
                            case 2:
                                EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 3:
                                EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 4:
                                EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 5:
                                EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 6:
                                break;
                            case 7:
                                EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 8:
                                // Value 1 is MainInlet and value 2 is BleedInlet, matching
                                // BackIndex slots 0 and 1.
                                if (AuxBackBrick == 1)
                                    EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].
                                        MainInlet.FrontBrick = ModelBricks[Back_Index];
                                if (AuxBackBrick == 2)
                                    EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].
                                        BleedInlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 9:
                                break;
                            case 10:
                                if (AuxBackBrick == 1)
                                    EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].
                                        Inlet1.FrontBrick = ModelBricks[Back_Index];
                                if (AuxBackBrick == 2)
                                    EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].
                                        Inlet2.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 11:
                                EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 12:
                                EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].
                                    Inlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 13:
                                EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].
                                    ColdSideInlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            case 14:
                                // Value 1 is the cold-side inlet and value 2 the hot-side inlet,
                                // as filled for type 14 above.
                                if (AuxBackBrick == 1)
                                    EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].
                                        ColdSideInlet.FrontBrick = ModelBricks[Back_Index];
                                if (AuxBackBrick == 2)
                                    EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].
                                        HotSideInlet.FrontBrick = ModelBricks[Back_Index];
                                break;
                            default:
                                outString = "LinkBricks";
                                break;
                        }
                    }
                }
            }

            // Verify if exists any HETCOL and HETHOT in series
            for (int i = 0; i < EngineModel.nHETCOL; i++)
            {
                // Pairs each HETCOL with the HETHOT whose ColdSideInlet station number is the same
                // and stores zero-based array positions in both directions. Records with an empty
                // Name are skipped. If more than one HETHOT shares the station, the last j
                // overwrites the HETCOL's link.
                for (int j = 0; j < EngineModel.nHETHOT; j++)
                    if (EngineModel.HETCOL[i].Name != "" && EngineModel.HETHOT[j].Name != "")
                    {
                        if (EngineModel.HETCOL[i].ColdSideInlet.SN == EngineModel.HETHOT[j].ColdSideInlet.SN)
                        {
                            // These are array positions, not the one-based BrickOrder values used
                            // by the rest of this method.
                            EngineModel.HETCOL[i].iHETHOT = j;
                            EngineModel.HETHOT[j].iHETCOL = i;
                        }
                    }
            }

            // Empty unless some brick type fell outside 1 to 14, in which case it is "LinkBricks".
            // Links found for the other bricks are still written.
            return outString;
        }

    }

}
