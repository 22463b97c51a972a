using System;
using System.IO;

namespace TURBOMATCH
{
    /// <summary>
    /// Off-design matching. One off-design point runs the bricks in model order with their maps
    /// scaled by the design-point factors (DPsf*), the degradation factors in BrickData and, when
    /// ODAdaptFlag is 1, the adaptation factors. The iteration variables are the BD values named in
    /// the V lists and the station values named in the W lists of the model file; the errors are
    /// the bricks' matching errors (NER). A Newton iteration with a finite-difference Jacobian
    /// (MathFunctions.MATRIX) drives the errors to zero.
    /// </summary>
    public static class ODPerformance
    {
        private const double Tolerance = 1e-6;
        private const int MaxIterations = 50;

        /// <summary>
        /// Reads the converged variables saved beside the model, "&lt;model&gt;_VARS.dat": the
        /// count, then one value per line. Returns false when there is no such file.
        /// </summary>
        public static bool GetVARS(string ModelPathNameStr, string ModelNameStr, ref int NumOfVARS, ref double[] VARS)
        {
            string FileName = ModelPathNameStr + ModelNameStr + "_VARS.dat";
            if (!File.Exists(FileName)) return false;
            string[] lines = File.ReadAllLines(FileName);
            NumOfVARS = Convert.ToInt32(lines[0]);
            for (int i = 0; i < NumOfVARS; i++) VARS[i] = Convert.ToDouble(lines[i + 1]);
            return true;
        }

        public static void PutVARS(string ModelPathNameStr, string ModelNameStr, int NumOfVARS, double[] VARS)
        {
            using (StreamWriter sw = new StreamWriter(ModelPathNameStr + ModelNameStr + "_VARS.dat"))
            {
                sw.WriteLine(NumOfVARS);
                for (int i = 0; i < NumOfVARS; i++) sw.WriteLine(Convert.ToString(VARS[i]));
            }
        }

        /// <summary>
        /// Puts saved variables back into the bricks, in the order ODPerformanceCalculation keeps
        /// them: every brick's V entries (BD numbers), then the W entries (stations) by station.
        /// </summary>
        public static string UpdateModelVARS(int NumOfVARS, double[] VARS, int[,] LISTV, int[,] LISTW, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            int n = 0;
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)
            {
                for (int k = 0; k < LISTV.GetLength(1) && LISTV[i, k] > 0; k++)
                {
                    if (n >= NumOfVARS) return "UpdateModelVARS/Number of variables";
                    int[] Numbers = null;
                    double[] Data = GetBrickData(EngineModel, ModelBricks[i].BrickType, ModelBricks[i].BrickOrder, ref Numbers);
                    int j = Array.IndexOf(Numbers, LISTV[i, k]);
                    if (j < 0) return "UpdateModelVARS/V" + LISTV[i, k];
                    Data[j] = VARS[n++];
                }
            }
            for (int s = 0; s < LISTW.GetLength(0); s++)
            {
                if (LISTW[s, 0] <= 0) continue;
                if (n >= NumOfVARS) return "UpdateModelVARS/Number of variables";
                for (int b = 0; b < EngineModel.nBURNER; b++)
                {
                    if (EngineModel.BURNER[b].Outlet.SN == s) EngineModel.BURNER[b].Outlet.Vector.SV[LISTW[s, 0]] = VARS[n];
                }
                n++;
            }
            return n == NumOfVARS ? "" : "UpdateModelVARS/Number of variables";
        }

        /// <summary>
        /// Calculates one off-design point. With SWITCH 1 its results are written as the design-point
        /// loop writes them; NumOfVARS and VARS return the converged variables.
        /// </summary>
        public static string ODPerformanceCalculation(StreamWriter fstr_out1, StreamWriter fstr_out3, StreamWriter fstr_out4, StreamWriter fstr_out5, StreamWriter fstr_out6, StreamWriter fstr_out7, StreamWriter fstr_out8, StreamWriter fstr_out9, StreamWriter fstr_out10,
            int KFUEL, classComponent[] ModelBricks, int NOWPRINT, ref classEngineModel EngineModel, classBD[] BD, classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel,
            bool[] SVExist, int[,] LISTV, int[,] LISTW, int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF, int SWITCH, ref int NumOfVARS, ref double[] VARS)
        {
            string NCodeError = "";
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;

            // Variables: a BD number (station 0) or a station with its vector index.
            int[] VarBN = new int[VARS.Length];
            int[] VarSN = new int[VARS.Length];
            int N = 0;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                for (int k = 0; k < LISTV.GetLength(1) && LISTV[i, k] > 0; k++)
                {
                    if (N == VARS.Length) return "ODPerformanceCalculation/Too many variables";
                    VarBN[N] = LISTV[i, k]; VarSN[N] = 0; N++;
                }
            }
            for (int s = 0; s < LISTW.GetLength(0); s++)
            {
                if (LISTW[s, 0] <= 0) continue;
                if (N == VARS.Length) return "ODPerformanceCalculation/Too many variables";
                VarSN[N] = s; VarBN[N] = LISTW[s, 0]; N++;
            }

