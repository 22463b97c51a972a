using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PYTHIA.Tests
{
    public class OffDesignTests
    {
        [Fact]
        public void FallingTurbineEntryTemperatureGivesFallingSpeedFlowAndThrust()
        {
            string model = EngineRun.OffDesign(EngineRun.SampleTurbojet(), 1400, 1350, 1300, 1250);
            EngineRun r = EngineRun.Run(model, UseExistingVARS: 1);
            Assert.Equal(0, r.ConvFlag);

            // Point 0 is the design point; point 1 is off-design at the design conditions.
            double[] thrust = r.Values("Net Thrust"), pcn = r.Values("PCN 1"), flow = r.Station(1, 2);
            Assert.Equal(5, thrust.Length);
            Assert.InRange(thrust[1] / thrust[0], 0.999, 1.001);
            Assert.InRange(pcn[1], 0.999, 1.001);
            for (int i = 2; i < 5; i++)
            {
                Assert.True(thrust[i] < thrust[i - 1] && pcn[i] < pcn[i - 1] && flow[i] < flow[i - 1]);
            }
            // The working line: the counts, then a row per point.
            Assert.Equal(5, File.ReadAllLines(r.Folder + r.Name + "_WorkingLine.dat").Length);
            // The compressor's speed and inlet at the last point, kept for the referred inlet.
            double speed = 0, option = 0, pin = 0, tin = 0;
            Assert.Equal("", PerformanceSimulation.GetReferredCOMPREInlet(r.Folder, r.Name, ref speed, ref option, ref pin, ref tin));
            Assert.Equal(pcn[4], speed, 3);
            Assert.Equal(r.Station(2, 4)[4], pin, 3);
            Assert.Equal(r.Station(2, 6)[4], tin, 0);
            File.WriteAllText(r.Folder + r.Name + "_COMPREinlet.dat", "0.9x\r\n1\r\n1\r\n288\r\n");
            Assert.Equal("GetCOMPREInlet", PerformanceSimulation.GetReferredCOMPREInlet(r.Folder, r.Name, ref speed, ref option, ref pin, ref tin));
            File.WriteAllText(r.Folder + r.Name + "_COMPREinlet.dat", ""); // the failed read lets the file go, as the next run rewrites it

            // The converged variables are saved, and the next run starts from them.
            string[] vars = File.ReadAllLines(r.Folder + r.Name + "_VARS.dat");
            Assert.Equal("3", vars[0]);
            File.WriteAllLines(r.Folder + r.Name + "_VARS.dat", new[] { "3", "0.5", "0.9", "150" });
            EngineRun again = EngineRun.Run(model, r.Folder, 2);
            Assert.Equal(0, again.ConvFlag);
            Assert.Equal(thrust[4], again.Values("Net Thrust")[4], 0);
            Assert.Equal("0.5", File.ReadAllLines(r.Folder + r.Name + "_VARS.dat")[1]);

            // A blank after the selector words keeps the run off-design.
            EngineRun blank = EngineRun.Run(model.Replace("OD KE SP", "OD KE SP "));
            Assert.Equal(pcn[4], blank.Values("PCN 1")[4], 3);

            // Lines with only a comment, a leading blank or doubled blanks read as the plain ones.
            EngineRun spaced = EngineRun.Run(model.Replace("27 0.05", "! burner\r\n27 0.05").Replace("-1\r\n4 6 1300.0", "! cooler\r\n 3  0.0\r\n-1\r\n 4  6 1300.0"), UseExistingVARS: 1);
            Assert.Equal(0, spaced.ConvFlag);
            Assert.Equal(pcn[3], spaced.Values("PCN 1")[3], 3);
        }

        [Fact]
        public void AMixedTwoSpoolTurbofanConverges()
        {
            // Fan on the low-pressure shaft, a splitter whose core share is a variable, the core
            // compressor's flow as an error, and the two streams mixed ahead of the nozzle. The
            // burner exit temperature falls in steps, as the program feeds off-design changes.
            string bd = "0 0 0 1 0 0 "
                + "0.85 1 1 2.5 0.88 0 1 1 1 1 1 0 0 0 0 0 0 1 0 0 "
                + "0.4 0 1 0 0 0 0 "
                + "0.85 1 1 6 0.85 1 2 2 1 1 1 0 0 0 0 0 0 1 0 0 "
                + "0.05 0.99 -1 0 0 0 1 -1 1 0 0 -1 1 11 -1 -1 "
                + "0 0.6 0.4 0.88 1 2 5 0 1 1 1 0 1 -1 0 1 "
                + "0 0.6 0.4 0.89 1 1 5 0 1 1 1 0 1 -1 0 1 "
                + "0 1 0.4 "
                + "-1 1 1 1 0.98 11 -1 0 0 0";
            string data = string.Concat(bd.Split(' ').Select((v, i) => (i + 1) + " " + v + "\r\n"));
            string model = "////\r\nOD KE SP\r\n-1\r\n-1\r\n"
                + "INTAKE  S1,2  D1:6  R300\r\n"
                + "COMPRE  S2,3,0,0  D7:26  V7 V8\r\n"
                + "PREMAS  S3,4,9  D27:33  V27\r\n"
                + "COMPRE  S4,5,0,0  D34:53  V34 V35\r\n"
                + "BURNER  S5,6  D54:69  R302\r\n"
                + "TURBIN  S6,7  D70:85  V71\r\n"
                + "TURBIN  S7,8  D86:101  V87\r\n"
                + "MIXFUL  S8,9,10  D102:104\r\n"
                + "NOZCON  S10,11,1  D105:110  R303\r\n"
                + "PERFOR  S1,0,0  D111,112,113,114,303,300,302,0,0,0,0,0,0\r\n"
                + "CODEND\r\nDATA////\r\n" + data + "-1\r\n1 2 100.0\r\n6 6 1500.0\r\n-1\r\n-1\r\n6 6 1450.0\r\n-1\r\n-1\r\n6 6 1400.0\r\n-1\r\n-3\r\n";
            EngineRun r = EngineRun.Run(model);
            Assert.Equal(0, r.ConvFlag);
            double[] pcn1 = r.Values("PCN 1"), pcn2 = r.Values("PCN 2"), bpr = r.Values("BPR"), thrust = r.Values("Net Thrust");
            Assert.True(pcn1[2] < 0.95 && pcn2[2] < 0.96 && pcn2[2] > pcn1[2] && bpr[2] > bpr[0] && thrust[2] < 0.9 * thrust[0]);
        }

        [Fact]
        public void APointThatCannotConvergeComesBackAsAnErrorAndTheRunGoesOn()
        {
            EngineRun r = EngineRun.Run(EngineRun.OffDesign(EngineRun.SampleTurbojet(), 500, 1300));
            Assert.Equal(999, r.ConvFlag);
            Assert.Contains("ODPerformanceCalculation/", r.Report());
            Assert.Equal(2, r.Values("Net Thrust").Length);
        }
    }
}
