/*
 * Runs one design-point pass over a modular engine model. CallDPModel walks the brick list in
 * order; for every brick except an intake it first pulls the inlet station vector from upstream,
 * then dispatches on BrickType to one of the *_DP handlers. Each handler reads its component
 * record from EngineModel at BrickOrder − 1 and takes inputs from BrickData. It computes the
 * outlet station vectors, copies indices 1 to 10 of each vector it writes into the shared
 * SV[station, index] table, and stores the record back, usually with design-point scaling factors
 * for later use. Errors travel as strings: empty means success, and each level that passes a
 * failure up puts its own name in front, so the text traces the call path. Models with
 * heat-exchanger bricks are swept three times, and a hot half and its cold partner are re-run in
 * turn until the hot-side temperature guess settles.
 */
using System;
using System.IO;
using TURBOMATCH;

namespace TURBOMATCH
{
    /// <summary>
    /// Holds only static methods. All the state they work on lives in the EngineModel record
    /// arrays, the SV table, BD and the fixed map set passed in. A handler therefore sees whatever
    /// its upstream brick last stored, and the order in which CallDPModel calls the handlers
    /// decides which values are ready when each brick runs.
    /// </summary>
    public static class DPPerformance
    {
        /// <summary>
        /// Entry point for the design-point calculation. It forwards the model pieces to
        /// CallDPModel and, on failure, puts its own name in front of the returned text, so a
        /// burner failure reads DPPerformanceCalculation/CallDPModel/BURNER/No convergence!. On
        /// success it returns the empty string unchanged.
        /// </summary>
        public static string DPPerformanceCalculation(  StreamWriter fstr_out1, StreamWriter fstr_out3, StreamWriter fstr_out4, StreamWriter fstr_out5, StreamWriter fstr_out6, StreamWriter fstr_out7, StreamWriter fstr_out8, StreamWriter fstr_out9, StreamWriter fstr_out10, int KFUEL, classComponent[] ModelBricks, int NOWPRINT, ref classEngineModel EngineModel, classBD[] BD, classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel, bool[] SVExist, int SWITCH)
        {
            string NCodeError = "";

            NCodeError = CallDPModel( fstr_out1, KFUEL, ModelBricks,   NOWPRINT,   ref  EngineModel,   BD,   SV,   FuelProperty,   FixedMapsInModel,   VariableMapsInModel);
            if (NCodeError != "")
            {
                NCodeError = "DPPerformanceCalculation/" + NCodeError;
                return NCodeError;
            }
            return NCodeError;
        }



        /// <summary>
        /// Sweeps ModelBricks in list order and runs one handler per entry, or several for
        /// heat-exchanger entries. Any handler error gets the CallDPModel/ prefix and is returned
        /// at once, so bricks after the failing one keep the values of the previous pass. KHECAL
        /// and IHND are local counters shared with HETHOT_DP by ref, and they steer the alternation
        /// between the hot and cold heat-exchanger halves.
        /// </summary>
        public static string CallDPModel(StreamWriter fstr_out1, int KFUEL, classComponent[] ModelBricks, int NOWPRINT, ref classEngineModel EngineModel, classBD[] BD, classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel)
        {
            string NCodeError = "";
            // The brick count is read from the first entry, so ModelBricks must hold at least one
            // element, and this count must not exceed the array length or the loops index past the
            // end.
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            int KHECAL = 0;
            int IHND = 0;
            int iOption = 0;
            int BrickType = 0;
            int iReverseBrickOrder = 1;
            bool bReverseOrder = false;

            // A cold-side (type 13) or hot-side (type 14) heat-exchanger brick anywhere in the
            // list raises the sweep count to three. HETHOT_DP refines its stored hot-inlet
            // temperature on each pass, and the extra sweeps let the cold outlet and every brick
            // downstream catch up with the refined value. Without such bricks a single sweep is
            // made.
            for (int j = 0; j < TotalBrickNumber; j++) { if (ModelBricks[j].BrickType == 13 || ModelBricks[j].BrickType == 14) bReverseOrder = true; }
            if (bReverseOrder) iReverseBrickOrder = 3; else iReverseBrickOrder = 1;

            for (int ireverse = 0; ireverse < iReverseBrickOrder; ireverse++)
            {
                for (int i = 0; i < TotalBrickNumber; i++)
                {
                    // Only the intake (type 1) starts from its own inputs. Every other brick first
                    // copies its inlet vectors from the upstream brick, and a failure there ends
                    // the whole pass with the CallDPModel/ prefix.
                    if (ModelBricks[i].BrickType != 1)
                    {
                        NCodeError = ArrayTransfer.GetBrickInletFromUpstreamBrick1(i, ModelBricks, ref EngineModel);
                        if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                    }

                    // BrickType and iOption are copies rather than direct reads, so the loop below
                    // can switch to the partner heat-exchanger half for the same list entry.
                    // iOption starts as the brick's own one-based order.
                    BrickType = ModelBricks[i].BrickType;
                    iOption = ModelBricks[i].BrickOrder;

                    // Runs once for most bricks. It repeats only for heat-exchanger halves,
                    // alternating the hot and cold handlers until the test after the switch
                    // reaches its break.
                    while (true)
                    {
                        switch (BrickType)
                        {
                            case 1:
                                NCodeError = TURBOMATCH.DPPerformance.INTAKE_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 2:
                                NCodeError = TURBOMATCH.DPPerformance.COMPRE_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel, VariableMapsInModel);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 3:
                                NCodeError = TURBOMATCH.DPPerformance.BURNER_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty, KFUEL, FixedMapsInModel);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 4:
                                // Turbines write their resolved map positions back into BrickData
                                // only on the last sweep. That is the third sweep with heat
                                // exchangers and the single sweep without them. Earlier sweeps
                                // leave the fractional inputs in place, so every sweep begins from
                                // the same map positions.
                                if (ireverse == (iReverseBrickOrder - 1)) { bReverseOrder = true; }
                                else { bReverseOrder = false; }

                                NCodeError = TURBOMATCH.DPPerformance.TURBIN_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, bReverseOrder);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 5:
                                NCodeError = TURBOMATCH.DPPerformance.NOZCON_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 6:
                                NCodeError = TURBOMATCH.DPPerformance.PERFOR_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, BD, SV, FuelProperty);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 7:
                                NCodeError = TURBOMATCH.DPPerformance.PREMAS_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref BD, ref SV, FuelProperty, FixedMapsInModel);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 8:
                                NCodeError = TURBOMATCH.DPPerformance.MIXEES_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 9:
                                NCodeError = TURBOMATCH.DPPerformance.ARITHY_DP(BD, SV, ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, FuelProperty);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 10:
                                NCodeError = TURBOMATCH.DPPerformance.MIXFUL_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 11:
                                NCodeError = TURBOMATCH.DPPerformance.DUCTER_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 12:
                                NCodeError = TURBOMATCH.DPPerformance.NOZDIV_DP(ModelBricks, ModelBricks[i].BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 13:
                                // Both heat-exchanger handlers receive iOption rather than
                                // BrickOrder. After the first call on a list entry, iOption holds
                                // the one-based order of the partner half.
                                NCodeError = TURBOMATCH.DPPerformance.HETCOL_DP(ModelBricks, iOption, ref EngineModel, ref SV, FuelProperty);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            case 14:
                                // HETHOT_DP updates KHECAL and IHND through ref, and their values
                                // after this call decide whether the loop switches to the cold
                                // half.
                                NCodeError = TURBOMATCH.DPPerformance.HETHOT_DP(ModelBricks, iOption, ref EngineModel, ref SV, FuelProperty, ref KHECAL, ref IHND);
                                if (NCodeError != "") { NCodeError = "CallDPModel/" + NCodeError; return NCodeError; }
                                break;

                            // An unknown brick type stores CODEIN2 without returning. The sweep
                            // goes on, and the code reaches the caller only if no later handler
                            // call assigns NCodeError again.
                            default:
                                NCodeError = "CODEIN2";
                                break;
                        }

