using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TheMainWindowBuildsATurbojetMakesItsEngineFilesAndOpensEveryScreen()
        {
            string app = EngineRun.NewFolder(), P = EngineRun.NewFolder();
            FrmMain main = FormDriver.Turbojet(app, P);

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

                // An ARITHY brick after PERFOR (saved through its dialog) numbers on from PERFOR's
                // fourth number and keeps its data: the net thrust in kN into BD 76.
                main.AddBrick(13);
                FrmComponentDesign perfor = main.EditBrick(5, false);
                FormDriver.Call(perfor, "mnuFileSave_Click");
                perfor.Close();
                FrmComponentDesign arithy = main.EditBrick(6, false);
                FormDriver.Call(arithy, "buttonUpdateBN_Click");
                Assert.Equal("69", FormDriver.Get<TextBox>(arithy, "textBoxBrickDataNo1").Text);
                string[] data = { "3", "-1", "76", "-1", "303", "-2", "0.001" };
                for (int k = 0; k < data.Length; k++) FormDriver.Get<TextBox>(arithy, "textBoxBrickData" + (k + 1)).Text = data[k];
                FormDriver.Call(arithy, "mnuFileSave_Click");
                arithy.Close();
                main.MakeEngineFiles(1);
                Assert.Contains("\r\n69 3.0\r\n70 -1.0\r\n71 76.0\r\n", File.ReadAllText(P + "TJ_TempDPFile.dat"));
                EngineModel.GetBaselineModel(1, P);
                EngineModel.RunEngineModel(P, 1, 1, 0, new InputData[20], 0, new ODData[20], 0, ref m, 0, sf, ref maps, ref fuel, ref conv);
                Assert.True(conv == 0 && driver.Error == null && driver.Messages.Count == 0, driver.Error + string.Join(" ", driver.Messages));

                // A station datum added to a brick saved without any is stored once.
                FrmComponentDesign compre = main.EditBrick(1, false);
                FormDriver.Call(compre, "mnuFileSave_Click");
                compre.Close();
                compre = main.EditBrick(1, false);
                FormDriver.Get<ComboBox>(compre, "comboBoxSVParameter").SelectedIndex = 3;
                driver.Answers.Enqueue("7.5");
                FormDriver.Call(compre, "buttonAdd_Click");
                FormDriver.Call(compre, "mnuFileSave_Click");
                compre.Close();
                CompData c = main.ModelBricks[1];
                Assert.Equal(new[] { 1, 0, 0 }, new[] { c.StationData1.StFlag, c.StationData2.StFlag, c.StationData3.StFlag });
                Assert.True(driver.Error == null && driver.Messages.Count == 0, driver.Error + string.Join(" ", driver.Messages));
            }
        }
    }
}
