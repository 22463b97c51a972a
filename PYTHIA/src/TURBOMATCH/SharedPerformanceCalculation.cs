/*
 * Static helpers shared by the engine-matching calculations. They cover shaft bookkeeping between
 * the compressors and turbines in EngineModel, a nozzle coefficient lookup, and iterative solvers
 * that fill in a station vector's SV entries using GasProperty. Components on the same shaft are
 * paired by comparing compressor BrickData[7] with turbine BrickData[5]; the orders passed in are
 * 1-based, while COMPRE and TURBIN are indexed from 0. Turbine load fractions in BrickData[12]
 * come from UpdateTurbineLoadCoefficients and must be current before
 * PassCompressorWorkPCNToTurbine scales compressor work by them. The SV solvers call
 * GasProperty.TRM in modes 1, 2 and 3 and adjust SV[3] or SV[5] until the mode-3 value matches its
 * value at SV[6] and SV[4], reporting problems as non-empty strings.
 */
using System;

namespace TURBOMATCH
{
    /// <summary>
    /// This is the module holds all functions which are common for on/off design calcualtion 
    /// Also used for engine calibration
    /// </summary>
    public static class SharedPerformanceCalculation
    {
        #region Compressor
        /// <summary>
        /// This function passes the PCN of a compressor on the same shaft to the compressor
        /// </summary>
        /// <param name="CompressorOrder">Compressor order in the engine</param>
        /// <param name="CoShaftFlag">
        /// Indication flag if another shaft is connected to same shaft or not
        /// true : connection exit
        /// false: No connection exist
        /// </param>
        /// <param name="EngineModel">Engine model data</param>
        /// <returns>Error code</returns>
        public static string PassCoShaftPCNtoCompressor(int CompressorOrder, ref classEngineModel EngineModel, ref bool CoShaftFlag)
        {
            string NCodeError = "";
            #region Local Variable Declaration
            int j;
            #endregion

            NCodeError = "";
            // Only compressors before this one are scanned, so compressor order 1 keeps its PCN
            // and leaves CoShaftFlag untouched.
            if (CompressorOrder > 1)
            {
                for (j = 1; j < CompressorOrder; j++)
                {
                    // A match on BrickData[7] means the same shaft. Each match overwrites PCN, so
                    // the last earlier match wins; if orders 1 and 2 both match, order 3 takes the
                    // PCN of order 2.
                    if (EngineModel.COMPRE[j - 1].BrickData[7] == EngineModel.COMPRE[CompressorOrder - 1].BrickData[7])
                    {
                        EngineModel.COMPRE[CompressorOrder - 1].PCN = EngineModel.COMPRE[j - 1].PCN;
                        // The flag is only ever set to true here, so the caller has to clear it
                        // before the call.
                        CoShaftFlag = true;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            return NCodeError;
        }
        #endregion

        #region Intialization Methods

        /// <summary>
        /// This function pass the compressor work into turbine
        /// </summary>
        /// <param name="ModelBricks">Model bricks of the engine</param>
        /// <param name="EngineModel">Engine model data</param>
        /// <returns></returns> 
        public static string PassCompressorWorkPCNToTurbine(int TurbinOrder, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            // The brick count is read from the first element, so ModelBricks must be non-empty and
            // its first entry must carry the total.
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            double COMWK, PCN;
            COMWK = 0;
            PCN = 0;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                // BrickType 2 selects compressor bricks, whose BrickOrder is a 1-based index into
                // COMPRE. A compressor joins the sum when its BrickData[7] equals this turbine's
                // BrickData[5].
                if ((ModelBricks[i].BrickType == 2) && (EngineModel.TURBIN[TurbinOrder - 1].BrickData[5]
                    == EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[7]))
                {
                    COMWK = COMWK + EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].COMWK;
                    // PCN is overwritten on each match, so with several compressors on the shaft
                    // the last one in ModelBricks order supplies it.
                    PCN = EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].PCN;
                }
            }
            // The shaft's summed compressor work is scaled by this turbine's BrickData[12]
            // fraction; compressors of 300 and 200 with a fraction of 0.4 give 200. With no
            // matching compressor, both COMWK and PCN end up zero.
            EngineModel.TURBIN[TurbinOrder - 1].COMWK = COMWK * EngineModel.TURBIN[TurbinOrder - 1].BrickData[12];
            EngineModel.TURBIN[TurbinOrder - 1].PCN = PCN;
            return NCodeError;
        }


        /// <summary>
        /// This function pass the compressor PCN into turbine
        /// </summary>
        /// <param name="ModelBricks">Model bricks of the engine</param>
        /// <param name="EngineModel">Engine model data</param>
        /// <returns></returns>
        public static string PassCompressorPCNToTurbine(int TurbinOrder, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            int TotalBrickNumber = ModelBricks[0].TotalBrickNumber;
            double PCN;
            PCN = 0;
            for (int i = 0; i < TotalBrickNumber; i++)
            {
                if ((ModelBricks[i].BrickType == 2) && (EngineModel.TURBIN[TurbinOrder - 1].BrickData[5] ==
                    EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].BrickData[7]))
                {
                    PCN = EngineModel.COMPRE[ModelBricks[i].BrickOrder - 1].PCN;
                }
            }
            // Unlike PassCompressorWorkPCNToTurbine, the speed is written into BrickData[4] rather
            // than the PCN field, and it becomes zero when no compressor matches.
            EngineModel.TURBIN[TurbinOrder - 1].BrickData[4] = PCN;
            return NCodeError;
        }

        /// <summary>
        /// This function calculates the co-shaft turbine work
        /// </summary>
        /// <param name="TurbinOrder">Turbine order in the engine</param>
        /// <param name="EngineModel">Engine model data</param>
        /// <param name="CoShaftWorkfromMap">Work from turbine map</param>
        /// <param name="CoShaftWorkActual">Actual work</param>
        /// <returns></returns>
        public static string GetCoShaftTurbineWork(int TurbinOrder, classEngineModel EngineModel, ref double CoShaftWorkfromMap, ref double CoShaftWorkActual)
        {
            string NCodeError = "";
            int i;
            NCodeError = "";
            // Both outputs are reset first, so turbine order 1, which has no earlier turbines,
            // returns zeros.
            CoShaftWorkfromMap = 0;
            CoShaftWorkActual = 0;
            if (TurbinOrder > 1)
            {
                for (i = 1; i < TurbinOrder; i++)
                {
                    // Only turbines earlier in TURBIN order with the same BrickData[5] contribute;
                    // the turbine at TurbinOrder itself is excluded from both sums.
                    if (EngineModel.TURBIN[i - 1].BrickData[5] == EngineModel.TURBIN[TurbinOrder - 1].BrickData[5])
                    {
                        CoShaftWorkfromMap = CoShaftWorkfromMap + EngineModel.TURBIN[i - 1].DHfromMap;
                        CoShaftWorkActual = CoShaftWorkActual + EngineModel.TURBIN[i - 1].DHactual;
                    }
                }
            }
            return NCodeError;
        }

