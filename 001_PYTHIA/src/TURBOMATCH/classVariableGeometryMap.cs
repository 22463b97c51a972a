namespace TURBOMATCH
{
    public class classVariableGeometryMap
    {
        /// <summary>
        /// The -1 field defaults are always overwritten by the constructor.
        /// </summary>
        public int nCN = -1;
        public int nPOINTS = -1;
        public int nAngles = -1;
        public double[] AX;
        public double[,,] BX;
        public double[,,] CX;
        public double[,,] DX;
        public double[] ANG;
        public double BXM;
        public double DBX =1.0;

        /// <summary>
        /// BX, CX and DX are indexed [speed line, point, angle], sized by nCN, nPOINTS and nAngles;
        /// AX holds one value per speed line and ANG one per angle.
        /// </summary>
        public classVariableGeometryMap(int nCN0, int nPOINTS0, int nAngles0)
        {
            this.nCN = nCN0;
            this.nPOINTS = nPOINTS0;
            this.nAngles = nAngles0;
            this.AX = new double[nCN0];
            this.BX = new double[nCN0, nPOINTS0, nAngles0];
            this.CX = new double[nCN0, nPOINTS0, nAngles0];
            this.DX = new double[nCN0, nPOINTS0, nAngles0];
            this.ANG = new double[nAngles0];
            this.BXM = 0.0;
	    this.DBX=1.0;
        }


    }
}
