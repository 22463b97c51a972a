using System;
//------------------------------------------------------------------------------
//     GAS_PROPERTY contains the gas properties functions:
//
//     TRM(FAR,T,N,...)     Returns value of variable N related to gas with
//     FAR, WAR, P and T.  N is an index:
//                     1-Cp; 2-enthalpy; 3-entropy; 4-density
//
//     AIRTAB(I,FAR,T,HT,...) Returns the temperature T at which the gas
//          property of index I reaches the value HT.
//
//     WFSCAL(F,WAR,X,T,P,...) Returns ratios of sqrt(gamma*R) between dry air
//          and the gas with fuel/air ratio F and water/air ratio WAR.
//
//     WTP(T,P,X) Returns enthalpy (kcal/kg) of saturated water ( X = 0 ),
//          steam ( X = 1 ) or ice ( X = 2 ) as function of temperature
//          (T - deg K) and pressure P.
//
//     HUMIDITY(P,T,RELHUM,SPECHUM,X) Given pressure P, temperature T and RELHUM, 
//          calculates the amount of water vapour (specific humidity) per unit 
//          mass of dry air that corresponds to RELHUM as SPECHUM (KG/KG).
//
//     GASCONST : FUNCTION TO RETURN THE VALUE FOR GAS CONSTANT-R AS A
//                FUNCTION OF FUEL-AIR RATIO.
//------------------------------------------------------------------------------

namespace TURBOMATCH
{
	public static class GasProperty
	{
		//------------------------------------------------------------------------------
		//     HUMIDITY(P,T,RELHUM,SPECHUM,X) Given pressure P, temperature T 
		//     and RELHUM, calculates the amount of water vapour (specific humidity) 
		//     per unit mass of dry air that corresponds to RELHUM as SPECHUM (KG/KG).
		//---------------------------
		public static string HUMIDITY(double P, double T, double RELHUM, ref double SPECHUM, ref double X)
		{
			string NCodeError = "";
			double PWMAX = 0;
			
            double PkPa = 0;

			//If gas is dry there is no water vapour
			if (RELHUM == 0)
			{
				SPECHUM = 0;
				X = 0;
			}
			else
			{
				// Scales P from atmospheres to kPa, so P = 1 gives 101.325, which is the unit the
				// saturation-pressure fit below uses.
				PkPa = P * 101.325;
				//Saturation vapour pressure
				PWMAX = (1.0007 + 0.0000346 * PkPa) * 0.61121 * System.Math.Pow(2.71828, (17.502 * (T - 273.15)) / (T - 32.25));
				//Calculate SPECHUM
				SPECHUM = 0.622 * (RELHUM / 100.0) * PWMAX / (PkPa - (RELHUM / 100.0) * PWMAX);

                // X is 0 for dry gas and 1 once water vapour is present. It is the only output
                // that tells the two cases apart.
                X = 1;
			}
			return NCodeError;
		}

        //------------------------------------------------------------------------------
        //     Returns interpolated values of gas properties from the fuel property
        //     tables as function of ( FAR, WAR, T and P )
        //     Linear interpolation in FAR, WAR and T, logarithmic in P.
        //     For entropy the interpolation in T is logarithmic.
        //------------------------------------------------------------------------------

