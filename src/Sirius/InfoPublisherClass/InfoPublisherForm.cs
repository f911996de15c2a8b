/*
 * Modal dialog that shows a rich-text ReadMe and makes marked passages blink. LoadFile strips each
 * <Blink_ ... _Blink> marker pair from the text, records the enclosed range with its current
 * color, and starts the timer when any range was found. Each timer tick recolors every recorded
 * range, alternating between gold and the recorded color. The Accept and Close buttons store the
 * choice in InfoPublisher.OKpressed before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace Sirius.InfoPublisherClass
{
    public partial class InfoPublisherForm : Form
    {
        /// <summary>
        /// Chooses what the next tick applies: true paints ranges gold, false restores their
        /// recorded colors. It starts true, so the first tick turns them gold.
        /// </summary>
        bool BlinkStatus = true;
        /// <summary>
        /// Filled by LoadFile; its indexes refer to the control's Text after all markers have been
        /// removed.
        /// </summary>
        List<BlinkTextAttribute> BlinkTextList = new List<BlinkTextAttribute>();

        public InfoPublisherForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Runs every 500 ms while Blink_timer is enabled; flipping BlinkStatus after each repaint
        /// makes the ranges alternate.
        /// </summary>
        void Blink_timerTick(object sender, EventArgs e)
        {
            if (BlinkStatus)
            {
                PerformBlinkText(BlinkStatus);
                BlinkStatus = false;
            }
            else
            {
                PerformBlinkText(BlinkStatus);
                BlinkStatus = true;
            }
        }

        /// <summary>
        /// Cancel Command button click event handler
        /// </summary>
        void Btn_CloseClick(object sender, EventArgs e)
        {
            InfoPublisher.OKpressed = false;
            this.Close();
        }

        void Btn_AcceptClick(object sender, EventArgs e)
        {
            InfoPublisher.OKpressed = true;
            this.Close();
        }

        /// <summary>
        /// The Accept button is shown only when InfoPublisher.AlreadyAccepted is true; Close gets
        /// the initial focus.
        /// </summary>
        void InfoPublisherFormLoad(object sender, EventArgs e)
        {
            this.btn_Close.Focus();

            this.btn_Accept.Visible = InfoPublisher.AlreadyAccepted;
        }

        /// <summary>
        /// Moves focus off the text box whenever it is entered, so the text box does not keep
        /// focus.
        /// </summary>
        void InfoTextEnter(object sender, EventArgs e)
        {
            this.btn_Close.Focus();
        }

        /// <summary>
        /// Returns true after a load without exceptions; on any exception it returns false, and if
        /// the file is missing it also shows an error and calls Application.Exit.
        /// </summary>
        public bool LoadFile(string Path)
        {
            try
            {
                this.InfoText.LoadFile(Path, RichTextBoxStreamType.RichText);

                List<int> startList = new List<int>();
                List<int> stopList = new List<int>();
                
                // Example: plain text "ab<Blink_cd_Blink>e" gives _start 2; removing the
                // 7-character marker leaves "abcd_Blink>e", so _stop is 4 and the recorded range
                // is start 2, length 2 ("cd").
                int _start = this.InfoText.Text.IndexOf("<Blink_");
                while (_start >= 0)
                {
                    this.InfoText.Select(_start, 7);
                    this.InfoText.SelectedText = string.Empty;

                    // Searched after the opening marker is removed, so _stop - _start is exactly
                    // the length of the enclosed text.
                    int _stop = this.InfoText.Text.IndexOf("_Blink>");
                    if (_stop >= 0)
                    {
                        this.InfoText.Select(_stop, 7);
                        this.InfoText.SelectedText = string.Empty;
                        stopList.Add(_stop);
                        startList.Add(_start);
                    }
                    // Markers are deleted as they are found, so searching from the beginning again
                    // finds the next pair.
                    _start = this.InfoText.Text.IndexOf("<Blink_");
                }

                if (startList.Count == stopList.Count)
                {
                    this.InfoText.Rtf = this.InfoText.Rtf.Replace("_Blink>",string.Empty);
                    this.InfoText.Rtf = this.InfoText.Rtf.Replace("<Blink_", string.Empty);
                    
                    for (int i = 0; i < startList.Count; i++)
                    {
                        int _lenght = stopList[i] - startList[i];

                        // Selecting the range exposes its current color, which is kept as OFFColor
                        // so that blinking can restore it.
                        this.InfoText.Select(startList[i], _lenght);
                        BlinkTextAttribute blinkAttr;
                        blinkAttr.OFFColor = this.InfoText.SelectionColor;
                        blinkAttr.ONColor = Color.Gold;
                        blinkAttr.StartIndex = startList[i];
                        blinkAttr.lenght = _lenght;
                        this.BlinkTextList.Add(blinkAttr);
                    }
                    // The timer runs only when at least one range was found.
                    if (startList.Count>0)
                    {
                        this.Blink_timer.Enabled = true;
                    }
                    else
                    {
                        this.Blink_timer.Enabled = false;
                    }


                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                if (!File.Exists(Path))
                {
                    MessageBox.Show("ReadMe file does not exist!!!","Error",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
                    Application.Exit();
                }
                return false;
            }
        }

        public void SetRtfBoxReadOnly(bool Status)
        {
            this.InfoText.ReadOnly = Status;
        }

        /// <summary>
        /// Selects each recorded range in turn and sets its color, which leaves the last range
        /// selected.
        /// </summary>
        void PerformBlinkText(bool ON)
        {
            foreach (BlinkTextAttribute item in BlinkTextList)
            {
                this.InfoText.Select(item.StartIndex,item.lenght);
                if (ON)
                {
                    this.InfoText.SelectionColor = item.ONColor;
                }
                else
                {
                    this.InfoText.SelectionColor = item.OFFColor;
                }
            }
        }
    }
}
