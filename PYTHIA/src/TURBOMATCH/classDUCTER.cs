/*
 * Holds one Type 11 brick: brick-number and brick-data arrays sized by Constants.MaxBD_DUCTER,
 * Fuel, CA, DLP, DPsfDELP and AfterburnerTemperature, and its own Inlet and Outlet stations.
 */
using System;

namespace TURBOMATCH
{
    public class classDUCTER
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public int ResultAddress;
        public double Fuel;
        public double CA;
        public double DLP;
        public double DPsfDELP;
        public double AfterburnerTemperature;
        public classStationFull Inlet;
        public classStationFull Outlet;

        public classDUCTER()
        {
            Name = "";
            Type = 11;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_DUCTER];
            BrickData = new double[Constants.MaxBD_DUCTER];
            ResultAddress = 0;
            // Fuel starts at -0.000001 rather than 0, so a test for Fuel being zero or positive is
            // false on a new instance.
            Fuel = -0.000001;
            CA = 0;
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            DLP = 0;
            DPsfDELP = 0;
            AfterburnerTemperature = 0;
        }
    }
}