        public static double TRM(double FAR, double T, int N, double WAR, double XX, double P, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            NCodeError = "";

            int FS = FuelProperty.FARsize - 2;
            int VS = FuelProperty.WARsize - 2;
            int PS = FuelProperty.Psize - 2;
            int TS = FuelProperty.Tsize - 2;

            int Ind = 0;

            double HSS;
            double DHDT;

            double TRM = 0;
            double QXS = 0;
            double QXT = 0;
            double QUS = 0;
            double QUT = 0;
            double QWS = 0;
            double QWT = 0;
            double QYS = 0;
            double QYT = 0;

            double Fac1 = 1; // Fac1 to Fac4 are all equal to unity
            double Fac2 = 1;
            double Fac3 = 1;
            double Fac4 = 1;  // density units now SI

            NCodeError = "";

            //-------------------------------------------
            //Select requested gas property table:
            //2-h, 3-s, 4-rho, 5-Cp
            //-------------------------------------------

            if (N == 1) { Ind = 5; }
            if (N == 2) { Ind = 2; }
            if (N == 3) { Ind = 3; }
            if (N == 4) { Ind = 4; }

            //-------------------------------------------
            //Find segment of table(for FAR) to interpolate/extrapolate between
            //-------------------------------------------
            int WT;
            for (WT = 0; WT < FuelProperty.FARsize; WT++)
            {
                // The loop finds the first tabulated FAR that is not below the input, and the
                // segment starts one entry earlier. The same scheme is used for WAR, P and T
                // below.
                if (FuelProperty.FARs[WT] >= FAR)
                {
                    FS = WT - 1;
                    break;
                }
            }
            // FS is -1 only when FAR is at or below the first table value. The first segment is
            // then used and FAR is pinned to the table edge, so the result equals the edge value
            // instead of being extrapolated below it.
            if (FS == -1)
            {
                FS = 0;
                FAR = FuelProperty.FARs[0];
            }

            //-------------------------------------------
            //Find segment of table(for WAR) to interpolate/extrapolate between
            //-------------------------------------------
            for (WT = 0; WT < FuelProperty.WARsize; WT++)
            {
                if (FuelProperty.WARs[WT] >= WAR)
                {
                    VS = WT - 1;
                    break;
                }
            }
            if (VS == -1)
            {
                VS = 0;
                WAR = FuelProperty.WARs[0];
            }

            //-------------------------------------------
            //Find segment of table(for P) to interpolate/extrapolate between
            //-------------------------------------------
            for (WT = 0; WT < FuelProperty.Psize; WT++)
            {
                if (FuelProperty.Ps[WT] >= P)
                {
                    PS = WT - 1;
                    break;
                }
            }
            if (PS == -1)
            {
                PS = 0;
                P = FuelProperty.Ps[0];
            }

            //-------------------------------------------
            //Find segment of table(for T) to interpolate/extrapolate between
            //-------------------------------------------
            for (WT = 0; WT < FuelProperty.Tsize; WT++)
            {
                if (FuelProperty.Ts[WT] >= T)
                {
                    TS = WT - 1;
                    break;
                }
            }
            if (TS == -1)
            {
                TS = 0;
                T = FuelProperty.Ts[0];
            }
            //-------------------------------------------
            //Linear interpolate in FAR
            //-------------------------------------------
            double QLF = (FAR - FuelProperty.FARs[FS]) / (FuelProperty.FARs[FS + 1] - FuelProperty.FARs[FS]);
            double RLF = 1 - QLF;

            //-------------------------------------------
            //Linear interpolate in WAR
            //-------------------------------------------
            double QLW = (WAR - FuelProperty.WARs[VS]) / (FuelProperty.WARs[VS + 1] - FuelProperty.WARs[VS]);
            double RLW = 1 - QLW;

            //-------------------------------------------
            //Logarithmic interpolate in P
            //-------------------------------------------
            double QLP = (Math.Log10(P) - Math.Log10(FuelProperty.Ps[PS])) / (Math.Log10(FuelProperty.Ps[PS + 1]) - Math.Log10(FuelProperty.Ps[PS]));
            double RLP = 1 - QLP;

            //-------------------------------------------
            //Interpolate in table for T
            //-------------------------------------------

            double QLT, RLT;

            if (Ind == 3)
            {
                // For entropy the T weight is also logarithmic, matching entropy's roughly log
                // dependence on T.
                QLT = (Math.Log10(T) - Math.Log10(FuelProperty.Ts[TS])) / (Math.Log10(FuelProperty.Ts[TS + 1]) - Math.Log10(FuelProperty.Ts[TS]));
                RLT = 1 - QLT;
            }
            else
            {
                QLT = (T - FuelProperty.Ts[TS]) / (FuelProperty.Ts[TS + 1] - FuelProperty.Ts[TS]);
                RLT = 1 - QLT;
            }

            //-------------------------------------------
            //Interpolate in table for h
            //-------------------------------------------

            if (Ind == 2)
            {
                // The tables are indexed [FAR, WAR, P, T]. In the names, X and U take the TS+1 row
                // and W and Y the TS row. The S suffix is VS+1 and T is VS. X and W take PS+1, and
                // U and Y take PS. Each line blends the two FAR neighbours.
                QXS = RLF * FuelProperty.Table_h[FS, VS + 1, PS + 1, TS + 1] + QLF * FuelProperty.Table_h[FS + 1, VS + 1, PS + 1, TS + 1];
                QXT = RLF * FuelProperty.Table_h[FS, VS, PS + 1, TS + 1] + QLF * FuelProperty.Table_h[FS + 1, VS, PS + 1, TS + 1];
                QUS = RLF * FuelProperty.Table_h[FS, VS + 1, PS, TS + 1] + QLF * FuelProperty.Table_h[FS + 1, VS + 1, PS, TS + 1];
                QUT = RLF * FuelProperty.Table_h[FS, VS, PS, TS + 1] + QLF * FuelProperty.Table_h[FS + 1, VS, PS, TS + 1];
                QWS = RLF * FuelProperty.Table_h[FS, VS + 1, PS + 1, TS] + QLF * FuelProperty.Table_h[FS + 1, VS + 1, PS + 1, TS];
                QWT = RLF * FuelProperty.Table_h[FS, VS, PS + 1, TS] + QLF * FuelProperty.Table_h[FS + 1, VS, PS + 1, TS];
                QYS = RLF * FuelProperty.Table_h[FS, VS + 1, PS, TS] + QLF * FuelProperty.Table_h[FS + 1, VS + 1, PS, TS];
                QYT = RLF * FuelProperty.Table_h[FS, VS, PS, TS] + QLF * FuelProperty.Table_h[FS + 1, VS, PS, TS];
            }


            //-------------------------------------------
            //Interpolate in table for s
            //-------------------------------------------
            if (Ind == 3)
            {
                QXS = RLF * FuelProperty.Table_s[FS, VS + 1, PS + 1, TS + 1] + QLF * FuelProperty.Table_s[FS + 1, VS + 1, PS + 1, TS + 1];
                QXT = RLF * FuelProperty.Table_s[FS, VS, PS + 1, TS + 1] + QLF * FuelProperty.Table_s[FS + 1, VS, PS + 1, TS + 1];
                QUS = RLF * FuelProperty.Table_s[FS, VS + 1, PS, TS + 1] + QLF * FuelProperty.Table_s[FS + 1, VS + 1, PS, TS + 1];
                QUT = RLF * FuelProperty.Table_s[FS, VS, PS, TS + 1] + QLF * FuelProperty.Table_s[FS + 1, VS, PS, TS + 1];
                QWS = RLF * FuelProperty.Table_s[FS, VS + 1, PS + 1, TS] + QLF * FuelProperty.Table_s[FS + 1, VS + 1, PS + 1, TS];
                QWT = RLF * FuelProperty.Table_s[FS, VS, PS + 1, TS] + QLF * FuelProperty.Table_s[FS + 1, VS, PS + 1, TS];
                QYS = RLF * FuelProperty.Table_s[FS, VS + 1, PS, TS] + QLF * FuelProperty.Table_s[FS + 1, VS + 1, PS, TS];
                QYT = RLF * FuelProperty.Table_s[FS, VS, PS, TS] + QLF * FuelProperty.Table_s[FS + 1, VS, PS, TS];
            }

            //-------------------------------------------
            //Interpolate in table for rho
            //-------------------------------------------
            if (Ind == 4)
            {
                QXS = RLF * FuelProperty.Table_rho[FS, VS + 1, PS + 1, TS + 1] + QLF * FuelProperty.Table_rho[FS + 1, VS + 1, PS + 1, TS + 1];
                QXT = RLF * FuelProperty.Table_rho[FS, VS, PS + 1, TS + 1] + QLF * FuelProperty.Table_rho[FS + 1, VS, PS + 1, TS + 1];
                QUS = RLF * FuelProperty.Table_rho[FS, VS + 1, PS, TS + 1] + QLF * FuelProperty.Table_rho[FS + 1, VS + 1, PS, TS + 1];
                QUT = RLF * FuelProperty.Table_rho[FS, VS, PS, TS + 1] + QLF * FuelProperty.Table_rho[FS + 1, VS, PS, TS + 1];
                QWS = RLF * FuelProperty.Table_rho[FS, VS + 1, PS + 1, TS] + QLF * FuelProperty.Table_rho[FS + 1, VS + 1, PS + 1, TS];
                QWT = RLF * FuelProperty.Table_rho[FS, VS, PS + 1, TS] + QLF * FuelProperty.Table_rho[FS + 1, VS, PS + 1, TS];
                QYS = RLF * FuelProperty.Table_rho[FS, VS + 1, PS, TS] + QLF * FuelProperty.Table_rho[FS + 1, VS + 1, PS, TS];
                QYT = RLF * FuelProperty.Table_rho[FS, VS, PS, TS] + QLF * FuelProperty.Table_rho[FS + 1, VS, PS, TS];
            }

            //-------------------------------------------
            //Interpolate in table for Cp
            //-------------------------------------------
            if (Ind == 5)
            {
                QXS = RLF * FuelProperty.Table_Cp[FS, VS + 1, PS + 1, TS + 1] + QLF * FuelProperty.Table_Cp[FS + 1, VS + 1, PS + 1, TS + 1];
                QXT = RLF * FuelProperty.Table_Cp[FS, VS, PS + 1, TS + 1] + QLF * FuelProperty.Table_Cp[FS + 1, VS, PS + 1, TS + 1];
                QUS = RLF * FuelProperty.Table_Cp[FS, VS + 1, PS, TS + 1] + QLF * FuelProperty.Table_Cp[FS + 1, VS + 1, PS, TS + 1];
                QUT = RLF * FuelProperty.Table_Cp[FS, VS, PS, TS + 1] + QLF * FuelProperty.Table_Cp[FS + 1, VS, PS, TS + 1];
                QWS = RLF * FuelProperty.Table_Cp[FS, VS + 1, PS + 1, TS] + QLF * FuelProperty.Table_Cp[FS + 1, VS + 1, PS + 1, TS];
                QWT = RLF * FuelProperty.Table_Cp[FS, VS, PS + 1, TS] + QLF * FuelProperty.Table_Cp[FS + 1, VS, PS + 1, TS];
                QYS = RLF * FuelProperty.Table_Cp[FS, VS + 1, PS, TS] + QLF * FuelProperty.Table_Cp[FS + 1, VS + 1, PS, TS];
                QYT = RLF * FuelProperty.Table_Cp[FS, VS, PS, TS] + QLF * FuelProperty.Table_Cp[FS + 1, VS, PS, TS];
            }

            //-------------------------------------------
            //Now get function value by 3d linear interpolation
            //-------------------------------------------

            HSS = RLW * QYT + QLW * QYS;
            DHDT = RLW * QUT + QLW * QUS;
            double QXYS = RLW * QWT + QLW * QWS;
            double QWXZ = RLW * QXT + QLW * QXS;
            double XZ = RLP * DHDT + QLP * QWXZ;
            double WXZ = RLP * HSS + QLP * QXYS;
            TRM = RLT * WXZ + QLT * XZ;

            // Every Fac value is 1, so these divisions leave the result unchanged. They only mark
            // where unit conversion would be applied.
            if (Ind == 2)
            {
                TRM /= Fac2;
            }
            if (Ind == 3)
            {
                TRM /= Fac3;
            }
            if (Ind == 4)
            {
                TRM /= Fac4;
            }
            if (Ind == 5)
            {
                TRM /= Fac1;
            }

            return TRM;
        }
		//------------------------------------------------------------------------------
		//     AIRTAB(I,FAR,T,HT,...)  Returns the temperature T, deg.K, at which the
		//     gas property of index I (see TRM) reaches the value HT, found digit
		//     by digit.
		//------------------------------------------------------------------------------
		public static string AIRTAB(int I, double FAR, ref double T, double HT, double WAR, double X, double P, classFuelProperty_TM FuelProperty)
		{
			string NCodeError = "";
			double HTRY = 0;
			double TJ = 0;
			int IJ = 0;
			int J = 0;

			T = 0;
			for (int K = 0; K <= 10; K++)
			{
				for (J = 0; J <= 9; J++)
				{
					IJ = J + 1;
					// Each pass K adds one decimal digit to T. The step is 1000 K at K = 0 and
					// 1e-7 K at K = 10, so T can only reach values below 10000 K.
					TJ = T + (J + 1) * (1000.0 / Math.Pow(10.0, K));
					HTRY = TRM(FAR,TJ, I, WAR,X, P, FuelProperty, ref NCodeError);
					// The search assumes the property rises with T. It stops at the first trial
					// value above HT, or at the first call that reports an error.
					if (HT < HTRY || NCodeError != "")
					{
						break;
					}
				}
				// T advances by one step fewer than the stopping index, so it stays just below HT.
				// For example, with HT between the values at 1200 K and 1300 K, K = 0 stops at
				// 2000 and keeps 1000, and K = 1 stops at 1300 and keeps 1200. If no trial exceeds
				// HT, IJ stays 10 and T advances nine steps.
				T = T + (IJ - 1) * (1000.0 / Math.Pow(10, K));
			}
			// Only the error from the last TRM call is returned. An error in an earlier pass is
			// overwritten by the next call.
			return NCodeError;
		}
		//------------------------------------------------------------------------------
		//     WFSCAL calculates ratios of sqrt(GAMMA * R) between dry air and
		//     the gas with fuel/air ratio F and water/air ratio WAR at
		//     temperature T and pressure P:
		//     INSCNC, OUTSWAC and OUTSCNC.
		//------------------------------------------------------------------------------