        /// <summary>
        /// This function caculates turbine load coefficients
        /// </summary>
        /// <param name="EngineModel">Engine model data</param>
        /// <returns></returns>
        public static string UpdateTurbineLoadCoefficients(ref classEngineModel EngineModel)
        {
            int i, j, Shaft;
            double TRWK;
            string NCodeError = "";
            // For every turbine the shaft total is rebuilt and all turbines on that shaft are
            // rewritten. A shaft with several turbines is therefore recomputed once per member,
            // giving the same fractions each time.
            for (j = 1; j <= EngineModel.nTURBIN; j++)
            {
                TRWK = 0;
                Shaft = Convert.ToInt16(EngineModel.TURBIN[j - 1].BrickData[5]);
                for (i = 1; i <= EngineModel.nTURBIN; i++)
                {
                    if (EngineModel.TURBIN[i - 1].BrickData[5] == EngineModel.TURBIN[j - 1].BrickData[5]) TRWK = TRWK + EngineModel.TURBIN[i - 1].TURWK;
                }
                for (i = 1; i <= EngineModel.nTURBIN; i++)
                {
                    // BrickData[12] becomes each turbine's share of its shaft's total TURWK;
                    // values of 600 and 400 give 0.6 and 0.4. A zero total makes the double
                    // division yield NaN or infinity rather than throw.
                    if (EngineModel.TURBIN[i - 1].BrickData[5] == EngineModel.TURBIN[j - 1].BrickData[5]) EngineModel.TURBIN[i - 1].BrickData[12] = EngineModel.TURBIN[i - 1].TURWK / TRWK;
                }
            }
            return NCodeError;
        }

        /// <summary>
        /// This function gets compressor work on same shaft
        /// </summary>
        /// <param name="SHAFT">Shaft indentification</param>
        /// <param name="EngineModel">Engine model data</param>
        /// <param name="NCodeError">Error code</param>
        /// <returns></returns>
        public static double GetTotalCOMWKonSameShaft(int SHAFT, classEngineModel EngineModel, ref string NCodeError)
        {
            #region Local Variable Declaration
            int i, j;
            double COMWK;
            #endregion

            // The loop bound comes from nCOMPRE, so COMPRE must hold at least that many entries.
            j = EngineModel.nCOMPRE;
            COMWK = 0;
            NCodeError = "";
            for (i = 0; i < j; i++)
            {
                // The double BrickData[7] is compared exactly with the integer SHAFT, so it only
                // matches when it holds that whole number.
                if (EngineModel.COMPRE[i].BrickData[7] == SHAFT)
                    COMWK = COMWK + EngineModel.COMPRE[i].COMWK;
            }
            return COMWK;
        }

        /// <summary>
        /// Sets COMWK for the turbine at 1-based TurbinOrder. A turbine that is not the last on its
        /// shaft in TURBIN order gets its own TURWK less AUXWK and its ShaftLoss. The last one gets
        /// whatever compressor work on the shaft the earlier turbines have not already covered.
        /// </summary>
        public static string UpdateTurbineWork(int TurbinOrder, double TURWK, double AUXWK, ref classEngineModel EngineModel)
        {
            #region Local Variable Declaration
            int i, j, N, NN, Shaft;
            double W, Wx, Wc;
            string NCodeError = "";
            #endregion

            j = EngineModel.nTURBIN;
            N = 0;
            NN = 0;
            // Convert.ToInt16 rounds the double BrickData[5] to the nearest integer and throws
            // OverflowException outside the Int16 range.
            Shaft = Convert.ToInt16(EngineModel.TURBIN[TurbinOrder - 1].BrickData[5]);
            Wc = 0;
            for (i = 0; i < j; i++)    //LOOP 2110
            {
                // N counts every turbine on this shaft, the target turbine included.
                if (EngineModel.TURBIN[i].BrickData[5] == Shaft) N++;
            }
            for (i = 0; i < j; i++)    //LOOP 2120
            {
                if (EngineModel.TURBIN[i].BrickData[5] != Shaft) continue;
                // Wc sums COMWK only over turbines before TurbinOrder on the same shaft, which is
                // the work they already supply.
                if (i + 1 >= TurbinOrder) continue;
                Wc = Wc + EngineModel.TURBIN[i].COMWK;
            }
            W = GetTotalCOMWKonSameShaft(Shaft, EngineModel, ref NCodeError);
            GetTotalAuxWKonSameShaft(Shaft, EngineModel, ref NCodeError);
            for (i = 0; i < j; i++)    //LOOP 2140
            {
                // A shaft value of zero or less zeroes the target's COMWK on every pass and skips
                // the rest of the logic.
                if (Shaft <= 0)
                {
                    EngineModel.TURBIN[TurbinOrder - 1].COMWK = 0;
                    continue;
                }
                // NN counts shaft turbines up to and including index i. At the target turbine, NN
                // < N therefore means another turbine on the same shaft comes after it.
                if (EngineModel.TURBIN[i].BrickData[5] == Shaft) NN++;
                if (EngineModel.TURBIN[i].BrickData[5] != Shaft) continue;
                if (i + 1 != TurbinOrder) continue;
                if (NN < N)
                {
                    Wx = EngineModel.TURBIN[TurbinOrder - 1].ShaftLoss;
                    EngineModel.TURBIN[TurbinOrder - 1].COMWK = TURWK - AUXWK - Wx;
                }
                else
                {
                    // The last turbine on the shaft takes the remainder; W = 1000 with earlier
                    // turbines supplying Wc = 700 leaves 300.
                    EngineModel.TURBIN[TurbinOrder - 1].COMWK = W - Wc;
                }
            }
            return NCodeError;
        }

        /// <summary>
        /// Stores Load on the target turbine and, unless that turbine is last on its shaft,
        /// converts Load into DHmap. For the last turbine, DHmap keeps the value the caller passed
        /// in.
        /// </summary>
        public static string UpdateTurbineWork1(int TurbinOrder, double Load, ref double DHmap, ref classEngineModel EngineModel,
            double DPsfDH, double DGsfDH)
        {
            #region Local Variable Declaration
            int i, j, N, NN, Shaft;
            string NCodeError = "";
            #endregion

            j = EngineModel.nTURBIN;
            N = 0;
            NN = 0;
            Shaft = Convert.ToInt16(EngineModel.TURBIN[TurbinOrder - 1].BrickData[5]);
            for (i = 0; i < j; i++)    //LOOP 2110
            {
                if (EngineModel.TURBIN[i].BrickData[5] == Shaft) N++;
            }
            for (i = 0; i < j; i++)    //LOOP 2120
            {
                if (EngineModel.TURBIN[i].BrickData[5] == Shaft) NN++;
                if (EngineModel.TURBIN[i].BrickData[5] != Shaft) continue;
                if (i + 1 != TurbinOrder) continue;
                if (NN < N)
                {
                    // Worked example: Load 5000 with SV[6] = 1000 and SV[2] = 20 gives 0.25, which
                    // the next line then divides by DPsfDH and DGsfDH.
                    DHmap = Load / EngineModel.TURBIN[TurbinOrder - 1].Inlet.Vector.SV[6] / EngineModel.TURBIN[TurbinOrder - 1].Inlet.Vector.SV[2];
                    DHmap = DHmap / DPsfDH / DGsfDH;
                }
                EngineModel.TURBIN[TurbinOrder - 1].Load = Load;
            }
            return NCodeError;
        }

