/*
 * Holds one Type 1 brick with brick-number and brick-data arrays sized by Constants.MaxBD_INTAKE,
 * Drag, Pamb and Tamb, and its own Inlet, Outlet and Ambient stations.
 */
using System;

namespace TURBOMATCH
{
    public class classINTAKE
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public int ResultAddress;
        public double Drag;
        public double Pamb;
        public double Tamb;
        public classStationFull Inlet;
        public classStationFull Outlet;
        public classStationFull Ambient;

        public classINTAKE()
        {
            Name = "";
            Type = 1;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_INTAKE];
            BrickData = new double[Constants.MaxBD_INTAKE];
            // ResultAddress starts at -1 here, whereas classCOMPRE, classBURNER, classDUCTER,
            // classNOZCON and classNOZDIV start it at 0.
            ResultAddress = -1;
            Drag = 0;
            Pamb = 0;
            Tamb = 0;
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            Ambient = new classStationFull();
        }
    }
}
