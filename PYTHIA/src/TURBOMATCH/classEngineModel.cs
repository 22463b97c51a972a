/*
 * Holds a whole engine as one array per brick type, each sized by a count given to the constructor
 * and filled with default brick objects. After construction, every slot can be read without a null
 * check. TotalBrickNumber is the sum of the fourteen counts. Each type's indexes run from 0 to its
 * count minus 1, independent of the other types.
 */
namespace TURBOMATCH
{
    public class classEngineModel
    {
        /// <summary>
        /// Example: 1 INTAKE, 2 COMPRE, 1 BURNER, 2 TURBIN, 1 NOZCON, 1 PERFOR and no others give
        /// 8.
        /// </summary>
        public int TotalBrickNumber;
        public int nINTAKE;
        public int nCOMPRE;
        public int nBURNER;
        public int nTURBIN;
        public int nNOZCON;
        public int nPERFOR;
        public int nPREMAS;
        public int nMIXEES;
        public int nARITHY;
        public int nMIXFUL;
        public int nDUCTER;
        public int nNOZDIV;
        public int nHETCOL;
        public int nHETHOT;

        /// <summary>
        /// Each array's length equals its count field, so either may bound a loop over that type.
        /// </summary>
        public classINTAKE[] INTAKE;
        public classCOMPRE[] COMPRE;
        public classBURNER[] BURNER;
        public classTURBIN[] TURBIN;
        public classNOZCON[] NOZCON;
        public classPERFOR[] PERFOR;
        public classPREMAS[] PREMAS;
        public classMIXEES[] MIXEES;
        public classARITHY[] ARITHY;
        public classMIXFUL[] MIXFUL;
        public classDUCTER[] DUCTER;
        public classNOZDIV[] NOZDIV;
        public classHETCOL[] HETCOL;
        public classHETHOT[] HETHOT;

        /// <summary>
        /// The fourteen int parameters follow the Type codes the brick classes set (INTAKE 1,
        /// COMPRE 2, BURNER 3, NOZCON 5 up to HETHOT 14). Since all share one type, a swapped
        /// argument still compiles and builds the wrong arrays.
        /// </summary>
        public classEngineModel(int nINTAKE0, int nCOMPRE0, int nBURNER0, int nTURBIN0, int nNOZCON0, int nPERFOR0, int nPREMAS0, int nMIXEES0, int nARITHY0, int nMIXFUL0, int nDUCTER0, int nNOZDIV0, int nHETCOL0, int nHETHOT0)
        {
            TotalBrickNumber = nINTAKE0 + nCOMPRE0 + nBURNER0 + nTURBIN0 + nNOZCON0 + nPERFOR0 + nPREMAS0 + nMIXEES0 + nARITHY0 + nMIXFUL0 + nDUCTER0 + nNOZDIV0 + nHETCOL0 + nHETHOT0;
            nINTAKE = nINTAKE0;
            nCOMPRE = nCOMPRE0;
            nBURNER = nBURNER0;
            nTURBIN = nTURBIN0;
            nNOZCON = nNOZCON0;
            nPERFOR = nPERFOR0;
            nPREMAS = nPREMAS0;
            nMIXEES = nMIXEES0;
            nARITHY = nARITHY0;
            nMIXFUL = nMIXFUL0;
            nDUCTER = nDUCTER0;
            nNOZDIV = nNOZDIV0;
            nHETCOL = nHETCOL0;
            nHETHOT = nHETHOT0;

            // A count of 0 gives an empty array, and its fill loop below does nothing; a negative
            // count throws OverflowException here.
            INTAKE = new classINTAKE[nINTAKE];
            COMPRE = new classCOMPRE[nCOMPRE];
            BURNER = new classBURNER[nBURNER];
            TURBIN = new classTURBIN[nTURBIN];
            NOZCON = new classNOZCON[nNOZCON];
            PERFOR = new classPERFOR[nPERFOR];
            PREMAS = new classPREMAS[nPREMAS];
            MIXEES = new classMIXEES[nMIXEES];
            ARITHY = new classARITHY[nARITHY];
            MIXFUL = new classMIXFUL[nMIXFUL];
            DUCTER = new classDUCTER[nDUCTER];
            NOZDIV = new classNOZDIV[nNOZDIV];
            HETCOL = new classHETCOL[nHETCOL];
            HETHOT = new classHETHOT[nHETHOT];

            // Without these loops each slot would stay null, and reading a field such as Inlet
            // from it would throw NullReferenceException.
            for (int i = 0; i < nINTAKE; i++)
            {
                INTAKE[i] = new classINTAKE();
            }
            for (int i = 0; i < nCOMPRE; i++)
            {
                COMPRE[i] = new classCOMPRE();
            }
            for (int i = 0; i < nBURNER; i++) 
            {
                BURNER[i] = new classBURNER();
            }
            for (int i = 0; i < nTURBIN; i++)
            {
                TURBIN[i] = new classTURBIN();
            }
            for (int i = 0; i < nNOZCON; i++)
            {
                NOZCON[i] = new classNOZCON();
            }
            for (int i = 0; i < nPERFOR; i++)
            {
                PERFOR[i] = new classPERFOR();
            }
            for (int i = 0; i < nPREMAS; i++)
            {
                PREMAS[i] = new classPREMAS();
            }
            for (int i = 0; i < nMIXEES; i++)
            {
                MIXEES[i] = new classMIXEES();
            }
            for (int i = 0; i < nARITHY; i++)
            {
                ARITHY[i] = new classARITHY();
            }
            for (int i = 0; i < nMIXFUL; i++)
            {
                MIXFUL[i] = new classMIXFUL();
            }
            for (int i = 0; i < nDUCTER; i++)
            {
                DUCTER[i] = new classDUCTER();
            }
            for (int i = 0; i < nNOZDIV; i++)
            {
                NOZDIV[i] = new classNOZDIV();
            }
            for (int i = 0; i < nHETCOL; i++)
            {
                HETCOL[i] = new classHETCOL();
            }
            for (int i = 0; i < nHETHOT; i++)
            {
                HETHOT[i] = new classHETHOT();
            }
        }
    }
}
