/*
 * Static dense-matrix routines on double[,] arrays, plus helpers that turn measurement records
 * into the vectors and matrices those routines solve. Invert chooses a method by shape. A 1x1
 * matrix or a column vector gets v^T/(v·v). A square matrix goes to the LU inverse. A tall matrix
 * gets (A^T A)^-1 A^T and a wide one gets A^T (A A^T)^-1, and each of these calls Invert again on
 * its square product. The INV_* methods do the same jobs with in-place Gauss-Jordan elimination on
 * arrays padded by one row and column so that indices run from 1. Several routines show a
 * MessageBox, or return null or a 1x1 array, instead of throwing, so callers must check what comes
 * back. The rest build deterioration and fault columns, influence coefficients, percent deltas, a
 * detection product, an RMS-based index and a clamped, relaxed update step.
 */
using System;
using System.Linq;
using static System.Math;
using System.Windows.Forms;

namespace PYTHIA
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls; every method allocates its own working
    /// arrays and returns new ones, except where a ref or array argument is written in place.
    /// </summary>
    public static class MatrixOperation
    {
        // Invert square or non-square matrix
        public static double[,] Invert(double[,] myMatrix)
        {
            // check if the matirx is square or not
            int m1 = myMatrix.GetLength(0);
            // The branches are tested in order, so the 1x1 case never reaches the square branch
            // and a single column never reaches the more-rows branch.
            int n1 = myMatrix.GetLength(1);

            double[,] result;

            // case of one element (1 x 1)
            if (m1 == 1 && n1 == 1)
            {
                // For [[a]] OneColumnInverse returns a/(a·a) = 1/a; a zero entry gives 0/0, which
                // is NaN, not an exception.
                return OneColumnInverse(myMatrix);

            }
            // case of more row than columns
            else if (m1 > 1 && n1 == 1)
            {
                // A column of length m comes back as a 1 x m row, the pseudoinverse of a nonzero
                // column.
                return OneColumnInverse(myMatrix);

            }
            // case of square matrix
            else if (m1 == n1)
            {
                // A square matrix of size 2 or more goes to the LU inverse; an all-zero row there
                // only triggers a message in LVdecomposition, and the computation continues.
                result = new double [m1, m1]; 

                // if matrix is square, use  LU decomposition method first
                result = LVinverserMatrix(myMatrix);              
                return result;
            }
            // case of more rows than columns
            else if (m1 > n1)
            {
                // initial inverser matrix result
                m1 = myMatrix.GetLength(0);
                n1 = myMatrix.GetLength(1);
                // The returned pseudoinverse has the shape of the transpose, n1 x m1, because
                // PseudoInverseMoreRows multiplies an n1 x n1 matrix by the n1 x m1 transpose.
                result = new double[m1, n1];

                // calculation pseudoinverse matrix
                result = PseudoInverseMoreRows(myMatrix);
                return result;
            }
            // case of more columns than rows
            else if (m1 < n1)
            {
                // initial inverser matrix result
                m1 = myMatrix.GetLength(1);
                n1 = myMatrix.GetLength(0);
                // The sizes are read in swapped order so the allocation has the transposed shape
                // of the pseudoinverse, columns by rows.
                result = new double[m1, n1];

                // calculation pseudoinverse matrix
                result = PseudoInverseMoreColumns(myMatrix);
                return result;
            }
            // other cases
            else
            {
                double[,] nullResult = new double[1, 1];
                return nullResult;
            }
        }

        // Inverse of a matrix with one column
        private static double[,] OneColumnInverse(double[,] myMatrix)
        {
            // Computes v^T/(v·v) for the column v: one pass sums the squares and a second divides
            // each entry by that sum. Example: v = (3, 4) gives a = 25 and the row (0.12, 0.16),
            // whose product with v is 1.
            int n = myMatrix.GetLength(0);
            double[,] resultMatrix = new double[1, n];
            double a = 0;

            for(int i =0; i<n; i++ )
            {
                a = a + myMatrix[i, 0]* myMatrix[i, 0];

            }

            for (int i = 0; i < n; i++)
            {
                resultMatrix[0, i] = myMatrix[i, 0] / a;
            }

            return resultMatrix;
        }

        // Inverse of a square matrix
        private static double[,] TrueInverse(double[,] myMatrix)
        {
            // Inverts by cofactors: the adjugate divided by the determinant. Its cost grows
            // factorially with size through Determinant and Minors, so it suits only small
            // matrices.
            int n = myMatrix.GetLength(0);
            double[,] resultMatrix = new double[n, n];
            double Determin = Determinant(myMatrix);
            double[,] tempMatrix;

            // check if matrix is non-singular 
            if (Determin == 0)
            {
                // Only an exact zero counts as singular; a nearly singular matrix passes and gives
                // very large entries. In that case the caller gets a 1x1 zero array after the
                // message box, not null.
                System.Windows.Forms.MessageBox.Show("Matrix is singular. No inverse exists.", "Matrix Inversion Exception");
                double[,] nullMatrix1 = new double[1, 1];
                return nullMatrix1;
            }

            // calculate inverser matrix
            tempMatrix = Transpose(Signs(Minors(myMatrix)));

            // tempMatrix is the adjugate. For [[a,b],[c,d]] the minors are [[d,c],[b,a]], the
            // signs give [[d,-c],[-b,a]] and the transpose gives [[d,-b],[-c,a]], which is then
            // divided by ad - bc.
            for (int i = 0; i <= myMatrix.GetLength(0) - 1; i++)
            {
                for (int j = 0; j <= myMatrix.GetLength(1) - 1; j++)
                {
                    resultMatrix[i, j] = tempMatrix[i, j] / Determin;
                }
            }
            return resultMatrix;
        }

        // Pseudoinverse matrix using formula: A.pInverse = (A.T * A)^-1 * A.T
        private static double[,] PseudoInverseMoreRows(double[,] myMatrix)
        {
            // Left pseudoinverse for m1 > n1: A^T A is n1 x n1 and is invertible when the columns
            // of A are independent. The product comes out n1 x m1, and (A^T A)^-1 A^T times A
            // gives the identity.
            int m1 = myMatrix.GetLength(0);
            int n1 = myMatrix.GetLength(1);
            int mnResult;

            // transpose aTranspose of matrix a
            double[,] aTranspose = new double[n1, m1];
            aTranspose = Transpose(myMatrix);

            // calclation (A.T * A)
            int m4 = aTranspose.GetLength(0);
            int n4 = myMatrix.GetLength(1);
            double[,] resultMatrix0 = new double[m4, n4];
            resultMatrix0 = Multiply(aTranspose, myMatrix);  // (A.T * A)

            // calclation (A.T * A)^-1
            mnResult = resultMatrix0.GetLength(0);
            double[,] resultMatrix1 = new double[mnResult, mnResult];
            // resultMatrix0 is square, so this recursive Invert call takes the LU path, or the 1x1
            // path when A has a single column.
            resultMatrix1 = Invert(resultMatrix0);

            // calclation pseudoinverse: A.pInverse = (A.T * A)^-1 * A.T
            m1 = resultMatrix1.GetLength(0);
            n1 = aTranspose.GetLength(1);

            // initial pseudoinverse matrix result
            double[,] resultMatrix = new double[m1, n1];

            // calclation pseudoinverse matrix = (A.T * A)^-1 * A.T
            resultMatrix = Multiply(resultMatrix1, aTranspose);
            return resultMatrix;
        }

        // Pseudoinverse matrix using formula: A.pInverse = A.T * (A * A.T)^-1 
        private static double[,] PseudoInverseMoreColumns(double[,] myMatrix)
        {
            // Right pseudoinverse for m1 < n1: A A^T is m1 x m1 and is invertible when the rows of
            // A are independent. A^T (A A^T)^-1 is n1 x m1, and A times it gives the identity.
            int m1 = myMatrix.GetLength(0);
            int n1 = myMatrix.GetLength(1);
            int mnResult;
            // transpose aTranspose of matrix a
            double[,] aTranspose = new double[n1, m1];
            aTranspose = Transpose(myMatrix);

            // calclation (A * A.T)
            int m4 = myMatrix.GetLength(0);
            int n4 = aTranspose.GetLength(1);
            double[,] resultMatrix0 = new double[m4, n4];
            resultMatrix0 = Multiply( myMatrix, aTranspose );  // (A * A.T)

            // calclation (A * A.T)^-1
            mnResult = resultMatrix0.GetLength(0);
            double[,] resultMatrix1 = new double[mnResult, mnResult];
            // The square m1 x m1 product is inverted through Invert's LU branch, or its 1x1 branch
            // when A has one row.
            resultMatrix1 = Invert(resultMatrix0);

            // calclation pseudoinverse: A.pInverse = A.T * (A * A.T)^-1 
            m1 = aTranspose.GetLength(0);
            n1 = resultMatrix1.GetLength(1);

            // initial pseudoinverse matrix 
            double[,] resultMatrix = new double[m1, n1];

            // calclation pseudoinverse: A.pInverse = A.T * (A * A.T)^-1
            resultMatrix = Multiply(aTranspose, resultMatrix1);
            return resultMatrix;
        }

        // Determinant
        private static double Determinant(double[,] myMatrix)
        {
            // Returns the closed form for 1x1 and 2x2 and otherwise expands along the first row.
            int n1 = myMatrix.GetLength(0);
            double result = 0;
            double[,] minorMatrix = new double[n1, n1];

            // calculate determinant
            if (n1 == 2)
            {
                result = myMatrix[0, 0] * myMatrix[1, 1] - myMatrix[0, 1] * myMatrix[1, 0];
            }
            else if (n1 == 1) //this is for a 1x1 matrix
            {
                result = myMatrix[0, 0];
            }
            else
            {
                // Minors computes every minor of the matrix even though this expansion reads only
                // row 0, and each minor recurses through Determinant down to the 2x2 case.
                minorMatrix = Minors(myMatrix);
                for (int i = 0; i <= n1 - 1; i++)
                {
                    // Pow(-1, i) gives the alternating cofactor signs +, -, +, ... along row 0.
                    // Example: the 3x3 identity has minors 1, 0, 0 on row 0, so the result is 1.
                    result += System.Math.Pow(-1, i) * myMatrix[0, i] * minorMatrix[0, i];
                }
            }
            return result;
        }

        // Matrix of minor values - this is a helper function
        private static double[,] Minors(double[,] myMatrix)
        {
            // Builds the matrix of minors. Entry (i, j) is the determinant of the matrix with row
            // i and column j removed. The input must be square with n1 of at least 2.
            int n1=myMatrix.GetLength(0);
            double[,] minorBox = new double[n1 - 1, n1 - 1];
            double[,] result = new double[n1, n1];

            // start index of for loop 
            for (int i = 0; i <= n1 - 1; i++)
            {
                for (int j = 0; j <= n1 - 1; j++)
                {
                    // rowIndex and colIndex fill minorBox in row-major order, skipping row i and
                    // column j.
                    int rowIndex = 0;
                    int colIndex = 0;
                    for (int k = 0; k <= n1 - 1; k++)
                    {
                        for (int l = 0; l <= n1 - 1; l++)
                        {
                            if (k != i && l != j)
                            {
                                minorBox[rowIndex, colIndex] = myMatrix[k, l];
                                // n1 - 2 is the last column index of the (n1-1)-square minorBox,
                                // so reaching it wraps to the start of the next row.
                                if (colIndex == n1 - 2)
                                {
                                    rowIndex += 1;
                                    colIndex = 0;
                                }
                                else
                                {
                                    colIndex += 1;
                                }
                            }
                        }
                    }
                    // minorBox is reused for every (i, j). Each pass overwrites all (n1-1)^2
                    // entries before Determinant reads them, so no values carry over from the
                    // previous minor.
                    result[i, j] = Determinant(minorBox);
                }
            }
            return result;
        }

        // Matrix of signed values - this is a helper function
        private static double[,] Signs(double[,] myMatrix)
        {
            // Applies the checkerboard sign pattern that turns minors into cofactors.
            double[,] result = new double[myMatrix.GetLength(0), myMatrix.GetLength(1)];
            for (int i = 0; i <= myMatrix.GetLength(0) - 1; i++)
            {
                for (int j = 0; j <= myMatrix.GetLength(1) - 1; j++)
                {
                    // (i+1) + (j+1) has the same parity as i + j, so entry (0,0) keeps its sign,
                    // (0,1) flips and (1,1) keeps it.
                    result[i, j] = myMatrix[i, j] * System.Math.Pow(-1, ( i+1 + j+1 ));
                }

            }
            return result;
        }

        // Matrix transpose
        private static double[,] Transpose(double[,] myMatrix)
        {
            // Returns a new n1 x m1 array; the input is not modified.
            int m1 = myMatrix.GetLength(0);
            int n1 = myMatrix.GetLength(1);
            double[,] result = new double[n1, m1];

            // calculate transpose matrix
            for (int i = 0; i <= m1 - 1; i++)
            {
                for (int j = 0; j <= n1 - 1; j++)
                {
                    result[j, i] = myMatrix[i, j];
                }
            }
            return result;
        }

        // Matrix multiplication - this is a helper function
        private static double[,] Multiply(double[,] myMatrix1, double[,] myMatrix2)
        {
            double[,] result;

            // Mismatched inner dimensions return a 1x1 zero array instead of throwing. A caller
            // can tell this apart from a real result only by its size.
            if (myMatrix1.GetLength(1) != myMatrix2.GetLength(0))
            {
                double[,] nullResult0 = new double[1, 1];
                result = nullResult0;
                return result;
            }
            int m = myMatrix1.GetLength(0);
            int n = myMatrix2.GetLength(1);
            result = new double[m, n];

            for (int i = 0; i <= m - 1; i++)
            {
                for (int j = 0; j <= n - 1; j++)
                {
                    double temp = 0;
                    for (int k = 0; k <= myMatrix1.GetLength(1) - 1; k++)
                    {
                        // Standard inner product of row i of the first matrix with column j of the
                        // second, accumulated in temp from zero.
                        temp += myMatrix1[i, k] * myMatrix2[k, j];
                    }
                    result[i, j] = temp;
                }
            }
            return result;
        }

        /// <summary>
        /// Copies elements 1..NROW of a 1-based vector into a new array of length NROW+1; index 0
        /// of the result stays zero. OrinigalMatrix needs at least NROW+1 elements.
        /// </summary>
        private static double[] GetTranspose(int NROW, double[] OrinigalMatrix)
        {
            double[] Itranspose = new double[NROW+1];
            for (int i = 1; i <= NROW; i++)
            {
                Itranspose[i] = OrinigalMatrix[i];
            }
            return Itranspose;
        }

        // Inverse of matrix (more rows)
        public static double[,] INV_MOREROW(double[,] ICM)
        {
            // Computes (A^T A)^-1 A^T for an NROW x NCOL matrix. The work arrays are 1-based, the
            // NCOL-square product is inverted by in-place Gauss-Jordan with partial pivoting, and
            // the result is copied back into a 0-based NCOL x NROW array. Returns null when some
            // column has no pivot larger than 1e-10.
            double temp = 0.0;
            double temp2 = 0.0;
            int i2 = 0;
            int j2 = 0;
            int j1 = 0;
            int l;

            int NROW = ICM.GetLength(0);
            int NCOL = ICM.GetLength(1);

            double[,] COV_INV = new double[NCOL+1, NCOL+1];  // +1 to make it matach from 1 
            double[,] inv_icm = new double[NCOL, NROW];

            // IMTTT is a 1-based copy of A, IMTT its transpose, COV the normal matrix A^T A and
            // later its inverse, and IMT the final product.
            double[,] IMT = new double[NCOL+1, NROW+1];
            double[,] IMTT = new double[NCOL+1, NROW+1];
            double[,] COV = new double[NCOL+1, NCOL+1];
            double[,] IMTTT = new double[NROW+1, NCOL+1];
            
            int[] IPP = new int[NCOL+1];           

            // one elementis
            if(NROW <=1 || NCOL <=1)
            {
                // A column vector gets v^T/(v·v). Otherwise a 1x1 reciprocal, with ICM[0,0]=0
                // giving infinity.
                if (NCOL == 1 && NROW > 1)
                    return OneColumnInverse(ICM);
                // For a single row with several columns, only inv_icm[0,0] is filled; the other
                // entries of the NCOL x 1 result stay zero.
                inv_icm[0, 0] = 1 / ICM[0, 0];
                return inv_icm;
            }


            // starting matrix
            for (int i2e = 1; i2e<=NROW; i2e++)
            {
                for(int j2e=1; j2e<=NCOL; j2e++)
                {
                    IMTTT[i2e, j2e] = ICM[i2e - 1, j2e - 1];
                    // A single pass fills both the copy and the transpose, so IMTT[j, i] equals
                    // IMTTT[i, j].
                    IMTT[j2e, i2e]  = ICM[i2e - 1, j2e - 1];
                }
            }

            // column product
            for (int i1e=1; i1e<=NCOL; i1e++)
            {
                for (int j1e=1; j1e<=NCOL; j1e++)
                {
                    for (int k1e=1; k1e<=NROW; k1e++)
                    {
                        // COV starts at zero, so += accumulates the NCOL x NCOL product A^T A over
                        // all NROW rows.
                        COV[i1e, j1e] = COV[i1e, j1e] + IMTT[i1e, k1e] * IMTTT[k1e, j1e];
                    }
                }
            }

            j2 = NCOL;

            // invert COV
            for (int k1 = 1; k1 <= j2; k1++)
            {
                // IPP maps elimination step k to the physical row used as its pivot. Rows are
                // never moved in memory; only this index table changes.
                IPP[k1] = k1;
                for (int l1 = 1; l1<=j2; l1++)
                {
                    COV_INV[k1, l1] = COV[k1, l1];
                }
            }

            for (int k2 = 1; k2<=j2; k2++)
            {
                // temp is a threshold here: a candidate pivot must exceed 1e-10 in absolute value,
                // and the search keeps the largest one among the rows not yet used.
                temp = 0.0000000001;
                i2 = 0;

                for (int l2=k2; l2<=j2; l2++)
                {
                    l = IPP[l2];
                    if (Math.Abs(COV_INV[l, k2]) > temp)
                    {
                        i2 = l2;
                        temp = Math.Abs(COV_INV[l, k2]);
                    }
                }

                // No usable pivot means the matrix is numerically singular. Example: COV =
                // [[1,2],[2,4]]. Step 1 pivots on row 2, and row 1 becomes [-0.5, 0]. At step 2
                // the only candidate is 0, so i2 stays 0 and null is returned.
                if (i2 == 0)
                {
                    return null;
                }

                // The chosen physical row j1 is swapped into logical position k2 so later searches
                // skip it.
                j1 = IPP[i2];
                IPP[i2] = IPP[k2];
                IPP[k2] = j1;
                // temp now holds the signed pivot value rather than its magnitude; it is used for
                // the row division and the final reciprocal.
                temp = COV_INV[j1, k2];

                for (int l6e = 1; l6e <=j2; l6e++)
                {
                    // The pivot row is scaled so its pivot becomes 1 before it is used to
                    // eliminate the other rows.
                    COV_INV[j1, l6e] = COV_INV[j1, l6e] / temp;
                }

                l = 1;

                // Every row other than the pivot row j1 is eliminated. The inner loop updates
                // every column except k2.
                while(l <=j2)
                {
                    int l7 = IPP[l];
                    if (l7 != j1)
                    {
                        temp2 = -COV_INV[l7, k2];
                        // In-place Gauss-Jordan: column k2 of each other row receives that row's
                        // multiplier over the pivot, which is the corresponding entry of the
                        // inverse. The other columns are reduced by multiplier times the pivot
                        // row.
                        COV_INV[l7, k2] = temp2 / temp;

                        for (int l8=1; l8<=j2; l8++)
                        {
                            if (l8 == k2)
                            continue;

                            COV_INV[l7, l8] = COV_INV[l7, l8] + temp2 * COV_INV[j1, l8];
                        }
                    }
                    l = l + 1;

                }

                // Replacing the pivot entry with its reciprocal completes the in-place step, so no
                // separate identity matrix is needed.
                COV_INV[j1, k2] = 1.0 / temp;

            }
  
            for (int l61 = 1; l61<=j2; l61++) {
                for (int l71 = 1; l71<=j2; l71++){
                    // Pivoting leaves the inverse with rows and columns scrambled through IPP.
                    // This remapping writes the ordinary inverse of A^T A back into COV.
                    COV[l61, IPP[l71]] = COV_INV[IPP[l61], l71];
                }            
            }

            for (int i3 = 1; i3<=NCOL; i3++){
                for (int j3 = 1; j3<=NROW; j3++){
                    IMT[i3, j3] = 0.0;
                    for (int l9 = 1; l9<= NCOL; l9++){
                        // IMT = (A^T A)^-1 A^T, an NCOL x NROW matrix. Each entry is reset to zero
                        // before it is summed.
                        IMT[i3, j3] = IMT[i3, j3] + COV[i3, l9]*IMTT[l9, j3];
                    }
                }
            }

            for (int i2e=1; i2e<=NCOL; i2e++){
                for (int j3e=1; j3e<=NROW; j3e++){
                    // Shift from the 1-based work array to the 0-based result.
                    inv_icm[i2e-1, j3e-1] = IMT[i2e, j3e];
                }
            }

            return inv_icm;
        }  // end INV_MOREROW

        // Non square matrix (more columns)
        public static double[,] NonSQRM(double[,] ICM)
        {
            // Builds the pseudoinverse column by column with Greville's recursion. W1 holds the
            // pseudoinverse of the first M2 columns as an M2 x M block, and each pass adds one
            // column of ICM. The result is N x M, columns by rows, and reproduces the
            // pseudoinverse even when the columns are dependent.
            int N1 = ICM.GetLength(0);
            int M1 = ICM.GetLength(1);
            int M2;

            double D1;
            double A2;
            double A3;

            double[] F1 = new double[N1 + 1];
            double[] C1 = new double[N1 + 1];
            double[] DC2 = new double[N1 + 1];
            double[] B1 = new double[N1 + 1];
            double[,] W1 = new double[M1, N1];// W^(k-1)
            double[,] W2 = new double[M1 + 1, N1 + 1]; // (k)
            double[,] A = new double[M1 + 1, N1 + 1];
            double[,] K = new double[N1 + 1, M1 + 1];
            double[] V = new double[N1 + 1];
            double[] E = new double[M1 + 1];
            double[] ED = new double[N1 + 1];
            double[] EV = new double[N1 + 1];
            int M;
            int N;
            int L;

            M = N1;
            N = M1;
	        // FORMING MATRICS K AND A

	        for (var i = 1; i <= M; i++)
            {
		        for (var j = 1; j <= N; j++)
                {
			        K[i, j] = ICM[i - 1, j - 1];
                }

		        // F1 and C1 both hold the first column of ICM and seed the recursion.
		        F1[i] = ICM[i - 1, 0];
		        C1[i] = F1[i];
            }
	        D1=0.00;

	        for(var i = 1; i <= M; i++)
            {
		        D1=C1[i]*F1[i]+D1;
            }

            for(int i = 1; i <= M; i++)
            {
		        // The first row is a1^T/(a1·a1). A zero first column makes D1 zero, and every
		        // entry becomes infinity times 0, which is NaN.
		        W1[0, i-1]=(1/D1)*C1[i];
            }

            // M2 counts the columns already absorbed. The do-while runs its body before comparing
            // M2 with N, so ICM needs at least two columns: the first pass reads column 1.
            // Example: for the 2x2 all-ones matrix, W1 starts as (0.5, 0.5), the second column
            // falls in the span of the first, and the result is 0.25 in every entry.
            M2 = 1;
            
            do{
                for(int K12 = 1; K12 <= M2; K12++)
                {
			        for (L = 1; L <= M; L++)
                    {
				        EV[L] = ICM[L - 1, M2];
				        // E = W1 · a_k: the coefficients of the new column a_k (EV) in terms of
				        // the earlier columns. E is accumulated with +=, so it must be zero at the
				        // start of each pass.
				        E[K12] = W1[K12-1, L-1]*EV[L] + E[K12];
			        }
                }
                for(int K12=1; K12 <= M; K12++)
                {
			        for(L = 1; L <= M2; L++)
                    {
				        // ED = A_(k-1) · E, the part of the new column that the earlier columns
				        // already reproduce. It also accumulates with += from zero.
				        ED[K12] = ICM[K12 - 1, L - 1]*E[L] + ED[K12];
			        }
                }

		        for(L  = 1; L <= M; L++)
                {
			        // B1 is the residual c = a_k - A_(k-1) E. DC2 starts as a copy of it; DC2 is
			        // overwritten only in the dependent case.
			        B1[L] = EV[L] - ED[L];
			        DC2[L] = B1[L];
                }
		        A2 = 0;
		        double A4 = 0;
		        for (L = 1; L <= M; L++)
                {
			        A2 = A2 + DC2[L] * B1[L];
			        // A4 is the squared length of the new column, so the dependence test compares
			        // the residual relative to the column's size rather than to an absolute value.
			        A4 = A4 + EV[L] * EV[L];
                }
		        // A new column in the span of the earlier ones leaves no residual (up to rounding),
		        // so V is (1 + E·E)^-1 E^T W1 instead (Greville).
		        if (A2 <= 1e-20 * A4)
                {
			        A2 = 1;
			        for (L = 1; L <= M2; L++)
                    {
				        A2 = A2 + E[L] * E[L];
                    }
			        for (L = 1; L <= M; L++)
                    {
				        DC2[L] = 0;
				        for (int K7 = 1; K7 <= M2; K7++)
                        {
					        DC2[L] = DC2[L] + E[K7] * W1[K7 - 1, L - 1];
                        }
                    }
                }
		        A3 = 1/A2;
		        for (L = 1; L <= M; L++)
                {
			        // V becomes the new pseudoinverse row b^T: c/(c·c) for an independent column,
			        // or the Greville alternative otherwise.
			        V[L] = A3 * DC2[L];
                }

		        for(int K8 = 1; K8 <= M2; K8++)
                {
			        for(L = 1; L <= M; L++)
                    {
				        A[K8, L] = E[K8] * V[L];
				        // The existing rows are corrected by the outer product E·V^T, giving W1 -
				        // E b^T.
				        W2[K8, L] = W1[K8-1, L-1] - A[K8, L];
			        }
                }
		        M2 = M2 + 1;

		        for(L = 1; L <= M; L++)
                {
			        // After the increment, M2 indexes the new last row, which receives b^T.
			        W2[M2, L] = V[L];
                }

		        for(int K9 = 1; K9 <= M2; K9++)
                {
			        for(L=1; L<=M; L++)
                    {
				        W1[K9-1, L-1] = W2[K9, L];
                    }
                }
		      
              // E and ED must be zeroed here because the next pass adds into them; on the first
              // pass they start out zero from allocation.
              if(M2 != N)
                {
			        for (int K10 = 1; K10 <=N; K10++)
                    {
				        E[K10] = 0;
                    }
			        
                    for(int K11 = 1; K11 <= M; K11++)
                    {
				        ED[K11] = 0;
                    }
                }
	            } while(M2 != N); 

	        return W1;
        } // end NonSQR

        // Inverse of matrix (more columns)
        public static double[,] INV_MORECOLUMN(double[,] ICM)
        {
            // Computes A^T (A A^T)^-1 for an NROW x m1 matrix with the same pivoted in-place
            // Gauss-Jordan as INV_MOREROW, applied to the NROW-square matrix A A^T. Returns null
            // when the rows are numerically dependent.
            double temp = 0.0;
            double temp2 = 0.0;
            int i2 = 0;
            int j2 = 0;
            int j1 = 0;
            int l = 0;

            int NROW = ICM.GetLength(0);
            int m1 = ICM.GetLength(1);

            int[] IPIVOT = new int[NROW + 1];  //indx

            double[,] COV_INV = new double[m1, NROW];   // matrix result
            double[,] XT = new double[m1 + 1, NROW + 1];
            double[,] XXT = new double[NROW + 1, m1 + 1];
            // COV is sized NROW+1 by m1+1 and is reused to hold the NROW-square inverse when the
            // pivoting is undone, so this layout expects m1 to be at least NROW.
            double[,] COV = new double[NROW + 1, m1 + 1];
            double[,] COV_INV1 = new double[NROW + 1, NROW + 1];
            double[,] IMT = new double[m1 + 1, NROW + 1];

            // one elementis
            if (NROW <= 1 || m1 <= 1)
            {
                // A single row with several columns is handled by transposing it to a column,
                // applying v^T/(v·v) and transposing back, which gives an m1 x 1 column.
                if (NROW == 1 && m1 > 1)
                    return Transpose(OneColumnInverse(Transpose(ICM)));
                // For a single column or a 1x1 input, only COV_INV[0,0] is set; the remaining
                // entries stay zero.
                COV_INV[0, 0] = 1 / ICM[0, 0];
                return COV_INV;
            }

            for (int i = 1; i <= NROW; i++)
            {
                for (int i1 = 1; i1 <= m1; i1++)
                {
                    XXT[i, i1] = ICM[i - 1, i1 - 1];
                    XT[i1, i] = ICM[i - 1, i1 - 1];
                }
            }

            // column product
            for (int i = 1; i <= NROW; i++)
            {
                for (int j = 1; j <= NROW; j++)
                {
                    for (int i1 = 1; i1 <= m1; i1++)
                    {
                        // COV starts at zero and accumulates A A^T, using XXT as A and XT as A^T.
                        COV[i, j] = COV[i, j] + XXT[i, i1] * XT[i1, j];
                    }
                }
            }

            j2 = NROW;

            // invert COV
            for (int i2p = 1; i2p <= j2; i2p++)
            {
                IPIVOT[i2p] = i2p;
                for (int j = 1; j <= j2; j++)
                {
                    COV_INV1[i2p, j] = COV[i2p, j];
                }
            }

            for (int k2 = 1; k2 <= j2; k2++)
            {
                temp = 0.0000000001;
                i2 = 0;

                for (int l2 = k2; l2 <= j2; l2++)
                {
                    l = IPIVOT[l2];
                    if (Math.Abs(COV_INV1[l, k2]) > temp)
                    {
                        i2 = l2;
                        temp = Math.Abs(COV_INV1[l, k2]);
                    }
                }

                // Every pivot candidate at or below 1e-10 in absolute value means A A^T is treated
                // as singular, and the whole result is null.
                if (i2 == 0)
                {
                    return null;
                }

                j1 = IPIVOT[i2];
                IPIVOT[i2] = IPIVOT[k2];
                IPIVOT[k2] = j1;

                temp = COV_INV1[j1, k2];

                for (int j4 = 1; j4 <= j2; j4++)
                {
                    COV_INV1[j1, j4] = COV_INV1[j1, j4] / temp;
                }

                l = 1;

                while (l <= j2)
                {
                    int l7 = IPIVOT[l];
                    if (l7 != j1)
                    {
                        temp2 = -COV_INV1[l7, k2];
                        COV_INV1[l7, k2] = temp2 / temp;

                        for (int j11 = 1; j11 <= j2; j11++)
                        {
                            if (j11 == k2)
                                continue;

                            COV_INV1[l7, j11] = COV_INV1[l7, j11] + temp2 * COV_INV1[j1, j11];
                        }
                    }
                    l = l + 1;

                }

                COV_INV1[j1, k2] = 1.0 / temp;

            }

            for (int j6 = 1; j6 <= j2; j6++)
            {
                for (int j7 = 1; j7 <= j2; j7++)
                {
                    // Undoing the IPIVOT permutation leaves the plain inverse of A A^T in rows and
                    // columns 1..NROW of COV.
                    COV[j6, IPIVOT[j7]] = COV_INV1[IPIVOT[j6], j7];
                }
            }

            for (int i3 = 1; i3 <= m1; i3++)
            {
                for (int j3 = 1; j3 <= NROW; j3++)
                {
                    for (int l9 = 1; l9 <= NROW; l9++)
                    {
                        // IMT starts at zero from allocation, and this accumulates A^T (A A^T)^-1
                        // into an m1 x NROW result.
                        IMT[i3, j3] = IMT[i3, j3] + XT[i3, l9] * COV[l9, j3];
                    }
                }
            }

            for (int i4 = 1; i4 <= m1; i4++)
            {
                for (int j5 = 1; j5 <= NROW; j5++)
                {
                    COV_INV[i4 - 1, j5 - 1] = IMT[i4, j5];
                }
            }

            return COV_INV;

        }  // end INV_MORECOLUMN

        // INVERSE OF SQUARE MATRIX 
        public static double[,] INV_SQRM(double[,] ICM)
        {
            // Inverts a square matrix by in-place Gauss-Jordan with partial pivoting. EMATRIX1 is
            // reduced in place, EMATRIX receives the unscrambled inverse, and inv_icm is the
            // 0-based copy returned.
            double temp = 0.0;
            double temp2 = 0.0;
            int i2 = 0;
            int j2 = 0;
            int j1 = 0;
            int l = 0;

            int NROW = ICM.GetLength(0);
            int m1 = ICM.GetLength(1);

            // A non-square input shows a message and returns null.
            if (NROW != m1)
            {
                MessageBox.Show("Error - it is a non-square matrix!");
                return null;
            }

            int[] IPIVOT = new int[m1 + 1];  //indx

            double[,] EMATRIX = new double[m1 + 1, NROW + 1];  //A
            double[,] EMATRIX1 = new double[m1+1, m1 + 1];  //B
            double[,] inv_icm = new double[NROW, m1];

            // one elementis
            if (m1 <= 1 || NROW <= 1)
            {
                // A 1x1 input returns its reciprocal; a zero entry gives infinity.
                inv_icm[0, 0] = 1 / ICM[0, 0];
                return inv_icm;
            }

            j2 = m1;

            for (int i = 1; i <= j2; i++)
            {
                IPIVOT[i] = i;

                for (int j = 1; j <= j2; j++)
                {
                    EMATRIX[i, j] = ICM[i - 1, j - 1];
                    EMATRIX1[i, j] = EMATRIX[i, j];
                }
            }
            
            // Same pivot rule as the other Gauss-Jordan routines: a pivot at or below 1e-10 in
            // absolute value in any column makes the method return null.
            for (int k2 = 1; k2 <= j2; k2++)
            {
                temp = 0.0000000001;
                i2 = 0;

                for (int l2 = k2; l2 <= j2; l2++)
                {
                    l = IPIVOT[l2];
                    if (Math.Abs(EMATRIX1[l, k2]) > temp)
                    {
                        i2 = l2;
                        temp = Math.Abs(EMATRIX1[l, k2]);
                    }
                }

                if (i2 == 0)
                {
                    return null;
                }

                j1 = IPIVOT[i2];
                IPIVOT[i2] = IPIVOT[k2];
                IPIVOT[k2] = j1;

                temp = EMATRIX1[j1, k2];

                for (int j4 = 1; j4 <= j2; j4++)
                {
                    EMATRIX1[j1, j4] = EMATRIX1[j1, j4] / temp;
                }

                l = 1;

                while (l <= j2)
                {
                    int l7 = IPIVOT[l];
                    if (l7 != j1)
                    {
                        temp2 = -EMATRIX1[l7, k2];
                        EMATRIX1[l7, k2] = temp2 / temp;

                        for (int j11 = 1; j11 <= j2; j11++)
                        {
                            if (j11 == k2)
                                continue;

                            EMATRIX1[l7, j11] = EMATRIX1[l7, j11] + temp2 * EMATRIX1[j1, j11];
                        }
                    }
                    l = l + 1;

                }

                EMATRIX1[j1, k2] = 1.0 / temp;

            }

            for (int j6=1; j6<=j2; j6++){
                for (int j7=1; j7<=j2; j7++){
                    // EMATRIX holds the original copy until this point. Here it is overwritten
                    // with the inverse in its natural row and column order.
                    EMATRIX[j6, IPIVOT[j7]] = EMATRIX1[IPIVOT[j6], j7];
                }
            }

            for (int j8=1; j8<=j2; j8++){
                for (int j9=1; j9<=j2; j9++){
                    inv_icm[j8-1, j9-1] = EMATRIX[j8, j9];
                }
            }

            // end
            return inv_icm;
        }
        
        // Decomposes a matrix into a lower and upper matrix (the diagonal entries will be included in the upper right.)
        public static double[,] LVdecomposition(double[,] a, ref double d, ref int[] indx)
        {
            // Crout LU factorisation with scaled partial pivoting. The result is 1-based, (n+1) x
            // (n+1): L sits below the diagonal with its unit diagonal implied, and U on and above
            // it. d comes back as +1 or -1 for the parity of row swaps. indx must have at least
            // n+1 elements and receives, for each column j, the row swapped into position j.
            int n = a.GetLength(0);
            double[,] LVdecomposition1 = new double[n+1, n+1];

            // vv has 500 slots and is indexed from 1 to n, so n can be at most 499.
            int nmax = 500;
            int imax = 0;
            const double tiny = 1.0e-20;
            double dum;
            double sum;
            double D_AAMAX;

            double[] vv = new double[nmax];

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    LVdecomposition1[i + 1, j + 1] = a[i, j];
                }
            }

            d = 1.0;
            // vv[i] stores 1/(largest |entry| in row i). Pivots are then compared as if each row
            // were scaled to a largest entry of 1.
            for (int i = 1; i <= n; i++)
            {
                D_AAMAX = 0.0;
                for (int j = 1; j <= n; j++)
                {
                    if (Abs(LVdecomposition1[i, j]) > D_AAMAX)
                    {
                        D_AAMAX = Abs(LVdecomposition1[i, j]);
                    }
                }

                // An all-zero row shows a message but does not stop; vv[i] becomes infinity.
                if (D_AAMAX == 0.0)
                {
                    MessageBox.Show("Singular matrix in LV decomposition!");
                }

                vv[i] = 1.0 / D_AAMAX;

            }

            for (int j = 1; j <= n; j++)
            {
                for (int i = 1; i <= (j - 1); i++)
                {
                    // Entries above the diagonal become U: the original value minus the dot
                    // product of the L row and the U column already computed.
                    sum = LVdecomposition1[i, j];
                    for (int k = 1; k <= (i - 1); k++)
                    {
                        sum = sum - LVdecomposition1[i, k] * LVdecomposition1[k, j];
                    }
                    LVdecomposition1[i, j] = sum;
                }

                D_AAMAX = 0.0;
                for (int i = j; i <= n; i++)
                {
                    // Entries on and below the diagonal are reduced the same way. They are not yet
                    // divided by the pivot, so they are all candidates for pivoting.
                    sum = LVdecomposition1[i, j];
                    for (int k = 1; k <= (j - 1); k++)
                    {
                        sum = sum - LVdecomposition1[i, k] * LVdecomposition1[k, j];
                    }

                    LVdecomposition1[i, j] = sum;
                    dum = vv[i] * Abs(sum);
                    // >= means the last row among equal scaled candidates is chosen.
                    if (dum >= D_AAMAX)
                    {
                        imax = i;
                        D_AAMAX = dum;
                    }
                }

                // Whole rows, including the L part already computed, are swapped. The sign of d
                // flips and the scale factor follows its row.
                if (j != imax)
                {
                    for (int k = 1; k <= (n);k++ )
                    {
                        dum = LVdecomposition1[imax, k];
                        LVdecomposition1[imax, k] = LVdecomposition1[j, k];
                        LVdecomposition1[j, k] = dum;
                    }
                    d = -d;
                    vv[imax] = vv[j];
                }

                indx[j] = imax;

                // An exact zero pivot is replaced by 1e-20 so the division below can proceed; a
                // singular matrix then gives a very large but finite factor.
                if (LVdecomposition1[j, j] == 0.0)
                {
                    LVdecomposition1[j, j] = tiny;
                }

                if (j != n)
                {
                    dum = 1.0 / LVdecomposition1[j, j];

                    for (int i = j + 1; i <= n; i++)
                    {
                        // Dividing by the pivot turns the entries below the diagonal into the L
                        // multipliers.
                        LVdecomposition1[i, j] = LVdecomposition1[i, j] * dum;
                    }
                }
            }


            // Example: [[0,1],[1,1]] swaps rows at j = 1, giving indx (2, 2), d = -1, L = identity
            // and U = [[1,1],[0,1]].
            return LVdecomposition1;
        }

        // Backsubstitution of an LU decomposition matrix
        public static double[] LVbacksubstitution(double[,] LVMatrix, int[] indx, double[] b)
        {
            // Solves LU x = b using the output of LVdecomposition. b must be 1-based with at least
            // n+1 elements and is overwritten with the solution; a 0-based copy is also returned.
            // n is one less than the padded size of the factor.
            int n = LVMatrix.GetLength(0) - 1;
            double[] LVsubstitution = new double[n];

            double sum;
            int ii = 0;
            int ll;

            for (int i1 = 1; i1 <= n; i1++)
            {
                // Forward substitution undoes the row swaps as it goes: b[indx[i]] is taken as the
                // current value and b[i] is moved into the vacated slot.
                ll = indx[i1];
                sum = b[ll];
                b[ll] = b[i1];
                // ii marks the first nonzero entry reached. Earlier entries are zero, so the sum
                // can skip them, which saves work for unit vectors.
                if (ii != 0)
                {
                    for (int j1 = ii; j1 <= (i1 - 1); j1++)
                    {
                        sum = sum - LVMatrix[i1, j1] * b[j1];
                    }
                }
                else if (sum != 0.0)
                {
                    ii = i1;
                }

                b[i1] = sum;
            }

            // Back substitution with U, from the last row upward, dividing by each diagonal entry.
            for (int i2 = n; i2 >= 1; i2--)
            {
                sum = b[i2];
                for (int j2 = (i2 + 1); j2 <= n; j2++)
                {
                    sum = sum - LVMatrix[i2, j2] * b[j2];
                }
                b[i2] = sum / LVMatrix[i2, i2];
            }

            for (int i = 0; i < n; i++)
            {
                LVsubstitution[i] = b[i + 1];
            }

            return LVsubstitution;

        }  // end LVbacksubstitution

        // Inverse of a matrix using LU decomposition
        public static double[,] LVinverserMatrix(double[,] a)
        {

            // Factors a once, then solves for each column of the identity; the solutions are the
            // columns of the inverse. Example: for [[0,1],[1,1]], the unit column (1,0) solves to
            // (-1,1), and the full inverse is [[-1,1],[1,0]].
            int n = a.GetLength(0);
            double[,] y = new double[n + 1, n + 1];
            double[,] b = new double[n + 1, n + 1];
            double[,] LVinv = new double[n, n];
            int[] INDX = new int[n + 1];
            double[] S = new double[n + 1];


            double d = 1.0;
            for (int i = 1; i <= n; i++)
            {
                b[i, i] = 1.0;
            }
            
            // The factor y and the permutation INDX are shared by all n solves below.
            y = LVdecomposition(a, ref d, ref INDX);

            for (int j = 1; j <= n; j++)
            {
                for (int i = 1; i <= n; i++)
                {
                    S[i] = b[i, j];
                }
                // The return value is not used. The solution comes back through S, which
                // LVbacksubstitution overwrites in place.
                LVbacksubstitution(y, INDX, S);

                for (int i = 1; i <= n; i++)
                {
                    b[i, j] = S[i];
                }
            }

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    LVinv[i, j] = b[i + 1, j + 1];
                }
            }
            return LVinv;
        }

        // Determinant of a matrix using LU decomposition
        public static double LVDeterminant(double[,] a)
        {
            // The determinant is the product of U's diagonal times the swap parity d.
            int n = a.GetLength(0);
            double[,] y = new double[n + 1, n + 1];
            double LVdet = 0.0;
            int[] INDX = new int[n + 1];

            // LVdet is passed as d, which LVdecomposition resets to 1 and flips for each swap, so
            // its starting value of 0 does not carry into the product.
            y = LVdecomposition(a, ref LVdet, ref INDX);

            for (int j = 1; j <= n; j++)
            {
                // Example: [[0,1],[1,1]] gives d = -1 and diagonal 1, 1, so the result is -1. A
                // singular matrix gives a tiny value, not exactly 0, because of the 1e-20 pivot
                // substitution.
                LVdet = LVdet * y[j, j];
            }

            return LVdet;

        } // end LVDeterminant


        public static double[] GetDeter(int NumOfMeasurement1, classMeasurement[] MsmentDegrd)
        {
            // One value is taken per measurement row into a fixed array of 20, so
            // NumOfMeasurement1 can be at most 20. Rows with no flag set stay 0.
            double[] DETER = new double[20];

            for (int i = 0; i < NumOfMeasurement1; i++)
            {
                // Later flagged quantities overwrite earlier ones. The last flag set wins, in this
                // order: VD, CompSpeed[0..4], Fuel, NThrust, SFC, ShaftPower, ThermalEff,
                // PTurbinSpeed. SpeedFlag and CompSpeed need at least 5 elements.
                if (MsmentDegrd[i].SN > 0)
                {
                    DETER[i] = MsmentDegrd[i].VD;
                }

                for (int j = 0; j < 5; j++)
                {
                    if (MsmentDegrd[i].SpeedFlag[j] > 0)
                    {
                        DETER[i] = MsmentDegrd[i].CompSpeed[j];
                    }
                }

                if (MsmentDegrd[i].FuelFlag > 0)
                {
                    DETER[i] = MsmentDegrd[i].Fuel;
                }

                if (MsmentDegrd[i].NThrustFlag > 0)
                {
                    DETER[i] = MsmentDegrd[i].NThrust;
                }

                if (MsmentDegrd[i].SFCFlag > 0)
                {
                    DETER[i] = MsmentDegrd[i].SFC;
                }

                if (MsmentDegrd[i].ShaftPowerFlag > 0)
                {
                    DETER[i] = MsmentDegrd[i].ShaftPower;
                }

                if (MsmentDegrd[i].ThermalEffFlag > 0)
                {
                    DETER[i] = MsmentDegrd[i].ThermalEff;
                }
                if (MsmentDegrd[i].PTurbinSpeedFlag > 0)
                {
                    DETER[i] = MsmentDegrd[i].PTurbinSpeed;
                }
            }

            return DETER;
        }  // end GetDeter

        public static void GetFCMatrixFAULT(int NumOfMeasurement1, classMeasurement[] Measurement, int NCOL, ref double[,] FAULT)
        {
            // Writes column NCOL of FAULT with the same last-flag-wins rule as GetDeter. It also
            // checks RelHum and InjW, and a row with no flag keeps whatever FAULT already held.
            for (int j = 0; j < NumOfMeasurement1; j++)
            {
                if (Measurement[j].SN > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].VD;
                }

                for (int k = 0; k < 5; k++)
                {
                    if (Measurement[j].SpeedFlag[k] > 0)
                    {
                        FAULT[j, NCOL] = Measurement[j].CompSpeed[k];
                    }
                }

                if (Measurement[j].FuelFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].Fuel;
                }

                if (Measurement[j].NThrustFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].NThrust;
                }

                if (Measurement[j].SFCFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].SFC;
                }


                if (Measurement[j].ShaftPowerFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].ShaftPower;
                }

                if (Measurement[j].ThermalEffFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].ThermalEff;
                }
                if (Measurement[j].PTurbinSpeedFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].PTurbinSpeed;
                }
                if (Measurement[j].RelHumFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].RelHum;
                }
                if (Measurement[j].InjWFlag > 0)
                {
                    FAULT[j, NCOL] = Measurement[j].InjW;
                }
            }

        } // end GetFCMatrixFAULT

        // influence coeficients
        public static double[,] GetICM(int NROW, int NCOL, double[,] FAULT, double[] CLEAN)
        {
            // Each coefficient is the relative change from CLEAN divided by DELTA = 0.01.
            const double DELTA = 0.01;
            double[,] ICM = new double[NROW, NCOL];

            for (int i = 0; i <= NROW - 1; i++)
            {
                for (int j = 0; j <= NCOL - 1; j++)
                {
                    // Example: CLEAN 100 and FAULT 101 give 0.01 / 0.01 = 1. A zero CLEAN gives
                    // infinity or NaN.
                    ICM[i, j] = (FAULT[i, j] - CLEAN[i]) / CLEAN[i] / DELTA;
                }
            }

            return ICM;

        } // end GetICM

        // Fault Coefficients
        public static double[] GetDELTAS(int NROW, double[] DETER, double[] CLEAN)
        {
            // Percent difference relative to DETER, not CLEAN.
            double[] delta = new double[NROW];
            for (int i = 0; i < NROW; i++)
            {
                // Example: DETER 102 and CLEAN 100 give 100 × 2 / 102 ≈ 1.96. A row that GetDeter
                // left at 0 gives a division by zero: infinity, or NaN when CLEAN is also 0.
                delta[i] = 100.0 * (DETER[i] - CLEAN[i]) / DETER[i];
            }

            return delta;
        }  // end GetDELTAS

        public static double[] GetDETECT(int NROW, int NCOL, double[,] FCM, double[] delta)
        {
            // Matrix-vector product: FCM is NCOL x NROW, for instance a pseudoinverse from this
            // class, and delta has NROW entries.
            double[] Detection = new double[NCOL];

            for (int i = 0; i < NCOL; i++)
            {
                Detection[i] = 0.0;
                for (int j = 0; j < NROW; j++)
                {
                    Detection[i] = Detection[i] + FCM[i, j] * delta[j];
                }
            }
            return Detection;
        }  // end GetDETECT

        /// <summary>
        /// Every flagged quantity in a row adds its own term to RMS0 and RMS1, but the sum is
        /// divided by NumOfMeasurement1 rows. A row with two flags therefore counts twice.
        /// PredictionError0[j] and MeasurementPredicted0[j] keep only the last flagged quantity of
        /// row j.
        /// </summary>
        public static void GetGPAIndexandErrors(int NumOfMeasurement1, classMeasurement[] Measurement, double[] CLEAN, double[] DETER, 
                        ref double[] PredictionError0, ref double[] MeasurementPredicted0, ref double GPAIndex0, ref double RMS0)
        {
            double RMS1 = 0.0; // GPI
            double s;
            double Prediction1;

            RMS0 = 0.0;
            for (int j = 0; j < NumOfMeasurement1; j++)
            {
                if (Measurement[j].SN > 0)
                {
                    // Each error is the absolute gap between the measured and the DETER value, as
                    // a percent of CLEAN.
                    Prediction1 = Abs((Measurement[j].VD - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 += Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].VD;
                    PredictionError0[j] = Prediction1;

                }

                for(int k=0;k<5;k++)
                {
                    if(Measurement[j].SpeedFlag[k]>0){
                        Prediction1 = Abs((Measurement[j].CompSpeed[k] - DETER[j]) * 100.0 / CLEAN[j]);
                        s = Prediction1 * Prediction1;
                        RMS0 = RMS0 + s;
                        RMS1 += Prediction1;
                        MeasurementPredicted0[j] = Measurement[j].CompSpeed[k];
                        PredictionError0[j] = Prediction1;
                    }
                }

                if (Measurement[j].FuelFlag > 0)
                {
                    Prediction1 = Abs((Measurement[j].Fuel - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 += Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].Fuel;
                    PredictionError0[j] = Prediction1;
                }

                if (Measurement[j].NThrustFlag > 0)
                {
                    Prediction1 = Abs((Measurement[j].NThrust - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 += Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].NThrust;
                    PredictionError0[j] = Prediction1;
                }

                if (Measurement[j].SFCFlag > 0)
                {
                    Prediction1 = Abs((Measurement[j].SFC - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 += Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].SFC;
                    PredictionError0[j] = Prediction1;
                }

                if (Measurement[j].ShaftPowerFlag > 0)
                {
                    Prediction1 = Abs((Measurement[j].ShaftPower - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 += Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].ShaftPower;
                    PredictionError0[j] = Prediction1;
                }

                if (Measurement[j].ThermalEffFlag > 0)
                {
                    Prediction1 = Abs((Measurement[j].ThermalEff - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 = RMS1 + Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].ThermalEff;
                    PredictionError0[j] = Prediction1;
                }

                if (Measurement[j].PTurbinSpeedFlag > 0)
                {
                    Prediction1 = System.Math.Abs((Measurement[j].PTurbinSpeed - DETER[j]) * 100.0 / CLEAN[j]);
                    s = Prediction1 * Prediction1;
                    RMS0 = RMS0 + s;
                    RMS1 = RMS1 + Prediction1;
                    MeasurementPredicted0[j] = Measurement[j].PTurbinSpeed;
                    PredictionError0[j] = Prediction1;
                }
            }

            // Example: errors 3 and 4 over 2 rows give a sum of squares of 25; 25 / 2 = 12.5 and
            // its square root is about 3.54. With zero rows the division is 0/0, which is NaN.
            RMS0 = System.Math.Sqrt(RMS0 / NumOfMeasurement1);
            // The index is 1 for zero error and falls toward 0 as RMS0 grows; for RMS0 ≈ 3.54 it
            // is about 0.22.
            GPAIndex0 = 1.0 / (1.0 + RMS0);
            
        } // end GetGPAIndexandErrors

        // checking for iteration method: Gauss_Seidel in Simult() and Jacobi_Simult()
        public static bool CheckConvegence(int NCOL, double[] DETECT)
        {
            // Convegence crierion:
            double epsilon = .001;//Limite des résidus
            bool CheckConvegence0 = false;
            double check1 = 0.0;

            // calculation
            for (int i = 0; i < NCOL; i++)
            {
                check1 = check1 + DETECT[i] * DETECT[i];
            }
            // Root mean square of DETECT. Example: (0.001, 0.001) gives exactly 0.001, which is
            // not below epsilon, so the result is false. NCOL = 0 gives NaN, and the result is
            // false.
            check1 = Math.Sqrt(check1 / NCOL);

            if (check1 < epsilon)
            {
                CheckConvegence0 = true;
            }

            return CheckConvegence0;
        }// end CheckConvegence

        public static void UpdateDeltaX(int NCOL, double[] DETECT, double RelaxFactor, ref double[] DeltaX, ref double[] DeltaX1)
        {
            // DeltaX1 is computed first so it gets the full, unrelaxed step from the old DeltaX.
            // DeltaX then takes only RelaxFactor of the step.
            for (int i = 0; i < NCOL; i++)
            {
                DeltaX1[i] = DeltaX[i] + DETECT[i];
                // Example: DeltaX 2, DETECT 1, RelaxFactor 0.5 give DeltaX1 = 3 and DeltaX = 2.5.
                DeltaX[i] = DeltaX[i] + RelaxFactor * DETECT[i];
            }

        }// end UpdateDeltaX

        public static void CheckDETECT(double[] DeltaX, int NCOL, ref double[] DETECT)
        {
            // Shrinks each step so that DeltaX + DETECT stays within ±7. If DeltaX is already in
            // range and RelaxFactor lies in [0, 1], the relaxed update in UpdateDeltaX stays in
            // range as well.
            double maxDelta = 7.0;
            for (int i = 0; i < NCOL; i++)
            {
                // Example: DeltaX 6.5 and DETECT 1 would reach 7.5, so DETECT becomes 0.5. The
                // lower bound is handled the same way.
                if (DeltaX[i] + DETECT[i] > maxDelta)
                {
                    DETECT[i] = maxDelta - DeltaX[i];
                }
                
                if (DeltaX[i] + DETECT[i] < -maxDelta)
                {
                    DETECT[i] = (-maxDelta) - DeltaX[i];
                }
            }
        } // end CheckDETECT


    } // end MatrixOperation
} // end namespace
