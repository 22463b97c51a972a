using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    public class GeneticAlgorithmTests : IDisposable
    {
        public GeneticAlgorithmTests()
        {
            // A fixed seed, so a run takes the same draws every time.
            typeof(GeneticAlgorithm).GetField("rand", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Random(2));
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        /// <summary>
        /// The GA settings as FrmGASetting's Save writes them: all eight measurements chosen, their
        /// clean and measured values packed, the component with its bounds, no handle.
        /// </summary>
        static void SaveSetting(string P, DetectedFault component)
        {
            string[] names = new string[20], units = new string[20];
            double[] clean = new double[20], measured = new double[20], deviation = new double[20], threshold = new double[20];
            SettingManagement.GetMeasuredParaNameUnit(P, ref names, ref units);
            SettingManagement.GetInputData(P, ref clean, ref measured);
            for (int i = 0; i < 8; i++) deviation[i] = (measured[i] - clean[i]) * 100 / clean[i];
            GeneticAlgorithm.PutGASetting1(P, 8, names, units, SettingManagement.GetCustomerMeasureSet(P, 8));
            GeneticAlgorithm.PutGASetting2(P, 8, Records(clean), Records(measured), Records(new double[20]), deviation, threshold);
            GeneticAlgorithm.PutGASetting3(P, new[] { component });
            GeneticAlgorithm.PutGAParameterSelection(P, Enumerable.Repeat(true, 20).ToArray(), threshold);
            SettingManagement.PutHandle(P, EngineModel.GetModelName(P), new[] { new ODData(), new ODData(), new ODData() });
        }

        /// <summary>The eight measurements of the turbojet (W2, P3, T3, P5, T5, WF, FN, NL) with these values.</summary>
        static classMeasurement[] Records(double[] value)
        {
            int[,] sv = { { 2, 2 }, { 3, 4 }, { 3, 6 }, { 5, 4 }, { 5, 6 } };
            classMeasurement[] m = Enumerable.Range(0, 20).Select(i => new classMeasurement()).ToArray();
            for (int i = 0; i < 5; i++) { m[i].SN = sv[i, 0]; m[i].VN = sv[i, 1]; m[i].VD = value[i]; }
            m[5].FuelFlag = 1; m[5].Fuel = value[5];
            m[6].NThrustFlag = 1; m[6].NThrust = value[6];
            m[7].SpeedFlag[0] = 1; m[7].CompSpeed[0] = value[7];
            return m;
        }

        [Fact]
        public void GARunFindsTheImplantedCompressorFault()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            string P = main.FortranFilePathNameStr;
            SaveSetting(P, new DetectedFault { NumofBrick = 1, BrickName = "COMPRE", Order = 1, EffLower = -5, EffUpper = 0, FCLower = -5, FCUpper = 0 });

            // The run reads the settings back: the component's bounds, the measurements.
            int components = 0, degraded = 0, count = 0, best = 0;
            bool exist = false;
            DetectedFault[] dfCase = GeneticAlgorithm.GetGASetting3(P, ref components, ref exist);
            double[,] bounds = GeneticAlgorithm.GetboundsArrayFromDFCase(components, dfCase, ref degraded);
            classMeasurement[] clean = new classMeasurement[20], degrd = new classMeasurement[20], measurement = new classMeasurement[20];
            double[] deviation = new double[20], threshold = new double[20];
            GeneticAlgorithm.GetGASetting2(P, ref count, ref clean, ref degrd, ref measurement, ref deviation, ref threshold);
            double[] actual = new[] { degrd[0].VD, degrd[1].VD, degrd[2].VD, degrd[3].VD, degrd[4].VD, degrd[5].Fuel, degrd[6].NThrust, degrd[7].CompSpeed[0] };

            // Eight individuals, five generations of crossover, mutation and two aliens.
            double mean = 0, fittest = 0;
            double[] fitness = null, bestMember = null, bestHandle = null;
            double[,] noHandle = null, population = GeneticAlgorithm.INITIALIZE(bounds, 8), born = null;
            GeneticAlgorithm.ANALYZE(P, false, noHandle, population, actual, 1, count, measurement, ref mean, ref fittest, ref bestHandle, ref bestMember, ref fitness, ref best, 0);
            double first = fittest;
            for (int generation = 1; generation <= 5; generation++)
            {
                GeneticAlgorithm.CROSSOVER(false, noHandle, population, 0.8, ref noHandle, ref born);
                GeneticAlgorithm.UPDATEWITHCOMPARISON(P, false, ref noHandle, ref population, ref fitness, noHandle, born, actual, 1, count, measurement, ref mean, ref fittest, ref bestHandle, ref bestMember, ref best, 0);
                GeneticAlgorithm.MUTATE(false, noHandle, population, 0.2, noHandle, bounds, ref noHandle, ref born);
                GeneticAlgorithm.UPDATEWITHCOMPARISON(P, false, ref noHandle, ref population, ref fitness, noHandle, born, actual, 1, count, measurement, ref mean, ref fittest, ref bestHandle, ref bestMember, ref best, 0);
                GeneticAlgorithm.ALIENATE(false, noHandle, bounds, 2, ref noHandle, ref born);
                GeneticAlgorithm.UPDATEWITHOUTCOMPARISON(P, false, ref noHandle, ref population, ref fitness, noHandle, born, actual, 1, count, measurement, ref mean, ref fittest, ref bestHandle, ref bestMember, ref best, 0);
            }

            // From (-1.17, -4.86) at fitness 0.64 to efficiency -1.98, flow capacity -3.02 at 0.99
            // (the implanted -2, -3), every individual within the bounds.
            Assert.True(fittest > first + 0.2, first + " " + fittest);
            Assert.InRange(bestMember[0], -2.5, -1.5);
            Assert.InRange(bestMember[1], -3.5, -2.5);
            Assert.All(population.Cast<double>(), v => Assert.InRange(v, -5, 0));
        }

        /// <summary>A DataArrayTransfer function (internal to the program) called by name.</summary>
        static object Transfer(string method, params object[] args)
        {
            return typeof(GeneticAlgorithm).Assembly.GetType("PYTHIA.DataArrayTransfer").GetMethod(method).Invoke(null, args);
        }

        [Fact]
        public void GABoundsFromTheEngineDataKeepEachParameterWithinItsOwnSlotsBounds()
        {
            // The compressor's three health slots as PassDegradationSettoEngData_diag lays them
            // after the one operating condition (slots 2-4), each given bounds of its own.
            InputData[] data = Enumerable.Range(0, 50).Select(i => new InputData()).ToArray();
            DegradationData[] set = { new DegradationData { NumDegraded = 1, Active = 1, BrickName = "COMPRE", BrickOrder = 1, PR_DH_BN = 15, FC_BN = 16, Eff_BN = 17 } };
            Transfer("PassDegradationSettoEngData_diag", data, set, 1, 0);
            for (int k = 0; k < 3; k++) { data[2 + k].BDMIN = 0.90 + 0.03 * k; data[2 + k].BDMAX = 0.92 + 0.03 * k; }

            // Bounds read from the slots, individuals drawn within them and written back to the
            // same slots: each slot's value lies within that slot's own bounds.
            double[,] population = GeneticAlgorithm.INITIALIZE((double[,])Transfer("SetGABoundfromEngData_diag", data, 2, 3), 4);
            for (int n = 0; n < 4; n++)
            {
                Transfer("PassModelInputtoEngData_diag", Enumerable.Range(0, 3).Select(j => population[n, j]).ToArray(), 2, data);
                for (int k = 2; k < 5; k++) Assert.InRange(data[k].BD, data[k].BDMIN, data[k].BDMAX);
            }
        }
    }
}