        /// <summary>
        /// Sums BrickData[0] over every turbine whose BrickData[5] equals SHAFT and returns zero
        /// when none match. NCodeError is always cleared here.
        /// </summary>
        public static double GetTotalAuxWKonSameShaft(int SHAFT, classEngineModel EngineModel, ref string NCodeError)
        {
            #region Local Variable Declaration
            int i, j;
            double AUXWK;
            #endregion

            j = EngineModel.nTURBIN;
            AUXWK = 0;
            NCodeError = "";
            for (i = 0; i < j; i++)    //LOOP 4930
            {
                if (EngineModel.TURBIN[i].BrickData[5] != SHAFT) continue;
                AUXWK = AUXWK + EngineModel.TURBIN[i].BrickData[0];
            }
            return AUXWK;
        }

        /// <summary>
        /// Returns the shaft's total compressor work times (1 - TAB), where TAB is the smallest
        /// BrickData[13] below 1 among the turbines on the shaft.
        /// </summary>
        public static double GetShaftLoss(int SHAFT, classEngineModel EngineModel, ref string NCodeError)
        {
            #region Local Variable Declaration
            int i, j;
            double TAB, COMWK, TotalShaftLoss;
            #endregion

            TAB = 1;
            j = EngineModel.nTURBIN;
            COMWK = 0;
            TotalShaftLoss = 0;

            COMWK = GetTotalCOMWKonSameShaft(SHAFT, EngineModel, ref NCodeError);
            //LOOP 2911
            for (i = 0; i < j; i++)
            {
                if (EngineModel.TURBIN[i].BrickData[5] != SHAFT)
                    continue;
                // Values of 1 or more never replace TAB. For example, 0.99 and 0.98 give TAB 0.98,
                // and a COMWK of 1000 then yields a loss of 20. With no value below 1, the loss is
                // zero.
                if (TAB <= EngineModel.TURBIN[i].BrickData[13])
                    continue;
                TAB = EngineModel.TURBIN[i].BrickData[13];
            }
            TotalShaftLoss = COMWK * (1 - TAB);
            return TotalShaftLoss;
        }
        /// <summary>
        /// This function helps in set error number for turbines
        /// </summary>
        /// <param name="BrickOrder">Brick order</param>
        /// <param name="EngineModel">Engine model data</param>
        /// <returns></returns>
        public static string SetTurbineErrorNumber(int BrickOrder, ref classEngineModel EngineModel)
        {
            #region Local Variable Declaration
            int j, i, N, NN;
            string Errorstr = "";
            #endregion

            j = EngineModel.nTURBIN;
            N = 0;
            NN = 0;
            for (i = 0; i < j; i++)
            {
                // N counts every turbine on the shaft of the turbine at BrickOrder, that turbine
                // itself included.
                if (EngineModel.TURBIN[i].BrickData[5] == EngineModel.TURBIN[BrickOrder - 1].BrickData[5]) N++;
            }
            // Only turbines before BrickOrder are visited, and the turbine at BrickOrder is left
            // unchanged. NN can reach at most the number of earlier shaft turbines, which is below
            // N, so each visited turbine on the shaft receives NER 1.
            for (i = 0; i < BrickOrder - 1; i++)
            {
                if (EngineModel.TURBIN[i].BrickData[5] != EngineModel.TURBIN[BrickOrder - 1].BrickData[5]) continue;
                NN++;
                if (NN < N)
                    EngineModel.TURBIN[i].NER = 1;
                else
                    EngineModel.TURBIN[i].NER = 2;
            }
            return Errorstr;
        }

        // Nozzle velocity coefficients (GetNozzleCOEF; built-in nozzle map 11).
        // The 30 pressure-ratio breakpoints must stay ascending and match the column count of
        // CXMAP.
        public static readonly Double[] AXMAP = new double[30] {
                1.00, 1.25,	1.50,	1.75,   2.00,	2.25,	2.50,  2.75,
                3.00, 3.25,	3.50, 	3.75,	4.00,	4.25,	4.50,  4.75,
                5.00, 5.50,	6.00,	6.50,	7.00,	8.00,	9.00,	11.00,
                13.0, 15.0, 17.00,	19.0,	21.00,	23.0};

        /// <summary>
        /// These are ten ascending area-ratio breakpoints searched with ARAT in GetNozzleCOEF. Each
        /// selects one row of CXMAP, so their count must equal CXMAP's first dimension.
        /// </summary>
        public static readonly Double[] BXMAP = new double[10] {
                1.000,	1.050,	1.092,	1.228,	1.318,	1.423,	1.800,	
                1.900,	1.970,	2.150	
                };

        /// <summary>
        /// Coefficients indexed as [BXMAP row, AXMAP column]. GetNozzleCOEF reads three adjacent
        /// columns from each of two adjacent rows.
        /// </summary>
        public static readonly Double[,] CXMAP = new double[10, 30] {
            
                {0.971,	0.975,	0.978,	0.980,	0.981,	0.980,	0.9784,	
                 0.9765,0.9742,	0.9715,	0.9688,	0.9658,	0.9632,	0.9600,	
                 0.9570,0.9538,	0.9506,	0.9445,	0.9380,	0.9320,	0.9270,	
                 0.9180,0.9100,	0.8970,	0.8855,	0.8750,	0.8670,	0.8590,	
                 0.8515,0.8440   
                    },
                {0.963,	0.966,	0.970,	0.9743,	0.978,	0.9805,	0.9820,	
                 0.9805,0.9786,	0.9762,	0.9740,	0.9718,	0.9693,	0.9670,	
                 0.9645,0.9620,	0.9595,	0.9540,	0.9490,	0.9440,	0.9395,	
                 0.9308,0.9238,	0.9117,	0.9010,	0.8920,	0.8840,	0.8762,	
                 0.8690,0.8620       
                    },
                {0.956,	0.9605,	0.9638,	0.9670,	0.9700,	0.9731,	0.9754,	
                 0.9775,0.9795,	0.9810,	0.9800,	0.9780,	0.9761,	0.9742,	
                 0.9723,0.9702,  0.9680,0.9637,	0.9594,	0.9554,	0.9517,	
                 0.9450,0.9387, 0.9276,	0.9177,	0.9082,	0.8998,	0.8910,	
                 0.8830,0.8752        
                    },         
                {0.947,	0.9490,	0.9517,	0.9540,	0.9570,	0.9601,	0.9632,	
                 0.9668,0.9710,	0.9737,	0.9760,	0.9777,	0.9780,	0.9772,	
                 0.9760,0.9752,	0.9740,	0.9705,	0.9669,	0.9637,	0.9603,	
                 0.9550,0.95,	0.9403,	0.9317,	0.9232,	0.9150,	0.9070,	
                 0.8996,0.8920             
                    },
               {0.9490, 0.95020, 0.95080,	0.9473,	0.94380,	0.9410,	
                0.9390,	0.9400,	0.9500,	0.9560,	0.96050,	0.9640,	
                0.9670,	0.9680,	0.96920,0.9700,	0.97030,	0.96980,	
                0.96960,0.96840,	0.96600,	0.96,	0.9540,	0.94380,	
                0.93470,	0.92540,	0.91690,	0.90850,	0.90080,	0.89310
                },
               {0.9480,	0.9485,	0.9487,	0.9484,	0.9470,	0.9435,	0.9360,
                0.9275,	0.9185,	0.9155,	0.9155,	0.9290,	0.9410,	0.9455,
                0.9500,	0.9530,	0.9558,	0.9591,	0.9608,	0.9609,	0.9601,
                0.9570,	0.9531,	0.9448,	0.9362,	0.9275,	0.9188,	0.9100,
                0.9020,	0.8941
                },
               {0.8080,	0.8150,	0.8245,	0.8330,	0.8418,	0.8520,	0.8610,
                0.8710,	0.8811,	0.8920,	0.9030,	0.9142,	0.9240,	0.9350,
                0.9428,	0.9505,	0.958,	0.968,	0.9748,	0.9784,	0.9808,
                0.9820,	0.9816,	0.9778,0.9740,	0.9695,	0.9646,	0.9598,
                0.9543,	0.9487
                },
               {0.7960,	0.8040,	0.8121,	0.8200,	0.8291,	0.8380,	0.8465,
                0.8560,	0.8654,	0.8763,	0.8862,	0.8975,	0.9085,	0.9220,
                0.9300,	0.9390,	0.9460,	0.9575,	0.9655,	0.9710,	0.9750,
                0.9783,	0.9792,	0.9770,	0.9740,	0.9700,	0.9665,	0.9623,
                0.9580,	0.9538
                },
                {0.7920,	0.7981,	0.8040,	0.8120,	0.8201,	0.8280,	0.8357,
                 0.8460,0.8545,	0.8640,	0.8740,	0.8837,	0.8940,	0.9050,	
                 0.9146,0.9247,	0.9330,	0.9500,	0.9613,	0.9660,	0.9700,	
                 0.9755,0.9768,	0.9782,	0.9770,	0.9742,	0.9700,	0.9660,	
                 0.9610,0.9560       
                    },
                 {0.7740,	0.7800,	0.7871,	0.7940,	0.8010,	0.8087,	0.8165,	
                 0.8247,0.8330,	0.8410,	0.8500,	0.8583,	0.8680,	0.8780,	
                 0.8870,0.8962,	0.9070,	0.9255,	0.9440,	0.9530,	0.9592,	
                 0.9660,0.9705,	0.9725,	0.9718,	0.9700,	0.9685,	0.9664,	
                 0.9640,0.9616                
                    }           
            };

