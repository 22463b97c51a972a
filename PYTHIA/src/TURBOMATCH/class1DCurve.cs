/*
 * Holds a curve as parallel X and Y arrays, both nPOINTS long and zeroed on creation.
 */
namespace TURBOMATCH
{
    public class class1DCurve
    {
        public int nPOINTS;
        public double[] X;
        public double[] Y;

        public class1DCurve(int nPOINTS0)
        {
            nPOINTS = nPOINTS0;
            X = new double[nPOINTS0];
            Y = new double[nPOINTS0];
        }
    }
}
