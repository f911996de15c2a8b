/*
 * Timer-driven completion handlers for configuration-memory jobs and live measurement jobs that
 * run on the shared Execution background thread. A click or dialog handler fills the data to work
 * on, starts Execution, enables ExecutionTimer and sets FunctionInExecution to a job code (5 save,
 * 6 load, 17 acquire, 18 stop, 500 reset). While the worker runs, a matching ExTick method either
 * does nothing or copies DiagComunicationFunc.progress into the progress box. Once the thread is
 * Stopped, the method clears the code to -1, stops the timer and acts on the Status the worker
 * left. It then updates the pages or chains the next job on a fresh thread.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBoxPB;
using ICSharpCode.SharpZipLib.Zip;
using Pas290_DiagComunication;

#endregion

namespace Sirius
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Handles the end of a whole-memory upload. On success it does not stop. It chains a reset
        /// job (code 500) on a new Execution thread and leaves the timer running, so the reset is
        /// tracked the same way.
        /// </summary>
        private void WriteWholeEEpromExTick()
        {
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                // Sets the bar to 512 before the box closes, so it does not close at whatever
                // partial value the last poll copied.
                MyCustomMessageBoxPB.Progress = 512;

                MyCustomMessageBoxPB.CloseWin();

                btn_saveCfg.Enabled = true;
                if (Status == ErrorCode.NoError)
                {
                    btn_saveCfg.Enabled = true;
                    // The timer is re-enabled and the new code set before the reset thread starts.
                    // Progress is zeroed, so the next poll does not show the upload's final value.
                    ExecutionTimer.Enabled = true;
                    FunctionInExecution = 500;
                    DiagComunicationFunc.progress = 0;
                    // The reset drops the diagnostic session, so the status lamp is switched to
                    // its off text now.
                    ECUStatus.TextColorOff = Color.MediumBlue;
                    ECUStatus.TextOff = "Diagnostic not active";
                    ECUStatus.On = false;
                    Execution = new Thread(ResetECUFunc);
                    Execution.Start();
                }
                else
                {
                    // Activate brings the form to the front so the modal error box appears over
                    // it.
                    Activate();
                    MessageBox.Show("Failed uploading data to ParkMaster!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                // The worker is still running, so only its progress counter is mirrored. Nothing
                // else is touched until the thread reports Stopped.
                MyCustomMessageBoxPB.Progress = DiagComunicationFunc.progress;
            }
        }


        /// <summary>
        /// Completion of a save-to-file job. Success is silent; only a non-NoError Status produces
        /// a message.
        /// </summary>
        private void SaveEE2FileExTick()
        {
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                
                if (Status != ErrorCode.NoError)
                {
                    Activate();
                    MessageBox.Show("Failed saving configuration to file!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Completion of a load-from-file job. Status from the loader says whether the file could
        /// be read. CheckFileLoadedData then grades the content: 0 accepted, -50 wrong firmware
        /// major version, any other code a wrong or malformed file. Only a code of 0 refreshes the
        /// pages from EEDataFromCFG.
        /// </summary>
        private void LoadEEFromFileExTick()
        {
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                
                if (Status == ErrorCode.NoError)
                {
                    int val = CheckFileLoadedData();
                    if (val == 0)
                    {
                        // Clears the cached System* selections to false or -1 before the controls
                        // are refilled from the newly loaded matrix.
                        SystemModeFront = false;
                        SystemSensitivity = -1;
                        SystemSensorDistanceCentralFront = -1;
                        SystemSensorDistanceCentralRear = -1;
                        SystemSensorDistanceSideFront = -1;
                        SystemSensorDistanceSideRear = -1;
                        SystemSensorNumber = -1;
                        SystemSpkVolume = -1;

                        Ind_Page_1_fileLoaded.Color = Color.LimeGreen;
                        Ind_Page_1_fileLoaded.TextBlink = true;
                        Ind_Page_1_fileLoaded.On = true;

                        // Returns every zone control to ±99999 with zero offset before filling.
                        // Limits and offsets from the previous configuration therefore do not
                        // carry over into the new values.
                        resetVisualizationCtrls();
                        FillParametersCtrls(EEDataFromCFG);
                        FillSensorDistanceItems();
                        RedrawPage3();
                        RedrawPage4();

                        // Runs after the pages are drawn. The offsets and MaxAcq used in the lines
                        // below are whatever this and the fill calls above have set.
                        checkSensitivityInUse(EEDataFromCFG, true);

                        // Central dynamic zones top out at MaxAcq. Side dynamic zones shift that
                        // limit by their offset. For example, with MaxAcq 200 and side offset -20,
                        // the side maximum becomes 180.
                        Zone_RearDynamicCentral.MaxValue = MaxAcq;
                        Zone_FrontDynamicCentral.MaxValue = MaxAcq;
                        Zone_RearDynamicSide.MaxValue = MaxAcq + Zone_RearDynamicSide.Offset;
                        Zone_FrontDynamicSide.MaxValue = MaxAcq + Zone_FrontDynamicSide.Offset;

                        // Side values are stored without offset and shown reduced by its
                        // magnitude. For example, a stored 150 with offset -20 displays as 130.
                        Zone_FrontDynamicSide.Value = FrontDynamicSideVal - Math.Abs(Zone_FrontDynamicSide.Offset);
                        Zone_RearDynamicSide.Value = RearDynamicSideVal - Math.Abs(Zone_RearDynamicSide.Offset);
                        // The static side limit is derived from the dynamic side value just set,
                        // so this must follow those assignments. With dynamic 130 and DistRes 5,
                        // static side may reach at most 125.
                        Zone_RearStaticSide.MaxValue = (Zone_RearDynamicSide.Value - DistRes);
                        Zone_FrontStaticSide.MaxValue = (Zone_FrontDynamicSide.Value - DistRes);
                        Zone_RearStaticSide.Value = RearStaticSideVal - Math.Abs(Zone_RearStaticSide.Offset);
                        Zone_FrontStaticSide.Value = FrontStaticSideVal - Math.Abs(Zone_FrontStaticSide.Offset);
                        FillRealConfig();
                        // FileLoaded is chosen by whoever started the load; the file dialog sets
                        // CFGCustom. None has no case, so TextOn keeps its previous text.
                        switch (FileLoaded)
                        {
                            case TypeFile.CFG2Sensors:
                                Ind_Page_1_fileLoaded.TextOn = "Factory 2 sensors configuration loaded";
                                break;
                            case TypeFile.CFG3Sensors:
                                Ind_Page_1_fileLoaded.TextOn = "Factory 3 sensors configuration loaded";
                                break;
                            case TypeFile.CFG4Sensors:
                                Ind_Page_1_fileLoaded.TextOn = "Factory 4 sensors configuration loaded";
                                break;
                            case TypeFile.CFGCustom:
                                Ind_Page_1_fileLoaded.TextOn = "Custom configuration loaded from PC";
                                break;
                        }
                        btn_Next.Enabled = true;
                        btn_End.Enabled = true;
                        // A valid file now supplies the configuration, so the earlier bad-memory
                        // flag no longer applies.
                        EEpromReadNotGood = false;
                    }
                    else
                    {
                        // Codes -10 (reset area not zero) and -20 (checksum mismatch) both show
                        // the same wrong-file message.
                        if (val != -50)
                        {
                            // Every failure path resets FileLoaded to None, so a rejected file is
                            // not treated as loaded afterwards.
                            FileLoaded = TypeFile.None;

                            Activate();
                            MessageBox.Show("The configuration file selected is wrong!!", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // A -50 result means only the major version disagreed. Factory files
                            // add advice to update the application's own configurations; custom
                            // files do not.
                            if (FileLoaded == TypeFile.CFGCustom)
                            {
                                FileLoaded = TypeFile.None;
                                Activate();
                                MessageBox.Show(
                                    "The configuration file selected is not compatible with ParkMaster firmware version!!",
                                    "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                FileLoaded = TypeFile.None;
                                Activate();
                                MessageBox.Show(
                                    "The configuration file selected is not compatible with ParkMaster firmware version!!\n\nPlease update Sirius II configurations!!",
                                    "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
                else
                {
                    // The loader itself failed, so the content was never checked and the file is
                    // reported as corrupted.
                    FileLoaded = TypeFile.None;
                    Activate();
                    MessageBox.Show("The configuration file selected is currupted!!", "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Puts each front, rear, hazard, hazard TB and blind-zone control back to a neutral state:
        /// range -99999..99999 and offset 0. Both load paths call it before filling controls from a
        /// configuration matrix.
        /// </summary>
        private void resetVisualizationCtrls()
        {
            Zone_RearStaticSide.MinValue = -99999;
            Zone_RearStaticCentral.MinValue = -99999;
            Zone_RearDynamicSide.MinValue = -99999;
            Zone_RearDynamicCentral.MinValue = -99999;
            Zone_RearStaticSide.MaxValue = 99999;
            Zone_RearStaticCentral.MaxValue = 99999;
            Zone_RearDynamicSide.MaxValue = 99999;
            Zone_RearDynamicCentral.MaxValue = 99999;
            Zone_RearStaticSide.Offset = 0;
            Zone_RearStaticCentral.Offset = 0;
            Zone_RearDynamicSide.Offset = 0;
            Zone_RearDynamicCentral.Offset = 0;

            Zone_FrontStaticSide.MinValue = -99999;
            Zone_FrontStaticCentral.MinValue = -99999;
            Zone_FrontDynamicSide.MinValue = -99999;
            Zone_FrontDynamicCentral.MinValue = -99999;
            Zone_FrontStaticSide.MaxValue = 99999;
            Zone_FrontStaticCentral.MaxValue = 99999;
            Zone_FrontDynamicSide.MaxValue = 99999;
            Zone_FrontDynamicCentral.MaxValue = 99999;
            Zone_FrontStaticSide.Offset = 0;
            Zone_FrontStaticCentral.Offset = 0;
            Zone_FrontDynamicSide.Offset = 0;
            Zone_FrontDynamicCentral.Offset = 0;

            Zone_Front_Hazard_S1.MinValue = -99999;
            Zone_Front_Hazard_S2.MinValue = -99999;
            Zone_Front_Hazard_S3.MinValue = -99999;
            Zone_Front_Hazard_S4.MinValue = -99999;
            Zone_Front_Hazard_S1.MaxValue = 99999;
            Zone_Front_Hazard_S2.MaxValue = 99999;
            Zone_Front_Hazard_S3.MaxValue = 99999;
            Zone_Front_Hazard_S4.MaxValue = 99999;
            Zone_Front_Hazard_S1.Offset = 0;
            Zone_Front_Hazard_S2.Offset = 0;
            Zone_Front_Hazard_S3.Offset = 0;
            Zone_Front_Hazard_S4.Offset = 0;

            Zone_Rear_Hazard_S1.MinValue = -99999;
            Zone_Rear_Hazard_S2.MinValue = -99999;
            Zone_Rear_Hazard_S3.MinValue = -99999;
            Zone_Rear_Hazard_S4.MinValue = -99999;
            Zone_Rear_Hazard_S1.MaxValue = 99999;
            Zone_Rear_Hazard_S2.MaxValue = 99999;
            Zone_Rear_Hazard_S3.MaxValue = 99999;
            Zone_Rear_Hazard_S4.MaxValue = 99999;
            Zone_Rear_Hazard_S1.Offset = 0;
            Zone_Rear_Hazard_S2.Offset = 0;
            Zone_Rear_Hazard_S3.Offset = 0;
            Zone_Rear_Hazard_S4.Offset = 0;


            Zone_Rear_HazardTB_S1.MinValue = -99999;
            Zone_Rear_HazardTB_S2.MinValue = -99999;
            Zone_Rear_HazardTB_S3.MinValue = -99999;
            Zone_Rear_HazardTB_S4.MinValue = -99999;
            Zone_Rear_HazardTB_S1.MaxValue = 99999;
            Zone_Rear_HazardTB_S2.MaxValue = 99999;
            Zone_Rear_HazardTB_S3.MaxValue = 99999;
            Zone_Rear_HazardTB_S4.MaxValue = 99999;
            Zone_Rear_HazardTB_S1.Offset = 0;
            Zone_Rear_HazardTB_S2.Offset = 0;
            Zone_Rear_HazardTB_S3.Offset = 0;
            Zone_Rear_HazardTB_S4.Offset = 0;

            Zone_Rear_Blind_S1.MinValue = -99999;
            Zone_Rear_Blind_S2.MinValue = -99999;
            Zone_Rear_Blind_S3.MinValue = -99999;
            Zone_Rear_Blind_S4.MinValue = -99999;
            Zone_Rear_Blind_S1.MaxValue = 99999;
            Zone_Rear_Blind_S2.MaxValue = 99999;
            Zone_Rear_Blind_S3.MaxValue = 99999;
            Zone_Rear_Blind_S4.MaxValue = 99999;
            Zone_Rear_Blind_S1.Offset = 0;
            Zone_Rear_Blind_S2.Offset = 0;
            Zone_Rear_Blind_S3.Offset = 0;
            Zone_Rear_Blind_S4.Offset = 0;

            Zone_Rear_Blind_S2S1.MinValue = -99999;
            Zone_Rear_Blind_S3S2.MinValue = -99999;
            Zone_Rear_Blind_S4S3.MinValue = -99999;
            Zone_Rear_Blind_S2S1.MaxValue = 99999;
            Zone_Rear_Blind_S3S2.MaxValue = 99999;
            Zone_Rear_Blind_S4S3.MaxValue = 99999;
            Zone_Rear_Blind_S2S1.Offset = 0;
            Zone_Rear_Blind_S3S2.Offset = 0;
            Zone_Rear_Blind_S4S3.Offset = 0;
        }

        /// <summary>
        /// Validates EEDataFromCFG, whose cells are hex byte strings indexed [row, column]. It sums
        /// 19 bytes (row 8 columns 0-15, row 9 columns 0-2), keeps the low byte and compares it
        /// with [9,3]. It then requires [31,13..15] to all be zero and the firmware major version
        /// in row 11 to match SWVer.Text. Results are 0 ok, -50 version, -10 reset area, -20
        /// checksum. A non-hex cell or unparsable version throws out of the method instead of
        /// returning a code.
        /// </summary>
        private int CheckFileLoadedData()
        {
            int[] SensPulWord = new int[19];
            int[] ResetData = new int[3];
            // These three bytes form the reset area. Parsed hex values are never negative, so
            // their sum is zero only when all three are zero.
            ResetData[0] = Int32.Parse(EEDataFromCFG[31, 13], NumberStyles.AllowHexSpecifier);
            ResetData[1] = Int32.Parse(EEDataFromCFG[31, 14], NumberStyles.AllowHexSpecifier);
            ResetData[2] = Int32.Parse(EEDataFromCFG[31, 15], NumberStyles.AllowHexSpecifier);

            SensPulWord[0] = Int32.Parse(EEDataFromCFG[8, 0], NumberStyles.AllowHexSpecifier);
            SensPulWord[1] = Int32.Parse(EEDataFromCFG[8, 1], NumberStyles.AllowHexSpecifier);
            SensPulWord[2] = Int32.Parse(EEDataFromCFG[8, 2], NumberStyles.AllowHexSpecifier);
            SensPulWord[3] = Int32.Parse(EEDataFromCFG[8, 3], NumberStyles.AllowHexSpecifier);
            SensPulWord[4] = Int32.Parse(EEDataFromCFG[8, 4], NumberStyles.AllowHexSpecifier);
            SensPulWord[5] = Int32.Parse(EEDataFromCFG[8, 5], NumberStyles.AllowHexSpecifier);
            SensPulWord[6] = Int32.Parse(EEDataFromCFG[8, 6], NumberStyles.AllowHexSpecifier);
            SensPulWord[7] = Int32.Parse(EEDataFromCFG[8, 7], NumberStyles.AllowHexSpecifier);
            SensPulWord[8] = Int32.Parse(EEDataFromCFG[8, 8], NumberStyles.AllowHexSpecifier);
            SensPulWord[9] = Int32.Parse(EEDataFromCFG[8, 9], NumberStyles.AllowHexSpecifier);
            SensPulWord[10] = Int32.Parse(EEDataFromCFG[8, 10], NumberStyles.AllowHexSpecifier);
            SensPulWord[11] = Int32.Parse(EEDataFromCFG[8, 11], NumberStyles.AllowHexSpecifier);
            SensPulWord[12] = Int32.Parse(EEDataFromCFG[8, 12], NumberStyles.AllowHexSpecifier);
            SensPulWord[13] = Int32.Parse(EEDataFromCFG[8, 13], NumberStyles.AllowHexSpecifier);
            SensPulWord[14] = Int32.Parse(EEDataFromCFG[8, 14], NumberStyles.AllowHexSpecifier);
            SensPulWord[15] = Int32.Parse(EEDataFromCFG[8, 15], NumberStyles.AllowHexSpecifier);
            SensPulWord[16] = Int32.Parse(EEDataFromCFG[9, 0], NumberStyles.AllowHexSpecifier);
            SensPulWord[17] = Int32.Parse(EEDataFromCFG[9, 1], NumberStyles.AllowHexSpecifier);
            SensPulWord[18] = Int32.Parse(EEDataFromCFG[9, 2], NumberStyles.AllowHexSpecifier);
            string version = string.Empty;
            // Each version byte is printed in decimal with two digits. For example, [11,0]="3" and
            // [11,1]="A" give "03.10", which parses as major 3, minor 10.
            int temp = Int32.Parse(EEDataFromCFG[11, 0], NumberStyles.AllowHexSpecifier);
            version = temp.ToString("D2") + ".";
            version += Int32.Parse(EEDataFromCFG[11, 1], NumberStyles.AllowHexSpecifier).ToString("D2");
            // Both versions are built before the checksum test, so a bad version cell throws even
            // for a file whose checksum would fail.
            var FW_Version_Config = new Version(version);
            // SWVer.Text must have at least a major and minor part. A single number such as "3"
            // makes the Version constructor throw.
            var FW_Version_DiagSW = new Version(SWVer.Text);


            int csk = 0;
            for (int i = 0; i < SensPulWord.Length; i++)
            {
                csk += SensPulWord[i];
            }
            // Keeps only the low byte of the sum. For example, a total of 0x1F3 must match a
            // stored checksum of "F3".
            csk &= 0xFF;
            //checksum calc
            if (csk == Int32.Parse(EEDataFromCFG[9, 3], NumberStyles.AllowHexSpecifier))
            {
                //check if there is a valid onwire file compatible with the FW in ParkMaster
                if ((ResetData[0] + ResetData[1] + ResetData[2]) == 0)
                {
                    // Only the major numbers are compared, so 3.10 in the file matches 3.02 in the
                    // application.
                    if (FW_Version_Config.Major == FW_Version_DiagSW.Major)
                    {
                        return 0;
                    }
                    return -50;
                }
                return -10;
            }
            //Error file malformed-corrupted
            return -20;
        }

        /// <summary>
        /// Completion of a read of the device's configuration memory. PMConnected is set whenever
        /// the read thread ends, even on failure. On NoError the raw EEDataRead is converted into
        /// EEDataFromECU and the pages are refreshed the same way as after a file load, plus
        /// version decoding and the sensitivity picture. Any exception in that sequence is caught
        /// and reported as a corrupted configuration.
        /// </summary>
        private void ReadParametersExTick()
        {
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                MyCustomMessageBoxPB.CloseWin();
                PMConnected = true;

                if (Status == ErrorCode.NoError)
                {
                    try
                    {
                        // Polling is re-enabled before the conversion, so it stays on even when
                        // the steps below throw.
                        PM_Polling.Enabled = true;
                        ReadWrite_retry = 0;
                        // Status is overwritten by the matrix check, so from here it reflects the
                        // stored data rather than the transfer.
                        Status = FillEEMatrix(ref EEDataFromECU, EEDataRead);
                        if (Status == ErrorCode.NoError)
                        {
                            EEpromReadNotGood = false;
                            Ind_Page_1_fileLoaded.On = false;
                            Ind_Page_1_fileLoaded.TextBlink = false;

                            resetVisualizationCtrls();
                            FillParametersCtrls(EEDataFromECU);
                            // Only the ECU path decodes the version from the matrix; the file path
                            // checks it instead in CheckFileLoadedData.
                            DecodeEEVersion(EEDataFromECU);
                            FillSensorDistanceItems();
                            RedrawPage3();
                            RedrawPage4();

                            checkSensitivityInUse(EEDataFromECU, true);
                            Zone_RearDynamicCentral.MaxValue = MaxAcq;
                            Zone_FrontDynamicCentral.MaxValue = MaxAcq;
                            Zone_RearDynamicSide.MaxValue = MaxAcq + Zone_RearDynamicSide.Offset;
                            Zone_FrontDynamicSide.MaxValue = MaxAcq + Zone_FrontDynamicSide.Offset;

                            Zone_FrontDynamicSide.Value = FrontDynamicSideVal - Math.Abs(Zone_FrontDynamicSide.Offset);
                            Zone_RearDynamicSide.Value = RearDynamicSideVal - Math.Abs(Zone_RearDynamicSide.Offset);
                            Zone_RearStaticSide.MaxValue = (Zone_RearDynamicSide.Value - DistRes);
                            Zone_FrontStaticSide.MaxValue = (Zone_FrontDynamicSide.Value - DistRes);
                            Zone_RearStaticSide.Value = RearStaticSideVal - Math.Abs(Zone_RearStaticSide.Offset);
                            Zone_FrontStaticSide.Value = FrontStaticSideVal - Math.Abs(Zone_FrontStaticSide.Offset);
                            FillRealConfig();
                            // The picture set is chosen by mounting (rear or front). Indices 0, 1
                            // and 2 pick low, medium and high. Any other index, including -1 with
                            // nothing selected, shows the custom picture.
                            if (!SystemModeFront)
                            {
                                switch (Sensitivity_Selection.SelectedIndex)
                                {
                                    case 0:
                                        Img_Sensitivity.Image = Img_Sensitivity_R_Low.Image;
                                        break;
                                    case 1:
                                        Img_Sensitivity.Image = Img_Sensitivity_R_Med.Image;
                                        break;
                                    case 2:
                                        Img_Sensitivity.Image = Img_Sensitivity_R_High.Image;
                                        break;
                                    default:
                                        Img_Sensitivity.Image = Img_Sensitivity_R_custom.Image;
                                        break;
                                }
                            }
                            else
                            {
                                switch (Sensitivity_Selection.SelectedIndex)
                                {
                                    case 0:
                                        Img_Sensitivity.Image = Img_Sensitivity_F_Low.Image;
                                        break;
                                    case 1:
                                        Img_Sensitivity.Image = Img_Sensitivity_F_Med.Image;
                                        break;
                                    case 2:
                                        Img_Sensitivity.Image = Img_Sensitivity_F_High.Image;
                                        break;
                                    default:
                                        Img_Sensitivity.Image = Img_Sensitivity_F_Custom.Image;
                                        break;
                                }
                            }
                            btn_End.Enabled = true;
                            btn_Next.Enabled = true;
                            led_EEpromFromECU.On = true;
                            led_EEpromFromECU.Color = Color.LimeGreen;
                        }
                        else
                        {
                            // A general failure disables both navigation buttons.
                            if (Status != ErrorCode.EEpromCKS_Wrong)
                            {
                                Activate();
                                MessageBox.Show("ParkMaster failure!! \n\nPlease,check device.", "Error", MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1);
                                btn_End.Enabled = false;
                                btn_Next.Enabled = false;
                                led_EEpromFromECU.On = false;
                                led_EEpromFromECU.Color = Color.LightGray;
                            }
                            else
                            {
                                // A checksum failure still enables Next and sets
                                // EEpromReadNotGood, so the user can continue with a configuration
                                // that must be replaced. The file indicator is cleared too.
                                Activate();
                                MessageBox.Show("ParkMaster configuration data not good!! \nPlease,update configuration", "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                EEpromReadNotGood = true;
                                btn_Next.Enabled = true;
                                led_EEpromFromECU.On = false;
                                led_EEpromFromECU.Color = Color.LightGray;
                                Ind_Page_1_fileLoaded.On = false;
                                Ind_Page_1_fileLoaded.Color = Color.LightGray;
                                Ind_Page_1_fileLoaded.TextOff = "Configuration not loaded";
                                Ind_Page_1_fileLoaded.TextBlink = false;
                            }
                        }
                    }
                    catch
                    {
                        // EEcompatible is set false only on this exception path, which also leaves
                        // Next enabled.
                        EEcompatible = false;
                        btn_Next.Enabled = true;
                        led_EEpromFromECU.On = false;
                        led_EEpromFromECU.Color = Color.LightGray;
                        Ind_Page_1_fileLoaded.On = false;
                        Ind_Page_1_fileLoaded.Color = Color.LightGray;
                        Ind_Page_1_fileLoaded.TextOff = "Configuration not loaded";
                        Ind_Page_1_fileLoaded.TextBlink = false;
                        Activate();
                        MessageBox.Show("ParkMaster configuration is corrupted!! \n\nPlease update it to last available!", "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // The read thread itself failed, so the connection lamp turns red and no data
                    // is touched.
                    ECUStatus.Color = Color.Red;
                    Activate();
                    MessageBox.Show("ParkMaster failure!! \nPlease,check device.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MyCustomMessageBoxPB.Progress = DiagComunicationFunc.progress;
            }
        }

        /// <summary>
        /// Completion of the start-acquisition command. The measure button is disabled on every
        /// tick, so it cannot be pressed while the command is in flight. On success it starts the
        /// first AcqMeasureFunc cycle (code 17) and turns the button into Stop.
        /// </summary>
        private void StartAcqMeasuresExTick()
        {
            GF_getmeasure1.Enabled = false;
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                if (Status == ErrorCode.NoError)
                {
                    checkBox1.Enabled = false;
                    FunctionInExecution = 17;
                    Execution = new Thread(AcqMeasureFunc);
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    GF_getmeasure1.Text = "    Stop";
                    GF_getmeasure1.Image = (Image) resources.GetObject("stopImg.Image");
                    // The first acquisition thread is already running. This sleep blocks the UI
                    // thread for 2 s before the Stop button is re-enabled.
                    Thread.Sleep(2000);
                    GF_getmeasure1.Enabled = true;
                    btn_Back.Enabled = false;
                    txtPASErrorStatus.Clear();
                }
                else
                {
                    // On failure the toggle is unchecked and device polling resumes; Start is not
                    // retried.
                    GF_getmeasure1.Checked = false;
                    Activate();
                    MessageBox.Show("Failed starting acquiring measures!!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                    txtPASErrorStatus.Clear();
                    txtPASErrorStatus.Visible = false;
                    PM_Polling.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Drives the acquisition loop. Each finished AcqMeasureFunc cycle either loads MeasureAcq
        /// into the display (NoError) or skips display on AcqRdg_ResendData. It then starts another
        /// cycle while GF_getmeasure1 is still checked. Unchecking the button ends the loop at the
        /// next finished cycle by starting StopAcqMeasureFunc (code 18). Any other status is
        /// handled as a lost device.
        /// </summary>
        private void GetMeasuresExTick()
        {
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                // AcqRdg_ResendData counts as a success for looping purposes, but its data is not
                // displayed.
                if ((Status == ErrorCode.NoError) || (Status == ErrorCode.AcqRdg_ResendData))
                {
                    if (Status == ErrorCode.NoError)
                    {
                        FillDataMeasured(MeasureAcq);
                    }
                    if (GF_getmeasure1.Checked)
                    {
                        FunctionInExecution = 17;
                        Execution = new Thread(AcqMeasureFunc);
                        Execution.Start();
                        ExecutionTimer.Enabled = true;
                    }
                    else
                    {
                        FunctionInExecution = 18;
                        Execution = new Thread(StopAcqMeasureFunc);
                        Execution.Start();
                        ExecutionTimer.Enabled = true;
                    }
                }
                else
                {
                    Activate();
                    MessageBox.Show("Failed acquiring measures!!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                    // The failure branch resets the measurement page and returns the wizard state
                    // to its start.
                    resetGFPageCtrls();
                    // temp keeps the page that was showing, because currentPage is set to 0 before
                    // changePage receives temp.
                    int temp = currentPage;
                    led_EEpromFromECU.On = false;
                    led_EEpromFromECU.Color = Color.DarkGray;
                    txtPASErrorStatus.Text = "";
                    txtPASErrorStatus.Visible = false;

                    ECUStatus.TextColorOff = Color.MediumBlue;
                    ECUStatus.TextOff = "Diagnostic not active";
                    ECUStatus.On = false;

                    btn_Next.Enabled = false;
                    btn_End.Enabled = false;
                    currentPage = 0;
                    // currentPage was just set to 0, so these branches hide Back and show Next.
                    if (currentPage == 0)
                    {
                        btn_Back.Visible = false;
                    }
                    else
                    {
                        btn_Back.Visible = true;
                    }
                    if (currentPage < 9)
                    {
                        btn_Next.Visible = true;
                    }
                    else
                    {
                        btn_Next.Visible = false;
                    }

                    changePage(temp);
                    Activate();
                    MessageBox.Show("ParkMaster disconnected!! \nPlease reconnect it!", "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Completion of the stop-acquisition command. Measurement indicators and the display are
        /// cleared whatever the Status. Success restores the Start button, Back and polling.
        /// Failure resets the wizard the same way as a lost device in GetMeasuresExTick.
        /// </summary>
        private void StopAcqMeasuresExTick()
        {
            GF_getmeasure1.Enabled = false;
            if (Execution.ThreadState == ThreadState.Stopped)
            {
                FunctionInExecution = -1;
                ExecutionTimer.Enabled = false;
                resetMeasIndVal();
                resetDisplay();
                if (Status == ErrorCode.NoError)
                {
                    checkBox1.Enabled = true;
                    GF_getmeasure1.Text = "    Start";
                    GF_getmeasure1.Image = (Image) resources.GetObject("GF_getmeasure1.Image");
                    GF_getmeasure1.Enabled = true;
                    btn_Back.Enabled = true;
                    PM_Polling.Enabled = true;
                    // Clears any speaker error latched during the acquisition session.
                    if (SpkError)
                    {
                        SpkError = false;
                    }
                }
                else
                {
                    resetGFPageCtrls();
                    int temp = currentPage;
                    led_EEpromFromECU.On = false;
                    led_EEpromFromECU.Color = Color.DarkGray;

                    ECUStatus.TextColorOff = Color.MediumBlue;
                    ECUStatus.TextOff = "Diagnostic not active";
                    ECUStatus.On = false;
                    btn_Next.Enabled = false;
                    btn_End.Enabled = false;
                    // As in GetMeasuresExTick, currentPage 0 hides Back and shows Next before
                    // changePage gets the previous page.
                    currentPage = 0;
                    if (currentPage == 0)
                    {
                        btn_Back.Visible = false;
                    }
                    else
                    {
                        btn_Back.Visible = true;
                    }
                    if (currentPage < 9)
                    {
                        btn_Next.Visible = true;
                    }
                    else
                    {
                        btn_Next.Visible = false;
                    }

                    changePage(temp);
                    Activate();
                    MessageBox.Show("Failed stop acquiring measures!!!\nPlease disconnect and reconnect ParkMaster!", "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// GetDirectoryName returns no trailing separator, so CFGZipPath must start with one to
        /// name a subfolder. If that folder is missing, the dialog opens in the program's own
        /// directory. The chosen file is processed by LoadFileDialogFileOk, not here.
        /// </summary>
        private void LoadEEClick(Object sender, EventArgs e)
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            if (Directory.Exists(path + CFGZipPath))
                LoadFileDialog.InitialDirectory = path + CFGZipPath;
            else
                LoadFileDialog.InitialDirectory = LoadFileDialog.InitialDirectory = path;
            LoadFileDialog.ShowDialog();
        }

        /// <summary>
        /// Runs when the user confirms a file. It marks the load as custom before LoadFileEE
        /// starts, so LoadEEFromFileExTick reports it as a PC-side configuration. Any exception
        /// while starting the job shuts the application down.
        /// </summary>
        private void LoadFileDialogFileOk(Object sender, CancelEventArgs e)
        {
            // Setting CheckFileExists here affects later openings of the dialog. The File.Exists
            // test below covers the current file.
            LoadFileDialog.CheckFileExists = true;
            try
            {
                if (File.Exists(LoadFileDialog.FileName))
                {
                    FileLoaded = TypeFile.CFGCustom;
                    // The thread starts before the timer and code 6 are set. The completion check
                    // only runs once the timer is enabled.
                    Execution = new Thread(LoadFileEE);
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    FunctionInExecution = 6;
                }
                else
                {
                    Activate();
                    MessageBox.Show("File selected does not exist!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
                Activate();
                MessageBox.Show("Unexpected error!!! \nThe application will be closed", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }

        /// <summary>
        /// Opens the save dialog; the save itself starts in SaveFileDialogFileOk.
        /// </summary>
        private void SaveEEClick(Object sender, EventArgs e)
        {
            saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// Runs when the user confirms a save path. It builds EEData2Write from whichever matrix is
        /// current and hands it to SaveEEFunc under code 5; SaveEE2FileExTick reports the outcome.
        /// Any exception closes the application.
        /// </summary>
        private void SaveFileDialogFileOk(Object sender, CancelEventArgs e)
        {
            try
            {
                // The lit file indicator means a loaded file supplied the pages, so EEDataFromCFG
                // is the source. Otherwise the data read from the device is used.
                if (Ind_Page_1_fileLoaded.On)
                {
                    EEData2Write = BuildEEConfig2write(EEDataFromCFG);
                }
                else
                {
                    EEData2Write = BuildEEConfig2write(EEDataFromECU);
                }
                Execution = new Thread(SaveEEFunc);
                Execution.Start();
                ExecutionTimer.Enabled = true;
                FunctionInExecution = 5;
            }
            catch
            {
                Activate();
                MessageBox.Show("Unexpected error!!! \nThe application will be closed", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }
    }
}
