/*
 * Writes a model text into a fresh temporary folder, runs the TURBOMATCH engine entry on it, and
 * parses the plain-text report the engine leaves beside it. Run writes Name.dat, passes new
 * measurement, adaptation, map and fuel arrays, and keeps the engine's convergence flag. Report,
 * Values and Station read Folder + Name + suffix, so they need a finished Run. OffDesign turns a
 * design-point model text into off-design points before it is run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using TURBOMATCH;

namespace PYTHIA.Tests
{
    /// <summary>
    /// Runs the engine entry on a model file written into a fresh folder and reads its reports.
    /// </summary>
    public class EngineRun
    {
        public string Folder;
        public string Name;
        public int ConvFlag;

        public static string RepoFile(string relative)
        {
            // Climbs one parent folder at a time from the test output folder until it reaches the
            // folder holding PYTHIA/PYTHIA.csproj.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "PYTHIA", "PYTHIA.csproj"))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, relative);
        }

        public static string SampleTurbojet()
        {
            return File.ReadAllText(RepoFile("PYTHIA/models/Turbojet/Turbojet.dat"));
        }

        public static string NewFolder()
        {
            // The trailing separator lets callers join file names by plain concatenation, as Run
            // and Report do.
            string folder = Path.Combine(Path.GetTempPath(), "pythia-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static EngineRun Run(string model, string folder = null, int UseExistingVARS = 0, string name = "Engine")
        {
            EngineRun r = new EngineRun { Folder = folder ?? NewFolder(), Name = name };
            File.WriteAllText(r.Folder + name + ".dat", model);
            classMeasurement_TM[] measurement = new classMeasurement_TM[20];
            ClassODAdaptSF_TM[] adapt = new ClassODAdaptSF_TM[13];
            classFixedMapsInModel_TM maps = new classFixedMapsInModel_TM(6, 6, 3, 6, 6, 6, 10, 10);
            classFuelProperty_TM fuel = new classFuelProperty_TM(10, 10, 28, 71);
            // The engine sets ConvFlag; these tests expect 0 on convergence and 999 when the
            // report carries an error text.
            TURBOMATCH_MAIN.TURBOMATCH(r.Folder, name, r.Folder, 1, 1, 0, ref measurement, 0, adapt, ref maps, ref fuel, UseExistingVARS, ref r.ConvFlag);
            return r;
        }

        public string Report(string suffix = "_results.dat")
        {
            return File.ReadAllText(Folder + Name + suffix);
        }

        /// <summary>The numbers after "label =" in the main report, one per point.</summary>
        public double[] Values(string label)
        {
            // Adding label.Length + 2 skips the label, its space and the equals sign, and Number
            // keeps the first token: "S.F.C. = 30.1 mg/Ns" gives 30.1.
            return Report().Split('\n').Where(l => l.Contains(label + " =")).Select(l => Number(l.Substring(l.IndexOf(label + " =") + label.Length + 2))).ToArray();
        }

        /// <summary>Column of the station table for one station, one value per point.</summary>
        public double[] Station(int sn, int column)
        {
            // Only lines of exactly 11 tokens starting with the station number count as station
            // rows, which skips headers and other tables.
            return Report().Split('\n').Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(t => t.Length == 11 && t[0] == sn.ToString()).Select(t => double.Parse(t[column], CultureInfo.InvariantCulture)).ToArray();
        }

        private static double Number(string s)
        {
            return double.Parse(s.Trim().Split(' ')[0], CultureInfo.InvariantCulture);
        }

        public static string OffDesign(string model, params double[] TETs)
        {
            // Each temperature, printed with one decimal, becomes its own block, so 1300 gives
            // "-1\r\n4 6 1300.0\r\n-1\r\n".
            string points = string.Concat(TETs.Select(t => "-1\r\n4 6 " + t.ToString("F1", CultureInfo.InvariantCulture) + "\r\n-1\r\n"));
            // The blocks go in just before the "-3" terminator. Both replacements need CRLF line
            // endings; otherwise the text comes back unchanged.
            return model.Replace("DP KE SP", "OD KE SP").Replace("-1\r\n-3\r\n", "-1\r\n" + points + "-3\r\n");
        }
    }
}
