using TURBOMATCH;

namespace PYTHIA
{
    public partial class MapOperations
    {
        /// <summary>
        /// Nozzle pressure-coefficient map 1, which every nozzle loads. No data for it exists, so it
        /// is the plainest neutral map: a coefficient of 1 at every pressure ratio (AX 0 and 2
        /// bracket the speed line 1 that the nozzles search, BX is the pressure ratio).
        /// </summary>
        public static classFixedMap NozzlePRCoefMap1()
        {
            return FlatMap(1.0, 100.0);
        }

        /// <summary>
        /// Duct pressure-loss map 1, which every duct loads. No data for it exists, so it is the
        /// plainest neutral map: a flat coefficient of 1 over Mach 0 to 1, leaving the design
        /// loss fraction unchanged.
        /// </summary>
        public static classFixedMap DucterDeltaPMap1()
        {
            return FlatMap(0.0, 1.0);
        }

        private static classFixedMap FlatMap(double Bmin, double Bmax)
        {
            classFixedMap map = new classFixedMap(2, 2);
            for (int i = 0; i < 2; i++)
            {
                map.AX[i] = 2.0 * i;
                map.BX[i, 0] = Bmin;
                map.BX[i, 1] = Bmax;
                for (int j = 0; j < 2; j++)
                {
                    map.CX[i, j] = 1.0;
                    map.DX[i, j] = 1.0;
                }
            }
            return map;
        }

        /// <summary>
        /// Nozzle velocity-coefficient map 11, from the engine's nozzle data
        /// (SharedPerformanceCalculation): AX the 10 area ratios, every BX row the 30 pressure
        /// ratios, CX the coefficients [area ratio, pressure ratio], as GetNozzleCOEFnew reads them.
        /// </summary>
        public static classFixedMap NozzleVCoefMap11()
        {
            classFixedMap map = new classFixedMap(10, 30);
            for (int i = 0; i < 10; i++)
            {
                map.AX[i] = SharedPerformanceCalculation.BXMAP[i];
                for (int j = 0; j < 30; j++)
                {
                    map.BX[i, j] = SharedPerformanceCalculation.AXMAP[j];
                    map.CX[i, j] = SharedPerformanceCalculation.CXMAP[i, j];
                    map.DX[i, j] = 1.0;
                }
            }
            return map;
        }
    }
}
