using System;
using System.Linq;

namespace TURBOMATCH
{
    /// <summary>
    /// Gas property tables of humid air and of its combustion products for the nine fuels, in
    /// KFUEL order, computed as ideal-gas mixtures from NASA 7-coefficient species data. Tables
    /// are indexed [FAR, WAR, P, T]: h in J/kg, s in J/(kg K) including -R ln(P/1 atm), rho in
    /// kg/m3 and Cp in J/(kg K), all per kg of mixture. FAR and WAR are per kg of dry air, P is in
    /// atm and T in K. The LHVs are those of Constants.GetLHV.
    /// </summary>
    public static class GasPropertyData
    {
        // One set of axes for every fuel, so FuelMixing can blend two fuels point by point. TRM
        // extrapolates from the first segment above the last value, so the axes span all that an
        // engine reaches: P = 10^(k/8 - 2) atm (0.01 to 100), T = 200 + 40 k K (200 to 3000).
        static readonly double[] FARaxis = { 0.0, 0.01, 0.02, 0.029, 0.04, 0.05, 0.06, 0.066, 0.075, 0.1 };
        static readonly double[] WARaxis = { 0.0, 0.005, 0.01, 0.02, 0.03, 0.04, 0.05, 0.06, 0.08, 0.1 };
        const int NP = 33;
        const int NT = 71;

        const double Ru = 8.314462618;
        const double T0 = 298.15;
        // Species 0 to 6: N2, O2, Ar, CO2, H2O, CO, H2. Molar masses (kg/mol) use the atomic
        // masses of Fill, so every mixture keeps its mass exactly.
        static readonly double[] Mw = { 0.028014, 0.031998, 0.039948, 0.044009, 0.018015, 0.028010, 0.002016 };
        // Dry air by mole: N2, O2, Ar (with the other trace gases) and CO2; M = 28.965 g/mol.
        static readonly double[] Air = { 0.78084, 0.209476, 0.00937, 0.000314 };
        // NASA polynomials a1 to a7, 200-1000 K then 1000 K upwards; h includes the enthalpy of
        // formation. N2 and Ar as in the NASA Glenn data, the others as in GRI-Mech 3.0.
        static readonly double[,] Coef =
        {
            { 3.53100528, -1.23660988e-4, -5.02999433e-7, 2.43530612e-9, -1.40881235e-12, -1046.97628, 2.96747038,
              2.95257637, 1.39690040e-3, -4.92631603e-7, 7.86010195e-11, -4.60755204e-15, -923.948688, 5.87188762 },
            { 3.78245636, -2.99673416e-3, 9.84730201e-6, -9.68129509e-9, 3.24372837e-12, -1063.94356, 3.65767573,
              3.28253784, 1.48308754e-3, -7.57966669e-7, 2.09470555e-10, -2.16717794e-14, -1088.45772, 5.45323129 },
            { 2.5, 0, 0, 0, 0, -745.375, 4.37967491,
              2.5, 0, 0, 0, 0, -745.375, 4.37967491 },
            { 2.35677352, 8.98459677e-3, -7.12356269e-6, 2.45919022e-9, -1.43699548e-13, -48371.9697, 9.90105222,
              3.85746029, 4.41437026e-3, -2.21481404e-6, 5.23490188e-10, -4.72084164e-14, -48759.1660, 2.27163806 },
            { 4.19864056, -2.03643410e-3, 6.52040211e-6, -5.48797062e-9, 1.77197817e-12, -30293.7267, -0.849032208,
              3.03399249, 2.17691804e-3, -1.64072518e-7, -9.70419870e-11, 1.68200992e-14, -30004.2971, 4.96677010 },
            { 3.57953347, -6.10353680e-4, 1.01681433e-6, 9.07005884e-10, -9.04424499e-13, -14344.0860, 3.50840928,
              2.71518561, 2.06252743e-3, -9.98825771e-7, 2.30053008e-10, -2.03647716e-14, -14151.8724, 7.81868772 },
            { 2.34433112, 7.98052075e-3, -1.94781510e-5, 2.01572094e-8, -7.37611761e-12, -917.935173, 0.683010238,
              3.33727920, -4.94024731e-5, 4.99456778e-7, -1.79566394e-10, 2.00255376e-14, -950.158922, -3.20502331 }
        };