        /// <summary>
        /// this function returns nozzle COEF
        /// </summary>
        /// <param name="PRAT">P1 to P3 pressure ratio</param>
        /// <param name="ARAT">Area ratio</param>
        /// <param name="NCodeError">Error Code</param>
        /// <returns></returns>
        public static double GetNozzleCOEF(double PRAT, double ARAT, ref string NCodeError)
        {
            #region Local Variable Declaration
            int i, j, k;
            double[] X;
            double[] Y;
            double[] Z;
            NCodeError = "";
            #endregion
            #region SET X-Y-Z MAPS
            X = new double[3];
            Y = new double[3];
            Z = new double[2];
            #endregion

            // j ends one below the last index whose breakpoint PRAT reaches, so the three points
            // j..j+2 start one below the bracketing pair. PRAT 2.6 gives j = 5 and the breakpoints
            // 2.25, 2.50 and 2.75.
            j = -1;
            for (k = 0; k < 30; k++)
            {
                if (PRAT >= AXMAP[k])
                    j = k - 1;
            }

            // The clamp keeps j+2 inside the 30 columns. PRAT below 1.50 uses the first three
            // breakpoints and PRAT of 21 or more uses the last three, with the parabola
            // extrapolating outside the table.
            if (j >= 28)
                j = 27;
            if (j == -1)
                j = 0;

            i = -1;
            // The strict comparison means an ARAT equal to a breakpoint picks the row below it.
            // ARAT 1.05 gives i = 0, and 1.10 gives i = 2, the rows for 1.092 and 1.228.
            for (k = 0; k < 10; k++)
            {
                if (ARAT > BXMAP[k])
                    i = k;
            }

            // i is held in 0..7 so that rows i and i+1 both exist. ARAT at or below 1.000, or
            // above 1.970, is extrapolated linearly from the chosen pair of rows.
            if (i >= 8)
                i = 7;
            if (i == -1)
                i = 0;

            double CCF = 0;
            // Each of the two rows gives a parabolic value at PRAT through its three columns: Z[0]
            // for row i and Z[1] for row i+1.
            for (int l = 0; l < 2; l++)
            {
                int ILL = i + l;
                for (int ML = 0; ML < 3; ML++)
                {
                    int JLL = j + ML;
                    X[ML] = AXMAP[JLL];
                    Y[ML] = CXMAP[ILL, JLL];
                }
                Z[l] = GetPARABO(X, Y, PRAT, ref NCodeError);
            }

            // This is linear interpolation in ARAT written with a negated denominator. At ARAT =
            // BXMAP[i] it returns Z[0], and at BXMAP[i+1] it returns Z[1].
            CCF = (Z[0] - Z[1]) * (ARAT - BXMAP[i]) / (BXMAP[i] - BXMAP[i + 1]) + Z[0];
            return CCF;
        }

        /// <summary>
        /// Same two-way lookup as GetNozzleCOEF, but on a map passed in. PRAT is searched in row 0
        /// of BX, ARAT in AX, and CX is read as [AX index, BX column].
        /// </summary>
        public static double GetNozzleCOEFnew(double PRAT, double ARAT, classFixedGeometryMap NOZCON_MAPS, ref string NCodeError)
        {
            #region Local Variable Declaration
            int NOZCON_XDIM, NOZCON_YDIM;
            double NOZCON_FACTOR = 0;
            #endregion
            NOZCON_XDIM = NOZCON_MAPS.AX.GetLength(0);

            double[] NOZCONXMAP;
            double[] NOZCONYMAP = new double[NOZCON_XDIM];
            NOZCONYMAP = NOZCON_MAPS.AX;

            NOZCON_YDIM = NOZCON_MAPS.BX.GetLength(1);
            NOZCONXMAP = new double[NOZCON_YDIM];
            // Only the first row of the two-dimensional BX is used as the pressure-ratio axis.
            for (int i = 0; i < NOZCON_YDIM; i++)
            {
                NOZCONXMAP[i] = NOZCON_MAPS.BX[0, i];
            }
            double[,] NOZCONZMAP;
            NOZCONZMAP = new double[NOZCON_XDIM, NOZCON_YDIM];
            NOZCONZMAP = NOZCON_MAPS.CX;
            // Argument order matters here: NOZCONXMAP, built from BX, pairs with PRAT, and
            // NOZCONYMAP, from AX, pairs with ARAT.
            NOZCON_FACTOR = NonLinearInterpolation(PRAT, ARAT, NOZCONXMAP, NOZCONYMAP, NOZCONZMAP, ref NCodeError);

            return NOZCON_FACTOR;
        }

