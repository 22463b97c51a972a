/*
 * Builds fixed lookup maps as classFixedMap objects from numeric tables written into the code,
 * with one static factory method per map. Each method picks a curve count CNC and a point count
 * POINTSC. It declares one value per curve (ACF) and three tables with one row per curve (BCF,
 * CCF, DCF). It then sets the counts, BXM and DBX on a new map and copies the tables in with
 * nested loops. The methods share no state, and each call builds a new map from newly created
 * local arrays, so the calls can be made in any order.
 */
using System.Windows.Forms;

namespace PYTHIA
{
    public partial class MapOperations
    {
        /// <summary>
        /// Builds a map of ten curves with twelve points each, in which every curve carries the
        /// same B, C and D values and only the AX value tells the curves apart.
        /// </summary>
        public static classFixedMap FixedBURNERMap1()
        {

            // Every table below must have at least CNC rows and POINTSC columns, and the map's
            // arrays must be at least that large, or the copy loops throw
            // IndexOutOfRangeException.
            int CNC = 10, POINTSC = 12;
            classFixedMap MapBurn = new classFixedMap(CNC, POINTSC);


            // One value per curve, 1 to 10 in steps of 1, copied into AX so that AX[i] goes with
            // row i of BX, CX and DX.
            double[] ACF = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };


            // All ten rows are identical, so every curve has the same twelve BX points; the last
            // step jumps from 0.9 to 10.
            double[,] BCF = new double[,]
            {
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},

{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10}
            };


            // CCF rows are identical too: 0.86 at the first point, rising to 1 at the fifth point
            // and staying 1, so CX is 1 for every BX from 0.3 up to 10.
            double[,] CCF = new double[,]
            {
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },

{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 },
{ 0.86, 0.96, 0.982, 0.987, 1, 1, 1, 1, 1, 1, 1, 1 }
            };

            // DCF repeats BCF value for value, so DX equals BX at every point of this map.
            double[,] DCF = new double[,]
            {
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},

