/*
 * Runs the program's start-up, firmware, window and driver paths end to end and checks the dialog
 * texts that ProgramHarness records. For update checks, a copy of the committed server folder is
 * edited and served on a free local port, and the encrypted Crypted_Server_Url setting is pointed
 * at that port before start-up. Marker files appended to served scripts show whether an installer
 * actually ran. Shared state outside the harness, such as the App.config settings changed through
 * SetSetting or the server processes, is restored or killed in finally blocks so that later tests
 * start from defaults. Shell tools (cp, chmod, pkill, sh) handle file and process work.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Pas290_DiagComunication;
using Xunit;

namespace Sirius.Tests
{
    /// <summary>
    /// Start-up variants (newer Software, ReadMe refused, server stopped), the firmware update, the
    /// ReadMe view and window controls, and the driver update, each run as the user runs it.
    /// </summary>
    public class UpdateAndWindowJobTests
    {
        /// <summary>
        /// All tests share the program folder, so files one test changes there can be seen by the
        /// next harness that uses it.
        /// </summary>
        static readonly string Dir = ProgramHarness.ProgramDir;

        /// <summary>
        /// Shows the form as Program does and runs start-up; with a port, the update server's
        /// address (the Crypted_Server_Url setting, ciphertext made by the program's own
        /// StringCrypterDecrypter) names that port instead.
        /// </summary>
        static void Start(ProgramHarness program, int port = 0)
        {
            // With port 0 the configured server URL is kept unchanged.
            if (port != 0)
                program.Set("Crypted_Server_Url", StringCrypterDecrypter.EncryptString("http://127.0.0.1:" + port + "/"));
            program.Start();
        }

        /// <summary>
        /// Binding to port 0 makes the OS choose an unused port; the listener is stopped so the
        /// server, or nothing at all, can use that port afterwards.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A copy of the server stand-in's folder, its versions changed by edit, to serve on its own port
        /// (the committed folder keeps its versions).
        /// </summary>
        static string CopyServer(Func<string, string> editXml)
        {
            string www = Path.Combine(TempDir(), "www");
            // The copy is made because the XML edit and appended script lines must not change the
            // committed folder.
            Process.Start("cp", $"-r {ProgramHarness.Repo}/stubs/server/www {www}").WaitForExit();
            string xml = Path.Combine(www, "updates", "update_info.xml");
            // The edit receives and returns the whole XML text.
            File.WriteAllText(xml, editXml(File.ReadAllText(xml)));
            return www;
        }

        static Process ServeNewerSoftware(string marker, out int port)
        {
            string www = CopyServer(xml => xml.Replace("<version>1.0.0.0</version>", "<version>2.0.0.0</version>"));
            // The appended touch line is the only sign the test has that the served setup script
            // was executed.
            File.AppendAllText(Path.Combine(www, "updates", "Setup", "setup.sh"), "touch " + marker + "\n");
            port = FreePort();
            return ProgramHarness.Serve(www, port);
        }

        [Fact]
        public void ANewerSoftwareIsOfferedAndItsSetupRunsAtClose()
        {
            string marker = Path.Combine(TempDir(), "setup-ran");
            Process server = ServeNewerSoftware(marker, out int port);
            try
            {
                using (var program = new ProgramHarness(withServer: false, start: false))
                {
                    Start(program, port);
                    Assert.Contains(program.Dialogs, d => d.StartsWith("Update: A new version (2.0.0.0)"));
                    Assert.True(program.OnPageZero);
                    program.Form.Close();
                    // Setup runs only when the form closes, so the marker is awaited for up to 5 s
                    // after Close.
                    program.Pump(() => File.Exists(marker), 5000);
                }
            }
            finally
            {
                // Killed in finally so the server process does not outlive a failed assertion.
                server.Kill();
            }
        }

        [Fact]
        public void ASetupThatCannotStartIsReportedOnceAndTheProgramEnds()
        {
            Process server = ServeNewerSoftware(Path.Combine(TempDir(), "setup-ran"), out int port);
            try
            {
                using (var program = new ProgramHarness(withServer: false, start: false))
                {
                    Start(program, port);
                    string setup = Path.Combine(Dir, "Setup", "setup.sh");
                    // Removing the execute bit makes the start of the downloaded setup fail.
                    Process.Start("chmod", "-x " + setup).WaitForExit();
                    // Were the setup tried again on the way out, it can start then: the loop ends.
                    program.Answer = (form, text) =>
                    {
                        // Answer is called for each dialog; once the error has been shown twice,
                        // the execute bit is restored so a retry loop would end instead of
                        // hanging, and the Single assertion then catches it.
                        if (program.Dialogs.Count(d => d.StartsWith("Error: Failed starting Sirius II setup!!")) > 1)
                            Process.Start("chmod", "+x " + setup).WaitForExit();
                        return null;
                    };
                    program.Form.Close();
                    Assert.Single(program.Dialogs, d => d.StartsWith("Error: Failed starting Sirius II setup!!"));
                    Assert.True(program.Form.IsDisposed);
                }
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void RefusingTheReadMeEndsTheProgram()
        {
            using (var program = new ProgramHarness(start: false))
            {
                // Answers the ReadMe dialog with its "  Close" button, leading spaces included,
                // and leaves every other dialog unanswered.
                program.Answer = (form, text) => text.StartsWith("ReadMe") ? "  Close" : null;
                Start(program);
                Assert.Contains("Warning: You have not read and accepted the ReadMe!!", program.Dialogs);
                // The program deletes it from its folder (here a link to the file; the link goes).
                Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ReadMe.rtf")));
                Assert.True(program.Form.IsDisposed);
            }
        }

        [Fact]
        public void WithTheServerStoppedTheProgramGoesOnWithTheFilesOfAnEarlierStart()
        {
            string kept = TempDir();
            using (new ProgramHarness())
                Process.Start("sh", $"-c \"cp -r {Dir}/SiriusII_Local_Config.xml {Dir}/ReadMe.rtf {Dir}/Firmware {Dir}/FactoryConfigurations {kept}/\"").WaitForExit();
            using (var program = new ProgramHarness(withServer: false, start: false))
            {
                // The files are restored before start-up, and a free port with no listener makes
                // the server unreachable.
                Process.Start("sh", $"-c \"cp -r {kept}/* {Dir}/\"").WaitForExit();
                Start(program, FreePort());
                Assert.DoesNotContain(program.Dialogs, d => d.StartsWith("ReadMe"));
                Assert.True(program.OnPageZero);
                // The firmware path kept from the earlier start is relative to the program folder.
                Assert.Equal(@"\Firmware\firmware.s19", program.Get<string>("FWPath"));
            }
        }

        [Fact]
        public void AnOlderEcuFirmwareIsUpdatedFromTheDownloadedFile()
        {
            using (var program = new ProgramHarness("--version 9.50"))
            {
                // The ECU reports 9.50, which the program treats as older than the downloaded
                // firmware, so this reload both warns and flashes.
                program.RunJob("ReloadEEClick", null, 180000);
                Assert.Contains(program.Dialogs, d => d.StartsWith("Warning: ParkMaster software is not update!!!"));
                Assert.Contains("Firmware: ParkMaster reflashing Firmware is successful!!", program.Dialogs);
                // The ECU now runs the flashed firmware and reports its version.
                program.RunJob("ReloadEEClick", null, 60000);
                // The second reload must not warn again: Single counts the warnings from both
                // reloads.
                Assert.Single(program.Dialogs, d => d.StartsWith("Warning: ParkMaster software is not update!!!"));
                // 9.99 is the version the flashed firmware reports, which shows the flash took
                // effect.
                Assert.Equal("9.99", program.Get<TextBox>("SWVer").Text);
            }
        }

        [Fact]
        public void AFlashWhosePortFailsIsReportedAsFailed()
        {
            using (var program = new ProgramHarness("--version 9.50"))
            {
                // As a USB adapter pulled during the flash does: the port fails under the worker.
                var pull = new System.Windows.Forms.Timer { Interval = 50 };
                pull.Tick += (s, e) =>
                {
                    // The timer waits for FunctionInExecution to read 1000, which is when the port
                    // is closed in this test, and stops itself so the port is closed only once.
                    if (program.Get<int>("FunctionInExecution") != 1000) return;
                    pull.Stop();
                    program.Get<Pas290DiagComunication>("DiagComunicationFunc").ClosePort();
                };
                pull.Start();
                program.RunJob("ReloadEEClick", null, 180000);
                Assert.DoesNotContain("Firmware: ParkMaster reflashing Firmware is successful!!", program.Dialogs);
                Assert.Contains(program.Dialogs, d => d.StartsWith("Error: Flashing data failed!!"));
            }
        }

        [Fact]
        public void AnEcuLeftInItsBootLoaderIsOfferedTheFirmwareAndFlashed()
        {
            using (var program = new ProgramHarness())
            {
                // As a flash cut short leaves it: the boot request written and the ECU reset into its boot loader.
                Assert.DoesNotContain("ERROR", program.Get<Pas290DiagComunication>("DiagComunicationFunc").EnterBootMode());
                program.RunJob("ReloadEEClick", null, 180000);
                Assert.Contains(program.Dialogs, d => d.StartsWith("Warning: ParkMaster is in bootloader mode!!"));
                Assert.Contains("Firmware: ParkMaster reflashing Firmware is successful!!", program.Dialogs);
            }
        }

        [Fact]
        public void ARightClickOnTheLogoShowsTheReadMe()
        {
            using (var program = new ProgramHarness())
            {
                var logo = program.Get<PictureBox>("LogoCobra");
                int shown = program.Dialogs.Count;
                program.Call("LogoCobraMouseClick", logo, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // A left click must raise no dialog; only the right click opens the ReadMe.
                Assert.Equal(shown, program.Dialogs.Count);
                program.Call("LogoCobraMouseClick", logo, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.StartsWith("ReadMe", program.Dialogs.Last());
            }
        }

        [Fact]
        public void TheWindowIsDraggedByItsTitleBarAndClosedByItsCloseButton()
        {
            using (var program = new ProgramHarness())
            {
                MainForm form = program.Form;
                Point start = form.Location;
                program.Call("MainFormMouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 200, 10, 0));
                Cursor.Position = new Point(start.X + 250, start.Y + 40);
                program.Call("MainFormMouseMove", form, new MouseEventArgs(MouseButtons.Left, 0, 250, 40, 0));
                program.Call("MainFormMouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 250, 40, 0));
                // Worked drag: grabbed at (200, 10) and the cursor moved to start + (250, 40), the
                // form moves by the difference, (50, 30).
                Assert.Equal(new Point(start.X + 50, start.Y + 30), form.Location);

                int x = form.ClientSize.Width - 20;
                // The move comes first so the handlers know the pointer is over the close button,
                // 20 px from the right edge at y 15, before the press and release.
                program.Call("MainFormMouseMove", form, new MouseEventArgs(MouseButtons.None, 0, x, 15, 0));
                program.Call("MainFormMouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, x, 15, 0));
                program.Call("MainFormMouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, x, 15, 0));
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Sets a setting of App.config for a test: in the configuration Mono has read, as each read of
        /// AppSettings gives a read-only copy of it.
        /// </summary>
        static void SetSetting(string key, string value)
        {
            // Reflection reaches the configuration Mono loaded, through the private configSystem
            // field and its Configuration property, because writing to the AppSettings copies
            // would change nothing the program reads.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            config.AppSettings.Settings[key].Value = value;
            // Reading the value back confirms the program will see the change.
            Assert.Equal(value, ConfigurationManager.AppSettings[key]);
        }

        [Fact]
        public void AMissingDriverIsInstalledWithTheAdapterUnpluggedAndTheProgramRestarts()
        {
            // The restarted program is started with the argument True; pkill -f matches this full
            // command line.
            string restarted = Path.Combine(Dir, "SiriusII.exe") + " True";
            // Set before the harness starts so start-up finds the driver missing; it is set back
            // in finally for the other tests.
            SetSetting("DataLinker_DriverInstalled", "false");
            try
            {
                using (var program = new ProgramHarness(start: false))
                {
                    program.Answer = (form, text) =>
                    {
                        // The installer asks for the adapter to be unplugged and then plugged in
                        // again; these answers do each, as a user would.
                        if (text.Contains("unplug USB DataLinker"))
                            program.PlugAdapter(false);
                        if (text.Contains("Plug USB DataLinker"))
                            program.PlugAdapter(true);
                        return null;
                    };
                    program.Start();
                    Assert.StartsWith("Error: USB DataLinker driver not found!!", program.Dialogs.First());
                    Assert.True(File.Exists(Path.Combine(Dir, "DataLinkerDriver", "installed")));
                    Assert.DoesNotContain(program.Dialogs, d => d.Contains("Failed"));
                    Assert.True(program.Form.IsDisposed);
                    // The restarted program runs (pkill finds it) and is stopped here.
                    Assert.Equal(0, Run("pkill", $"-f \"{restarted}\""));
                }
            }
            finally
            {
                SetSetting("DataLinker_DriverInstalled", "true");
            }
        }

        [Fact]
        public void DecliningTheDriverInstallEndsTheProgram()
        {
            SetSetting("DataLinker_DriverInstalled", "false");
            try
            {
                using (var program = new ProgramHarness(start: false))
                {
                    // Answering No to the driver prompt must end the program without showing any
                    // further dialog.
                    program.Answer = (form, text) => text.Contains("driver not found") ? "No" : null;
                    program.Start();
                    Assert.Single(program.Dialogs);
                    Assert.True(program.Form.IsDisposed);
                }
            }
            finally
            {
                SetSetting("DataLinker_DriverInstalled", "true");
            }
        }

        static int Run(string command, string arguments)
        {
            Process process = Process.Start(command, arguments);
            process.WaitForExit();
            return process.ExitCode;
        }

        [Fact]
        public void ANewerDriverIsOfferedItsInstallerRunsAndAnAdapterNotPluggedInAgainFailsTheUpdate()
        {
            string marker = Path.Combine(TempDir(), "driver-ran");
            // The match includes the newline, four spaces and the DataLinkerDriver path, so only
            // the driver's version changes and the Software entry keeps its 1.0.0.0.
            string www = CopyServer(xml => xml.Replace("<version>1.0</version>\n    <Path>\\DataLinkerDriver", "<version>2.0</version>\n    <Path>\\DataLinkerDriver"));
            File.AppendAllText(Path.Combine(www, "updates", "DataLinkerDriver", "install_driver.sh"), "touch " + marker + "\n");
            int port = FreePort();
            Process server = ProgramHarness.Serve(www, port);
            try
            {
                using (var program = new ProgramHarness(withServer: false, start: false))
                {
                    program.Answer = (form, text) =>
                    {
                        // The adapter is unplugged when asked but never plugged back in.
                        if (text.Contains("unplug USB DataLinker"))
                            program.PlugAdapter(false);
                        return null;
                    };
                    Start(program, port);
                    Assert.Contains(program.Dialogs, d => d.StartsWith("Warning: A new USB DataLinker driver is available!!"));
                    // The marker shows that the served installer script ran before the update
                    // failed.
                    Assert.True(File.Exists(marker));
                    // The adapter is not plugged in again within its 30 s: the update fails and the program ends.
                    Assert.Equal("Error: Failed updating USB DataLinker driver!!", program.Dialogs.Last());
                    Assert.True(program.Form.IsDisposed);
                }
            }
            finally
            {
                server.Kill();
            }
        }
    }
}
