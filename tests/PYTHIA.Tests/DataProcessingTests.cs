using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TURBOMATCH;
using Xunit;

namespace PYTHIA.Tests
{
    /// <summary>
    /// The diagnostics functions no screen calls yet (measurement selection, sensor-fault cases,
    /// data corrections and averages, time-series and bias files, performance helpers), called as
    /// the program joins them and checked by hand.
    /// </summary>
    public class DataProcessingTests : IDisposable
    {
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        /// <summary>The model's eight measurements, placed from index first on.</summary>
        static classMeasurement[] Measures(string P, int first)
        {
            classMeasurement[] m = Enumerable.Range(0, 20).Select(i => new classMeasurement()).ToArray();
            MeasureData[] set = SettingManagement.GetMeasureSet(P, 8);
            for (int i = 0; i < 8; i++) { m[first + i].SN = set[i].SN; m[first + i].VN = set[i].VN; m[first + i].SpeedFlag = set[i].SpeedFlag; m[first + i].FuelFlag = set[i].FuelFlag; m[first + i].NThrustFlag = set[i].NThrustFlag; }
            return m;
        }

        static ClassODAdaptSF[] NoAdaptation()
        {
            return Enumerable.Range(0, 13).Select(i => new ClassODAdaptSF()).ToArray();
        }

        /// <summary>
        /// The model's eight measurements at a burner outlet temperature with the compressor's
        /// flow capacity and efficiency changed (percent), as the GPA runs the engine.
        /// </summary>
        static double[] Run(string P, double tet, double fc, double eff)
        {
            int n = 0, points = 0;
            ODData[] od = SettingManagement.GetODSet(P, ref points);
            od[0].Value = tet;
            DetectedFault[] compressor = { new DetectedFault { NumofBrick = 1, BrickName = "COMPRE", Order = 1 } };
            CompreDGFBN[] bn = { new CompreDGFBN { PR_DGBN = 15, WAC_DGBN = 16, ETA_DGBN = 17 } };
            InputData[] input = GPAfunctions.UpdateEngDataRef(1, od, new[] { fc, eff }, compressor, bn, null, null, ref n);
            return GPAfunctions.CalculateCLEAN(P, 2, 2, 1 + n, input, 8, Measures(P, 0), 0, NoAdaptation(), 0);
        }

        [Fact]
        public void MeasurementSelectionSensitivityIsTheDeviationPerPercentFromTwoRunsAndCorrelationTheCosineOfRows()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            string P = main.FortranFilePathNameStr, err = "";
            int nm = 0, nh = 0;
            double max = 0, min = 0;
            double[,] S = MeasurementSelection.GetSensitivityMatrix(P, ref nm, ref nh, ref max, ref min, ref err);
            Assert.Equal(new[] { 8, 2 }, new[] { nm, nh });
            // The chart's bounds: the largest and smallest entries rounded outward to 0.1.
            Assert.Equal(new[] { Math.Ceiling(S.Cast<double>().Max() * 10) / 10, Math.Floor(S.Cast<double>().Min() * 10) / 10 }, new[] { max, min });

            // Column 0 the compressor's flow capacity, column 1 its efficiency, each 1 % up from
            // the clean engine at 1300 K: (m(1 %) - m(0)) / m(0) / 1 %.
            double[] clean = Run(P, 1300, 0, 0), fc = Run(P, 1300, 1, 0), eff = Run(P, 1300, 0, 1);
            for (int k = 0; k < 8; k++)
            {
                Assert.Equal((fc[k] - clean[k]) / clean[k] * 100, S[k, 0], 6);
                Assert.Equal((eff[k] - clean[k]) / clean[k] * 100, S[k, 1], 6);
            }

            // Correlation: the cosine between two rows, by hand for W2 and P3.
            double[,] C = MeasurementSelection.GetCorrelationMatrix(S, nm, nh, ref err);
            double dot = S[0, 0] * S[1, 0] + S[0, 1] * S[1, 1];
            Assert.Equal(dot / Math.Sqrt((S[0, 0] * S[0, 0] + S[0, 1] * S[0, 1]) * (S[1, 0] * S[1, 0] + S[1, 1] * S[1, 1])), C[0, 1], 12);
            Assert.Equal(1, C[5, 5], 12);

            string[] para = Initialization.GetParameterName();
            Assert.Equal(new[] { para[1] + "2", para[3] + "3", para[5] + "3", para[3] + "5", para[5] + "5", "Fuel Flow", "NetThrust", "PCN 1" }, MeasurementSelection.GetMeasurementNames(P, ref err));
            Assert.Equal(new[] { "COMPRE 1 FC", "COMPRE 1 Eff" }, MeasurementSelection.GetHealthParameterNames(P, ref err).Take(nh));
            Assert.Equal("", err);

