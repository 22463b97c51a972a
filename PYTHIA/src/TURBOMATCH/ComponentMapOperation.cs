using System.IO;
using PYTHIA;

namespace TURBOMATCH
{
    /// <summary>
    /// The engine's access to component maps. The maps, their files and the map search are the
    /// program's own (MapOperations, SearchTurbineDegradation), so the engine and the map viewer
    /// read and search one set of maps.
    /// </summary>
    public static class ComponentMapOperation
    {
        public static classFixedGeometryMap GetFixedGeometryMap(string ModelPathNameStr, string label, int NMAP, ref string NCodeError)
        {
            return PassFixedMapData(MapOperations.GetFixedMap(ModelPathNameStr, label, NMAP, ref NCodeError), "");
        }

        public static classVariableGeometryMap GetVariableGeometryMap(string ModelPathNameStr, string label, int NMAP, ref string NCodeError)
        {
            return PassVariableMapData(MapOperations.GetVariableMap(ModelPathNameStr, label, NMAP, ref NCodeError));
        }

        /// <summary>
        /// Deep copy of a map; the copy is sized to the source.
        /// </summary>
        public static classFixedGeometryMap PassFixedMapData(classFixedMap sourceMap, string NCodeError)
        {
            classFixedMap copy = MapOperations.PassFixedMapData(sourceMap, ref NCodeError);
            classFixedGeometryMap desMap = new classFixedGeometryMap(0, 0);
            desMap.nCN = copy.nCN;
            desMap.nPOINTS = copy.nPOINTS;
            desMap.BXM = copy.BXM;
            desMap.DBX = copy.DBX;
            desMap.AX = copy.AX;
            desMap.BX = copy.BX;
            desMap.CX = copy.CX;
            desMap.DX = copy.DX;
            return desMap;
        }

        public static classVariableGeometryMap PassVariableMapData(classVariableMap sourceMap)
        {
            string NCodeError = "";
            classVariableMap copy = MapOperations.PassVariableMapData(sourceMap, ref NCodeError);
            classVariableGeometryMap desMap = new classVariableGeometryMap(0, 0, 0);
            desMap.nCN = copy.nCN;
            desMap.nPOINTS = copy.nPOINTS;
            desMap.nAngles = copy.nAngles;
            desMap.BXM = copy.BXM;
            desMap.DBX = copy.DBX;
            desMap.AX = copy.AX;
            desMap.ANG = copy.ANG;
            desMap.BX = copy.BX;
            desMap.CX = copy.CX;
            desMap.DX = copy.DX;
            return desMap;
        }

        /// <summary>
        /// Map search on speed line A. Mode below 0 finds the point whose B equals the given B and
        /// returns C and D there; mode 0 to 1 takes it as the relative position along the line.
        /// </summary>
        public static string SearchFixedGeometryMap(double mode, double A, ref double B, ref double C, ref double D, classFixedMap map, ref int ICON)
        {
            return SearchTurbineDegradation.SearchFixedGeometryMap1(mode, A, ref B, ref C, ref D, map, ref ICON);
        }

        /// <summary>
        /// Compressor map (AX speed, BX pressure ratio, CX referred flow, DX efficiency) read at
        /// position Z (0 to 1) along speed line CN.
        /// </summary>
        public static string SearchFixedCompreMap_beta(double Z, double CN, ref double PR, ref double W, ref double ETA, classFixedMap map, ref int ICON)
        {
            return SearchTurbineDegradation.SearchFixedGeometryMap1(Z, CN, ref PR, ref W, ref ETA, map, ref ICON);
        }

        /// <summary>
        /// Puts the compressor's variable map at its stator angle (BrickData[15]) into its fixed map.
        /// </summary>
        public static string GetFixedMapfromVariableMap_COMPRE(int BrickOrder, double CN, int NMAP, classEngineModel EngineModel, ref classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel)
        {
            return MapAtAngle(VariableMapsInModel.COMPRE_MAPS[BrickOrder - 1], EngineModel.COMPRE[BrickOrder - 1].BrickData[15], ref FixedMapsInModel.COMPRE_MAPS[BrickOrder - 1, 0]);
        }

