using System;

namespace TURBOMATCH
{
    /// <summary>
    /// Sizes, brick codes, physical constants and the dictionaries of the model file.
    /// Pressures are in atm, temperatures in K, h in J/kg, R and Cp in J/(kg K).
    /// </summary>
    public static class Constants
    {
        // Station numbers index SV directly; code-word rows and W-list stations index the lists.
        public const int MaxSV = 100;
        public const int maxCODW = 100;
        // BD numbers and result addresses (PERFOR's D list) both index BD.
        public const int MaxBD = 1000;
        // Dictionary words, CODEND last.
        public const int maxCWtype = 15;

        public const int MaxBD_INTAKE = 6;
        public const int MaxBD_COMPRE = 20;
        public const int MaxBD_BURNER = 16;
        public const int MaxBD_TURBIN = 16;
        public const int MaxBD_NOZCON = 6;
        public const int MaxBD_PERFOR = 13;
        public const int MaxBD_PREMAS = 7;
        public const int MaxBD_ARITHY = 7;
        public const int MaxBD_MIXFUL = 3;
        public const int MaxBD_DUCTER = 6;
        public const int MaxBD_NOZDIV = 7;
        public const int MaxBD_HETCOL = 4;
        public const int MaxBD_HETHOT = 4;

        public const int iInletBrick1 = 1;
        public const int iCompressorBrick2 = 2;
        public const int iCombustorBrick3 = 3;
        public const int iTurbineBrick4 = 4;
        public const int iNozzleConBrick5 = 5;
        public const int iPerformanceBrick6 = 6;
        public const int iPreMixerBrick7 = 7;
        public const int iSplitterBrick8 = 8;
        public const int iSplitterBrick9 = 9;
        public const int iSplitterBrick10 = 10;
        public const int iDuctBrick11 = 11;
        public const int iConvDivNozzleBrick12 = 12;
        public const int iHetXchangerColdBrick13 = 13;
        public const int iHetXchangerHotBrick14 = 14;

        // International standard atmosphere: sea level, lapse rate and tropopause.
        public const double TSL = 288.15;
        public const double ATM = 1.0;
        public const double DTDH = 0.0065;
        public const double HTROP = 11000.0;
        public const double TTROP = TSL - DTDH * HTROP;
        public const double GKR = 9.80665 / (287.053 * DTDH);
        public static readonly double PTROP = Math.Pow(TTROP / TSL, GKR);
        public const double RGT = 287.053 * TTROP / 9.80665;
        public const double e = Math.E;
        // Gas constant of dry air.
        public const double RWK = 287.05;
        // GASCONST: R = RWK (1 + WTMOL / 28.969 F) / (1 + F). For CnHm burnt in air the gas gains
        // m/4 moles per mole of fuel, so WTMOL = 28.969^2 m / (4 M). Jet-A is taken as C12H23.
        public const double WTMOL = 28.969 * 28.969 * 23.0 / (4.0 * (12.0 * 12.011 + 23.0 * 1.008));

        public static string[] GetDICTIONARY()
        {
            return new string[] { "INTAKE", "COMPRE", "BURNER", "TURBIN", "NOZCON", "PERFOR", "PREMAS",
                "MIXEES", "ARITHY", "MIXFUL", "DUCTER", "NOZDIV", "HETCOL", "HETHOT", "CODEND" };
        }

        public static int[] GetBrickType()
        {
            return new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
        }

        /// <summary>
        /// One character per class: list letters of types 0 to 5 (S D R V W), the digits, the
        /// separator and the range mark.
        /// </summary>
        public static string GetDataCollection()
        {
            return "LSDRVW0123456789,:";
        }

        /// <summary>
        /// Two-character selector words: ES 1 to 3, the nine fuels in KFUEL order, then
        /// NOWPRINT 2, 1 and 0.
        /// </summary>
        public static string GetModelStateCollection()
        {
            return "DPODTRKEHYDIGUGABCBJBSAGFPSPNP";
        }

        public static string[] GetFuelNames()
        {
            return new string[] { "Jet-A", "Hydrogen", "Diesel", "UK Natural Gas", "AF Natural Gas", "CSPK", "JSPK", "Bio-SPK", "Algal" };
        }

        /// <summary>
        /// Lower heating values in J/kg, in KFUEL order, the same as GasPropertyData's fuels.
        /// </summary>
        public static double[] GetLHV()
        {
            return new double[] { 43.2e6, 119.96e6, 42.8e6, 47.1e6, 46.5e6, 43.9e6, 44.0e6, 44.1e6, 43.6e6 };
        }
    }

    /// <summary>
    /// Brick type codes as GetBrickSN and the result writers name them; SHAFT is PERFOR and
    /// SPLITR is ARITHY.
    /// </summary>
    public enum ITypeBrick
    {
        INTAKE = 1, COMPRE, BURNER, TURBIN, NOZCON, SHAFT, PREMAS, MIXEES, SPLITR, MIXFUL, DUCTER, NOZDIV, HETCOL, HETHOT
    }
}
