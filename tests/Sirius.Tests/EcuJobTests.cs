/*
 * Drives the whole program through its harness against the simulated ECU: each test reads the
 * EEPROM with the ReloadEEClick job and then checks controls, dialogs or fields by name. The
 * harness is created per test and disposed at the end of the using block. Faulty EEPROMs are made
 * by copying the factory 4-sensor hex file with one byte patched and passing that file to the
 * harness as an option. Uploading and losing the ECU are exercised after a good read, because both
 * need the configuration already loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomCtrls;
using Sirius.BarCtrls;
using Xunit;

namespace Sirius.Tests
{
    /// <summary>Reading the ECU's configuration (page 0), uploading it (page 8) and losing the ECU.</summary>
    public class EcuJobTests
    {
        [Fact]
        public void ReadingTheEcuFillsThePagesAndLightsTheEepromLed()
        {
            using (var program = new ProgramHarness())
            {
                program.RunJob("ReloadEEClick");

                // Any dialog text is joined into the failure message, so a failed read shows why
                // the LED stayed off.
                Assert.True(program.Get<LedIndWithText>("led_EEpromFromECU").On, string.Join(" | ", program.Dialogs));
                Assert.Equal("Automatic Front 4 Sensors", program.Get<TextBox>("EcuMode").Text);
                Assert.Equal("9.99", program.Get<TextBox>("SWVer").Text);
                // 0x5F7 holds 0x0C: the rear side hazard zone is 30 cm.
                Assert.Equal(30, program.Get<UpDownNumericCtrlWithLabel>("Zone_Rear_Hazard_S4").Value);
            }
        }

        [Fact]
        public void AnEepromLayoutOlderThanTheFirmwareIsNotRead()
        {
            // The byte at 0x4B0 is patched so the EEPROM layout reads as older than the firmware,
            // which the read must refuse.
            using (var program = new ProgramHarness(Eeprom(0x4B0, 0x08)))
            {
                program.RunJob("ReloadEEClick");

                Assert.Contains(program.Dialogs, d => d.Contains("EEprom is not compatible"));
                Assert.False(program.Get<LedIndWithText>("led_EEpromFromECU").On);
            }
        }

        [Fact]
        public void AnEepromWithAChecksumFaultIsReportedAndNotUsed()
        {
            // Patching one byte makes the stored checksum stop matching, so the read reports a
            // fault.
            using (var program = new ProgramHarness(Eeprom(0x5FF, 0x01)))
            {
                program.RunJob("ReloadEEClick");

                Assert.Contains(program.Dialogs, d => d.Contains("configuration data not good"));
                Assert.False(program.Get<LedIndWithText>("led_EEpromFromECU").On);
                // The read also raises the EEpromReadNotGood field, which the program keeps for
                // later steps.
                Assert.True(program.Get<bool>("EEpromReadNotGood"));
            }
        }

        [Fact]
        public void UploadingAChangedVolumeLeavesItInTheEcu()
        {
            using (var program = new ProgramHarness())
            {
                program.RunJob("ReloadEEClick");
                var volume = program.Get<ComboBox>("ECU_Sound_vol_val");
                Assert.Equal(1, volume.SelectedIndex);
                volume.SelectedIndex = 2;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted in
                // WinForms, so the handler is called directly, as a user's choice would call it.
                program.Call("ECU_Sound_vol_valSelectionChangeCommitted", volume, EventArgs.Empty);

                program.RunJob("Btn_uploadClick");
                // After an upload the LED goes out until the EEPROM is read again.
                Assert.False(program.Get<LedIndWithText>("led_EEpromFromECU").On);
                // The combo is reset to index 0 so the re-read can only show 2 if the ECU really
                // kept the uploaded value.
                volume.SelectedIndex = 0;
                program.RunJob("ReloadEEClick");

                Assert.True(program.Get<LedIndWithText>("led_EEpromFromECU").On, string.Join(" | ", program.Dialogs));
                Assert.Equal(2, volume.SelectedIndex);
            }
        }

        [Fact]
        public void AChangeOfTheRearTowBarZoneOfSensorThreeAloneIsOfferedForUpload()
        {
            using (var program = new ProgramHarness())
            {
                program.RunJob("ReloadEEClick");
                var towBarZone = program.Get<UpDownNumericCtrlWithLabel>("Zone_Rear_HazardTB_S3");
                // A step of 2.5 cm, one grid step, is the smallest change, and it is made on this
                // one sensor only.
                towBarZone.Value -= 2.5;
                // Seven Next clicks walk through the pages to the one where the upload button and
                // the change indicator show.
                for (int page = 1; page <= 7; page++)
                    program.Call("Btn_NextClick", null, EventArgs.Empty);

                Assert.True(program.Get<Button>("btn_upload").Visible);
                Assert.True(program.Get<RichTextBox>("ConfigChangeIndicator").Visible);
            }
        }

        [Fact]
        public void LosingTheEcuReturnsToPageZeroWithItsMessage()
        {
            using (var program = new ProgramHarness())
            {
                program.RunJob("ReloadEEClick");
                // Next leaves page 0 first, so returning to page 0 can be seen.
                program.Call("Btn_NextClick", null, EventArgs.Empty);
                program.StopEcu();

                // Pump keeps the program running until a dialog about the disconnect is recorded,
                // since the loss is noticed asynchronously.
                program.Pump(() => program.Dialogs.Any(d => d.Contains("ParkMaster disconnected")));
                Assert.True(program.OnPageZero);
                Assert.False(program.Get<LedIndWithText>("led_EEpromFromECU").On);
            }
        }

        /// <summary>ECU stand-in options for the factory 4-sensor EEPROM with one byte changed.</summary>
        static string Eeprom(int address, byte value)
        {
            // The address in three hex digits names the temp file, so each patched address gets
            // its own copy.
            string path = Path.Combine(Path.GetTempPath(), $"sirius-ee-{address:X3}.hex");
            ProgramHarness.Patch(Path.Combine(ProgramHarness.Factory, "cfg_4_sensors.hex"), path, address, value);
            // Returned as an option string that the harness constructor takes in place of the
            // default EEPROM.
            return "--eeprom " + path;
        }
    }
}
