/*
 * Holds one brick data value with its brick's name and order. The parameterless constructor starts
 * at zero and an empty name; the other copies its three arguments.
 */
using TURBOMATCH;

namespace TURBOMATCH
{
    public class BD
    {
        public double BrickData;
        public string BrickName;
        public int BrickOrder;

        public BD()
        {
            BrickData = 0;
            BrickName = "";
            BrickOrder = 0;
        }

        public BD(double BrickData0, string BrickName0, int BrickOrder0)
        {
            BrickData = BrickData0;
            BrickName = BrickName0;
            BrickOrder = BrickOrder0;
        }
    }
}
