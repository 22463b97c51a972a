/*
 * Builds six fixed lookup maps, each as a fresh classFixedMap filled from hard-coded literal
 * tables. Every factory method does the same steps: it fixes the table size at 10 rows by 6
 * columns, constructs the object, records BXM and DBX, then copies a 10-entry A array and three 10
 * × 6 tables B, C and D into AX, BX, CX and DX. Row i of every table belongs with A[i]. The
 * methods share no state and need no order of calls, since each builds and returns its own object.
 */
using System;

namespace PYTHIA
{
    /// <summary>
    /// A description of operations which need to be done on a map
    /// </summary>
    public partial class MapOperations
    {
        /// <summary>
        /// Map1: Single Stage Fan, characteristics based on: 
        /// 
        /// https://apps.dtic.mil/dtic/tr/fulltext/u2/a227022.pdf
        /// </summary>
        /// <returns>classFixedMap object with specified properties</returns>
        public static classFixedMap FixedTURBINMap1()
        {
            // Both sizes are hard-coded to match the literal tables below: 10 rows, one per entry
            // of A, and 6 columns per row. If a count and the literals disagree, the copy loops
            // either leave data behind or throw IndexOutOfRangeException.
            int nCN = 10, nPOINTS = 6;
            // A new object is built on every call, so each caller gets its own copy and can change
            // it without affecting later calls.
            classFixedMap DD = new classFixedMap(nCN, nPOINTS);
            // The counts passed to the constructor are stored again here, so the object's recorded
            // sizes equal the ranges the copy loops fill.
            DD.nCN = nCN;
            DD.nPOINTS = nPOINTS;
            // BXM and DBX span the B (flow) column: its smallest entry and its range. The
            // turbine design point sits at B = BXM + f * DBX for its TF position f.
            DD.BXM = 323.88;    // Bmin
            // Worked check: the largest B entry is 421.08, in column 5 of rows 0 to 2, and 421.08
            // − 323.88 = 97.2. Every row of B starts at 323.88, so BXM equals column 0 throughout
            // this table.
            DD.DBX = 97.2;    // Bmax - Bmin

            // Matrix Definitions                                            j:Ypsos stilwn         
            double[,] B = new double[,] { { 323.88,  387.48,  401.49,  404.96,  416.22,  421.08},
                                          { 323.88,  350.99,  387.48,  404.96,  415.73,  421.08},
                                          { 323.88,  387.48,  401.49,  408.22,  415.73,  421.08},
                                          { 323.88,  387.48,  396.87,  401.49,  413.69,  418.73},
                                          { 323.88,  350.99,  396.87,  407.96,  409.22,  415.73},
                                          { 323.88,  364.99,  389.48,  407.22,  404.49,  408.22},
                                          { 323.88,  350.99,  396.87,  408.22,  404.49,  408.22},
                                          { 323.88,  350.99,  387.48,  396.87,  398.49,  403.96},
                                          { 323.88,  350.99,  387.48,  396.87,  402.49,  402.5 },
                                          { 323.88,  350.99,  386.47,  394.87,  399.49,  399.87}};

            // Every row of C rises from left to right.
            double[,] C = new double[,] { { 0.003,  0.0045, 0.0059, 0.007,  0.008,  0.0133},
                                          { 0.0065, 0.008,  0.009,  0.012,  0.0165, 0.022 },
                                          { 0.011,  0.017,  0.019,  0.0245, 0.031,  0.055 },
                                          { 0.015,  0.022,  0.0238, 0.026,  0.0385, 0.06  },
                                          { 0.017,  0.021,  0.028,  0.038,  0.044,  0.069 },
                                          { 0.018,  0.0255, 0.0308, 0.034,  0.037,  0.055 },
                                          { 0.02,   0.024,  0.034,  0.0415, 0.048,  0.067 },
                                          { 0.022,  0.027,  0.033,  0.038,  0.043,  0.056 },
                                          { 0.024,  0.028,  0.035,  0.046,  0.057,  0.065 },
                                          { 0.026,  0.032,  0.04,   0.049,  0.065,  0.07  } };

            // D values in this map lie between 0.1 (row 9, column 0) and 0.9 (row 5). Most rows
            // peak in an interior column and are lower at column 5.
            double[,] D = new double[,] { { 0.641,  0.748,  0.74,   0.67,   0.5,    0.44 },
                                          { 0.765,  0.81,   0.809,  0.74,   0.58,   0.505},
                                          { 0.81,   0.84,   0.83,   0.79,   0.72,   0.52 },
                                          { 0.8,    0.855,  0.855,  0.855,  0.805,  0.705},
                                          { 0.765,  0.825,  0.857,  0.88,   0.88,   0.82 },
                                          { 0.68,   0.825,  0.865,  0.9,    0.9,    0.9  },
                                          { 0.58,   0.73,   0.83,   0.85,   0.895,  0.88 },
                                          { 0.47,   0.63,   0.75,   0.82,   0.84,   0.83 },
                                          { 0.3,    0.535,  0.68,   0.79,   0.823,  0.8  },
                                          { 0.1,    0.43,   0.591,  0.76,   0.76,   0.75 } };

            // A has one value per row of B, C and D and rises strictly from 0.25 to 4.5. Entry i
            // goes with row i of each table.
            double[] A = new double[] { 0.25, 0.5, 1.0, 1.5, 2.0, 2.5, 3.0, 3.5, 4.0, 4.5 };

            // The literals are copied element by element into the object's own arrays. The
            // constructor must have given AX at least nCN entries, or this loop throws.
            for (int i = 0; i < nCN; i++)
            {
                DD.AX[i] = A[i];
            }
            for (int i = 0; i < nCN; i++)
            {
                // Row i of B, C and D is copied in a single pass over j, so all three tables must
                // share the same 10 × 6 layout. A literal with fewer rows or columns throws here,
                // and extra ones are skipped without notice.
                for (int j = 0; j < nPOINTS; j++)
                {
                    DD.BX[i, j] = B[i, j];
                    DD.CX[i, j] = C[i, j];
                    DD.DX[i, j] = D[i, j];
                }
            }

            // The filled object is returned as built, with no sorting or checking of its tables.
            return DD;
        }

