/*
 * Holds one Type 9 brick: its name, an Order of -1 until assigned, and brick-number, brick-data
 * and value arrays each Constants.MaxBD_ARITHY long. The constructor repeats the field
 * initializers' values.
 */
using System;

namespace TURBOMATCH
{
    public class classARITHY
    {
        public string Name = "";
        public int Type = 9;
        public int Order = -1;
        public int[] BrickNumber;
        public double[] BrickData;
        public double[] value;

        public classARITHY()
        {
            Name = "";
            Type = 9;
            Order = -1;
            BrickNumber = new int[Constants.MaxBD_ARITHY];
            BrickData = new double[Constants.MaxBD_ARITHY];
            value = new double[Constants.MaxBD_ARITHY];
            return;
        }
    }
}