            // A power-turbine speed row takes the perturbed run's speed, as the baseline does.
            classMeasurement[] pt = { new classMeasurement { PTurbinSpeedFlag = 1, PTurbinSpeed = 3000 } };
            double[,] fault = new double[1, 1];
            MeasurementSelection.GetFCMatrix(1, pt, 0, ref fault);
            Assert.Equal(3000, fault[0, 0]);
        }

        /// <summary>A public static method of an internal class of the program, by name.</summary>
        static object Call(string type, string method, params object[] args)
        {
            return typeof(FrmMain).Assembly.GetType("PYTHIA." + type).GetMethod(method).Invoke(null, args);
        }

        [Fact]
        public void SensorFaultCasesLeaveOutOneOrTwoOfTheChosenMeasurementsInTheSameOrder()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            string P = main.FortranFilePathNameStr;
            // Chosen on the GPA setting: W2, P3, P5, T5 (measurements 1, 2, 4, 5).
            bool[] chosen = new bool[20];
            foreach (int k in new[] { 0, 1, 3, 4 }) chosen[k] = true;
            GPAfunctions.PutGPAParameterSelection(P, chosen, new double[20]);

            // Four sensors: rows 0-3 one left out, rows 4-9 the pairs 1-2, 1-3, 1-4, 2-3, 2-4, 3-4.
            var rows = (classMeasurement[,])Call("SensorFunctions", "GetMeasurementSFC", P, 2, SettingManagement.GetMeasureSet(P, 8), 4);
            Assert.Equal(new[] { 10, 3 }, new[] { rows.GetLength(0), rows.GetLength(1) });
            Assert.Equal(new[] { "2 2", "5 4", "5 6" }, Enumerable.Range(0, 3).Select(j => rows[1, j].SN + " " + rows[1, j].VN));
            Assert.Equal(new[] { "2 2", "5 6", "0 0" }, Enumerable.Range(0, 3).Select(j => rows[7, j].SN + " " + rows[7, j].VN));
            object[] args = { P, 2, 4, 0, 0 };
            var cases = (SFCStruc[])Call("SensorFunctions", "GetSFCases", args);
            Assert.Equal(new object[] { 4, 6 }, args.Skip(3));
            Assert.Equal(new[] { 2, 2, 3 }, new[] { cases[7].Type, cases[7].Sensor1Number, cases[7].Sensor2Number });
            Assert.Equal(new[] { 1, 2 }, new[] { cases[1].Type, cases[1].Sensor1Number });

            // The values and the design-point biases of case 2 (sensor 2 out) and case 8 (2 and 3).
            var deter = (double[,])Call("SensorFunctions", "GetDeterSFC", P, 2, new[] { 10.0, 20, 30, 40 }, 4);
            Assert.Equal(new[] { 10.0, 30, 40, 10, 40, 0 }, new[] { deter[1, 0], deter[1, 1], deter[1, 2], deter[7, 0], deter[7, 1], deter[7, 2] });
            Assert.Equal(new[] { 1.0, 3, 4 }, Call("SensorFunctions", "GetSCFMeasurementDPBias", 2, 2, new[] { 1.0, 2, 3, 4 }, 4));
            Assert.Equal(new[] { 1.0, 4 }, Call("SensorFunctions", "GetSCFMeasurementDPBias", 8, 2, new[] { 1.0, 2, 3, 4 }, 4));

