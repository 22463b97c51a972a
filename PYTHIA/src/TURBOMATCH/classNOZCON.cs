/*
 * Holds one Type 5 brick with brick-number and brick-data arrays sized by Constants.MaxBD_NOZCON,
 * values such as GrossThrust, AoutDP, Aout and COEF, and its own Inlet, Outlet and Ambient
 * stations.
 */
using System;

namespace TURBOMATCH
{
    public class classNOZCON
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public double DPsfA;
        public double sfA;
        public double sfNPRC;
        public double sfCOEF;
        public int ResultAddress;
        public double GrossThrust;
        public classStationFull Inlet;
        public classStationFull Outlet;
        public classStationFull Ambient;
        public int NER;
        public double ER1;

        public double AoutDP;
        public double Aout;
        public double COEF;
        public double AMB;
        public double PRCoef;

        public classNOZCON()
        {
            Name = "";
            Type = 5;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_NOZCON];
            BrickData = new double[Constants.MaxBD_NOZCON];
            // DPsfA, sfA, sfNPRC and sfCOEF all start at 1; classNOZDIV differs only by starting
            // sfCOEF at 0.99.
            DPsfA = 1;
            sfA = 1;
            sfNPRC = 1;
            sfCOEF = 1;
            ResultAddress = 0;
            GrossThrust = 0;
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            Ambient = new classStationFull();
            // NER and ER1 start at 0, as in classCOMPRE and classNOZDIV.
            NER = 0;
            ER1 = 0;
            AoutDP = 0;
            Aout = 0;
            COEF = 0;
            AMB = 0;
            PRCoef = 0;
        }
    }
}
