/*
 * Each test drives the whole program through ProgramHarness. It calls MainForm's private handlers
 * by reflection, as their buttons would, and then pumps the message loop until the background job
 * is over. A job is over when FunctionInExecution is back to -1 and ExecutionTimer is stopped.
 * Only then does the test read the form's fields and the texts of the dialogs that were answered
 * meanwhile.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sirius.Tests
{
    /// <summary>
    /// Page 1 (factory and custom configuration files) and page 7 (review and save to the PC).
    /// The ECU holds an EEPROM layout older than the firmware (0x4B0 = 08), so "Load configuration
    /// from ParkMaster" stops at "EEprom is not compatible" and opens page 1 without a read, the way
    /// a user loads a factory configuration onto such an ECU.
    /// </summary>
    public class ConfigFileJobTests
    {
        /// <summary>
        /// The caller owns the returned harness and disposes it through using. The assert fails the
        /// test early if the reload did not end on page 1.
        /// </summary>
        static ProgramHarness StartOnPage1()
        {
            // The temp path is fixed, so tests would clash if run at once; the assembly attribute
            // in ProgramHarness turns off parallel tests.
            string ecuEeprom = Path.Combine(Path.GetTempPath(), "jobtests-ecu.hex");
            ProgramHarness.Patch(Path.Combine(ProgramHarness.Factory, "cfg_4_sensors.hex"), ecuEeprom, 0x4B0, 0x08);
            var program = new ProgramHarness("--eeprom " + ecuEeprom);
            // RunJob returns only once the reload job has ended, so the next button press sees an
            // idle form.
            program.RunJob("ReloadEEClick");
            program.Call("Btn_NextClick", null, EventArgs.Empty);
            Assert.True(program.Get<TableLayoutPanel>("Main_Panel").Controls.Contains(program.Get<TableLayoutPanel>("tbl_1st_Page")));
            return program;
        }

        /// <summary>
        /// No dialog is shown: the form's own OpenFileDialog gets the file name, and its FileOk
        /// handler is called directly, as if the user had pressed Open.
        /// </summary>
        static void LoadFromPc(ProgramHarness program, string file)
        {
            var dialog = program.Get<OpenFileDialog>("LoadFileDialog");
            dialog.FileName = file;
            program.Call("LoadFileDialogFileOk", dialog, new CancelEventArgs());
            // This is the same end-of-job condition RunJob waits for, because the load goes on in
            // the background after FileOk returns.
            program.Pump(() => program.Get<int>("FunctionInExecution") == -1 && !program.Get<Timer>("ExecutionTimer").Enabled);
        }

        [Fact]
        public void FactoryConfigurationIsCheckedAndFillsThePages()
        {
            using (var program = StartOnPage1())
            {
                program.RunJob("LoadCFG2SClick");
                var loaded = program.Get<CustomCtrls.LedIndWithText>("Ind_Page_1_fileLoaded");
                // On failure the message lists every dialog text, which usually tells why the file
                // was not taken.
                Assert.True(loaded.On, string.Join(" | ", program.Dialogs));
                Assert.Equal("Factory 2 sensors configuration loaded", loaded.TextOn);
                Assert.Equal(2, program.Get<int>("SystemSensorNumber"));
                Assert.True(program.Get<Button>("btn_Next").Enabled);
            }
        }

        /// <summary>
        /// Each row changes one byte of the factory 4-sensor file and expects the refusal text for
        /// it. The first row gives the file the same older layout byte as the ECU holds.
        /// </summary>
        [Theory]
        [InlineData(0x4B0, 0x08, "not compatible with ParkMaster firmware version!!\n\nPlease update Sirius II configurations!!")]
        [InlineData(0x5FD, 0x01, "The configuration file selected is wrong!!")]
        [InlineData(0x493, 0x00, "The configuration file selected is wrong!!")]
        public void FactoryFileFailingACheckIsRefusedWithItsMessage(int address, byte value, string message)
        {
            using (var program = StartOnPage1())
            {
                // The patched copy replaces cfg_4_sensors.hex in the program's own
                // FactoryConfigurations folder, which ProgramHarness creates at start and deletes
                // on dispose, so it does not outlive the test.
                string file = Path.Combine(ProgramHarness.ProgramDir, "FactoryConfigurations", "cfg_4_sensors.hex");
                ProgramHarness.Patch(Path.Combine(ProgramHarness.Factory, "cfg_4_sensors.hex"), file, address, value);
                program.RunJob("LoadCFG4SClick");
                Assert.Contains(program.Dialogs, d => d.Contains(message));
                // A refused file must leave the loaded indicator off as well as show the message.
                Assert.False(program.Get<CustomCtrls.LedIndWithText>("Ind_Page_1_fileLoaded").On);
            }
        }

        [Fact]
        public void CustomConfigurationLoadsFromThePc()
        {
            using (var program = StartOnPage1())
            {
                LoadFromPc(program, Path.Combine(ProgramHarness.Factory, "cfg_3_sensors.hex"));
                var loaded = program.Get<CustomCtrls.LedIndWithText>("Ind_Page_1_fileLoaded");
                Assert.True(loaded.On, string.Join(" | ", program.Dialogs));
                Assert.Equal("Custom configuration loaded from PC", loaded.TextOn);
                Assert.Equal(3, program.Get<int>("SystemSensorNumber"));
            }
        }

        [Fact]
        public void ReviewListsTheChangeAndTheSavedFileLoadsBackTheSameValues()
        {
            using (var program = StartOnPage1())
            {
                program.RunJob("LoadCFG4SClick");
                var volume = program.Get<ComboBox>("ECU_Sound_vol_val");
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted in Windows
                // Forms, so the handler is called by hand as a user's pick would.
                volume.SelectedIndex = 2;
                program.Call("ECU_Sound_vol_valSelectionChangeCommitted", volume, EventArgs.Empty);
                // Btn_End opens the review, whose change list must name the volume edit.
                program.Call("Btn_EndClick", null, EventArgs.Empty);
                Assert.Contains("speaker volume has been modified", program.Get<RichTextBox>("ConfigChangeIndicator").Text);

                string file = Path.Combine(Path.GetTempPath(), "jobtests-saved.hex");
                // File.Delete does nothing when the file is missing, so the save always starts
                // without an old file.
                File.Delete(file);
                var dialog = program.Get<SaveFileDialog>("saveFileDialog");
                dialog.FileName = file;
                program.Call("SaveFileDialogFileOk", dialog, new CancelEventArgs());
                program.Pump(() => program.Get<int>("FunctionInExecution") == -1 && !program.Get<Timer>("ExecutionTimer").Enabled);
                // The cells written to the file are kept to compare with what loading it back
                // gives.
                string[,] saved = program.Get<string[,]>("EEData2Write");

                // The volume is set away from 2 first, so that only the load can put it back to 2.
                volume.SelectedIndex = 0;
                LoadFromPc(program, file);
                Assert.Equal(2, volume.SelectedIndex);
                // Both 2-D arrays are flattened row by row, so every cell is compared in order.
                Assert.Equal(saved.Cast<string>(), program.Get<string[,]>("EEDataFromCFG").Cast<string>());
            }
        }
    }
}
