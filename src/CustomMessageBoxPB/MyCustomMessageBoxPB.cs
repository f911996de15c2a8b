/*
 * Shows a modal window with an icon and a progress bar, driven entirely through static members so
 * other code can update or close it without holding a reference to it. Show stores the caller's
 * icon handle arrays and has BuildMessageBox create a fresh form, table, picture box and bar in
 * the static fields. It then resets Progress and MaxValue and blocks in ShowDialog. While the
 * window is up, Progress, MaxValue and WinTitle write straight to those shared controls, and
 * CloseWin ends the dialog so Show returns.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace CustomMessageBoxPB
{
    class MyCustomMessageBoxPB : Form
    {
        /// <summary>
        /// Selects which handle IconStatements loads; BuildMessageBox only ever passes Information.
        /// </summary>
        public enum CYIcon
        {
            Error = 0,
            Explorer = 1,
            Find = 2,
            Information = 3,
            Mail = 4,
            Media = 5,
            Print = 6,
            Question = 7,
            RecycleBinEmpty = 8,
            RecycleBinFull = 9,
            Stop = 10,
            User = 11,
            Warning = 12
        }

        static private int _progress = 0;
        /// <summary>
        /// Needs a prior Show, since it dereferences progressBar. The stored value is kept as given
        /// while the bar is clamped: with Maximum 10000, setting 12000 makes the getter return
        /// 12000 and leaves the bar at 10000. Negative values are not clamped and go to the bar,
        /// which rejects values below its Minimum.
        /// </summary>
        static public int Progress
        {
            set
            {
                _progress = value;
                if (value < progressBar.Maximum)
                    progressBar.Value = _progress;
                else progressBar.Value = progressBar.Maximum;
            }
            get { return _progress; }
        }

        static private int _MaxValue = 10000;
        /// <summary>
        /// Also needs a prior Show. _MaxValue starts at 10000 but reaches the bar only through this
        /// setter. ProgressBar pulls its Value down when a lower Maximum is set, while _progress
        /// keeps its old number.
        /// </summary>
        static public int MaxValue
        {
            set
            {
                _MaxValue = value; progressBar.Maximum = _MaxValue;
            }
            get { return _MaxValue; }
        }

        static private string _WinTitle = string.Empty;
        /// <summary>
        /// Only this setter updates _WinTitle, and Show writes its Title straight to the form, so
        /// the getter returns the last value set here, not the title passed to Show.
        /// </summary>
        static public string WinTitle
        {
            set { _WinTitle = value; newMessageBoxPB.Text = _WinTitle; }
            get { return _WinTitle; }
        }

        /// <summary>
        /// Handle arrays supplied by Show; IconStatements indexes largeIcon by fixed positions.
        /// </summary>
        static private IntPtr[] largeIcon;
        static private IntPtr[] smallIcon;
        /// <summary>
        /// Replaced by every BuildMessageBox call, so all static members act on whichever box was
        /// built last.
        /// </summary>
        static private MyCustomMessageBoxPB newMessageBoxPB;
        static private Icon frmIcon;
        static private PictureBox IconImg;
        static private ProgressBar progressBar;
        static private TableLayoutPanel Tbl_Main;

        [DllImport("user32.dll", EntryPoint = "MessageBeep", CharSet = CharSet.Auto)]
        static extern bool MessageBeep(uint type);

        /// <summary>
        /// Must run after largeIcon is assigned, because IconStatements reads it while the controls
        /// are being set up.
        /// </summary>
        static private void BuildMessageBox(string title)
        {

            newMessageBoxPB = new MyCustomMessageBoxPB();
            newMessageBoxPB.ShowInTaskbar = false;
            Tbl_Main = new TableLayoutPanel();
            progressBar = new System.Windows.Forms.ProgressBar();
            IconImg = new System.Windows.Forms.PictureBox();
            // The three columns split about 13%, 85% and 2% of the width. The icon sits in column
            // 0 and the bar in column 1, both in the middle row, which takes 90% of the height.
            Tbl_Main.ColumnCount = 3;
            Tbl_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(13.082530000000000d)));
            Tbl_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(84.76584d)));
            Tbl_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(2d)));
            Tbl_Main.Controls.Add(progressBar, (Int32)1, (Int32)1);
            Tbl_Main.Controls.Add(IconImg, (Int32)0, (Int32)1);      
          
            Tbl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            Tbl_Main.Location = new System.Drawing.Point(0, 0);
            Tbl_Main.Name = "Tbl_Main";
            Tbl_Main.RowCount = 3;
            Tbl_Main.RowStyles.Add(new RowStyle(SizeType.Percent, (float)(5d)));
            Tbl_Main.RowStyles.Add(new RowStyle(SizeType.Percent, (float)(90d)));
            Tbl_Main.RowStyles.Add(new RowStyle(SizeType.Percent, (float)(5d)));
            Tbl_Main.Size = new System.Drawing.Size((Int32)521, (Int32)86);
            Tbl_Main.TabIndex = 0;
            // progressBar
            progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // Anchored left and right, the bar stretches across its column and keeps its 29-pixel
            // height; the table places it, whatever Location says.
            progressBar.Location = new System.Drawing.Point(92, 28);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size((Int32)420, (Int32)29);
            progressBar.Value = 0;
            progressBar.TabIndex = 0;
            // IconImg
            IconImg.Dock = System.Windows.Forms.DockStyle.Fill;
            IconImg.Location = new System.Drawing.Point(3, 7);
            IconImg.Name = "IconImg";
            IconImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            IconImg.Size = new System.Drawing.Size((Int32)83, (Int32)71);
            IconImg.TabIndex = 1;
            IconImg.TabStop = false;
            // Always chooses Information, which beeps and loads the handle at position 221, so
            // Large must hold at least 222 entries. A shorter array throws here, and Show's catch
            // discards the exception before any window appears.
            IconStatements(CYIcon.Information);
            // Rescales the icon to a 38×38 bitmap, which the picture box centers without
            // stretching.
            System.Drawing.Image imgSymb = new Bitmap((Image)frmIcon.ToBitmap(), (Int32)38, (Int32)38);
            IconImg.Image = imgSymb;
            newMessageBoxPB.AutoScaleDimensions = new System.Drawing.SizeF((Single)6d, (Single)13d);
            newMessageBoxPB.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            newMessageBoxPB.ClientSize = new System.Drawing.Size((Int32)521, (Int32)86);
            // With no control box there is no close button, so the dialog ends through CloseWin.
            newMessageBoxPB.ControlBox = false;
            newMessageBoxPB.Controls.Add(Tbl_Main);
            newMessageBoxPB.Name = "ProgressWin";
            newMessageBoxPB.Text = title;
            newMessageBoxPB.StartPosition = FormStartPosition.CenterParent;

        }

        /// <summary>
        /// Large and Small are stored before BuildMessageBox runs because it needs them. Any
        /// exception from building or showing is swallowed, so a failed Show simply returns.
        /// </summary>
        static public void Show(string Title, int _maxValue, Icon WinIcon, IntPtr[] Large, IntPtr[] Small)
        {
            try
            {
                smallIcon = Small;
                largeIcon = Large;

                BuildMessageBox(Title);
                // Progress is set while the bar still has its default Maximum; MaxValue then
                // raises that to _maxValue.
                Progress = 0;
                MaxValue = _maxValue;
                newMessageBoxPB.Icon = WinIcon;
                // Blocks until the form closes, normally through CloseWin called from code that
                // runs while the dialog is up.
                newMessageBoxPB.ShowDialog();
                newMessageBoxPB.StartPosition = FormStartPosition.CenterParent;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Needs a box built by Show, or the dereference throws.
        /// </summary>
        static public void CloseWin()
        {
            // Closed, not disposed: under Mono, disposing a box that ShowDialog still shows posts a quit that the
            // next dialog takes (it returns at once) and leaves this ShowDialog running for ever.
            newMessageBoxPB.Close();
            // Leaves _MaxValue and the closed box's bar at 1000000 until the next Show applies its
            // own maximum.
            MaxValue = 1000000;
        }

        #region  Icon management
        /// <summary>
        /// The enum values are distinct, so at most one branch runs, and a value that matches none
        /// leaves frmIcon as it was. Icon.FromHandle does not take ownership, so the handles remain
        /// the caller's to release.
        /// </summary>
        static private void IconStatements(MyCustomMessageBoxPB.CYIcon MIcon)
        {
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Error)
            {
                MessageBeep(30);
                frmIcon = Icon.FromHandle(largeIcon[109]);
            }

            if (MIcon == MyCustomMessageBoxPB.CYIcon.Explorer)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[220]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Find)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[22]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Information)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[221]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Mail)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[156]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Media)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[116]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Print)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[136]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Question)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[23]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.RecycleBinEmpty)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[31]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.RecycleBinFull)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[32]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Stop)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[27]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.User)
            {
                MessageBeep((uint)0);  // = Beep
                frmIcon = Icon.FromHandle(largeIcon[170]);
            }
            if (MIcon == MyCustomMessageBoxPB.CYIcon.Warning)
            {
                MessageBeep(30);
                frmIcon = Icon.FromHandle(largeIcon[217]);
            }
        }
        #endregion
    }
}