        /// <summary>
        /// Puts the turbine's variable map at its NGV angle (BrickData[11]) into its fixed map.
        /// </summary>
        public static string GetFixedMapfromVariableMap_TURBIN(int BrickOrder, double TFFDP, int NMAP, classEngineModel EngineModel, ref classFixedMapsInModel_TM FixedMapsInModel, classVariableMapsInModel VariableMapsInModel)
        {
            return MapAtAngle(VariableMapsInModel.TURBIN_MAPS[BrickOrder - 1], EngineModel.TURBIN[BrickOrder - 1].BrickData[11], ref FixedMapsInModel.TURBIN_MAPS[BrickOrder - 1, 0]);
        }

        // Blends the two tabulated angles that bracket Angle (the end pair outside the range).
        private static string MapAtAngle(classVariableGeometryMap VMap, double Angle, ref classFixedGeometryMap FMap)
        {
            string NCodeError = "";
            int k = 0;
            while (k < VMap.nAngles - 2 && Angle > VMap.ANG[k + 1]) k++;
            double[] ANG = { VMap.ANG[k], VMap.ANG[k + 1] };
            double[,,] XB = new double[VMap.nCN, VMap.nPOINTS, 2];
            double[,,] XC = new double[VMap.nCN, VMap.nPOINTS, 2];
            double[,,] XD = new double[VMap.nCN, VMap.nPOINTS, 2];
            for (int i = 0; i < VMap.nCN; i++)
            {
                for (int j = 0; j < VMap.nPOINTS; j++)
                {
                    for (int l = 0; l < 2; l++)
                    {
                        XB[i, j, l] = VMap.BX[i, j, k + l];
                        XC[i, j, l] = VMap.CX[i, j, k + l];
                        XD[i, j, l] = VMap.DX[i, j, k + l];
                    }
                }
            }
            FMap = new classFixedGeometryMap(VMap.nCN, VMap.nPOINTS);
            FMap.AX = (double[])VMap.AX.Clone();
            FMap.BXM = VMap.BXM;
            FMap.DBX = VMap.DBX;
            FMap.BX = MathFunctions.LAGINT(Angle, ANG, XB, ref NCodeError);
            FMap.CX = MathFunctions.LAGINT(Angle, ANG, XC, ref NCodeError);
            FMap.DX = MathFunctions.LAGINT(Angle, ANG, XD, ref NCodeError);
            return NCodeError;
        }

        /// <summary>
        /// Writes the design-point scale factors in the layout MapOperations.GetDPSF reads: a count
        /// and one line per brick for compressors (ETA, PR, WAC), burners (ETA, Theta, DELP),
        /// turbines (ETA, TF, DH) and ducts (DELP).
        /// </summary>
        public static string PutDPSF(StreamWriter fstr_out, classComponent[] ModelBricks, classEngineModel EngineModel)
        {
            fstr_out.WriteLine(EngineModel.nCOMPRE);
            for (int i = 0; i < EngineModel.nCOMPRE; i++)
            {
                fstr_out.WriteLine(EngineModel.COMPRE[i].DPsfETA + "," + EngineModel.COMPRE[i].DPsfPR + "," + EngineModel.COMPRE[i].DPsfWAC);
            }
            fstr_out.WriteLine(EngineModel.nBURNER);
            for (int i = 0; i < EngineModel.nBURNER; i++)
            {
                fstr_out.WriteLine(EngineModel.BURNER[i].DPsfETA + "," + EngineModel.BURNER[i].DPsfTheta + "," + EngineModel.BURNER[i].DPsfDELP);
            }
            fstr_out.WriteLine(EngineModel.nTURBIN);
            for (int i = 0; i < EngineModel.nTURBIN; i++)
            {
                fstr_out.WriteLine(EngineModel.TURBIN[i].DPsfETA + "," + EngineModel.TURBIN[i].DPsfTF + "," + EngineModel.TURBIN[i].DPsfDH);
            }
            fstr_out.WriteLine(EngineModel.nDUCTER);
            for (int i = 0; i < EngineModel.nDUCTER; i++)
            {
                fstr_out.WriteLine(EngineModel.DUCTER[i].DPsfDELP);
            }
            return "";
        }
    }
}
