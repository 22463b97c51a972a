/*
 * Holds the inputs, state and results of one Type 3 brick: brick-number and brick-data arrays
 * sized by Constants.MaxBD_BURNER, design-point and scale-factor values, fuel and water amounts,
 * and its own Inlet and Outlet stations. ETAdp, DPsfETA, ADsfETA and sfETA start at 1 and every
 * other number at 0.
 */
using System;

namespace TURBOMATCH
{
    public class classBURNER
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public double TBdp;
        public double PAdp;
        public double ETAdp;
        public double DPsfETA;
        public double ADsfETA;
        public double sfETA;
        public double DPsfDELP;
        public double CA;
        public double DLP;
        public double LHV;
        public double DPsfTheta;
        public double ETA;
        public double Theta;
        public double TET;
        public double THETAdp;
        public int VariableAddress;
        public int ResultAddress;
        public double Fuel;
        public classStationFull Inlet;
        public classStationFull Outlet;
        public double Water;

        public classBURNER()
        {
            Name = "";
            Type = 3;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_BURNER];
            BrickData = new double[Constants.MaxBD_BURNER];
            TBdp = 0;
            PAdp = 0;
            ETAdp = 1;
            DPsfETA = 1;
            ADsfETA = 1;
            sfETA = 1;
            VariableAddress = 0;
            ResultAddress = 0;
            Fuel = 0;
            Water = 0;
            CA = 0;
            DLP = 0;
            LHV = 0;
            DPsfTheta = 0;
            ETA = 0;
            Theta = 0;
            TET = 0;
            THETAdp = 0;
            // Each burner gets its own station objects, so two new burners share no station.
            Inlet = new classStationFull();
            Outlet = new classStationFull();
        }
    }
}