                        // While KHECAL is positive and IHND is below 2, the loop swaps to the
                        // partner half. It adds 1 to the stored zero-based partner index because
                        // the handlers subtract 1 from the order they receive. For example, a hot
                        // half whose iHETCOL is 0 hands iOption 1 to HETCOL_DP, which then reads
                        // HETCOL[0]. HETCOL_DP leaves both counters alone, so after a cold call
                        // the decision rests on the last hot call. KHECAL starts at 0 here, so a
                        // cold half met before any hot half runs once.
                        if (BrickType == 14 && KHECAL > 0 && IHND < 2) { BrickType = 13; iOption = EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].iHETCOL + 1; }
                        else if (BrickType == 13 && KHECAL > 0 && IHND < 2) { BrickType = 14; iOption = EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].iHETHOT + 1; }
                        else break;
                    }
                }
            }
            // Returns the empty string when every brick succeeded.
            return NCodeError;
        }



        /// <summary>
        /// Sets the flight and ambient state of an intake and the total state it delivers
        /// downstream. Ambient static pressure and temperature come from the atmosphere model when
        /// ALT is −1000 or more, and otherwise straight from TDEV and PDEV. The matching total or
        /// static state is then found by iteration, ETAR scales total pressure, and mass flow times
        /// flight velocity is stored as Drag. The inlet mass flow SV[2] is never pulled from
        /// upstream, so it must already be on the component's inlet vector.
        /// </summary>
        public static string INTAKE_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int ICOUNT = 0;

            double ALT, TDEV, PDEV, VMACH, ETAR, W, TSTAR1, TTOT, V22, V24, A, SCFREE;

            classStationVector VectorIntakeInlet, VectorIntakeOutlet, VectorIntakeAmbient;
            classINTAKE Component = new classINTAKE();

            Component = EngineModel.INTAKE[BrickOrder - 1];

            // BrickData slots are read as follows: 0 ALT, 1 TDEV, 2 VMACH, 3 ETAR, 4 PDEV, 5 W.
            // VMACH is later multiplied by a speed of sound, so it acts as a Mach number. W goes
            // only to GasProperty.HUMIDITY.
            ALT = Component.BrickData[0];
            TDEV = Component.BrickData[1];
            VMACH = Component.BrickData[2];
            ETAR = Component.BrickData[3];
            PDEV = Component.BrickData[4];
            W = Component.BrickData[5];

            VectorIntakeInlet = Component.Inlet.Vector;
            VectorIntakeOutlet = Component.Outlet.Vector;
            VectorIntakeAmbient = new classStationVector();

            // Flows of 0.1 or less are refused before anything else is computed.
            if (VectorIntakeInlet.SV[2] <= 0.1)
            {
                NCodeError = "INTAKE/No mass flow";
                return NCodeError;
            }

            // The ambient SV[1] starts at zero. This is the slot in which the burner later stores
            // fuel per unit air.
            VectorIntakeAmbient.SV[1] = 0;
            // At or below HTROP, static temperature falls linearly with ALT at rate DTDH. Pressure
            // is the ratio of that temperature to TSL raised to GKR, which gives exactly 1 at ALT
            // = 0 before PDEV is added. Above HTROP, temperature is held at TTROP plus TDEV, and
            // pressure decays exponentially from PTROP with scale RGT.
            if (ALT <= Constants.HTROP)
            {
                VectorIntakeAmbient.SV[5] = Constants.TSL - Constants.DTDH * ALT;
                // Pressure comes from the undeviated temperature, so TDEV, added on the next line,
                // moves temperature only and leaves pressure as computed.
                VectorIntakeAmbient.SV[3] = Math.Pow(VectorIntakeAmbient.SV[5] / Constants.TSL, Constants.GKR) + PDEV;
                VectorIntakeAmbient.SV[5] = VectorIntakeAmbient.SV[5] + TDEV;
            }
            else
            {
                VectorIntakeAmbient.SV[5] = Constants.TTROP + TDEV;
                VectorIntakeAmbient.SV[3] = Constants.PTROP * Math.Pow(Constants.e, (Constants.HTROP - ALT) / Constants.RGT) + PDEV;
            }

            // ALT of −1000 or more selects the atmosphere model. Any lower value means TDEV and
            // PDEV carry the conditions themselves, and their signs choose between static and
            // total input further down.
            if (ALT >= (-1000.0))
            {
                VectorIntakeInlet.SV[1] = VectorIntakeAmbient.SV[1];
                VectorIntakeInlet.SV[3] = VectorIntakeAmbient.SV[3];
                VectorIntakeInlet.SV[5] = VectorIntakeAmbient.SV[5];

                // Humidity is evaluated at ambient static conditions. The two composition slots it
                // fills, SV[9] and SV[10], are copied to the inlet, so every later property call
                // on this stream uses the same composition.
                NCodeError = GasProperty.HUMIDITY(VectorIntakeAmbient.SV[3], VectorIntakeAmbient.SV[5], W, ref VectorIntakeAmbient.SV[9], ref VectorIntakeAmbient.SV[10]);
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                VectorIntakeInlet.SV[9] = VectorIntakeAmbient.SV[9];
                VectorIntakeInlet.SV[10] = VectorIntakeAmbient.SV[10];

                // The mode-1 TRM value is used as a specific heat Cp, so Cp/(Cp − RWK) is a ratio
                // of specific heats and the next line is VMACH times sqrt(γ·RWK·T). For example,
                // Cp = 1005 and RWK = 287 give γ ≈ 1.40, and at 288 K that is about 340 per unit
                // of VMACH.
                TSTAR1 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 1, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                VectorIntakeInlet.SV[7] = VMACH * Math.Sqrt(TSTAR1 / (TSTAR1 - Constants.RWK) * Constants.RWK * VectorIntakeInlet.SV[5]);

                // A total temperature 2% above static, and a total pressure from the 4.33 power of
                // the temperature ratio, are starting guesses only; the loop below replaces both.
                VectorIntakeInlet.SV[6] = VectorIntakeInlet.SV[5] * 1.02;
                VectorIntakeInlet.SV[4] = VectorIntakeInlet.SV[3] * Math.Pow(VectorIntakeInlet.SV[6] / VectorIntakeInlet.SV[5], 4.33);

                // TTOT is the mode-2 value at static conditions plus half the velocity squared,
                // and the total state must match it. V22 is the mode-3 value at static conditions,
                // which the loop holds fixed while it moves to total conditions.
                TTOT = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 2, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError) + 0.5 * VectorIntakeInlet.SV[7] * VectorIntakeInlet.SV[7];
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                V22 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 3, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                int qq = 0;
                // Each pass lets AIRTAB move total temperature SV[6] toward TTOT at the current
                // total pressure. It then compares the mode-3 value there (V24) with V22 and
                // scales total pressure by 1 + 0.001·A; for example, A = 0.5 raises SV[4] by
                // 0.05%. The loop stops once |A| < 0.0001. ICOUNT runs from 1 to 99, so it equals
                // 100 only after every pass has missed.
                for (ICOUNT = 1; ICOUNT < 100; ICOUNT++)
                {
                    qq = qq + 1;
                    NCodeError = GasProperty.AIRTAB(2, VectorIntakeInlet.SV[1], ref VectorIntakeInlet.SV[6], TTOT, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[4], FuelProperty);
                    if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                    V24 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[6], 3, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[4], FuelProperty, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                    A = V24 - V22;
                    if (Math.Abs(A) < 0.0001) break;
                    VectorIntakeInlet.SV[4] = VectorIntakeInlet.SV[4] * (1 + 0.001 * A);
                }
                
                // ICOUNT reaches 100 only when no pass converged. This message has no "INTAKE"
                // prefix, unlike the two other branches.
                if (ICOUNT >= 100) { NCodeError = "AIRTAB/No convergence!"; return NCodeError; }
            }
            else
            {
                // Direct-input mode treats the inlet stream as carrying no fuel.
                VectorIntakeInlet.SV[1] = 0.0;
                // When both deviations are negative, their magnitudes are the static pressure and
                // temperature, and the same static-to-total iteration as in the atmosphere branch
                // follows. For example, PDEV = −1.0 and TDEV = −288.15 give a static pressure of
                // 1.0 and a static temperature of 288.15.
                if (TDEV < 0 && PDEV < 0)
                {
                    VectorIntakeInlet.SV[3] = -PDEV;
                    VectorIntakeInlet.SV[5] = -TDEV;
                    NCodeError = GasProperty.HUMIDITY(VectorIntakeInlet.SV[3], VectorIntakeInlet.SV[5], W, ref VectorIntakeInlet.SV[9], ref VectorIntakeInlet.SV[10]);
                    if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                    TSTAR1 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 1, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                    VectorIntakeInlet.SV[7] = VMACH * Math.Sqrt(TSTAR1 / (TSTAR1 - Constants.RWK) * Constants.RWK * VectorIntakeInlet.SV[5]);

                    VectorIntakeInlet.SV[6] = VectorIntakeInlet.SV[5] * 1.02;
                    VectorIntakeInlet.SV[4] = VectorIntakeInlet.SV[3] * Math.Pow(VectorIntakeInlet.SV[6] / VectorIntakeInlet.SV[5], 4.33);

                    TTOT = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 2, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError) + 0.5 * VectorIntakeInlet.SV[7] * VectorIntakeInlet.SV[7];
                    if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                    V22 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 3, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                    int qq = 0;
                    for (ICOUNT = 1; ICOUNT < 100; ICOUNT++)
                    {
                        qq = qq + 1;
                        NCodeError = GasProperty.AIRTAB(2, VectorIntakeInlet.SV[1], ref VectorIntakeInlet.SV[6], TTOT, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[4], FuelProperty);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        V24 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[6], 3, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[4], FuelProperty, ref NCodeError);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        A = V24 - V22;
                        if (Math.Abs(A) < 0.0001) break;
                        VectorIntakeInlet.SV[4] = VectorIntakeInlet.SV[4] * (1 + 0.001 * A);
                    }
                    if (ICOUNT >= 100) { NCodeError = "INTAKE/No convergence!"; return NCodeError; }

                }
                else if (TDEV >= 0 && PDEV >= 0)
                {
                    // When both deviations are zero or positive, they are the total pressure and
                    // temperature, and the loop searches the other way, for the static state.
                    // Humidity is recomputed on every pass because it depends on the static
                    // conditions being changed. TTOT becomes the total mode-2 value minus half the
                    // velocity squared, a static target, and the correction now scales static
                    // pressure SV[3].
                    VectorIntakeInlet.SV[4] = PDEV;
                    VectorIntakeInlet.SV[6] = TDEV;

                    // A static temperature 2% below total, and a static pressure from the same
                    // 4.33 power, are only starting guesses for the loop.
                    VectorIntakeInlet.SV[5] = VectorIntakeInlet.SV[6] * (1 - 0.02);
                    VectorIntakeInlet.SV[3] = VectorIntakeInlet.SV[4] * Math.Pow(VectorIntakeInlet.SV[5] / VectorIntakeInlet.SV[6], 4.33);

                    int qq = 0;
                    for (ICOUNT = 1; ICOUNT < 100; ICOUNT++)
                    {
                        qq = qq + 1;
                        NCodeError = GasProperty.HUMIDITY(VectorIntakeInlet.SV[3], VectorIntakeInlet.SV[5], W, ref VectorIntakeInlet.SV[9], ref VectorIntakeInlet.SV[10]);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        TSTAR1 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 1, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        VectorIntakeInlet.SV[7] = VMACH * Math.Sqrt(TSTAR1 / (TSTAR1 - Constants.RWK) * Constants.RWK * VectorIntakeInlet.SV[5]);

                        TTOT = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[6], 2, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[4], FuelProperty, ref NCodeError) - 0.5 * VectorIntakeInlet.SV[7] * VectorIntakeInlet.SV[7];
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        V22 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[6], 3, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[4], FuelProperty, ref NCodeError);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        NCodeError = GasProperty.AIRTAB(2, VectorIntakeInlet.SV[1], ref VectorIntakeInlet.SV[5], TTOT, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        V24 = GasProperty.TRM(VectorIntakeInlet.SV[1], VectorIntakeInlet.SV[5], 3, VectorIntakeInlet.SV[9], VectorIntakeInlet.SV[10], VectorIntakeInlet.SV[3], FuelProperty, ref NCodeError);
                        if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }

                        A = V24 - V22;
                        if (Math.Abs(A) < 0.0001) break;
                        VectorIntakeInlet.SV[3] = VectorIntakeInlet.SV[3] * (1 + 0.001 * A);
                    }
                    if (ICOUNT >= 100) { NCodeError = "INTAKE/No convergence!"; return NCodeError; }
                }
                else
                {
                    // Mixed signs of TDEV and PDEV fit neither direct-input form and are rejected.
                    NCodeError = "INTAKE/Wrong TDev or PDev!";
                    return NCodeError;
                }

                // The solved static state and composition become the ambient vector. NOZCON_DP and
                // NOZDIV_DP later copy its pressure and temperature for their exit conditions.
                VectorIntakeAmbient.SV[1] = VectorIntakeInlet.SV[1];
                VectorIntakeAmbient.SV[3] = VectorIntakeInlet.SV[3];
                VectorIntakeAmbient.SV[5] = VectorIntakeInlet.SV[5];
                VectorIntakeAmbient.SV[9] = VectorIntakeInlet.SV[9];
                VectorIntakeAmbient.SV[10] = VectorIntakeInlet.SV[10];
            }

            // In both modes, Pamb and Tamb hold the ambient static pressure and temperature.
            Component.Pamb = VectorIntakeAmbient.SV[3];
            Component.Tamb = VectorIntakeAmbient.SV[5];

            // An ETAR of zero or less is replaced by a value from VMACH and written back to
            // BrickData[3], so later calls reuse it. The value is 1 up to VMACH 1, 1 −
            // 0.075·(VMACH − 1)^1.35 up to 5, and 800/(VMACH^4 + 935) above 5. For example, VMACH
            // 2 gives 0.925 and VMACH 6 gives 800/2231 ≈ 0.359. A negative VMACH is an error.
            if (ETAR <= 0.0)
            {
                if (VMACH < 0)
                {
                    NCodeError = "Error in Intake AM";
                    return NCodeError;
                }
                else if (VMACH > 5.0) { ETAR = 800.0 / (Math.Pow(VMACH, 4.0) + 935.0); }
                else if (VMACH > 1.0) { ETAR = 1.0 - 0.075 * Math.Pow((VMACH - 1.0), 1.35); }
                else { ETAR = 1; }
                Component.BrickData[3] = ETAR;
            }

            // The outlet keeps the inlet's flow, total temperature and composition; only total
            // pressure changes, scaled by ETAR. The outlet static state is completed below.
            VectorIntakeOutlet.SV[1] = VectorIntakeInlet.SV[1];
            VectorIntakeOutlet.SV[2] = VectorIntakeInlet.SV[2];
            VectorIntakeOutlet.SV[4] = ETAR * VectorIntakeInlet.SV[4];
            VectorIntakeOutlet.SV[6] = VectorIntakeInlet.SV[6];
            VectorIntakeOutlet.SV[9] = VectorIntakeInlet.SV[9];
            VectorIntakeOutlet.SV[10] = VectorIntakeInlet.SV[10];

            // Ram drag is inlet mass flow times inlet velocity SV[7]. PERFOR_DP subtracts this
            // Drag from the summed gross thrust.
            SCFREE = VectorIntakeInlet.SV[2] * VectorIntakeInlet.SV[7];
            Component.Drag = SCFREE;

            // Completes the outlet static state from whichever of static pressure, velocity or
            // area is already positive, tried in that order. If none is, the static slots keep
            // their previous values. Most other handlers try area before velocity.
            if (VectorIntakeOutlet.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs( ref VectorIntakeOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorIntakeOutlet.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorIntakeOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorIntakeOutlet.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorIntakeOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "INTAKE_DP/" + NCodeError; return NCodeError; }
            }

            // Station indices 1 to 10 of the inlet and outlet go into the SV table rows given by
            // the station numbers SN; index 0 is not copied.
            for (int i = 1; i < 11; i++)
            {
                SV[Component.Inlet.SN, i].SD = VectorIntakeInlet.SV[i];
                SV[Component.Outlet.SN, i].SD = VectorIntakeOutlet.SV[i];
            }

            Component.Inlet.Vector = VectorIntakeInlet;
            Component.Outlet.Vector = VectorIntakeOutlet;
            Component.Ambient.Vector = VectorIntakeAmbient;

            // The record is written back into the model array, so downstream bricks and the
            // performance brick read the updated Drag, ambient and station values.
            EngineModel.INTAKE[BrickOrder - 1] = Component;

            return NCodeError;
        }

        /// <summary>
        /// Places a compressor's design point on its map and derives the scaling factors between
        /// map and design values. Speed comes from BrickData or from a co-shaft compressor, and the
        /// map is searched at position WAC on speed line CN. Outlet pressure comes from the design
        /// ratio PRC and outlet temperature from the design efficiency ETA, and up to two bleeds
        /// are split off at their own pressure levels. The work COMWK, net of the bleeds, is stored
        /// for the turbine on the same shaft to read.
        /// </summary>
        public static string COMPRE_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel)
        {
            string NCodeError = "";
            int OutputID, NMAP, InOption;
            int IMAP = 0;
            double TSTAR1c, W25C, SPEED, PCN, WAC, ETA, SURGE, CP22, TRP, PERP, PRC, DH23, G23, H23, DH24, DH24B, DE2H, DE2HB, NPRMAX1, NPRMAX2, ENPRMIN, NSTA, DPSF1, DPSF2, DPSF3, T24C, T24BC, T24SD;
            double INSCNC = 0, FlowFactor = 0, OUTSCNC = 0, GasConstOut = 0;
            double COMWK = 0, PPI = 0;
            double PPI1 = 0;
            double WNPRMIN = 0;
            double CN = 0;
            double DELP = 0, WADP = 0, ETAMAP = 0;
            double BTYPE = 0;
            bool NCodeErrorBool = false;

            classStationVector VectorCOMPREInlet, VectorCOMPREOutlet, VectorBleed1, VectorBleed2;
            classCOMPRE Component = new classCOMPRE();

            Component = EngineModel.COMPRE[BrickOrder - 1];
            VectorCOMPREInlet = Component.Inlet.Vector;
            VectorCOMPREOutlet = Component.Outlet.Vector;
            VectorBleed1 = Component.Bleed1.Vector;
            VectorBleed2 = Component.Bleed2.Vector;

            // Flows below 0.1 stop the compressor with the bare code COMPRE.
            if (VectorCOMPREInlet.SV[2] < 0.1)
            {
                Component.Outlet.Vector = VectorCOMPREOutlet;
                NCodeError = "COMPRE";
                return NCodeError;
            }

            // TSTAR1c is sqrt(T_in/TSL), the temperature correction for speed and flow; at T_in =
            // 1.21·TSL it is 1.1.
            TSTAR1c = Math.Sqrt(VectorCOMPREInlet.SV[6] / Constants.TSL);

            // WFSCAL returns INSCNC and FlowFactor, composition-dependent factors that the speed
            // and flow conversions below multiply in.
            NCodeError = GasProperty.WFSCAL(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[6], VectorCOMPREInlet.SV[4], FuelProperty, ref INSCNC, ref FlowFactor, ref OUTSCNC);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            OutputID = Component.Order;

            // BrickData[0] is the map position WAC; a value of 0 or less defaults to 0.8 and is
            // written back. SURGE is taken as 1 − WAC at this point because WAC is reused for the
            // inlet mass flow after the map search.
            if (Component.BrickData[0] > 0)
            {
                WAC = Component.BrickData[0];
            }
            else
            {
                WAC = 0.8; // 80% waac assumed 
                Component.BrickData[0] = 0.8;
            }

            SURGE = 1 - WAC;

            // BrickData[1] is the speed; a value of 0 or less defaults to 1.0 and is written back.
            if (Component.BrickData[1] > 0)
            {
                SPEED = Component.BrickData[1];
            }
            else
            {
                SPEED = 1.0;
                Component.BrickData[1] = 1.0;
            }

            // BrickData[2] chooses how SPEED is read. A value of 1, the default for 0 or less,
            // takes it as physical relative speed PCN; 2 takes it as corrected speed CN; anything
            // else fails with NOption further down.
            if (Component.BrickData[2] > 0)
            {
                BTYPE = Component.BrickData[2];
            }
            else
            {
                BTYPE = 1;

            }

            // A positive BrickData[7] on any compressor after the first asks
            // PassCoShaftPCNtoCompressor for the shaft speed. When the call reports success
            // through NCodeErrorBool, the component's PCN is turned into corrected speed, written
            // to BrickData[1] and treated as type 2.
            if (Component.BrickData[7] > 0 && BrickOrder > 1)
            {
                NCodeError = SharedPerformanceCalculation.PassCoShaftPCNtoCompressor(BrickOrder, ref EngineModel, ref NCodeErrorBool);
                if (NCodeError != "") { NCodeError = "COMPRE_OD/" + NCodeError; return NCodeError; }

                if (NCodeErrorBool)
                {
                    PCN = Component.PCN; //Get the physical CN (or PCN) of COMPRE_DP
                    CN = (PCN * INSCNC) / TSTAR1c;
                    Component.BrickData[1] = CN;
                    SPEED = CN; BTYPE = 2;
                }
            }

            //Compressor speed definition
            if (BTYPE == 1)
            {
                // Type 1 converts with CN = PCN·INSCNC/TSTAR1c; for example, PCN 1.0, INSCNC 1.0
                // and TSTAR1c 1.1 give CN ≈ 0.909. Type 2 inverts the same relation.
                PCN = SPEED;
                CN = (PCN * INSCNC) / TSTAR1c;
            }
            else if (BTYPE == 2)
            {
                CN = SPEED;
                PCN = (CN * TSTAR1c) / INSCNC;
            }
            else
            {
                NCodeError = "COMPRE_DP/NOption";
                return NCodeError;
            }

            // PRC and ETA are the design pressure ratio and efficiency that the map is scaled to.
            // A positive DH23 later sets NER to 1.
            PRC = Component.BrickData[3];
            ETA = Component.BrickData[4];
            DH23 = Component.BrickData[5];
            PERP = Convert.ToInt16(Component.BrickData[6]);
            _ = Convert.ToInt16(Component.BrickData[7]);
            // Scaler slots 8 to 10 default to 1 when not positive, so later readers never find a
            // zero there.
            if (Component.BrickData[8] <= 0) Component.BrickData[8] = 1;
            if (Component.BrickData[9] <= 0) Component.BrickData[9] = 1;
            if (Component.BrickData[10] <= 0) Component.BrickData[10] = 1;

            // NMAP names the variable map. InOption values outside 1 to 2 fall back to 1. With 2,
            // this compressor's fixed map is first rebuilt from the variable map at the current
            // CN.
            NMAP = Convert.ToInt16(Component.BrickData[16]);
            InOption = Convert.ToInt16(Component.BrickData[17]);
            if (InOption <= 0) { InOption = 1;}
            if (InOption > 2) { InOption = 1; }

            if (DH23 > 0) { Component.NER = 1; } else { Component.NER = 0; }

            // Interpolate on RPC and CN for new CMAP value
            if (InOption == 2)
            {
                NCodeError = ComponentMapOperation.GetFixedMapfromVariableMap_COMPRE(BrickOrder, CN, NMAP, EngineModel, ref FixedMapsInModel, VariableMapsInModel);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }

            //Search speedline
            NCodeError = ComponentMapOperation.SearchFixedCompreMap_beta(WAC, CN, ref DELP, ref WADP, ref ETAMAP, FixedMapsInModel.COMPRE_MAPS[BrickOrder - 1, 0], ref IMAP);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            // The map's corrected flow is turned back into actual flow using FlowFactor, inlet
            // total pressure and TSTAR1c. From the next line on, WAC holds the inlet mass flow.
            W25C = WADP * FlowFactor * VectorCOMPREInlet.SV[4] / TSTAR1c;
            WAC = VectorCOMPREInlet.SV[2];

            // These are the design-point scaling factors: DPSF1 on pressure rise, (PRC − 1)/(DELP
            // − 1); DPSF2 on flow; DPSF3 on efficiency. For example, PRC 10 and DELP 5 give 9/4 =
            // 2.25. DELP must differ from 1, and W25C and ETAMAP must be nonzero.
            DPSF1 = (PRC - 1) / (DELP - 1);
            DPSF2 = WAC / W25C;
            DPSF3 = ETA / ETAMAP;

            VectorCOMPREOutlet.SV[1] = VectorCOMPREInlet.SV[1];
            // Outlet total pressure uses the design ratio PRC, not the map's DELP; the fuel ratio
            // and composition slots pass through unchanged.
            VectorCOMPREOutlet.SV[4] = VectorCOMPREInlet.SV[4] * PRC;
            VectorCOMPREOutlet.SV[9] = VectorCOMPREInlet.SV[9];
            VectorCOMPREOutlet.SV[10] = VectorCOMPREInlet.SV[10];
            GasConstOut = GasProperty.GASCONST(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            CP22 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 1, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            // G23 is a ratio of specific heats built from the mode-1 value and the inlet gas
            // constant. It seeds T24C, the ideal outlet temperature guess, which AIRTAB then moves
            // to match the inlet mode-3 value DH24 at outlet pressure.
            G23 = CP22 / (CP22 - GasConstOut);
            DH24 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 3, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            T24C = VectorCOMPREInlet.SV[6] * Math.Pow(DELP, (G23 - 1) / G23);

            NCodeError = GasProperty.AIRTAB(3, VectorCOMPREOutlet.SV[1], ref T24C, DH24, VectorCOMPREOutlet.SV[9], VectorCOMPREOutlet.SV[10], VectorCOMPREOutlet.SV[4], FuelProperty);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            H23 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 2, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            DH24B = GasProperty.TRM(VectorCOMPREOutlet.SV[1], T24C, 2, VectorCOMPREOutlet.SV[9], VectorCOMPREOutlet.SV[10], VectorCOMPREOutlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            // For example, H23 = 300 and an ideal outlet value DH24B = 600 with ETA = 0.85 give
            // DE2H = 300 + 300/0.85 ≈ 652.9.
            DE2H = H23 + (DH24B - H23) / ETA; //Real enthalpy change

            VectorCOMPREOutlet.SV[6] = VectorCOMPREInlet.SV[6] * (1 + (Math.Pow(DELP, (G23 - 1) / G23) - 1) / ETA); //Real temperature rise

            // AIRTAB starts from the temperature guess above and moves outlet SV[6] to the actual
            // outlet mode-2 value DE2H.
            NCodeError = GasProperty.AIRTAB(2, VectorCOMPREOutlet.SV[1], ref VectorCOMPREOutlet.SV[6], DE2H, VectorCOMPREOutlet.SV[9], VectorCOMPREOutlet.SV[10], VectorCOMPREOutlet.SV[4], FuelProperty);
            if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

            //Calculate COMPRE work ignoring bleeds
            COMWK = (DE2H - H23) * VectorCOMPREInlet.SV[2];

            // Calculate if there is any bleed in the system
            if (Component.Bleed1.SN > 0)
            {
                // Bleed 1 exists when its station number is positive, and it leaves at NPRMAX1 =
                // PRC·BrickData[11] times inlet total pressure. COMWK up to this point charges the
                // whole inlet flow with the full rise; the bleed flow's share is credited back
                // further down.
                NPRMAX1 = PRC * Component.BrickData[11];

                VectorBleed1.SV[1] = VectorCOMPREInlet.SV[1];
                // A positive BrickData[18] schedules the bleed fraction from slot 2 of this
                // compressor's maps against TRP, which is BrickData[2] of the first intake, its
                // VMACH. The fraction found is written into BrickData[12]. Otherwise BrickData[12]
                // is used as given.
                NSTA = Convert.ToInt16(Component.BrickData[18]);

                if (NSTA <= 0) { VectorBleed1.SV[2] = VectorCOMPREInlet.SV[2] * Component.BrickData[12]; }
                else
                {

                    if (NSTA > 0 && NSTA <= 30) { NSTA = 31; }
                    TRP = EngineModel.INTAKE[0].BrickData[2];
                    NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, TRP, ref CN, ref PPI1, ref WNPRMIN, FixedMapsInModel.COMPRE_MAPS[BrickOrder - 1, 2], ref IMAP);
                    Component.BrickData[12] = PPI1;
                    VectorBleed1.SV[2] = VectorCOMPREInlet.SV[2] * Component.BrickData[12];

                }

                VectorBleed1.SV[4] = VectorCOMPREInlet.SV[4] * NPRMAX1;
                VectorBleed1.SV[9] = VectorCOMPREInlet.SV[9];
                VectorBleed1.SV[10] = VectorCOMPREInlet.SV[10];

                // The bleed's efficiency NPRMAX2 is ETA raised to the bleed pressure fraction
                // BrickData[11]; for example, ETA 0.85 with 0.5 gives about 0.922. The fixed
                // exponent 0.286 only seeds the temperature guesses that AIRTAB refines.
                NPRMAX2 = Math.Pow(ETA, Component.BrickData[11]);

                CP22 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 3, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                T24BC = VectorCOMPREInlet.SV[6] * Math.Pow(NPRMAX1, 0.286);

                NCodeError = GasProperty.AIRTAB(3, VectorBleed1.SV[1], ref T24BC, CP22, VectorBleed1.SV[9], VectorBleed1.SV[10], VectorBleed1.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                DH24 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 2, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                DH24B = GasProperty.TRM(VectorBleed1.SV[1], T24BC, 2, VectorBleed1.SV[9], VectorBleed1.SV[10], VectorBleed1.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                // DE2HB is the bleed's actual mode-2 value: the inlet value plus the ideal rise
                // divided by NPRMAX2, the same form as DE2H.
                DE2HB = DH24 + (DH24B - DH24) / NPRMAX2;

                VectorBleed1.SV[6] = VectorCOMPREInlet.SV[6] * (1 + (Math.Pow(NPRMAX1, 0.286) - 1) / NPRMAX2);

                NCodeError = GasProperty.AIRTAB(2, VectorBleed1.SV[1], ref VectorBleed1.SV[6], DE2HB, VectorBleed1.SV[9], VectorBleed1.SV[10], VectorBleed1.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                // Bleed air receives only the rise up to DE2HB, so DE2H − DE2HB times its flow
                // comes off COMWK. For example, DE2H 650, DE2HB 500 and a bleed flow of 2 remove
                // 300.
                COMWK = COMWK - (DE2H - DE2HB) * VectorBleed1.SV[2];

            }

            if (Component.Bleed2.SN > 0)
            {
                // Bleed 2 leaves at ENPRMIN = PRC·BrickData[13] times inlet pressure and takes
                // BrickData[14] of the flow left after the bleed-1 fraction. For example, an inlet
                // flow of 100 with BrickData[12] 0.1 and BrickData[14] 0.05 gives 100·0.9·0.05 =
                // 4.5. BrickData[12] enters here even when bleed 1 has no station.
                ENPRMIN = PRC * Component.BrickData[13];
                VectorBleed2.SV[1] = VectorCOMPREInlet.SV[1];
                NSTA = Convert.ToInt16(Component.BrickData[19]);

                if (NSTA <= 0) { VectorBleed2.SV[2] = VectorCOMPREInlet.SV[2] * (1 - Component.BrickData[12]) * Component.BrickData[14]; }
                else
                {

                    if (NSTA > 0 && NSTA <= 30) { NSTA = 31; }
                    TRP = EngineModel.INTAKE[0].BrickData[2];
                    NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, TRP, ref CN, ref PPI, ref WNPRMIN, FixedMapsInModel.COMPRE_MAPS[BrickOrder - 1, 3], ref IMAP);
                    Component.BrickData[14] = PPI;
                    VectorBleed2.SV[2] = VectorCOMPREInlet.SV[2] * (1 - Component.BrickData[12]) * Component.BrickData[14];
                }

                VectorBleed2.SV[4] = VectorCOMPREInlet.SV[4] * ENPRMIN;
                VectorBleed2.SV[10] = VectorCOMPREInlet.SV[10];
                VectorBleed2.SV[9] = VectorCOMPREInlet.SV[9];
                // NPRMAX1 is reused here as bleed 2's efficiency, ETA raised to BrickData[13], and
                // plays the same role NPRMAX2 played for bleed 1.
                NPRMAX1 = Math.Pow(ETA, Component.BrickData[13]);

                CP22 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 3, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                T24SD = VectorCOMPREInlet.SV[6] * Math.Pow(ENPRMIN, 0.286);

                NCodeError = GasProperty.AIRTAB(3, VectorBleed2.SV[1], ref T24SD, CP22, VectorBleed2.SV[9], VectorBleed2.SV[10], VectorBleed2.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                DH24 = GasProperty.TRM(VectorCOMPREInlet.SV[1], VectorCOMPREInlet.SV[6], 2, VectorCOMPREInlet.SV[9], VectorCOMPREInlet.SV[10], VectorCOMPREInlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                DH24B = GasProperty.TRM(VectorBleed2.SV[1], T24SD, 2, VectorBleed2.SV[9], VectorBleed2.SV[10], VectorBleed2.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                DE2HB = DH24 + (DH24B - DH24) / NPRMAX1;

                VectorBleed2.SV[6] = VectorCOMPREInlet.SV[6] * (1 + (Math.Pow(ENPRMIN, 0.286) - 1) / NPRMAX1);

                NCodeError = GasProperty.AIRTAB(2, VectorBleed2.SV[1], ref VectorBleed2.SV[6], DE2HB, VectorBleed2.SV[9], VectorBleed2.SV[10], VectorBleed2.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }

                COMWK = COMWK - (DE2H - DE2HB) * VectorBleed2.SV[2];
            }

            // Outlet flow is inlet flow less both bleed vectors' flows as they stand, so a bleed
            // without a station must carry zero flow in its vector.
            VectorCOMPREOutlet.SV[2] = VectorCOMPREInlet.SV[2] - VectorBleed1.SV[2] - VectorBleed2.SV[2];

            // These design factors, the design speeds and the net work are what the shaft's
            // turbine and later calculations read; CNdp and CN both receive the design CN.
            Component.DPsfPR = DPSF1;
            Component.DPsfWAC = DPSF2;
            Component.DPsfETA = DPSF3;
            Component.DPTratio = TSTAR1c;
            Component.WAD = WAC;
            Component.CNdp = CN;
            Component.CN = CN;
            Component.PCN = PCN;
            Component.COMWK = COMWK;
            Component.SURGE = SURGE;

            // Static completion for the outlet, then for each bleed, tries static pressure first,
            // then area, then velocity; a vector with none of these positive keeps its old static
            // slots.
            if (VectorCOMPREOutlet.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorCOMPREOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorCOMPREOutlet.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorCOMPREOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorCOMPREOutlet.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorCOMPREOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }

            if (VectorBleed1.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorBleed1, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorBleed1.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorBleed1, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorBleed1.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorBleed1, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }

            if (VectorBleed2.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorBleed2, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorBleed2.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorBleed2, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorBleed2.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorBleed2, FuelProperty);
                if (NCodeError != "") { NCodeError = "COMPRE_DP/" + NCodeError; return NCodeError; }
            }

            // The outlet and both bleeds go into the SV table; a bleed whose station number is 0
            // writes into row 0.
            for (int i = 1; i < 11; i++)
            {
                SV[Component.Outlet.SN, i].SD = VectorCOMPREOutlet.SV[i];
                SV[Component.Bleed1.SN, i].SD = VectorBleed1.SV[i];
                SV[Component.Bleed2.SN, i].SD = VectorBleed2.SV[i];
            }

            Component.Inlet.Vector = VectorCOMPREInlet;
            Component.Outlet.Vector = VectorCOMPREOutlet;
            Component.Bleed1.Vector = VectorBleed1;
            Component.Bleed2.Vector = VectorBleed2;

            EngineModel.COMPRE[BrickOrder - 1] = Component;

            return NCodeError;
        }



        /// <summary>
        /// Finds combustor fuel flow and the outlet state at the design point. The pressure loss
        /// DLP is applied as a fraction of inlet total pressure. Two nested loops follow: the inner
        /// one settles the fuel-air ratio for the current outlet temperature by an energy balance,
        /// and the outer one moves the outlet temperature until fuel flow matches WFIN, or stops
        /// after one pass when no fuel flow is given. Map lookups supply the efficiency, loading
        /// and pressure-loss scaling factors stored on the record.
        /// </summary>
        public static string BURNER_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, int KFUEL, classFixedMapsInModel_TM FixedMapsInModel)
        {
            string NCodeError = "";
            double[] Params = new double[9];
            double DLP, ETA, WFIN, CA, T3J, VAH, ERR, THETST, DELPJ, SCFLO, PAdp, DHFUEL, WA, WS, WFP, TNEW;
            double dummy = 0;
            double TOLD = 0;
            double WF = 0;
            double ETAST = 0;
            double WaterFuelExcessRatio = 0;
            double VelAH = 0;
            double DLPMAP = 0;
            int NMAP, ICOUNT, ISLV;
            int IMAP = 0;
            bool bTemperatureGiven = false;

            classStationVector VectorBurnerOutlet, VectorBurnerInlet;
            classBURNER Component = new classBURNER();

            Component = EngineModel.BURNER[BrickOrder - 1];

            VectorBurnerInlet = Component.Inlet.Vector;
            VectorBurnerOutlet = Component.Outlet.Vector;

            // Air flows of 0.1 or less are refused.
            if (VectorBurnerInlet.SV[2] <= 0.1)
            {
                NCodeError = "BURNER/NO AIR FLOW";
                return NCodeError;
            }

            //Read components input data
            DLP = Component.BrickData[0];
            ETA = Component.BrickData[1];
            WFIN = Component.BrickData[2];
            CA = Component.BrickData[3];

            // BrickData[3], CA, is the injected water flow when positive. Zero or a negative value
            // means −CA is the ratio of water to inlet flow, which is turned into a flow here. For
            // example, CA = −0.02 with an inlet flow of 50 gives a ratio of 0.02 and CA = 1.0.
            if (CA > 0)
            {
                WaterFuelExcessRatio = CA / VectorBurnerInlet.SV[2];
            }
            else
            {
                WaterFuelExcessRatio = -CA;
                CA = WaterFuelExcessRatio * VectorBurnerInlet.SV[2];
            }

            T3J = Component.BrickData[4];

            if (Component.BrickData[6] <= 0)
            {
                Component.BrickData[6] = 1;
            }

            // NMAP is passed to WTP as the option for the T3J term of the water heat balance.
            NMAP = Convert.ToInt16(Component.BrickData[5]);

            if (Component.BrickData[6] <= 0)
            {
                Component.BrickData[6] = 1;
            }


            // VAH (BrickData[14]) says how the inlet velocity is known. Between −1 and 0, its
            // magnitude is the inlet Mach number. At −1 or below, the inlet area is cleared. A
            // positive value is the inlet area, from which the Mach number is derived. At exactly
            // zero, the inlet vector is left alone. ERR (BrickData[15]) is the position on the
            // efficiency map.
            VAH = Component.BrickData[14];
            ERR = Component.BrickData[15];

            Params[1] = 0;
            Params[2] = 0;

            // Outlet temperature is kept when no fuel flow is given
            if (WFIN <= 0)
            {
                // The outer loop then stops after its first pass, so fuel flow follows from
                // whatever outlet temperature the outlet vector already carries.
                bTemperatureGiven = true;
            }

            if (VAH > -1 && VAH < 0)
            {
                VelAH = Math.Abs(VAH);

                NCodeError = SharedPerformanceCalculation.SVfromM(ref VectorBurnerInlet, FuelProperty, VelAH);
            }
            else
                if (VAH <= -1)
            {
                VectorBurnerInlet.SV[8] = 0;
            }
            else
                if (VAH > 0)
            {
                VelAH = Math.Abs(VAH);
                VectorBurnerInlet.SV[8] = VelAH; //Gets area
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorBurnerInlet, FuelProperty);
                VelAH = SharedPerformanceCalculation.GetMachNumber(VectorBurnerInlet, FuelProperty, ref NCodeError);
            }

            // An ERR below 0 defaults to 0.7 and is written back. THETST = BXM + ERR·DBX places it
            // along the efficiency map's range; for example, BXM 10, DBX 20 and ERR 0.7 give 24.
            if (ERR < 0) { ERR = 0.7; Component.BrickData[15] = ERR; }

            THETST = FixedMapsInModel.BURNER_MAPS[BrickOrder - 1, 0].BXM + ERR * FixedMapsInModel.BURNER_MAPS[BrickOrder - 1, 0].DBX;

            // Only when a Mach number is available does the pressure-loss map supply DLPMAP and
            // the factor DPsfDELP = DLP/DLPMAP; otherwise that factor keeps its earlier value.
            if (VelAH > 0)
            {
                NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref VelAH, ref DLPMAP, ref dummy, FixedMapsInModel.BURNER_MAPS[BrickOrder - 1, 1], ref IMAP);
                if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }
                Component.DPsfDELP = DLP / DLPMAP;
            }

            // For example, DLP 0.05 and an inlet total pressure of 10 give a loss of 0.5 and an
            // outlet pressure of 9.5. SCFLO = ΔP·P/(W²·T) is a loss coefficient, stored later as
            // CA.
            DELPJ = DLP * VectorBurnerInlet.SV[4]; //Pressure loss scaled

            VectorBurnerOutlet.SV[4] = VectorBurnerInlet.SV[4] - DELPJ;
            SCFLO = DELPJ * VectorBurnerInlet.SV[4] / (VectorBurnerInlet.SV[2] * VectorBurnerInlet.SV[2] * VectorBurnerInlet.SV[6]);

            //Set outlet track
            if (VectorBurnerOutlet.SV[6] <= 0)
            {
                // With no outlet temperature on the vector, 1000 is used as the starting value.
                VectorBurnerOutlet.SV[6] = 1000;
            }

            // For example, an inlet pressure of 10 gives 1.01325^1.75 ≈ 1.023. With T = 600 and W
            // = 50, the next line makes PAdp ≈ 1.023·e²/50 ≈ 0.151.
            PAdp = Math.Pow(VectorBurnerInlet.SV[4] * 0.101325, 1.75); //In atm
            PAdp = PAdp * Math.Exp(VectorBurnerInlet.SV[6] / 300) / VectorBurnerInlet.SV[2];  //Normalized airflow function (in air theta units without accel. terms)

            // The efficiency map at THETST gives ETAST. DPsfETA and DPsfTheta then scale
            // efficiency and loading from map to design.
            NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref THETST, ref ETAST, ref dummy, FixedMapsInModel.BURNER_MAPS[BrickOrder - 1, 0], ref IMAP);
            if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }

            Component.DPsfETA = ETA / ETAST;
            Component.DPsfTheta = PAdp / THETST;

            VectorBurnerOutlet.SV[1] = VectorBurnerInlet.SV[1];
            VectorBurnerOutlet.SV[9] = VectorBurnerInlet.SV[9];

            // Computes outlet air composition
            if (WaterFuelExcessRatio <= 0 && (VectorBurnerInlet.SV[10] <= 0.001 && VectorBurnerInlet.SV[10] > -0.0001))
            {
                // The outlet SV[10] is 0 only when no water is injected and the inlet SV[10] is
                // close to zero; in every other case it is set to 1.
                VectorBurnerOutlet.SV[10] = 0;
            }
            else
            {
                VectorBurnerOutlet.SV[10] = 1;
            }

            // The outer loop tries up to 15 outlet temperatures. The inner loop makes up to 50
            // passes at a fixed temperature. The heat needed, DHFUEL, is the water term plus the
            // outlet minus inlet mode-2 value, and it gives the fuel-air ratio DHFUEL/(LHV·ETA).
            // That ratio changes the outlet composition and so DHFUEL again, until two passes
            // differ by less than 0.0001.
            for (ICOUNT = 0; ICOUNT < 15; ICOUNT++)
            {
                for (ISLV = 0; ISLV < 50; ISLV++)
                {
                    // The water term is the water ratio times the WTP difference between outlet
                    // temperature and T3J; it is zero when no water is injected.
                    DHFUEL = WaterFuelExcessRatio * (GasProperty.WTP(VectorBurnerOutlet.SV[6], VectorBurnerOutlet.SV[4], 1, NCodeError) - GasProperty.WTP(T3J, VectorBurnerOutlet.SV[4], NMAP, NCodeError));
                    if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }

                    DHFUEL = GasProperty.TRM(VectorBurnerOutlet.SV[1], VectorBurnerOutlet.SV[6], 2, VectorBurnerOutlet.SV[9], VectorBurnerOutlet.SV[10], VectorBurnerOutlet.SV[4], FuelProperty, ref NCodeError)
                        - GasProperty.TRM(VectorBurnerInlet.SV[1], VectorBurnerInlet.SV[6], 2, VectorBurnerInlet.SV[9], VectorBurnerInlet.SV[10], VectorBurnerInlet.SV[4], FuelProperty, ref NCodeError)
                        + DHFUEL;
                    if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }

                    ERR = Math.Abs(TOLD - DHFUEL);
                    if (ERR < 0.0001) break;
                    TOLD = DHFUEL;

                    // An ETA of 0 or less gives no fuel. For example, DHFUEL 860, LHV 43000 and
                    // ETA 0.99 give a ratio of about 0.0202.
                    if (ETA > 0) VectorBurnerOutlet.SV[1] = DHFUEL / Component.LHV / ETA;
                    else VectorBurnerOutlet.SV[1] = 0;

                    // WF is the fuel-air ratio times the total inlet flow. The inlet is split into
                    // air, water and earlier fuel by dividing by 1 + fuel ratio + water ratio; for
                    // example, an inlet of 51 with ratios 0 and 0.02 gives air 50, water 1 and
                    // fuel 0. Outlet flow adds CA and WF, and the new ratios are taken per unit of
                    // that air.
                    WF = VectorBurnerOutlet.SV[1] * VectorBurnerInlet.SV[2];
                    WA = VectorBurnerInlet.SV[2] / (1 + VectorBurnerInlet.SV[1] + VectorBurnerInlet.SV[9]);
                    WS = VectorBurnerInlet.SV[2] * VectorBurnerInlet.SV[9] / (1 + VectorBurnerInlet.SV[1] + VectorBurnerInlet.SV[9]);
                    WFP = VectorBurnerInlet.SV[2] * VectorBurnerInlet.SV[1] / (1 + VectorBurnerInlet.SV[1] + VectorBurnerInlet.SV[9]);

                    VectorBurnerOutlet.SV[2] = WA + WS + WFP + CA + WF;
                    VectorBurnerOutlet.SV[1] = (WFP + WF) / WA;
                    VectorBurnerOutlet.SV[9] = (WS + CA) / WA;

                }

                // The inner loop needs all 50 passes only if it never converged.
                if (ISLV >= 50)
                {
                    NCodeError = "BURNER/No convergence!";
                    return NCodeError;
                }

                // With the temperature given, one outer pass is enough.
                if (bTemperatureGiven) break;

                // Fuel within 0.005% of WFIN ends the search. Otherwise SolutionSearch proposes
                // the next outlet temperature from the current one and the fuel mismatch, keeping
                // its own state in IMAP between passes.
                if (Math.Abs(WF - WFIN) <= 0.00005 * WFIN) break;

                TNEW = MathFunctions.SolutionSearch(VectorBurnerOutlet.SV[6], 0.00005, WFIN, WF, ref IMAP, ref NCodeError);
                if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }

                VectorBurnerOutlet.SV[6] = TNEW;
            }

            // ICOUNT reaches 15 only if neither break in the outer loop was taken.
            if (ICOUNT >= 15)
            {
                NCodeError = "BURNER/No convergence!";
                return NCodeError;
            }

            if (VectorBurnerOutlet.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorBurnerOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorBurnerOutlet.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorBurnerOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorBurnerOutlet.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorBurnerOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "BURNER_DP/" + NCodeError; return NCodeError; }
            }


            //Flow rates - design
            Component.DLP = DLP * VectorBurnerInlet.SV[4];
            // The design values kept on the record are the absolute pressure loss, inlet total
            // pressure as PAdp, efficiency, fuel flow WF, water flow CA and the loss coefficient
            // SCFLO; the loading parameter goes to THETAdp.
            Component.PAdp = VectorBurnerInlet.SV[4];  // inlet pressure
            Component.ETAdp = ETA;
            Component.Fuel = WF;
            Component.Water = CA;
            Component.CA = SCFLO;

            Component.TET = Component.Outlet.Vector.SV[6];
            Component.THETAdp = PAdp;

            // Only the outlet is copied into the SV table; the inlet vector may have been
            // completed above but is not written back there.
            for (int ICOUNT1 = 1; ICOUNT1 < 11; ICOUNT1++)
            {
                SV[Component.Outlet.SN, ICOUNT1].SD = VectorBurnerOutlet.SV[ICOUNT1];
            }

            Component.Outlet.Vector = VectorBurnerOutlet;
            EngineModel.BURNER[BrickOrder - 1] = Component;

            return NCodeError;
        }


        /// <summary>
        /// Sets a turbine's design point. The enthalpy drop comes either from the shaft load, or,
        /// when a back pressure is given, from expansion to that pressure, with the surplus kept as
        /// auxiliary work. The shaft load is compressor work, auxiliary work and shaft loss, scaled
        /// by BrickData[12]. The map at speed TFFDP and position ETAST then gives the factors
        /// between map and design values. In the load case the outlet pressure is searched so that
        /// expansion at ETA yields the required drop. DHCN_Update tells the method whether to store
        /// its resolved map positions.
        /// </summary>
        public static string TURBIN_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel, bool DHCN_Update)
        {
            string NCodeError = "";
            int TML, NMAP, ISP;
            int INITL = 0;
            int IMAP = 0;
            double ETA, PCN, BRR, PAMBDP, ENWK, COMWK, AUXWK, MLSH, TZ99, CN, PROD, TSTAR1S, T24C, X1, H24, VIN1, DHACT, WORK, TSTAR1, T4V, VOV, DHACT1;
            double TZIN, PZIN, STATVT, STATPT, SHFT;
            double ETAST = 0, TFFDP = 0, DHMAP = 0, ETAMAP = 0;
            double INSCNC = 0;
            double OUTSWAC = 0;
            double OUTSCNC = 0;
            double PMR = 0;
            double PNEW = 0;
            double[] AFQ = new double[9];
            classStationVector VectorTurbineInlet;
            classStationVector VectorTurbineOutlet;
            classTURBIN Component = new classTURBIN();

            Component = EngineModel.TURBIN[BrickOrder - 1];

            VectorTurbineInlet = Component.Inlet.Vector;
            VectorTurbineOutlet = Component.Outlet.Vector;

            // Only negative flow is refused here; zero flow passes this test.
            if (VectorTurbineInlet.SV[2] < 0) //Check the mass flow rate at the Inlet of TURBIN
            {
                NCodeError = "TURBIN " + Convert.ToString(BrickOrder) + "/No mass flow";
                return NCodeError;
            }

            // PAMBDP is the first intake's inlet total pressure, the base for a back pressure.
            PAMBDP = EngineModel.INTAKE[0].Inlet.Vector.SV[4];

            ENWK = Component.BrickData[0]; //Check if this is exit static (negative value) or sink work terms
            if (ENWK < 0)
            {
                // For example, ENWK = −0.05 with PAMBDP 1.0 gives a back pressure of 1.05.
                Component.BackPressure = (-ENWK) + PAMBDP;
            }
            else
            {
                Component.AUXWK = ENWK;
            }


            // The map positions default to 0.6 for BrickData[1] and 0.4 for BrickData[2] when
            // negative.
            if (Component.BrickData[1] < 0) { Component.BrickData[1] = 0.6; }




            if (Component.BrickData[2] < 0) { Component.BrickData[2] = 0.4; }

            // Values of 1 or less are fractions: ETAST = BXM + f·DBX, and TFFDP = Tmin + f·(Tmax −
            // Tmin) across the map's CN axis AX. For example, AX from 0.5 to 1.1 with 0.4 gives
            // 0.74. The choice depends on BrickData[1] alone, so both slots switch between
            // fraction and value together.
            if (Component.BrickData[1] <= 1)
            {
                ETAST = FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0].BXM + Component.BrickData[1] * FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0].DBX;

                double Tmin = FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0].AX[0];
                double Tmax = FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0].AX[FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0].nCN - 1];
                TFFDP = Tmin + Component.BrickData[2] * (Tmax - Tmin);
            }
            else
            {
                // Larger values are the map values written back by an earlier pass or point.
                ETAST = Component.BrickData[1];
                TFFDP = Component.BrickData[2];
            }

            // Only on the final sweep are the resolved values stored, so earlier sweeps start
            // again from the fractions. Once stored, a BrickData[1] above 1 makes later calls take
            // the stored values.
            if (DHCN_Update == true)
            {
                Component.BrickData[1] = ETAST;
                Component.BrickData[2] = TFFDP;
            }


            ETA = Component.BrickData[3];
            PCN = Component.BrickData[4];

            TML = Convert.ToInt16(Component.BrickData[5]);

            _ = Convert.ToInt16(Component.BrickData[6]);
            BRR = Component.BrickData[13];

            // A BRR of −1 defaults to 0.99. Other negatives and values above 1 end the call with
            // the bare text TURBIN_DP/. The accepted value is written back.
            if (BRR == -1)
            {
                BRR = 0.99; //Default value
            }
            else
                if (BRR < 0 && BRR != -1)
            {
                NCodeError = "TURBIN_DP/" + NCodeError;
                return NCodeError;
            }

            if (BRR > 1)
            {
                NCodeError = "TURBIN_DP/" + NCodeError;
                return NCodeError;
            }


            Component.BrickData[13] = BRR;

            NMAP = Convert.ToInt16(Component.BrickData[14]);
            // ISP outside 1 to 2 falls back to 1. With 2, the fixed map is rebuilt from variable
            // map NMAP at TFFDP before the lookup.
            ISP = Convert.ToInt16(Component.BrickData[15]);
            if (ISP <= 0) { ISP = 1; }
            if (ISP > 2) { ISP = 1; }

            // With a shaft number TML, or a negative PCN, the speed is taken from the shaft
            // through PassCompressorWorkPCNToTurbine, which stores it on the component.
            if ((TML > 0) || (PCN < 0))
            {
                NCodeError = SharedPerformanceCalculation.PassCompressorWorkPCNToTurbine(BrickOrder, ModelBricks, ref EngineModel);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
                PCN = Component.PCN;
            }


            //Sum of upsream compressor work
            COMWK = SharedPerformanceCalculation.GetTotalCOMWKonSameShaft(TML, EngineModel, ref NCodeError);
            // Compressor work, auxiliary work and shaft loss are summed for shaft TML and scaled
            // by BrickData[12]. For example, 100 + 5 + 2 with a scaler of 1.1 gives a Load of
            // 117.7.
            AUXWK = SharedPerformanceCalculation.GetTotalAuxWKonSameShaft(TML, EngineModel, ref NCodeError);
            MLSH = SharedPerformanceCalculation.GetShaftLoss(TML, EngineModel, ref NCodeError);

            Component.Load = Component.BrickData[12] * (COMWK + AUXWK + MLSH); //These params are scalled with spool power scaler

            Component.COMWK = Component.BrickData[12] * COMWK;
            Component.ShaftLoss = Component.BrickData[12] * MLSH;

            Component.NER = 2;


            // Only turbines on a shaft register an error number.
            if (TML > 0)  // Set the error number of the shaft
            {
                NCodeError = SharedPerformanceCalculation.SetTurbineErrorNumber(BrickOrder, ref EngineModel);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
            }

            // COMWK and MLSH are re-read in their scaled form, which the back-pressure work below
            // subtracts.
            COMWK = Component.COMWK;
            MLSH = Component.ShaftLoss;

            NCodeError = GasProperty.WFSCAL(VectorTurbineInlet.SV[1], VectorTurbineInlet.SV[9], VectorTurbineInlet.SV[10], VectorTurbineInlet.SV[6], VectorTurbineInlet.SV[4], FuelProperty, ref INSCNC, ref OUTSWAC, ref OUTSCNC);
            if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

            // Corrected speed is CN = PCN·INSCNC/sqrt(T_in); for example, PCN 1, INSCNC 40 and
            // T_in 1600 give 1.0.
            TZ99 = Math.Sqrt(VectorTurbineInlet.SV[6]);
            CN = PCN * INSCNC / TZ99;
            Component.DPsfCN = CN / TFFDP; //Controling parameter

            if (ISP == 2)  // Scalling factor/type of map
            {
                NCodeError = ComponentMapOperation.GetFixedMapfromVariableMap_TURBIN(BrickOrder, TFFDP, NMAP, EngineModel, ref FixedMapsInModel, VariableMapsInModel);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
            }

            VectorTurbineOutlet.SV[1] = VectorTurbineInlet.SV[1];
            VectorTurbineOutlet.SV[2] = VectorTurbineInlet.SV[2];
            VectorTurbineOutlet.SV[9] = VectorTurbineInlet.SV[9];
            VectorTurbineOutlet.SV[10] = VectorTurbineInlet.SV[10];

            // PROD, the inlet mode-2 value, is the reference from which both branches take the
            // drop.
            PROD = GasProperty.TRM(VectorTurbineInlet.SV[1], VectorTurbineInlet.SV[6], 2, VectorTurbineInlet.SV[9], VectorTurbineInlet.SV[10], VectorTurbineInlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

            // In the back-pressure case, outlet total pressure is fixed and the ideal outlet state
            // is found at that pressure; 0.248 only seeds the temperature guess. The actual outlet
            // value is PROD − ETA·(PROD − X1). What remains after compressor work, times BRR,
            // becomes auxiliary work. INITL = 1 skips the pressure search below.
            if (Component.BackPressure > 0)
            {
                INITL = 1;

                VectorTurbineOutlet.SV[4] = Component.BackPressure;
                TSTAR1S = GasProperty.TRM(VectorTurbineInlet.SV[1], VectorTurbineInlet.SV[6], 3, VectorTurbineInlet.SV[9], VectorTurbineInlet.SV[10], VectorTurbineInlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                T24C = VectorTurbineInlet.SV[6] * (1 - ETA * (1 - Math.Pow(VectorTurbineOutlet.SV[4] / VectorTurbineInlet.SV[4], 0.248)));

                NCodeError = GasProperty.AIRTAB(3, VectorTurbineOutlet.SV[1], ref T24C, TSTAR1S, VectorTurbineOutlet.SV[9], VectorTurbineOutlet.SV[10], VectorTurbineOutlet.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                X1 = GasProperty.TRM(VectorTurbineOutlet.SV[1], T24C, 2, VectorTurbineOutlet.SV[9], VectorTurbineOutlet.SV[10], VectorTurbineOutlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                H24 = PROD - ETA * (PROD - X1);
                VectorTurbineOutlet.SV[6] = VectorTurbineInlet.SV[6] * H24 / PROD; //Ideal conditions

                NCodeError = GasProperty.AIRTAB(2, VectorTurbineOutlet.SV[1], ref VectorTurbineOutlet.SV[6], H24, VectorTurbineOutlet.SV[9], VectorTurbineOutlet.SV[10], VectorTurbineOutlet.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                ENWK = (PROD - H24) * VectorTurbineInlet.SV[2] * BRR - COMWK;
                Component.AUXWK = ENWK;
            }
            else
            {
                // In the load case, the drop per unit flow is Load/W; for example, a Load of 20000
                // and W of 50 give 400.
                H24 = PROD - Component.Load / VectorTurbineInlet.SV[2];
            }

            // DHACT is the drop per unit inlet temperature and WORK is the drop times flow; both
            // feed the stored values below.
            VIN1 = PROD - H24;//Inletdelta h
            DHACT = VIN1 / VectorTurbineInlet.SV[6];
            WORK = VIN1 * VectorTurbineInlet.SV[2];

            // The lookup at speed TFFDP and position ETAST returns the map drop DHMAP and
            // efficiency ETAMAP.
            NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, TFFDP, ref ETAST, ref DHMAP, ref ETAMAP, FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0], ref IMAP);
            if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

            // TSTAR1 is the flow function W*sqrt(T)/P. DPsfTF compares it with ETAST after ETAST
            // has been multiplied by OUTSWAC.
            TSTAR1 = VectorTurbineInlet.SV[2] * TZ99 / VectorTurbineInlet.SV[4];
            TFFDP *= Component.sfCN;
            ETAST *= OUTSWAC;
            TFFDP *= OUTSCNC;
            Component.DPsfTF = TSTAR1 / ETAST;
            // The efficiency and drop factors compare design values with map values; for example,
            // ETA 0.9 against ETAMAP 0.88 gives about 1.023.
            Component.DPsfETA = ETA / ETAMAP;
            Component.DPsfDH = DHACT / DHMAP;

            // Scaler slots 8 to 10 default to 1 when not positive.
            if (Component.BrickData[8] <= 0) Component.BrickData[8] = 1;
            if (Component.BrickData[9] <= 0) Component.BrickData[9] = 1;
            if (Component.BrickData[10] <= 0) Component.BrickData[10] = 1;

            // TFFdp receives the scaled ETAST, and both drop fields receive the design DHACT.
            Component.TFFdp = ETAST;
            Component.DHactual = DHACT;
            Component.DHfromMap = DHACT;
            Component.TURWK = WORK;

            // This applies to the load case only: it searches for the outlet total pressure at
            // which expansion at ETA gives the drop. X1 = PROD − VIN1/ETA is the ideal outlet
            // value. The pressure starts at P_in·H24/PROD.
            if (INITL <= 0)
            {
                X1 = PROD - VIN1 / ETA;
                TSTAR1S = GasProperty.TRM(VectorTurbineInlet.SV[1], VectorTurbineInlet.SV[6], 3, VectorTurbineInlet.SV[9], VectorTurbineInlet.SV[10], VectorTurbineInlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                T4V = VectorTurbineInlet.SV[6] * X1 / PROD;

                VectorTurbineOutlet.SV[4] = VectorTurbineInlet.SV[4] * (H24 / PROD);


                // Each pass uses AIRTAB to find the temperature that keeps the inlet mode-3 value
                // at the trial pressure, then compares its mode-2 value VOV with X1. It stops once
                // the relative gap is below 0.0001. Otherwise the pressure is scaled by 1 +
                // 0.4·gap and then refined by AFQUIR, which keeps its history in AFQ. After 100
                // passes the last pressure stays.
                for (int ISTOP = 0; ISTOP < 100; ISTOP++)
                {
                    NCodeError = GasProperty.AIRTAB(3, VectorTurbineOutlet.SV[1], ref T4V, TSTAR1S, VectorTurbineOutlet.SV[9], VectorTurbineOutlet.SV[10], VectorTurbineOutlet.SV[4], FuelProperty);
                    if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                    VOV = GasProperty.TRM(VectorTurbineOutlet.SV[1], T4V, 2, VectorTurbineOutlet.SV[9], VectorTurbineOutlet.SV[10], VectorTurbineOutlet.SV[4], FuelProperty, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }

                    DHACT1 = (X1 - VOV) / X1;
                    PMR = Math.Sqrt(X1 / VOV);

                    if (Math.Abs(DHACT1) < 0.0001) break;
                    VectorTurbineOutlet.SV[4] *= (1 + 0.4 * DHACT1);
                    NCodeError = MathFunctions.AFQUIR(AFQ, VectorTurbineOutlet.SV[4], DHACT1, 0, 20, 0.0001, PMR, ref PNEW, ref IMAP);
                    if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
                    VectorTurbineOutlet.SV[4] = PNEW;
                }


                // The outlet temperature is seeded in proportion to H24/PROD, and AIRTAB then
                // fixes it to the mode-2 value H24.
                VectorTurbineOutlet.SV[6] = VectorTurbineInlet.SV[6] * H24 / PROD;

                NCodeError = GasProperty.AIRTAB(2, VectorTurbineOutlet.SV[1], ref VectorTurbineOutlet.SV[6], H24, VectorTurbineOutlet.SV[9], VectorTurbineOutlet.SV[10], VectorTurbineOutlet.SV[4], FuelProperty);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
            }

            // Referred shaft power is ENWK divided by sqrt(P/ATM) and by (T/TSL)^0.25, using the
            // first intake's inlet totals. For example, P/ATM of 4 with T equal to TSL halves it.
            TZIN = EngineModel.INTAKE[0].Inlet.Vector.SV[6];
            PZIN = EngineModel.INTAKE[0].Inlet.Vector.SV[4];
            STATVT = Math.Sqrt(TZIN / Constants.TSL);
            STATPT = Math.Sqrt(PZIN / Constants.ATM);
            SHFT = ENWK / STATPT / Math.Sqrt(STATVT); //Corrected shaft power

            // In the load case ENWK still holds the BrickData[0] input; in the back-pressure case
            // it is the computed surplus. Both fields receive the same value.
            Component.WorkPower = ENWK;
            Component.WorkPowerDP = ENWK;


            Component.PCN = PCN;
            Component.CNdp = CN;
            Component.TF = TSTAR1;
            Component.ShaftPowerReferred = SHFT; //Referred shaft power

            if (VectorTurbineOutlet.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorTurbineOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorTurbineOutlet.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorTurbineOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorTurbineOutlet.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorTurbineOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "TURBIN_DP/" + NCodeError; return NCodeError; }
            }


            for (int i = 1; i < 11; i++)
            {
                SV[Component.Outlet.SN, i].SD = VectorTurbineOutlet.SV[i];
            }

            Component.Outlet.Vector = VectorTurbineOutlet;
            EngineModel.TURBIN[BrickOrder - 1] = Component;

            return NCodeError;
        }



        /// <summary>
        /// Sizes a convergent nozzle at the design point. Exit total pressure is inlet pressure
        /// times NPR, and the flow is expanded to ambient. If the ideal velocity stays below sonic,
        /// the exit is at ambient pressure with that velocity; otherwise it sits at the sonic
        /// state. The exit area follows from continuity, the thrust coefficient from BrickData or
        /// map slot 1, and gross thrust is momentum plus a pressure-area term.
        /// </summary>
        public static string NOZCON_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel)
        {

            string NCodeError = "";
            classStationVector VectorNozzleInlet, VectorNozzleOutlet;
            classNOZCON Component = new classNOZCON();



            // Each intake in the list copies its inlet static pressure and temperature, and its
            // ambient values, onto this nozzle; with several intakes, the last one listed wins.
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)
            {
                if (ModelBricks[i].BrickType == 1)
                {
                    EngineModel.NOZCON[BrickOrder - 1].Outlet.Vector.SV[3] = EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[3];
                    EngineModel.NOZCON[BrickOrder - 1].Outlet.Vector.SV[5] = EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Inlet.Vector.SV[5];

                    EngineModel.NOZCON[BrickOrder - 1].Ambient.Vector.SV[3] = EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Ambient.Vector.SV[3];
                    EngineModel.NOZCON[BrickOrder - 1].Ambient.Vector.SV[5] = EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Ambient.Vector.SV[5];
                }
            }

            double SMF2 = 11.0;
            double VMACH2 = 1.0;
            double NPRC = 1.0;
            double dummy = 0;
            double TS5 = 0, PS5 = 0, VT = 0;
            double V9 = 0;
            double PAMB, NPR, NPRMAP, GA1, PPC, CPC, SAB, TT7, TS9, PROD, H9, PSTAT, PMR, A9;
            int NMAP = 0;




            Component = EngineModel.NOZCON[BrickOrder - 1];
            VectorNozzleInlet = Component.Inlet.Vector;
            VectorNozzleOutlet = Component.Outlet.Vector;


            // NER is 0 when BrickData[0] is positive and 1 otherwise.
            if (Component.BrickData[0] > 0)
            {
                Component.NER = 0;
            }
            else
            {
                Component.NER = 1;
            }


            PAMB = Component.Ambient.Vector.SV[3];

            // An NPR outside (0, 1] is reset to 1 and written back.
            NPR = Component.BrickData[2];   //Get nozzle pressure ratio
            if (NPR <= 0 || NPR > 1)
            {
                NPR = 1; Component.BrickData[2] = 1;
            }

            NPRMAP = Component.BrickData[3];
            // A positive NPRMAP looks up NPRC on map slot 0 at the ratio of inlet total pressure
            // to ambient. Otherwise NPRC stays 1, so sfNPRC equals BrickData[2].
            if (NPRMAP > 0)
            {
                VMACH2 = VectorNozzleInlet.SV[4] / PAMB;
                NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref VMACH2, ref NPRC, ref dummy, FixedMapsInModel.NOZCON_MAPS[BrickOrder - 1, 0], ref NMAP);
                if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }
            }

            Component.sfNPRC = Component.BrickData[2] / NPRC;

            // GA1 is the thrust coefficient. SMF2 values in (0, 10] become 11 and are written
            // back.
            GA1 = Component.BrickData[4];
            SMF2 = Component.BrickData[5];
            if ((SMF2 > 0) && (SMF2 <= 10))
            {
                SMF2 = 11;
                Component.BrickData[5] = 11;
            }

            Component.DPsfA = 1;
            Component.sfA = 1;
            if (Component.BrickData[1] <= 0)
            {
                Component.BrickData[1] = 1;
            }

            VectorNozzleOutlet.SV[1] = VectorNozzleInlet.SV[1];
            VectorNozzleOutlet.SV[2] = VectorNozzleInlet.SV[2];
            // PPC, the outlet total pressure, is inlet total pressure times NPR; with NPR 0.98 and
            // inlet 3.0 it is 2.94.
            PPC = VectorNozzleInlet.SV[4] * NPR;
            VectorNozzleOutlet.SV[4] = PPC;
            VectorNozzleOutlet.SV[6] = VectorNozzleInlet.SV[6];
            VectorNozzleOutlet.SV[9] = VectorNozzleInlet.SV[9];
            VectorNozzleOutlet.SV[10] = VectorNozzleInlet.SV[10];

            // Gross thrust starts at 1e-5, so the low-flow return below leaves a small positive
            // value rather than an earlier result.
            Component.GrossThrust = 1e-5;
            if (VectorNozzleInlet.SV[2] < 0.1)
            {
                Component.Outlet.Vector = VectorNozzleOutlet;
                NCodeError = "NOZCON_DP/No mss flow!";
                return NCodeError;
            }

            GasProperty.TRM(VectorNozzleInlet.SV[1], VectorNozzleInlet.SV[6], 3, VectorNozzleInlet.SV[9], VectorNozzleInlet.SV[10], PPC, FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            // CPC is the gas constant, used for density and speed of sound below. SAB is the inlet
            // mode-2 value at PPC.
            CPC = GasProperty.GASCONST(VectorNozzleInlet.SV[1], VectorNozzleInlet.SV[9], VectorNozzleInlet.SV[10], PPC, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            SAB = GasProperty.TRM(VectorNozzleInlet.SV[1], VectorNozzleInlet.SV[6], 2, VectorNozzleInlet.SV[9], VectorNozzleInlet.SV[10], PPC, FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            // SonicCalculation gives the sonic static temperature, pressure and velocity VT for
            // the exit totals.
            NCodeError = SharedPerformanceCalculation.SonicCalculation(VectorNozzleOutlet, FuelProperty, ref TS5, ref PS5, ref VT);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            // TT7 seeds AIRTAB, which sets the temperature holding the exit mode-3 value TS9 at
            // PAMB. PROD is then the drop to ambient. A negative drop, meaning ambient above exit
            // total, is an error.
            TT7 = VectorNozzleInlet.SV[6] * Math.Pow(PAMB / PPC, 0.286);
            GasProperty.TRM(VectorNozzleInlet.SV[1], VectorNozzleInlet.SV[6], 3, VectorNozzleInlet.SV[9], VectorNozzleInlet.SV[10], PPC, FuelProperty, ref NCodeError);
            TS9 = GasProperty.TRM(VectorNozzleOutlet.SV[1], VectorNozzleOutlet.SV[6], 3, VectorNozzleOutlet.SV[9], VectorNozzleOutlet.SV[10], VectorNozzleOutlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            NCodeError = GasProperty.AIRTAB(3, VectorNozzleOutlet.SV[1], ref TT7, TS9, VectorNozzleOutlet.SV[9], VectorNozzleOutlet.SV[10], PAMB, FuelProperty);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            PROD = SAB - GasProperty.TRM(VectorNozzleOutlet.SV[1], TT7, 2, VectorNozzleOutlet.SV[9], VectorNozzleOutlet.SV[10], PAMB, FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }

            if (PROD < 0)
            {
                NCodeError = "NOZCON/DH<0";
                return NCodeError;
            }

            // H9 = sqrt(2·drop) is the fully expanded velocity; for example, a drop of 20000 gives
            // 200. A value below VT means the nozzle is not choked.
            H9 = Math.Sqrt(2 * PROD);
            if (H9 < VT)
            {
                // Flow not choked 
                VectorNozzleOutlet.SV[7] = H9;
                VectorNozzleOutlet.SV[5] = TT7;
                VectorNozzleOutlet.SV[3] = PAMB;
                // PSTAT is used as density: static pressure times 101325 over CPC·T. Area is
                // W/(density·velocity), and V9 becomes the exit Mach number.
                PSTAT = (101325 * VectorNozzleOutlet.SV[3]) / (CPC * VectorNozzleOutlet.SV[5]);
                TS9 = GasProperty.TRM(VectorNozzleOutlet.SV[1], VectorNozzleOutlet.SV[5], 1, VectorNozzleOutlet.SV[9], VectorNozzleOutlet.SV[10], VectorNozzleOutlet.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }
                PMR = TS9 / (TS9 - CPC);
                V9 = VectorNozzleOutlet.SV[7] / Math.Sqrt(PMR * CPC * VectorNozzleOutlet.SV[5]);
                VectorNozzleOutlet.SV[8] = VectorNozzleInlet.SV[2] / (PSTAT * VectorNozzleOutlet.SV[7]);
                A9 = VectorNozzleOutlet.SV[8];
                Component.AoutDP = A9;
                Component.Aout = A9;

            }
            else
            {
                // In the choked case the exit sits at the sonic state, with static pressure PS5
                // above ambient and V9 set to 1.
                VectorNozzleOutlet.SV[7] = VT;
                VectorNozzleOutlet.SV[5] = TS5;
                VectorNozzleOutlet.SV[3] = PS5;
                PSTAT = (101325 * VectorNozzleOutlet.SV[3]) / (CPC * VectorNozzleOutlet.SV[5]);
                VectorNozzleOutlet.SV[8] = VectorNozzleInlet.SV[2] / (PSTAT * VectorNozzleOutlet.SV[7]);
                A9 = VectorNozzleOutlet.SV[8];
                Component.AoutDP = A9;
                Component.Aout = A9;
                V9 = 1;
            }



            // sfA is 1 at the design point, so the area stays at its design value.
            Component.Aout = Component.sfA * Component.AoutDP;
            VectorNozzleOutlet.SV[8] = Component.sfA * Component.AoutDP;

            // A GA1 outside (0, 1] is taken from map slot 1 at the exit pressure ratio. PMR is
            // reused to hold the map coefficient when SMF2 is positive, so sfCOEF = GA1/PMR is 1
            // whenever both come from the map.
            if (GA1 <= 0 || GA1 > 1)
            {
                GA1 = SharedPerformanceCalculation.GetNozzleCOEFnew((VectorNozzleOutlet.SV[4] / PAMB), 1, FixedMapsInModel.NOZCON_MAPS[BrickOrder - 1, 1], ref NCodeError);
                if (NCodeError != "") { NCodeError = "NOZCON_DP/COEF" + NCodeError; return NCodeError; }

            }

            PMR = GA1;
            if (SMF2 > 0)
            {
                PMR = SharedPerformanceCalculation.GetNozzleCOEFnew((VectorNozzleOutlet.SV[4] / PAMB), 1, FixedMapsInModel.NOZCON_MAPS[BrickOrder - 1, 1], ref NCodeError);
                if (NCodeError != "") { NCodeError = "NOZCON_DP/COEF" + NCodeError; return NCodeError; }
            }

            PSTAT = GA1 / PMR;
            Component.sfCOEF = PSTAT;//Controling parameter

            // Perform gross thrust calculation
            Component.GrossThrust = VectorNozzleInlet.SV[2] * VectorNozzleOutlet.SV[7] * GA1 + ((VectorNozzleOutlet.SV[3] - PAMB) * 101325 * VectorNozzleOutlet.SV[8]);

            // The thrust above is W·V·GA1 plus (Ps − PAMB)·101325·A; in the unchoked case Ps
            // equals PAMB and the second term is zero. AMB keeps V9.
            Component.COEF = GA1;
            Component.AMB = V9;
            Component.PRCoef = NPR;


            for (int i = 1; i < 11; i++)
            {
                SV[Component.Outlet.SN, i].SD = VectorNozzleOutlet.SV[i];
            }

            Component.Outlet.Vector = VectorNozzleOutlet;
            EngineModel.NOZCON[BrickOrder - 1] = Component;
            return NCodeError;
        }


        /// <summary>
        /// Builds overall performance from other bricks' stored results. Gross thrust comes from
        /// nozzles, ram drag and airflow from intakes, and fuel from burners and ducts, each picked
        /// by matching ResultAddress against BrickNumber slots. The sign of BrickData[0] then
        /// selects net thrust, SFC and specific thrust for a thrust engine, or shaft and equivalent
        /// power figures for a shaft engine. It must run after the bricks it reads.
        /// </summary>
        public static string PERFOR_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, classBD[] BD, classSV[,] SV, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            double FF1, VZ2, DEN;
            double WAIRDP = 0;
            classPERFOR Component = new classPERFOR();
            Component = EngineModel.PERFOR[BrickOrder - 1];



            // A positive BrickData[0] marks a shaft-power engine and a negative one a thrust
            // engine; zero leaves ISHAFT as it was.
            if (Component.BrickData[0] > 0) Component.ISHAFT = 1;
            if (Component.BrickData[0] < 0) Component.ISHAFT = -1;

            // Named nozzles whose ResultAddress matches BrickNumber 4, 7 or 10 add their gross
            // thrust. Zero slots are ignored, and a nozzle matched by two slots is counted twice.
            Component.XG = 0;

            for (int i = 0; i < EngineModel.nNOZCON; i++)
            {

                if (EngineModel.NOZCON[i].Name != "")
                {
                    if (Component.BrickNumber[4] != 0)
                    {
                        if (Component.BrickNumber[4] == EngineModel.NOZCON[i].ResultAddress) Component.XG = Component.XG + EngineModel.NOZCON[i].GrossThrust;
                    }

                    if (Component.BrickNumber[7] != 0)
                    {
                        if (Component.BrickNumber[7] == EngineModel.NOZCON[i].ResultAddress) Component.XG = Component.XG + EngineModel.NOZCON[i].GrossThrust;
                    }

                    if (Component.BrickNumber[10] != 0)
                    {
                        if (Component.BrickNumber[10] == EngineModel.NOZCON[i].ResultAddress) Component.XG = Component.XG + EngineModel.NOZCON[i].GrossThrust;
                    }


                }
            }

            // Divergent nozzles are matched through the same three slots and add to the same XG.
            for (int i = 0; i < EngineModel.nNOZDIV; i++)
            {
                if (EngineModel.NOZDIV[i].Name != "")
                {
                    if (Component.BrickNumber[4] != 0)
                    {
                        if (Component.BrickNumber[4] == EngineModel.NOZDIV[i].ResultAddress) Component.XG += EngineModel.NOZDIV[i].GrossThrust;
                    }

                    if (Component.BrickNumber[7] != 0)
                    {
                        if (Component.BrickNumber[7] == EngineModel.NOZDIV[i].ResultAddress) Component.XG += EngineModel.NOZDIV[i].GrossThrust;
                    }

                    if (Component.BrickNumber[10] != 0)
                    {
                        if (Component.BrickNumber[10] == EngineModel.NOZDIV[i].ResultAddress) Component.XG += EngineModel.NOZDIV[i].GrossThrust;
                    }


                }
            }


            // Intake drag is gathered through BrickNumber 5, 8 and 11, under the same matching
            // rules.
            Component.XR = 0;

            for (int i = 0; i < EngineModel.nINTAKE; i++)
            {
                if (EngineModel.INTAKE[i].Name != "")
                {
                    if (Component.BrickNumber[5] != 0)
                    {
                        if (Component.BrickNumber[5] == EngineModel.INTAKE[i].ResultAddress) Component.XR += EngineModel.INTAKE[i].Drag;
                    }


                    if (Component.BrickNumber[8] != 0)
                    {
                        if (Component.BrickNumber[8] == EngineModel.INTAKE[i].ResultAddress) Component.XR += EngineModel.INTAKE[i].Drag;
                    }

                    if (Component.BrickNumber[11] != 0)
                    {
                        if (Component.BrickNumber[11] == EngineModel.INTAKE[i].ResultAddress) Component.XR += EngineModel.INTAKE[i].Drag;
                    }

                }
            }


            // Fuel is gathered from burners and then ducts through BrickNumber 6, 9 and 12.
            Component.WFB = 0;

            for (int i = 0; i < EngineModel.nBURNER; i++)
            {
                if (EngineModel.BURNER[i].Name != "")
                {
                    if (Component.BrickNumber[6] != 0)
                    {
                        if (Component.BrickNumber[6] == EngineModel.BURNER[i].ResultAddress)
                            Component.WFB += EngineModel.BURNER[i].Fuel;
                    }
                    if (Component.BrickNumber[9] != 0)
                    {
                        if (Component.BrickNumber[9] == EngineModel.BURNER[i].ResultAddress)
                            Component.WFB += EngineModel.BURNER[i].Fuel;
                    }
                    if (Component.BrickNumber[12] != 0)
                    {
                        if (Component.BrickNumber[12] == EngineModel.BURNER[i].ResultAddress)
                            Component.WFB += EngineModel.BURNER[i].Fuel;
                    }
                }
            }

            for (int i = 0; i < EngineModel.nDUCTER; i++)
            {
                if (EngineModel.DUCTER[i].Name != "")
                {
                    if (Component.BrickNumber[6] != 0)
                    {
                        if (Component.BrickNumber[6] == EngineModel.DUCTER[i].ResultAddress) Component.WFB += EngineModel.DUCTER[i].Fuel;
                    }
                    if (Component.BrickNumber[9] != 0)
                    {
                        if (Component.BrickNumber[9] == EngineModel.DUCTER[i].ResultAddress) Component.WFB += EngineModel.DUCTER[i].Fuel;
                    }
                    if (Component.BrickNumber[12] != 0)
                    {
                        if (Component.BrickNumber[12] == EngineModel.DUCTER[i].ResultAddress) Component.WFB += EngineModel.DUCTER[i].Fuel;
                    }
                }
            }


            // WAIRDP sums the inlet mass flow of the same intakes used for drag.
            WAIRDP = 0;
            for (int i = 0; i < EngineModel.nINTAKE; i++)
            {
                if (EngineModel.INTAKE[i].Name != "")
                {
                    if (Component.BrickNumber[5] != 0)
                    {
                        if (Component.BrickNumber[5] == EngineModel.INTAKE[i].ResultAddress) WAIRDP = WAIRDP + EngineModel.INTAKE[i].Inlet.Vector.SV[2];
                    }
                    if (Component.BrickNumber[8] != 0)
                    {
                        if (Component.BrickNumber[8] == EngineModel.INTAKE[i].ResultAddress) WAIRDP = WAIRDP + EngineModel.INTAKE[i].Inlet.Vector.SV[2];
                    }

                    if (Component.BrickNumber[11] != 0)
                    {
                        if (Component.BrickNumber[11] == EngineModel.INTAKE[i].ResultAddress) WAIRDP = WAIRDP + EngineModel.INTAKE[i].Inlet.Vector.SV[2];
                    }
                }
            }



            // Flight velocity is the inlet velocity of the last matching intake in array order.
            for (int i = 0; i < EngineModel.nINTAKE; i++)
            {
                if (EngineModel.INTAKE[i].Name != "")
                {
                    if ((Component.BrickNumber[5] != 0 && Component.BrickNumber[5] == EngineModel.INTAKE[i].ResultAddress) ||
                         (Component.BrickNumber[8] != 0 && Component.BrickNumber[8] == EngineModel.INTAKE[i].ResultAddress) ||
                          (Component.BrickNumber[11] != 0 && Component.BrickNumber[11] == EngineModel.INTAKE[i].ResultAddress))
                        Component.FlightVelocity = EngineModel.INTAKE[i].Inlet.Vector.SV[7];
                }

            }


            if (Component.BrickData[0] > 0)
            {
                // SHP is read from BD at index BrickData[0].
                Component.SHP = ArrayTransfer.GetBDValue(Convert.ToInt32(Component.BrickData[0]), BD, EngineModel, ref NCodeError);//Desired Specific Shaft Power
            }


            if (Component.SHP < 0)
            {
                // A negative SHP is replaced by AUXWK of the turbine that the BD entry refers to.
                Component.SHP = EngineModel.TURBIN[BD[Convert.ToInt16(Component.BrickData[0])].BrickOrder - 1].AUXWK;
            }

            Component.XN = Component.XG - Component.XR;   // net force

            //Equilibrium simulation mode - Scaling factor calc.
            if (Component.BrickData[2] == 1)
            {
                // When BrickData[2] is 1, the scaling index is the target BrickData[3] over SHP or
                // over net thrust; for example, a target of 5000 with XN 4000 gives 1.25.
                if (Component.BrickData[0] > 0)
                {
                    Component.ScalingIndex = Component.BrickData[3] / Component.SHP;
                }
                else if (Component.BrickData[0] < 0)
                {
                    Component.ScalingIndex = Component.BrickData[3] / Component.XN;
                }
            }


            if (Component.BrickData[0] <= 0)
            {
                // For a thrust engine, SFC is WFB/XN·1e6 and specific thrust is XN/WAIRDP; for
                // example, WFB 1 with XN 50000 gives an SFC of 20.
                Component.SFC = Component.WFB / Component.XN * 1000000; //mg/Ns
                Component.SXN = Component.XN / WAIRDP;
            }
            else
            {
                // For a shaft engine, the thrust contribution FF1 is XN/2.6, or XN·flight
                // velocity/BrickData[1] when the velocity is positive. EHP adds it to SHP.
                FF1 = Component.XN / (2.6);

                if (Component.FlightVelocity > 0)
                {
                    FF1 = Component.XN * Component.FlightVelocity / Component.BrickData[1];
                }

                Component.EHP = Component.SHP + FF1;//SHP plus ram component of drag

                Component.SFC = Component.WFB / Component.SHP * 1000000000; //mg/Ws
                Component.ESFC = Component.WFB / Component.EHP * 1000000000; //mg/Ws
                Component.SSHP = Component.SHP / WAIRDP;
                Component.SEHP = Component.EHP / WAIRDP;
                // 1e9/ESFC equals EHP/WFB, so ETH is EHP/(WFB·LHV), using the first burner's LHV.
                VZ2 = 1000000000.0 / Component.ESFC;
                DEN = VZ2 / EngineModel.BURNER[0].LHV;
                Component.ETH = DEN;

            }

            return NCodeError;
        }



        /// <summary>
        /// Splits one stream into two. Outlet 1 takes ASPLT1 as a fraction when SPLITH ≤ 1 or as an
        /// absolute flow when SPLITH &gt; 1, and ASPLT1 may first be looked up on the splitter map
        /// against BD values. Outlet 2 takes the rest. Outlet 1 pressure is AREAS·P_in + DELP,
        /// outlet 2 keeps inlet pressure, and both keep temperature and composition.
        /// </summary>
        public static string PREMAS_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classBD[] BD, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel)
        {
            string NCodeError = "";
            int NSTA, NMAP;
            int ISIGN = 0;
            int IMAP = 0;
            double ASPLT1, SPLITH, AREAS, DELP, BDVAL, BDVAL1, dummy;


            classStationVector VectorInlet, VectorOutlet1, VectorOutlet2;
            classPREMAS Component = new classPREMAS();
            Component = EngineModel.PREMAS[BrickOrder - 1];



            VectorInlet = Component.Inlet.Vector;
            VectorOutlet1 = Component.Outlet1.Vector;
            VectorOutlet2 = Component.Outlet2.Vector;


            ASPLT1 = Component.BrickData[0];
            SPLITH = Component.BrickData[1];
            AREAS = Component.BrickData[2];
            DELP = Component.BrickData[3];

            NSTA = Convert.ToInt16(Component.BrickData[4]);
            NMAP = Convert.ToInt16(Component.BrickData[5]);
            _ = Convert.ToInt16(Component.BrickData[6]);

            // The signs of NSTA and NMAP choose the lookup. NSTA alone uses the map against
            // BD[NSTA], NMAP alone uses it against BD[NMAP], and both give a two-input lookup with
            // BD[NSTA] as the parameter. Any other pair keeps BrickData[0] as ASPLT1.
            if ((NSTA > 0) && (NMAP < 0)) { ISIGN = 1; }
            else if ((NSTA < 0) && (NMAP > 0)) { ISIGN = 2; }
            else if ((NSTA > 0) && (NMAP > 0)) { ISIGN = 3; }

            switch (ISIGN)
            {
                case 1:
                    BDVAL = ArrayTransfer.GetBDValue(NSTA, BD, EngineModel, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }

                    dummy = 0;
                    NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref BDVAL, ref ASPLT1, ref dummy, FixedMapsInModel.PREMAS_MAPS[BrickOrder - 1], ref IMAP);
                    break;
                case 2:
                    BDVAL = ArrayTransfer.GetBDValue(NMAP, BD, EngineModel, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }

                    dummy = 0;
                    NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref BDVAL, ref ASPLT1, ref dummy, FixedMapsInModel.PREMAS_MAPS[BrickOrder - 1], ref IMAP);
                    break;
                case 3:
                    BDVAL = ArrayTransfer.GetBDValue(NSTA, BD, EngineModel, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }

                    BDVAL1 = ArrayTransfer.GetBDValue(NMAP, BD, EngineModel, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }

                    dummy = 0;
                    NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, BDVAL, ref BDVAL1, ref ASPLT1, ref dummy, FixedMapsInModel.PREMAS_MAPS[BrickOrder - 1], ref IMAP);
                    break;
            }

            // gets the air mass flow
            if (SPLITH <= 1)
            {
                // For example, ASPLT1 0.2 with an inlet flow of 100 gives 20 to outlet 1 and,
                // below, 80 to outlet 2.
                VectorOutlet1.SV[2] = ASPLT1 * VectorInlet.SV[2];
            }
            else if (SPLITH > 1)
            {
                VectorOutlet1.SV[2] = ASPLT1;
            }

            VectorOutlet1.SV[1] = VectorInlet.SV[1];
            VectorOutlet1.SV[4] = AREAS * VectorInlet.SV[4] + DELP;
            VectorOutlet1.SV[6] = VectorInlet.SV[6];
            VectorOutlet1.SV[9] = VectorInlet.SV[9];
            VectorOutlet1.SV[10] = VectorInlet.SV[10];

            // if the other outlet is specified
            if (Component.Outlet2.SN > 0)
            {
                // Outlet 2 is filled only when it has a station.
                VectorOutlet2.SV[1] = VectorInlet.SV[1];
                VectorOutlet2.SV[2] = VectorInlet.SV[2] - VectorOutlet1.SV[2];
                VectorOutlet2.SV[4] = VectorInlet.SV[4];
                VectorOutlet2.SV[6] = VectorInlet.SV[6];
                VectorOutlet2.SV[9] = VectorInlet.SV[9];
                VectorOutlet2.SV[10] = VectorInlet.SV[10];
            }

            if (VectorOutlet1.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorOutlet1, FuelProperty);
                if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorOutlet1.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorOutlet1, FuelProperty);
                if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorOutlet1.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorOutlet1, FuelProperty);
                if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }
            }


            if (VectorOutlet2.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorOutlet2, FuelProperty);
                if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorOutlet2.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorOutlet2, FuelProperty);
                if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorOutlet2.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorOutlet2, FuelProperty);
                if (NCodeError != "") { NCodeError = "PREMAS_DP/" + NCodeError; return NCodeError; }
            }

            // For example, flows of 80 and 20 give bypass ratios of 4 and 0.25; zero flow on
            // either outlet divides by zero. ASPLT1 is written back, so a map result persists in
            // BrickData[0].
            Component.BypassRatio1 = VectorOutlet2.SV[2] / VectorOutlet1.SV[2];
            Component.BypassRatio2 = VectorOutlet1.SV[2] / VectorOutlet2.SV[2];
            Component.BrickData[0] = ASPLT1;

            for (int i = 1; i < 11; i++)
            {
                SV[Component.Outlet1.SN, i].SD = VectorOutlet1.SV[i];
                SV[Component.Outlet2.SN, i].SD = VectorOutlet2.SV[i];


            }


            Component.Inlet.Vector = VectorInlet;
            Component.Outlet1.Vector = VectorOutlet1;
            Component.Outlet2.Vector = VectorOutlet2;

            EngineModel.PREMAS[BrickOrder - 1] = Component;

            return NCodeError;
        }





        /// <summary>
        /// Adds a bleed stream back into a main stream with no pressure loss. Flows add,
        /// composition is mixed per unit of dry air, and pressure and SV[10] come from the larger
        /// stream. The outlet temperature is set by AIRTAB from the flow-weighted mode-2 value.
        /// </summary>
        public static string MIXEES_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            double CG1, AA1, RATIO;

            classStationVector VectorInletMain, VectorInletBleed, VectorOutlet;
            classMIXEES Component = new classMIXEES();

            Component = EngineModel.MIXEES[BrickOrder - 1];



            VectorInletMain = Component.MainInlet.Vector;
            VectorInletBleed = Component.BleedInlet.Vector;
            VectorOutlet = Component.Outlet.Vector;

            // Negative fuel ratios are clamped to 0. A stream with no positive flow is zeroed,
            // both flow and ratios, so it adds nothing.
            if (VectorInletMain.SV[1] < 0) { VectorInletMain.SV[1] = 0; }
            if (VectorInletBleed.SV[1] < 0) { VectorInletBleed.SV[1] = 0; }


            if (VectorInletMain.SV[2] <= 0)
            {
                VectorInletMain.SV[2] = 0;
                VectorInletMain.SV[1] = 0;
                VectorInletMain.SV[9] = 0;
            }

            if (VectorInletBleed.SV[2] <= 0)
            {
                VectorInletBleed.SV[2] = 0;
                VectorInletBleed.SV[1] = 0;
                VectorInletBleed.SV[9] = 0;
            }
            VectorOutlet.SV[2] = VectorInletMain.SV[2] + VectorInletBleed.SV[2]; // gets the new mass flow


            // The larger stream sets pressure and SV[10]; a tie goes to the main stream.
            if (VectorInletMain.SV[2] >= VectorInletBleed.SV[2])
            {
                VectorOutlet.SV[4] = VectorInletMain.SV[4];
                VectorOutlet.SV[10] = VectorInletMain.SV[10];
            }
            else
            {
                VectorOutlet.SV[4] = VectorInletBleed.SV[4];
                VectorOutlet.SV[10] = VectorInletBleed.SV[10];
            }

            // AA1 is total dry air and CG1 total water. For example, a main flow of 80 at fuel
            // ratio 0.02 and a dry bleed of 20 give AA1 ≈ 98.43 and an outlet fuel ratio ≈ 0.0159.
            AA1 = VectorInletMain.SV[2] / (1 + VectorInletMain.SV[1] + VectorInletMain.SV[9]) + VectorInletBleed.SV[2] / (1 + VectorInletBleed.SV[1] + VectorInletBleed.SV[9]);
            CG1 = VectorInletMain.SV[2] * VectorInletMain.SV[9] / (1 + VectorInletMain.SV[1] + VectorInletMain.SV[9]) + VectorInletBleed.SV[2] * VectorInletBleed.SV[9] / (1 + VectorInletBleed.SV[1] + VectorInletBleed.SV[9]);

            VectorOutlet.SV[1] = (VectorOutlet.SV[2] - AA1 - CG1) / AA1;
            VectorOutlet.SV[9] = CG1 / AA1;

            GasProperty.TRM(VectorInletMain.SV[1], VectorInletMain.SV[6], 2, VectorInletMain.SV[9], VectorInletMain.SV[10], VectorInletMain.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }
            GasProperty.TRM(VectorInletBleed.SV[1], VectorInletBleed.SV[6], 2, VectorInletBleed.SV[9], VectorInletBleed.SV[10], VectorInletBleed.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }


            // RATIO is the flow-weighted mode-2 value. The flow-weighted temperature on the next
            // line only seeds AIRTAB.
            RATIO = (GasProperty.TRM(VectorInletMain.SV[1], VectorInletMain.SV[6], 2, VectorInletMain.SV[9], VectorInletMain.SV[10], VectorInletMain.SV[4], FuelProperty, ref NCodeError) * VectorInletMain.SV[2]
                + GasProperty.TRM(VectorInletBleed.SV[1], VectorInletBleed.SV[6], 2, VectorInletBleed.SV[9], VectorInletBleed.SV[10], VectorInletBleed.SV[4], FuelProperty, ref NCodeError) * VectorInletBleed.SV[2]) / VectorOutlet.SV[2];
            if (NCodeError != "") { NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }

            VectorOutlet.SV[6] = (VectorInletMain.SV[6] * VectorInletMain.SV[2] + VectorInletBleed.SV[6] * VectorInletBleed.SV[2]) / VectorOutlet.SV[2];

            NCodeError = GasProperty.AIRTAB(2, VectorOutlet.SV[1], ref VectorOutlet.SV[6], RATIO, VectorOutlet.SV[9], VectorOutlet.SV[10], VectorOutlet.SV[4], FuelProperty);
            // On AIRTAB failure the vectors are placed on the component, but the record is not
            // stored back into EngineModel.MIXEES.
            if (NCodeError != "") { Component.MainInlet.Vector = VectorInletMain;
            Component.BleedInlet.Vector = VectorInletBleed;
            Component.Outlet.Vector = VectorOutlet;
            NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }



            if (VectorOutlet.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorOutlet.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }
            }
            else
            if (VectorOutlet.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorOutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "MIXEES_DP/" + NCodeError; return NCodeError; }
            }

            for (int i = 1; i < 11; i++)
            {
                SV[Component.Outlet.SN, i].SD = VectorOutlet.SV[i];
            }


            Component.MainInlet.Vector = VectorInletMain;
            Component.BleedInlet.Vector = VectorInletBleed;
            Component.Outlet.Vector = VectorOutlet;

            EngineModel.MIXEES[BrickOrder - 1] = Component;

            return NCodeError;
        }



        /// <summary>
        /// Runs a duct or an afterburner. Type 0 only takes the loss SF·P_in. Type 1 does the same
        /// and records the outlet temperature as AfterburnerTemperature if none is set. Type 2
        /// burns fuel with a burner-like inner loop and, with a positive WFDP, rescales the outlet
        /// temperature until fuel flow is within ±0.5% of WFDP. Any other type leaves the outlet as
        /// it was, with fuel 0.
        /// </summary>
        public static string DUCTER_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel)
        {
            string NCodeError = "";
            int BTYPE, ISOLV;
            int IDP = 0;
            int NMAP = 0;
            double SF, BurnEff, WFDP, DKO, BSFC, REJDP, UDUM, WA, WS, WFP;
            double ADP20 = 0;
            double VelAh = 0;
            double DELPMAP = 0;
            double dummy = 0;
            double ERR = 0;
            double FR = 0;
            double WF = 0;
            double FLY = 0;
            bool bDone = false;

            classDUCTER DUCTER = new classDUCTER();
            DUCTER = EngineModel.DUCTER[BrickOrder - 1];

            classStationVector VectorDUCTERInlet = DUCTER.Inlet.Vector;
            classStationVector VectorDUCTEROutlet = DUCTER.Outlet.Vector;


            BTYPE = Convert.ToInt16(DUCTER.BrickData[0]);
            SF = DUCTER.BrickData[1];
            // An SF of 0 or less becomes 0.01; BSFC defaults to 1.
            if (SF <= 0) { SF = 0.01; }
            BurnEff = DUCTER.BrickData[2];
            WFDP = DUCTER.BrickData[3];
            DKO = DUCTER.BrickData[4];
            BSFC = DUCTER.BrickData[5]; // Option definition
            if (BSFC <= 0) { BSFC = 1; }




            // DKO works like the burner's VAH, except that zero also clears the area. Between −1
            // and 0 it is a Mach number; at −1 or below the area is cleared; a positive value is
            // an area from which the Mach number follows.
            if (DKO > -1 && DKO < 0)
            {
                VelAh = Math.Abs(DKO);

                NCodeError = SharedPerformanceCalculation.SVfromM(ref VectorDUCTERInlet, FuelProperty, VelAh);
            }
            else

                if (DKO <= -1 || DKO == 0)
            {
                VectorDUCTERInlet.SV[8] = 0;
            }
            else
                if (DKO > 0)
            {
                VelAh = Math.Abs(DKO);
                VectorDUCTERInlet.SV[8] = VelAh; //Gets area
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorDUCTERInlet, FuelProperty);
                VelAh = SharedPerformanceCalculation.GetMachNumber(VectorDUCTERInlet, FuelProperty, ref NCodeError);
            }


            if (NCodeError != "") { NCodeError = "DUCTER_DP/" + NCodeError; return NCodeError; }

            // With a Mach number, the loss map gives DPsfDELP = SF/DELPMAP.
            if (VelAh > 0)
            {
                NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref VelAh, ref DELPMAP, ref dummy, FixedMapsInModel.DUCTER_MAPS[BrickOrder - 1], ref NMAP);
                if (NCodeError != "") { NCodeError = "NOZCON_DP/" + NCodeError; return NCodeError; }
                DUCTER.DPsfDELP = SF / DELPMAP;
            }


            // REJDP is the absolute loss; for example, SF 0.03 and P 2 give 0.06.
            REJDP = SF * VectorDUCTERInlet.SV[4];
            switch (BTYPE)
            {
                case 0:
                    VectorDUCTEROutlet.SV[1] = VectorDUCTERInlet.SV[1];
                    VectorDUCTEROutlet.SV[2] = VectorDUCTERInlet.SV[2];
                    VectorDUCTEROutlet.SV[4] = VectorDUCTERInlet.SV[4] - REJDP;
                    VectorDUCTEROutlet.SV[6] = VectorDUCTERInlet.SV[6];
                    VectorDUCTEROutlet.SV[9] = VectorDUCTERInlet.SV[9];
                    VectorDUCTEROutlet.SV[10] = VectorDUCTERInlet.SV[10];
                    break;

                case 1:
                    // Set or update outlet track
                    if (DUCTER.AfterburnerTemperature == 0) { DUCTER.AfterburnerTemperature = VectorDUCTEROutlet.SV[6]; }

                    VectorDUCTEROutlet.SV[1] = VectorDUCTERInlet.SV[1];
                    VectorDUCTEROutlet.SV[2] = VectorDUCTERInlet.SV[2];
                    VectorDUCTEROutlet.SV[4] = VectorDUCTERInlet.SV[4] - REJDP;
                    VectorDUCTEROutlet.SV[6] = VectorDUCTERInlet.SV[6];
                    VectorDUCTEROutlet.SV[9] = VectorDUCTERInlet.SV[9];
                    VectorDUCTEROutlet.SV[10] = VectorDUCTERInlet.SV[10];
                    break;

                case 2:
                    IDP = 0;
                    for (int ICOUNT = 0; ICOUNT < 15; ICOUNT++)
                    {
                        IDP += 1;

                        VectorDUCTEROutlet.SV[1] = VectorDUCTERInlet.SV[1];
                        VectorDUCTEROutlet.SV[4] = VectorDUCTERInlet.SV[4] - REJDP;
                        VectorDUCTEROutlet.SV[9] = VectorDUCTERInlet.SV[9];
                        VectorDUCTEROutlet.SV[10] = VectorDUCTERInlet.SV[10];

                        // Type 2 requires an input outlet temperature above 1.2 times the inlet
                        // temperature.
                        if (VectorDUCTEROutlet.SV[6] > 1.2 * VectorDUCTERInlet.SV[6])
                        {
                            DUCTER.AfterburnerTemperature = VectorDUCTEROutlet.SV[6];
                        }
                        else
                        {
                            NCodeError = "DUCTER_DP/Aferburner temperature missing";
                            return NCodeError;
                        }


                        // This is the same fixed point as in the burner: the heat need UDUM gives
                        // the fuel ratio through the first burner's LHV and BurnEff, for up to 50
                        // passes.
                        for (ISOLV = 0; ISOLV < 50; ISOLV++)
                        {
                            UDUM = GasProperty.TRM(VectorDUCTEROutlet.SV[1], VectorDUCTEROutlet.SV[6], 2, VectorDUCTEROutlet.SV[9], VectorDUCTEROutlet.SV[10], VectorDUCTEROutlet.SV[4], FuelProperty, ref NCodeError) - GasProperty.TRM(VectorDUCTERInlet.SV[1], VectorDUCTERInlet.SV[6], 2, VectorDUCTERInlet.SV[9], VectorDUCTERInlet.SV[10], VectorDUCTERInlet.SV[4], FuelProperty, ref NCodeError);

                            if (NCodeError != "") { NCodeError = "DUCTER_DP/" + NCodeError; return NCodeError; }
                            ERR = Math.Abs(FR - UDUM);
                            if (ERR < 0.0001) break;
                            FR = UDUM;

                            VectorDUCTEROutlet.SV[1] = UDUM / EngineModel.BURNER[0].LHV / BurnEff;
                            FLY = VectorDUCTEROutlet.SV[1] * VectorDUCTERInlet.SV[2];
                            WA = VectorDUCTERInlet.SV[2] / (1 + VectorDUCTERInlet.SV[1] + VectorDUCTERInlet.SV[9]);
                            WS = VectorDUCTERInlet.SV[2] * VectorDUCTERInlet.SV[9] / (1 + VectorDUCTERInlet.SV[1] + VectorDUCTERInlet.SV[9]);
                            WFP = VectorDUCTERInlet.SV[2] * VectorDUCTERInlet.SV[1] / (1 + VectorDUCTERInlet.SV[1] + VectorDUCTERInlet.SV[9]);
                            VectorDUCTEROutlet.SV[2] = WA + WS + WFP + FLY;
                            VectorDUCTEROutlet.SV[1] = (WFP + FLY) / WA;
                            VectorDUCTEROutlet.SV[9] = WS / WA;
                        }

                        if (ISOLV >= 50)
                        {
                            NCodeError = "DUCTER/No convergence!";
                            return NCodeError;
                        }

                        WF = FLY;

                        // A negative WFDP means the temperature is the input, so the first result
                        // is accepted.
                        if (WFDP < 0) { bDone = true; break; }

                        // Above 1.005·WFDP, the temperature rise is scaled by WFDP/WF; for
                        // example, inlet 800, outlet 2000, WF 2.4 and WFDP 2.0 give 1800. A first
                        // pass at or below 1.005·WFDP is accepted as it is. The below-target
                        // correction runs only after an earlier overshot, and a result within
                        // ±0.5% ends the loop.
                        if (WF > WFDP * 1.005)
                        {
                            ADP20 = 1;
                            VectorDUCTEROutlet.SV[6] = (VectorDUCTEROutlet.SV[6] - VectorDUCTERInlet.SV[6]) * (WFDP / WF) + VectorDUCTERInlet.SV[6];
                        }
                        else
                        {
                            if (ADP20 == 0) { bDone = true; break; }

                            if (WF < WFDP * 0.995)
                            {
                                VectorDUCTEROutlet.SV[6] = (VectorDUCTEROutlet.SV[6] - VectorDUCTERInlet.SV[6]) * (WFDP / WF) + VectorDUCTERInlet.SV[6];
                            }
                            else
                            {
                                ADP20 = 0;
                                bDone = true;
                                break;
                            }

                        }


                    }

                    // After 15 passes without bDone, fuel and loss are stored and the call fails.
                    if (!bDone && IDP > 14)
                    {
                        DUCTER.Fuel = WF;
                        DUCTER.DLP = REJDP;
                        NCodeError = "DUCTER/ fails to converge on Outlet Temperature";
                        return NCodeError;
                    }

                    break;
            }

            DUCTER.Fuel = WF;
            DUCTER.DLP = REJDP;


            if (VectorDUCTEROutlet.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref VectorDUCTEROutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "DUCTER_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorDUCTEROutlet.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref VectorDUCTEROutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "DUCTER_DP/" + NCodeError; return NCodeError; }
            }
            else if (VectorDUCTEROutlet.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref VectorDUCTEROutlet, FuelProperty);
                if (NCodeError != "") { NCodeError = "DUCTER_DP/" + NCodeError; return NCodeError; }
            }


            for (int ICOUNT = 1; ICOUNT < 11; ICOUNT++)
            {
                SV[DUCTER.Outlet.SN, ICOUNT].SD = VectorDUCTEROutlet.SV[ICOUNT];
            }

            DUCTER.Outlet.Vector = VectorDUCTEROutlet;

            EngineModel.DUCTER[BrickOrder - 1] = DUCTER;

            return NCodeError;
        }

        /// <summary>
        /// Computes a heat exchanger's cold-side outlet using its paired hot half. Outlet
        /// temperature is the inlet temperature plus effectiveness times the gap to the hot-inlet
        /// temperature TINHTC stored on the hot record. While the hot record's KHECAL is 1, a guess
        /// of 1.2 times cold inlet temperature and this brick's own effectiveness PLK are used
        /// instead.
        /// </summary>
        public static string HETCOL_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int IHC, IHP;
            double SF, PLK, HECOPT, XSPILL, ETAR1, TLSTAR, WA, PHE1, CP;
            double TINHTC = 0;


            classHETCOL HETCOL;
            HETCOL = EngineModel.HETCOL[BrickOrder - 1];

            classStationVector vectorInCold;
            classStationVector vectorOutCold;
            vectorInCold = HETCOL.ColdSideInlet.Vector;
            vectorOutCold = HETCOL.ColdSideOutlet.Vector;


            SF = HETCOL.BrickData[0];
            PLK = HETCOL.BrickData[1];
            HECOPT = HETCOL.BrickData[2];
            XSPILL = HETCOL.BrickData[3];

            // Gets data associated with the hot side of the heat exchanger
            IHC = HETCOL.iHETHOT;

            // IHC is the hot record index as stored on this record, zero-based, and used without
            // adjustment.
            ETAR1 = EngineModel.HETHOT[IHC].ETAHE;
            TLSTAR = EngineModel.HETHOT[IHC].TINHTC;

            if (vectorInCold.SV[2] < 0.1)
            {
                NCodeError = "HETCOL/NO mass flow!";
                return NCodeError;
            }

            // A HECOPT above 2 spills XSPILL of the cold flow before the outlet.
            if (HECOPT > 2)
            {
                WA = vectorInCold.SV[2] - XSPILL * vectorInCold.SV[2];
            }
            else
            {
                WA = vectorInCold.SV[2];
            }

            // The pressure loss is SF·P; CP, stored as CA, is the loss coefficient ΔP·P/(W²·T).
            PHE1 = SF * vectorInCold.SV[4];
            CP = PHE1 * vectorInCold.SV[4] / (vectorInCold.SV[2] * vectorInCold.SV[2] * vectorInCold.SV[6]);
            HETCOL.CA = CP;


            IHP = EngineModel.HETHOT[IHC].KHECAL;
            // Once the hot half has moved past KHECAL 1, its measured hot-inlet temperature and
            // its effectiveness replace this record's own PLK.
            if (IHP != 1)
            {
                TINHTC = TLSTAR;
                PLK = ETAR1;
            }
            else
            {
                TINHTC = 1.2 * vectorInCold.SV[6];
            }

            vectorOutCold.SV[1] = vectorInCold.SV[1];
            vectorOutCold.SV[2] = WA;
            vectorOutCold.SV[4] = vectorInCold.SV[4] - PHE1;
            // For example, an inlet at 600, TINHTC 900 and PLK 0.8 give 840.
            vectorOutCold.SV[6] = vectorInCold.SV[6] + PLK * (TINHTC - vectorInCold.SV[6]);
            vectorOutCold.SV[9] = vectorInCold.SV[9];
            vectorOutCold.SV[10] = vectorInCold.SV[10];

            if (vectorOutCold.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref vectorOutCold, FuelProperty);
                if (NCodeError != "") { NCodeError = "HETCOL_DP/" + NCodeError; return NCodeError; }
            }
            else if (vectorOutCold.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref vectorOutCold, FuelProperty);
                if (NCodeError != "") { NCodeError = "HETCOL_DP/" + NCodeError; return NCodeError; }
            }
            else if (vectorOutCold.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref vectorOutCold, FuelProperty);
                if (NCodeError != "") { NCodeError = "HETCOL_DP/" + NCodeError; return NCodeError; }
            }

            for (int ICOUNT = 1; ICOUNT < 11; ICOUNT++)
            {
                SV[HETCOL.ColdSideOutlet.SN, ICOUNT].SD = vectorOutCold.SV[ICOUNT];
            }

            HETCOL.ColdSideOutlet.Vector = vectorOutCold;
            EngineModel.HETCOL[BrickOrder - 1] = HETCOL;

            return NCodeError;
        }


        /// <summary>
        /// Computes a heat exchanger's hot-side outlet: the hot stream gives up the heat the cold
        /// stream gains, scaled by WA/WB. It then checks whether the assumed hot-inlet temperature
        /// X2 matches the actual one. If not, it stores the actual value, raises KHECAL and resets
        /// IHND; if so, it counts IHND up. This drives the alternation in CallDPModel.
        /// </summary>
        public static string HETHOT_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, ref int KHECAL, ref int IHND)
        {
            string NCodeError = "";
            int ITYPE;

            double SF, XK1, XSPILL, WA, WB, X2, X7, XK7, CHE;
            double PHE2;
            double DELTAH, TCAL1, TCAL2;
            double TS62B, TSAB, TINCP, TOUTCP, HEUABC, CNST;
            double TCAL = 0;



            classHETHOT HETHOT;
            HETHOT = EngineModel.HETHOT[BrickOrder - 1];

            classStationVector vectorInCold;
            classStationVector vectorInHot;
            classStationVector vectorOutHot;
            vectorInCold = HETHOT.ColdSideInlet.Vector;
            vectorInHot = HETHOT.HotSideInlet.Vector;
            vectorOutHot = HETHOT.HotSideOutlet.Vector;

            SF = HETHOT.BrickData[0];
            XK1 = HETHOT.BrickData[1];
            ITYPE = Convert.ToInt16(HETHOT.BrickData[2]);
            XSPILL = HETHOT.BrickData[3];


            if (vectorInCold.SV[2] < 0.1)
            {
                NCodeError = "HETCOL/NO mass flow!";
                return NCodeError;
            }


            // An ITYPE above 2 moves XSPILL of the cold flow into the hot flow.
            if (ITYPE > 2)
            {
                WA = vectorInCold.SV[2] - XSPILL * vectorInCold.SV[2];
                WB = vectorInHot.SV[2] + XSPILL * vectorInCold.SV[2];
            }
            else
            {
                WA = vectorInCold.SV[2];
                WB = vectorInHot.SV[2];
            }

            // PHE2, stored as DLP, is the hot-side loss; CHE, stored as CA, is its loss
            // coefficient.
            PHE2 = SF * vectorInHot.SV[4];
            HETHOT.DLP = PHE2;

            CHE = PHE2 * vectorInHot.SV[4] / (WB * WB * vectorInHot.SV[6]);
            HETHOT.CA = CHE;

            KHECAL = HETHOT.KHECAL;
            // On the first pass, KHECAL 1, XK1 is taken as effectiveness and 1.2 times cold inlet
            // temperature as the hot-inlet guess, and both are stored.
            if (KHECAL == 1)
            {
                HETHOT.ETAHE = XK1;
                X2 = 1.2 * vectorInCold.SV[6];
                HETHOT.TINHTC = X2;
            }
            else
            {
                X2 = HETHOT.TINHTC;
            }

            // DELTAH is the cold outlet temperature, inlet plus XK1 times the gap to X2, not a
            // difference.
            DELTAH = vectorInCold.SV[6] + XK1 * (X2 - vectorInCold.SV[6]);


            // CNST is the cold-side gain per unit of hot flow. TS62B is the hot outlet mode-2
            // value, and 0.8 times the hot inlet temperature seeds AIRTAB.
            CNST = WA / WB * (GasProperty.TRM(vectorInCold.SV[1], DELTAH, 2, vectorInCold.SV[9], vectorInCold.SV[10], vectorInCold.SV[4], FuelProperty, ref NCodeError) - GasProperty.TRM(vectorInCold.SV[1], vectorInCold.SV[6], 2, vectorInCold.SV[9], vectorInCold.SV[10], vectorInCold.SV[4], FuelProperty, ref NCodeError));
            if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }

            TSAB = GasProperty.TRM(vectorInHot.SV[1], vectorInHot.SV[6], 2, vectorInHot.SV[9], vectorInHot.SV[10], vectorInHot.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }

            TS62B = TSAB - CNST;

            vectorOutHot.SV[1] = vectorInHot.SV[1];
            vectorOutHot.SV[2] = WB;
            vectorOutHot.SV[4] = vectorInHot.SV[4] - PHE2;
            vectorOutHot.SV[6] = 0.8 * vectorInHot.SV[6];
            vectorOutHot.SV[9] = vectorInHot.SV[9];
            vectorOutHot.SV[10] = vectorInHot.SV[10];

            NCodeError = GasProperty.AIRTAB(2, vectorOutHot.SV[1], ref vectorOutHot.SV[6], TS62B, vectorOutHot.SV[9], vectorOutHot.SV[10], vectorOutHot.SV[4], FuelProperty);
            if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }


            // Heat capacity rates of cold and hot sides
            TINCP = WA * GasProperty.TRM(vectorInCold.SV[1], (vectorInCold.SV[6] + DELTAH) / 2, 1, vectorInCold.SV[9], vectorInCold.SV[10], vectorInCold.SV[4], FuelProperty, ref NCodeError);

            if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }

            TOUTCP = WB * GasProperty.TRM(vectorInHot.SV[1], (vectorInHot.SV[6] + vectorOutHot.SV[6]) / 2, 1, vectorInHot.SV[9], vectorInHot.SV[10], vectorInHot.SV[4], FuelProperty, ref NCodeError);

            if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }

            // TCAL is the smaller capacity rate. Equal rates nudge TOUTCP up by 0.1%, which keeps
            // the type-1 denominator TINCP − TOUTCP nonzero.
            if (TOUTCP < TINCP)
            {
                TCAL = TOUTCP;
            }
            else if (TOUTCP == TINCP)
            {
                TOUTCP = 1.001 * TINCP;
                TCAL = TINCP;
            }
            else if (TOUTCP > TINCP)
            {
                TCAL = TINCP;
            }


            // ITYPE 1 stores HEUA from the logarithmic relation between both rates and XK1; ITYPE
            // 3 stores XK1/0.8 as ETASF; other types store neither.
            switch (ITYPE)
            {
                case 1:
                    // compute heat exchange surface area
                    TCAL1 = Math.Log(TOUTCP * (TINCP - XK1 * TCAL));
                    TCAL2 = Math.Log(TINCP * (TOUTCP - XK1 * TCAL));
                    HEUABC = (TCAL1 - TCAL2) * TOUTCP * TINCP / (TINCP - TOUTCP);
                    HETHOT.HEUA = HEUABC;
                    break;

                case 3:
                    XK7 = XK1 / .8;
                    HETHOT.ETASF = XK7;
                    break;

                default:
                    break;
            }


            // X7 is the relative gap between the actual and assumed hot-inlet temperatures. For
            // example, 900 against 720 gives 0.2, so 900 is stored and KHECAL rises by 1. IHND is
            // reset only while KHECAL is 10 or less.
            X7 = (vectorInHot.SV[6] - X2) / vectorInHot.SV[6];

            if (Math.Abs(X7) > .0005)
            {
                X2 = vectorInHot.SV[6];
                HETHOT.TINHTC = X2;
                KHECAL += 1;
                HETHOT.KHECAL = KHECAL;
                if (KHECAL <= 10) IHND = 0;
            }
            else
            {
                IHND += 1;
                HETHOT.IHND = IHND;
                HETHOT.KHECAL = KHECAL;
            }

            if (vectorOutHot.SV[3] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref vectorOutHot, FuelProperty);
                if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }
            }
            else if (vectorOutHot.SV[8] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromA(ref vectorOutHot, FuelProperty);
                if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }
            }
            else if (vectorOutHot.SV[7] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromV(ref vectorOutHot, FuelProperty);
                if (NCodeError != "") { NCodeError = "HETHOT_DP/" + NCodeError; return NCodeError; }
            }

            for (int ICOUNT = 1; ICOUNT < 11; ICOUNT++)
            {
                SV[HETHOT.HotSideOutlet.SN, ICOUNT].SD = vectorOutHot.SV[ICOUNT];
            }

            HETHOT.HotSideOutlet.Vector = vectorOutHot;
            EngineModel.HETHOT[BrickOrder - 1] = HETHOT;

            return NCodeError;
        }


        /// <summary>
        /// Evaluates one arithmetic operation on values taken from BD, SV or literals, writes the
        /// result into a BD or SV entry, and passes it to the bricks that read that entry. Placing
        /// it in the brick list sets when the new value takes effect.
        /// </summary>
        public static string ARITHY_DP(classBD[] BD, classSV[,] SV, classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int ITYPE;
            int ITYPI = 0;
            int IBDLOC = 0, ILOC = 0, ISVLOC = 0, ITTI = 0, ISVI = 0, ISVII = 0;
            int KLOC = 0, JLOC = 0, NLOC = 0;
            double A9 = 0, A2 = 0, A3 = 0;
            bool AGIN = true;
            bool ZZ = false;
            bool GG = false;

            classARITHY Component = new classARITHY();

            Component = EngineModel.ARITHY[BrickOrder - 1];

            ITYPE = Convert.ToInt16(Component.BrickData[0]);   //ARITHY type definition


            // The destination is BD[BrickData[2]] when BrickData[1] is −1, and SV[BrickData[1],
            // BrickData[2]] for any other nonzero value. Zero means no destination, which ends the
            // call with ARITHY.
            if (Component.BrickData[1] != 0)
            {
                if (Component.BrickData[1] == -1)
                {
                    IBDLOC = Convert.ToInt16(Component.BrickData[2]);
                    ITYPI = 1;
                }
                else
                {
                    ILOC = Convert.ToInt16(Component.BrickData[1]);
                    ISVLOC = Convert.ToInt16(Component.BrickData[2]);
                    ITYPI = 2;
                }

            }


            // The first operand A2 is a BD value when BrickData[3] is −1, the literal BrickData[4]
            // when it is −2, and otherwise SV row BrickData[3] at index BrickData[4]. A zero
            // BrickData[3] leaves A2 at 0.
            if (Component.BrickData[3] != 0)
            {
                if (Component.BrickData[3] == -1)
                {
                    ITTI = Convert.ToInt16(Component.BrickData[4]);
                    A2 = ArrayTransfer.GetBDValue(ITTI, BD, EngineModel, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "ARITHY_DP/" + NCodeError; return NCodeError; }
                    GG = true;
                }
                else if (Component.BrickData[3] == -2)
                {
                    A2 = Component.BrickData[4];
                    GG = true;
                }
                else
                {
                    ISVI = Convert.ToInt16(Component.BrickData[3]);
                    ISVII = Convert.ToInt16(Component.BrickData[4]);
                    A2 = ArrayTransfer.GetSVValue(ISVI, ISVII, SV, EngineModel, ref NCodeError);
                    if (NCodeError != "") { NCodeError = "ARITHY_DP/" + NCodeError; return NCodeError; }
                    GG = true;
                }

                if (!GG) { return NCodeError; }
            }



            // The second operand A3 is read only for types 1, 2, 3, 4 and 6, and only when
            // BrickNumber[5] is nonzero; its source is chosen from BrickData[5] and BrickData[6]
            // in the same way.
            if ((ITYPE == 1) || (ITYPE == 2) || (ITYPE == 3) || (ITYPE == 4) || (ITYPE == 6))
            {
                if (Component.BrickNumber[5] != 0)
                {
                    if (Component.BrickData[5] == -1)
                    {
                        KLOC = Convert.ToInt16(Component.BrickData[6]);
                        A3 = ArrayTransfer.GetBDValue(KLOC, BD, EngineModel, ref NCodeError);

                        if (NCodeError != "") { NCodeError = "ARITHY_DP/" + NCodeError; return NCodeError; }
                        ZZ = true;
                    }
                    else if (Component.BrickData[5] == -2)
                    {
                        A3 = Component.BrickData[6];
                        ZZ = true;
                    }
                    else
                    {
                        JLOC = Convert.ToInt16(Component.BrickData[5]);
                        NLOC = Convert.ToInt16(Component.BrickData[6]);
                        A3 = ArrayTransfer.GetSVValue(JLOC, NLOC, SV, EngineModel, ref NCodeError);

                        if (NCodeError != "") { NCodeError = "ARITHY_DP/" + NCodeError; return NCodeError; }
                        ZZ = true;
                    }

                    if (!ZZ) { return NCodeError; }

                }
            }

            // The operations are 1 add, 2 subtract, 3 multiply, 4 divide, 5 copy, 6 power, 7
            // absolute value, 8 natural log and 9 e to the A2. For example, type 4 with A2 10 and
            // A3 4 gives 2.5. Any other type fails.
            switch (ITYPE)
            {
                case 1:
                    A9 = A2 + A3;
                    AGIN = true;
                    break;

                case 2:
                    A9 = A2 - A3;
                    AGIN = true;
                    break;
                case 3:
                    A9 = A2 * A3;
                    break;

                case 4:
                    A9 = A2 / A3;
                    AGIN = true;
                    break;

                case 5:
                    A9 = A2;
                    AGIN = true;
                    break;

                case 6:
                    A9 = Math.Pow(A2, A3);
                    AGIN = true;
                    break;

                case 7:
                    A9 = Math.Abs(A2);
                    AGIN = true;
                    break;

                case 8:
                    A9 = Math.Log(A2);
                    AGIN = true;
                    break;

                case 9:
                    A9 = Math.Pow(Constants.e, A2);
                    AGIN = true;
                    break;

                default:
                    AGIN = false;
                    NCodeError = "ARITHY";
                    break;
            }

            if (!AGIN)
            {
                return NCodeError;
            }


            // A BD result is passed to bricks only when its BD entry has a brick name; an SV
            // result is always passed on.
            if (ITYPI == 1)
            {
                BD[IBDLOC].BD = A9;
                if (BD[IBDLOC].BrickName != "")
                {
                    NCodeError = ArrayTransfer.PassBDtoBricks(ModelBricks, IBDLOC, BD, ref EngineModel);
                    if (NCodeError != "") { NCodeError = "ARITHY_DP/" + NCodeError; return NCodeError; }
                }
            }
            else if (ITYPI == 2)
            {
                SV[ILOC, ISVLOC].SD = A9;
                NCodeError = ArrayTransfer.PassSVtoBricks(ILOC, ISVLOC, SV[ILOC, ISVLOC], ref EngineModel);
                if (NCodeError != "") { NCodeError = "ARITHY_DP/" + NCodeError; return NCodeError; }
            }
            else
            {
                NCodeError = "ARITHY";
            }

            return NCodeError;
        }


        /// <summary>
        /// Mixes two streams at a common static pressure. Stream A's state comes from an input Mach
        /// number or static pressure, and stream B's static pressure is forced to A's.
        /// MIXFUL_CalculeOutlet then solves the mixed outlet, and both completed inlets and the
        /// outlet are written to the SV table.
        /// </summary>
        public static string MIXFUL_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            double VMAC1 = 0.0, VMAC2 = 0.0;
            double PR, R, G, G2, SRT1, V1, SRT2, V2;
            classStationVector Inlet1, Inlet2, Outlet;

            classMIXFUL Component = new classMIXFUL();
            Component = EngineModel.MIXFUL[BrickOrder - 1];


            Inlet1 = Component.Inlet1.Vector;
            Inlet2 = Component.Inlet2.Vector;
            Outlet = Component.Outlet.Vector;
            // The pressure-ratio multipliers are reset to 1 at the design point.
            Component.FanPRmult = 1;
            Component.ComPRmult = 1;

            // Both inlets must carry positive flow.
            if (Inlet1.SV[2] <= 0)
            {
                NCodeError = "MIXFUL_DP/No mass flow at A!";
                return NCodeError;
            }

            if (Inlet2.SV[2] <= 0)
            {
                NCodeError = "MIXFUL_DP/No mass flow at B!";
                return NCodeError;
            }

            // When BrickData[1] is positive, BrickData[2] is stream A's Mach number; otherwise it
            // is stream A's static pressure.
            if (Component.BrickData[1] > 0)
            {
                VMAC1 = Component.BrickData[2]; //Input Velocity
            }
            else
            {
                Inlet1.SV[3] = Component.BrickData[2]; //Input Static Pressure
            }

            // R and PR are the gas constants of streams A and B; PR does not hold a pressure ratio
            // here.
            R = GasProperty.GASCONST(Inlet1.SV[1], Inlet1.SV[9], Inlet1.SV[10], Inlet1.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            PR = GasProperty.GASCONST(Inlet2.SV[1], Inlet2.SV[9], Inlet2.SV[10], Inlet2.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            GasProperty.TRM(Inlet1.SV[1], Inlet1.SV[6], 2, Inlet1.SV[9], Inlet1.SV[10], Inlet1.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            GasProperty.TRM(Inlet2.SV[1], Inlet2.SV[6], 2, Inlet2.SV[9], Inlet2.SV[10], Inlet2.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            GasProperty.TRM(Inlet1.SV[1], Inlet1.SV[6], 3, Inlet1.SV[9], Inlet1.SV[10], Inlet1.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            GasProperty.TRM(Inlet2.SV[1], Inlet2.SV[6], 3, Inlet2.SV[9], Inlet2.SV[10], Inlet2.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            if (Component.BrickData[1] > 0)
            {
                NCodeError = SharedPerformanceCalculation.SVfromM(ref Inlet1, FuelProperty, VMAC1);
                if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }
            }
            else
            {
                NCodeError = SharedPerformanceCalculation.SVfromPs(ref Inlet1, FuelProperty);
                if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }
            }



            // VMAC1 is recomputed as velocity over speed of sound, so in static-pressure mode it
            // becomes the resulting Mach number.
            SRT1 = GasProperty.TRM(Inlet1.SV[1], Inlet1.SV[5], 1, Inlet1.SV[9], Inlet1.SV[10], Inlet1.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            G = SRT1 / (SRT1 - R);
            V1 = Math.Sqrt(G * R * Inlet1.SV[5]);

            VMAC1 = Inlet1.SV[7] / V1;

            // Stream B takes A's static pressure, which must not exceed B's total pressure.
            if (Inlet1.SV[3] <= Inlet2.SV[4])
            {
                Inlet2.SV[3] = Inlet1.SV[3];

                NCodeError = SharedPerformanceCalculation.SVfromPs(ref Inlet2, FuelProperty);
                if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }
            }
            else
            {
                NCodeError = "MIXFUL_DP/static pressure at A is larger than total pressure at B";
                return NCodeError;
            }

            SRT2 = GasProperty.TRM(Inlet2.SV[1], Inlet2.SV[5], 1, Inlet2.SV[9], Inlet2.SV[10], Inlet2.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            G2 = SRT2 / (SRT2 - PR);
            V2 = Math.Sqrt(G2 * PR * Inlet2.SV[5]);
            VMAC2 = Inlet2.SV[7] / V2;

            // The outlet is a new vector returned by MIXFUL_CalculeOutlet; errors come back
            // through NCodeError.
            Outlet = MIXFUL_CalculeOutlet(Inlet1, Inlet2, VMAC1, VMAC2, FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }


            SRT1 = GasProperty.TRM(Inlet1.SV[1], Inlet1.SV[6], 3, Inlet1.SV[9], Inlet1.SV[10], Inlet1.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            SRT2 = GasProperty.TRM(Inlet2.SV[1], Inlet2.SV[6], 3, Inlet2.SV[9], Inlet2.SV[10], Inlet2.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            R = GasProperty.TRM(Outlet.SV[1], Outlet.SV[6], 3, Outlet.SV[9], Outlet.SV[10], Outlet.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_DP/" + NCodeError; return NCodeError; }

            G = (Inlet1.SV[2] * SRT1 + Inlet2.SV[2] * SRT2) / Outlet.SV[2];

            if (R < G)
            {
                R = G;
            }

            // Both inlets, with their new static states, and the outlet are copied into the SV
            // table.
            for (int i = 1; i < 11; i++)
            {
                SV[Component.Inlet1.SN, i].SD = Inlet1.SV[i];
                SV[Component.Inlet2.SN, i].SD = Inlet2.SV[i];
                SV[Component.Outlet.SN, i].SD = Outlet.SV[i];
            }

            Component.Inlet1.Vector = Inlet1;
            Component.Inlet2.Vector = Inlet2;
            Component.Outlet.Vector = Outlet;
            EngineModel.MIXFUL[BrickOrder - 1] = Component;

            return NCodeError;
        }

        /// <summary>
        /// Builds a new outlet vector for two joined streams from conservation of mass, energy and
        /// the pressure-plus-momentum impulse. On failure it returns the partly filled vector with
        /// NCodeError set, so callers must test the string. Outlet static pressure is fixed at A's,
        /// and the outlet static temperature, total pressure and area follow from two iterations.
        /// </summary>
        public static classStationVector MIXFUL_CalculeOutlet(classStationVector A, classStationVector B, double AMA, double AMB, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            classStationVector Outlet = new classStationVector();

            int ISTOP;
            double T, ERR, B1, B2, C1, C2;
            double RA, RB, TSTAR1, TSTAR2, TSTAR3, TSTAR4, TSTAR5, CP5, DISC, DEN, VT, TZ, T2, W3, R, T66, T67, RBURN;
            double S9G5 = 0;
            double ROOT = 0;
            int KS = 1;
            NCodeError = "";


            RA = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], A.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            RB = GasProperty.GASCONST(B.SV[1], B.SV[9], B.SV[10], B.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }



            TSTAR1 = GasProperty.TRM(A.SV[1], A.SV[6], 2, A.SV[9], A.SV[10], A.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            TSTAR2 = GasProperty.TRM(B.SV[1], B.SV[6], 2, B.SV[9], B.SV[10], B.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            TSTAR3 = GasProperty.TRM(A.SV[1], A.SV[5], 1, A.SV[9], A.SV[10], A.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            // C1 and C2 are the streams' ratios of specific heats at static conditions.
            C1 = TSTAR3 / (TSTAR3 - RA);

            TSTAR4 = GasProperty.TRM(B.SV[1], B.SV[5], 1, B.SV[9], B.SV[10], B.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }
            C2 = TSTAR4 / (TSTAR4 - RB);
            // Outlet static pressure starts at A's static pressure and is not changed later; SV[9]
            // is recomputed below from the mixed water.
            Outlet.SV[2] = A.SV[2] + B.SV[2];
            Outlet.SV[3] = A.SV[3];
            Outlet.SV[9] = A.SV[9];
            Outlet.SV[10] = A.SV[10];


            // B1 and B2 first hold total dry air and total water, giving the outlet ratios per
            // unit of dry air.
            B1 = A.SV[2] / (1 + A.SV[1] + A.SV[9]) + B.SV[2] / (1 + B.SV[1] + B.SV[9]);
            B2 = A.SV[2] * A.SV[9] / (1 + A.SV[1] + A.SV[9]) + B.SV[2] * B.SV[9] / (1 + B.SV[1] + B.SV[9]);

            Outlet.SV[1] = (Outlet.SV[2] - B1 - B2) / B1;
            Outlet.SV[9] = B2 / B1;


            // TSTAR5 is the flow-weighted total mode-2 value. The flow-weighted temperature seeds
            // AIRTAB for outlet total temperature.
            TSTAR5 = (TSTAR1 * A.SV[2] + TSTAR2 * B.SV[2]) / Outlet.SV[2];
            Outlet.SV[6] = (A.SV[6] * A.SV[2] + B.SV[6] * B.SV[2]) / Outlet.SV[2];

            NCodeError = GasProperty.AIRTAB(2, Outlet.SV[1], ref Outlet.SV[6], TSTAR5, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            // B1 is reused as the total impulse: for each stream, 101325·Ps·A·(1 + γ·M²), the
            // pressure force plus momentum flux written with Mach number. The outlet static
            // temperature is seeded at 0.833 of total.
            B1 = 101325 * A.SV[3] * A.SV[8] * (1 + C1 * AMA * AMA) + 101325 * B.SV[3] * B.SV[8] * (1 + C2 * AMB * AMB);
            Outlet.SV[5] = Outlet.SV[6] * 0.833;
            R = GasProperty.GASCONST(Outlet.SV[1], Outlet.SV[9], Outlet.SV[10], Outlet.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            KS = 0;
            // Each pass finds the outlet Mach number from the impulse, gets the velocity and the
            // static mode-2 value it implies, and corrects static temperature by the mismatch over
            // Cp, stopping when the relative mismatch is ≤ 0.0001.
            for (ISTOP = 0; ISTOP < 15; ISTOP++)
            {
                KS += 1;

                CP5 = GasProperty.TRM(Outlet.SV[1], Outlet.SV[5], 1, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

                S9G5 = CP5 / (CP5 - R);
                VT = Math.Sqrt(S9G5 * R * Outlet.SV[5]);
                W3 = Outlet.SV[2] * Math.Sqrt(R * Outlet.SV[5] / S9G5);
                T = W3 / B1;

                // The Mach number is the smaller root of γT·M² − M + T = 0, with T =
                // W·sqrt(R·Ts/γ)/B1. A negative discriminant or a non-positive root means no
                // solution.
                DISC = 1 - 4 * S9G5 * T * T;
                DEN = 2 * S9G5 * T;

                if (DISC < 0)
                {
                    NCodeError = "MIXFUL/No convergence!";
                    return Outlet;
                }
                else if (DISC == 0) { ROOT = 1 / DEN; }
                else if (DISC > 0) { ROOT = (1 - Math.Sqrt(DISC)) / DEN; }

                if (ROOT <= 0)
                {
                    NCodeError = "MIXFUL/No convergence!";
                    return Outlet;
                }

                Outlet.SV[7] = ROOT * VT;
                TZ = TSTAR5 - 0.5 * Outlet.SV[7] * Outlet.SV[7];

                T2 = TZ - GasProperty.TRM(Outlet.SV[1], Outlet.SV[5], 2, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

                ERR = T2 / TZ;
                if (Math.Abs(ERR) <= 0.0001) break;
                Outlet.SV[5] = Outlet.SV[5] + T2 / CP5;
            }

            if (KS >= 15)
            {
                NCodeError = "MIXFUL/No convergence!";
                return Outlet;
            }

            // Total pressure first follows the isentropic relation with γ/(γ − 1) between total
            // and static temperatures.
            Outlet.SV[4] = Outlet.SV[3] * Math.Pow(Outlet.SV[6] / Outlet.SV[5], S9G5 / (S9G5 - 1));

            TSTAR3 = GasProperty.TRM(Outlet.SV[1], Outlet.SV[5], 1, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            R = GasProperty.GASCONST(Outlet.SV[1], Outlet.SV[9], Outlet.SV[10], Outlet.SV[4], ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            S9G5 = TSTAR3 / (TSTAR3 - R);
            // The second loop scales total pressure until the total-state mode-3 value equals the
            // static one within 0.0001.
            T = GasProperty.TRM(Outlet.SV[1], Outlet.SV[5], 3, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

            T66 = GasProperty.TRM(A.SV[1], A.SV[6], 3, A.SV[9], A.SV[10], A.SV[4], FuelProperty, ref NCodeError);
            T67 = GasProperty.TRM(B.SV[1], B.SV[6], 3, B.SV[9], B.SV[10], B.SV[4], FuelProperty, ref NCodeError);
            RBURN = (T66 * A.SV[2] + T67 * B.SV[2]) / (A.SV[2] + B.SV[2]);
            KS = 0;

            for (ISTOP = 0; ISTOP < 15; ISTOP++)
            {
                KS += 1;
                TZ = GasProperty.TRM(Outlet.SV[1], Outlet.SV[6], 3, Outlet.SV[9], Outlet.SV[10], Outlet.SV[4], FuelProperty, ref NCodeError);
                if (NCodeError != "") { NCodeError = "MIXFUL_CalculeOutlet/" + NCodeError; return Outlet; }

                T2 = TZ - T;
                ERR = T2 / T;
                if (Math.Abs(ERR) <= 0.0001) break;
                Outlet.SV[4] = Outlet.SV[4] * (1 + ERR);
            }

            if (KS > 14)
            {
                NCodeError = "MIXFUL/No convergence!";
                return Outlet;
            }
            // Outlet area is the sum of both inlet areas.
            Outlet.SV[8] = A.SV[8] + B.SV[8];

            return Outlet;
        }

            /// <summary>
            /// Sizes a convergent-divergent nozzle at the design point. The throat is taken as
            /// sonic, and its area follows from continuity and is stored in BrickData[1] and
            /// ThroatArea. The exit is fully expanded to ambient pressure; its temperature,
            /// velocity, Mach number and area follow, and gross thrust uses the same coefficient
            /// rules as the convergent nozzle.
            /// </summary>
            public static string NOZDIV_DP(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV,  classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel)
        {
            string NCodeError = "";
            int NMAP = 0;

            double EXTNER, PAMB, NPR, NPRMAP, SMF2, Velocity, Bsa, PR, VelocityIdeal, A, MachNumber, ThroatMach, TOC, TOutIsenotropic, TOut;
            double GA1;
            double GasConstant = 0;
            double SpHeatOut = 0;
            double VMACH2 = 1;
            double dummy = 0;
            double TThroat = 0;
            double PThroat = 0;
            double Velthroat = 0;

            classStationVector Inlet, Outlet, Throat;

            classNOZDIV Component = new classNOZDIV();

            Component = EngineModel.NOZDIV[BrickOrder - 1];



            Inlet = Component.Inlet.Vector;
            Outlet = Component.Outlet.Vector;
            Throat = Component.Throat.Vector;






            EXTNER = Component.BrickData[0];

            // NER is 0 for a non-negative BrickData[0] and 1 otherwise.
            if (EXTNER >= 0)
            {
                Component.NER = 0;
            }
            else
            {
                Component.NER = 1; //ERROR
            }

            // Ambient static pressure and temperature come from the last intake in the brick list.
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)
            {
                if (ModelBricks[i].BrickType == 1)
                {
                    Component.Ambient.Vector.SV[3] = EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Ambient.Vector.SV[3];
                    Component.Ambient.Vector.SV[5] = EngineModel.INTAKE[ModelBricks[i].BrickOrder - 1].Ambient.Vector.SV[5];
                }
            }

            PAMB = Component.Ambient.Vector.SV[3];
            Component.DPsfA = 1;
            Component.sfA = 1;
            // BrickData[2] defaults to 1 when not positive.
            if (Component.BrickData[2] <= 0)
            {
                Component.BrickData[2] = 1;
            }

            // An NPR outside (0, 1] is reset to 1 and written back.
            NPR = Component.BrickData[3];
            if ((NPR <= 0) || (NPR > 1))
            {
                NPR = 1; Component.BrickData[3] = 1;
            }


            // NPRC starts equal to NPR and is replaced from map slot 0 when NPRMAP is positive, so
            // sfNPRC is 1 without a map.
            double NPRC = NPR;
            NPRMAP = Component.BrickData[4];
            if (NPRMAP > 0)
            {
                VMACH2 = Inlet.SV[4] / PAMB;
                NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref VMACH2, ref NPRC, ref dummy, FixedMapsInModel.NOZDIV_MAPS[BrickOrder - 1, 0], ref NMAP);
                if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }
            }

            Component.sfNPRC = Component.BrickData[3] / NPRC;

            GA1 = Component.BrickData[5];
            SMF2 = Component.BrickData[6];
            // SMF2 values in (0, 10] become 11 and are written back.
            if ((SMF2 > 0) && (SMF2 <= 10))
            {
                SMF2 = 11; Component.BrickData[6] = 11;
            }

            Outlet.SV[1] = Inlet.SV[1];
            Outlet.SV[2] = Inlet.SV[2];
            // VelocityIdeal holds the outlet total pressure, P_in·NPR; the throat gets that value
            // times NPR once more.
            VelocityIdeal = Inlet.SV[4] * NPR;
            Outlet.SV[4] = VelocityIdeal;
            Outlet.SV[6] = Inlet.SV[6];
            Outlet.SV[9] = Inlet.SV[9];
            Outlet.SV[10] = Inlet.SV[10];
            Throat.SV[1] = Inlet.SV[1];
            Throat.SV[2] = Inlet.SV[2];
            Throat.SV[4] = VelocityIdeal * NPR;
            Throat.SV[6] = Inlet.SV[6];
            Throat.SV[9] = Inlet.SV[9];
            Throat.SV[10] = Inlet.SV[10];

            Component.GrossThrust = 0.00001;

            // Flows of 1 or less are refused; this threshold is higher than in the other handlers.
            if (Inlet.SV[2] <= 1)
            {
                NCodeError = "NOZDIV/No mass flow!";
                return NCodeError;
            }


            // SonicCalculation on the outlet totals gives the throat static temperature, pressure
            // and sonic velocity.
            NCodeError = SharedPerformanceCalculation.SonicCalculation(Outlet, FuelProperty, ref TThroat, ref PThroat, ref Velthroat);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            GasConstant = GasProperty.GASCONST(Inlet.SV[1], Inlet.SV[9], Inlet.SV[10], VelocityIdeal, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            Throat.SV[7] = Velthroat;
            Throat.SV[5] = TThroat;
            Throat.SV[3] = PThroat;

            GasConstant = GasProperty.GASCONST(Inlet.SV[1], Inlet.SV[9], Inlet.SV[10], VelocityIdeal, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }


            // Throat density is 101325·Ps/(R·T), and area is W/(density·velocity), stored in three
            // places for later reads.
            Bsa = 101325 * Throat.SV[3] / (GasConstant * Throat.SV[5]);
            A = Inlet.SV[2] / (Bsa * Throat.SV[7]);

            Component.BrickData[1] = A;
            Component.ThroatArea = A;
            Throat.SV[8] = A; //Area

            ThroatMach = 1;
            // The exit is expanded to PAMB. 0.286 only seeds AIRTAB, which sets the temperature
            // holding the inlet mode-3 value at PAMB.
            Outlet.SV[3] = PAMB;
            Outlet.SV[5] = Inlet.SV[6] * Math.Pow(Outlet.SV[3] / VelocityIdeal, 0.286);
            TOC = GasProperty.TRM(Inlet.SV[1], Inlet.SV[6], 3, Inlet.SV[9], Inlet.SV[10], VelocityIdeal, FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            NCodeError = GasProperty.AIRTAB(3, Outlet.SV[1], ref Outlet.SV[5], TOC, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }


            TOutIsenotropic = GasProperty.TRM(Inlet.SV[1], Inlet.SV[6], 2, Inlet.SV[9], Inlet.SV[10], VelocityIdeal, FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            TOut = GasProperty.TRM(Outlet.SV[1], Outlet.SV[5], 2, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            // Exit velocity is sqrt(2·drop) between the inlet and exit mode-2 values; for example,
            // a drop of 45000 gives 300.
            Outlet.SV[7] = Math.Sqrt(2 * (TOutIsenotropic - TOut));
            TOC = GasProperty.TRM(Outlet.SV[1], Outlet.SV[5], 1, Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            GasConstant = GasProperty.GASCONST(Outlet.SV[1], Outlet.SV[9], Outlet.SV[10], Outlet.SV[3], ref NCodeError);
            if (NCodeError != "") { NCodeError = "NOZDIV_DP/" + NCodeError; return NCodeError; }

            // MachNumber is the exit velocity over the local speed of sound from γ = Cp/(Cp − R).
            SpHeatOut = TOC / (TOC - GasConstant);
            Velocity = Math.Sqrt(SpHeatOut * GasConstant * Outlet.SV[5]);
            MachNumber = Outlet.SV[7] / Velocity;

            // The exit area comes from continuity at ambient static conditions.
            Bsa = 101325 * Outlet.SV[3] / (GasConstant * Outlet.SV[5]);
            Outlet.SV[8] = Outlet.SV[2] / Bsa / Outlet.SV[7];

            // A GA1 outside (0, 1] is taken from map slot 1; sfCOEF is GA1 over the map value when
            // SMF2 is positive, else 1.
            if ((GA1 <= 0) || (GA1 > 1))
            {
                GA1 = SharedPerformanceCalculation.GetNozzleCOEFnew((Outlet.SV[4] / PAMB), 1, FixedMapsInModel.NOZDIV_MAPS[BrickOrder - 1, 1], ref NCodeError);

                if (NCodeError != "") { NCodeError = "NOZDIV_DP/COEF" + NCodeError; return NCodeError; }
            }
            PR = GA1;

            if (SMF2 > 0)
            {
                PR = SharedPerformanceCalculation.GetNozzleCOEFnew((Outlet.SV[4] / PAMB), 1, FixedMapsInModel.NOZDIV_MAPS[BrickOrder - 1, 1], ref NCodeError);
                if (NCodeError != "") { NCodeError = "NOZDIV_DP/COEF" + NCodeError; return NCodeError; }
            }

            Component.sfCOEF = GA1 / PR; //Controling parameter

            // Exit static pressure equals PAMB here, so the pressure term adds nothing and gross
            // thrust is W·V·GA1.
            Component.GrossThrust = Inlet.SV[2] * Outlet.SV[7] * GA1 + ((Outlet.SV[3] - PAMB) * Outlet.SV[8]);

            Component.VT = Throat.SV[7];
            Component.AMT = ThroatMach;
            Component.AMB = MachNumber;
            Component.PRCoef = NPR;
            Component.COEF = GA1;

            // The outlet and throat vectors go into the SV table, indices 1 to 10.
            for (int i = 1; i < 11; i++)
            {
                SV[Component.Outlet.SN, i].SD = Outlet.SV[i];
                SV[Component.Throat.SN, i].SD = Throat.SV[i];
            }

            Component.Outlet.Vector = Outlet;
            Component.Throat.Vector = Throat;

            EngineModel.NOZDIV[BrickOrder - 1] = Component;

            return NCodeError;
        }
    }
}
