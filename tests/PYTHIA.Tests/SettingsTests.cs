/*
 * Checks that off-design entries take their values from the loaded turbojet's design point, and
 * that off-design and measurement sets come back unchanged after being written to the settings
 * folder P. The counts are written before the sets and read back first, because the two set reads
 * are given those counts.
 */
using Xunit;

namespace PYTHIA.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OffDesignAndMeasurementSetsTakeTheModelsDesignValuesAndComeBack()
        {
            string P = EngineRun.NewFolder();
            FrmMain main = FormDriver.Turbojet(EngineRun.NewFolder(), P);
            ODData[] od =
            {
                new ODData { BrickName = "INTAKE", Order = 1, DataType = "BD", BDSVNumber = 2, Meaning = "I.S.A. T Deviation", Value = -1, Unit = "K" },
                new ODData { BrickName = "BURNER", Order = 1, DataType = "SV", BDSVNumber = 4, Vector = 6, Meaning = "T Total", Value = -1, Unit = "K" },
            };
            // Each entry's Value of -1 is overwritten from the model bricks: the intake's I.S.A.
            // deviation becomes 0 and the burner's total temperature (vector 6) becomes 1400 K.
            SettingManagement.UpdateODSet(P, 2, main.ModelBricks, ref od);
            Assert.Equal(0, od[0].Value);
            Assert.Equal(1400, od[1].Value);

            SettingManagement.PutODMeasurementNumbers(P, 2, 1);
            SettingManagement.PutODSet(P, 2, od);
            // One compressor measurement, which matches the count of 1 written at the top of this
            // block.
            SettingManagement.PutMeasureSet(P, 1, new[] { new MeasureData { BrickName = "COMPRE", SN = 3, VN = 4, TargetValue = 8, Unit = "atm" } });
            // Both counts start at zero and are filled by reference from the numbers file written
            // above.
            int NumOffDesgn = 0, NumMeasureData = 0;
            SettingManagement.GetODMeasurementNumbers(P, ref NumOffDesgn, ref NumMeasureData);
            ODData[] back = SettingManagement.GetODSet(P, ref NumOffDesgn);
            MeasureData[] measure = SettingManagement.GetMeasureSet(P, NumMeasureData);
            Assert.Equal(2, NumOffDesgn);
            Assert.Equal("T Total", back[1].Meaning);
            Assert.Equal(1400, back[1].Value);
            Assert.Equal(3, measure[0].SN);
            Assert.Equal(8, measure[0].TargetValue);
        }
    }
}
