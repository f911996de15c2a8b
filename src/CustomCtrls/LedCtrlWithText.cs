using System;

namespace CustomCtrls
{
    /// <summary>
    /// Clickable LedIndWithText: a click toggles On, and every change of On, from a click or from
    /// code, raises StatusChange with the lamp as sender.
    /// </summary>
    public class LedCtrlWithText : LedIndWithText
    {
        #region Events
        public event StatusChangeHandler StatusChange;
        #endregion

        #region Properties
        public override bool On
        {
            get { return base.On; }
            set
            {
                bool changed = base.On != value;
                base.On = value;
                if (changed && StatusChange != null)
                    StatusChange(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Methods
        protected override void OnClick(EventArgs e)
        {
            On = !On;
            base.OnClick(e);
        }
        #endregion
    }
}
