using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    public class MainWindowTests
    {
        // The sample turbojet's bricks as the design dialog enters them: tag, stations (in, out,
        // second out), first BD number, brick data, result address and variables.
        private static readonly object[][] Turbojet =
        {
            new object[] { 0, new[] { 1, 2, 0 }, 1, new[] { 0, 0, 0, 1.0, 0, 0 }, 300.0, "" },
            new object[] { 1, new[] { 2, 3, 0 }, 7, new[] { 0.85, 1, 1, 8, 0.85, 0, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0 }, 301.0, "V7 V8" },
            new object[] { 2, new[] { 3, 4, 0 }, 27, new[] { 0.05, 0.99, -1, 0, 0, 0, 1, -1, 1, 0, 0, -1, 1, 11, -1, -1 }, 302.0, "" },
            new object[] { 3, new[] { 4, 5, 0 }, 43, new[] { 0, 0.6, 0.4, 0.88, 1, 1, 5, 0, 1, 1, 1, 0, 1, -1, 0, 1 }, 0.0, "V44" },
            new object[] { 4, new[] { 5, 6, 1 }, 59, new[] { -1, 1, 1, 1, 0.98, 11.0 }, 303.0, "" },
            new object[] { 12, new[] { 1, 0, 0 }, 65, new[] { -1.0, 0, 0, 0 }, 0.0, "" },
        };

        [Fact]
        public void TheMainWindowBuildsATurbojetMakesItsEngineFilesAndOpensEveryScreen()
        {
            string app = EngineRun.NewFolder(), P = EngineRun.NewFolder();
            FrmMain main = new FrmMain(app);
            main.OpenModel(P, "TJ");
            foreach (object[] b in Turbojet)
            {
                main.AddBrick((int)b[0]);
                CompData brick = main.ModelBricks[main.TotalComp - 1];
                int[] sn = (int[])b[1];
                brick.StationIn1 = sn[0]; brick.StationOut1 = sn[1]; brick.StationOut2 = sn[2];
                double[] data = (double[])b[3];
                brick.NoBData = data.Length;
                for (int k = 1; k <= 20; k++)
                {
                    typeof(CompData).GetField("BrickNo" + k).SetValue(brick, k <= data.Length ? (int)b[2] + k - 1 : 0);
                    typeof(CompData).GetField("BrickData" + k).SetValue(brick, k <= data.Length ? data[k - 1] : 0.0);
                }
                brick.EngineData = (double)b[4];
                string[] v = ((string)b[5]).Split(' ');
                brick.Variable1 = v[0]; brick.Variable2 = v.Length > 1 ? v[1] : "";
            }
            main.ModelBricks[5].BrickNo5 = 303; main.ModelBricks[5].BrickNo6 = 300; main.ModelBricks[5].BrickNo7 = 302;
            main.ModelBricks[0].StationData1 = new svector { StFlag = 1, StNum = 1, ParameterType = 2, StVal = 20 };
            main.ModelBricks[2].StationData1 = new svector { StFlag = 1, StNum = 4, ParameterType = 6, StVal = 1400 };
            main.SaveModel();

            // Reopening reads the bricks back; the last model is remembered.
            main.OpenModel(P, "TJ");
            Assert.Equal(6, main.TotalComp);
            Assert.Equal("PERFOR", main.ModelBricks[5].BrickName);
            Assert.Equal(P, EngineModel.GetModelPathFromApp(app));

            // The engine files, run as every screen runs them: the sample's design point.
            main.MakeEngineFiles(1);
            Assert.StartsWith("OD KE", File.ReadAllLines(P + "TJ_TempODFile.dat")[3]);
            EngineModel.GetBaselineModel(1, P);
            classMeasurement[] m = new classMeasurement[20];
            classFixedMapsInModel maps = new classFixedMapsInModel(6, 6, 3, 6, 6, 6, 10, 10);
            classFuelProperty fuel = new classFuelProperty(10, 10, 28, 71);
            ClassODAdaptSF[] sf = Enumerable.Range(0, 13).Select(i => new ClassODAdaptSF()).ToArray();
            int conv = 0;
            EngineModel.RunEngineModel(P, 1, 1, 0, new InputData[20], 0, new ODData[20], 0, ref m, 0, sf, ref maps, ref fuel, ref conv);
            Assert.Equal(0, conv);
            EngineRun sample = EngineRun.Run(EngineRun.SampleTurbojet());
            Assert.Contains(sample.Values("Net Thrust")[0].ToString("F2"), File.ReadAllText(P + "TJ_results.dat"));

            // The brick dialog and every screen open on the model.
            FormDriver.SetUpFiles(P);
            using (FormDriver driver = new FormDriver())
            {
                main.EditBrick(1, false).Close();
                for (int screen = 2; screen <= 14; screen++)
                {
                    Form form = main.OpenScreen(screen);
                    Application.DoEvents();
                    Assert.True(form.Visible && driver.Error == null && driver.Messages.Count == 0, "screen " + screen + ": " + driver.Error + string.Join(" ", driver.Messages));
                    form.Close();
                }
            }
        }
    }
}
