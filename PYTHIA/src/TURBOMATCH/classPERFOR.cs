/*
 * Holds one Type 6 brick with brick-number and brick-data arrays sized by Constants.MaxBD_PERFOR,
 * three inlet stations and values such as SFC, SHP, EHP and FlightVelocity. Every number starts at
 * 0 except ISHAFT.
 */
using System;

namespace TURBOMATCH
{
    public class classPERFOR
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        /// <summary>
        /// ScalingIndex is not set by the constructor, so it starts at 0 like the rest.
        /// </summary>
        public double ScalingIndex;
        public classStationFull Inlet1;
        public classStationFull Inlet2;
        public classStationFull Inlet3;
        public double XG;
        public double XR;
        public double XN;
        public double WFB;
        public double SHP;
        public double EHP;
        public int ISHAFT;
        public double SFC;
        public double SXN;
        public double ESFC;
        public double SSHP;
        public double SEHP;
        public double ETH;
        public double FlightVelocity;

        public classPERFOR()
        {
            Name = "";
            Type = 6;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_PERFOR];
            BrickData = new double[Constants.MaxBD_PERFOR];
            Inlet1 = new classStationFull();
            Inlet2 = new classStationFull();
            Inlet3 = new classStationFull();
            XG = 0;
            XR = 0;
            XN = 0;
            WFB = 0;
            SHP = 0;
            EHP = 0;
            // ISHAFT starts at -1, which no zero-based array index can equal, so a new instance
            // differs from one set to 0.
            ISHAFT = -1;
            SFC = 0;
            SXN = 0;
            ESFC = 0;
            SSHP = 0;
            SEHP = 0;
            ETH = 0;
            FlightVelocity = 0;
        }
    }
}
