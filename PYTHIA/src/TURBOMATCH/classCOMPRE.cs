/*
 * Holds the inputs, state and results of one Type 2 brick. It has brick-number and brick-data
 * arrays sized by Constants.MaxBD_COMPRE and three families of scale factors (DPsf, ADsf and sf,
 * each for PR, WAC and ETA). It also holds working values such as PR, ETA, WAC and SURGE, and four
 * stations: Inlet, Outlet, Bleed1 and Bleed2. All nine factors start at 1, VarGeo at false and
 * other numbers at 0.
 */
using System;

namespace TURBOMATCH
{
    public class classCOMPRE
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public double DPsfPR;
        public double DPsfWAC;
        public double DPsfETA;
        public double ADsfPR;
        public double ADsfWAC;
        public double ADsfETA;
        public double sfPR;
        public double sfWAC;
        public double sfETA;
        public double DPTratio;
        public int ResultAddress;
        public double COMWK;
        public double CNdp;
        public double CN;
        public double PCN;
        public double PR;
        public double ETA;
        public double WAC;
        public double WAD;
        public double SURGE;
        /// <summary>
        /// Holds exactly two entries, so only indexes 0 and 1 are valid.
        /// </summary>
        public int[] VariableAddress;
        public classStationFull Inlet;
        public classStationFull Outlet;
        public classStationFull Bleed1;
        public classStationFull Bleed2;
        public int NER;
        public double ER1;
        public bool VarGeo;        

        public classCOMPRE()
        {
            Name = "";
            Type = 2;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_COMPRE];
            BrickData = new double[Constants.MaxBD_COMPRE];
            DPTratio = 0;
            DPsfPR = 1;
            DPsfWAC = 1;
            DPsfETA = 1;
            ADsfPR = 1;
            ADsfWAC = 1;
            ADsfETA = 1;
            sfPR = 1;
            sfWAC = 1;
            sfETA = 1;
            ResultAddress = 0;
            COMWK = 0;
            CNdp = 0;
            CN = 0;
            PCN = 0;
            PR = 0;
            ETA = 0;
            WAC = 0;
            WAD = 0;
            SURGE = 0;
            VariableAddress = new int[2];
            // Each compressor gets four fresh station objects, so no two new instances share a
            // station.
            Inlet = new classStationFull();
            Outlet = new classStationFull();
            Bleed1 = new classStationFull();
            Bleed2 = new classStationFull();
            NER = 0;
            ER1 = 0;
            VarGeo = false;
        }
    }
}
