/*
 * Scales a fixed turbine map so that it passes through a degraded design state, then reads the
 * scaled map at an off-design state to give a flow capacity and an efficiency.
 * SearchTurbinDegradation runs the whole calculation. WFSCAL supplies a gas-property ratio built
 * from TRM and GASCONST. TRM interpolates tabulated Cp and other properties over FAR, WAR,
 * pressure and temperature. SearchFixedGeometryMap1 places the design point on the map by its
 * flow, and SearchFixedGeometryMap_TR places the off-design point by its CX (work) value. Both
 * searches blend two neighbouring speed lines at a shared relative position, and
 * TURBOMATCH.MathFunctions.AFQUIR updates that position while it reports ICON 1.
 */
using System;

namespace PYTHIA
{
    public static class SearchTurbineDegradation
    {
        /// <summary>
        /// Estimates a degraded turbine's corrected flow capacity (TFU) and efficiency (ETA) at an
        /// off-design state A. It anchors the map to the design state A_DP and the degradation
        /// factors. The map is searched at the design point by its flow (mode -1, as the engine
        /// does) to build the scale factors, then at the off-design point by its work (mode -2).
        /// GAM9 is reused, so the WFSCAL call for A_DP must come before the design-point factors
        /// and the call for A must come before ODSFFN_HPT.
        /// </summary>
        public static void SearchTurbinDegradation(string FortranFilePathNameStr, int NMAP, double ANS, int KVAR, SVStruc A, double DPDH, double DPCN, double DPETA, double DPPCN, double DPDELHT, SVStruc A_DP, double PCN, double DELHT, double TFU_REAL, ref double TFU, ref double ETA, int NTURB, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF, int KFUEL1, int KFUEL2, double FUELRATIO1, double FUELRATIO2, classFixedMapsInModel FixedMapsInModel, classFuelProperty FuelProperty) {
            string TempStr;
            string FilePathStr1;
            string FilePathStr2;
            string FilePathStr3;

            TempStr = "";

            FilePathStr1 = FortranFilePathNameStr + "TempFilePath1.txt";
            FilePathStr2 = FortranFilePathNameStr + "TempFilePath2.txt";
            FilePathStr3 = FortranFilePathNameStr + "TempFilePath3.txt";

            // SVStruc A_DP : Design Point
            // SVStruc A : Off Design Point
            // PCN : P25 corrected spool speed that is selected as a control variable
            // DELHT : Work output that is selected as a control variable
            // DPDH, DPCN, DPETA, DPPCN, DPDELHT : Degradation factors in Turbine Model

            int ICON = 0;
            double GAM7 = 0, GAM8 = 0;
            // GAM9 takes WFSCAL's INSCNC output and converts a corrected speed into the speed used
            // to enter the map.
            double GAM9 = 0;
            // X3 first holds the design corrected flow, then the flow returned by the off-design
            // search; F3 receives that search's DX value.
            double F3 = 0, X3;
            double X3_DP = 0;
            double F3_DP = 0;
            double GAMFN_T = 0;

            //******** ----------- Loop for deviation of HPT ---------- **********

            // *** Select Fuel REF. T0188
            WFSCAL(A_DP.F, A_DP.WAR, A_DP.x, A_DP.T, A_DP.P, FuelProperty, ref GAM9, ref GAM7, ref GAM8);
            double ODSFFN_BPR_DP;

            // NTURB is 1-based: turbine n uses TURBIN_MAPS[n-1, 0]. The starting map flow is BXM
            // moved by DPDH times DBX.
            ODSFFN_BPR_DP = FixedMapsInModel.TURBIN_MAPS[NTURB-1,0].BXM + DPDH * FixedMapsInModel.TURBIN_MAPS[NTURB - 1, 0].DBX;
            double slopeAX;
            double ODSFFN_HPT_DP;
            // The design speed line sits a fraction DPCN of the way from the first to the last
            // speed line; e.g. AX[0]=0.6, last AX=1.1 and DPCN=0.8 give 0.6+0.8·0.5=1.0.
            slopeAX= FixedMapsInModel.TURBIN_MAPS[NTURB-1, 0].AX[0]+ DPCN* (FixedMapsInModel.TURBIN_MAPS[NTURB - 1, 0].AX[FixedMapsInModel.TURBIN_MAPS[NTURB - 1, 0].nCN-1]-FixedMapsInModel.TURBIN_MAPS[NTURB - 1, 0].AX[0]);
            ODSFFN_HPT_DP = slopeAX;

            // Design corrected flow w·sqrt(T)/P; e.g. w=50, T=1600, P=1000 gives 50·40/1000=2.0.
            X3 = A_DP.w * System.Math.Sqrt(A_DP.T) / A_DP.P;
            double ODSFEFF_BPR_DP;
            ODSFEFF_BPR_DP = DPETA;
            double ODSFWA_BPR_DP;
            // Corrected design speed: DPPCN scaled by GAM9 and divided by sqrt(T). For plain air
            // GAM9 is 1, so T=1600 gives DPPCN/40.
            ODSFWA_BPR_DP = DPPCN * GAM9 / System.Math.Sqrt(A_DP.T);
            double ODSFPRDH_BPR_DP;
            // Design work per unit flow and per unit inlet temperature; the off-design work is
            // normalised the same way further down, so the two can be compared.
            ODSFPRDH_BPR_DP = DPDELHT / A_DP.w / A_DP.T;

            // ODSFFN_BPR_DP is a map flow (BX), as the engine's design point takes it: the mode -1
            // search finds it on speed line ODSFFN_HPT_DP and returns the map flow in X3_DP, the
            // work (CX) in ODSFFN_BPR_DP and the efficiency (DX) in F3_DP.
            X3_DP = ODSFFN_BPR_DP;
            SearchFixedGeometryMap1(-1, ODSFFN_HPT_DP, ref X3_DP, ref ODSFFN_BPR_DP, ref F3_DP, FixedMapsInModel.TURBIN_MAPS[NTURB-1, 0], ref ICON);

            double ODSFNOSSE_HPT_DP;
            // Ratio of corrected speed to map speed at the design point. The off-design speed is
            // divided by this same ratio, so the design state lands back on speed line
            // ODSFFN_HPT_DP.
            ODSFNOSSE_HPT_DP = ODSFWA_BPR_DP / ODSFFN_HPT_DP;
            double ODSFWA_HPT_DP;
            // Flow scale between the real corrected flow and the map flow; e.g. X3=2.0 and
            // X3_DP=1.6 give 1.25, and every flow read from the map is multiplied by it.
            ODSFWA_HPT_DP = X3 / X3_DP;
            double ODSFEFF_HPT_DP;
            // Efficiency scale; e.g. DPETA=0.88 and map DX 0.90 give about 0.978. It multiplies
            // the off-design DX value.
            ODSFEFF_HPT_DP = ODSFEFF_BPR_DP / F3_DP;
            // The work scale divides the design work parameter by the CX value that the design
            // search returned, so the design work maps back onto that CX value.
            double ODSFPRDH_HPT_DP;
            //******** ----------- Loop for deviation of HPT ---------- **********

            ODSFPRDH_HPT_DP = ODSFPRDH_BPR_DP / ODSFFN_BPR_DP;


            // Overwrites GAM9 with the ratio for the off-design gas. Everything above that needed
            // the design-point GAM9 has already been computed.
            WFSCAL(A.F, A.WAR, A.x, A.T, A.P, FuelProperty, ref GAM9, ref GAM7, ref GAM8);

            double ODSFFN_HPT;
            // Off-design map speed, built exactly as the design one; e.g. PCN·GAM9/sqrt(T)=0.03
            // with ODSFNOSSE_HPT_DP=0.025 gives map speed 1.2.
            ODSFFN_HPT = PCN * GAM9 / System.Math.Sqrt(A.T) / ODSFNOSSE_HPT_DP;

            double PDS_FFN;
            double PDS_EFF;
            double PDS_WA;
            double ODSFPRDH_HPT;

            // With value 1 these factors leave flow, work and efficiency unchanged whenever the
            // adaptation branch is skipped.
            PDS_FFN = 1;
            PDS_EFF = 1;
            PDS_WA = 1;

            // The adapted entry for this turbine is AdaptedODSF[5+NTURB]. Each factor is 1 + b·d +
            // c·d², where d is the relative speed distance |DP−OD|/DP. For example, b=0.1, c=0.5
            // and speeds 1.0 and 0.9 give d=0.1 and a factor of 1.015. At the design speed d is 0,
            // so each factor is exactly 1.
            if (AdaptedODSF[5 + NTURB].AdaptedComp == 1 && ODAdaptFlag == 1) {
                // Writing the constant term back into the shared array forces it to 1 for later
                // readers as well.
                AdaptedODSF[5 + NTURB].ODSFPRDH_a = 1;
                // PDS_FFN is built from the ODSFPRDH coefficients and divides the map work value
                // further down.
                PDS_FFN = AdaptedODSF[5 + NTURB].ODSFPRDH_a;
                PDS_FFN = PDS_FFN + AdaptedODSF[5 + NTURB].ODSFPRDH_b * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP);
                PDS_FFN = PDS_FFN + AdaptedODSF[5 + NTURB].ODSFPRDH_c * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP) * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP);

