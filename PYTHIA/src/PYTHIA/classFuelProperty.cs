/*
 * Holds four-dimensional property tables indexed [FAR, WAR, P, T], plus the axis arrays FARs,
 * WARs, Ps and Ts. Each table dimension has the same length as the matching axis array.
 */
namespace PYTHIA {
	public class classFuelProperty
	{
		public int FARsize;
		public int WARsize;
		public int Psize;
		public int Tsize;
		public double[,,,] Table_h;
		public double[,,,] Table_s;
		public double[,,,] Table_rho;
		public double[,,,] Table_Cp;
		public double[] FARs;
		public double[] WARs;
		public double[] Ps;
		public double[] Ts;


		/// <summary>
		/// Sizes must be non-negative, because a negative size makes the array allocation throw. A
		/// size of zero gives empty tables and skips every fill loop.
		/// </summary>
		public classFuelProperty(int FARsize0,int WARsize0,int Psize0,int Tsize0)
		{
			FARsize = FARsize0;
			WARsize = WARsize0;
			Psize = Psize0;
			Tsize = Tsize0;
			Table_h = new double[FARsize0, WARsize0, Psize0, Tsize0];
			Table_s = new double[FARsize0, WARsize0, Psize0, Tsize0];
			Table_rho = new double[FARsize0, WARsize0, Psize0, Tsize0];
			Table_Cp = new double[FARsize0, WARsize0, Psize0, Tsize0];
			FARs = new double[FARsize0];
			WARs = new double[WARsize0];
			Ps = new double[Psize0];
			Ts = new double[Tsize0];

			// This loop writes 0 into every element, which array allocation has already done, so
			// the tables and axes start at 0 either way.
			for (int i= 0; i < FARsize0; i++)
			{
				for (int j = 0; j < WARsize0; j++)
				{
					for (int k = 0; k < Psize0; k++)
					{
						for (int m = 0; m < Tsize0; m++)
						{
							Table_h[i, j, k, m] = 0;
							Table_s[i, j, k, m] = 0;
							Table_rho[i, j, k, m] = 0;
							Table_Cp[i, j, k, m] = 0;
						}
					}
				}
			}
			for (int i = 0; i < FARsize0; i++)
			{
				FARs[i] = 0;
			}
			for (int j = 0; j < WARsize0; j++)
			{
				WARs[j] = 0;
			}
			for (int k = 0; k < Psize0; k++)
			{
				Ps[k] = 0;
			}
			for (int m = 0; m < Tsize0; m++)
			{
				Ts[m] = 0;
			}

		}
	}
}
