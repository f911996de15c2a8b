/*
 * Reads the local XML record of installed versions and download paths, builds the settings image
 * written to the device, and resets form controls. LoadLocalXML runs first: it fills
 * InstalledVersions and the path fields, and stops the application when no tracked component has a
 * version. BuildEEConfig2write takes a grid of two-digit hex strings and writes the current UI
 * choices into fixed cells. It calls UpdateCKS last, so every block checksum covers the final
 * values. The reset methods restore default texts, values and colours, and the two helper classes
 * suspend redraw and append formatted text to a RichTextBox.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using System.Xml;

using Sirius.BarCtrls;
using Sirius.BumperVisualizationControls;
using Sirius.InfoPublisherClass;

using CustomCtrls;

using Microsoft.Win32.SafeHandles;


namespace Sirius
{
	public partial class MainForm : Form
	{
		
		/// <summary>
		/// Zero means success; the two failure codes are negative and kept apart, -1 and -10.
		/// </summary>
		public enum EECompatible {
			Compatible = 0, 
			NotCompatible = - 1, 
			Error = -10
		}
		
		public enum FwVersionUpdate {
			FwUpdate = 0, 
			FwNotUpdate = - 1, 
			FwIncopatible = -10
		}
		
		enum TypeFile { None = 0,CFG2Sensors = 10,CFG3Sensors = 20,CFG4Sensors = 30,CFGCustom = 40}
		
		/// <summary>
		/// Groups one full setup in a single value: sensor count and spacing, speaker volume,
		/// sensitivity, zone sizes as doubles, and the activation and display flags.
		/// </summary>
		private struct SystemConfig
		{
			public Boolean Front;
				
			public int SensorNumber;
			
			public int SensorDistSideFront;
			public int SensorDistCentralFront;
			public int SensorDistSideRear;
			public int SensorDistCentralRear;
			public int SpkVol;
			public int Sensitivity;
			
			//zones
			public double RearDynamicCentralZone;
			public double RearDynamicSideZone;
			public double RearStaticCentralZone;
			public double RearStaticSideZone;
			public double RearHazardS1Zone;
			public double RearHazardS2Zone;
			public double RearHazardS3Zone;
			public double RearHazardS4Zone;
			public double RearHazardTBS1Zone;
			public double RearHazardTBS2Zone;
			public double RearHazardTBS3Zone;
			public double RearHazardTBS4Zone;
			public double RearBlindS1Zone;
			public double RearBlindS2Zone;
			public double RearBlindS3Zone;
			public double RearBlindS4Zone;
			public double RearBlindS2S1Zone;
			public double RearBlindS3S2Zone;
			public double RearBlindS4S3Zone;
			
			public double FrontDynamicCentralZone;
			public double FrontDynamicSideZone;
			public double FrontStaticCentralZone;
			public double FrontStaticSideZone;
			public double FrontHazardS1Zone;
			public double FrontHazardS2Zone;
			public double FrontHazardS3Zone;
			public double FrontHazardS4Zone;
			
			//config
			public Boolean ActivationByOdometerEnabled;
			public Boolean ActivationBy15;
            public int DeactivationTimeOut;
            public bool ConfigurationMode;
            public bool DisplayOutputEnabled;
		}
		
		/// <summary>
		/// Sends WM_SETREDRAW with false so the control stops repainting while many changes are
		/// made. Always pair it with ResumeDrawing, or the control stays frozen.
		/// </summary>
		public static void SuspendDrawing(Control parent)
		{
			SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
		}

		public static void ResumeDrawing(Control parent)
		{
			// Re-enabling redraw does not repaint the changes made meanwhile, so Refresh forces an
			// immediate repaint.
			SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
			parent.Refresh();
		}
		
		/// <summary>
		/// Returns false when neither the file on disk nor the embedded default can be opened. It
		/// also returns false, after warning and calling Application.Exit, when all six tracked
		/// versions are 0.0. Otherwise it returns true, having filled InstalledVersions and the
		/// path fields.
		/// </summary>
		private Boolean LoadLocalXML()
		{
			String pchPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// The running program's version, used below to raise the stored Software version.
			InstalledVersions.Application = Assembly.GetEntryAssembly().GetName().Version;
			XmlDocument doc = new XmlDocument();
			// Without a resolver, loading does not fetch external resources such as DTDs.
			doc.XmlResolver = null;
			
			Stream stream;
			String pchChk = pchPath + "\\SiriusII_Local_Config.xml";
			try {
				// FileMode.Open throws when the file is missing, and any exception falls through
				// to the embedded default copy. If that resource name is not found, stream is null
				// and the method returns false.
				stream = new FileStream(pchChk, FileMode.Open);
			} catch {
				stream = this.GetType().Assembly.GetManifestResourceStream("Sirius.AutoUpdate.XML_Local_Default.SiriusII_Local_Config.xml");
			}
			
			if (stream != null) {
				doc.Load(stream);
				
				// An absent tag gives an empty list, so its loop below simply does not run.
				XmlNodeList A = doc.GetElementsByTagName("Software");
				XmlNodeList FW = doc.GetElementsByTagName("Firmware");
				XmlNodeList CFG2 = doc.GetElementsByTagName("CFG2Sensors");
				XmlNodeList CFG3 = doc.GetElementsByTagName("CFG3Sensors");
				XmlNodeList CFG4 = doc.GetElementsByTagName("CFG4Sensors");
				XmlNodeList OtherFile = doc.GetElementsByTagName("FileUpdateInfo");
				XmlNodeList DLDrv = doc.GetElementsByTagName("DataLinkerDriver");
				XmlNodeList Info = doc.GetElementsByTagName("InfoText");
				XmlNodeList CFGZip = doc.GetElementsByTagName("CFGZip");
				
				// The connection settings come from encrypted fields, not from the XML. They are
				// set on every successful load.
				LogIn = StringCrypterDecrypter.DecryptString(Crypted_LogIn);
				PassWord = StringCrypterDecrypter.DecryptString(Crypted_PassWord);
				Server_Folder = StringCrypterDecrypter.DecryptString(Crypted_Server_Folder);
				Server_Url = StringCrypterDecrypter.DecryptString(Crypted_Server_Url);
				
				if (OtherFile != null) {
					// With several FileUpdateInfo elements, the last one's text wins. The same
					// holds for every section below.
					foreach (XmlNode b in OtherFile) {
						XML_RemoteFileName = b.InnerText;
					}
				}
				
				if (A != null) {
					foreach (XmlNode xnode in A) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							// Version needs at least major.minor, so a bare "3" would throw. It
							// becomes "3.0" here.
							if (!V.Contains(".")) {
								V += ".0"; // javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								// Text that still cannot be parsed is treated as 0.0.
								Ver = new Version("0.0");
							}
							
							if (Ver < InstalledVersions.Application) {
								version.InnerText = InstalledVersions.Application.ToString();
							}
						}
					}
				}
				
				if (FW != null) {
					foreach (XmlNode xnode in FW) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							// When a section has no version element, the InstalledVersions entry
							// keeps whatever value it had before this call.
							InstalledVersions.FW = Ver;
						}
						
						XmlNode FWFile = xnode.SelectSingleNode("Path");
						if (FWFile != null) {
							FWPath = FWFile.InnerText;
						}
					}
				}
				
				if (Info != null) {
					foreach (XmlNode xnode in Info) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							InstalledVersions.InfoText = Ver;
						}
						XmlNode InfoFile = xnode.SelectSingleNode("Path");
						if (InfoFile != null) {
							InfoTextPath = InfoFile.InnerText;
						}
					}
				}
				
				
				// Same pattern as the firmware block: the version goes to InstalledVersions.CFGZip
				// and the Path text to CFGZipPath.
				if (CFGZip != null) {
					foreach (XmlNode xnode in CFGZip) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							InstalledVersions.CFGZip = Ver;
						}
						
						XmlNode CFGZipFile = xnode.SelectSingleNode("Path");
						if (CFGZipFile != null) {
							CFGZipPath = CFGZipFile.InnerText;
						}
					}
				}
				
				
				if (CFG2 != null) {
					foreach (XmlNode xnode in CFG2) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							InstalledVersions.CFG2S = Ver;
						}
						
						XmlNode CFG2File = xnode.SelectSingleNode("Path");
						if (CFG2File != null) {
							CFG2Path = CFG2File.InnerText;
						}
					}
				}
				
				if (CFG3 != null) {
					foreach (XmlNode xnode in CFG3) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							InstalledVersions.CFG3S = Ver;
						}
						
						XmlNode CFG3File = xnode.SelectSingleNode("Path");
						if (CFG3File != null) {
							CFG3Path = CFG3File.InnerText;
						}
					}
				}
				
				if (CFG4 != null) {
					foreach (XmlNode xnode in CFG4) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							InstalledVersions.CFG4S = Ver;
						}
						
						XmlNode CFG4File = xnode.SelectSingleNode("Path");
						if (CFG4File != null) {
							CFG4Path = CFG4File.InnerText;
						}
					}
				}
				
				// The driver version goes to DrvDownloaded, which is not part of the all-zero
				// check below.
				if (DLDrv != null) {
					foreach (XmlNode xnode in DLDrv) {
						XmlNode version = xnode.SelectSingleNode("version");
						if (version != null) {
							string V = version.InnerText;
							if (!V.Contains(".")) {
								V += ".0";// javascript not same convention as c#
							}
							Version Ver;
							try {
								Ver = new Version(V);
							} catch {
								Ver = new Version("0.0");
							}
							InstalledVersions.DrvDownloaded = Ver;
						}
						
						XmlNode DrvFile = xnode.SelectSingleNode("Path");
						if (DrvFile != null) {
							DrvPath = DrvFile.InnerText;
						}
					}
				}
				
				//Fermer le fichier XML
				stream.Close();
				// The stream is closed before saving, so the file on disk is not held open when it
				// is the same file. When the embedded default was used, this save creates the file
				// next to the assembly.
				doc.Save(pchChk);
				
				// Version overloads == to compare values, so each test checks for exactly 0.0.
				if (InstalledVersions.FW == new Version("0.0") && InstalledVersions.CFG4S == new Version("0.0") && InstalledVersions.CFG3S == new Version("0.0") && InstalledVersions.CFG2S == new Version("0.0") && InstalledVersions.CFGZip == new Version("0.0") && InstalledVersions.InfoText == new Version("0.0"))
				{
					this.Activate();
					MessageBox.Show("Sirius II is never been updated!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					// Application.Exit only asks the message loops to close. The false return is
					// what stops the caller from going on.
					Application.Exit();
					return false;
				}
				return true;
			} else {
				return false;
			}
			
		}
		
		/// <summary>
		/// The grid holds one byte per cell as a two-digit hex string, 16 cells per row, row-major.
		/// The checksum cells prove this: [6,5] is flat position 6*16+5=101, right after the summed
		/// range 85–100.
		/// </summary>
		private string[,] BuildEEConfig2write(string[,] EEData2Change)
		{
			int Delta4Side = (int)zoneVisualization1.BumperObject.DeltaY4Side;
			string[,] EECurrentData;
			
			// Hacked to send a 0x00 parameter when value is 3
			if (SystemSensitivity != 3) // normal case
			{
				// When SystemSensitivity is 3, EECurrentData is the caller's own array, so every
				// write below also changes EEData2Change.
				EECurrentData = setSensitivity(EEData2Change, SystemSensitivity);
			} else {
				EECurrentData = EEData2Change;
			}
			
			// The mode byte is read from the input grid and holds one flag per bit: 0x01 LED mode,
			// 0x02 front, 0x04 odometer activation, 0x08 display output, 0x10/0x20 volume, 0x80
			// activation by 15. Each add or subtract happens only after testing the bit, so it
			// acts as a set or clear. For example, 0x29 with front on becomes 0x2B. Bit 0x40 is
			// kept as read.
			int config_mode = Int32.Parse(EEData2Change[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier);
			
			if (SystemModeFront)
			{
				if ((config_mode & 0x02) != 0x02)
				{
					config_mode += 0x02;
				}
			} else {
				if ((config_mode & 0x02) == 0x02)
				{
					config_mode -= 0x02;
				}
			}
			
			if (led_Mode.On)
			{
				if ((config_mode & 0x01) != 0x01)
				{
					config_mode += 0x01;
				}
			} else {
				if ((config_mode & 0x01) == 0x01)
				{
					config_mode -= 0x01;
				}
			}
			
			//resetValues
			
			EECurrentData[6, 4] = SystemSensorNumber.ToString("X2");
			EECurrentData[7, 6] = SystemSensorDistanceCentralFront.ToString("X2");
			
			EECurrentData[7, 5] = SystemSensorDistanceSideFront.ToString("X2");
			
			EECurrentData[6, 9] = SystemSensorDistanceCentralRear.ToString("X2");
			
			EECurrentData[6, 8] = SystemSensorDistanceSideRear.ToString("X2");
			
			// Volume 1 sets 0x10 and clears 0x20, 2 does the reverse, and 0 clears both. For
			// example, 0x29 with volume 1 becomes 0x39 and then 0x19. Any other volume value
			// leaves both bits as read.
			switch (SystemSpkVolume)
			{
				case 1:
					if ((config_mode & 0x10) != 0x10)
					{
						config_mode += 0x10; // low volume
					}
					if ((config_mode & 0x20) == 0x20)
					{
						config_mode -= 0x20;
					}
					break;
				case 2:
					if ((config_mode & 0x20) != 0x20)
					{
						config_mode += 0x20; // high volume
					}
					if ((config_mode & 0x10) == 0x10)
					{
						config_mode -= 0x10;
					}
					break;
				case 0:
					if ((config_mode & 0x10) == 0x10)
					{
						config_mode -= 0x10; // muted
					}
					
					if ((config_mode & 0x20) == 0x20)
					{
						config_mode -= 0x20;
					}
					break;
			}
			
			if (ActivationByOdometer.On)
			{
				if ((config_mode & 0x04) != 0x04)
				{
					config_mode += 0x04; // 04
				}
			} else {
				if ((config_mode & 0x04) == 0x04)
				{
					config_mode -= 0x04;
				}
			}
			
			if (led_Activation_by_15.On)
			{
				if ((config_mode & 0x80) != 0x80)
				{
					config_mode += 0x80;
				}
			} else {
				if ((config_mode & 0x80) == 0x80)
				{
					config_mode -= 0x80;
				}
			}
			
			if (Display_output_enable.On)
			{
				if ((config_mode & 0x08) != 0x08)
				{
					config_mode += 0x08; // 08
				}
			} else {
				if ((config_mode & 0x08) == 0x08)
				{
					config_mode -= 0x08;
				}
			}
			
			// The rebuilt mode byte goes back to [8,8], flat position 136, which the fourth
			// checksum covers.
			EECurrentData[8, 8] = config_mode.ToString("X2");
			
			//RearStaticSideZone
			EECurrentData[6, 10] = ((int)((Zone_RearStaticSide.Value + Math.Abs(zoneVisualization1.SideZoneOffset)) / DistRes + 0.5)).ToString("X2");
			
			EECurrentData[6, 10] = ((int)((Zone_RearStaticSide.Value + Math.Abs(zoneVisualization1.SideZoneOffset)) / DistRes + 0.5)).ToString("X2");
			
			// RearStaticCentralZone
			EECurrentData[6, 11] = ((int)(Zone_RearStaticCentral.Value / DistRes)).ToString("X2");
			
			// RearDynamicSideZone
			EECurrentData[6, 12] = ((int)((Zone_RearDynamicSide.Value + Math.Abs(zoneVisualization1.SideZoneOffset)) / DistRes + 0.5)).ToString("X2");
			
			// RearDynamicCentralZone
			EECurrentData[6, 13] = ((int)(Zone_RearDynamicCentral.Value / DistRes)).ToString("X2");
			
			// FrontStaticSideZone
			EECurrentData[7, 7] = ((int)((Zone_FrontStaticSide.Value + Math.Abs(zoneVisualization1.SideZoneOffset)) / DistRes + 0.5)).ToString("X2");
			
			// FrontStaticCentralZone
			EECurrentData[7, 8] = ((int)(Zone_FrontStaticCentral.Value / DistRes)).ToString("X2");
			
			// FrontDynamicSideZone
			EECurrentData[7, 9] = ((int)((Zone_FrontDynamicSide.Value + Math.Abs(zoneVisualization1.SideZoneOffset)) / DistRes + 0.5)).ToString("X2");
			
			EECurrentData[7, 10] = ((int)(Zone_FrontDynamicCentral.Value / DistRes)).ToString("X2");
			
			// Front Hazard Zones
			EECurrentData[31, 0] = ((int)(Zone_Front_Hazard_S1.Value / DistRes)).ToString("X2");
			EECurrentData[31, 1] = ((int)(Zone_Front_Hazard_S2.Value / DistRes)).ToString("X2");
			EECurrentData[31, 2] = ((int)(Zone_Front_Hazard_S3.Value / DistRes)).ToString("X2");
			EECurrentData[31, 3] = ((int)(Zone_Front_Hazard_S4.Value / DistRes)).ToString("X2");
			
			// Rear Hazard Zones
			EECurrentData[31, 4] = ((int)(Zone_Rear_Hazard_S1.Value / DistRes)).ToString("X2");
			EECurrentData[31, 5] = ((int)(Zone_Rear_Hazard_S2.Value / DistRes)).ToString("X2");
			EECurrentData[31, 6] = ((int)(Zone_Rear_Hazard_S3.Value / DistRes)).ToString("X2");
			EECurrentData[31, 7] = ((int)(Zone_Rear_Hazard_S4.Value / DistRes)).ToString("X2");
			
			// Rear Hazard TowBar Zones
			EECurrentData[31, 8] = ((int)(Zone_Rear_HazardTB_S1.Value / DistRes)).ToString("X2");
			EECurrentData[31, 9] = ((int)(Zone_Rear_HazardTB_S2.Value / DistRes)).ToString("X2");
			EECurrentData[31, 10] = ((int)(Zone_Rear_HazardTB_S3.Value / DistRes)).ToString("X2");
			EECurrentData[31, 11] = ((int)(Zone_Rear_HazardTB_S4.Value / DistRes)).ToString("X2");
			
			// Blind Zones
			EECurrentData[9, 14] = ((int)Zone_Rear_Blind_S1.Value).ToString("X2");
			EECurrentData[9, 15] = ((int)(Zone_Rear_Blind_S2S1.Value + Math.Abs(Zone_Rear_Blind_S2S1.Offset))).ToString("X2");
			EECurrentData[10, 0] = ((int)Zone_Rear_Blind_S2.Value).ToString("X2");
			EECurrentData[10, 1] = ((int)(Zone_Rear_Blind_S3S2.Value + Math.Abs(Zone_Rear_Blind_S3S2.Offset))).ToString("X2");
			EECurrentData[10, 2] = ((int)Zone_Rear_Blind_S3.Value).ToString("X2");
			EECurrentData[10, 3] = ((int)(Zone_Rear_Blind_S4S3.Value + Math.Abs(Zone_Rear_Blind_S4S3.Offset))).ToString("X2");
			EECurrentData[10, 4] = ((int)Zone_Rear_Blind_S4.Value).ToString("X2");
			EECurrentData[10, 5] = ((int)(Zone_Rear_Blind_S4S3.Value + Math.Abs(Zone_Rear_Blind_S4S3.Offset))).ToString("X2");
			
			// Each timeout index maps to a fixed byte. For example, index 4 writes 66, shown as
			// "42". An index outside 0–9, including -1 when nothing is selected, leaves [8,6] as
			// it was.
			if (Ctrl_TimeOut.SelectedIndex == 0)
			{
				EECurrentData[8, 6] = 0.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 1) {
				EECurrentData[8, 6] = 19.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 2) {
				EECurrentData[8, 6] = 38.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 3) {
				EECurrentData[8, 6] = 57.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 4) {
				EECurrentData[8, 6] = 66.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 5) {
				EECurrentData[8, 6] = 76.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 6) {
				EECurrentData[8, 6] = 85.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 7) {
				EECurrentData[8, 6] = 95.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 8) {
				EECurrentData[8, 6] = 104.ToString("X2");
			} else if (Ctrl_TimeOut.SelectedIndex == 9) {
				EECurrentData[8, 6] = 113.ToString("X2");
			}
			
			// Must stay the last step: any cell changed after this call would no longer match its
			// block checksum.
			UpdateCKS(ref EECurrentData);
			return EECurrentData;
		}
		
		/// <summary>
		/// Flattens the grid row-major and stores six checksums. Each one is the low byte of the
		/// sum of its block and sits in the cell right after it, so no checksum feeds into another.
		/// Every cell must be a valid hex string, or Int32.Parse throws. The grid needs at least 32
		/// rows of 16 cells, because [31,12] is written.
		/// </summary>
		private void UpdateCKS(ref string[,] EECurrentData)
		{
			// One int per grid cell, filled in the same row-major order that foreach uses on a
			// two-dimensional array.
			int[] EEValueInt = new int[EECurrentData.Length - 1 + 1];
			int i = 0;
			string b;
			
			
			foreach (string b_loopVariable in EECurrentData) {
				b = b_loopVariable;
				EEValueInt[i] = Int32.Parse(b, System.Globalization.NumberStyles.AllowHexSpecifier);
				i += 1;
			}
			
			int Check1 = 0;
			// Positions 85–100 are [5,5] to [6,4]. For example, a sum of 0x1A3 stores "A3" in
			// [6,5], position 101.
			for (int j = 85; j <= 100; j++) {
				Check1 += EEValueInt[j];
			}
			EECurrentData[6, 5] = (Check1 & 0xFF).ToString("X2");
			
			
			int Check2 = 0;
			// Positions 102–113 are [6,6] to [7,1], and the checksum goes to [7,2], position 114.
			for (int k = 102; k <= 113; k++) {
				Check2 += EEValueInt[k];
			}
			EECurrentData[7, 2] = (Check2 & 0xFF).ToString("X2");
			
			
			int Check3 = 0;
			// Positions 115–126 are [7,3] to [7,14], and the checksum goes to [7,15], position
			// 127.
			for (int l = 115; l <= 126; l++) {
				Check3 += EEValueInt[l];
			}
			EECurrentData[7, 15] = (Check3 & 0xFF).ToString("X2");
			
			
			int Check4 = 0;
			// Positions 128–146 are [8,0] to [9,2]. This block includes the timeout [8,6] and the
			// mode byte [8,8], and its checksum goes to [9,3], position 147.
			for (int m = 128; m <= 146; m++) {
				Check4 += EEValueInt[m];
			}
			EECurrentData[9, 3] = (Check4 & 0xFF).ToString("X2");
			
			int Check5 = 0;
			for (int n = 148; n <= 165; n++) {
				// Positions 148–165 are [9,4] to [10,5]. This block covers the blind zones, and
				// its checksum goes to [10,6], position 166.
				Check5 += EEValueInt[n];
			}
			EECurrentData[10, 6] = (Check5 & 0xFF).ToString("X2");
			
			int Check6 = 0;
			// Positions 496–507 are [31,0] to [31,11], the hazard zones. The checksum goes to
			// [31,12], position 508.
			for (int o = 496; o <= 507; o++) {
				Check6 += EEValueInt[o];
			}
			EECurrentData[31, 12] = (Check6&0xFF).ToString("X2");
			
		}
		
		void LogoCobraMouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a right click counts, and only once InitImg is no longer on Main_Panel.
			if ((!Main_Panel.Controls.Contains(InitImg) && (e.Button == System.Windows.Forms.MouseButtons.Right))) {
				string workingDirectory = Path.GetDirectoryName(Application.ExecutablePath);
				Activate();
				// InfoTextPath comes from LoadLocalXML and is joined by plain concatenation, so it
				// must carry its own leading separator.
				if (File.Exists(workingDirectory + InfoTextPath)) {
					Sirius.InfoPublisherClass.InfoPublisher.show(workingDirectory + InfoTextPath, false);
				} else {
					MessageBox.Show("ReadMe file not found !!\n\nPlease,restart SiriusII to download it again.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
		}
		
		//Reset ALL
		private void resetAllCtrls()
		{
			// user is false before the first reset. ResetParametersPageCtrls sets it back to true
			// at its end, so resetGFPageCtrls runs with user already true.
			user = false;
			ResetParametersPageCtrls();
			resetGFPageCtrls();
			user = true;
		}
		
		private void ResetParametersPageCtrls()
		{
			user = false;
			// "X2" turns 255 into "FF", so every distance box shows FF after a reset.
			Dist_Rear_Side_par.Text = 255.ToString("X2");
			Dist_Rear_Center_par.Text = 255.ToString("X2");
			Dist_Front_Side_par.Text = 255.ToString("X2");
			Dist_Front_Center_par.Text = 255.ToString("X2");
			FirstDist_par.Text = 255.ToString("X2");
			SecondDist_par.Text = 255.ToString("X2");
			ThirdDist_par.Text = 255.ToString("X2");
			FourthDist_par.Text = 255.ToString("X2");
			FifthDist_par.Text = 255.ToString("X2");
			
			FirstOD4D_par.Text = 255.ToString("X2");
			SecondOD4D_par.Text = 255.ToString("X2");
			ThirdOD4D_par.Text = 255.ToString("X2");
			FourthOD4D_par.Text = 255.ToString("X2");
			FifthOD4D_par.Text = 255.ToString("X2");
			
			// Numeric controls get 255 or 10000, and the volume list goes back to its first entry.
			ECU_SoundS_NBuzz_NA_par.Value = 255; //255
			ECU_Sound_vol_val.SelectedIndex = 0;
			
			ECU_Sound_Freq_F_par.Value = 10000;
			ECU_Sound_Freq_R_par.Value = 10000;
			
			ECU_Sound_Min_Vol_DC_par.Value = 255; //255
			ECU_Sound_Med_Vol_DC_par.Value = 255; //255
			ECU_Sound_Max_Vol_DC_par.Value = 255; //255
			ECU_Sound_Persistance_par.Value = 10000;
			user = true;
		}
		
		private void resetGFPageCtrls()
		{
			
			// Each GF indicator is enabled again, emptied and given the default window background.
			// The user flag is not touched here.
			GF_M11_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_M22_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_M21_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_M44_ind.BackColor = System.Drawing.SystemColors.Window;
			
			GF_M88_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_M42_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_M84_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_ECU_dist_ind.BackColor = System.Drawing.SystemColors.Window;
			GF_ECU_Status_ind.BackColor = System.Drawing.SystemColors.Window;
			
			GF_ECU_Status_ind.Text = "";
			GF_ECU_dist_ind.Text = "";
			
			GF_M11_ind.Enabled = true;
			GF_M11_ind.Text = "";
			GF_M22_ind.Enabled = true;
			GF_M22_ind.Text = "";
			GF_M21_ind.Enabled = true;
			GF_M21_ind.Text = "";
			GF_M44_ind.Enabled = true;
			GF_M44_ind.Text = "";
			GF_M88_ind.Enabled = true;
			GF_M88_ind.Text = "";
			GF_M42_ind.Enabled = true;
			GF_M42_ind.Text = "";
			GF_M84_ind.Enabled = true;
			GF_M84_ind.Text = "";
		}
	}
	
	/// <summary>
	/// Class for Suspend/Resume redraw try this out if there's flickering.
	/// </summary>
	public static class SuspendUpdate
	{
		private const int WM_SETREDRAW = 0xB;
		
		public static void Suspend(Control control)
		{
			// A wParam of zero turns redraw off. The message goes through the default window
			// procedure of the NativeWindow found for the handle.
			Message msgSuspendUpdate = Message.Create(control.Handle, WM_SETREDRAW, System.IntPtr.Zero, System.IntPtr.Zero);
			
			NativeWindow window = NativeWindow.FromHandle(control.Handle);
			window.DefWndProc(ref msgSuspendUpdate);
		}
		
		public static void Resume(Control control)
		{
			// Create a C "true" boolean as an IntPtr
			IntPtr wparam = new IntPtr(1);
			// A wParam of 1 turns redraw back on.
			Message msgResumeUpdate = Message.Create(control.Handle, WM_SETREDRAW, wparam, System.IntPtr.Zero);
			
			NativeWindow window = NativeWindow.FromHandle(control.Handle);
			window.DefWndProc(ref msgResumeUpdate);
			
			// Invalidate only queues a repaint, whereas ResumeDrawing repaints at once with
			// Refresh.
			control.Invalidate();
		}
	}
	
	
	public static class RichTextBoxExtensions
	{
		
		public static void AppendText(this RichTextBox box, string text, Color color, Boolean Bold,Font TextFont,Boolean HCenter=false,Boolean VCenter=false)
		{
			// The caller's font is rebuilt as bold or regular only, so any italic or underline it
			// had is dropped.
			TextFont=new Font(TextFont,(Bold ? FontStyle.Bold : FontStyle.Regular));
			// An empty selection at the end makes the colour, font and alignment below apply only
			// to the text being appended.
			box.SelectionStart = box.TextLength;
			box.SelectionLength = 0;
			box.SelectionColor = color;
			box.SelectionFont = TextFont;
			if(HCenter) box.SelectionAlignment=System.Windows.Forms.HorizontalAlignment.Center;
			box.AppendText(text);
			// The colour and left alignment are restored afterwards, so later plain appends do not
			// inherit this formatting.
			box.SelectionColor = box.ForeColor;
			box.SelectionAlignment=System.Windows.Forms.HorizontalAlignment.Left;
		}
		public static void AppendText(this RichTextBox box, string text, Color color, Boolean Bold)
		{
			
			box.SelectionStart = box.TextLength;
			box.SelectionLength = 0;
			box.SelectionColor = color;
			// The new font is derived from the current selection font with FontStyle.Bold. Only
			// the colour is restored after the append.
			box.SelectionFont = new Font(box.SelectionFont, FontStyle.Bold);
			box.AppendText(text);
			box.SelectionColor = box.ForeColor;
		}
	}
}
