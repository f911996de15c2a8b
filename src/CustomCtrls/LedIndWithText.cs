/*
 * Draws a rectangular lamp that shows one text, font and color when on and another set when off.
 * Unless FlatColor is set, the padded area is filled with a gradient from a white highlight near
 * the top-left corner to the lamp color. Property setters repaint through Invalidate when
 * AutoUpdate is set. Blinking runs a 500 ms timer whose tick swaps the current state's text color
 * with yellow. The user flag tells the color setters whether a change comes from outside, which
 * updates the saved base color, or from the tick, which must leave it alone.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomCtrls
{
    public class LedIndWithText : Control
    {
        #region Delegates and Events
        public delegate void StatusChangeHandler(object sender, EventArgs e);
        #endregion

        #region Events
        #endregion

        #region Fields
        private bool _on = true;
        Color _Color;
        private bool _Blink;
        private Color _TextColorOn = Color.Black;
        private Color _TextColorOff = Color.Black;
        private Font _TextFontOn = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        private Font _TextFontOff = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
        private int _order;
        private string _TextOn;
        private string _TextOff;
        private bool _FlatColor;
        private System.Windows.Forms.Timer tick;
        private bool _AutoUpdate = true;
        /// <summary>
        /// Saved base color for blinking. It is set by the color setters only while user is true,
        /// so it keeps the base color while the tick alternates the visible one.
        /// </summary>
        private Color CurrentTextColor;
        /// <summary>
        /// False only inside _Tick, marking color changes as made by the blink rather than by a
        /// caller.
        /// </summary>
        bool user = true;
        #endregion

        #region Constructors
        public LedIndWithText()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Color = Color.Green;
            On = false;
            tick = new System.Windows.Forms.Timer();
            tick.Enabled = false;
            tick.Interval = 500;
            tick.Tick += new EventHandler(_Tick);
            CurrentTextColor = On ? TextColorOn : TextColorOff;
        }
        #endregion

#region Properties

        [DefaultValue(typeof(System.Drawing.Color), "153, 255, 54")]
        public Color Color
        {
            get { return _Color; }
            set { _Color = value; }                                
        }

        public Color DarkColor
        {
            get;
            protected set;
        }
        public Color DarkDarkColor
        {
            get;
            protected set;
        }

        public virtual bool On
        {
            get { return _on; }
            set
            {
                _on = value; 
                if (AutoUpdate)
                    Invalidate();
            }
        }

        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }

        [Category("Led Text On")]
        public Color TextColorOn
        {
            get { return _TextColorOn; }
            set
            {
                _TextColorOn = value;
                // Outside changes replace the saved base color. The tick's changes do not, because
                // it clears user first.
                if (user)        CurrentTextColor = TextColorOn;
                if (AutoUpdate)
                    Invalidate();
            }
        }

        [Category("Led Text On")]
        public string TextOn
        {
            get { return _TextOn; }
            set
            {
                _TextOn = value;
                if (AutoUpdate)
                    Invalidate();
            }
        }

        [Category("Led Text On")]
        public Font TextFontOn
        {
            get { return _TextFontOn; }
            set 
            { 
                _TextFontOn = value; 
                if (AutoUpdate)
                    Invalidate();
            }
        }
        [Category("Led Text Off")]
        public Color TextColorOff
        {
            get { return _TextColorOff; }
            set 
            { 
                _TextColorOff = value;
                if (user)        CurrentTextColor = TextColorOff;
                if (AutoUpdate)
                    Invalidate();
            }
        }

        [Category("Led Text Off")]
        public string TextOff
        {
            get { return _TextOff; }
            set
            {
                _TextOff = value;
                if (AutoUpdate)
                    Invalidate();
            }
        }

        [Category("Led Text Off")]
        public Font TextFontOff
        {
            get { return _TextFontOff; }
            set { 
                _TextFontOff = value; 
                if (AutoUpdate)
                    Invalidate();
            }
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool TextBlink
        {
            get { return _Blink; }
            set 
            { 
                // Read before enabling the timer so the base color is captured only when blinking
                // starts. While already blinking, the visible color may be yellow.
                bool wasBlinking = tick.Enabled;
                _Blink = value;
                tick.Enabled = _Blink;
                if (!wasBlinking) CurrentTextColor = On ? TextColorOn : TextColorOff;
                // Writing the base color back restores the text color when blinking stops, since
                // the last tick may have left it yellow. When blinking starts, this rewrites the
                // same color.
                if (On) TextColorOn = CurrentTextColor;
                else TextColorOff = CurrentTextColor;
            }
        }

        public bool FlatColor
        {
            get { return _FlatColor; }
            set { _FlatColor = value; 
                  // Unlike the other setters, this one repaints even when AutoUpdate is false.
                  Invalidate(); 
            }
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        public bool AutoUpdate
        {
            get { return _AutoUpdate; }
            set { _AutoUpdate = value; }
        }
#endregion

#region Methods
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        /// <summary>
        /// With a transparent window the area behind changes on every move, so the handle is
        /// recreated to repaint over the new backdrop; base.OnMove is not called, so Move handlers
        /// do not fire. Under Mono (X11) a handle recreated in the middle of a layout pass breaks
        /// the layout, so there the lamp is only repainted.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                RecreateHandle(); 
            else
                Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The lamp is drawn into an offscreen bitmap of the client size and copied to the
            // screen in one call, so a partly drawn frame is never shown.
            Bitmap offscreen = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
            Graphics g = Graphics.FromImage(offscreen);

            try
            {
                g.SmoothingMode = SmoothingMode.HighQuality;

                drawControl(g);

                e.Graphics.DrawImageUnscaled(offscreen, 0, 0);
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
                offscreen.Dispose();
            }
        }

        private void drawControl(Graphics g)
        {
            string Text = On ? TextOn : TextOff;
            Color backColor, textColor;
            Font TextFont = On ? TextFontOn : TextFontOff;
            // When the control is disabled, the state's colors are ignored: the lamp is plain
            // control gray with light gray text.
            if (Enabled)
            {
                if (FlatColor)
                {
                    backColor = On ? Color : SystemColors.Control;
                }
                else
                {
                    // When off and not flat, the lamp is the average of its color and black; a
                    // Green lamp (0, 128, 0) becomes (0, 64, 0).
                    backColor = On ? Color : FadeColor(Color, Color.Black);
                }
                textColor = On ? TextColorOn : TextColorOff;
            }
            else
            {
                backColor = SystemColors.Control;
                textColor = Color.LightGray;
            }
            Rectangle rectBackground = new Rectangle(Padding.Left, Padding.Top, Width - (Padding.Left + Padding.Right), Height - (Padding.Top + Padding.Bottom));
            Rectangle rect = new Rectangle(rectBackground.X, rectBackground.Y, rectBackground.Width, rectBackground.Height);
            // One pixel smaller because DrawRectangle covers one more pixel than the width and
            // height, so a full-size rectangle would lose its right and bottom edges.
            Rectangle rectLessOne = new Rectangle(rectBackground.X, rectBackground.Y, rectBackground.Width - 1, rectBackground.Height - 1);
            // Padding larger than the control gives a zero or negative size; clamping to 1 keeps a
            // non-empty path to fill.
            if (rect.Width < 1)
            {
                rect.Width = 1;
            }
            if (rect.Height < 1)
            {
                rect.Height = 1;
            }
            GraphicsPath gp = new GraphicsPath();
            gp.AddRectangle(rect);
            g.SetClip(gp);
            PathGradientBrush pgb = new PathGradientBrush(gp);
            // The gradient center is fixed at (5, 5) in client coordinates, not relative to the
            // rectangle, which puts the highlight near the top-left corner. FocusScales of zero
            // keeps the center color to that single point.
            pgb.CenterPoint = new PointF(5, 5);
            if (FlatColor == false)
                pgb.CenterColor = Color.White;
            else
                pgb.CenterColor = backColor;
            pgb.SurroundColors = new Color[] { backColor };
            pgb.FocusScales = new PointF(0, 0);
            g.FillPath(pgb, gp);
            pgb.Dispose();
            gp.Dispose();

            // draw the outline
            g.SetClip(this.ClientRectangle);
            // The clip was reset to the client area just above, so the outline and text are not
            // limited to the padded rectangle. The outline uses a darker shade of the fill color.
            g.DrawRectangle(new Pen(ControlPaint.Dark(backColor), 1), rectLessOne);

            // draw a string in the center
            g.SmoothingMode = SmoothingMode.HighQuality;
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
            sf.Trimming = StringTrimming.EllipsisCharacter;
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // Text is centered in the whole client area, not the padded rectangle, on one line,
            // with an ellipsis where it does not fit.
            g.DrawString(Text, TextFont, new SolidBrush(textColor), this.ClientRectangle, sf);
        }
        /// <summary>
        /// Weighted average of each channel, with integer division rounding down: weights 3 and 1
        /// mixing (200, 0, 0) with black give (150, 0, 0). The weights must not sum to zero, and
        /// the result alpha is always 255.
        /// </summary>
        public static Color FadeColor(Color c1, Color c2, int i1, int i2)
        {
            int r = (i1 * c1.R + i2 * c2.R) / (i1 + i2);
            int g = (i1 * c1.G + i2 * c2.G) / (i1 + i2);
            int b = (i1 * c1.B + i2 * c2.B) / (i1 + i2);
            return Color.FromArgb(r, g, b);
        }

        public static Color FadeColor(Color c1, Color c2)
        {
            return (FadeColor(c1, c2, 1, 1));
        }

        /// <summary>
        /// Runs every 500 ms while blinking. With a base color of black, one tick sets the state's
        /// text color to yellow and the next sets it back, because the tick compares the visible
        /// color with the saved base.
        /// </summary>
        private void _Tick(object sender, EventArgs e)
        {
            try
            {
                user = false;
                if (On)
                {
                    if (TextColorOn == CurrentTextColor)
                        TextColorOn = Color.Yellow;
                    else
                        TextColorOn = CurrentTextColor;

                }
                else
                {
                    if (TextColorOff == CurrentTextColor)
                        TextColorOff = Color.Yellow;
                    else
                        TextColorOff = CurrentTextColor;
                }
                user = true;
            }
            catch (Exception)
            {
                // If a setter throws, user is still restored, so later outside changes keep
                // updating the base color.
                user = true;
            }
        }
#endregion
    }
}
