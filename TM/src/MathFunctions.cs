/*
 * Provides numerical routines for the performance model: a dense linear solver, a straight-line
 * blend between two map slices, and an iterative root-finder with two wrappers that start it. The
 * solver copies its inputs into a 1-based working matrix, eliminates with partial pivoting, and
 * then back-substitutes. The root-finder keeps its whole history in the caller's array X, so
 * repeated calls with the same X move from a restart step to a secant step to a quadratic fit. The
 * wrappers allocate a fresh array on each call, so through them only the restart step is ever
 * taken.
 */
using System;

namespace TM
{
    //! This class provides basic mathematical functions
    public static class MathFunctions
    {
        // 이하는 기존 입출력프로그램의 함수
        // 2011/03/11 First revision

        //! This function solves linear equations, Ax = b.  [AX] = [B].
        public static double[] MATRIX(double[,] E, double[] A, int N, ref string NCodeError)
        {
            double[] C = new double[N];
            double TMAT, TMATI;
            double[] D = new double[N + 2];
            // Working copy indexed from 1: rows 1..N hold the equations and column N+1 the
            // right-hand side, so row 0 and column 0 stay unused and E and A are left untouched.
            double[,] AA = new double[N + 1, N + 2];
            int INDEX = 0;
            int NP1, NM1;

            NCodeError = "";

            NP1 = N + 1;
            NM1 = N - 1;
            for (int I = 1; I <= N; I++)
            {
                AA[I, NP1] = A[I - 1];
                for (int J = 1; J <= N; J++)
                    AA[I, J] = E[I - 1, J - 1];
            }

            // Each step K picks a pivot row, normalizes it into D and removes column K from the
            // other remaining rows, packing them into rows K+1..N with the pivot in row K; this
            // leaves an upper triangle with an implied unit diagonal.
            for (int K = 1; K <= N; K++)
            {
                for (int LOOP = 1; LOOP <= 100; LOOP++)
                {
                    TMAT = 0.0;
                    for (int I = K; I <= N; I++)
                    {
                        // Rows are skipped only when strictly smaller, so among tied magnitudes
                        // the last row wins.
                        if (TMAT > Math.Abs(AA[I, K])) continue;
                        TMAT = Math.Abs(AA[I, K]);
                        INDEX = I;
                    }
                    if (TMAT != 0.0)
                        break;
                    // A zero column gives no pivot, so the next column (the previous one when K is
                    // last) is added into column K in every row and the search repeats, at most
                    // 100 times.
                    int KP1 = K + 1;
                    for (int J = 1; J <= N; J++)
                    {
                        if (KP1 > N) KP1 = K - 1;
                        AA[J, K] = AA[J, K] + AA[J, KP1];
                    }
                }
                int KP = K + 1;
                // D holds the pivot row divided by its pivot for columns after K only; column K is
                // never written back because later steps read only columns beyond their own.
                for (int J = KP; J <= NP1; J++)
                    D[J] = AA[INDEX, J] / AA[INDEX, K];
                int NI = N;
                int KK = N;
                // Rows go from N down to K, skipping the pivot; each other row loses AA[NI,K]
                // times D and is written to row KK, which starts at N and never falls below NI, so
                // no row is overwritten before it is read and order is kept. The inner loop runs
                // its body at most once and only serves to skip the pivot row.
                for (int LOOPN = 1; LOOPN <= 100; LOOPN++)
                {
                    for (int LOOPNN = 1; LOOPNN <= 100; LOOPNN++)
                    {
                        if (NI == INDEX)
                            break;
                        TMATI = -AA[NI, K];
                        for (int J = KP; J <= NP1; J++)
                            AA[KK, J] = AA[NI, J] + TMATI * D[J];
                        KK = KK - 1;
                        break;
                    }
                    NI = NI - 1;
                    if (NI < K)
                    {
                        for (int J = KP; J <= NP1; J++)
                            AA[K, J] = D[J];
                        break;
                    }
                }
            }

            // Back substitution upward from row N-1: the last row already holds its unknown, and
            // each earlier row subtracts its coefficients times the unknowns solved below it.
            for (int L = 1; L <= NM1; L++)
            {
                int LPK = NP1 - L;
                int KL = N - L;
                for (int I = LPK; I <= N; I++)
                    AA[KL, NP1] = AA[KL, NP1] - (AA[KL, I] * AA[I, NP1]);
            }

            // Example: E = {{0,1},{2,3}}, A = {1,8}. Step 1 picks row 2, D = (1.5, 4), and old row
            // 1 becomes (1 | 1) in row 2; step 2 gives x2 = 1, then x1 = 4 - 1.5 * 1 = 2.5, so C =
            // {2.5, 1}.
            for (int I = 1; I <= N; I++)
                C[I - 1] = AA[I, NP1];

            return C;
        }