		public static string WFSCAL(double F, double WAR, double X, double T, double P, classFuelProperty_TM FuelProperty, ref double INSCNC, ref double OUTSWAC, ref double OUTSCNC)
		{
			string NCode = "";
			
			double GAMMA1 = 0;
			double GAMMA2 = 0;
			double GASCON1 = 0;
			double GASCON2 = 0;
			
			//GAMMA (ratio of specific heats) = Cp / (Cp - R)
			//for dry air (GAMMA1) and for the gas (GAMMA2)

			GAMMA1 = GasProperty.TRM(0, T, 1, 0, 0, P, FuelProperty, ref NCode) / (GasProperty.TRM(0, T, 1, 0, 0, P, FuelProperty, ref NCode) - GasProperty.GASCONST(0, 0, 0, P, ref NCode));
			
			GAMMA2 = GasProperty.TRM(F, T, 1, WAR, X, P, FuelProperty, ref NCode) / (GasProperty.TRM(F, T, 1, WAR, X, P, FuelProperty, ref NCode) - GasProperty.GASCONST(F, WAR, X, P, ref NCode));
			
			GASCON1 = GasProperty.GASCONST(0, 0, 0, P, ref NCode);
			
			GASCON2 = GasProperty.GASCONST(F, WAR, X, P, ref NCode);

			// INSCNC and OUTSCNC are reciprocals of each other. OUTSWAC swaps the gas constants
			// between numerator and denominator.
			INSCNC = Math.Sqrt(GAMMA1 * GASCON1) / Math.Sqrt(GAMMA2 * GASCON2);

			OUTSWAC = Math.Sqrt(GAMMA1 * GASCON2) / Math.Sqrt(GAMMA2 * GASCON1);

			OUTSCNC = Math.Sqrt(GAMMA2 * GASCON2) / Math.Sqrt(GAMMA1 * GASCON1);
			
			return NCode;
		}
        //------------------------------------------------------------------------------
        //     GASCONST
        //     Function to return the value for gas constant-R as a function
        //     of fuel-air ratio.
        //------------------------------------------------------------------------------
        public static double GASCONST(double F, double WAR, double X, double P, ref string NCodeError)
        {
            double GASCONST = 0;
            
            // R is scaled by the mixture's mole-to-mass ratio, with 28.969 as the molar mass of
            // dry air. At F = 0 it reduces to Constants.RWK.
            GASCONST = Constants.RWK * (1.0 + Constants.WTMOL / 28.969 * F) / (1.0 + F); 

            return GASCONST;
        }

