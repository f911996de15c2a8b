/*
 * Handles the form side of a diagnostic session with the connected unit: it lays out the
 * measurement and sector panels for 2, 3 or 4 sensors, and reacts when background operations on
 * the Execution thread finish. Each ExTick method acts only once Execution has stopped; it then
 * sets FunctionInExecution back to -1, disables ExecutionTimer and acts on the shared Status.
 * After diagnostic mode is entered, the version reply in FwVersion sets the mode label, the sensor
 * count SenN and whether the firmware is current. From there the flow flashes new firmware, reads
 * the whole EEPROM, or exits. Flashing and EEPROM reading each start a new Execution thread and
 * re-enable the timer, so the next completion is handled the same way.
 */
#region Using directives

using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Pas290_DiagComunication;
using ICSharpCode.SharpZipLib.Zip;

#endregion

namespace Sirius
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilds the direct and indirect measurement rows and the front/rear sector panels for
        /// the given sensor count. Labels are first restored to their four-sensor texts, so
        /// renaming done by an earlier call does not carry over. Cases 2 and 3 then reuse the outer
        /// panels (M88, M84) under new labels. Any count other than 2, 3 or 4 resets the labels and
        /// clears the column styles, but leaves the panels' controls as they were.
        /// </summary>
        private void AdjustMeasInd(int SensorNumber)
        {
            GF_M11_label.Text = "Sensor 1 direct";
            GF_M22_label.Text = "Sensor 2 direct";
            GF_M44_label.Text = "Sensor 3 direct";
            GF_M88_label.Text = "Sensor 4 direct";
            GF_M21_label.Text = "Sensor 2->1 indirect";
            GF_M42_label.Text = "Sensor 3->2 indirect";
            GF_M84_label.Text = "Sensor 4->3 indirect";
            // Column styles are cleared before the switch so that each case adds a complete fresh
            // set: eight styles for the direct panel and seven for the indirect one.
            Direct_Meas_Panel.ColumnStyles.Clear(); //rimuove tutti gli "stili di colonna" - utilizzati per dimensionamenti
            InDirect_Meas_Panel.ColumnStyles.Clear(); //rimuove tutti gli "stili di colonna" - utilizzati per dimensionamenti
            switch (SensorNumber)
            {
                // Two sensors: only M11 and M88 are placed, at direct columns 2 and 4, and the M88
                // panel is relabelled as sensor 2. The only indirect measurement shown is M84,
                // relabelled 2->1.
                case 2:
                    Direct_Meas_Panel.Controls.Clear(); //rimuove i vari controlli dal pannello meas diretti
                    Direct_Meas_Panel.Controls.Add(GF_M11_Panel, 2, 0);
                    GF_M88_label.Text = "Sensor 2 direct";
                    Direct_Meas_Panel.Controls.Add(GF_M88_Panel, 4, 0);
                    InDirect_Meas_Panel.Controls.Clear(); //rimuove i vari controlli dal pannello meas indiretti
                    GF_M84_label.Text = "Sensor 2->1 indirect";
                    InDirect_Meas_Panel.Controls.Add(GF_M84_Panel, 3, 0);
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.82609f)); //S1
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S2
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S3
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.82609f)); //S4
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f));
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3.049658f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.14718f)); //21
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3.049658f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.86686f)); //42
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3.049658f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.78733f)); //84
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.049658f));
                    // Any check box state other than Indeterminate puts S1 in the bottom row (5)
                    // and S4 in the top row (1); Indeterminate reverses this order on both
                    // displays. The two-sensor layout uses only the S1, S2S3 and S4 sector panels,
                    // in rows 1, 3 and 5.
                    if (checkBox1.CheckState != CheckState.Indeterminate)
                    {
                        RearDisplayPanel.Controls.Clear();
                        RearDisplayPanel.Controls.Add(S1_Rear_sec_Panel, 0, 5);
                        RearDisplayPanel.Controls.Add(S2S3_Rear_sec_Panel, 0, 3);
                        RearDisplayPanel.Controls.Add(S4_Rear_sec_Panel, 0, 1);
                        FrontDisplayPanel.Controls.Clear();
                        FrontDisplayPanel.Controls.Add(S4_Front_sec_Panel, 0, 1);
                        FrontDisplayPanel.Controls.Add(S2S3_Front_sec_Panel, 0, 3);
                        FrontDisplayPanel.Controls.Add(S1_Front_sec_Panel, 0, 5);
                    }
                    else
                    {
                        RearDisplayPanel.Controls.Clear();
                        RearDisplayPanel.Controls.Add(S1_Rear_sec_Panel, 0, 1);
                        RearDisplayPanel.Controls.Add(S2S3_Rear_sec_Panel, 0, 3);
                        RearDisplayPanel.Controls.Add(S4_Rear_sec_Panel, 0, 5);
                        FrontDisplayPanel.Controls.Clear();
                        FrontDisplayPanel.Controls.Add(S4_Front_sec_Panel, 0, 5);
                        FrontDisplayPanel.Controls.Add(S2S3_Front_sec_Panel, 0, 3);
                        FrontDisplayPanel.Controls.Add(S1_Front_sec_Panel, 0, 1);
                    }
                    break;
                // Three sensors: M11, M22 and M88 (relabelled sensor 3) go to direct columns 0, 4
                // and 6. The indirect row shows M21 and M84, with M84 relabelled 3->2.
                case 3:
                    Direct_Meas_Panel.Controls.Clear();
                    Direct_Meas_Panel.Controls.Add(GF_M11_Panel, 0, 0);
                    GF_M88_label.Text = "Sensor 3 direct";
                    Direct_Meas_Panel.Controls.Add(GF_M22_Panel, 4, 0);
                    Direct_Meas_Panel.Controls.Add(GF_M88_Panel, 6, 0);
                    InDirect_Meas_Panel.Controls.Clear();
                    InDirect_Meas_Panel.Controls.Add(GF_M21_Panel, 1, 0);
                    GF_M84_label.Text = "Sensor 3->2 indirect";
                    InDirect_Meas_Panel.Controls.Add(GF_M84_Panel, 3, 0);
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S1
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.82609f)); //S2
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S3
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S4
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1.173913f));
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.049658f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.14718f)); //21
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.049658f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.86686f)); //32
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3.049658f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.78733f)); //84
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3.049658f));
                    // Five sector panels fill rows 1 to 5. As in the two-sensor case, a state
                    // other than Indeterminate puts S1 at the bottom.
                    if (checkBox1.CheckState != CheckState.Indeterminate)
                    {
                        RearDisplayPanel.Controls.Clear();
                        RearDisplayPanel.Controls.Add(S1_Rear_sec_Panel, 0, 5);
                        RearDisplayPanel.Controls.Add(S1S2_Rear_sec_Panel, 0, 4);
                        RearDisplayPanel.Controls.Add(S2_Rear_sec_Panel, 0, 3);
                        RearDisplayPanel.Controls.Add(S3S4_Rear_sec_Panel, 0, 2);
                        RearDisplayPanel.Controls.Add(S4_Rear_sec_Panel, 0, 1);
                        FrontDisplayPanel.Controls.Clear();
                        FrontDisplayPanel.Controls.Add(S4_Front_sec_Panel, 0, 1);
                        FrontDisplayPanel.Controls.Add(S3S4_Front_sec_Panel, 0, 2);
                        FrontDisplayPanel.Controls.Add(S2_Front_sec_Panel, 0, 3);
                        FrontDisplayPanel.Controls.Add(S1S2_Front_sec_Panel, 0, 4);
                        FrontDisplayPanel.Controls.Add(S1_Front_sec_Panel, 0, 5);
                    }
                    else
                    {
                        RearDisplayPanel.Controls.Clear();
                        RearDisplayPanel.Controls.Add(S1_Rear_sec_Panel, 0, 1);
                        RearDisplayPanel.Controls.Add(S1S2_Rear_sec_Panel, 0, 2);
                        RearDisplayPanel.Controls.Add(S2_Rear_sec_Panel, 0, 3);
                        RearDisplayPanel.Controls.Add(S3S4_Rear_sec_Panel, 0, 4);
                        RearDisplayPanel.Controls.Add(S4_Rear_sec_Panel, 0, 5);
                        FrontDisplayPanel.Controls.Clear();
                        FrontDisplayPanel.Controls.Add(S4_Front_sec_Panel, 0, 5);
                        FrontDisplayPanel.Controls.Add(S3S4_Front_sec_Panel, 0, 4);
                        FrontDisplayPanel.Controls.Add(S2_Front_sec_Panel, 0, 3);
                        FrontDisplayPanel.Controls.Add(S1S2_Front_sec_Panel, 0, 2);
                        FrontDisplayPanel.Controls.Add(S1_Front_sec_Panel, 0, 1);
                    }
                    break;
                // Four sensors use every measurement panel with its default label: direct panels
                // at even columns 0 to 6, indirect panels at odd columns 1 to 5.
                case 4:
                    Direct_Meas_Panel.Controls.Clear();
                    Direct_Meas_Panel.Controls.Add(GF_M11_Panel, 0, 0);
                    Direct_Meas_Panel.Controls.Add(GF_M22_Panel, 2, 0);
                    Direct_Meas_Panel.Controls.Add(GF_M44_Panel, 4, 0);
                    Direct_Meas_Panel.Controls.Add(GF_M88_Panel, 6, 0);
                    InDirect_Meas_Panel.Controls.Clear();
                    InDirect_Meas_Panel.Controls.Add(GF_M21_Panel, 1, 0);
                    InDirect_Meas_Panel.Controls.Add(GF_M42_Panel, 3, 0);
                    InDirect_Meas_Panel.Controls.Add(GF_M84_Panel, 5, 0);
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S1
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S2
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S3
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.173913f)); //
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22.82609f)); //S4
                    Direct_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.173913f));
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.049658f)); //21
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.14718f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.049658f)); //42
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.86686f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.049658f)); //84
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.78733f)); //
                    InDirect_Meas_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.049658f));
                    // Seven sector panels fill rows 0 to 6, with S1 at row 6 unless the check box
                    // is Indeterminate.
                    if (checkBox1.CheckState != CheckState.Indeterminate)
                    {
                        RearDisplayPanel.Controls.Clear();
                        RearDisplayPanel.Controls.Add(S1_Rear_sec_Panel, 0, 6);
                        RearDisplayPanel.Controls.Add(S1S2_Rear_sec_Panel, 0, 5);
                        RearDisplayPanel.Controls.Add(S2_Rear_sec_Panel, 0, 4);
                        RearDisplayPanel.Controls.Add(S2S3_Rear_sec_Panel, 0, 3);
                        RearDisplayPanel.Controls.Add(S3_Rear_sec_Panel, 0, 2);
                        RearDisplayPanel.Controls.Add(S3S4_Rear_sec_Panel, 0, 1);
                        RearDisplayPanel.Controls.Add(S4_Rear_sec_Panel, 0, 0);
                        FrontDisplayPanel.Controls.Clear();
                        FrontDisplayPanel.Controls.Add(S4_Front_sec_Panel, 0, 0);
                        FrontDisplayPanel.Controls.Add(S3S4_Front_sec_Panel, 0, 1);
                        FrontDisplayPanel.Controls.Add(S3_Front_sec_Panel, 0, 2);
                        FrontDisplayPanel.Controls.Add(S2S3_Front_sec_Panel, 0, 3);
                        FrontDisplayPanel.Controls.Add(S2_Front_sec_Panel, 0, 4);
                        FrontDisplayPanel.Controls.Add(S1S2_Front_sec_Panel, 0, 5);
                        FrontDisplayPanel.Controls.Add(S1_Front_sec_Panel, 0, 6);
                    }
                    else
                    {
                        RearDisplayPanel.Controls.Add(S1_Rear_sec_Panel, 0, 0);
                        RearDisplayPanel.Controls.Add(S1S2_Rear_sec_Panel, 0, 1);
                        RearDisplayPanel.Controls.Add(S2_Rear_sec_Panel, 0, 2);
                        RearDisplayPanel.Controls.Add(S2S3_Rear_sec_Panel, 0, 3);
                        RearDisplayPanel.Controls.Add(S3_Rear_sec_Panel, 0, 4);
                        RearDisplayPanel.Controls.Add(S3S4_Rear_sec_Panel, 0, 5);
                        RearDisplayPanel.Controls.Add(S4_Rear_sec_Panel, 0, 6);
                        FrontDisplayPanel.Controls.Clear();
                        FrontDisplayPanel.Controls.Add(S4_Front_sec_Panel, 0, 6);
                        FrontDisplayPanel.Controls.Add(S3S4_Front_sec_Panel, 0, 5);
                        FrontDisplayPanel.Controls.Add(S3_Front_sec_Panel, 0, 4);
                        FrontDisplayPanel.Controls.Add(S2S3_Front_sec_Panel, 0, 3);
                        FrontDisplayPanel.Controls.Add(S2_Front_sec_Panel, 0, 2);
                        FrontDisplayPanel.Controls.Add(S1S2_Front_sec_Panel, 0, 1);
                        FrontDisplayPanel.Controls.Add(S1_Front_sec_Panel, 0, 0);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Completion handler for entering diagnostic mode. Status OK continues into the version
        /// and EEPROM checks. DiagAlreadyActive only enables the upload button and shows a warning.
        /// Any other status reports that the device was not found.
        /// </summary>
        private void EnterDiagModeExTick(bool start)
        {
            // Until the background thread has stopped, the method returns without touching any
            // state, so calling it early has no effect.
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                ECUStatus.TextBlink = false;
                if ((Status == ErrorCode.OK) || (Status == ErrorCode.DiagAlreadyActive))
                {
                    btn_upload.Enabled = true;
                    if (Status == ErrorCode.OK)
                    {
                        ECUStatus.TextColorOff = Color.MediumBlue;
                        ECUStatus.TextOff = "Diagnostic not active";
                        ECUStatus.TextOn = "Diagnostic active";
                        ECUStatus.On = true;

                        #region APPLICATION MODE --> Manual / Automatic + Front / Rear
                        // The version reply is read at fixed offsets: two characters at index 6
                        // give the mode code, and two at index 14 give the sensor count. A shorter
                        // reply makes Substring throw ArgumentOutOfRangeException.
                        string j = FwVersion.Substring(6, 2);
                        string i = FwVersion.Substring(14, 2);
                        // A mode code other than these four leaves EcuMode.Text as it was.
                        if (j == "AF")
                        {
                            EcuMode.Text = "Automatic Front";
                        }
                        if (j == "MF")
                        {
                            EcuMode.Text = "Manual Front";
                        }
                        if (j == "AR")
                        {
                            EcuMode.Text = "Automatic Rear";
                        }
                        if (j == "MR")
                        {
                            EcuMode.Text = "Manual Rear";
                        }
                        // int.Parse throws FormatException on non-numeric text. For "04" the
                        // second character is used, giving " 4 Sensors"; "01" gives " 1 Sensor". A
                        // value of 0 or over 4 adds no suffix but still sets SenN.
                        if ((int.Parse(i) <= 4) && (int.Parse(i) >= 2))
                        {
                            EcuMode.Text += " " + i.Substring(1, 1) + " Sensors";
                        }
                        if ((int.Parse(i) == 1)) {
                            EcuMode.Text += " " + i.Substring(1, 1) + " Sensor";
                        }

                        // SenN keeps the parsed count, e.g. 3 for "03".
                        SenN = int.Parse(i);
                        EcuMode.BackColor = Color.White;
                        #endregion

                        // Takes the text after the last colon, with leading spaces and a trailing
                        // carriage return removed; e.g. "... : 2.1.0\r" gives "2.1.0". With no
                        // colon, LastIndexOf returns -1 and the whole reply is used. This must run
                        // before FWIsUpdated, which parses SWVer.Text.
                        SWVer.Text = FwVersion.Substring((FwVersion.LastIndexOf(':'))+1).TrimStart(' ').TrimEnd('\r');
                        SWVer.BackColor = Color.White;

                        FwVersionUpdate versioniAggiornate = FWIsUpdated();
                        EECompatible eeok = EECompatible.Error;

                        // Runs up to three compatibility checks 20 ms apart, stopping at the first
                        // result that is not Error. If all three fail, eeok stays Error and is
                        // handled like an incompatible EEPROM.
                        for (int i_ = 0; (eeok == EECompatible.Error) && (i_ < 3); i_++)
                        {
                            eeok = Check_EECompatible();
                            Thread.Sleep(20);
                        }


                        // The installed firmware is newer than the unit's, so an update is
                        // offered; when the EEPROM is not compatible, the prompt warns that the
                        // configuration will be erased.
                        if (versioniAggiornate == FwVersionUpdate.FwNotUpdate)
                        {
                            DialogResult result;
                            if (eeok == EECompatible.Compatible)
                            {
                                EEcompatible = true;
                               
                                Activate();
                                result = MessageBox.Show("ParkMaster software is not update!!!\n\nPerform update now?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                EEcompatible = false; 
                                Activate();
                                result = MessageBox.Show("ParkMaster software is not update!\nThe actual parkmaster configuration will be erased!\n\nPerform update now?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                            if (result == DialogResult.Yes)
                            {
                                Thread.Sleep(200);
                                // Path.GetDirectoryName returns no trailing separator, so FWPath
                                // is appended as-is by plain concatenation.
                                string FWLocation = Path.GetDirectoryName(Application.ExecutablePath)  + FWPath;
                                

                                // With an incompatible EEPROM, the reflash goes through
                                // UpdateCfg4ReFlash instead of the direct flashing path below.
                                if (eeok != EECompatible.Compatible)
                                {
                                    UpdateCfg4ReFlash();
                                }
                                else
                                {
                                    if (System.IO.File.Exists(FWLocation))
                                    {
                                        // The firmware file is loaded once here, before the unit
                                        // is switched to boot mode. If the file is missing or
                                        // fails to load, nothing further happens and no message is
                                        // shown.
                                        if (DiagComunicationFunc.load_firmware(FWLocation, ref FW_Data))
                                        {
                                            // FwVersion is overwritten with the boot-mode reply.
                                            // Any reply containing "ERROR" means the unit did not
                                            // enter boot mode, so flashing is not started.
                                            FwVersion = DiagComunicationFunc.EnterBootMode();
                                            if (!FwVersion.Contains("ERROR"))
                                            {
                                                // Reinitialises FW_Data, loads the file again and
                                                // starts flashing on a new thread.
                                                LoadFWDataFromLocation();
                                            }
                                            else
                                            {
                                                Activate();
                                                MessageBox.Show("Failed Init Flashing ParkMaster... \n\nperform a power-off/on and retry !!!!!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                            }

                                        }
                                    }
                                }
                            }
                            else //se non voglio aggiornare
                                if (eeok == EECompatible.Compatible) //se è compatibile leggo EEPROM
                                {
                                    // Update declined: a compatible EEPROM is read in full on a
                                    // background thread, with a 512-step progress dialog.
                                    // Otherwise the application exits.
                                    DiagComunicationFunc.progress = 0;                    //init progress bar
                                    // FunctionInExecution records which background function is
                                    // running; a tick handler sets it back to -1 when it sees the
                                    // thread has stopped.
                                    FunctionInExecution = 13;
                                    Execution = new Thread(new ThreadStart(ReadWholeEEFunc));
                                    Execution.Start();
                                    ReadWrite_retry = 0;
                                    ExecutionTimer.Enabled = true;
                                    CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Reading data from ParkMaster,please wait!!!", 512, this.Icon, largeIcon, smallIcon);

                                }
                                else
                                {
                                    Application.Exit();
                                }
                        }
                        else //if FW version is updated
                        {
                            // FwUpdate means the unit's version equals the installed one, and only
                            // then is the EEPROM read. A unit version newer than the installed one
                            // yields FwIncopatible, and the application exits after the message.
                            if (versioniAggiornate == FwVersionUpdate.FwUpdate)
                            {
                                if (eeok == EECompatible.Compatible)
                                {
                                    EEcompatible = true;
                                    DiagComunicationFunc.progress = 0;  //init progress bar
                                    FunctionInExecution = 13;
                                    Execution = new Thread(new ThreadStart(ReadWholeEEFunc));
                                    Execution.Start();
                                    ReadWrite_retry = 0;
                                    ExecutionTimer.Enabled = true;
                                    CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Reading data from ParkMaster,please wait!!!", 512, this.Icon, largeIcon, smallIcon);

                                }
                                else
                                {
                                    // With an incompatible EEPROM, btn_Next is enabled and no
                                    // EEPROM read is started.
                                    EEcompatible = false; 
                                    btn_Next.Enabled = true;
                                    Activate();
                                    MessageBox.Show("ParkMaster EEprom is not compatible!! \n\nPlease update it to last available!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                Activate();
                                MessageBox.Show("ParkMaster firmware is not compatible!! \n\nPlease,check Sirius II update!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                Application.Exit();
                            }


                        }
                    }
                    else
                    {
                        ECUStatus.TextColorOff = Color.MediumBlue;
                        ECUStatus.TextOff = "Diagnostic not active";
                        Activate();
                        MessageBox.Show("ParkMaster already in diagnostic mode!!!\n\nSwitch off/on and retry,please!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    ECUStatus.TextColorOff = Color.MediumBlue;
                    ECUStatus.TextOff = "Diagnostic not active";
                    Activate();
                    MessageBox.Show("ParkMaster not found!! \nPlease,check device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Fills FW_Data with a blank table whose first column holds a four-digit uppercase hex
        /// value for each row, then loads the firmware file into it. On success it starts
        /// FlashProgramm on the Execution thread, with a progress dialog whose range is NumRowsFW.
        /// Nothing happens if the file is missing.
        /// </summary>
        private void LoadFWDataFromLocation()
        {
            string FWLocation = Path.GetDirectoryName(Application.ExecutablePath) + FWPath;
            if (System.IO.File.Exists(FWLocation))
            {
                for (int i = 0; i < NumRowsFW; i++)
                {
                    for (int j = 0; j < NumColumnsFW; j++)
                    {
                        // Column 0 gets (i * NumRows) + 0xC000 in hex; e.g. if NumRows were 16,
                        // row 2 would become "C020". All other columns are emptied, so no data
                        // from an earlier load remains in the table.
                        if (j != 0)
                            FW_Data[i, j] = "";
                        else
                            FW_Data[i, j] = ((i * NumRows) + 0xC000).ToString("X4");
                    }
                }
                if (DiagComunicationFunc.load_firmware(FWLocation, ref FW_Data))
                {
                    // 1000 marks flashing as the running background function.
                    FunctionInExecution = 1000;
                    Execution = new Thread(new ThreadStart(FlashProgramm));
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Flashing data to ParkMaster,please wait!!!", NumRowsFW, this.Icon, largeIcon, smallIcon);
                }
                else
                {
                    Activate();
                    MessageBox.Show("Failed loading firmware data...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

        }

        /// <summary>
        /// Runs on the Execution thread, and its result is read through Status once the thread has
        /// stopped. Any exception is recorded as WritingFailed.
        /// </summary>
        public void FlashProgramm()
        {
            try
            {
                // FW_Data must already be filled by LoadFWDataFromLocation before this thread
                // starts.
                Status = DiagComunicationFunc.flashprogram(FW_Data);
            }
            catch
            {
                Status = ErrorCode.WritingFailed;
            }
        }
       
        /// <summary>
        /// Compares InstalledVersions.FW with the version shown in SWVer. Installed newer gives
        /// FwNotUpdate, equal gives FwUpdate, and unit newer gives FwIncopatible; e.g. installed
        /// 2.1 and unit 2.0 gives FwNotUpdate. The Version constructor throws if SWVer.Text is not
        /// at least a major.minor number.
        /// </summary>
        private FwVersionUpdate FWIsUpdated()
        {
            Version fw;

            fw = new Version(SWVer.Text);   

            if (InstalledVersions.FW > fw) return FwVersionUpdate.FwNotUpdate;
            if (InstalledVersions.FW == fw) return FwVersionUpdate.FwUpdate;
            return FwVersionUpdate.FwIncopatible;
        }

        /// <summary>
        /// Completion handler for leaving diagnostic mode. On success it blanks the version and
        /// mode fields, resets the parameter and GF pages, and shows btn_End; on failure it only
        /// shows an error message.
        /// </summary>
        private void ExitDiagModeExTick()
        {
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                if (Status == ErrorCode.OK)
                {
                    SWVer.BackColor = SystemColors.Control;
                    EEVer.BackColor = SystemColors.Control;
                    EEVer.Text = "";
                    SWVer.Text = "";
                    EcuMode.BackColor = SystemColors.Control;
                    EcuMode.Text = "";
                    ResetParametersPageCtrls();
                    resetGFPageCtrls();
                    btn_End.Visible = true;
                }
                else
                {
                    Activate();
                    MessageBox.Show("Failed exiting from diagnostic mode!!!\nThe application will be closed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Completion handler for an ECU reset. On success it starts ResetTimer, clears the GF page
        /// and the configuration-loaded indicator, and shows a progress dialog with range 2000.
        /// </summary>
        private void ResetECUExTick()
         {
             if (Execution.ThreadState == ThreadState.Stopped)
             {
                 FunctionInExecution = -1;
                 ExecutionTimer.Enabled = false;
                 Thread.Sleep(50);
                 if (Status == ErrorCode.OK)
                 {
                     ResetTimer.Enabled = true;
                     resetGFPageCtrls();
                     Ind_Page_1_fileLoaded.On = false;
                     Ind_Page_1_fileLoaded.Color = Color.LightGray;
                     Ind_Page_1_fileLoaded.TextOff = "Configuration not loaded";
                     Ind_Page_1_fileLoaded.TextBlink = false;
                     // Progress is set to 0 before Show, so the dialog does not start from an
                     // earlier operation's value.
                     CustomMessageBoxPB.MyCustomMessageBoxPB.Progress = 0;
                     CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Resetting ParkMaster,please wait!!!", 2000, this.Icon, largeIcon, smallIcon);
                 }
                 else
                 {
                     Activate();
                     MessageBox.Show("Failed resetting the ParkMaster!!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                 } 
             }
         }

    }
}
