using System;
using System.Linq;

namespace TM
{
    public static class SharedPerformanceCalculation
    {
        /// <summary>
        /// This subroutine passes PCN of upper model compressor to lower model compressor on the same shaft
        /// </summary>
        /// <param name="CompressorOrder"></param>
        /// <param name="EngineModel"></param>
        /// <param name="CoShaftFlag"></param>
        /// <returns></returns>
        public static string PassCoShaftPCNtoCompressor(int CompressorOrder, ref classEngineModel EngineModel, ref bool CoShaftFlag)
        {
            string NCodeError = "";
            NCodeError = "";

            // Only compressors with a lower order than CompressorOrder are searched, so compressor
            // 1 never receives a co-shaft PCN and CoShaftFlag keeps whatever value the caller
            // passed in.
            if (CompressorOrder > 1)
            {
                for (int I = 1; I < CompressorOrder; I++)
                {
                    // Shaft match is exact equality of BrickData[7]. Every earlier match
                    // overwrites PCN, so the last one wins: with compressors 1 and 2 on shaft 1
                    // and CompressorOrder 3 also on shaft 1, compressor 3 ends with the PCN of
                    // compressor 2.
                    if (EngineModel.COMPRE[I - 1].BrickData[7] == EngineModel.COMPRE[CompressorOrder - 1].BrickData[7])
                    {
                        EngineModel.COMPRE[CompressorOrder - 1].PCN = EngineModel.COMPRE[I - 1].PCN;
                        // CoShaftFlag is only ever set to true here and never cleared, so a true
                        // left from an earlier call survives a call that finds no shaft partner.
                        CoShaftFlag = true;
                    }
                }
            }

            return NCodeError;
        }

        /// <summary>
        ///  Passes compressors work to turbine
        /// </summary>
        /// <param name="TurbinOrder"></param>
        /// <param name="ModelBricks"></param>
        /// <param name="EngineModel"></param>
        /// <returns></returns>
        public static string PassCompressorWorkPCNToTurbine(int TurbinOrder, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            // The brick count comes from the first element's TotalBrickNumber, so ModelBricks must
            // be non-empty and hold at least that many entries.
            int LMTBRK = ModelBricks[0].TotalBrickNumber;
            double COMWK = 0f;
            double PCNFLT = 0f;

            for (int I = 0; I < LMTBRK; I++)
            {
                // A compressor brick is looked up in COMPRE at BrickOrder - 1, and its work counts
                // only when its shaft number BrickData[7] equals the turbine's BrickData[5].
                if (ModelBricks[I].BrickType == 2)//are we a compressor
                {

                    //yes, we are  //Does it drive the current turbine 
                    if (EngineModel.TURBIN[TurbinOrder - 1].BrickData[5] == EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[7])
                    {
                        //yes
                        COMWK = COMWK + EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].COMWK;
                        // PCNFLT is overwritten, not summed, so the last matching compressor in
                        // ModelBricks order supplies the turbine's PCN from its BrickData[1]; with
                        // no match it stays 0.
                        PCNFLT = EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[1];
                    }
                }
            }

            // The summed compressor work is scaled by the turbine's BrickData[12], the share of
            // shaft TURWK written by UpdateTurbineLoadCoefficients, which therefore has to run
            // first. Example: compressors doing 300 and 200 on the shaft with a coefficient of 0.4
            // give this turbine COMWK 200. No matching compressor gives 0.
            EngineModel.TURBIN[TurbinOrder - 1].COMWK = COMWK * EngineModel.TURBIN[TurbinOrder - 1].BrickData[12];
            EngineModel.TURBIN[TurbinOrder - 1].PCN = PCNFLT;
            return NCodeError;
        }


        /// <summary>
        ///  Passes PCN to turbine
        /// </summary>
        /// <param name="TurbinOrder"></param>
        /// <param name="ModelBricks"></param>
        /// <param name="EngineModel"></param>
        /// <returns></returns>
        public static string PassCompressorPCNToTurbine(int TurbinOrder, classComponent[] ModelBricks, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            // Same scan as PassCompressorWorkPCNToTurbine, but only the compressor's BrickData[1]
            // is carried over and no work is summed.
            int LMTBRK = ModelBricks[0].TotalBrickNumber;
            double PCNFLT = 0f;

            for (int I = 0; I < LMTBRK; I++)
            {
                if (ModelBricks[I].BrickType == 2)//are we a compressor
                {
                    //yes, we are
                    //Does it drive the current turbine 
                    if (EngineModel.TURBIN[TurbinOrder - 1].BrickData[5] == EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[7])
                        //checks if the same shaft should be written
                        PCNFLT = EngineModel.COMPRE[ModelBricks[I].BrickOrder - 1].BrickData[1];
                }
            }
            // The value lands in the turbine's BrickData[4], not its PCN field; it is the
            // BrickData[1] of the last matching compressor in ModelBricks order, or 0 when no
            // compressor shares the turbine's shaft.
            EngineModel.TURBIN[TurbinOrder - 1].BrickData[4] = PCNFLT;

            return NCodeError;
        }

        /// <summary>
        /// This subroutine collects co-shaft turbines work from map and actual
        /// </summary>
        /// <param name="TurbinOrder"></param>
        /// <param name="EngineModel"></param>
        /// <param name="CoShaftWorkfromMap"></param>
        /// <param name="CoShaftWorkActual"></param>
        /// <returns></returns>
        public static string GetCoShaftTurbineWork(int TurbinOrder, classEngineModel EngineModel, ref double CoShaftWorkfromMap, ref double CoShaftWorkActual)
        {
            string NCodeError = "";
            NCodeError = "";

            // Both outputs are cleared first so that, for TurbinOrder 1 or a turbine with no
            // earlier shaft partner, the caller receives 0 rather than a value left from a
            // previous call.
            CoShaftWorkfromMap = 0f;
            CoShaftWorkActual = 0f;

            if (TurbinOrder > 1)
            {
                // Only lower-order turbines on the same BrickData[5] shaft add their map and
                // actual enthalpy drops. Example: turbines 1 and 3 on shaft 2 with TurbinOrder 3
                // return turbine 1's DHfromMap and DHactual alone; turbine 3's own values are
                // excluded.
                for (int I = 1; I < TurbinOrder; I++)
                {
                    if (EngineModel.TURBIN[I - 1].BrickData[5] == EngineModel.TURBIN[TurbinOrder - 1].BrickData[5])
                    {
                        CoShaftWorkfromMap = CoShaftWorkfromMap + EngineModel.TURBIN[I - 1].DHfromMap;
                        CoShaftWorkActual = CoShaftWorkActual + EngineModel.TURBIN[I - 1].DHactual;
                    }
                }
            }

            return NCodeError;
        }

        /// <summary>
        /// This subroutine updates turbine load coefficients
        /// </summary>
        /// <param name="EngineModel"></param>
        /// <returns></returns>
        public static string UpdateTurbineLoadCoefficients(ref classEngineModel EngineModel)
        {
            double TTURWK = 0f;
            int NTURBIN = EngineModel.nTURBIN;
            int NumberOnSameShaft = 0;
            string NCodeError = "";

            // Each turbine recomputes the coefficients of its whole shaft, so a shaft with n
            // turbines is written n times with the same values.
            for (int NTUR = 1; NTUR <= NTURBIN; NTUR++)
            {
                TTURWK = 0f;

                NumberOnSameShaft = System.Convert.ToInt16(EngineModel.TURBIN[NTUR - 1].BrickData[5]);

                // TTURWK is the TURWK total of every turbine whose BrickData[5] equals this
                // turbine's, itself included.
                for (int I = 1; I <= NTURBIN; I++)
                    if (EngineModel.TURBIN[I - 1].BrickData[5] == EngineModel.TURBIN[NTUR - 1].BrickData[5]) TTURWK = TTURWK + EngineModel.TURBIN[I - 1].TURWK;

                // Each shaft member gets TURWK / TTURWK in BrickData[12], so the coefficients on
                // one shaft add up to 1. Example: TURWK of 600 and 400 give 0.6 and 0.4. If the
                // shaft total is 0 the double division yields NaN or infinity rather than an
                // exception.
                for (int I = 1; I <= NTURBIN; I++)
                    if (EngineModel.TURBIN[I - 1].BrickData[5] == EngineModel.TURBIN[NTUR - 1].BrickData[5])
                        EngineModel.TURBIN[I - 1].BrickData[12] = EngineModel.TURBIN[I - 1].TURWK / TTURWK;

            }

            return NCodeError;
        }

