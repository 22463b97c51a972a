using TURBOMATCH;

namespace PYTHIA
{
    /// <summary>
    /// The program's constants and dictionaries. The physical constants are the engine's.
    /// Brick type tags (CmpID, TagList) index the per-type tables: 0 INTAKE, 1 COMPRE, 2 BURNER,
    /// 3 TURBIN, 4 NOZCON, 5 NOZDIV, 6 DUCTER, 7 PREMAS, 8 MIXEES, 9 MIXFUL, 10 HETCOL, 11 HETHOT,
    /// 12 PERFOR, 13 ARITHY.
    /// </summary>
    public static class Initialization
    {
        public const double TSL = Constants.TSL;
        public const double ATM = Constants.ATM;
        public const double RWK = Constants.RWK;
        public const double WTMOL = Constants.WTMOL;

        /// <summary>
        /// Station-vector item names by item number - 1 (VN, Vector, ParameterType), each padded to
        /// 10 characters because names are matched on their first 10 characters.
        /// </summary>
        public static string[] GetParameterName()
        {
            return new string[] { "FAR       ", "Mass Flow ", "P Static  ", "P Total   ", "T Static  ",
                "T Total   ", "Velocity  ", "Area      ", "WAR       ", "X         " };
        }

        /// <summary>
        /// Units of the station-vector items, in the engine's units (pressure in atm).
        /// </summary>
        public static string[] GetParaUnitName()
        {
            return new string[] { "", "kg/s", "atm", "atm", "K", "K", "m/s", "m2", "", "" };
        }

        /// <summary>
        /// Units of the station-vector inputs by ParameterType - 1; the model file takes them in
        /// the engine's units, the same as GetParaUnitName.
        /// </summary>
        public static string[] GetSI()
        {
            return GetParaUnitName();
        }

        /// <summary>
        /// Brick data meanings by [brick type tag][BD index]: the labels of the component design
        /// screen, worded as the diagnostics compare them. MIXEES has no brick data.
        /// </summary>
        public static string[][] GetBDMeaning()
        {
            return new string[][] {
                new string[] { "Altitude", "I.S.A. T Deviation", "Flight Mach Number", "Pressure recovery", "I.S.A. P Deviation", "Relative Humidity" },
                new string[] { "Surge Margin [Z]", "PCN or CN", "N Option", "Design Pressure Ratio", "Isentropic Efficiency",
                    "Error Selection", "Compressor Map", "Shaft Number", "PR Degradation Factor", "WAC Degradation Factor",
                    "ETA Degradation Factor", "Bleed 1 PR Ratio", "Bleed 1 WAC Ratio", "Bleed 2 PR Ratio", "Bleed 2 WAC Ratio",
                    "Stator Angle", "Angle Map", "Geometry", "Bleed1 Map", "Bleed2 Map" },
                new string[] { "Pressure Loss", "Combustion Efficiency", "Fuel Flow", "Injected W/S Flow Rate", "Temperature of W/S",
                    "Steam Quality", "ETA Degradation Factor", "Low Heating Value", "Fuel Combination", "2nd Fuel Type",
                    "Fuel Mixing Rate", "2nd Fuel LHV", "Eff Map", "dP Map", "A or Mach", "ZB" },
                new string[] { "AUXWK", "ND Mass Flow [TF]", "Relative ND Speed", "Isentropic Efficiency", "Relative Rot. Speed",
                    "Shaft Number", "Turbine Map Number", "Power Law Index", "TF Degradation Factor", "DH Degradation Factor",
                    "ETA Degradation Factor", "NGV Angle", "Load Coefficient", "Shaft Mech Eff", "Angle Map", "Goemetry" },
                new string[] { "Switch Set", "P Degradation Factor", "P R Coef", "PRC Map", "V Coef", "V Coef Map" },
                new string[] { "Switch Set", "Area", "P Degradation Factor", "P R Coef", "PRC Map", "V COEF", "V COEF Map" },
                new string[] { "Reheat/Intercooling Switch", "Pressure Loss", "Combustion Efficiency", "Limiting Value of Fuel Flow",
                    "A or Mach No.", "DeltaP Map" },
                new string[] { "Lamda/W", "Option", "Lamda (P)", "Delta (P)", "Bleed Var1 BN", "Bleed Var2 BN", "Bleed Map" },
                new string[] { "" },
                new string[] { "Compre No for BP stream", "Mach No/Static P Switch", "Mach NO or Static P" },
                new string[] { "DP/Pin", "Effectiveness", "Type switch", "DW/Win (Leakage)" },
                new string[] { "DP/Pin", "Effectiveness", "Type switch", "DW/Win (Leakage)" },
                new string[] { "Power Output", "Propeller Efficiency", "Scaling Index", "DP NetThrust/ShaftPower",
                    "Gross Thrust - Nozzle 1", "Momentum Drag 1", "Fuel Flow - Burner 1", "Gross Thrust - Nozzle 2", "Momentum Drag 2",
                    "Fuel Flow - Burner 2", "Gross Thrust - Nozzle 3", "Momentum Drag 2", "Fuel Flow - Burner 3" },
                new string[] { "Operation code", "1st SN or -1 for BD", "1st SV or BD", "2nd SN or -1 for BD", "2nd SV or BD",
                    "3rd SN or -1 for BD", "3rd SV or BD" }
            };
        }

        /// <summary>
        /// Units of the brick data, parallel to GetBDMeaning, in the engine's units; "" for ratios,
        /// switches, map numbers and BD numbers.
        /// </summary>
        public static string[][] BDUnitSI()
        {
            string[][] units = GetBDMeaning();
            for (int i = 0; i < units.Length; i++)
            {
                for (int j = 0; j < units[i].Length; j++)
                {
                    units[i][j] = "";
                }
            }
            units[0] = new string[] { "m", "K", "", "", "atm", "%" };
            units[2][2] = "kg/s";
            units[2][3] = "kg/s";
            units[2][4] = "K";
            units[2][7] = "J/kg";
            units[2][11] = "J/kg";
            units[3][0] = "W";
            units[5][1] = "m2";
            units[6][3] = "kg/s";
            units[12][0] = "W";
            return units;
        }

        /// <summary>
        /// Number of brick data per brick type tag (the engine's MaxBD_ counts; MIXEES has none).
        /// </summary>
        public static int[] InitializeMaxBrickData()
        {
            return new int[] { Constants.MaxBD_INTAKE, Constants.MaxBD_COMPRE, Constants.MaxBD_BURNER, Constants.MaxBD_TURBIN,
                Constants.MaxBD_NOZCON, Constants.MaxBD_NOZDIV, Constants.MaxBD_DUCTER, Constants.MaxBD_PREMAS, 0,
                Constants.MaxBD_MIXFUL, Constants.MaxBD_HETCOL, Constants.MaxBD_HETHOT, Constants.MaxBD_PERFOR, Constants.MaxBD_ARITHY };
        }

        /// <summary>
        /// A fresh station-vector entry, not in use (StFlag 0).
        /// </summary>
        public static svector InitializeSvector()
        {
            return new svector();
        }
    }
}
