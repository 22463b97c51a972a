using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PYTHIA.Tests
{
    /// <summary>
    /// Off-design adaptation (ODAdaptFunctions): the genetic search over off-design map scaling
    /// factors, run as the program joins its entries, ends in _ODSFResult.dat, which the screens
    /// take when the main window's Options > Use Adapted Off-Design Maps is on.
    /// </summary>
    public class ODAdaptationTests : IDisposable
    {
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
        }

        /// <summary>Thirteen neutral sets, the first the compressor's, adapted with these b factors.</summary>
        static ClassODAdaptSF[] Compressor(double WA_b, double Eff_b)
        {
            ClassODAdaptSF[] sf = Enumerable.Range(0, 13).Select(i => new ClassODAdaptSF()).ToArray();
            sf[0] = new ClassODAdaptSF { Flag = 1, BrickName = "COMPRE", Order = 1, AdaptedComp = 1, ODSFWA_b = WA_b, ODSFEff_b = Eff_b };
            return sf;
        }

        /// <summary>Data acquisition UPDATE at the burner outlet temperature 1300 K: the eight model predictions.</summary>
        static double[] Update(FrmMain main)
        {
            Form daq = main.OpenScreen(6);
            Application.DoEvents();
            FormDriver.Get<TextBox>(daq, "textBoxInputRaw1").Text = "1300";
            FormDriver.Call(daq, "buttonUpdate_Click");
            double[] model = Enumerable.Range(2, 8).Select(k => Convert.ToDouble(FormDriver.Get<Label>(daq, "labelModelPrediction" + k).Text)).ToArray();
            daq.Close();
            return model;
        }

        [Fact]
        public void AdaptationFindsMapFactorsWhoseAdaptedMapsReproduceTheMeasurementsFromTheMainWindow()
        {
            FrmMain main = GasPathAnalysisTests.Turbojet();
            string P = main.FortranFilePathNameStr;
            typeof(ODAdaptFunctions).GetField("rand", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Random(2));
            using (FormDriver d = new FormDriver())
            {
                // Measurements: the model with the compressor's off-design flow and efficiency
                // factors 1 - 0.6 d and 1 - 0.4 d (d the relative speed change, 0.04 here).
                double[] clean = Update(main);
                SettingManagement.PutODSFResult(P, Compressor(-0.6, -0.4));
                FormDriver.Get<ToolStripMenuItem>(main, "menuODMaps").PerformClick();
                double[] measured = Update(main);
                Assert.InRange(measured[6] / clean[6], 0.95, 0.97);

                // The setting: one data set (1300 K, the eight measurements, read 0.01 above the
                // model as the design-point bias says), the compressor's b factors between -1 and 0.
                int n = 1;
                ODData[] od = SettingManagement.GetODSet(P, ref n);
                MeasureData[] set = SettingManagement.GetMeasureSet(P, 8);
                ODData[,] odSets = new ODData[10, 20];
                MeasureData[,] measureSets = new MeasureData[10, 20];
                double[,] dpMeasured = new double[10, 20], bias = new double[10, 20];
                for (int i = 0; i < 200; i++)
                {
                    odSets[i / 20, i % 20] = od[0];
                    measureSets[i / 20, i % 20] = set[i % 8];
                }
                for (int k = 0; k < 8; k++) { set[k].TargetValue = measured[k] + 0.01; bias[0, k] = 0.01; }
                ClassODAdaptSF[] sf = Compressor(0, 0);
                sf[0].AdaptedComp = 0; sf[0].ODSFWA_Lower_b = -1; sf[0].ODSFEff_Lower_b = -1;
                int total = 1;
                int[] numOD = new int[10], numMeasure = new int[20];
                numOD[0] = 1; numMeasure[0] = 8;
                string error = "";
                ODAdaptFunctions.PutODAdaptSetting(P, total, numOD, numMeasure, odSets, measureSets, sf, ref error);
                ODAdaptFunctions.PutODAdaptBias(P, total, numMeasure, dpMeasured, bias);

                // The adaptation run: setting and bias read back, targets corrected, 8 members
                // evolved for 6 generations, the fittest written as the adapted map factors.
                ODAdaptFunctions.GetODAdaptSetting(P, ref total, ref numOD, ref numMeasure, ref odSets, ref measureSets, ref sf, ref error);
                Assert.Equal("", ODAdaptFunctions.GetODAdaptBias(P, total, numMeasure, ref dpMeasured, ref bias));
                MeasureData[,] targets = ODAdaptFunctions.MeasureSetBiasCorrection(true, total, numMeasure, measureSets, bias);
                double[,] bounds = ODAdaptFunctions.PassODSFSettoboundsArray(sf);
                double[,] members = ODAdaptFunctions.INITIALIZE(bounds, 8);
                double mean = 0, best = 0;
                double[] fittest = null, fitness = null;
                int index = 0;
                ODAdaptFunctions.ANALYZE(P, members, total, numOD, odSets, numMeasure, targets, ref mean, ref best, ref fittest, ref fitness, ref index, sf);
                for (int g = 0; g < 6; g++)
                {
                    members = ODAdaptFunctions.UPDATEWITHCOMPARISON(P, members, ref fitness, ODAdaptFunctions.CROSSOVER(members, 1), total, numOD, odSets, numMeasure, targets, sf, ref mean, ref best, ref fittest, ref index);
                    members = ODAdaptFunctions.UPDATEWITHCOMPARISON(P, members, ref fitness, ODAdaptFunctions.MUTATE(members, 1, 1, bounds), total, numOD, odSets, numMeasure, targets, sf, ref mean, ref best, ref fittest, ref index);
                    members = ODAdaptFunctions.UPDATEWITHOUTCOMPARISON(P, members, ref fitness, ODAdaptFunctions.ALIENATE(bounds, 1), total, numOD, odSets, numMeasure, targets, sf, ref mean, ref best, ref fittest, ref index);
                }
                SettingManagement.PutODSFResult(P, ODAdaptFunctions.PassparameterArraytoODSFSet(members, index, sf));

                // With the adapted maps on, the acquisition screen's model meets the measurements
                // (within 0.5 %; the unadapted model is 3.9 % off in thrust).
                double[] adapted = Update(main);
                Assert.All(Enumerable.Range(0, 8), k => Assert.InRange(adapted[k] / measured[k], 0.995, 1.005));
                Assert.True(d.Error == null && d.Messages.Count == 0, d.Error + string.Join(" ", d.Messages));
            }
        }
    }
}
