using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DRAREMEX.Tests
{
    /// <summary>
    /// One program and one drive stand-in for the whole run: Program.Main runs on its own UI
    /// thread as it would for a user, the drive answers on a socat pty pair, and the tests drive
    /// the real controls through Invoke.
    /// </summary>
    static class App
    {
        public const string Port = "/dev/ttyUSB9";
        public const byte Station = 2;
        static readonly string Bin = Path.GetDirectoryName(typeof(App).Assembly.Location);
        public static readonly string Repo = FindRepo();
        static readonly object gate = new object();
        static readonly List<string> written = new List<string>();
        static Process socat, drive;
        static Thread ui;

        static string FindRepo()
        {
            string dir = Bin;
            while (!File.Exists(Path.Combine(dir, "DRAREMEX.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>Starts the drive and the program once; later calls return at once.</summary>
        public static void Start()
        {
            lock (gate)
            {
                if (Form1.F1 != null) return;
                string end = Path.Combine(Path.GetTempPath(), "drive-pty-" + Process.GetCurrentProcess().Id);
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + end) { UseShellExecute = false });
                AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
                while (!File.Exists(Port) || !File.Exists(end)) Thread.Sleep(20);
                StartDrive(end);

                // The program finds my_file/ in its working folder; the build copies it here.
                Environment.CurrentDirectory = Bin;
                ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                var sw = Stopwatch.StartNew();
                // Loaded and shown: a click on a control of a hidden window is lost.
                while (Form1.F1 == null || !Form1.F1.IsHandleCreated || Tab1.modeName == null || !Form1.F1.Visible)
                {
                    if (sw.ElapsedMilliseconds > 60000) throw new TimeoutException("Form1 did not load");
                    Thread.Sleep(50);
                }
            }
        }

        static void StartDrive(string end)
        {
            drive = Process.Start(new ProcessStartInfo("python3", Path.Combine(Repo, "stubs/drive/drive.py") + " " + end + " " + Station)
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            var ready = new ManualResetEvent(false);
            drive.OutputDataReceived += (s, e) =>
            {
                if (e.Data == "ready") ready.Set();
                else if (e.Data != null) lock (written) written.Add(e.Data);
            };
            drive.BeginOutputReadLine();
            ready.WaitOne(10000);
        }

        static void Stop()
        {
            // The program is disposed on its own thread, so that no window is left to the finalizer.
            try
            {
                Form1.F1.Invoke(new Action(() =>
                {
                    foreach (Form f in new Form[] { Form2.F2, Form3.F3, Form4.F4, Form1.F1 }) f.Dispose();
                }));
                ui.Join(5000);
            }
            catch { }
            foreach (var p in new[] { drive, socat })
                try { if (p != null && !p.HasExited) p.Kill(); } catch { }
        }

        /// <summary>Sets registers of the drive, e.g. Set("913=-300").</summary>
        public static void Set(params string[] lines)
        {
            foreach (var l in lines) drive.StandardInput.WriteLine(l);
            drive.StandardInput.Flush();
            Thread.Sleep(100);
        }

        /// <summary>Pauses or resumes the drive process, so that it stops answering.</summary>
        public static void Pause(bool pause)
        {
            Process.Start("kill", (pause ? "-STOP " : "-CONT ") + drive.Id).WaitForExit();
        }

        public static void ClearWritten() { lock (written) written.Clear(); }

        /// <summary>True once the drive has reported a Modbus write of that register and value.</summary>
        public static bool Written(string line, int ms = 8000)
        {
            return Until(() => { lock (written) return written.Contains(line); }, ms, false);
        }

        public static T Ui<T>(Func<T> f) { return (T)Form1.F1.Invoke(f); }
        public static void Ui(Action a) { Form1.F1.Invoke(a); }

        /// <summary>Polls the condition on the UI thread (or this one) until it holds or time runs out.</summary>
        public static bool Until(Func<bool> cond, int ms = 8000, bool onUi = true)
        {
            var sw = Stopwatch.StartNew();
            while (!(onUi ? Ui(cond) : cond()))
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Clicks a button as a user would: its tab page is brought to the front first.</summary>
        public static void Click(Button b)
        {
            Ui(() => { ShowPage(b); b.PerformClick(); });
        }

        public static void Click(RadioButton b)
        {
            Ui(() => { ShowPage(b); b.PerformClick(); });
        }

        static void ShowPage(Control b)
        {
            for (Control c = b.Parent; c != null; c = c.Parent)
                if (c is TabPage) F<TabControl>("tabControl1").SelectedTab = (TabPage)c;
        }

        /// <summary>A private control or component of Form1, by its designer name.</summary>
        public static T F<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(Form1.F1);
        }

        public static DataGridViewRow Row(string funName)
        {
            return Form1.F1.dataGridView1.Rows[Sqlcode.dgvAllParamName_Id.IndexOf(funName)];
        }

        public static string Cell(string funName, string column)
        {
            return Ui(() => Convert.ToString(Row(funName).Cells[column].Value));
        }

        /// <summary>Connects to the stand-in at the test station unless already online.</summary>
        public static void Connect()
        {
            Start();
            if (Ui(() => Tab1.modeName) == "通讯模式") return;
            Click(Form1.F1.button通讯断开);
            Until(() => !Form1.F1.backgroundWorker1.IsBusy);
            Ui(() =>
            {
                Form1.F1.combox串口名称.Text = Port;
                Form1.F1.text站号.Text = Station.ToString();
            });
            Click(Form1.F1.button通讯连接);
            if (!Until(() => Tab1.modeName == "通讯模式" && Convert.ToString(Row("P00_02").Cells["当前值"].Value) != ""))
                throw new Exception("not online: " + Ui(() => Form1.F1.label提示框.Text));
        }

        public static void Disconnect()
        {
            Start();
            Click(Form1.F1.button通讯断开);
            Until(() => Tab1.modeName == "离线模式" && !Form1.F1.backgroundWorker1.IsBusy);
        }
    }
}