		//------------------------------------------------------------------------------
		//     WTP Generates the properties of Water, steam or ice based upon
		//     temperature T and pressure P using polynomial curve fits in T and P.
		//     Saturated water ( X = 0 ), steam ( X = 1 ) or ice ( X = 2 )
		//     enthalpy (kcal/kg) as function of temperature (T - deg K)
		//     and pressure P
		//------------------------------------------------------------------------------
		public static double WTP(double T, double P, int X, string NCodeError)
		{
			double WTP = 0;
			
			double TdegC = 0;
			double Pbar = 0;
			double TTT = 0;
			int NX = 0;
			
			NCodeError = "";

			//Convert T to degC and scale P
			TdegC = T - 273.15;
			// The factor 1.01325 rescales P to the pressure unit of the steam fits, so P = 1 gives
			// 1.01325.
			Pbar = P * 1.01325;
			NX = X;

			switch (NX)
			{
				//For water compute the enthalpy using 6th order polynomial fit
				case 0:  //Water
					// The fit yields kJ/kg, and dividing by 4.187 converts it to kcal/kg. This
					// applies to all three branches.
					WTP = (0.0000000000031566 * Math.Pow(TdegC, 6) - 0.0000000029348 * Math.Pow(TdegC, 5) + 0.0000010407 * Math.Pow(TdegC, 4) - 0.00016703 * Math.Pow(TdegC, 3) + 0.0120915 * Math.Pow(TdegC, 2) + 3.87675 * TdegC + 0.74591) / 4.187;
					break;
				case 2:  //ice

					// The rational term 6349/(TdegC - 387.5) has a pole at 387.5 °C, far above the
					// ice range.
					WTP = (-(0.000007352 * Math.Pow(TdegC, 3)) - 0.002333 * Math.Pow(TdegC, 2) + 2.437 * TdegC + 2492 + 6349 / (TdegC - 387.5)) / 4.187;
					break;
				case 1:  //Steam
					//Saturation temperature at pressure Pbar

					if (Pbar <= 13.9)
					{
						TTT = -0.00001811 * Math.Pow(Pbar, 6) + 0.001406 * Math.Pow(Pbar, 5) - 0.043 * Math.Pow(Pbar, 4) + 0.67482 * Math.Pow(Pbar, 3) - 5.9135 * Math.Pow(Pbar, 2) + 33.2486 * Pbar + 72.1585;
					}
					else
					{
						TTT = -0.0000000000111720 * Math.Pow(Pbar, 6) + 0.00000000897543 * Math.Pow(Pbar, 5) - 0.0000029476 * Math.Pow(Pbar, 4) + 0.00051476 * Math.Pow(Pbar, 3) - 0.05329436 * Math.Pow(Pbar, 2) + 3.933136 * Pbar + 152.0676;
					}
					// Steam below the saturation temperature for its pressure is treated as
					// saturated steam, so the enthalpy never falls below the saturated value.
					if (TTT > TdegC)
					{
						TdegC = TTT;
					}
					WTP = (0.000298 * Math.Pow(TdegC, 2) + 1.83 * TdegC + 2500 - 514200000.0 * Pbar / Math.Pow(TdegC + 276, 3) - 1E+31 * ((1033420 * Math.Pow(Pbar, 3) - 6.42613 * Math.Pow(Pbar, 5)) / Math.Pow(TdegC + 276, 14.787))) / 4.187;
					break;
				// For any X other than 0, 1 or 2, the returned enthalpy stays 0.
				default:
					NCodeError = "WTP";
					break;
			}

			return WTP;
		}

    }
}
