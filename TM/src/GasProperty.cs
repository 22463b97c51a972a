using System;
using System.Linq;

namespace TM
{
    public static class GasProperty
    {      
        /// <summary>
        ///          Calculates the specific humidity given the station pressure, temperature and relative humidity
        /// </summary>
        /// <param name="P"> input pressure(Bar)</param>
        /// <param name="T">input temperature(K)</param>
        /// <param name="RELHUM">Relative humidity for origin air conditions(percent)</param>
        /// <param name="SPECHUM">specific humidity for origin air conditions</param>
        public static string HUMIDITY(double P, double T, double RELHUM, ref double SPECHUM, ref double X)
        {
            var iiD = ""; // Output string
            double DPCL = 0, PSCONV;

            // A relative humidity of exactly zero short-circuits to dry air and avoids evaluating
            // the vapour pressure formula.
            if (RELHUM == 0)
            {
                SPECHUM = 0;
                X = 0;
            }
            else
            {
                // Scale the station pressure

                PSCONV = P * 101.325;

                // Use an empirical formula to estimate the saturation vapour pressure

                DPCL = (1.0007 + (0.0000346) * PSCONV) * 0.61121 * System.Math.Pow(2.71828, 17.502 * ((T - 273.15) / (T - 32.25)));

                // Use an empirical formula to estimate the sp humidity

                SPECHUM = 0.622 * (RELHUM / 100.0) * DPCL / (PSCONV - (RELHUM / 100.0) * DPCL);

                // X is a flag: 1 when humidity is present, 0 for dry air.
                X = 1;
            }
            return iiD;
        }

