namespace TURBOMATCH
{
    /// <summary>
    /// A map table with nCN rows: AX has one value per row, and BX, CX and DX are nCN by nPOINTS
    /// grids.
    /// </summary>
    public class classFixedGeometryMap
    {
        public int nCN;

        public int nPOINTS;

        public double[] AX;

        public double[,] BX;

        public double[,] CX;

        public double[,] DX;

        public double BXM;

        public double DBX;

        /// <summary>
        /// Both dimensions must be non-negative. BXM starts at 0 and DBX at 1.
        /// </summary>
        public classFixedGeometryMap(int nCN0,int nPOINTS0)
        {
            nCN = nCN0;
            nPOINTS = nPOINTS0;
            AX = new double[nCN0];
            BX = new double[nCN0, nPOINTS0];
            CX = new double[nCN0, nPOINTS0];
            DX = new double[nCN0, nPOINTS0];
            BXM = 0;
            DBX = 1;
        }
    }
}
