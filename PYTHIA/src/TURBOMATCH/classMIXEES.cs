/*
 * Holds one Type 8 brick with MainInlet, BleedInlet and Outlet stations. It has no brick-number or
 * brick-data arrays.
 */
using System;

namespace TURBOMATCH
{
    public class classMIXEES
    {
        public string Name = "";
        public int Type = 8;
        public int Order = -1;
        public classStationFull MainInlet;
        public classStationFull BleedInlet;
        public classStationFull Outlet;

        public classMIXEES()
        {
            Name = "";
            Type = 8;
            Order = -1;
            MainInlet = new classStationFull();
            BleedInlet = new classStationFull();
            Outlet = new classStationFull();
        }
    }
}
