/*
 * Stores a variable-geometry map as data indexed by speed line. AX holds the nCN speed values, and
 * BX, CX and DX are indexed [speed line, point, angle], with ANG holding the nAngles angle values.
 * The counts start at -1, but the constructor always overwrites them.
 */
using System;

namespace PYTHIA {
    /// <summary>
    /// 可変圧縮機等の形状を持つ性能マップで使用するクラス
    /// </summary>
    public class classVariableMap
    {
        public double[] AX; //Speed Number for COMPRE Maps
        public double[,,] BX;
        public double[,,] CX;
        public double[,,] DX;
        public double[] ANG;       //"Angle" Index data for COMPRE Maps
        public double BXM;
        public Int32 nCN = -1;
        public Int32 nPOINTS = -1;
        public Int32 nAngles = -1;
        public double DBX = 1.0;

        public classVariableMap(Int32 nCN0, Int32 nPOINTS0, Int32 nAngles0)
        {
            nCN = nCN0;
            nPOINTS = nPOINTS0;
            nAngles = nAngles0;
            AX = new double[nCN0];
            BX = new double[nCN0, nPOINTS0, nAngles0];
            CX = new double[nCN0, nPOINTS0, nAngles0];
            DX = new double[nCN0, nPOINTS0, nAngles0];
            ANG = new double[nAngles0];
            BXM = 0.0;
            DBX = 1.0;
        }
    }
}