        /// <summary>
        /// Generic form of the GetNozzleCOEF scheme: a parabola in X through three points of each
        /// of two adjacent Z rows, then linear interpolation in Y. The search sizes are fixed, so X
        /// needs at least 30 entries, Y at least 10, and Z at least 9 rows of 30 columns; shorter
        /// arrays throw IndexOutOfRangeException.
        /// </summary>
        public static double NonLinearInterpolation(double Xvalue, double Yvalue, double[] X, double[] Y, double[,] Z, ref string NCodeError)
        {
            #region Local Variable Declaration
            int XInvDim;
            int i, j, k;
            int N = 30;

            double Result = 0;
            double[] X1Values;
            double[] Z1Values;
            double[] ZResult = new double[2];
            #endregion

            #region Initialize arrays to store iterative values
            X1Values = new double[3];
            Z1Values = new double[3];
            #endregion

            // Search within the map
            j = -1;

            for (k = 0; k < N; k++)
            {
                if (Xvalue >= X[k])
                    j = k - 1;
            }

            // j is clamped to 0..N-3 so the three points j..j+2 stay inside X, following the same
            // rule as GetNozzleCOEF.
            if (j >= N-2)
                j = N-3;
            if (j == -1)
                j = 0;


            i = -1;
            XInvDim = 10;
            for (k = 0; k < XInvDim; k++)
            {
                if (Yvalue > Y[k])
                    i = k;
            }

            // i is held in 0..XInvDim-3, that is 0..7, so rows i and i+1 exist in Z.
            if (i >= (XInvDim - 2))
                i = (XInvDim - 3);
            if (i == -1)
                i = 0;


            // Interpolate the valiues using parabolic 
            for (int l = 0; l < 2; l++)
            {
                int ILL = i + l;
                for (int ML = 0; ML < 3; ML++)
                {
                    int JLL = j + ML;
                    X1Values[ML] = X[JLL];
                    Z1Values[ML] = Z[ILL, JLL];
                }
                ZResult[l] = GetPARABO(X1Values, Z1Values, Xvalue, ref NCodeError);
            }

            // The result equals ZResult[0] at Y[i] and ZResult[1] at Y[i+1], lying on the straight
            // line between them and beyond.
            Result = (ZResult[0] - ZResult[1]) * (Yvalue - Y[i]) / (Y[i] - Y[i + 1]) + ZResult[0];
            return Result;
        }
        /// <summary>
        /// Fits y = COF1*x*x + COF2*x + COF3 through the points (X[k], Y[k]) and evaluates it at
        /// XD. The X values must be distinct and X[1] must differ from -X[0], or a denominator
        /// becomes zero and the result is NaN or infinite. Points (0,0), (1,1) and (2,4) give COF1
        /// = 1, COF2 = 0 and COF3 = 0, so XD = 3 returns 9.
        /// </summary>
        public static double GetPARABO(double[] X, double[] Y, double XD, ref string NCodeError)
        {
            double PARABO = 0;
            #region Local Variable Declaration
            double COF1, COF2, COF3;
            NCodeError = "";
            #endregion
            COF1 = ((X[0] - X[1]) * (Y[0] - Y[2]) - (X[0] - X[2]) * (Y[0] - Y[1])) / ((X[0] - X[1]) * (X[0] - X[2]) * (X[2] - X[1]));
            COF2 = ((X[0] * X[0] - X[1] * X[1]) * (Y[0] - Y[2]) - (X[0] * X[0] - X[2] * X[2]) * (Y[0] - Y[1])) / ((X[0] - X[1]) * (X[0] - X[2]) * (X[1] - X[2]));
            // COF3 is solved from the first two points with COF1 eliminated, which is why COF2 has
            // to be computed first.
            COF3 = (Y[0] * X[1] * X[1] - Y[1] * X[0] * X[0] - COF2 * X[1] * X[0] * (X[1] - X[0])) / (X[1] * X[1] - X[0] * X[0]);
            PARABO = (COF1 * XD + COF2) * XD + COF3;
            return PARABO;
        }

        #endregion

        #region Property Functions
        /// <summary>
        /// This function calculates SV from stationvector V
        /// </summary>
        /// <param name="V">Static vector</param>
        /// <param name="FuelProperty">Fuel properties</param>
        /// <returns>Static vector</returns>
        public static string SVfromV(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            #region Local Variable Declaration
            string NCodeError = "";
            double GC, RM, PST, PSF;
            double Sterror = 0.0;
            #endregion

            // SV[7] must be positive. Zero or a negative value returns the message before any SV
            // entry changes.
            if (V.SV[7] <= 0)
            {
                NCodeError = "SVfromV/No V calue!";
                return NCodeError;
            }

            RM = GasProperty.TRM(V.SV[1], V.SV[6], 1, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            GC = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            // SV[5] is SV[6] reduced by SV[7] squared divided by twice the mode-1 value RM.
            V.SV[5] = V.SV[6] - V.SV[7] * V.SV[7] / RM / 2;
            // The fixed exponent only supplies a starting SV[3]; the loop below corrects it.
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
            PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            // Each pass moves SV[3] by a tenth of the relative mismatch between the mode-3 values
            // at (SV[5], SV[3]) and at (SV[6], SV[4]), stopping below 1e-6. A mismatch of +0.02
            // raises SV[3] by 0.2%. Running out of the 100 passes sets no error.
            for (int I = 0; I < 100; I++)
            {
                PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);

                Sterror = (PSF - PST) / PST;

                if (System.Math.Abs(Sterror) < 1e-6)
                    break;

                V.SV[3] = V.SV[3] * (1 + .1 * Sterror);
            }
            // SV[8] is derived from the statics and SV[7]. SVfromA and SVfromA2 treat SV[8] as an
            // input in this same relation.
            V.SV[8] = GC * V.SV[2] * V.SV[5] / (101325 * V.SV[3] * V.SV[7]);
            return NCodeError;
        }

