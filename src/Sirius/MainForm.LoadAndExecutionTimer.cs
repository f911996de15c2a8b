/*
 * Runs the main window's custom chrome and its background operations. It draws the close, minimize
 * and maximize/restore buttons in three states, sets the window's creation styles, and turns the
 * system-menu Move command into a title-bar drag. Long device operations follow one pattern: a
 * caller sets FunctionInExecution, starts the Execution thread and enables ExecutionTimer.
 * ExecutionTimerTick then sends each tick to the matching *ExTick handler. While the thread runs,
 * that handler copies progress into the shared progress box; once the thread has Stopped, it sets
 * the code to -1, disables the timer and acts on Status or PMStatus, sometimes chaining a new
 * thread and code, such as 3000 to 100 to 1. A separate polling timer resets the pages when the
 * device stops answering.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sirius
{
	public partial class MainForm : Form
	{
		
		//Custom Button Methods
		
		//ReDraw Buttons
		private void RedrawDrawButtons()
		{
			// Each button gets one of three images: pressed only while the pointer is over it and
			// held, overlay while over it but not held, normal otherwise.
			Graphics g = CreateGraphics();
			
			// ClosePress only matters while OverClose is true, so a press held after the pointer
			// leaves the button draws the normal image.
			if(OverClose)
				if(ClosePress)
					g.DrawImage(Btn_Close_Pressed, CloseButton.GetBounds());
				else
					g.DrawImage(Btn_Close_Overlay, CloseButton.GetBounds());
			else
				g.DrawImage(Btn_Close_Normal, CloseButton.GetBounds());

			
			if(OverMin)
				if(MinPress)
					g.DrawImage(Btn_Minimize_Pressed, MinButton.GetBounds());
				else
					g.DrawImage(Btn_Minimize_Overlay, MinButton.GetBounds());
			else
				g.DrawImage(Btn_Minimize_Normal, MinButton.GetBounds());
			
			
			// The window state chooses the image set (restore images when maximized, maximize
			// images otherwise); the hover and press flags then choose among the three states.
			if(WindowState == FormWindowState.Maximized)
				if(OverMax)
					if(MaxPress)
						g.DrawImage(Btn_Restore_Pressed, MaxRestoreButton.GetBounds());
					else
						g.DrawImage(Btn_Restore_Overlay, MaxRestoreButton.GetBounds());
				else
					g.DrawImage(Btn_Restore_Normal, MaxRestoreButton.GetBounds());
			else
			{
				if(OverMax)
					if(MaxPress)
						g.DrawImage(Btn_Maximize_Pressed, MaxRestoreButton.GetBounds());
					else
						g.DrawImage(Btn_Maximize_Overlay, MaxRestoreButton.GetBounds());
				else
					g.DrawImage(Btn_Maximize_Normal, MaxRestoreButton.GetBounds());
			}
			
			
		}

		/// <summary>
		/// Returns a new bitmap in which every pixel with alpha below 255 becomes ColorToUse, so
		/// half-transparent pixels are replaced too, not just fully clear ones; for example a pixel
		/// with alpha 128 takes ColorToUse whole and loses its own RGB. The caller's image is not
		/// modified, and the per-pixel GetPixel/SetPixel loop costs time in proportion to width
		/// times height.
		/// </summary>
		private Image  RemoveTrasparent (Image _image ,Color ColorToUse)  
		{ 
			Bitmap bmp = new Bitmap(_image); 
			for (int y = 0; y < bmp.Height; y ++)  
			{  
				for (int x = 0; x < bmp.Width; x ++)  
				{
					if (bmp.GetPixel(x, y).A != 255)
					{ 
						bmp.SetPixel(x, y, ColorToUse);
					}
				} 
			}
			return bmp;
		}
		
		//Create form flicker free
		protected override CreateParams CreateParams
		{
			get {
				CreateParams baseParams = base.CreateParams;
				int ClassStyle = 0x00000008; // CS_DBLCLKS
				// The OS version is packed as major*10+minor, so 5.1 gives 51, 6.1 gives 61 and
				// 10.0 gives 100; anything from 51 up gets the drop-shadow class style.
				int IOSVersion = System.Environment.OSVersion.Version.Major * 10;
				IOSVersion += System.Environment.OSVersion.Version.Minor;
				if (IOSVersion  >= 51) // with windows XP or greater use shadow
				{
					ClassStyle |= 0x00020000; // CS_DROPSHADOW
				}
				
				// WS_CLIPCHILDREN | WS_SYSMENU | WS_MINIMIZEBOX | WS_MAXIMIZEBOX
				baseParams.Style = 0x02000000 | 0x00080000 | 0x00020000 | 0x00010000;
				// Style and ClassStyle are assigned rather than ORed into the base values, so none
				// of the base style bits survive; only the four flags above and the double-click
				// and shadow class styles remain.
				baseParams.ClassStyle = ClassStyle;
				return baseParams;
			}
		}
		
		
		// Event to enable move form
		protected override void WndProc(ref Message m)
		{
			// Only the system-menu Move command is rewritten; every other message reaches
			// base.WndProc unchanged.
			if (m.Msg == WM_SYSCOMMAND)
			{
				int command = (int)m.WParam.ToInt32();
				
				if (command == SYS_MENU_MOVE)
				{
					// m is passed by ref, so base.WndProc receives a non-client left press on the
					// caption (hit-test 2) in place of the menu command and handles it as a
					// title-bar drag; mouse capture is released first so the form does not keep
					// the pointer.
					this.Capture = false;
					m.Msg = WM_NCLBUTTONDOWN;
					m.WParam = (IntPtr)2; // HTCAPTION
					MoveFormEnabled = true;
					Cursor = Cursors.SizeAll;
					Point p = Cursor.Position;
					// The cursor jumps to the vertical middle of the title bar, keeping its X;
					// with the form at Y=200 and a 30-pixel title bar it lands at Y=215 (integer
					// division), and that point in client coordinates becomes the move offset.
					Cursor.Position = new Point(p.X, (int)(Location.Y + TitleBar.GetBounds(CreateGraphics()).Height / 2));
					MoveXOffset = PointToClient(Cursor.Position).X;
					MoveYOffset = PointToClient(Cursor.Position).Y;
				}
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Each tick adds 500 to the progress box and checks the driver again until Progress
		/// reaches MaxValue; with MaxValue 5000 and Progress starting at 0, ten ticks check and the
		/// eleventh closes the box and stops this timer. A MaxValue that is not a multiple of 500
		/// leaves Progress past it at the end.
		/// </summary>
		void DataLinkerDrvInstallCheck(object sender, EventArgs e)
		{
			
			if (CustomMessageBoxPB.MyCustomMessageBoxPB.Progress < CustomMessageBoxPB.MyCustomMessageBoxPB.MaxValue)
			{
				CustomMessageBoxPB.MyCustomMessageBoxPB.Progress += 500;
				Wait4DriverHasInstalled();
			}
			else
			{
				CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
				DataLinkerDrvInstall.Enabled = false;
			}
		}

		void DropDownClosed(object sender, EventArgs e)
		{
			// Moves focus off the closed drop-down onto the status control.
			ECUStatus.Focus();
		}

		void CheckBox1CheckStateChanged(object sender, EventArgs e)
		{
			
		}

		void CheckBox1Click(object sender, EventArgs e)
		{
			// Drawing of the display panel is suspended around the whole change, so it repaints
			// once after AdjustMeasInd.
			SuspendDrawing(Display_Main_Panel);
			clickcount ++;
			// clickcount cycles 1, 2, 3: left side, right side, then cleared and reset to 0.
			// Checked is set in each case so it follows the counter rather than the box's own
			// toggle; a value outside 1–3 matches no case.
			switch(clickcount)
			{
				case 1: checkBox1.Text = "Sensor 1 on Left side";
						checkBox1.Checked =true;
						GF_getmeasure1.Enabled = true;
						break;
				case 2: checkBox1.Text = "Sensor 1 on Right side";
						checkBox1.Checked =true;
						GF_getmeasure1.Enabled = true;
						break;
				case 3: checkBox1.Text = "Set Sensor 1 position (Left/Right side)";
						checkBox1.Checked =false;
						GF_getmeasure1.Enabled = false;
						clickcount = 0;
						break;
			}
			AdjustMeasInd(SystemSensorNumber);
			ResumeDrawing(Display_Main_Panel);
		}

		void PM_PollingTick(object sender, EventArgs e)
		{
			// The poll result is kept in PMConnected; when it is false, polling stops and stays
			// off until another path re-enables it.
			PMConnected = DiagComunicationFunc.PM_Polling();
			if(!PMConnected)
			{
				PM_Polling.Enabled = false;
				resetGFPageCtrls();
				// The page shown before the reset is handed to changePage, which moves the display
				// back to page 0.
				int PreviousPage = currentPage;
				led_EEpromFromECU.On = false;
				led_EEpromFromECU.Color = Color.DarkGray;
				ECUStatus.TextColorOff = Color.MediumBlue;
				ECUStatus.TextOff = "Diagnostic not active";
				ECUStatus.On = false;
				btn_Next.Enabled = false;
				btn_End.Enabled = false;
				currentPage = 0;
				// currentPage was just set to 0, so Back ends hidden and Next visible.
				if(currentPage == 0)
					btn_Back.Visible = false;
				else
					btn_Back.Visible = true;
				if(currentPage < 9)
					btn_Next.Visible = true;
				else
					btn_Next.Visible = false;
				changePage(PreviousPage);
				Activate();
				MessageBox.Show("ParkMaster disconnected!! \nPlease reconnect it!", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
			}
		}

		void MainFormKeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Alt+A starts a data acquisition only on page 8 while GF_getmeasure1 is
			// unchecked.
			if(e.Alt && e.Control && e.KeyCode == Keys.A)
				if(currentPage == 8 && !GF_getmeasure1.Checked)
				{
					// Order matters: the code is set and the thread started before the timer runs,
					// so the first tick finds a live Execution. Polling is switched off during the
					// transfer and turned back on by AcqDataExTick.
					FunctionInExecution = 2000;
					Execution = new Thread(new ThreadStart(AcqData));
					Execution.Start();
					ExecutionTimer.Enabled = true;
					PM_Polling.Enabled = false;
					Activate();
					// The progress box is shown last; the timer, already enabled, updates it and
					// later closes it.
					CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Sirius II is acquiring data from ParkMaster,please wait!!!", 70, this.Icon ,largeIcon ,smallIcon);
				}
		}
		
		void RestartApplicationTick(object sender, EventArgs e)
		{
			
			// Progress rises by 100 per tick; when it reaches MaxValue, the restart runs.
			if (CustomMessageBoxPB.MyCustomMessageBoxPB.Progress <  CustomMessageBoxPB.MyCustomMessageBoxPB.MaxValue)
				CustomMessageBoxPB.MyCustomMessageBoxPB.Progress += 100;
			else
			{
				CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
				restartApplication.Enabled = false;
				performRestart = true;
				// performRestart and restartPath are set before Exit. The path is the directory of
				// the running assembly joined with the executable name.
				restartPath = Path.Combine(Path.GetDirectoryName(this.GetType().Assembly.Location), "SiriusII.exe");
				Application.Exit();
				// Mono: the quit that Exit posts ends only the loop of the restart box, shown modally from
				// UpDateTimerTick; with every form closed, a second Exit ends the program's own loop.
				Application.Exit();
			}
				
		}

		private void MainFormLoad(object sender, EventArgs e)
		{
	        // ExtractIconEx fills up to 250 large and small icon handles from shell32.dll; these
	        // arrays are later passed to each progress box.
	        largeIcon = new IntPtr[250];
	        smallIcon = new IntPtr[250];
	          
	        UInt32 numIcons;
	        numIcons = ExtractIconEx("shell32.dll", 0, largeIcon, smallIcon, 250);
			
			// Page order is fixed here: dynamic, static and hazard ranges, with the first one
			// selected.
			RangesTabPagesCtrl.TabPages.Clear();
			RangesTabPagesCtrl.TabPages.Add(Dynamic_Range_Page);
			RangesTabPagesCtrl.TabPages.Add(Static_Range_Page);
			RangesTabPagesCtrl.TabPages.Add(Hazard_Range_Page);
			RangesTabPagesCtrl.TabPages.Remove(Blind_Dir_Range_Page);
			RangesTabPagesCtrl.SelectedIndex = 0;
			try
			{
				// user stays false while the list indices are set and the distance items are
				// filled, and becomes true only if all of these succeed; any exception leaves it
				// false, shows an error and calls Exit.
				user = false;
			
				ECU_Sound_vol_val.SelectedIndex = 0;
				Dist_Rear_Center_par.SelectedIndex = 0;
				Dist_Rear_Side_par.SelectedIndex = 0;
				Dist_Front_Center_par.SelectedIndex = 0;
				Dist_Front_Side_par.SelectedIndex = 0;
				
				FillSensorDistanceItems();
				user = true;
			}
			catch
			{
				Activate();
				MessageBox.Show("Unexpected error!!! \nThe application will be closed", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
				Application.Exit();
			}
				
			
		}
		void ExecutionTimerTick(object sender, EventArgs e)
		{
			// Mono keeps a timer from ticking while its own Tick runs (its Busy field), so a progress box shown
			// modally from a tick would never be closed by the next one; Windows ticks inside the modal loop.
			typeof(System.Windows.Forms.Timer).GetField("Busy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(ExecutionTimer, false);
			// Codes with no case, including -1 after a handler finishes, do nothing, so a late
			// tick is harmless. Pairs such as 100/200 and 1/300 run the same handler with true or
			// false.
			switch(FunctionInExecution)
			{
				case 1:			EnterDiagModeExTick(true);
								break;
				case 2:			ExitDiagModeExTick();
								break;
				case 4: 		WriteWholeEEpromExTick();
								break;
				case 5: 		SaveEE2FileExTick();
								break;
				case 6: 		LoadEEFromFileExTick();
								break;
				case 13: 		ReadParametersExTick();
								break;
				case 16:		StartAcqMeasuresExTick();
								break;
				case 17: 		GetMeasuresExTick();
								break;
				case 18: 		StopAcqMeasuresExTick();
								break;
				case 100:
							StopECUBeforeEnteringDiagModeExTick(true);
							break;
				case 200:
							StopECUBeforeEnteringDiagModeExTick(false);
							break;
				case 300: 	EnterDiagModeExTick(false);
							break;
				case 500: 	ResetECUExTick();
							break;
				case 1000:	ReFlashExTick();
							break;
				case 1001:
							WriteCfgBeforeReFlashExTick();
							break;
				case 2000:
							AcqDataExTick();
							break;
				case 3000:
							CheckPMModeExTick();
							break;
			}
				
		}
		
		private void CheckPMModeExTick()
		{
			// Nothing happens until the worker thread has Stopped; the code and timer are cleared
			// first so a chained step can set its own.
			if(Execution.ThreadState == System.Threading.ThreadState.Stopped)
			{
				FunctionInExecution = -1;
				ExecutionTimer.Enabled = false;
				// In normal mode or on error, the session is closed and code 100 chained with
				// StopAcqMeasureFunc. StopECUBeforeEnteringDiagModeExTick(true) then handles it
				// and, on success, chains EnterDiagMode with code 1.
				if(PMStatus == Pas290_DiagComunication.ParkMasterStatus.NormalMode ||
				   PMStatus == Pas290_DiagComunication.ParkMasterStatus.Error)
				{
					PM_Polling.Enabled = false;
					Thread.Sleep(50);
					DiagComunicationFunc.SendEndCmd();
					DiagComunicationFunc.ExitDiagMode();
					Thread.Sleep(100);
					ECUStatus.TextBlink = true;
					ECUStatus.TextColorOff = Color.MediumBlue;
					ECUStatus.On = false;
					ECUStatus.TextOff = "Searching ParkMaster";
					FunctionInExecution = 100;
					Execution = new Thread(new ThreadStart(StopAcqMeasureFunc));
					Execution.Start();
					ExecutionTimer.Enabled = true;
				}
				else if(PMStatus == Pas290_DiagComunication.ParkMasterStatus.SerialPortNotActive)
				{
					// A serial port that is not active only warns; no step is chained.
					Activate();
					MessageBox.Show("ParkMaster is not ready,please retry!!", "Warning", MessageBoxButtons.OK ,MessageBoxIcon.Warning ,MessageBoxDefaultButton.Button1);
				}
				else
				{
					// Any other status is treated as bootloader mode and offers a firmware load.
					ECUStatus.TextColorOff = Color.MediumBlue;
					ECUStatus.TextOff = "Diagnostic not active";
					ECUStatus.TextOn = "ParkMaster is in bootloader mode";
					Activate();
					if(MessageBox.Show("ParkMaster is in bootloader mode!! \nPerform firmware update?", "Warning", MessageBoxButtons.YesNo ,MessageBoxIcon.Warning ,MessageBoxDefaultButton.Button1)
				        == DialogResult.Yes)
					{
						Thread.Sleep(200);
						LoadFWDataFromLocation();
					}
				}
			}
		}
		
		private void ReFlashExTick()
		{
			if(Execution.ThreadState == System.Threading.ThreadState.Stopped)
			{
				FunctionInExecution = -1;
				ExecutionTimer.Enabled = false;
				// On success the retry count is cleared, PMStatus is set to NormalMode and the
				// page flow returns to page 0.
				if(Status == Pas290_DiagComunication.ErrorCode.Successful)
				{
					ReadWrite_retry = 0;
					ECUStatus.TextColorOff = Color.MediumBlue;
					ECUStatus.TextOff = "Diagnostic not active";
					ECUStatus.On = false;
					PMStatus = Pas290_DiagComunication.ParkMasterStatus.NormalMode;
					CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
					Activate();
					MessageBox.Show("ParkMaster reflashing Firmware is successful!!", "Firmware", MessageBoxButtons.OK ,MessageBoxIcon.Information ,MessageBoxDefaultButton.Button1);
					int PreviousPage = currentPage;
					led_EEpromFromECU.On = false;
					led_EEpromFromECU.Color = Color.DarkGray;

					btn_Next.Enabled = false;
					btn_End.Enabled = false;
					currentPage = 0;
					btn_Back.Visible = false;
					changePage(PreviousPage);
				}
				else
				{
					CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
					// A failure with ReadWrite_retry 0, 1 or 2 restarts flashing and raises the
					// count, so after three retries the next failure (count 3) ends with the
					// device-failure message.
					if(ReadWrite_retry < 3 )
					{
						Activate();
						MessageBox.Show("Flashing data failed!! \n\nperform a power-off/on and retry!", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
						Activate();
						ReadWrite_retry ++;
						FunctionInExecution = 1000;
						// Both the box and the communication object are zeroed before the new
						// thread starts, so a stale value from the failed run is not copied on the
						// next tick.
						CustomMessageBoxPB.MyCustomMessageBoxPB.Progress = 0;
						DiagComunicationFunc.progress = 0;
						ExecutionTimer.Enabled = true;
						Execution = new Thread(new ThreadStart(FlashProgramm));
						Execution.Start();
						ExecutionTimer.Enabled = true;
						CustomMessageBoxPB.MyCustomMessageBoxPB.Show("Flashing data to ParkMaster,please wait!!!", NumRowsFW, this.Icon ,largeIcon ,smallIcon);
					}
					else
					{
						ECUStatus.TextColorOff = Color.MediumBlue;
						ECUStatus.TextOff = "Diagnostic not active";
						ECUStatus.On = false;
						Activate();
						MessageBox.Show("ParkMaster failure!! \nPlease,check device.", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
					}
				}
			}
			else
			{
				// While the thread runs, the box mirrors the progress counter of the communication
				// object.
				CustomMessageBoxPB.MyCustomMessageBoxPB.Progress = DiagComunicationFunc.progress;
			}
		}
		
		private void WriteCfgBeforeReFlashExTick()
		{
			if(Execution.ThreadState == System.Threading.ThreadState.Stopped)
			{
				FunctionInExecution = -1;
				ExecutionTimer.Enabled = false;
				if(Status == Pas290_DiagComunication.ErrorCode.Successful)
				{
					CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
					// The path is built by plain concatenation, so FWPath must begin with a
					// directory separator.
					string chemPath = Path.GetDirectoryName(Application.ExecutablePath)
						+ FWPath;
					// If the file is absent or load_firmware returns false, the method ends with
					// the box closed and no message.
					if(File.Exists(chemPath) && DiagComunicationFunc.load_firmware(chemPath, ref FW_Data))
					{
						//Init Boot Mode and Retrieve FW Version
						FwVersion = DiagComunicationFunc.EnterBootMode();
						// EnterBootMode returns the version text; any result containing "ERROR"
						// counts as a failed boot entry.
						if(!FwVersion.Contains("ERROR"))
						{
							LoadFWDataFromLocation();
						}
						else
						{
							Activate();
							MessageBox.Show("Failed Init Flashing ParkMaster... \n\nperform a power-off/on and retry !!!!!!", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
						}
					}
				}
				else
				{
					CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
					// A failed configuration write sets PMStatus to SerialPortNotActive and clears
					// the status display.
					PMStatus = Pas290_DiagComunication.ParkMasterStatus.SerialPortNotActive;
					ECUStatus.TextColorOff = Color.MediumBlue;
					ECUStatus.TextOff = "Diagnostic not active";
					ECUStatus.On = false;
					Activate();
					MessageBox.Show("Failed updating ParkMaster!!\n\nRetry,please!", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				CustomMessageBoxPB.MyCustomMessageBoxPB.Progress = DiagComunicationFunc.progress;
			}
		}
		
		private void AcqDataExTick()
		{
			if(Execution.ThreadState == System.Threading.ThreadState.Stopped)
			{
				FunctionInExecution = -1;
				ExecutionTimer.Enabled = false;
				// The box is closed before either result message, and polling is switched back on
				// whether the acquisition succeeded or not.
				CustomMessageBoxPB.MyCustomMessageBoxPB.CloseWin();
				if(Status != Pas290_DiagComunication.ErrorCode.Successful)
				{
					Activate();
					MessageBox.Show("Fail acquiring data from ParkMaster,please retry again!", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
				}
				else
				{
					Activate();
					MessageBox.Show("Data acquisition is successful!\n\nPlease,send logged file:\n" + LogFilePath + "\n"  + "to Veltrano Service!", "Info", MessageBoxButtons.OK ,MessageBoxIcon.Information ,MessageBoxDefaultButton.Button1);
				}
				PM_Polling.Enabled = true;
			}
			else
			{
				// During acquisition the box follows AcqProgress, not the communication object's
				// counter.
				CustomMessageBoxPB.MyCustomMessageBoxPB.Progress = AcqProgress;
			}
		}
		
		private void StopECUBeforeEnteringDiagModeExTick(bool Start)
		{
			if(Execution.ThreadState == System.Threading.ThreadState.Stopped)
			{
				FunctionInExecution = -1;
				ExecutionTimer.Enabled = false;
				
				if(Status == Pas290_DiagComunication.ErrorCode.Successful)
				{
					led_EEpromFromECU.On = false;
					led_EEpromFromECU.Color = Color.DarkGray;
					// Start selects code 1 and otherwise 300; both run EnterDiagMode and are
					// handled by EnterDiagModeExTick with true or false. Unlike the other
					// handlers, this one updates no progress while the thread runs.
					if(Start)
						FunctionInExecution = 1;
					else
						FunctionInExecution = 300;
					Execution = new Thread(new ThreadStart(EnterDiagMode));
					Execution.Start();
					ExecutionTimer.Enabled = true;
				}
				else
				{
					// On failure the status text is emptied and its blinking stopped.
					ECUStatus.On = false;
					ECUStatus.TextOff = string.Empty;
					ECUStatus.TextBlink = false;
					Activate();
					MessageBox.Show("Fail switching off the ParkMaster!!", "Error", MessageBoxButtons.OK ,MessageBoxIcon.Error ,MessageBoxDefaultButton.Button1);
				}
			}
		}
		
		//Set display colors and visibility
		private void EnableDisplay(bool FrontRear)
		{ //True -> Front
			// true shows the front display, false the rear one.
			if(FrontRear)
			{
				// Each of the seven front groups (left, right, both centres and three indicators)
				// gets its five segments colored sec1 to sec5 and switched off.
				Front_Left_Sec_1.Color = sec1Color;
				Front_Left_Sec_1.On = false;
				Front_Left_Sec_2.Color = sec2Color;
				Front_Left_Sec_2.On = false;
				Front_Left_Sec_3.Color = sec3Color;
				Front_Left_Sec_3.On = false;
				Front_Left_Sec_4.Color = sec4Color;
				Front_Left_Sec_4.On = false;
				Front_Left_Sec_5.Color = sec5Color;
				Front_Left_Sec_5.On = false;
				Front_Right_Sec_1.Color = sec1Color;
				Front_Right_Sec_1.On = false;
				Front_Right_Sec_2.Color = sec2Color;
				Front_Right_Sec_2.On = false;
				Front_Right_Sec_3.Color = sec3Color;
				Front_Right_Sec_3.On = false;
				Front_Right_Sec_4.Color = sec4Color;
				Front_Right_Sec_4.On = false;
				Front_Right_Sec_5.Color = sec5Color;
				Front_Right_Sec_5.On = false;
				Front_Center_Right_Sec_1.Color = sec1Color;
				Front_Center_Right_Sec_1.On = false;
				Front_Center_Right_Sec_2.Color = sec2Color;
				Front_Center_Right_Sec_2.On = false;
				Front_Center_Right_Sec_3.Color = sec3Color;
				Front_Center_Right_Sec_3.On = false;
				Front_Center_Right_Sec_4.Color = sec4Color;
				Front_Center_Right_Sec_4.On = false;
				Front_Center_Right_Sec_5.Color = sec5Color;
				Front_Center_Right_Sec_5.On = false;
				Front_Center_Left_Sec_1.Color = sec1Color;
				Front_Center_Left_Sec_1.On = false;
				Front_Center_Left_Sec_2.Color = sec2Color;
				Front_Center_Left_Sec_2.On = false;
				Front_Center_Left_Sec_3.Color = sec3Color;
				Front_Center_Left_Sec_3.On = false;
				Front_Center_Left_Sec_4.Color = sec4Color;
				Front_Center_Left_Sec_4.On = false;
				Front_Center_Left_Sec_5.Color = sec5Color;
				Front_Center_Left_Sec_5.On = false;
				Front_Left_Ind_Sec_1.Color = sec1Color;
				Front_Left_Ind_Sec_1.On = false;
				Front_Left_Ind_Sec_2.Color = sec2Color;
				Front_Left_Ind_Sec_2.On = false;
				Front_Left_Ind_Sec_3.Color = sec3Color;
				Front_Left_Ind_Sec_3.On = false;
				Front_Left_Ind_Sec_4.Color = sec4Color;
				Front_Left_Ind_Sec_4.On = false;
				Front_Left_Ind_Sec_5.Color = sec5Color;
				Front_Left_Ind_Sec_5.On = false;
				Front_Right_Ind_Sec_1.Color = sec1Color;
				Front_Right_Ind_Sec_1.On = false;
				Front_Right_Ind_Sec_2.Color = sec2Color;
				Front_Right_Ind_Sec_2.On = false;
				Front_Right_Ind_Sec_3.Color = sec3Color;
				Front_Right_Ind_Sec_3.On = false;
				Front_Right_Ind_Sec_4.Color = sec4Color;
				Front_Right_Ind_Sec_4.On = false;
				Front_Right_Ind_Sec_5.Color = sec5Color;
				Front_Right_Ind_Sec_5.On = false;
				Front_Center_Ind_Sec_1.Color = sec1Color;
				Front_Center_Ind_Sec_1.On = false;
				Front_Center_Ind_Sec_2.Color = sec2Color;
				Front_Center_Ind_Sec_2.On = false;
				Front_Center_Ind_Sec_3.Color = sec3Color;
				Front_Center_Ind_Sec_3.On = false;
				Front_Center_Ind_Sec_4.Color = sec4Color;
				Front_Center_Ind_Sec_4.On = false;
				Front_Center_Ind_Sec_5.Color = sec5Color;
				Front_Center_Ind_Sec_5.On = false;


				RearDisplayPanel.Visible = false;
				FrontDisplayPanel.Visible = true;
				CarPanel.Visible = true;
				
				// Rear and car panels are taken out before being placed in their front cells:
				// front panel in column 0, car in column 1.
				Display_Main_Panel.Controls.Remove(RearDisplayPanel);
				Display_Main_Panel.Controls.Remove(CarPanel);
				Display_Main_Panel.Controls.Add(FrontDisplayPanel,0,0);
				Display_Main_Panel.Controls.Add(CarPanel,1,0);
				tbl_PageNavigation.Controls.Add(txtPASErrorStatus,5,0);
				// Front layout columns are 15%, 85% and 0%, so the unused third column takes no
				// width.
				Display_Main_Panel.ColumnStyles.Clear();
				Display_Main_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent ,15));
				Display_Main_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent ,85));
				Display_Main_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent ,0));
				if(!Display_Main_Panel.Controls.Contains(FrontDisplayPanel))
					Display_Main_Panel.Controls.Add(FrontDisplayPanel,0,0);
			}
			else
			{
				// The same seven-group, five-segment reset is applied to the rear indicators.
				Rear_Left_Sec_1.Color = sec1Color;
				Rear_Left_Sec_1.On = false;
				Rear_Left_Sec_2.Color = sec2Color;
				Rear_Left_Sec_2.On = false;
				Rear_Left_Sec_3.Color = sec3Color;
				Rear_Left_Sec_3.On = false;
				Rear_Left_Sec_4.Color = sec4Color;
				Rear_Left_Sec_4.On = false;
				Rear_Left_Sec_5.Color = sec5Color;
				Rear_Left_Sec_5.On = false;
				Rear_Right_Sec_1.Color = sec1Color;
				Rear_Right_Sec_1.On = false;
				Rear_Right_Sec_2.Color = sec2Color;
				Rear_Right_Sec_2.On = false;
				Rear_Right_Sec_3.Color = sec3Color;
				Rear_Right_Sec_3.On = false;
				Rear_Right_Sec_4.Color = sec4Color;
				Rear_Right_Sec_4.On = false;
				Rear_Right_Sec_5.Color = sec5Color;
				Rear_Right_Sec_5.On = false;
				Rear_Center_Right_Sec_1.Color = sec1Color;
				Rear_Center_Right_Sec_1.On = false;
				Rear_Center_Right_Sec_2.Color = sec2Color;
				Rear_Center_Right_Sec_2.On = false;
				Rear_Center_Right_Sec_3.Color = sec3Color;
				Rear_Center_Right_Sec_3.On = false;
				Rear_Center_Right_Sec_4.Color = sec4Color;
				Rear_Center_Right_Sec_4.On = false;
				Rear_Center_Right_Sec_5.Color = sec5Color;
				Rear_Center_Right_Sec_5.On = false;
				Rear_Center_Left_Sec_1.Color = sec1Color;
				Rear_Center_Left_Sec_1.On = false;
				Rear_Center_Left_Sec_2.Color = sec2Color;
				Rear_Center_Left_Sec_2.On = false;
				Rear_Center_Left_Sec_3.Color = sec3Color;
				Rear_Center_Left_Sec_3.On = false;
				Rear_Center_Left_Sec_4.Color = sec4Color;
				Rear_Center_Left_Sec_4.On = false;
				Rear_Center_Left_Sec_5.Color = sec5Color;
				Rear_Center_Left_Sec_5.On = false;
				Rear_Left_Ind_Sec_1.Color = sec1Color;
				Rear_Left_Ind_Sec_1.On = false;
				Rear_Left_Ind_Sec_2.Color = sec2Color;
				Rear_Left_Ind_Sec_2.On = false;
				Rear_Left_Ind_Sec_3.Color = sec3Color;
				Rear_Left_Ind_Sec_3.On = false;
				Rear_Left_Ind_Sec_4.Color = sec4Color;
				Rear_Left_Ind_Sec_4.On = false;
				Rear_Left_Ind_Sec_5.Color = sec5Color;
				Rear_Left_Ind_Sec_5.On = false;
				Rear_Right_Ind_Sec_1.Color = sec1Color;
				Rear_Right_Ind_Sec_1.On = false;
				Rear_Right_Ind_Sec_2.Color = sec2Color;
				Rear_Right_Ind_Sec_2.On = false;
				Rear_Right_Ind_Sec_3.Color = sec3Color;
				Rear_Right_Ind_Sec_3.On = false;
				Rear_Right_Ind_Sec_4.Color = sec4Color;
				Rear_Right_Ind_Sec_4.On = false;
				Rear_Right_Ind_Sec_5.Color = sec5Color;
				Rear_Right_Ind_Sec_5.On = false;
				Rear_Center_Ind_Sec_1.Color = sec1Color;
				Rear_Center_Ind_Sec_1.On = false;
				Rear_Center_Ind_Sec_2.Color = sec2Color;
				Rear_Center_Ind_Sec_2.On = false;
				Rear_Center_Ind_Sec_3.Color = sec3Color;
				Rear_Center_Ind_Sec_3.On = false;
				Rear_Center_Ind_Sec_4.Color = sec4Color;
				Rear_Center_Ind_Sec_4.On = false;
				Rear_Center_Ind_Sec_5.Color = sec5Color;
				Rear_Center_Ind_Sec_5.On = false;
				
				FrontDisplayPanel.Visible = false;
				RearDisplayPanel.Visible = true;

				
				// The front panel is removed only if present, then rear columns become 85%, 0% and
				// 15%, with the rear panel in column 2 and the car moved to column 0.
				if(Display_Main_Panel.Controls.Contains(FrontDisplayPanel))
					Display_Main_Panel.Controls.Remove(FrontDisplayPanel);
				
				Display_Main_Panel.ColumnStyles.Clear();
				Display_Main_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent ,85));
				Display_Main_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent ,0));
				Display_Main_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent ,15));
				if(!Display_Main_Panel.Controls.Contains(RearDisplayPanel))
					Display_Main_Panel.Controls.Add(RearDisplayPanel,2,0);

				Display_Main_Panel.Controls.Add(CarPanel,0,0);
				// Both branches put the error-status text in column 5, row 0 of the navigation
				// table.
				tbl_PageNavigation.Controls.Add(txtPASErrorStatus,5,0);
			}
		}
		
	}
}
