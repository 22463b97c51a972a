using TURBOMATCH;
using Xunit;

namespace PYTHIA.Tests
{
    public class GasPropertyTests
    {
        // The Jet-A tables, loaded as InputandOutput.ReadFuelData does, into buffers of the
        // engine's sizes.
        static classFuelProperty_TM JetA()
        {
            var fp = new classFuelProperty_TM(10, 10, 33, 71);
            GasPropertyData.DataJetA(ref fp.FARsize, ref fp.WARsize, ref fp.Psize, ref fp.Tsize, ref fp.FARs, ref fp.WARs, ref fp.Ps, ref fp.Ts, ref fp.Table_h, ref fp.Table_s, ref fp.Table_rho, ref fp.Table_Cp);
            return fp;
        }

        static double H(classFuelProperty_TM fp, double far, double t)
        {
            string err = "";
            double h = GasProperty.TRM(far, t, 2, 0, 0, 20, fp, ref err);
            Assert.Equal("", err);
            return h;
        }

        [Fact]
        public void AirAndProductProperties()
        {
            var fp = JetA();
            string err = "";
            double cp = GasProperty.TRM(0, 300, 1, 0, 0, 1, fp, ref err);
            double r = GasProperty.GASCONST(0, 0, 0, 1, ref err);
            Assert.InRange(cp, 1002, 1008);
            Assert.InRange(cp / (cp - r), 1.397, 1.403);

            // Isentropic compression at pressure ratio 10 from 288.15 K, as COMPRE_DP does it. Air
            // tables give 552.3 K (a constant gamma of 1.4 would give 556 K).
            double t = 0;
            double s = GasProperty.TRM(0, 288.15, 3, 0, 0, 1, fp, ref err);
            Assert.Equal("", GasProperty.AIRTAB(3, 0, ref t, s, 0, 0, 10, fp));
            Assert.InRange(t, 549, 555);

            // Density of lean products against GASCONST.
            double rho = GasProperty.TRM(0.02, 1000, 4, 0, 0, 1, fp, ref err);
            Assert.InRange(101325 / (rho * 1000) / GasProperty.GASCONST(0.02, 0, 0, 1, ref err), 0.997, 1.003);

            // Steam injection past the last tabulated water-air ratio (0.1) carries on the last interval.
            double h08 = GasProperty.TRM(0, 1500, 2, 0.08, 0, 20, fp, ref err), h10 = GasProperty.TRM(0, 1500, 2, 0.1, 0, 20, fp, ref err);
            Assert.InRange((GasProperty.TRM(0, 1500, 2, 0.12, 0, 20, fp, ref err) - h10) / (h10 - h08), 0.99, 1.01);
            Assert.Equal("", err);
        }

        [Fact]
        public void BurnerFuelAirRatioMatchesEnergyBalance()
        {
            var fp = JetA();
            double lhv = Constants.GetLHV()[0];
            double fCode = 0;
            double fExact = 0;
            for (int i = 0; i < 50; i++)
            {
                // BURNER_DP at efficiency 1: FAR = [h(FAR, 1500 K) - h(0, 700 K)] / LHV.
                fCode = (H(fp, fCode, 1500) - H(fp, 0, 700)) / lhv;
                // Per kg of air with the fuel at 298.15 K: (1 + f) hs(f, 1500) - hs(0, 700) = f LHV,
                // with hs the sensible enthalpy from 298.15 K.
                fExact = ((1 + fExact) * (H(fp, fExact, 1500) - H(fp, fExact, 298.15)) - (H(fp, 0, 700) - H(fp, 0, 298.15))) / lhv;
            }
            Assert.InRange(fExact, 0.02, 0.025);
            Assert.InRange(fCode / fExact, 0.98, 1.02);
        }
    }
}
