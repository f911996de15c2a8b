/*
 * A labelled numeric entry control that lays out a caption, a NumericUpDown and a unit caption in
 * a three-column table. The public properties keep their values in backing fields and push them
 * into the child controls, and Load applies the tick, range and unit again. When user is true,
 * each change of the spin box is handled by NumericUpDown1ValueChanged, whether the change is
 * spun, typed, or caused by Value or Offset. That handler rounds the value to a multiple of
 * BaseTick, clamps it, raises CtrlValueChanged and copies the result into Value. The shared user
 * flag stops these writes from looping back into each other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sirius.BarCtrls
{
    public partial class UpDownNumericCtrlWithLabel : UserControl
    {
        public UpDownNumericCtrlWithLabel()
        {
            InitializeComponent();
        }

        private string _Text = "Label";
        [Category("Ctrl configuration")]
        [Description("Text")]
        public string LabelText
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                label1.Text = value;
                label1.Invalidate();
            }
        }

        private string _Unit = "[cm]";
        [Description("Unit")]
        [Category("Ctrl configuration")]
        public string Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                _Unit = value;
                UnitLabel.Text = value;
                // The column widths are rebuilt on every set. An empty unit gives 47/53/0 percent,
                // so the unit column takes no space. Any other value, null included, gives
                // 40/35/25, which replaces the designer's 50/30/20.
                tbl_main.ColumnStyles.Clear();
                if (value == string.Empty)
                {
                    tbl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47)); //c1
                    tbl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53)); //c2
                    tbl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0)); //c3
                }
                else
                {
                    tbl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40)); //c1
                    tbl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35)); //c2
                    tbl_main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25)); //c3
                }
                label1.Invalidate();
            }
        }

        private float _LabelFont = 12;
        [Category("Ctrl configuration")]
        [Description("Label Font Size")]
        public float LabelFontSize
        {
            get
            {
                return _LabelFont;
            }
            set
            {
                _LabelFont = value;
                // The style comes from TextBold, and the TextBold setter reads LabelFontSize, so
                // the two properties build one font whichever of them is set last.
                label1.Font = new Font("Microsoft Sans Serif", value, TextBold, GraphicsUnit.Point, ((byte)(0)));
            }
        }

        private double _BaseTick = 2.5;
        [Description("Base Tick")]
        [Category("Ctrl configuration")]
        public double BaseTick
        {
            get
            {
                return _BaseTick;
            }
            set
            {
                _BaseTick = value;
                // The same BaseTick is the grid that NumericUpDown1ValueChanged rounds to.
                numericUpDown1.Increment = (decimal)value;
            }
        }

        private double _MaxValue = 200;
        [Description("Max Value")]
        [Category("Ctrl configuration")]
        public double MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                _MaxValue = value;
                // The Value and Offset setters clamp against these fields before they write to the
                // spin box, so the fields must match the spin box range.
                numericUpDown1.Maximum = (decimal)value;
            }
        }

        private double _MinValue = 0;
        [Category("Ctrl configuration")]
        [Description("Min Value")]
        public double MinValue
        {
            get
            {
                return _MinValue;
            }
            set
            {
                _MinValue = value;
                numericUpDown1.Minimum = (decimal)value;
            }
        }

        private FontStyle _LabelBold = FontStyle.Regular;
        [Description("Text Bold")]
        [Category("Ctrl configuration")]
        public FontStyle TextBold
        {
            get
            {
                return _LabelBold;
            }
            set
            {
                _LabelBold = value;
                label1.Font = new Font("Microsoft Sans Serif", LabelFontSize, TextBold, GraphicsUnit.Point, ((byte)(0)));
            }
        }

        private double _Value = (double)0.0;
        [Category("Ctrl configuration")]
        [Description("Value")]
        public double Value
        {
            get { return _Value; }
            set
            {
                // Setting an equal value does nothing and leaves user unchanged.
                if (value != _Value)
                {
                    // A value in range is stored, and it is written to the spin box only when user
                    // is true. That write fires ValueChanged, and the handler may store a rounded
                    // result back here.
                    if (value >= MinValue && value <= MaxValue)
                    {
                        _Value = value;
                        if (user == true)
                            numericUpDown1.Value = (decimal)value;
                    }
                    else
                    {
                        // A value out of range is clamped. For example, with MinValue 0 and
                        // MaxValue 200, setting 250 stores 200.
                        if (value < MinValue)
                        {
                            if (user == true)
                                numericUpDown1.Value = (decimal)MinValue;
                            _Value = MinValue;
                        }
                        if (value > MaxValue)
                        {
                            if (user == true)
                                numericUpDown1.Value = (decimal)MaxValue;
                            _Value = MaxValue;
                        }
                    }
                    // Restores the flag that NumericUpDown1ValueChanged clears before it calls
                    // this setter.
                    user = true;
                }
            }
        }

        private double _Offset = 0.0;
        private double _OldOffset = 0.0;
        [Description("Offset")]
        [Category("Ctrl configuration")]
        public double Offset
        {
            get { return _Offset; }
            set
            {
                // Only the difference from the previous offset is applied. With the box at 10 and
                // Offset going from 2 to 5, tmp is 13, which is clamped and then rounded by the
                // handler.
                _OldOffset = _Offset;
                _Offset = value;
                double tmp = (double)(numericUpDown1.Value + (decimal)(value - _OldOffset));
                if (tmp > MaxValue)
                    numericUpDown1.Value = (decimal)MaxValue;
                else
                    if (tmp < MinValue)
                        numericUpDown1.Value = (decimal)MinValue;
                    else
                        numericUpDown1.Value = (decimal)tmp;
            }
        }

        private int _DecimalNumber = 1;
        [Description("Decimal")]
        [Category("Ctrl configuration")]
        public int DecimalNumber
        {
            get { return _DecimalNumber; }
            set
            {
                _DecimalNumber = value;
                // This changes only the digits shown; rounding still follows BaseTick.
                numericUpDown1.DecimalPlaces = value;
            }
        }


        /// <summary>
        /// The private parameterless constructor leaves the public one, which fills currentValue,
        /// as the only way to build these arguments from outside.
        /// </summary>
        public class CtrlValueChangedEventArgs : EventArgs
        {
            public double currentValue { get; private set; }
            CtrlValueChangedEventArgs() { }
            public CtrlValueChangedEventArgs(double _currentValue)
            {
                currentValue = _currentValue;
            }
        }
        public event EventHandler<CtrlValueChangedEventArgs> CtrlValueChanged;
        /// <summary>
        /// Pushes the field defaults (2.5, 0..200, "[cm]") into the child controls even when no
        /// setter has run.
        /// </summary>
        private void UpDownNumericCtrlWithLabelLoad(object sender, EventArgs e)
        {

            numericUpDown1.Increment = (decimal)BaseTick;
            numericUpDown1.Minimum = (decimal)MinValue;
            numericUpDown1.Maximum = (decimal)MaxValue;
            UnitLabel.Text = Unit;
        }
        private void OnCtrlValueChanged(CtrlValueChangedEventArgs e)
        {
            // Nothing is raised when no handler is attached.
            if (CtrlValueChanged != null)
                CtrlValueChanged(this, e);
        }

        private void NumericUpDown1ValueChanged(object sender, EventArgs e)
        {
            // Clearing user first makes the nested ValueChanged events, fired by the writes below,
            // return at once.
            if (user == true)
            {
                user = false;
                // Rounds to the nearest multiple of BaseTick by adding 0.5 and truncating. With
                // BaseTick 2.5, 6.3 gives 2.52 + 0.5 = 3.02, which truncates to 3, so the result
                // is 7.5. An input of 6.0 gives 2.9, so the result is 5.0.
                decimal tmp = (decimal)((int)((numericUpDown1.Value / (decimal)BaseTick) + 0.5m) * BaseTick);
                // The rounded value can fall outside the range when a limit is not a multiple of
                // BaseTick. For example, with Maximum 9, 8.9 rounds to 10 and is clamped to 9.
                if (tmp >= numericUpDown1.Minimum && tmp <= numericUpDown1.Maximum)
                    numericUpDown1.Value = tmp;
                else
                {
                    if (tmp < numericUpDown1.Minimum)
                        numericUpDown1.Value = numericUpDown1.Minimum;
                    if (tmp > numericUpDown1.Maximum)
                        numericUpDown1.Value = numericUpDown1.Maximum;
                }
                // Subscribers receive the final rounded and clamped value before Value is updated.
                OnCtrlValueChanged(new CtrlValueChangedEventArgs((double)numericUpDown1.Value));
                // Value is set while user is still false, so its setter stores the number without
                // writing back to the spin box.
                if (Value != (double)numericUpDown1.Value)
                    Value = (double)numericUpDown1.Value;
                user = true;
            }
        }
        /// <summary>
        /// True when no update is in progress; NumericUpDown1ValueChanged clears it for the length
        /// of its own writes.
        /// </summary>
        bool user = true;
    }
}
