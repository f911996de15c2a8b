/*
 * Drives the MainForm wizard from its event handlers. On startup, a timer tick waits for the
 * device search and the auto-update, checks the DataLinker driver and the ReadMe, opens the serial
 * port and swaps the logo for page 0. Background threads held in Execution do the slow jobs
 * (loading a factory CFG, writing the whole EEPROM, re-flash restore); each start sets
 * FunctionInExecution, enables ExecutionTimer and, for some jobs, shows a progress box. Page
 * changes set currentPage to the target before calling changePage with the page being left. The
 * zone handlers push each value into zoneVisualization1, then tighten neighbouring controls'
 * Min/Max so the zones keep their order.
 */
using System;
using System.Collections.Generic;  //for 'stack'
using System.IO;                   // for 'StreamWriter'
using System.Windows.Forms;
using System.Security;            // for 'SecureString'
using System.Drawing;
using System.Threading;
using System.Linq;



using CustomMessageBox;
using CustomMessageBoxPB;
using AutoUpdaterDotNET;
using CanDeviceFinder;

using ICSharpCode.SharpZipLib.Zip;  // for unziping

using Sirius.BarCtrls;
using Sirius.InfoPublisherClass;


namespace Sirius
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {

        #region EVENTS CONTROLLER
        /// <summary>
        /// Evento disparado al seleccionar una sensibilidad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Sensitivity_SelectionSelectionChangeCommitted(object sender, EventArgs e)
        {
            // The user flag gates saving. The stored sensitivity and the upload button change only
            // when the flag is set and the index differs from SystemSensitivity. Re-committing the
            // same index leaves btn_upload as it was.
            if ((user) && (SystemSensitivity != Sensitivity_Selection.SelectedIndex))
            {
                // Only a real change reaches here, so btn_upload appears only after the user picks
                // a value that differs from the stored one.
                SystemSensitivity = Sensitivity_Selection.SelectedIndex;    // guarda sensibilidad
                btn_upload.Visible = true;
            }

            // The preview image is refreshed whether or not the value was saved, so it always
            // matches the combo box. SystemModeFront false selects the set of images whose names
            // contain _R_; true selects the set whose names contain _F_.
            if (SystemModeFront==false)   // trasero (index-3)
            {
                // Indexes 0, 1 and 2 map to the Low, Med and High images. Any other index,
                // including -1 when nothing is selected, falls to the custom image.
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
                    // Every index above 2 shares this single image, so new list entries show it
                    // until a case is added for them.
                    default:
                        Img_Sensitivity.Image = Img_Sensitivity_R_custom.Image;
                        break;
                }
            }
            else
            {

               // Same index mapping as the branch above, drawn from the front image set.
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
            // Moving focus to Next lets the user go on to the following page straight after
            // committing a choice.
            btn_Next.Focus();
        } // end Sensitivity_SelectionSelectionChangeCommitted


        /// <summary>
        /// Jumps straight to page 8 or page 7, depending on whether the End button's caption
        /// contains "Test". The pattern is the same in both branches: save the current page, set
        /// currentPage to the target, fix the navigation buttons, then call changePage with the
        /// saved page.
        /// </summary>
        void Btn_EndClick(object sender, EventArgs e)
        {
            int tmpPage;

            // The caption decides the destination, so whatever code sets btn_End.Text also decides
            // whether this button opens the test page or the end page.
            if (btn_End.Text.Contains("Test"))
            {
                // tmpPage keeps the page being left, because changePage is given that page while
                // currentPage already holds the target.
                tmpPage = currentPage;  // last page visited
                // The target is assigned before the visibility checks below, so those checks test
                // the new page (8), not the old one.
                currentPage = 8;        // set test page
                
                // currentPage is 8 here, so this takes the else branch and Next is made visible;
                // the lines after changePage hide it again for the test page.
                if (currentPage==7)     // last page
                  btn_Next.Visible = false;
                else
                  btn_Next.Visible = true;
                
                // With currentPage at 8 this condition holds, so Back is shown and the user can
                // leave the test page.
                if (currentPage > 1)     // avoid first page (0),config/cfg files
                    btn_Back.Visible = true;
                else
                    btn_Back.Visible = false;
                    
                // changePage receives the page being left; the destination has to be in
                // currentPage already.
                changePage(tmpPage);               // change to test page
                // Both redraws run after the page switch, so pages 3 and 4 show text for the
                // current mode when the user returns to them.
                RedrawPage3();                     // change mode text
                RedrawPage4();                     // change mode text
                
                // These run after changePage, so they take effect whatever changePage did to Next
                // and End.
                btn_Next.Visible = false;          // not necessary in test page
                btn_End.Visible = false;
            }
            else
            {
                // Same pattern as the test branch: remember the page being left, then set the end
                // page as the target.
                tmpPage = currentPage;  // last page visited
                // The end page is 7. ResetTimerTick treats a last page of 7 as a reason to go back
                // to page 0.
                currentPage = 7;        // set end page
                
                // currentPage is 7 here, so this test is false and Next stays visible on the end
                // page.
                if (currentPage==6)     // last page
                  btn_Next.Visible = false;
                else
                  btn_Next.Visible = true;

                // Any page above 0 gets a Back button; only page 0 hides it.
                if (currentPage > 0)     // avoid first page (0),config/cfg files
                    btn_Back.Visible = true;
                else
                    btn_Back.Visible = false;
                    
                // As in the test branch, changePage gets the previous page and currentPage already
                // holds 7.
                changePage(tmpPage);               // change to end page
                RedrawPage3();                     // change mode text
                RedrawPage4();                     // change mode text
            }

        } // end Btn_EndClick


        /// <summary>
        /// Function called when 'Update' button is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Btn_uploadClick(object sender, EventArgs e)
        {
            // The EEPROM image to write is built from one of two sources. While the page-1
            // file-loaded indicator is on, it uses the data read from the CFG file; otherwise it
            // uses the data read from the ECU. Either way BuildEEConfig2write produces
            // EEData2Write, which WriteWholeEEFunc then writes.
            if (Ind_Page_1_fileLoaded.On == true)
            {
                // when update a configuraction from file,it's necessary to update a few cells
                EEData2Write = BuildEEConfig2write(EEDataFromCFG);
            }
            else
            {
                // Without a loaded file, the base is the configuration last read from the
                // connected ECU.
                EEData2Write = BuildEEConfig2write(EEDataFromECU);
            }
            // The job code is set before the thread starts, so it is already in place when
            // ExecutionTimer starts ticking.
            FunctionInExecution = 4;        // Update EEprom connected to a vihicule.
            // Polling is disabled so that no new poll request is issued while the write thread
            // holds the link.
            PM_Polling.Enabled = false;     // stop polling request
            // Blocks the UI thread for 50 ms between stopping the poll timer and starting the
            // write thread.
            Thread.Sleep(50);               // wait for some time

            // Clears the shared progress counter, so a value left over from an earlier job is not
            // read as progress of this write.
            DiagComunicationFunc.progress = 0;      // not necesary, but for security

            // The write runs on its own thread, so the UI thread stays free to run ExecutionTimer
            // and the progress box while the EEPROM is written.
            Execution = new Thread(WriteWholeEEFunc);
            Execution.Start();
            // ExecutionTimer is enabled only after Start, so each tick sees a thread that has
            // already been launched.
            ExecutionTimer.Enabled = true;
            // The progress box is shown last, after the job is under way; its numeric argument is
            // passed through as it stands.
            CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Updating ParkMaster,please wait!!!",
                                                    512,
                                                    this.Icon,
                                                    largeIcon,
                                                    smallIcon);
        } // end Btn_uploadClick


        /// <summary>
        /// Function executed at the end of each time that conectivity
        /// check has executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ResetTimerTick(object sender, EventArgs e)
        {
            int tmpPage;
            
            // Each tick adds 100 to the progress box until it reaches MaxValue. The reset block
            // runs on the first tick that finds Progress at or past MaxValue, so how many ticks
            // that takes depends on MaxValue and the timer interval.
            if (CustomMessageBoxPB.MyCustomMessageBoxPB.Progress 
                < CustomMessageBoxPB.MyCustomMessageBoxPB.MaxValue)
                CustomMessageBoxPB.MyCustomMessageBoxPB.Progress += 100;
            else
            {
                tmpPage = currentPage;
                // The timer is stopped first, so the reset below runs only once per start of
                // ResetTimer.
                ResetTimer.Enabled = false;                           // stoping timer
                // The ECU LED goes dark grey and the status text shows that diagnostics are off,
                // because the configuration read earlier is no longer treated as current.
                led_EEpromFromECU.On = false;                         // status with no config !!!
                led_EEpromFromECU.Color = Color.DarkGray;
                ECUStatus.TextColorOff = Color.MediumBlue;       // update text status
                ECUStatus.TextOff = "Diagnostic not active";

                // Control buttons
                btn_Next.Enabled = false;                        // disable buttons
                // Next and End stay disabled until something enables them again.
                btn_End.Enabled = false;
                // Closes the progress box opened for the connectivity check now that the wait has
                // run out.
                CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();   // close ,autoclosing after no connectivity
                
                // Leaving the end page (7) goes back to page 0; any other page steps back one. For
                // example, from page 3 currentPage becomes 2, and from page 1 it becomes 0.
                if (tmpPage == 7) currentPage = 0;                // last page = end page
                else currentPage = currentPage - 1;               // execute new connnectivity check
                // Back is hidden only on page 0, the same rule the other navigation code uses.
                if (currentPage == 0)
                {
                    btn_Back.Visible = false;                     // can't back from the first
                }
                else
                {
                    btn_Back.Visible = true;                      // to be able to 'back'
                }
                // Next is shown on any page below 9; pages 0 to 8 all get it.
                if (currentPage < 9)
                {
                    btn_Next.Visible = true;                      // last page
                }
                else
                {
                    btn_Next.Visible = false;
                }
                // changePage gets the page being left, with currentPage already set to the target,
                // as in Btn_EndClick.
                changePage(tmpPage);
            }
        }   // end of ResetTimertick



        /// <summary>
        /// Function called to restore a configuration previously save in a file
        /// with the last updated.
        /// Task:
        ///    - search file with a hardcoded name
        ///    - call thread to go through it and save in structre ...
        /// </summary>
        void UpdateCfg4ReFlash()
        {
            // Used as a prefix: the CFG path constant is appended directly to this folder string,
            // with no separator added here.
            string appfolder = Path.GetDirectoryName(Application.ExecutablePath);
            
            // SenN picks which factory file is restored: 2, 3 or 4 pick the matching path.
            switch (SenN)
            {
                case 2: LoadFileDialog.FileName = (appfolder+CFG2Path);
                    break;
                case 3: LoadFileDialog.FileName = (appfolder+CFG3Path);
                    break;
                case 4: LoadFileDialog.FileName = (appfolder+CFG4Path);
                    break;
                // Any other SenN value, including 0 or values above 4, falls back to the 4-sensor
                // factory file.
                default: 
                    LoadFileDialog.FileName = (appfolder+CFG4Path);
                    break;
            }
            
            
            // The thread starts only if the chosen file exists. Otherwise the user gets a warning
            // and the restore does not take place.
            if (File.Exists(LoadFileDialog.FileName))
            {
                // The job code 1001 is set before the thread starts, the same order
                // Btn_uploadClick uses.
                FunctionInExecution = 1001;
                
                // UpdateEE4Reflash runs on its own thread. It reads the factory file named in
                // LoadFileDialog.FileName, so that field must not change while the job runs.
                Execution = new Thread(UpdateEE4Reflash);
                Execution.Start();
                ExecutionTimer.Enabled = true;
                // The progress box shown while the restore runs uses the same numeric argument as
                // the update box.
                CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Erasing ParkMaster configuration,please wait!!!",
                                                        512,
                                                        this.Icon,
                                                        largeIcon,
                                                        smallIcon);
            }
            else
            {
                // Brings the form to the front so the warning is not hidden behind another window.
                this.Activate();
             string a = "The Factory configuration not found"+
                        "\nParkmaster will not be update!!";
             string caption = "Warning";
             MessageBox.Show(a, caption,
                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                 MessageBoxDefaultButton.Button1);
            } // end else-if (File.Exists(LoadFileDialog.FileName))
        } // end UpdateCfg4ReFlash
        #endregion


        #region CONFIGURATION FILE
        /// <summary>
        /// Loads the factory 2-sensor configuration from the application folder, with no file
        /// dialog shown. LoadCFG3SClick and LoadCFG4SClick follow the same steps for their own
        /// files.
        /// </summary>
        void LoadCFG2SClick(object sender, EventArgs e)
        {
            string appfolder = Path.GetDirectoryName(Application.ExecutablePath);
            
            // The dialog's FileName field carries the path to the loader thread, which reads it
            // from there.
            LoadFileDialog.FileName = (appfolder+CFG2Path);
            try
            {
                // A missing file only raises a warning. Only an exception inside the try closes
                // the application.
                if (File.Exists(LoadFileDialog.FileName))
                {
                    // FileLoaded is set before the thread starts, so LoadFileEE can tell which
                    // factory layout it is reading.
                    FileLoaded = TypeFile.CFG2Sensors;
                    // The file is read on a background thread; ExecutionTimer is enabled next, and
                    // the job code is set last.
                    Execution = new Thread(LoadFileEE);
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    // Code 6 is shared by all three factory-file loads; FileLoaded is what tells
                    // them apart.
                    FunctionInExecution = 6;
                }
                else // file not found
                {
                    // Activates the form so the warning appears in front of it.
                    this.Activate();
                    
                    string menssage = "The Factory 2 sensors configuration not found!!!!!";
                    string caption = "Warning";
                    MessageBox.Show(menssage, caption, 
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                }
            }   // end try
            catch
            {
                // Any exception from the existence check or the thread start ends up here,
                // whatever its type.
                this.Activate();
                string menssage = "Unexpected error!!! \nThe application will be closed";
                string caption = "Error";
                MessageBox.Show(menssage, caption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);

                // Every failure caught here closes the whole application rather than just dropping
                // the load.
                Application.Exit();
            }
        } // end LoadCFG2SClick

        /// <summary>
        /// Same steps as LoadCFG2SClick, for the 3-sensor factory file and TypeFile.CFG3Sensors.
        /// </summary>
        void LoadCFG3SClick(object sender, EventArgs e)
        {
            string appfolder = Path.GetDirectoryName(Application.ExecutablePath);
            
            LoadFileDialog.FileName = (appfolder+CFG3Path);
            try
            {
                if (File.Exists(LoadFileDialog.FileName))
                {
                    FileLoaded = TypeFile.CFG3Sensors;
                    Execution = new Thread(LoadFileEE);
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    FunctionInExecution = 6;
                }
                else // file not found
                {
                    this.Activate();
                    
                    string menssage = "The Factory 3 sensors configuration not found!!!!!";
                    string caption = "Warning";
                    MessageBox.Show(menssage, caption, 
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                }
            }   // end try
            catch
            {
                this.Activate();
                string menssage = "Unexpected error!!! \nThe application will be closed";
                string caption = "Error";
                MessageBox.Show(menssage, caption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);

                Application.Exit();
            }
        } // end LoadCFG3SClick

        /// <summary>
        /// Same steps as LoadCFG2SClick, for the 4-sensor factory file and TypeFile.CFG4Sensors.
        /// </summary>
        void LoadCFG4SClick(object sender, EventArgs e)
        {
            string appfolder = Path.GetDirectoryName(Application.ExecutablePath);
            
            LoadFileDialog.FileName = (appfolder+CFG4Path);
            try
            {
                
                if (File.Exists(LoadFileDialog.FileName))
                {
                    FileLoaded = TypeFile.CFG4Sensors;
                    Execution = new Thread(LoadFileEE);
                    Execution.Start();
                    ExecutionTimer.Enabled = true;
                    FunctionInExecution = 6;
                }
                else // file not found
                {
                    this.Activate();
                    
                    string menssage = "The Factory 4 sensors configuration not found!!!!!";
                    string caption = "Warning";
                    MessageBox.Show(menssage, caption, 
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                }
            }   // end try
            catch
            {
                this.Activate();
                string menssage = "Unexpected error!!! \nThe application will be closed";
                string caption = "Error";
                MessageBox.Show(menssage, caption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);

                Application.Exit();
            }
        } // end LoadCFG4SClick
        #endregion

        #region TIMERTICK
        /// <summary>
        /// Event check for devices connected
        /// </summary>
        void UpDateTimerTick(object sender, EventArgs e)
        {
            // Startup sequence, run from a timer: wait for the device search, record the driver
            // version, and once the auto-update has finished, check the driver, the ReadMe and the
            // serial port before showing page 0. Until AutoUpdater.UpdateFinished is true, each
            // tick only waits and records the version.
            int cnt;
            
            // Waits on the UI thread for the device search, in steps of 500 ms, for at most 100
            // steps. That is 100 × 500 ms = 50 s per tick before going on with whatever the search
            // has found so far.
            for (cnt = 0;!(DataLinkerFinder.SearchingIsComplete)&& (cnt < 100);cnt ++)
                Thread.Sleep(500);
        	
            // The installed driver version is copied on every tick, so the version comparison
            // further down uses the latest value the finder reported.
            InstalledVersions.Drv = DataLinkerFinder.DrvVersion;
            
            // Nothing else happens until the updater reports it has finished; the timer simply
            // fires again.
            if (AutoUpdater.UpdateFinished)
            {
                // The timer is stopped before the long dialog sequence, so this block runs once
                // and ticks do not pile up behind the message boxes.
                UpDateTimer.Enabled = false;        // stop timer
                
                // If LoadLocalXML returns false, none of the driver, ReadMe or port steps run and
                // the form stays as it is.
                if (LoadLocalXML())                 // true = read XML version
                {
                    
                    // An update failure is reported, but startup goes on with the components
                    // already installed.
                    if (AutoUpdater.UpdateFail)
                    {
                        MessageBox.Show("Update components fail",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error, 
                                            MessageBoxDefaultButton.Button1);
                    }
                          
                        
                    // Missing driver: the user may install it or the application exits. A
                    // successful install ends in a restart via restartApplication; every install
                    // failure exits.
                    if (!(DataLinkerFinder.DataLinkerDriverIsInstalled))
                    {
                        if (MessageBox.Show("USB DataLinker driver not found!! \n\nInstall it now?",
                                            "Error",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1) == 
                                                    DialogResult.Yes)
                            {
                                // The unplug prompt appears only when the OS major version is
                                // above 5. On major version 5 or lower, the install goes on
                                // without it.
                                if (Environment.OSVersion.Version.Major > 5)
                                {
                                    MessageBox.Show("Please,unplug USB DataLinker if it's already connected!!",
                                                        "Inormation",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information, 
                                                        MessageBoxDefaultButton.Button1);
                                }
                                
                                // The install is attempted only if this check returns true. If it
                                // returns false, the driver branch ends and startup goes on to the
                                // ReadMe check.
                                if (DataLinkerFinder.DataLinkerIsRemoved(true))
                                {
                                    try
                                    {
                                        // Any exception thrown during installation or the
                                        // readiness wait is caught below and treated like a failed
                                        // install.
                                        if (InstallDataLinker())
                                        {
                                            if (Environment.OSVersion.Version.Major > 5)
                                            {
                                                MessageBox.Show("Plug USB DataLinker and wait till it's ready,please!",
                                                                    "Information",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Information, 
                                                                    MessageBoxDefaultButton.Button1);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Wait till DataLinker is ready,please!",
                                                                    "Information",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Information, 
                                                                    MessageBoxDefaultButton.Button1);
                                            }
                                            // Only once the device reports ready is the restart
                                            // scheduled. Otherwise the user is told to install by
                                            // hand and the application exits.
                                            if (DataLinkerFinder.DataLinkerIsReady())
                                            {
                                                this.Activate();
                                                // Enables the restart timer, then shows a progress
                                                // box while it runs. The return keeps the ReadMe and
                                                // port steps from running before the restart.
                                                restartApplication.Enabled = true;
                                                
                                                CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Please wait SiriusII restarts!!!",
                                                                    5000,
                                                                    this.Icon,
                                                                    largeIcon,
                                                                    smallIcon);
                                                // This return is needed: without it, the rest of the
                                                // method would try to open a port with the freshly
                                                // installed driver before the restart.
                                                return;
                                            }
                                            else
                                            {
                                                this.Activate();
                                                MessageBox.Show("Failed installing USB DataLinker driver!! \n\n Please,try install in manually ",
                                                                "Error",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Error,
                                                                MessageBoxDefaultButton.Button1);
                                                // Failing after a fresh install leaves no working
                                                // driver, so the application exits.
                                                Application.Exit();
                                                return;
                                            }
                                        }   // end if (InstallDataLinker())
                                        else
                                        {
                                            this.Activate();
                                            MessageBox.Show("Failed installing USB DataLinker driver!!",
                                                            "Error",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);
                                            Application.Exit();
                                            return;
                                        }
                                    } // end try
                                    catch
                                    {
                                        this.Activate();
                                        MessageBox.Show("Failed installing USB DataLinker driver!!",
                                                        "Error",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1);
                                        Application.Exit();
                                        return;
                                    } // end catch
                                }   // end if (DataLinkerFinder.DataLinkerIsRemoved();)
                            }
                            else
                            {
                                // Declining to install the missing driver exits, because startup
                                // cannot go on without it.
                                Application.Exit();
                                return;
                            }
                    }   // end if (!DataLinkerFinder.DataLinkerDriverIsInstalled)
                    else if ((DataLinkerFinder.DataLinkerFound.Count > 0)&&
                             (InstalledVersions.Drv < InstalledVersions.DrvDownloaded))
                    {
                        // Update path: runs only when the driver is installed, at least one
                        // DataLinker was found, and the installed version is lower than the
                        // downloaded one. Declining is allowed and startup goes on with the old
                        // driver.
                        if (MessageBox.Show("A new USB DataLinker driver is available!! \n\nInstall it now?",
                                            "Warning",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1) == 
                                                    DialogResult.Yes)
                        {
                            if (Environment.OSVersion.Version.Major > 5)
                            {
                                MessageBox.Show("Please,unplug USB DataLinker if it's already connected!!",
                                            "Inormation",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information, 
                                            MessageBoxDefaultButton.Button1);
                            }
                            // Same removal check as the install path, with the argument false. A
                            // false result skips the update and startup continues.
                            if (DataLinkerFinder.DataLinkerIsRemoved(false))
                            {
                                try
                                {  
                                    // Same sequence as a fresh install: prompt, wait for ready,
                                    // then restart on success or exit on failure.
                                    if (InstallDataLinker())
                                    {
                                        if (Environment.OSVersion.Version.Major > 5)
                                        {
                                            MessageBox.Show("Plug USB DataLinker and wait till it's ready,please!",
                                                            "Information",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Information, 
                                                            MessageBoxDefaultButton.Button1);
                                        }
                                        else
                                        {
                                            MessageBox.Show("Wait till DataLinker is ready,please!",
                                                            "Information",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Information, 
                                                            MessageBoxDefaultButton.Button1);
                                        }
                                        // Success schedules the restart and returns, exactly as in
                                        // the install path above.
                                        if (DataLinkerFinder.DataLinkerIsReady())
                                        {
                                            this.Activate();
                                            restartApplication.Enabled = true;
                                            
                                            CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Please wait SiriusII restarts!!!",
                                                                5000,
                                                                this.Icon,
                                                                largeIcon,
                                                                smallIcon);
                                            // Returns so that nothing below runs before the
                                            // restart.
                                            return;
                                        }
                                        else
                                        {
                                            MessageBox.Show("Failed updating USB DataLinker driver!!",
                                                            "Error",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1);
                                            Application.Exit();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        this.Activate();
                                        MessageBox.Show("Failed updating USB DataLinker driver!!",
                                                        "Error",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1);
                                        Application.Exit();
                                        return;
                                    }
                                }
                                catch
                                {
                                    this.Activate();
                                    MessageBox.Show("Failed updating USB DataLinker driver!!",
                                                    "Error",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
                                    Application.Exit();
                                    return;
                                } // end catch
                            }   // end if (DataLinkerFinder.DataLinkerIsRemoved())
                        }
                        else
                        {
                            // Declining the update only shows a notice; startup goes on with the
                            // installed driver.
                            this.Activate();
                            MessageBox.Show("USB DataLinker driver is not update!!",
                                            "Info",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information, 
                                            MessageBoxDefaultButton.Button1);
                        }
                    }   // end if ((DataLinkerFinder.DataLinkerFound.Count > 0)
                        // && (InstalledVersions.Drv < InstalledVersions.DrvDownloaded))

                    if (!(AutoUpdater.connectionFailed))
                    {
                        // With a working connection, the ReadMe must exist and must be accepted.
                        // Without a connection, the else branch below only requires that the file
                        // exists.
                        string appfolder = Path.GetDirectoryName(Application.ExecutablePath);
                        
                        this.Activate();
                        if (File.Exists(appfolder+InfoTextPath))
                        {
                            // Shows the ReadMe from the application folder; the flag read next
                            // records whether the user accepted it.
                            InfoPublisher.show((appfolder+InfoTextPath),true);
                            // A ReadMe that was not accepted is deleted and the application exits.
                            if (InfoPublisher.OKpressed == false)       // not button doesn't exist
                            {
                                MessageBox.Show("You have not read "+
                                                "and accepted the ReadMe!!",
                                        "Warning",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning, 
                                        MessageBoxDefaultButton.Button1);
                                // Deleting the file means the next startup cannot go past this
                                // check until the ReadMe is present again.
                                File.Delete(appfolder+InfoTextPath);
                                Application.Exit();
                            }
                        }
                        else
                        {
                            // A missing ReadMe with a working connection also ends the
                            // application; the message asks the user to restart so it can be
                            // downloaded.
                            MessageBox.Show("ReadMe file not found !!\n\n"+
                                            "Please,restart SiriusII to "+
                                            "download it again.",
                                    "Warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1);
                            Application.Exit();
                        }
                    }   // end if (!(AutoUpdater.connectionFailed))
                    else        // no connection,just check file is downloaded
                    {
                        // Offline, the ReadMe is not shown again; only the file's presence is
                        // required.
                        string appfolder = Path.GetDirectoryName(Application.ExecutablePath);
                        
                        this.Activate();
                        if (!File.Exists(appfolder+InfoTextPath))
                        {
                            MessageBox.Show("ReadMe file not found !!\n\n"+
                            "Please,restart SiriusII to "+
                            "download it again.",
                            "Warning",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, 
                            MessageBoxDefaultButton.Button1);
                            Application.Exit();
                        }                        
                    }
                    
                    // It's allways necesary to have at least a Comunication Port 
                    // to execute
                    if (DataLinkerFinder.DataLinkerFound.Count > 0)
                    {
                        // Open Serial port if it's everything OK
                        string usbport=string.Empty;
                        this.Activate();
                        // With more than one DataLinker, the user picks the port in a custom
                        // dialog that returns the choice through usbport. With exactly one, that
                        // one is used without asking.
                        if (DataLinkerFinder.DataLinkerFound.Count > 1)
                        {
                            string msg = "Please select COM port?";
                            
                            // result--id of the asking button pressed
                            CustomMessageBox.MyCustomMessageBox.Show(
                                        msg,
                                        "COM Port",
                                        CustomMessageBox.MyCustomMessageBox.CYButtons.Done,
                                        CustomMessageBox.MyCustomMessageBox.CYIcon.User,
                                        this.Icon,
                                        DataLinkerFinder.DataLinkerFound.ToArray(),
                                        out usbport,
                                        largeIcon,
                                        smallIcon);
                        }
                        else if(DataLinkerFinder.DataLinkerFound.Count == 0)
                        {
                            // unexpected value,close application
                            MessageBox.Show( "USB DataLinker not found!! \nPlease,check device connection.",
                                             "Error",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1);
                            Application.Exit();
                        }
                        else 
                        {
                            // The single DataLinker found is used with no prompt.
                            usbport = DataLinkerFinder.DataLinkerFound[0];
                        }
                        // Only 1 found USB DataLinker can be set .
                        // If was more then one,it has been set one of them.
                        // Pre-condition:
                        //           DataLinkerFinder.DataLinkerFound.Count >= 1
                        Status = DiagComunicationFunc.OpenSerialPort(usbport);
        
                        // Only a successful open moves the UI to page 0. Any other error code
                        // shows an error and exits.
                        if (Status == Pas290_DiagComunication.ErrorCode.Successful)
                        {
                            // Serial port is opened,checking what files could be read
                            if (Main_Panel.Controls.Contains(this.InitImg))
                            {
                                // This block runs only while the logo is still in the panel, so
                                // the layout switch happens once even if this code is reached
                                // again.
                                Main_Panel.Controls.Remove(this.InitImg);   // removing sirius logo

                                // adding select button and 0 page
                                Main_Panel.RowStyles.Clear();
                                // New layout: a 75 px top row, a middle row that takes all the
                                // remaining height, and a 65 px bottom row for the navigation
                                // buttons.
                                Main_Panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
                                Main_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                                Main_Panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 65));
                                InitImg.Dock = DockStyle.None;

                                // Page 0 goes in row 1 and the navigation bar in row 2, matching
                                // the row sizes just set.
                                Main_Panel.Controls.Add(this.tbl_0_Page, 0, 1);        // page 0 add
                                Main_Panel.Controls.Add(this.tbl_PageNavigation, 0, 2);   // page controls buttons add
                                
                                this.tbl_0_Page.Dock = DockStyle.Fill;
                                this.tbl_PageNavigation.Dock = DockStyle.Fill;

                                // Startup lands on page 0, where Back is hidden, as the navigation
                                // rules elsewhere expect.
                                this.currentPage = 0;
                                this.btn_Back.Visible = false;
                                this.tbl_0_Page.Visible = true;
                                // Next and End stay disabled until a sensor choice enables them;
                                // page 0 requires a selection before anything else.
                                this.btn_Next.Enabled = false;      // it's necessary to have a sensor selected
                                                                    // to select any file or configuration
                                this.btn_End.Enabled = false;
                            }
                        }
                        else
                        {
                            /// it could'b happen if 'fulfill all criteria'
                            this.Activate();
                            // An open failure leaves no link to the ECU, so the application exits.
                            MessageBox.Show("Fail opening serial port!!!"+
                                            "\nThe application will be closed.",
                                            "Error",
                                            MessageBoxButtons.OK,MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1);
                            
                            Application.Exit();
                        }
                    }
                    else
                    {
                        this.Activate();
                        // No DataLinker was found after the search, so there is no port to open
                        // and the application exits.
                        MessageBox.Show("USB DataLinker not found!! \nPlease,check device connection.",
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                        Application.Exit();
                    }
                }
            }   // end if (AutoUpdater.UpdateFinished)
        } // end UpDateTimerTick
        #endregion


        #region VISUAL ELEMENTS STATUS FOR PAGE 3
        /// <summary>
        /// Executed when 'Rear_Dynamic_Center' is changed
        /// </summary>
        void Zone_RearDynamicCentralCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_Dynamic_Center = e.currentValue;
            
            // update other field acording with this change
            Zone_RearStaticCentral.MaxValue = e.currentValue-DistRes;
            
            // Dynamic central: sets the graph value and caps the static central control at one
            // DistRes below it. For example, with DistRes 5 and a dynamic value of 60, static
            // central can go up to 55.
            zoneVisualization1.redrawGraph();   // update graph with changes
        }  // end RearDynamicCentralCtrlValueChanged


        /// <summary>
        /// Executed when 'Rear_Dynamic_Side' is changed
        /// </summary>        
        void Zone_RearDynamicSideCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                double sensorRes;
                // sensorRes is read here, but the value sent to the graph depends only on the
                // control value and SideZoneOffset.
                sensorRes = zoneVisualization1.BumperObject.DeltaY4Side;
                
                // The graph gets the control value plus the absolute side-zone offset. For
                // example, a value of 40 with an offset of -10 draws 50. The limit set below uses
                // the raw 40.
                zoneVisualization1.Rear_Dynamic_Side = e.currentValue
                    + Math.Abs(zoneVisualization1.SideZoneOffset);
            
            // update other field acording with this change
                Zone_RearStaticSide.MaxValue = e.currentValue - DistRes;

                // Static side is capped at one DistRes below the raw dynamic value, so static side
                // stays below dynamic side.
                zoneVisualization1.redrawGraph();   // update graph with changes
        }  // end RearDynamicSideCtrlValueChanged


        /// <summary>
        /// Executed when 'Rear_Fixed_Center' is changed
        /// </summary>
        void Zone_RearStaticCentralCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_Fixed_Center = e.currentValue;

            // update other field acording with this change
            Zone_Rear_Hazard_S2.MaxValue = e.currentValue - DistRes;
            Zone_Rear_Hazard_S3.MaxValue = e.currentValue - DistRes;
            Zone_Rear_HazardTB_S2.MaxValue = e.currentValue - DistRes;
            Zone_Rear_HazardTB_S3.MaxValue = e.currentValue - DistRes;
            Zone_RearDynamicCentral.MinValue = e.currentValue + DistRes;
                        
            zoneVisualization1.redrawGraph();   // update graph with changes
        }  // end RearStaticCentralCtrlValueChanged


        /// <summary>
        /// Executed when 'Rear_Fixed_Side' is changed
        /// </summary>
        void Zone_RearStaticSideCtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                double sensorRes;
                sensorRes = zoneVisualization1.BumperObject.DeltaY4Side;
                
                // Like dynamic side, the graph gets the control value plus the absolute side-zone
                // offset, while the dynamic minimum below is based on the raw value.
                zoneVisualization1.Rear_Fixed_Side = e.currentValue
                    + Math.Abs(zoneVisualization1.SideZoneOffset);

            
            // update other field acording with this change
                double adjustedDistance = ((int)(zoneVisualization1.Rear_Fixed_Side/DistRes+ 0.5))*DistRes;
                // adjustedDistance rounds Rear_Fixed_Side to the nearest multiple of DistRes; for
                // example, 37 with DistRes 5 gives (int)(7.4+0.5)=7, so 35. Each hazard maximum is
                // set to adjustedDistance minus DistRes, but only when it differs from
                // adjustedDistance by more than one step. A maximum of 30 against 35 differs by
                // exactly 5 and is left alone; a maximum of 20 differs by 15 and becomes 30.
                if (Math.Abs(adjustedDistance - Zone_Rear_Hazard_S1.MaxValue) > DistRes)
                    Zone_Rear_Hazard_S1.MaxValue = adjustedDistance - DistRes;
                if (Math.Abs(adjustedDistance - Zone_Rear_Hazard_S4.MaxValue) > DistRes)
                    Zone_Rear_Hazard_S4.MaxValue = adjustedDistance - DistRes;
                if (Math.Abs(adjustedDistance - Zone_Rear_HazardTB_S1.MaxValue) > DistRes)
                    Zone_Rear_HazardTB_S1.MaxValue = adjustedDistance - DistRes;
                if (Math.Abs(adjustedDistance - Zone_Rear_HazardTB_S4.MaxValue) > DistRes)
                    Zone_Rear_HazardTB_S4.MaxValue = adjustedDistance - DistRes;
                // Dynamic side must start one DistRes above the raw static side value, mirroring
                // the cap set in the dynamic side handler.
                Zone_RearDynamicSide.MinValue = e.currentValue + DistRes;
                
            zoneVisualization1.redrawGraph();   // update graph with changes
        }  // end RearStaticSideCtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_Hazard_S1' is changed
        /// </summary>
        void Zone_Rear_Hazard_S1CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_S1 = e.currentValue;
                
                // check 'Zone_RearStaticSide' lower limited
                double median,sensorRes, DiffDist;
                
                // S1 sets a lower bound on static side, from sensorRes (the bumper's DeltaY4Side)
                // and SideZoneOffset, the local called median.
                sensorRes = zoneVisualization1.BumperObject.DeltaY4Side;
                median = zoneVisualization1.SideZoneOffset;

                // DiffDist is the hypotenuse of the two values, truncated down to a multiple of
                // DistRes. For example, median 3 and sensorRes 4 with DistRes 1 give sqrt(9+16)=5,
                // so 5.
                DiffDist = (int)(Math.Sqrt(Math.Pow(median,2)+
                                   Math.Pow(sensorRes,2))/DistRes)*DistRes;

                // A hazard value below DiffDist removes the lower bound on static side by setting
                // it to 0.
                if (e.currentValue < DiffDist)
                    Zone_RearStaticSide.MinValue = 0;
                else
                {
                    // Otherwise the minimum is the other leg, sqrt(v²−sensorRes²), rounded to the
                    // nearest DistRes, plus the control's Offset, plus one step. For example, v=5,
                    // sensorRes=4, DistRes=1 and Offset 0 give 3+0+1=4.
                    Zone_RearStaticSide.MinValue = (int)(Math.Sqrt(
                        Math.Pow(e.currentValue,2)-Math.Pow(sensorRes,2))/DistRes+ 0.5)*DistRes + Zone_RearStaticSide.Offset + DistRes;
                    
                    // A computed minimum of exactly 0, for example with a negative Offset, is
                    // raised to one step, so this branch never leaves the minimum at 0.
                    if (Zone_RearStaticSide.MinValue == 0)
                        Zone_RearStaticSide.MinValue = DistRes;
                }

                zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Hazard_S1CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_Hazard_S2' is changed
        /// </summary>
        void Zone_Rear_Hazard_S2CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_S2 = e.currentValue;

                // Static central must start one DistRes above S2. S3's handler writes the same
                // MinValue, so whichever of the two changed last sets the bound.
                Zone_RearStaticCentral.MinValue = e.currentValue + DistRes;
                
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Hazard_S2CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_Hazard_S3' is changed
        /// </summary>
        void Zone_Rear_Hazard_S3CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_S3 = e.currentValue;

                // Same bound as S2: static central's minimum follows the most recently changed of
                // S2 and S3.
                Zone_RearStaticCentral.MinValue = e.currentValue + DistRes;

                
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Hazard_S3CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_Hazard_S4' is changed
        /// </summary>
        void Zone_Rear_Hazard_S4CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_S4 = e.currentValue;
                
                // check 'Zone_RearStaticSide' lower limited
                double median, sensorRes, DiffDist;
                
                // S4 applies the same lower-bound rule to static side as S1, with the same
                // DiffDist cut-off and rounding. Whichever of S1 and S4 changed last sets the
                // minimum.
                sensorRes = zoneVisualization1.BumperObject.DeltaY4Side;
                median = zoneVisualization1.SideZoneOffset;

                DiffDist = (int)(Math.Sqrt(Math.Pow(median,2)+
                                   Math.Pow(sensorRes,2))/DistRes)*DistRes;

                // Below the DiffDist threshold the bound is removed (0), as in the S1 handler.
                if (e.currentValue < DiffDist)
                    Zone_RearStaticSide.MinValue = 0;
                else
                {
                    // Same formula as S1: round(sqrt(v²−sensorRes²)/DistRes)·DistRes + Offset +
                    // DistRes. A result of 0 is raised to one step.
                    Zone_RearStaticSide.MinValue = (int)(Math.Sqrt(
                        Math.Pow(e.currentValue,2)-Math.Pow(sensorRes,2))/DistRes+ 0.5)*DistRes + Zone_RearStaticSide.Offset + DistRes;
                    if (Zone_RearStaticSide.MinValue == 0)
                        Zone_RearStaticSide.MinValue = DistRes;
                }

                // update graph
                zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Hazard_S4CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_HazardTB_S1' is changed
        /// </summary>
        void Zone_Rear_HazardTB_S1CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_TB_S1 = e.currentValue;

            // The TB hazard handlers only pass the value to the graph. Their limits come from the
            // static central and static side handlers.
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_HazardTB_S1CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_HazardTB_S2' is changed
        /// </summary>
        void Zone_Rear_HazardTB_S2CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_TB_S2 = e.currentValue;
                
            // No neighbouring limit depends on this value; the graph is only redrawn.
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_HazardTB_S2CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_HazardTB_S3' is changed
        /// </summary>
        void Zone_Rear_HazardTB_S3CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_TB_S3 = e.currentValue;
            
            // Redraws the graph with the new TB S3 value.
            zoneVisualization1.redrawGraph();
        } // end Zone_Rear_HazardTB_S3CtrlValueChanged
        
        /// <summary>
        /// Executed when 'Rear_HazardTB_S4' is changed
        /// </summary>
        void Zone_Rear_HazardTB_S4CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
                zoneVisualization1.Rear_HazardZone_TB_S4 = e.currentValue;
            
            // Redraws the graph with the new TB S4 value.
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_HazardTB_S4CtrlValueChanged


        /// <summary>
        /// The blind-zone controls count in steps, so the graph gets value times DistRes. For
        /// example, 4 steps with DistRes 5 draw 20.
        /// </summary>
        void Zone_Rear_Blind_S1CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_BlindZone_S1_Dir = e.currentValue * DistRes;
            
            // Redraws the graph after the S1 blind-zone change; no other control's limits are
            // affected.
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Blind_S1CtrlValueChanged
        
        
        /// <summary>
        /// Same step-to-distance conversion as S1: value × DistRes.
        /// </summary>
        void Zone_Rear_Blind_S2CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_BlindZone_S2_Dir = e.currentValue * DistRes;
            
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Blind_S2CtrlValueChanged

        /// <summary>
        /// Same step-to-distance conversion: value × DistRes.
        /// </summary>
        void Zone_Rear_Blind_S3CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_BlindZone_S3_Dir = e.currentValue * DistRes;
            
            zoneVisualization1.redrawGraph();   // update graph with changes
        }  // end Zone_Rear_Blind_S3CtrlValueChanged
        
        /// <summary>
        /// Same step-to-distance conversion: value × DistRes.
        /// </summary>
        void Zone_Rear_Blind_S4CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_BlindZone_S4_Dir = e.currentValue * DistRes;
            
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Blind_S4CtrlValueChanged
        
        /// <summary>
        /// The inner blind zone adds the absolute control Offset to the value, converts steps to
        /// distance and doubles it. For example, value 3, Offset -1 and DistRes 5 give (3+1)×5×2 =
        /// 40.
        /// </summary>
        void Zone_Rear_Blind_S2S1CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            // Redraw zone graph
            zoneVisualization1.Rear_BlindZone_S2S1_InDir = (e.currentValue + Math.Abs(Zone_Rear_Blind_S2S1.Offset)) * DistRes * 2;
            
            // Redraws the graph after the S2S1 inner-zone change.
            zoneVisualization1.redrawGraph();   // update graph with changes
        } // end Zone_Rear_Blind_S2S1CtrlValueChanged
        #endregion
        

        #region ELEMENTS VUSUAL STATUSES
        /// <summary>
        /// Keeps the mode LED's colour in step with its On state: lime green when on, dark grey
        /// when off.
        /// </summary>
        void Led_ModeStatusChange(object sender,EventArgs e)
        {
            // The colour is taken only from On, so setting On anywhere updates the LED without
            // further code.
            if (led_Mode.On == true)
                led_Mode.Color = Color.LimeGreen;
            else
                led_Mode.Color = Color.DarkGray;
        }
        #endregion
        
    }// end MainForm
 }//end Sirius
