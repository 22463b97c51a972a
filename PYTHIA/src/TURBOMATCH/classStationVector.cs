/*
 * Holds a station's state as eleven doubles in SV, all zero on creation.
 */
namespace TURBOMATCH
{
    public class classStationVector
    {
	public double[] SV = new double[11];
        public classStationVector()
        {
	    for(int i =0; i<10; i++)
	    {
            	this.SV[i] = 0;
	    }
        }
    }

}
