/*
 * Event handlers for the main window, all running on the UI thread and sharing the form's fields.
 * They cover shutdown with an optional restart or setup launch, background diagnostic work and the
 * page navigation buttons. They also cover the front/rear system choice and the sensor spacing and
 * speaker volume pickers. Long-running diagnostic work is handed to a worker thread stored in
 * Execution, with ExecutionTimer enabled and a code written to FunctionInExecution. Configuration
 * edits made while the user flag is set are copied into the System* fields and make btn_upload
 * visible. Every such edit also redraws the bumper, zone or image previews, even when user is
 * false.
 */
using System;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
namespace Sirius
{
	public partial class MainForm : Form
	{
        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown order matters: acquisition is stopped first, then the ECU leaves diagnostic
            // mode, and only then is any restart or setup launch attempted.
            if (GF_getmeasure1.Checked)
            {
                DiagComunicationFunc.StopAcqMeasure(true);
            }
            if (ECUStatus.On)
            {
                DiagComunicationFunc.ExitDiagMode();
            }
            // The restart runs only when a path is set and performRestart is true. If
            // IsApplicationRestart reports failure, this close is cancelled and the user is told
            // to start the program by hand.
            if (!String.IsNullOrEmpty(restartPath) && performRestart && !IsApplicationRestart(restartPath, true))
            {
                e.Cancel = true;
                this.Activate();
                MessageBox.Show("Failed restarting Sirius II!!\nPlease launch it manually.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                // Application.Exit raises FormClosing again. The flag cleared first stops that
                // second pass from trying the restart again.
                performRestart = false;
                Application.Exit();
            }
            // The same cancel-and-exit pattern applies to the updater's setup executable. Clearing
            // StartSetUp before Application.Exit keeps the FormClosing raised by that exit from
            // trying the setup launch a second time.
            if (!String.IsNullOrEmpty(AutoUpdaterDotNET.AutoUpdater.Setup_Path) && AutoUpdaterDotNET.AutoUpdater.StartSetUp && !IsApplicationRestart(AutoUpdaterDotNET.AutoUpdater.Setup_Path, false))
            {
                e.Cancel = true;
                this.Activate();
                MessageBox.Show("Failed starting Sirius II setup!!\nPlease launch it manually.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                AutoUpdaterDotNET.AutoUpdater.StartSetUp = false;
                Application.Exit();
            }
            // Restart and setup state is cleared on every pass, so a later close never repeats a
            // launch that this pass already handled.
            performRestart = false;
            restartPath    = String.Empty;
            AutoUpdaterDotNET.AutoUpdater.Setup_Path  = String.Empty;
            AutoUpdaterDotNET.AutoUpdater.StartSetUp  = false;
        }
        #region Diagnostic Functions
        /// <summary>
        /// Starts background measurement acquisition when the checkbox is turned on by the user.
        /// </summary>
        void GF_getmeasureCheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is disabled on every call, including when it is unchecked or user is
            // false. Nothing in this handler turns it back on.
            GF_getmeasure1.Enabled = false;
            if (user && GF_getmeasure1.Checked)
            {
                try
                {
                    // PM_Polling is stopped before the worker starts, so the polling timer and the
                    // acquisition thread do not run at the same time from this handler.
                    PM_Polling.Enabled = false;
                    // StarAcqMeasureFunc runs on a new thread, so the UI stays responsive. The
                    // thread is kept in Execution, the same field ReloadEEClick uses for its
                    // worker.
                    Execution = new System.Threading.Thread(StarAcqMeasureFunc);
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    // The code 16 goes into FunctionInExecution once the timer is already enabled.
                    // ReloadEEClick follows the same pattern with the value 3000.
                    FunctionInExecution    = 16;
                }
                catch
                {
                    this.Activate();
                    MessageBox.Show("Unexpected error!!! \nThe application will be closed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
            }
        }
        #endregion
        #region Plot Acq Panel
        void GF_getmeasure1Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Main Panel
        /// <summary>
        /// Wakes the device on one thread, checks the serial status, then starts CheckPMMode on the
        /// Execution thread under the ExecutionTimer.
        /// </summary>
        void ReloadEEClick(object sender, EventArgs e)
        {
            WakeUpThread = new System.Threading.Thread(WakeUp);
            WakeUpThread.Start();
            // This sleep, and the one after it, block the UI thread for 200 ms each. The first
            // gives the WakeUp thread time to update PMStatus before it is read below.
            System.Threading.Thread.Sleep(200);
            // If the serial port is not active, the user is only informed. The reload below still
            // goes ahead.
            if (PMStatus == Pas290_DiagComunication.ParkMasterStatus.SerialPortNotActive)
            {
                this.Activate();
                MessageBox.Show("Please disconnect and reconnect ParkMaster!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // WakeUpActive is cleared once the status has been checked. The second sleep then
            // follows, before progress is reset to 0 and the CheckPMMode worker starts.
            WakeUpActive           = false;
            GF_getmeasure1.Enabled = false;
            System.Threading.Thread.Sleep(200);
            DiagComunicationFunc.progress = 0;
            ECUStatus.Color        = System.Drawing.Color.Lime;
            FunctionInExecution    = 3000;
            Execution              = new System.Threading.Thread(CheckPMMode);
            Execution.Start();
            ExecutionTimer.Enabled = true;
        }
        #endregion
        #region Configuration Panel
        #region Configuration Panel Buttons
        /// <summary>
        /// Tree nodes drawn in gray are treated as disabled: expanding them is cancelled, so their
        /// children stay hidden.
        /// </summary>
        void SummaryConfigToUploadBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.ForeColor == System.Drawing.Color.Gray)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The LED colour follows its On state: lime green when on, dark gray when off.
        /// </summary>
        void ActivationByOdometerStatusChange(object sender, EventArgs e)
        {
            if (ActivationByOdometer.On)
            {
                ActivationByOdometer.Color = System.Drawing.Color.LimeGreen;
            }
            else
            {
                ActivationByOdometer.Color = System.Drawing.Color.DarkGray;
            }
        }
        void Display_output_enableStatusChange(object sender, EventArgs e)
        {
            if (Display_output_enable.On)
            {
                Display_output_enable.Color = System.Drawing.Color.LimeGreen;
            }
            else
            {
                Display_output_enable.Color = System.Drawing.Color.DarkGray;
            }
        }
        /// <summary>
        /// Runs before the range tab changes. It sets the zone preview, the tab colour and the
        /// table's row heights for the tab about to be shown (e.NextTab).
        /// </summary>
        void RangesTabPagesCtrlSelectedIndexChanging(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            // TowBarPresent is reset first, so the tow bar is hidden on every tab whose branch
            // below does not set it. For example, any tab that is not blind, dynamic or static
            // ends with it off.
            zoneVisualization1.TowBarPresent = false;
            if (e.NextTab == Blind_Dir_Range_Page)
            {
                // The blind-direction tab always shows the blind zone with the tow bar, whatever
                // the static and dynamic tow-bar LEDs say.
                zoneVisualization1.ShowBlindZone   = true;
                zoneVisualization1.TowBarPresent     = true;
                zoneVisualization1.CurrentZone = Sirius.BumperVisualizationControls.ZoneVisualization.SelectedZone.Other;
                RangesTabPagesCtrl.SelectedTabColor      = Color.DimGray;
				zoneVisualization1.redrawGraph();
				// Drawing is suspended while the rows are rebuilt, so the table is not redrawn
				// between Clear and the three Adds. On this tab the middle row takes 32 percent
				// instead of 16.
				SuspendDrawing(tbl_Page4_main_ctrls);
				tbl_Page4_main_ctrls.RowStyles.Clear();
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 32F));
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 58F));
                ResumeDrawing(tbl_Page4_main_ctrls);
            }
            else
            {
                zoneVisualization1.ShowBlindZone = false;
                if (e.NextTab == Dynamic_Range_Page)
                {
                    zoneVisualization1.CurrentZone      = Sirius.BumperVisualizationControls.ZoneVisualization.SelectedZone.Dynamic;
                    RangesTabPagesCtrl.SelectedTabColor            = Color.Green;
                    // On the dynamic and static tabs the tow bar follows that tab's own LED,
                    // DrawTBRangeDynamic or DrawTBRangeStatic.
                    zoneVisualization1.TowBarPresent = DrawTBRangeDynamic.On;
                }
                else if (e.NextTab == Static_Range_Page)
                {
                    zoneVisualization1.CurrentZone      = Sirius.BumperVisualizationControls.ZoneVisualization.SelectedZone.Static;
                    RangesTabPagesCtrl.SelectedTabColor            = Color.Yellow;
                    zoneVisualization1.TowBarPresent = DrawTBRangeStatic.On;
                }
                else
                {
                    zoneVisualization1.CurrentZone      = Sirius.BumperVisualizationControls.ZoneVisualization.SelectedZone.Other;
                    RangesTabPagesCtrl.SelectedTabColor            = Color.Red;
                }
                zoneVisualization1.redrawGraph();
                // Row heights go back to 8/16/76 percent only when leaving the blind tab. Moving
                // between other tabs leaves the layout unchanged, since it is already in that
                // form.
                if (e.CurrentTab == Blind_Dir_Range_Page)
                {
                    SuspendDrawing(tbl_Page4_main_ctrls);
                    tbl_Page4_main_ctrls.RowStyles.Clear();
                    tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
                    tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
                    tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 76F));
                    ResumeDrawing(tbl_Page4_main_ctrls);
                }
            }
        }
        #endregion
        #region Configuration Panel Functions
        /// <summary>
        /// Recomputes the configuration only while the third page's table is inside Main_Panel. A
        /// bumper change on any other page leaves it to be done later.
        /// </summary>
        void SensorsDistanceVisualization1bumperChanged(object sender, EventArgs e)
        {
            if (Main_Panel.Controls.Contains(tbl_3rd_Page))
            {
                AdjustConfigurations();
            }
        }
        /// <summary>
        /// Reads the LED state from sender, so it works for whichever LedCtrlWithText raises it. A
        /// sender of any other type makes the cast throw InvalidCastException.
        /// </summary>
        void DrawTBRangeStaticStatusChange(object sender, EventArgs e)
        {
            CustomCtrls.LedCtrlWithText ledtmp = (CustomCtrls.LedCtrlWithText)sender;
            zoneVisualization1.TowBarPresent = ledtmp.On;
            zoneVisualization1.redrawGraph();
        }
        void Led_Activation_by_15StatusChange(object sender, EventArgs e)
        {
            if (led_Activation_by_15.On)
            {
                led_Activation_by_15.Color = System.Drawing.Color.LimeGreen;
            }
            else
            {
                led_Activation_by_15.Color = System.Drawing.Color.DarkGray;
            }
        }
        /// <summary>
        /// After a timeout choice is committed, focus moves to the ECUStatus control, so the combo
        /// box no longer holds the keyboard focus.
        /// </summary>
        void Ctrl_TimeOutSelectionChangeCommitted(object sender, EventArgs e)
        {
            ECUStatus.Focus();
        }
        #endregion
        #endregion
        #region Main form Events
        /// <summary>
        /// Runs once the form is first displayed. It loads the local XML, restarts the data-linker
        /// search from a clean state and starts the auto-updater.
        /// </summary>
        void MainFormShown(object sender, EventArgs e)
        {
            InitLoadLocalXML();
            this.Activate();
            // The finder's results, driver flag, version (0.0) and completion flag are reset
            // before StartSearching, so values from any earlier search are not read as current.
            DataLinkerFinder.DataLinkerFound.Clear();
            DataLinkerFinder.DataLinkerDriverIsInstalled = false;
            DataLinkerFinder.DrvVersion            = new Version("0.0");
            DataLinkerFinder.SearchingIsComplete   = false;
            DataLinkerFinder.StartSearching();
            // The updater is set so the user cannot pick the reminder delay: "remind later" always
            // means 2 minutes.
            AutoUpdaterDotNET.AutoUpdater.LetUserSelectRemindLater = false;
            AutoUpdaterDotNET.AutoUpdater.RemindLaterTimeSpan      = AutoUpdaterDotNET.AutoUpdater.RemindLaterFormat.Minutes;
            AutoUpdaterDotNET.AutoUpdater.RemindLaterAt            = 2;
            AutoUpdaterDotNET.AutoUpdater.UpdateFinished           = false;
            AutoUpdaterDotNET.AutoUpdater.Start(XML_RemoteFileName, InstalledVersions, LogIn, PassWord,Server_Folder,Server_Url);
            // UpDateTimer is enabled last, after both the search and the updater have been
            // started.
            UpDateTimer.Enabled = true;
        }
        #endregion
        #region Navigation Buttons
        /// <summary>
        /// Moves one page back. Page 7 sits outside the normal sequence, so Back from it jumps
        /// straight to page 0.
        /// </summary>
        void Btn_BackClick(object sender, EventArgs e)
        {
            int LastPage = currentPage;
            if (currentPage == 7)
            {
                currentPage = 0;
            }
            else
            {
                currentPage -= 1;
            }
            // Back is hidden on page 0. For example, leaving page 1 or page 7 hides it.
            if (currentPage == 0)
            {
                btn_Back.Visible = false;
            }
            else
            {
                btn_Back.Visible = true;
            }
            // Next stays visible for every page below 9 and is hidden from 9 upward.
            if (currentPage < 9)
            {
                btn_Next.Visible = true;
            }
            else
            {
                btn_Next.Visible = false;
            }
            // changePage receives the page being left, while currentPage already holds the
            // destination.
            changePage(LastPage);
        }
        /// <summary>
        /// Moves one page forward. From page 7 it goes to page 6 rather than 8, so page 7 returns
        /// into the sequence on either side.
        /// </summary>
        void Btn_NextClick(object sender, EventArgs e)
        {
            int LastPage = currentPage;
            if (currentPage == 7)
            {
                currentPage = 6;
            }
            else
            {
                currentPage += 1;
            }
            // Next is always shown after a forward move, and Back is shown for any page above 0.
            btn_Next.Visible = true;
            if (currentPage > 0)
            {
                btn_Back.Visible = true;
            }
            else
            {
                btn_Back.Visible = false;
            }
            changePage(LastPage);
        }
        #endregion
        #region System Front-Rear Led Events
        /// <summary>
        /// Front and rear are kept mutually exclusive: the front LED's new state decides the other
        /// LED's state and SystemModeFront, and the configuration pages are rebuilt for that mode.
        /// </summary>
        void LedCtrl_FrontStatusChange(object sender, EventArgs e)
        {
            if (user)
            {
                btn_upload.Visible = true;
                if (LedCtrl_Front.On)
                {
                    // user is cleared while the rear LED is switched. If that switch raises the
                    // rear LED's StatusChange, that handler does nothing because it acts only when
                    // user is true, so the two handlers do not call each other back and forth.
                    user = false;
                    LedCtrl_Rear.On = false;
                    LedCtrl_Rear.Color = System.Drawing.Color.WhiteSmoke;
                    LedCtrl_Front.Color = System.Drawing.Color.LimeGreen;
                    SystemModeFront = true;
                    user = true;
                }
                else
                {
                    user = false;
                    LedCtrl_Rear.On = true;
                    LedCtrl_Front.Color = System.Drawing.Color.WhiteSmoke;
                    LedCtrl_Rear.Color = System.Drawing.Color.LimeGreen;
                    SystemModeFront = false;
                    user = true;
                }
                // The argument is true when the front mode is now selected. The rear handler
                // passes !LedCtrl_Rear.On so that it means the same thing there.
                ReSetConfigToUpload(LedCtrl_Front.On);
                // The range tabs are reset to the dynamic page with a green tab colour, and the
                // blind zone and tow bar are hidden. The row heights are set to the 8/16/76 layout
                // that goes with non-blind tabs.
                RangesTabPagesCtrl.SelectedTab = Dynamic_Range_Page;
                RangesTabPagesCtrl.SelectedTabColor = Color.Green;
                zoneVisualization1.ShowBlindZone = false;
                zoneVisualization1.TowBarPresent = false;
                zoneVisualization1.redrawGraph();
                SuspendDrawing(tbl_Page4_main_ctrls);
                tbl_Page4_main_ctrls.RowStyles.Clear();
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 76F));
                ResumeDrawing(tbl_Page4_main_ctrls);
                RedrawPage3();
                RedrawPage4();
                AdjustConfigurations();
                // Sensitivity is checked against the data read from the ECU, unless the page 1
                // indicator shows a configuration file was loaded. In that case the file's data is
                // used.
                if (!Ind_Page_1_fileLoaded.On)
                {
                    checkSensitivityInUse(EEDataFromECU, true);
                }
                else
                {
                    checkSensitivityInUse(EEDataFromCFG, true);
                }
                // The preview image is chosen from the sensitivity index: 0, 1 and 2 give the low,
                // medium and high images for the current side. Any other index, including -1 for
                // no selection, gives the custom image.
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
            }
            // Focus goes to Next whether or not the change came from the user.
            btn_Next.Focus();
        }
        /// <summary>
        /// The rear handler mirrors the front one with the roles swapped. Its StatusChange checks
        /// the same user flag, which keeps the pair from triggering each other.
        /// </summary>
        void LedCtrl_RearStatusChange(object sender, EventArgs e)
        {
            if (user)
            {
                btn_upload.Visible = true;
                if (LedCtrl_Rear.On)
                {
                    // The front LED is switched while user is false for the same reason as in the
                    // front handler, and user is set back to true right after.
                    user = false;
                    LedCtrl_Front.On = false;
                    LedCtrl_Front.Color = System.Drawing.Color.WhiteSmoke;
                    LedCtrl_Rear.Color = System.Drawing.Color.LimeGreen;
                    SystemModeFront = false;
                    user = true;
                }
                else
                {
                    user = false;
                    LedCtrl_Front.On = true;
                    LedCtrl_Rear.Color = System.Drawing.Color.WhiteSmoke;
                    LedCtrl_Front.Color = System.Drawing.Color.LimeGreen;
                    SystemModeFront = true;
                    user = true;
                }
                // Passing !LedCtrl_Rear.On gives true for front mode, the same meaning the front
                // handler's argument has.
                ReSetConfigToUpload(!LedCtrl_Rear.On);
                RangesTabPagesCtrl.SelectedTab = Dynamic_Range_Page;
                RangesTabPagesCtrl.SelectedTabColor = Color.Green;
                zoneVisualization1.ShowBlindZone = false;
                zoneVisualization1.TowBarPresent = false;
                zoneVisualization1.redrawGraph();
                SuspendDrawing(tbl_Page4_main_ctrls);
                tbl_Page4_main_ctrls.RowStyles.Clear();
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 16F));
                tbl_Page4_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 76F));
                ResumeDrawing(tbl_Page4_main_ctrls);
                RedrawPage3();
                RedrawPage4();
                AdjustConfigurations();
                // The sensitivity data source is picked here in the same way as in the front
                // handler: ECU data unless a file is marked as loaded.
                if (!Ind_Page_1_fileLoaded.On)
                {
                    checkSensitivityInUse(EEDataFromECU,true);
                }
                else
                {
                    checkSensitivityInUse(EEDataFromCFG, true);
                }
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
            }
            btn_Next.Focus();
        }
        #endregion
        #region Page 3
        #region System sensor mounting distances
        /// <summary>
        /// Index 0 to 4 picks one of the five spacing values FirstDist_par..FifthDist_par for the
        /// rear centre gap. The bumper width is then recalculated from the sensor count.
        /// </summary>
        void Dist_Rear_Center_parSelectionChangeCommitted(object sender, EventArgs e)
        {
            // The stored value changes, and the upload button appears, only for a user edit that
            // differs from it. The preview below is updated in every case.
            if (user && SystemSensorDistanceCentralRear != Dist_Rear_Center_par.SelectedIndex)
            {
                SystemSensorDistanceCentralRear  = Dist_Rear_Center_par.SelectedIndex;
                btn_upload.Visible = true;
            }
            // An index outside 0 to 4, such as -1, leaves Rear_Distance_Center unchanged.
            switch (Dist_Rear_Center_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Rear_Distance_Center = Convert.ToDouble(FirstDist_par.Value);
                    break;
                case 1:
                    sensorsDistanceVisualization1.Rear_Distance_Center = Convert.ToDouble(SecondDist_par.Value);
                    break;
                case 2:
                    sensorsDistanceVisualization1.Rear_Distance_Center = Convert.ToDouble(ThirdDist_par.Value);
                    break;
                case 3:
                    sensorsDistanceVisualization1.Rear_Distance_Center = Convert.ToDouble(FourthDist_par.Value);
                    break;
                case 4:
                    sensorsDistanceVisualization1.Rear_Distance_Center = Convert.ToDouble(FifthDist_par.Value);
                    break;
            }
            double DRCUCTVal = 0;
            // MinValue is lowered to 0 before Value is written, so a new width below the old lower
            // bound is not held at that bound if the control enforces it.
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = 0;
            switch (SystemSensorNumber)
            {
                // With 4 sensors the width is centre + 2 × side. Below 120 it is set to 130,
                // otherwise to that sum + 6. For example, centre 40 and side 50 give 140, so the
                // width is 146, while centre 30 and side 40 give 110, so it is 130.
                case 4:
                    DRCUCTVal = sensorsDistanceVisualization1.Rear_Distance_Center + (sensorsDistanceVisualization1.Rear_Distance_Side * 2);
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                // With 3 sensors only the side gaps count. For example, side 50 gives 100, so the
                // width is 130, and side 70 gives 140, so it is 146.
                case 3:
                    DRCUCTVal = sensorsDistanceVisualization1.Rear_Distance_Side * 2;
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                // With 2 sensors the value is the room from the sensor to the bumper edge, (width
                // − centre) / 2, using the current width. When that room is between 30 and 55
                // inclusive, the width is left as it is. For example, width 150 with centre 80
                // gives 35, so nothing changes.
                case 2:
                    DRCUCTVal = (sensorsDistanceVisualization1.BumperWidth / 2) - (sensorsDistanceVisualization1.Rear_Distance_Center / 2);
                    if (DRCUCTVal > 0)
                    {
                        if (DRCUCTVal < 30 || DRCUCTVal > 55)
                        {
                            // When the room is outside 30 to 55, the width becomes (centre/2 + 35)
                            // × 2, with 130 as the floor. For example, width 200 with centre 40
                            // gives room 80, then (20+35)×2 = 110, so the width is 130.
                            DRCUCTVal = ((sensorsDistanceVisualization1.Rear_Distance_Center/2) + 35) * 2;
                            if (DRCUCTVal < 130)
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            }
                            else
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                            }
                        }
                    }
                    else
                    {
                        // When the room is zero or negative, so the centre gap is as wide as the
                        // bumper or wider, the same formula is applied. For example, width 100
                        // with centre 120 gives (60+35)×2 = 190.
                        DRCUCTVal = ((sensorsDistanceVisualization1.Rear_Distance_Center / 2) + 35) * 2;
                        if (DRCUCTVal < 130)
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                        }
                        else
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                        }
                    }
                    break;
            }
            // MinValue is then set to BumperWidth as read back after the update, and the preview
            // is redrawn with the new spacing.
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = sensorsDistanceVisualization1.BumperWidth;
            sensorsDistanceVisualization1.redrawGraph();
            btn_Next.Focus();
        }
        /// <summary>
        /// Handles the rear side gap the same way: index 0 to 4 picks a spacing value, the stored
        /// value and upload button change only on a real user edit, and the bumper width is
        /// recalculated.
        /// </summary>
        void Dist_Rear_Side_parSelectionChangeCommitted(object sender, EventArgs e)
        {
            if (user && SystemSensorDistanceSideRear != Dist_Rear_Side_par.SelectedIndex)
            {
                SystemSensorDistanceSideRear  = Dist_Rear_Side_par.SelectedIndex;
                btn_upload.Visible = true;
            }
            switch (Dist_Rear_Side_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Rear_Distance_Side = Convert.ToDouble(FirstDist_par.Value);
                    break;
                case 1:
                    sensorsDistanceVisualization1.Rear_Distance_Side = Convert.ToDouble(SecondDist_par.Value);
                    break;
                case 2:
                    sensorsDistanceVisualization1.Rear_Distance_Side = Convert.ToDouble(ThirdDist_par.Value);
                    break;
                case 3:
                    sensorsDistanceVisualization1.Rear_Distance_Side = Convert.ToDouble(FourthDist_par.Value);
                    break;
                case 4:
                    sensorsDistanceVisualization1.Rear_Distance_Side = Convert.ToDouble(FifthDist_par.Value);
                    break;
            }
            double DRCUCTVal                                              = 0;
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = 0;
            // The width rules match the rear centre handler. The 4- and 3-sensor cases depend on
            // the side gap just set, while the 2-sensor case uses only the centre gap and the
            // current width.
            switch (SystemSensorNumber)
            {
                case 4:
                    DRCUCTVal = sensorsDistanceVisualization1.Rear_Distance_Center + (sensorsDistanceVisualization1.Rear_Distance_Side * 2);
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                case 3:
                    DRCUCTVal = sensorsDistanceVisualization1.Rear_Distance_Side * 2;
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                case 2:
                    DRCUCTVal = (sensorsDistanceVisualization1.BumperWidth / 2) - (sensorsDistanceVisualization1.Rear_Distance_Center / 2);
                    if (DRCUCTVal > 0)
                    {
                        if (DRCUCTVal < 30 || DRCUCTVal > 55)
                        {
                            DRCUCTVal = ((sensorsDistanceVisualization1.Rear_Distance_Center / 2) + 35) * 2;
                            if (DRCUCTVal < 130)
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            }
                            else
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                            }
                        }
                    }
                    else
                    {
                        // In the case where the room is zero or negative, the floor test here uses
                        // 125. So (centre/2 + 35) × 2 values from 125 up to 130 are written as
                        // they are, and lower ones become 130.
                        DRCUCTVal = ((sensorsDistanceVisualization1.Rear_Distance_Center / 2) + 35) * 2;
                        if (DRCUCTVal < 125)
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                        }
                        else
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                        }
                    }
                    break;
            }
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = sensorsDistanceVisualization1.BumperWidth;
            sensorsDistanceVisualization1.redrawGraph();
            btn_Next.Focus();
        }
        /// <summary>
        /// Front counterpart of the rear centre handler. It stores SystemSensorDistanceCentralFront
        /// and drives Front_Distance_Center, then applies the same width rules using the front
        /// gaps.
        /// </summary>
        void Dist_Front_Center_parSelectionChangeCommitted(object sender, EventArgs e)
        {
            if (user && SystemSensorDistanceCentralFront != Dist_Front_Center_par.SelectedIndex)
            {
                SystemSensorDistanceCentralFront  = Dist_Front_Center_par.SelectedIndex;
                btn_upload.Visible = true;
            }
            switch (Dist_Front_Center_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Front_Distance_Center = Convert.ToDouble(FirstDist_par.Value);
                    break;
                case 1:
                    sensorsDistanceVisualization1.Front_Distance_Center = Convert.ToDouble(SecondDist_par.Value);
                    break;
                case 2:
                    sensorsDistanceVisualization1.Front_Distance_Center = Convert.ToDouble(ThirdDist_par.Value);
                    break;
                case 3:
                    sensorsDistanceVisualization1.Front_Distance_Center = Convert.ToDouble(FourthDist_par.Value);
                    break;
                case 4:
                    sensorsDistanceVisualization1.Front_Distance_Center = Convert.ToDouble(FifthDist_par.Value);
                    break;
            }
            double DRCUCTVal = 0;
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = 0;
            // With 4 sensors the front width is centre + 2 × side, or 130 when that is below 120.
            // For example, centre 60 and side 40 give 140, so the width is 146.
            switch (SystemSensorNumber)
            {
                case 4:
                    DRCUCTVal = sensorsDistanceVisualization1.Front_Distance_Center + (sensorsDistanceVisualization1.Front_Distance_Side * 2);
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                case 3:
                    DRCUCTVal = sensorsDistanceVisualization1.Front_Distance_Side * 2;
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                case 2:
                    // With 2 sensors the room (width − centre) / 2 decides the case. For example,
                    // width 120 with centre 100 gives 10, which is below 30, so the width becomes
                    // (50+35)×2 = 170.
                    DRCUCTVal = (sensorsDistanceVisualization1.BumperWidth / 2) - (sensorsDistanceVisualization1.Front_Distance_Center / 2);
                    if (DRCUCTVal > 0)
                    {
                        if (DRCUCTVal < 30 || DRCUCTVal > 55)
                        {
                            DRCUCTVal = ((sensorsDistanceVisualization1.Front_Distance_Center / 2) + 35) * 2;
                            if (DRCUCTVal < 130)
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            }
                            else
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                            }
                        }
                    }
                    else
                    {
                        DRCUCTVal = ((sensorsDistanceVisualization1.Front_Distance_Center / 2) + 35) * 2;
                        if (DRCUCTVal < 130)
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                        }
                        else
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                        }
                    }
                    break;
            }
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = sensorsDistanceVisualization1.BumperWidth;
            sensorsDistanceVisualization1.redrawGraph();
            btn_Next.Focus();
        }
        /// <summary>
        /// Front counterpart of the rear side handler. It stores SystemSensorDistanceSideFront,
        /// updates Front_Distance_Side and recalculates the width with the front gaps.
        /// </summary>
        void Dist_Front_Side_parSelectionChangeCommitted(object sender, EventArgs e)
        {
            if (user && SystemSensorDistanceSideFront != Dist_Front_Side_par.SelectedIndex)
            {
                SystemSensorDistanceSideFront  = Dist_Front_Side_par.SelectedIndex;
                btn_upload.Visible = true;
            }
            switch (Dist_Front_Side_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Front_Distance_Side = Convert.ToDouble(FirstDist_par.Value);
                    break;
                case 1:
                    sensorsDistanceVisualization1.Front_Distance_Side = Convert.ToDouble(SecondDist_par.Value);
                    break;
                case 2:
                    sensorsDistanceVisualization1.Front_Distance_Side = Convert.ToDouble(ThirdDist_par.Value);
                    break;
                case 3:
                    sensorsDistanceVisualization1.Front_Distance_Side = Convert.ToDouble(FourthDist_par.Value);
                    break;
                case 4:
                    sensorsDistanceVisualization1.Front_Distance_Side = Convert.ToDouble(FifthDist_par.Value);
                    break;
            }
            double DRCUCTVal                                              = 0;
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = 0;
            // For 4 and 3 sensors the new side gap drives the result. For 2 sensors the side gap
            // plays no part, and only the front centre gap and the current width count.
            switch (SystemSensorNumber)
            {
                case 4:
                    DRCUCTVal = sensorsDistanceVisualization1.Front_Distance_Center + (sensorsDistanceVisualization1.Front_Distance_Side * 2);
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                case 3:
                    DRCUCTVal = sensorsDistanceVisualization1.Front_Distance_Side * 2;
                    if (DRCUCTVal < 120)
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                    }
                    else
                    {
                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal + 6;
                    }
                    break;
                case 2:
                    DRCUCTVal = (sensorsDistanceVisualization1.BumperWidth / 2) - (sensorsDistanceVisualization1.Front_Distance_Center / 2);
                    if (DRCUCTVal > 0)
                    {
                        if (DRCUCTVal < 30 || DRCUCTVal > 55)
                        {
                            DRCUCTVal = ((sensorsDistanceVisualization1.Front_Distance_Center / 2) + 35) * 2;
                            if (DRCUCTVal < 130)
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            }
                            else
                            {
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                            }
                        }
                    }
                    else
                    {
                        DRCUCTVal = ((sensorsDistanceVisualization1.Front_Distance_Center / 2) + 35) * 2;
                        if (DRCUCTVal < 130)
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                        }
                        else
                        {
                            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = DRCUCTVal;
                        }
                    }
                    break;
            }
            // As in the other spacing handlers, the lower bound is raised to the resulting
            // BumperWidth before the redraw.
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = sensorsDistanceVisualization1.BumperWidth;
            sensorsDistanceVisualization1.redrawGraph();
            btn_Next.Focus();
        }
        #endregion
        #region System acoustic signal
        /// <summary>
        /// Stores a user-changed speaker volume and shows the matching speaker image.
        /// </summary>
        void ECU_Sound_vol_valSelectionChangeCommitted(object sender, EventArgs e)
        {
            // The volume is stored, and the upload button shown, only when the user picks a value
            // different from SystemSpkVolume.
            if (user && SystemSpkVolume != ECU_Sound_vol_val.SelectedIndex)
            {
                SystemSpkVolume = ECU_Sound_vol_val.SelectedIndex;
                btn_upload.Visible = true;
            }
            // Indexes 0, 1 and 2 map to the low, medium and high images. Any other index leaves
            // the current image as it is.
            switch (ECU_Sound_vol_val.SelectedIndex)
            {
                case 0:
                    Img_Spk.Image = Img_Spk_Low.Image;
                    break;
                case 1:
                    Img_Spk.Image = Img_Spk_Med.Image;
                    break;
                case 2:
                    Img_Spk.Image = Img_Spk_High.Image;
                    break;
            }
            btn_Next.Focus();
        }
        #endregion
        #endregion
    }
}
