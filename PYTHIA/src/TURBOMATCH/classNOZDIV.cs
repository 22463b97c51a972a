/*
 * Holds one Type 12 brick with brick-number and brick-data arrays sized by Constants.MaxBD_NOZDIV,
 * factor, throat and thrust values, and four stations. These are Inlet, Throat, Outlet and
 * Ambient, one more than classNOZCON has.
 */
using System;

namespace TURBOMATCH
{
    public class classNOZDIV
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
        public double ThroatArea;
        public int ResultAddress;
        public double GrossThrust;
        public double VT;
        public double AMT;
        public double AMB;
        public double COEF;
        public classStationFull Inlet;
        public classStationFull Throat;
        public classStationFull Outlet;
        public classStationFull Ambient;
        public int NER;
        public double ER1;
        public double PRCoef;

        public classNOZDIV()
        {
            Name = "";
            Type = 12;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_NOZDIV];
            BrickData = new double[Constants.MaxBD_NOZDIV];
            DPsfA = 1;
            sfA = 1;
            sfNPRC = 1;
            // sfCOEF starts at 0.99, the only one of the four factors here not at 1, and below
            // classNOZCON's start of 1.
            sfCOEF = 0.99;
            ResultAddress = 0;
            GrossThrust = 0;
            VT = 0;
            AMT = 0;
            AMB = 0;
            COEF = 0;
            Inlet = new classStationFull();
            Throat = new classStationFull();
            Outlet = new classStationFull();
            Ambient = new classStationFull();
            NER = 0;
            ER1 = 0;
            // ThroatArea and PRCoef start at 0 like the other values that are not factors.
            ThroatArea = 0;
            PRCoef = 0; 
        }
    }
}
