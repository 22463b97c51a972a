namespace TURBOMATCH
{
    /// <summary>
    /// The program's variable-geometry map type (PYTHIA.classVariableMap) under the engine's name.
    /// </summary>
    public class classVariableGeometryMap : PYTHIA.classVariableMap
    {
        /// <summary>
        /// BX, CX and DX are indexed [speed line, point, angle], sized by nCN, nPOINTS and nAngles;
        /// AX holds one value per speed line and ANG one per angle.
        /// </summary>
        public classVariableGeometryMap(int nCN0, int nPOINTS0, int nAngles0) : base(nCN0, nPOINTS0, nAngles0)
        {
        }


    }
}
