/*
 * Allocates fixed-geometry map tables for an engine model, indexed first by entry. Each COMPRE
 * entry gets four maps; each BURNER, TURBIN, NOZCON and NOZDIV entry gets two; each HETHOT, DUCTER
 * and PREMAS entry gets one. Every map is created with 20 rows and 20 points whatever data is
 * loaded later, and every slot is non-null after construction.
 */
namespace TURBOMATCH
{
    public class classFixedMapsInModel_TM
    {
        public int nCOMPRE_MAPS;
        public int nTURBIN_MAPS;
        public int nBURNER_MAPS;
        public int nHETHOT_MAPS;
        public int nNOZCON_MAPS;
        public int nNOZDIV_MAPS;
        public int nDUCTER_MAPS;
        /// <summary>
        /// The second index picks one of a fixed set of maps per entry: 0 to 3 for COMPRE, and 0 to
        /// 1 for the other two-dimensional arrays.
        /// </summary>
        public classFixedGeometryMap[,] COMPRE_MAPS;
        public classFixedGeometryMap[,] BURNER_MAPS;
        public classFixedGeometryMap[,] TURBIN_MAPS;
        public classFixedGeometryMap[] HETHOT_MAPS;
        public classFixedGeometryMap[,] NOZCON_MAPS;
        public classFixedGeometryMap[,] NOZDIV_MAPS;
        public classFixedGeometryMap[] DUCTER_MAPS;
        public int nPREMAS_MAPS;
        public classFixedGeometryMap[] PREMAS_MAPS;

        /// <summary>
        /// Arguments come in the order COMPRE, TURBIN, BURNER, HETHOT, NOZCON, NOZDIV, DUCTER,
        /// PREMAS. This puts TURBIN before BURNER, unlike the field declarations and the engine
        /// model's constructor; all are ints, so a swap still compiles.
        /// </summary>
        public classFixedMapsInModel_TM(int nCOMPRE_MAPS0, int nTURBIN_MAPS0, int nBURNER_MAPS0,int nHETHOT_MAPS0,int nNOZCON_MAPS0,int nNOZDIV_MAPS0,int nDUCTER_MAPS0,int nPREMAS_MAPS0)
        {
            nCOMPRE_MAPS = nCOMPRE_MAPS0;
            nTURBIN_MAPS = nTURBIN_MAPS0;
            nBURNER_MAPS = nBURNER_MAPS0;
            nHETHOT_MAPS = nHETHOT_MAPS0;
            nNOZCON_MAPS = nNOZCON_MAPS0;
            nNOZDIV_MAPS = nNOZDIV_MAPS0;
            nDUCTER_MAPS = nDUCTER_MAPS0;
            nPREMAS_MAPS = nPREMAS_MAPS0;

            COMPRE_MAPS = new classFixedGeometryMap[nCOMPRE_MAPS, 4];
            BURNER_MAPS = new classFixedGeometryMap[nBURNER_MAPS, 2];
            TURBIN_MAPS = new classFixedGeometryMap[nTURBIN_MAPS, 2];
            HETHOT_MAPS = new classFixedGeometryMap[nHETHOT_MAPS];
            NOZCON_MAPS = new classFixedGeometryMap[nNOZCON_MAPS, 2];
            NOZDIV_MAPS = new classFixedGeometryMap[nNOZDIV_MAPS, 2];
            DUCTER_MAPS = new classFixedGeometryMap[nDUCTER_MAPS];
            PREMAS_MAPS = new classFixedGeometryMap[nPREMAS_MAPS];

            for (int j2 = 0; j2 < nCOMPRE_MAPS;j2++ )
            {
                for (int j3 = 0; j3 < 4; j3++)
                {
                    // Example: 2 COMPRE and 3 TURBIN entries with other counts 0 create 2 × 4 + 3
                    // × 2 = 14 maps, each 20 by 20.
                    COMPRE_MAPS[j2, j3] = new classFixedGeometryMap(20, 20);
                }
            }
            for (int j2 = 0; j2 < nTURBIN_MAPS;j2++ )
            {
                for (int j3 = 0; j3 < 2; j3++)
                {
                    TURBIN_MAPS[j2, j3] = new classFixedGeometryMap(20, 20);
                }
            }
            for (int j2 = 0; j2 < nBURNER_MAPS;j2++ )
            {
                for (int j3 = 0; j3 < 2;j3++ )
                {
                    BURNER_MAPS[j2, j3] = new classFixedGeometryMap(20, 20);
                }

            }
            for (int j2 = 0; j2 < nHETHOT_MAPS; j2++)
            {
                HETHOT_MAPS[j2] = new classFixedGeometryMap(20, 20);
            }
            for (int j2 = 0; j2 < nNOZCON_MAPS; j2++)
            {
                for (int j3 = 0; j3 < 2; j3++)
                {
                    NOZCON_MAPS[j2, j3] = new classFixedGeometryMap(20, 20);
                }
            }
            for (int j2 = 0; j2 < nNOZDIV_MAPS; j2++)
            {
                for (int j3 = 0; j3 < 2; j3++)
                {
                    NOZDIV_MAPS[j2, j3] = new classFixedGeometryMap(20, 20);
                }
            }
            for (int j2 = 0; j2 < nDUCTER_MAPS; j2++)
            {
                DUCTER_MAPS[j2] = new classFixedGeometryMap(20, 20);
            }
            for (int i = 0; i < nPREMAS_MAPS; i++)
            {
                PREMAS_MAPS[i] = new classFixedGeometryMap(20, 20);
            }
        }
    }
}
