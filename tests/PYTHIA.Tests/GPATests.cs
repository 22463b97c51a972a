using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace PYTHIA.Tests
{
    public class GPATests
    {
        static string Here([CallerFilePath] string p = "") => Path.GetDirectoryName(p);

        [Fact]
        public void LinearGPAFindsAnImplantedCompressorFault()
        {
            // The turbojet in off-design mode at a burner outlet temperature of 1300 K (its design
            // point is 1400 K), with eight measurements: W2, P3, T3, P5, T5, fuel flow, net thrust
            // and compressor speed.
            string dir = Path.Combine(Path.GetTempPath(), "gpa" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            string dat = File.ReadAllText(Path.Combine(Here(), "../../001_PYTHIA/models/Turbojet/Turbojet.dat"));
            File.WriteAllText(dir + "Turbojet_TempODFile.dat", dat.Replace("DP KE SP", "OD KE SP"));
            EngineModel.PutTempFilePath(dir, "Turbojet", dir);
            ODData[] od = { new ODData { BrickName = "BURNER", Order = 1, DataType = "SV", BDSVNumber = 4, Vector = 6, Value = 1300, Meaning = "T Total", Unit = "K" } };
            SettingManagement.PutODMeasurementNumbers(dir, 1, 8);
            SettingManagement.PutODSet(dir, 1, od);
            int[,] sv = { { 2, 2 }, { 3, 4 }, { 3, 6 }, { 5, 4 }, { 5, 6 } };
            classMeasurement[] meas = Enumerable.Range(0, 8).Select(i => new classMeasurement()).ToArray();
            for (int i = 0; i < 5; i++) { meas[i].SN = sv[i, 0]; meas[i].VN = sv[i, 1]; }
            meas[5].FuelFlag = 1; meas[6].NThrustFlag = 1; meas[7].SpeedFlag[0] = 1;
            ClassODAdaptSF[] sf = Enumerable.Range(0, 14).Select(i => new ClassODAdaptSF()).ToArray();
            // The degradation BD numbers GetDGFBN would read from the .mod: COMPRE and TURBIN
            // BrickNo9-11, BURNER BrickNo7 of Turbojet.dat.
            CompreDGFBN[] comp = { new CompreDGFBN { PR_DGBN = 15, WAC_DGBN = 16, ETA_DGBN = 17 } };
            TurbinDGFBN[] turb = { new TurbinDGFBN { TF_DGBN = 51, DH_DGBN = 52, ETA_DGBN = 53 } };
            int[] burn = { 33 };
            int nh = 0, conv = 0, NROW = 0, NCOL = 0, NumGPACases = 0;

            // Measurements of the engine with compressor flow capacity -3 % and efficiency -2 %.
            DetectedFault[] implanted = { new DetectedFault { NumofBrick = 1, BrickName = "COMPRE", Order = 1 } };
            InputData[] faulty = GPAfunctions.UpdateEngDataRef(1, od, new double[] { -3, -2 }, implanted, comp, turb, burn, ref nh);
            var maps = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
            var fuel = new classFuelProperty(10, 10, 28, 71);
            classMeasurement[] measured = meas;
            EngineModel.GetBaselineModel(2, dir);
            EngineModel.RunEngineModel(dir, 2, 2, 1 + nh, faulty, 1, od, 8, ref measured, 0, sf, ref maps, ref fuel, ref conv);
            Assert.Equal(0, conv);
            double[] DETER = MatrixOperation.GetDeter(8, measured);

            // FrmGPACalculation's linear run, FaultCaseType 0: one case with all three components.
            DetectedFault[] DFCase0 = new[] { "COMPRE", "BURNER", "TURBIN" }.Select(b => new DetectedFault { NumofBrick = 3, BrickName = b, Order = 1 }).ToArray();
            DetectedFault[,] GPACases = null;
            GPAfunctions.GetGPACases(0, DFCase0, ref GPACases, ref NumGPACases);
            InputData[] clean = GPAfunctions.UpdateEngDataRef(1, od, new double[20], new[] { new DetectedFault() }, comp, turb, burn, ref nh);
            double[] CLEAN = GPAfunctions.CalculateCLEAN(dir, 2, 2, 1, clean, 8, meas, 0, sf, 0);
            DetectedFault[] GPACase = Enumerable.Range(0, 3).Select(k => GPACases[0, k]).ToArray();
            double[,] FAULT = GPAfunctions.PreProcessing_LNGPA(dir, 1, od, new double[20], 8, meas, GPACase, comp, turb, burn, ref NROW, ref NCOL, 0, sf);
            double[,] ICM = MatrixOperation.GetICM(NROW, NCOL, FAULT, CLEAN);
            double[,] FCM = MatrixOperation.Invert(ICM);
            double[] DETECT = MatrixOperation.GetDETECT(NROW, NCOL, FCM, MatrixOperation.GetDELTAS(NROW, DETER, CLEAN));
            GPAfunctions.PassGPAResultstoGPACase(DETECT, ref GPACase);
            DetectedFault[] weighted = GPAfunctions.GetWeightedResults(0, DFCase0, NumGPACases, GPACases);

            // One linear step from 1 % perturbations gave FC -3.23 and Eff -2.45 (the non-linear
            // iteration reaches -3.00 and -2.00), so the compressor is held to 0.6 percentage
            // points and the burner and turbine, which got 0.02 or less, to 0.1.
            Assert.Equal(5, NCOL);
            Assert.InRange(weighted[0].FC, -3.6, -2.4);
            Assert.InRange(weighted[0].Eff, -2.6, -1.4);
            Assert.InRange(weighted[1].Eff, -0.1, 0.1);
            Assert.InRange(weighted[2].FC, -0.1, 0.1);
            Assert.InRange(weighted[2].Eff, -0.1, 0.1);

            string[] names = { "W2", "P3", "T3", "P5", "T5", "WF", "FN", "PCN" };
            GPAfunctions.SaveLNGPAResults(dir, 0, names, names, NumGPACases, NROW, NCOL, CLEAN, DETER, new double[8], ICM, FCM, GPACases, weighted);
            Assert.Contains("COMPRE 1  Flow Capacity %: " + weighted[0].FC, File.ReadAllText(dir + "Turbojet_LinearGPA_results.dat"));
            Directory.Delete(dir, true);
        }
    }
}
