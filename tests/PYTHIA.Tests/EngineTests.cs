using System;
using System.IO;
using System.Linq;
using TURBOMATCH;
using Xunit;

namespace PYTHIA.Tests
{
    public class EngineTests
    {
        [Fact]
        public void DesignPointOfTheSampleTurbojetAgreesWithAHandCalculation()
        {
            EngineRun r = EngineRun.Run(EngineRun.SampleTurbojet());
            Assert.Equal(0, r.ConvFlag);

            // Compressor: pressure ratio 8, efficiency 0.85 from 288.15 K; gamma falls with
            // temperature, so the table result sits a little under the gamma 1.4 figure (563 K).
            double T3 = r.Station(3, 6)[0];
            Assert.InRange(T3, 553, 563);
            double W = 20.0, COMWK = r.Values("COMWK")[0];
            Assert.InRange(COMWK / (W * 1005 * (T3 - 288.15)), 0.98, 1.02);

            // Burner to 1400 K: fuel-air ratio = mean cp * dT / (LHV * eta).
            double FAR = r.Station(4, 1)[0];
            Assert.InRange(FAR, 0.97 * 1210 * (1400 - T3) / (43.2e6 * 0.99), 1.03 * 1210 * (1400 - T3) / (43.2e6 * 0.99));
            double WF = r.Values("Fuel Flow")[1];
            Assert.Equal(FAR * W, WF, 3);

            // Turbine work = compressor work plus the 1 % shaft loss, at cp about 1230 J/kgK.
            double T5 = r.Station(5, 6)[0], W5 = r.Station(5, 2)[0];
            Assert.InRange(W5 * 1230 * (1400 - T5) / (COMWK / 0.99), 0.97, 1.03);

            // Choked nozzle: W = A P0 sqrt(gamma / R T0) (2 / (gamma + 1))^((gamma + 1) / 2(gamma - 1)).
            double A = r.Station(6, 8)[0], P5 = r.Station(6, 4)[0] * 101325;
            double g = 4.0 / 3.0, Wchoked = A * P5 * Math.Sqrt(g / (287.0 * T5)) * Math.Pow(2 / (g + 1), (g + 1) / (2 * (g - 1)));
            Assert.InRange(Wchoked / W5, 0.98, 1.02);

            double Thrust = r.Values("Net Thrust")[0], SFC = r.Values("S.F.C.")[0];
            Assert.InRange(Thrust / W, 600, 1000);
            Assert.Equal(WF / Thrust * 1e6, SFC, 1);
            Assert.InRange(SFC, 20, 40);
        }

        [Fact]
        public void AFaultyModelComesBackAsTheEnginesErrorText()
        {
            // No mass flow at the intake.
            EngineRun r = EngineRun.Run(EngineRun.SampleTurbojet().Replace("1 2 20.0\r\n", ""));
            Assert.Equal(999, r.ConvFlag);
            Assert.Contains("INTAKE/No mass flow", r.Report());

            // Total conditions given (350 K, 2 atm) at Mach 1.5: the intake's static conditions
            // do not settle within its passes.
            EngineRun mach = EngineRun.Run(EngineRun.SampleTurbojet().Replace("\r\n1 0.0\r\n2 0.0\r\n3 0.0\r\n4 1.0\r\n5 0.0\r\n", "\r\n1 -2000.0\r\n2 350.0\r\n3 1.5\r\n4 1.0\r\n5 2.0\r\n"));
            Assert.Equal(999, mach.ConvFlag);
            Assert.Contains("INTAKE/No convergence!", mach.Report());
        }

