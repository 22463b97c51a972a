/*
 * Builds the engine model's per-type component records from the address lists passed in, and
 * records on the shared station (SV) and brick-data (BD) tables which brick refers to each entry.
 * CODEIN2 walks the bricks in model order and dispatches on BrickType to one assigner per
 * component type. Each assigner creates a fresh record at slot BrickOrder - 1 of its type's array
 * and copies in the brick's name, type and order, plus the addresses it needs from LISTS, LISTD,
 * LISTR, LISTV or LISTW. It then writes the brick's identity into every SV entry of the stations
 * it touches and into every BD entry it owns. After this pass, a station or data entry can be
 * traced back to its brick, and a component record can be traced forward to its stations and data.
 */
using System;
using System.Windows.Forms;
namespace TURBOMATCH
{
    public static partial class InputandOutput
    {
        /// <summary>
        /// Runs every brick through its type's assigner. The per-type arrays in EngineModel and the
        /// shared BD and SV tables are passed by ref, so the assigners fill them in place.
        /// </summary>
        public static String CODEIN2(classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, int[,] LISTW, ref classEngineModel EngineModel, ref classBD[] BD, ref classSV[,] SV)
        {
            // Every assigner shown returns an empty string, so an empty result means every brick
            // was handled.
            string ErrorMessage = "";

            // The brick count is read from element 0 alone, so an empty ModelBricks array throws
            // here. With TotalBrickNumber = 5, BrickCounter runs from 0 to 4.
            for (int BrickCounter = 0; BrickCounter <= ModelBricks[0].TotalBrickNumber - 1; BrickCounter++)
            {
                // BrickCounter is the brick's position in the whole model. BrickOrder is its
                // 1-based position among bricks of the same type. Each assigner needs both: the
                // first indexes the LIST tables and the second indexes the per-type array.
                switch (ModelBricks[BrickCounter].BrickType)
                {
                    //Original subroutine CODEIN2 Line 83
                    case 1:
                        // BrickOrder - 1 turns the 1-based type order into an array index. The
                        // second intake in the model, with BrickOrder 2, lands in
                        // EngineModel.INTAKE[1].
                        ErrorMessage = AssignCodeWordAddressesINTAKE(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.INTAKE, ref BD, ref SV);
                        // Each case ends with continue, which goes straight to the next brick and
                        // skips the unknown-type exit after the switch.
                        continue;
                    //Original subroutine CODEIN2 Line 93
                    case 2:
                        ErrorMessage = AssignCodeWordAddressesCOMPRE(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.COMPRE, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 128
                    case 3:
                        ErrorMessage = AssignCodeWordAddressesBURNER(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, LISTW, ref EngineModel.BURNER, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 146
                    case 4:
                        ErrorMessage = AssignCodeWordAddressesTURBIN(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.TURBIN, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 164
                    case 5:
                        ErrorMessage = AssignCodeWordAddressesNOZCON(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.NOZCON, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 176
                    case 6:
                        // PERFOR is handed no SV table, so the stations it reads get no
                        // back-reference to it.
                        ErrorMessage = AssignCodeWordAddressesPERFOR(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.PERFOR, ref BD);
                        continue;
                    //Original subroutine CODEIN2 Line 189
                    case 7:
                        ErrorMessage = AssignCodeWordAddressesPREMAS(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.PREMAS, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 209
                    case 8:
                        // MIXEES is handed SV but no BD table, so it links stations only.
                        ErrorMessage = AssignCodeWordAddressesMIXEES(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.MIXEES, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 233
                    case 9:
                        // ARITHY is handed BD but no SV table, so it links brick-data entries
                        // only.
                        ErrorMessage = AssignCodeWordAddressesARITHY(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.ARITHY, ref BD);
                        continue;
                    //Original subroutine CODEIN2 Line 246
                    case 10:
                        ErrorMessage = AssignCodeWordAddressesMIXFUL(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.MIXFUL, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 262
                    case 11:
                        ErrorMessage = AssignCodeWordAddressesDUCTER(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.DUCTER, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 275
                    case 12:
                        ErrorMessage = AssignCodeWordAddressesNOZDIV(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.NOZDIV, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 289
                    case 13:
                        ErrorMessage = AssignCodeWordAddressesHETCOL(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.HETCOL, ref BD, ref SV);
                        continue;
                    //Original subroutine CODEIN2 Line 308
                    case 14:
                        ErrorMessage = AssignCodeWordAddressesHETHOT(BrickCounter, ModelBricks[BrickCounter].BrickOrder - 1, ModelBricks, ICW, LISTS, LISTD, LISTR, LISTV, ref EngineModel.HETHOT, ref BD, ref SV);
                        continue;
                }
                // This is reached only when BrickType falls outside 1 to 14. The method returns at
                // once with the method name as the message, and bricks after this one are not
                // assigned.
                ErrorMessage = "CODEIN2";
                return ErrorMessage;
            }
            // Each call overwrites ErrorMessage, so the returned string is the one from the last
            // brick processed.
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the intake record for one brick and links its inlet and outlet stations and its
        /// brick-data entries back to it.
        /// </summary>
        public static String AssignCodeWordAddressesINTAKE(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classINTAKE[] INTAKE, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";

            //ADDRESSES FOR THE INTAKE
            INTAKE[BrickOrder] = new classINTAKE();
            // Name, Type and Order are copied into the record first, because both loops below read
            // them back from the record.
            INTAKE[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            INTAKE[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            INTAKE[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // Only the intake fills its inlet's FrontBrick, and it uses a new blank component. The
            // other assigners leave the FrontBrick of their inlets as the record's constructor set
            // it.
            INTAKE[BrickOrder].Inlet.FrontBrick = new classComponent();
            // On each port, the side facing this brick points at this brick's component: BackBrick
            // on inlets, FrontBrick on outlets.
            INTAKE[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            INTAKE[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            // A LISTS row belongs to one brick, and its columns are the brick's ports in order.
            // For the intake, column 0 is the inlet station and column 1 is the outlet station.
            INTAKE[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            INTAKE[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            // The result address comes from column 0 of the brick's LISTR row.
            INTAKE[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            // This starting value is overwritten at the top of the loop, so only the in-loop reads
            // matter.
            int SNADD = LISTS[BrickCounter, 0];
            // Each station has 11 SV entries, indexed by ID, and every one of them gets the same
            // back-reference. A station therefore reports its brick whichever entry is read.
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                // The count stored is the model-wide BrickCounter, not the per-type Order. With
                // both, a reader can reach either ModelBricks or the per-type array.
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = INTAKE[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = INTAKE[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = INTAKE[BrickOrder].Order;

                // The outlet fields are separate from the inlet fields. A station that is one
                // brick's outlet and the next brick's inlet keeps both bricks, one on each side.
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = INTAKE[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = INTAKE[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = INTAKE[BrickOrder].Order;
            }
            // The intake owns exactly Constants.MaxBD_INTAKE brick-data slots, taken from the
            // first columns of its LISTD row.
            for (int NumBD = 0; NumBD < Constants.MaxBD_INTAKE; NumBD++)
            {
                INTAKE[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                // ICHECK is an index into the whole BD table. If LISTD[3, 0] is 12, then BD[12]
                // records brick 3 and slot 0, so entry 12 can be traced to this intake's first
                // data value.
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = INTAKE[BrickOrder].Name;
                BD[ICHECK].BrickType = INTAKE[BrickOrder].Type;
                BD[ICHECK].BrickOrder = INTAKE[BrickOrder].Order;
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the compressor record, including its two bleed ports and two variable addresses.
        /// </summary>
        public static String AssignCodeWordAddressesCOMPRE(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classCOMPRE[] COMPRE, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            //ADDRESSES FOR THE COMPRESSOR
            COMPRE[BrickOrder] = new classCOMPRE();
            COMPRE[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            COMPRE[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            COMPRE[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // The inlet gets this brick as BackBrick, and the outlet and both bleeds get it as
            // FrontBrick, so the bleeds are wired like outgoing ports.
            COMPRE[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Bleed1.FrontBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Bleed2.FrontBrick = ModelBricks[BrickCounter];
            COMPRE[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            COMPRE[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            // Bleed stations are read from columns 2 and 3 of the LISTS row, after inlet (0) and
            // outlet (1).
            COMPRE[BrickOrder].Bleed1.SN = LISTS[BrickCounter, 2];
            COMPRE[BrickOrder].Bleed2.SN = LISTS[BrickCounter, 3];
            COMPRE[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            // SNADD is reset to each port's station inside the loop before every use.
            int SNADD = 0;
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = COMPRE[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = COMPRE[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = COMPRE[BrickOrder].Order;

                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = COMPRE[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = COMPRE[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = COMPRE[BrickOrder].Order;

                // Bleed stations are stamped into their own Bleed1 and Bleed2 fields, not the
                // outlet fields. A station used as both an outlet and a bleed keeps both
                // references.
                SNADD = LISTS[BrickCounter, 2];
                SV[SNADD, ID].ReferredBrickCountAtBleed1 = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtBleed1 = COMPRE[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtBleed1 = COMPRE[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtBleed1 = COMPRE[BrickOrder].Order;

                SNADD = LISTS[BrickCounter, 3];
                SV[SNADD, ID].ReferredBrickCountAtBleed2 = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtBleed2 = COMPRE[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtBleed2 = COMPRE[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtBleed2 = COMPRE[BrickOrder].Order;
            }

            // The compressor has Constants.MaxBD_COMPRE data slots, each linked back to BD the
            // same way as for the intake.
            for (int NumBD = 0; NumBD < Constants.MaxBD_COMPRE; NumBD++)
            {
                COMPRE[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = COMPRE[BrickOrder].Name;
                BD[ICHECK].BrickType = COMPRE[BrickOrder].Type;
                BD[ICHECK].BrickOrder = COMPRE[BrickOrder].Order;
            }

            // The compressor takes two variable addresses, from columns 0 and 1 of its LISTV row.
            // The turbine takes three.
            for (int NumV = 0; NumV < 2; NumV++)
            {
                COMPRE[BrickOrder].VariableAddress[NumV] = LISTV[BrickCounter, NumV];
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the combustion chamber record. It is the only assigner that receives LISTW, and
        /// its VariableAddress is a single value rather than an array.
        /// </summary>
        public static String AssignCodeWordAddressesBURNER(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, int[,] LISTW, ref classBURNER[] BURNER, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            //ADDRESSES FOR THE COMBUSTION CHAMBER
            BURNER[BrickOrder] = new classBURNER();
            BURNER[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            BURNER[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            BURNER[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            BURNER[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            BURNER[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            BURNER[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            BURNER[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            BURNER[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            int SNADD = 0;
            // The inlet and outlet stations are linked in the same 11-entry pass used by the
            // intake.
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = BURNER[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = BURNER[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = BURNER[BrickOrder].Order;
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = BURNER[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = BURNER[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = BURNER[BrickOrder].Order;
            }
            // Every one of the Constants.MaxBD_BURNER slots is linked, including any that hold
            // index 0.
            for (int NumBD = 0; NumBD < Constants.MaxBD_BURNER; NumBD++)
            {
                BURNER[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = BURNER[BrickOrder].Name;
                BD[ICHECK].BrickType = BURNER[BrickOrder].Type;
                BD[ICHECK].BrickOrder = BURNER[BrickOrder].Order;

            }
            // LISTW is kept by station, so the burner's variable (its outlet vector index, such as 6
            // for the outlet temperature) is read at its outlet station.
            BURNER[BrickOrder].VariableAddress = LISTW[LISTS[BrickCounter, 1], 0];
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the turbine record, linking two stations, its brick-data slots and three variable
        /// addresses. Unlike the other flow components, it reads no LISTR entry.
        /// </summary>
        public static String AssignCodeWordAddressesTURBIN(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classTURBIN[] TURBIN, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            //ADDRESSES FOR THE TURBINE
            TURBIN[BrickOrder] = new classTURBIN();
            TURBIN[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            TURBIN[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            TURBIN[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            TURBIN[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            TURBIN[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            TURBIN[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            TURBIN[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];

            int SNADD = 0;
            // The inlet and outlet stations are each stamped across all 11 entries.
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = TURBIN[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = TURBIN[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = TURBIN[BrickOrder].Order;
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = TURBIN[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = TURBIN[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = TURBIN[BrickOrder].Order;
            }
            for (int NumBD = 0; NumBD < Constants.MaxBD_TURBIN; NumBD++)
            {
                TURBIN[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = TURBIN[BrickOrder].Name;
                BD[ICHECK].BrickType = TURBIN[BrickOrder].Type;
                BD[ICHECK].BrickOrder = TURBIN[BrickOrder].Order;
            }
            // The three variable addresses come from columns 0 to 2 of the brick's LISTV row.
            for (int NumV = 0; NumV < 3; NumV++)
            {
                TURBIN[BrickOrder].VariableAddress[NumV] = LISTV[BrickCounter, NumV];
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the convergent nozzle record with its inlet and outlet stations, result address
        /// and brick-data slots. No variable addresses are read.
        /// </summary>
        public static String AssignCodeWordAddressesNOZCON(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classNOZCON[] NOZCON, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            //ADDRESSES FOR THE NOZZLE CONVERGENT
            NOZCON[BrickOrder] = new classNOZCON();
            NOZCON[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            NOZCON[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            NOZCON[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            NOZCON[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            NOZCON[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            NOZCON[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            NOZCON[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            NOZCON[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            int SNADD = 0;
            // As for the intake, station LISTS[BrickCounter, 0] gets inlet references and
            // LISTS[BrickCounter, 1] gets outlet references.
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = NOZCON[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = NOZCON[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = NOZCON[BrickOrder].Order;
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = NOZCON[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = NOZCON[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = NOZCON[BrickOrder].Order;
            }
            // Nozzle data slots are linked back through BD over Constants.MaxBD_NOZCON entries.
            for (int NumBD = 0; NumBD < Constants.MaxBD_NOZCON; NumBD++)
            {
                NOZCON[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = NOZCON[BrickOrder].Name;
                BD[ICHECK].BrickType = NOZCON[BrickOrder].Type;
                BD[ICHECK].BrickOrder = NOZCON[BrickOrder].Order;
            }

            return ErrorMessage;
        }

        /// <summary>
        /// Fills the performance record. It reads up to three stations but sets no FrontBrick or
        /// BackBrick on them and writes nothing into SV, so those stations keep whatever references
        /// the flow bricks gave them.
        /// </summary>
        public static String AssignCodeWordAddressesPERFOR(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classPERFOR[] PERFOR, ref classBD[] BD)
        {
            string ErrorMessage = "";
            //ADDRESSES FOR THE PERFORMANCE
            PERFOR[BrickOrder] = new classPERFOR();
            PERFOR[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            PERFOR[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            PERFOR[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // The three inlet stations come from columns 0 to 2 of the brick's LISTS row.
            PERFOR[BrickOrder].Inlet1.SN = LISTS[BrickCounter, 0];
            PERFOR[BrickOrder].Inlet2.SN = LISTS[BrickCounter, 1];
            PERFOR[BrickOrder].Inlet3.SN = LISTS[BrickCounter, 2];
            for (int NumBD = 0; NumBD < Constants.MaxBD_PERFOR; NumBD++)
            {
                // Every slot value, zero included, is copied into BrickNumber, so the record keeps
                // its full slot layout.
                PERFOR[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                // A zero slot is skipped here, so BD[0] is not written on its behalf. Only nonzero
                // indices get a back-reference.
                if (ICHECK != 0)
                {
                    BD[ICHECK].ReferredBrickCount = BrickCounter;
                    BD[ICHECK].ReferredBrickNumberCount = NumBD;
                    BD[ICHECK].BrickName = PERFOR[BrickOrder].Name;
                    BD[ICHECK].BrickType = PERFOR[BrickOrder].Type;
                    BD[ICHECK].BrickOrder = PERFOR[BrickOrder].Order;
                }
            }

            return ErrorMessage;
        }

        /// <summary>
        /// Fills the record for the one-inlet, two-outlet pressure and mass brick and links all
        /// three stations.
        /// </summary>
        public static String AssignCodeWordAddressesPREMAS(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classPREMAS[] PREMAS, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            PREMAS[BrickOrder] = new classPREMAS();
            //ADDRESSES FOR THE PRESSURE MASS DI#FR
            PREMAS[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            PREMAS[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            PREMAS[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            PREMAS[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            // Both outlets get this brick as FrontBrick, like the compressor bleeds.
            PREMAS[BrickOrder].Outlet1.FrontBrick = ModelBricks[BrickCounter];
            PREMAS[BrickOrder].Outlet2.FrontBrick = ModelBricks[BrickCounter];
            PREMAS[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            PREMAS[BrickOrder].Outlet1.SN = LISTS[BrickCounter, 1];
            // The second outlet station comes from column 2 of the LISTS row.
            PREMAS[BrickOrder].Outlet2.SN = LISTS[BrickCounter, 2];
            int SNADD = 0;
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = PREMAS[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = PREMAS[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = PREMAS[BrickOrder].Order;
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = PREMAS[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = PREMAS[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = PREMAS[BrickOrder].Order;
                // The second outlet writes the same AtOutlet fields as the first, because SV has
                // no separate second-outlet fields. If both outlets named one station, the later
                // write would simply repeat the same values.
                SNADD = LISTS[BrickCounter, 2];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = PREMAS[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = PREMAS[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = PREMAS[BrickOrder].Order;
            }
            // Brick-data linking follows the same pattern over Constants.MaxBD_PREMAS slots.
            for (int NumBD = 0; NumBD < Constants.MaxBD_PREMAS; NumBD++)
            {
                PREMAS[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = PREMAS[BrickOrder].Name;
                BD[ICHECK].BrickType = PREMAS[BrickOrder].Type;
                BD[ICHECK].BrickOrder = PREMAS[BrickOrder].Order;
            }

            return ErrorMessage;
        }

        /// <summary>
        /// Fills the two-inlet mixer record and links its three stations. It takes no BD table, so
        /// it owns no brick-data slots.
        /// </summary>
        public static String AssignCodeWordAddressesMIXEES(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classMIXEES[] MIXEES, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            MIXEES[BrickOrder] = new classMIXEES();
            MIXEES[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            MIXEES[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            MIXEES[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            // Both inlets get this brick as BackBrick, and the outlet gets it as FrontBrick.
            MIXEES[BrickOrder].MainInlet.BackBrick = ModelBricks[BrickCounter];
            MIXEES[BrickOrder].BleedInlet.BackBrick = ModelBricks[BrickCounter];
            MIXEES[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            // The main inlet, bleed inlet and outlet come from columns 0, 1 and 2 of the LISTS
            // row.
            MIXEES[BrickOrder].MainInlet.SN = LISTS[BrickCounter, 0];
            MIXEES[BrickOrder].BleedInlet.SN = LISTS[BrickCounter, 1];
            MIXEES[BrickOrder].Outlet.SN = LISTS[BrickCounter, 2];
            int SNADD = 0;
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = MIXEES[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = MIXEES[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = MIXEES[BrickOrder].Order;
                // The bleed inlet is stamped into the same AtInlet fields as the main inlet. Read
                // from a station's SV entry, the two inlets look alike, and only the record's
                // MainInlet and BleedInlet tell them apart.
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = MIXEES[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = MIXEES[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = MIXEES[BrickOrder].Order;
                SNADD = LISTS[BrickCounter, 2];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = MIXEES[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = MIXEES[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = MIXEES[BrickOrder].Order;
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the arithmetic element record. It has no stations, so it only copies identity and
        /// links its Constants.MaxBD_ARITHY brick-data slots.
        /// </summary>
        public static String AssignCodeWordAddressesARITHY(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classARITHY[] ARITHY, ref classBD[] BD)
        {
            string ErrorMessage = "";
            //ADD IN THIS SECTION FOR THE ARITHMATIC ELEMENT
            ARITHY[BrickOrder] = new classARITHY();
            ARITHY[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            ARITHY[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            ARITHY[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            for (int NumBD = 0; NumBD < Constants.MaxBD_ARITHY; NumBD++)
            {
                ARITHY[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                // Unlike PERFOR, this loop links every slot, including any whose LISTD value is 0.
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = ARITHY[BrickOrder].Name;
                BD[ICHECK].BrickType = ARITHY[BrickOrder].Type;
                BD[ICHECK].BrickOrder = ARITHY[BrickOrder].Order;
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Fills the record for the second two-inlet mixer type. It links three stations like
        /// MIXEES and, unlike it, also links brick-data slots.
        /// </summary>
        public static String AssignCodeWordAddressesMIXFUL(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classMIXFUL[] MIXFUL, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";
            MIXFUL[BrickOrder] = new classMIXFUL();
            MIXFUL[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            MIXFUL[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            MIXFUL[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;
            MIXFUL[BrickOrder].Inlet1.BackBrick = ModelBricks[BrickCounter];
            MIXFUL[BrickOrder].Inlet2.BackBrick = ModelBricks[BrickCounter];
            MIXFUL[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];
            // Inlet1, Inlet2 and Outlet come from columns 0, 1 and 2 of the LISTS row.
            MIXFUL[BrickOrder].Inlet1.SN = LISTS[BrickCounter, 0];
            MIXFUL[BrickOrder].Inlet2.SN = LISTS[BrickCounter, 1];
            MIXFUL[BrickOrder].Outlet.SN = LISTS[BrickCounter, 2];
            int SNADD = 0;
            for (int ID = 0; ID < 11; ID++)
            {
                SNADD = LISTS[BrickCounter, 0];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = MIXFUL[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = MIXFUL[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = MIXFUL[BrickOrder].Order;
                // Inlet2 reuses the AtInlet fields, the same as Inlet1. The record, not the
                // station, tells which inlet a station feeds.
                SNADD = LISTS[BrickCounter, 1];
                SV[SNADD, ID].ReferredBrickCountAtInlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtInlet = MIXFUL[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtInlet = MIXFUL[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtInlet = MIXFUL[BrickOrder].Order;
                SNADD = LISTS[BrickCounter, 2];
                SV[SNADD, ID].ReferredBrickCountAtOutlet = BrickCounter;
                SV[SNADD, ID].ReferredBrickNameAtOutlet = MIXFUL[BrickOrder].Name;
                SV[SNADD, ID].ReferredBrickTypeAtOutlet = MIXFUL[BrickOrder].Type;
                SV[SNADD, ID].ReferredBrickOrderAtOutlet = MIXFUL[BrickOrder].Order;
            }
            // Brick-data slots are linked over Constants.MaxBD_MIXFUL entries, the same way as in
            // the other flow assigners.
            for (int NumBD = 0; NumBD < Constants.MaxBD_MIXFUL; NumBD++)
            {
                MIXFUL[BrickOrder].BrickNumber[NumBD] = LISTD[BrickCounter, NumBD];
                int ICHECK = LISTD[BrickCounter, NumBD];
                BD[ICHECK].ReferredBrickCount = BrickCounter;
                BD[ICHECK].ReferredBrickNumberCount = NumBD;
                BD[ICHECK].BrickName = MIXFUL[BrickOrder].Name;
                BD[ICHECK].BrickType = MIXFUL[BrickOrder].Type;
                BD[ICHECK].BrickOrder = MIXFUL[BrickOrder].Order;
            }
            return ErrorMessage;
        }
    }
}
