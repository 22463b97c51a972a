/*
 * Holds the model's variable-geometry maps in three arrays, one each for compressors, turbines and
 * burners, together with their counts. The constructor sizes each array from its count and fills
 * every slot with a new map built with the arguments 20, 20 and 6.
 */
namespace TURBOMATCH
{
    public class classVariableMapsInModel
    {
        public int nCOMPRE_MAPS;
        public int nTURBIN_MAPS;
        public int nBURNER_MAPS;

        public classVariableGeometryMap[] COMPRE_MAPS;
        public classVariableGeometryMap[] BURNER_MAPS;
        public classVariableGeometryMap[] TURBIN_MAPS;
        public classVariableMapsInModel(int nCOMPRE_MAPS0, int nTURBIN_MAPS0, int nBURNER_MAPS0)
        {
            this.nCOMPRE_MAPS = nCOMPRE_MAPS0;
            this.nTURBIN_MAPS = nTURBIN_MAPS0;
	    // The parameters come in the order compressor, turbine, burner, which differs from the
	    // order of the array fields.
	    this.nBURNER_MAPS = nBURNER_MAPS0;
            // A count of zero gives an empty array, and a negative count makes array creation
            // throw OverflowException.
            this.COMPRE_MAPS = new classVariableGeometryMap[nCOMPRE_MAPS0];
            this.TURBIN_MAPS = new classVariableGeometryMap[nTURBIN_MAPS0];
            this.BURNER_MAPS = new classVariableGeometryMap[nBURNER_MAPS0];
            for (int i = 0; i < nCOMPRE_MAPS0; i++)
            {
                // Each slot gets its own map instance, so changing one map leaves the others
                // untouched.
                this.COMPRE_MAPS[i] = new classVariableGeometryMap(20, 20, 6);
            }
            for (int i = 0; i < nTURBIN_MAPS0; i++)
            {
                this.TURBIN_MAPS[i] = new classVariableGeometryMap(20, 20, 6);
            }
            for (int i = 0; i < nBURNER_MAPS0; i++)
            {
                this.BURNER_MAPS[i] = new classVariableGeometryMap(20, 20, 6);
            }
	
        }
    }
}
