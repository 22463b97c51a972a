using System;

namespace PYTHIA
{
    public static class SearchCompressorDegradation
    {
        /// <summary>
        /// Estimates a clean compressor's referred flow (MapDrop_Clean, as W*(ATM/P)*sqrt(T/TSL))
        /// and efficiency (MapDrop_DP) at an operating point A with referred speed
        /// CorrectedN_Clean and pressure ratio PR_Degraded. The map is first read at the design
        /// point A_DP (position DPZC along the design speed line) to get the design scale factors,
        /// as the engine's design point does, then at the operating point's pressure ratio, taken
        /// off the map scaled by the flow capacity factor FlowCapacity_Degraded / MapDrop_Clean.
        /// FlowCapacity_DP is the design inlet mass flow. Map layout: AX speed, BX pressure ratio,
        /// CX referred flow, DX efficiency.
        /// </summary>
        public static void SearchCompreDegradation(string FortranFilePathNameStr, double DPZC, double CorrectedN_Clean, int NMAP, double ANS, int KVAR, SVStruc A, SVStruc A_DP, double DPZC2, double CorrectedN_DP, double PR_DP, double FlowCapacity_DP, double Efficiency_DP, double PR_Degraded, double FlowCapacity_Degraded, ref double MapDrop_Clean, ref double MapDrop_DP, int NCOMP, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF, classFixedMapsInModel FixedMapsInModel, classFuelProperty FuelProperty)
        {
            classFixedMap CMAP = FixedMapsInModel.COMPRE_MAPS[NCOMP - 1, 0];
            int ICON = 0;
            double GAM7 = 0, GAM8 = 0, GAM9 = 0;
            double PR_MAP_DP = 0, WA_MAP_DP = 0, ETA_MAP_DP = 0;

            // Design point: map speed is the referred speed times the gas ratio GAM9.
            SearchTurbineDegradation.WFSCAL(A_DP.F, A_DP.WAR, A_DP.x, A_DP.T, A_DP.P, FuelProperty, ref GAM9, ref GAM7, ref GAM8);
            double CN_DP = CorrectedN_DP * GAM9;
            SearchTurbineDegradation.SearchFixedGeometryMap1(DPZC, CN_DP, ref PR_MAP_DP, ref WA_MAP_DP, ref ETA_MAP_DP, CMAP, ref ICON);

            // Design scale factors: PR-1, referred flow and efficiency, each design over map.
            double ODSFPR_DP = (PR_DP - 1) / (PR_MAP_DP - 1);
            double ODSFWA_DP = FlowCapacity_DP * (Initialization.ATM / A_DP.P) * Math.Sqrt(A_DP.T / Initialization.TSL) / (WA_MAP_DP * GAM7);
            double ODSFEFF_DP = Efficiency_DP / ETA_MAP_DP;

            // GAM9 and GAM7 now hold the operating point's gas ratios.
            SearchTurbineDegradation.WFSCAL(A.F, A.WAR, A.x, A.T, A.P, FuelProperty, ref GAM9, ref GAM7, ref GAM8);
            double CN = CorrectedN_Clean * GAM9;

            // Adaptation slot NCOMP: each multiplier is 1 + b*d + c*d², d = |CN_DP - CN| / CN_DP.
            double PDS_PR = 1, PDS_WA = 1, PDS_EFF = 1;
            if (AdaptedODSF[NCOMP].AdaptedComp == 1 && ODAdaptFlag == 1)
            {
                double d = Math.Abs(CN_DP - CN) / CN_DP;
                PDS_PR = 1 + AdaptedODSF[NCOMP].ODSFPRDH_b * d + AdaptedODSF[NCOMP].ODSFPRDH_c * d * d;
                PDS_WA = 1 + AdaptedODSF[NCOMP].ODSFWA_b * d + AdaptedODSF[NCOMP].ODSFWA_c * d * d;
                PDS_EFF = 1 + AdaptedODSF[NCOMP].ODSFEff_b * d + AdaptedODSF[NCOMP].ODSFEff_c * d * d;
            }

            // Mode -1 finds the point of the speed line whose pressure ratio is PR_MAP. The flow
            // capacity factor FC (FlowCapacity_Degraded over the map flow) scales the pressure
            // ratio too, as the callers give it back (BD of PR and of flow alike), so the search
            // is repeated with the last FC.
            double WA_MAP = 0, ETA_MAP = 0, FC = 1;
            for (int k = 0; k < 20; k++)
            {
                double PR_MAP = 1 + (PR_Degraded - 1) / ODSFPR_DP / PDS_PR / FC;
                ICON = 0;
                SearchTurbineDegradation.SearchFixedGeometryMap1(-1, CN, ref PR_MAP, ref WA_MAP, ref ETA_MAP, CMAP, ref ICON);
                MapDrop_Clean = WA_MAP * GAM7 * ODSFWA_DP * PDS_WA;
                FC = FlowCapacity_Degraded / MapDrop_Clean;
            }
            MapDrop_DP = ETA_MAP * ODSFEFF_DP * PDS_EFF;
        }
    }
}