            double[] X = new double[N];
            for (int j = 0; j < N; j++)
            {
                X[j] = VarSN[j] == 0 ? ArrayTransfer.GetBDValue(VarBN[j], BD, EngineModel, ref NCodeError) : ArrayTransfer.GetSVValue(VarSN[j], VarBN[j], SV, EngineModel, ref NCodeError);
            }

            double[] E = null;
            NCodeError = Errors(X, VarBN, VarSN, KFUEL, ModelBricks, ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, ODAdaptFlag, AdaptSF, ref E);
            if (NCodeError != "") return "ODPerformanceCalculation/" + NCodeError;
            if (E.Length != N) return "ODPerformanceCalculation/" + N + " variables for " + E.Length + " errors";

            for (int Iteration = 0; MaxAbs(E) >= Tolerance; Iteration++)
            {
                // Leave the bricks at the last point tried, so the results show where it stopped.
                if (Iteration == MaxIterations || double.IsNaN(MaxAbs(E))) return "ODPerformanceCalculation/No convergence!";
                double Norm = MaxAbs(E);

                // Jacobian by forward differences.
                double[,] J = new double[N, N];
                double[] E1 = null;
                for (int j = 0; j < N; j++)
                {
                    double Step = 1e-5 * Math.Max(Math.Abs(X[j]), 1e-2);
                    double[] X1 = (double[])X.Clone();
                    X1[j] += Step;
                    NCodeError = Errors(X1, VarBN, VarSN, KFUEL, ModelBricks, ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, ODAdaptFlag, AdaptSF, ref E1);
                    if (NCodeError != "") return "ODPerformanceCalculation/" + NCodeError;
                    for (int i = 0; i < N; i++) J[i, j] = (E1[i] - E[i]) / Step;
                }
                double[] MinusE = new double[N];
                for (int i = 0; i < N; i++) MinusE[i] = -E[i];
                double[] DX = MathFunctions.MATRIX(J, MinusE, N, ref NCodeError);

                // A step changes no variable by more than a fifth of its size, and is halved until
                // the errors fall.
                double Scale = 1;
                for (int j = 0; j < N; j++)
                {
                    double Limit = 0.2 * Math.Max(Math.Abs(X[j]), 1e-2);
                    if (Math.Abs(DX[j]) * Scale > Limit) Scale = Limit / Math.Abs(DX[j]);
                }
                double[] XNew = new double[N];
                for (int Halving = 0; Halving < 10; Halving++)
                {
                    for (int j = 0; j < N; j++) XNew[j] = X[j] + Scale * DX[j];
                    NCodeError = Errors(XNew, VarBN, VarSN, KFUEL, ModelBricks, ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, ODAdaptFlag, AdaptSF, ref E1);
                    if (NCodeError == "" && MaxAbs(E1) < Norm) break;
                    Scale *= 0.5;
                }
                if (NCodeError != "") return "ODPerformanceCalculation/" + NCodeError;
                X = XNew;
                E = E1;
            }

            NumOfVARS = N;
            for (int j = 0; j < N; j++) VARS[j] = X[j];