        /// <summary>
        /// This subrotine collects all compressors work on same shaft
        /// </summary>
        /// <param name="SHAFT"></param>
        /// <param name="EngineModel"></param>
        /// <param name="NCodeError"></param>
        /// <returns></returns>
        public static double GetTotalCOMWKonSameShaft(int SHAFT, classEngineModel EngineModel, ref string NCodeError)
        {
            int NCOMPRE = EngineModel.nCOMPRE;
            double TCOMWK;
            NCodeError = "";
            TCOMWK = 0f;

            // Sums COMWK over all nCOMPRE compressors whose BrickData[7] equals SHAFT exactly; a
            // shaft with no compressor returns 0. NCodeError is reset above and not set again
            // here.
            for (int I = 0; I < NCOMPRE; I++)
            {
                if (EngineModel.COMPRE[I].BrickData[7] == SHAFT)
                    TCOMWK = TCOMWK + EngineModel.COMPRE[I].COMWK;
            }

            return TCOMWK;
        }

        /// <summary>
        /// This subroutine updates turbine work
        /// </summary>
        /// <param name="TurbinOrder"></param>
        /// <param name="TURWK"></param>
        /// <param name="AUXWK"></param>
        /// <param name="EngineModel"></param>
        /// <returns></returns>
        public static string UpdateTurbineWork(int TurbinOrder, double TURWK, double AUXWK, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            int NTURBIN = EngineModel.nTURBIN;
            int NumberOnSameShaft = 0;
            int counter = 0;
            // SHAFT is this turbine's BrickData[5] passed through Convert.ToInt16, which rounds a
            // fractional value to the nearest integer and throws OverflowException outside the
            // Int16 range; the loops then compare the double shaft numbers against this integer.
            int SHAFT = System.Convert.ToInt16(EngineModel.TURBIN[TurbinOrder - 1].BrickData[5]);
            double COMWK = 0f;
            double COMWK1;
            double SHFLOS;

            // NumberOnSameShaft counts every turbine on SHAFT, this one included, so the final
            // loop can recognise the last turbine on the shaft.
            for (int I = 0; I < NTURBIN; I++)
                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT) NumberOnSameShaft++;



