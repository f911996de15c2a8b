using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sirius.Tests
{
    /// <summary>
    /// The program as a user starts it: the ECU stand-in on the port the DataLinker_Ports setting
    /// names, the update-server stand-in, MainForm created and shown as Program does, run until
    /// page 0. Dialogs are answered by Answer (default: accept) and their texts kept in Dialogs.
    /// The program reads its folder both as Application.ExecutablePath's (here the test host's)
    /// and as SiriusII.exe's (the test output): the host's folder gets links to the files of
    /// the output folder, so both are one, as when the program runs; all is removed at the end.
    /// </summary>
    public sealed class ProgramHarness : IDisposable
    {
        public static readonly string Repo = RepoDir();
        public static readonly string Factory = Path.Combine(Repo, "stubs", "server", "www", "updates", "FactoryConfigurations");
        public static readonly string ProgramDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        static readonly string HostDir = Path.GetDirectoryName(Application.ExecutablePath);
        static readonly string[] Downloaded = { "SiriusII_Local_Config.xml", "ReadMe.rtf", "Firmware", "FactoryConfigurations", "DataLinkerDriver", "Setup", "LogData" };

        public readonly MainForm Form;
        public readonly List<string> Dialogs = new List<string>();
        public Func<Form, string, string> Answer = (form, text) => null;
        Process ecu, server;
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 200 };

        static ProgramHarness()
        {
            // The test host runs no Main, so the program's Assembly.GetEntryAssembly() would be null:
            // running this test assembly's (empty) Main makes it the entry assembly, as SiriusII.exe
            // is when the program runs.
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(ProgramHarness).Assembly.Location);
        }

        static void Main()
        {
        }

        public ProgramHarness(string ecuOptions = "", bool withServer = true, bool start = true)
        {
            Clean();
            Link();
            StartEcu(ecuOptions);
            if (withServer)
                server = Serve(Repo + "/stubs/server/www", 8765);
            Thread.Sleep(500);
            dialogs.Tick += (s, e) => AnswerDialogs();
            dialogs.Start();
            Form = new MainForm();
            try
            {
                if (start)
                    Start();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>Shows the form as Program does and runs start-up until the update check has ended.</summary>
        public void Start()
        {
            Form.Show();
            Pump(() => Get<System.Windows.Forms.Timer>("UpDateTimer").Enabled, 10000);
            Pump(() => !Get<System.Windows.Forms.Timer>("UpDateTimer").Enabled, 60000);
        }

        /// <summary>Start-up has opened the serial port and shows page 0.</summary>
        public bool OnPageZero => Get<TableLayoutPanel>("Main_Panel").Controls.Contains(Get<TableLayoutPanel>("tbl_0_Page"));

        /// <summary>The update-server stand-in on a folder and port of the test's.</summary>
        public static Process Serve(string www, int port) =>
            Process.Start(new ProcessStartInfo("python3", $"-m http.server --bind 127.0.0.1 {port} --directory {www}") { UseShellExecute = false, RedirectStandardError = true });

        /// <summary>Copies an Intel HEX configuration file with one byte changed (line checksum kept right).</summary>
        public static void Patch(string from, string to, int address, byte value)
        {
            File.WriteAllLines(to, File.ReadAllLines(from).Select(line =>
            {
                byte[] rec = Enumerable.Range(0, line.Length / 2).Select(i => Convert.ToByte(line.Substring(1 + 2 * i, 2), 16)).ToArray();
                int start = rec[1] << 8 | rec[2];
                if (rec[3] != 0 || address < start || address >= start + rec[0])
                    return line;
                rec[4 + address - start] = value;
                rec[rec.Length - 1] = (byte)-rec.Take(rec.Length - 1).Sum(b => b);
                return ":" + BitConverter.ToString(rec).Replace("-", "");
            }));
        }

        public void StartEcu(string options = "")
        {
            string link = ConfigurationManager.AppSettings["DataLinker_Ports"];
            ecu = Process.Start(new ProcessStartInfo("python3", $"{Repo}/stubs/ecu/ecu_standin.py --link {link} --eeprom {Factory}/cfg_4_sensors.hex {options}") { UseShellExecute = false, RedirectStandardOutput = true });
            ecu.StandardOutput.ReadLine();
        }

        public void StopEcu()
        {
            Process.Start("kill", "-TERM " + ecu.Id).WaitForExit();
            ecu.WaitForExit(5000);
        }

        /// <summary>Unplugs the USB adapter, or plugs it in again: the ECU stand-in's link goes or comes back.</summary>
        public void PlugAdapter(bool plugged) => Process.Start("kill", (plugged ? "-USR2 " : "-USR1 ") + ecu.Id).WaitForExit();

        /// <summary>Runs the program's message loop until the condition holds.</summary>
        public void Pump(Func<bool> until, int timeoutMs = 30000)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out; dialogs: " + string.Join(" | ", Dialogs));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs a background job the way its button does, until ExecutionTimerTick has ended it.</summary>
        public void RunJob(string handler, object sender = null, int timeoutMs = 60000)
        {
            Call(handler, sender, EventArgs.Empty);
            Pump(() => Get<int>("FunctionInExecution") == -1 && !Get<System.Windows.Forms.Timer>("ExecutionTimer").Enabled, timeoutMs);
        }

        public object Call(string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);

        public T Get<T>(string field) =>
            (T)typeof(MainForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

        public void Set(string field, object value) =>
            typeof(MainForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);

        void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f == Form || !f.Visible || f.Name == "ProgressWin" || f.Tag as string == "answered")
                    continue;
                var msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                string text = f.Text + ": " + (msg != null ? msg.GetValue(f) : string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                Dialogs.Add(text);
                f.Tag = "answered";
                string button = Answer(f, text);
                var buttons = All(f).OfType<Button>().Where(b => b.Visible).ToList();
                var choice = button != null ? buttons.First(b => b.Text.Replace("&", "") == button)
                    : buttons.FirstOrDefault(b => b.Name == "btn_Accept") ?? buttons.FirstOrDefault(b => new[] { "OK", "Yes", "Done" }.Contains(b.Text.Replace("&", ""))) ?? buttons.First();
                f.BeginInvoke(new Action(choice.PerformClick));
            }
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        static void Clean()
        {
            foreach (string name in Downloaded)
            {
                string path = Path.Combine(ProgramDir, name);
                if (Directory.Exists(path)) Directory.Delete(path, true);
                if (File.Exists(path)) File.Delete(path);
                Process.Start("rm", "-f " + Path.Combine(HostDir, name)).WaitForExit();
            }
        }

        static void Link()
        {
            foreach (string name in Downloaded)
            {
                if (!name.Contains("."))
                    Directory.CreateDirectory(Path.Combine(ProgramDir, name));
                Process.Start("ln", $"-s {Path.Combine(ProgramDir, name)} {Path.Combine(HostDir, name)}").WaitForExit();
            }
        }

        public void Dispose()
        {
            dialogs.Stop();
            try { Form.Dispose(); } catch { }
            if (!ecu.HasExited) StopEcu();
            if (server != null && !server.HasExited) { server.Kill(); server.WaitForExit(); }
            Clean();
        }

        static string RepoDir([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
    }
}
