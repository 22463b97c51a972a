/*
 * Builds a temporary model folder holding the sample turbojet model, the results of an off-design
 * run, the design and off-design temp files, a six-brick list and the diagnostics set-up files,
 * then opens each form in the list with the arguments its caller passes, one at a time under a
 * FormDriver. After each form is shown and pending messages are pumped, the test fails if the
 * driver caught a handler error or answered any message box, naming the form in the failure text.
 * The folder must be complete before the loop, since every form is built against it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    public class FormsTests
    {
        [Fact]
        public void EveryFormOpens()
        {
            // A model folder holding the sample turbojet as the model, its results and its design-point
            // and off-design baselines, its bricks and one operating condition and measurement.
            string P = Path.Combine(Path.GetTempPath(), "pythia-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // P ends with a directory separator because files are later named by plain
            // concatenation, as in P + "Turbojet.dat".
            Directory.CreateDirectory(P);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PYTHIA", "PYTHIA.csproj"))) dir = Path.GetDirectoryName(dir);
            string model = File.ReadAllText(Path.Combine(dir, "PYTHIA/models/Turbojet/Turbojet.dat"));
            // An off-design run leaves the results, the design-point scale factors and the working line.
            EngineRun.Run(EngineRun.OffDesign(model, 1400, 1300), P, 0, "Turbojet");
            File.WriteAllText(P + "Turbojet.dat", model);
            File.WriteAllText(P + "Turbojet_TempDPFile.dat", model);
            // The off-design temp copy differs from the design one only where the model text
            // contains "DP KE SP".
            File.WriteAllText(P + "Turbojet_TempODFile.dat", model.Replace("DP KE SP", "OD KE SP"));
            EngineModel.PutTempFilePath(P, "Turbojet", P);

            string[] names = { "INTAKE", "COMPRE", "BURNER", "TURBIN", "NOZCON", "PERFOR" };
            // The same first brick data numbers the sample turbojet uses in FormDriver, one per
            // brick name.
            int[] firstBN = { 1, 7, 27, 43, 59, 65 };
            // Tags and bricks are sized 50, with only the first six filled; the remaining tags
            // stay 0 and the remaining bricks stay null.
            int[] tags = new int[50];
            new[] { 0, 1, 2, 3, 4, 12 }.CopyTo(tags, 0);
            CompData[] bricks = new CompData[50];
            for (int i = 0; i < names.Length; i++)
            {
                bricks[i] = EngineModel.InitializeModelBrick();
                bricks[i].BrickName = names[i];
                bricks[i].CmpID = tags[i];
                bricks[i].TotalBricks = names.Length;
                // Each brick gets a single brick data entry, numbered from its first BD number.
                bricks[i].NoBData = 1;
                bricks[i].BrickNo1 = firstBN[i];
            }
            EngineModel.PutModelBrick(P, "Turbojet", bricks);

            FormDriver.SetUpFiles(P);

            // Each form with the arguments its caller passes.
            Func<Form>[] forms =
            {
                () => new FrmComponentDesign("COMPRE", 1, names.Length, P, "Turbojet", false, bricks, tags),
                () => new FrmDrawMaps("COMPRE", 1, 1, 0, 0, P, "Turbojet"),
                () => new FrmPerfCalcSetUp(names.Length, tags, 2, P, "Turbojet", 0, 0, new ClassODAdaptSF[13]),
                () => new FrmPerfCalcSetUp(names.Length, tags, 3, P, "Turbojet", 0, 0, new ClassODAdaptSF[13]),
                () => new FrmPerfCalcSetUp(names.Length, tags, 4, P, "Turbojet", 0, 0, new ClassODAdaptSF[13]),
                () => new FrmPerfCalcSetUp(names.Length, tags, 5, P, "Turbojet", 0, 0, new ClassODAdaptSF[13]),
                () => new FrmViewResults(P, "Turbojet", 2),
                () => new FrmCurveChart(new[] { "Alt(m), NThrust(N)", "0.0 16649.1625" }, 2, "Turbojet - Performance"),
                () => new FrmDataAcquisitionScreen(P, 0),
                () => new FrmReadData("File Name"),
                () => new FrmBiasCorrectionDP(P, 0, 0),
                () => new FrmBiasSetting(P),
                () => new FrmDPAdaptCalculation(P),
                () => new FrmBarChart(1, 1, new double[1, 1], new[] { "P Total   3" }, new[] { "Error" }, "DP Adaptation"),
                () => new FrmGASetting(P),
                () => new FrmReadBoundData("Degradation Data Bounds", 2, "Efficiency Index:", "Flow Capacity Index:"),
                () => new FrmNNSampleSetting(P),
                () => new FrmNNSampleCalculation(P, 0),
                () => new GPASetting(P),
                () => new FrmGPACalculation(P, 0),
                            };
            using (FormDriver driver = new FormDriver())
            {
                foreach (Func<Form> open in forms)
                {
                    Form form = open();
                    form.Show();
                    // Pumps pending messages so work queued by Show runs now; a message box raised
                    // there blocks until the driver's timer closes it and keeps its text.
                    Application.DoEvents();
                    // A message box from any form counts as a failure, just as a caught error
                    // does.
                    Assert.True(driver.Error == null && driver.Messages.Count == 0, form.GetType().Name + ": " + driver.Error + string.Join(" ", driver.Messages));
                    form.Close();
                    form.Dispose();
                }
            }
        }
    }
}
