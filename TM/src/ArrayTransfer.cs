/*
 * Moves values between the flat lookup tables and the typed brick arrays of an engine model, and
 * carries station data from each brick to the bricks connected to it. A brick is found by a type
 * code, which picks one of the model's per-type arrays, and a one-based order, so order n lives at
 * index n-1. Bricks with several ports are told apart by station number SN: the requested SN is
 * compared with each port's SN and the matching port is used. PassBDtoBricks, GetBDValue and
 * UpdateBD move brick-data values between the BD table and the bricks, and PassSVtoBricks and
 * GetSVValue write and read one station-vector slot. The string-returning methods report success
 * as an empty string and otherwise return their own name, and most of them change EngineModel in
 * place.
 */
namespace TM
{
    /// <summary>
    /// Holds only static helpers, so all state lives in the EngineModel, ModelBricks, BD and SV
    /// arguments passed in and nothing is kept between calls.
    /// </summary>
    public static class ArrayTransfer
    {
        /// <summary>
        /// Fills each inlet of the brick at BrickPositionInModels with the vector of the brick
        /// feeding it. For each inlet it reads the front brick's type and order plus the inlet's
        /// own SN, and GetBrickInletFromUpstreamBrick2 returns the matching outlet vector, which
        /// becomes the inlet's Vector. Intake, Performance and Arithmetic bricks are left
        /// untouched, and an unknown type code returns this method's name.
        /// </summary>
        public static string GetBrickInletFromUpstreamBrick1(int BrickPositionInModels, classComponent[] ModelBricks,
                                                             ref classEngineModel EngineModel)
        {
            // Empty means success. It is passed by ref into each GetBrickInletFromUpstreamBrick2
            // call, which clears it on entry, so on a two-inlet brick only the status of the
            // second lookup reaches the caller.
            string NCodeError = "";
            int QFrontBrickType = 0;
            int QFrontBrickOrder = 0;
            int QFrontBrickSN = 0;

            // BrickOrder is one-based within its type, so compressor order 2 is
            // EngineModel.COMPRE[1]; an order of 0 would index -1 and throw
            // IndexOutOfRangeException.
            switch (ModelBricks[BrickPositionInModels].BrickType)
            {
                // Intake is skipped and no inlet vector is fetched for it.
                case (int) ModelBrickType.Intake:
                    break;
                case (int) ModelBrickType.Compressor:
                    QFrontBrickType = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    // The inlet's own SN is passed on so the lookup can pick the right port when
                    // the front brick has several outlets, such as a compressor's main outlet and
                    // two bleeds.
                    QFrontBrickSN = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    // Only the inlet's Vector is replaced; its SN and FrontBrick link stay as they
                    // were.
                    EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                case (int) ModelBrickType.Burner:
                    QFrontBrickType = EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                case (int) ModelBrickType.Turbine:
                    QFrontBrickType = EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    QFrontBrickType = EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                // Performance bricks get no inlet vector here and no error is raised.
                case (int) ModelBrickType.Performance:
                    break;
                case (int) ModelBrickType.Premass:
                    QFrontBrickType = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                // This type has two inlets, MainInlet and BleedInlet, each fed by its own front
                // brick, so the lookup runs twice with separate front-brick data.
                case (int) ModelBrickType.CashflowExtraction:
                    QFrontBrickType = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.SN;
                    EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].MainInlet.Vector = GetBrickInletFromUpstreamBrick2(QFrontBrickType,
                                                                                                                                           QFrontBrickOrder,
                                                                                                                                           QFrontBrickSN,
                                                                                                                                           EngineModel,
                                                                                                                                           ref NCodeError);
                    // The Q variables are reused for the second inlet, but all three are
                    // reassigned before the call, so nothing from the main inlet carries over.
                    QFrontBrickType = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.SN;
                    EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].BleedInlet.Vector = GetBrickInletFromUpstreamBrick2(QFrontBrickType,
                                                                                                                                             QFrontBrickOrder,
                                                                                                                                             QFrontBrickSN,
                                                                                                                                             EngineModel,
                                                                                                                                             ref NCodeError);
                    break;
                // Arithmetic bricks are skipped like Intake and Performance.
                case (int) ModelBrickType.Arithmetic:
                    break;
                // Inlet1 and Inlet2 are filled in that order, each from the front brick recorded
                // on that inlet.
                case (int) ModelBrickType.Mixer:
                    QFrontBrickType = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.SN;
                    EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet1.Vector = GetBrickInletFromUpstreamBrick2(QFrontBrickType,
                                                                                                                                          QFrontBrickOrder,
                                                                                                                                          QFrontBrickSN,
                                                                                                                                          EngineModel,
                                                                                                                                          ref NCodeError);
                    QFrontBrickType = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.SN;
                    EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet2.Vector = GetBrickInletFromUpstreamBrick2(QFrontBrickType,
                                                                                                                                          QFrontBrickOrder,
                                                                                                                                          QFrontBrickSN,
                                                                                                                                          EngineModel,
                                                                                                                                          ref NCodeError);
                    break;
                // ExitNozzle bricks are stored in EngineModel.DUCTER; the type code, not the array
                // name, links the two.
                case (int) ModelBrickType.ExitNozzle:
                    QFrontBrickType = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    QFrontBrickType = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.SN;
                    EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Inlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    QFrontBrickType = EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.SN;
                    EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                // Both inlets of the hot-side brick are filled, first ColdSideInlet and then
                // HotSideInlet, each from its own front brick.
                case (int) ModelBrickType.HeatExchangerHotSide:
                    QFrontBrickType = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.SN;
                    EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideInlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    QFrontBrickType = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.FrontBrick.BrickType;
                    QFrontBrickOrder = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.FrontBrick.BrickOrder;
                    QFrontBrickSN = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.SN;
                    EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideInlet.Vector = GetBrickInletFromUpstreamBrick2(
                        QFrontBrickType, QFrontBrickOrder, QFrontBrickSN, EngineModel, ref NCodeError);
                    break;
                // Any other type code leaves the model unchanged and reports this method's name.
                default:
                    NCodeError = "GetBrickInletFromUpstreamBrick";
                    break;
            }

