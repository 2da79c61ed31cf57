// Test helpers: one UI thread for every form, reflection access to Form1's members, and the
// meter stand-in (stubs/meter.sh) started on a pseudo-terminal of its own for each test.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TuneCP9010_IND;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TuneCP9010.Tests
{
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        /// <summary>Texts of the message boxes shown so far; each is closed as soon as it shows.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Answers a modal dialog of the program (fills it in and returns its result).</summary>
        public static Func<Form, DialogResult> Dialog;

        static Ui()
        {
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                        if (box.GetType().Name == "MessageBoxForm")
                        {
                            lock (Messages) Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                            box.Close();
                        }
                        else if (Dialog != null)
                            box.DialogResult = Dialog(box);
                };
                foreach (Action a in queue.GetConsumingEnumerable()) a();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static T Do<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { result = f(); Application.DoEvents(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                throw new TargetInvocationException(error);
            return result;
        }

        public static void Do(Action a)
        {
            Do(() => { a(); return 0; });
        }
    }

    static class R
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, All);
            return (T)(f != null ? f.GetValue(o) : o.GetType().GetProperty(name, All).GetValue(o));
        }

        public static void Set(object o, string name, object value)
        {
            FieldInfo f = o.GetType().GetField(name, All);
            if (f != null) f.SetValue(o, value);
            else o.GetType().GetProperty(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try { return o.GetType().GetMethod(name, All).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }
    }

    /// <summary>The program's main window with its own meter stand-in, driven tick by tick.</summary>
    sealed class Rig : IDisposable
    {
        public readonly Meter Meter;
        public readonly Form1 Form;
        /// <summary>FormConfig's file: each rig starts from the default settings.</summary>
        public static readonly string Settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TuneCP9010", "settings.xml");

        public Rig(string data = "meter15.txt", bool trim = false)
        {
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Dialog = null;
            File.Delete(Settings);
            Meter = new Meter(data);
            Form = Ui.Do(() =>
            {
                Form1 f = new Form1(trim);
                f.Show();
                R.Get<System.Windows.Forms.Timer>(f, "timer1").Enabled = false;
                ComboBox ports = R.Get<ComboBox>(f, "port1ComboBox");
                ports.SelectedIndex = ports.Items.IndexOf(Meter.Port);
                return f;
            });
        }

        public T Get<T>(string name) { return Ui.Do(() => R.Get<T>(Form, name)); }

        public void Do(Action<Form1> a) { Ui.Do(() => a(Form)); }

        /// <summary>Runs timer1_Tick until the condition holds; false when it never does.</summary>
        public bool Until(Func<Form1, bool> done, int ticks = 3000)
        {
            for (int i = 0; i < ticks; i++)
            {
                if (Ui.Do(() => { R.Call(Form, "timer1_Tick", null, EventArgs.Empty); return done(Form); }))
                    return true;
                Thread.Sleep(2);
            }
            return false;
        }

        public void Start()
        {
            Do(f => R.Click(f, "StartToolStripMenuItem_Click"));
            Assert.True(Until(f => R.Get<Label>(f, "DemoStatus1").Text == "Есть ответ"), "no answer from the stand-in");
        }

        public void Dispose()
        {
            Ui.Do(() => { R.Call(Form, "closePort"); Form.Dispose(); });
            Meter.Dispose();
        }
    }

    /// <summary>stubs/meter.sh on a link of its own; Writes collects the registers it stored.</summary>
    sealed class Meter : IDisposable
    {
        static int next = 0;
        /// <summary>TEST_PORT_BASE keeps runs that share this machine apart.</summary>
        public static readonly int Base = Convert.ToInt32(Environment.GetEnvironmentVariable("TEST_PORT_BASE") ?? "70");
        public readonly string Port = "/dev/ttyUSB" + (Base + 1 + next++ % 18);
        public readonly List<string> Lines = new List<string>();
        readonly Process process;

        public static string Root
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(d, "TuneCP9010.csproj")))
                    d = Path.GetDirectoryName(d.TrimEnd('/'));
                return d;
            }
        }

        public Meter(string data)
        {
            ManualResetEventSlim ready = new ManualResetEventSlim();
            ProcessStartInfo psi = new ProcessStartInfo("bash", "stubs/meter.sh " + Port + " " + Path.Combine("stubs/Meter", data));
            psi.WorkingDirectory = Root;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            process = Process.Start(psi);
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                lock (Lines) Lines.Add(e.Data);
                if (e.Data.StartsWith("ready")) ready.Set();
            };
            process.BeginOutputReadLine();
            Assert.True(ready.Wait(60000), "the meter stand-in did not start");
        }

        /// <summary>The last value the stand-in stored at a register, or -1.</summary>
        public int Written(int reg)
        {
            lock (Lines)
                for (int i = Lines.Count - 1; i >= 0; i--)
                {
                    string[] w = Lines[i].Split(' ');
                    if (w.Length == 3 && w[0] == "W" && Convert.ToInt32(w[1]) == reg)
                        return Convert.ToInt32(w[2]);
                }
            return -1;
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(10000);
        }
    }
}
