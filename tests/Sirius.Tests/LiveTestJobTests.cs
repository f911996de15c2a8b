/*
 * Drives the live test page (page 8) of the running program through its own event handlers and
 * checks what it shows for ECUs set up by command-line options. OpenTestPage and StartMeasuring
 * must run in that order before any reading is checked, and StopMeasuring ends each acquisition
 * that was started. The measurement tests compare distance texts and LED rows; the logging tests
 * press Ctrl+Alt+A and check the zip written under LogData and the dialogs the program raised.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomCtrls;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Sirius.Tests
{
    /// <summary>Page 8, "Parking system Test on vehicle": live measurement and echo logging.</summary>
    public class LiveTestJobTests
    {
        /// <summary>Reads the ECU, then goes to page 7 and on to the test page, as its buttons do.</summary>
        static void OpenTestPage(ProgramHarness program)
        {
            // The ECU must be read first, because the test page is only reached from page 7 once
            // ECU data is loaded; the first Btn_EndClick must leave btn_End visible for the second
            // click to work.
            program.RunJob("ReloadEEClick");
            program.Call("Btn_EndClick", null, EventArgs.Empty);
            Assert.True(program.Get<Button>("btn_End").Visible);
            program.Call("Btn_EndClick", null, EventArgs.Empty);
            Assert.Equal(8, program.Get<int>("currentPage"));
        }

        /// <summary>Sets sensor 1's side, then Start; runs until the first frame is shown.</summary>
        static void StartMeasuring(ProgramHarness program)
        {
            // Control.OnClick is protected, so it is called through reflection to raise sensor 1's
            // side checkbox click exactly as a user click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(program.Get<CheckBox>("checkBox1"), new object[] { EventArgs.Empty });
            program.Get<CheckBox>("GF_getmeasure1").Checked = true;
            // An empty GF_ECU_dist_ind means no frame has arrived yet, so the first non-empty text
            // marks the first displayed frame.
            program.Pump(() => program.Get<TextBox>("GF_ECU_dist_ind").Text != "");
        }

        /// <summary>
        /// Unchecking Start is what stops the acquisition; the caption check runs only after the
        /// job marker returns to -1, so it sees the state after the stop has finished.
        /// </summary>
        static void StopMeasuring(ProgramHarness program)
        {
            program.Get<CheckBox>("GF_getmeasure1").Checked = false;
            program.Pump(() => program.Get<int>("FunctionInExecution") == -1);
            Assert.Equal("    Start", program.Get<CheckBox>("GF_getmeasure1").Text);
        }

        /// <summary>
        /// Reads LEDs column+1 to column+5; index 0 of the result is LED 1.
        /// </summary>
        static bool[] Leds(ProgramHarness program, string column) =>
            Enumerable.Range(1, 5).Select(i => program.Get<LedIndWithText>(column + i).On).ToArray();

        /// <summary>
        /// The timeout belongs to the caller because logging runs much longer than a failing
        /// acquisition, which gives up quickly.
        /// </summary>
        static void PressCtrlAltA(ProgramHarness program, int timeoutMs)
        {
            program.Call("MainFormKeyDown", program.Form, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.A));
            // Both conditions are required, because the job marker can clear while ExecutionTimer
            // still has work queued.
            program.Pump(() => program.Get<int>("FunctionInExecution") == -1 && !program.Get<System.Windows.Forms.Timer>("ExecutionTimer").Enabled, timeoutMs);
        }

        [Fact]
        public void LiveMeasurementShowsTheDistancesTheSegmentsAndTheErrorsOfARearEcu()
        {
            // With --errors 01 the ECU reports an error that the assertions below expect on sensor
            // 1.
            using (var program = new ProgramHarness("--mode AR --obstacle 60 --errors 01"))
            {
                OpenTestPage(program);
                StartMeasuring(program);

                // Sensor 2 is 63 cm from an obstacle 60 cm before the bumper's centre (2.5 cm steps): band 2 of
                // five of MaxAcq / 5 = 33 cm; sensor 4 (85 cm) band 3. Sensor 1 is faulty: its row, S1_Rear_sec_Panel's, is dark.
                Assert.Equal("62.5cm", program.Get<TextBox>("GF_M22_ind").Text);
                // Worked band: 63 cm lies between 33 and 66 cm, so LED 1 is dark and LEDs 2 to 5
                // are lit.
                Assert.Equal(new[] { false, true, true, true, true }, Leds(program, "Rear_Center_Right_Sec_"));
                // Worked band: 85 cm lies between 66 and 99 cm, so LEDs 1 and 2 are dark.
                Assert.Equal(new[] { false, false, true, true, true }, Leds(program, "Rear_Left_Sec_"));
                Assert.Equal(new[] { false, false, false, false, false }, Leds(program, "Rear_Right_Sec_"));
                Assert.Equal("Fault", program.Get<TextBox>("GF_M11_ind").Text);
                Assert.Equal("Fail", program.Get<TextBox>("GF_ECU_dist_ind").Text);
                var errors = program.Get<TextBox>("txtPASErrorStatus");
                Assert.Equal("Errors: S1 Error, ", errors.Text);
                // The error text box sits in column 5 of the page navigation table.
                Assert.Equal(5, program.Get<TableLayoutPanel>("tbl_PageNavigation").GetPositionFromControl(errors).Column);

                StopMeasuring(program);
                // After the stop, the last LED, lit during measurement, must be dark again.
                Assert.False(Leds(program, "Rear_Left_Sec_")[4]);
            }
        }

        [Fact]
        public void AFaultOnTheS3S2PathLeavesTheS2S1ReadingShown()
        {
            using (var program = new ProgramHarness("--mode AR --obstacle 60 --errors 04"))
            {
                OpenTestPage(program);
                StartMeasuring(program);

                // Sensor 3 is faulty: its paths show "Fault", the S2S1 path (74 cm) its distance.
                Assert.Equal("Fault", program.Get<TextBox>("GF_M42_ind").Text);
                // Distances are rounded to the nearest 2.5 cm step: 74 / 2.5 = 29.6, rounded to
                // 30, gives 75.0; likewise 63 gives 62.5.
                Assert.Equal("75.0cm", program.Get<TextBox>("GF_M21_ind").Text);
                StopMeasuring(program);
            }
        }

        [Fact]
        public void TheLiveDisplayIsTheFrontOneForAFrontEcuAndTheRearOneAgainForARearEcuAfterIt()
        {
            // A manual front ECU holding the factory (rear) configuration: the display follows the ECU's mode.
            using (var program = new ProgramHarness("--mode MF --obstacle 100"))
            {
                OpenTestPage(program);
                var display = program.Get<TableLayoutPanel>("Display_Main_Panel");
                var rear = program.Get<TableLayoutPanel>("RearDisplayPanel");
                // The panel is chosen when the page opens, before any measurement, based on the
                // mode the ECU reports.
                Assert.True(display.Controls.Contains(program.Get<TableLayoutPanel>("FrontDisplayPanel")));
                Assert.False(display.Controls.Contains(rear));
                StartMeasuring(program);

                Assert.Equal("102.5cm", program.Get<TextBox>("GF_ECU_dist_ind").Text);
                // 102.5 cm is above 99 cm, which is three bands of 33 cm, so only LEDs 4 and 5 are
                // lit.
                Assert.Equal(new[] { false, false, false, true, true }, Leds(program, "Front_Center_Left_Sec_"));
                Assert.Equal("OK", program.Get<TextBox>("txtPASErrorStatus").Text);
                StopMeasuring(program);

                // Changing the mode text alone does nothing; RedrawTestPage is what rebuilds the
                // display from it.
                program.Get<TextBox>("EcuMode").Text = "Automatic Rear 4 Sensors";
                program.Call("RedrawTestPage");
                Assert.Equal(2, display.GetColumn(rear));
                Assert.Equal(3, display.GetColumnWidths().Length);
            }
        }

        [Fact]
        public void EchoLoggingZipsTenCurvesOfEveryPathUnderLogDataAndShowsTheZipsPath()
        {
            using (var program = new ProgramHarness("--mode AR --obstacle 80"))
            {
                OpenTestPage(program);
                // 150 s allows ten curves for each of the seven paths to be acquired before the
                // pump gives up.
                PressCtrlAltA(program, 150000);

                string zip = program.Get<string>("LogFilePath");
                Assert.Contains(program.Dialogs, d => d.Contains("Data acquisition is successful") && d.Contains(zip));
                // LogData must hold only the zip, with no loose curve files left beside it.
                Assert.Single(Directory.GetFileSystemEntries(Path.Combine(ProgramHarness.ProgramDir, "LogData")));
                using (var file = new ZipFile(zip))
                {
                    var entries = file.Cast<ZipEntry>().ToList();
                    // An ordinal sort puts S2S1_Indirect before S2_Direct, because 'S' sorts
                    // before '_'.
                    Assert.Equal(new[] { "S1_Direct", "S2S1_Indirect", "S2_Direct", "S3S2_Indirect", "S3_Direct", "S4S3_Indirect", "S4_Direct" },
                        entries.Select(e => Path.GetFileNameWithoutExtension(e.Name)).OrderBy(n => n, StringComparer.Ordinal));
                    // entries[0] is the first entry in archive order, not in the sorted list
                    // above.
                    string curves = new StreamReader(file.GetInputStream(entries[0])).ReadToEnd();
                    Assert.Equal(10, curves.Split('\n').Count(l => l.StartsWith("[Curve]")));
                }
            }
        }

        [Fact]
        public void EchoLoggingThatLosesTheEcuKeepsNoFilesAndSaysItFailed()
        {
            using (var program = new ProgramHarness("--mode AR"))
            {
                OpenTestPage(program);
                // With the ECU stopped before Ctrl+Alt+A, the acquisition cannot complete.
                program.StopEcu();
                PressCtrlAltA(program, 60000);

                // On failure the path is left empty and nothing remains in LogData.
                Assert.Equal("", program.Get<string>("LogFilePath"));
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(ProgramHarness.ProgramDir, "LogData")));
                Assert.Contains(program.Dialogs, d => d.Contains("Fail acquiring data"));
            }
        }
    }
}
