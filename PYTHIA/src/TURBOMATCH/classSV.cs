/*
 * Holds one value SD and, for each of four positions (Inlet, Outlet, Bleed1, Bleed2), the count,
 * name, type and order of a referred brick. The four positions match the four stations of
 * classCOMPRE. Every number starts at 0 and every name empty.
 */
namespace TURBOMATCH
{
    public class classSV
    {
        public double SD;
        public int ReferredBrickCountAtInlet;
        public string ReferredBrickNameAtInlet;
        public int ReferredBrickTypeAtInlet;
        public int ReferredBrickOrderAtInlet;
        public int ReferredBrickCountAtOutlet;
        public string ReferredBrickNameAtOutlet;
        public int ReferredBrickTypeAtOutlet;
        public int ReferredBrickOrderAtOutlet;
        public int ReferredBrickCountAtBleed1;
        public string ReferredBrickNameAtBleed1;
        public int ReferredBrickTypeAtBleed1;
        public int ReferredBrickOrderAtBleed1;
        public int ReferredBrickCountAtBleed2;
        public string ReferredBrickNameAtBleed2;
        public int ReferredBrickTypeAtBleed2;
        public int ReferredBrickOrderAtBleed2;

        public classSV()
        {
            // Orders start at 0, not the -1 that classCOMPRE and similar classes give Order before
            // assignment, so a fresh instance reads as order 0 rather than unset.
            SD = 0;
            ReferredBrickNameAtInlet = "";
            ReferredBrickTypeAtInlet = 0;
            ReferredBrickOrderAtInlet = 0;
            ReferredBrickCountAtInlet = 0;
            ReferredBrickNameAtOutlet = "";
            ReferredBrickTypeAtOutlet = 0;
            ReferredBrickOrderAtOutlet = 0;
            ReferredBrickCountAtOutlet = 0;
            ReferredBrickNameAtBleed1 = "";
            ReferredBrickTypeAtBleed1 = 0;
            ReferredBrickOrderAtBleed1 = 0;
            ReferredBrickCountAtBleed1 = 0;
            ReferredBrickNameAtBleed2 = "";
            ReferredBrickTypeAtBleed2 = 0;
            ReferredBrickOrderAtBleed2 = 0;
            ReferredBrickCountAtBleed2 = 0;
        }
    }
}