        /// <summary>
        /// Interpolates the enthalpy, entropy, density or Cp from the property tables for given input variables.
        /// </summary>
        /// <param name="FAR">Fuel-air ratio</param>
        /// <param name="T">Temperature in Kelvin</param>
        /// <param name="N">Property selector: 1--Cp  2--enthalpy  3--entropy  4--density</param>
        /// <param name="WAR">Water-air ratio</param>
        public static double TRM(double FAR,double T,int N,double WAR,double XX,double P, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            NCodeError = "";

            // Select the property table
            var M = 0;
            // The selector N maps to an internal table code M; any N outside 1 to 4 leaves M at 0,
            // no table is read, and the method returns 0.
            if (N == 1) M = 5;
            if (N == 2) M = 2;
            if (N == 3) M = 3;
            if (N == 4) M = 4;

            // Scale factors
            double CpScale = 1, hScale = 1, sScale = 1, rhoScale = 1;

            // Find indices for interpolation
            int I = FuelProperty.FARsize - 2;
            int J = FuelProperty.WARsize - 2;
            int K = FuelProperty.Psize - 2;
            int L = FuelProperty.Tsize - 2;
            for (int ii=0; ii<FuelProperty.FARsize; ii++)
            {
                if (FuelProperty.FARs[ii] >= FAR)
                {
                    // If no entry is >= FAR the loop ends without setting I, which stays at the
                    // last interval, so the weights below extrapolate linearly from the last
                    // interval.
                    I = ii - 1;
                    break;
                }
            }
            if (I==-1)
            {
                I=0;
                // Below the first grid point the lower index is clamped to 0 and the input is
                // pulled onto FARs[0], so the weight is 0 there and no extrapolation occurs below
                // the table.
                FAR = FuelProperty.FARs[0];
            }


            for (int ii = 0; ii < FuelProperty.WARsize; ii++)
            {
                if (FuelProperty.WARs[ii] >= WAR)
                {
                    J = ii - 1;
                    break;
                }
            }
            if (J == -1)
            {
                J = 0;
                WAR = FuelProperty.WARs[0];
            }

            for (int ii = 0; ii < FuelProperty.Psize; ii++)
            {
                if (FuelProperty.Ps[ii] >= P)
                {
                    K = ii - 1;
                    break;
                }
            }

            if (K == -1)
            {
                K = 0;
                P = FuelProperty.Ps[0];
            }

            for (int ii = 0; ii < FuelProperty.Tsize; ii++)
            {
                if (FuelProperty.Ts[ii] >= T)
                {
                    L = ii - 1;
                    break;
                }
            }
            if (L == -1)
            {
                L = 0;
                T = FuelProperty.Ts[0];
            }

            // determine weighting coefficients
            var Xf =(FAR - FuelProperty.FARs[I])/(FuelProperty.FARs[I+1]-FuelProperty.FARs[I]);
            var  Xgf = 1-Xf;

            var Yf = (WAR - FuelProperty.WARs[J]) / (FuelProperty.WARs[J + 1] - FuelProperty.WARs[J]);
            var Ygf = 1-Yf;

            // Pressure is weighted on a log10 scale; P and every Ps entry must be positive or
            // Log10 gives NaN or -infinity.
            var Zf = (System.Math.Log10(P) - System.Math.Log10(FuelProperty.Ps[K])) / (System.Math.Log10(FuelProperty.Ps[K + 1]) - System.Math.Log10(FuelProperty.Ps[K]));
            var Zgf = 1-Zf;

            double Wf, Wgf;
            // Only entropy (selector 3) is weighted in log10 of temperature; Cp, enthalpy and
            // density use a linear temperature weight.
            if (M==3)
            {
                Wf = (System.Math.Log10(T) - System.Math.Log10(FuelProperty.Ts[L])) / (System.Math.Log10(FuelProperty.Ts[L + 1]) - System.Math.Log10(FuelProperty.Ts[L]));
                Wgf = 1-Wf;
            }
            else
            {
                Wf = (T - FuelProperty.Ts[L]) / (FuelProperty.Ts[L + 1] - FuelProperty.Ts[L]);
                Wgf = 1-Wf;
            }
                
            

            // Interpolate for enthalpy
            double A1 = 0, A2 = 0, A3 = 0, A4 = 0, A5 = 0, A6 = 0, A7 = 0, A8 = 0;
         if (M==2)
         {
             A1 = Xgf * FuelProperty.Table_h[I, J + 1, K + 1, L + 1] + Xf * FuelProperty.Table_h[I + 1, J + 1, K + 1, L + 1];
             A2 = Xgf * FuelProperty.Table_h[I, J, K + 1, L + 1] + Xf * FuelProperty.Table_h[I + 1, J, K + 1, L + 1];
             A3 = Xgf * FuelProperty.Table_h[I, J + 1, K, L + 1] + Xf * FuelProperty.Table_h[I + 1, J + 1, K, L + 1];
             A4 = Xgf * FuelProperty.Table_h[I, J, K, L + 1] + Xf * FuelProperty.Table_h[I + 1, J, K, L + 1];
             A5 = Xgf * FuelProperty.Table_h[I, J + 1, K + 1, L] + Xf * FuelProperty.Table_h[I + 1, J + 1, K + 1, L];
             A6 = Xgf * FuelProperty.Table_h[I, J, K + 1, L] + Xf * FuelProperty.Table_h[I + 1, J, K + 1, L];
             A7 = Xgf * FuelProperty.Table_h[I, J + 1, K, L] + Xf * FuelProperty.Table_h[I + 1, J + 1, K, L];
             A8 = Xgf * FuelProperty.Table_h[I, J, K, L] + Xf * FuelProperty.Table_h[I + 1, J, K, L];
         }

            // Interpolate for entropy
         if (M==3)
         {
             A1 = Xgf * FuelProperty.Table_s[I, J + 1, K + 1, L + 1] + Xf * FuelProperty.Table_s[I + 1, J + 1, K + 1, L + 1];
             A2 = Xgf * FuelProperty.Table_s[I, J, K + 1, L + 1] + Xf * FuelProperty.Table_s[I + 1, J, K + 1, L + 1];
             A3 = Xgf * FuelProperty.Table_s[I, J + 1, K, L + 1]+ Xf * FuelProperty.Table_s[I + 1, J + 1, K, L + 1];
             A4 = Xgf * FuelProperty.Table_s[I, J, K, L + 1]+ Xf * FuelProperty.Table_s[I + 1, J, K, L + 1];
             A5 = Xgf * FuelProperty.Table_s[I, J + 1, K + 1, L]+ Xf * FuelProperty.Table_s[I + 1, J + 1, K + 1, L];
             A6 = Xgf * FuelProperty.Table_s[I, J, K + 1, L]+ Xf * FuelProperty.Table_s[I + 1, J, K + 1, L];
             A7 = Xgf * FuelProperty.Table_s[I, J + 1, K, L]+ Xf * FuelProperty.Table_s[I + 1, J + 1, K, L];
             A8 = Xgf * FuelProperty.Table_s[I, J, K, L]+ Xf * FuelProperty.Table_s[I + 1, J, K, L];
         }

            // Interpolate for density
         if (M==4)
         {
             A1 = Xgf * FuelProperty.Table_rho[I, J + 1, K + 1, L + 1]+ Xf * FuelProperty.Table_rho[I + 1, J + 1, K + 1, L + 1];
             A2 = Xgf * FuelProperty.Table_rho[I, J, K + 1, L + 1]+ Xf * FuelProperty.Table_rho[I + 1, J, K + 1, L + 1];
             A3 = Xgf * FuelProperty.Table_rho[I, J + 1, K, L + 1]+ Xf * FuelProperty.Table_rho[I + 1, J + 1, K, L + 1];
             A4 = Xgf * FuelProperty.Table_rho[I, J, K, L + 1]+ Xf * FuelProperty.Table_rho[I + 1, J, K, L + 1];
             A5 = Xgf * FuelProperty.Table_rho[I, J + 1, K + 1, L]+ Xf * FuelProperty.Table_rho[I + 1, J + 1, K + 1, L];
             A6 = Xgf * FuelProperty.Table_rho[I, J, K + 1, L]+ Xf * FuelProperty.Table_rho[I + 1, J, K + 1, L];
             A7 = Xgf * FuelProperty.Table_rho[I, J + 1, K, L]+ Xf * FuelProperty.Table_rho[I + 1, J + 1, K, L];
             A8 = Xgf * FuelProperty.Table_rho[I, J, K, L]+ Xf * FuelProperty.Table_rho[I + 1, J, K, L];
         }

            // Interpolate for Cp
         if (M==5)
         {
             A1 = Xgf * FuelProperty.Table_Cp[I, J + 1, K + 1, L + 1]+ Xf * FuelProperty.Table_Cp[I + 1, J + 1, K + 1, L + 1];
             A2 = Xgf * FuelProperty.Table_Cp[I, J, K + 1, L + 1]+ Xf * FuelProperty.Table_Cp[I + 1, J, K + 1, L + 1];
             A3 = Xgf * FuelProperty.Table_Cp[I, J + 1, K, L + 1]+ Xf * FuelProperty.Table_Cp[I + 1, J + 1, K, L + 1];
             A4 = Xgf * FuelProperty.Table_Cp[I, J, K, L + 1]+ Xf * FuelProperty.Table_Cp[I + 1, J, K, L + 1];
             A5 = Xgf * FuelProperty.Table_Cp[I, J + 1, K + 1, L]+ Xf * FuelProperty.Table_Cp[I + 1, J + 1, K + 1, L];
             A6 = Xgf * FuelProperty.Table_Cp[I, J, K + 1, L]+ Xf * FuelProperty.Table_Cp[I + 1, J, K + 1, L];
             A7 = Xgf * FuelProperty.Table_Cp[I, J + 1, K, L]+ Xf * FuelProperty.Table_Cp[I + 1, J + 1, K, L];
             A8 = Xgf * FuelProperty.Table_Cp[I, J, K, L]+ Xf * FuelProperty.Table_Cp[I + 1, J, K, L];
         }
           

            // Interpolate with respect to WAR variable
            var  A9 = Ygf * A2 + Yf * A1;
            var A10 = Ygf * A4 + Yf * A3;
            var A11 = Ygf * A6 + Yf * A5;
            var  A12 = Ygf * A8 + Yf * A7;

            // Interpolate with respect to pressure
            var A13 = Zgf * A10 + Zf * A9;
            var A14 = Zgf * A12 + Zf * A11;

            // Interpolate with respect to temperature
            double A15 = Wgf * A14 + Wf * A13;

            // Apply the scale factors
            if (M==2)
            {
                // The scale factors are all 1, so these divisions leave the value unchanged.
                A15 = A15 / hScale;
            }
            if (M==3)
            {
                A15 = A15 / sScale;
            }
            if (M==4)
            {
                A15 = A15 / rhoScale;
            }
            if (M==5)
            {
                A15=A15/CpScale;
            }
            return A15;
        }

