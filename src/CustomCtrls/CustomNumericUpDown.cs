using System.Windows.Forms;

namespace CustomCtrls
{
    /// <summary>
    /// NumericUpDown with an Order number, like the Order of the lamps.
    /// </summary>
    public class CustomNumericUpDown : NumericUpDown
    {
        private int _order;

        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }
    }
}