{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10},
{0, 0.05, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 10}
            };


            // The counts are set to the same values passed to the constructor, so nCN and nPOINTS
            // match the table sizes.
            MapBurn.nCN = CNC;
            MapBurn.nPOINTS = POINTSC;

            // BXM is 0 in every map built here; DBX is 10 only in this method and 1 in all the
            // others.
            MapBurn.BXM = 0;
            MapBurn.DBX = 10;


            // Copies one value per curve, so AX needs at least CNC entries.
            for (int i = 0; i < CNC; i++)
            {
                MapBurn.AX[i] = ACF[i];
            }


            // Fills BX, CX and DX together, with row i as curve i and column k as its k-th point;
            // for i = 2, k = 4 this stores BX = 0.3, CX = 1, DX = 0.3.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapBurn.BX[i, k] = BCF[i, k];
                    MapBurn.CX[i, k] = CCF[i, k];
                    MapBurn.DX[i, k] = DCF[i, k];
                }
            }
            return MapBurn;
        }

        /// <summary>
        /// Builds a ten-curve map with POINTSC set to eight, pairing the rows with the same curve
        /// values 1 to 10 as FixedBURNERMap1.
        /// </summary>
        public static classFixedMap FixedBURNERMap11()
        {
            int CNC = 10, POINTSC = 8;
            classFixedMap MapBurn11 = new classFixedMap(CNC, POINTSC);


            double[] ACF = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };


            double[,] BCF = new double[,]
            {
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50},
 {0,0.10,0.15,0.20,0.25,0.30,0.35,0.40,0.45,0.50}
            };


            // CCF rows are identical, start at 0 and rise along the row; at k = 3 every curve
            // holds BX = 0.20, CX = 0.00295, DX = 0.200.
            double[,] CCF = new double[,]
            {
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813},
 {0,0.000981,0.00183,0.00295,0.00428,0.00812,0.00991,0.0121,0.015,0.01813}
            };

            // DCF carries the same numbers as BCF, so DX equals BX here as well.
            double[,] DCF = new double[,]
            {
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500},
 {0,0.100,0.150,0.200,0.250,0.300,0.350,0.400,0.450,0.500}
            };


            MapBurn11.nCN = CNC;
            MapBurn11.nPOINTS = POINTSC;

            MapBurn11.BXM = 0;
            MapBurn11.DBX = 1;


            for (int i = 0; i < CNC; i++)
            {
                MapBurn11.AX[i] = ACF[i];
            }


            for (int i = 0; i < CNC; i++)
            {
                // Reads columns 0 to POINTSC - 1 of each table row.
                for (int k = 0; k < POINTSC; k++)
                {
                    MapBurn11.BX[i, k] = BCF[i, k];
                    MapBurn11.CX[i, k] = CCF[i, k];
                    MapBurn11.DX[i, k] = DCF[i, k];
                }
            }
            return MapBurn11;
        }

        /// <summary>
        /// Builds a map of eight curves with ten points each, where BX and DX are shared by all
        /// curves and CX changes from curve to curve.
        /// </summary>
        public static classFixedMap FixedHETHOTMap1()
        {
            int CNC = 8, POINTSC = 10;
            classFixedMap MapHETHOT = new classFixedMap(CNC, POINTSC);


            // Curve values are unevenly spaced: neighbouring entries differ by 0.25 at the low end
            // and by 90 between the last two.
            double[] ACF = { 1, 1.25, 1.5, 2, 3, 5, 10, 100 };


            // BCF and DCF both run 1 to 10 in every row, so BX equals DX throughout this map.
            double[,] BCF = new double[,]
            {
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10}
            };


            // CX rises along each row and never falls from one row to the next in any column; for
            // example, curve 3 (AX = 2) at k = 4 holds BX = 5, CX = 0.824.
            double[,] CCF = new double[,]
            {
 {0.471,0.608,0.676,0.718,0.748,0.77,0.787,0.801,0.813,0.823},
 {0.483,0.632,0.707,0.753,0.785,0.809,0.828,0.843,0.855,0.866},
 {0.490,0.645,0.723,0.772,0.805,0.829,0.848,0.863,0.876,0.886},
 {0.497,0.659,0.741,0.79,0.824,0.848,0.867,0.882,0.894,0.904},
 {0.502,0.669,0.753,0.804,0.838,0.862,0.881,0.895,0.907,0.917},
 {0.505,0.675,0.76,0.811,0.846,0.870,0.889,0.903,0.914,0.924},
 {0.506,0.677,0.763,0.815,0.849,0.874,0.892,0.906,0.918,0.927},
 {0.506,0.678,0.764,0.816,0.850,0.875,0.893,0.908,0.919,0.928}
            };

            double[,] DCF = new double[,]
            {
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10},
 { 1,2,3,4,5,6,7,8,9,10}
            };


            MapHETHOT.nCN = CNC;
            MapHETHOT.nPOINTS = POINTSC;

            MapHETHOT.BXM = 0;
            MapHETHOT.DBX = 1;


            for (int i = 0; i < CNC; i++)
            {
                MapHETHOT.AX[i] = ACF[i];
            }


            // For i = 7, k = 9 this stores BX = 10, CX = 0.928, DX = 10, the largest CX in the
            // map.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapHETHOT.BX[i, k] = BCF[i, k];
                    MapHETHOT.CX[i, k] = CCF[i, k];
                    MapHETHOT.DX[i, k] = DCF[i, k];
                }
            }
            return MapHETHOT;
        }

        /// <summary>
        /// Builds a map of ten curves with five points each, pairing the curves with AX values from
        /// 0.3 to 1.2 in steps of 0.1.
        /// </summary>
        public static classFixedMap FixedCOMPREMap1()
        {
            int CNC = 10, POINTSC = 5;
            classFixedMap MapCompr = new classFixedMap(CNC, POINTSC);


            double[] ACF = { 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1, 1.1, 1.2 };



            // Every row starts at 1.0 and rises along the row, and the end values grow with the
            // curve index, from 1.048 on the first row to 1.66 on the last.
            double[,] BCF = new double[,]
            {
{ 1.0, 1.028, 1.0384, 1.0448, 1.048 },
{ 1.0, 1.040, 1.0752, 1.092,   1.100 },
{ 1.0, 1.0512, 1.116, 1.132,   1.148 },
{ 1.0, 1.088,  1.160, 1.1896, 1.1952 },
{ 1.0, 1.1184, 1.184, 1.2176, 1.2672 },

{ 1.0, 1.160,  1.228, 1.272,   1.332 },
{ 1.0, 1.152,  1.266, 1.3312,  1.4 },
{ 1.0, 1.1352, 1.2944,1.4,     1.48 },
{ 1.0, 1.220,  1.400, 1.5,     1.584 },
{ 1.0, 1.312,  1.48,  1.58,    1.66 }
            };



            // CCF falls or stays level along each row, and its first column grows with the curve
            // index, from 243.6 to 750.
            double[,] CCF = new double[,]
            {
{ 243.6, 199.8, 166.8, 133.2, 86.4 },
{ 286.8, 253.2, 209.4, 183.6, 156.6 },
{ 333.6, 310.2, 259.8, 240,   213.6 },
{ 383.4, 358.2, 313.2, 276.6, 266.4 },
{ 439.8, 428.4, 406.8, 388.2, 342.6 },

{ 499.8, 493.2, 476.4, 456.6, 406.8 },
{ 566.4, 566.4, 553.2, 528.6, 474 },
{ 633.6, 633.6, 625.8, 600,   553.2 },
{ 700.2, 700.2, 700.2, 693.6, 656.4 },
{ 750,   750,   750,   749.4, 736.8 }
            };

            // Each DCF row peaks at an inner point rather than at either end; curve 5 (AX = 0.8)
            // peaks at k = 3 with 0.9108.
            double[,] DCF = new double[,]
            {
{ 0.7559,0.7665,0.7559,0.7251,0.6415 },
{ 0.7559,0.792, 0.8026,0.7762,0.7401 },
{ 0.7506,0.8026,0.8439,0.8281,0.7762 },
{ 0.7454,0.8281,0.88,  0.8281,0.8078 },
{ 0.7251,0.8281,0.88,  0.9038,0.8281 },

{ 0.6882,0.8281,0.88,  0.9108,0.8272 },
{ 0.6415,0.7762,0.8589,0.9011,0.8175 },
{ 0.6002,0.7251,0.828,0.88,   0.7867 },
{ 0.5694,0.7251,0.8026,0.8026,0.7251 },
{ 0.5174,0.7251,0.7612,0.7251,0.6415 }
            };



            MapCompr.nCN = CNC;
            MapCompr.nPOINTS = POINTSC;

            MapCompr.BXM = 0;
            MapCompr.DBX = 1;


            for (int i = 0; i < CNC; i++)
            {
                MapCompr.AX[i] = ACF[i];
            }


            // For i = 3, k = 2 this stores BX = 1.160, CX = 313.2, DX = 0.88 under AX = 0.6.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapCompr.BX[i, k] = BCF[i, k];
                    MapCompr.CX[i, k] = CCF[i, k];
                    MapCompr.DX[i, k] = DCF[i, k];
                }
            }
            return MapCompr;
        }

        /// <summary>
        /// Uses the same sizes, curve values, BXM and DBX as FixedCOMPREMap1, with different B, C
        /// and D tables.
        /// </summary>
        public static classFixedMap FixedCOMPREMap2()
        {
            int CNC = 10, POINTSC = 5;
            classFixedMap MapCompr = new classFixedMap(CNC, POINTSC);


            double[] ACF = { 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1, 1.1, 1.2 };



            double[,] BCF = new double[,]
            {
{ 1.0,  1.042,  1.0576, 1.0672, 1.072 },
{ 1.0,  1.06,   1.1128, 1.138,  1.15 },
{ 1.0,  1.076,  1.174,  1.198,  1.222 },
{ 1.0,  1.132,  1.24,   1.2844, 1.2928 },
{ 1.0,  1.222,  1.276,  1.336,  1.4008 },

{ 1.0,  1.3,    1.342,  1.4296, 1.498 },
{ 1.0,  1.3288, 1.39,   1.5424, 1.6 },
{ 1.0,  1.3312, 1.51,   1.642,  1.72 },
{ 1.0,  1.486,  1.672,  1.8004, 1.876 },
{ 1.0,  1.468,  1.72,   1.87,   1.99 }
            };



            // The first column here is exactly half of FixedCOMPREMap1's, for example 121.8
            // against 243.6 and 375 against 750; the other columns do not all follow that ratio.
            double[,] CCF = new double[,]
            {
{ 121.8, 99.9,  83.4,  66.6,  43.2 },
{ 143.4, 126.6, 104.7, 91.8,  78.3 },
{ 166.8, 155.1, 129.9, 120,   106.8 },
{ 191.7, 179.1, 156.6, 138.3, 133.2 },
{ 219.9, 210.3, 203.4, 191.7, 171.3 },

{ 249.9, 242.7, 238.2, 224.1, 203.4 },
{ 283.2, 279.9, 276.6, 254.7, 237 },
{ 316.8, 316.5, 308.4, 293.4, 276.6 },
{ 350.1, 350.1, 349.2, 341.7, 328.2 },
{ 375,   375,   375,   374.7, 368.4 }
            };

            // Rows 0 to 3 and row 9 match FixedCOMPREMap1's DCF value for value; rows 4 to 8
            // differ at some inner points.
            double[,] DCF = new double[,]
            {
{ 0.7559, 0.7665, 0.7559, 0.7251, 0.6415 },
{ 0.7559, 0.792,  0.8026, 0.7762, 0.7401 },
{ 0.7506, 0.8026, 0.8439, 0.8281, 0.7762 },
{ 0.7454, 0.8281, 0.88,   0.8281, 0.8078 },
{ 0.7251, 0.8545, 0.88,   0.9011, 0.8281 },

{ 0.6882, 0.8545, 0.88,   0.9011, 0.8272 },
{ 0.6415, 0.8281, 0.8589, 0.88,   0.8175 },
{ 0.6002, 0.7762, 0.8589, 0.8589, 0.7867 },
{ 0.5694, 0.7762, 0.8078, 0.7762, 0.7251 },
{ 0.5174, 0.7251, 0.7612, 0.7251, 0.6415 }
            };



            MapCompr.nCN = CNC;
            MapCompr.nPOINTS = POINTSC;

            MapCompr.BXM = 0;
            MapCompr.DBX = 1;

            // Set A array
            for (int i = 0; i < CNC; i++)
            {
                MapCompr.AX[i] = ACF[i];
            }


            // For i = 9, k = 4 this stores BX = 1.99, CX = 368.4, DX = 0.6415 under AX = 1.2.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapCompr.BX[i, k] = BCF[i, k];
                    MapCompr.CX[i, k] = CCF[i, k];
                    MapCompr.DX[i, k] = DCF[i, k];
                }
            }
            return MapCompr;
        }

        /// <summary>
        /// Builds a map of ten curves with five points each, with B values that climb much higher
        /// than in the maps with AX from 0.3 to 1.2.
        /// </summary>
        public static classFixedMap FixedCOMPREMap3()
        {
            int CNC = 10, POINTSC = 5;
            classFixedMap MapCompr = new classFixedMap(CNC, POINTSC);

            // The curve values are unevenly spaced between 0.562 and 1.292, and 1 sits at index 4.
            double[] ACF = { 0.562, 0.674, 0.787, 0.899, 1, 1.034, 1.067, 1.124, 1.236, 1.292 };

            // Rows start at 1.0 and rise, and the end values grow from 4.549 to 14.412; the second
            // column does not rise steadily (3.093 on row 1, then 2.68 on row 2).
            double[,] BCF = new double[,]
            {
    { 1.0,   2.428,  2.869,  3.835,  4.549 },
    { 1.0,   3.093,  3.933,  4.689,  5.529 },
    { 1.0,   2.68,   4.521,  6.313,  6.523 },
    { 1.0,   3.429,  5.697,  7.538,  7.958 },
    { 1.0,   5.277,  7.202,  8.567,  9.596 },

    { 1.0,   5.613,  7.622,  9.134,  10.219 },
    { 1.0,   6.117,  8.308,  9.638,  10.996 },
    { 1.0,   5.466,  8.371,  9.883,  11.815 },
    { 1.0,   7.622,  11.059, 13.159, 13.656 },
    { 1.0,   6.481,  10.219, 12.711, 14.412 }
            };


            // Each row falls or stays level along the row, and the last row holds 146.2 at every
            // point.
            double[,] CCF = new double[,]
            {
    { 51,   49.5, 48.8, 46.7, 44.5 },
    { 59.3, 58.8, 57.9, 56.7, 55 },
    { 70,   70,   68.8, 66.4, 65.7 },
    { 84.8, 84.8, 84,   81.7, 80.5 },
    { 101.7,101.7,101,  99.5, 97.4 },

    { 108.1,108.1,107.1,106,  104 },
    { 114.5,114.5,114.3,113.3,112.4 },
    { 122.9,122.9,122.9,122.1,120.7 },
    { 139.8,139.8,139.8,139.3,139 },
    { 146.2,146.2,146.2,146.2,146.2 }
            };

            double[,] DCF = new double[,]
            {
    { 0.5908,0.6424,0.6527,0.6734,0.6424 },
    { 0.5908,0.694, 0.725, 0.7456,0.725 },
    { 0.5857,0.6837,0.7774,0.7774,0.7697 },
    { 0.5805,0.725, 0.8084,0.8084,0.7929 },
    { 0.5719,0.7774,0.8394,0.8394,0.8058 },

    { 0.5702,0.7774,0.8394,0.8394,0.8041 },
    { 0.5599,0.7774,0.8394,0.8394,0.7981 },
    { 0.5392,0.725, 0.8084,0.8394,0.7774 },
    { 0.4764,0.725, 0.7826,0.725, 0.6992 },
    { 0.4661,0.6424,0.7508,0.725, 0.6424 }
            };


            MapCompr.nCN = CNC;
            MapCompr.nPOINTS = POINTSC;

            MapCompr.BXM = 0;
            MapCompr.DBX = 1;


            for (int i = 0; i < CNC; i++)
            {
                MapCompr.AX[i] = ACF[i];
            }


            // For i = 4 (AX = 1), k = 2 this stores BX = 7.202, CX = 101, DX = 0.8394.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapCompr.BX[i, k] = BCF[i, k];
                    MapCompr.CX[i, k] = CCF[i, k];
                    MapCompr.DX[i, k] = DCF[i, k];
                }
            }
            return MapCompr;
        }

        /// <summary>
        /// Builds a map of ten curves with five points each, on the same curve values as
        /// FixedCOMPREMap1 and FixedCOMPREMap2.
        /// </summary>
        public static classFixedMap FixedCOMPREMap4()
        {
            int CNC = 10, POINTSC = 5;
            classFixedMap MapCompr = new classFixedMap(CNC, POINTSC);

            double[] ACF = { 0.3, 0.4, 0.5, 0.6, 0.7, 0.8, 0.9, 1, 1.1, 1.2 };


            // Rows start at 1.0 and rise, with end values from 1.120 on the first row to 2.65 on
            // the last.
            double[,] BCF = new double[,]
            {
    { 1.0,   1.07,  1.096,  1.112,  1.120 },
    { 1.0,   1.100, 1.188,  1.230,  1.250 },
    { 1.0,   1.128, 1.29,   1.33,   1.370 },
    { 1.0,   1.220, 1.400,  1.474,  1.488 },
    { 1.0,   1.370, 1.524,  1.56,   1.668 },

    { 1.0,   1.500, 1.638,  1.716,  1.83 },
    { 1.0,   1.548, 1.724,  1.904,  2.0 },
    { 1.0,   1.552, 1.850,  2.070,  2.2 },
    { 1.0,   1.810, 2.120,  2.334,  2.46 },
    { 1.0,   2.0,   2.350,  2.45,   2.65 }
            };


            double[,] CCF = new double[,]
            {
    { 73,  60,    50,   40,   26 },
    { 86,  76,    62.9, 55,   47 },
    { 100, 93,    78,   72,   64 },
    { 115, 107.5, 94,   83,   80 },
    { 132, 126.2, 118,  115,  102.8 },

    { 150, 145.6, 140,  134.5,122 },
    { 170, 168,   163.5,152.8,142.2 },
    { 190, 189.9, 185,  176,  166.6 },
    { 210, 210,   209.5,205,  197 },
    { 225, 225,   225,  224.9,221 }
            };


            // As in the other maps on these curve values, each DCF row rises to an inner maximum
            // and then falls off.
            double[,] DCF = new double[,]
            {
    { 0.73, 0.74,  0.73,  0.7,  0.62 },
    { 0.73, 0.765, 0.775, 0.75, 0.715 },
    { 0.725,0.775, 0.815, 0.8,  0.75 },
    { 0.72, 0.8,   0.85,  0.8,  0.78 },
    { 0.7,  0.825, 0.87,  0.87, 0.8 },

    { 0.665,0.825, 0.87,  0.87, 0.799 },
    { 0.62, 0.8,   0.85,  0.85, 0.79 },
    { 0.58, 0.75,  0.83,  0.83, 0.76 },
    { 0.55, 0.75,  0.78,  0.75, 0.7 },
    { 0.6,  0.73,  0.725, 0.7,  0.62 }
            };


            MapCompr.nCN = CNC;
            MapCompr.nPOINTS = POINTSC;

            MapCompr.BXM = 0;
            MapCompr.DBX = 1;


            for (int i = 0; i < CNC; i++)
            {
                MapCompr.AX[i] = ACF[i];
            }


            // For i = 7 (AX = 1), k = 3 this stores BX = 2.070, CX = 176, DX = 0.83.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapCompr.BX[i, k] = BCF[i, k];
                    MapCompr.CX[i, k] = CCF[i, k];
                    MapCompr.DX[i, k] = DCF[i, k];
                }
            }
            return MapCompr;
        }

        /// <summary>
        /// Builds a map of ten curves with five points each, laid out like FixedCOMPREMap3 but with
        /// smaller C values.
        /// </summary>
        public static classFixedMap FixedCOMPREMap5()
        {
            int CNC = 10, POINTSC = 5;
            classFixedMap MapCompr = new classFixedMap(CNC, POINTSC);

            // Curve values run from 0.5 to 1.15 with uneven steps of 0.03 to 0.1.
            double[] ACF = {
            0.5, 0.6, 0.7, 0.8, 0.89,
            0.92, 0.95, 1, 1.1, 1.15
                       };

            double[,] BCF = new double[,]
            {
    { 1.0,   2.018, 2.335,  3.024,  3.533 },
    { 1.0,   2.497, 3.096,  3.635,  4.234 },
    { 1.0,   2.719, 4.174,  4.796,  4.946 },
    { 1.0,   3.575, 5.012,  5.671,  5.970 },
    { 1.0,   4.054, 5.431,  6.407,  7.138 },

    { 1.0,   4.293, 5.731,  6.808,  7.587 },
    { 1.0,   4.653, 6.222,  7.168,  8.138 },
    { 1.0,   4.192, 6.0,    7.347,  8.725 },
    { 1.0,   7.587, 9.0,    9.683, 10.042 },
    { 1.0,   6.838, 8.485,  9.365, 10.581 }
            };

            // Each row falls or stays level along the row, and the last row holds 61.4 at every
            // point.
            double[,] CCF = new double[,]
            {
    { 21.4, 20.8, 20.5, 19.6, 18.7 },
    { 24.9, 24.7, 24.3, 23.8, 23.1 },
    { 29.4, 29.2, 28.5, 27.9, 27.6 },
    { 35.6, 35.6, 35.0, 34.3, 33.8 },
    { 42.7, 42.7, 42.4, 41.8, 40.9 },

    { 45.4, 45.4, 45.0, 44.5, 43.7 },
    { 48.1, 48.1, 48.0, 47.7, 47.2 },
    { 51.6, 51.6, 51.6, 51.3, 50.7 },
    { 58.7, 58.7, 58.6, 58.5, 58.4 },
    { 61.4, 61.4, 61.4, 61.4, 61.4 }
            };

            double[,] DCF = new double[,]
            {
    { 0.57,  0.62, 0.63,  0.65, 0.62 },
    { 0.57,  0.67, 0.70,  0.72, 0.70 },
    { 0.565, 0.70, 0.765, 0.75, 0.743 },
    { 0.56,  0.75, 0.80,  0.78, 0.765 },
    { 0.552, 0.75, 0.81,  0.81, 0.778 },

    { 0.55,  0.75, 0.81,  0.81, 0.776 },
    { 0.54,  0.75, 0.81,  0.81, 0.77 },
    { 0.52,  0.70, 0.78,  0.81, 0.75 },
    { 0.46,  0.75, 0.75,  0.70, 0.675 },
    { 0.45,  0.70, 0.725, 0.70, 0.62 }
            };


            MapCompr.nCN = CNC;
            MapCompr.nPOINTS = POINTSC;

            MapCompr.BXM = 0;
            MapCompr.DBX = 1;


            for (int i = 0; i < CNC; i++)
            {
                MapCompr.AX[i] = ACF[i];
            }


            // For i = 8 (AX = 1.1), k = 1 this stores BX = 7.587, CX = 58.7, DX = 0.75.
            for (int i = 0; i < CNC; i++)
            {
                for (int k = 0; k < POINTSC; k++)
                {
                    MapCompr.BX[i, k] = BCF[i, k];
                    MapCompr.CX[i, k] = CCF[i, k];
                    MapCompr.DX[i, k] = DCF[i, k];
                }
            }
            return MapCompr;
        }
    }
}