        //! This function interpolates the dimensionless performance maping data in the direction of angle of the map.

        public static double[,] LAGINT(double Angle, double[] ANG, double[,,] XG, ref string NCodeError)
        {

            double MapRatio = 1;

            int I1MAX = 0;
            int I2MAX = 0;
            double[,] LAGINT = null;

            NCodeError = "";
            // The result has XG's first two dimensions; only slices 0 and 1 of the third are read,
            // paired with ANG[0] and ANG[1].
            I1MAX = XG.GetLength(0);
            I2MAX = XG.GetLength(1);
            LAGINT = new double[I1MAX, I2MAX];

            // Angle에 대응하는 Ratio 계산
            MapRatio = (Angle - ANG[0]) / (ANG[1] - ANG[0]);

            // Ratio를 이용하여 implicit new map(characteristic lines) 생성
            for (int I = 0; I < I1MAX; I++)
                for (int J = 0; J < I2MAX; J++)
                    LAGINT[I, J] = XG[I, J, 0] + MapRatio * (XG[I, J, 1] - XG[I, J, 0]);

            // The ratio is not clamped, so an Angle outside ANG[0]..ANG[1] extrapolates; with ANG
            // = {10, 20} and Angle 15 the ratio is 0.5 and slice values 2 and 4 give 3. Equal ANG
            // entries give infinite or NaN results rather than an exception.
            return LAGINT;
        }