        /// <summary>
        /// Map2: Single Stage Fan, characteristics based on: 
        /// 
        /// https://apps.dtic.mil/dtic/tr/fulltext/u2/a206361.pdf
        /// </summary>
        /// <returns>classFixedMap object with specified properties</returns>
        public static classFixedMap FixedTURBINMap2()
        {
            // This map uses the same 10 by 6 shape as the others, and the copy loops below depend
            // on these counts matching the literals exactly.
            int nCN = 10, nPOINTS = 6;
            classFixedMap DD = new classFixedMap(nCN, nPOINTS);
            DD.nCN = nCN;
            DD.nPOINTS = nPOINTS;
            // BXM and DBX span the B (flow) column: its smallest entry and its range. The
            // turbine design point sits at B = BXM + f * DBX for its TF position f.
            DD.BXM = 722.31;    // Bmin
            // Worked check: 1332.1899 − 722.31 = 609.8799, stored rounded to 609.88. The maximum
            // sits in column 5 of rows 0 to 3, and column 0 is 722.31 in every row.
            DD.DBX = 609.88;    // Bmax - Bmin

            // No row of this B table falls from left to right. Column 1 is the same in every row,
            // and column 2 differs only in row 9 (1169.76 against 1189.76).
            double[,] B = new double[,] { { 722.31, 953.89, 1189.76, 1251.98, 1304.51, 1332.1899 },
                                          { 722.31, 953.89, 1189.76, 1251.98, 1304.51, 1332.1899 },
                                          { 722.31, 953.89, 1189.76, 1251.98, 1304.51, 1332.1899 },
                                          { 722.31, 953.89, 1189.76, 1251.98, 1304.51, 1332.1899 },
                                          { 722.31, 953.89, 1189.76, 1251.98, 1304.51, 1305.76   },
                                          { 722.31, 953.89, 1189.76, 1251.98, 1275.67, 1276.22   },
                                          { 722.31, 953.89, 1189.76, 1251.98, 1253.34, 1253.34   },
                                          { 722.31, 953.89, 1189.76, 1224.89, 1230.22, 1230.87   },
                                          { 722.31, 953.89, 1189.76, 1202.45, 1203.22, 1203.86   },
                                          { 722.31, 953.89, 1169.76, 1183.22, 1187.34, 1187.9301 } };

            // Each row of C rises from left to right, and no column decreases from row 0 to row 9.
            double[,] C = new double[,] { { 0.0017, 0.0031, 0.0038, 0.005,  0.0063, 0.007 },
                                          { 0.0028, 0.0045, 0.0056, 0.007,  0.009,  0.0103},
                                          { 0.0037, 0.0062, 0.0076, 0.0092, 0.0124, 0.0142},
                                          { 0.005,  0.009,  0.0114, 0.0139, 0.0181, 0.0255},
                                          { 0.0059, 0.0115, 0.015,  0.0185, 0.0315, 0.04  },
                                          { 0.0065, 0.0135, 0.018,  0.0229, 0.032,  0.043 },
                                          { 0.0065, 0.0151, 0.0212, 0.029,  0.034,  0.044 },
                                          { 0.0067, 0.0162, 0.0241, 0.029,  0.036,  0.045 },
                                          { 0.0069, 0.0167, 0.0267, 0.032,  0.04 ,  0.046 },
                                          { 0.0072, 0.0175, 0.0291, 0.036,  0.042,  0.047 } };

            // The largest D entry here is 0.901, at row 7, column 2.
            double[,] D = new double[,] { { 0.71,   0.8,    0.73,   0.71,   0.64,   0.6  },
                                          { 0.715,  0.82,   0.77,   0.75,   0.665,  0.612},
                                          { 0.72,   0.84,   0.805,  0.78,   0.69,   0.623},
                                          { 0.718,  0.86,   0.845,  0.825,  0.79,   0.68 },
                                          { 0.698,  0.87,   0.875,  0.86,   0.86,   0.78 },
                                          { 0.66,   0.872,  0.895,  0.88,   0.88,   0.80 },
                                          { 0.625,  0.863,  0.900,  0.890,  0.890,  0.82 },
                                          { 0.580,  0.850,  0.901,  0.880,  0.880,  0.780},
                                          { 0.490,  0.810,  0.898,  0.870,  0.870,  0.770},
                                          { 0.440,  0.780,  0.883,  0.85 ,  0.840,  0.720} };

            // A rises strictly from 0.5 to 4.25, one value per table row, and holds the same
            // values as in Map3.
            double[] A = new double[] { 0.5, 0.75, 1.0, 1.5, 2.0, 2.5, 3.0, 3.5, 4.0, 4.25 };

            // As in Map1, the copy assumes the constructor gave AX at least 10 entries and BX, CX
            // and DX at least 10 × 6.
            for (int i = 0; i < nCN; i++)
            {
                DD.AX[i] = A[i];
            }
            for (int i = 0; i < nCN; i++)
            {
                for (int j = 0; j < nPOINTS; j++)
                {
                    DD.BX[i, j] = B[i, j];
                    DD.CX[i, j] = C[i, j];
                    DD.DX[i, j] = D[i, j];
                }
            }

            // The caller receives the only reference to this newly built object.
            return DD;
        }
        /// <summary>
        /// Map3: Single Stage Fan, characteristics based on: 
        /// 
        /// https://apps.dtic.mil/dtic/tr/fulltext/u2/a232049.pdf
        /// </summary>
        /// <returns>classFixedMap object with specified properties</returns>
        public static classFixedMap FixedTURBINMap3()
        {
            // The fixed 10 by 6 size must match every literal table below for the copy loops to
            // stay in range.
            int nCN = 10, nPOINTS = 6;
            classFixedMap DD = new classFixedMap(nCN, nPOINTS);
            DD.nCN = nCN;
            DD.nPOINTS = nPOINTS;
            // BXM and DBX span the B (flow) column: its smallest entry and its range. The
            // turbine design point sits at B = BXM + f * DBX for its TF position f.
            DD.BXM = 257.18;    // Bmin
            // Worked check: the top B value 474.35, in column 5 of rows 0 to 3, minus 257.18 gives
            // 217.17.
            DD.DBX = 217.17;    // Bmax - Bmin

            // Columns 0 and 1 are the same in all ten rows, and only the upper columns change. By
            // row 9 the last four entries lie within 0.6 of each other (419.05 to 419.65).
            double[,] B = new double[,] { { 257.18, 375.97, 423.05, 436.06, 454.68, 474.35 },
                                          { 257.18, 375.97, 423.05, 436.06, 454.68, 474.35 },
                                          { 257.18, 375.97, 423.05, 436.06, 454.68, 474.35 },
                                          { 257.18, 375.97, 423.05, 436.06, 454.68, 474.35 },
                                          { 257.18, 375.97, 423.05, 436.06, 454.68, 463.32 },
                                          { 257.18, 375.97, 423.05, 436.06, 454.68, 454.76 },
                                          { 257.18, 375.97, 423.05, 436.06, 441.08, 442.31 },
                                          { 257.18, 375.97, 423.05, 433.06, 434.54, 434.68 },
                                          { 257.18, 375.97, 420.05, 421.65, 421.98, 422.03 },
                                          { 257.18, 375.97, 419.05, 419.23, 419.45, 419.65 } };

            // Every row of C rises from left to right, and column 5 reaches its largest value,
            // 0.064, in row 9.
            double[,] C = new double[,] { { 0.0029, 0.0056, 0.0062, 0.0072, 0.0089, 0.0111},
                                          { 0.0041, 0.0078, 0.009 , 0.010 , 0.0121, 0.0165},
                                          { 0.0052, 0.0108, 0.0124, 0.0139, 0.0169, 0.0229},
                                          { 0.0075, 0.0156, 0.0183, 0.0200, 0.025 , 0.045 },
                                          { 0.0091, 0.0201, 0.0240, 0.0267, 0.033 , 0.047 },
                                          { 0.010 , 0.0242, 0.0292, 0.0323, 0.044 , 0.048 },
                                          { 0.0103, 0.0271, 0.0340, 0.0392, 0.044 , 0.050 },
                                          { 0.0108, 0.0298, 0.0390, 0.0530, 0.055 , 0.060 },
                                          { 0.011 , 0.0309, 0.0440, 0.0540, 0.056 , 0.062 },
                                          { 0.0112, 0.0313, 0.0480, 0.0560, 0.058 , 0.064 }};

            // D stays between 0.429 (row 9, column 0) and 0.900 (rows 6 and 7, column 2).
            double[,] D = new double[,] { { 0.712,  0.8,    0.782,  0.76,   0.68,   0.6    },
                                          { 0.718,  0.828,  0.815,  0.8,    0.708,  0.614  },
                                          { 0.721,  0.847,  0.839,  0.828,  0.734,  0.622  },
                                          { 0.717,  0.872,  0.863,  0.85,   0.79,   0.645  },
                                          { 0.700,  0.878,  0.878,  0.875,  0.839,  0.700  },
                                          { 0.662,  0.880,  0.894,  0.895,  0.837,  0.815  },
                                          { 0.626,  0.878,  0.900,  0.898,  0.868,  0.870  },
                                          { 0.577,  0.870,  0.900,  0.869,  0.871,  0.869  },
                                          { 0.480,  0.850,  0.896,  0.895,  0.895,  0.887  },
                                          { 0.429,  0.832,  0.888,  0.875,  0.875,  0.858  }};

            // This A array matches Map2's exactly, so the two maps differ only in BXM, DBX and the
            // three tables.
            double[] A = new double[] { 0.5, 0.75, 1.0, 1.5, 2.0, 2.5, 3.0, 3.5, 4.0, 4.25 };

            // This loop copies A into AX, and the nested loop copies the three tables into BX, CX
            // and DX, indexed the same way as in Map1.
            for (int i = 0; i < nCN; i++)
            {
                DD.AX[i] = A[i];
            }
            for (int i = 0; i < nCN; i++)
            {
                for (int j = 0; j < nPOINTS; j++)
                {
                    DD.BX[i, j] = B[i, j];
                    DD.CX[i, j] = C[i, j];
                    DD.DX[i, j] = D[i, j];
                }
            }

            return DD;
        }
        /// <summary>
        /// Map4: Twin Spool Engine with Mixed Flow, characteristics based on:
        /// 
        /// https://apps.dtic.mil/dtic/tr/fulltext/u2/a051397.pdf 
        /// </summary>
        /// <returns>classFixedMap object with specified properties</returns>
        public static classFixedMap FixedTURBINMap4()
        {
            // The fixed 10 by 6 size must match every literal table below for the copy loops to
            // stay in range.
            int nCN = 10, nPOINTS = 6;
            classFixedMap DD = new classFixedMap(nCN, nPOINTS);
            DD.nCN = nCN;
            DD.nPOINTS = nPOINTS;
            // BXM and DBX span the B (flow) column: its smallest entry and its range. The
            // turbine design point sits at B = BXM + f * DBX for its TF position f.
            DD.BXM = 228.144;    // Bmin
            // Unlike Maps 1 to 3, column 0 of B is not constant, and 228.144 appears only as row
            // 0's first entry. The maximum, 460.897, is in row 4, column 5, so 460.897 − 228.144 =
            // 232.753.
            DD.DBX = 232.753;    // Bmax - Bmin

            // Column 0 grows steadily down the rows from 228.144 to 346.143. Column 5 peaks at
            // 460.897 in row 4 and then declines to 447.071 by row 9.
            double[,] B = new double[,] { { 228.144, 318.851, 363.417, 417.745, 426.087, 427.117 },
                                          { 235.122, 321.4  , 363.849, 418.595, 436.849, 437.879 },
                                          { 247.918, 327.219, 364.751, 413.986, 451.602, 452.864 },
                                          { 259.864, 332.497, 365.512, 407.858, 458.297, 459.5320},
                                          { 269.751, 337.44 , 368.122, 403.764, 460.125, 460.897 },
                                          { 284.247, 344.418, 371.728, 401.215, 457.164, 458.322 },
                                          { 292.769, 348.692, 373.839, 400.572, 455.722, 456.803 },
                                          { 306.93 , 357.059, 379.414, 402.245, 452.967, 454.229 },
                                          { 323.64 , 366.251, 385.001, 405.464, 450.058, 451.165 },
                                          { 346.143, 378.198, 395.884, 410.587, 445.681, 447.071 } };

            // C changes little between rows: no column varies by more than 0.003 from row 0 to row
            // 9. Each row rises from left to right.
            double[,] C = new double[,] { { 0.0019,   0.0065,   0.0095,  0.0154,    0.0244,   0.0349 },
                                          { 0.0019,   0.0066,   0.0095,  0.0154,    0.025,    0.0358 },
                                          { 0.002,    0.0067,   0.0096,  0.0152,    0.0258,   0.0370 },
                                          { 0.0021,   0.0068,   0.0098,  0.015,     0.0262,   0.0375 },
                                          { 0.0022,   0.0069,   0.01,    0.0149,    0.0263,   0.0377 },
                                          { 0.0023,   0.007,    0.0102,  0.0148,    0.0262,   0.0375 },
                                          { 0.0024,   0.0071,   0.0103,  0.0147,    0.0261,   0.0373 },
                                          { 0.0025,   0.0073,   0.0105,  0.0148,    0.0259,   0.0371 },
                                          { 0.0026,   0.0075,   0.0106,  0.0149,    0.0258,   0.0369 },
                                          { 0.0028,   0.0077,   0.0115,  0.0151,    0.0255,   0.0366 }};

            // D spans 0.5, which appears in several entries, up to 0.881 at row 9, column 5.
            double[,] D = new double[,] { { 0.71,    0.8285,  0.8267,  0.7425,  0.607,   0.5    },
                                          { 0.708,   0.8335,  0.8316,  0.756,   0.617,   0.5    },
                                          { 0.6985,  0.838,   0.8481,  0.7865,  0.6415,  0.5    },
                                          { 0.6775,  0.83 ,   0.8582,  0.8335,  0.687,   0.518  },
                                          { 0.6325,  0.806,   0.8474,  0.854 ,  0.824,   0.7075 },
                                          { 0.5573,  0.7655,  0.8304,  0.8642,  0.8655,  0.8262 },
                                          { 0.5295,  0.7377,  0.8134,  0.8637,  0.8735,  0.8415 },
                                          { 0.5071,  0.6969,  0.7785,  0.8432,  0.8778,  0.8544 },
                                          { 0.5,     0.638,   0.712,   0.79,    0.871,   0.871  },
                                          { 0.5,     0.606,   0.685,   0.753,   0.862,   0.881  }};

            // The steps are uneven, ranging from 0.5 (0.8 to 1.3) down to 0.15 (2.3 to 2.45), but
            // the values still rise strictly.
            double[] A = new double[] { 0.5, 0.8, 1.3, 1.7, 2.0, 2.3, 2.45, 2.7, 2.9, 3.1 };

            // This loop copies A into AX, and the nested loop copies the three tables, with the
            // same sizing requirement on the constructor as the other maps.
            for (int i = 0; i < nCN; i++)
            {
                DD.AX[i] = A[i];
            }
            for (int i = 0; i < nCN; i++)
            {
                for (int j = 0; j < nPOINTS; j++)
                {
                    DD.BX[i, j] = B[i, j];
                    DD.CX[i, j] = C[i, j];
                    DD.DX[i, j] = D[i, j];
                }
            }

            return DD;
        }
        /// <summary>
        /// Map5: Twin Spool Engine with Mixed Flow, characteristics based on: 
        /// 
        /// https://apps.dtic.mil/dtic/tr/fulltext/u2/a043281.pdf 
        /// </summary>
        /// <returns>classFixedMap object with specified properties</returns>
        public static classFixedMap FixedTURBINMap5()
        {
            int nCN = 10, nPOINTS = 6;
            classFixedMap DD = new classFixedMap(nCN, nPOINTS);
            DD.nCN = nCN;
            DD.nPOINTS = nPOINTS;
            // BXM and DBX span the B (flow) column: its smallest entry and its range. The
            // turbine design point sits at B = BXM + f * DBX for its TF position f.
            DD.BXM = 20.469;    // Bmin
            // The minimum, 20.469, lies in row 3, column 0, and the maximum, 269.417, in row 0,
            // column 5. So 269.417 − 20.469 = 248.948.
            DD.DBX = 248.948;    // Bmax - Bmin

            // Column 0 dips sharply in rows 1 to 3, down to 20.469, and climbs back above 200 by
            // row 8. Columns 2 to 5 change far less between rows.
            double[,] B = new double[,] { { 112.54,   174.951,   240.7  ,   252.861,   268.129,   269.417 },
                                          { 44.336,   138.287,   238.45 ,   245.523,   266.481,   267.692 },
                                          { 25.567,   126.855,   235.22 ,   242.46 ,   264.19 ,   265.477 },
                                          { 20.469,   130.434,   232.51 ,   237.362,   262.104,   263.109 },
                                          { 88.673,   170.162,   226.48 ,   235.817,   260.457,   261.744 },
                                          { 133.498,  181.413,   226.45 ,   236.486,   259.581,   260.869 },
                                          { 170.522,  197.454,   223.16 ,   238.366,   258.732,   260.019 },
                                          { 195.24 ,  214.164,   227.49 ,   242.125,   257.882,   258.835 },
                                          { 202.577,  218.772,   228.88 ,   243.489,   257.470,   258.500 },
                                          { 205.461,  220.291,   229.09 ,   243.824,   257.882,   259.169 }};

            // The smallest C values, 0.0002 in column 0, fall in rows 2 and 3, the same rows where
            // column 0 of B is lowest.
            double[,] C = new double[,] { { 0.0009,   0.0022,   0.0066,  0.0103,   0.0175,   0.0352 },
                                          { 0.0004,   0.0017,   0.0065,  0.01  ,   0.0174,   0.035  },
                                          { 0.0002,   0.0016,   0.0063,  0.0099,   0.0173,   0.0347 },
                                          { 0.0002,   0.0016,   0.0062,  0.0097,   0.0171,   0.0344 },
                                          { 0.0006,   0.0021,   0.0063,  0.0096,   0.017 ,   0.0342 },
                                          { 0.0008,   0.0022,   0.0063,  0.0097,   0.017 ,   0.0341 },
                                          { 0.001 ,   0.0024,   0.0065,  0.0098,   0.0169,   0.034  },
                                          { 0.0011,   0.0026,   0.0067,  0.0099,   0.0169,   0.0338 },
                                          { 0.0012,   0.0027,   0.0067,  0.01  ,   0.0168,   0.0338 },
                                          { 0.0012,   0.0027,   0.0068,  0.01  ,   0.0169,   0.0339 }};

            // Row 0 of D falls from left to right. From row 4 on, each row peaks in column 4 or 5,
            // reaching 0.91 in row 7.
            double[,] D = new double[,] { { 0.7656,    0.7416,  0.6812,  0.6356,  0.5085,  0.4696 },
                                          { 0.7626,    0.7701,  0.7673,  0.7426,  0.6626,  0.5746 },
                                          { 0.7491,    0.7736,  0.8002,  0.7836,  0.7266,  0.6266 },
                                          { 0.6936,    0.7586,  0.8437,  0.8386,  0.8156,  0.7303 },
                                          { 0.5962,    0.7132,  0.8537,  0.8652,  0.8717,  0.8202 },
                                          { 0.5916,    0.7111,  0.8617,  0.8749,  0.8927,  0.8645 },
                                          { 0.581,     0.691,   0.849,   0.875,   0.908,   0.9035 },
                                          { 0.555,     0.643,   0.791,   0.8475,  0.9,     0.91   },
                                          { 0.545,     0.625,   0.7658,  0.834,   0.895,   0.904  },
                                          { 0.5405,    0.617,   0.7608,  0.8275,  0.893,   0.9    }};

            // A rises strictly from 1.0 to 3.0 in uneven steps of between 0.1 and 0.3.
            double[] A = new double[] { 1.0, 1.3, 1.5, 1.7, 2.0, 2.2, 2.4, 2.6, 2.7, 3.0 };

            // This loop copies A into AX, and the nested loop copies B, C and D into the object's
            // 10 × 6 arrays.
            for (int i = 0; i < nCN; i++)
            {
                DD.AX[i] = A[i];
            }
            for (int i = 0; i < nCN; i++)
            {
                for (int j = 0; j < nPOINTS; j++)
                {
                    DD.BX[i, j] = B[i, j];
                    DD.CX[i, j] = C[i, j];
                    DD.DX[i, j] = D[i, j];
                }
            }

            return DD;
        }
        /// <summary>
        /// Map6: Twin Spool Engine with Afterburning, characteristics based on: 
        /// 
        /// https://apps.dtic.mil/dtic/tr/fulltext/u2/a128692.pdf 
        /// </summary>
        /// <returns>classFixedMap object with specified properties</returns>
        public static classFixedMap FixedTURBINMap6()
        {
            int nCN = 10, nPOINTS = 6;
            classFixedMap DD = new classFixedMap(nCN, nPOINTS);
            DD.nCN = nCN;
            DD.nPOINTS = nPOINTS;
            // BXM and DBX span the B (flow) column: its smallest entry and its range. The
            // turbine design point sits at B = BXM + f * DBX for its TF position f.
            DD.BXM = 677.404;    // Bmin
            // Column 0 is 677.404 and column 5 is 784.769 in every row, so 784.769 − 677.404 =
            // 107.365 covers the whole table.
            DD.DBX = 107.365;    // Bmax - Bmin

            // The first three columns and the last column are the same in every row, so only
            // columns 3 and 4 change from row to row. In rows 1 and 2, column 4 is below column 3.
            double[,] B = new double[,] { { 677.404,  703.923,  737.137,  784.511,  784.769,  784.769 },
                                          { 677.404,  703.923,  737.137,  783.583,  781.531,  784.769 },
                                          { 677.404,  703.923,  737.137,  782.1 ,  780.7 ,   784.769 },
                                          { 677.404,  703.923,  737.137,  779.362,  782.709,  784.769 },
                                          { 677.404,  703.923,  737.137,  776.803,  782.678,  784.769 },
                                          { 677.404,  703.923,  737.137,  774.727,  781.679,  784.769 },
                                          { 677.404,  703.923,  737.137,  772.44 ,  779.891,  784.769 },
                                          { 677.404,  703.923,  737.137,  767.776,  774.727,  784.769 },
                                          { 677.404,  703.923,  737.137,  764.351,  770.198,  784.769 },
                                          { 677.404,  703.923,  737.137,  764.428,  771.638,  784.769 }};

            // Column 5 holds 0.13 in every row.
            double[,] C = new double[,] { { 0.0266,  0.0342,   0.0448,  0.0661,   0.0767,   0.13 },
                                          { 0.027 ,  0.0343,   0.0447,  0.066,    0.0765,   0.13 },
                                          { 0.0283,  0.0344,   0.0446,  0.066,    0.076 ,   0.13 },
                                          { 0.0276,  0.0344,   0.0444,  0.066,    0.0759,   0.13 },
                                          { 0.0266,  0.0342,   0.046 ,  0.069,    0.0832,   0.13 },
                                          { 0.026 ,  0.0341,   0.0468,  0.0703,   0.0867,   0.13 },
                                          { 0.0254,  0.0339,   0.0473,  0.0708,   0.0888,   0.13 },
                                          { 0.0247,  0.0334,   0.0475,  0.07  ,   0.0889,   0.13 },
                                          { 0.0244,  0.0331,   0.0471,  0.0684,   0.0866,   0.13 },
                                          { 0.0242,  0.0328,   0.0478,  0.0701,   0.0895,   0.13 }};

            // D reaches its largest value, 0.915, at row 9, column 4. In rows 0 to 5, column 5
            // holds the lowest entry of the row.
            double[,] D = new double[,] { { 0.831,   0.869,   0.89,    0.831,    0.771,   0.5  },
                                          { 0.799,   0.863,   0.79,    0.739,    0.678,   0.53 },
                                          { 0.811,   0.869,   0.805,   0.76 ,    0.691,   0.55 },
                                          { 0.86 ,   0.873,   0.865,   0.835,    0.765,   0.6  },
                                          { 0.839,   0.87 ,   0.881,   0.848,    0.822,   0.67 },
                                          { 0.805,   0.855,   0.893,   0.895,    0.875,   0.79 },
                                          { 0.779,   0.848,   0.89,    0.898,    0.882,   0.85 },
                                          { 0.745,   0.815,   0.867,   0.9,      0.905,   0.88 },
                                          { 0.675,   0.77 ,   0.849,   0.904,    0.912,   0.889},
                                          { 0.645,   0.73,    0.838,   0.905,    0.915,   0.91 }};

            // A rises strictly from 1.2 to 2.7, the narrowest span of any map's A array here.
            double[] A = new double[] { 1.2, 1.3, 1.5, 1.75, 1.9, 2.0, 2.1, 2.3, 2.5, 2.7 };

            // This loop copies A into AX, and the nested loop copies the three tables, relying on
            // the constructor sizes as the other maps do.
            for (int i = 0; i < nCN; i++)
            {
                DD.AX[i] = A[i];
            }
            for (int i = 0; i < nCN; i++)
            {
                for (int j = 0; j < nPOINTS; j++)
                {
                    DD.BX[i, j] = B[i, j];
                    DD.CX[i, j] = C[i, j];
                    DD.DX[i, j] = D[i, j];
                }
            }

            // The caller receives the only reference to this newly built object.
            return DD;
        }
    }
}