        /// <summary>
        /// Jet-A, C12H23 (as Constants.WTMOL).
        /// </summary>
        public static void DataJetA(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(1, 12, 23, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Hydrogen, H2.
        /// </summary>
        public static void DataHydrogen(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(2, 0, 2, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Diesel, C12.3H22.2 (H/C 1.8).
        /// </summary>
        public static void DataDiesel(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(3, 12.3, 22.2, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// UK natural gas, by mole 91.5 % CH4, 4.7 % C2H6, 1.0 % C3H8, 1.9 % N2, 0.9 % CO2.
        /// </summary>
        public static void DataUKNG(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(4, 1.048, 4.022, 0.018, 0.038, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// AF natural gas, by mole 88.1 % CH4, 7.0 % C2H6, 1.5 % C3H8, 2.4 % N2, 1.0 % CO2.
        /// </summary>
        public static void DataAFNG(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(5, 1.076, 4.064, 0.020, 0.048, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Camelina synthetic paraffinic kerosene, C12H25.
        /// </summary>
        public static void DataCSPK(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(6, 12, 25, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Jatropha synthetic paraffinic kerosene, C12H25.5.
        /// </summary>
        public static void DataJSPK(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(7, 12, 25.5, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Bio synthetic paraffinic kerosene, C12H26.
        /// </summary>
        public static void DatabioSPK(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(8, 12, 26, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Algal kerosene, C12H24.
        /// </summary>
        public static void DataAlgal(ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, ref double[] FARs, ref double[] WARs, ref double[] Ps, ref double[] Ts, ref double[,,,] Table_h, ref double[,,,] Table_s, ref double[,,,] Table_rho, ref double[,,,] Table_Cp)
        {
            Fill(9, 12, 24, 0, 0, ref FARsize, ref WARsize, ref Psize, ref Tsize, FARs, WARs, Ps, Ts, Table_h, Table_s, Table_rho, Table_Cp);
        }

        /// <summary>
        /// Fills the axes and tables for fuel KFUEL with C, H, O and N atoms per mole of fuel.
        /// </summary>
        static void Fill(int KFUEL, double C, double H, double O, double N, ref int FARsize, ref int WARsize, ref int Psize, ref int Tsize, double[] FARs, double[] WARs, double[] Ps, double[] Ts, double[,,,] Table_h, double[,,,] Table_s, double[,,,] Table_rho, double[,,,] Table_Cp)
        {
            double LHV = Constants.GetLHV()[KFUEL - 1];
            // Atoms per kg of fuel.
            double mol = (12.011 * C + 1.008 * H + 15.999 * O + 14.007 * N) / 1000.0;
            double[] atoms = { C / mol, H / mol, O / mol, N / mol };

            FARsize = FARaxis.Length;
            WARsize = WARaxis.Length;
            Psize = NP;
            Tsize = NT;
            Array.Copy(FARaxis, FARs, FARsize);
            Array.Copy(WARaxis, WARs, WARsize);
            for (int k = 0; k < NP; k++)
            {
                Ps[k] = Math.Pow(10.0, k / 8.0 - 2.0);
            }
            for (int k = 0; k < NT; k++)
            {
                Ts[k] = 200.0 + 40.0 * k;
            }

            // Enthalpy reference: dry air and water vapour have zero enthalpy at T0, and the fuel
            // carries hF per kg. Products of FAR f then have h = hs + f/(1+f+WAR) (hF - LHV), with
            // hs their sensible enthalpy from T0. The burner takes FAR = [h(f,Tout) - h(0,Tin)] /
            // LHV, without the (1+f) factor and the fuel's own enthalpy; that is exact when
            // hF = (1+fRef) LHV + hs_air(TinRef), here set at fRef = 0.3 x stoichiometric and
            // TinRef = 750 K, and within 1.5 % of the energy balance for Tin 500-900 K and Tout
            // 1100-1800 K.
            double[] air = Moles(0, 0, atoms, false);
            double fst = air[1] / (atoms[0] + atoms[1] / 4 - atoms[2] / 2);
            double hF = (1 + 0.3 * fst) * LHV + Sum(air, 750.0, 1) - Sum(air, T0, 1);

            // Entropy reference: dry air at T0 and 1 atm has zero entropy.
            double sRef = Sum(air, T0, 2) - Ru * air.Where(x => x > 0).Sum(x => x * Math.Log(x / air.Sum()));

            double cp, h, s, R;
            for (int i = 0; i < FARsize; i++)
            {
                for (int j = 0; j < WARsize; j++)
                {
                    double[] n = Moles(FARs[i], WARs[j], atoms, false);
                    double mass = 1 + FARs[i] + WARs[j];
                    double nTot = 0;
                    double sMix = 0;
                    for (int k = 0; k < 7; k++)
                    {
                        nTot += n[k];
                    }
                    for (int k = 0; k < 7; k++)
                    {
                        if (n[k] > 0) sMix -= Ru * n[k] * Math.Log(n[k] / nTot);
                    }
                    R = Ru * nTot / mass;
                    // Energy not released by a rich mixture stays in its CO and H2, because h0
                    // is taken from the complete-combustion products (O2 may be negative there).
                    double h0 = FARs[i] * (hF - LHV) - Sum(Moles(FARs[i], WARs[j], atoms, true), T0, 1);
                    for (int t = 0; t < NT; t++)
                    {
                        cp = Sum(n, Ts[t], 0) / mass;
                        h = (Sum(n, Ts[t], 1) + h0) / mass;
                        s = (Sum(n, Ts[t], 2) + sMix) / mass - sRef;
                        for (int p = 0; p < NP; p++)
                        {
                            Table_Cp[i, j, p, t] = cp;
                            Table_h[i, j, p, t] = h;
                            Table_s[i, j, p, t] = s - R * Math.Log(Ps[p]);
                            Table_rho[i, j, p, t] = Ps[p] * 101325.0 / (R * Ts[t]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moles of each species per kg of dry air, for FAR f and WAR w, with fuel atoms per kg
        /// of fuel. Lean: complete combustion to CO2 and H2O. Rich (unless complete is set, which
        /// lets O2 go negative): O2 is used up and the missing oxygen is taken from CO2 and H2O
        /// in proportion to the fuel's C and H2, leaving CO and H2.
        /// </summary>
        static double[] Moles(double f, double w, double[] atoms, bool complete)
        {
            double[] n = new double[7];
            double mAir = 0;
            for (int k = 0; k < 4; k++)
            {
                mAir += Air[k] * Mw[k];
            }
            for (int k = 0; k < 4; k++)
            {
                n[k] = Air[k] / mAir;
            }
            n[4] = w / Mw[4];
            n[0] += f * atoms[3] / 2;
            n[1] -= f * (atoms[0] + atoms[1] / 4 - atoms[2] / 2);
            n[3] += f * atoms[0];
            n[4] += f * atoms[1] / 2;
            if (n[1] < 0 && !complete)
            {
                double missing = -2 * n[1];
                double toCO = missing * atoms[0] / (atoms[0] + atoms[1] / 2);
                n[1] = 0;
                n[3] -= toCO;
                n[5] = toCO;
                n[4] -= missing - toCO;
                n[6] = missing - toCO;
            }
            return n;
        }

        /// <summary>
        /// Sum over species of n times molar Cp (what 0), H (1) or S at 1 atm (2) at T.
        /// </summary>
        static double Sum(double[] n, double T, int what)
        {
            double total = 0;
            int o = T < 1000 ? 0 : 7;
            for (int k = 0; k < 7; k++)
            {
                double a1 = Coef[k, o], a2 = Coef[k, o + 1], a3 = Coef[k, o + 2], a4 = Coef[k, o + 3], a5 = Coef[k, o + 4];
                double y;
                if (what == 0) y = a1 + T * (a2 + T * (a3 + T * (a4 + T * a5)));
                else if (what == 1) y = T * (a1 + T * (a2 / 2 + T * (a3 / 3 + T * (a4 / 4 + T * a5 / 5)))) + Coef[k, o + 5];
                else y = a1 * Math.Log(T) + T * (a2 + T * (a3 / 2 + T * (a4 / 3 + T * a5 / 4))) + Coef[k, o + 6];
                total += n[k] * Ru * y;
            }
            return total;
        }
    }
}
