using System;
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
        }
    }
}