        [Fact]
        public void GivenFuelFlowFuelModeNozzlePressureRatioAndBleedRunAsGiven()
        {
            // The burner given 0.4 kg/s of fuel instead of its exit temperature.
            EngineRun fuel = EngineRun.Run(EngineRun.SampleTurbojet().Replace("\r\n29 -1.0\r\n", "\r\n29 0.4\r\n"));
            Assert.Equal(0, fuel.ConvFlag);
            Assert.Equal(0.4, fuel.Values("Fuel Flow")[1], 3);

            // A later point may set the burner back to main fuel only: mode 0, no second fuel.
            EngineRun main = EngineRun.Run(EngineRun.SampleTurbojet().Replace("-1\r\n-3\r\n", "-1\r\n35 0.0\r\n36 0.0\r\n-1\r\n-1\r\n-3\r\n"));
            Assert.Equal(0, main.ConvFlag);
            Assert.Equal(main.Values("Net Thrust")[0], main.Values("Net Thrust")[1], 0);

            // Mode 2 with the main fuel as the second fuel burns the main fuel; a later point back
            // at mode 1 after hydrogen (fuel 2) burns the main fuel again.
            double plain = EngineRun.Run(EngineRun.SampleTurbojet()).Values("Net Thrust")[0];
            EngineRun same = EngineRun.Run(EngineRun.SampleTurbojet().Replace("\r\n35 1.0\r\n36 0.0\r\n37 0.0\r\n38 -1.0\r\n", "\r\n35 2.0\r\n36 1.0\r\n37 0.0\r\n38 43200000.0\r\n"));
            Assert.Equal(0, same.ConvFlag);
            Assert.Equal(plain, same.Values("Net Thrust")[0], 0);
            EngineRun back = EngineRun.Run(EngineRun.SampleTurbojet().Replace("\r\n35 1.0\r\n36 0.0\r\n", "\r\n35 2.0\r\n36 2.0\r\n").Replace("-1\r\n-3\r\n", "-1\r\n35 1.0\r\n-1\r\n-1\r\n-3\r\n"));
            Assert.Equal(0, back.ConvFlag);
            Assert.Equal(plain, back.Values("Net Thrust")[1], 0);

            // The nozzle as a convergent-divergent one with pressure ratio 0.97 and map 1.
            EngineRun cd = EngineRun.Run(EngineRun.SampleTurbojet().Replace("NOZCON  S5,6,1  D59,60,61,62,63,64", "NOZDIV  S5,6,7  D59,60,61,62,63,64,69")
                .Replace("\r\n62 1.0\r\n63 0.98\r\n64 11.0\r\n", "\r\n62 0.97\r\n63 1.0\r\n64 0.98\r\n69 0.0\r\n"));
            Assert.Equal(0, cd.ConvFlag);
            Assert.Equal(0.97 * cd.Station(5, 4)[0], cd.Station(6, 4)[0], 3);

            // Bleed 1 at station 7: half the pressure ratio of 8, 5 % of the 20 kg/s; a second
            // point so that the measurements are taken.
            string model = EngineRun.SampleTurbojet().Replace("COMPRE  S2,3,0,0", "COMPRE  S2,3,7,0")
                .Replace("\r\n18 0.0\r\n19 0.0\r\n", "\r\n18 0.5\r\n19 0.05\r\n")
                .Replace("1400.0\r\n-1\r\n-3", "1400.0\r\n-1\r\n-1\r\n4 6 1400.0\r\n-1\r\n-3");
            string folder = EngineRun.NewFolder();
            File.WriteAllText(folder + "Engine.dat", model);
            classMeasurement_TM[] m = { new classMeasurement_TM { SN = 7, VN = 4 }, new classMeasurement_TM { SN = 7, VN = 2 } };
            classFixedMapsInModel_TM maps = new classFixedMapsInModel_TM(6, 6, 3, 6, 6, 6, 10, 10);
            classFuelProperty_TM fp = new classFuelProperty_TM(10, 10, 28, 71);
            int conv = 0;
            TURBOMATCH_MAIN.TURBOMATCH(folder, "Engine", folder, 2, 1, 2, ref m, 0, new ClassODAdaptSF_TM[13], ref maps, ref fp, 0, ref conv);
            Assert.Equal(0, conv);
            Assert.Equal(4.0, m[0].VD, 3);
            Assert.Equal(1.0, m[1].VD, 3);
        }

        [Fact]
        public void ASecondCompressorOnTheShaftRunsAtTheShaftSpeed()
        {
            // Two compressors on shaft 1; the second's own speed input (0.9) gives way to the shaft's.
            string bd = "0 0 0 1 0 0 "
                + "0.85 1 1 2 0.85 0 1 1 1 1 1 0 0 0 0 0 0 1 0 0 "
                + "0.85 0.9 1 4 0.85 0 1 1 1 1 1 0 0 0 0 0 0 1 0 0 "
                + "0.05 0.99 -1 0 0 0 1 -1 1 0 0 -1 1 11 -1 -1 "
                + "0 0.6 0.4 0.88 1 1 5 0 1 1 1 0 1 -1 0 1 "
                + "-1 1 1 1 0.98 11 "
                + "-1 0 0 0";
            string model = "////\r\nDP KE SP\r\n-1\r\n-1\r\n"
                + "INTAKE  S1,2  D1:6  R300\r\n"
                + "COMPRE  S2,3,0,0  D7:26  R301\r\n"
                + "COMPRE  S3,4,0,0  D27:46\r\n"
                + "BURNER  S4,5  D47:62  R302\r\n"
                + "TURBIN  S5,6  D63:78\r\n"
                + "NOZCON  S6,7,1  D79:84  R303\r\n"
                + "PERFOR  S1,0,0  D85,86,87,88,303,300,302,0,0,0,0,0,0\r\n"
                + "CODEND\r\nDATA////\r\n" + string.Concat(bd.Split(' ').Select((v, i) => (i + 1) + " " + v + "\r\n"))
                + "-1\r\n1 2 20.0\r\n5 6 1400.0\r\n-1\r\n-3\r\n";
            EngineRun r = EngineRun.Run(model);
            Assert.Equal(0, r.ConvFlag);
            Assert.Equal(r.Values("PCN 1")[0], r.Values("PCN 2")[0], 4);
        }
    }
}
