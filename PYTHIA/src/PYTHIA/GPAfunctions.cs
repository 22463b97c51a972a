using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PYTHIA
{
    /// <summary>
    /// Gas path analysis (GPA) for GPASetting and FrmGPACalculation: settings files, fault cases,
    /// fault-coefficient matrices and result files. Health parameters are percent changes, in the
    /// order COMPRE/TURBIN flow capacity then efficiency, BURNER efficiency.
    /// </summary>
    public static class GPAfunctions
    {
        /// <summary>
        /// GPA settings: the GA readers and writers of GeneticAlgorithm on the files
        /// &lt;model&gt;_GPASetting1.dat, _GPASetting2.epr, _GPASetting.epr and _GPAParameterSelection.epr.
        /// </summary>
        public static void PutGPASetting1(string FortranFilePathNameStr, int NumOfMeasurement1, string[] MeasuredParaName1, string[] MeasuredParaUnit1, string[] CustomerMeasureSet1)
        {
            GeneticAlgorithm.PutGASetting1(FortranFilePathNameStr, NumOfMeasurement1, MeasuredParaName1, MeasuredParaUnit1, CustomerMeasureSet1, "_GPASetting1.dat");
        }

        public static void GetGPASetting1(string FortranFilePathNameStr, ref int NumOfMeasurement1, ref string[] MeasuredParaName1, ref string[] MeasuredParaUnit1, ref string[] CustomerMeasureSet1)
        {
            GeneticAlgorithm.GetGASetting1(FortranFilePathNameStr, ref NumOfMeasurement1, ref MeasuredParaName1, ref MeasuredParaUnit1, ref CustomerMeasureSet1, "_GPASetting1.dat");
        }

        public static void PutGPASetting2(string FortranFilePathNameStr, int NumOfMeasurement1, classMeasurement[] MsmentClean, classMeasurement[] MsmentDegrd, classMeasurement[] Measurement, double[] DeviationValue1, double[] SensorFaultThreshold1)
        {
            GeneticAlgorithm.PutGASetting2(FortranFilePathNameStr, NumOfMeasurement1, MsmentClean, MsmentDegrd, Measurement, DeviationValue1, SensorFaultThreshold1, "_GPASetting2.epr");
        }

        public static void GetGPASetting2(string FortranFilePathNameStr, ref int NumOfMeasurement1, ref classMeasurement[] MsmentClean, ref classMeasurement[] MsmentDegrd, ref classMeasurement[] Measurement, ref double[] DeviationValue1, ref double[] SensorFaultThreshold1)
        {
            GeneticAlgorithm.GetGASetting2(FortranFilePathNameStr, ref NumOfMeasurement1, ref MsmentClean, ref MsmentDegrd, ref Measurement, ref DeviationValue1, ref SensorFaultThreshold1, "_GPASetting2.epr");
        }

        public static void PutGPASetting3(string FortranFilePathNameStr, DetectedFault[] DFCase0)
        {
            GeneticAlgorithm.PutGASetting3(FortranFilePathNameStr, DFCase0, "_GPASetting.epr");
        }

        public static DetectedFault[] GetGPASetting3(string FortranFilePathNameStr, ref int NumOfComponents, ref bool FileExist)
        {
            return GeneticAlgorithm.GetGASetting3(FortranFilePathNameStr, ref NumOfComponents, ref FileExist, "_GPASetting.epr");
        }

        public static void PutGPAParameterSelection(string FortranFilePathNameStr, bool[] Selected, double[] SensorFaultThreshold)
        {
            GeneticAlgorithm.PutGAParameterSelection(FortranFilePathNameStr, Selected, SensorFaultThreshold, "_GPAParameterSelection.epr");
        }

        public static void GetGPAParameterSelection(string FortranFilePathNameStr, ref bool[] Selected, ref double[] SensorFaultThreshold)
        {
            GeneticAlgorithm.GetGAParameterSelection(FortranFilePathNameStr, ref Selected, ref SensorFaultThreshold, "_GPAParameterSelection.epr");
        }

        /// <summary>
        /// Model measurements for the inputs in EngData_diag (AGPAFunctions.CalculateCLEAN).
        /// </summary>
        public static double[] CalculateCLEAN(string FortranFilePathNameStr, int SWITCH, int ES, int NumOfEngData, InputData[] EngData_diag, int NumOfMeasurement1, classMeasurement[] Measurement, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF, int ConvFlag)
        {
            return AGPAFunctions.CalculateCLEAN(FortranFilePathNameStr, SWITCH, ES, NumOfEngData, EngData_diag, NumOfMeasurement1, Measurement, ODAdaptFlag, AdaptedODSF, ConvFlag);
        }

        /// <summary>
        /// Engine inputs with the health parameters DeltaX (percent) of the case's bricks
        /// (MeasurementSelection.UpdateEngDataRef).
        /// </summary>
        public static InputData[] UpdateEngDataRef(int NumOffDesgn, ODData[] ODSet, double[] DeltaX, DetectedFault[] Case, CompreDGFBN[] CompDGFBN, TurbinDGFBN[] TurbDGFBN, int[] BurnDGFBN, ref int NumDegraded)
        {
            return MeasurementSelection.UpdateEngDataRef(NumOffDesgn, ODSet, DeltaX, Case, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NumDegraded);
        }

        /// <summary>
        /// Fault-coefficient matrix of the linear GPA: one engine run per health parameter of the
        /// case, each raised by 1 % from DeltaX (MeasurementSelection.CalculateDeviation). Rows are
        /// measurements (NROW), columns health parameters (NCOL).
        /// </summary>
        public static double[,] PreProcessing_LNGPA(string FortranFilePathNameStr, int NumOffDesgn, ODData[] ODSet, double[] DeltaX, int NumOfMeasurement1, classMeasurement[] Measurement, DetectedFault[] GPACase, CompreDGFBN[] CompDGFBN, TurbinDGFBN[] TurbDGFBN, int[] BurnDGFBN, ref int NROW, ref int NCOL, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF)
        {
            return MeasurementSelection.CalculateDeviation(FortranFilePathNameStr, NumOffDesgn, ODSet, DeltaX, NumOfMeasurement1, Measurement, GPACase, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NROW, ref NCOL, ODAdaptFlag, AdaptedODSF);
        }

        /// <summary>
        /// Fault-coefficient matrix of one non-linear iteration: as PreProcessing_LNGPA, perturbed
        /// about the current estimate DeltaX.
        /// </summary>
        public static double[,] PreProcessing_NLGPA(string FortranFilePathNameStr, int NumOffDesgn, ODData[] ODSet, double[] DeltaX, int NumOfMeasurement1, classMeasurement[] Measurement, DetectedFault[] GPACase, CompreDGFBN[] CompDGFBN, TurbinDGFBN[] TurbDGFBN, int[] BurnDGFBN, ref int NROW, ref int NCOL, int ODAdaptFlag, ClassODAdaptSF[] AdaptedODSF)
        {
            return MeasurementSelection.CalculateDeviation(FortranFilePathNameStr, NumOffDesgn, ODSet, DeltaX, NumOfMeasurement1, Measurement, GPACase, CompDGFBN, TurbDGFBN, BurnDGFBN, ref NROW, ref NCOL, ODAdaptFlag, AdaptedODSF);
        }

        /// <summary>
        /// Writes the health-parameter vector X (percent) into the case's bricks, in the order
        /// UpdateEngDataRef reads DeltaX: COMPRE/TURBIN FC then Eff, BURNER Eff.
        /// </summary>
        public static void PassGPAResultstoGPACase(double[] X, ref DetectedFault[] GPACase)
        {
            int index = 0;
            for (int k = 0; k < GPACase[0].NumofBrick; k++)
            {
                if (GPACase[k].BrickName == "COMPRE" || GPACase[k].BrickName == "TURBIN")
                {
                    GPACase[k].FC = X[index++];
                    GPACase[k].Eff = X[index++];
                }
                else if (GPACase[k].BrickName == "BURNER")
                {
                    GPACase[k].Eff = X[index++];
                }
            }
        }

        /// <summary>
        /// Fault cases from the components of DFCase0 (count in DFCase0[0].NumofBrick): type 0 one
        /// case with all of them, 1 each one alone, 2 all sets of one and two, 3 all sets of one to
        /// three. Row [case, *] holds the case's bricks, each with the case's brick count in NumofBrick.
        /// </summary>
        public static void GetGPACases(int FaultCaseType, DetectedFault[] DFCase0, ref DetectedFault[,] GPACases, ref int NumGPACases)
        {
            int n = DFCase0[0].NumofBrick;
            List<int[]> Cases = new List<int[]>();
            if (FaultCaseType == 0) { Cases.Add(Enumerable.Range(0, n).ToArray()); }
            for (int size = 1; size <= Math.Min(FaultCaseType, n); size++) { AddCombinations(Cases, new int[size], 0, 0, n); }

            NumGPACases = Cases.Count;
            GPACases = new DetectedFault[NumGPACases, Math.Max(1, FaultCaseType == 0 ? n : Math.Min(FaultCaseType, n))];
            for (int i = 0; i < NumGPACases; i++)
            {
                for (int j = 0; j < GPACases.GetLength(1); j++)
                {
                    GPACases[i, j] = new DetectedFault();
                    if (j >= Cases[i].Length) { continue; }
                    GPACases[i, j].NumofBrick = Cases[i].Length;
                    GPACases[i, j].BrickName = DFCase0[Cases[i][j]].BrickName;
                    GPACases[i, j].Order = DFCase0[Cases[i][j]].Order;
                }
            }
        }

        /// <summary>
        /// Adds every increasing choice of Set.Length indices below n, from position pos on.
        /// </summary>
        private static void AddCombinations(List<int[]> Cases, int[] Set, int pos, int from, int n)
        {
            if (pos == Set.Length) { Cases.Add((int[])Set.Clone()); return; }
            for (int i = from; i < n; i++)
            {
                Set[pos] = i;
                AddCombinations(Cases, Set, pos + 1, i + 1, n);
            }
        }

        /// <summary>
        /// One result per DFCase0 component combined over all cases: the mean of the cases' FC and
        /// Eff weighted by 1/RMS² of each case's measurement residual ([case, 0].RMS, percent), a
        /// component missing from a case counting as 0 there. A single case is returned as it is.
        /// </summary>
        public static DetectedFault[] GetWeightedResults(int FaultCaseType, DetectedFault[] DFCase0, int NumGPACases, DetectedFault[,] GPACases)
        {
            int n = DFCase0[0].NumofBrick;
            DetectedFault[] Weighted = new DetectedFault[n];
            double SumWeight = 0;
            for (int k = 0; k < n; k++)
            {
                Weighted[k] = new DetectedFault { NumofBrick = n, BrickName = DFCase0[k].BrickName, Order = DFCase0[k].Order };
            }
            for (int i = 0; i < NumGPACases; i++)
            {
                double Weight = 1.0 / (1e-9 + GPACases[i, 0].RMS * GPACases[i, 0].RMS);
                SumWeight += Weight;
                for (int j = 0; j < GPACases[i, 0].NumofBrick; j++)
                {
                    DetectedFault Fault = Weighted.First(w => w.BrickName == GPACases[i, j].BrickName && w.Order == GPACases[i, j].Order);
                    Fault.FC += Weight * GPACases[i, j].FC;
                    Fault.Eff += Weight * GPACases[i, j].Eff;
                }
            }
            foreach (DetectedFault Fault in Weighted)
            {
                Fault.FC /= SumWeight;
                Fault.Eff /= SumWeight;
            }
            return Weighted;
        }

        /// <summary>
        /// Writes &lt;path&gt;&lt;model&gt;_LinearGPA_results.dat: measurements, ICM and FCM of the last case, the
        /// result of every case and the weighted result.
        /// </summary>
        public static void SaveLNGPAResults(string FortranFilePathNameStr, int FaultCaseType, string[] MeasuredParaName1, string[] CustomerMeasureSet1, int NumGPACases, int NROW, int NCOL, double[] CLEAN, double[] DETER, double[] DeviationValue1, double[,] ICM, double[,] FCM, DetectedFault[,] GPACases_LN, DetectedFault[] WeightedGPALN)
        {
            WriteResults(FortranFilePathNameStr, "_LinearGPA", false, sw =>
            {
                sw.WriteLine("Linear gas path analysis, fault case type " + FaultCaseType);
                WriteMeasurements(sw, NROW, MeasuredParaName1, CustomerMeasureSet1, CLEAN, DETER, DeviationValue1);
                WriteMatrices(sw, NROW, NCOL, ICM, FCM);
                WriteCases(sw, NumGPACases, GPACases_LN, WeightedGPALN);
            });
        }

        /// <summary>
        /// Writes &lt;path&gt;&lt;model&gt;_NonLinearGPA_results.dat: SAVEFlag 1 starts it with the
        /// measurements, 2 appends one iteration (CLEAN, ICM, FCM), 3 appends every case and the
        /// weighted result.
        /// </summary>
        public static void SaveNLGPAResults(string FortranFilePathNameStr, ref int SAVEFlag, ref int NumIterationsOut, int FaultCaseType, string[] MeasuredParaName1, string[] CustomerMeasureSet1, int NumGPACases, int NROW, int NCOL, double[] CLEAN, double[] DETER, double[] DeviationValue1, double[,] ICM, double[,] FCM, DetectedFault[,] GPACases_NL, DetectedFault[] WeightedGPANL)
        {
            int Flag = SAVEFlag, Iterations = NumIterationsOut;
            WriteResults(FortranFilePathNameStr, "_NonLinearGPA", Flag != 1, sw =>
            {
                if (Flag == 1)
                {
                    sw.WriteLine("Non-linear gas path analysis, fault case type " + FaultCaseType);
                    WriteMeasurements(sw, NROW, MeasuredParaName1, CustomerMeasureSet1, CLEAN, DETER, DeviationValue1);
                }
                if (Flag == 2)
                {
                    sw.WriteLine("Iteration " + Iterations + ", model at the current estimate:");
                    for (int i = 0; i < NROW; i++) { sw.WriteLine("  " + MeasuredParaName1[i] + ": " + CLEAN[i]); }
                    WriteMatrices(sw, NROW, NCOL, ICM, FCM);
                }
                if (Flag == 3) { WriteCases(sw, NumGPACases, GPACases_NL, WeightedGPANL); }
            });
        }

        /// <summary>
        /// Opens &lt;path&gt;&lt;model&gt;&lt;Kind&gt;_results.dat, the file FrmViewResults shows, and runs Write on it.
        /// </summary>
        private static void WriteResults(string FortranFilePathNameStr, string Kind, bool Append, Action<StreamWriter> Write)
        {
            string FileNameStr = FortranFilePathNameStr + EngineModel.GetModelName(FortranFilePathNameStr) + Kind + "_results.dat";
            try
            {
                using (StreamWriter sw = new StreamWriter(FileNameStr, Append)) { Write(sw); }
            }
            catch (IOException E)
            {
                MessageBox.Show(E.Message, "Error in saving " + FileNameStr, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void WriteMeasurements(StreamWriter sw, int NROW, string[] Name, string[] CustomerName, double[] CLEAN, double[] DETER, double[] DeviationValue1)
        {
            sw.WriteLine("Measurement (customer name): clean / measured / deviation %");
            for (int i = 0; i < NROW; i++)
            {
                sw.WriteLine("  " + Name[i] + " (" + CustomerName[i] + "): " + CLEAN[i] + " / " + DETER[i] + " / " + DeviationValue1[i]);
            }
            sw.WriteLine();
        }

        /// <summary>
        /// ICM (NROW x NCOL, % measurement per % health parameter) and FCM, its inverse (NCOL x NROW).
        /// </summary>
        private static void WriteMatrices(StreamWriter sw, int NROW, int NCOL, double[,] ICM, double[,] FCM)
        {
            sw.WriteLine("ICM:");
            for (int i = 0; i < NROW; i++) { sw.WriteLine(string.Join("  ", Enumerable.Range(0, NCOL).Select(j => ICM[i, j]))); }
            sw.WriteLine("FCM:");
            for (int j = 0; j < NCOL; j++) { sw.WriteLine(string.Join("  ", Enumerable.Range(0, NROW).Select(i => FCM[j, i]))); }
            sw.WriteLine();
        }

        private static void WriteCases(StreamWriter sw, int NumGPACases, DetectedFault[,] GPACases, DetectedFault[] Weighted)
        {
            for (int i = 0; i < NumGPACases; i++)
            {
                sw.WriteLine("Case " + (i + 1) + ": GPA index " + GPACases[i, 0].GPAIndex + ", RMS " + GPACases[i, 0].RMS + ", iterations " + GPACases[i, 0].NumOfIterations);
                for (int j = 0; j < GPACases[i, 0].NumofBrick; j++) { WriteFault(sw, GPACases[i, j]); }
            }
            sw.WriteLine("Weighted: GPA index " + Weighted[0].GPAIndex + ", RMS " + Weighted[0].RMS);
            foreach (DetectedFault Fault in Weighted) { WriteFault(sw, Fault); }
            sw.WriteLine();
        }

        private static void WriteFault(StreamWriter sw, DetectedFault Fault)
        {
            sw.WriteLine("  " + Fault.BrickName + " " + Fault.Order + (Fault.BrickName == "BURNER" ? "" : "  Flow Capacity %: " + Fault.FC) + "  Efficiency %: " + Fault.Eff);
        }
    }
}
