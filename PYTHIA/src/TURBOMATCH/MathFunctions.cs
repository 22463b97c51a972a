using System;

namespace TURBOMATCH
{
    /// <summary>
    /// The numerical helpers that match and iterate on the engine model.
    /// </summary>
    public static class MathFunctions
    {

		// This subroutine solves a system of equations of the type A(i,j)*x(j)=b(i):
		public static double[] MATRIX(double[,] E, double[] A, int N, ref string NCodeError)
		{
			// Solves E*x = A by Gaussian elimination with row pivoting. The working arrays B and D
			// are 1-based: columns 1..N hold E, and column N+1 (Iw) holds A and later the
			// solution. NCodeError is always left empty.
			double[] MATRIX = new double[N];
			double AMT, Amax;
			double[] D = new double[N + 2];
			double[,] B = new double[N + 1, N + 2];
			int Iw, Ir;
			int Icm = 0;
			NCodeError = "";

			//'N : NUMBER OF EQUATIONS (DIMENSION A(N),E(N,N))
			//'E : MATRIX OF COEFFICIENTS
			//'A : VECTOR OF CONSTANT TERMS
			//'MATRIX : VECTOR OF SOLUTIONS

			//** PRELIMINARY PHASE *******************************************************
			//'-----------------------------------------------------------------------

			//' DATA ARE LOADED INTO USEFUL FORM

			Iw = N + 1;
			// Ir is the number of back-substitution passes, because the last unknown needs none.
			Ir = N - 1;

			int I;
			int J;
			int L;
			int M;
			int K;

			for (I = 1; I <= N; I++) {
				B[I, Iw] = A[I - 1];
				for (J = 1; J <= N; J++) {
					B[I, J] = E[I - 1, J - 1];
				}
			}

			//**********THIS IS STANDARD GAUSSIAN REDUCTION HERE STARTS******************************************
			//'-------------------------------------------------------------------------------------------------

			for (int L2 = 1; L2 <= N; L2++) {

				// If every entry in the pivot column is zero, a neighbouring column is added into
				// it and the search is retried, up to 100 times. For the last column the column to
				// its left is used. A singular system can therefore still return a result, or
				// divide by zero and give NaN or infinity instead of failing.
				for (M = 1; M <= 100; M++) {

					Amax = 0;
					for (int L1 = L2; L1 <= N; L1++) {
						// Because of <=, the last row with the largest magnitude becomes the
						// pivot.
						if (Amax <= Math.Abs(B[L1, L2])) {
							Amax = Math.Abs(B[L1, L2]);
							Icm = L1;
						}
					}

					if (Amax != 0) {
						break;
					} else {
						L = L2 + 1;
						for (J = 1; J <= N; J++) {
							if (L > N) {
								L = L2 - 1;
							}
							B[J, L2] = B[J, L2] + B[J, L];
						}
					}
				}

				M = L2 + 1;
				for (J = M; J <= Iw; J++) {
					// D holds the pivot row scaled so that its pivot becomes 1. Only columns to
					// the right of the pivot are needed, since those to the left are not read
					// again.
					D[J] = B[Icm, J] / B[Icm, L2];
				}

				// Rows are eliminated from N downward, skipping the pivot row. Results are packed
				// down toward row N and the normalised pivot row goes into row L2, which swaps the
				// rows without a separate exchange.
				L = N;
				K = N;
				for (int L3 = 1; L3 <= 100; L3++) {
					int kk = 1;
					while (kk <= 100) {
						if (L == Icm) {
							break;
						}
						AMT = -B[L, L2];

						for (J = M; J <= Iw; J++) {
							B[K, J] = B[L, J] + AMT * D[J];
						}
						K = K - 1;
						break;
					}
					L = L - 1;
					if (L < L2) {
						for (J = M; J <= Iw; J++) {
							B[L2, J] = D[J];
						}
						break;
					}
				}
			}

			// Back substitution, working from row N-1 up to row 1, with unit diagonals assumed
			// from the normalisation step.
			for (int I1 = 1; I1 <= Ir; I1++) {
				int K1 = Iw - I1;
				int K2 = N - I1;
				for (int J1 = K1; J1 <= N; J1++) {
					B[K2, Iw] = B[K2, Iw] - B[K2, J1] * B[J1, Iw];
				}
			}

			//**********THIS MARKS THE END OF STANDARD GAUSSIAN REDUCTION*****************************************

			//'OUTPUT OF STANDARD GAUSSIAN REDUCTION IS FORMATTED INTO EXPECTED VALUES

			for (int I2 = 1; I2 <= N; I2++) {
				MATRIX[I2 - 1] = B[I2, Iw];
			}

			return MATRIX;
		} //' End MATRIX


