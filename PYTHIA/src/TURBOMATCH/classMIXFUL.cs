/*
 * Holds one Type 10 brick with brick-number and brick-data arrays sized by Constants.MaxBD_MIXFUL,
 * two inlet stations and one outlet station. Its multipliers FanPRmult and ComPRmult start at 1.
 */
using System;


namespace TURBOMATCH
{
    public class classMIXFUL
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public double FanPRmult;
        public double ComPRmult;
        public classStationFull Inlet1;
        public classStationFull Inlet2;
        public classStationFull Outlet;
        public int NER;
        public double ER1;
        // Inlet areas of the design point; off-design keeps them.
        public double AreaAdp;
        public double AreaBdp;

        /// <summary>
        /// AreaAdp and AreaBdp are not set here, so they start at 0.
        /// </summary>
        public classMIXFUL()
        {
            Name = "";
            Type = 10;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_MIXFUL];
            BrickData = new double[Constants.MaxBD_MIXFUL];
            FanPRmult = 1;
            ComPRmult = 1;
            Inlet1 = new classStationFull();
            Inlet2 = new classStationFull();
            Outlet = new classStationFull();
            // NER starts at 1 here, while classCOMPRE, classNOZCON and classNOZDIV start it at 0.
            NER = 1;
            ER1 = 0;
        }
    }
}
