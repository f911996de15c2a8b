/*
 * Extends a TreeView to report horizontal and vertical scroll messages through two events, raised
 * before the base class handles each message.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace CustomCtrls
{
    public class MyTreeView : TreeView
    {
        private event ScrollEventHandler evtHScroll_m;
        private event ScrollEventHandler evtVScroll_m;
        private const int WM_HSCROLL = 0x0114;
        private const int WM_VSCROLL = 0x0115;

        public event ScrollEventHandler OnHScroll
        {
            add { evtHScroll_m += value; }
            remove { evtHScroll_m -= value; }
        }
        public event ScrollEventHandler OnHVcroll
        {
            add { evtVScroll_m += value; }
            remove { evtVScroll_m -= value; }
        }
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_HSCROLL && evtHScroll_m != null)
            { 
                // The event arguments always report ThumbTrack, with the whole WParam as the new
                // value, whatever scroll action the message carries.
                evtHScroll_m(this, 
                             new ScrollEventArgs(ScrollEventType.ThumbTrack,
                                                 msg.WParam.ToInt32()));
            }

            if (msg.Msg == WM_VSCROLL && evtVScroll_m != null)
            {
                evtVScroll_m(this, new ScrollEventArgs(ScrollEventType.ThumbTrack,
                                                       msg.WParam.ToInt32()));
            }
            // The message always reaches the base class, so the tree still scrolls after the
            // events fire.
            base.WndProc(ref msg);
        }
    }
}