        /// <summary>
        /// Determines the temperature for a given enthalpy HT by stepwise search with TRM
        /// </summary>
        /// <param name="FAR">Fuel-air ratio</param>
        public static string AIRTAB(int I,double FAR, ref double T,double HT,double WAR,double X,double P, classFuelProperty_TM FuelProperty)
        {
           var S11F = "";
           var TMK = 0.0;
           var K = 0;

            // Determine an initial estimate for the temperature            *****************

           T = 0;
           // Digit-by-digit search: pass ii tries steps of 1000/10^ii, so 11 passes resolve T to
           // 1e-7 K. The found temperature never exceeds 10000 K.
           for (int ii = 0; ii <= 10; ii++)
           {
               for (int jj = 0; jj <= 9; jj++)
               {
                   K = jj +1;
                   // Example: on pass 0 with T = 0 the trial values are 1000, 2000 ... 10000 K; if
                   // HT is first exceeded at 3000 K, K is 3 and T becomes 2000.
                   TMK = T + (jj +1)* (1000/System.Math.Pow(10, ii));

                   // Visit TRM...to accurately determine temperature         *********

                    var S11DF = TRM(FAR, TMK, I, WAR, X, P, FuelProperty, ref S11F);
                    // A trial whose value exceeds HT ends the pass; any error text from TRM also
                    // stops it so the last error is returned.
                    if (HT < S11DF || S11F != "")
                    {
                        break;
                    }
               }

               // K - 1 keeps the last trial that did not exceed HT; if no trial in a pass exceeded
               // HT, K is 10 and T advances nine steps.
               T = T + (K - 1) * (1000/System.Math.Pow(10,ii));
           }
            return S11F;
        }