            // The chosen names and units kept in order (after one operating row), with their count.
            string[] names = { "dT", "W2", "P3", "T3", "P5", "T5" }, units = { "K", "kg/s", "atm", "K", "atm", "K" };
            object[] kept = { chosen, 5, 1, names, units, new string[5], new string[5], 0 };
            Call("DataArrayTransfer", "GetSelectedMeasuredParaNameUnit", kept);
            Assert.Equal(new object[] { "W2", "P3", "P5", "T5", null, 4 }, ((string[])kept[5]).Cast<object>().Concat(kept.Skip(7)));
            // In place: the chosen first and the rest blanked, returning the count kept.
            object[] inPlace = { 5, chosen, names.Skip(1).ToArray(), units.Skip(1).ToArray(), new[] { "a", "b", "c", "d", "e" } };
            Assert.Equal(4, Call("DataArrayTransfer", "ExcludeDeselectedMeasurementParameters", inPlace));
            Assert.Equal(new[] { "W2", "P3", "P5", "T5", "", "kg/s", "atm", "atm", "K", "", "a", "b", "d", "e", "" }, inPlace.Skip(2).SelectMany(a => (string[])a));
            // The model's records without Fuel Flow: net thrust and PCN move up and carry only their own flags.
            classMeasurement[] m = Measures(P, 0);
            Assert.Equal(7, Call("DataArrayTransfer", "ExcludeDeselectedMeasurement", 8, Enumerable.Range(0, 8).Select(i => i != 5).ToArray(), m));
            Assert.Equal(new[] { 0, 1, 0, 1 }, new[] { m[5].FuelFlag, m[5].NThrustFlag, m[6].NThrustFlag, m[6].SpeedFlag[0] });
        }

        [Fact]
        public void DataCorrectionsAveragesScreenCoordinatesAndSavedSamples()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            string P = main.FortranFilePathNameStr;
            int points = 0;
            ODData[] od = SettingManagement.GetODSet(P, ref points);
            double[] clean = new double[20], measured = new double[20];
            SettingManagement.GetInputData(P, ref clean, ref measured);
            // Two samples of the operating condition and the eight measurements: at the reference
            // 1300 K and at 1320 K, both with the same measured values.
            double[,] data = new double[20, 2];
            data[0, 0] = 1300; data[0, 1] = 1320;
            for (int k = 0; k < 8; k++) data[1 + k, 0] = data[1 + k, 1] = measured[k];
            // The measurements after the operating row, as the corrections take them.
            classMeasurement[] m = Measures(P, 1);
            ClassODAdaptSF[] sf = NoAdaptation();
            InputData[] input = Enumerable.Range(0, 20).Select(i => new InputData()).ToArray();
            double[,] all = DataAcquisitionFunctions.DataCorrection_all(P, 2, 1, 8, od, ref input, m, data, 0, sf);
            double[,] handled = DataAcquisitionFunctions.DataCorrection_allExceptHandle(P, 2, 1, 8, 0, od, ref input, m, data, 0, sf);

            // Corrected to 1300 K: the measured value less the model's shift from 1300 to 1320 K;
            // with the burner temperature as handle the sample stays as measured.
            double[] at1300 = Run(P, 1300, 0, 0), at1320 = Run(P, 1320, 0, 0);
            for (int k = 0; k < 8; k++)
            {
                Assert.Equal(measured[k], all[1 + k, 0], 6);
                Assert.Equal(measured[k] - (at1320[k] - at1300[k]), all[1 + k, 1], 6);
                Assert.Equal(measured[k], handled[1 + k, 1], 6);
            }
            Assert.Equal(new[] { 1300.0, 1320 }, new[] { all[0, 1], handled[0, 1] });

            // A compressor speed condition (named as the brick dialog names it) is run at the
            // sample's value.
            od[0] = new ODData { BrickName = "COMPRE", Order = 1, DataType = "BD", BDSVNumber = 8, Value = 1, Meaning = "PCN or CN" };
            data[0, 0] = data[0, 1] = 0.97;
            DataAcquisitionFunctions.DataCorrection_allExceptHandle(P, 1, 1, 8, -1, od, ref input, m, data, 0, sf);
            Assert.Equal(0.97, input[1].BD, 6);

            // Averages of 0, 1, 4, ..., 121 by hand: means of all samples so far, then of the last
            // ten; exponential 0.7 old + 0.3 new; the first point takes the second's value.
            double[,] x = new double[1, 12];
            for (int j = 0; j < 12; j++) x[0, j] = j * j;
            double[,] rolling = DataAcquisitionFunctions.DataRollingAverage(12, 1, x);
            Assert.Equal(new[] { 0.5, 0.5, 5.0 / 3, 28.5, 38.5, 50.5 }.Select(v => Math.Round(v, 10)), new[] { 0, 1, 2, 9, 10, 11 }.Select(j => Math.Round(rolling[0, j], 10)));
            double[,] exponential = DataAcquisitionFunctions.DataExponentialAverage(3, 1, x);
            Assert.Equal(new[] { 0.3, 0.3, 0.7 * 0.3 + 0.3 * 4 }, new[] { 0, 1, 2 }.Select(j => Math.Round(exponential[0, j], 10)));

            // Screen rows: Mach number absolute, the others relative to the window mean.
            ODData[] rowsMeaning = { new ODData { Meaning = "Flight Mach Number " }, new ODData { Meaning = "P Total" } };
            int[,] y = DataAcquisitionFunctions.GetDataScreenCoordinates(0.1, 1, rowsMeaning, 2, new[] { 300, 400 }, new[] { 0.0, 100 }, new double[,] { { 0.05 }, { 101 } });
            Assert.Equal(new[] { 300 - 1000, 400 - 200 }, new[] { y[0, 0], y[1, 0] });

            DataAcquisitionFunctions.SaveProcessedSamples(P, "_processed.csv", 2, 1, 8, all, new[] { 7, 8 }, new[] { "12:00:00", "12:00:01" });
            string[] lines = File.ReadAllLines(P + "TJ_processed.csv");
            Assert.Equal(2, lines.Length);
            Assert.Equal("8, 12:00:01, " + string.Join(", ", Enumerable.Range(0, 9).Select(i => Convert.ToString(all[i, 1]))), lines[1]);
        }

        [Fact]
        public void TimeSeriesFilesAndBiasCurvesReadBackAsWritten()
        {
            string P = EngineRun.NewFolder();
            // One operating condition (I.S.A. temperature deviation) and two measurements; the
            // operating set as long as the program's (30).
            ODData[] od = Enumerable.Range(0, 30).Select(i => new ODData()).ToArray();
            od[0].Meaning = "I.S.A. T Deviation";
            SettingManagement.WriteTempDataFile1(P + "series.ttl", 1, 2, new[] { "dT", "P3", "T3" }, 1);
            double[,] measured = { { 0, 5, 6, 7 }, { 0, 8.1, 8.2, 8.3 }, { 0, 600, 601, 602 } };
            string line = "";
            for (int j = 1; j <= 3; j++)
                SettingManagement.WriteTempDataFile2(j, 10 + j, P + "series.dat", 1, od, 2, measured, 1, "12:00:0" + j, "", ref line);
            Assert.Equal("13, 12:00:03, 295.15, 8.3, 602", line);

            string time = "";
            Assert.Equal(new[] { "dT", "P3", "T3" }, SettingManagement.ReadDataFile1(P + "series", 1, 2, ref time).Take(3));
            Assert.Equal("Time", time);
            int n = 0;
            int[] order = null;
            string[] times = null;
            double[,] read = SettingManagement.ReadDataFile2(P + "series", 1, 2, od, ref n, ref order, ref times);
            Assert.Equal(3, n);
            // Samples from index 1; index 0 repeats the first.
            Assert.Equal(new[] { 11, 12 }, new[] { order[0], order[2] });
            Assert.Equal("12:00:02", times[2]);
            Assert.Equal(new[] { 294.15, 8.2, 601 }, new[] { read[0, 2], read[1, 2], read[2, 2] });
            // With the date flag the sample carries its date, as the title names the column.
            SettingManagement.WriteTempDataFile2(1, 101, P + "dated.dat", 1, od, 2, measured, 2, "", "13/12/2026", ref line);
            Assert.StartsWith("101, 13/12/2026, 5, ", File.ReadAllText(P + "dated.dat"));

            // OD bias curves: two handle values, three measurements each.
            double[,] curve = { { 0.1, -0.2, 0.3 }, { 0.4, 0.5, -0.6 } };
            Assert.Equal("", SettingManagement.PutODMeasurementBiasCurve(P, 3, 2, new[] { 1300.0, 1350 }, curve));
            int nm = 0, sets = 0;
            double[] handle = new double[20];
            string err = "";
            double[,] back = SettingManagement.GetODMeasurementBiasCurve(P, ref nm, ref sets, ref handle, ref err);
            Assert.Equal(new[] { 3, 2 }, new[] { nm, sets });
            Assert.Equal(new[] { 1300.0, 1350 }, handle.Take(2));
            Assert.Equal(new[] { 0.5, -0.6 }, new[] { back[1, 1], back[1, 2] });
        }

        [Fact]
        public void PerformanceHelpersCopyCasesTakeOffBiasesFindHandlesAndInletTotals()
        {
            // Copies hold every field and are new objects.
            var od = new PerfDataType { NoofPoints = 3, BN = 4, BD = 1, BDEndValue = 2, BDStep = 0.5, SN = 4, SV = 6, SD = 1200, SDEndValue = 1400, SDStep = 100 };
            var deg = new DegDataType { NoofPoints = 2, Checked = 1, BrickName = "TURBIN", BrickOrder = 1, BN_Cap = 51, BD_Cap = 0.98, BN_Eff = 52, BD_Eff = 0.97, BN_PR = 53, BD_PR = 1.01, BN_DH = 54, BD_DH = 0.99 };
            foreach (object[] c in new[] { new object[] { od, PerformanceSimulation.PassODCasetoNewODCase(od) }, new object[] { deg, PerformanceSimulation.PassDEGCasetoNewDEGCase(deg) } })
            {
                Assert.NotSame(c[0], c[1]);
                Assert.All(c[0].GetType().GetFields(), f => Assert.Equal(f.GetValue(c[0]), f.GetValue(c[1])));
            }

            // Biases off the measurement rows (after one operating row), for every sample.
            classMeasurement[] m = Enumerable.Range(0, 3).Select(i => new classMeasurement()).ToArray();
            m[1].SN = 3; m[2].FuelFlag = 1;
            double[,] data = { { 1300, 1310 }, { 8.0, 8.2 }, { 0.5, 0.6 } };
            string err = "";
            PerformanceSimulation.ApplyMeasurementDPBias(1, 3, new[] { 0.1, -0.05 }, m, ref data, 2, ref err);
            Assert.Equal(new[] { 1300, 7.9, 8.1, 0.55, 0.65 }, new[] { data[0, 0], data[1, 0], data[1, 1], data[2, 0], data[2, 1] }.Select(v => Math.Round(v, 10)));
            Assert.Equal(new[] { 0.1, 0.3 }, PerformanceSimulation.GetSelectedDPBias(new[] { true, false, true }, new[] { 0.1, 0.2, 0.3 }, ref err));

            // The handle: the burner's row of the operating set.
            ODData[] set = { new ODData { BrickName = "BURNER" }, new ODData { BrickName = "INTAKE" } };
            ODData[] handles = { new ODData { BrickName = "COMPRE" }, new ODData { BrickName = "BURNER" }, new ODData { BrickName = "TURBIN" } };
            string component = "";
            Assert.Equal(1310, PerformanceSimulation.GetModelHandleValue_file(2, set, 1, data, handles, ref component));
            Assert.Equal(1250, PerformanceSimulation.GetModelHandleValue_screen(2, set, new[] { 1250.0, 0 }, handles, ref component));
            Assert.Equal("BURNER", component);

            string P = EngineRun.NewFolder();
            File.WriteAllLines(P + "TJ_COMPREinlet.dat", new[] { "0.95", "1", "0.98", "290.5" });
            double pcn = 0, option = 0, pin = 0, tin = 0;
            Assert.Equal("", PerformanceSimulation.GetReferredCOMPREInlet(P, "TJ", ref pcn, ref option, ref pin, ref tin));
            Assert.Equal(new[] { 0.95, 1, 0.98, 290.5 }, new[] { pcn, option, pin, tin });

            // Air tables: cp 1005, enthalpy inverted back to its temperature; inlet totals at Mach
            // 0.8 from 1 atm and 288.15 K: T = Ts (1 + 0.2 M^2) = 325.0 K, P = Ps (T/Ts)^3.5 = 1.524 atm.
            var tm = new classFuelProperty_TM(10, 10, 33, 71);
            GasPropertyData.DataJetA(ref tm.FARsize, ref tm.WARsize, ref tm.Psize, ref tm.Tsize, ref tm.FARs, ref tm.WARs, ref tm.Ps, ref tm.Ts, ref tm.Table_h, ref tm.Table_s, ref tm.Table_rho, ref tm.Table_Cp);
            classFuelProperty fuel = DLLinterface.PassFuelPropertyTMToPythia(tm);
            double t = 0, p = 0;
            Assert.InRange(PerformanceSimulation.TRM(0, 300, 1, 0, 1, 1, fuel, ref err), 1002, 1008);
            Assert.Equal("", PerformanceSimulation.AIRTAB(2, 0, ref t, PerformanceSimulation.TRM(0, 500, 2, 0, 1, 1, fuel, ref err), 0, 1, 1, fuel));
            Assert.Equal(500, t, 1);
            Assert.Equal("", PerformanceSimulation.GetEngineInletPT(1, 288.15, 0.8, fuel, ref t, ref p));
            Assert.Equal(325.03, t, 1);
            Assert.Equal(1.524, p, 2);

            // A model's duct and pre-mass maps reach the library's type as they are.
            var model = new classFixedMapsInModel(0, 0, 0, 0, 0, 0, 1, 1);
            model.DUCTER_MAPS[0].BXM = 0.5; model.PREMAS_MAPS[0].CX[1, 2] = 0.7;
            classFixedMapsInModel_TM lib = DLLinterface.PassFixedMapsInModelPythiaToTMDLL(model);
            Assert.Equal(new[] { 1, 1 }, new[] { lib.nDUCTER_MAPS, lib.nPREMAS_MAPS });
            Assert.Equal(new[] { 0.5, 0.7 }, new[] { lib.DUCTER_MAPS[0].BXM, lib.PREMAS_MAPS[0].CX[1, 2] });
        }
    }
}