        //! 반복계산법 AFQUIR Subroutine
        /*! CALLED BY THE GAS TURBINE PERFORMANCE PROGRAM     */
        /*!------------------------------------------------*/
        public static String AFQUIR(double[] X, double AIND, double DEPEN, double ANS, double AJ, double TOL, double DIR, ref double ANEW, ref int ICON)
        {
            // The returned string is always empty; results come back through ANEW and ICON: 2
            // converged with ANEW = AIND, 3 iteration limit or failed fit with ANEW = 0, 1 meaning
            // ANEW is the next value to evaluate.
            String NCodeError = "";
            double ANS1;
            ICON = 0;
            double TEND;
            ANEW = 0;
            double ANEW2 = 0;

            //------------------------------------------------------------
            //  MODIFIED POWELL EXTRAPOLATION
            //------------------------------------------------------------

            double B5, C5, B3, C3, B4, B6;
            // X is caller-held state from index 1: X[1] counts calls, X[2] is the stage (0 or
            // below restart, up to 1 secant, above 1 quadratic), and pairs X[3]/X[4], X[5]/X[6],
            // X[7]/X[8] hold residual and independent from newest to oldest. Pass the same array,
            // at least 9 long, throughout one search.
            bool Restart = false, Secant = false, Failed = false;

            // With ANS zero the residual is DEPEN and TOL is absolute; otherwise the residual is
            // DEPEN - ANS and the tolerance TOL * ANS, so ANS 50, DEPEN 50.2 and TOL 0.01 give 0.2
            // within 0.5 and stop.
            if (ANS == 0) { TEND = DEPEN; ANS1 = TOL; }
            else { TEND = DEPEN - ANS; ANS1 = TOL * ANS; }

            // converged
            if (Math.Abs(TEND) - ANS1 <= 0)
            {
                // Only the counter X[1] is reset here; stage and history stay in X.
                ANEW = AIND; X[1] = 0; ICON = 2; return NCodeError;
            }
            // iteration limit exceeded
            if (X[1] - AJ > 0)
            {
                ANEW = 0; X[1] = 0; ICON = 3; return NCodeError;
            }

            if (X[2] <= 0) Restart = true;
            else if (X[2] - 1 <= 0) Secant = true;
            else
            {
                // Equal independents or residuals among the newest points would make a divided
                // difference divide by zero, so those cases fall back to restart or secant before
                // any fit.
                X[3] = TEND; X[4] = AIND;
                if (X[6] - X[4] == 0)
                {
                    if (X[5] - X[3] == 0) Restart = true; else Secant = true;
                }
                else if (X[5] - X[3] == 0) Secant = true;
                else if (X[8] - X[4] == 0 && X[7] - X[3] == 0)
                {
                    X[8] = X[6]; X[7] = X[5]; X[2] = 1;
                    if (X[8] == 0) ANEW = DIR; else ANEW = DIR * AIND;
                }
                else if (X[8] - X[4] == 0 || X[7] - X[3] == 0)
                {
                    X[8] = X[6]; X[7] = X[5]; Secant = true;
                }
                else
                {
                    // B3 and C3 are first and second divided differences of residual against
                    // independent over the three stored points; B4 and B6 rewrite that Newton form
                    // as C3*x^2 + B4*x + B6, whose roots are the candidates.
                    B3 = (X[5] - X[3]) / (X[6] - X[4]);
                    C3 = (X[7] - X[3] - B3 * (X[8] - X[4])) / ((X[8] - X[6]) * (X[8] - X[4]));
                    B4 = B3 - C3 * (X[4] + X[6]);
                    B6 = X[3] + X[4] * (C3 * X[6] - B3);
                    bool ChooseRoot = false;

                    if (C3 == 0)
                    {
                        if (B4 == 0) Failed = true;
                        else ANEW = -B6 / B4;
                    }
                    else if (B4 == 0)
                    {
                        if (B6 == 0) ANEW = 0;
                        else
                        {
                            B5 = -B6 / C3;
                            if (B5 <= 0) Failed = true;
                            else { ANEW = Math.Sqrt(B5); ANEW2 = -Math.Sqrt(B5); ChooseRoot = true; }
                        }
                    }
                    else if (B6 == 0)
                    {
                        ANEW = -B4 / C3; ANEW2 = 0; ChooseRoot = true;
                    }
                    else
                    {
                        // C5 is the scaled discriminant: 1 - C5 zero gives the double root,
                        // negative falls back to secant. For C3 1, B4 -3, B6 2, C5 = 8/9 and the
                        // roots are 1.5*(1 ± 1/3), that is 2 and 1.
                        C5 = 4 * C3 * B6 / Math.Pow(B4, 2);
                        if (1 - C5 == 0) ANEW = -B4 / (2 * C3);
                        else if (1 - C5 < 0) Secant = true;
                        else
                        {
                            B5 = Math.Sqrt(1 - C5);
                            ANEW = -B4 / (2 * C3) * (1 + B5);
                            ANEW2 = -B4 / (2 * C3) * (1 - B5);
                            ChooseRoot = true;
                        }
                    }

                    if (ChooseRoot)
                    {
                        // ND becomes the residual slot (3, 5 or 7) of smallest magnitude found
                        // before the scan meets a point no smaller, and NP the slot of its
                        // independent.
                        int ND = 3;
                        ANS1 = Math.Abs(X[3]);

                        for (int L = 5; L < 8; L = L + 2)
                        {
                            if (ANS1 - Math.Abs(X[L]) <= 0) { break; }
                            ND = L;
                            ANS1 = Math.Abs(X[L]);
                        }
                        int NP = ND + 1;
                        if ((X[NP] - ANEW) * (X[NP] - ANEW2) > 0)
                        {
                            if (Math.Abs(X[NP] - ANEW) - Math.Abs(X[NP] - ANEW2) > 0) ANEW = ANEW2;
                        }
                        else
                        {
                            // When the best point lies between the roots, a root is kept only if
                            // the step to it has the sign of -residual/slope, as a Newton step
                            // from that point would; otherwise the other root is used.
                            int NR, NPR;
                            if (ND - 5 < 0) { NR = ND + 2; NPR = NP + 2; }
                            else { NR = ND - 2; NPR = NP - 2; }
                            double Slope = (X[NPR] - X[NP]) / (X[NR] - X[ND]);
                            if (Slope * X[ND] * (X[NP] - ANEW) <= 0) ANEW = ANEW2;
                        }
                    }

                    if (!Failed && !Secant)
                    {
                        // The history shifts one place, dropping the oldest point, whenever the
                        // fit produced a value.
                        X[8] = X[6]; X[7] = X[5]; X[6] = X[4]; X[5] = X[3];
                    }
                }
            }

            if (Failed)
            {
                ANEW = 0; X[1] = 0; ICON = 3; return NCodeError;
            }

            if (Secant)
            {
                // The secant aims at the zero of the line through the current point and the oldest
                // one; for points (x 1, r 2) and (x 2, r -2) it gives 1.5. A result of at least
                // ten times the oldest independent's magnitude is dropped for a restart.
                X[2] = 2; X[5] = TEND; X[6] = AIND;
                if (X[7] - X[5] == 0 || X[8] - X[6] == 0) Restart = true;
                else
                {
                    B5 = (X[8] - X[6]) / (X[7] - X[5]);
                    ANEW = X[8] - B5 * X[7];
                    if (Math.Abs(10 * X[8]) - Math.Abs(ANEW) <= 0) Restart = true;
                }
            }

            if (Restart)
            {
                // A restart keeps only the current point, as the oldest, and returns the input
                // times DIR, or DIR itself for a zero input; stage 1 makes the next call take a
                // secant step.
                X[2] = 1; X[7] = TEND; X[8] = AIND;
                if (AIND == 0) ANEW = DIR; else ANEW = DIR * AIND;
            }

            X[1] = X[1] + 1; ICON = 1;
            return NCodeError;
        }