        /// <summary>
        /// This function calculates SV from stationvector A
        /// </summary>
        /// <param name="V">Static vector</param>
        /// <param name="FuelProperty">Fuel properties</param>
        /// <returns>Static vector</returns>
        public static string SVfromA2(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int IERR = 0;
            double CCF, AJ, GC, PS;

            // AJ and A0 keep the caller's SV[2] and SV[8]. SVfromV overwrites SV[8] on each pass,
            // so it is restored straight after that call.
            AJ = V.SV[2];
            double A0 = V.SV[8];
            // All 15 passes always run; there is no early exit.
            for (IERR = 0; IERR < 15; IERR++)
            {
                NCodeError = SVfromV(ref V, FuelProperty);
                V.SV[8] = A0;

                GC = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);

                PS = 101325 * V.SV[3] / GC / V.SV[5];
                // ATEST recomputes SV[2] from the current statics, the fixed SV[8] and SV[7]. When
                // it exceeds AJ by more than 0.001%, SV[7] is scaled up by the same fraction, so
                // 2% high raises SV[7] by 2%. A negative mismatch leaves SV[7] as it is.
                double ATEST = PS * V.SV[8] * V.SV[7];
                CCF = (ATEST - AJ) / AJ;

                if (CCF > 0.00001) V.SV[7] = V.SV[7] * (1.0 + CCF);
            }
            return NCodeError;
        }

        /// <summary>
        /// Two-stage solve. The first stage iterates SV[5] until AJ, twice the drop in the mode-2
        /// value from SV[6] to SV[5], equals GAM*GC1*SV[5], then compares the resulting value with
        /// SV[8]. The second stage iterates SV[5] until the derived value matches SV[8], and sets
        /// SV[7] to the square root of AJ.
        /// </summary>
        public static string SVfromA_original(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int IERR = 0;
            int II;
            double CCF, AJ, GC, PSF, PST, GAG, GAM, ATEST;
            AJ = 0;
            double RM1 = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            double GC1 = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            // Both stages start SV[5] 0.01 below SV[6].
            V.SV[5] = V.SV[6] - .01;                  // ESTIMATE VELOCITIES AT CRITICAL STATIONS.
            for (II = 0; II < 15; II++)
            {
                // IERR counts outer passes. A count above 14 stores the no-convergence message,
                // but execution carries on.
                IERR = IERR + 1;
                V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
                // Inner loop: SV[3] moves by 5% of the relative mode-3 mismatch until that
                // mismatch is under 1e-4 or 100 passes end.
                for (int LOOP = 0; LOOP < 100; LOOP++)			// 	SUBROUTINE TO CALCULATE THERMODYNAMIC PROPERTIES AT THE THROAT.
                {
                    PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
                    PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError); ;
                    CCF = (PSF - PST) / PST;
                    if (System.Math.Abs(CCF) < 0.0001) break;
                    V.SV[3] = V.SV[3] * (1.0 + .05 * CCF);
                }
                AJ = 2.0 * (RM1 - GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError));
                GAG = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                GAM = GAG / (GAG - GC1);
                ATEST = GAM * GC1 * V.SV[5];
                CCF = System.Math.Abs(AJ - ATEST) / AJ;
                if (CCF < .0001) break;
                // The step on SV[5] is proportional to the AJ - ATEST gap and divided by
                // GAG*(GAM+1).
                V.SV[5] = V.SV[5] + (AJ - ATEST) / (GAG * (GAM + 1));	// CONTINUE ITERATION TO FIND A SONIC CONDITION AT THE THROAT.
            }
            if (IERR > 14)
                NCodeError = "SVfromA/No convergence at sonic condition!";
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
            int I = 0;
            for (I = 0; I < 100; I++)
            {
                PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
                PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                CCF = (PSF - PST) / PST;
                if (System.Math.Abs(CCF) < .0001) break;
                V.SV[3] = V.SV[3] * (1.0 + .05 * CCF);
            }
            V.SV[7] = System.Math.Sqrt(AJ);
            GC = GC1 * V.SV[2] * V.SV[5] / (101325.0 * V.SV[3] * V.SV[7]);
            // If the value at the first stage's state exceeds SV[8], the method returns early,
            // with SV[3] and SV[7] already set from that state.
            if (GC > V.SV[8])
            {
                NCodeError = "Area less than Critica";
                return NCodeError;
            }

            V.SV[5] = V.SV[6] - .01;
            II = 0;
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
            // PST depends only on SV[6] and SV[4], which do not change, so it is computed once
            // before the loop.
            PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            do
            {
                for (int I1 = 0; I1 < 100; I1++)
                {
                    PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                    CCF = (PSF - PST) / PST;
                    if (System.Math.Abs(CCF) < .0001) break;
                    V.SV[3] = V.SV[3] * (1.0 + .05 * CCF);
                }
                GAG = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                GAM = GAG / (GAG - GC1);
                AJ = 2.0 * (RM1 - GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError));
                GC = GC1 * V.SV[2] * V.SV[5] / (101325.0 * V.SV[3] * System.Math.Sqrt(AJ));
                CCF = (V.SV[8] - GC) / V.SV[8];
                if (System.Math.Abs(CCF) < .0005) break;
                // Derivative-based step on SV[5] that drives the derived value toward SV[8]. The
                // loop stops at a relative gap under 5e-4 or after 100 passes; the latter returns
                // its message with SV[7] left from the first stage.
                V.SV[5] = V.SV[5] - (1.0 - V.SV[8] / GC) / (GAG * (1.0 / AJ - 1.0 / (GAM * GC1 * V.SV[5])));
                II = II + 1;
            } while (II < 100);
            if (II >= 100)
            {
                NCodeError = "failed to converge";
                return NCodeError;
            }
            V.SV[7] = System.Math.Sqrt(AJ);
            return NCodeError;
        }

        /// <summary>
        /// Solves the static SV[5] and SV[3] together with SV[7] from the given SV[8], SV[2] and
        /// the SV[6]/SV[4] state. Each pass runs AIRTAB on SV[5], an inner search on SV[3] that
        /// holds the mode-3 value at PST, and an SV[7] update from SV[8], until SV[3] and SV[5]
        /// stop changing.
        /// </summary>
        public static string SVfromA(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            double CCF, GC, PSF, PST, F2TS, GAG, PS00, PS0, RM1, GC1;
            int II, IERR, I;
            double DPS0, DTS0;
            IERR = 0;

            // GC1 is taken once, from the incoming SV[3], and kept for every pass.
            GC1 = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[3], ref NCodeError);
            RM1 = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            // GasProperty errors stop the solve and are passed back with the method name prefixed.
            if (NCodeError != "")
            {
                NCodeError = "SVfromA/" + NCodeError;
                return NCodeError;
            }
            PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromA/" + NCodeError;
                return NCodeError;
            }
            // Set initial guess values for T and P
            V.SV[5] = V.SV[6] * 0.95;
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
            PS00 = V.SV[3];
            PS0 = V.SV[5];
            // PSF carries AIRTAB's target between passes: a mode-2 value here, then RM1 less half
            // SV[7] squared. Inside the inner loop it is reused to hold the mode-3 value.
            PSF = GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            // Find the static condition at the throat	
            double ERR3=1E-4; double ERR=1e-6;
            for (I = 0; I < 50; I++)
            {
               
                // AIRTAB in mode 2 updates SV[5] in place from the target PSF at the current
                // SV[3].
                NCodeError = GasProperty.AIRTAB(2, V.SV[1], ref V.SV[5], PSF, V.SV[9], V.SV[10], V.SV[3], FuelProperty);
                if (NCodeError != "")
                {
                    NCodeError = "SVfromA/" + NCodeError;
                    return NCodeError;
                }
                for (II = 0; II < 50; II++)
                {
                    PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                    F2TS = (PST - PSF);
                    CCF = F2TS / PST;
                    if (System.Math.Abs(CCF) < ERR) break;
  

                    // SolutionSearch_entropy returns a new SV[3] from the current mismatch. IERR
                    // == 2 ends the inner search early without an error and keeps the last SV[3].
                    double solution = MathFunctions.SolutionSearch_entropy(V.SV[3],ERR3,PSF,PST,ref IERR ,ref NCodeError);
                    if (IERR == 2)//Solution not found
                        break;
                    else
                       V.SV[3] = solution;
                  
                }
                // Using all 50 inner passes without reaching 1e-6 returns with the prefix added to
                // whatever message is current.
                if (II>=50)
                {
                    NCodeError = "SVfromA/" + NCodeError;
                    return NCodeError;
                }
                GAG = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                // GC here is 101325*SV[3]/(GC1*SV[5]). The next line inverts the relation SVfromV
                // uses to produce SV[8].
                GC = 101325.0 * V.SV[3] / (GC1 * V.SV[5]);
                V.SV[7] = V.SV[2] / GC / V.SV[8];
                PSF = RM1 - 0.5 * V.SV[7] * V.SV[7];
                DPS0 = (PS00 - V.SV[3]) / PS00;
                DTS0 = (PS0 - V.SV[5]) / PS0;
                // Convergence needs both relative changes from the previous pass to be below 1e-6;
                // PS00 and PS0 hold the previous SV[3] and SV[5].
                if (System.Math.Abs(DPS0) < ERR && System.Math.Abs(DTS0) < ERR) break;
                PS00 = V.SV[3];
                PS0 = V.SV[5];
                // Take another guess T and P at teh throat	
            }
            
            // After 50 outer passes without convergence, the prefix is added and the SV entries
            // keep the values from the last pass.
            if (I >= 50)
                NCodeError = "SVfromA/" + NCodeError;
            return NCodeError;
        }
        /// <summary>
        /// Given SV[3] and the SV[6]/SV[4] state, solves SV[5] so that the mode-3 values match. It
        /// then sets SV[7] from twice the mode-2 drop, and SV[8] from the same relation SVfromV
        /// uses.
        /// </summary>
        public static string SVfromPs(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int II = 0;
            double GC1;
            double PS0 = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            GC1 = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            // Power-law starting value with exponent 0.286 on the SV[3]/SV[4] ratio.
            V.SV[5] = V.SV[6] * System.Math.Pow(V.SV[3] / V.SV[4], 0.286);
            double PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            for (II = 0; II < 100; II++)
            {
                double PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                double ERR3 = PST - PSF;
                double CCF = ERR3 / PST;
                if (System.Math.Abs(CCF) <= 1e-4) break;
                // SV[5] is multiplied by Constants.e raised to 4*ERR3/1000/4.1868. A positive
                // ERR3, where PST exceeds PSF, raises SV[5], and a negative one lowers it.
                V.SV[5] = V.SV[5] * System.Math.Pow(Constants.e, 4.0 * ERR3 / 1000.0 / 4.1868);
            }
            if (II >= 100)
            {
                NCodeError = "Not converge!";
                return NCodeError;
            }


            double t1Test = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);

            double t2Test = GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);

            // REAL must be positive. Zero makes the W division infinite, and a negative value
            // makes both square roots NaN.
            double REAL = 2.0 * (t1Test - t2Test);

            double W = GC1 * V.SV[2] * V.SV[5] / (101325.0 * V.SV[3] * System.Math.Sqrt(REAL));
            V.SV[7] = System.Math.Sqrt(REAL);
            V.SV[8] = W;
            return NCodeError;
        }
        /// <summary>
        /// Finds the static state for a given Mach number. Each pass sets SV[7] to MachNumber times
        /// sqrt(GAM*GC*SV[5]), uses AIRTAB to move SV[5] to the mode-2 value T1 less half SV[7]
        /// squared, and re-solves SV[3] so the mode-3 value stays at PST. It ends when SV[3] and
        /// SV[5] stop changing, then sets SV[8].
        /// </summary>
        public static string SVfromM(ref classStationVector V, classFuelProperty_TM FuelProperty, double MachNumber)
        {
            string NCodeError = "";
            int i, LOOP;
            double ERR3, GC, T1, PST, TS0, DPST, DWDT;
            GC = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromM/" + NCodeError;
                return NCodeError;
            }

            T1 = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromM/" + NCodeError;
                return NCodeError;
            }
            PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromM/" + NCodeError;
                return NCodeError;
            }
            V.SV[5] = V.SV[6] * 0.875;
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.03);
            double PS00 = V.SV[3];
            double T00 = V.SV[5];
            for (LOOP = 0; LOOP < 15; LOOP++)
            {
                double PS0 = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "SVfromM/" + NCodeError;
                    return NCodeError;
                }
                // GAM is built from the mode-1 value PS0 and GC as PS0/(PS0 - GC), the same form
                // GetMachNumber and SonicCalculation use.
                double GAM = PS0 / (PS0 - GC);
                double AW = System.Math.Sqrt(GAM * GC * V.SV[5]);
                V.SV[7] = MachNumber * AW;
                double RMP = T1 - V.SV[7] * V.SV[7] / 2;
                NCodeError = GasProperty.AIRTAB(2, V.SV[1], ref V.SV[5], RMP, V.SV[9], V.SV[10], V.SV[3], FuelProperty);
                if (NCodeError != "")
                {
                    NCodeError = "SVfromM/" + NCodeError;
                    return NCodeError;
                }
                // SV[3] restarts from a power law with exponent GAM/(GAM-1) before the inner
                // correction.
                V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], GAM / (GAM - 1.0));
                ERR3 = 0;
                for (i = 0; i < 100; i++)
                {
                    PS0 = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                    if (NCodeError != "")
                    {
                        NCodeError = "SVfromM/" + NCodeError;
                        return NCodeError;
                    }
                    ERR3 = PST - PS0;
                    DPST = ERR3 / PST;
                    if (System.Math.Abs(DPST) < 1e-6) break;
                    // A positive ERR3, where PST exceeds the current value, lowers SV[3]; a
                    // negative one raises it.
                    V.SV[3] = V.SV[3] * System.Math.Pow(Constants.e, -4.0 * ERR3 / 1000 / 4.1868);
                }
                if (i >= 100)
                {
                    NCodeError = "SVfromM/Not converged!";
                    return NCodeError;
                }
                DWDT = (PS00 - V.SV[3]) / PS00;
                TS0 = (T00 - V.SV[5]) / T00;
                // Stops when SV[3] and SV[5] each change by less than 1e-6 relative to the
                // previous pass. Fifteen passes without that return the message and leave SV[8]
                // unset.
                if (System.Math.Abs(DWDT) < 1e-6 && System.Math.Abs(TS0) < 1e-6) break;

                PS00 = V.SV[3];
                T00 = V.SV[5];
            }
            if (LOOP >= 15)
            {
                NCodeError = "SVfromM/Not converged!";
                return NCodeError;
            }
            double W = GC * V.SV[2] * V.SV[5] / (101325.0 * V.SV[3] * V.SV[7]);
            V.SV[8] = W;
            return NCodeError;
        }
        /// <summary>
        /// Solves for the state where CSS equals sqrt(GAM*GC*TSS) and the mode-2 value at (TSS,
        /// PSS) equals RM less half CSS squared. TSS, PSS and CSS come back through ref, and A's SV
        /// entries are only read.
        /// </summary>
        public static string SonicCalculation(classStationVector A, classFuelProperty_TM FuelProperty, ref double TSS, ref double PSS, ref double CSS)
        {
            string NCodeError = "";
            double PST = GasProperty.TRM(A.SV[1], A.SV[6], 3, A.SV[9], A.SV[10], A.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SonicCalculation/" + NCodeError;
                return NCodeError;
            }
            double GC = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], A.SV[4], ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SonicCalculation/" + NCodeError;
                return NCodeError;
            }
            double RM = GasProperty.TRM(A.SV[1], A.SV[6], 2, A.SV[9], A.SV[10], A.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SonicCalculation/" + NCodeError;
                return NCodeError;
            }
            // TSS starts at 0.833 of SV[6], with PSS taken from a power law.
            TSS = 0.833 * A.SV[6];
            PSS = A.SV[4] * System.Math.Pow(TSS / A.SV[6], 4.03);
            int IERR = 0;
            double APS;
            for (int I = 0; I < 15; I++)
            {
                IERR = IERR + 1;
                double PS0 = GasProperty.TRM(A.SV[1], TSS, 1, A.SV[9], A.SV[10], PSS, FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                // GC is refreshed at the current PSS on each pass, while RM and PST stay fixed
                // from the A.SV[6]/A.SV[4] state.
                GC = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], PSS, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                double GAM = PS0 / (PS0 - GC);
                CSS = System.Math.Sqrt(GAM * GC * TSS);
                double RMP = RM - 0.5 * CSS * CSS;
                APS = GasProperty.TRM(A.SV[1], TSS, 2, A.SV[9], A.SV[10], PSS, FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                double RL = RMP - APS;
                double ERR = RL / RMP;
                double ERR3 = Math.Abs(ERR);
                // Converged when RL is under 1e-5 of RMP. Otherwise TSS steps by RL/PS0, and
                // AIRTAB then refines TSS against RMP.
                if (ERR3 <= 0.00001) break;
                TSS = TSS + RL / PS0;
                NCodeError = GasProperty.AIRTAB(2, A.SV[1], ref TSS, RMP, A.SV[9], A.SV[10], PSS, FuelProperty);
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                PSS = A.SV[4] * System.Math.Pow(TSS / A.SV[6], GAM / (GAM - 1.0));
                int IT = 0;
                for (int I1 = 0; I1 < 100; I1++)
                {
                    IT++;
                    double PSF = GasProperty.TRM(A.SV[1], TSS, 3, A.SV[9], A.SV[10], PSS, FuelProperty, ref NCodeError);
                    if (NCodeError != "")
                    {
                        NCodeError = "SonicCalculation/" + NCodeError;
                        return NCodeError;
                    }
                    double FERR = PSF - PST;
                    double FERR3 = Math.Abs(FERR / PST);
                    if (FERR3 <= 0.0000001) break;
                    // A positive FERR raises PSS and a negative one lowers it; the 1e-7 tolerance
                    // is tighter than in the other solvers.
                    PSS = PSS * System.Math.Pow(Constants.e, 4.0 * FERR / 1000.0 / 4.1868);
                }
                // IT counts inner passes, and reaching 100 returns the no-convergence message.
                if (IT >= 100)
                {
                    NCodeError = "SonicCalculation/No convergence!";
                    return NCodeError;
                }
            }
            // IERR counts outer passes. A count above 14 also returns the no-convergence message,
            // with TSS, PSS and CSS holding the last values.
            if (IERR > 14)
            {
                NCodeError = "SonicCalculation/No convergence!";
                return NCodeError;
            }
            return NCodeError;
        }
        #endregion

        #region Get Helper Functions
        /// <summary>
        /// This function returns Mach number
        /// </summary>
        /// <param name="A">StationVector A</param>
        /// <param name="FuelProperty">Fuel property</param>
        /// <param name="NCodeError">Error code</param>
        /// <returns>MachNumber</returns>
        public static double GetMachNumber(classStationVector A, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            // The Mach number is SV[7] divided by sqrt(GAM*GC*SV[5]), with GAM = PS0/(PS0 - GC)
            // from the mode-1 value at the statics. NCodeError is passed through to GasProperty
            // and is not checked here.
            double MachNumber = 0.0;
            double GC = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], A.SV[4], ref NCodeError);
            double PS0 = GasProperty.TRM(A.SV[1], A.SV[5], 1, A.SV[9], A.SV[10], A.SV[3], FuelProperty, ref NCodeError);
            double GAM = PS0 / (PS0 - GC);
            double AW = System.Math.Sqrt(GAM * GC * A.SV[5]);
            MachNumber = A.SV[7] / AW;
            return MachNumber;
        }

        /// <summary>
        /// Given SV[5], SV[6] and SV[4], solves SV[3] so the mode-3 value at (SV[5], SV[3]) equals
        /// that at (SV[6], SV[4]). V is modified and the same object is returned.
        /// </summary>
        public static classStationVector GetIsentropicPsfromTs(classStationVector V, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            double PST, PSF, DPST;
            int IERR;
            IERR = 0;
            NCodeError = "";

            // The fixed exponent only supplies a starting SV[3] for the loop.
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 3.78);
            PST = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "GetIsentropicPsfromTs/" + NCodeError;
                return V;
            }

            int IT = 0;
            for (int I = 0; I < 100; I++)
            {
                IT++;
                PSF = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "GetIsentropicPsfromTs/" + NCodeError;
                    return V;
                }
                DPST = (PSF - PST) / PST;
                // Mismatches over 0.1 use a damped direct step, with DPST halved while its
                // magnitude is above 0.5. A DPST of 2.0 becomes 0.5, so SV[3] grows by 50%, while
                // 0.3 is applied unchanged.
                if (Math.Abs(DPST) > 0.1)
                {
                    for (int LOOP = 0; LOOP < 20; LOOP++)
                    {
                        if (!(System.Math.Abs(DPST) > 0.5)) break;
                        DPST = 0.5 * DPST;
                    }
                    V.SV[3] = V.SV[3] * (1.0 + DPST);
                }
                else
                {
                    // Smaller mismatches go to SolutionSearch_entropy with a 1e-6 tolerance. IERR
                    // == 2 is the only early exit; otherwise all 100 passes run, and running out
                    // sets no error.
                    double solution = MathFunctions.SolutionSearch_entropy(V.SV[3], 1e-06, PSF, PST, ref IERR, ref NCodeError);
                    if (IERR == 2)     //Solution not found
                        break;
                    else
                        V.SV[3] = solution;
                }

            }
            return V;
        }


        /// <summary>
        /// This function calculates isentropic pressure
        /// </summary>
        /// <param name="V">Stationvector</param>
        /// <param name="FuelProperty">Fuel properties</param>
        /// <param name="NCodeError">Error code</param>
        /// <returns>Pressue</returns>
        public static double GetIsentropicPfromStatic(classStationVector V, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            double P = 0;
            NCodeError = "";
            // R is taken at the static SV[3], and G is the mode-1 value at (SV[5], SV[3]). GB =
            // G/(G-R) sets the power-law exponent for the first guess of P at SV[6].
            double R = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[3], ref NCodeError);
            double G = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            double GB = G / (G - R);
            P = V.SV[3] * System.Math.Pow(V.SV[6] / V.SV[5], GB / (GB - 1.0));
            double S = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "GetIsentropicPfromStatic/" + NCodeError;
                return P;
            }
            for (int I = 0; I < 100; I++)
            {
                double SF = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], P, FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "GetIsentropicPfromStatic/" + NCodeError;
                    return P;
                }
                double DS;
                // The mismatch is scaled by 1000 for small magnitudes and by the size of SF
                // otherwise. SF 1500 against S 1485 gives 0.01, so P grows 1%; SF 200 against S
                // 199 gives 0.001.
                if (System.Math.Abs(SF) < 1000.0)
                    DS = (SF - S) / 1000.0;
                else
                    DS = (SF - S) / System.Math.Abs(SF);
                // Stops once DS is below 1e-5 in magnitude. After 100 passes the last P is
                // returned with no error set.
                if (Math.Abs(DS) < 1e-5) break;
                P = P * (1.0 + DS);
            }
            return P;
        }

        #endregion

    }
}
