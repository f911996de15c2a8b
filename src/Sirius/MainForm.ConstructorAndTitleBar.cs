/*
 * Builds the main window's members, its custom-drawn title bar and one sensor column of the live
 * distance display. The constructor hooks assembly resolution, builds the designer controls,
 * renders twelve button bitmaps and then computes the title-bar hit areas with SetTitleBar. Paint
 * draws the bar from those areas. The mouse handlers share the Over*, *Press and drag flags: move
 * records hover, down copies hover into press, and up acts only when press and release fall on the
 * same button. Resize recomputes the areas, because the buttons are anchored to the right edge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Pas290_DiagComunication;

namespace Sirius
{
    public partial class MainForm : Form
    {
        #region Members
        private Pas290DiagComunication DiagComunicationFunc = new Pas290DiagComunication();
        private CanDeviceFinder.DataLinkerFinder DataLinkerFinder = new CanDeviceFinder.DataLinkerFinder();
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        private Dictionary<string, Assembly> _libs = new Dictionary<string, Assembly>();

        private ErrorCode Status;
        private ParkMasterStatus PMStatus;
        private int FunctionInExecution = -1;
        private string FwVersion = "";
        private int SenN;
        private Version EEvsFW;

        private string[,] FW_Data = new string[NumRowsFW, NumColumnsFW];
        /// <summary>
        /// Rows come from NumRows with 16 columns per row; the two arrays below have no size and
        /// stay null until something assigns them.
        /// </summary>
        private string[,] EEDataFromECU = new string[NumRows, 16];
        private string[,] EEDataFromCFG;
        private string[,] EEData2Write;

        private int NPulsesDir, NPulsesInd, BurstOn, BurstOFF;
        private int[] DelayVsSensorDistance = new int[5];
        /// <summary>
        /// Both start at -1, the same value a ComboBox SelectedIndex has with nothing selected.
        /// </summary>
        private int SystemSensitivity = -1;
        private int SystemSpkVolume = -1;

        /// <summary>
        /// One list of acquisitions per sensor, plus one per adjacent pair (S2S1, S3S2, S4S3).
        /// </summary>
        private List<double[]> S1_Direct_Acq = new List<double[]>();
        private List<double[]> S2_Direct_Acq = new List<double[]>();
        private List<double[]> S3_Direct_Acq = new List<double[]>();
        private List<double[]> S4_Direct_Acq = new List<double[]>();
        private List<double[]> S2S1_Direct_Acq = new List<double[]>();
        private List<double[]> S3S2_Direct_Acq = new List<double[]>();
        private List<double[]> S4S3_Direct_Acq = new List<double[]>();
        private string LogFilePath;

        // Segment colours of the live display, section 1 nearest the bumper
        private Color sec1Color = Color.Red;
        private Color sec2Color = Color.OrangeRed;
        private Color sec3Color = Color.Orange;
        private Color sec4Color = Color.Yellow;
        private Color sec5Color = Color.LimeGreen;

        private string FWPath, CFG2Path, CFG3Path, CFG4Path, CFGZipPath, InfoTextPath, DrvPath;
        private string XML_RemoteFileName, LogIn, PassWord, Server_Folder, Server_Url;
        private string Crypted_LogIn = ConfigurationManager.AppSettings["Crypted_LogIn"];
        private string Crypted_PassWord = ConfigurationManager.AppSettings["Crypted_PassWord"];
        private string Crypted_Server_Folder = ConfigurationManager.AppSettings["Crypted_Server_Folder"];
        private string Crypted_Server_Url = ConfigurationManager.AppSettings["Crypted_Server_Url"];
        private string restartPath;

        private Region TitleBar;
        private GraphicsPath CloseButton, MinButton, MaxRestoreButton;
        #endregion

        public MainForm()
        {
            // Subscribed before InitializeComponent, so FindDLL is already in place when the
            // designer code first loads referenced assemblies.
            AppDomain.CurrentDomain.AssemblyResolve += FindDLL;
            InitializeComponent();

            AppImg = Icon.ToBitmap();
            // Each title-bar button gets a normal, a hover (Overlay) and a pressed image, drawn at
            // the same 26x22 size as its hit rectangle.
            Btn_Close_Normal = ButtonImage("x", SystemColors.ControlDark);
            Btn_Close_Overlay = ButtonImage("x", Color.Red);
            Btn_Close_Pressed = ButtonImage("x", Color.DarkRed);
            Btn_Minimize_Normal = ButtonImage("_", SystemColors.ControlDark);
            Btn_Minimize_Overlay = ButtonImage("_", SystemColors.Highlight);
            Btn_Minimize_Pressed = ButtonImage("_", SystemColors.HotTrack);
            Btn_Maximize_Normal = ButtonImage("[ ]", SystemColors.ControlDark);
            Btn_Maximize_Overlay = ButtonImage("[ ]", SystemColors.Highlight);
            Btn_Maximize_Pressed = ButtonImage("[ ]", SystemColors.HotTrack);
            Btn_Restore_Normal = ButtonImage("][", SystemColors.ControlDark);
            Btn_Restore_Overlay = ButtonImage("][", SystemColors.Highlight);
            Btn_Restore_Pressed = ButtonImage("][", SystemColors.HotTrack);
            // Must run after InitializeComponent, because the hit areas are measured from the
            // final ClientSize.
            SetTitleBar();
            // On page 8 the error text shares btn_End's cell (EnableDisplay). Mono's TableLayoutPanel gives a
            // cell to the first control placed there even when it is hidden, so the shown one goes first.
            txtPASErrorStatus.VisibleChanged += (s, e) =>
            {
                // Only acts while the error text sits in the navigation table: it moves to index 0
                // when shown and to the last index when hidden.
                if (txtPASErrorStatus.Parent == tbl_PageNavigation)
                    tbl_PageNavigation.Controls.SetChildIndex(txtPASErrorStatus, txtPASErrorStatus.Visible ? 0 : tbl_PageNavigation.Controls.Count - 1);
            };
        }

        /// <summary>
        /// The designer setup is split into eight parts that always run in this fixed order.
        /// </summary>
        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Title bar
        private static Image ButtonImage(string glyph, Color back)
        {
            // 26x22 matches the rectangles built in SetTitleBar, so the image covers its button's
            // hit area exactly.
            Bitmap bmp = new Bitmap(26, 22);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(back);
                TextRenderer.DrawText(g, glyph, SystemFonts.CaptionFont, new Rectangle(0, 0, 26, 22), Color.White);
            }
            return bmp;
        }

        private void SetTitleBar()
        {
            // The bar spans the top 32 pixels. The buttons sit 28 pixels apart from the right
            // edge; with a client width of 800, close covers x 766-791, max/restore 738-763 and
            // minimize 710-735, all at y 5-26.
            TitleBar = new Region(new Rectangle(0, 0, ClientSize.Width, 32));
            CloseButton = new GraphicsPath();
            CloseButton.AddRectangle(new Rectangle(ClientSize.Width - 34, 5, 26, 22));
            MaxRestoreButton = new GraphicsPath();
            MaxRestoreButton.AddRectangle(new Rectangle(ClientSize.Width - 62, 5, 26, 22));
            MinButton = new GraphicsPath();
            MinButton.AddRectangle(new Rectangle(ClientSize.Width - 90, 5, 26, 22));
        }

        private void MainFormPaint(object sender, PaintEventArgs e)
        {
            // ActiveForm selects the active or inactive caption brush; Activated and Deactivate
            // invalidate the bar so this is repainted when focus changes.
            e.Graphics.FillRegion(ActiveForm == this ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, TitleBar);
            e.Graphics.DrawImage(AppImg, 8, 8, 16, 16);
            TextRenderer.DrawText(e.Graphics, Text, SystemFonts.CaptionFont, new Point(30, 9), SystemColors.ActiveCaptionText);
            RedrawDrawButtons();
        }

        private void MainFormMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button presses buttons or starts a drag.
            if (e.Button != MouseButtons.Left)
                return;
            // The press flags copy the hover state left by the last mouse move. A drag starts only
            // inside the bar and away from all three buttons.
            ClosePress = OverClose;
            MinPress = OverMin;
            MaxPress = OverMax;
            if (!OverClose && !OverMin && !OverMax && TitleBar.IsVisible(e.Location))
            {
                FormDrag = true;
                // The grab point is stored so the same spot stays under the cursor while dragging.
                MoveXOffset = e.X;
                MoveYOffset = e.Y;
            }
            RedrawDrawButtons();
        }

        private void MainFormMouseMove(object sender, MouseEventArgs e)
        {
            if (FormDrag || MoveFormEnabled)
            {
                Location = new Point(Cursor.Position.X - MoveXOffset, Cursor.Position.Y - MoveYOffset);
                return;
            }
            // Hover state from before the update is kept, so leaving a button still triggers one
            // redraw that clears its highlight.
            bool over = OverClose || OverMin || OverMax;
            OverClose = CloseButton.IsVisible(e.Location);
            OverMin = MinButton.IsVisible(e.Location);
            OverMax = MaxRestoreButton.IsVisible(e.Location);
            // Redraws only when a button was or is under the cursor, which avoids repainting on
            // every move elsewhere.
            if (over || OverClose || OverMin || OverMax)
                RedrawDrawButtons();
        }

        private void MainFormMouseUp(object sender, MouseEventArgs e)
        {
            // Releasing over a different button, or outside all of them, cancels the press without
            // any action.
            if (ClosePress && OverClose)
                Close();
            else if (MinPress && OverMin)
                WindowState = FormWindowState.Minimized;
            else if (MaxPress && OverMax)
                WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            // Every press and drag flag is cleared, whatever the outcome.
            ClosePress = MinPress = MaxPress = FormDrag = MoveFormEnabled = false;
            Cursor = Cursors.Default;
            // Close() above can dispose the form, so no drawing is done after that.
            if (!IsDisposed)
                RedrawDrawButtons();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The hit areas follow the right edge, so they are rebuilt on every size change.
            SetTitleBar();
            Invalidate();
        }

        private void MainFormActivated(object sender, EventArgs e)
        {
            Invalidate(TitleBar);
        }

        private void MainFormDeactivate(object sender, EventArgs e)
        {
            Invalidate(TitleBar);
        }

        private void MainFormLeave(object sender, EventArgs e)
        {
            // Hover is cleared so no button stays highlighted once the cursor is elsewhere.
            OverClose = OverMin = OverMax = false;
            RedrawDrawButtons();
        }

        private void Main_PanelEnter(object sender, EventArgs e)
        {
            OverClose = OverMin = OverMax = false;
            RedrawDrawButtons();
        }
        #endregion

        /// <summary>
        /// Lights the five segment LEDs of one sensor's column from the distance in the measure
        /// (characters 2-3, hex, x DistRes cm): the segment of the obstacle's band and those beyond it.
        /// Fault, noise and no target switch the column off. The side is the one the display shows
        /// (EnableDisplay, resetDisplay); sensor 1's column is the one in S1_Front/S1_Rear_sec_Panel.
        /// </summary>
        private void FillSectors(string measure, int sensorCode)
        {
            // Rear mode mirrors the layout: sensor 1 goes to the right-hand column instead of the
            // left. Codes 21, 32 and 43 select the indirect columns between two sensors.
            bool front = EcuMode.Text.Contains("Front");
            string side = front ? "Front_" : "Rear_";
            string column;
            switch (sensorCode)
            {
                case 1: column = front ? "Left_Sec_" : "Right_Sec_"; break;
                case 21: column = front ? "Left_Ind_Sec_" : "Right_Ind_Sec_"; break;
                case 2: column = front ? "Center_Left_Sec_" : "Center_Right_Sec_"; break;
                case 32: column = "Center_Ind_Sec_"; break;
                case 3: column = front ? "Center_Right_Sec_" : "Center_Left_Sec_"; break;
                case 43: column = front ? "Right_Ind_Sec_" : "Left_Ind_Sec_"; break;
                case 4: column = front ? "Right_Sec_" : "Left_Sec_"; break;
                default: return;
            }
            // The measure must have at least four characters; characters 2-3 are read as hex.
            int val = int.Parse(measure.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            // The full range is split into five equal bands: MaxAcq when positive, otherwise 254 x
            // DistRes.
            double band = (MaxAcq > 0 ? MaxAcq : 254 * DistRes) / 5;
            // Values 0, 1 and 255 give section 6, so every LED is off. Example: with MaxAcq 250
            // and DistRes 2 the band is 50. Value 0x3C = 60 gives 120 cm, so section = 1 + 2 = 3,
            // and LEDs 3 to 5 light. A distance past the fifth band also gives a section above 5,
            // with nothing lit.
            int section = (val <= 1 || val == 255) ? 6 : 1 + (int)(val * DistRes / band);
            for (int i = 1; i <= 5; i++)
            {
                // Looks up the private field by name, for example Front_Left_Sec_3. If that
                // designer field is renamed, GetField returns null and this line throws.
                CustomCtrls.LedIndWithText led = (CustomCtrls.LedIndWithText)GetType()
                    .GetField(side + column + i, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
                led.On = i >= section;
            }
        }
    }
}
