namespace TURBOMATCH
{
    /// <summary>
    /// A map table with nCN rows: AX has one value per row, and BX, CX and DX are nCN by nPOINTS
    /// grids. It is the program's map type (PYTHIA.classFixedMap), so the engine and the map viewer
    /// read the same maps and search them with the same code.
    /// </summary>
    public class classFixedGeometryMap : PYTHIA.classFixedMap
    {
        /// <summary>
        /// Both dimensions must be non-negative. BXM starts at 0 and DBX at 1.
        /// </summary>
        public classFixedGeometryMap(int nCN0,int nPOINTS0) : base(nCN0, nPOINTS0)
        {
        }
    }
}
