/*
 * Extends a TreeView so other code can follow its vertical scrolling. Vertical scroll and mouse
 * wheel messages are handed unchanged to vScroll subscribers before the tree processes them, and
 * PubWndProc lets a caller feed a message straight into the tree.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Sirius
{
    public class TreeViewSync : TreeView
    {
        public const int WM_VSCROLL = 0x0115;
        public const int WM_MouseWheel = 0x020A;
        public delegate void vScrollEventHandler(Message message);
        private vScrollEventHandler vScrollEvent;
        private System.ComponentModel.IContainer components;
        public event vScrollEventHandler vScroll
        {
            add
            {
                this.vScrollEvent += value;
            }
            remove
            {
                this.vScrollEvent -= value;
            }
        }

        public TreeViewSync()
		{
			InitializeComponent();
		}
		private void InitializeComponent()
		{
			this.Name = "RichTextBoxSyncScroll";
		}
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_VSCROLL || msg.Msg == WM_MouseWheel)
            {
                if (vScrollEvent != null)
                {
                    vScrollEvent(msg);
                }
            }

            base.WndProc(ref msg);
        }
        /// <summary>
        /// Calls the base handler directly, skipping the override, so a forwarded message scrolls
        /// this tree without raising vScroll again. As a result, two trees that forward to each
        /// other do not loop.
        /// </summary>
        public void PubWndProc(ref Message msg)
        {   
            base.WndProc(ref msg);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
                {
                    components.Dispose();
                }
            base.Dispose(disposing);
        }
    }
}