            if (SWITCH == 1)
            {
                InputandOutput.ResultOutput(fstr_out1, ref ModelBricks, EngineModel, SV, SVExist, KFUEL);
                InputandOutput.ResultOutput1(fstr_out3, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutput2(fstr_out4, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutput3(fstr_out5, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutput4(fstr_out6, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutputDG1(fstr_out7, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutputDG2(fstr_out8, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutputDG3(fstr_out9, ref ModelBricks, EngineModel, SV, SVExist);
                InputandOutput.ResultOutputDG4(fstr_out10, ref ModelBricks, EngineModel, SV, SVExist);
            }
            return "";
        }

        // Largest error magnitude; NaN when any error is NaN.
        private static double MaxAbs(double[] E)
        {
            double m = 0;
            foreach (double e in E) m = Math.Max(m, Math.Abs(e));
            return m;
        }

        /// <summary>
        /// Sets the variables, runs the bricks once and collects the matching errors in model
        /// order: compressor flow, burner fuel flow (when its outlet temperature is a variable),
        /// turbine flow and work, nozzle area and mixer static pressure.
        /// </summary>
        private static string Errors(double[] X, int[] VarBN, int[] VarSN, int KFUEL, classComponent[] ModelBricks, ref classEngineModel EngineModel, classBD[] BD, classSV[,] SV, classFuelProperty_TM FuelProperty,
            classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel, int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF, ref double[] E)
        {
            string NCodeError = "";
            for (int j = 0; j < X.Length; j++)
            {
                if (VarSN[j] == 0)
                {
                    BD[VarBN[j]].BD = X[j];
                    NCodeError = ArrayTransfer.PassBDtoBricks(ModelBricks, VarBN[j], BD, ref EngineModel);
                }
                else
                {
                    SV[VarSN[j], VarBN[j]].SD = X[j];
                    NCodeError = ArrayTransfer.PassSVtoBricks(VarSN[j], VarBN[j], SV[VarSN[j], VarBN[j]], ref EngineModel);
                }
                if (NCodeError != "") return "Errors/" + NCodeError;
            }

            NCodeError = CallODModel(KFUEL, ModelBricks, ref EngineModel, BD, SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, ODAdaptFlag, AdaptSF);
            if (NCodeError != "") return NCodeError;

            double[] Err = new double[40];
            int n = 0;
            for (int i = 0; i < ModelBricks[0].TotalBrickNumber; i++)
            {
                int o = ModelBricks[i].BrickOrder - 1;
                switch (ModelBricks[i].BrickType)
                {
                    case (int)classComponent.EBrickType.ECOMPRE:
                        if (EngineModel.COMPRE[o].NER > 0) Err[n++] = EngineModel.COMPRE[o].ER1;
                        break;
                    case (int)classComponent.EBrickType.EBURNER:
                        classBURNER B = EngineModel.BURNER[o];
                        if (B.VariableAddress > 0 && B.BrickData[2] > 0) Err[n++] = (B.Fuel - B.BrickData[2]) / B.BrickData[2];
                        break;
                    case (int)classComponent.EBrickType.ETURBIN:
                        if (EngineModel.TURBIN[o].NER > 0) Err[n++] = EngineModel.TURBIN[o].ER1;
                        if (EngineModel.TURBIN[o].NER > 1) Err[n++] = EngineModel.TURBIN[o].ER2;
                        break;
                    case (int)classComponent.EBrickType.ENOZCON:
                        if (EngineModel.NOZCON[o].NER > 0) Err[n++] = EngineModel.NOZCON[o].ER1;
                        break;
                    case (int)classComponent.EBrickType.EMIXFUL:
                        if (EngineModel.MIXFUL[o].NER > 0) Err[n++] = EngineModel.MIXFUL[o].ER1;
                        break;
                    case (int)classComponent.EBrickType.ENOZDIV:
                        if (EngineModel.NOZDIV[o].NER > 0) Err[n++] = EngineModel.NOZDIV[o].ER1;
                        break;
                }
            }
            E = new double[n];
            Array.Copy(Err, E, n);
            return "";
        }

        /// <summary>
        /// One pass over the bricks, as CallDPModel makes at the design point (three passes with
        /// heat exchangers). The pass is repeated while the flow the first map-fed compressor takes
        /// differs from the flow the intakes were given.
        /// </summary>
        private static string CallODModel(int KFUEL, classComponent[] ModelBricks, ref classEngineModel EngineModel, classBD[] BD, classSV[,] SV, classFuelProperty_TM FuelProperty,
            classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel, int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF)
        {
            string NCodeError = "";
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            int Passes = 1;
            for (int j = 0; j < TotalBrickNumber; j++) { if (ModelBricks[j].BrickType == (int)classComponent.EBrickType.EHETCOL || ModelBricks[j].BrickType == (int)classComponent.EBrickType.EHETHOT) Passes = 3; }

            for (int Pass = 0; Pass < Passes + 5; Pass++)
            {
                double FlowRatio = 1;
                int KHECAL = 0, IHND = 0;
                for (int i = 0; i < TotalBrickNumber; i++)
                {
                    if (ModelBricks[i].BrickType != (int)classComponent.EBrickType.EINTAKE)
                    {
                        NCodeError = ArrayTransfer.GetBrickInletFromUpstreamBrick1(i, ModelBricks, ref EngineModel);
                        if (NCodeError != "") return "CallODModel/" + NCodeError;
                    }
                    int BrickType = ModelBricks[i].BrickType;
                    int Order = ModelBricks[i].BrickOrder;
                    while (true)
                    {
                        switch (BrickType)
                        {
                            case (int)classComponent.EBrickType.EINTAKE: NCodeError = DPPerformance.INTAKE_DP(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty); break;
                            case (int)classComponent.EBrickType.ECOMPRE: NCodeError = COMPRE_OD(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, ODAdaptFlag, AdaptSF, ref FlowRatio); break;
                            case (int)classComponent.EBrickType.EBURNER: NCodeError = BURNER_OD(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, KFUEL, FixedMapsInModel, ODAdaptFlag, AdaptSF); break;
                            case (int)classComponent.EBrickType.ETURBIN: NCodeError = TURBIN_OD(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel, VariableMapsInModel, ODAdaptFlag, AdaptSF); break;
                            case (int)classComponent.EBrickType.ENOZCON: NCodeError = NOZCON_OD(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel); break;
                            case (int)classComponent.EBrickType.EPERFOR: NCodeError = DPPerformance.PERFOR_DP(ModelBricks, Order, ref EngineModel, BD, SV, FuelProperty); break;
                            case (int)classComponent.EBrickType.EPREMAS: NCodeError = DPPerformance.PREMAS_DP(ModelBricks, Order, ref EngineModel, ref BD, ref SV, FuelProperty, FixedMapsInModel); break;
                            case (int)classComponent.EBrickType.EMIXEES: NCodeError = DPPerformance.MIXEES_DP(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty); break;
                            case (int)classComponent.EBrickType.EARITHY: NCodeError = DPPerformance.ARITHY_DP(BD, SV, ModelBricks, Order, ref EngineModel, FuelProperty); break;
                            case (int)classComponent.EBrickType.EMIXFUL: NCodeError = MIXFUL_OD(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty); break;
                            case (int)classComponent.EBrickType.EDUCTER: NCodeError = DPPerformance.DUCTER_DP(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel); break;
                            case (int)classComponent.EBrickType.ENOZDIV: NCodeError = NOZDIV_OD(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel); break;
                            case (int)classComponent.EBrickType.EHETCOL: NCodeError = DPPerformance.HETCOL_DP(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty); break;
                            case (int)classComponent.EBrickType.EHETHOT: NCodeError = DPPerformance.HETHOT_DP(ModelBricks, Order, ref EngineModel, ref SV, FuelProperty, ref KHECAL, ref IHND); break;
                        }
                        if (NCodeError != "") return "CallODModel/" + NCodeError;
                        // The hot and cold sides of a heat exchanger are solved together, as at the
                        // design point.
                        if (BrickType == (int)classComponent.EBrickType.EHETHOT && KHECAL > 0 && IHND < 2) { BrickType = (int)classComponent.EBrickType.EHETCOL; Order = EngineModel.HETHOT[ModelBricks[i].BrickOrder - 1].iHETCOL + 1; }
                        else if (BrickType == (int)classComponent.EBrickType.EHETCOL && KHECAL > 0 && IHND < 2) { BrickType = (int)classComponent.EBrickType.EHETHOT; Order = EngineModel.HETCOL[ModelBricks[i].BrickOrder - 1].iHETHOT + 1; }
                        else break;
                    }
                }
                if (Math.Abs(FlowRatio - 1) < 1e-10 && Pass >= Passes - 1) break;
                for (int k = 0; k < EngineModel.nINTAKE; k++) EngineModel.INTAKE[k].Inlet.Vector.SV[2] *= FlowRatio;
            }
            return "";
        }

        // Adaptation factors a + b d + c d^2 (a is 1) for a brick, d = |x_DP - x| / x_DP.
        private static void AdaptFactors(int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF, string Name, int Order, double d, ref double Eff, ref double WA, ref double PRDH)
        {
            Eff = 1; WA = 1; PRDH = 1;
            if (ODAdaptFlag != 1 || AdaptSF == null) return;
            foreach (ClassODAdaptSF_TM A in AdaptSF)
            {
                if (A == null || A.AdaptedComp != 1 || A.BrickName != Name || A.Order != Order) continue;
                Eff = 1 + A.ODSFEff_b * d + A.ODSFEff_c * d * d;
                WA = 1 + A.ODSFWA_b * d + A.ODSFWA_c * d * d;
                PRDH = 1 + A.ODSFPRDH_b * d + A.ODSFPRDH_c * d * d;
            }
        }

        /// <summary>
        /// Compressor off-design: map point at surge-margin position Z (BrickData[0]) on the speed
        /// line of the relative speed (BrickData[1]), scaled to pressure ratio, flow and efficiency.
        /// The outlet, bleeds and work follow as at the design point. A compressor with an error
        /// (BrickData[5] &gt; 0) compares its map flow with the flow it gets (ER1); otherwise it
        /// sets the flow, and FlowRatio returns the change the intakes need.
        /// </summary>
        public static string COMPRE_OD(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty,
            classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel, int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF, ref double FlowRatio)
        {
            string NCodeError = "";
            int IMAP = 0;
            double INSCNC = 0, FlowFactor = 0, OUTSCNC = 0, PRmap = 0, Wmap = 0, ETAmap = 0;
            double ADEff = 1, ADWA = 1, ADPR = 1;
            bool CoShaft = false;
            classCOMPRE C = EngineModel.COMPRE[BrickOrder - 1];
            classStationVector Inlet = C.Inlet.Vector;

            double TSTAR1c = Math.Sqrt(Inlet.SV[6] / Constants.TSL);
            NCodeError = GasProperty.WFSCAL(Inlet.SV[1], Inlet.SV[9], Inlet.SV[10], Inlet.SV[6], Inlet.SV[4], FuelProperty, ref INSCNC, ref FlowFactor, ref OUTSCNC);
            if (NCodeError != "") return "COMPRE_OD/" + NCodeError;

            double Z = C.BrickData[0];
            double PCN = C.BrickData[1];
            double CN = PCN * INSCNC / TSTAR1c;
            if (C.BrickData[2] == 2) { CN = C.BrickData[1]; PCN = CN * TSTAR1c / INSCNC; }
            if (C.BrickData[7] > 0 && BrickOrder > 1)
            {
                NCodeError = SharedPerformanceCalculation.PassCoShaftPCNtoCompressor(BrickOrder, ref EngineModel, ref CoShaft);
                if (CoShaft) { PCN = C.PCN; CN = PCN * INSCNC / TSTAR1c; }
            }
            if (C.BrickData[17] == 2)
            {
                NCodeError = ComponentMapOperation.GetFixedMapfromVariableMap_COMPRE(BrickOrder, CN, 0, EngineModel, ref FixedMapsInModel, VariableMapsInModel);
                if (NCodeError != "") return "COMPRE_OD/" + NCodeError;
            }
            NCodeError = ComponentMapOperation.SearchFixedCompreMap_beta(Z, CN, ref PRmap, ref Wmap, ref ETAmap, FixedMapsInModel.COMPRE_MAPS[BrickOrder - 1, 0], ref IMAP);
            if (NCodeError != "") return "COMPRE_OD/" + NCodeError;

            AdaptFactors(ODAdaptFlag, AdaptSF, C.Name, C.Order, Math.Abs(C.CNdp - CN) / C.CNdp, ref ADEff, ref ADWA, ref ADPR);
            C.ADsfPR = ADPR; C.ADsfWAC = ADWA; C.ADsfETA = ADEff;
            C.sfPR = C.DPsfPR * C.BrickData[8] * ADPR;
            C.sfWAC = C.DPsfWAC * C.BrickData[9] * ADWA;
            C.sfETA = C.DPsfETA * C.BrickData[10] * ADEff;
            C.PR = 1 + (PRmap - 1) * C.sfPR;
            C.WAC = Wmap * C.sfWAC;
            C.ETA = ETAmap * C.sfETA;
            double W = C.WAC * FlowFactor * Inlet.SV[4] / TSTAR1c;

            C.NER = C.BrickData[5] > 0 ? 1 : 0;
            if (C.NER > 0)
            {
                C.ER1 = (Inlet.SV[2] - W) / W;
            }
            else
            {
                if (FlowRatio == 1) FlowRatio = W / Inlet.SV[2];
                Inlet.SV[2] = W;
            }

            // The design-point routine works out the outlet, bleeds and work from the pressure
            // ratio and efficiency in BrickData[3] and [4], where the reports read them; its
            // design-point factors are kept.
            double PRsf = C.DPsfPR, WACsf = C.DPsfWAC, ETAsf = C.DPsfETA, CNdp = C.CNdp, Tratio = C.DPTratio;
            C.BrickData[3] = C.PR;
            C.BrickData[4] = C.ETA;
            NCodeError = DPPerformance.COMPRE_DP(ModelBricks, BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel, VariableMapsInModel);
            C.DPsfPR = PRsf; C.DPsfWAC = WACsf; C.DPsfETA = ETAsf; C.CNdp = CNdp; C.DPTratio = Tratio;
            C.CN = CN;
            if (NCodeError != "") return "COMPRE_OD/" + NCodeError;
            return "";
        }

        /// <summary>
        /// Burner off-design: pressure loss from the design loss coefficient (dP = CA W^2 T / P),
        /// efficiency from the map at the loading parameter, then the fuel as at the design point.
        /// When the outlet temperature is an iteration variable, the fuel flow in BrickData[2] is
        /// the target and the temperature is held.
        /// </summary>
        public static string BURNER_OD(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, int KFUEL,
            classFixedMapsInModel_TM FixedMapsInModel, int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF)
        {
            string NCodeError = "";
            int IMAP = 0;
            double ETAmap = 0, dummy = 0, ADEff = 1, ADWA = 1, ADPR = 1;
            classBURNER C = EngineModel.BURNER[BrickOrder - 1];
            classStationVector Inlet = C.Inlet.Vector;
            if (Inlet.SV[2] <= 0.1) return "BURNER_OD/NO AIR FLOW";

            double DLP = C.CA > 0 ? C.CA * Inlet.SV[2] * Inlet.SV[2] * Inlet.SV[6] / Inlet.SV[4] / Inlet.SV[4] : C.BrickData[0];
            double Theta = Math.Pow(Inlet.SV[4] * 0.101325, 1.75) * Math.Exp(Inlet.SV[6] / 300) / Inlet.SV[2];
            double ThetaMap = Theta / C.DPsfTheta;
            NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, 1, ref ThetaMap, ref ETAmap, ref dummy, FixedMapsInModel.BURNER_MAPS[BrickOrder - 1, 0], ref IMAP);
            if (NCodeError != "") return "BURNER_OD/" + NCodeError;
            AdaptFactors(ODAdaptFlag, AdaptSF, C.Name, C.Order, Math.Abs(C.THETAdp - Theta) / C.THETAdp, ref ADEff, ref ADWA, ref ADPR);
            C.ADsfETA = ADEff;
            C.sfETA = C.DPsfETA * C.BrickData[6] * ADEff;
            double ETA = ETAmap * C.sfETA;

            // The loss and efficiency go where the design-point routine and the reports read them.
            double[] Saved = { C.BrickData[2], C.DPsfETA, C.DPsfTheta, C.DPsfDELP, C.CA, C.PAdp, C.ETAdp, C.THETAdp };
            C.BrickData[0] = DLP;
            C.BrickData[1] = ETA;
            if (C.VariableAddress > 0) C.BrickData[2] = -1;
            NCodeError = DPPerformance.BURNER_DP(ModelBricks, BrickOrder, ref EngineModel, ref SV, FuelProperty, KFUEL, FixedMapsInModel);
            C.BrickData[2] = Saved[0];
            C.DPsfETA = Saved[1]; C.DPsfTheta = Saved[2]; C.DPsfDELP = Saved[3]; C.CA = Saved[4]; C.PAdp = Saved[5]; C.ETAdp = Saved[6]; C.THETAdp = Saved[7];
            C.ETA = ETA;
            C.Theta = Theta;
            if (NCodeError != "") return "BURNER_OD/" + NCodeError;
            return "";
        }

        /// <summary>
        /// Turbine off-design: map point at the flow value in BrickData[1] on the speed line of the
        /// shaft speed (or at the speed line in BrickData[2] when that is a variable), scaled to
        /// flow, work and efficiency. ER1 compares the map flow with the flow it gets; ER2, for the
        /// last turbine on a shaft, compares its work with the shaft load. Other turbines on a
        /// shaft give their share of the load.
        /// </summary>
        public static string TURBIN_OD(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty,
            classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel, int ODAdaptFlag, ClassODAdaptSF_TM[] AdaptSF)
        {
            string NCodeError = "";
            int IMAP = 0;
            double INSCNC = 0, OUTSWAC = 0, OUTSCNC = 0, DHmap = 0, ETAmap = 0, ADEff = 1, ADWA = 1, ADDH = 1;
            classTURBIN C = EngineModel.TURBIN[BrickOrder - 1];
            classStationVector Inlet = C.Inlet.Vector;
            classStationVector Outlet = C.Outlet.Vector;
            classFixedGeometryMap Map = FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0];
            if (Inlet.SV[2] <= 0) return "TURBIN " + BrickOrder + "/No mass flow";

            int TML = Convert.ToInt16(C.BrickData[5]);
            double PCN = C.BrickData[4];
            if (TML > 0 || PCN < 0)
            {
                NCodeError = SharedPerformanceCalculation.PassCompressorWorkPCNToTurbine(BrickOrder, ModelBricks, ref EngineModel);
                PCN = C.PCN;
            }
            double COMWK = SharedPerformanceCalculation.GetTotalCOMWKonSameShaft(TML, EngineModel, ref NCodeError);
            double AUXWK = SharedPerformanceCalculation.GetTotalAuxWKonSameShaft(TML, EngineModel, ref NCodeError);
            double MLSH = SharedPerformanceCalculation.GetShaftLoss(TML, EngineModel, ref NCodeError);
            C.Load = C.BrickData[12] * (COMWK + AUXWK + MLSH);
            C.COMWK = C.BrickData[12] * COMWK;
            C.ShaftLoss = C.BrickData[12] * MLSH;
            C.NER = 2;
            if (TML > 0) NCodeError = SharedPerformanceCalculation.SetTurbineErrorNumber(BrickOrder, ref EngineModel);

            NCodeError = GasProperty.WFSCAL(Inlet.SV[1], Inlet.SV[9], Inlet.SV[10], Inlet.SV[6], Inlet.SV[4], FuelProperty, ref INSCNC, ref OUTSWAC, ref OUTSCNC);
            if (NCodeError != "") return "TURBIN_OD/" + NCodeError;
            double TZ99 = Math.Sqrt(Inlet.SV[6]);
            double CNmap = PCN * INSCNC / TZ99 / C.DPsfCN;
            if (Array.IndexOf(C.VariableAddress, C.BrickNumber[2]) >= 0 && C.BrickNumber[2] > 0)
            {
                CNmap = C.BrickData[2];
                PCN = CNmap * C.DPsfCN * TZ99 / INSCNC;
            }
            if (C.BrickData[15] == 2)
            {
                NCodeError = ComponentMapOperation.GetFixedMapfromVariableMap_TURBIN(BrickOrder, CNmap, 0, EngineModel, ref FixedMapsInModel, VariableMapsInModel);
                if (NCodeError != "") return "TURBIN_OD/" + NCodeError;
                Map = FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0];
            }
            double TFmap = C.BrickData[1] <= 1 ? Map.BXM + C.BrickData[1] * Map.DBX : C.BrickData[1];
            NCodeError = ComponentMapOperation.SearchFixedGeometryMap(-1, CNmap, ref TFmap, ref DHmap, ref ETAmap, Map, ref IMAP);
            if (NCodeError != "") return "TURBIN_OD/" + NCodeError;

            double CNmapDP = C.CNdp / C.DPsfCN;
            AdaptFactors(ODAdaptFlag, AdaptSF, C.Name, C.Order, Math.Abs(CNmapDP - CNmap) / CNmapDP, ref ADEff, ref ADWA, ref ADDH);
            C.ADsfTF = ADWA; C.ADsfDH = ADDH; C.ADsfETA = ADEff;
            C.sfTF = C.DPsfTF * C.BrickData[8] * ADWA;
            C.sfDH = C.DPsfDH * C.BrickData[9] * ADDH;
            C.sfETA = C.DPsfETA * C.BrickData[10] * ADEff;
            C.TF = TFmap * C.sfTF;
            C.ETA = ETAmap * C.sfETA;
            double W = Inlet.SV[2];
            double Wmap = C.TF * OUTSWAC * Inlet.SV[4] / TZ99;
            C.ER1 = (W - Wmap) / W;

            double DH;
            if (C.NER > 1)
            {
                C.DH = DHmap * C.sfDH;
                DH = C.DH * Inlet.SV[6];
                C.ER2 = (DH * W - C.Load) / (DH * W);
            }
            else
            {
                DH = C.Load / W;
                C.DH = DH / Inlet.SV[6];
            }

            Outlet.SV[1] = Inlet.SV[1];
            Outlet.SV[2] = W;
            Outlet.SV[9] = Inlet.SV[9];
            Outlet.SV[10] = Inlet.SV[10];
            double PROD = GasProperty.TRM(Inlet.SV[1], Inlet.SV[6], 2, Inlet.SV[9], Inlet.SV[10], Inlet.SV[4], FuelProperty, ref NCodeError);
            double SIN = GasProperty.TRM(Inlet.SV[1], Inlet.SV[6], 3, Inlet.SV[9], Inlet.SV[10], Inlet.SV[4], FuelProperty, ref NCodeError);
            double TIS = Inlet.SV[6];
            NCodeError = GasProperty.AIRTAB(2, Inlet.SV[1], ref TIS, PROD - DH / C.ETA, Inlet.SV[9], Inlet.SV[10], Inlet.SV[4], FuelProperty);
            if (NCodeError != "") return "TURBIN_OD/" + NCodeError;
            // Outlet pressure at which the isentropic outlet temperature keeps the inlet entropy;
            // entropy is linear in log P between table points.
            double P1 = Inlet.SV[4], S1 = GasProperty.TRM(Inlet.SV[1], TIS, 3, Inlet.SV[9], Inlet.SV[10], P1, FuelProperty, ref NCodeError);
            double P2 = P1 * Math.Exp((S1 - SIN) / GasProperty.GASCONST(Inlet.SV[1], Inlet.SV[9], Inlet.SV[10], P1, ref NCodeError));
            for (int i = 0; i < 20; i++)
            {
                double S2 = GasProperty.TRM(Inlet.SV[1], TIS, 3, Inlet.SV[9], Inlet.SV[10], P2, FuelProperty, ref NCodeError);
                if (Math.Abs(S2 - SIN) < 1e-7 || S2 == S1) break;
                double P3 = Math.Exp(Math.Log(P2) + (SIN - S2) * (Math.Log(P2) - Math.Log(P1)) / (S2 - S1));
                P1 = P2; S1 = S2; P2 = P3;
            }
            Outlet.SV[4] = P2;
            Outlet.SV[6] = Inlet.SV[6];
            NCodeError = GasProperty.AIRTAB(2, Outlet.SV[1], ref Outlet.SV[6], PROD - DH, Outlet.SV[9], Outlet.SV[10], Outlet.SV[4], FuelProperty);
            if (NCodeError != "") return "TURBIN_OD/" + NCodeError;

            // The reports read the efficiency and the speed line from BrickData.
            C.BrickData[3] = C.ETA;
            C.BrickData[2] = CNmap;
            C.PCN = PCN;
            C.TURWK = DH * W;
            C.DHactual = C.DH;
            for (int i = 1; i < 11; i++) SV[C.Outlet.SN, i].SD = Outlet.SV[i];
            return "";
        }

        /// <summary>
        /// Convergent nozzle off-design: the design-point routine sizes the exit for the flow; with
        /// an error (BrickData[0] &lt;= 0) that area is compared with the design area (ER1) and the
        /// design area is kept.
        /// </summary>
        public static string NOZCON_OD(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel)
        {
            classNOZCON C = EngineModel.NOZCON[BrickOrder - 1];
            double AoutDP = C.AoutDP;
            string NCodeError = DPPerformance.NOZCON_DP(ModelBricks, BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel);
            C.ER1 = (C.AoutDP - AoutDP) / AoutDP;
            C.AoutDP = AoutDP;
            return NCodeError == "" ? "" : "NOZCON_OD/" + NCodeError;
        }

        /// <summary>
        /// Convergent-divergent nozzle off-design: as NOZCON_OD, with the throat area.
        /// </summary>
        public static string NOZDIV_OD(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty, classFixedMapsInModel_TM FixedMapsInModel)
        {
            classNOZDIV C = EngineModel.NOZDIV[BrickOrder - 1];
            double ThroatDP = C.BrickData[1];
            string NCodeError = DPPerformance.NOZDIV_DP(ModelBricks, BrickOrder, ref EngineModel, ref SV, FuelProperty, FixedMapsInModel);
            C.ER1 = (C.ThroatArea - ThroatDP) / ThroatDP;
            C.BrickData[1] = ThroatDP;
            return NCodeError == "" ? "" : "NOZDIV_OD/" + NCodeError;
        }

        /// <summary>
        /// Mixer off-design: the mixer's inlet areas are those of the design point; ER1 compares the
        /// static pressures the two streams reach in them, and the streams mix as at the design
        /// point at stream A's static pressure.
        /// </summary>
        public static string MIXFUL_OD(classComponent[] ModelBricks, int BrickOrder, ref classEngineModel EngineModel, ref classSV[,] SV, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            classMIXFUL C = EngineModel.MIXFUL[BrickOrder - 1];
            classStationVector A = C.Inlet1.Vector, B = C.Inlet2.Vector;
            // The design areas are taken from the inlets the first time, while they still hold the
            // design point.
            if (C.AreaAdp <= 0) { C.AreaAdp = A.SV[8]; C.AreaBdp = B.SV[8]; }
            A.SV[8] = C.AreaAdp;
            B.SV[8] = C.AreaBdp;
            NCodeError = SharedPerformanceCalculation.SVfromA(ref A, FuelProperty);
            if (NCodeError != "") return "MIXFUL_OD/" + NCodeError;
            NCodeError = SharedPerformanceCalculation.SVfromA(ref B, FuelProperty);
            if (NCodeError != "") return "MIXFUL_OD/" + NCodeError;
            C.ER1 = (B.SV[3] - A.SV[3]) / A.SV[3];

            double Option = C.BrickData[1], Value = C.BrickData[2];
            C.BrickData[1] = 0;
            C.BrickData[2] = A.SV[3];
            NCodeError = DPPerformance.MIXFUL_DP(ModelBricks, BrickOrder, ref EngineModel, ref SV, FuelProperty);
            C.BrickData[1] = Option;
            C.BrickData[2] = Value;
            return NCodeError == "" ? "" : "MIXFUL_OD/" + NCodeError;
        }

        // The brick data and their BD numbers of one brick.
        private static double[] GetBrickData(classEngineModel EngineModel, int BrickType, int BrickOrder, ref int[] Numbers)
        {
            int o = BrickOrder - 1;
            switch (BrickType)
            {
                case (int)classComponent.EBrickType.EINTAKE: Numbers = EngineModel.INTAKE[o].BrickNumber; return EngineModel.INTAKE[o].BrickData;
                case (int)classComponent.EBrickType.ECOMPRE: Numbers = EngineModel.COMPRE[o].BrickNumber; return EngineModel.COMPRE[o].BrickData;
                case (int)classComponent.EBrickType.EBURNER: Numbers = EngineModel.BURNER[o].BrickNumber; return EngineModel.BURNER[o].BrickData;
                case (int)classComponent.EBrickType.ETURBIN: Numbers = EngineModel.TURBIN[o].BrickNumber; return EngineModel.TURBIN[o].BrickData;
                case (int)classComponent.EBrickType.ENOZCON: Numbers = EngineModel.NOZCON[o].BrickNumber; return EngineModel.NOZCON[o].BrickData;
                case (int)classComponent.EBrickType.EPERFOR: Numbers = EngineModel.PERFOR[o].BrickNumber; return EngineModel.PERFOR[o].BrickData;
                case (int)classComponent.EBrickType.EPREMAS: Numbers = EngineModel.PREMAS[o].BrickNumber; return EngineModel.PREMAS[o].BrickData;
                case (int)classComponent.EBrickType.EARITHY: Numbers = EngineModel.ARITHY[o].BrickNumber; return EngineModel.ARITHY[o].BrickData;
                case (int)classComponent.EBrickType.EMIXFUL: Numbers = EngineModel.MIXFUL[o].BrickNumber; return EngineModel.MIXFUL[o].BrickData;
                case (int)classComponent.EBrickType.EDUCTER: Numbers = EngineModel.DUCTER[o].BrickNumber; return EngineModel.DUCTER[o].BrickData;
                case (int)classComponent.EBrickType.ENOZDIV: Numbers = EngineModel.NOZDIV[o].BrickNumber; return EngineModel.NOZDIV[o].BrickData;
                case (int)classComponent.EBrickType.EHETCOL: Numbers = EngineModel.HETCOL[o].BrickNumber; return EngineModel.HETCOL[o].BrickData;
                case (int)classComponent.EBrickType.EHETHOT: Numbers = EngineModel.HETHOT[o].BrickNumber; return EngineModel.HETHOT[o].BrickData;
            }
            Numbers = new int[0];
            return new double[0];
        }
    }
}
