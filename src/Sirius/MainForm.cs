/*
 * Declares the state behind the application's main window: a private set of numbered error codes,
 * Win32 message values and two native imports for sending window messages and extracting icons,
 * images for custom close, minimize, maximize and restore buttons, fixed timing and sizing
 * constants, the designer-built controls, and fields that track the loaded file, the current page,
 * the front or rear mode and the ECU configurations. No method bodies appear here, so every field
 * is shared state that the rest of the partial class reads and writes. Field initializers run
 * before any constructor body. Each flag starts false, each counter starts at 0 and each reference
 * starts null until other code assigns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;


namespace Sirius
{
    public partial class MainForm : Form
    {
        #region Errors code
        /// <summary>
        /// Error codes are numbered from 1 upward in declaration order, so PageErr is 2, Load_err
        /// is 3 and the last member, DynSideTooHighErr, is 74. No member has the value 0, so a
        /// default MessageErr or a cast from 0 matches no name. Inserting or reordering a member
        /// shifts the value of every member after it, which matters to any code that stores, logs
        /// or compares the raw numbers. As a nested type with no modifier, it is private to
        /// MainForm.
        /// </summary>
        enum MessageErr
        {
            FileLoadErr = 1,
            PageErr,
            Load_err,
            EE_ReadingErr,
            EE_li_version_Err,
            EE_zerocommandErr,
            EE_li_version1_1Err,
            ECU_ModeErr,
            Device_AlreadyUsed,
            Ser_input_DataErr,
            Ser_output_DataErr,
            EE_li_version_likelyErr,
            ECU_needs_initErr,
            ECUReply_empty,
            ECUAborting,
            InvalidSensorCfg,
            /// <summary>
            /// The eight distance and OdT parameter errors for the left and right sensors take the
            /// values 17 (DistCenLeftParErr) through 24 (OdTSideRightErr).
            /// </summary>
            DistCenLeftParErr,
            DistSideLeftParErr,
            OdTCenLeftErr,
            OdTSideLeftErr,
            DistCenRightParErr,
            DistSideRightParErr,
            OdTCenRightErr,
            OdTSideRightErr,
            /// <summary>
            /// Static and dynamic parameter errors follow at 25 through 32, with the four left-side
            /// entries before the four right-side ones.
            /// </summary>
            StaticCenLeftParErr,
            StaticSideLeftParErr,
            DynCenLeftParErr,
            DynSideLeftParErr,
            StaticCenRightParErr,
            StaticSideRightParErr,
            DynCenRightParErr,
            DynSideRightParErr,
            TBFL_SensitivityErr,
            TBR_SensitivityErr,
            BTFL_SensitivityErr,
            BTR_SensitivityErr,
            TBFLErr,
            TBRErr,
            BTRErr,
            BRFLErr,
            RangesZone8_InSens_Err,
            /// <summary>
            /// The numeric suffixes run opposite to the values: _Err_3 is 42, _Err_2 is 43 and
            /// _Err_1 is 44. The suffix cannot stand in for the code.
            /// </summary>
            RangesZone816_InSens_Err_3,
            RangesZone816_InSens_Err_2,
            RangesZone816_InSens_Err_1,
            /// <summary>
            /// These suffixes are out of order as well: _Err_2 is 45, _Err_1 is 46, _Err_5 is 47,
            /// _Err_4 is 48 and _Err_3 is 49.
            /// </summary>
            RangesZone8_24_Err_2,
            RangesZone8_24_Err_1,
            RangesZone8_24_Err_5,
            RangesZone8_24_Err_4,
            RangesZone8_24_Err_3,
            RangesZone816Order,
            RangesZone8Order,
            RangesZone24Order,
            WrongSpeakerConf,
            RearSensor_Missed,
            FrontSensor_Missed,
            WrongTimeOutVal,
            DuplicatedFle_Err,
            DistTooBig_Err,
            DistTooSmall_Err,
            DistTooClose_Err,
            /// <summary>
            /// DistTooClose_Err3 (61) comes before DistTooClose_Err2 (62), and the plain
            /// DistTooClose_Err is 60.
            /// </summary>
            DistTooClose_Err3,
            DistTooClose_Err2,
            InvalidEE_Rear_config,
            InvalidEE_Front_config,
            InvalidEE_config,
            Operation_Slow,
            OneInitilizedEE,
            ECUStatusErr,
            /// <summary>
            /// The six TooHigh errors close the list at 69 through 74, with the two rear dynamic
            /// ones first.
            /// </summary>
            DynRearSideTooHighErr,
            DynRearCentralTooHighErr,
            StaticCentralTooHighErr,
            StaticSideTooHighErr,
            DynCentralTooHighErr,
            DynSideTooHighErr
        }
        #endregion

        #region System parameter
        /// <summary>
        /// This is the Win32 message for a left-button press in a window's non-client area. When
        /// HT_CAPTION is its hit-test value, Windows treats the press as one on the title bar. Both
        /// constants are public, so other classes can reach them through MainForm.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// This is the Win32 value of WM_SYSCOMMAND, the message that carries window-menu commands
        /// such as move, minimize and close.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Window drag state: the flag starts false, and the two offsets start at 0 and mean
        /// nothing until code sets them.
        /// </summary>
        private bool MoveFormEnabled = false;
        private int MoveXOffset;
        private int MoveYOffset;

        /// <summary>
        /// The = false initializer belongs to FormDrag only. The other six flags start false
        /// because that is the default for any bool field, so changing this initializer affects
        /// FormDrag alone.
        /// </summary>
        private bool OverClose, OverMin, OverMax, MaxPress, ClosePress, MinPress, FormDrag = false;
        /// <summary>
        /// These arrays are static, so one pair is shared by every MainForm instance, and both are
        /// null until assigned. ExtractIconEx below writes icon handles into arrays like these, and
        /// under Win32 those handles belong to the caller.
        /// </summary>
        private static IntPtr[] largeIcon, smallIcon;
        private bool performRestart = false;

        private const int SYS_MENU_MOVE = 0xF012;
        /// <summary>
        /// This is the Win32 value of WM_PAINT, the message Windows sends when part of a window
        /// must be redrawn.
        /// </summary>
        private const int WM_PAINT = 0x000F;
        private bool DrvOk = false;
        private int TimeOutDriverInstall;

        private bool IsBtnCloseEntered = false;
        private bool IsBtnMinEntered = false;
        private bool IsBtnMaxEntered = false;
        /// <summary>
        /// There are twelve button images: three states (normal, overlay, pressed) for each of
        /// close, minimize, maximize and restore, plus AppImg. All are null until loaded. Image
        /// holds unmanaged GDI+ resources, so a loaded image keeps them until it is disposed.
        /// </summary>
        private Image Btn_Close_Normal;
        private Image Btn_Close_Overlay;
        private Image Btn_Close_Pressed;
        private Image Btn_Minimize_Normal;
        private Image Btn_Minimize_Overlay;
        private Image Btn_Minimize_Pressed;
        private Image Btn_Maximize_Normal;
        private Image Btn_Maximize_Overlay;
        private Image Btn_Maximize_Pressed;
        private Image Btn_Restore_Normal;
        private Image Btn_Restore_Overlay;
        private Image Btn_Restore_Pressed;
        private Image AppImg;

        /// <summary>
        /// Both string arrays are null until assigned, so reading their Length before that throws
        /// NullReferenceException.
        /// </summary>
        private String[] MeasureAcq;
        private bool WakeUpActive = false;
        /// <summary>
        /// The two Thread fields are null until created. Windows Forms controls may only be touched
        /// from the thread that created them, so any control work done on these threads must be
        /// sent back to the UI thread with Invoke or BeginInvoke.
        /// </summary>
        private Thread WakeUpThread;
        private bool PMConnected = false;
        private Thread Execution;
        private bool SpkError = false;
        private String[] EEDataRead;

        #endregion

        #region Constant
        /// <summary>
        /// The F suffix makes 342.0F a float literal that is widened to double. Because 342 is
        /// exact in float, the constant is exactly 342.0, which matches the speed of sound in air
        /// in metres per second.
        /// </summary>
        private const double soundSpeed = 342.0F;
        /// <summary>
        /// By their names, NumRows and NumCol give a 32 by 17 grid (544 cells), and NumRowsFW with
        /// NumColumnsFW give a 480 by 33 grid (15,840 cells). Const values are copied into each use
        /// at compile time.
        /// </summary>
        private const int NumRows = 32;
        private const int NumCol = 17;
        private const int NumColumnsFW  = 33;
        private const int NumRowsFW  = 480 ;
        /// <summary>
        /// Only ScanTime states its unit (milliseconds, in its own comment); the constants after it
        /// carry none here.
        /// </summary>
        private const int ScanTime = 60; //[ms]
        private const Double PersistanceTic = 11;
        private const Double DistRes = 2.5;
        private const Double TimeOutTic = 530;
        /// <summary>
        /// Interveal and timeTick both hold 0.147 but are separate constants, so editing one leaves
        /// the other unchanged.
        /// </summary>
        private const double Interveal = 0.147;
        /// <summary>
        /// Members declared without an access modifier are private in a class, so these four
        /// constants are private like those above. WM_SETREDRAW is the Win32 message that switches
        /// a window's repainting off (wParam false) or back on (true), which matches the bool
        /// parameter of SendMessage at the end of this class.
        /// </summary>
        const int WM_SETREDRAW = 0xB;
        const int StartDelay = 3;
        const int NSamples = 64;
        const double timeTick = 0.147;
        #endregion

        #region Controls
        /// <summary>
        /// Windows Forms components such as timers and tooltips can be added to this container so
        /// that they are disposed along with it. Like every control field below, it is null until
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label ConfigNoChangesLabel;
        private System.Windows.Forms.RichTextBox ConfigChangeIndicator;
        /// <summary>
        /// Windows Forms timers, including this one, PM_Polling, restartApplication, UpDateTimer,
        /// ResetTimer and ExecutionTimer, raise Tick on the UI thread through the message loop.
        /// Their handlers may touch controls directly, but the window stops responding while a
        /// handler runs.
        /// </summary>
        private System.Windows.Forms.Timer DataLinkerDrvInstall;
        /// <summary>
        /// Btn_toolTip and toolTip (declared further down) are separate ToolTip instances, each
        /// with its own delays and texts.
        /// </summary>
        private System.Windows.Forms.ToolTip Btn_toolTip;
        private CustomCtrls.LedCtrlWithText Display_output_enable;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tbl_RearWheelBlind;
        private System.Windows.Forms.Timer PM_Polling;
        private System.Windows.Forms.PictureBox Img_Sensitivity_F_High;
        private System.Windows.Forms.PictureBox Img_Sensitivity_F_Med;
        private System.Windows.Forms.PictureBox Img_Sensitivity_F_Low;
        private System.Windows.Forms.PictureBox Img_Sensitivity_F_Custom;
        private System.Windows.Forms.Timer restartApplication;
        private System.Windows.Forms.PictureBox stopImg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox Home;
        private CustomCtrls.LedCtrlWithText led_Mode;
        private System.Windows.Forms.Timer UpDateTimer;
        private System.Windows.Forms.ComboBox Ctrl_TimeOut;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tbl_TimeOut;
        private System.Windows.Forms.Label label11;
        private CustomCtrls.LedCtrlWithText led_Activation_by_15;
        private System.Windows.Forms.TableLayoutPanel tbl_GeneralPar_main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tbl_5th_bis_Page;
        private System.Windows.Forms.Label label9;
        private CustomCtrls.LedIndWithText led_EEpromFromECU;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tbl_0_Page;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private CustomCtrls.LedCtrlWithText DrawTBRangeDynamic;
        private CustomCtrls.LedCtrlWithText DrawTBRangeStatic;
        private System.Windows.Forms.Button ReloadEE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox Img_Sensitivity_R_custom;
        private System.Windows.Forms.PictureBox Img_Sensitivity_R_Low;
        private System.Windows.Forms.PictureBox Img_Sensitivity_R_Med;
        private System.Windows.Forms.PictureBox Img_Sensitivity_R_High;
        /// <summary>
        /// The UpDownNumericCtrlWithLabel fields for the rear blind, hazard, static and dynamic
        /// ranges are spread across this region rather than grouped, and all of them share the
        /// Zone_ prefix.
        /// </summary>
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S3S2;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S4S3;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S3;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S2;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S4;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S1;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Blind_S2S1;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_HazardTB_S3;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_HazardTB_S1;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_HazardTB_S2;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_HazardTB_S4;
        private System.Windows.Forms.TableLayoutPanel Blind_Rear_Dir_zone_panel;
        /// <summary>
        /// The tab pages and the RangesTabPagesCtrl tab control come from the Dotnetrix control
        /// library rather than System.Windows.Forms.
        /// </summary>
        private Dotnetrix.Controls.TabPageEX Blind_Dir_Range_Page;
        private System.Windows.Forms.TableLayoutPanel HazardTB_Range_Rear_Panel;
        private Dotnetrix.Controls.TabPageEX Hazard_Range_Page;
        private Dotnetrix.Controls.TabPageEX Dynamic_Range_Page;
        private Dotnetrix.Controls.TabPageEX Static_Range_Page;
        private System.Windows.Forms.Label Side_Distance_label;
        private System.Windows.Forms.Label label5;
        private CustomCtrls.LedCtrlWithText ActivationByOdometer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Front_Hazard_S1;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Front_Hazard_S4;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Front_Hazard_S2;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Front_Hazard_S3;
        private System.Windows.Forms.TableLayoutPanel HazardRange_Front_Panel;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_FrontDynamicCentral;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_FrontDynamicSide;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_FrontStaticCentral;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_FrontStaticSide;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_RearDynamicCentral;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_RearDynamicSide;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Hazard_S1;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Hazard_S4;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Hazard_S2;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_Rear_Hazard_S3;
        private System.Windows.Forms.TableLayoutPanel HazardRange_Rear_Panel;
        private Dotnetrix.Controls.TabControlEX RangesTabPagesCtrl;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_RearStaticCentral;
        private Sirius.BarCtrls.UpDownNumericCtrlWithLabel Zone_RearStaticSide;
        private System.Windows.Forms.TableLayoutPanel DynamicRange_Front_Panel;
        private System.Windows.Forms.TableLayoutPanel StaticRange_Front_Panel;
        private System.Windows.Forms.TableLayoutPanel StaticRange_Rear_Panel;
        private System.Windows.Forms.TableLayoutPanel DynamicRange_Rear_Panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Sirius.BumperVisualizationControls.ZoneVisualization zoneVisualization1;
        private Sirius.BumperVisualizationControls.SensorsDistanceVisualization sensorsDistanceVisualization1;
        private System.Windows.Forms.Button LoadCFG2S;
        private System.Windows.Forms.Button LoadCFG3S;
        private System.Windows.Forms.Button LoadCFG4S;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tbl_page3_sub_ctrl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer ResetTimer;
        private System.Windows.Forms.PictureBox Img_Spk_High;
        private System.Windows.Forms.PictureBox Img_Spk_Med;
        private System.Windows.Forms.PictureBox Img_Spk_Low;
        private System.Windows.Forms.TableLayoutPanel tbl_Front_side;
        private System.Windows.Forms.TableLayoutPanel tbl_Front_central;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tbl_7th_Page;
        private System.Windows.Forms.Label Page6_label;
        private System.Windows.Forms.Button btn_upload;
        private System.Windows.Forms.Button btn_saveCfg;
        private System.Windows.Forms.TableLayoutPanel tbl_Page6_SaveCfg_uploadECU;
        private System.Windows.Forms.TableLayoutPanel tbl_Page_6_main_ctrls;
        private System.Windows.Forms.TableLayoutPanel tbl_6th_Page;
        private System.Windows.Forms.PictureBox Img_Sensitivity;
        private System.Windows.Forms.PictureBox Img_Spk;
        private System.Windows.Forms.Label Page5_Label;
        private System.Windows.Forms.ComboBox Sensitivity_Selection;
        private System.Windows.Forms.Label Sensitivity_Label;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tbl_Page_5_sub_main;
        private System.Windows.Forms.Label Page5_Text;
        private System.Windows.Forms.TableLayoutPanel tbl_Page_5_main_ctrls;
        private System.Windows.Forms.TableLayoutPanel tbl_5th_Page;
        private System.Windows.Forms.TableLayoutPanel tbl_Rear_Side_ctrl;
        private System.Windows.Forms.TableLayoutPanel tbl_rear_central_ctrl;
        private System.Windows.Forms.Label Page4_Label;
        private System.Windows.Forms.Label Page4_Text;
        private System.Windows.Forms.TableLayoutPanel tbl_Page4_main_ctrls;
        private System.Windows.Forms.TableLayoutPanel tbl_4th_Page;
        private System.Windows.Forms.Label Page3_label;
        private System.Windows.Forms.Label Page3_Text;
        private System.Windows.Forms.TableLayoutPanel tbl_Page3_main_ctrls;
        private System.Windows.Forms.TableLayoutPanel tbl_3rd_Page;
        private System.Windows.Forms.TableLayoutPanel tbl_page2_sub_ctrls;
        private System.Windows.Forms.TableLayoutPanel tbl_Page2_main_ctrls;
        private System.Windows.Forms.TableLayoutPanel tbl_1st_Page_Ctrls;
        private CustomCtrls.LedIndWithText Ind_Page_1_fileLoaded;
        private System.Windows.Forms.Label Page1_Text_1stRow;
        private System.Windows.Forms.Label Page_1_label;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tbl_1st_Page;
        private System.Windows.Forms.Label Page2_Text;
        private CustomCtrls.LedCtrlWithText LedCtrl_Front;
        private System.Windows.Forms.TableLayoutPanel tbl_Page_2_Front_btn;
        private CustomCtrls.LedCtrlWithText LedCtrl_Rear;
        private System.Windows.Forms.TableLayoutPanel tbl_Page_2_Rear_btn;
        private System.Windows.Forms.Button btn_End;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.TableLayoutPanel tbl_PageNavigation;
        private System.Windows.Forms.TableLayoutPanel tlp_EE_version;
        private System.Windows.Forms.TableLayoutPanel tlp_Current_Config_info;
        private System.Windows.Forms.Label Page2_Label;
        private System.Windows.Forms.TableLayoutPanel tbl_2nd_Page;
        private CustomCtrls.LedIndWithText ECUStatus;
        private System.Windows.Forms.TextBox EEVer;
        private System.Windows.Forms.Label EEVer_label;
        private System.Windows.Forms.TableLayoutPanel GF_M42_Panel;
        private System.Windows.Forms.TableLayoutPanel GF_M21_Panel;
        private System.Windows.Forms.TableLayoutPanel GF_M84_Panel;
        private System.Windows.Forms.TableLayoutPanel GF_M22_Panel;
        private System.Windows.Forms.TableLayoutPanel GF_M44_Panel;
        private System.Windows.Forms.TableLayoutPanel GF_M11_Panel;
        private System.Windows.Forms.TableLayoutPanel GF_M88_Panel;
        private System.Windows.Forms.TableLayoutPanel ECU_Sound_setting_Panel;
        private System.Windows.Forms.TableLayoutPanel Third_tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Second_tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Fourth_tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Text_tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel First_tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Fifth_tableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel SensorSettings_Dist_OD_Panel;
        private System.Windows.Forms.TableLayoutPanel InDirect_Meas_Panel;
        private System.Windows.Forms.TableLayoutPanel Direct_Meas_Panel;
        private System.Windows.Forms.TableLayoutPanel Display_Main_Panel;
        private System.Windows.Forms.TableLayoutPanel Main_Panel;
        private System.Windows.Forms.TableLayoutPanel Intest_Panel;
        private System.Windows.Forms.ComboBox Dist_Front_Side_par;
        private System.Windows.Forms.ComboBox Dist_Rear_Side_par;
        private System.Windows.Forms.ComboBox Dist_Rear_Center_par;
        /// <summary>
        /// _saveFileDialog and saveFileDialog, and likewise _loadFileDialog and LoadFileDialog, are
        /// four separate dialog fields. A filter or folder set on one does not carry over to its
        /// namesake.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog _saveFileDialog;
        private System.Windows.Forms.OpenFileDialog _loadFileDialog;
        private System.Windows.Forms.PictureBox InitImg;
        private System.Windows.Forms.Panel Label_panel;
        private System.Windows.Forms.Panel Third_panel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel Fourth_panel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel Fifth_panel;
        private System.Windows.Forms.Label Sensor_distance;
        private System.Windows.Forms.Panel First_panel;
        private System.Windows.Forms.Panel Second_panel;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The three front indicator sets, Front_Center_Ind, Front_Right_Ind and Front_Left_Ind,
        /// each have sections 1 to 5 and are declared in mixed order among the layout panels. The
        /// rear Ind sets follow the same pattern.
        /// </summary>
        private CustomCtrls.LedIndWithText Front_Center_Ind_Sec_2;
        private CustomCtrls.LedIndWithText Front_Center_Ind_Sec_3;
        private CustomCtrls.LedIndWithText Front_Center_Ind_Sec_4;
        private CustomCtrls.LedIndWithText Front_Center_Ind_Sec_5;
        private CustomCtrls.LedIndWithText Front_Center_Ind_Sec_1;
        private System.Windows.Forms.TableLayoutPanel S2S3_Front_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S2_Front_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S4_Front_sec_Panel;
        /// <summary>
        /// Front_Center_Right_Sec_4 is declared here, apart from sections 1, 2, 3 and 5 of the same
        /// column further down.
        /// </summary>
        private CustomCtrls.LedIndWithText Front_Center_Right_Sec_4;
        private System.Windows.Forms.TableLayoutPanel S3_Front_sec_Panel;
        private CustomCtrls.LedIndWithText Front_Right_Ind_Sec_1;
        private CustomCtrls.LedIndWithText Front_Right_Ind_Sec_2;
        private CustomCtrls.LedIndWithText Front_Right_Ind_Sec_5;
        private CustomCtrls.LedIndWithText Front_Right_Ind_Sec_4;
        private CustomCtrls.LedIndWithText Front_Right_Ind_Sec_3;
        private System.Windows.Forms.TableLayoutPanel S3S4_Front_sec_Panel;
        private CustomCtrls.LedIndWithText Front_Left_Ind_Sec_5;
        private CustomCtrls.LedIndWithText Front_Left_Ind_Sec_1;
        private CustomCtrls.LedIndWithText Front_Left_Ind_Sec_4;
        private CustomCtrls.LedIndWithText Front_Left_Ind_Sec_3;
        private CustomCtrls.LedIndWithText Front_Left_Ind_Sec_2;
        private System.Windows.Forms.TableLayoutPanel S1S2_Front_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S1_Front_sec_Panel;
        private CustomCtrls.LedIndWithText Rear_Center_Ind_Sec_4;
        private CustomCtrls.LedIndWithText Rear_Center_Ind_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Center_Ind_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Center_Ind_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Center_Ind_Sec_5;
        private System.Windows.Forms.TableLayoutPanel S2S3_Rear_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S1_Rear_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S3_Rear_sec_Panel;
        private CustomCtrls.LedIndWithText Rear_Right_Ind_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Right_Ind_Sec_5;
        private CustomCtrls.LedIndWithText Rear_Right_Ind_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Right_Ind_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Right_Ind_Sec_4;
        private System.Windows.Forms.TableLayoutPanel S1S2_Rear_sec_Panel;
        private CustomCtrls.LedIndWithText Rear_Left_Ind_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Left_Ind_Sec_5;
        private CustomCtrls.LedIndWithText Rear_Left_Ind_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Left_Ind_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Left_Ind_Sec_4;
        private System.Windows.Forms.TableLayoutPanel S3S4_Rear_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S2_Rear_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel S4_Rear_sec_Panel;
        private System.Windows.Forms.TableLayoutPanel RearDisplayPanel;
        private System.Windows.Forms.TableLayoutPanel FrontDisplayPanel;
        private System.Windows.Forms.PictureBox CarPanel;
        /// <summary>
        /// The front LED grid has four columns (Right, Center_Right, Center_Left, Left) with
        /// sections 1 to 5 each, 20 indicators in all counting Front_Center_Right_Sec_4 above.
        /// </summary>
        private CustomCtrls.LedIndWithText Front_Right_Sec_1;
        private CustomCtrls.LedIndWithText Front_Right_Sec_2;
        private CustomCtrls.LedIndWithText Front_Right_Sec_3;
        private CustomCtrls.LedIndWithText Front_Right_Sec_4;
        private CustomCtrls.LedIndWithText Front_Right_Sec_5;
        private CustomCtrls.LedIndWithText Front_Center_Right_Sec_1;
        private CustomCtrls.LedIndWithText Front_Center_Right_Sec_2;
        private CustomCtrls.LedIndWithText Front_Center_Right_Sec_3;
        private CustomCtrls.LedIndWithText Front_Center_Right_Sec_5;
        private CustomCtrls.LedIndWithText Front_Center_Left_Sec_1;
        private CustomCtrls.LedIndWithText Front_Center_Left_Sec_2;
        private CustomCtrls.LedIndWithText Front_Center_Left_Sec_3;
        private CustomCtrls.LedIndWithText Front_Center_Left_Sec_4;
        private CustomCtrls.LedIndWithText Front_Center_Left_Sec_5;
        private CustomCtrls.LedIndWithText Front_Left_Sec_1;
        private CustomCtrls.LedIndWithText Front_Left_Sec_2;
        private CustomCtrls.LedIndWithText Front_Left_Sec_3;
        private CustomCtrls.LedIndWithText Front_Left_Sec_4;
        private CustomCtrls.LedIndWithText Front_Left_Sec_5;
        /// <summary>
        /// The rear LED grid is listed by section rather than by column. Each group of four covers
        /// Right, Center_Right, Center_Left and Left for one section, 1 through 5, giving 20
        /// indicators in all.
        /// </summary>
        private CustomCtrls.LedIndWithText Rear_Right_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Center_Right_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Center_Left_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Left_Sec_1;
        private CustomCtrls.LedIndWithText Rear_Right_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Center_Right_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Center_Left_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Left_Sec_2;
        private CustomCtrls.LedIndWithText Rear_Right_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Center_Right_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Center_Left_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Left_Sec_3;
        private CustomCtrls.LedIndWithText Rear_Right_Sec_4;
        private CustomCtrls.LedIndWithText Rear_Center_Right_Sec_4;
        private CustomCtrls.LedIndWithText Rear_Center_Left_Sec_4;
        private CustomCtrls.LedIndWithText Rear_Left_Sec_4;
        private CustomCtrls.LedIndWithText Rear_Right_Sec_5;
        private CustomCtrls.LedIndWithText Rear_Center_Right_Sec_5;
        private CustomCtrls.LedIndWithText Rear_Center_Left_Sec_5;
        private CustomCtrls.LedIndWithText Rear_Left_Sec_5;
        private System.Windows.Forms.TableLayoutPanel GF_Sub_measures;
        private System.Windows.Forms.GroupBox GF_Measures;
        private System.Windows.Forms.Label GF_ECU_dist_label;
        private System.Windows.Forms.TextBox GF_ECU_dist_ind;
        private System.Windows.Forms.Label GF_ECU_Statuslabel;
        private System.Windows.Forms.TextBox GF_ECU_Status_ind;
        private System.Windows.Forms.Label GF_M11_label;
        private System.Windows.Forms.TextBox GF_M11_ind;
        private System.Windows.Forms.Label GF_M22_label;
        private System.Windows.Forms.TextBox GF_M22_ind;
        private System.Windows.Forms.Label GF_M44_label;
        private System.Windows.Forms.TextBox GF_M44_ind;
        private System.Windows.Forms.Label GF_M88_label;
        private System.Windows.Forms.TextBox GF_M88_ind;
        private System.Windows.Forms.Label GF_M21_label;
        private System.Windows.Forms.TextBox GF_M21_ind;
        private System.Windows.Forms.Label GF_M42_label;
        private System.Windows.Forms.TextBox GF_M42_ind;
        private System.Windows.Forms.Label GF_M84_label;
        private System.Windows.Forms.TextBox GF_M84_ind;
        private System.Windows.Forms.CheckBox GF_getmeasure1;
        private System.Windows.Forms.ComboBox ECU_Sound_vol_val;
        private System.Windows.Forms.Label ECU_Sound_vol_type_label;
        private System.Windows.Forms.Label ECU_SoundS_NBuzz_NA_label;
        private CustomCtrls.CustomNumericUpDown ECU_SoundS_NBuzz_NA_par;
        private System.Windows.Forms.Label ECU_Sound_Freq_F_label;
        private CustomCtrls.CustomNumericUpDown ECU_Sound_Freq_F_par;
        private System.Windows.Forms.Label ECU_Sound_Freq_R_label;
        private CustomCtrls.CustomNumericUpDown ECU_Sound_Freq_R_par;
        private System.Windows.Forms.Label ECU_Sound_Min_Vol_DC_label;
        private CustomCtrls.CustomNumericUpDown ECU_Sound_Min_Vol_DC_par;
        private System.Windows.Forms.Label ECU_Sound_Med_Vol_DC_label;
        private CustomCtrls.CustomNumericUpDown ECU_Sound_Med_Vol_DC_par;
        private System.Windows.Forms.Label ECU_Sound_Max_Vol_DC_label;
        private CustomCtrls.CustomNumericUpDown ECU_Sound_Max_Vol_DC_par;
        private System.Windows.Forms.Label ECU_Sound_Persistance_label;
        private CustomCtrls.CustomNumericUpDown ECU_Sound_Persistance_par;
        private System.Windows.Forms.GroupBox ECU_Sound_Settings;
        private CustomCtrls.CustomNumericUpDown ThirdDist_par;
        private CustomCtrls.CustomNumericUpDown FirstDist_par;
        private CustomCtrls.CustomNumericUpDown FourthDist_par;
        private System.Windows.Forms.Label ThirdDist_label;
        private System.Windows.Forms.Label FirstDist_label;
        private CustomCtrls.CustomNumericUpDown SecondDist_par;
        private CustomCtrls.CustomNumericUpDown FifthDist_par;
        private System.Windows.Forms.Label SecondDist_label;
        /// <summary>
        /// There are five OD4D editors, First through Fifth, declared in the same mixed order as
        /// the five Dist editors above.
        /// </summary>
        private CustomCtrls.CustomNumericUpDown ThirdOD4D_par;
        private CustomCtrls.CustomNumericUpDown FirstOD4D_par;
        private CustomCtrls.CustomNumericUpDown FourthOD4D_par;
        private CustomCtrls.CustomNumericUpDown SecondOD4D_par;
        private CustomCtrls.CustomNumericUpDown FifthOD4D_par;
        private System.Windows.Forms.ComboBox Dist_Front_Center_par;
        private System.Windows.Forms.TextBox EcuMode;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog LoadFileDialog;
        private System.Windows.Forms.Button LoadEE;
        private System.Windows.Forms.TextBox SWVer;
        private System.Windows.Forms.Label SWVerLabel;
        private System.Windows.Forms.PictureBox LogoCobra;
        private System.Windows.Forms.Timer ExecutionTimer;
        private System.Windows.Forms.TextBox txtPASErrorStatus;
        #endregion

        #region Variables
        /// <summary>
        /// The EEPROM read flag starts false and the retry counter starts at 0.
        /// </summary>
        private bool EEpromReadNotGood = false;
        private int ReadWrite_retry = 0;

        /// <summary>
        /// Until assigned, this holds the default of the project type TypeFile, which is null if
        /// TypeFile is a class.
        /// </summary>
        private TypeFile FileLoaded;

        // instated versions table
        private ComponentLocalVersion InstalledVersions;

        /// <summary>
        /// Declared without a modifier, so it is private; it starts false.
        /// </summary>
        bool EEcompatible;

        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int currentPage = 0;
        //Flag True = Front, False = Rear
        private bool SystemModeFront;

        //ECU current configuration
        private SystemConfig ECURealConfig;

        //Configuration to upload
        private SystemConfig Config2Upload;
        /// <summary>
        /// Front and rear side values for the static and dynamic ranges all start at 0.0 until set.
        /// </summary>
        private Double RearDynamicSideVal = 0;
        private Double RearStaticSideVal = 0;
        private Double FrontDynamicSideVal = 0;
        private Double FrontStaticSideVal = 0;
        /// <summary>
        /// MaxAcq is a double and AcqProgress an int, both starting at 0. Dividing by a MaxAcq of 0
        /// in double arithmetic gives infinity or NaN rather than throwing.
        /// </summary>
        private Double MaxAcq = 0;
        private int AcqProgress = 0;

        /// <summary>
        /// This count is public, so code outside the class can read and change it, unlike the
        /// private GFMeasure_ClickNum below.
        /// </summary>
        public int clickcount = 0;
        private int GFMeasure_ClickNum = 0;
        #endregion

        #region DllFunctions
        /// <summary>
        /// CharSet.Auto binds this Shell32 import to its Unicode form on current Windows, and it
        /// returns a uint count. IntPtr[] is blittable, so each array is pinned for the call and
        /// the HICON handles written into it are visible afterwards. An array that is passed in
        /// needs at least nIcons elements.
        /// </summary>
        [DllImport("Shell32", CharSet = CharSet.Auto)]
        private static extern uint ExtractIconEx(
        string szFileName,
        int nIconIndex,
        IntPtr[] phiconLarge,
        IntPtr[] phiconSmall,
        uint nIcons);
        #endregion

        /// <summary>
        /// user32 SendMessage is declared here with a bool wParam, which the marshaller passes as a
        /// 4-byte Win32 BOOL (0 or 1), and an int lParam. It returns once the target window has
        /// processed the message. This shape fits flag messages such as WM_SETREDRAW above, where
        /// false suspends painting and true resumes it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

    }
}