                AdaptedODSF[5 + NTURB].ODSFEff_a = 1;
                PDS_EFF = AdaptedODSF[5 + NTURB].ODSFEff_a;
                PDS_EFF = PDS_EFF + AdaptedODSF[5 + NTURB].ODSFEff_b * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP);
                PDS_EFF = PDS_EFF + AdaptedODSF[5 + NTURB].ODSFEff_c * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP) * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP);

                AdaptedODSF[5 + NTURB].ODSFWA_a = 1;
                PDS_WA = AdaptedODSF[5 + NTURB].ODSFWA_a;
                PDS_WA = PDS_WA + AdaptedODSF[5 + NTURB].ODSFWA_b * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP);
                PDS_WA = PDS_WA + AdaptedODSF[5 + NTURB].ODSFWA_c * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP) * (System.Math.Abs(ODSFFN_HPT_DP - ODSFFN_HPT) / ODSFFN_HPT_DP);
            }

            //******** ----------- Loop for Work input deviation of HPT ---------- **********
            double DELHP;
            // Off-design work per unit flow and inlet temperature, matching the design
            // normalisation.
            DELHP = DELHT / A.w / A.T;

            //******** ----------- Loop for deviation of HPT ---------- **********
            ODSFPRDH_HPT = DELHP / ODSFPRDH_HPT_DP / PDS_FFN;
            //******** ----------- Loop for deviation of HPT ---------- **********

            SearchFixedGeometryMap_TR(-2, ODSFFN_HPT, ref X3, ref ODSFPRDH_HPT, ref F3, ref GAMFN_T, FixedMapsInModel.TURBIN_MAPS[NTURB-1, 0], ref ICON);

            // After the mode -2 search, X3 holds the map flow at the point on speed line
            // ODSFFN_HPT whose CX equals ODSFPRDH_HPT. That target is clamped to the line's CX
            // range. F3 holds the DX value there and GAMFN_T the relative position along the line.
            TFU = X3;
            TFU = TFU * ODSFWA_HPT_DP;
            TFU = TFU * PDS_WA;
            // Multiplying by P/sqrt(T) reverses the w·sqrt(T)/P correction. If A, PCN and DELHT
            // repeat the design state, both searches meet the same map point within their
            // tolerance, and TFU returns to A_DP.w.
            TFU = TFU * A.P / System.Math.Sqrt(A.T);
            // In the same design-repeat case, F3 equals F3_DP and ETA comes back to DPETA.
            ETA = ODSFEFF_HPT_DP * F3;
            ETA = ETA * PDS_EFF;
        }

        /// <summary>
        /// Returns gas-property ratios of the mixture (F, WAR, X) relative to dry air at the same T
        /// and P. INSCNC = sqrt(γair·Rair/(γ·R)),
        /// and OUTSCNC is its reciprocal. When F, WAR and X are all 0, all three outputs are 1.
        /// </summary>
        public static string WFSCAL(double F, double WAR, double X, double T, double P, classFuelProperty FuelProperty, ref double INSCNC, ref double OUTSWAC, ref double OUTSCNC) {
            string result = "";
            // TRM with N=1 reads the Cp table, so each gamma is Cp/(Cp−R). With F, WAR and X set
            // to 0, the first line gives the dry-air value at the same T and P.
            double gamma_air = SearchTurbineDegradation.TRM(0, T, 1, 0, 0, P, FuelProperty, ref result) / (SearchTurbineDegradation.TRM(0, T, 1, 0, 0, P, FuelProperty, ref result) - SearchTurbineDegradation.GASCONST(0, 0, 0, P, ref result));
            double gamma = SearchTurbineDegradation.TRM(F, T, 1, WAR, X, P, FuelProperty, ref result) / (SearchTurbineDegradation.TRM(F, T, 1, WAR, X, P, FuelProperty, ref result) - SearchTurbineDegradation.GASCONST(F, WAR, X, P, ref result));

            // GASCONST uses only its F argument, so R differs from Rair only through the fuel-air
            // ratio.
            double Rair = SearchTurbineDegradation.GASCONST(0, 0, 0, P, ref result);
            double R = SearchTurbineDegradation.GASCONST(F, WAR, X, P, ref result);
            // INSCNC·OUTSCNC is always 1. OUTSWAC swaps which gas supplies gamma and which
            // supplies R.
            INSCNC = System.Math.Sqrt(gamma_air * Rair) / System.Math.Sqrt(gamma * R);
            OUTSWAC = System.Math.Sqrt(gamma_air * R) / System.Math.Sqrt(gamma * Rair);
            OUTSCNC = System.Math.Sqrt(gamma * R) / System.Math.Sqrt(gamma_air * Rair);
            return result;
        }

        /// <summary>
        /// Interpolates one gas property over four table axes: FAR, WAR, pressure and temperature.
        /// It bracket-searches each axis, blends linearly along FAR, then WAR, then pressure, then
        /// temperature, and returns the blended value.
        /// </summary>
        public static double TRM(double FAR, double T, int N, double WAR, double XX, double P, classFuelProperty FuelProperty, ref string NCodeError)
        {

            NCodeError = "";

            int NMAP = 0;
            int II = 0;
            int JJ = 0;
            int KK = 0;
            int KKK = 0;
            double FN, WN, XN, AN, BN, CN;
            double H_FAR1_WAR1_P1_T1 = 0, H_FAR1_WAR1_P1_T2 = 0, H_FAR1_WAR1_P2_T1 = 0;
            double H_FAR1_WAR1_P2_T2 = 0, H_FAR1_WAR2_P1_T1 = 0, H_FAR1_WAR2_P1_T2 = 0;
            double H_FAR1_WAR2_P2_T1 = 0, H_FAR1_WAR2_P2_T2 = 0;
            double H1, H2, H5, H6, H7, H8;
            double OUTS;
            NCodeError = "";
            double Cpshift = 1;
            double Rshift = 1;
            double Hshift = 1;
            double rhoshift = 1;

            // N picks the table: 1 is Cp, 2 is h, 3 is s, 4 is rho. Any other N leaves all eight
            // corner values at 0, so the result is 0.
            if (N == 1)
                NMAP = 5;
            if (N == 2)
                NMAP = 2;
            if (N == 3)
                NMAP = 3;
            if (N == 4)
                NMAP = 4;

            // II becomes the index just below the first grid value that is at least FAR. For
            // example, FARs {0, 0.01, 0.02} and FAR=0.015 give II=1.
            for (int i = 0; i < FuelProperty.FARsize; i++)
            {
                if (FuelProperty.FARs[i] >= FAR)
                {
                    II = i - 1;
                    break;
                }
            }
            // A FAR at or below the first grid value gives −1 here, which is moved to 0 so the
            // first interval is used.
            if (II == -1) II = 0;
            for (int i = 0; i < FuelProperty.WARsize; i++)
            {
                if (FuelProperty.WARs[i] >= WAR)
                {
                    JJ = i - 1;
                    break;
                }
            }
            if (JJ == -1) JJ = 0;
            for (int i = 0; i < FuelProperty.Psize; i++)
            {
                if (FuelProperty.Ps[i] >= P)
                {
                    KK = i - 1;
                    break;
                }
            }
            if (KK == -1) KK = 0;
            for (int i = 0; i < FuelProperty.Tsize; i++)
            {
                if (FuelProperty.Ts[i] >= T)
                {
                    KKK = i - 1;
                    break;
                }
            }
            if (KKK == -1) KKK = 0;

            // Weights for the FAR and WAR axes. In the example above, FN=(0.015−0.01)/0.01=0.5 and
            // AN=0.5.
            FN = (FAR - FuelProperty.FARs[II]) / (FuelProperty.FARs[II + 1] - FuelProperty.FARs[II]); AN = 1d - FN;
            WN = (WAR - FuelProperty.WARs[JJ]) / (FuelProperty.WARs[JJ + 1] - FuelProperty.WARs[JJ]); BN = 1d - WN;
            // Pressure is interpolated in log10(P). With grid points 1e5 and 1e6, P=3.16e5 gives
            // XN≈0.5.
            XN = (Math.Log10(P) - Math.Log10(FuelProperty.Ps[KK])) / (Math.Log10(FuelProperty.Ps[KK + 1]) - Math.Log10(FuelProperty.Ps[KK])); CN = 1d - XN;
            double DN;
            // Only the entropy table uses log10(T). Grid 1000 and 2000 with T=1414 gives DN≈0.5;
            // the other tables use linear T.
            if (NMAP == 3)
            {
                DN = (Math.Log10(T) - Math.Log10(FuelProperty.Ts[KKK])) / (Math.Log10(FuelProperty.Ts[KKK + 1]) - Math.Log10(FuelProperty.Ts[KKK]));
            }
            else {
                DN = (T - FuelProperty.Ts[KKK]) / (FuelProperty.Ts[KKK + 1] - FuelProperty.Ts[KKK]);
            }
            double EN = 1d - DN;

            // Each line blends along FAR at one of the eight WAR, pressure and temperature
            // corners.
            if (NMAP == 2)
            {

                H_FAR1_WAR1_P2_T2 = (AN * FuelProperty.Table_h[II, JJ + 1, KK + 1, KKK + 1] + FN * FuelProperty.Table_h[(II + 1), JJ + 1, KK + 1, KKK + 1]);
                H_FAR1_WAR1_P2_T1 = (AN * FuelProperty.Table_h[II, JJ, KK + 1, KKK + 1] + FN * FuelProperty.Table_h[(II + 1), JJ, KK + 1, KKK + 1]);
                H_FAR1_WAR2_P2_T2 = (AN * FuelProperty.Table_h[II, JJ + 1, KK, KKK + 1] + FN * FuelProperty.Table_h[(II + 1), JJ + 1, KK, KKK + 1]);
                H_FAR1_WAR2_P2_T1 = (AN * FuelProperty.Table_h[II, JJ, KK, KKK + 1] + FN * FuelProperty.Table_h[(II + 1), JJ, KK, KKK + 1]);
                H_FAR1_WAR1_P1_T2 = (AN * FuelProperty.Table_h[II, JJ + 1, KK + 1, KKK] + FN * FuelProperty.Table_h[(II + 1), JJ + 1, KK + 1, KKK]);
                H_FAR1_WAR1_P1_T1 = (AN * FuelProperty.Table_h[II, JJ, KK + 1, KKK] + FN * FuelProperty.Table_h[(II + 1), JJ, KK + 1, KKK]);
                H_FAR1_WAR2_P1_T2 = (AN * FuelProperty.Table_h[II, JJ + 1, KK, KKK] + FN * FuelProperty.Table_h[(II + 1), JJ + 1, KK, KKK]);
                H_FAR1_WAR2_P1_T1 = (AN * FuelProperty.Table_h[II, JJ, KK, KKK] + FN * FuelProperty.Table_h[(II + 1), JJ, KK, KKK]);
            }

            if (NMAP == 3)
            {
                H_FAR1_WAR1_P2_T2 = (AN * FuelProperty.Table_s[II, JJ + 1, KK + 1, KKK + 1] + FN * FuelProperty.Table_s[(II + 1), JJ + 1, KK + 1, KKK + 1]);
                H_FAR1_WAR1_P2_T1 = (AN * FuelProperty.Table_s[II, JJ, KK + 1, KKK + 1] + FN * FuelProperty.Table_s[(II + 1), JJ, KK + 1, KKK + 1]);
                H_FAR1_WAR2_P2_T2 = (AN * FuelProperty.Table_s[II, JJ + 1, KK, KKK + 1] + FN * FuelProperty.Table_s[(II + 1), JJ + 1, KK, KKK + 1]);
                H_FAR1_WAR2_P2_T1 = (AN * FuelProperty.Table_s[II, JJ, KK, KKK + 1] + FN * FuelProperty.Table_s[(II + 1), JJ, KK, KKK + 1]);
                H_FAR1_WAR1_P1_T2 = (AN * FuelProperty.Table_s[II, JJ + 1, KK + 1, KKK] + FN * FuelProperty.Table_s[(II + 1), JJ + 1, KK + 1, KKK]);
                H_FAR1_WAR1_P1_T1 = (AN * FuelProperty.Table_s[II, JJ, KK + 1, KKK] + FN * FuelProperty.Table_s[(II + 1), JJ, KK + 1, KKK]);
                H_FAR1_WAR2_P1_T2 = (AN * FuelProperty.Table_s[II, JJ + 1, KK, KKK] + FN * FuelProperty.Table_s[(II + 1), JJ + 1, KK, KKK]);
                H_FAR1_WAR2_P1_T1 = (AN * FuelProperty.Table_s[II, JJ, KK, KKK] + FN * FuelProperty.Table_s[(II + 1), JJ, KK, KKK]);
            }

            if (NMAP == 4)
            {
                H_FAR1_WAR1_P2_T2 = (AN * FuelProperty.Table_rho[II, JJ + 1, KK + 1, KKK + 1] + FN * FuelProperty.Table_rho[(II + 1), JJ + 1, KK + 1, KKK + 1]);
                H_FAR1_WAR1_P2_T1 = (AN * FuelProperty.Table_rho[II, JJ, KK + 1, KKK + 1] + FN * FuelProperty.Table_rho[(II + 1), JJ, KK + 1, KKK + 1]);
                H_FAR1_WAR2_P2_T2 = (AN * FuelProperty.Table_rho[II, JJ + 1, KK, KKK + 1] + FN * FuelProperty.Table_rho[(II + 1), JJ + 1, KK, KKK + 1]);
                H_FAR1_WAR2_P2_T1 = (AN * FuelProperty.Table_rho[II, JJ, KK, KKK + 1] + FN * FuelProperty.Table_rho[(II + 1), JJ, KK, KKK + 1]);
                H_FAR1_WAR1_P1_T2 = (AN * FuelProperty.Table_rho[II, JJ + 1, KK + 1, KKK] + FN * FuelProperty.Table_rho[(II + 1), JJ + 1, KK + 1, KKK]);
                H_FAR1_WAR1_P1_T1 = (AN * FuelProperty.Table_rho[II, JJ, KK + 1, KKK] + FN * FuelProperty.Table_rho[(II + 1), JJ, KK + 1, KKK]);
                H_FAR1_WAR2_P1_T2 = (AN * FuelProperty.Table_rho[II, JJ + 1, KK, KKK] + FN * FuelProperty.Table_rho[(II + 1), JJ + 1, KK, KKK]);
                H_FAR1_WAR2_P1_T1 = (AN * FuelProperty.Table_rho[II, JJ, KK, KKK] + FN * FuelProperty.Table_rho[(II + 1), JJ, KK, KKK]);
            }

            if (NMAP == 5)
            {
                H_FAR1_WAR1_P2_T2 = (AN * FuelProperty.Table_Cp[II, JJ + 1, KK + 1, KKK + 1] + FN * FuelProperty.Table_Cp[(II + 1), JJ + 1, KK + 1, KKK + 1]);
                H_FAR1_WAR1_P2_T1 = (AN * FuelProperty.Table_Cp[II, JJ, KK + 1, KKK + 1] + FN * FuelProperty.Table_Cp[(II + 1), JJ, KK + 1, KKK + 1]);
                H_FAR1_WAR2_P2_T2 = (AN * FuelProperty.Table_Cp[II, JJ + 1, KK, KKK + 1] + FN * FuelProperty.Table_Cp[(II + 1), JJ + 1, KK, KKK + 1]);
                H_FAR1_WAR2_P2_T1 = (AN * FuelProperty.Table_Cp[II, JJ, KK, KKK + 1] + FN * FuelProperty.Table_Cp[(II + 1), JJ, KK, KKK + 1]);
                H_FAR1_WAR1_P1_T2 = (AN * FuelProperty.Table_Cp[II, JJ + 1, KK + 1, KKK] + FN * FuelProperty.Table_Cp[(II + 1), JJ + 1, KK + 1, KKK]);
                H_FAR1_WAR1_P1_T1 = (AN * FuelProperty.Table_Cp[II, JJ, KK + 1, KKK] + FN * FuelProperty.Table_Cp[(II + 1), JJ, KK + 1, KKK]);
                H_FAR1_WAR2_P1_T2 = (AN * FuelProperty.Table_Cp[II, JJ + 1, KK, KKK] + FN * FuelProperty.Table_Cp[(II + 1), JJ + 1, KK, KKK]);
                H_FAR1_WAR2_P1_T1 = (AN * FuelProperty.Table_Cp[II, JJ, KK, KKK] + FN * FuelProperty.Table_Cp[(II + 1), JJ, KK, KKK]);
            }


            // Blends along WAR, with weight WN on index JJ+1.
            H5 = (BN * H_FAR1_WAR1_P2_T1 + WN * H_FAR1_WAR1_P2_T2);
            H6 = (BN * H_FAR1_WAR2_P2_T1 + WN * H_FAR1_WAR2_P2_T2);
            H7 = (BN * H_FAR1_WAR1_P1_T1 + WN * H_FAR1_WAR1_P1_T2);
            H8 = (BN * H_FAR1_WAR2_P1_T1 + WN * H_FAR1_WAR2_P1_T2);

            // Blends along pressure, with weight XN on index KK+1.
            H1 = (CN * H6 + XN * H5);
            H2 = (CN * H8 + XN * H7);
            // Blends along temperature, with weight DN on index KKK+1.
            OUTS = EN * H2 + DN * H1;
            // All shift divisors are set to 1 above, so these divisions leave OUTS unchanged.
            if (NMAP == 2)
            {
                OUTS = OUTS / Hshift;
            }

            if (NMAP == 3)
            {
                OUTS = OUTS / Rshift;
            }

            if (NMAP == 4)
            {
                OUTS = OUTS / rhoshift;
            }

            if (NMAP == 5)
            {
                OUTS = OUTS / Cpshift;
            }

            return OUTS;
        }



        public static double GASCONST(double F, double WAR, double X, double P, ref string NCodeError)
        {
            double outd = 0;

            // With F=0 this returns Initialization.RWK. A non-zero F weights RWK by a molar-mass
            // ratio over (1+F).
            outd = Initialization.RWK * (1 + Initialization.WTMOL / 28.969 * F) / (1 + F);

            return outd;
        }


        public static string SearchFixedGeometryMap1(double P, double A, ref double B, ref double C, ref double D, classFixedMap amap, ref int ICON)
        {
            //    ***********************************************************
            //    * SearchFixedGeometryMap.
            //    * *      AMAP(NCN,NPOINTS) CONTAINS:
            //    *          B = Non-dimensional Mass flow at corrected conditions
            //    *          C = efficiency or pressure ratio for example
            //    *          D = work parameter for each shaft
            //    ***********************************************************

            string ncodeerror = "";

            int NCN, NPTS, II = 0, I, J = 0, IP = 0, JP = 0, JM;
            double[] COEFF = new double[9];
            double DELWN1, DELWN2, WN, R, WNCALC = 0, ERR, DX;
            double CB, CEPR, CEPR1, CEPR2, CE, CE1, CH;
            double SBX, CX;

            // The map holds NCN speed lines (AX), each with NPTS points giving flow BX, value CX
            // and value DX.
            NCN = amap.nCN;
            NPTS = amap.nPOINTS;
            C = 0d;
            D = 0d;
            // II becomes the first speed line with AX above A. When no line is above A, II ends at
            // NCN−1.
            for (I = 0; I < NCN; I++)
            {
                II = I;

                if (A < amap.AX[I])
                    break;
            }

            if (II > NCN - 1)
            {
                if (A > amap.AX[II - 1])
                    ICON = 2;
                A = amap.AX[II - 1];
                //AX(NCN,NPTS+9)   'CORR FN/dp, or CORR speed, T: Map data
                //BX(NCN,NPTS+9)   'NON-D FLOW
                //CX(NCN,NPTS+9)   'PR or ETA. T Map: HP Turb. ETA
                //DX(NCN,NPTS+9)   'WP or PR. T Map: LP Turb. ETA
            }

            else if (II <= 0)
            {
                ICON = 1;
                II = 1;
                A = amap.AX[0];
            }

            I = II - 1;
            DX = (A - amap.AX[I]) / (amap.AX[II] - amap.AX[I]);

            // A non-negative P is used directly as the relative position along the line. The loop
            // then runs once and returns the interpolated B, C and D.
            WN = P;
            // A negative P searches by flow. B is clamped to the flow range of the blended speed
            // line and flagged ICON 10 below or 20 above.
            if (P < 0.0)
            {
                DELWN1 = amap.BX[I, 0] + DX * (amap.BX[II, 0] - amap.BX[I, 0]);
                DELWN2 = amap.BX[I, NPTS - 1] + DX * (amap.BX[II, NPTS - 1] - amap.BX[I, NPTS - 1]);
                if (B <= DELWN1)
                {
                    ICON = 10;
                    B = DELWN1;
                }
                else if (B > DELWN2)
                {
                    ICON = 20;
                    B = DELWN2;
                }

                // Starting position of B inside that range; e.g. range 10 to 20 with B=15 gives
                // 0.5.
                WN = (B - DELWN1) / (DELWN2 - DELWN1);
                COEFF[1] = 0.0;
                COEFF[2] = 0.0;
            }

            for (int IT = 0; IT < 1000; IT++)
            {
                // Flows at the same relative position WN on the upper and lower speed lines. The
                // map is compared at equal fractions of each line rather than at equal flows.
                DELWN2 = WN * (amap.BX[II, NPTS - 1] - amap.BX[II, 0]) + amap.BX[II, 0];
                DELWN1 = WN * (amap.BX[I, NPTS - 1] - amap.BX[I, 0]) + amap.BX[I, 0];
                // JP is the first point whose flow exceeds DELWN2, and JM is the point before it.
                // If no point exceeds it, JP stays at the last point, and the line extrapolates
                // from the final segment.
                for (J = 0; J < NPTS; J++)
                {
                    JP = J;
                    if (DELWN2 < amap.BX[II, J])
                        break;
                }

                if (JP <= 0)
                {
                    JP = 1;
                }

                JM = JP - 1;
                for (J = 0; J < NPTS; J++)
                {
                    IP = J;
                    if (DELWN1 < amap.BX[I, J])
                        break;
                }

                if (IP <= 0)
                {
                    IP = 1;
                }
                int IM = IP - 1;
                SBX = amap.BX[II, JP] - amap.BX[II, JM];
                // Two equal flows in a row would divide by zero, so the step is replaced by 0.005.
                if (SBX == 0)
                {
                    SBX = 0.005;
                }
                // CX is minus the fraction of the segment; subtracting CX times the step gives
                // linear interpolation of CX and DX at DELWN2.
                CX = (amap.BX[II, JM] - DELWN2) / SBX;
                CEPR2 = amap.CX[II, JM] - CX * (amap.CX[II, JP] - amap.CX[II, JM]);
                CE1 = amap.DX[II, JM] - CX * (amap.DX[II, JP] - amap.DX[II, JM]);

                SBX = amap.BX[I, IP] - amap.BX[I, IM];
                if (SBX == 0.0)
                {
                    SBX = 0.005;
                }
                CX = (amap.BX[I, IM] - DELWN1) / SBX;
                CEPR = amap.CX[I, IM] - CX * (amap.CX[I, IP] - amap.CX[I, IM]);
                CE = amap.DX[I, IM] - CX * (amap.DX[I, IP] - amap.DX[I, IM]);
                // The blended flow and values use the speed-line weight DX.
                CB = DELWN1 + DX * (DELWN2 - DELWN1);

                CEPR1 = CEPR + DX * (CEPR2 - CEPR);
                CH = CE + DX * (CE1 - CE);

                if (P < 0.0)
                {
                    // R and the relative error ERR compare the target flow B with the blended flow
                    // CB. AFQUIR uses them to propose a new WN in WNCALC.
                    R = System.Math.Sqrt(B / CB);
                    ERR = (B - CB) / B;
                    ncodeerror = TURBOMATCH.MathFunctions.AFQUIR(COEFF, WN, ERR, 0, 25, 0.001, R, ref WNCALC, ref ICON);
                    switch (ICON)
                    {
                        // ICON 1 means another step: the new WN is clamped to [0,1] and the loop
                        // repeats.
                        case 1:
                            WN = WNCALC;
                            if (WN < 0.0) WN = 0.0;
                            if (WN > 1.0) WN = 1.0;
                            continue;
                        // ICON 3 is turned into 7, and the current blended values are returned as
                        // the result.
                        case 3:
                            ICON = 7;
                            break;
                    }

                }

                //C*******  Calculate Fan Value of Mass flow, Efficiency, and Pressure ***********
                B = CB;
                C = CEPR1;
                D = CH;
                return (ncodeerror);
            }

            // Reached only when all 1000 passes ask for another step. B keeps its clamped input,
            // and C and D stay at the 0 set at entry.
            return (ncodeerror);
        }


        //---------------------------------------------------------------------
        /// <summary>
        /// Turbin map calculation
        /// </summary>
        /// <param name="P">Search mode: 0, -1 or -2</param>
        /// <param name="A">PCN (non-dimentional)</param>
        /// <param name="B">Non-dimensional mass flow</param>
        /// <param name="C">Map value on the CX table</param>
        /// <param name="D">Map value on the DX table</param>
        /// <param name="PP">Relative position on the speed line</param>
        /// <param name="amap">Turbine map</param>
        /// <param name="ICON">Search status</param>
        /// <returns>Error text</returns>
        public static string SearchFixedGeometryMap_TR(double P, double A, ref double B, ref double C, ref double D, ref double PP, classFixedMap amap, ref int ICON)
        {
            //    ***********************************************************
            //    * SearchFixedGeometryMap.
            //    * *      AMAP(NCN,NPOINTS) CONTAINS:
            //    *          B = Non-dimensional Mass flow at corrected conditions
            //    *          C = efficiency or pressure ratio for example
            //    *          D = work parameter for each shaft
            //    ***********************************************************

            string ncodeerror = "";

            int NCN, NPTS, II = 0, I, J = 0, IP = 0, JP = 0, JM;
            double[] COEFF = new double[9];
            double DELWN1, DELWN2, R, WNCALC = 0, ERR, DX;
            double CB = 0, CEPR, CEPR1, CEPR2, CE, CE1, CH = 0, CWP, CH1;
            double SBX, CX;

            // Speed-line selection and the DX weight work as in SearchFixedGeometryMap1, including
            // the clamp below the first line with ICON=1.
            NCN = amap.nCN;
            NPTS = amap.nPOINTS;
            for (I = 0; I < NCN; I++)
            {
                II = I;

                if (A < amap.AX[I])
                    break;
            }

            if (II > NCN - 1)
            {
                if (A > amap.AX[II - 1])
                    ICON = 2;
                A = amap.AX[II - 1];
                //AX(NCN,NPTS+9)   'CORR FN/dp, or CORR speed, T: Map data
                //BX(NCN,NPTS+9)   'NON-D FLOW
                //CX(NCN,NPTS+9)   'PR or ETA. T Map: HP Turb. ETA
                //DX(NCN,NPTS+9)   'WP or PR. T Map: LP Turb. ETA
            }

            else if (II <= 0)
            {
                ICON = 1;
                II = 1;
                A = amap.AX[0];
            }

            I = II - 1;
            DX = (A - amap.AX[I]) / (amap.AX[II] - amap.AX[I]);

            // PP starts as the relative position of the incoming B on the blended line, for every
            // mode. The mode 0 branch uses it as its interpolation point.
            DELWN1 = amap.BX[I, 0] + DX * (amap.BX[II, 0] - amap.BX[I, 0]);
            DELWN2 = amap.BX[I, NPTS - 1] + DX * (amap.BX[II, NPTS - 1] - amap.BX[I, NPTS - 1]);
            PP = (B - DELWN1) / (DELWN2 - DELWN1);


            // Mode 0 interpolates once at position PP and writes C and D. B is left as given.
            if (P == 0.0)
            {
                DELWN1 = PP * (amap.BX[I, NPTS - 1] - amap.BX[I, 0]) + amap.BX[I, 0];
                DELWN2 = PP * (amap.BX[II, NPTS - 1] - amap.BX[II, 0]) + amap.BX[II, 0];
                for (J = 0; J < NPTS; J++)
                {
                    JP = J;
                    if (DELWN2 < amap.BX[II, J])
                        break;
                }

                if (JP <= 0)
                {
                    JP = 1;
                }

                JM = JP - 1;
                for (J = 0; J < NPTS; J++)
                {
                    IP = J;
                    if (DELWN1 < amap.BX[I, J])
                        break;
                }

                if (IP <= 0)
                {
                    IP = 1;
                }
                int IM = IP - 1;
                SBX = amap.BX[II, JP] - amap.BX[II, JM];
                if (SBX == 0)
                {
                    SBX = 0.005;
                }
                CX = (amap.BX[II, JM] - DELWN2) / SBX;
                // DELWN2 is reused here to hold the CX value on the upper line, which the blend
                // below combines with CEPR.
                DELWN2 = amap.CX[II, JM] - CX * (amap.CX[II, JP] - amap.CX[II, JM]);
                CE1 = amap.DX[II, JM] - CX * (amap.DX[II, JP] - amap.DX[II, JM]);
                SBX = amap.BX[I, IP] - amap.BX[I, IM];
                if (SBX == 0.0)
                {
                    SBX = 0.005;
                }
                CX = (amap.BX[I, IM] - DELWN1) / SBX;
                CEPR = amap.CX[I, IM] - CX * (amap.CX[I, IP] - amap.CX[I, IM]);
                CE = amap.DX[I, IM] - CX * (amap.DX[I, IP] - amap.DX[I, IM]);

                CEPR1 = CEPR + DX * (DELWN2 - CEPR);
                CH = CE + DX * (CE1 - CE);

                C = CEPR1;
                D = CH;

            }
            // Mode -1 matches flow B as SearchFixedGeometryMap1 does, but it only interpolates CX
            // and does not flag the clamp in ICON.
            if (P == -1.0)
            {
                DELWN1 = amap.BX[I, 0] + DX * (amap.BX[II, 0] - amap.BX[I, 0]);
                DELWN2 = amap.BX[I, NPTS - 1] + DX * (amap.BX[II, NPTS - 1] - amap.BX[I, NPTS - 1]);
                if (B <= DELWN1)
                {
                    B = DELWN1;
                }
                else if (B > DELWN2)
                {
                    B = DELWN2;
                }

                PP = (B - DELWN1) / (DELWN2 - DELWN1);
                COEFF[1] = 0.0;
                COEFF[2] = 0.0;

                for (int IT = 0; IT < 1000; IT++)
                {
                    DELWN2 = PP * (amap.BX[II, NPTS - 1] - amap.BX[II, 0]) + amap.BX[II, 0];
                    DELWN1 = PP * (amap.BX[I, NPTS - 1] - amap.BX[I, 0]) + amap.BX[I, 0];
                    for (J = 0; J < NPTS; J++)
                    {
                        JP = J;
                        if (DELWN2 < amap.BX[II, J])
                            break;
                    }

                    if (JP <= 0)
                    {
                        JP = 1;
                    }

                    JM = JP - 1;
                    for (J = 0; J < NPTS; J++)
                    {
                        IP = J;
                        if (DELWN1 < amap.BX[I, J])
                            break;
                    }

                    if (IP <= 0)
                    {
                        IP = 1;
                    }
                    int IM = IP - 1;
                    SBX = amap.BX[II, JP] - amap.BX[II, JM];
                    if (SBX == 0)
                    {
                        SBX = 0.005;
                    }
                    CX = (amap.BX[II, JM] - DELWN2) / SBX;
                    CEPR2 = amap.CX[II, JM] - CX * (amap.CX[II, JP] - amap.CX[II, JM]);

                    SBX = amap.BX[I, IP] - amap.BX[I, IM];
                    if (SBX == 0.0)
                    {
                        SBX = 0.005;
                    }
                    CX = (amap.BX[I, IM] - DELWN1) / SBX;
                    CEPR = amap.CX[I, IM] - CX * (amap.CX[I, IP] - amap.CX[I, IM]);
                    CB = DELWN1 + DX * (DELWN2 - DELWN1);

                    CEPR1 = CEPR + DX * (CEPR2 - CEPR);

                    // AFQUIR gets the relative flow error and returns the next PP while it reports
                    // ICON 1. PP is clamped to [0,1] each time.
                    R = System.Math.Sqrt(B / CB);
                    ERR = (B - CB) / B;
                    ncodeerror = TURBOMATCH.MathFunctions.AFQUIR(COEFF, PP, ERR, 0, 25, 0.001, R, ref WNCALC, ref ICON);
                    switch (ICON)
                    {
                        case 1:
                            PP = WNCALC;
                            if (PP < 0.0) PP = 0.0;
                            if (PP > 1.0) PP = 1.0;
                            continue;
                        case 3:
                            ICON = 7;
                            break;
                    }

                    // Only C and PP are written in this mode. D keeps its input value, and B keeps
                    // the clamped target rather than the blended flow.
                    C = CEPR1;
                    break;
                }
            }

            // Mode -2 matches a CX value C instead of a flow. C is first clamped to the CX range
            // of the blended speed line, without setting ICON.
            if (P == -2.0)
            {
                CWP = amap.CX[I, 0] + DX * (amap.CX[II, 0] - amap.CX[I, 0]);
                CH1 = amap.CX[I, NPTS - 1] + DX * (amap.CX[II, NPTS - 1] - amap.CX[I, NPTS - 1]);
                if (C <= CWP)
                {
                    C = CWP;
                }
                else if (C >= CH1)
                {
                    C = CH1;
                }

                // Starting position of C inside that CX range; e.g. range 1.5 to 2.5 with C=2.0
                // gives 0.5.
                PP = (C - CWP) / (CH1 - CWP);
                COEFF[1] = 0.0;
                COEFF[2] = 0.0;

                for (int IT = 0; IT < 1000; IT++)
                {
                    // CWP and CH1 are reused as the CX values at position PP on the lower and
                    // upper speed lines.
                    CWP = amap.CX[I, 0] + PP * (amap.CX[I, NPTS - 1] - amap.CX[I, 0]);
                    CH1 = amap.CX[II, 0] + PP * (amap.CX[II, NPTS - 1] - amap.CX[II, 0]);
                    // The bracket is the first point whose CX exceeds the target. CX must rise
                    // along each speed line for this to pick the correct segment.
                    for (J = 0; J < NPTS; J++)
                    {
                        JP = J;
                        if (CH1 < amap.CX[II, J])
                            break;
                    }

                    if (JP <= 0)
                    {
                         JP = 1;
                    }

                    JM = JP - 1;
                    for (J = 0; J < NPTS; J++)
                    {
                        IP = J;
                        if (CWP < amap.CX[I, J])
                            break;
                    }

                    if (IP <= 0)
                    {
                        IP = 1;
                    }
                    int IM = IP - 1;
                    // Interpolates flow BX and value DX against CX. A zero CX step is replaced by
                    // 0.005 to avoid dividing by zero.
                    SBX = amap.CX[II, JP] - amap.CX[II, JM];
                    if (SBX == 0)
                    {
                        SBX = 0.005;
                    }
                    CX = (amap.CX[II, JM] - CH1) / SBX;
                    DELWN2 = amap.BX[II, JM] - CX * (amap.BX[II, JP] - amap.BX[II, JM]);
                    CE1 = amap.DX[II, JM] - CX * (amap.DX[II, JP] - amap.DX[II, JM]);

                    SBX = amap.CX[I, IP] - amap.CX[I, IM];
                    if (SBX == 0.0)
                    {
                        SBX = 0.005;
                    }
                    CX = (amap.CX[I, IM] - CWP) / SBX;
                    DELWN1 = amap.BX[I, IM] - CX * (amap.BX[I, IP] - amap.BX[I, IM]);
                    CE = amap.DX[I, IM] - CX * (amap.DX[I, IP] - amap.DX[I, IM]);
                    CB = DELWN1 + DX * (DELWN2 - DELWN1);

                    // Blends the two CX values with the speed-line weight. The error below
                    // compares this with the target C.
                    CEPR1 = CWP + DX * (CH1 - CWP);
                    CH = CE + DX * (CE1 - CE);

                    R = System.Math.Sqrt(C / CEPR1);
                    ERR = (C - CEPR1) / C;
                    ncodeerror = TURBOMATCH.MathFunctions.AFQUIR(COEFF, PP, ERR, 0, 25, 0.001, R, ref WNCALC, ref ICON);
                    switch (ICON)
                    {
                        case 1:
                            PP = WNCALC;
                            // PP is held strictly inside (0,1) by 0.000001 rather than at the
                            // ends.
                            if (PP < 0.0) PP = 0.000001;
                            if (PP > 1.0) PP = 1.0 - 0.000001;
                            continue;
                        case 3:
                            ICON = 7;
                            break;
                    }

                    break;
                }

                // B and D are written from the last blended point whether the search ended on a
                // converged step, on ICON 7 or after 1000 passes.
                B = CB;
                D = CH;
            }

            return (ncodeerror);
        }



    }
}