		//************************************************************************************

		//' Performs a Lagrange interpolation with two graph and supercede also the straight line
		public static double[,] LAGINT(double Angle, double[] ANG, double[,,] XG, ref string NCodeError)
		{
			double[,] LAGINT;
			double ABFACT = 1;
			int N1 = 0;
			int N2 = 0;
			NCodeError = "";

			N1 = XG.GetLength(0);
			N2 = XG.GetLength(1);

			LAGINT = new double[N1, N2];
			// Linear blend between curve 0 at ANG[0] and curve 1 at ANG[1]. An Angle outside that
			// range extrapolates, and ANG[0] equal to ANG[1] divides by zero. For example, angles
			// 10 and 20 with Angle 15 give ABFACT 0.5.
			ABFACT = (Angle - ANG[0]) / (ANG[1] - ANG[0]);

			for (int i = 0; i < N1; i++) {
				for (int j = 0; j < N2; j++) {
					LAGINT[i, j] = XG[i, j, 0] + ABFACT * (XG[i, j, 1] - XG[i, j, 0]);
				}
			}
			return LAGINT;
		} // End LAGINT

		//************************************************************************************

		// accelerated solution search:
		public static string AFQUIR(double[] X, double AIND, double DEPEN, double ANS, double AJ, double TOL,
									 double DIR, ref double ANEW, ref int ICON)
		{

			// One step of the root search. X[1..8] carries the state between calls: X[1] counts
			// iterations, X[2] is the mode (0 start, 1 linear, 2 or more secant), and X[3..8] hold
			// three (dependent, independent) history pairs. ICON returns 1 for a new trial in
			// ANEW, 2 for converged, and 3 for a failure. The returned string is always empty.
			string AFQUIR = "";
			ICON = 0;

			double DLEN;
			double DEPON;
			double AKIND;
			double Xj;
			double BLIN;
			double CCON;
			double Xnew = 0;

			// When ANS is 0 the tolerance is absolute; otherwise it is relative to ANS.
			if (ANS == 0) {
				DLEN = DEPEN;
				DEPON = TOL;
			} else {
				DLEN = DEPEN - ANS;
				DEPON = TOL * ANS;
			}

			if (System.Math.Abs(DLEN) - DEPON <= 0) {
				ANEW = AIND;
				X[1] = 0;
				ICON = 2;
				return AFQUIR;
			}

			// Once the iteration count exceeds AJ, the search gives up with ICON 3 and ANEW 0.
			if (X[1] - AJ > 0) {
				ANEW = Xnew;
				X[1] = 0;
				ICON = 3;
				return AFQUIR;
			}

			if (X[2] <= 0) {
				Xnew = StartLinearSearch(X, DLEN, AIND, DIR);
			} else if (X[2] - 1 <= 0) {
				Xnew = SecantStep(X, DLEN, AIND, DIR);
			} else {
				X[3] = DLEN;
				X[4] = AIND;
				if (X[6] - X[4] == 0) {
					if (X[5] - X[3] != 0) {
						Xnew = SecantStep(X, DLEN, AIND, DIR);
					} else {
						Xnew = StartLinearSearch(X, DLEN, AIND, DIR);
					}
				} else if (X[5] - X[3] == 0) {
					Xnew = SecantStep(X, DLEN, AIND, DIR);
				} else if (X[8] - X[4] == 0 || X[7] - X[3] == 0) {
					bool SamePoint = X[8] - X[4] == 0 && X[7] - X[3] == 0;
					X[8] = X[6];
					X[7] = X[5];
					if (SamePoint) {
						X[2] = 1;
						if (X[8] != 0) {
							Xnew = DIR * AIND;
						} else {
							Xnew = DIR;
						}
					} else {
						Xnew = SecantStep(X, DLEN, AIND, DIR);
					}
				} else {
					// A quadratic is fitted through the three stored points, and its root in the
					// independent variable becomes the next trial.
					Xj = (X[5] - X[3]) / (X[6] - X[4]);
					AKIND = (X[7] - X[3] - Xj * (X[8] - X[4])) / ((X[8] - X[6]) * (X[8] - X[4]));
					BLIN = Xj - AKIND * (X[4] + X[6]);
					CCON = X[3] + X[4] * (AKIND * X[6] - Xj);
					bool ShiftHistory = true;

					if (AKIND == 0) {
						if (BLIN == 0) {
							ANEW = Xnew;
							X[1] = 0;
							ICON = 3;
							return AFQUIR;
						}
						Xnew = -CCON / BLIN;
					} else {
						double X2 = 0;
						double X3;
						bool TwoRoots = true;

						if (BLIN == 0) {
							if (CCON == 0) {
								Xnew = 0;
								TwoRoots = false;
							} else {
								X3 = -CCON / AKIND;
								if (X3 <= 0) {
									ANEW = Xnew;
									X[1] = 0;
									ICON = 3;
									return AFQUIR;
								}
								Xnew = Math.Sqrt(X3);
								X2 = -Math.Sqrt(X3);
							}
						} else if (CCON == 0) {
							Xnew = -BLIN / AKIND;
							X2 = 0;
						} else {
							X3 = 4 * AKIND * CCON / System.Math.Pow(BLIN, 2);
							// With no real root the step falls back to the secant and leaves the
							// history unshifted.
							if (1 - X3 < 0) {
								Xnew = SecantStep(X, DLEN, AIND, DIR);
								ShiftHistory = false;
								TwoRoots = false;
							} else if (1 - X3 == 0) {
								Xnew = -BLIN / (2 * AKIND);
								TwoRoots = false;
							} else {
								X3 = Math.Sqrt(1 - X3);
								Xnew = -BLIN / (2 * AKIND) * (1 + X3);
								X2 = -BLIN / (2 * AKIND) * (1 - X3);
							}
						}

						if (TwoRoots) {
							//' THE APPROPRIATE ROOT IS SELECTED
							int I = 3;
							double X4 = System.Math.Abs(X[3]);
							for (int J = 5; J < 8; J += 2) {
								if (X4 - System.Math.Abs(X[J]) <= 0) {
									break;
								}
								I = J;
								X4 = System.Math.Abs(X[J]);
							}
							int I1 = I + 1;
							if ((X[I1] - Xnew) * (X[I1] - X2) > 0) {
								if (System.Math.Abs(X[I1] - Xnew) - System.Math.Abs(X[I1] - X2) > 0) {
									Xnew = X2;
								}
							} else {
								int I4;
								int I5;
								if (I - 5 >= 0) {
									I4 = I - 2;
									I5 = I1 - 2;
								} else {
									I4 = I + 2;
									I5 = I1 + 2;
								}
								X3 = (X[I5] - X[I1]) / (X[I4] - X[I]);
								if (X3 * X[I] * (X[I1] - Xnew) <= 0) {
									Xnew = X2;
								}
							}
						}
					}

					if (ShiftHistory) {
						X[8] = X[6];
						X[7] = X[5];
						X[6] = X[4];
						X[5] = X[3];
					}
				}
			}

			ANEW = Xnew;
			X[1] = X[1] + 1;
			ICON = 1;
			return AFQUIR;

		} // End AFQUIR

