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
    /// Mono reports from a handler instead of throwing it.
    /// </summary>
    public class FormDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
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