            return NCodeError;
        }

        /// <summary>
        /// Returns the station vector at the outlet of the brick with the given type and one-based
        /// order. For compressor and Premass fronts, FrontBrickSN is compared with each port's SN
        /// and a later match overrides an earlier one. When no port matches, the empty vector
        /// created below is returned. NCodeError ends as the method name for unknown types and as
        /// empty otherwise.
        /// </summary>
        public static classStationVector GetBrickInletFromUpstreamBrick2(int FrontBrickType, int FrontBrickOrder, int FrontBrickSN,
                                                                         classEngineModel EngineModel, ref string NCodeError)
        {
            // Default result, returned for Performance, Arithmetic, unknown types and SNs that
            // match no port.
            var InletVector = new classStationVector();
            // Cleared on entry, so any status left in the caller's variable by an earlier call is
            // lost.
            NCodeError = "";

            switch (FrontBrickType)
            {
                case (int) ModelBrickType.Intake:
                    // Intake has one outlet, so its vector is returned without an SN check.
                    InletVector = EngineModel.INTAKE[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.Compressor:
                    // A compressor can feed a downstream brick from its main outlet or either
                    // bleed, and the SN says which. Example: with Outlet.SN 3, Bleed1.SN 4 and
                    // FrontBrickSN 4, only the second test passes and Bleed1's vector is returned.
                    if (FrontBrickSN == EngineModel.COMPRE[FrontBrickOrder - 1].Outlet.SN)
                        InletVector = EngineModel.COMPRE[FrontBrickOrder - 1].Outlet.Vector;
                    if (FrontBrickSN == EngineModel.COMPRE[FrontBrickOrder - 1].Bleed1.SN)
                        InletVector = EngineModel.COMPRE[FrontBrickOrder - 1].Bleed1.Vector;
                    if (FrontBrickSN == EngineModel.COMPRE[FrontBrickOrder - 1].Bleed2.SN)
                        InletVector = EngineModel.COMPRE[FrontBrickOrder - 1].Bleed2.Vector;
                    break;
                case (int) ModelBrickType.Burner:
                    InletVector = EngineModel.BURNER[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.Turbine:
                    InletVector = EngineModel.TURBIN[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    InletVector = EngineModel.NOZCON[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.Performance:
                    // A Performance or Arithmetic front gives no vector and no error, so the empty
                    // default comes back.
                    break;
                case (int) ModelBrickType.Premass:
                    // Premass has two outlets, and the SN chooses between Outlet1 and Outlet2 in
                    // the same way as for the compressor.
                    if (FrontBrickSN == EngineModel.PREMAS[FrontBrickOrder - 1].Outlet1.SN)
                        InletVector = EngineModel.PREMAS[FrontBrickOrder - 1].Outlet1.Vector;
                    if (FrontBrickSN == EngineModel.PREMAS[FrontBrickOrder - 1].Outlet2.SN)
                        InletVector = EngineModel.PREMAS[FrontBrickOrder - 1].Outlet2.Vector;
                    break;
                case (int) ModelBrickType.CashflowExtraction:
                    InletVector = EngineModel.MIXEES[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.Arithmetic:
                    break;
                case (int) ModelBrickType.Mixer:
                    InletVector = EngineModel.MIXFUL[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    InletVector = EngineModel.DUCTER[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    InletVector = EngineModel.NOZDIV[FrontBrickOrder - 1].Outlet.Vector;
                    break;
                // A cold-side front supplies its ColdSideOutlet and a hot-side front its
                // HotSideOutlet; the type code alone picks the side, with no SN check.
                case (int) ModelBrickType.HeatExchangerColdSide:
                    InletVector = EngineModel.HETCOL[FrontBrickOrder - 1].ColdSideOutlet.Vector;
                    break;
                case (int) ModelBrickType.HeatExchangerHotSide:
                    InletVector = EngineModel.HETHOT[FrontBrickOrder - 1].HotSideOutlet.Vector;
                    break;
                // Unknown type: the empty default vector is returned together with the error text.
                default:
                    NCodeError = "GetBrickInletFromUpstreamBrick2";
                    break;
            }

            return InletVector;
        }

        /// <summary>
        /// Pushes the outlet stations of the brick at BrickPositionInModels into the inlets of the
        /// bricks behind them. Each outlet station carries a BackBrick type and order naming the
        /// receiving brick, and that brick's matching inlet field is set to the station. QMaxOutlet
        /// is the number of outlet stations the type has: three for a compressor (outlet and two
        /// bleeds), two for Premass, one for most types, and zero for Performance and Arithmetic.
        /// </summary>
        public static string PassBrickOutletToNextBrick(int BrickPositionInModels, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            // Outlet holds the main station and Bleed1 and Bleed2 the extra ones; for Premass,
            // Outlet2 is carried in Bleed1.
            var Outlet = new classStationFull();
            var Bleed1 = new classStationFull();
            var Bleed2 = new classStationFull();
            int QBackBrickType = 0;
            int QBackBrickOrder = 0;
            int QBackBrickType1 = 0;
            int QBackBrickOrder1 = 0;
            int QBackBrickType2 = 0;
            int QBackBrickOrder2 = 0;
            // Set by the switch below and used to decide which receiver references are read before
            // the loop.
            int QMaxOutlet = 1;

            switch (ModelBricks[BrickPositionInModels].BrickType)
            {
                case (int) ModelBrickType.Intake:
                    Outlet = EngineModel.INTAKE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.Compressor:
                    // All three compressor stations are taken so up to three receivers can be fed.
                    Outlet = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    Bleed1 = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Bleed1;
                    Bleed2 = EngineModel.COMPRE[ModelBricks[BrickPositionInModels].BrickOrder - 1].Bleed2;
                    QMaxOutlet = 3;
                    break;
                case (int) ModelBrickType.Burner:
                    Outlet = EngineModel.BURNER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.Turbine:
                    Outlet = EngineModel.TURBIN[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    Outlet = EngineModel.NOZCON[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.Performance:
                    // Performance has no outlet station, so Outlet stays the fresh station created
                    // above.
                    QMaxOutlet = 0;
                    break;
                case (int) ModelBrickType.Premass:
                    // Premass's second outlet goes through the Bleed1 slot so the loop treats it
                    // like a compressor's first bleed.
                    Outlet = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet1;
                    Bleed1 = EngineModel.PREMAS[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet2;
                    QMaxOutlet = 2;
                    break;
                case (int) ModelBrickType.CashflowExtraction:
                    Outlet = EngineModel.MIXEES[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.Arithmetic:
                    QMaxOutlet = 0;
                    break;
                case (int) ModelBrickType.Mixer:
                    Outlet = EngineModel.MIXFUL[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    Outlet = EngineModel.DUCTER[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    Outlet = EngineModel.NOZDIV[ModelBricks[BrickPositionInModels].BrickOrder - 1].Outlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    Outlet = EngineModel.HETCOL[ModelBricks[BrickPositionInModels].BrickOrder - 1].ColdSideOutlet;
                    QMaxOutlet = 1;
                    break;
                case (int) ModelBrickType.HeatExchangerHotSide:
                    Outlet = EngineModel.HETHOT[ModelBricks[BrickPositionInModels].BrickOrder - 1].HotSideOutlet;
                    QMaxOutlet = 1;
                    break;
                default:
                    NCodeError = "PassBrickOutletToNextBrick";
                    break;
            }

            // The main outlet's receiver is read unconditionally; for Performance, Arithmetic and
            // unknown types it is read from the fresh station.
            QBackBrickType = Outlet.BackBrick.BrickType;
            QBackBrickOrder = Outlet.BackBrick.BrickOrder;

            // A bleed receiver is read only when the brick has that many outlets, otherwise its
            // type stays 0, which ends the loop. Example: Premass (QMaxOutlet 2) reads Bleed1's
            // receiver but leaves QBackBrickType2 at 0.
            if (QMaxOutlet > 1)
            {
                QBackBrickType1 = Bleed1.BackBrick.BrickType;
                QBackBrickOrder1 = Bleed1.BackBrick.BrickOrder;
            }

            if (QMaxOutlet > 2)
            {
                QBackBrickType2 = Bleed2.BackBrick.BrickType;
                QBackBrickOrder2 = Bleed2.BackBrick.BrickOrder;
            }

            // Walks Outlet, Bleed1 and Bleed2 in that order and hands each station to its
            // receiver.
            for (int i = 0; i < 3; i++)
            {
                int QBackBrickTypeU = 0;
                int QBackBrickOrderU = 0;
                var OutletU = new classStationFull();

                switch (i)
                {
                    case 0:
                        QBackBrickTypeU = QBackBrickType;
                        QBackBrickOrderU = QBackBrickOrder;
                        OutletU = Outlet;
                        break;
                    case 1:
                        QBackBrickTypeU = QBackBrickType1;
                        QBackBrickOrderU = QBackBrickOrder1;
                        OutletU = Bleed1;
                        break;
                    case 2:
                        QBackBrickTypeU = QBackBrickType2;
                        QBackBrickOrderU = QBackBrickOrder2;
                        OutletU = Bleed2;
                        break;
                    default:
                        NCodeError = "PassBrickOutletToNextBrick";
                        break;
                }
                // Type 0 means the station has no receiver, and the loop stops at the first such
                // station. Example: a compressor whose Bleed1 has no BackBrick stops here, and
                // Bleed2 is not handed on even if it names a receiver.
                if (QBackBrickTypeU == 0) break;

                switch (QBackBrickTypeU)
                {
                    // Intake, Performance and Arithmetic receivers take nothing.
                    case (int) ModelBrickType.Intake:
                        break;
                    case (int) ModelBrickType.Compressor:
                        // The receiver's Inlet field now holds the station from the upstream
                        // brick, with its SN, links and Vector.
                        EngineModel.COMPRE[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    case (int) ModelBrickType.Burner:
                        EngineModel.BURNER[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    case (int) ModelBrickType.Turbine:
                        EngineModel.TURBIN[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    case (int) ModelBrickType.NozzleConvergent:
                        EngineModel.NOZCON[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    case (int) ModelBrickType.Performance:
                        break;
                    case (int) ModelBrickType.Premass:
                        EngineModel.PREMAS[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    // Two-inlet receivers take the station in the inlet whose SN equals the
                    // station's SN; if neither matches, nothing is written, and the SN must
                    // already be set on the receiver's inlet.
                    case (int) ModelBrickType.CashflowExtraction:
                        if (OutletU.SN == EngineModel.MIXEES[QBackBrickOrderU - 1].MainInlet.SN)
                            EngineModel.MIXEES[QBackBrickOrderU - 1].MainInlet = OutletU;
                        if (OutletU.SN == EngineModel.MIXEES[QBackBrickOrderU - 1].BleedInlet.SN)
                            EngineModel.MIXEES[QBackBrickOrderU - 1].BleedInlet = OutletU;
                        break;
                    case (int) ModelBrickType.Arithmetic:
                        break;
                    case (int) ModelBrickType.Mixer:
                        if (OutletU.SN == EngineModel.MIXFUL[QBackBrickOrderU - 1].Inlet1.SN)
                            EngineModel.MIXFUL[QBackBrickOrderU - 1].Inlet1 = OutletU;
                        if (OutletU.SN == EngineModel.MIXFUL[QBackBrickOrderU - 1].Inlet2.SN)
                            EngineModel.MIXFUL[QBackBrickOrderU - 1].Inlet2 = OutletU;
                        break;
                    case (int) ModelBrickType.ExitNozzle:
                        EngineModel.DUCTER[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    case (int) ModelBrickType.NozzleDiverge:
                        EngineModel.NOZDIV[QBackBrickOrderU - 1].Inlet = OutletU;
                        break;
                    // A cold-side receiver has a single ColdSideInlet and takes the station
                    // without an SN check.
                    case (int) ModelBrickType.HeatExchangerColdSide:
                        EngineModel.HETCOL[QBackBrickOrderU - 1].ColdSideInlet = OutletU;
                        break;
                    // The hot-side receiver has both a cold-side and a hot-side inlet, and the
                    // station's SN picks which one is replaced.
                    case (int) ModelBrickType.HeatExchangerHotSide:
                        if (OutletU.SN == EngineModel.HETHOT[QBackBrickOrderU - 1].ColdSideInlet.SN)
                            EngineModel.HETHOT[QBackBrickOrderU - 1].ColdSideInlet = OutletU;
                        if (OutletU.SN == EngineModel.HETHOT[QBackBrickOrderU - 1].HotSideInlet.SN)
                            EngineModel.HETHOT[QBackBrickOrderU - 1].HotSideInlet = OutletU;
                        break;
                    // An unknown receiver type records the error but the loop goes on with the
                    // next station.
                    default:
                        NCodeError = "PassBrickOutletToNextBrick";
                        break;
                }
            }

            return NCodeError;
        }

        /// <summary>
        /// Writes the value held in BD[BN].BD into the brick-data slot of the brick that entry
        /// refers to. BD[BN] supplies the brick type, the one-based order and the slot index
        /// ReferredBrickNumberCount; ModelBricks is not read. CashflowExtraction entries are
        /// skipped, and unknown types return the method name.
        /// </summary>
        public static string PassBDtoBricks(classComponent[] ModelBricks, int BN, classBD[] BD, ref classEngineModel EngineModel)
        {
            string NCodeError = "";

            switch (BD[BN].BrickType)
            {
                case (int) ModelBrickType.Intake:
                    // Example: an entry with type Intake, order 1 and ReferredBrickNumberCount 2
                    // stores its value in EngineModel.INTAKE[0].BrickData[2].
                    EngineModel.INTAKE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.Compressor:
                    EngineModel.COMPRE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.Burner:
                    EngineModel.BURNER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.Turbine:
                    EngineModel.TURBIN[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    EngineModel.NOZCON[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.Performance:
                    // Performance bricks hold brick data, unlike in the station-vector paths,
                    // where they are skipped.
                    EngineModel.PERFOR[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.Premass:
                    EngineModel.PREMAS[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                // This type stores no brick data here, so the call succeeds without writing.
                case (int) ModelBrickType.CashflowExtraction:
                    break;
                case (int) ModelBrickType.Arithmetic:
                    EngineModel.ARITHY[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.Mixer:
                    EngineModel.MIXFUL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    EngineModel.DUCTER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    EngineModel.NOZDIV[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    EngineModel.HETCOL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                case (int) ModelBrickType.HeatExchangerHotSide:
                    EngineModel.HETHOT[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount] = BD[BN].BD;
                    break;
                // Unknown type: nothing is written and the method name is returned.
                default:
                    NCodeError = "PassBDtoBricks";
                    break;
            }

            return NCodeError;
        }

        /// <summary>
        /// Writes SV.SD into slot VN of the station vector at both ends of station SN: the inlet of
        /// the brick named by the AtInlet fields and the outlet of the brick named by the AtOutlet
        /// fields. Both switches always run, so one call can update two bricks. Where a brick has
        /// several ports on that side, SN picks the port to write.
        /// </summary>
        public static string PassSVtoBricks(int SN, int VN, classSV SV, ref classEngineModel EngineModel)
        {
            string NCodeError = "";

            // Inlet side; type 0 means no brick takes this station as an inlet.
            switch (SV.ReferredBrickTypeAtInlet)
            {
                case 0:
                    break;
                case (int) ModelBrickType.Intake:
                    // Example: inlet type Intake, order 1 and VN 5 put SD into
                    // EngineModel.INTAKE[0].Inlet.Vector.SV[5].
                    EngineModel.INTAKE[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Compressor:
                    EngineModel.COMPRE[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Burner:
                    EngineModel.BURNER[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Turbine:
                    EngineModel.TURBIN[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    EngineModel.NOZCON[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                // Performance and Arithmetic are ignored on both sides without an error.
                case (int) ModelBrickType.Performance:
                    break;
                case (int) ModelBrickType.Premass:
                    EngineModel.PREMAS[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                // Two-inlet bricks match SN against each inlet; with no match, nothing is written
                // on this side.
                case (int) ModelBrickType.CashflowExtraction:
                    if (SN == EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].MainInlet.SN)
                        EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].MainInlet.Vector.SV[VN] = SV.SD;
                    if (SN == EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].BleedInlet.SN)
                        EngineModel.MIXEES[SV.ReferredBrickOrderAtInlet - 1].BleedInlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Arithmetic:
                    break;
                case (int) ModelBrickType.Mixer:
                    if (SN == EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet1.SN)
                        EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet1.Vector.SV[VN] = SV.SD;
                    if (SN == EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet2.SN)
                        EngineModel.MIXFUL[SV.ReferredBrickOrderAtInlet - 1].Inlet2.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    EngineModel.DUCTER[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    EngineModel.NOZDIV[SV.ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    EngineModel.HETCOL[SV.ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.HeatExchangerHotSide:
                    if (SN == EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].ColdSideInlet.SN)
                        EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN] = SV.SD;
                    if (SN == EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].HotSideInlet.SN)
                        EngineModel.HETHOT[SV.ReferredBrickOrderAtInlet - 1].HotSideInlet.Vector.SV[VN] = SV.SD;
                    break;
                // An unknown inlet type sets the error, but the outlet side below is still
                // processed.
                default:
                    NCodeError = "PassSVtoBricks";
                    break;
            }

            // Outlet side; type 0 means no brick produces this station. An error set here has the
            // same text as one from the inlet side.
            switch (SV.ReferredBrickTypeAtOutlet)
            {
                case 0:
                    break;
                case (int) ModelBrickType.Intake:
                    EngineModel.INTAKE[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                // A compressor outlet-side reference can be its main outlet or a bleed, and SN
                // selects which vector gets the value.
                case (int) ModelBrickType.Compressor:
                    if (SN == EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Outlet.SN)
                        EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    if (SN == EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed1.SN)
                        EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed1.Vector.SV[VN] = SV.SD;
                    if (SN == EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed2.SN)
                        EngineModel.COMPRE[SV.ReferredBrickOrderAtOutlet - 1].Bleed2.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Burner:
                    EngineModel.BURNER[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Turbine:
                    EngineModel.TURBIN[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    EngineModel.NOZCON[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Performance:
                    break;
                case (int) ModelBrickType.Premass:
                    // Premass writes to whichever of Outlet1 and Outlet2 carries station SN.
                    if (SN == EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet1.SN)
                        EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet1.Vector.SV[VN] = SV.SD;
                    if (SN == EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet2.SN)
                        EngineModel.PREMAS[SV.ReferredBrickOrderAtOutlet - 1].Outlet2.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.CashflowExtraction:
                    EngineModel.MIXEES[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.Arithmetic:
                    break;
                case (int) ModelBrickType.Mixer:
                    EngineModel.MIXFUL[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    EngineModel.DUCTER[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    EngineModel.NOZDIV[SV.ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN] = SV.SD;
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    EngineModel.HETCOL[SV.ReferredBrickOrderAtOutlet - 1].ColdSideOutlet.Vector.SV[VN] = SV.SD;
                    break;
                // The hot-side brick's outlet side is HotSideOutlet, written without an SN check.
                case (int) ModelBrickType.HeatExchangerHotSide:
                    EngineModel.HETHOT[SV.ReferredBrickOrderAtOutlet - 1].HotSideOutlet.Vector.SV[VN] = SV.SD;
                    break;
                default:
                    NCodeError = "PassSVtoBricks";
                    break;
            }

            return NCodeError;
        }

        /// <summary>
        /// Reads the current value of entry BN. An entry with a BrickName returns the brick's
        /// stored BrickData slot, chosen by type, one-based order and ReferredBrickNumberCount. An
        /// entry with an empty name returns the value kept in the entry itself, and
        /// CashflowExtraction entries give 0 with no error.
        /// </summary>
        public static double GetBDValue(int BN, classBD[] BD, classEngineModel EngineModel, ref string NCodeError)
        {
            // Stays 0 for CashflowExtraction and unknown types.
            double BDValue = 0;
            NCodeError = "";

            // The name alone decides the source; the type code is not read for unnamed entries.
            if (BD[BN].BrickName != "")
            {
                switch (BD[BN].BrickType)
                {
                    case (int) ModelBrickType.Intake:
                        // Example: type Intake, order 1 and ReferredBrickNumberCount 2 return
                        // EngineModel.INTAKE[0].BrickData[2].
                        BDValue = EngineModel.INTAKE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.Compressor:
                        BDValue = EngineModel.COMPRE[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.Burner:
                        BDValue = EngineModel.BURNER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.Turbine:
                        BDValue = EngineModel.TURBIN[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.NozzleConvergent:
                        BDValue = EngineModel.NOZCON[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.Performance:
                        BDValue = EngineModel.PERFOR[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.Premass:
                        BDValue = EngineModel.PREMAS[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.CashflowExtraction:
                        break;
                    case (int) ModelBrickType.Arithmetic:
                        BDValue = EngineModel.ARITHY[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.Mixer:
                        BDValue = EngineModel.MIXFUL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.ExitNozzle:
                        BDValue = EngineModel.DUCTER[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.NozzleDiverge:
                        BDValue = EngineModel.NOZDIV[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.HeatExchangerColdSide:
                        BDValue = EngineModel.HETCOL[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    case (int) ModelBrickType.HeatExchangerHotSide:
                        BDValue = EngineModel.HETHOT[BD[BN].BrickOrder - 1].BrickData[BD[BN].ReferredBrickNumberCount];
                        break;
                    // Unknown type: 0 is returned together with the method name.
                    default:
                        NCodeError = "GetBDValue";
                        break;
                }
            }
            else
                BDValue = BD[BN].BD;

            return BDValue;
        }

        /// <summary>
        /// Reads slot VN of station SN from the engine model, using the brick references stored in
        /// SV[SN, VN]. The inlet side is tried first and returns at once when it yields a value;
        /// otherwise the outlet side is tried, then the compressor bleed references. Returns 0 when
        /// none of them yields a value. NCodeError is not cleared here, so it keeps the caller's
        /// value unless an unknown type code is met.
        /// </summary>
        public static double GetSVValue(int SN, int VN, classSV[,] SV, classEngineModel EngineModel, ref string NCodeError)
        {
            double SVValue = 0;
            // Set only when a case actually reads a value, so a two-inlet brick whose SNs both
            // differ falls through to the outlet side.
            bool SVFound = false;

            // VN both selects the SV entry and indexes the brick's vector, so entry SV[SN, VN]
            // describes exactly one value.
            switch (SV[SN, VN].ReferredBrickTypeAtInlet)
            {
                case 0:
                    break;
                case (int) ModelBrickType.Intake:
                    SVValue = EngineModel.INTAKE[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Compressor:
                    // Example: for SN 4 and VN 2 with inlet type Compressor and order 1 this
                    // returns EngineModel.COMPRE[0].Inlet.Vector.SV[2].
                    SVValue = EngineModel.COMPRE[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Burner:
                    SVValue = EngineModel.BURNER[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Turbine:
                    SVValue = EngineModel.TURBIN[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    SVValue = EngineModel.NOZCON[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Performance:
                    break;
                case (int) ModelBrickType.Premass:
                    SVValue = EngineModel.PREMAS[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                // Each inlet is tried by SN; if both matched, the BleedInlet value would be the
                // one kept.
                case (int) ModelBrickType.CashflowExtraction:
                    if (SN == EngineModel.MIXEES[SV[SN, VN].ReferredBrickOrderAtInlet - 1].MainInlet.SN)
                    {
                        SVValue = EngineModel.MIXEES[SV[SN, VN].ReferredBrickOrderAtInlet - 1].MainInlet.Vector.SV[VN];
                        SVFound = true;
                    }
                    if (SN == EngineModel.MIXEES[SV[SN, VN].ReferredBrickOrderAtInlet - 1].BleedInlet.SN)
                    {
                        SVValue = EngineModel.MIXEES[SV[SN, VN].ReferredBrickOrderAtInlet - 1].BleedInlet.Vector.SV[VN];
                        SVFound = true;
                    }
                    break;
                case (int) ModelBrickType.Arithmetic:
                    break;
                case (int) ModelBrickType.Mixer:
                    if (SN == EngineModel.MIXFUL[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet1.SN)
                    {
                        SVValue = EngineModel.MIXFUL[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet1.Vector.SV[VN];
                        SVFound = true;
                    }
                    if (SN == EngineModel.MIXFUL[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet2.SN)
                    {
                        SVValue = EngineModel.MIXFUL[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet2.Vector.SV[VN];
                        SVFound = true;
                    }
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    SVValue = EngineModel.DUCTER[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.NozzleDiverge:
                    SVValue = EngineModel.NOZDIV[SV[SN, VN].ReferredBrickOrderAtInlet - 1].Inlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    SVValue = EngineModel.HETCOL[SV[SN, VN].ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.HeatExchangerHotSide:
                    if (SN == EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtInlet - 1].ColdSideInlet.SN)
                    {
                        SVValue = EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtInlet - 1].ColdSideInlet.Vector.SV[VN];
                        SVFound = true;
                    }
                    if (SN == EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtInlet - 1].HotSideInlet.SN)
                    {
                        SVValue = EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtInlet - 1].HotSideInlet.Vector.SV[VN];
                        SVFound = true;
                    }
                    break;
                // An unknown inlet type records the error, but the outlet side below is still
                // tried.
                default:
                    NCodeError = "GetSVValue";
                    break;
            }

            // An inlet-side hit wins, and the outlet side is read only when the inlet side gave
            // nothing.
            if (SVFound) return SVValue;

            switch (SV[SN, VN].ReferredBrickTypeAtOutlet)
            {
                case 0:
                    break;
                case (int) ModelBrickType.Intake:
                    SVValue = EngineModel.INTAKE[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                // The compressor outlet side reads the main Outlet with no SN check, unlike the
                // write path in PassSVtoBricks.
                case (int) ModelBrickType.Compressor:
                    SVValue = EngineModel.COMPRE[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Burner:
                    SVValue = EngineModel.BURNER[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Turbine:
                    SVValue = EngineModel.TURBIN[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.NozzleConvergent:
                    SVValue = EngineModel.NOZCON[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Performance:
                    break;
                case (int) ModelBrickType.Premass:
                    // Premass is read from whichever of Outlet1 and Outlet2 carries station SN.
                    if (SN == EngineModel.PREMAS[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet1.SN)
                    {
                        SVValue = EngineModel.PREMAS[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet1.Vector.SV[VN];
                        SVFound = true;
                    }
                    if (SN == EngineModel.PREMAS[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet2.SN)
                    {
                        SVValue = EngineModel.PREMAS[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet2.Vector.SV[VN];
                        SVFound = true;
                    }
                    break;
                case (int) ModelBrickType.CashflowExtraction:
                    SVValue = EngineModel.MIXEES[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.Arithmetic:
                    break;
                case (int) ModelBrickType.Mixer:
                    SVValue = EngineModel.MIXFUL[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.ExitNozzle:
                    SVValue = EngineModel.DUCTER[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                // The outlet vector is the default and is replaced by the Throat vector when SN is
                // the throat's station number, so one divergent-nozzle reference serves two
                // stations.
                case (int) ModelBrickType.NozzleDiverge:
                    SVValue = EngineModel.NOZDIV[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Outlet.Vector.SV[VN];
                    if (SN == EngineModel.NOZDIV[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Throat.SN) SVValue = EngineModel.NOZDIV[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].Throat.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.HeatExchangerColdSide:
                    SVValue = EngineModel.HETCOL[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].ColdSideOutlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                case (int) ModelBrickType.HeatExchangerHotSide:
                    SVValue = EngineModel.HETHOT[SV[SN, VN].ReferredBrickOrderAtOutlet - 1].HotSideOutlet.Vector.SV[VN];
                    SVFound = true;
                    break;
                // Unknown outlet type: the error is recorded and the bleed fallbacks below are
                // still checked.
                default:
                    NCodeError = "GetSVValue";
                    break;
            }

            // A compressor bleed station is tagged only in the AtBleed fields, not the outlet ones.
            if (!SVFound && SV[SN, VN].ReferredBrickTypeAtBleed1 == (int) ModelBrickType.Compressor) SVValue = EngineModel.COMPRE[SV[SN, VN].ReferredBrickOrderAtBleed1 - 1].Bleed1.Vector.SV[VN];
            // Uses the same SVFound test as the Bleed1 line, so when both bleed references name a
            // compressor, Bleed2's value is the one returned.
            if (!SVFound && SV[SN, VN].ReferredBrickTypeAtBleed2 == (int) ModelBrickType.Compressor) SVValue = EngineModel.COMPRE[SV[SN, VN].ReferredBrickOrderAtBleed2 - 1].Bleed2.Vector.SV[VN];

            // 0 when neither side nor a bleed reference supplied a value.
            return SVValue;
        }

        /// <summary>
        /// Refreshes the BD table from the engine model, moving values in the opposite direction to
        /// PassBDtoBricks. For each brick in ModelBricks it walks that brick's data slots and
        /// writes slot i's value into BD at the index the brick records in BrickNumber[i].
        /// CashflowExtraction and Arithmetic bricks are skipped, and an unknown type records the
        /// error while the loop carries on.
        /// </summary>
        public static string UpdateBD(ref classBD[] BD, classComponent[] ModelBricks, classEngineModel EngineModel)
        {
            string NCodeError = "";
            int QBrickType, QBrickOrder, QBrickNumber;
            double BrickDataValue;
            // The count comes from the first element, so ModelBricks must not be empty and its
            // first element must hold the total for the whole model.
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;

            for (int BrickPositionInModel = 0; BrickPositionInModel < TotalBrickNumber; BrickPositionInModel++)
            {
                QBrickType = ModelBricks[BrickPositionInModel].BrickType;
                QBrickOrder = ModelBricks[BrickPositionInModel].BrickOrder;

                switch (QBrickType)
                {
                    case (int) ModelBrickType.Intake:
                        // The slot count is a per-type constant, so every brick of a type writes
                        // the same number of BD entries. Example: if BrickNumber[0] is 7 and
                        // BrickData[0] is 1.2, BD[7].BD becomes 1.2.
                        for (int i = 0; i < Constants.MaxBD_INTAKE; i++)
                        {
                            // If two bricks list the same BD index, the brick later in ModelBricks
                            // wins.
                            QBrickNumber = EngineModel.INTAKE[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.INTAKE[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.Compressor:
                        for (int i = 0; i < Constants.MaxBD_COMPRE; i++)
                        {
                            QBrickNumber = EngineModel.COMPRE[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.COMPRE[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.Burner:
                        for (int i = 0; i < Constants.MaxBD_BURNER; i++)
                        {
                            QBrickNumber = EngineModel.BURNER[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.BURNER[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.Turbine:
                        for (int i = 0; i < Constants.MaxBD_TURBIN; i++)
                        {
                            QBrickNumber = EngineModel.TURBIN[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.TURBIN[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.NozzleConvergent:
                        for (int i = 0; i < Constants.MaxBD_NOZCON; i++)
                        {
                            QBrickNumber = EngineModel.NOZCON[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.NOZCON[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.Performance:
                        for (int i = 0; i < Constants.MaxBD_PERFOR; i++)
                        {
                            QBrickNumber = EngineModel.PERFOR[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.PERFOR[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.Premass:
                        for (int i = 0; i < Constants.MaxBD_PREMAS; i++)
                        {
                            QBrickNumber = EngineModel.PREMAS[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.PREMAS[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.CashflowExtraction:
                        break;
                    // Arithmetic data is written by PassBDtoBricks and read by GetBDValue but is
                    // not copied back here.
                    case (int) ModelBrickType.Arithmetic:
                        break;
                    case (int) ModelBrickType.Mixer:
                        for (int i = 0; i < Constants.MaxBD_MIXFUL; i++)
                        {
                            QBrickNumber = EngineModel.MIXFUL[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.MIXFUL[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.ExitNozzle:
                        for (int i = 0; i < Constants.MaxBD_DUCTER; i++)
                        {
                            QBrickNumber = EngineModel.DUCTER[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.DUCTER[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.NozzleDiverge:
                        for (int i = 0; i < Constants.MaxBD_NOZDIV; i++)
                        {
                            QBrickNumber = EngineModel.NOZDIV[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.NOZDIV[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.HeatExchangerColdSide:
                        for (int i = 0; i < Constants.MaxBD_HETCOL; i++)
                        {
                            QBrickNumber = EngineModel.HETCOL[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.HETCOL[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    case (int) ModelBrickType.HeatExchangerHotSide:
                        for (int i = 0; i < Constants.MaxBD_HETHOT; i++)
                        {
                            QBrickNumber = EngineModel.HETHOT[QBrickOrder - 1].BrickNumber[i];
                            BrickDataValue = EngineModel.HETHOT[QBrickOrder - 1].BrickData[i];
                            BD[QBrickNumber].BD = BrickDataValue;
                        }
                        break;
                    // Unknown type: the error is recorded and the loop moves on to the next brick;
                    // a later unknown type writes the same text again.
                    default:
                        NCodeError = "UpdateBD";
                        break;
                }
            }
            return NCodeError;
        }

        /// <summary>
        /// Drops empty strings and returns a new array of exactly the remaining length, in the
        /// original order. Only "" is removed, so null and whitespace-only entries stay. OldString
        /// is compacted in place as a side effect.
        /// </summary>
        public static string[] DeleteStringSpace(string[] OldString)
        {
            int nLength = OldString.GetLength(0);
            int n1 = 0;

            // Example: {"a", "", "b"} leaves OldString as {"a", "b", "b"} with n1 = 2.
            for (int i = 0; i < nLength; i++)
                if (OldString[i] != "")
                {
                    OldString[n1] = OldString[i];
                    n1++;
                }

            // Only the first n1 entries of the compacted input are copied, so the leftovers at the
            // tail of OldString are not returned; an all-empty input gives a zero-length array.
            var NewString = new string[n1];

            for (int i = 0; i < n1; i++)
                NewString[i] = OldString[i];

            return NewString;
        }
    }
}