		// first trial of a new search: the independent value is scaled by the direction factor
		private static double StartLinearSearch(double[] X, double DLEN, double AIND, double DIR)
		{
			X[2] = 1;
			X[7] = DLEN;
			X[8] = AIND;
			if (AIND != 0) {
				return DIR * AIND;
			}
			return DIR;
		}

		// linear extrapolation through the two latest points:
		private static double SecantStep(double[] X, double DLEN, double AIND, double DIR)
		{
			X[2] = 2;
			X[5] = DLEN;
			X[6] = AIND;
			if (X[7] - X[5] == 0 || X[8] - X[6] == 0) {
				return StartLinearSearch(X, DLEN, AIND, DIR);
			}
			// Secant step to where the dependent value is zero. If the jump exceeds ten times the
			// last independent value, the search restarts instead.
			double AKIND = (X[8] - X[6]) / (X[7] - X[5]);
			double Xnew = X[8] - AKIND * X[7];
			if (System.Math.Abs(10 * X[8]) - System.Math.Abs(Xnew) <= 0) {
				return StartLinearSearch(X, DLEN, AIND, DIR);
			}
			return Xnew;
		}

		//************************************************************************************

		public static double SolutionSearch_entropy(double InitialIndependent, double ConvergenceThrehold,
													 double TargetDependent, double CurrentDependent, 
													 ref int ICON, ref string NCodeError)
		{

			double AIND = InitialIndependent;
			double DEPON, DIR;
			double[] X = new double[9];
			ICON = 0;

			// Targets near zero are shifted by 1000 so that the relative error below does not blow
			// up. For example, target 5 and current 4 give (1005-1004)/1005.
			if (System.Math.Abs(TargetDependent) < 100.0) {
				TargetDependent = TargetDependent + 1000.0;
				CurrentDependent = CurrentDependent + 1000.0;
			}

			// The relative error is the dependent value being driven to zero. A zero target gives
			// infinity or NaN.
			DEPON = (TargetDependent - CurrentDependent) / TargetDependent;

			if (TargetDependent < 0 && CurrentDependent < 0) {
				// DIR is the square root of the ratio of dependent values, and it sets the size of
				// the first trial step. When both values are negative the ratio is inverted.
				DIR = Math.Sqrt(System.Math.Abs(CurrentDependent / TargetDependent));
			} else {
				DIR = Math.Sqrt(System.Math.Abs(TargetDependent / CurrentDependent));
			}

			if (Math.Abs(DEPON) < ConvergenceThrehold) {
				ICON = 2;
				return AIND;
			}

			// X is fresh on each call, so AFQUIR always takes its first-trial path and the caller
			// gets a single scaled step, limited to 20 iterations.
			NCodeError = MathFunctions.AFQUIR(X, InitialIndependent, DEPON, 0.0, 20.0, ConvergenceThrehold, 
											  DIR, ref AIND, ref ICON);

			if (NCodeError != "") {
				NCodeError = "SolutionSearch/" + NCodeError;
			}

			return AIND;

		} // End SolutionSearch_entropy

