/*
 * Holds one Type 14 brick with brick-number and brick-data arrays sized by Constants.MaxBD_HETHOT
 * and three stations: ColdSideInlet, HotSideInlet and HotSideOutlet. The cold-side outlet station
 * is held by classHETCOL as ColdSideOutlet. iHETCOL starts at 0, KHECAL at 1 and the other numbers
 * at 0.
 */
using System;

namespace TURBOMATCH
{
    public class classHETHOT
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public int iHETCOL;
        public classStationFull ColdSideInlet;
        public classStationFull HotSideInlet;
        public classStationFull HotSideOutlet;
        public double ETAHE;
        public double DLP;
        public double TINHTC;
        public double HEUA;
        public double CA;
        public int KHECAL;
        public int IHND;
        public double ETASF;

        public classHETHOT()
        {
            Name = "";
            Type = 14;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_HETHOT];
            BrickData = new double[Constants.MaxBD_HETHOT];
            ColdSideInlet = new classStationFull();
            HotSideInlet = new classStationFull();
            HotSideOutlet = new classStationFull();
            iHETCOL = 0;
            ETAHE = 0;
            TINHTC = 0;
            HEUA = 0;
            CA = 0;
            DLP = 0;
            KHECAL = 1;
            IHND = 0;
            ETASF = 0;
        }
    }
}
