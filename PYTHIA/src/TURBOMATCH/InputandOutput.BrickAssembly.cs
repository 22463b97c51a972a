using System;

namespace TURBOMATCH
{
    public static partial class InputandOutput
    {
        /// <summary>
        /// Builds a new duct record in slot BrickOrder from the brick at ModelBricks[BrickCounter],
        /// reading row BrickCounter of LISTS for station numbers, LISTR for the result address and
        /// LISTD for data-item numbers. It then writes back-references into the shared SV and BD
        /// tables, so each station and data item can name the brick that uses it. BrickCounter
        /// indexes the per-model lists, and BrickOrder indexes the per-type DUCTER array.
        /// </summary>
        public static string AssignCodeWordAddressesDUCTER(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classDUCTER[] DUCTER, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";

            // Any record already in this slot is replaced. BrickOrder must be a valid index into
            // DUCTER.
            DUCTER[BrickOrder] = new classDUCTER();

            // Name, type and order are copied here before the loops below because those loops read
            // them back from this record rather than from ModelBricks.
            DUCTER[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            DUCTER[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            DUCTER[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;

            //Flow path location
            DUCTER[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            // Inlet.BackBrick and Outlet.FrontBrick refer to the duct's own brick. The opposite
            // fields, Inlet.FrontBrick and Outlet.BackBrick, are the ones BrickLinks fills with
            // neighbouring bricks once station numbers match.
            DUCTER[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];

            // Column 0 of the LISTS row is the inlet station and column 1 is the outlet station.
            // BrickLinks compares these numbers to join this duct to the bricks before and after
            // it.
            DUCTER[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            DUCTER[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];

            //Result location of this component
            DUCTER[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            // For each of the 11 entries in SV's second dimension, the inlet station's row is
            // tagged with this brick on its inlet side and the outlet station's row on its outlet
            // side. For example, a LISTS row of {3, 4} tags SV[3,0..10] inlet fields and
            // SV[4,0..10] outlet fields with this duct. SV needs at least 11 columns and rows up
            // to the largest station number used.
            int N = 0;
            for (int j = 0; j < 11; j++)
            {
                N = LISTS[BrickCounter, 0];
                SV[N, j].ReferredBrickCountAtInlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtInlet = DUCTER[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtInlet = DUCTER[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtInlet = DUCTER[BrickOrder].Order;

                N = LISTS[BrickCounter, 1];
                SV[N, j].ReferredBrickCountAtOutlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtOutlet = DUCTER[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtOutlet = DUCTER[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtOutlet = DUCTER[BrickOrder].Order;
            }
            // Copies MaxBD_DUCTER data-item numbers into the record and tags each matching BD
            // entry with this brick and its slot j. For example, a LISTD row starting {21, 22}
            // makes BD[21] refer to slot 0 and BD[22] to slot 1. If two bricks list the same BD
            // number, the later call overwrites the earlier tag.
            for (int j = 0; j < Constants.MaxBD_DUCTER; j++)
            {
                DUCTER[BrickOrder].BrickNumber[j] = LISTD[BrickCounter, j];

                int N1 = LISTD[BrickCounter, j];
                BD[N1].ReferredBrickCount = BrickCounter;
                BD[N1].ReferredBrickNumberCount = j;

                BD[N1].BrickName = DUCTER[BrickOrder].Name;
                BD[N1].BrickType = DUCTER[BrickOrder].Type;
                BD[N1].BrickOrder = DUCTER[BrickOrder].Order;
            }

            return ErrorMessage;
        }
        /// <summary>
        /// Same steps as the duct assignment, but for the nozzle type stored in NOZDIV, with a
        /// third station read from column 2 of the LISTS row. The record in slot BrickOrder is
        /// rebuilt, and the SV and BD back-references are written for all three stations and every
        /// data item.
        /// </summary>
        public static string AssignCodeWordAddressesNOZDIV(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classNOZDIV[] NOZDIV, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";

            NOZDIV[BrickOrder] = new classNOZDIV();

            NOZDIV[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            NOZDIV[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            NOZDIV[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;

            //Flow path location
            NOZDIV[BrickOrder].Inlet.BackBrick = ModelBricks[BrickCounter];
            // Only the self-references are set here. BrickLinks later fills Inlet.FrontBrick and
            // Outlet.BackBrick when it finds matching station numbers.
            NOZDIV[BrickOrder].Outlet.FrontBrick = ModelBricks[BrickCounter];

            NOZDIV[BrickOrder].Inlet.SN = LISTS[BrickCounter, 0];
            NOZDIV[BrickOrder].Outlet.SN = LISTS[BrickCounter, 1];
            // The throat station comes from column 2. BrickLinks does not read it, so it plays no
            // part in linking bricks.
            NOZDIV[BrickOrder].Throat.SN = LISTS[BrickCounter, 2];

            //Result location of this component
            NOZDIV[BrickOrder].ResultAddress = LISTR[BrickCounter, 0];

            // Tags SV rows for inlet, outlet and throat stations across all 11 columns. The throat
            // station is recorded through the same AtOutlet fields as the outlet, so for a throat
            // row those fields name this nozzle.
            int N = 0;
            for (int j = 0; j < 11; j++)
            {
                N = LISTS[BrickCounter, 0];
                SV[N, j].ReferredBrickCountAtInlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtInlet = NOZDIV[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtInlet = NOZDIV[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtInlet = NOZDIV[BrickOrder].Order;

                N = LISTS[BrickCounter, 1];
                SV[N, j].ReferredBrickCountAtOutlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtOutlet = NOZDIV[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtOutlet = NOZDIV[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtOutlet = NOZDIV[BrickOrder].Order;

                N = LISTS[BrickCounter, 2];
                SV[N, j].ReferredBrickCountAtOutlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtOutlet = NOZDIV[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtOutlet = NOZDIV[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtOutlet = NOZDIV[BrickOrder].Order;
            }
            // Same data-item copy as the duct, bounded by MaxBD_NOZDIV. Each BD entry named in
            // LISTD gets this brick's counter, its slot index and its name, type and order.
            for (int j = 0; j < Constants.MaxBD_NOZDIV; j++)
            {
                NOZDIV[BrickOrder].BrickNumber[j] = LISTD[BrickCounter, j];

                int N1 = LISTD[BrickCounter, j];
                BD[N1].ReferredBrickCount = BrickCounter;
                BD[N1].ReferredBrickNumberCount = j;

                BD[N1].BrickName = NOZDIV[BrickOrder].Name;
                BD[N1].BrickType = NOZDIV[BrickOrder].Type;
                BD[N1].BrickOrder = NOZDIV[BrickOrder].Order;
            }

            return ErrorMessage;
        }
        /// <summary>
        /// Builds the cold-side record of a heat exchanger in slot BrickOrder. It takes the
        /// cold-side inlet and outlet stations from columns 0 and 1 of the LISTS row, tags the
        /// matching SV rows and fills BD entries from LISTD. BrickLinks later pairs this record
        /// with a HETHOT record through the shared cold-side inlet station number.
        /// </summary>
        public static string AssignCodeWordAddressesHETCOL(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classHETCOL[] HETCOL, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";

            HETCOL[BrickOrder] = new classHETCOL();

            HETCOL[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            HETCOL[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            HETCOL[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;

            //Cold side flow path location (just used as FrontBrick and BackBrick variables)
            HETCOL[BrickOrder].ColdSideInlet.BackBrick = ModelBricks[BrickCounter];
            // These two fields hold the brick itself. The neighbouring bricks go into
            // ColdSideInlet.FrontBrick and ColdSideOutlet.BackBrick during BrickLinks.
            HETCOL[BrickOrder].ColdSideOutlet.FrontBrick = ModelBricks[BrickCounter];

            //Cold side flow path location
            HETCOL[BrickOrder].ColdSideInlet.SN = LISTS[BrickCounter, 0];
            HETCOL[BrickOrder].ColdSideOutlet.SN = LISTS[BrickCounter, 1];

            int N = 0;
            // Column 0 is tagged as the cold-side inlet and column 1 as the cold-side outlet in
            // each of the 11 SV columns.
            for (int j = 0; j < 11; j++)
            {
                N = LISTS[BrickCounter, 0];
                SV[N, j].ReferredBrickCountAtInlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtInlet = HETCOL[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtInlet = HETCOL[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtInlet = HETCOL[BrickOrder].Order;

                N = LISTS[BrickCounter, 1];
                SV[N, j].ReferredBrickCountAtOutlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtOutlet = HETCOL[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtOutlet = HETCOL[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtOutlet = HETCOL[BrickOrder].Order;
            }
            // Copies MaxBD_HETCOL data-item numbers and tags the matching BD entries. A BD number
            // shared with another brick ends up pointing at whichever brick was assigned last.
            for (int j = 0; j < Constants.MaxBD_HETCOL; j++)
            {
                HETCOL[BrickOrder].BrickNumber[j] = LISTD[BrickCounter, j];

                int N1 = LISTD[BrickCounter, j];
                BD[N1].ReferredBrickCount = BrickCounter;
                BD[N1].ReferredBrickNumberCount = j;

                BD[N1].BrickName = HETCOL[BrickOrder].Name;
                BD[N1].BrickType = HETCOL[BrickOrder].Type;
                BD[N1].BrickOrder = HETCOL[BrickOrder].Order;
            }

            return ErrorMessage;
        }
        /// <summary>
        /// Builds the hot-side record of a heat exchanger in slot BrickOrder, reading three
        /// stations from the LISTS row. Column 0 is the cold-side inlet, column 1 the hot-side
        /// inlet and column 2 the hot-side outlet. Keeping the cold-side inlet number on the hot
        /// record lets BrickLinks match it to the HETCOL record that holds the same number.
        /// </summary>
        public static string AssignCodeWordAddressesHETHOT(int BrickCounter, int BrickOrder, classComponent[] ModelBricks, int[] ICW, int[,] LISTS, int[,] LISTD, int[,] LISTR, int[,] LISTV, ref classHETHOT[] HETHOT, ref classBD[] BD, ref classSV[,] SV)
        {
            string ErrorMessage = "";

            HETHOT[BrickOrder] = new classHETHOT();

            HETHOT[BrickOrder].Name = ModelBricks[BrickCounter].BrickName;
            HETHOT[BrickOrder].Type = ModelBricks[BrickCounter].BrickType;
            HETHOT[BrickOrder].Order = ModelBricks[BrickCounter].BrickOrder;

            //Hot side flow path location (just used as FrontBrick and BackBrick variables)
            HETHOT[BrickOrder].HotSideInlet.BackBrick = ModelBricks[BrickCounter];
            HETHOT[BrickOrder].HotSideOutlet.FrontBrick = ModelBricks[BrickCounter];

            //Hot side flow path location
            HETHOT[BrickOrder].ColdSideInlet.SN = LISTS[BrickCounter, 0];
            HETHOT[BrickOrder].HotSideInlet.SN = LISTS[BrickCounter, 1];
            HETHOT[BrickOrder].HotSideOutlet.SN = LISTS[BrickCounter, 2];

            // Only the hot-side stations, columns 1 and 2, are tagged in SV. Column 1 is tagged on
            // the inlet side and column 2 on the outlet side, for each of the 11 columns.
            int N = 0;
            for (int j = 0; j < 11; j++)
            {
                N = LISTS[BrickCounter, 1];
                SV[N, j].ReferredBrickCountAtInlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtInlet = HETHOT[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtInlet = HETHOT[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtInlet = HETHOT[BrickOrder].Order;

                N = LISTS[BrickCounter, 2];
                SV[N, j].ReferredBrickCountAtOutlet = BrickCounter;
                SV[N, j].ReferredBrickNameAtOutlet = HETHOT[BrickOrder].Name;
                SV[N, j].ReferredBrickTypeAtOutlet = HETHOT[BrickOrder].Type;
                SV[N, j].ReferredBrickOrderAtOutlet = HETHOT[BrickOrder].Order;
            }
            // Copies MaxBD_HETHOT data-item numbers and tags the matching BD entries, in the same
            // way as the other assignment methods.
            for (int j = 0; j < Constants.MaxBD_HETHOT; j++)
            {
                HETHOT[BrickOrder].BrickNumber[j] = LISTD[BrickCounter, j];

                int N1 = LISTD[BrickCounter, j];
                BD[N1].ReferredBrickCount = BrickCounter;
                BD[N1].ReferredBrickNumberCount = j;

                BD[N1].BrickName = HETHOT[BrickOrder].Name;
                BD[N1].BrickType = HETHOT[BrickOrder].Type;
                BD[N1].BrickOrder = HETHOT[BrickOrder].Order;
            }

            return ErrorMessage;
        }
        /// <summary>
        /// Turns the code-word list ICW into one classComponent per entry. Each component gets the
        /// total count, a 1-based BrickCounter, and a name and type looked up in Constants tables
        /// at index ICW[j]-1. BrickOrder counts how many times that code has appeared so far, so
        /// ICW = {1, 2, 2, 4} gives orders 1, 1, 2, 1. Returns "GetModelBrick" if any code falls
        /// outside 1 to 14, otherwise an empty string.
        /// </summary>
        public static string GetModelBricks(int[] ICW, int CodeWordCounter, classComponent[] ModelBricks)
        {
            string erms = "";

            // One running counter per code. Because each counter is incremented before it is
            // stored, BrickOrder is 1-based within its type, and BrickLinks subtracts 1 to index
            // the per-type arrays.
            int I1 = 0;
            int I2 = 0;
            int I3 = 0;
            int I4 = 0;
            int I5 = 0;
            int I6 = 0;
            int I7 = 0;
            int I8 = 0;
            int I9 = 0;
            int I10 = 0;
            int I11 = 0;
            int I12 = 0;
            int I13 = 0;
            int I14 = 0;
            string[] DictionaryNames = Constants.GetDICTIONARY();
            int[] BrickTypes = Constants.GetBrickType();
            // Only the first CodeWordCounter entries are filled, and each one is replaced with a
            // new object. ModelBricks and ICW must each hold at least that many elements.
            for (int j = 0; j < CodeWordCounter; j++)
            {
                ModelBricks[j] = new classComponent();
                ModelBricks[j].TotalBrickNumber = CodeWordCounter;
                // BrickCounter is 1-based, while the array position j is 0-based.
                ModelBricks[j].BrickCounter = j + 1;
                switch (ICW[j])
                {
                    case 1:
                        I1 = I1 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[0];
                        ModelBricks[j].BrickOrder = I1;
                        ModelBricks[j].BrickType = BrickTypes[0];
                        break;
                    case 2:
                        I2 = I2 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[1];
                        ModelBricks[j].BrickOrder = I2;
                        ModelBricks[j].BrickType = BrickTypes[1];
                        break;
                    case 3:
                        I3 = I3 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[2];
                        ModelBricks[j].BrickOrder = I3;
                        ModelBricks[j].BrickType = BrickTypes[2];
                        break;
                    case 4:
                        I4 = I4 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[3];
                        ModelBricks[j].BrickOrder = I4;
                        ModelBricks[j].BrickType = BrickTypes[3];
                        break;
                    case 5:
                        I5 = I5 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[4];
                        ModelBricks[j].BrickOrder = I5;
                        ModelBricks[j].BrickType = BrickTypes[4];
                        break;
                    case 6:
                        I6 = I6 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[5];
                        ModelBricks[j].BrickOrder = I6;
                        ModelBricks[j].BrickType = BrickTypes[5];
                        break;
                    case 7:
                        I7 = I7 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[6];
                        ModelBricks[j].BrickOrder = I7;
                        ModelBricks[j].BrickType = BrickTypes[6];
                        break;
                    case 8:
                        I8 = I8 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[7];
                        ModelBricks[j].BrickOrder = I8;
                        ModelBricks[j].BrickType = BrickTypes[7];
                        break;
                    case 9:
                        I9 = I9 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[8];
                        ModelBricks[j].BrickOrder = I9;
                        ModelBricks[j].BrickType = BrickTypes[8];
                        break;
                    case 10:
                        I10 = I10 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[9];
                        ModelBricks[j].BrickOrder = I10;
                        ModelBricks[j].BrickType = BrickTypes[9];
                        break;
                    case 11:
                        I11 = I11 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[10];
                        ModelBricks[j].BrickOrder = I11;
                        ModelBricks[j].BrickType = BrickTypes[10];
                        break;
                    case 12:
                        I12 = I12 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[11];
                        ModelBricks[j].BrickOrder = I12;
                        ModelBricks[j].BrickType = BrickTypes[11];
                        break;
                    case 13:
                        I13 = I13 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[12];
                        ModelBricks[j].BrickOrder = I13;
                        ModelBricks[j].BrickType = BrickTypes[12];
                        break;
                    case 14:
                        I14 = I14 + 1;
                        ModelBricks[j].BrickName = DictionaryNames[13];
                        ModelBricks[j].BrickOrder = I14;
                        ModelBricks[j].BrickType = BrickTypes[13];
                        break;
                    default:
                        // An unknown code leaves that brick's name, type and order at their
                        // defaults and sets the error text. The loop still carries on with the
                        // remaining code words.
                        erms = "GetModelBrick";
                        break;
                }
            }
            return erms;
        }
        /// <summary>
        /// Connects bricks by matching station numbers. For each brick j, it gathers up to three
        /// stations where flow leaves. For each brick k from index 1 on, it gathers up to two
        /// stations where flow enters. The first non-zero equal pair links j's exit BackBrick to k
        /// and k's entry FrontBrick to j. Finally it pairs HETCOL and HETHOT records that share a
        /// cold-side inlet station. The per-type records in EngineModel must already be filled,
        /// because their SN fields are read through BrickOrder - 1.
        /// </summary>
        public static string BrickLinks(classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            string emsg = "";
            // The brick count is read from the first element, so ModelBricks must be non-empty and
            // filled by GetModelBricks.
            int N = ModelBricks[0].TotalBrickNumber;

            // InletSNtemp holds brick j's exit stations. OutletSNtempA holds brick k's entry
            // stations.
            int[] InletSNtemp = new int[3];
            int[] OutletSNtempA = new int[2];
            int I1 = 0;
            int I2 = 0;
            int J1 = 0;
            int J2 = 0;
            bool IsMatch = false;
            for (int j = 0; j < N; j++)
            {
                // Cleared on every pass over j. Zero means "no station", and the match test skips
                // it, so slots a brick type leaves unset can never match.
                for (int k = 0; k < 3; k++)
                {
                    InletSNtemp[k] = 0;
                }
                // Cases are brick types. Splitter (6) and bleed off (9) offer no exit stations, so
                // they never act as the upstream brick here. Any other unknown type sets emsg.
                switch (ModelBricks[j].BrickType)
                {
                    case 1: //Intake
                        InletSNtemp[0] = EngineModel.INTAKE[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    // A compressor offers three exits in slots 0 to 2: main outlet, Bleed1 and
                    // Bleed2. J1 later maps the matched slot back to the right port.
                    case 2: //Compressor  
                        InletSNtemp[0] = EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        InletSNtemp[1] = EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed1.SN;
                        InletSNtemp[2] = EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed2.SN;
                        break;
                    case 3: //Combustion Chamber
                        InletSNtemp[0] = EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    case 4:  //Turbine
                        InletSNtemp[0] = EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    case 5: //Convergent Nozzle 
                        InletSNtemp[0] = EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    // A precooler offers two exits. Slot 0 maps to Outlet1 and slot 1 to Outlet2
                    // when the link is written.
                    case 7: //Precooler 
                        InletSNtemp[0] = EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet1.SN;
                        InletSNtemp[1] = EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet2.SN;
                        break;
                    case 8: //Mixer (equal static-pressure)
                        InletSNtemp[0] = EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    case 10: //Mixer (variable area)
                        InletSNtemp[0] = EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    case 11: //Duct
                        InletSNtemp[0] = EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    case 12: //Divergent Nozzle 
                        InletSNtemp[0] = EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Outlet.SN;
                        break;
                    case 13: //Heat exchanger - Cold Side
                        InletSNtemp[0] = EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].ColdSideOutlet.SN;
                        break;
                    // For the hot side of a heat exchanger, the exit offered is the hot-side
                    // outlet.
                    case 14: //Heat exchanger - Hot Side
                        InletSNtemp[0] = EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].HotSideOutlet.SN;
                        break;
                    case 6: //Splitter
                        break;
                    case 9: //Bleed off
                        break;
                    default:
                        emsg = "LinkBricks";
                        break;
                }
                // k starts at 1, so the brick at index 0 is only ever examined as an upstream
                // brick. k can also equal j, in which case the brick's own entry and exit stations
                // are compared.
                for (int k = 1; k < N; k++)
                {
                    // IsMatch and J2 are reset for every k. J1, I1 and I2 keep values from earlier
                    // passes, but they are only read after a match, which sets all of them.
                    IsMatch = false;
                    J2 = 0;
                    for (int m = 0; m < 2; m++)
                    {
                        // Entry slots are cleared so stations left over from the previous k cannot
                        // produce a false match.
                        OutletSNtempA[m] = 0;
                    }
                    switch (ModelBricks[k].BrickType)
                    {
                        case 1: //Intake
                            // An intake's inlet station is offered, so an intake can match as the
                            // downstream brick. The linking switch below writes no FrontBrick for
                            // it.
                            OutletSNtempA[0] = EngineModel.INTAKE[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 2: //Compressor  
                            OutletSNtempA[0] = EngineModel.COMPRE[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 3: //Combustion Chamber
                            OutletSNtempA[0] = EngineModel.BURNER[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 4:  //Turbine
                            OutletSNtempA[0] = EngineModel.TURBIN[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 5: //Convergent Nozzle 
                            OutletSNtempA[0] = EngineModel.NOZCON[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 7: //Precooler 
                            OutletSNtempA[0] = EngineModel.PREMAS[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 8: //Mixer (equal static-pressure)
                            // Mixers offer two entries. Slot 0 is the main or first inlet, and
                            // slot 1 is the bleed or second inlet.
                            OutletSNtempA[0] = EngineModel.MIXEES[ModelBricks[k].BrickOrder - 1].MainInlet.SN;
                            OutletSNtempA[1] = EngineModel.MIXEES[ModelBricks[k].BrickOrder - 1].BleedInlet.SN;
                            break;
                        case 10: //Mixer (variable area)
                            OutletSNtempA[0] = EngineModel.MIXFUL[ModelBricks[k].BrickOrder - 1].Inlet1.SN;
                            OutletSNtempA[1] = EngineModel.MIXFUL[ModelBricks[k].BrickOrder - 1].Inlet2.SN;
                            break;
                        case 11: //Duct
                            OutletSNtempA[0] = EngineModel.DUCTER[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 12: //Divergent Nozzle 
                            OutletSNtempA[0] = EngineModel.NOZDIV[ModelBricks[k].BrickOrder - 1].Inlet.SN;
                            break;
                        case 13: //Heat exchanger - Cold Side
                            OutletSNtempA[0] = EngineModel.HETCOL[ModelBricks[k].BrickOrder - 1].ColdSideInlet.SN;
                            break;
                        case 14: //Heat exchanger - Hot Side
                            // The hot-side brick offers its cold-side inlet in slot 0 and its
                            // hot-side inlet in slot 1. That means an upstream brick can link to
                            // it through either station.
                            OutletSNtempA[0] = EngineModel.HETHOT[ModelBricks[k].BrickOrder - 1].ColdSideInlet.SN;
                            OutletSNtempA[1] = EngineModel.HETHOT[ModelBricks[k].BrickOrder - 1].HotSideInlet.SN;
                            break;
                        case 6: //Splitter
                            //Don't check inlet since splitter only has one inlet
                            break;
                        case 9: //Bleed off
                            //Don't check inlet since bleed off only has one inlet
                            break;
                        default:
                            emsg = "LinkBricks";
                            break;
                    }
                    // The nested search takes the first equal non-zero pair, scanning exit slots
                    // in the outer loop. It records 1-based slot numbers in J1 and J2, and sets I1
                    // = k and I2 = j. For example, a compressor j with Bleed1.SN = 7 and a mixer k
                    // with BleedInlet.SN = 7 give m = 1, n = 1, so J1 = 2 and J2 = 2. At most one
                    // link is made for each (j, k) pair.
                    bool DoBrickMatch = false;
                    for (int m = 0; m < 3; m++)
                    {
                        for (int n = 0; n < 2; n++)
                        {
                            if (InletSNtemp[m] != 0 && OutletSNtempA[n] != 0 && InletSNtemp[m] == OutletSNtempA[n])
                            {
                                IsMatch = true;
                                J1 = m + 1; J2 = n + 1;                 //Get Job number
                                I1 = k; I2 = j;                         //Get brick number
                                DoBrickMatch = true;
                                break;
                            }
                        }
                        // The inner break only leaves the n loop. This flag also stops the m loop,
                        // so later slots cannot replace the first match.
                        if (DoBrickMatch == true)
                        {
                            break;
                        }
                    }
                    if (IsMatch)
                    {
                        // Upstream side of the link: brick j's matched exit gets BackBrick set to
                        // brick k, because I1 holds k. Types with a single exit ignore J1.
                        switch (ModelBricks[j].BrickType)
                        {
                            case 1: //Intake
                                EngineModel.INTAKE[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 2: //Compressor 
                                // J1 values 1, 2 and 3 select the main outlet, Bleed1 or Bleed2,
                                // in the same order the slots were filled above.
                                if (J1 == 1)
                                {
                                    EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                }
                                if (J1 == 2)
                                {
                                    EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed1.BackBrick = ModelBricks[I1];
                                }
                                if (J1 == 3)
                                {
                                    EngineModel.COMPRE[ModelBricks[j].BrickOrder - 1].Bleed2.BackBrick = ModelBricks[I1];
                                }
                                break;
                            case 3: //Combustion Chamber
                                EngineModel.BURNER[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 4:  //Turbine
                                EngineModel.TURBIN[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 5: //Convergent Nozzle 
                                EngineModel.NOZCON[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 7: //Precooler 
                                // J1 selects Outlet1 or Outlet2, following the slot order used
                                // when the exits were gathered.
                                if (J1 == 1)
                                {
                                    EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet1.BackBrick = ModelBricks[I1];
                                }
                                if (J1 == 2)
                                {
                                    EngineModel.PREMAS[ModelBricks[j].BrickOrder - 1].Outlet2.BackBrick = ModelBricks[I1];
                                }
                                break;
                            case 8: //Mixer (equal static-pressure)
                                EngineModel.MIXEES[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 10: //Mixer (variable area)
                                EngineModel.MIXFUL[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 11: //Duct
                                EngineModel.DUCTER[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 12: //Divergent Nozzle 
                                EngineModel.NOZDIV[ModelBricks[j].BrickOrder - 1].Outlet.BackBrick = ModelBricks[I1];
                                break;
                            case 13: //Heat exchanger - Cold Side
                                EngineModel.HETCOL[ModelBricks[j].BrickOrder - 1].ColdSideOutlet.BackBrick = ModelBricks[I1];
                                break;
                            case 14: //Heat exchanger - Hot Side
                                EngineModel.HETHOT[ModelBricks[j].BrickOrder - 1].HotSideOutlet.BackBrick = ModelBricks[I1];
                                break;
                            case 6: //Splitter
                                break;
                            case 9: //Bleed off
                                break;
                            default:
                                emsg = "LinkBricks";
                                break;
                        }
                        // Downstream side of the link: brick k's matched entry gets FrontBrick set
                        // to brick j, because I2 holds j. Intake, splitter and bleed off have no
                        // entry field written here.
                        switch (ModelBricks[k].BrickType)
                        {
                            case 1: //Intake  
                                break;
                            case 6: //Splitter
                                break;
                            case 9: //Bleed off
                                break;
                            case 2: //Compressor  
                                EngineModel.COMPRE[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 3: //Combustion Chamber
                                EngineModel.BURNER[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 4:  //Turbine
                                EngineModel.TURBIN[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 5: //Convergent Nozzle 
                                EngineModel.NOZCON[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 7: //Precooler 
                                EngineModel.PREMAS[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 8: //Mixer (equal static-pressure)
                                // J2 is 1 for the main inlet and 2 for the bleed inlet, matching
                                // the slots filled for the mixer above.
                                if (J2 == 1)
                                {
                                    EngineModel.MIXEES[ModelBricks[k].BrickOrder - 1].MainInlet.FrontBrick = ModelBricks[I2];
                                }
                                if (J2 == 2)
                                {
                                    EngineModel.MIXEES[ModelBricks[k].BrickOrder - 1].BleedInlet.FrontBrick = ModelBricks[I2];
                                }
                                break;
                            case 10: //Mixer (variable area)
                                if (J2 == 1)
                                {
                                    EngineModel.MIXFUL[ModelBricks[k].BrickOrder - 1].Inlet1.FrontBrick = ModelBricks[I2];
                                }
                                if (J2 == 2)
                                {
                                    EngineModel.MIXFUL[ModelBricks[k].BrickOrder - 1].Inlet2.FrontBrick = ModelBricks[I2];
                                }
                                break;
                            case 11: //Duct
                                EngineModel.DUCTER[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 12: //Divergent Nozzle 
                                EngineModel.NOZDIV[ModelBricks[k].BrickOrder - 1].Inlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 13: //Heat exchanger - Cold Side
                                EngineModel.HETCOL[ModelBricks[k].BrickOrder - 1].ColdSideInlet.FrontBrick = ModelBricks[I2];
                                break;
                            case 14: //Heat exchanger - Hot Side
                                // J2 = 1 means the upstream brick matched the cold-side inlet, and
                                // J2 = 2 means it matched the hot-side inlet.
                                if (J2 == 1)
                                {
                                    EngineModel.HETHOT[ModelBricks[k].BrickOrder - 1].ColdSideInlet.FrontBrick = ModelBricks[I2];
                                }
                                if (J2 == 2)
                                {
                                    EngineModel.HETHOT[ModelBricks[k].BrickOrder - 1].HotSideInlet.FrontBrick = ModelBricks[I2];
                                }
                                break;
                            default:
                                // An unknown downstream type sets the same error text as the other
                                // switches. Processing of the remaining bricks continues.
                                emsg = "LinkBricks";
                                break;
                        }

                    }
                }
            }
            //If number of HETCOL and HETHOT bricks is larger than 2, we can not guarantee which brick is linked with the first counterflow brick.
            for (int k1 = 0; k1 < EngineModel.nHETCOL; k1++)
            {
                // Pairs every HETCOL record with every HETHOT record that has the same cold-side
                // inlet station and stores each one's 0-based index in the other. If several hot
                // records match one cold record, the last k2 checked is the one kept in iHETHOT.
                for (int k2 = 0; k2 < EngineModel.nHETHOT; k2++)
                {
                    // Records with an empty Name are skipped, so slots the assignment methods
                    // never filled are not paired.
                    if (EngineModel.HETCOL[k1].Name != "" && EngineModel.HETHOT[k2].Name != "" && EngineModel.HETCOL[k1].ColdSideInlet.SN == EngineModel.HETHOT[k2].ColdSideInlet.SN)
                    {
                        EngineModel.HETCOL[k1].iHETHOT = k2;
                        EngineModel.HETHOT[k2].iHETCOL = k1;
                    }
                }
            }

            // Returns "LinkBricks" if any switch met an unknown brick type, otherwise an empty
            // string. All links found are kept either way.
            return emsg;
        }
    }
}
