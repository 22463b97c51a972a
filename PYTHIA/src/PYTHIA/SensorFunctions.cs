/*
 * Builds the sensor-failure cases for a set of measurements: every case where one measurement is
 * dropped and, when SFCType is 2, every case where two are dropped. All four methods use the same
 * case order, so row r of GetMeasurementSFC and GetDeterSFC, entry r of GetSFCases and case r+1 of
 * GetSCFMeasurementDPBias describe the same failure. Single-sensor cases come first, one per
 * measurement in index order, followed by pairs (i, j) with i < j in lexicographic order.
 * GetMeasurementSFC reads the selected measurements from the Fortran settings file before
 * splitting them, while the other methods work only on the counts and arrays passed in.
 */
using System;
using Tools = PYTHIA.GeneralFunctions;
namespace PYTHIA
{
	class SensorFunctions
	{
		#region Get Measurs when not all sensor is used
		/// <summary>
		/// Returns a NumOfSFC by NumOfMeasurement-1 grid where each row holds the surviving
		/// measurements of one failure case, converted to classMeasurement. Two-sensor rows fill
		/// only their first NumOfMeasurement-2 columns, so their last column keeps the empty
		/// classMeasurement created at the start.
		/// </summary>
		public static classMeasurement[,] GetMeasurementSFC (string FortranFilePathNameStr, int SFCType, MeasureData[] MeasureSet, int NumOfMeasurement)
		{
            int NumOfSFC;
            int NumOfSFC1;
            int NumOfSFC2;
			NumOfSFC = 0;
			NumOfSFC1 = 0;
			NumOfSFC2 = 0;
            int NumOfGPAPara;
            int NumOfMeasurePara;
			NumOfMeasurePara = 0;
			NumOfGPAPara = 0;
			int i;
			int j;
			int k;
			int m;
			int rrr;
			m = 0;
			rrr = 0;
			bool[] tmpBool = new bool [20];
			double[] tmpDouble = new double [20];
            SettingManagement.GetODMeasurementNumbers (FortranFilePathNameStr, ref NumOfMeasurePara, ref NumOfGPAPara);
            GPAfunctions.GetGPAParameterSelection (FortranFilePathNameStr, ref tmpBool, ref tmpDouble);
			MeasureData[] tmpMeasureData = new MeasureData[NumOfMeasurement];
			long TopFactorial;
			long ButtomFactorial;
			long MiddleFactorial;
			// NumOfSFC1 is n!/(n-1)!/1! = n, one case per dropped measurement; for four
			// measurements that is 24/6/1 = 4.
			TopFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement));          //Top Factorial NumOfMeasurement!
			ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 1));    //Buttom Factorial NumOfMeasurement-1!
			MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (1));        //Middle Factorial (NumOfMeasurement-(NumOfMeasurement-1))! which can be simplify to 1!
			NumOfSFC1 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
			//Now calculate the number of SFC need to be calculated.
			if (SFCType == 2) {
				// The pair count is n!/(n-2)!/2!; for four measurements that is 24/2/2 = 6, giving
				// NumOfSFC = 10.
				ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 2));
				MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (2));
				NumOfSFC2 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
			}
			NumOfSFC = NumOfSFC1 + NumOfSFC2;
			// Rows are sized for the one-sensor case; two-sensor rows use one column fewer.
			MeasureData[,] ArrayInput = new MeasureData[NumOfSFC,NumOfMeasurement -1];
			MeasureData[] OneLine = new MeasureData[NumOfMeasurement -1];
			classMeasurement[,] ClassOutPut = new classMeasurement[NumOfSFC,NumOfMeasurement -1];
			classMeasurement[] OneLine1 = new classMeasurement[NumOfMeasurement -1];
			for (i = 0; i <= NumOfMeasurement - 2; i++) {
				OneLine [i] = new MeasureData ();
				for (j = 0; j <= NumOfSFC - 1; j++) {
					ArrayInput [j, i] = new MeasureData ();
				}
			}
			for (i = 0; i <= NumOfMeasurement - 2; i++) {
				OneLine1 [i] = new classMeasurement ();
				for (j = 0; j <= NumOfSFC - 1; j++) {
					ClassOutPut [j, i] = new classMeasurement ();
				}
			}
			j = 0;
			// Keeps only the MeasureSet entries whose selection flag from the settings file is
			// set, packing them to the front in their original order. The later loops read indices
			// 0 to NumOfMeasurement-1, so this filter must pick out exactly NumOfMeasurement
			// entries.
			for (i = 0; i < NumOfGPAPara; i++) {
				if (tmpBool [i]) {
					tmpMeasureData [j] = new MeasureData ();
					tmpMeasureData [j] = MeasureSet [i];
					j = j + 1;
				}
			}
			//To build a sensor failure use our array of all of the measurements used.
			m = 0;
			// Row i omits measurement i, so with four measurements row 0 holds measurements 1, 2,
			// 3 and row 3 holds 0, 1, 2 (zero-based).
			for (i = 0; i < NumOfMeasurement; i++) {
				j=0;
				for (k = 0; k < NumOfMeasurement; k++) {
					if (k != i) {
						ArrayInput [m, j] = tmpMeasureData [k];
						j = j + 1;
					}
				}
				m = m + 1;
			}
			//To build 2 sensor failures use our array of all of the measurements used.
			if (SFCType == 2) {
				// m carries on from NumOfSFC1, so pair rows follow the single rows; with four
				// measurements row 5 is pair (0,2) and keeps measurements 1 and 3.
				for (i = 0; i < NumOfMeasurement; i++) {
					for (j = i + 1; j < NumOfMeasurement; j++) {
						rrr = 0;
						for (k = 0; k < NumOfMeasurement; k++) {
							if (k != i && k != j) {
								ArrayInput [m, rrr] = tmpMeasureData [k];
								rrr = rrr + 1;
							}
						}
						m = m + 1;
					}
				}
			}
			//Transfer the measured data to finished.
			for (i = 0; i < NumOfSFC1; i++) {
				for (j = 0; j < NumOfMeasurement - 1; j++) {
					OneLine [j] = new MeasureData ();
					OneLine1 [j] = new classMeasurement ();
				}
				for (j = 0; j < NumOfMeasurement - 1; j++) {
					OneLine [j] = ArrayInput [i, j];
				}
                // Converts one row of MeasureData into classMeasurement through OneLine1, which is
                // then copied into the output row; start index 0 and count n-1 cover the whole
                // row.
                DataArrayTransfer.PassMeasureSettoMeasurement (0, OneLine, NumOfMeasurement - 1, ref OneLine1);
				for (j = 0; j < NumOfMeasurement - 1; j++) {
					ClassOutPut [i, j] = OneLine1 [j];
				}
			}
			// Pair rows pass only n-2 entries to the conversion, and only those first n-2 results
			// are copied into ClassOutPut.
			for (i = NumOfSFC1; i < NumOfSFC; i++) {
				for (j = 0; j < NumOfMeasurement - 2; j++) {
					OneLine [j] = new MeasureData ();
					OneLine1 [j] = new classMeasurement ();
				}
				for (j = 0; j < NumOfMeasurement - 2; j++) {
					OneLine [j] = ArrayInput [i, j];
				}
                DataArrayTransfer.PassMeasureSettoMeasurement (0, OneLine, NumOfMeasurement - 2, ref OneLine1);
				for (j = 0; j < NumOfMeasurement - 2; j++) {
					ClassOutPut [i, j] = OneLine1 [j];
				}
			}
			return ClassOutPut;
		}
		#endregion

		#region Get SFC Cases
        /// <summary>
        /// Describes each failure case in the shared order: Type 1 with Sensor1Number, or Type 2
        /// with Sensor1Number and Sensor2Number, both one-based. The case counts are also returned
        /// through NumOfSFC1 and NumOfSFC2, which are reset to zero first, so NumOfSFC2 stays 0
        /// unless SFCType is 2.
        /// </summary>
        public static SFCStruc[] GetSFCases(string FortranFilePathNameStr, int SFCType, int NumOfMeasurement, ref int NumOfSFC1, ref int NumOfSFC2)
		{
			NumOfSFC1 = 0;
			NumOfSFC2 = 0;
			int NumOfSFC;
			int i;
			int j;
			long TopFactorial;
			long ButtomFactorial;
			long MiddleFactorial;
			int NumOfRow = 0;
			TopFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement));          //Top Factorial NumOfMeasurement!
			ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 1));    //Buttom Factorial NumOfMeasurement-1!
			MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (1));        //Middle Factorial (NumOfMeasurement-(NumOfMeasurement-1))! which can be simplify to 1!
			NumOfSFC1 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
			//Now calculate the number of SFC need to be calculated.
			if (SFCType == 2) {
				ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 2));
				MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (2));
				NumOfSFC2 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
			}
			NumOfSFC = NumOfSFC1 + NumOfSFC2;
			SFCStruc[] structure = new SFCStruc[NumOfSFC];
			for (i = 0; i < NumOfSFC; i++) {
				structure [i] = new SFCStruc ();
			}
			NumOfRow = 0;
			//The first sensor case, the first sensor case is 1,2,3.... or 1,3,4....
			for (i = 0; i < NumOfMeasurement; i++) {
				// With three measurements, rows 0 to 2 get Sensor1Number 1, 2, 3.
				structure [NumOfRow].Type = 1;
				structure [NumOfRow].Sensor1Number = i + 1;
				NumOfRow = NumOfRow + 1;
			}
			//The second sensor case, like 1,2  1,3  1,4.... or 2,3 2,4...
			if (SFCType == 2) {
				for (i = 0; i < NumOfMeasurement; i++) {
					for (j = i + 1; j < NumOfMeasurement; j++) {
						// Pairs follow the single cases; with three measurements, rows 3 to 5 are
						// (1,2), (1,3), (2,3).
						structure [NumOfRow].Type = 2;
						structure [NumOfRow].Sensor1Number = i + 1;
						structure [NumOfRow].Sensor2Number = j + 1;
						NumOfRow = NumOfRow + 1;
					}
				}
			}
			return structure;
		}
		#endregion

        #region Get Deter
        /// <summary>
        /// Splits the per-measurement DETER values into the same case rows as GetMeasurementSFC,
        /// dropping the failed entries. Two-sensor rows fill n-2 columns, so their last column
        /// stays 0.0 from array creation.
        /// </summary>
        public static double[,] GetDeterSFC(string FortranFilePathNameStr, int SFCType, double[] DETER, int NumOfMeasurement)
		{
            int NumOfSFC;
            int NumOfSFC1;
            int NumOfSFC2;
			NumOfSFC = 0;
			NumOfSFC1 = 0;
			NumOfSFC2 = 0;
            int NumOfGPAPara;
            int NumOfMeasurePara;
			NumOfMeasurePara = 0;
			NumOfGPAPara = 0;
			int i;
            int j;
			int m;
			m = 0;
            SettingManagement.GetODMeasurementNumbers (FortranFilePathNameStr, ref NumOfMeasurePara, ref NumOfGPAPara);
            long TopFactorial;
            long ButtomFactorial;
            long MiddleFactorial;
            TopFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement));          //Top Factorial NumOfMeasurement!
            ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 1));    //Buttom Factorial NumOfMeasurement-1!
            MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (1));        //Middle Factorial (NumOfMeasurement-(NumOfMeasurement-1))! which can be simplify to 1!
            NumOfSFC1 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
            //Now calculate the number of SFC need to be calculated.
            if (SFCType == 2) {
                ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 2));
                MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (2));
                NumOfSFC2 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
			}
			NumOfSFC = NumOfSFC1 + NumOfSFC2;
			double[,] DeterArray = new double [NumOfSFC,NumOfMeasurement - 1];
			m = 0;
			//The first sensor case, the first sensor case is 1,2,3.... or 1,3,4....
			for (i = 0; i < NumOfMeasurement; i++) {
				j = 0;
				for (int k = 0; k < NumOfMeasurement; k++) {
					if (k != i) {
						// k walks all measurements and j advances only on kept ones, so the
						// survivors shift left with their order kept.
						DeterArray [m, j] = DETER [k];
						j = j + 1;
					}
				}
				m = m + 1;
			}
            //The second sensor case, like 1,2  1,3  1,4.... or 2,3 2,4...
            if (SFCType == 2) {
				for (i = 0; i < NumOfMeasurement; i++) {
					for (int k = i + 1; k < NumOfMeasurement; k++) {
						j = 0;
						for (int l = 0; l < NumOfMeasurement; l++) {
							if (l != i && l != k) {
								DeterArray [m, j] = DETER [l];
								j = j + 1;
							}
						}
						m = m + 1;
					}
				}
			}
			return DeterArray;
		}
        #endregion

		#region Calculate MeasurmentDPBias
        /// <summary>
        /// Returns MeasurementDPBias without the entries of the failed sensors for one case, where
        /// SelectedCase is the one-based case number in the order of GetSFCases (case r+1 is its
        /// row r). Cases 1 to n drop one measurement and give n-1 values; higher cases drop a pair
        /// and give n-2 values.
        /// </summary>
        public static double[] GetSCFMeasurementDPBias (int SelectedCase, int SFCType, double[] MeasurementDPBias, int NumOfMeasurement)
		{
			double[] tmpMeasurementDPBias;
			int NumOfMeasurementOneSensor = NumOfMeasurement - 1;
			int NumOfMeasurementTwoSensor = NumOfMeasurement - 2;
			int NumOfSFC1;
			int NumOfSFC2;
			NumOfSFC1 = 0;
			NumOfSFC2 = 0;
			int i;
			int j;
			int m;
			int n;
			m = 0;
			n = 0;
			long TopFactorial;
            long ButtomFactorial;
            long MiddleFactorial;
            TopFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement));          //Top Factorial NumOfMeasurement!
            ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 1));    //Buttom Factorial NumOfMeasurement-1!
            MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (1));        //Middle Factorial (NumOfMeasurement-(NumOfMeasurement-1))! which can be simplify to 1!
            NumOfSFC1 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
            //Now calculate the number of SFC need to be calculated.
            if (SFCType == 2) {
                ButtomFactorial = Tools.Factorial (System.Convert.ToInt64 (NumOfMeasurement - 2));
                MiddleFactorial = Tools.Factorial (System.Convert.ToInt64 (2));
                NumOfSFC2 = System.Convert.ToInt32 (TopFactorial / ButtomFactorial / MiddleFactorial);
			}
			// SelectedCase must be at least 1: a smaller value matches no index, so nothing is
			// skipped and the n-th value has no slot left in the n-1 array.
			if (SelectedCase <= NumOfSFC1) {
				tmpMeasurementDPBias = new double[NumOfMeasurementOneSensor];
				for (i = 0; i < NumOfMeasurement; i++) {
					// Case c drops the zero-based measurement c-1; with four measurements, case 2
					// returns entries 0, 2, 3.
					if (SelectedCase != i + 1) {
						tmpMeasurementDPBias [m] = MeasurementDPBias [i];
						m = m + 1;
					}
				}
			} else {
				tmpMeasurementDPBias = new double[NumOfMeasurementTwoSensor];
				for (i = 0; i < NumOfMeasurement; i++) {
					for (j = i + 1; j < NumOfMeasurement; j++) {
						// n counts pairs from 1 in the same lexicographic order as GetSFCases;
						// with four measurements and SelectedCase 6, 6 - 4 = 2 selects pair (0,2)
						// and returns entries 1 and 3.
						n = n + 1;
						if (SelectedCase - NumOfSFC1 == n) {
							for (int k = 0; k < NumOfMeasurement; k++) {
								if (k != i && k != j) {
									tmpMeasurementDPBias [m] = MeasurementDPBias [k];
									m = m + 1;
								}
							}
							return tmpMeasurementDPBias;
						}
					}
				}
			}
			// Reached after the single-sensor branch, or when SelectedCase lies beyond the last
			// pair, in which case the n-2 values stay 0.0.
			return tmpMeasurementDPBias;
		}
        #endregion
	}
}