        ///<summary>
        /// Calculates flow correction ratios between dry air and the gas mixture
        ///</summary>
        public static string WFSCAL(double F, double WAR, double X, double T, double P, classFuelProperty_TM FuelProperty,
            ref double INSCNC, ref double OUTSWAC, ref double OUTSCNC)
        {
            // Calculate derived station parameters
            var A1F = "";
            // A4 and A5 are Cp/(Cp - R), the ratio of specific heats, for dry air and for the
            // mixture respectively, both at the same T and P.
            var A4 = TRM(0, T, 1, 0, 0, P, FuelProperty, ref A1F) /
                     (TRM(0, T, 1, 0, 0, P, FuelProperty, ref A1F) - GASCONST(0, 0, 0, P,ref A1F));
            var A5 = TRM(F, T, 1, WAR, X, P, FuelProperty, ref A1F)/
                     (TRM(F, T, 1, WAR, X, P, FuelProperty, ref A1F) - GASCONST(F, WAR, X, P,ref A1F));
            var A2 = GASCONST(0, 0, 0, P, ref A1F);
            var A3 = GASCONST(F, WAR, X, P, ref A1F);
            // Example: equal gamma and R for both gases give 1 for all three ratios. OUTSCNC is
            // always the reciprocal of INSCNC.
            INSCNC = (System.Math.Sqrt(A4*A2))/(System.Math.Sqrt(A5*A3));
            OUTSWAC = (System.Math.Sqrt(A4*A3))/(System.Math.Sqrt(A5*A2));
            OUTSCNC =(System.Math.Sqrt(A5*A3))/(System.Math.Sqrt(A4*A2));
            return A1F;
        }

