/*
 * Builds and shows a modal message dialog entirely in code. Each Show overload calls
 * BuildMessageBox to create a fresh form and its nested layout panels in static fields, sets the
 * message text, and adds buttons through ButtonStatements or ShowOKButton. Some overloads also
 * pick an icon through IconStatements before calling ShowDialog. Every button's click handler
 * stores a DialogResult in the static CYReturnButton and disposes the form, which ends ShowDialog
 * so Show can return that value. Icon handles come either from ExtractIconEx on shell32.dll or
 * from arrays the caller passes in. One overload adds a drop-down list whose committed choice
 * enables the Done button and is returned through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CustomMessageBox
{
    /// <summary>
    /// Callers use only the static Show overloads; BuildMessageBox creates an instance of this form
    /// for each dialog and keeps it in newMessageBox. Every control and result is held in static
    /// fields, so each build replaces the state of the previous dialog.
    /// </summary>
    internal class MyCustomMessageBox : Form
    {
        /// <summary>
        /// Holds the large icon handles that IconStatements indexes into. BuildMessageBox(string)
        /// fills it from shell32.dll, and the Show overloads that take Large/Small replace it with
        /// the caller's array.
        /// </summary>
        private static nint[] largeIcon;
        private static nint[] smallIcon;
        /// <summary>
        /// The dialog currently being built or shown. The button click handlers dispose it, and
        /// that disposal is what returns control from ShowDialog.
        /// </summary>
        private static MyCustomMessageBox newMessageBox;
        /// <summary>
        /// Set by IconStatements from a largeIcon slot; the Show overloads read it and scale it
        /// into the 38x38 image placed in MsgIcon.
        /// </summary>
        private static Icon frmIcon;
        private static Label MsgText;
        /// <summary>
        /// Stays hidden in the plain build; in the port-list build it becomes a visible drop-down
        /// list filled from PortList.
        /// </summary>
        private static ComboBox PortSelection;
        private static TableLayoutPanel Tlp_Text;
        /// <summary>
        /// Seven columns that alternate narrow spacers with wide slots, so buttons go only in
        /// columns 1, 3 and 5 of row 0.
        /// </summary>
        private static TableLayoutPanel tbl_Buttons;
        /// <summary>
        /// Assigned only here and in PortSelection_SelectionChangeCommitted. A dialog closed
        /// without a committed pick therefore hands back whatever value is left from an earlier
        /// dialog in the process.
        /// </summary>
        private static string TmpPortSelected = string.Empty;
        private static TableLayoutPanel Tbl_Main_Info;
        private static PictureBox MsgIcon;
        private static TableLayoutPanel Tbl_Icon;
        private static TableLayoutPanel tbl_Main;
        private static Button btnOK;
        private static Button btnAbort;
        private static Button btnRetry;
        private static Button btnIgnore;
        private static Button btnCancel;
        private static Button btnYes;
        private static Button btnNo;
        private static Button btnDone;
        /// <summary>
        /// Written only by the button click handlers and read by every Show overload after
        /// ShowDialog returns.
        /// </summary>
        private static DialogResult CYReturnButton;

        /// <summary>
        /// Win32 call that plays a system sound of the given type; IconStatements calls it once for
        /// each icon choice.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool MessageBeep(UInt32 type);

        /// <summary>
        /// Win32 call that writes up to nIcons icon handles, starting at iconIndex in the named
        /// file, into the two arrays. Because it is public, code outside the class can fill the
        /// Large and Small arrays that the Show overloads accept.
        /// </summary>
        [DllImport("Shell32.dll")]
        public static extern int ExtractIconEx(string libName, int iconIndex, nint[] largeIcon, nint[] smallIcon, int nIcons);

        /// <summary>
        /// Releases one icon handle obtained from ExtractIconEx.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(nint hIcon);

        /// <summary>
        /// Frees every nonzero handle in the array. Slots that ExtractIconEx did not fill stay zero
        /// and are skipped, so a 250-slot array with fewer real icons is handled without a special
        /// case.
        /// </summary>
        private static void DestroyIcons(nint[] handles)
        {
            foreach (nint h in handles)
            {
                if (h != 0)
                {
                    DestroyIcon(h);
                }
            }
        }

        /// <summary>
        /// ButtonStatements maps each value to a fixed set of buttons and columns; Done adds a
        /// single Done button that also returns DialogResult.OK.
        /// </summary>
        public enum CYButtons
        {
            AbortRetryIgnore,
            OK,
            OKCancel,
            RetryCancel,
            YesNo,
            YesNoCancel,
            Done
        }

        /// <summary>
        /// IconStatements maps each value to one fixed slot of largeIcon and one MessageBeep type.
        /// </summary>
        public enum CYIcon
        {
            Error,
            Explorer,
            Find,
            Information,
            Mail,
            Media,
            Print,
            Question,
            RecycleBinEmpty,
            RecycleBinFull,
            Stop,
            User,
            Warning
        }

        /// <summary>
        /// Builds the plain dialog, with an icon column and an info column split 20/80, and the
        /// info column split 60/40 between message text and buttons. It also extracts shell32 icons
        /// into largeIcon and smallIcon. It adds no buttons; the calling Show overload adds them
        /// afterwards into tbl_Buttons.
        /// </summary>
        private static void BuildMessageBox(string title)
        {
            // A new form on every call; the previous one was disposed by its own button handler.
            newMessageBox = new MyCustomMessageBox();

            newMessageBox.ShowInTaskbar = false;
            newMessageBox.StartPosition = FormStartPosition.CenterParent;

            tbl_Main = new TableLayoutPanel();
            Tbl_Icon = new TableLayoutPanel();
            MsgIcon = new PictureBox();
            Tbl_Main_Info = new TableLayoutPanel();
            tbl_Buttons = new TableLayoutPanel();
            Tlp_Text = new TableLayoutPanel();
            MsgText = new Label();
            PortSelection = new ComboBox();

            tbl_Main.ColumnCount = 2;
            tbl_Main.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tbl_Main.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            tbl_Main.Controls.Add(Tbl_Icon, 0, 0);
            tbl_Main.Controls.Add(Tbl_Main_Info, 1, 0);
            tbl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Main.Location = new System.Drawing.Point(0, 0);
            tbl_Main.Name = "tbl_Main";
            tbl_Main.RowCount = 1;
            tbl_Main.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tbl_Main.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tbl_Main.Size = new System.Drawing.Size(667, 172);
            tbl_Main.TabIndex = 0;

            // Three rows split 15/70/15 with MsgIcon in row 1, which keeps the icon vertically
            // centred in the left column.
            Tbl_Icon.ColumnCount = 1;
            Tbl_Icon.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Tbl_Icon.Controls.Add(MsgIcon, 0, 1);
            Tbl_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            Tbl_Icon.Location = new System.Drawing.Point(3, 3);
            Tbl_Icon.Name = "Tbl_Icon";
            Tbl_Icon.RowCount = 3;
            Tbl_Icon.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            Tbl_Icon.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            Tbl_Icon.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            Tbl_Icon.Size = new System.Drawing.Size(89, 166);
            Tbl_Icon.TabIndex = 0;

            // Both arrays are sized to match the 250 icons requested in the next call, so
            // ExtractIconEx never writes past their ends.
            largeIcon = new nint[250];
            smallIcon = new nint[250];
            ExtractIconEx("shell32.dll", 0, largeIcon, smallIcon, 250);
            // The extracted handles are released when this form is disposed.
            nint[] extractedLarge = largeIcon;
            nint[] extractedSmall = smallIcon;
            // The lambda captures the local copies rather than the static fields. The Show
            // overloads that take Large/Small overwrite largeIcon and smallIcon right after this
            // build, so the handler still frees exactly the arrays extracted here.
            newMessageBox.Disposed += (s, e) => { DestroyIcons(extractedLarge); DestroyIcons(extractedSmall); };

            MsgIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            MsgIcon.Location = new System.Drawing.Point(3, 27);
            MsgIcon.Name = "MsgIcon";
            MsgIcon.Size = new System.Drawing.Size(83, 110);
            MsgIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            MsgIcon.TabIndex = 0;
            MsgIcon.TabStop = false;

            Tbl_Main_Info.ColumnCount = 1;
            Tbl_Main_Info.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Tbl_Main_Info.Controls.Add(tbl_Buttons, 0, 1);
            Tbl_Main_Info.Controls.Add(Tlp_Text, 0, 0);
            Tbl_Main_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            Tbl_Main_Info.Location = new System.Drawing.Point(98, 3);
            Tbl_Main_Info.Name = "Tbl_Main_Info";
            Tbl_Main_Info.RowCount = 2;
            Tbl_Main_Info.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            Tbl_Main_Info.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            Tbl_Main_Info.Size = new System.Drawing.Size(566, 166);
            Tbl_Main_Info.TabIndex = 1;

            // Spacer widths of 4.950495 percent and slot widths of 26.73267 percent add up to 100:
            // 4 × 4.950495 + 3 × 26.73267 ≈ 19.80 + 80.20. Each of the three button slots gets
            // just over a quarter of the row.
            tbl_Buttons.ColumnCount = 7;
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.73267F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.73267F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.73267F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Location = new System.Drawing.Point(3, 119);
            tbl_Buttons.Name = "tbl_Buttons";
            tbl_Buttons.RowCount = 1;
            tbl_Buttons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tbl_Buttons.Size = new System.Drawing.Size(560, 44);
            tbl_Buttons.TabIndex = 0;

            // MsgText sits in column 1, row 1, which takes about 98 percent of the width and 99
            // percent of the height. The last two columns are nearly zero width because the combo
            // box stays hidden in this build.
            Tlp_Text.ColumnCount = 5;
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.010101F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 97.95959F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.010101F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.01010101F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.01010101F));
            Tlp_Text.Controls.Add(PortSelection, 5, 1);
            Tlp_Text.Controls.Add(MsgText, 1, 1);
            Tlp_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            Tlp_Text.Location = new System.Drawing.Point(3, 3);
            Tlp_Text.Name = "Tlp_Text";
            Tlp_Text.RowCount = 3;
            Tlp_Text.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            Tlp_Text.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 99F));
            Tlp_Text.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            Tlp_Text.Size = new System.Drawing.Size(560, 110);
            Tlp_Text.TabIndex = 1;

            // Anchoring left and right stretches the label across its cell. The placeholder text
            // is always replaced by the Show overload before the form is displayed.
            MsgText.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            MsgText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            MsgText.Location = new System.Drawing.Point(8, 3);
            MsgText.Name = "MsgText";
            MsgText.Size = new System.Drawing.Size(542, 101);
            MsgText.TabIndex = 0;
            MsgText.Text = "label1";
            MsgText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            PortSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            PortSelection.FormattingEnabled = true;
            PortSelection.Location = new System.Drawing.Point(561, 43);
            PortSelection.Name = "PortSelection";
            PortSelection.Size = new System.Drawing.Size(1, 21);
            PortSelection.TabIndex = 0;
            // Hidden here; only the port-list build makes the combo box visible.
            PortSelection.Visible = false;

            // Font-based autoscaling against a 6×13 reference font resizes the fixed layout when
            // the system font differs. With ControlBox off, the title bar has no close, minimize
            // or maximize buttons, so the dialog ends through its own buttons.
            newMessageBox.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            newMessageBox.AutoScaleMode = AutoScaleMode.Font;
            newMessageBox.ClientSize = new System.Drawing.Size(480, 130);
            newMessageBox.ControlBox = false;
            newMessageBox.Controls.Add(tbl_Main);
            newMessageBox.MaximizeBox = false;
            newMessageBox.MinimizeBox = false;
            newMessageBox.Name = "MyCustomMsgBox";
            newMessageBox.StartPosition = FormStartPosition.CenterParent;
            newMessageBox.Text = title;
        }

        /// <summary>
        /// Port-list variant of the build. It gives the icon column 12 percent and narrows the
        /// message column to make room for a visible drop-down list. It does not call
        /// ExtractIconEx, so largeIcon must already hold the caller's array before IconStatements
        /// runs.
        /// </summary>
        private static void BuildMessageBox(string title, string[] PortList)
        {
            newMessageBox = new MyCustomMessageBox();

            newMessageBox.ShowInTaskbar = false;
            newMessageBox.StartPosition = FormStartPosition.CenterParent;

            tbl_Main = new TableLayoutPanel();
            Tbl_Icon = new TableLayoutPanel();
            MsgIcon = new PictureBox();
            Tbl_Main_Info = new TableLayoutPanel();
            tbl_Buttons = new TableLayoutPanel();
            Tlp_Text = new TableLayoutPanel();
            MsgText = new Label();
            PortSelection = new ComboBox();

            tbl_Main.ColumnCount = 2;
            tbl_Main.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            tbl_Main.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 88F));
            tbl_Main.Controls.Add(Tbl_Icon, 0, 0);
            tbl_Main.Controls.Add(Tbl_Main_Info, 1, 0);
            tbl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Main.Location = new System.Drawing.Point(0, 0);
            tbl_Main.Name = "tbl_Main";
            tbl_Main.RowCount = 1;
            tbl_Main.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tbl_Main.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tbl_Main.Size = new System.Drawing.Size(667, 172);
            tbl_Main.TabIndex = 0;

            Tbl_Icon.ColumnCount = 1;
            Tbl_Icon.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Tbl_Icon.Controls.Add(MsgIcon, 0, 1);
            Tbl_Icon.Dock = System.Windows.Forms.DockStyle.Fill;
            Tbl_Icon.Location = new System.Drawing.Point(3, 3);
            Tbl_Icon.Name = "Tbl_Icon";
            Tbl_Icon.RowCount = 3;
            Tbl_Icon.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            Tbl_Icon.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            Tbl_Icon.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            Tbl_Icon.Size = new System.Drawing.Size(89, 166);
            Tbl_Icon.TabIndex = 0;

            MsgIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            MsgIcon.Location = new System.Drawing.Point(3, 27);
            MsgIcon.Name = "MsgIcon";
            MsgIcon.Size = new System.Drawing.Size(83, 71);
            MsgIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            MsgIcon.TabIndex = 0;
            MsgIcon.TabStop = false;

            Tbl_Main_Info.ColumnCount = 1;
            Tbl_Main_Info.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Tbl_Main_Info.Controls.Add(tbl_Buttons, 0, 1);
            Tbl_Main_Info.Controls.Add(Tlp_Text, 0, 0);
            Tbl_Main_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            Tbl_Main_Info.Location = new System.Drawing.Point(98, 3);
            Tbl_Main_Info.Name = "Tbl_Main_Info";
            Tbl_Main_Info.RowCount = 2;
            Tbl_Main_Info.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            Tbl_Main_Info.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            Tbl_Main_Info.Size = new System.Drawing.Size(566, 166);
            Tbl_Main_Info.TabIndex = 1;

            tbl_Buttons.ColumnCount = 7;
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.73267F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.73267F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.73267F));
            tbl_Buttons.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.950495F));
            tbl_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Location = new System.Drawing.Point(3, 119);
            tbl_Buttons.Name = "tbl_Buttons";
            tbl_Buttons.RowCount = 1;
            tbl_Buttons.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tbl_Buttons.Size = new System.Drawing.Size(560, 44);
            tbl_Buttons.TabIndex = 0;

            // The widths 1.010101 + 67.95959 + 6.010101 + 20.010101 + 5.010101 come to about 100
            // percent. MsgText gets the roughly 68 percent column 1, and PortSelection gets the 20
            // percent column 3, with a 6 percent gap between them.
            Tlp_Text.ColumnCount = 5;
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.010101F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.95959F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.010101F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.010101F));
            Tlp_Text.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.010101F));
            Tlp_Text.Controls.Add(PortSelection, 3, 1);
            Tlp_Text.Controls.Add(MsgText, 1, 1);
            Tlp_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            Tlp_Text.Location = new System.Drawing.Point(3, 3);
            Tlp_Text.Name = "Tlp_Text";
            Tlp_Text.RowCount = 3;
            Tlp_Text.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            Tlp_Text.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 99F));
            Tlp_Text.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 0.5F));
            Tlp_Text.Size = new System.Drawing.Size(560, 110);
            Tlp_Text.TabIndex = 1;

            MsgText.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            MsgText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            MsgText.Location = new System.Drawing.Point(8, 3);
            MsgText.Name = "MsgText";
            MsgText.Size = new System.Drawing.Size(542, 101);
            MsgText.TabIndex = 0;
            MsgText.Text = "label1";
            MsgText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            PortSelection.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right));
            PortSelection.FormattingEnabled = true;
            PortSelection.Location = new System.Drawing.Point(561, 43);
            PortSelection.Name = "PortSelection";
            PortSelection.Size = new System.Drawing.Size(1, 21);
            PortSelection.TabIndex = 0;
            // DropDownList allows only items from PortList to be chosen, so the value handed back
            // is always one of the supplied strings.
            PortSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            // Subscribed on a combo box that this build has just created, so the handler is
            // attached once per dialog.
            PortSelection.SelectionChangeCommitted += new EventHandler(PortSelection_SelectionChangeCommitted);
            PortSelection.Items.AddRange(PortList);
            PortSelection.Visible = true;

            newMessageBox.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            newMessageBox.AutoScaleMode = AutoScaleMode.Font;
            newMessageBox.ClientSize = new System.Drawing.Size(480, 130);
            newMessageBox.ControlBox = false;
            newMessageBox.Controls.Add(tbl_Main);
            newMessageBox.MaximizeBox = false;
            newMessageBox.MinimizeBox = false;
            newMessageBox.Name = "MyCustomMsgBox";
            newMessageBox.StartPosition = FormStartPosition.CenterParent;
            newMessageBox.Text = title;
        }

        /// <summary>
        /// Shows only the message, with a single OK button in the centre slot, column 3.
        /// </summary>
        public static DialogResult Show(string Message)
        {
            BuildMessageBox("");
            MsgText.Text = Message;
            ShowOKButton(3);
            newMessageBox.ShowDialog();
            return CYReturnButton;
        }

        public static DialogResult Show(string Message, string Title)
        {
            BuildMessageBox(Title);
            MsgText.Text = Message;
            ShowOKButton(3);
            newMessageBox.ShowDialog();
            return CYReturnButton;
        }

        /// <summary>
        /// Adds buttons according to MButtons; no icon is set, so MsgIcon stays empty.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons)
        {
            BuildMessageBox(Title);
            MsgText.Text = Message;
            ButtonStatements(MButtons);
            newMessageBox.ShowDialog();
            return CYReturnButton;
        }

        /// <summary>
        /// BuildMessageBox fills largeIcon from shell32 first, and the caller's Large then replaces
        /// it, so IconStatements reads the caller's handles. Large must have at least 222 slots,
        /// because IconStatements indexes up to 221. The chosen icon is scaled to a 38x38 bitmap
        /// and centred in MsgIcon.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons, CYIcon MIcon, nint[] Large, nint[] Small)
        {
            BuildMessageBox(Title);
            MsgText.Text = Message;
            ButtonStatements(MButtons);
            smallIcon = Small;
            largeIcon = Large;
            IconStatements(MIcon);
            Image customImage = new Bitmap(frmIcon.ToBitmap(), 38, 38);
            MsgIcon.Image = customImage;
            newMessageBox.ShowDialog();
            return CYReturnButton;
        }

        /// <summary>
        /// Same flow as the overload above, and it also sets the form's own icon. Any exception
        /// thrown while building or showing the dialog is caught and discarded, and the method then
        /// returns CYReturnButton as it stands.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons, CYIcon MIcon, Icon FormIcon, nint[] Large, nint[] Small)
        {
            try
            {
                BuildMessageBox(Title);
                smallIcon = Small;
                largeIcon = Large;
                MsgText.Text = Message;
                ButtonStatements(MButtons);
                IconStatements(MIcon);
                Image customImage = new Bitmap(frmIcon.ToBitmap(), 38, 38);
                MsgIcon.Image = customImage;
                newMessageBox.Icon = FormIcon;
                newMessageBox.ShowDialog();
            }
            catch
            {
            }

            return CYReturnButton;
        }

        /// <summary>
        /// The caller's arrays are stored before the build because this build extracts no icons of
        /// its own. The code expects MButtons to be Done: only that value makes ButtonStatements
        /// create btnDone, which is disabled below.
        /// </summary>
        public static DialogResult Show(string Message, string Title, CYButtons MButtons, CYIcon MIcon, Icon FormIcon, string[] PortList, out string selectedPort, nint[] Large, nint[] Small)
        {
            smallIcon = Small;
            largeIcon = Large;
            BuildMessageBox(Title, PortList);
            MsgText.Text = Message;
            ButtonStatements(MButtons);
            IconStatements(MIcon);
            Image customImage = new Bitmap(frmIcon.ToBitmap(), 38, 38);
            MsgIcon.Image = customImage;
            newMessageBox.Icon = FormIcon;
            // Done stays disabled until PortSelection_SelectionChangeCommitted runs, so closing
            // through Done requires that a port has been picked.
            btnDone.Enabled = false;
            newMessageBox.ShowDialog();
            // Read after ShowDialog returns, when the form is already disposed, so the value comes
            // from the static copy rather than from the combo box.
            selectedPort = TmpPortSelected;

            return CYReturnButton;
        }

        /// <summary>
        /// Disposing the modal form closes it, which returns control from ShowDialog so Show can
        /// read the result stored just before. For forms built by BuildMessageBox(string), disposal
        /// also fires the Disposed handler that frees the extracted icon handles.
        /// </summary>
        private static void btnOK_Click(object sender, EventArgs e)
        {
            CYReturnButton = DialogResult.OK;
            newMessageBox.Dispose();
        }

        /// <summary>
        /// Done reports DialogResult.OK, the same value as the OK button; callers tell them apart
        /// only by which buttons they asked for.
        /// </summary>
        private static void btnDone_Click(object sender, EventArgs e)
        {
            CYReturnButton = DialogResult.OK;
            newMessageBox.Dispose();
        }

        /// <summary>
        /// Like every click handler, it stores the result first and disposes second, because Show
        /// reads CYReturnButton as soon as ShowDialog returns.
        /// </summary>
        private static void btnAbort_Click(object sender, EventArgs e)
        {
            CYReturnButton = DialogResult.Abort;
            newMessageBox.Dispose();
        }

        private static void btnRetry_Click(object sender, EventArgs e)
        {
            CYReturnButton = DialogResult.Retry;
            newMessageBox.Dispose();
        }

        private static void btnIgnore_Click(object sender, EventArgs e)
        {
            CYReturnButton = DialogResult.Ignore;
            newMessageBox.Dispose();
        }

        /// <summary>
        /// Cancel is placed in column 1 by every layout that includes it.
        /// </summary>
        private static void btnCancel_Click(object sender, EventArgs e)
        {
            CYReturnButton = System.Windows.Forms.DialogResult.Cancel;
            newMessageBox.Dispose();
        }

        private static void btnYes_Click(object sender, EventArgs e)
        {
            CYReturnButton = System.Windows.Forms.DialogResult.Yes;
            newMessageBox.Dispose();
        }

        private static void btnNo_Click(object sender, EventArgs e)
        {
            CYReturnButton = System.Windows.Forms.DialogResult.No;
            newMessageBox.Dispose();
        }

        /// <summary>
        /// SelectionChangeCommitted fires after the user commits a choice, so SelectedItem is set
        /// here. Each new commit overwrites TmpPortSelected and keeps Done enabled.
        /// </summary>
        private static void PortSelection_SelectionChangeCommitted(object sender, EventArgs e)
        {
            TmpPortSelected = PortSelection.SelectedItem.ToString();
            btnDone.Enabled = true;
        }

        /// <summary>
        /// Every Show*Button helper follows this pattern: create a new button, wire its click
        /// handler, and dock it to fill the given column of row 0. Docking fills the cell, so the
        /// cell decides the button's size rather than the 90×25 Size.
        /// </summary>
        private static void ShowOKButton(int col)
        {
            btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Size = new System.Drawing.Size(90, 25);
            btnOK.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnOK.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnOK, col, 0);
        }

        /// <summary>
        /// Creates the button that the port-list Show overload disables until a port is committed.
        /// </summary>
        private static void ShowDoneButton(int col)
        {
            btnDone = new Button();
            btnDone.Text = "Done";
            btnDone.Size = new System.Drawing.Size(90, 25);
            btnDone.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnDone.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnDone.Click += new EventHandler(btnDone_Click);
            btnDone.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnDone, col, 0);
        }

        private static void ShowAbortButton(int col)
        {
            btnAbort = new Button();
            btnAbort.Text = "Abort";
            btnAbort.Size = new System.Drawing.Size(90, 25);
            btnAbort.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnAbort.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnAbort.Click += new EventHandler(btnAbort_Click);
            btnAbort.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnAbort, col, 0);
        }

        private static void ShowRetryButton(int col)
        {
            btnRetry = new Button();
            btnRetry.Text = "Retry";
            btnRetry.Size = new System.Drawing.Size(90, 25);
            btnRetry.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnRetry.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnRetry.Click += new EventHandler(btnRetry_Click);
            btnRetry.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnRetry, col, 0);
        }

        private static void ShowIgnoreButton(int col)
        {
            btnIgnore = new Button();
            btnIgnore.Text = "Ignore";
            btnIgnore.Size = new System.Drawing.Size(90, 25);
            btnIgnore.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnIgnore.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnIgnore.Click += new EventHandler(btnIgnore_Click);
            btnIgnore.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnIgnore, col, 0);
        }

        private static void ShowCancelButton(int col)
        {
            btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Size = new System.Drawing.Size(90, 25);
            btnCancel.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnCancel.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnCancel, col, 0);
        }

        private static void ShowYesButton(int col)
        {
            btnYes = new Button();
            btnYes.Text = "Yes";
            btnYes.Size = new System.Drawing.Size(90, 25);
            btnYes.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnYes.Font = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);
            btnYes.Click += new EventHandler(btnYes_Click);
            btnYes.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnYes, col, 0);
        }

        /// <summary>
        /// Same pattern as the other button helpers, but with an 8-point font instead of 14.
        /// </summary>
        private static void ShowNoButton(int col)
        {
            btnNo = new Button();
            btnNo.Text = "No";
            btnNo.Size = new System.Drawing.Size(90, 25);
            btnNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnNo.Font = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular);
            btnNo.Click += new EventHandler(btnNo_Click);
            btnNo.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Buttons.Controls.Add(btnNo, col, 0);
        }

        /// <summary>
        /// The conditions are independent, and each enum value matches exactly one of them.
        /// Single-button layouts use the centre column 3, two-button layouts use columns 1 and 5
        /// with the centre left empty, and three-button layouts use 1, 3 and 5. For example,
        /// YesNoCancel puts Cancel on the left, No in the middle and Yes on the right. A value
        /// outside the enum adds no buttons.
        /// </summary>
        private static void ButtonStatements(CYButtons MButtons)
        {
            if (MButtons == CYButtons.AbortRetryIgnore)
            {
                ShowIgnoreButton(1);
                ShowRetryButton(3);
                ShowAbortButton(5);
            }

            if (MButtons == CYButtons.OK)
            {
                ShowOKButton(3);
            }

            if (MButtons == CYButtons.Done)
            {
                ShowDoneButton(3);
            }

            if (MButtons == CYButtons.OKCancel)
            {
                ShowCancelButton(1);
                ShowOKButton(5);
            }

            if (MButtons == CYButtons.RetryCancel)
            {
                ShowCancelButton(1);
                ShowRetryButton(5);
            }

            if (MButtons == CYButtons.YesNo)
            {
                ShowNoButton(1);
                ShowYesButton(5);
            }

            if (MButtons == CYButtons.YesNoCancel)
            {
                ShowCancelButton(1);
                ShowNoButton(3);
                ShowYesButton(5);
            }
        }

        /// <summary>
        /// Each branch plays a beep and wraps one fixed largeIcon slot in an Icon. Error and
        /// Warning pass 30 to MessageBeep and all others pass 0. The highest slot read is 221,
        /// which fits within the 250-slot arrays that BuildMessageBox extracts. A value that
        /// matches no branch leaves frmIcon as the previous call set it.
        /// </summary>
        private static void IconStatements(CYIcon MIcon)
        {
            if (MIcon == CYIcon.Error)
            {
                MessageBeep(30);
                // Icon.FromHandle wraps the existing handle; the handles themselves are released
                // separately by DestroyIcons when the form is disposed.
                frmIcon = Icon.FromHandle(largeIcon[109]);
            }
            if (MIcon == CYIcon.Explorer)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[220]);
            }
            if (MIcon == CYIcon.Find)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[22]);
            }
            if (MIcon == CYIcon.Information)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[221]);
            }
            if (MIcon == CYIcon.Mail)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[156]);
            }
            if (MIcon == CYIcon.Media)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[116]);
            }
            if (MIcon == CYIcon.Print)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[136]);
            }
            if (MIcon == CYIcon.Question)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[23]);
            }
            if (MIcon == CYIcon.RecycleBinEmpty)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[31]);
            }
            if (MIcon == CYIcon.RecycleBinFull)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[32]);
            }
            if (MIcon == CYIcon.Stop)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[27]);
            }
            if (MIcon == CYIcon.User)
            {
                MessageBeep(0x00000000);
                frmIcon = Icon.FromHandle(largeIcon[170]);
            }
            if (MIcon == CYIcon.Warning)
            {
                MessageBeep(30);
                frmIcon = Icon.FromHandle(largeIcon[217]);
            }
        }
    }
}
