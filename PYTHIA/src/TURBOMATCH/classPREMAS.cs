/*
 * Holds one Type 7 brick with brick-number and brick-data arrays sized by Constants.MaxBD_PREMAS
 * and its own Inlet, Outlet1 and Outlet2 stations. LambdaWdp, BypassRatio1 and BypassRatio2 start
 * at 0.
 */
using System;

namespace TURBOMATCH
{
    public class classPREMAS
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public double LambdaWdp;
        public double BypassRatio1;
        public double BypassRatio2;
        public classStationFull Inlet;
        public classStationFull Outlet1;
        public classStationFull Outlet2;

        public classPREMAS()
        {
            Name = "";
            Type = 7;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_PREMAS];
            BrickData = new double[Constants.MaxBD_PREMAS];
            LambdaWdp = 0;
            BypassRatio1 = 0;
            BypassRatio2 = 0;
            // Each instance gets three fresh stations, so new bricks share none.
            Inlet = new classStationFull();
            Outlet1 = new classStationFull();
            Outlet2 = new classStationFull();
        }
    }
}