        /// <summary>
        /// Calculate gas constant...given the fuel-air ratio.
        /// </summary>
        public static double GASCONST(double F,double WAR,double X,double P,ref string NCodeError)
        {
            double A8 = 0;
            // R depends only on F here; WAR, X and P are accepted but not read, so water content
            // does not change the result.
            A8 = Constants.RWK*(1.0d + Constants.WTMOL/28.969d*F)/(1.0d+F);
            return A8;
        }

        /// <summary>
        /// Calculate the enthalpy of water...given temperature, P and the state selected by X
        /// </summary>
        public static double WTP(double T,double P,int X, string NCodeError)
        {
            double WTPR = 0;
            // NCodeError is passed by value, so setting it here is not seen by the caller; only
            // the return value reaches them.
            NCodeError ="";
            double PX;
            double TC = T-273.15d;
            // Unlike HUMIDITY, pressure here is converted with 1.01325, giving atm only when P is
            // in bar.
            var PAT = P*1.01325d;
            switch (X)
            {
                    // Calculate for water

                    // TC: Temperature (C); PAT: Pressure (atm); KEY=0d Water

                    case 0:    //  Formula of regression for Qf(J/Kg)
                    // Each regression result is divided by 4.187, converting the fitted units to
                    // the calorie-based units used by the caller.
                    WTPR=((3.1566e-12*System.Math.Pow(TC, 6)-2.9348e-9*System.Math.Pow(TC, 5)+1.0407e-6*System.Math.Pow(TC, 4)-1.67030e-4*System.Math.Pow(TC, 3)+1.20915e-2*System.Math.Pow(TC, 2)+3.87675*TC+7.4591e-1)/4.187e0);
                    break;

                    // Calculate for vapor 
                    // TC: Temperature (C); PAT: Pressure (atm);KEY=2d Steam

                    case 2:     // Formula of regression for Qf(J/Kg)
                    WTPR = (-7.352e-6*System.Math.Pow(TC, 3)-2.333e-3*System.Math.Pow(TC, 2)+2.437*TC+2492e0+6349/(TC-3.875e2))/4.187e0;
                    break;

                    // Calculate for H2O       
                   // TC: Temperature (C); PAT: Pressure (atm)
                    // KEY=1d Liquid

                    case 1:
                    // The pressure fit switches at 13.9 atm; the two polynomials are separate fits
                    // and may not join exactly at that point.
                    if (PAT <= 1.39e1)
                    {
                    // Below 13.9
                    PX=-1.811e-5*System.Math.Pow(PAT, 6)+1.406e-3*System.Math.Pow(PAT, 5)-4.3e-2*System.Math.Pow(PAT, 4)+6.74820e-1*System.Math.Pow(PAT, 3)-5.9135*System.Math.Pow(PAT, 2)+3.32486e1*PAT+7.21585e1;
                    }
                    // Above 13.9
                    else
                    {
                    // Non-linear curve fitting
                    PX=-1.1172e-11*System.Math.Pow(PAT, 6)+8.97543e-9*System.Math.Pow(PAT, 5)-2.9476e-6*System.Math.Pow(PAT, 4)+5.1476e-4*System.Math.Pow(PAT, 3)-5.329436e-2*System.Math.Pow(PAT, 2)+3.933136e0*PAT+1.520676e2;
                    }
                    // Temperature is raised to the pressure-dependent curve value PX when it lies
                    // below it, so case 1 never evaluates below that curve.
                    if (PX > TC)
                    {
                        TC = PX;
                    }
                    WTPR = (2.98e-4*System.Math.Pow(TC, 2)+1.83*TC+2500e0 -5.142e8*PAT/System.Math.Pow(TC+2.76e2, 3)-1.0e31*((1.03342e6*System.Math.Pow(PAT, 3)-6.42613*System.Math.Pow(PAT, 5))/System.Math.Pow(TC+2.76e2, 1.4787e1)))/4.187e0;
                    break;
            
            default:
                    // Any state other than 0, 1 or 2 returns 0 with the error code set locally.
                    NCodeError ="WTP";
                    break;
                  }
            return WTPR;
        }
    }
}
