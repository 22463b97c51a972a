/*
 * Builds each engine component record from the parsed brick list and cross-links it with the
 * shared station table SV and the BD table. CODEIN2 walks ModelBricks in array order, picks a
 * routine by BrickType and hands it the matching EngineModel array plus a 0-based slot, BrickOrder
 * minus 1. Each routine puts a new object in that slot, copies name, type and order, reads station
 * numbers from the brick's LISTS row and BD numbers from its LISTD row, and writes back-references
 * into SV and BD. Later code can then find which brick owns a given station or BD entry. SV and BD
 * are shared by all bricks, so when two bricks write the same entry and field group, the brick
 * processed later wins.
 */
namespace TM
{
    using System;

    public static partial class InputandOutput
    {
        /// <summary>
        /// Fills the per-type arrays inside EngineModel and the shared BD and SV tables. These
        /// arrays must already exist, with a slot for every BrickOrder used, because this routine
        /// only fills slots and never allocates arrays. Of the routines called here, only the
        /// burner routine receives LISTW.
        /// </summary>
        public static string CODEIN2(classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, int[,] LISTW, ref classEngineModel EngineModel, ref classBD[] BD, ref classSV[,] SV)
        {
            // An unknown type returns "CODEIN2" at once; otherwise the last brick's string is
            // returned. With zero bricks the loop never runs and the empty string comes back.
            string str = "";
            // The brick count is read from the first element. ModelBricks therefore needs at least
            // one element even when the count is zero, and reading ModelBricks[0] on an empty
            // array throws. The count must also not exceed the array length, or the indexing below
            // fails.
            int totalBrickNumber = ModelBricks[0].TotalBrickNumber;
            // Bricks are handled in array position order, not in BrickOrder order. brickCounter is
            // the row used for every lookup in LISTS, LISTD, LISTR, LISTV and LISTW, and it is
            // what ends up stored as the back-reference count in SV and BD.
            for (int brickCounter = 0; brickCounter <= (totalBrickNumber - 1); brickCounter++)
            {
                // BrickType picks the component kind, and BrickOrder is a 1-based position within
                // that kind. For example, a brick at array position 5 with type 4 and order 2 is
                // written to EngineModel.TURBIN[1] and reads row 5 of each list.
                switch (ModelBricks[brickCounter].BrickType)
                {
                    case 1:
                        str = AssignCodeWordAddressesINTAKE(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.INTAKE, ref BD, ref SV);
                        break;

                    case 2:
                        str = AssignCodeWordAddressesCOMPRE(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.COMPRE, ref BD, ref SV);
                        break;

                    case 3:
                        // The burner is the only kind that also receives LISTW; it reads its
                        // variable address from LISTW instead of LISTV.
                        str = AssignCodeWordAddressesBURNER(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, LISTW, ref EngineModel.BURNER, ref BD, ref SV);
                        break;

                    case 4:
                        str = AssignCodeWordAddressesTURBIN(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.TURBIN, ref BD, ref SV);
                        break;

                    case 5:
                        str = AssignCodeWordAddressesNOZCON(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.NOZCON, ref BD, ref SV);
                        break;

                    case 6:
                        // The performance routine takes no SV table, so its stations gain no
                        // back-reference to this brick.
                        str = AssignCodeWordAddressesPERFOR(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.PERFOR, ref BD);
                        break;

                    case 7:
                        str = AssignCodeWordAddressesPREMAS(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.PREMAS, ref BD, ref SV);
                        break;

                    case 8:
                        // The MIXEES routine takes no BD table, so this kind records station links
                        // only.
                        str = AssignCodeWordAddressesMIXEES(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.MIXEES, ref SV);
                        break;

                    case 9:
                        // ARITHY takes neither SV nor stations and only stamps BD entries.
                        str = AssignCodeWordAddressesARITHY(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.ARITHY, ref BD);
                        break;

                    case 10:
                        str = AssignCodeWordAddressesMIXFUL(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.MIXFUL, ref BD, ref SV);
                        break;

                    case 11:
                        str = AssignCodeWordAddressesDUCTER(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.DUCTER, ref BD, ref SV);
                        break;

                    case 12:
                        str = AssignCodeWordAddressesNOZDIV(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.NOZDIV, ref BD, ref SV);
                        break;

                    case 13:
                        str = AssignCodeWordAddressesHETCOL(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.HETCOL, ref BD, ref SV);
                        break;

                    case 14:
                        str = AssignCodeWordAddressesHETHOT(brickCounter, ModelBricks[brickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.HETHOT, ref BD, ref SV);
                        break;

                    // An unrecognised BrickType returns the routine name at once.
                    default:
                        return "CODEIN2";
                }
            }
            // Every routine in this file returns an empty string, so a run with no unknown type
            // ends with "".
            return str;
        }

        /// <summary>
        /// Creates the intake record at its slot. It links the inlet and outlet stations (LISTS
        /// columns 0 and 1) and the first MaxBD_INTAKE entries of the brick's LISTD row back to
        /// this brick.
        /// </summary>
        public static string AssignCodeWordAddressesINTAKE(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classINTAKE[] INTAKE, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num4 = 0;
            // The new object replaces whatever was in the slot. If two intake bricks share a
            // BrickOrder, only the later record survives, but SV and BD links written by the
            // earlier brick stay unless this brick overwrites the same entries.
            INTAKE[BrickOrder] = new classINTAKE();
            INTAKE[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            INTAKE[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            INTAKE[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // Here the intake's inlet gets a fresh, empty classComponent as its FrontBrick. The
            // other routines set only BackBrick on inlets and FrontBrick on outlets, both to the
            // brick itself.
            INTAKE[BrickOrder].Inlet.FrontBrick = new classComponent();
            INTAKE[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            INTAKE[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            // In the LISTS row, column 0 holds the inlet station and column 1 the outlet station.
            // These numbers index the first dimension of SV.
            INTAKE[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            INTAKE[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            // ResultAddress comes from column 0 of this brick's LISTR row.
            INTAKE[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];
            index = LISTS[BrickCounter, 0];
            int num = 0;
            // All 11 entries, 0 through 10, of each station's SV row are marked, so SV needs at
            // least 11 columns. An inlet touches only the AtInlet fields and an outlet only the
            // AtOutlet fields. A station that is one brick's outlet and the next brick's inlet
            // therefore keeps both links. For example, station 3 as the outlet of brick 0 and the
            // inlet of brick 1 ends with CountAtOutlet 0 and CountAtInlet 1.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = INTAKE[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = INTAKE[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = INTAKE[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = INTAKE[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = INTAKE[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = INTAKE[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Copies MaxBD_INTAKE BD numbers into BrickNumber and stamps each referenced BD entry
            // with this brick's counter, its list position num, name, type and order. If two
            // positions name the same BD entry, the entry keeps the higher num. LISTD needs at
            // least MaxBD_INTAKE columns, and a zero number is not skipped, so it stamps BD[0].
            while (num <= (Constants.MaxBD_INTAKE - 1))
            {
                INTAKE[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num4 = LISTD[BrickCounter, num];
                BD[num4].ReferredBrickCount = BrickCounter;
                BD[num4].ReferredBrickNumberCount = num;
                BD[num4].BrickName = INTAKE[BrickOrder].Name;
                BD[num4].BrickType = INTAKE[BrickOrder].Type;
                BD[num4].BrickOrder = INTAKE[BrickOrder].Order;
                num++;
            }
            // str is never changed in this routine, so the empty string is returned.
            return str;
        }

        /// <summary>
        /// Creates the compressor record with four stations taken from LISTS columns 0 to 3: inlet,
        /// outlet, first bleed and second bleed. It also fills its BD list and two variable
        /// addresses.
        /// </summary>
        public static string AssignCodeWordAddressesCOMPRE(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classCOMPRE[] COMPRE, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num3 = 0;
            COMPRE[BrickOrder] = new classCOMPRE();
            COMPRE[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            COMPRE[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            COMPRE[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            COMPRE[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            // Both bleed ports are set like the outlet, taking this brick as FrontBrick.
            COMPRE[BrickOrder].Bleed1.FrontBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Bleed2.FrontBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            COMPRE[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            COMPRE[BrickOrder].Bleed1.SN = LISTS[BrickCounter, 2];
            COMPRE[BrickOrder].Bleed2.SN = LISTS[BrickCounter, 3];
            COMPRE[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];
            index = 0;
            int num = 0;
            // Each port writes its own field group (Inlet, Outlet, Bleed1, Bleed2). A station that
            // is another brick's outlet and this brick's bleed keeps both records. If both bleed
            // columns name the same station, both bleed groups on it point to this compressor.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = COMPRE[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = COMPRE[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = COMPRE[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = COMPRE[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = COMPRE[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = COMPRE[BrickOrder].Order;
                index = LISTS[BrickCounter, 2];
                SV[index, num].ReferredBrickCountAtBleed1 = BrickCounter;
                SV[index, num].ReferredBrickNameAtBleed1 = COMPRE[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtBleed1 = COMPRE[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtBleed1 = COMPRE[BrickOrder].Order;
                index = LISTS[BrickCounter, 3];
                SV[index, num].ReferredBrickCountAtBleed2 = BrickCounter;
                SV[index, num].ReferredBrickNameAtBleed2 = COMPRE[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtBleed2 = COMPRE[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtBleed2 = COMPRE[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Same stamping as the other kinds, bounded by MaxBD_COMPRE. A later brick that names
            // the same BD entry overwrites these values.
            while (num <= (Constants.MaxBD_COMPRE - 1))
            {
                COMPRE[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num3 = LISTD[BrickCounter, num];
                BD[num3].ReferredBrickCount = BrickCounter;
                BD[num3].ReferredBrickNumberCount = num;
                BD[num3].BrickName = COMPRE[BrickOrder].Name;
                BD[num3].BrickType = COMPRE[BrickOrder].Type;
                BD[num3].BrickOrder = COMPRE[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Copies two variable addresses from LISTV columns 0 and 1. Both LISTV and
            // VariableAddress need at least two entries.
            while (num <= 1)
            {
                COMPRE[BrickOrder].VariableAddress[num] = LISTV[BrickCounter, num];
                num++;
            }
            return str;
        }

        /// <summary>
        /// Creates the burner record with two stations and a BD list, as for the intake. It differs
        /// in that its variable address comes from LISTW.
        /// </summary>
        public static string AssignCodeWordAddressesBURNER(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, int[,] LISTW, ref classBURNER[] BURNER, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num3 = 0;
            BURNER[BrickOrder] = new classBURNER();
            BURNER[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            BURNER[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            BURNER[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            BURNER[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            BURNER[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            BURNER[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            BURNER[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            BURNER[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];
            index = 0;
            int num = 0;
            // Marks all 11 SV entries of the inlet and outlet stations, touching only the AtInlet
            // and AtOutlet field groups.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = BURNER[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = BURNER[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = BURNER[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = BURNER[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = BURNER[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = BURNER[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Stamps MaxBD_BURNER BD entries. When a number repeats, the higher position num is
            // what remains.
            while (num <= (Constants.MaxBD_BURNER - 1))
            {
                BURNER[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num3 = LISTD[BrickCounter, num];
                BD[num3].ReferredBrickCount = BrickCounter;
                BD[num3].ReferredBrickNumberCount = num;
                BD[num3].BrickName = BURNER[BrickOrder].Name;
                BD[num3].BrickType = BURNER[BrickOrder].Type;
                BD[num3].BrickOrder = BURNER[BrickOrder].Order;
                num++;
            }
            // VariableAddress here is a single value taken from column 0 of LISTW. LISTV is not
            // read by this routine.
            BURNER[BrickOrder].VariableAddress = LISTW[BrickCounter, 0];
            return str;
        }

        /// <summary>
        /// Creates the turbine record with two stations, a BD list and three variable addresses. No
        /// ResultAddress is assigned here, and LISTR is not read.
        /// </summary>
        public static string AssignCodeWordAddressesTURBIN(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classTURBIN[] TURBIN, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num3 = 0;
            TURBIN[BrickOrder] = new classTURBIN();
            TURBIN[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            TURBIN[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            TURBIN[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            TURBIN[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            TURBIN[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            TURBIN[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            TURBIN[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            index = 0;
            int num = 0;
            // Inlet and outlet stations are linked exactly as for the other two-port kinds, across
            // SV columns 0 to 10.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = TURBIN[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = TURBIN[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = TURBIN[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = TURBIN[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = TURBIN[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = TURBIN[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Stamps MaxBD_TURBIN BD entries with this brick's counter and list positions.
            while (num <= (Constants.MaxBD_TURBIN - 1))
            {
                TURBIN[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num3 = LISTD[BrickCounter, num];
                BD[num3].ReferredBrickCount = BrickCounter;
                BD[num3].ReferredBrickNumberCount = num;
                BD[num3].BrickName = TURBIN[BrickOrder].Name;
                BD[num3].BrickType = TURBIN[BrickOrder].Type;
                BD[num3].BrickOrder = TURBIN[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Copies three variable addresses from LISTV columns 0 to 2, so LISTV needs at least
            // three columns.
            while (num <= 2)
            {
                TURBIN[BrickOrder].VariableAddress[num] = LISTV[BrickCounter, num];
                num++;
            }
            return str;
        }

        /// <summary>
        /// Creates the NOZCON record with two stations, a ResultAddress from LISTR column 0 and a
        /// BD list. This kind has no variable addresses.
        /// </summary>
        public static string AssignCodeWordAddressesNOZCON(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classNOZCON[] NOZCON, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num3 = 0;
            NOZCON[BrickOrder] = new classNOZCON();
            NOZCON[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            NOZCON[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            NOZCON[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            NOZCON[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            NOZCON[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            NOZCON[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            NOZCON[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            NOZCON[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];
            index = 0;
            int num = 0;
            // Links the inlet and outlet stations across SV columns 0 to 10.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = NOZCON[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = NOZCON[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = NOZCON[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = NOZCON[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = NOZCON[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = NOZCON[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Stamps MaxBD_NOZCON BD entries. Zero entries are written through to BD[0].
            while (num <= (Constants.MaxBD_NOZCON - 1))
            {
                NOZCON[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num3 = LISTD[BrickCounter, num];
                BD[num3].ReferredBrickCount = BrickCounter;
                BD[num3].ReferredBrickNumberCount = num;
                BD[num3].BrickName = NOZCON[BrickOrder].Name;
                BD[num3].BrickType = NOZCON[BrickOrder].Type;
                BD[num3].BrickOrder = NOZCON[BrickOrder].Order;
                num++;
            }
            return str;
        }

        /// <summary>
        /// Creates the performance record with three inlet station numbers and a BD list. It sets
        /// no brick links on the ports and writes nothing to SV.
        /// </summary>
        public static string AssignCodeWordAddressesPERFOR(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classPERFOR[] PERFOR, ref classBD[] BD)
        {
            string str = "";
            int num = 0;
            PERFOR[BrickOrder] = new classPERFOR();
            PERFOR[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            PERFOR[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            PERFOR[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // Only SN is set on the three inlets, from LISTS columns 0 to 2.
            PERFOR[BrickOrder].Inlet1.SN = LISTS[BrickCounter, 0];
            PERFOR[BrickOrder].Inlet2.SN = LISTS[BrickCounter, 1];
            PERFOR[BrickOrder].Inlet3.SN = LISTS[BrickCounter, 2];
            for (num = 0; num <= (Constants.MaxBD_PERFOR - 1); num++)
            {
                PERFOR[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                int index = LISTD[BrickCounter, num];
                // A zero BD number is still stored in BrickNumber, but BD[0] is left untouched, so
                // zero marks an empty position. For example, the row {12, 0, 15} stamps BD[12]
                // with num 0 and BD[15] with num 2. The positions are kept as they are, not
                // packed. The other routines in this file do not skip zero.
                if (index == 0)
                {
                    continue;
                }
                BD[index].ReferredBrickCount = BrickCounter;
                BD[index].ReferredBrickNumberCount = num;
                BD[index].BrickName = PERFOR[BrickOrder].Name;
                BD[index].BrickType = PERFOR[BrickOrder].Type;
                BD[index].BrickOrder = PERFOR[BrickOrder].Order;
            }
            return str;
        }

        /// <summary>
        /// Creates the PREMAS record with one inlet and two outlets, from LISTS columns 0, 1 and 2,
        /// plus a BD list. No ResultAddress or variable address is set.
        /// </summary>
        public static string AssignCodeWordAddressesPREMAS(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classPREMAS[] PREMAS, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num3 = 0;
            PREMAS[BrickOrder] = new classPREMAS();
            PREMAS[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            PREMAS[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            PREMAS[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            PREMAS[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            PREMAS[BrickOrder].Outlet1.FrontBrick = ModelBricks[BrickCounter];
            PREMAS[BrickOrder].Outlet2.FrontBrick = ModelBricks[BrickCounter];
            PREMAS[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            PREMAS[BrickOrder].Outlet1.SN = LISTS[BrickCounter, 1];
            PREMAS[BrickOrder].Outlet2.SN = LISTS[BrickCounter, 2];
            index = 0;
            int num = 0;
            // Inlet and both outlet stations are marked across SV columns 0 to 10.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = PREMAS[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = PREMAS[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = PREMAS[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = PREMAS[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = PREMAS[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = PREMAS[BrickOrder].Order;
                // The second outlet writes the same AtOutlet field group as the first. With
                // distinct stations, each station gets its own record. If both columns name one
                // station, the second write repeats the same values.
                index = LISTS[BrickCounter, 2];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = PREMAS[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = PREMAS[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = PREMAS[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Stamps MaxBD_PREMAS BD entries. A repeated number keeps the later position.
            while (num <= (Constants.MaxBD_PREMAS - 1))
            {
                PREMAS[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num3 = LISTD[BrickCounter, num];
                BD[num3].ReferredBrickCount = BrickCounter;
                BD[num3].ReferredBrickNumberCount = num;
                BD[num3].BrickName = PREMAS[BrickOrder].Name;
                BD[num3].BrickType = PREMAS[BrickOrder].Type;
                BD[num3].BrickOrder = PREMAS[BrickOrder].Order;
                num++;
            }
            return str;
        }

        /// <summary>
        /// Creates the MIXEES record with a main inlet, a bleed inlet and an outlet, from LISTS
        /// columns 0, 1 and 2. Only SV back-references are written, since there is no BD table
        /// here.
        /// </summary>
        public static string AssignCodeWordAddressesMIXEES(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classMIXEES[] MIXEES, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            MIXEES[BrickOrder] = new classMIXEES();
            MIXEES[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            MIXEES[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            MIXEES[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            MIXEES[BrickOrder].MainInlet.BackBrick = ModelBricks[BrickCounter];
            MIXEES[BrickOrder].BleedInlet.BackBrick = ModelBricks[BrickCounter];
            MIXEES[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            MIXEES[BrickOrder].MainInlet.SN = LISTS[BrickCounter, 0];
            MIXEES[BrickOrder].BleedInlet.SN = LISTS[BrickCounter, 1];
            MIXEES[BrickOrder].Outlet.SN = LISTS[BrickCounter, 2];
            index = 0;
            int num = 0;
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = MIXEES[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = MIXEES[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = MIXEES[BrickOrder].Order;
                // The bleed inlet writes the same AtInlet group as the main inlet. If both inlet
                // columns name one station, the values simply repeat.
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = MIXEES[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = MIXEES[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = MIXEES[BrickOrder].Order;
                // The outlet station, from column 2, gets its AtOutlet group.
                index = LISTS[BrickCounter, 2];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = MIXEES[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = MIXEES[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = MIXEES[BrickOrder].Order;
                num++;
            }
            return str;
        }

        /// <summary>
        /// Creates the ARITHY record, which has no stations. Only its BD numbers are copied and
        /// stamped.
        /// </summary>
        public static string AssignCodeWordAddressesARITHY(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classARITHY[] ARITHY, ref classBD[] BD)
        {
            string str = "";
            int num = 0;
            int index = 0;
            ARITHY[BrickOrder] = new classARITHY();
            ARITHY[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            ARITHY[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            ARITHY[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            num = 0;
            // Walks MaxBD_ARITHY positions of the LISTD row. Every number, zero included, is used
            // directly as an index into BD.
            while (num <= (Constants.MaxBD_ARITHY - 1))
            {
                ARITHY[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                index = LISTD[BrickCounter, num];
                BD[index].ReferredBrickCount = BrickCounter;
                BD[index].ReferredBrickNumberCount = num;
                BD[index].BrickName = ARITHY[BrickOrder].Name;
                BD[index].BrickType = ARITHY[BrickOrder].Type;
                BD[index].BrickOrder = ARITHY[BrickOrder].Order;
                num++;
            }
            return str;
        }

        /// <summary>
        /// Creates the MIXFUL record with two inlets and an outlet, from LISTS columns 0, 1 and 2,
        /// plus a BD list.
        /// </summary>
        public static string AssignCodeWordAddressesMIXFUL(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classMIXFUL[] MIXFUL, ref classBD[] BD, ref classSV[,] SV)
        {
            string str = "";
            int index = 0;
            int num3 = 0;
            MIXFUL[BrickOrder] = new classMIXFUL();
            MIXFUL[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            MIXFUL[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            MIXFUL[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            MIXFUL[BrickOrder].Inlet1.BackBrick = ModelBricks[BrickCounter];
            MIXFUL[BrickOrder].Inlet2.BackBrick = ModelBricks[BrickCounter];
            MIXFUL[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            MIXFUL[BrickOrder].Inlet1.SN = LISTS[BrickCounter, 0];
            MIXFUL[BrickOrder].Inlet2.SN = LISTS[BrickCounter, 1];
            MIXFUL[BrickOrder].Outlet.SN = LISTS[BrickCounter, 2];
            index = 0;
            int num = 0;
            // Both inlets write the AtInlet group and the outlet writes the AtOutlet group, so a
            // station that is one brick's outlet and this mixer's inlet keeps both links.
            while (num <= 10)
            {
                index = LISTS[BrickCounter, 0];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = MIXFUL[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = MIXFUL[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = MIXFUL[BrickOrder].Order;
                index = LISTS[BrickCounter, 1];
                SV[index, num].ReferredBrickCountAtInlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtInlet = MIXFUL[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtInlet = MIXFUL[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtInlet = MIXFUL[BrickOrder].Order;
                index = LISTS[BrickCounter, 2];
                SV[index, num].ReferredBrickCountAtOutlet = BrickCounter;
                SV[index, num].ReferredBrickNameAtOutlet = MIXFUL[BrickOrder].Name;
                SV[index, num].ReferredBrickTypeAtOutlet = MIXFUL[BrickOrder].Type;
                SV[index, num].ReferredBrickOrderAtOutlet = MIXFUL[BrickOrder].Order;
                num++;
            }
            num = 0;
            // Stamps MaxBD_MIXFUL BD entries. If a later brick names the same entry, the later
            // values replace these.
            while (num <= (Constants.MaxBD_MIXFUL - 1))
            {
                MIXFUL[BrickOrder].BrickNumber[num] = LISTD[BrickCounter, num];
                num3 = LISTD[BrickCounter, num];
                BD[num3].ReferredBrickCount = BrickCounter;
                BD[num3].ReferredBrickNumberCount = num;
                BD[num3].BrickName = MIXFUL[BrickOrder].Name;
                BD[num3].BrickType = MIXFUL[BrickOrder].Type;
                BD[num3].BrickOrder = MIXFUL[BrickOrder].Order;
                num++;
            }
            // Returns the empty string, as every routine here does.
            return str;
        }
    }
}