		//*************************************************************************************

		public static double SolutionSearch(double InitialIndependent, double ConvergenceThrehold,
											 double TargetDependent, double CurrentDependent, 
											 ref int ICON, ref string NCodeError)
		{
	
			// This function is used to solve non-linear system of equations
			// the "local" nonlinear algebraic equation is converted to the form:
			// F(X)=A*X+B which is evaluated in two points X1 and X2 and the solution is solved as:
			// X=-B/2*A*(1_+sqrt(1-4*A*B/F(X)**2)      (if A>0 then X=X(+))
			// X=-B/2*A*(1_-sqrt(1-4*A*B/F(X)**2)      (if A<0 then X=X(-))
	
			// This subroutine improves a solution found by the previous iteration
			// IF A SATISFACTORY SOLUTION HAS ALREADY BEEN FOUND TO AN ADEQUATE ACCURACY, THE
			// VALUE IS RETURNED AS IT IS
			// IF NOT, VALUE IS IMPROVED BY EXTENDED ROOT-FINDING PROCESS:
	
			double AIND;
			AIND = InitialIndependent;
			double DEPON;
			double DIR;
			ICON = 0;
			double[] X = new double[9];
			// This has no shift near zero, so a target of zero divides by zero, unlike
			// SolutionSearch_entropy.
			DEPON = (TargetDependent - CurrentDependent) / TargetDependent;
	
			if (TargetDependent < 0 && CurrentDependent < 0) {
				DIR = Math.Sqrt(System.Math.Abs(CurrentDependent / TargetDependent));
			} else {
				DIR = Math.Sqrt(System.Math.Abs(TargetDependent / CurrentDependent));
			}
			if (Math.Abs(DEPON) < ConvergenceThrehold) {
				ICON = 2;
				return AIND;
			}
			NCodeError = MathFunctions.AFQUIR(X, AIND, DEPON, 0.0, 20.0, ConvergenceThrehold, DIR, ref AIND, ref ICON);
			if (NCodeError != "") {
				NCodeError = "SolutionSearch/" + NCodeError;
			}
			return AIND;

		} // End SolutionSearch

    } // End MathFunctions
}
