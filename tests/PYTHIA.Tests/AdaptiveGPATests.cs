using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    public class AdaptiveGPATests : IDisposable
    {
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        static classMeasurement[] New(int n) { return Enumerable.Range(0, n).Select(i => new classMeasurement()).ToArray(); }
        static ClassODAdaptSF[] NoSF() { return Enumerable.Range(0, 14).Select(i => new ClassODAdaptSF()).ToArray(); }

        static classFixedMapsInModel maps = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
        static classFuelProperty fuel = new classFuelProperty(10, 10, 28, 71);

        /// <summary>The engine run from its baseline (ES 1 design point, 2 off-design) with these inputs.</summary>
        static void Run(string P, int ES, int nData, InputData[] data, ODData[] od, int n, ref classMeasurement[] m)
        {
            int conv = 0;
            EngineModel.GetBaselineModel(ES, P);
            EngineModel.RunEngineModel(P, 2, ES, nData, data, 1, od, n, ref m, 0, NoSF(), ref maps, ref fuel, ref conv);
            Assert.Equal(0, conv);
        }

        /// <summary>
        /// An adaptive GPA run on the turbojet with the compressor's flow capacity 3 % and
        /// efficiency 2 % down (BD 15-17): the design-point model is adapted to the seven
        /// measurements at the operating condition (intake flow, compressor pressure ratio and
        /// efficiency, turbine efficiency), the components' operating points are read off it and
        /// the measured compressor speed, the clean maps turn them into degradations, and these
        /// given back to the off-design engine give the measurements again.
        /// </summary>
        [Fact]
        public void AdaptiveGPAFindsTheCompressorFaultAndWritesIt()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            string P = main.FortranFilePathNameStr;
            int nOD = 0;
            ODData[] od = SettingManagement.GetODSet(P, ref nOD);
            MeasureData[] set = SettingManagement.GetMeasureSet(P, 8);
            double[] c = new double[8], d = new double[8];
            SettingManagement.GetInputData(P, ref c, ref d);
            classMeasurement[] clean = New(20), meas = New(20);
            foreach (var (m, v) in new[] { (clean, c), (meas, d) })
                for (int i = 0; i < 8; i++)
                {
                    m[i].SN = set[i].SN; m[i].VN = set[i].VN; m[i].SpeedFlag = (int[])set[i].SpeedFlag.Clone(); m[i].FuelFlag = set[i].FuelFlag; m[i].NThrustFlag = set[i].NThrustFlag;
                    m[i].VD = v[i]; m[i].CompSpeed[0] = v[i]; m[i].Fuel = v[i]; m[i].NThrust = v[i];
                }
            string[] names = new string[8], units = new string[8], cust = SettingManagement.GetCustomerMeasureSet(P, 8);
            SettingManagement.GetMeasuredParaNameUnit(P, ref names, ref units);

            // Settings as saved and read back: the adapted parameters, the measurements, all chosen.
            ODData[] adapt = {
                new ODData { BrickName = "INTAKE", DataType = "SV", BDSVNumber = 1, Vector = 2, Meaning = "Mass Flow", Unit = "kg/s" },
                new ODData { BrickName = "COMPRE", DataType = "BD", BDSVNumber = 10, Meaning = "Pressure Ratio" },
                new ODData { BrickName = "COMPRE", DataType = "BD", BDSVNumber = 11, Meaning = "Efficiency" },
                new ODData { BrickName = "TURBIN", DataType = "BD", BDSVNumber = 46, Meaning = "Efficiency" } };
            AGPAFunctions.UpdateAdaptGPASet(P, 4, EngineModel.GetModelBricks(P), ref adapt);
            AGPAFunctions.PutAGPASetting1(P, 4, adapt, adapt.Select(a => new AdaptValueSearch()).ToArray());
            AGPAFunctions.PutAGPASetting2(P, 8, clean, meas, names, units, cust);
            AGPAFunctions.PutAGPAParameterSelection(P, Enumerable.Repeat(true, 20).ToArray());
            int nAdapt = 0, n = 0;
            adapt = new ODData[30];
            AdaptValueSearch[] where = new AdaptValueSearch[30];
            AGPAFunctions.GetAGPASetting1(P, ref nAdapt, ref adapt, ref where);
            clean = New(20); meas = New(20);
            names = new string[20]; units = new string[20]; cust = new string[20];
            AGPAFunctions.GetAGPASetting2(P, ref n, ref clean, ref meas, ref names, ref units, ref cust);
            Assert.All(AGPAFunctions.GetAGPAParameterSelection(P).Take(n), Assert.True);
            Assert.Equal(new[] { 20, 8, 0.85, 0.88 }, adapt.Take(nAdapt).Select(a => a.Value));

            // The compressor speed is kept apart; the seven others are the adaptation's targets.
            int nShafts = 0, n1 = 0;
            ShaftSpeedStruc[] shaft = AGPAFunctions.GetShaftSpeed(n, meas, ref nShafts);
            classMeasurement[] clean1 = New(20), meas1 = New(20);
            string[] names1 = new string[20], units1 = new string[20], cust1 = new string[20];
            AGPAFunctions.ExcludeShaftSpeedfromMeasurement(n, clean, meas, names, units, cust, ref n1, ref clean1, ref meas1, ref names1, ref units1, ref cust1);
            Assert.Equal(1, nShafts);
            Assert.Equal(7, n1);

            // The components and the station values they need, at the design point and clean.
            int total = 0, snIn = 0, snOut = 0, nA = 0;
            AdaptiveGPAFaultStruc[] fc = AGPAFunctions.GetFaultyComponent(P, ref total, ref snIn, ref snOut, 0);
            classMeasurement[] am = AGPAFunctions.GetAdaptGPAMeasurement(total, fc, ref nA);
            Run(P, 1, 0, Enumerable.Range(0, 20).Select(i => new InputData()).ToArray(), od, nA, ref am);
            AGPAFunctions.UpdateFaultyComponentWithDPData(total, ref fc, nOD, od, nA, am);
            Run(P, 2, nOD, DPAdaptfunctions.UpdateEngDataRef_DPAdapt(nOD, od, 0, od, new double[1]), od, nA, ref am);
            AGPAFunctions.UpdateFaultyComponentWithCleanData(total, ref fc, nOD, od, nA, am);

            // Non-linear adaptation of the design-point model at the operating condition.
            double[] dx = new double[20], dx1 = new double[20], target = MatrixOperation.GetDeter(n1, meas1);
            int NROW = 0, NCOL = 0;
            for (int it = 0; it < 20; it++)
            {
                InputData[] e = DPAdaptfunctions.UpdateEngDataRef_DPAdapt(nOD, od, nAdapt, adapt, dx);
                double[] init = AGPAFunctions.CalculateCLEAN(P, 2, 1, nOD + nAdapt, e, n1, clean1, 0, NoSF(), 0);
                double[,] dev = AGPAFunctions.PreProcessing_LNAdapt(P, nOD, od, nAdapt, adapt, dx, n1, clean1, ref NROW, ref NCOL, NoSF());
                double[] step = MatrixOperation.GetDETECT(NROW, NCOL, MatrixOperation.Invert(MatrixOperation.GetICM(NROW, NCOL, dev, init)), MatrixOperation.GetDELTAS(NROW, target, init));
                MatrixOperation.UpdateDeltaX(NCOL, step, 1.0, ref dx, ref dx1);
                if (MatrixOperation.CheckConvegence(NCOL, step)) break;
            }
            ODData[] adapted = DPAdaptfunctions.PassDPAdaptResult(nAdapt, adapt);
            for (int i = 0; i < nAdapt; i++) adapted[i].Value = adapt[i].Value * (1 + dx[i] / 100);
            Run(P, 1, nOD + nAdapt, DPAdaptfunctions.UpdateEngDataRef_DPAdapt(nOD, od, nAdapt, adapt, dx), od, nA, ref am);

            // Degradations from the adapted operating points and the clean maps.
            AGPAFunctions.CalculateDegradation1(total, ref fc, nAdapt, adapt, adapted, nA, am, shaft);
            AGPAFunctions.CalculateDegradation2(P, total, ref fc, 0, NoSF(), 0, 0, 1, 0, fuel, maps);
            string[] health = new string[20];
            double[] value = new double[20];
            int nHealth = 0;
            AGPAFunctions.GetHealthParameters(total, fc, ref health, ref value, ref nHealth);
            Assert.Equal(new[] { "INTAKE1 DP", "COMPRE 1 FC", "COMPRE 1 Eff", "BURNER 1 EFF", "TURBIN 1 FC", "TURBIN 1 Eff", "NOZCON 1 A" }, health.Take(nHealth));
            Assert.InRange(value[1], -3.01, -2.99);
            Assert.InRange(value[2], -2.01, -1.99);
            Assert.InRange(value[4], -0.6, 0);
            Assert.InRange(value[5], -0.3, 0.3);
            Assert.All(new[] { value[0], value[3], value[6] }, v => Assert.InRange(v, -0.01, 0.01));

            // Given back to the off-design engine the degradations give the measurements again,
            // within the turbine's residual (the design-point model keeps the burner's design
            // pressure loss, so its turbine inlet pressure is 0.2 % high): RMS 0.18 %, fuel flow
            // 0.08 %.
            InputData[] back = DPAdaptfunctions.UpdateEngDataRef_DPAdapt(nOD, od, 0, od, new double[1]);
            int nData = 0;
            AGPAFunctions.PassFaultyComponentToEngData_diag(total, fc, nOD, ref nData, ref back);
            Run(P, 2, nOD + nData, back, od, n1, ref clean1);
            double[] deter = MatrixOperation.GetDeter(n1, clean1);
            double[] cleanValues = AGPAFunctions.CalculateCLEAN(P, 2, 2, nOD, DPAdaptfunctions.UpdateEngDataRef_DPAdapt(nOD, od, 0, od, new double[1]), n1, clean1, 0, NoSF(), 0);
            double[] error = new double[20], predicted = new double[20];
            double index = 0, rms = 0;
            AGPAFunctions.GetGPAIndexandErrors(n1, meas1, cleanValues, deter, ref error, ref predicted, ref index, ref rms);
            Assert.True(rms < 0.25 && error[5] < 0.2, "RMS " + rms + ": " + string.Join(" ", error.Take(n1)));

            // The result files: names, then one line of values each.
            AGPAFunctions.SaveAGPAMeasurementResult1(P, nOD, n1, od, names1, cust1);
            AGPAFunctions.SaveAGPAStatusResult1(P, nAdapt, adapted.Select(a => a.BrickName + " " + a.Meaning).ToArray());
            AGPAFunctions.SaveAGPAHealthResult1(P, nHealth, health);
            for (int option = 1; option <= 2; option++)
            {
                AGPAFunctions.SaveAGPAMeasurementResult2(option, P, nOD, n1, od, target);
                AGPAFunctions.SaveAGPAStatusResult2(option, P, nAdapt, adapted.Select(a => a.Value).ToArray());
                AGPAFunctions.SaveAGPAHealthResult2(option, P, nHealth, value);
            }
            Assert.Equal(new[] { "7", "INTAKE1 DP, COMPRE 1 FC, COMPRE 1 Eff, BURNER 1 EFF, TURBIN 1 FC, TURBIN 1 Eff, NOZCON 1 A" }, File.ReadAllLines(P + "AGPAResult5.txt"));
            Assert.Equal(new[] { "0.000", "-3.000", "-2.000" }, File.ReadAllLines(P + "AGPAResult6.txt").Single().Split(new[] { ", " }, StringSplitOptions.None).Take(3));
            Assert.Equal(adapted[1].Value.ToString("F3"), File.ReadAllLines(P + "AGPAResult4.txt").Single().Split(',')[1].Trim());
            Assert.StartsWith("1300.000, " + target[0] + ", ", File.ReadAllText(P + "AGPAResult2.txt"));

            // With thirty ducts ahead of the compressor (37 bricks) the components are the same.
            CompData[] bricks = EngineModel.GetModelBricks(P);
            CompData[] ducts = bricks.Take(1).Concat(Enumerable.Range(0, 30).Select(k => new CompData { BrickName = "DUCTER" })).Concat(bricks.Skip(1).Take(bricks[0].TotalBricks - 1)).ToArray();
            ducts[0].TotalBricks = ducts.Length;
            EngineModel.PutModelBrick(P, EngineModel.GetModelName(P), ducts);
            fc = AGPAFunctions.GetFaultyComponent(P, ref total, ref snIn, ref snOut, 0);
            Assert.Equal(new[] { "INTAKE", "COMPRE", "BURNER", "TURBIN", "NOZCON" }, fc.Take(total).Select(f => f.BrickName));
            Assert.Equal(1.0, fc[1].ShaftSpeed_DP);
        }

        /// <summary>
        /// The two map searches on the engine's own off-design point (sample turbojet at 1300 K,
        /// compressor pressure ratio and flow factors 0.97, efficiency 0.98): the compressor's
        /// gives back 0.97 and 0.98, the clean turbine's its flow and efficiency.
        /// </summary>
        [Fact]
        public void MapSearchesGiveTheEnginesOwnOperatingPoint()
        {
            string P = EngineRun.NewFolder();
            FormDriver.Turbojet(EngineRun.NewFolder(), P).MakeEngineFiles(1);
            classMeasurement[] none = New(1);
            Run(P, 1, 0, Enumerable.Range(0, 20).Select(i => new InputData()).ToArray(), null, 0, ref none);
            string model = EngineRun.OffDesign(EngineRun.SampleTurbojet().Replace("\r\n", "\n").Replace("\n", "\r\n"), 1300);
            EngineRun r = EngineRun.Run(model.Replace("-1\r\n-1\r\n4 6 1300.0", "-1\r\n15 0.97\r\n16 0.97\r\n17 0.98\r\n-1\r\n4 6 1300.0"));
            double[] pr = r.Values("PR"), eta = r.Values("ETA"), wa = r.Values("WA"), pcn = r.Values("PCN"), work = r.Values("COMWK");
            Assert.Equal(new[] { 8, 7.1772 }, pr);

            SVStruc air = new SVStruc { T = 288.15, P = 1 };
            double flow = 0, eff = 0;
            SearchCompressorDegradation.SearchCompreDegradation(P, 0.85, pcn[1], 1, 0, 0, air, air, 0.85, 1, 8, 20, 0.85, pr[1], wa[1], ref flow, ref eff, 1, 0, NoSF(), maps, fuel);
            Assert.Equal(0.97, wa[1] / flow, 3);
            Assert.Equal(0.98, eta[3] / eff, 3);

            SVStruc[] inlet = Enumerable.Range(0, 2).Select(k => new SVStruc { F = r.Station(4, 1)[k], w = r.Station(4, 2)[k], P = r.Station(4, 4)[k], T = r.Station(4, 6)[k] }).ToArray();
            SearchTurbineDegradation.SearchTurbinDegradation(P, 5, 0, 0, inlet[1], 0.6, 0.4, 0.88, 1, work[0], inlet[0], pcn[1], work[1], 0, ref flow, ref eff, 1, 0, NoSF(), 0, 0, 1, 0, maps, fuel);
            Assert.Equal(1, inlet[1].w / flow, 2);
            Assert.InRange(eff - eta[5], -0.001, 0.001);

            // Searched by its flow (mode -1), the turbine map keeps a flow 0.5 under a speed
            // line's top and gives the same CX there as the design point's search.
            classFixedMap tmap = maps.TURBIN_MAPS[0, 0];
            double top = tmap.BX[4, tmap.nPOINTS - 1], b = top - 0.5, b1 = b, c = 0, c1 = 0, d = 0, pp = 0;
            int icon = 0, icon1 = 0;
            SearchTurbineDegradation.SearchFixedGeometryMap_TR(-1, tmap.AX[4], ref b, ref c, ref d, ref pp, tmap, ref icon);
            SearchTurbineDegradation.SearchFixedGeometryMap1(-1, tmap.AX[4], ref b1, ref c1, ref d, tmap, ref icon1);
            Assert.Equal(new[] { top - 0.5, c1 }, new[] { b, c });
        }
    }
}
