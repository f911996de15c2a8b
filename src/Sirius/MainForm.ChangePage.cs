/*
 * Switches which page table fills the main panel and resets the shared Back, Next and End buttons
 * for the page being entered. changePage takes the index of the page being left and removes that
 * table from Main_Panel. It then builds the page named by the currentPage field, so callers must
 * set currentPage to the new index before calling it. Some pages refresh their content first
 * through RedrawPage3, RedrawPage4 or RedrawTestPage, and page 7 rebuilds its upload state through
 * SetConfigToUpload and FillChangeIndicator. checkSensitivityInUse reads checksum cells from a
 * grid of hex strings, decides which of three sensitivity presets or a custom setting they match,
 * and updates Sensitivity_Selection and Img_Sensitivity to match.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;

namespace Sirius
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Takes the index of the page being left and shows the page held in currentPage. Both
        /// indices run from 0 to 8, with 6 standing for tbl_5th_bis_Page and 7 and 8 for
        /// tbl_6th_Page and tbl_7th_Page. Page 7 gives Next and Back a different text, image and
        /// role, and these settings stay on the shared controls. For that reason most cases set the
        /// button texts, images and column widths again in full.
        /// </summary>
        private void changePage(int lastPage)
        {
            // Detaches the outgoing table: it is removed from Main_Panel's controls, hidden and
            // undocked, which leaves it ready to be docked and added again later. A lastPage
            // outside 0 to 8 matches no case, so nothing is removed.
            switch (lastPage)
            {
                case 0:
                    Main_Panel.Controls.Remove(tbl_0_Page);
                    tbl_0_Page.Visible = false;
                    tbl_0_Page.Dock = DockStyle.None;
                    break;

                case 1:
                    Main_Panel.Controls.Remove(tbl_1st_Page);
                    tbl_1st_Page.Visible = false;
                    tbl_1st_Page.Dock = DockStyle.None;
                    break;

                case 2:
                    Main_Panel.Controls.Remove(tbl_2nd_Page);
                    tbl_2nd_Page.Visible = false;
                    tbl_2nd_Page.Dock = DockStyle.None;
                    break;

                case 3:
                    Main_Panel.Controls.Remove(tbl_3rd_Page);
                    tbl_3rd_Page.Visible = false;
                    tbl_3rd_Page.Dock = DockStyle.None;
                    break;

                case 4:
                    Main_Panel.Controls.Remove(tbl_4th_Page);
                    tbl_4th_Page.Visible = false;
                    tbl_4th_Page.Dock = DockStyle.None;
                    break;

                case 5:
                    Main_Panel.Controls.Remove(tbl_5th_Page);
                    tbl_5th_Page.Visible = false;
                    tbl_5th_Page.Dock = DockStyle.None;
                    break;

                case 6:
                    Main_Panel.Controls.Remove(tbl_5th_bis_Page);
                    tbl_5th_bis_Page.Visible = false;
                    tbl_5th_bis_Page.Dock = DockStyle.None;
                    break;

                case 7:
                    Main_Panel.Controls.Remove(tbl_6th_Page);
                    tbl_6th_Page.Visible = false;
                    tbl_6th_Page.Dock = DockStyle.None;
                    break;

                case 8:
                    Main_Panel.Controls.Remove(tbl_7th_Page);
                    tbl_7th_Page.Visible = false;
                    tbl_7th_Page.Dock = DockStyle.None;
                    break;
            }
            // Shows the incoming page. Each case docks its table to fill and adds it to Main_Panel
            // at column 0, row 1, because TableLayoutPanel's Add takes the column first and then
            // the row. If currentPage equals lastPage, the same table is removed above and added
            // back here. A currentPage outside 0 to 8 leaves the panel without a page.
            switch (currentPage)
            {
                case 0:
                    {
                        tbl_0_Page.Dock = DockStyle.Fill;
                        Main_Panel.Controls.Add(tbl_0_Page, 0, 1);
                        tbl_0_Page.Visible = true;
                        btn_End.Text = "Configurations page";
                        // The user flag is cleared here and set back to true further down. It
                        // stays false while checkBox1 and GF_getmeasure1 are reset to their
                        // unchecked start state and the navigation is rebuilt.
                        user = false;
                        btn_End.Visible = true;
                        btn_Next.Visible = true;
                        // The first page has no Back button. btn_Back is hidden but re-enabled a
                        // few lines below, so it is usable as soon as a later page shows it.
                        btn_Back.Visible = false;
                        checkBox1.Enabled = true;
                        checkBox1.CheckState = CheckState.Unchecked;
                        checkBox1.Checked = false;
                        GF_getmeasure1.Text = "    Start";
                        GF_getmeasure1.Image = resources.GetObject("GF_getmeasure1.Image") as Image;
                        btn_Back.Enabled = true;
                        GF_getmeasure1.CheckState = CheckState.Unchecked;
                        // Rebuilds the seven navigation columns from scratch; clearing first keeps
                        // styles from piling up on each visit. The widths 1, 22, 3, 22, 3, 48 and
                        // 1 add up to 100 percent, and pages 0 to 6 all use this same set.
                        tbl_PageNavigation.ColumnStyles.Clear();
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                        btn_Next.Text = "Next ";
                        btn_Back.Text = " Back";
                        btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                        btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                        btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                        btn_End.Image = resources.GetObject("btn_End.Image") as Image;
                        user = true;
                        // Next and End become usable only once led_EEpromFromECU is on. With Back
                        // hidden, the user cannot leave the first page through these buttons until
                        // then.
                        if (led_EEpromFromECU.On == true)
                        {
                            btn_Next.Enabled = true;
                            btn_End.Enabled = true;
                        }
                        else
                        {
                            btn_Next.Enabled = false;
                            btn_End.Enabled = false;
                        }
                        break;
                    }
                case 1:
                    tbl_1st_Page.Dock = DockStyle.Fill;
                    Main_Panel.Controls.Add(tbl_1st_Page, 0, 1);
                    tbl_1st_Page.Visible = true;
                    btn_End.Text = "Configurations page";
                    btn_End.Visible = true;
                    btn_Next.Visible = true;
                    btn_Back.Visible = true;
                    tbl_PageNavigation.ColumnStyles.Clear();
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));

                    // Page 1 blocks forward movement when EEpromReadNotGood is set or EEcompatible
                    // is false. Next and End are enabled only when the read is good and the data
                    // is compatible.
                    if (EEpromReadNotGood || !EEcompatible)
                    {
                        btn_End.Enabled = false;
                        btn_Next.Enabled = false;
                    }
                    else
                    {
                        btn_End.Enabled = true;
                        btn_Next.Enabled = true;
                    }
                    btn_Next.Text = "Next ";
                    btn_Back.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                    btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                    btn_End.Image = resources.GetObject("btn_End.Image") as Image;
                    break;

                case 2:
                    {
                        // Page 2 sets its heading and its LED captions, where the on and off texts
                        // are the same. It then rebuilds the three rows of tbl_Page2_main_ctrls at
                        // 15, 73 and 12 percent, clearing them first so repeated visits do not add
                        // more rows.
                        Page2_Text.Text = "ParkMaster mode";
                        tbl_Page2_main_ctrls.RowStyles.Clear();
                        LedCtrl_Front.TextOn = "FRONT System";
                        LedCtrl_Front.TextOff = "FRONT System";
                        LedCtrl_Rear.TextOn = "REAR System";
                        LedCtrl_Rear.TextOff = "REAR System";
                        tbl_Page2_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 15));
                        tbl_Page2_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 73));
                        tbl_Page2_main_ctrls.RowStyles.Add(new RowStyle(SizeType.Percent, 12));

                        tbl_2nd_Page.Dock = DockStyle.Fill;
                        Main_Panel.Controls.Add(tbl_2nd_Page, 0, 1);
                        tbl_2nd_Page.Visible = true;
                        btn_End.Text = "Configurations page";
                        btn_Next.Visible = true;
                        btn_End.Visible = true;
                        btn_Back.Visible = true;
                        tbl_PageNavigation.ColumnStyles.Clear();
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                        tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                        btn_Next.Text = "Next ";
                        btn_Back.Text = " Back";
                        btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                        btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                        btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                        btn_End.Image = resources.GetObject("btn_End.Image") as Image;
                        break;
                    }
                case 3:
                    // Page 3's content is redrawn only when moving forward or reloading the same
                    // page, that is when currentPage is not below lastPage. Coming back from a
                    // later page shows the table as it was left. After a redraw the calling thread
                    // pauses for 20 milliseconds before the table is shown.
                    if (currentPage >= lastPage)
                    {
                        RedrawPage3();
                        System.Threading.Thread.Sleep(20);
                    }
                    tbl_3rd_Page.Dock = DockStyle.Fill;
                    Main_Panel.Controls.Add(tbl_3rd_Page, 0, 1);
                    tbl_3rd_Page.Visible = true;
                    btn_End.Text = "Configurations page";
                    btn_Next.Visible = true;
                    btn_End.Visible = true;
                    btn_Back.Visible = true;
                    tbl_PageNavigation.ColumnStyles.Clear();
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    btn_Next.Text = "Next ";
                    btn_Back.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                    btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                    btn_End.Image = resources.GetObject("btn_End.Image") as Image;
                    break;

                case 4:
                    // Same rule as page 3: RedrawPage4 runs only on forward or same-page moves and
                    // is followed by a 20 millisecond pause.
                    if (currentPage >= lastPage)
                    {
                        RedrawPage4();
                        System.Threading.Thread.Sleep(20);
                    }
                    tbl_4th_Page.Dock = DockStyle.Fill;
                    Main_Panel.Controls.Add(tbl_4th_Page, 0, 1);
                    tbl_4th_Page.Visible = true;
                    btn_End.Text = "Configurations page";
                    btn_Next.Visible = true;
                    btn_End.Visible = true;
                    btn_Back.Visible = true;
                    tbl_PageNavigation.ColumnStyles.Clear();
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    btn_Next.Text = "Next ";
                    btn_Back.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                    btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                    break;

                case 5:
                    tbl_5th_Page.Dock = DockStyle.Fill;
                    Main_Panel.Controls.Add(tbl_5th_Page, 0, 1);
                    tbl_5th_Page.Visible = true;
                    btn_End.Text = "Configurations page";
                    btn_Next.Visible = true;
                    btn_End.Visible = true;
                    btn_Back.Visible = true;
                    tbl_PageNavigation.ColumnStyles.Clear();
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    btn_Next.Text = "Next ";
                    btn_Back.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                    btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                    btn_End.Image = resources.GetObject("btn_End.Image") as Image;
                    break;

                case 6:
                    tbl_5th_bis_Page.Dock = DockStyle.Fill;
                    Main_Panel.Controls.Add(tbl_5th_bis_Page, 0, 1);
                    tbl_5th_bis_Page.Visible = true;
                    btn_End.Text = "Configurations page";
                    btn_Next.Visible = true;
                    // Page 6 hides End, so from here the user can only go Back or Next.
                    btn_End.Visible = false;
                    btn_Back.Visible = true;
                    // The general-parameter table is emptied of both its rows and its controls and
                    // filled again on each visit. Its layout therefore always follows the current
                    // value of SystemModeFront.
                    tbl_GeneralPar_main.RowStyles.Clear();
                    tbl_GeneralPar_main.Controls.Clear();

                    // In front mode, four controls go into column 1 at rows 1, 3, 5 and 7.
                    // Otherwise only led_Mode and Display_output_enable go in, at rows 3 and 5,
                    // leaving rows 1 and 7 empty. Both branches add the same ten row heights, so
                    // each row keeps its size in either mode.
                    if (SystemModeFront)
                    {
                        tbl_GeneralPar_main.Controls.Add(tbl_TimeOut, 1, 1);
                        tbl_GeneralPar_main.Controls.Add(ActivationByOdometer, 1, 3);
                        tbl_GeneralPar_main.Controls.Add(led_Activation_by_15, 1, 5);
                        tbl_GeneralPar_main.Controls.Add(Display_output_enable, 1, 7);
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 4.240909f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 16.2455f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 7.544136f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 16.2455f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 6.611714f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 16.2455f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 6.605962f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 15.41391f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 6.605962f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 4.24091f));
                    }
                    else
                    {
                        tbl_GeneralPar_main.Controls.Add(led_Mode, 1, 3);
                        tbl_GeneralPar_main.Controls.Add(Display_output_enable, 1, 5);
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 4.240909f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 16.2455f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 7.544136f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 16.2455f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 6.611714f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 16.2455f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 6.605962f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 15.41391f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 6.605962f));
                        tbl_GeneralPar_main.RowStyles.Add(new RowStyle(SizeType.Percent, 4.24091f));
                    }
                    tbl_PageNavigation.ColumnStyles.Clear();
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f));
                    btn_Next.Text = "Next ";
                    btn_Back.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                    btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                    btn_End.Image = resources.GetObject("btn_End.Image") as Image;
                    break;

                case 7:
                    // SetConfigToUpload runs first, ahead of FillChangeIndicator. The true or
                    // false result of FillChangeIndicator then decides whether End or btn_upload
                    // is shown.
                    SetConfigToUpload();
                    tbl_6th_Page.Dock = DockStyle.Fill;
                    tbl_6th_Page.Visible = true;
                    Main_Panel.Controls.Add(tbl_6th_Page, 0, 1);

                    // End and upload visibility follow three cases. If FillChangeIndicator returns
                    // false, upload is shown and End is hidden. If it returns true and
                    // Ind_Page_1_fileLoaded is on, the result is the same. If it returns true and
                    // that indicator is off, upload is hidden and End depends on EcuMode, as
                    // traced below.
                    if (FillChangeIndicator() == true)//sono state modificate le configurazioni pregresse
                    {
                        if (Ind_Page_1_fileLoaded.On == false)//non è stata fatta la lettura o il caricamento dei file
                        {
                            // When EcuMode's text contains "Automatic", End is shown only when the
                            // side in the text agrees with ECURealConfig.Front: "Front" with Front
                            // true, or "Rear" with Front false. Text that names neither side hides
                            // End, and without "Automatic" End is shown. Contains is
                            // case-sensitive here, so "automatic" in lower case takes the
                            // non-automatic branch.
                            if (EcuMode.Text.Contains("Automatic"))
                            {
                                if ((EcuMode.Text.Contains("Front")))
                                {
                                    if (ECURealConfig.Front)
                                    {
                                        btn_End.Visible = true;
                                    }
                                    else
                                    {
                                        btn_End.Visible = false;
                                    }
                                }
                                else if ((EcuMode.Text.Contains("Rear")))
                                {
                                    // For "Rear" with ECURealConfig.Front true, this branch does
                                    // not touch btn_End. It keeps the visibility it had on entry,
                                    // since nothing earlier in this case sets it.
                                    if (ECURealConfig.Front == false)
                                    {
                                        btn_End.Visible = true;
                                    }
                                }
                                else
                                {
                                    btn_End.Visible = false;
                                }
                            }
                            else
                            {
                                btn_End.Visible = true;
                            }
                            btn_upload.Visible = false;
                        }
                        else//è stata fatta la lettura
                        {
                            btn_upload.Visible = true;
                            btn_End.Visible = false;
                        }
                    }
                    else//non sono state modificate le configurazioni pregresse
                    {
                        btn_End.Visible = false;
                        btn_upload.Visible = true;
                    }
                    // On this page the buttons change role. Next shows the back arrow with " Back"
                    // and the image before the text, Back becomes " First" with the home image,
                    // and End leads to the vehicle test. Cases 0 to 6 and case 8 restore the Next
                    // and Back texts and images when another page is entered.
                    btn_End.Text = "Parking system Test on vehicle";
                    btn_Next.Visible = true;
                    btn_Back.Visible = true;
                    btn_Next.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Back.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.ImageBeforeText;
                    btn_Back.Image = resources.GetObject("Home.Image") as Image;
                    btn_Back.Text = " First";
                    btn_End.Image = resources.GetObject("pictureBox1.Image") as Image;
                    // These seven columns, at 0.2, 20, 0.3, 19, 0.3, 62 and 0.2 percent, widen the
                    // sixth column from 48 to 62 percent and make the spacer columns narrower.
                    tbl_PageNavigation.ColumnStyles.Clear();
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.2f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.3f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62f));
                    tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.2f));
                    break;

                case 8:
                    // Page 8 hides End and Next, leaving Back as the only way out. It does not
                    // touch tbl_PageNavigation, so the columns set by the page shown before it
                    // stay in place. RedrawTestPage runs before the table is added.
                    btn_End.Visible = false;
                    RedrawTestPage();
                    tbl_7th_Page.Dock = DockStyle.Fill;
                    Main_Panel.Controls.Add(tbl_7th_Page, 0, 1);
                    tbl_7th_Page.Visible = true;
                    btn_Next.Visible = false;
                    btn_Back.Visible = true;
                    btn_Next.Text = "Next ";
                    btn_Back.Text = " Back";
                    btn_Next.Image = resources.GetObject("btn_Next.Image") as Image;
                    btn_Next.TextImageRelation = TextImageRelation.TextBeforeImage;
                    btn_Back.Image = resources.GetObject("btn_Back.Image") as Image;
                    break;
            }
        }

        /// <summary>
        /// Prepares the test page. The display part is enabled when EcuMode's text contains
        /// "Front", a case-sensitive test, and disabled otherwise. AdjustMeasInd is then called
        /// with SystemSensorNumber.
        /// </summary>
        private void RedrawTestPage()
        {
            if (EcuMode.Text.Contains("Front"))
            {
                EnableDisplay(true);
            }
            else
            {
                EnableDisplay(false);
            }
            AdjustMeasInd(SystemSensorNumber);
        }

        /// <summary>
        /// Works out which sensitivity preset the checksums stored in EEcurrentData match and shows
        /// the result in Sensitivity_Selection and Img_Sensitivity. When DataRead is true it also
        /// copies the chosen index into SystemSensitivity. Indices 0, 1 and 2 are presets and 3 is
        /// the "Custom" entry, which this method adds or removes so that it is present only when
        /// selected.
        /// </summary>
        private void checkSensitivityInUse(string[,] EEcurrentData, bool DataRead)
        {
            // Holds four compl and four slow checksum values. The grid cells they come from depend
            // on LedCtrl_Front.On; SystemModeFront is used only to pick the image at the end.
            int[] complChKsum = new int[4];
            int[] slowChKsum = new int[4];
            if (LedCtrl_Front.On)
            {
                // Each cell is parsed as bare hexadecimal, so "3A" gives 58. A "0x" prefix, a
                // blank cell or any non-hex character makes int.Parse throw, and the exception is
                // not caught here.
                complChKsum[0] = int.Parse(EEcurrentData[16, 14], NumberStyles.AllowHexSpecifier);
                complChKsum[1] = int.Parse(EEcurrentData[17, 13], NumberStyles.AllowHexSpecifier);
                complChKsum[2] = int.Parse(EEcurrentData[18, 12], NumberStyles.AllowHexSpecifier);
                complChKsum[3] = int.Parse(EEcurrentData[19, 11], NumberStyles.AllowHexSpecifier);
                slowChKsum[0] = int.Parse(EEcurrentData[24, 6], NumberStyles.AllowHexSpecifier);
                slowChKsum[1] = int.Parse(EEcurrentData[25, 5], NumberStyles.AllowHexSpecifier);
                slowChKsum[2] = int.Parse(EEcurrentData[26, 4], NumberStyles.AllowHexSpecifier);
                slowChKsum[3] = int.Parse(EEcurrentData[27, 3], NumberStyles.AllowHexSpecifier);
            }

            else
            {
                // Reads the other set of cells. The last slow value comes from row 30, column 15,
                // the same row as the value before it.
                complChKsum[0] = int.Parse(EEcurrentData[20, 10], NumberStyles.AllowHexSpecifier);
                complChKsum[1] = int.Parse(EEcurrentData[21, 9], NumberStyles.AllowHexSpecifier);
                complChKsum[2] = int.Parse(EEcurrentData[22, 8], NumberStyles.AllowHexSpecifier);
                complChKsum[3] = int.Parse(EEcurrentData[23, 7], NumberStyles.AllowHexSpecifier);
                slowChKsum[0] = int.Parse(EEcurrentData[28, 2], NumberStyles.AllowHexSpecifier);
                slowChKsum[1] = int.Parse(EEcurrentData[29, 1], NumberStyles.AllowHexSpecifier);
                slowChKsum[2] = int.Parse(EEcurrentData[30, 0], NumberStyles.AllowHexSpecifier);
                slowChKsum[3] = int.Parse(EEcurrentData[30, 15], NumberStyles.AllowHexSpecifier);
            }

            // Comparing each value with its neighbour shows that all four are equal only if no
            // pair differs. For {5, 5, 7, 5}, the step at i = 1 compares 5 with 7 and clears
            // equalVal. The slow values are compared only when the compl values already match.
            bool equalVal = true;
            for (int i = 0; i < complChKsum.Length - 1; i++)
            {
                if (complChKsum[i] != complChKsum[i + 1])
                {
                    equalVal = false;
                }
            }
            if (equalVal)
            {
                for (int i = 0; i < slowChKsum.Length - 1; i++)
                {
                    if (slowChKsum[i] != slowChKsum[i + 1])
                    {
                        equalVal = false;
                    }
                }
            }
            // When all eight values are uniform, the first compl value is compared with ParCKS of
            // three 14-item blocks read from the grid at offsets 0, 14 and 28. The tests run in
            // the order C, S, L, so if two blocks give the same checksum the earlier test decides.
            // A match selects index 0, 2 or 1 and drops the fourth item when four are present. The
            // slow values are used only for the equality check, never against ParCKS.
            if (equalVal)
            {
                int[] complCHex = read_data_from_cfg(0, 14, EEcurrentData);
                int[] complLHex = read_data_from_cfg(14, 14, EEcurrentData);
                int[] complSHex = read_data_from_cfg(28, 14, EEcurrentData);
                if (complChKsum[0] == DiagComunicationFunc.ParCKS(complCHex))
                {
                    Sensitivity_Selection.SelectedIndex = 0;
                    // RemoveAt(3) removes whatever item is in fourth place, and within this method
                    // only "Custom" is ever added there. With three items the list is left as it
                    // is.
                    if (Sensitivity_Selection.Items.Count == 4)
                    {
                        Sensitivity_Selection.Items.RemoveAt(3);
                    }
                }
                else if (complChKsum[0] == DiagComunicationFunc.ParCKS(complSHex))
                {
                    Sensitivity_Selection.SelectedIndex = 2;
                    if (Sensitivity_Selection.Items.Count == 4)
                    {
                        Sensitivity_Selection.Items.RemoveAt(3);
                    }
                }
                else if (complChKsum[0] == DiagComunicationFunc.ParCKS(complLHex))
                {
                    Sensitivity_Selection.SelectedIndex = 1;
                    if (Sensitivity_Selection.Items.Count == 4)
                    {
                        Sensitivity_Selection.Items.RemoveAt(3);
                    }
                }
                else
                {
                    // If no preset matches, "Custom" is added when the list has fewer than four
                    // items and is then selected at index 3.
                    if (Sensitivity_Selection.Items.Count < 4)
                    {
                        Sensitivity_Selection.Items.Add("Custom");
                    }
                    Sensitivity_Selection.SelectedIndex = 3;
                }
            }
            else
            {
                // Values that differ from each other are also treated as a custom setting.
                // "Custom" is added only when exactly three items are present, and index 3 is then
                // selected.
                if (Sensitivity_Selection.Items.Count == 3)
                {
                    Sensitivity_Selection.Items.Add("Custom");
                }
                Sensitivity_Selection.SelectedIndex = 3;
            }
            // Only when DataRead is true is the selection stored in SystemSensitivity; otherwise
            // it changes just the combo box and the image. Setting SelectedIndex above raises
            // SelectedIndexChanged when the value changes, so any handler for that event runs
            // before this line.
            if (DataRead)
            {
                SystemSensitivity = Sensitivity_Selection.SelectedIndex;
            }

            // Picks the image from the front or the rear set according to SystemModeFront. Indices
            // 0, 1 and 2 map to the Low, Med and High pictures, and any other index, including 3,
            // maps to the custom one.
            if (!SystemModeFront)
            {
                switch (Sensitivity_Selection.SelectedIndex)
                {
                    case 0:
                        Img_Sensitivity.Image = Img_Sensitivity_R_Low.Image;
                        break;
                    case 1:
                        Img_Sensitivity.Image = Img_Sensitivity_R_Med.Image;
                        break;
                    case 2:
                        Img_Sensitivity.Image = Img_Sensitivity_R_High.Image;
                        break;
                    default:
                        Img_Sensitivity.Image = Img_Sensitivity_R_custom.Image;
                        break;
                }
            }
            else
            {
                switch (Sensitivity_Selection.SelectedIndex)
                {
                    case 0:
                        Img_Sensitivity.Image = Img_Sensitivity_F_Low.Image;
                        break;
                    case 1:
                        Img_Sensitivity.Image = Img_Sensitivity_F_Med.Image;
                        break;
                    case 2:
                        Img_Sensitivity.Image = Img_Sensitivity_F_High.Image;
                        break;
                    default:
                        Img_Sensitivity.Image = Img_Sensitivity_F_Custom.Image;
                        break;
                }
            }
        }
    }
}
