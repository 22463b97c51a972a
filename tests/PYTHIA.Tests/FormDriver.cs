using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono takes one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PYTHIA.Tests
{
    /// <summary>
    /// Drives the program's forms from tests: set-up files of a model folder, handler calls, and a
    /// guard that answers message boxes (Mono's are forms) and keeps their texts and any error
    /// Mono reports from a handler instead of throwing it. Input boxes (FrmReadData), bound
    /// dialogs (FrmReadBoundData, bounds apart by spaces) and file dialogs take the next of
    /// Answers with OK; without one they are closed like message boxes.
    /// </summary>
    public class FormDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        public Exception Error;
        private readonly Timer timer = new Timer { Interval = 200 };

        public FormDriver()
        {
            Application.ThreadException += OnError;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    FieldInfo dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (Answers.Count > 0 && f is FrmReadData)
                    {
                        Get<TextBox>(f, "textBoxInput").Text = Answers.Dequeue();
                        Call(f, "buttonOK_Click");
                        return;
                    }
                    if (Answers.Count > 0 && f is FrmReadBoundData)
                    {
                        string[] b = Answers.Dequeue().Split(' ');
                        for (int k = 0; k < b.Length; k++) Get<TextBox>(f, "textBoxData" + (k / 2 + 1) + (k % 2 == 0 ? "Lower" : "Upper")).Text = b[k];
                        Call(f, "buttonReturn_Click");
                        return;
                    }
                    if (Answers.Count > 0 && dialog != null)
                    {
                        object file = dialog.GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(file)).Text = Answers.Dequeue();
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(file)).PerformClick();
                        return;
                    }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    f.Close();
                    return;
                }
            };
            timer.Start();
        }

        private void OnError(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Error = e.Exception;
        }

        public void Dispose()
        {
            timer.Dispose();
            Application.ThreadException -= OnError;
        }

        /// <summary>Calls a form's event handler (or any instance method) by name.</summary>
        public static object Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return m.Invoke(form, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        /// <summary>A form's control or field by name.</summary>
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // The sample turbojet's bricks as the design dialog enters them: tag, stations (in, out,
        // second out), first BD number, brick data, result address and variables.
        private static readonly object[][] TurbojetBricks =
        {
            new object[] { 0, new[] { 1, 2, 0 }, 1, new[] { 0, 0, 0, 1.0, 0, 0 }, 300.0, "" },
            new object[] { 1, new[] { 2, 3, 0 }, 7, new[] { 0.85, 1, 1, 8, 0.85, 0, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0 }, 301.0, "V7 V8" },
            new object[] { 2, new[] { 3, 4, 0 }, 27, new[] { 0.05, 0.99, -1, 0, 0, 0, 1, -1, 1, 0, 0, -1, 1, 11, -1, -1 }, 302.0, "" },
            new object[] { 3, new[] { 4, 5, 0 }, 43, new[] { 0, 0.6, 0.4, 0.88, 1, 1, 5, 0, 1, 1, 1, 0, 1, -1, 0, 1 }, 0.0, "V44" },
            new object[] { 4, new[] { 5, 6, 1 }, 59, new[] { -1, 1, 1, 1, 0.98, 11.0 }, 303.0, "" },
            new object[] { 12, new[] { 1, 0, 0 }, 65, new[] { -1.0, 0, 0, 0 }, 0.0, "" },
        };

        /// <summary>
        /// The main window with the sample turbojet built and saved as model "TJ" in folder P, the
        /// bricks entered as the brick design dialog stores them (variables V7 V8 on the compressor
        /// and V44 on the turbine for off-design).
        /// </summary>
        public static FrmMain Turbojet(string app, string P)
        {
            FrmMain main = new FrmMain(app);
            main.OpenModel(P, "TJ");
            foreach (object[] b in TurbojetBricks)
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
            return main;
        }

        /// <summary>
        /// The set-up files the diagnostics screens read, written by the program's own Put* calls:
        /// one operating condition (altitude) and one measurement (compressor exit pressure).
        /// </summary>
        public static void SetUpFiles(string P)
        {
            ODData alt = new ODData { BrickName = "INTAKE", Order = 1, DataType = "BD", BDSVNumber = 1, Meaning = "Altitude", Value = 0, Unit = "m" };
            MeasureData p3 = new MeasureData { BrickName = "COMPRE", SN = 3, VN = 4, TargetValue = 8, Weight = 1, Unit = "atm" };
            SettingManagement.PutODMeasurementNumbers(P, 1, 1);
            SettingManagement.PutODSet(P, 1, new[] { alt });
            SettingManagement.PutODSet_deg(P, 1, new[] { alt });
            SettingManagement.PutMeasureSet(P, 1, new[] { p3 });
            SettingManagement.PutMeasuredParaNameUnit(P, new[] { "P Total   3" }, new[] { "atm" });
            DPAdaptfunctions.PutDPAdaptSetting(P, 1, 1, 0, new[] { alt }, new[] { p3 }, new[] { new AdaptValueSearch(0, "BD", 0) }, null, null, 0, null);
            ODData[,] odAdaptSet = new ODData[10, 20];
            MeasureData[,] odMeasureSet = new MeasureData[10, 20];
            ClassODAdaptSF[] odSF = new ClassODAdaptSF[13];
            for (int i = 0; i < 200; i++)
            {
                odAdaptSet[i / 20, i % 20] = alt;
                odMeasureSet[i / 20, i % 20] = p3;
                if (i < 13) odSF[i] = new ClassODAdaptSF();
            }
            string error = "";
            ODAdaptFunctions.PutODAdaptSetting(P, 1, new int[10] { 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, new int[20], odAdaptSet, odMeasureSet, odSF, ref error);
        }
    }
}
