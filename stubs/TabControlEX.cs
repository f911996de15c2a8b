// Stand-in for the third-party Dotnetrix TabControlEX library (TabControlEX, TabPageEX,
// TabPageChangeEventArgs/Handler, TabAppearanceEX), which no package registry serves. Only the
// members MainForm uses: owner-drawn tabs in TabColor / SelectedTabColor with SelectedTabFontStyle,
// Appearance (Bevel), UseVisualStyles, and the cancellable SelectedIndexChanging.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public enum TabAppearanceEX
    {
        Normal,
        Bevel
    }

    public class TabPageChangeEventArgs : CancelEventArgs
    {
        public TabPageChangeEventArgs(TabPage currentTab, TabPage nextTab)
        {
            CurrentTab = currentTab;
            NextTab = nextTab;
        }

        public TabPage CurrentTab { get; private set; }
        public TabPage NextTab { get; private set; }
    }

    public delegate void TabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);

    public class TabPageEX : TabPage
    {
    }

    public class TabControlEX : TabControl
    {
        private Color _TabColor = SystemColors.Control;
        private Color _SelectedTabColor = SystemColors.Control;
        private FontStyle _SelectedTabFontStyle = FontStyle.Regular;
        private bool _UseVisualStyles;
        private TabPage leaving;

        public event TabPageChangeEventHandler SelectedIndexChanging;

        public TabControlEX()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public new TabAppearanceEX Appearance { get; set; }

        public Color TabColor
        {
            get { return _TabColor; }
            set { _TabColor = value; Invalidate(); }
        }

        public Color SelectedTabColor
        {
            get { return _SelectedTabColor; }
            set { _SelectedTabColor = value; Invalidate(); }
        }

        public FontStyle SelectedTabFontStyle
        {
            get { return _SelectedTabFontStyle; }
            set { _SelectedTabFontStyle = value; Invalidate(); }
        }

        /// <summary>
        /// True leaves the tabs to the system look, without the colours.
        /// </summary>
        public bool UseVisualStyles
        {
            get { return _UseVisualStyles; }
            set
            {
                _UseVisualStyles = value;
                DrawMode = value ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed;
            }
        }

        /// <summary>
        /// The page being left is taken here, because SelectedTab may already be the next page
        /// when Selecting is raised.
        /// </summary>
        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            leaving = e.TabPage;
            base.OnDeselecting(e);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (SelectedIndexChanging != null)
            {
                TabPageChangeEventArgs args = new TabPageChangeEventArgs(leaving, e.TabPage);
                SelectedIndexChanging(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnSelecting(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            Rectangle rect = GetTabRect(e.Index);
            using (Brush back = new SolidBrush(selected ? SelectedTabColor : TabColor))
                e.Graphics.FillRectangle(back, rect);
            if (Appearance == TabAppearanceEX.Bevel)
                ControlPaint.DrawBorder3D(e.Graphics, rect, selected ? Border3DStyle.Sunken : Border3DStyle.Raised);
            using (Font font = new Font(Font, selected ? SelectedTabFontStyle : Font.Style))
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, font, rect, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