        //! 열린 비선형방립식 반복계산 서브루틴 with entropy
        /*! CALLED BY THE GAS TURBINE PERFORMANCE PROGRAM    */
        /*! 1997. 12. 17. - NATURAL CONVERGENCE VERSION      */
        /*!------------------------------------------------*/
        public static double SolutionSearch_entropy(double InitialIndependent, double ConvergenceThrehold, double TargetDependent, double CurrentDependent, ref int ICON, ref string NCodeError)
        {
            double Independent = InitialIndependent;
            double DependentError, DirectionBasedOnResidue;
            // A fresh zeroed state array means AFQUIR sees stage 0 and, unless the residual meets
            // the tolerance, restarts: the result is the initial value times the square-root
            // ratio, or that ratio for a zero initial value, with ICON 1.
            double[] SOL = new double[9];
            ICON = 0;

            // entropy는 항상 0보다 작으므로 constant를 더해줌
            if (Math.Abs(TargetDependent) < 100)
            {
                // For target -2 and current -3 this gives 998 and 997, an error of about 0.001 and
                // a ratio of about 1.0005.
                TargetDependent += 1000;
                CurrentDependent += 1000;
            }

            DependentError = (TargetDependent - CurrentDependent) / TargetDependent;

            // Target과 Current값의 부호가 둘다 -이면 절대값을 계산
            if (TargetDependent < 0 && CurrentDependent < 0)
                DirectionBasedOnResidue = Math.Sqrt(Math.Abs(CurrentDependent / TargetDependent));
            else DirectionBasedOnResidue = Math.Sqrt(Math.Abs(TargetDependent / CurrentDependent));

            // On convergence the input is returned with ICON 2 and NCodeError left as passed in.
            if (Math.Abs(DependentError) < ConvergenceThrehold)
            {
                ICON = 2;
                return Independent;
            }
            // An error exactly equal to the threshold passes the check above but converges inside
            // AFQUIR, whose check includes equality.
            NCodeError = AFQUIR(SOL, InitialIndependent, DependentError, 0, 20, ConvergenceThrehold, DirectionBasedOnResidue, ref Independent, ref ICON);
            if (NCodeError != "") NCodeError = "SolutionSearch/" + NCodeError;
            return Independent;
        }

        //! 열린 비선형방립식 반복계산 서브루틴
        /*! CALLED BY THE GAS TURBINE PERFORMANCE PROGRAM    */
        /*! 1997. 12. 17. - NATURAL CONVERGENCE VERSION      */
        /*!------------------------------------------------*/
        public static double SolutionSearch(double InitialIndependent, double ConvergenceThrehold, double TargetDependent, double CurrentDependent, ref int ICON, ref string NCodeError)
        {
            double Independent = InitialIndependent;
            double DependentError, DirectionBasedOnResidue;
            double[] SOL = new double[9];
            ICON = 0;

            // Relative error, so a zero target divides by zero; no offset is added here.
            DependentError = (TargetDependent - CurrentDependent) / TargetDependent;

            // entropy는 방식이 다르므로 제외
            if (TargetDependent < 0 && CurrentDependent < 0)
                DirectionBasedOnResidue = Math.Sqrt(Math.Abs(CurrentDependent / TargetDependent));
            else DirectionBasedOnResidue = Math.Sqrt(Math.Abs(TargetDependent / CurrentDependent));

            // Example: target 100, current 25, initial 2: error 0.75 exceeds a threshold of 0.01,
            // the ratio is sqrt(100/25) = 2, and the restart step returns 4 with ICON 1.
            if (Math.Abs(DependentError) < ConvergenceThrehold)
            {
                ICON = 2; return Independent;
            }
            else
            {
                NCodeError = AFQUIR(SOL, InitialIndependent, DependentError, 0, 20, ConvergenceThrehold, DirectionBasedOnResidue, ref Independent, ref ICON);
                if (NCodeError != "") NCodeError = "SolutionSearch/" + NCodeError;
                return Independent;
            }
        }
    }
}