            // COMWK gathers the COMWK already stored on lower-order turbines of the same shaft, so
            // the last turbine's remainder depends on earlier calls having stored them.
            for (int I = 0; I < NTURBIN; I++)
                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT)
                    if (I + 1 < TurbinOrder)
                    {
                        COMWK = COMWK + EngineModel.TURBIN[I].COMWK;
                    }

            // COMWK1 is the full compressor work on the shaft, from GetTotalCOMWKonSameShaft.
            COMWK1 = GetTotalCOMWKonSameShaft(SHAFT, EngineModel, ref NCodeError);
            double AUXWK1 = GetTotalAuxWKonSameShaft(SHAFT, EngineModel, ref NCodeError);

            // counter walks the turbines in array order and, on reaching TurbinOrder, holds that
            // turbine's 1-based position among the shaft's turbines.
            for (int I = 0; I < NTURBIN; I++)
            {
                // A shaft number of zero or below means the turbine is attached to no shaft, so
                // its COMWK is zeroed.
                if (SHAFT <= 0)
                {
                    EngineModel.TURBIN[TurbinOrder - 1].COMWK = 0f;
                }
                else
                {
                    if (EngineModel.TURBIN[I].BrickData[5] == SHAFT)
                        counter = counter + 1;

                    if (EngineModel.TURBIN[I].BrickData[5] == SHAFT)
                        if (I + 1 == TurbinOrder)
                        {
                            // Every turbine but the last on the shaft takes its own work minus
                            // AUXWK and its ShaftLoss; the last takes what remains of the
                            // compressor total. Example: compressors needing 1000 and turbine 1
                            // with TURWK 700, AUXWK 20 and ShaftLoss 30 give turbine 1 650, and
                            // turbine 2, last on the shaft, gets 1000 - 650 = 350.
                            if (counter < NumberOnSameShaft)
                            {
                                SHFLOS = EngineModel.TURBIN[TurbinOrder - 1].ShaftLoss;

                                EngineModel.TURBIN[TurbinOrder - 1].COMWK = TURWK - AUXWK - SHFLOS;
                            }
                            else
                                EngineModel.TURBIN[TurbinOrder - 1].COMWK = COMWK1 - COMWK;

                        }
                }
            }
            return NCodeError;
        }


        /// <summary>
        /// This subroutine updates turbine load and the enthalpy drop from map
        /// </summary>
        /// <param name="TurbinOrder"></param>
        /// <param name="Load"></param>
        /// <param name="DHmap"></param>
        /// <param name="EngineModel"></param>
        /// <param name="DPsfDH"></param>
        /// <param name="DGsfDH"></param>
        /// <returns></returns>
        public static string UpdateTurbineWork1(int TurbinOrder, double Load, ref double DHmap, ref classEngineModel EngineModel, double DPsfDH, double DGsfDH)
        {
            string NCodeError = "";
            int NTURBIN = EngineModel.nTURBIN;
            int NumberOnSameShaft = 0;
            int counter = 0;
            // Same shaft bookkeeping as UpdateTurbineWork: SHAFT from BrickData[5] via
            // Convert.ToInt16, a count of shaft members, and a running counter that gives this
            // turbine's position on the shaft.
            int SHAFT = System.Convert.ToInt16(EngineModel.TURBIN[TurbinOrder - 1].BrickData[5]);


            for (int I = 0; I < NTURBIN; I++)
                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT) NumberOnSameShaft = NumberOnSameShaft + 1;

            for (int I = 0; I < NTURBIN; I++)
            {
                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT) counter = counter + 1;

                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT)
                    if (I + 1 == TurbinOrder)
                    {
                        // Only a turbine that is not last on its shaft gets a new DHmap: Load
                        // divided by the inlet SV[6] and SV[2], then by DPsfDH and DGsfDH.
                        // Example: Load 1000, SV[6] 500, SV[2] 2 and both scale factors 1 give
                        // DHmap 1. The last turbine leaves the caller's DHmap unchanged.
                        if (counter < NumberOnSameShaft)
                        {
                            DHmap = Load / EngineModel.TURBIN[TurbinOrder - 1].Inlet.Vector.SV[6] / EngineModel.TURBIN[TurbinOrder - 1].Inlet.Vector.SV[2];
                            DHmap = DHmap / DPsfDH / DGsfDH;
                        }
                        // Load is stored for the turbine whatever its position on the shaft.
                        EngineModel.TURBIN[TurbinOrder - 1].Load = Load;
                    }
            }

            return NCodeError;
        }

        /// <summary>
        /// This subroutine collects all auxilary components work on the same shaft
        /// </summary>
        /// <param name="SHAFT"></param>
        /// <param name="EngineModel"></param>
        /// <param name="NCodeError"></param>
        /// <returns></returns>
        public static double GetTotalAuxWKonSameShaft(int SHAFT, classEngineModel EngineModel, ref string NCodeError)
        {
            double TAUXWK = 0f;
            int NTURBIN = EngineModel.nTURBIN;
            NCodeError = "";
            // Adds BrickData[0] of every turbine whose BrickData[5] equals SHAFT; no compressor
            // data is read, and a shaft with no turbine returns 0.
            for (int I = 0; I < NTURBIN; I++)
            {
                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT)
                    TAUXWK = TAUXWK + EngineModel.TURBIN[I].BrickData[0];
            }
            return TAUXWK;
        }

        /// <summary>
        /// This subroutine calculatess shaft loss
        /// </summary>
        /// <param name="SHAFT"></param>
        /// <param name="EngineModel"></param>
        /// <param name="NCodeError"></param>
        /// <returns></returns>
        public static double GetShaftLoss(int SHAFT, classEngineModel EngineModel, ref string NCodeError)
        {
            // EFFSH starts at 1 and only ever decreases, so BrickData[13] values above 1 have no
            // effect and a shaft with no turbine gives zero loss.
            double EFFSH = 1;
            int NTURBIN = EngineModel.nTURBIN;
            double COMWK = 0f;
            double SHFLOS = 0f;

            COMWK = GetTotalCOMWKonSameShaft(SHAFT, EngineModel, ref NCodeError);

            // The lowest BrickData[13] among the shaft's turbines is applied to the whole shaft.
            for (int I = 0; I < NTURBIN; I++)
            {
                if (EngineModel.TURBIN[I].BrickData[5] == SHAFT)
                    if (EFFSH > EngineModel.TURBIN[I].BrickData[13]) EFFSH = EngineModel.TURBIN[I].BrickData[13];
            }

            // Loss is the compressor work on the shaft times one minus that value. Example:
            // compressor work 1000 and a lowest value of 0.98 give a loss of 20.
            SHFLOS = COMWK * (1f - EFFSH);
            return SHFLOS;
        }

        /// <summary>
        /// This subroutine defines turbine error number
        /// </summary>
        /// <param name="BrickOrder"></param>
        /// <param name="EngineModel"></param>
        /// <returns></returns>
        public static string SetTurbineErrorNumber(int BrickOrder, ref classEngineModel EngineModel)
        {
            string NCodeError = "";
            int NTURBIN = EngineModel.nTURBIN;
            int NumberOnSameShaft = 0;
            int counter = 0;

            // Counts all turbines sharing the BrickData[5] shaft of turbine BrickOrder, that
            // turbine included.
            for (int I = 0; I < NTURBIN; I++)
            {
                if (EngineModel.TURBIN[I].BrickData[5] == EngineModel.TURBIN[BrickOrder - 1].BrickData[5])
                    NumberOnSameShaft = NumberOnSameShaft + 1;
            }

            // Only lower-order turbines are visited, so the turbine at BrickOrder keeps its NER;
            // each earlier turbine on its shaft gets NER from the running counter compared with
            // that count.
            for (int I = 0; I < BrickOrder - 1; I++)
            {
                if (EngineModel.TURBIN[I].BrickData[5] == EngineModel.TURBIN[BrickOrder - 1].BrickData[5])
                {
                    counter = counter + 1;
                    if (counter < NumberOnSameShaft)
                        EngineModel.TURBIN[I].NER = 1;
                    else
                        EngineModel.TURBIN[I].NER = 2;
                }
            }

            return NCodeError;
        }

        /// <summary>
        /// This function calulates power siezing factor
        /// </summary>
        /// <param name="PRAT">Pressure ratio</param>
        /// <param name="ARAT">Area ratio</param>
        /// <param name="NCodeError">Error messages</param>
        /// <returns></returns>
        public static double GetNozzleCOEF(double PRAT, double ARAT, ref string NCodeError)
        {
            double RES = 0f;
            // NZX and NZY carry the three abscissa and table values handed to GetPARABO, and
            // RESULT holds the fit for each of the two rows.
            double[] NZX = new double[3];
            double[] NZY = new double[3];
            double[] RESULT = new double[2];
            int N, IPT = 0;
            // These arrays are reassigned to the literal tables below, so their initial sizes play
            // no part.
            double[] XBX = new double[30];
            double[] YBX = new double[10];
            double[,] ZBX = new double[10, 30];

            // XBX is the PRAT axis of 30 ascending values, YBX the ARAT axis of 10, and ZBX has
            // one row per YBX entry and one column per XBX entry.
            XBX = new double[] { 1, 1.25, 1.5, 1.75, 2, 2.25, 2.5, 2.75, 3,
         3.25, 3.5, 3.75, 4, 4.25, 4.5, 4.75, 5, 5.5, 6, 6.5, 7, 8, 9, 11, 13, 15,
         17, 19, 21, 23};

            YBX = new double[] { 1.0, 1.05, 1.092, 1.228, 1.318, 1.423, 1.8,
         1.9, 1.97, 2.15};

            ZBX = new double[,] {
          { 0.971, 0.975, 0.978, 0.980, 0.981, 0.9800, 0.97840, 0.97650, 0.97420,
            0.97150, 0.96880, 0.96580, 0.96320, 0.96000, 0.95700, 0.95380, 0.95060,
            0.94450, 0.93800, 0.93200, 0.92700, 0.91800, 0.91000, 0.89700, 0.88550,
            0.87500, 0.86700, 0.85900, 0.85150, 0.84400},
          { 0.963, 0.966, 0.970, 0.9743, 0.9780, 0.98050, 0.98200, 0.98050, 0.97860,
            0.97620, 0.97400, 0.97180, 0.96930, 0.96700, 0.96450, 0.96200, 0.95950,
            0.95400, 0.94900, 0.94400, 0.93950, 0.93080, 0.92380, 0.91170, 0.90100,
            0.89200, 0.88400, 0.87620, 0.86900, 0.86200},
          { 0.956, 0.9605, 0.9638, 0.9670, 0.9700, 0.97310, 0.97540, 0.97750, 0.97950,
            0.98100, 0.98000, 0.97800, 0.97610, 0.97420, 0.97230, 0.97020, 0.96800,
            0.96370, 0.95940, 0.95540, 0.95170, 0.94500, 0.93870, 0.92760, 0.91770,
            0.90820, 0.89980, 0.89100, 0.88300, 0.87520},
          { 0.947, 0.9490, 0.9517, 0.9540, 0.9570, 0.96010, 0.96320, 0.96680, 0.97100,
            0.97370, 0.97600, 0.97770, 0.97800, 0.97720, 0.97600, 0.97520, 0.97400,
            0.97050, 0.96690, 0.96370, 0.96030, 0.95500, 0.95000, 0.94030, 0.93170,
            0.92320, 0.91500, 0.90700, 0.89960, 0.89200},
          { 0.949, 0.9502, 0.9508, 0.9473, 0.94380, 0.94100, 0.93900, 0.94000, 0.95000,
            0.95600, 0.96050, 0.96400, 0.96700, 0.96800, 0.96920, 0.97000, 0.97030,
            0.96980, 0.96960, 0.96840, 0.96600, 0.96000, 0.95400, 0.94380, 0.93470,
            0.92540, 0.91690, 0.90850, 0.90080, 0.89310},
          { 0.948, 0.9485, 0.9487, 0.9484, 0.9470, 0.94350, 0.93600, 0.92750, 0.91850,
            0.91550, 0.91550, 0.92900, 0.94100, 0.94550, 0.95000, 0.95300, 0.95580,
            0.95910, 0.96080, 0.96090, 0.96010, 0.95700, 0.95310, 0.94480, 0.93620,
            0.92750, 0.91880, 0.91000, 0.90200, 0.89410},
          { 0.808, 0.8150, 0.8245, 0.8330, 0.8418, 0.85200, 0.86100, 0.87100, 0.88110,
            0.89200, 0.90300, 0.91420, 0.92400, 0.93500, 0.94280, 0.95050, 0.95800,
            0.96800, 0.97480, 0.97840, 0.98080, 0.98200, 0.98160, 0.97780, 0.97400,
            0.96950, 0.96460, 0.95980, 0.95430, 0.94870},
          { 0.796, 0.8040, 0.8121, 0.8200, 0.8291, 0.83800, 0.84650, 0.85600, 0.86540,
            0.87630, 0.88620, 0.89750, 0.90850, 0.92200, 0.93000, 0.93900, 0.94600,
            0.95750, 0.96550, 0.97100, 0.97500, 0.97830, 0.97920, 0.97700, 0.97400,
            0.97000, 0.96650, 0.96230, 0.95800, 0.95380},
          { 0.792, 0.79810, 0.8040, 0.8120, 0.82010, 0.82800, 0.83570, 0.84600, 0.85450,
            0.86400, 0.87400, 0.88370, 0.89400, 0.90500, 0.91460, 0.92470, 0.93300,
            0.95000, 0.96130, 0.96600, 0.97000, 0.97550, 0.97680, 0.97820, 0.97700,
            0.97420, 0.97000, 0.96600, 0.96100, 0.95600},
          { 0.774, 0.78, 0.78710, 0.794, 0.8010, 0.80870, 0.81650, 0.82470, 0.8330,
            0.8410, 0.8500, 0.85830, 0.8680, 0.8780, 0.8870, 0.89620, 0.9070, 0.92550,
            0.94400, 0.95300, 0.95920, 0.9660, 0.97050, 0.97250, 0.97180, 0.97000,
            0.96850, 0.96640, 0.96400, 0.96160 }
         };

            // IPT ends one below the last index whose XBX is at most PRAT, so the three points
            // straddle the bracketing cell. Example: PRAT 2.6 last passes XBX[6] = 2.5, giving IPT
            // 5 and the points 2.25, 2.5 and 2.75.
            for (N = 0; N < 30; N++)
                if (PRAT >= XBX[N]) IPT = N - 1;
            // Clamping keeps IPT + 2 inside the 30 columns, so PRAT at or beyond the top grid
            // values is extrapolated from the last three points.
            if (IPT >= 28) IPT = 27;
            // PRAT from 1 up to 1.25 leaves IPT at -1 and PRAT below 1 leaves it at its initial 0;
            // both start at the first column.
            if (IPT == -1) IPT = 0;

            // IARA is the last index whose YBX is strictly below ARAT. Example: ARAT 1.3 passes
            // YBX[3] = 1.228 but not YBX[4] = 1.318, so IARA is 3 and rows 3 and 4 are used.
            int IARA = -1;
            for (N = 0; N < 10; N++)
                if (ARAT > YBX[N]) IARA = N;
            // Clamping keeps IARA + 1 a valid row for the pair used below; ARAT at or under the
            // first grid value uses rows 0 and 1.
            if (IARA >= 8) IARA = 7;
            if (IARA == -1) IARA = 0;

            // For rows IARA and IARA + 1 a parabola is fitted through three columns and evaluated
            // at PRAT.
            for (int J = 0; J < 2; J++)
            {
                int II = IARA + J;
                for (int I = 0; I < 3; I++)
                {
                    int JJ = IPT + I;
                    NZX[I] = XBX[JJ];
                    NZY[I] = ZBX[II, JJ];
                }
                RESULT[J] = GetPARABO(NZX, NZY, PRAT, ref NCodeError);
            }
            // Linear blend along ARAT between the two row results, equal to RESULT[0] + (RESULT[1]
            // - RESULT[0]) * (ARAT - YBX[IARA]) / (YBX[IARA + 1] - YBX[IARA]). Example: ARAT
            // halfway between the two grid values gives the mean of the two fits.
            RES = (RESULT[0] - RESULT[1]) * (ARAT - YBX[IARA]) / (YBX[IARA] - YBX[IARA + 1]) + RESULT[0];
            return RES;
        }

        /// <summary>
        /// Table lookup like GetNozzleCOEF, but with axes and values taken from NOZCON_MAPS and
        /// handed to NonLinearInterpolation.
        /// </summary>
        public static double GetNozzleCOEFnew(double PRAT, double ARAT, classFixedGeometryMap NOZCON_MAPS, ref string NCodeError)
        {
            int Nx, Ny = 0;
            double RES = 0f;
            Nx = NOZCON_MAPS.AX.GetLength(0);
            double[] XBX = new double[Nx];
            XBX = NOZCON_MAPS.AX;
            Ny = NOZCON_MAPS.BX.GetLength(1);
            double[] YBX = new double[Ny];
            // Only the first row of BX is used as an axis.
            for (int I = 0; I < Ny; I++)
                YBX[I] = NOZCON_MAPS.BX[0, I];
            double[,] ZBX = new double[Nx, Ny];
            ZBX = NOZCON_MAPS.CX;

            // Argument order matters: PRAT is searched in the values taken from BX and ARAT in AX,
            // and CX is indexed with the AX position first and the BX position second.
            RES = NonLinearInterpolation(PRAT, ARAT, YBX, XBX, ZBX, ref NCodeError);

            return RES;
        }

        /// <summary>
        /// Same scheme as GetNozzleCOEF with caller-supplied arrays: a parabolic fit along X for
        /// two neighbouring Y rows, then a linear blend along Y.
        /// </summary>
        public static double NonLinearInterpolation(double Xvalue, double Yvalue, double[] X, double[] Y, double[,] Z, ref string NCodeError)
        {
            double RES = 0f;
            double[] NZX = new double[3];
            double[] NZY = new double[3];
            double[] RESULT = new double[2];
            int N, IPT = 0;

            IPT = -1;
            // The scans read X[0] to X[29] and Y[0] to Y[9], so X needs at least 30 entries and Y
            // at least 10, and Z must cover those indices as Z[Y index, X index].
            for (N = 0; N < 30; N++)
                if (Xvalue >= X[N]) IPT = N - 1;
            // As in GetNozzleCOEF, clamping keeps the three X points and the two Y rows inside
            // those fixed sizes.
            if (IPT >= 28) IPT = 27;
            if (IPT == -1) IPT = 0;

            int IARA = -1;
            for (N = 0; N < 10; N++)
                if (Yvalue > Y[N]) IARA = N;
            if (IARA >= 8) IARA = 7;
            if (IARA == -1) IARA = 0;

            for (int J = 0; J < 2; J++)
            {
                int II = IARA + J;
                for (int I = 0; I < 3; I++)
                {
                    int JJ = IPT + I;
                    NZX[I] = X[JJ];
                    NZY[I] = Z[II, JJ];
                }
                // Each GetPARABO call resets NCodeError, so only the outcome of the last fit
                // reaches the caller.
                RESULT[J] = GetPARABO(NZX, NZY, Xvalue, ref NCodeError);
            }
            RES = (RESULT[0] - RESULT[1]) * (Yvalue - Y[IARA]) / (Y[IARA] - Y[IARA + 1]) + RESULT[0];

            return RES;
        }

        /// <summary>
        /// Fits y = A·x² + B·x + C through the three points (X[i], Y[i]) and evaluates it at XD.
        /// </summary>
        public static double GetPARABO(double[] X, double[] Y, double XD, ref string NCodeError)
        {
            double RESULT = 0;
            // Resets the caller's error text; nothing in this routine sets it again.
            NCodeError = "";
            // A and B come from eliminating C between the three point equations; the X values must
            // be distinct or the denominators are zero.
            double A = ((X[0] - X[1]) * (Y[0] - Y[2]) - (X[0] - X[2]) * (Y[0] - Y[1])) /
                ((X[0] - X[1]) * (X[0] - X[2]) * (X[2] - X[1]));
            double B = ((X[0] * X[0] - X[1] * X[1]) * (Y[0] - Y[2]) - (X[0] * X[0] - X[2] * X[2]) *
                (Y[0] - Y[1])) / ((X[0] - X[1]) * (X[0] - X[2]) * (X[1] - X[2]));
            // C is recovered from the first two points alone, which also needs X[1]² to differ
            // from X[0]², so X[0] = -X[1] is excluded.
            double C = (Y[0] * X[1] * X[1] - Y[1] * X[0] * X[0] - B * X[1] * X[0] * (X[1] - X[0])) /
                (X[1] * X[1] - X[0] * X[0]);
            // Horner form of the quadratic. Example: points (1,1), (2,4) and (3,9) give A 1, B 0
            // and C 0, so XD 2.5 returns 6.25.
            RESULT = (A * XD + B) * XD + C;

            return RESULT;
        }

        /// <summary>
        /// This subroutine calculates (3 sets station vectors)
        /// (1)station blade toppest 3 record
        /// (2)nozzle flow area Nozzle theoretical inlet vector
        /// (3)nozzle flow actual inlet vector
        /// In this program there always is a nozzle physical throat area and theoretical throat area. - if all 
        /// nozzles are used or are chocked the physical area and theoretical area are the same
        /// however, if some nozzles are not used the theoretical area is larger
        /// Solving static temperature from total temperature and velocity
        /// </summary>
        /// <param name="V"></param>
        /// <param name="FuelProperty"></param>
        /// <returns></returns>
        public static string SVfromV(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";

            // SV[7] must be positive; it is squared and used as a divisor below.
            if (V.SV[7] <= 0)
            {
                NCodeError = "SVfromV/No V calue!";
                return NCodeError;
            }

            // TRVFF is the TRM mode 1 value at the total state and GASCON the value from GASCONST,
            // both for the fluid given by SV[1], SV[9], SV[10] and FuelProperty.
            double TRVFF = GasProperty.TRM(V.SV[1], V.SV[6], 1, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            double GASCON = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            // Static temperature SV[5] is SV[6] less SV[7]² / (2·TRVFF). Example: SV[6] 1000,
            // SV[7] 200 and TRVFF 1000 give 980.
            V.SV[5] = V.SV[6] - V.SV[7] * V.SV[7] / TRVFF / 2;
            // The starting SV[3] scales SV[4] by the temperature ratio to a fixed power; the loop
            // below corrects it.
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);

            double H1 = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            // Adjusts SV[3] by a tenth of the relative mismatch between the TRM mode 3 values at
            // the static and total states, for at most 100 passes; running out of passes sets no
            // error.
            for (int I = 0; I < 100; I++)
            {
                double H2 = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                double DH = (H2 - H1) / H1;
                if (System.Math.Abs(DH) < 0.000001) break; //breaks when change is too small
                V.SV[3] = V.SV[3] * (1 + DH * 0.1);
            }

            // SV[8] is derived from SV[2], GASCON, the static state and SV[7] with the constant
            // 101325, the same expression SVfromM and SVfromA_original use.
            V.SV[8] = GASCON * V.SV[2] * V.SV[5] / (101325 * V.SV[3] * V.SV[7]);

            return NCodeError;
        }

        /// <summary>
        /// This subroutine calculates (3 sets station vectors)
        /// (1)station blade toppest 3 record
        /// (2)nozzle flow area
        /// Solving static temperature from total temperature and area
        /// Nozzle critical pressure ratio 4121-4130
        /// </summary>
        /// <param name="V"></param>
        /// <param name="FuelProperty"></param>
        /// <returns></returns>
        public static string SVfromA2(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";

            int Count = 0;

            double DV;
            double GASCON;
            double H1 = 0;
            // RELDA is the target SV[2] and AREA the caller's SV[8]; AREA is saved because SVfromV
            // overwrites SV[8] on each pass.
            double RELDA = V.SV[2];
            double AREA = V.SV[8];

            // Runs all 15 passes with no early exit: each recomputes the static state from the
            // current SV[7], restores the area, and compares DV·SV[8]·SV[7] with RELDA, where DV
            // is 101325·SV[3] / GASCON / SV[5].
            for (Count = 0; Count < 15; Count++)
            {

                NCodeError = SVfromV(ref V, FuelProperty);
                V.SV[8] = AREA;
                GASCON = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
                DV = 101325 * V.SV[3] / GASCON / V.SV[5];
                H1 = DV * V.SV[8] * V.SV[7];
                DV = (H1 - RELDA) / RELDA;
                // Only a relative excess above 1e-5 rescales SV[7] by (1 + DV); a shortfall leaves
                // SV[7] as it is for the next pass.
                if (DV > 0.00001) V.SV[7] = V.SV[7] * (1 + DV);
            }
            return NCodeError;
        }

        /// <summary>
        /// This subroutine calculates (3 sets station vectors)
        /// (1)station blade toppest 5 record
        /// (2)nozzle flow area Nozzle theoretical inlet vector
        /// Solving static temperature and velocity from total temperature and area
        /// Subsonic and sonic velocity conversion 4141-4150
        /// </summary>
        /// <param name="V"></param>
        /// <param name="FuelProperty"></param>
        /// <returns></returns>
        public static string SVfromA_original(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";

            int Count = 0;
            double DHDV;
            double DV;
            double GASCON;
            double DHS;
            double DGRDT;
            double GASRT;

            double SDADSS = 0;

            // HDE (TRM mode 2) and the gas constant GASCON1 are taken once at the total state and
            // held fixed for all iterations.
            double HDE = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            double GASCON1 = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            // The first solve starts the static temperature just below SV[6] and looks for the
            // state where twice the drop in the mode 2 value equals DGRDT·GASCON1·SV[5].
            V.SV[5] = V.SV[6] - 0.01;
            for (int M = 0; M < 15; M++)
            {
                Count++;
                // Each pass first rebuilds SV[3] from the power law and then corrects it by 5% of
                // the mismatch until the mode 3 value at the static state matches the one at the
                // total state within 1e-4.
                V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);

                for (int I = 0; I < 100; I++)
                {
                    DHDV = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);//DHDV = HSC
                    DHS = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);//DHS = HSS
                    DV = (DHS - DHDV) / DHDV;//DV = DHSDS

                    if (System.Math.Abs(DV) < 0.0001)
                    {
                        break;
                    }
                    V.SV[3] = V.SV[3] * (1 + 0.05 * DV);
                }

                // SDADSS is twice HDE minus the static mode 2 value and later becomes SV[7]²;
                // GASCON is reused for DGRDT·GASCON1·SV[5], with DGRDT = GASRT / (GASRT -
                // GASCON1).
                SDADSS = 2 * (HDE - GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError));
                GASRT = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);//GASRT = GRTS
                DGRDT = GASRT / (GASRT - GASCON1);
                GASCON = DGRDT * GASCON1 * V.SV[5];//GASCON = RRTS
                DV = System.Math.Abs(SDADSS - GASCON) / SDADSS;
                if (DV < 0.0001)
                {
                    break;
                }
                // SV[5] moves by the mismatch divided by GASRT·(DGRDT + 1); convergence is a
                // relative mismatch under 1e-4.
                V.SV[5] = V.SV[5] + (SDADSS - GASCON) / (GASRT * (DGRDT + 1));
            }
            // After 15 passes without convergence the message is set, but the routine continues
            // with the last state.
            if (Count > 14) NCodeError = "SVfromA/No convergence at sonic condition!";

            // Re-solves SV[3] at the final SV[5] so the area check below uses a matching pressure.
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
            for (int I = 0; I < 100; I++)
            {
                DHDV = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
                DHS = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                DV = (DHS - DHDV) / DHDV;

                if (System.Math.Abs(DV) < 0.0001)
                {
                    break;
                }
                V.SV[3] = V.SV[3] * (1 + 0.05 * DV);
            }

            V.SV[7] = System.Math.Sqrt(SDADSS);//V.SV[7] = HSC SDADSS = DHSDS
            double AFLOX = GASCON1 * V.SV[2] * V.SV[5] / (101325 * V.SV[3] * V.SV[7]);//AFLOX	   =         	= 	AEFF
            // AFLOX is the area this state needs to carry SV[2]; a caller area SV[8] smaller than
            // it cannot be met, and the routine returns with that message.
            if (AFLOX > V.SV[8])
            {
                NCodeError = "Area less than Critica";
                return NCodeError;
            }

            double AEQ = GASCON1 * V.SV[2] / V.SV[4];//AEQ = CRITIC = AREQ
            // The second solve restarts just below SV[6], where SDADSS and hence the velocity are
            // small, and moves SV[5] until the area carrying SV[2] matches SV[8] within a relative
            // 5e-4.
            V.SV[5] = V.SV[6] - 0.01;//SV[5] = Ts = TSTARC 
            int K = 0;
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);//V.SV[3] = Ps OPRF = 3.8197549

            // DHDV is the mode 3 value at the total state, fixed for the second solve; each pass
            // corrects SV[3] against it by 5% of the relative mismatch.
            DHDV = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            do
            {
                for (int I = 0; I < 100; I++)
                {
                    DHS = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                    DV = (DHS - DHDV) / DHDV;
                    if (System.Math.Abs(DV) < 0.0001)
                    {
                        break;
                    }
                    V.SV[3] = V.SV[3] * (1 + 0.05 * DV);
                }

                GASRT = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);//RTSC = GASRT	
                DGRDT = GASRT / (GASRT - GASCON1);//DLRTS = DGRDT

                SDADSS = 2 * (HDE - GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError));//DSODSS = SDADSS
                AFLOX = GASCON1 * V.SV[2] * V.SV[5] / (101325 * V.SV[3] * System.Math.Sqrt(SDADSS));//AFLOX = AEFF
                DV = (V.SV[8] - AFLOX) / V.SV[8];						//SV[3] = Ps
                if (System.Math.Abs(DV) < 0.0005)
                {
                    break;
                }
                // Newton-type step on SV[5] driven by the area mismatch 1 - SV[8]/AFLOX; K counts
                // passes, and 100 of them end with the failure message.
                V.SV[5] = V.SV[5] - (1 - V.SV[8] / AFLOX) / (GASRT * (1 / SDADSS - 1 / (DGRDT * GASCON1 * V.SV[5]))); //GASRT = RTSC
                K++;
            } while (K < 100);
            if (K >= 100)
            {
                NCodeError = "failed to converge";
                return NCodeError;
            }
            // On success SV[7] is the square root of the last SDADSS, and SV[3] and SV[5] hold the
            // matching static state.
            V.SV[7] = System.Math.Sqrt(SDADSS);//AFLOX = AEFF V8= A V3 = Ps V7 = V
            return NCodeError;
        }


        public static string SVfromA(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";

            double DHDV;
            double DV;
            double FlowArea;
            double RelativeAreaRatio;
            double GAMMA;
            double R;
            double HDE;
            double HSC;
            double HS;
            double HSS;
            double RPRESS0;
            double RTEMP0;
            int ComputeFlag = 0;

            // R is read with SV[3] as its pressure argument, so it depends on whatever SV[3] holds
            // on entry.
            R = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[3], ref NCodeError);
            // HDE (mode 2) and HSC (mode 3) describe the total state and stay fixed; a TRM error
            // ends the routine with the method name prefixed.
            HDE = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromA/" + NCodeError;
                return NCodeError;
            }

            HSC = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromA/" + NCodeError;
                return NCodeError;
            }
            // Starting guess: SV[5] at 95% of SV[6] and SV[3] from the power law, with RPRESS0 and
            // RTEMP0 keeping the previous values for the convergence test. Example: SV[6] 1000
            // starts SV[5] at 950.
            V.SV[5] = 0.95 * V.SV[6];
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 4.33);
            RPRESS0 = V.SV[3];
            RTEMP0 = V.SV[5];

            // HSS starts as the mode 2 value of the guessed static state and is later replaced by
            // HDE - SV[7]²/2.
            HSS = GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            int J;
            for (J = 0; J < 50; J++)
            {
                // AIRTAB receives HSS and writes the static temperature back into SV[5] through
                // its ref argument.
                NCodeError = GasProperty.AIRTAB(2, V.SV[1], ref V.SV[5], HSS, V.SV[9], V.SV[10], V.SV[3], FuelProperty);
                if (NCodeError != "")
                {
                    NCodeError = "SVfromA/" + NCodeError;
                    return NCodeError;
                }

                int I;
                // Corrects SV[3] until the mode 3 value at the static state equals HSC within a
                // relative 1e-6, with MathFunctions.SolutionSearch_entropy proposing each new
                // pressure; ComputeFlag 2 also stops the search and keeps the current SV[3].
                for (I = 0; I < 50; I++)
                {
                    HS = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                    DHDV = HSC - HS;
                    DV = DHDV / HSC;
                    if (System.Math.Abs(DV) < 1e-06)
                    {
                        break;
                    }

                    double PSOLN1 = MathFunctions.SolutionSearch_entropy(V.SV[3], 0.0001, HS, HSC, ref ComputeFlag, ref NCodeError);
                    if (ComputeFlag == 2)
                    {
                        break;
                    }
                    V.SV[3] = PSOLN1;
                }

                // Fifty inner passes without a stop return the prefixed error text.
                if (I >= 50)
                {
                    NCodeError = "SVfromA/" + NCodeError;
                    return NCodeError;
                }

                GAMMA = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                RelativeAreaRatio = GAMMA / (GAMMA - R);

                // FlowArea is 101325·SV[3] / (R·SV[5]), and SV[7] then follows from SV[2] =
                // FlowArea·SV[8]·SV[7] with the area SV[8] held fixed.
                FlowArea = 101325 * V.SV[3] / (R * V.SV[5]);
                V.SV[7] = V.SV[2] / FlowArea / V.SV[8];
                // The velocity term is removed from HDE to give the next target for AIRTAB.
                HSS = HDE - 0.5 * V.SV[7] * V.SV[7];

                // RPRESS0 and RTEMP0 briefly hold the relative changes of SV[3] and SV[5]; both
                // must fall below 1e-6, otherwise they are reset to the new values for the next
                // pass.
                RPRESS0 = Math.Abs(RPRESS0 - V.SV[3]) / RPRESS0;
                RTEMP0 = Math.Abs(RTEMP0 - V.SV[5]) / RTEMP0;
                if (RPRESS0 < 0.000001 && RTEMP0 < 0.000001)
                {
                    break;
                }
                RPRESS0 = V.SV[3];
                RTEMP0 = V.SV[5];
            }

            // Fifty outer passes without convergence add only the prefix to the current text, and
            // V keeps the last state.
            if (J >= 50)
                NCodeError = "SVfromA/" + NCodeError;

            return NCodeError;
        }

        public static string SVfromPs(ref classStationVector V, classFuelProperty_TM FuelProperty)
        {
            string NCodeError = "";
            int Count = 0;
            double GASCON, GAMMA, RELDS, RELTU, SURD, TTEMP, HDE, HSC, HSS;

            // GAMMA and GASCON are computed before SV[5] is replaced, so they reflect the SV[5]
            // and SV[4] passed in.
            GAMMA = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            GASCON = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            RELDS = GAMMA / (GAMMA - GASCON);
            // SV[3] is the given static pressure, and SV[5] starts from SV[6] times the pressure
            // ratio to a fixed power.
            V.SV[5] = V.SV[6] * System.Math.Pow(V.SV[3] / V.SV[4], 0.286);
            HDE = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            // Scales SV[5] by Constants.e to the power 4·TTEMP/1000/4.1868 until the mode 3 value
            // at the static state matches HDE within a relative 1e-4, for at most 100 passes.
            while (Count < 100)
            {
                HSC = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                TTEMP = HDE - HSC;
                RELTU = TTEMP / HDE;
                if (Math.Abs(RELTU) > 0.0001)
                {
                    V.SV[5] = V.SV[5] * System.Math.Pow(Constants.e, 4 * TTEMP / 1000 / 4.1868);
                    Count = Count + 1;
                }
                else break;
            }

            // Hitting the pass limit returns an error and leaves SV[7] and SV[8] unchanged.
            if (Count >= 100)
            {
                NCodeError = "Not converge!";
                return NCodeError;
            }

            double SQRTA;
            double RSHA;
            HSS = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            HSC = GasProperty.TRM(V.SV[1], V.SV[5], 2, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
            // SQRTA is twice the drop in the mode 2 value from the total to the static state; its
            // square root becomes SV[7].
            SQRTA = 2 * (HSS - HSC);
            // RSHA is the area that carries SV[2] at that static state and velocity, and is stored
            // in SV[8].
            RSHA = GASCON * V.SV[2] * V.SV[5] / (101325 * V.SV[3] * System.Math.Sqrt(SQRTA));
            V.SV[7] = System.Math.Sqrt(SQRTA);
            V.SV[8] = RSHA;
            SURD = V.SV[7] / System.Math.Sqrt(RELDS * GASCON * V.SV[5]);

            return NCodeError;
        }

        public static string SVfromM(ref classStationVector V, classFuelProperty_TM FuelProperty, double MachNumber)
        {
            string NCodeError = "";
            int Count, K;
            double GASCONST, HSD, HSC, HS, RELATV, RTD1, GASRTS, DGRT, SQRTA;
            double DGRDT = 0.0;
            // GASCONST, HSD (mode 2) and HSC (mode 3) come from the total state and stay fixed;
            // any GasProperty error returns at once with the method name prefixed.
            GASCONST = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[4], ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromM/" + NCodeError;
                return NCodeError;
            }
            HSD = GasProperty.TRM(V.SV[1], V.SV[6], 2, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromM/" + NCodeError;
                return NCodeError;
            }
            HSC = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SVfromM/" + NCodeError;
                return NCodeError;
            }
            // Starting guess SV[5] = 0.875·SV[6] with SV[3] from the power law; RPRESS0 and RTEMP0
            // keep the previous pass for the convergence test.
            V.SV[5] = 0.875 * V.SV[6];
            V.SV[3] = V.SV[4] * Math.Pow(V.SV[5] / V.SV[6], 4.03);
            double RPRESS0 = V.SV[3];
            double RTEMP0 = V.SV[5];
            for (Count = 0; Count < 15; Count++)
            {
                GASRTS = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "SVfromM/" + NCodeError;
                    return NCodeError;
                }
                // DGRDT is the sound speed sqrt(DGRT·GASCONST·SV[5]), in the same form
                // GetMachNumber uses, with DGRT = GASRTS / (GASRTS - GASCONST); SV[7] is
                // MachNumber times it. Example: MachNumber 0.5 and DGRDT 600 give SV[7] 300.
                DGRT = GASRTS / (GASRTS - GASCONST);
                DGRDT = Math.Sqrt(DGRT * GASCONST * V.SV[5]);
                V.SV[7] = MachNumber * DGRDT;
                // RTD1 = HSD - SV[7]²/2 is handed to AIRTAB, which writes the new static
                // temperature into SV[5].
                RTD1 = HSD - V.SV[7] * V.SV[7] / 2;
                NCodeError = GasProperty.AIRTAB(2, V.SV[1], ref V.SV[5], RTD1, V.SV[9], V.SV[10], V.SV[3], FuelProperty);
                if (NCodeError != "")
                {
                    NCodeError = "SVfromM/" + NCodeError;
                    return NCodeError;
                }
                // SV[3] restarts from the power law with exponent DGRT/(DGRT - 1), then the inner
                // loop multiplies it by Constants.e to the power -4·RTD1/1000/4.1868 until the
                // mode 3 value at the static state matches HSC within a relative 1e-6.
                V.SV[3] = V.SV[4] * Math.Pow(V.SV[5] / V.SV[6], DGRT / (DGRT - 1.0));
                K = 0;
                for (; K < 100; K++)
                {
                    HS = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);
                    if (NCodeError != "")
                    {
                        NCodeError = "SVfromM/" + NCodeError;
                        return NCodeError;
                    }
                    RTD1 = HSC - HS;
                    RELATV = RTD1 / HSC;
                    if (Math.Abs(RELATV) < 1e-6)
                    {
                        break;
                    }
                    V.SV[3] = V.SV[3] * Math.Pow(Constants.e, -4 * RTD1 / 1000 / 4.1868);
                }
                // The inner loop running out of its 100 passes ends the routine with an error.
                if (K >= 100)
                {
                    NCodeError = "SVfromM/Not converged!";
                    return NCodeError;
                }
                // Converged when SV[3] and SV[5] both change by less than a relative 1e-6 between
                // passes; fifteen passes without that end with an error.
                double RELPRE = (RPRESS0 - V.SV[3]) / RPRESS0;
                double RELTEM = (RTEMP0 - V.SV[5]) / RTEMP0;
                if (Math.Abs(RELPRE) < 1e-6 && Math.Abs(RELTEM) < 1e-6) break;
                RPRESS0 = V.SV[3];
                RTEMP0 = V.SV[5];
            }

            if (Count >= 15)
            {
                NCodeError = "SVfromM/Not converged!";
                return NCodeError;
            }

            // SV[8] comes from continuity with the final SV[7]; a MachNumber of 0 makes SV[7] 0,
            // and this division then gives infinity or NaN.
            SQRTA = GASCONST * V.SV[2] * V.SV[5] / (101325 * V.SV[3] * V.SV[7]);
            V.SV[8] = SQRTA;
            return NCodeError;
        }
        /// <summary>
        /// Calculate sonic velocity
        /// </summary>
        /// <param name="A"></param>
        /// <param name="FuelProperty"></param>
        /// <param name="TSS"></param>
        /// <param name="PSS"></param>
        /// <param name="CSS"></param>
        /// <returns></returns>
        public static string SonicCalculation(classStationVector A, classFuelProperty_TM FuelProperty,
            ref double TSS, ref double PSS, ref double CSS)
        {
            // Solves for the static state where the velocity equals the local sound speed; TSS,
            // PSS and CSS are outputs only, and A's SV values are read but not written.
            string NCodeError = "";
            double H1, H1S, GASCON, GASCONS, GAMMA;
            double C2, H2, H2S, HS, RELAT, RELPR, RELTE;

            // H1 (mode 3) and H1S (mode 2) at the total state are the fixed targets for the
            // pressure solve and for the mode 2 value less CSS²/2.
            H1 = GasProperty.TRM(A.SV[1], A.SV[6], 3, A.SV[9], A.SV[10], A.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SonicCalculation/" + NCodeError;
                return NCodeError;
            }
            GASCON = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], A.SV[4], ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SonicCalculation/" + NCodeError;
                return NCodeError;
            }
            H1S = GasProperty.TRM(A.SV[1], A.SV[6], 2, A.SV[9], A.SV[10], A.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "SonicCalculation/" + NCodeError;
                return NCodeError;
            }
            // Example: SV[6] of 1000 starts TSS at 833, and PSS follows from SV[4] and that ratio
            // raised to a fixed exponent.
            TSS = 0.833 * A.SV[6];//initial temperature
            PSS = A.SV[4] * System.Math.Pow(TSS / A.SV[6], 4.03);//initial pressure
            int Count = 0;
            for (int I = 0; I < 15; I++)
            {
                Count++;
                GAMMA = GasProperty.TRM(A.SV[1], TSS, 1, A.SV[9], A.SV[10], PSS, FuelProperty, ref NCodeError);//specific heat ratio
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                GASCONS = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], PSS, ref NCodeError);//gas constant
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                // C2 = GAMMA / (GAMMA - GASCONS) is used both inside CSS and in the pressure
                // exponent C2 / (C2 - 1) below.
                C2 = GAMMA / (GAMMA - GASCONS);
                CSS = System.Math.Sqrt(C2 * GASCONS * TSS);//c^2=gamma R T
                H2 = H1S - CSS * CSS / 2;//Total enthalpy for air at given temperature assuming total isentropic conditions = h - 0.5c^2
                H2S = GasProperty.TRM(A.SV[1], TSS, 2, A.SV[9], A.SV[10], PSS, FuelProperty, ref NCodeError);//Static enthlpy for air at given temperature and static pressure = h static	
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                RELAT = H2 - H2S;//computes work of exansion
                RELPR = RELAT / H2;
                // Stops when H2 and the mode 2 value at (TSS, PSS) agree within a relative 1e-5;
                // otherwise TSS is nudged by RELAT / GAMMA and then set by AIRTAB from H2.
                if (System.Math.Abs(RELPR) <= 0.00001) break; //breaks when change is too small
                TSS = TSS + RELAT / GAMMA;
                NCodeError = GasProperty.AIRTAB(2, A.SV[1], ref TSS, H2, A.SV[9], A.SV[10], PSS, FuelProperty);
                if (NCodeError != "")
                {
                    NCodeError = "SonicCalculation/" + NCodeError;
                    return NCodeError;
                }
                // PSS is rebuilt from SV[4] and the new TSS, then scaled by Constants.e to the
                // power 4·RELAT/1000/4.1868 until the mode 3 value at (TSS, PSS) matches H1 within
                // a relative 1e-7.
                PSS = A.SV[4] * Math.Pow(TSS / A.SV[6], C2 / (C2 - 1.0));
                int K = 0;
                for (int J = 0; J < 100; J++)
                {
                    K++;
                    HS = GasProperty.TRM(A.SV[1], TSS, 3, A.SV[9], A.SV[10], PSS, FuelProperty, ref NCodeError);
                    if (NCodeError != "")
                    {
                        NCodeError = "SonicCalculation/" + NCodeError;
                        return NCodeError;
                    }
                    RELAT = HS - H1;
                    RELTE = RELAT / H1;
                    if (System.Math.Abs(RELTE) <= 0.0000001) break; //breaks when change is too small
                    PSS = PSS * Math.Pow(Constants.e, 4 * RELAT / 1000 / 4.1868);
                }
                // K counts inner passes; reaching 100 reports no convergence.
                if (K >= 100)
                {
                    NCodeError = "SonicCalculation/No convergence!";
                    return NCodeError;
                }
            }

            // Count tracks outer passes, and more than 14 is reported as no convergence.
            if (Count > 14)
            {
                NCodeError = "SonicCalculation/No convergence!";
                return NCodeError;
            }

            return NCodeError;
        }

        /// <summary>
        /// Calculate Mach number
        /// </summary>
        /// <param name="A"></param>
        /// <param name="FuelProperty"></param>
        /// <param name="NCodeError"></param>
        /// <returns></returns>
        public static double GetMachNumber(classStationVector A, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            double MN = 0;
            // GASCONS uses the total pressure SV[4], while GAMMAS uses the static state SV[5] and
            // SV[3].
            double GASCONS = GasProperty.GASCONST(A.SV[1], A.SV[9], A.SV[10], A.SV[4], ref NCodeError);
            double GAMMAS = GasProperty.TRM(A.SV[1], A.SV[5], 1, A.SV[9], A.SV[10], A.SV[3], FuelProperty, ref NCodeError);
            double RELATD = GAMMAS / (GAMMAS - GASCONS);
            // CSS is sqrt(RELATD·GASCONS·SV[5]), the same form SonicCalculation uses, and the Mach
            // number is SV[7] / CSS. Example: SV[7] 300 and CSS 600 give 0.5.
            double CSS = System.Math.Sqrt(RELATD * GASCONS * A.SV[5]);
            MN = A.SV[7] / CSS;
            return MN;
        }

        /// <summary>
        /// Finds the static pressure SV[3] for a given static temperature SV[5] so that the TRM
        /// mode 3 value at the static state equals the one at the total state, and returns V with
        /// SV[3] updated.
        /// </summary>
        public static classStationVector GetIsentropicPsfromTs(classStationVector V, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            double H1, H2, DELH;
            int ICOMPUTE = 0;
            NCodeError = "";

            // The starting guess scales SV[4] by the temperature ratio to a fixed power.
            V.SV[3] = V.SV[4] * System.Math.Pow(V.SV[5] / V.SV[6], 3.78);
            H1 = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], V.SV[4], FuelProperty, ref NCodeError);
            if (NCodeError != "")
            {
                NCodeError = "GetIsentropicPsfromTs/" + NCodeError;
                return V;
            }

            // At most 100 passes; running out sets no error text, and V keeps the last pressure.
            int I = 0;
            for (I = 0; I < 100; I++)
            {
                ICOMPUTE = ICOMPUTE + 1;
                H2 = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);//converts GT to static enthalpy
                if (NCodeError != "")
                {
                    NCodeError = "GetIsentropicPsfromTs/" + NCodeError;
                    return V;
                }
                DELH = (H2 - H1) / H1;
                // Large mismatches are damped: DELH is halved while its size exceeds 0.5, up to 20
                // times, and SV[3] is then scaled by 1 + DELH. Example: DELH 1.6 becomes 0.8 and
                // then 0.4, so SV[3] grows by 40%, while a DELH of 0.3 is applied whole.
                if (System.Math.Abs(DELH) > 0.1) //if DELH is too great, limit the step
                {
                    for (int II = 0; II < 20; II++)
                        if (System.Math.Abs(DELH) > 0.5) DELH = DELH * 0.5;
                        else break;
                    V.SV[3] = V.SV[3] * (1 + DELH);
                }
                else
                {
                    //sloving nonlinear equation with just 3 set results
                    int ComputeFlag = 0;
                    // Within 10% the next pressure comes from
                    // MathFunctions.SolutionSearch_entropy; ComputeFlag 2 ends the loop and keeps
                    // the current SV[3].
                    double PSOLN = MathFunctions.SolutionSearch_entropy(V.SV[3], 0.0001, H2, H1, ref ComputeFlag, ref NCodeError);

                    if (ComputeFlag == 2) break;//found a solution

                    V.SV[3] = PSOLN;//not found yet. update pressure and find another solution.
                }
            }
            return V;
        }

        /// <summary>
        /// Returns the pressure at temperature SV[6] whose TRM mode 3 value matches the one at the
        /// static state (SV[5], SV[3]); V itself is not written.
        /// </summary>
        public static double GetIsentropicPfromStatic(classStationVector V, classFuelProperty_TM FuelProperty, ref string NCodeError)
        {
            NCodeError = "";
            double PSS, H, DENTH;

            double GASCONST = GasProperty.GASCONST(V.SV[1], V.SV[9], V.SV[10], V.SV[3], ref NCodeError);//computes gas constant
            double GAMMA = GasProperty.TRM(V.SV[1], V.SV[5], 1, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);//computes gamma static
            // RELATI feeds the exponent RELATI/(RELATI - 1) applied to SV[6]/SV[5] for the
            // starting pressure.
            double RELATI = GAMMA / (GAMMA - GASCONST);
            PSS = V.SV[3] * System.Math.Pow(V.SV[6] / V.SV[5], RELATI / (RELATI - 1));// computes initial pressure
            double H1 = GasProperty.TRM(V.SV[1], V.SV[5], 3, V.SV[9], V.SV[10], V.SV[3], FuelProperty, ref NCodeError);//computes static enthalpy at given temperature
            if (NCodeError != "")
            {
                NCodeError = "GetIsentropicPfromStatic/" + NCodeError;
                return PSS;
            }

            for (int I = 0; I < 100; I++)
            {
                H = GasProperty.TRM(V.SV[1], V.SV[6], 3, V.SV[9], V.SV[10], PSS, FuelProperty, ref NCodeError);
                if (NCodeError != "")
                {
                    NCodeError = "GetIsentropicPfromStatic/" + NCodeError;
                    return PSS;
                }
                // The mismatch is divided by 1000 when |H| is below 1000 and by |H| otherwise, so
                // the step stays finite when H is near zero. Example: H 500 and H1 490 give 0.01,
                // and H 5000 and H1 4900 give 0.02.
                if (System.Math.Abs(H) < 1000)
                    DENTH = (H - H1) / 1000;
                else
                    DENTH = (H - H1) / System.Math.Abs(H);

                if (System.Math.Abs(DENTH) < 0.00001) break;
                // PSS is scaled by 1 + DENTH until the change falls under 1e-5, for at most 100
                // passes; running out returns the last PSS without an error.
                PSS = PSS * (1 + DENTH);
            }
            return PSS;
        }

    }
}
