/*
 * Holds one Type 13 brick with brick-number and brick-data arrays sized by Constants.MaxBD_HETCOL
 * and its own ColdSideInlet and ColdSideOutlet stations. iHETHOT and CA start at 0, and KHECAL
 * starts at 1 as in classHETHOT.
 */
using System;

namespace TURBOMATCH
{
    public class classHETCOL
    {
        public string Name;
        public int Type;
        public int Order;
        public int[] BrickNumber;
        public double[] BrickData;
        public int iHETHOT;
        public double CA;
        public int KHECAL;
        public classStationFull ColdSideInlet;
        public classStationFull ColdSideOutlet;

        public classHETCOL()
        {
            Name = "";
            Type = 13;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_HETCOL];
            BrickData = new double[Constants.MaxBD_HETCOL];
            ColdSideInlet = new classStationFull();
            ColdSideOutlet = new classStationFull();
            iHETHOT = 0;
            CA = 0;
            KHECAL = 1;
        }
    }
}
