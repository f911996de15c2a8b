/*
 * Links the zone-setting controls to the zone drawing, drives the diagnostic link to the unit
 * through DiagComunicationFunc, logs echo captures to files, installs a driver and loads embedded
 * DLLs. The zone handlers copy each new control value into zoneVisualization1, then move the min
 * and max limits of neighbouring controls so hazard, static and dynamic zones stay ordered at
 * least DistRes apart, and then redraw. The communication methods return nothing. They leave their
 * results in shared fields such as Status, PMStatus, FwVersion, EEDataRead, EEData2Write,
 * MeasureAcq and LogFilePath for the caller to read afterwards. Several of them read file names
 * from saveFileDialog or LoadFileDialog, so those dialogs must hold the chosen path before the
 * call.
 */
using System;
using System.Deployment.Application;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CustomMessageBoxPB;
using ICSharpCode.SharpZipLib.Zip;
using Pas290_DiagComunication;
using Sirius.BarCtrls;
using Sirius.BumperVisualizationControls;
using System.Collections.Generic;



namespace Sirius
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Converts the value of the rear S3S2 blind zone control into drawing units as the value
        /// plus the absolute Offset, times DistRes, times 2. Example with DistRes 0.5 and Offset
        /// -1: a value of 3 gives (3 + 1) * 0.5 * 2 = 4.
        /// </summary>
        private void Zone_Rear_Blind_S3S2CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            zoneVisualization1.Rear_BlindZone_S3S2_InDir = (Convert.ToDouble(e.currentValue) +
                Math.Abs(Zone_Rear_Blind_S3S2.Offset)) * DistRes * 2;
            zoneVisualization1.redrawGraph();
        }

        /// <summary>
        /// Same conversion as the S3S2 handler, for the S4S3 rear blind zone, using this control's
        /// own Offset.
        /// </summary>
        private void Zone_Rear_Blind_S4S3CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            zoneVisualization1.Rear_BlindZone_S4S3_InDir = (Convert.ToDouble(e.currentValue) +
                Math.Abs(Zone_Rear_Blind_S4S3.Offset)) * DistRes * 2;
            zoneVisualization1.redrawGraph();
        }

        /// <summary>
        /// Stores the dynamic central distance and caps the static central control one step below
        /// it, so the static zone can never reach the dynamic one.
        /// </summary>
        private void Zone_FrontDynamicCentralCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            zoneVisualization1.Front_Dynamic_Center = e.currentValue;

            Zone_FrontStaticCentral.MaxValue = e.currentValue - DistRes;


            zoneVisualization1.redrawGraph();
        }

        /// <summary>
        /// The side distance is the hypotenuse of the control value (shifted by the absolute
        /// SideZoneOffset) and the bumper's DeltaY4Side. Example: value 30, offset 10 and DeltaY 30
        /// give sqrt(40² + 30²) = 50.
        /// </summary>
        private void Zone_FrontDynamicSideCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            double DeltaY = zoneVisualization1.BumperObject.DeltaY4Side;
            zoneVisualization1.Front_Dynamic_Side = Math.Sqrt(Math.Pow(Convert.ToDouble(e.currentValue) + Math.Abs(zoneVisualization1.SideZoneOffset), 2) + Math.Pow(DeltaY, 2));
            // The static side limit comes from the raw control value minus one DistRes, not from
            // the hypotenuse stored above.
            Zone_FrontStaticSide.MaxValue = e.currentValue - DistRes;

          

            zoneVisualization1.redrawGraph();
        }

        /// <summary>
        /// Keeps the front centre chain ordered: hazards S2 and S3 are capped one step below the
        /// static central value, and the dynamic central control must start one step above it.
        /// Example with DistRes 0.5: a static value of 40 allows hazards up to 39.5 and a dynamic
        /// value from 40.5.
        /// </summary>
        private void Zone_FrontStaticCentralCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            zoneVisualization1.Front_Fixed_Center = e.currentValue;
            Zone_Front_Hazard_S2.MaxValue = e.currentValue - DistRes;
            Zone_Front_Hazard_S3.MaxValue = e.currentValue - DistRes;
            Zone_FrontDynamicCentral.MinValue = e.currentValue + DistRes;
            zoneVisualization1.redrawGraph();
        }

        private void Zone_FrontStaticSideCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            double DeltaY = zoneVisualization1.BumperObject.DeltaY4Side;
            // Same hypotenuse as the dynamic side handler, stored here as the fixed side distance.
            zoneVisualization1.Front_Fixed_Side = Math.Sqrt(Math.Pow(Convert.ToDouble(e.currentValue) + Math.Abs(zoneVisualization1.SideZoneOffset), 2) + Math.Pow(DeltaY, 2));
            // Rounds the distance to the nearest whole number of DistRes steps. Example with
            // DistRes 0.5: 50.2 / 0.5 = 100.4, plus 0.5 is 100.9, cast to 100, so FixedSideRange
            // is 50.0. A distance of 50.3 would give 101 steps and 50.5.
            int Rng = (int)(zoneVisualization1.Front_Fixed_Side / DistRes + 0.5);//add to avoid a truncated value
            double FixedSideRange = Rng * DistRes;

            // The S1 and S4 hazard limits move to one step below the rounded side range only when
            // their current max differs from it by more than one step. A difference of one step or
            // less leaves the limit as it is.
            if (Math.Abs(FixedSideRange - Zone_Front_Hazard_S1.MaxValue) > DistRes)
            {
                Zone_Front_Hazard_S1.MaxValue = FixedSideRange - DistRes;
            }

            if (Math.Abs(FixedSideRange - Zone_Front_Hazard_S4.MaxValue) > DistRes)
            {
                Zone_Front_Hazard_S4.MaxValue = FixedSideRange - DistRes;
            }

            // The dynamic side control must start one step above the raw static side value.
            Zone_FrontDynamicSide.MinValue = e.currentValue + DistRes;
            zoneVisualization1.redrawGraph();
        }

        /// <summary>
        /// Stores hazard S1 and derives the lowest allowed static side value from it by undoing the
        /// hypotenuse used for the side zones.
        /// </summary>
        private void Zone_Front_Hazard_S1CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {

            zoneVisualization1.Front_HazardZone_S1 = e.currentValue;
            double DeltaY = zoneVisualization1.BumperObject.DeltaY4Side;
            // Distance is the side distance for a control value of zero, truncated (not rounded)
            // down to whole DistRes steps.
            int Rng = (int)(Math.Sqrt(Math.Pow(zoneVisualization1.SideZoneOffset, 2) + Math.Pow(DeltaY, 2)) / DistRes);
            double Distance = Rng * DistRes;

            // A hazard at or within that distance puts no lower limit on the static side.
            // Otherwise the minimum is sqrt(hazard² − DeltaY²) rounded to whole steps, plus the
            // static side control's Offset, plus one step. Example with DistRes 0.5, DeltaY 30 and
            // Offset 0: a hazard of 50 gives sqrt(2500 − 900) = 40, so the minimum becomes 40.5.
            if (e.currentValue <= Distance)
                Zone_FrontStaticSide.MinValue = 0;
            else
                Zone_FrontStaticSide.MinValue = (int)(Math.Sqrt(Math.Pow(e.currentValue, 2) - Math.Pow(DeltaY, 2)) / DistRes + 0.5) * DistRes + Zone_FrontStaticSide.Offset + DistRes;

            zoneVisualization1.redrawGraph();
        }

        private void Zone_Front_Hazard_S2CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {

            zoneVisualization1.Front_HazardZone_S2 = e.currentValue;
            // Hazards S2 and S3 both set the static central minimum one step above themselves.
            // Whichever changed last decides it, even if the other hazard is larger.
            Zone_FrontStaticCentral.MinValue = e.currentValue + DistRes;
            zoneVisualization1.redrawGraph();
        }

        private void Zone_Front_Hazard_S3CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            zoneVisualization1.Front_HazardZone_S3 = e.currentValue;
            Zone_FrontStaticCentral.MinValue = e.currentValue + DistRes;
            zoneVisualization1.redrawGraph();
        }

        /// <summary>
        /// Same derivation as hazard S1, with two differences. The test is strict, so a hazard
        /// exactly equal to Distance takes the computed branch. A computed minimum of exactly 0 is
        /// raised to one step.
        /// </summary>
        private void Zone_Front_Hazard_S4CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            zoneVisualization1.Front_HazardZone_S4 = e.currentValue;
            double DeltaY = zoneVisualization1.BumperObject.DeltaY4Side;
            int Rng = (int)(Math.Sqrt(Math.Pow(zoneVisualization1.SideZoneOffset, 2) + Math.Pow(DeltaY, 2)) / DistRes);
            double Distance = Rng * DistRes;
            if (e.currentValue < Distance)
                Zone_FrontStaticSide.MinValue = 0;
            else
            {
                int rng = (int)(Math.Sqrt(Math.Pow(e.currentValue, 2) - Math.Pow(DeltaY, 2)) / DistRes + 0.5);//add to avoid a truncated value
                double Dist = rng * DistRes;
                Zone_FrontStaticSide.MinValue = Dist + Zone_FrontStaticSide.Offset + DistRes;
                // This happens when the control's Offset cancels the rounded distance plus one
                // step, for example Dist 10, DistRes 0.5 and Offset -10.5, since 10 − 10.5 + 0.5 =
                // 0.
                if (Zone_FrontStaticSide.MinValue == 0)
                    Zone_FrontStaticSide.MinValue = DistRes;
            }
            zoneVisualization1.redrawGraph();
        }

        #endregion Events

        #region CommunicationFuntions
        /// <summary>
        /// Tries for ever to enter diag mode
        /// </summary>
        void WakeUp()
        {
            WakeUpActive = true;

            // Polls the boot loader status every 10 ms and keeps the last answer in PMStatus. The
            // loop ends when the status is OnBoard, or sooner if other code clears WakeUpActive
            // meanwhile. The calling thread is blocked until then.
            while (WakeUpActive == true)
            {
                PMStatus = DiagComunicationFunc.ParkMasterIsInBootLoaderMode();
                if (PMStatus == ParkMasterStatus.OnBoard)
                {
                    WakeUpActive = false;
                }
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// to enter diag mode
        /// </summary>
        public void EnterDiagMode()
        {
            // FwVersion and Status come from the link object. If EnterDiagMode throws, the
            // exception is ignored and both keep their previous values.
            try
            {
                FwVersion = DiagComunicationFunc.EnterDiagMode();
                Status = DiagComunicationFunc.Status;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Exit from diag mode
        /// </summary>
        public void ExitDiagModeFunc()
        {
            try
            {
                // An exception is ignored here, so Status keeps its previous value instead of
                // reporting the failure.
                Status = DiagComunicationFunc.ExitDiagMode();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reset Pk
        /// </summary>
        public void ResetECUFunc()
        {
            try
            {
                // As with exiting diag mode, a thrown exception leaves Status unchanged.
                Status = DiagComunicationFunc.ResetECU();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Read all EE
        /// </summary>
        public void ReadWholeEEFunc()
        {
            try
            {

                // Reads 512 entries starting at 0x400. An empty result counts as ReadEEFailed.
                // Otherwise the last entry alone decides: null gives ReadEENotCompleted, and
                // anything else gives Successful.
                EEDataRead = DiagComunicationFunc.ReadEE(0x400, 512, true);
                if (EEDataRead.Length != 0)
                {
                    if (EEDataRead[EEDataRead.Length - 1] != null)
                    {
                        Status = ErrorCode.Successful;
                    }
                    else
                    {
                        Status = ErrorCode.ReadEENotCompleted;
                    }
                }
                else
                {
                    Status = ErrorCode.ReadEEFailed;
                }


            }
            catch
            {
            }
        }
        /// <summary>
        /// Write all EE
        /// </summary>
        public void WriteWholeEEFunc()
        {
            try
            {
                // EEData2Write is parsed one hex string per entry into a 512-slot buffer, so more
                // than 512 entries throws IndexOutOfRange, which the catch records as
                // WriteEEFailed.
                int[] outdata = new int[512];//used to hold all the bytes to write
                int[] outdata1 = new int[180];//used to hold 180 bytes to write in first write
                int[] outdata2 = new int[256];//used to hold 256 bytes to write in second write

                int Count = 0;

                string StrToFill;
                foreach (String element in EEData2Write)
                {

                    StrToFill = element;

                    // Each entry is parsed as plain hex digits, because AllowHexSpecifier accepts
                    // no 0x prefix; for example, "1F" gives 31. A bad entry throws and ends in
                    // WriteEEFailed. Slots beyond the number of entries stay 0.
                    outdata[Count] = Int32.Parse(StrToFill, System.Globalization.NumberStyles.AllowHexSpecifier);

                    Count++;
                }

                // The 512 values go out in two blocks. Indices 0 to 179 go to address 0x400, and
                // indices 0x100 to 0x1FF (256 values) go to 0x500. Indices 180 to 255 are in
                // neither block.
                for (int i = 0; i < 180; i++)
                {
                    outdata1[i] = outdata[i];
                }
                for (int i = 0x100; i <= 0x1FF; i++)
                {
                    outdata2[i - 0x100] = outdata[i];
                }

                // The low block is written first, and its status is held until the high block has
                // also been written.
                ErrorCode LowStatus = DiagComunicationFunc.WriteEE(0x400, outdata1, true, true);

                DiagComunicationFunc.progress = 0x100;//change effective value

                // A failure in the low block is kept even when the second write succeeds.
                Status = DiagComunicationFunc.WriteEE(0x500, outdata2, true, false);
                if (LowStatus != ErrorCode.Successful)
                    Status = LowStatus;
            }
            catch
            {
                Status = ErrorCode.WriteEEFailed;
            }
        }
        /// <summary>
        /// Save EE data to a file
        /// </summary>
        public void SaveEEFunc()
        {
            try
            {
                // Writes EEData2Write with NumRows to the file chosen in saveFileDialog. An
                // exception leaves Status unchanged.
                Status = DiagComunicationFunc.SaveEE2File(saveFileDialog.FileName, EEData2Write, NumRows);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Load EE data from a file
        /// </summary>
        public void LoadFileEE()
        {
            try
            {
                // Waits 50 ms before reading the file named by LoadFileDialog. The loaded data
                // goes to EEDataFromCFG and is not written to the unit here.
                Thread.Sleep(50);
                EEDataFromCFG = DiagComunicationFunc.load_EE(LoadFileDialog.FileName);
                Status = DiagComunicationFunc.Status;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Update EE ready to make a reflash of the PK
        /// </summary>
        public void UpdateEE4Reflash()
        {
            try
            {
                Thread.Sleep(50);
                // Unlike LoadFileEE, the loaded data replaces EEData2Write. A successful load goes
                // straight on to the full two-block write, whose result then replaces Status.
                EEData2Write = DiagComunicationFunc.load_EE(LoadFileDialog.FileName);
                Status = DiagComunicationFunc.Status;
                if (Status == ErrorCode.Successful)
                {
                    WriteWholeEEFunc();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Start the acqusition
        /// </summary>
        public void StarAcqMeasureFunc()
        {
            try
            {
                // A thrown exception is recorded as WriteEEFailed, the same code the write path
                // uses.
                Status = DiagComunicationFunc.StartAcqMeasure();
            }
            catch
            {
                Status = ErrorCode.WriteEEFailed;
            }
        }
        /// <summary>
        /// Stop the acqusition
        /// </summary>
        public void StopAcqMeasureFunc()
        {
            try
            {
                // The flag passed to StopAcqMeasure is true only while FunctionInExecution is 100
                // or 200.
                Status = DiagComunicationFunc.StopAcqMeasure((FunctionInExecution == 100 || FunctionInExecution == 200) ? true : false);
                
            }
            catch
            {
                Status = ErrorCode.WriteEEFailed;
            }
        }

        /// <summary>
        /// Check the connection with  the Pk
        /// </summary>
        public void CheckPMMode()
        {
            // Unlike the other link calls, this one has no try block, so an exception reaches the
            // caller.
            PMStatus = DiagComunicationFunc.ParkMasterIsInBootLoaderMode();
        }
        /// <summary>
        /// Read all measure from PK btw, they are stored on the class progerty
        /// </summary>
        public void AcqMeasureFunc()
        {
            try
            {
                // The measures are kept in MeasureAcq and the link's status is copied to Status.
                // An exception sets WriteEEFailed instead.
                MeasureAcq = DiagComunicationFunc.AcqMeasuresValues();
                Status = DiagComunicationFunc.Status;

             
               

            }
            catch
            {
                Status = ErrorCode.WriteEEFailed;
            }
        }
        /// <summary>
        /// Read only a block measure from PK
        /// </summary>
        void AcqData()
        {
            // Runs seven capture series in a fixed order: four direct ones (S1 to S4, using
            // NPulsesDir) and three indirect pairs (S2S1, S3S2, S4S3, using NPulsesInd). In the
            // direct calls the two channel arguments are equal (1/0x01 up to 8/0x08); in the
            // indirect calls they differ. AcqProgress rises by one per good capture, up to 70.
            bool Error = false;
            ErrorCode FirstErrorStatus = ErrorCode.Successful;
            AcqProgress = 0;

            //Path to save the log, beside the executable
            string Path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\LogData";
            // Names this run's subfolder from the current date and time. The same name is used for
            // the zip file and for the entry paths inside it.
            string SubFolder = "Log_" + DateTime.Now.ToString("D_dd-MM-yyyy_T_hh_mm_ss");
            LogFilePath = String.Empty;
            // Each channel takes 10 echo captures with 800 ms between them; the break stops only
            // this channel, and the later channels still run; the first failing status is kept.
            for (int i = 0; i < 10; i++)
            {
                S1_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesDir,
                1, 0x01, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }

            // Each series is written to its .dat file even after a failure, so the file holds only
            // the captures taken before the break.
            SaveDataLogged("S1_Direct", S1_Direct_Acq, Path, SubFolder);

            for (int i = 0; i < 10; i++)
            {
                S2_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesDir,
                2, 0x02, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }

            SaveDataLogged("S2_Direct", S2_Direct_Acq, Path, SubFolder);

            for (int i = 0; i < 10; i++)
            {
                S3_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesDir,
                4, 0x04, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }

            SaveDataLogged("S3_Direct", S3_Direct_Acq, Path, SubFolder);

            for (int i = 0; i < 10; i++)
            {
                S4_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesDir,
                8, 0x08, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }
            SaveDataLogged("S4_Direct", S4_Direct_Acq, Path, SubFolder);

            for (int i = 0; i < 10; i++)
            {
                S2S1_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesInd,
                2, 0x01, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }
            SaveDataLogged("S2S1_Indirect", S2S1_Direct_Acq, Path, SubFolder);


            for (int i = 0; i < 10; i++)
            {
                S3S2_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesInd,
                4, 0x02, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }
            SaveDataLogged("S3S2_Indirect", S3S2_Direct_Acq, Path, SubFolder);

            for (int i = 0; i < 10; i++)
            {
                S4S3_Direct_Acq.Add(DiagComunicationFunc.GetEcho(NSamples, 3, NPulsesInd,
               8, 0x04, BurstOn, BurstOFF));

                Status = DiagComunicationFunc.Status;
                if (Status != ErrorCode.Successful)
                {
                    if (!Error) FirstErrorStatus = Status;
                    Error = true;
                    break;
                }
                Thread.Sleep(800);
                AcqProgress++;
            }
            SaveDataLogged("S4S3_Indirect", S4S3_Direct_Acq, Path, SubFolder);

            // The shared capture lists are emptied so the next run starts without old captures.
            S1_Direct_Acq.Clear();
            S2_Direct_Acq.Clear();
            S3_Direct_Acq.Clear();
            S4_Direct_Acq.Clear();
            S2S1_Direct_Acq.Clear();
            S3S2_Direct_Acq.Clear();
            S4S3_Direct_Acq.Clear();

            // EnumerateFiles is lazy, so each loop below reads the folder again and sees the .dat
            // files present at that moment.
            var FilesFolderKO = Directory.EnumerateFiles(Path + "\\" + SubFolder);
            //Archive and remove the files
            if (!Error)
            {
                // On success, all .dat files are packed into SubFolder.zip next to the folder,
                // each stored under a SubFolder\ entry path. The loose files and the folder are
                // then removed, and LogFilePath points at the zip. Status still holds the last
                // capture's Successful code.
                ZipFile TemporalZip = ZipFile.Create(Path + "\\" + SubFolder + ".zip");

                TemporalZip.BeginUpdate();
                foreach (var file in FilesFolderKO)
                {
                    TemporalZip.Add(file, SubFolder + "\\" + System.IO.Path.GetFileName(file));
                }

                TemporalZip.CommitUpdate();
                TemporalZip.Close();

                foreach (var file in FilesFolderKO)
                {
                    File.Delete(file);
                }

                Directory.Delete(Path + "\\" + SubFolder, true);
                LogFilePath = Path + "\\" + SubFolder + ".zip";
            }
            else
            {
                // On any failure nothing is archived. Status is set to the first failing code, the
                // files are deleted, and LogFilePath stays empty.
                Status = FirstErrorStatus;
                foreach (var file in FilesFolderKO)
                {
                    File.Delete(file);
                }

                Directory.Delete(Path + "\\" + SubFolder, true);
            }
        }

        /// <summary>
        /// Writes one text file per series: three header lines, then for each capture a [Curve]
        /// line, a Color line holding the ARGB integer of Goldenrod, a Points line and a summary
        /// number. Both folders are created on demand.
        /// </summary>
        void SaveDataLogged(string FileName,List<double[]> data, string BasicPath,string SubFolder)
        {
            // A fixed '.' decimal separator and an empty group separator keep the written numbers
            // independent of the machine's culture.
            NumberFormatInfo NumberFormat = new NumberFormatInfo();
            NumberFormat.NumberGroupSeparator = "";
            NumberFormat.NumberDecimalSeparator = ".";


            if (!Directory.Exists(BasicPath))
                Directory.CreateDirectory(BasicPath);

            BasicPath = BasicPath + "\\" + SubFolder;
            if (!Directory.Exists(BasicPath))
                Directory.CreateDirectory(BasicPath);

            StreamWriter LogFile = new StreamWriter(BasicPath + "\\" + FileName + ".dat");


            LogFile.WriteLine("Date " + System.DateTime.Now.ToShortDateString());
            LogFile.WriteLine("[ShapeTable]" + 0);
            LogFile.WriteLine("[Persistance]" + 1);

            for (int i = 0; i < data.Count;i++)
            {
                double xData = 0;
                double yData = 0;
                double CalcData = 0;

                LogFile.WriteLine("[Curve]");
                LogFile.WriteLine("Color " + Color.Goldenrod.ToArgb().ToString());
                string str = string.Empty;

                for (int j = 0; j < data[i].Length; j++)
                {
                    double y = data[i][j];
                    // Sample j is placed at x = j * 0.147. Each point is written as x;y| in 00.000
                    // format; for example, samples 1, 2 and 3 give
                    // 00.000;01.000|00.147;02.000|00.294;03.000|.
                    double x = j * 0.147;
                    // The sums use each value rounded to three decimals. ToString and Parse both
                    // use the current culture, so the round trip gives the same number on any
                    // culture.
                    xData += double.Parse(x.ToString("0.000"));
                    yData += double.Parse(y.ToString("0.000"));
                    str = str + x.ToString("00.000", NumberFormat) + ";" + y.ToString("00.000", NumberFormat) + "|";
                }
                LogFile.WriteLine("Points " + str);
                // The summary line is the length of the vector (sum of x, sum of y). For the three
                // samples above, sqrt(0.441² + 6²) ≈ 6.016.
                CalcData = Math.Sqrt(Math.Pow(xData, 2) + Math.Pow(yData, 2));
                LogFile.WriteLine(CalcData.ToString(NumberFormat));


            }
            LogFile.Close();
        }


        #endregion CommunicationFuntions

        #region InstallDataLinkerFunctions

        /// <summary>
        /// Try to install datalinker Windows driver
        /// </summary>
        /// <returns>Result of installation procedure</returns>
        bool InstallDataLinker_()
        {
            // Runs the installer at DrvPath beside the executable through the shell and waits for
            // it to exit. It then makes up to 50 polls, 100 ms apart, for any of six installer
            // process names to appear. If one does, it makes up to 100 polls, 1 s apart, while any
            // of the first four names is still running. It returns true once that second wait
            // ends, whether the process left or the polls ran out. It returns false if no process
            // appeared, the file is missing or anything throws.
            string DrvFullFileName = Path.GetDirectoryName(GetType().Assembly.Location) + "\\" + DrvPath;

            if (File.Exists(DrvFullFileName))
            {
                ProcessStartInfo DrvInst = new ProcessStartInfo { FileName = DrvFullFileName, UseShellExecute = true };

                try
                {
                    Process InstallDrvProcess = Process.Start(DrvInst);
                    InstallDrvProcess.WaitForExit();

                    bool ProcessFinded = false;
                    int Count = 0;
                    do
                    {
                        Process[] ProcessList = Process.GetProcesses();
                        foreach (Process element in ProcessList)
                        {
                            if (element.ProcessName == "DPInstx86" ||
                                element.ProcessName == "DPInstx64" ||
                                element.ProcessName == "DPInst_Monx64" ||
                                element.ProcessName == "DPInst_Monx86" ||
                                element.ProcessName == "dpinst-amd64" ||
                                element.ProcessName == "dpinst-x86")
                            {
                                ProcessFinded = true;
                                break;
                            }
                        }
                        if (!ProcessFinded)
                            Count++;

                        Thread.Sleep(100);

                    } while (!ProcessFinded && Count < 50);//the driver installation process not starts

                    if (ProcessFinded && Count < 50)
                    {
                        Count = 0;
                        do
                        {
                            ProcessFinded = false;
                            Process[] ProcessList = Process.GetProcesses();
                            foreach (Process element in ProcessList)
                            {
                                if (element.ProcessName == "DPInstx86" ||
                                    element.ProcessName == "DPInstx64" ||
                                    element.ProcessName == "DPInst_Monx64" ||
                                    element.ProcessName == "DPInst_Monx86")
                                {
                                    ProcessFinded = true;
                                }
                            }
                            Count++;
                            Thread.Sleep(1000);
                        }
                        while (ProcessFinded && Count < 100);//time out must be > 60e3 msec
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Starts the program at Path through the shell, making up to five attempts 500 ms apart.
        /// An attempt counts only if, 200 ms later, the process is still running or has exited with
        /// code 0. With DisableMutex the argument string is "True", from bool.ToString. Returns
        /// false after five failed attempts or on any exception.
        /// </summary>
        bool IsApplicationRestart(string Path,bool DisableMutex = false)
        {
            int Count = 0;
            //Assegna il processo e la informazione per poterlo lanciare
            Process PermissionApp = new Process { StartInfo = { FileName = Path } };
            PermissionApp.StartInfo.UseShellExecute = true;
            if (DisableMutex)
                PermissionApp.StartInfo.Arguments = true.ToString();


            try
            {
                bool ResultLaunch = false;
                while (!ResultLaunch && Count < 5)
                {
                    //Avvia il processo, il valore di ritorno indica se il processo è stato eseguito o meno
                    ResultLaunch = PermissionApp.Start();

                    if (ResultLaunch)
                    {
                        //Adda attesa per essere sicuro che il processo non abbia un successivo errore in esecuzione
                        Thread.Sleep(200);
                        //Se il processo è ancora in esecuzione o il codice di ritorno è 0 allora arresta il ciclo
                        if (!PermissionApp.HasExited || PermissionApp.ExitCode == 0)
                        {
                            break;
                        }
                        ResultLaunch = false;
                    }
                    Count++;
                    Thread.Sleep(500);
                }
                // Count reaches 5 only when every attempt failed. A good start leaves through the
                // break with Count below 5.
                if (Count >= 5)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        
        /// <summary>
        /// Try to install datalinker Windows driver
        /// </summary>
        /// <returns>Result of installation procedure</returns>
        bool InstallDataLinker()
        {
            // Starts the installer beside the executable with the same five-attempt rule as
            // IsApplicationRestart, but with a 500 ms grace period instead of 200 ms. It then
            // blocks until the installer exits.
            int Count = 0;

            string DrvFullFileName = Path.GetDirectoryName(GetType().Assembly.Location) + "\\" + DrvPath;

            if (File.Exists(DrvFullFileName))
            {
                 //Assegna il processo e la informazione per poterlo lanciare
                Process InstallDrvProcess = new Process { StartInfo = { FileName = DrvFullFileName } };
                InstallDrvProcess.StartInfo.UseShellExecute = true;

                try
                {
                    bool ResultLaunch = false;
                    while (!ResultLaunch && Count < 5)
                    {
                        //Avvia il processo, il valore di ritorno indica se il processo è stato eseguito o meno
                        ResultLaunch = InstallDrvProcess.Start();

                        if (ResultLaunch)
                        {
                            //Adda attesa per essere sicuro che il processo non abbia un successivo errore in esecuzione
                            Thread.Sleep(500);
                            //Se il processo è ancora in esecuzione o il codice di ritorno è 0 allora arresta il ciclo
                            if (!InstallDrvProcess.HasExited || InstallDrvProcess.ExitCode == 0)
                            {
                                break;
                            }
                            ResultLaunch = false;
                        }
                        Count++;
                        Thread.Sleep(500);
                    }

                    if (Count >= 5)
                    {
                        return false;
                    }
                    //Azzera valore
                    Count = 0;
                    if (!InstallDrvProcess.HasExited)
                        InstallDrvProcess.WaitForExit();

                    // After the installer closes, the form is brought forward, the driver search
                    // state is reset, and DataLinkerDrvInstall is enabled before the message box
                    // is shown with its 90000 value.
                    Activate();
                    Refresh();
                    DrvOk = false;
                    TimeOutDriverInstall = 0;
                    DataLinkerDrvInstall.Enabled = true;
                    CustomMessageBoxPB.MyCustomMessageBoxPB.Show(
                        "SiriusII is installing DataLinker driver,please wait!!!", 90000, Icon, largeIcon, smallIcon);


                  
                    // Returns DrvOk as it stands once Show returns. It entered that call as false,
                    // so true means something set it during the call.
                    return DrvOk;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        ///  A simple timeout to force the driver check
        /// </summary>
        void Wait4DriverHasInstalled()
        {
            // Each call runs one DeepSearch while the driver is not found and fewer than 200 calls
            // have been made; a call that throws still counts. Once the driver is found or the 200
            // calls are spent, every later call fills the message box progress to its max.
            if (!DrvOk && TimeOutDriverInstall < 200)
            {
                try
                {
                    DrvOk = DataLinkerFinder.DeepSearch();
                }
                catch
                {
                }
                TimeOutDriverInstall++;
            }
            else
            {
                CustomMessageBoxPB.MyCustomMessageBoxPB.Progress = CustomMessageBoxPB.MyCustomMessageBoxPB.MaxValue;
            }
        }

        #endregion InstallDataLinkerFunctions

        /// <summary>
        /// Reads two entries from 0x04B0 and builds a major.minor version from them. Each entry
        /// must be 11 characters, with 'x' at index 1, '=' at 6 and 'x' at 8. The two hex digits at
        /// 9 and 10 are printed as two decimal digits; for example, entries ending in 05 and 1A
        /// give "05.26", major 5. Only the major part is compared: below InstalledVersions.FW.Major
        /// gives NotCompatible, equal or above gives Compatible. A wrong count, a bad shape or any
        /// exception gives Error.
        /// </summary>
        EECompatible Check_EECompatible()
        {
            try
            {
                string TmpStr = string.Empty;
                string[] TmpData = DiagComunicationFunc.ReadEE(0x04B0, 2, false);
                if (TmpData.Length == 2)
                {
                    if (TmpData[0].Length == 11 && TmpData[0][1] == 'x' && TmpData[0][6] == '=' && TmpData[0][8] == 'x')
                    {
                        int TempSw = Int32.Parse(TmpData[0].Substring(9, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        TmpStr = TempSw.ToString("D2") + ".";
                    }
                    else
                    {
                        return EECompatible.Error;//invalid data
                    }

                    if (TmpData[1].Length == 11 && TmpData[1][1] == 'x' && TmpData[1][6] == '=' && TmpData[1][8] == 'x')
                    {
                        TmpStr += Int32.Parse(TmpData[1].Substring(9, 2), System.Globalization.NumberStyles.AllowHexSpecifier).ToString("D2");
                    }
                    else
                    {
                        return EECompatible.Error;//invalid data
                    }

                    Version DriverVersion = new Version(TmpStr);

                    //compare the EE version and the firmware version embedded in this software
                    if (DriverVersion.Major < InstalledVersions.FW.Major)
                    {
                        return EECompatible.NotCompatible;
                    }

                    return EECompatible.Compatible;

                }

                return EECompatible.Error;
            }
            catch
            {
                return EECompatible.Error;
            }
        }

        /// <summary>
        /// Writes two zeros at 0x04B0, the two entries that Check_EECompatible reads as the
        /// version, with both WriteEE flags false. Exceptions become GeneralError; otherwise the
        /// write's own code is returned.
        /// </summary>
        ErrorCode InvalidateEE()
        {
            try
            {
                int[] Array = { 0, 0 };
                return DiagComunicationFunc.WriteEE(0x04B0, Array, false, false);//send 2bytes at 0x04B0 address with no check
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }




        #region Embedded resources
        /// <summary>
        /// Give the full path of the embedded DLL into Resources folder and load it
        /// when needed to help delivery as a single executable file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private Assembly FindDLL(object sender, ResolveEventArgs args)
        {
            // Embedded DLLs have to be referenced via their full path
            string dllName = new AssemblyName(args.Name).Name;
   
            if (_libs.ContainsKey(dllName))
            {
                return _libs[dllName];
            }

            // The resource name is Sirius.EmbeddedDLL. plus the simple name plus .dll. A name with
            // no such resource returns null, which lets the runtime fail or try other resolve
            // handlers.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Sirius.EmbeddedDLL." + dllName + ".dll"))
            {
                if (stream == null)
                    return null;

                // The whole resource is read into memory and the assembly is loaded from that byte
                // array, with no file written to disk.
                byte[] buff = new BinaryReader(stream).ReadBytes((int)stream.Length);
                Assembly ret = Assembly.Load(buff);
                _libs[dllName] = ret;

                return ret;
            }


        }
        #endregion Embedded resources




    }



}
