/*
 * Sets the layout properties of the main form's LED indicators and table panels, placing each
 * indicator in a grid cell.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using System.Management;
using System.ComponentModel;

namespace Sirius
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control field must already be constructed, and CarPanel's image is read from the
        /// form's embedded resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            #region "F C R Section 2 Led Ind"

            this.Front_Center_Right_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_2.TextOff = null;
            this.Front_Center_Right_Sec_2.TextOn = null;

            #endregion //"F C R Section 2 Led Ind"

            #region "F C R Section 3 Led Ind"

            this.Front_Center_Right_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Right_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Right_Sec_3.FlatColor = true;
            this.Front_Center_Right_Sec_3.Location = new System.Drawing.Point(27, 3);
            this.Front_Center_Right_Sec_3.Name = "Front_Center_Right_Sec_3";
            this.Front_Center_Right_Sec_3.On = false;
            this.Front_Center_Right_Sec_3.Order = 0;
            this.Front_Center_Right_Sec_3.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Right_Sec_3.TabIndex = 85;
            this.Front_Center_Right_Sec_3.Text = "ledIndWithText8";
            this.Front_Center_Right_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_3.TextOff = null;
            this.Front_Center_Right_Sec_3.TextOn = null;

            #endregion //"F C R Section 3 Led Ind"

            #region "F C R Section 5 Led Ind"

            this.Front_Center_Right_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Right_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Right_Sec_5.FlatColor = true;
            this.Front_Center_Right_Sec_5.Location = new System.Drawing.Point(3, 3);
            this.Front_Center_Right_Sec_5.Name = "Front_Center_Right_Sec_5";
            this.Front_Center_Right_Sec_5.On = false;
            this.Front_Center_Right_Sec_5.Order = 0;
            this.Front_Center_Right_Sec_5.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Right_Sec_5.TabIndex = 77;
            this.Front_Center_Right_Sec_5.Text = "ledIndWithText10";
            this.Front_Center_Right_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_5.TextOff = null;
            this.Front_Center_Right_Sec_5.TextOn = null;

            #endregion //"F C R Section 5 Led Ind"

            #region "F C R Section 4 Led Ind"

            this.Front_Center_Right_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Right_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Right_Sec_4.FlatColor = true;
            this.Front_Center_Right_Sec_4.Location = new System.Drawing.Point(15, 3);
            this.Front_Center_Right_Sec_4.Name = "Front_Center_Right_Sec_4";
            this.Front_Center_Right_Sec_4.On = false;
            this.Front_Center_Right_Sec_4.Order = 0;
            this.Front_Center_Right_Sec_4.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Right_Sec_4.TabIndex = 81;
            this.Front_Center_Right_Sec_4.Text = "ledIndWithText9";
            this.Front_Center_Right_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Right_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Right_Sec_4.TextOff = null;
            this.Front_Center_Right_Sec_4.TextOn = null;

            #endregion //"F C R Section 4 Led Ind"

            #region "S2S3 Front Section Panel"

            this.S2S3_Front_sec_Panel.ColumnCount = 6;
            this.S2S3_Front_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Front_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Front_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Front_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Front_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Front_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S2S3_Front_sec_Panel.Controls.Add(this.Front_Center_Ind_Sec_1, 4, 0);
            this.S2S3_Front_sec_Panel.Controls.Add(this.Front_Center_Ind_Sec_2, 3, 0);
            this.S2S3_Front_sec_Panel.Controls.Add(this.Front_Center_Ind_Sec_3, 2, 0);
            this.S2S3_Front_sec_Panel.Controls.Add(this.Front_Center_Ind_Sec_4, 1, 0);
            this.S2S3_Front_sec_Panel.Controls.Add(this.Front_Center_Ind_Sec_5, 0, 0);
            this.S2S3_Front_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S2S3_Front_sec_Panel.Location = new System.Drawing.Point(3, 174);
            this.S2S3_Front_sec_Panel.Name = "S2S3_Front_sec_Panel";
            this.S2S3_Front_sec_Panel.RowCount = 1;
            this.S2S3_Front_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S2S3_Front_sec_Panel.Size = new System.Drawing.Size(NSamples, 51);
            this.S2S3_Front_sec_Panel.TabIndex = 185;

            #endregion //"S2S3 Front Section Panel"

            #region "Front Center Ind Sec_1"

            this.Front_Center_Ind_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Ind_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Ind_Sec_1.FlatColor = true;
            this.Front_Center_Ind_Sec_1.Location = new System.Drawing.Point(51, 3);
            this.Front_Center_Ind_Sec_1.Name = "Front_Center_Ind_Sec_1";
            this.Front_Center_Ind_Sec_1.On = false;
            this.Front_Center_Ind_Sec_1.Order = 0;
            this.Front_Center_Ind_Sec_1.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Ind_Sec_1.TabIndex = 101;
            this.Front_Center_Ind_Sec_1.Text = "ledIndWithText5";
            this.Front_Center_Ind_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_1.TextOff = null;
            this.Front_Center_Ind_Sec_1.TextOn = null;

            #endregion //"Front Center Ind Sec_1"

            #region "Front Center Ind Sec_2"

            this.Front_Center_Ind_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Ind_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Ind_Sec_2.FlatColor = true;
            this.Front_Center_Ind_Sec_2.Location = new System.Drawing.Point(39, 3);
            this.Front_Center_Ind_Sec_2.Name = "Front_Center_Ind_Sec_2";
            this.Front_Center_Ind_Sec_2.On = false;
            this.Front_Center_Ind_Sec_2.Order = 0;
            this.Front_Center_Ind_Sec_2.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Ind_Sec_2.TabIndex = 100;
            this.Front_Center_Ind_Sec_2.Text = "ledIndWithText4";
            this.Front_Center_Ind_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_2.TextOff = null;
            this.Front_Center_Ind_Sec_2.TextOn = null;

            #endregion //"Front Center Ind Sec_2"

            #region "Front Center Ind Sec_3"

            this.Front_Center_Ind_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Ind_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Ind_Sec_3.FlatColor = true;
            this.Front_Center_Ind_Sec_3.Location = new System.Drawing.Point(27, 3);
            this.Front_Center_Ind_Sec_3.Name = "Front_Center_Ind_Sec_3";
            this.Front_Center_Ind_Sec_3.On = false;
            this.Front_Center_Ind_Sec_3.Order = 0;
            this.Front_Center_Ind_Sec_3.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Ind_Sec_3.TabIndex = 99;
            this.Front_Center_Ind_Sec_3.Text = "ledIndWithText3";
            this.Front_Center_Ind_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_3.TextOff = null;
            this.Front_Center_Ind_Sec_3.TextOn = null;

            #endregion //"Front Center Ind Sec_3"

            #region "Front Center Ind Sec_4"

            this.Front_Center_Ind_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Ind_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Ind_Sec_4.FlatColor = true;
            this.Front_Center_Ind_Sec_4.Location = new System.Drawing.Point(15, 3);
            this.Front_Center_Ind_Sec_4.Name = "Front_Center_Ind_Sec_4";
            this.Front_Center_Ind_Sec_4.On = false;
            this.Front_Center_Ind_Sec_4.Order = 0;
            this.Front_Center_Ind_Sec_4.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Ind_Sec_4.TabIndex = 98;
            this.Front_Center_Ind_Sec_4.Text = "ledIndWithText2";
            this.Front_Center_Ind_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_4.TextOff = null;
            this.Front_Center_Ind_Sec_4.TextOn = null;

            #endregion //"Front Center Ind Sec_4"

            #region "Front Center Ind Sec_5"

            this.Front_Center_Ind_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Front_Center_Ind_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Front_Center_Ind_Sec_5.FlatColor = true;
            this.Front_Center_Ind_Sec_5.Location = new System.Drawing.Point(3, 3);
            this.Front_Center_Ind_Sec_5.Name = "Front_Center_Ind_Sec_5";
            this.Front_Center_Ind_Sec_5.On = false;
            this.Front_Center_Ind_Sec_5.Order = 0;
            this.Front_Center_Ind_Sec_5.Size = new System.Drawing.Size(6, 45);
            this.Front_Center_Ind_Sec_5.TabIndex = 97;
            this.Front_Center_Ind_Sec_5.Text = "ledIndWithText1";
            this.Front_Center_Ind_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Front_Center_Ind_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Front_Center_Ind_Sec_5.TextOff = null;
            this.Front_Center_Ind_Sec_5.TextOn = null;

            #endregion //"Front Center Ind Sec_5"

            #region "CarPanel"

            this.CarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CarPanel.Image = ((System.Drawing.Image)(resources.GetObject("CarPanel.Image")));
            this.CarPanel.Location = new System.Drawing.Point(79, 3);
            this.CarPanel.Name = "CarPanel";
            this.CarPanel.Size = new System.Drawing.Size(606, 404);
            this.CarPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.CarPanel.TabIndex = 54;
            this.CarPanel.TabStop = false;

            #endregion //"CarPanel"

            #region "RearDisplayPanel"

            this.RearDisplayPanel.ColumnCount = 1;
            this.RearDisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RearDisplayPanel.Controls.Add(this.S4_Rear_sec_Panel, 0, 6);
            this.RearDisplayPanel.Controls.Add(this.S1_Rear_sec_Panel, 0, 0);
            this.RearDisplayPanel.Controls.Add(this.S3S4_Rear_sec_Panel, 0, 5);
            this.RearDisplayPanel.Controls.Add(this.S1S2_Rear_sec_Panel, 0, 1);
            this.RearDisplayPanel.Controls.Add(this.S3_Rear_sec_Panel, 0, 4);
            this.RearDisplayPanel.Controls.Add(this.S2_Rear_sec_Panel, 0, 2);
            this.RearDisplayPanel.Controls.Add(this.S2S3_Rear_sec_Panel, 0, 3);
            this.RearDisplayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RearDisplayPanel.Location = new System.Drawing.Point(691, 3);
            this.RearDisplayPanel.Name = "RearDisplayPanel";
            this.RearDisplayPanel.RowCount = 8;
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27143F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27144F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27144F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27144F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27144F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27144F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27144F));
            this.RearDisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0.09990007F));
            this.RearDisplayPanel.Size = new System.Drawing.Size(71, 404);
            this.RearDisplayPanel.TabIndex = 182;

            #endregion //"RearDisplayPanel"

            #region "S4_Rear_sec_Panel"

            this.S4_Rear_sec_Panel.ColumnCount = 6;
            this.S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Sec_1, 0, 0);
            this.S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Sec_2, 1, 0);
            this.S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Sec_3, 2, 0);
            this.S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Sec_5, 4, 0);
            this.S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Sec_4, 3, 0);
            this.S4_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S4_Rear_sec_Panel.Location = new System.Drawing.Point(3, 345);
            this.S4_Rear_sec_Panel.Name = "S4_Rear_sec_Panel";
            this.S4_Rear_sec_Panel.RowCount = 1;
            this.S4_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S4_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S4_Rear_sec_Panel.TabIndex = 188;

            #endregion //"S4_Rear_sec_Panel"

            #region "Rear Left Section Led 1"

            this.Rear_Left_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Sec_1.FlatColor = true;
            this.Rear_Left_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Left_Sec_1.Name = "Rear_Left_Sec_1";
            this.Rear_Left_Sec_1.On = false;
            this.Rear_Left_Sec_1.Order = 0;
            this.Rear_Left_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Sec_1.TabIndex = 79;
            this.Rear_Left_Sec_1.Text = "ledIndWithText20";
            this.Rear_Left_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_1.TextOff = null;
            this.Rear_Left_Sec_1.TextOn = null;

            #endregion //"Rear Left Section Led 1"

            #region "Rear Left Section Led 2"

            this.Rear_Left_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Sec_2.FlatColor = true;
            this.Rear_Left_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Left_Sec_2.Name = "Rear_Left_Sec_2";
            this.Rear_Left_Sec_2.On = false;
            this.Rear_Left_Sec_2.Order = 0;
            this.Rear_Left_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Sec_2.TabIndex = 83;
            this.Rear_Left_Sec_2.Text = "ledIndWithText19";
            this.Rear_Left_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_2.TextOff = null;
            this.Rear_Left_Sec_2.TextOn = null;

            #endregion //"Rear Left Section Led 2"

            #region "Rear Left Section Led 3"

            this.Rear_Left_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Sec_3.FlatColor = true;
            this.Rear_Left_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Left_Sec_3.Name = "Rear_Left_Sec_3";
            this.Rear_Left_Sec_3.On = false;
            this.Rear_Left_Sec_3.Order = 0;
            this.Rear_Left_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Sec_3.TabIndex = 87;
            this.Rear_Left_Sec_3.Text = "ledIndWithText18";
            this.Rear_Left_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_3.TextOff = null;
            this.Rear_Left_Sec_3.TextOn = null;

            #endregion //"Rear Left Section Led 3"

            #region "Rear Left Section Led 5"

            this.Rear_Left_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Sec_5.FlatColor = true;
            this.Rear_Left_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Left_Sec_5.Name = "Rear_Left_Sec_5";
            this.Rear_Left_Sec_5.On = false;
            this.Rear_Left_Sec_5.Order = 0;
            this.Rear_Left_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Sec_5.TabIndex = 95;
            this.Rear_Left_Sec_5.Text = "ledIndWithText16";
            this.Rear_Left_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_5.TextOff = null;
            this.Rear_Left_Sec_5.TextOn = null;

            #endregion //"Rear Left Section Led 5"

            #region "Rear Left Section Led 4"

            this.Rear_Left_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Sec_4.FlatColor = true;
            this.Rear_Left_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Left_Sec_4.Name = "Rear_Left_Sec_4";
            this.Rear_Left_Sec_4.On = false;
            this.Rear_Left_Sec_4.Order = 0;
            this.Rear_Left_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Sec_4.TabIndex = 91;
            this.Rear_Left_Sec_4.Text = "ledIndWithText17";
            this.Rear_Left_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Sec_4.TextOff = null;
            this.Rear_Left_Sec_4.TextOn = null;
            #endregion //"Rear Left Section Led 4"

            #region "S1_Rear_sec_Panel"

            this.S1_Rear_sec_Panel.ColumnCount = 6;
            this.S1_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S1_Rear_sec_Panel.Controls.Add(this.Rear_Right_Sec_1, 0, 0);
            this.S1_Rear_sec_Panel.Controls.Add(this.Rear_Right_Sec_2, 1, 0);
            this.S1_Rear_sec_Panel.Controls.Add(this.Rear_Right_Sec_3, 2, 0);
            this.S1_Rear_sec_Panel.Controls.Add(this.Rear_Right_Sec_5, 4, 0);
            this.S1_Rear_sec_Panel.Controls.Add(this.Rear_Right_Sec_4, 3, 0);
            this.S1_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S1_Rear_sec_Panel.Location = new System.Drawing.Point(3, 3);
            this.S1_Rear_sec_Panel.Name = "S1_Rear_sec_Panel";
            this.S1_Rear_sec_Panel.RowCount = 1;
            this.S1_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S1_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S1_Rear_sec_Panel.TabIndex = 182;

            #endregion //"S1_Rear_sec_Panel"

            #region "Rear Right Section Led 1"

            this.Rear_Right_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Sec_1.FlatColor = true;
            this.Rear_Right_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Right_Sec_1.Name = "Rear_Right_Sec_1";
            this.Rear_Right_Sec_1.On = false;
            this.Rear_Right_Sec_1.Order = 0;
            this.Rear_Right_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Sec_1.TabIndex = 76;
            this.Rear_Right_Sec_1.Text = "ledIndWithText1";
            this.Rear_Right_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_1.TextOff = null;
            this.Rear_Right_Sec_1.TextOn = null;

            #endregion //"Rear Right Section Led 1"

            #region "Rear Right Section Led 2"

            this.Rear_Right_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Sec_2.FlatColor = true;
            this.Rear_Right_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Right_Sec_2.Name = "Rear_Right_Sec_2";
            this.Rear_Right_Sec_2.On = false;
            this.Rear_Right_Sec_2.Order = 0;
            this.Rear_Right_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Sec_2.TabIndex = 80;
            this.Rear_Right_Sec_2.Text = "ledIndWithText2";
            this.Rear_Right_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_2.TextOff = null;
            this.Rear_Right_Sec_2.TextOn = null;

            #endregion //"Rear Right Section Led 2"

            #region "Rear Right Section Led 3"

            this.Rear_Right_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Sec_3.FlatColor = true;
            this.Rear_Right_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Right_Sec_3.Name = "Rear_Right_Sec_3";
            this.Rear_Right_Sec_3.On = false;
            this.Rear_Right_Sec_3.Order = 0;
            this.Rear_Right_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Sec_3.TabIndex = 84;
            this.Rear_Right_Sec_3.Text = "ledIndWithText3";
            this.Rear_Right_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_3.TextOff = null;
            this.Rear_Right_Sec_3.TextOn = null;

            #endregion //"Rear Right Section Led 3"

            #region "Rear Right Section Led 5"

            this.Rear_Right_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Sec_5.FlatColor = true;
            this.Rear_Right_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Right_Sec_5.Name = "Rear_Right_Sec_5";
            this.Rear_Right_Sec_5.On = false;
            this.Rear_Right_Sec_5.Order = 0;
            this.Rear_Right_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Sec_5.TabIndex = 92;
            this.Rear_Right_Sec_5.Text = "ledIndWithText5";
            this.Rear_Right_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_5.TextOff = null;
            this.Rear_Right_Sec_5.TextOn = null;

            #endregion //"Rear Right Section Led 5"

            #region "Rear Right Section Led 4"

            this.Rear_Right_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Sec_4.FlatColor = true;
            this.Rear_Right_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Right_Sec_4.Name = "Rear_Right_Sec_4";
            this.Rear_Right_Sec_4.On = false;
            this.Rear_Right_Sec_4.Order = 0;
            this.Rear_Right_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Sec_4.TabIndex = 88;
            this.Rear_Right_Sec_4.Text = "ledIndWithText4";
            this.Rear_Right_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Sec_4.TextOff = null;
            this.Rear_Right_Sec_4.TextOn = null;
            #endregion //"Rear Right Section Led 4"

            #region "S3S4_Rear_sec_Panel"

            this.S3S4_Rear_sec_Panel.ColumnCount = 6;
            this.S3S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3S4_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S3S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Ind_Sec_1, 0, 0);
            this.S3S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Ind_Sec_2, 1, 0);
            this.S3S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Ind_Sec_3, 2, 0);
            this.S3S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Ind_Sec_4, 3, 0);
            this.S3S4_Rear_sec_Panel.Controls.Add(this.Rear_Left_Ind_Sec_5, 4, 0);
            this.S3S4_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S3S4_Rear_sec_Panel.Location = new System.Drawing.Point(3, 288);
            this.S3S4_Rear_sec_Panel.Name = "S3S4_Rear_sec_Panel";
            this.S3S4_Rear_sec_Panel.RowCount = 1;
            this.S3S4_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S3S4_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S3S4_Rear_sec_Panel.TabIndex = 187;

            #endregion //"S3S4_Rear_sec_Panel"

            #region "Rear Left Ind Section Led 1"

            this.Rear_Left_Ind_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Ind_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Ind_Sec_1.FlatColor = true;
            this.Rear_Left_Ind_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Left_Ind_Sec_1.Name = "Rear_Left_Ind_Sec_1";
            this.Rear_Left_Ind_Sec_1.On = false;
            this.Rear_Left_Ind_Sec_1.Order = 0;
            this.Rear_Left_Ind_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Ind_Sec_1.TabIndex = 97;
            this.Rear_Left_Ind_Sec_1.Text = "ledIndWithText1";
            this.Rear_Left_Ind_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_1.TextOff = null;
            this.Rear_Left_Ind_Sec_1.TextOn = null;

            #endregion //"Rear Left Ind Section Led 1"

            #region "Rear Left Ind Section Led 2"

            this.Rear_Left_Ind_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Ind_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Ind_Sec_2.FlatColor = true;
            this.Rear_Left_Ind_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Left_Ind_Sec_2.Name = "Rear_Left_Ind_Sec_2";
            this.Rear_Left_Ind_Sec_2.On = false;
            this.Rear_Left_Ind_Sec_2.Order = 0;
            this.Rear_Left_Ind_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Ind_Sec_2.TabIndex = 98;
            this.Rear_Left_Ind_Sec_2.Text = "ledIndWithText2";
            this.Rear_Left_Ind_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_2.TextOff = null;
            this.Rear_Left_Ind_Sec_2.TextOn = null;

            #endregion //"Rear Left Ind Section Led 2"

            #region "Rear Left Ind Section Led 3"

            this.Rear_Left_Ind_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Ind_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Ind_Sec_3.FlatColor = true;
            this.Rear_Left_Ind_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Left_Ind_Sec_3.Name = "Rear_Left_Ind_Sec_3";
            this.Rear_Left_Ind_Sec_3.On = false;
            this.Rear_Left_Ind_Sec_3.Order = 0;
            this.Rear_Left_Ind_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Ind_Sec_3.TabIndex = 99;
            this.Rear_Left_Ind_Sec_3.Text = "ledIndWithText3";
            this.Rear_Left_Ind_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_3.TextOff = null;
            this.Rear_Left_Ind_Sec_3.TextOn = null;

            #endregion //"Rear Left Ind Section Led 3"

            #region "Rear Left Ind Section Led 4"

            this.Rear_Left_Ind_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Ind_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Ind_Sec_4.FlatColor = true;
            this.Rear_Left_Ind_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Left_Ind_Sec_4.Name = "Rear_Left_Ind_Sec_4";
            this.Rear_Left_Ind_Sec_4.On = false;
            this.Rear_Left_Ind_Sec_4.Order = 0;
            this.Rear_Left_Ind_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Ind_Sec_4.TabIndex = 100;
            this.Rear_Left_Ind_Sec_4.Text = "ledIndWithText4";
            this.Rear_Left_Ind_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_4.TextOff = null;
            this.Rear_Left_Ind_Sec_4.TextOn = null;

            #endregion //"Rear Left Ind Section Led 4"

            #region "Rear Left Ind Section Led 5"

            this.Rear_Left_Ind_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Rear_Left_Ind_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Left_Ind_Sec_5.FlatColor = true;
            this.Rear_Left_Ind_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Left_Ind_Sec_5.Name = "Rear_Left_Ind_Sec_5";
            this.Rear_Left_Ind_Sec_5.On = false;
            this.Rear_Left_Ind_Sec_5.Order = 0;
            this.Rear_Left_Ind_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Left_Ind_Sec_5.TabIndex = 101;
            this.Rear_Left_Ind_Sec_5.Text = "ledIndWithText5";
            this.Rear_Left_Ind_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Left_Ind_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Left_Ind_Sec_5.TextOff = null;
            this.Rear_Left_Ind_Sec_5.TextOn = null;

            #endregion //"Rear Left Ind Section Led 5"

            #region "S1S2_Rear_sec_Panel"

            this.S1S2_Rear_sec_Panel.ColumnCount = 6;
            this.S1S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S1S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S1S2_Rear_sec_Panel.Controls.Add(this.Rear_Right_Ind_Sec_1, 0, 0);
            this.S1S2_Rear_sec_Panel.Controls.Add(this.Rear_Right_Ind_Sec_2, 1, 0);
            this.S1S2_Rear_sec_Panel.Controls.Add(this.Rear_Right_Ind_Sec_3, 2, 0);
            this.S1S2_Rear_sec_Panel.Controls.Add(this.Rear_Right_Ind_Sec_4, 3, 0);
            this.S1S2_Rear_sec_Panel.Controls.Add(this.Rear_Right_Ind_Sec_5, 4, 0);
            this.S1S2_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S1S2_Rear_sec_Panel.Location = new System.Drawing.Point(3, ScanTime);
            this.S1S2_Rear_sec_Panel.Name = "S1S2_Rear_sec_Panel";
            this.S1S2_Rear_sec_Panel.RowCount = 1;
            this.S1S2_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S1S2_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S1S2_Rear_sec_Panel.TabIndex = 183;

            #endregion //"S1S2_Rear_sec_Panel"

            #region "Rear Right Ind Section Led 1"

            this.Rear_Right_Ind_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Ind_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Ind_Sec_1.FlatColor = true;
            this.Rear_Right_Ind_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Right_Ind_Sec_1.Name = "Rear_Right_Ind_Sec_1";
            this.Rear_Right_Ind_Sec_1.On = false;
            this.Rear_Right_Ind_Sec_1.Order = 0;
            this.Rear_Right_Ind_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Ind_Sec_1.TabIndex = 97;
            this.Rear_Right_Ind_Sec_1.Text = "ledIndWithText1";
            this.Rear_Right_Ind_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_1.TextOff = null;
            this.Rear_Right_Ind_Sec_1.TextOn = null;

            #endregion //"Rear Right Ind Section Led 1"

            #region "Rear Right Ind Section Led 2"

            this.Rear_Right_Ind_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Ind_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Ind_Sec_2.FlatColor = true;
            this.Rear_Right_Ind_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Right_Ind_Sec_2.Name = "Rear_Right_Ind_Sec_2";
            this.Rear_Right_Ind_Sec_2.On = false;
            this.Rear_Right_Ind_Sec_2.Order = 0;
            this.Rear_Right_Ind_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Ind_Sec_2.TabIndex = 98;
            this.Rear_Right_Ind_Sec_2.Text = "ledIndWithText2";
            this.Rear_Right_Ind_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_2.TextOff = null;
            this.Rear_Right_Ind_Sec_2.TextOn = null;

            #endregion //"Rear Right Ind Section Led 2"

            #region "Rear Right Ind Section Led 3"

            this.Rear_Right_Ind_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Ind_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Ind_Sec_3.FlatColor = true;
            this.Rear_Right_Ind_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Right_Ind_Sec_3.Name = "Rear_Right_Ind_Sec_3";
            this.Rear_Right_Ind_Sec_3.On = false;
            this.Rear_Right_Ind_Sec_3.Order = 0;
            this.Rear_Right_Ind_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Ind_Sec_3.TabIndex = 99;
            this.Rear_Right_Ind_Sec_3.Text = "ledIndWithText3";
            this.Rear_Right_Ind_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_3.TextOff = null;
            this.Rear_Right_Ind_Sec_3.TextOn = null;

            #endregion //"Rear Right Ind Section Led 3"

            #region "Rear Right Ind Section Led 4"

            this.Rear_Right_Ind_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Ind_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Ind_Sec_4.FlatColor = true;
            this.Rear_Right_Ind_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Right_Ind_Sec_4.Name = "Rear_Right_Ind_Sec_4";
            this.Rear_Right_Ind_Sec_4.On = false;
            this.Rear_Right_Ind_Sec_4.Order = 0;
            this.Rear_Right_Ind_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Ind_Sec_4.TabIndex = 100;
            this.Rear_Right_Ind_Sec_4.Text = "ledIndWithText4";
            this.Rear_Right_Ind_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_4.TextOff = null;
            this.Rear_Right_Ind_Sec_4.TextOn = null;

            #endregion //"Rear Right Ind Section Led 4"

            #region "Rear Right Ind Section Led 5"

            this.Rear_Right_Ind_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Rear_Right_Ind_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Right_Ind_Sec_5.FlatColor = true;
            this.Rear_Right_Ind_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Right_Ind_Sec_5.Name = "Rear_Right_Ind_Sec_5";
            this.Rear_Right_Ind_Sec_5.On = false;
            this.Rear_Right_Ind_Sec_5.Order = 0;
            this.Rear_Right_Ind_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Right_Ind_Sec_5.TabIndex = 101;
            this.Rear_Right_Ind_Sec_5.Text = "ledIndWithText5";
            this.Rear_Right_Ind_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Right_Ind_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Right_Ind_Sec_5.TextOff = null;
            this.Rear_Right_Ind_Sec_5.TextOn = null;
            #endregion //"Rear Right Ind Section Led 5"

            #region "S3_Rear_sec_Panel"

            this.S3_Rear_sec_Panel.ColumnCount = 6;
            this.S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Left_Sec_1, 0, 0);
            this.S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Left_Sec_2, 1, 0);
            this.S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Left_Sec_3, 2, 0);
            this.S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Left_Sec_4, 3, 0);
            this.S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Left_Sec_5, 4, 0);
            this.S3_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S3_Rear_sec_Panel.Location = new System.Drawing.Point(3, 231);
            this.S3_Rear_sec_Panel.Name = "S3_Rear_sec_Panel";
            this.S3_Rear_sec_Panel.RowCount = 1;
            this.S3_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S3_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S3_Rear_sec_Panel.TabIndex = 186;

            #endregion //"S3_Rear_sec_Panel"

            #region "Rear Center Left Sec 1"

            this.Rear_Center_Left_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Left_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Left_Sec_1.FlatColor = true;
            this.Rear_Center_Left_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Center_Left_Sec_1.Name = "Rear_Center_Left_Sec_1";
            this.Rear_Center_Left_Sec_1.On = false;
            this.Rear_Center_Left_Sec_1.Order = 0;
            this.Rear_Center_Left_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Left_Sec_1.TabIndex = 78;
            this.Rear_Center_Left_Sec_1.Text = "ledIndWithText15";
            this.Rear_Center_Left_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_1.TextOff = null;
            this.Rear_Center_Left_Sec_1.TextOn = null;

            #endregion //"Rear Center Left Sec 1"

            #region "Rear Center Left Sec 2"

            this.Rear_Center_Left_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Left_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Left_Sec_2.FlatColor = true;
            this.Rear_Center_Left_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Center_Left_Sec_2.Name = "Rear_Center_Left_Sec_2";
            this.Rear_Center_Left_Sec_2.On = false;
            this.Rear_Center_Left_Sec_2.Order = 0;
            this.Rear_Center_Left_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Left_Sec_2.TabIndex = 82;
            this.Rear_Center_Left_Sec_2.Text = "ledIndWithText14";
            this.Rear_Center_Left_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_2.TextOff = null;
            this.Rear_Center_Left_Sec_2.TextOn = null;

            #endregion //"Rear Center Left Sec 2"

            #region "Rear Center Left Sec 3"

            this.Rear_Center_Left_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Left_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Left_Sec_3.FlatColor = true;
            this.Rear_Center_Left_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Center_Left_Sec_3.Name = "Rear_Center_Left_Sec_3";
            this.Rear_Center_Left_Sec_3.On = false;
            this.Rear_Center_Left_Sec_3.Order = 0;
            this.Rear_Center_Left_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Left_Sec_3.TabIndex = 86;
            this.Rear_Center_Left_Sec_3.Text = "ledIndWithText13";
            this.Rear_Center_Left_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_3.TextOff = null;
            this.Rear_Center_Left_Sec_3.TextOn = null;

            #endregion //"Rear Center Left Sec 3"

            #region "Rear Center Left Sec 4"

            this.Rear_Center_Left_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Left_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Left_Sec_4.FlatColor = true;
            this.Rear_Center_Left_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Center_Left_Sec_4.Name = "Rear_Center_Left_Sec_4";
            this.Rear_Center_Left_Sec_4.On = false;
            this.Rear_Center_Left_Sec_4.Order = 0;
            this.Rear_Center_Left_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Left_Sec_4.TabIndex = 90;
            this.Rear_Center_Left_Sec_4.Text = "ledIndWithText12";
            this.Rear_Center_Left_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_4.TextOff = null;
            this.Rear_Center_Left_Sec_4.TextOn = null;

            #endregion //"Rear Center Left Sec 4"

            #region "Rear Center Left Sec 5"

            this.Rear_Center_Left_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Left_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Left_Sec_5.FlatColor = true;
            this.Rear_Center_Left_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Center_Left_Sec_5.Name = "Rear_Center_Left_Sec_5";
            this.Rear_Center_Left_Sec_5.On = false;
            this.Rear_Center_Left_Sec_5.Order = 0;
            this.Rear_Center_Left_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Left_Sec_5.TabIndex = 94;
            this.Rear_Center_Left_Sec_5.Text = "ledIndWithText11";
            this.Rear_Center_Left_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Left_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Left_Sec_5.TextOff = null;
            this.Rear_Center_Left_Sec_5.TextOn = null;

            #endregion //"Rear Center Left Sec 5"

            #region "S2_Rear_sec_Panel"

            this.S2_Rear_sec_Panel.ColumnCount = 6;
            this.S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S2_Rear_sec_Panel.Controls.Add(this.Rear_Center_Right_Sec_1, 0, 0);
            this.S2_Rear_sec_Panel.Controls.Add(this.Rear_Center_Right_Sec_2, 1, 0);
            this.S2_Rear_sec_Panel.Controls.Add(this.Rear_Center_Right_Sec_3, 2, 0);
            this.S2_Rear_sec_Panel.Controls.Add(this.Rear_Center_Right_Sec_4, 3, 0);
            this.S2_Rear_sec_Panel.Controls.Add(this.Rear_Center_Right_Sec_5, 4, 0);
            this.S2_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S2_Rear_sec_Panel.Location = new System.Drawing.Point(3, 117);
            this.S2_Rear_sec_Panel.Name = "S2_Rear_sec_Panel";
            this.S2_Rear_sec_Panel.RowCount = 1;
            this.S2_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S2_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S2_Rear_sec_Panel.TabIndex = 184;

            #endregion //"S2_Rear_sec_Panel"

            #region "Rear Center Right Sec 1"

            this.Rear_Center_Right_Sec_1.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Right_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Right_Sec_1.FlatColor = true;
            this.Rear_Center_Right_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Center_Right_Sec_1.Name = "Rear_Center_Right_Sec_1";
            this.Rear_Center_Right_Sec_1.On = false;
            this.Rear_Center_Right_Sec_1.Order = 0;
            this.Rear_Center_Right_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Right_Sec_1.TabIndex = 77;
            this.Rear_Center_Right_Sec_1.Text = "ledIndWithText10";
            this.Rear_Center_Right_Sec_1.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_1.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_1.TextOff = null;
            this.Rear_Center_Right_Sec_1.TextOn = null;

            #endregion //"Rear Center Right Sec 1"

            #region "Rear Center Right Sec 2"

            this.Rear_Center_Right_Sec_2.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Right_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Right_Sec_2.FlatColor = true;
            this.Rear_Center_Right_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Center_Right_Sec_2.Name = "Rear_Center_Right_Sec_2";
            this.Rear_Center_Right_Sec_2.On = false;
            this.Rear_Center_Right_Sec_2.Order = 0;
            this.Rear_Center_Right_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Right_Sec_2.TabIndex = 81;
            this.Rear_Center_Right_Sec_2.Text = "ledIndWithText9";
            this.Rear_Center_Right_Sec_2.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_2.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_2.TextOff = null;
            this.Rear_Center_Right_Sec_2.TextOn = null;

            #endregion //"Rear Center Right Sec 2"

            #region "Rear Center Right Sec 3"

            this.Rear_Center_Right_Sec_3.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Right_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Right_Sec_3.FlatColor = true;
            this.Rear_Center_Right_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Center_Right_Sec_3.Name = "Rear_Center_Right_Sec_3";
            this.Rear_Center_Right_Sec_3.On = false;
            this.Rear_Center_Right_Sec_3.Order = 0;
            this.Rear_Center_Right_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Right_Sec_3.TabIndex = 85;
            this.Rear_Center_Right_Sec_3.Text = "ledIndWithText8";
            this.Rear_Center_Right_Sec_3.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_3.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_3.TextOff = null;
            this.Rear_Center_Right_Sec_3.TextOn = null;

            #endregion //"Rear Center Right Sec 3"

            #region "Rear Center Right Sec 4"

            this.Rear_Center_Right_Sec_4.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Right_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Right_Sec_4.FlatColor = true;
            this.Rear_Center_Right_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Center_Right_Sec_4.Name = "Rear_Center_Right_Sec_4";
            this.Rear_Center_Right_Sec_4.On = false;
            this.Rear_Center_Right_Sec_4.Order = 0;
            this.Rear_Center_Right_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Right_Sec_4.TabIndex = 89;
            this.Rear_Center_Right_Sec_4.Text = "ledIndWithText7";
            this.Rear_Center_Right_Sec_4.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_4.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_4.TextOff = null;
            this.Rear_Center_Right_Sec_4.TextOn = null;

            #endregion //"Rear Center Right Sec 4"

            #region "Rear Center Right Sec 5"

            this.Rear_Center_Right_Sec_5.Color = System.Drawing.Color.Transparent;
            this.Rear_Center_Right_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Right_Sec_5.FlatColor = true;
            this.Rear_Center_Right_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Center_Right_Sec_5.Name = "Rear_Center_Right_Sec_5";
            this.Rear_Center_Right_Sec_5.On = false;
            this.Rear_Center_Right_Sec_5.Order = 0;
            this.Rear_Center_Right_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Right_Sec_5.TabIndex = 93;
            this.Rear_Center_Right_Sec_5.Text = "ledIndWithText6";
            this.Rear_Center_Right_Sec_5.TextColorOff = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_5.TextColorOn = System.Drawing.Color.Black;
            this.Rear_Center_Right_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Right_Sec_5.TextOff = null;
            this.Rear_Center_Right_Sec_5.TextOn = null;

            #endregion //"Rear Center Right Sec 5"

            #region "S2S3_Rear_sec_Panel"

            this.S2S3_Rear_sec_Panel.ColumnCount = 6;

            #endregion //"S2S3_Rear_sec_Panel"
        }
    }
}
