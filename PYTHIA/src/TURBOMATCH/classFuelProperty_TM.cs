/*
 * Holds four property tables, h, s, rho and Cp, each a four-dimensional grid indexed by FAR, WAR,
 * P and T positions. There is one axis array per dimension, with length equal to that dimension.
 * The constructor allocates everything from the four sizes and sets every entry to 0.
 */
namespace TURBOMATCH
{
    public class classFuelProperty_TM
    {
        public int FARsize;
        public int WARsize;
        public int Psize;
        public int Tsize;
        /// <summary>
        /// Each table holds FARsize × WARsize × Psize × Tsize doubles. Sizes 5, 3, 10 and 50 give
        /// 7,500 entries per table and 30,000 over all four, about 240 KB.
        /// </summary>
        public double[, , ,] Table_h;
        public double[, , ,] Table_s;
        public double[, , ,] Table_rho;
        public double[, , ,] Table_Cp;
        /// <summary>
        /// Axis values start at 0 like the tables, so they hold no grid values until written.
        /// </summary>
        public double[] FARs;
        public double[] WARs;
        public double[] Ps;
        public double[] Ts;

        public classFuelProperty_TM(int FARsize0, int WARsize0, int Psize0, int Tsize0)
        {
            FARsize = FARsize0;
            WARsize = WARsize0;
            Psize = Psize0;
            Tsize = Tsize0;

            Table_h = new double[FARsize, WARsize, Psize, Tsize];
            Table_s = new double[FARsize, WARsize, Psize, Tsize];
            Table_rho = new double[FARsize, WARsize, Psize, Tsize];
            Table_Cp = new double[FARsize, WARsize, Psize, Tsize];
            FARs = new double[FARsize];
            WARs = new double[WARsize];
            Ps = new double[Psize];
            Ts = new double[Tsize];

            //初期化
            for (int i = 0; i < FARsize; i++)
            {
                for (int j = 0; j < WARsize; j++)
                {
                    for (int k = 0; k < Psize; k++)
                    {
                        for (int l = 0; l < Tsize; l++)
                        {
                            Table_h[i, j, k, l] = 0;
                            Table_s[i, j, k, l] = 0;
                            Table_rho[i, j, k, l] = 0;
                            Table_Cp[i, j, k, l] = 0;
                        }
                    }
                }
            }
            for (int i = 0; i < FARsize; i++)
            {
                FARs[i] = 0;
            }
            for (int j = 0; j < WARsize; j++)
            {
                WARs[j] = 0;
            }
            for (int k = 0; k < Psize; k++)
            {
                Ps[k] = 0;
            }
            for (int l = 0; l < Tsize; l++)
            {
                Ts[l] = 0;
            }
        }
    }
}
