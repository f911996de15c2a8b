/*
 * Sets layout, fonts, grid cells and event handlers for a group of MainForm's panels, indicators
 * and labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Sirius
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The resource manager here supplies only the Start button image.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.S2S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.S2S3_Rear_sec_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.S2S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Ind_Sec_1, 0, 0);
            this.S2S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Ind_Sec_5, 4, 0);
            this.S2S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Ind_Sec_2, 1, 0);
            this.S2S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Ind_Sec_3, 2, 0);
            this.S2S3_Rear_sec_Panel.Controls.Add(this.Rear_Center_Ind_Sec_4, 3, 0);
            this.S2S3_Rear_sec_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.S2S3_Rear_sec_Panel.Location = new System.Drawing.Point(3, 174);
            this.S2S3_Rear_sec_Panel.Name = "S2S3_Rear_sec_Panel";
            this.S2S3_Rear_sec_Panel.RowCount = 1;
            this.S2S3_Rear_sec_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.S2S3_Rear_sec_Panel.Size = new System.Drawing.Size(65, 51);
            this.S2S3_Rear_sec_Panel.TabIndex = 185;
            // 
            // Rear_Center_Ind_Sec_1
            // 
            this.Rear_Center_Ind_Sec_1.Color = Color.Transparent;
            this.Rear_Center_Ind_Sec_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Ind_Sec_1.FlatColor = true;
            this.Rear_Center_Ind_Sec_1.Location = new System.Drawing.Point(3, 3);
            this.Rear_Center_Ind_Sec_1.Name = "Rear_Center_Ind_Sec_1";
            this.Rear_Center_Ind_Sec_1.On = false;
            this.Rear_Center_Ind_Sec_1.Order = 0;
            this.Rear_Center_Ind_Sec_1.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Ind_Sec_1.TabIndex = 97;
            this.Rear_Center_Ind_Sec_1.Text = "ledIndWithText1";
            this.Rear_Center_Ind_Sec_1.TextColorOff = Color.Black;
            this.Rear_Center_Ind_Sec_1.TextColorOn = Color.Black;
            this.Rear_Center_Ind_Sec_1.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_1.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_1.TextOff = null;
            this.Rear_Center_Ind_Sec_1.TextOn = null;
            // 
            // Rear_Center_Ind_Sec_5
            // 
            this.Rear_Center_Ind_Sec_5.Color = Color.Transparent;
            this.Rear_Center_Ind_Sec_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Ind_Sec_5.FlatColor = true;
            this.Rear_Center_Ind_Sec_5.Location = new System.Drawing.Point(55, 3);
            this.Rear_Center_Ind_Sec_5.Name = "Rear_Center_Ind_Sec_5";
            this.Rear_Center_Ind_Sec_5.On = false;
            this.Rear_Center_Ind_Sec_5.Order = 0;
            this.Rear_Center_Ind_Sec_5.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Ind_Sec_5.TabIndex = 101;
            this.Rear_Center_Ind_Sec_5.Text = "ledIndWithText5";
            this.Rear_Center_Ind_Sec_5.TextColorOff = Color.Black;
            this.Rear_Center_Ind_Sec_5.TextColorOn = Color.Black;
            this.Rear_Center_Ind_Sec_5.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_5.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_5.TextOff = null;
            this.Rear_Center_Ind_Sec_5.TextOn = null;
            // 
            // Rear_Center_Ind_Sec_2
            // 
            this.Rear_Center_Ind_Sec_2.Color = Color.Transparent;
            this.Rear_Center_Ind_Sec_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Ind_Sec_2.FlatColor = true;
            this.Rear_Center_Ind_Sec_2.Location = new System.Drawing.Point(16, 3);
            this.Rear_Center_Ind_Sec_2.Name = "Rear_Center_Ind_Sec_2";
            this.Rear_Center_Ind_Sec_2.On = false;
            this.Rear_Center_Ind_Sec_2.Order = 0;
            this.Rear_Center_Ind_Sec_2.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Ind_Sec_2.TabIndex = 98;
            this.Rear_Center_Ind_Sec_2.Text = "ledIndWithText2";
            this.Rear_Center_Ind_Sec_2.TextColorOff = Color.Black;
            this.Rear_Center_Ind_Sec_2.TextColorOn = Color.Black;
            this.Rear_Center_Ind_Sec_2.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_2.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_2.TextOff = null;
            this.Rear_Center_Ind_Sec_2.TextOn = null;
            // 
            // Rear_Center_Ind_Sec_3
            // 
            this.Rear_Center_Ind_Sec_3.Color = Color.Transparent;
            this.Rear_Center_Ind_Sec_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Ind_Sec_3.FlatColor = true;
            this.Rear_Center_Ind_Sec_3.Location = new System.Drawing.Point(29, 3);
            this.Rear_Center_Ind_Sec_3.Name = "Rear_Center_Ind_Sec_3";
            this.Rear_Center_Ind_Sec_3.On = false;
            this.Rear_Center_Ind_Sec_3.Order = 0;
            this.Rear_Center_Ind_Sec_3.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Ind_Sec_3.TabIndex = 99;
            this.Rear_Center_Ind_Sec_3.Text = "ledIndWithText3";
            this.Rear_Center_Ind_Sec_3.TextColorOff = Color.Black;
            this.Rear_Center_Ind_Sec_3.TextColorOn = Color.Black;
            this.Rear_Center_Ind_Sec_3.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_3.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_3.TextOff = null;
            this.Rear_Center_Ind_Sec_3.TextOn = null;
            // 
            // Rear_Center_Ind_Sec_4
            // 
            this.Rear_Center_Ind_Sec_4.Color = Color.Transparent;
            this.Rear_Center_Ind_Sec_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rear_Center_Ind_Sec_4.FlatColor = true;
            this.Rear_Center_Ind_Sec_4.Location = new System.Drawing.Point(42, 3);
            this.Rear_Center_Ind_Sec_4.Name = "Rear_Center_Ind_Sec_4";
            this.Rear_Center_Ind_Sec_4.On = false;
            this.Rear_Center_Ind_Sec_4.Order = 0;
            this.Rear_Center_Ind_Sec_4.Size = new System.Drawing.Size(7, 45);
            this.Rear_Center_Ind_Sec_4.TabIndex = 100;
            this.Rear_Center_Ind_Sec_4.Text = "ledIndWithText4";
            this.Rear_Center_Ind_Sec_4.TextColorOff = Color.Black;
            this.Rear_Center_Ind_Sec_4.TextColorOn = Color.Black;
            this.Rear_Center_Ind_Sec_4.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_4.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Rear_Center_Ind_Sec_4.TextOff = null;
            this.Rear_Center_Ind_Sec_4.TextOn = null;
            // 
            // txtPASErrorStatus
            // 
            this.txtPASErrorStatus.Location = new System.Drawing.Point(0, 0);
            this.txtPASErrorStatus.Name = "txtPASErrorStatus";
            this.txtPASErrorStatus.Size = new System.Drawing.Size(100, 20);
            this.txtPASErrorStatus.TabIndex = 0;
            this.txtPASErrorStatus.Visible = false;
            // 
            // GF_ECU_Status_ind
            // 
            this.GF_ECU_Status_ind.BackColor = SystemColors.Window;
            this.GF_ECU_Status_ind.Cursor = Cursors.Default;
            this.GF_ECU_Status_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_ECU_Status_ind.Location = new System.Drawing.Point(NumRows, 948);
            this.GF_ECU_Status_ind.Name = "GF_ECU_Status_ind";
            this.GF_ECU_Status_ind.ReadOnly = true;
            this.GF_ECU_Status_ind.ShortcutsEnabled = false;
            this.GF_ECU_Status_ind.Size = new System.Drawing.Size(91, 26);
            this.GF_ECU_Status_ind.TabIndex = 54;
            this.GF_ECU_Status_ind.TextAlign = HorizontalAlignment.Center;
            this.GF_ECU_Status_ind.Visible = false;
            // 
            // GF_getmeasure1
            // 
            this.GF_getmeasure1.Appearance = System.Windows.Forms.Appearance.Button;
            this.GF_getmeasure1.BackColor = SystemColors.Window;
            this.GF_getmeasure1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_getmeasure1.Enabled = false;
            this.GF_getmeasure1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_getmeasure1.Image = ((System.Drawing.Image)(resources.GetObject("GF_getmeasure1.Image")));
            this.GF_getmeasure1.Location = new System.Drawing.Point(3, 3);
            this.GF_getmeasure1.Name = "GF_getmeasure1";
            this.GF_getmeasure1.Size = new System.Drawing.Size(121, 44);
            this.GF_getmeasure1.TabIndex = 52;
            this.GF_getmeasure1.Text = "   Start";
            this.GF_getmeasure1.TextAlign = ContentAlignment.MiddleCenter;
            this.GF_getmeasure1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.GF_getmeasure1.UseVisualStyleBackColor = false;
            this.GF_getmeasure1.CheckedChanged += new System.EventHandler(this.GF_getmeasureCheckedChanged);
            this.GF_getmeasure1.Click += new System.EventHandler(this.GF_getmeasure1Click);
            // 
            // GF_ECU_dist_label
            // 
            this.GF_ECU_dist_label.BackColor = Color.Transparent;
            this.GF_ECU_dist_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_ECU_dist_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_ECU_dist_label.Location = new System.Drawing.Point(3, 0);
            this.GF_ECU_dist_label.Name = "GF_ECU_dist_label";
            this.GF_ECU_dist_label.Size = new System.Drawing.Size(174, 44);
            this.GF_ECU_dist_label.TabIndex = 53;
            this.GF_ECU_dist_label.Text = "Confirmed distance";
            this.GF_ECU_dist_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GF_ECU_Statuslabel
            // 
            this.GF_ECU_Statuslabel.BackColor = Color.Transparent;
            this.GF_ECU_Statuslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_ECU_Statuslabel.Location = new System.Drawing.Point(31, 921);
            this.GF_ECU_Statuslabel.Name = "GF_ECU_Statuslabel";
            this.GF_ECU_Statuslabel.Size = new System.Drawing.Size(94, 24);
            this.GF_ECU_Statuslabel.TabIndex = 53;
            this.GF_ECU_Statuslabel.Text = "ECU Status";
            this.GF_ECU_Statuslabel.TextAlign = ContentAlignment.MiddleRight;
            this.GF_ECU_Statuslabel.Visible = false;
            // 
            // GF_Sub_measures
            // 
            this.GF_Sub_measures.ColumnCount = 3;
            this.GF_Sub_measures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.036084F));
            this.GF_Sub_measures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 93.92783F));
            this.GF_Sub_measures.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.036084F));
            this.GF_Sub_measures.Controls.Add(this.Direct_Meas_Panel, 1, 0);
            this.GF_Sub_measures.Controls.Add(this.InDirect_Meas_Panel, 1, 1);
            this.GF_Sub_measures.Location = new System.Drawing.Point(131, 928);
            this.GF_Sub_measures.Name = "GF_Sub_measures";
            this.GF_Sub_measures.RowCount = 2;
            this.GF_Sub_measures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GF_Sub_measures.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.GF_Sub_measures.Size = new System.Drawing.Size(381, 46);
            this.GF_Sub_measures.TabIndex = 58;
            this.GF_Sub_measures.Visible = false;
            // 
            // Direct_Meas_Panel
            // 
            this.Direct_Meas_Panel.ColumnCount = 8;
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.82609F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.173913F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.82609F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.173913F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.82609F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.173913F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.82609F));
            this.Direct_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.173913F));
            this.Direct_Meas_Panel.Controls.Add(this.GF_M88_Panel, 6, 0);
            this.Direct_Meas_Panel.Controls.Add(this.GF_M11_Panel, 0, 0);
            this.Direct_Meas_Panel.Controls.Add(this.GF_M44_Panel, 4, 0);
            this.Direct_Meas_Panel.Controls.Add(this.GF_M22_Panel, 2, 0);
            this.Direct_Meas_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Direct_Meas_Panel.Location = new System.Drawing.Point(14, 3);
            this.Direct_Meas_Panel.Name = "Direct_Meas_Panel";
            this.Direct_Meas_Panel.RowCount = 1;
            this.Direct_Meas_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Direct_Meas_Panel.Size = new System.Drawing.Size(351, NumCol);
            this.Direct_Meas_Panel.TabIndex = 56;
            // 
            // GF_M88_Panel
            // 
            this.GF_M88_Panel.ColumnCount = 2;
            this.GF_M88_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.GF_M88_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.GF_M88_Panel.Controls.Add(this.GF_M88_ind, 1, 0);
            this.GF_M88_Panel.Controls.Add(this.GF_M88_label, 0, 0);
            this.GF_M88_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M88_Panel.Location = new System.Drawing.Point(264, 3);
            this.GF_M88_Panel.Name = "GF_M88_Panel";
            this.GF_M88_Panel.RowCount = 1;
            this.GF_M88_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M88_Panel.Size = new System.Drawing.Size(74, WM_SETREDRAW);
            this.GF_M88_Panel.TabIndex = 185;
            // 
            // GF_M88_ind
            // 
            this.GF_M88_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M88_ind.BackColor = SystemColors.Window;
            this.GF_M88_ind.Cursor = Cursors.Default;
            this.GF_M88_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M88_ind.Location = new System.Drawing.Point(47, 3);
            this.GF_M88_ind.Name = "GF_M88_ind";
            this.GF_M88_ind.ReadOnly = true;
            this.GF_M88_ind.ShortcutsEnabled = false;
            this.GF_M88_ind.Size = new System.Drawing.Size(24, 18);
            this.GF_M88_ind.TabIndex = 43;
            this.GF_M88_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // GF_M88_label
            // 
            this.GF_M88_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M88_label.BackColor = Color.Transparent;
            this.GF_M88_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M88_label.Location = new System.Drawing.Point(3, 3);
            this.GF_M88_label.Name = "GF_M88_label";
            this.GF_M88_label.Size = new System.Drawing.Size(38, 5);
            this.GF_M88_label.TabIndex = 42;
            this.GF_M88_label.Text = "Sensor 4 direct";
            this.GF_M88_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GF_M11_Panel
            // 
            this.GF_M11_Panel.ColumnCount = 2;
            this.GF_M11_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.GF_M11_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.GF_M11_Panel.Controls.Add(this.GF_M11_ind, 1, 0);
            this.GF_M11_Panel.Controls.Add(this.GF_M11_label, 0, 0);
            this.GF_M11_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M11_Panel.Location = new System.Drawing.Point(3, 3);
            this.GF_M11_Panel.Name = "GF_M11_Panel";
            this.GF_M11_Panel.RowCount = 1;
            this.GF_M11_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M11_Panel.Size = new System.Drawing.Size(74, WM_SETREDRAW);
            this.GF_M11_Panel.TabIndex = 182;
            // 
            // GF_M11_ind
            // 
            this.GF_M11_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M11_ind.BackColor = SystemColors.Window;
            this.GF_M11_ind.Cursor = Cursors.Default;
            this.GF_M11_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M11_ind.Location = new System.Drawing.Point(47, 3);
            this.GF_M11_ind.Name = "GF_M11_ind";
            this.GF_M11_ind.ReadOnly = true;
            this.GF_M11_ind.ShortcutsEnabled = false;
            this.GF_M11_ind.Size = new System.Drawing.Size(24, 18);
            this.GF_M11_ind.TabIndex = 37;
            this.GF_M11_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // GF_M11_label
            // 
            this.GF_M11_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M11_label.BackColor = Color.Transparent;
            this.GF_M11_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M11_label.Location = new System.Drawing.Point(3, 3);
            this.GF_M11_label.Name = "GF_M11_label";
            this.GF_M11_label.Size = new System.Drawing.Size(38, 5);
            this.GF_M11_label.TabIndex = 36;
            this.GF_M11_label.Text = "Sensor 1 direct";
            this.GF_M11_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GF_M44_Panel
            // 
            this.GF_M44_Panel.ColumnCount = 2;
            this.GF_M44_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.GF_M44_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.GF_M44_Panel.Controls.Add(this.GF_M44_ind, 1, 0);
            this.GF_M44_Panel.Controls.Add(this.GF_M44_label, 0, 0);
            this.GF_M44_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M44_Panel.Location = new System.Drawing.Point(177, 3);
            this.GF_M44_Panel.Name = "GF_M44_Panel";
            this.GF_M44_Panel.RowCount = 1;
            this.GF_M44_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M44_Panel.Size = new System.Drawing.Size(74, WM_SETREDRAW);
            this.GF_M44_Panel.TabIndex = 184;
            // 
            // GF_M44_ind
            // 
            this.GF_M44_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M44_ind.BackColor = SystemColors.Window;
            this.GF_M44_ind.Cursor = Cursors.Default;
            this.GF_M44_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M44_ind.Location = new System.Drawing.Point(47, 3);
            this.GF_M44_ind.Name = "GF_M44_ind";
            this.GF_M44_ind.ReadOnly = true;
            this.GF_M44_ind.ShortcutsEnabled = false;
            this.GF_M44_ind.Size = new System.Drawing.Size(24, 18);
            this.GF_M44_ind.TabIndex = 41;
            this.GF_M44_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // GF_M44_label
            // 
            this.GF_M44_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M44_label.BackColor = Color.Transparent;
            this.GF_M44_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M44_label.Location = new System.Drawing.Point(3, 3);
            this.GF_M44_label.Name = "GF_M44_label";
            this.GF_M44_label.Size = new System.Drawing.Size(38, 5);
            this.GF_M44_label.TabIndex = 40;
            this.GF_M44_label.Text = "Sensor 3 direct";
            this.GF_M44_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GF_M22_Panel
            // 
            this.GF_M22_Panel.ColumnCount = 2;
            this.GF_M22_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.GF_M22_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.GF_M22_Panel.Controls.Add(this.GF_M22_ind, 1, 0);
            this.GF_M22_Panel.Controls.Add(this.GF_M22_label, 0, 0);
            this.GF_M22_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M22_Panel.Location = new System.Drawing.Point(90, 3);
            this.GF_M22_Panel.Name = "GF_M22_Panel";
            this.GF_M22_Panel.RowCount = 1;
            this.GF_M22_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M22_Panel.Size = new System.Drawing.Size(74, WM_SETREDRAW);
            this.GF_M22_Panel.TabIndex = 183;
            // 
            // GF_M22_ind
            // 
            this.GF_M22_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M22_ind.BackColor = SystemColors.Window;
            this.GF_M22_ind.Cursor = Cursors.Default;
            this.GF_M22_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M22_ind.Location = new System.Drawing.Point(47, 3);
            this.GF_M22_ind.Name = "GF_M22_ind";
            this.GF_M22_ind.ReadOnly = true;
            this.GF_M22_ind.ShortcutsEnabled = false;
            this.GF_M22_ind.Size = new System.Drawing.Size(24, 18);
            this.GF_M22_ind.TabIndex = 39;
            this.GF_M22_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // GF_M22_label
            // 
            this.GF_M22_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M22_label.BackColor = Color.Transparent;
            this.GF_M22_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M22_label.Location = new System.Drawing.Point(3, 3);
            this.GF_M22_label.Name = "GF_M22_label";
            this.GF_M22_label.Size = new System.Drawing.Size(38, 5);
            this.GF_M22_label.TabIndex = 38;
            this.GF_M22_label.Text = "Sensor 2 direct";
            this.GF_M22_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // InDirect_Meas_Panel
            // 
            this.InDirect_Meas_Panel.ColumnCount = 7;
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.049658F));
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.14718F));
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.049658F));
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.86686F));
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.049658F));
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.78733F));
            this.InDirect_Meas_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.049658F));
            this.InDirect_Meas_Panel.Controls.Add(this.GF_M84_Panel, 5, 0);
            this.InDirect_Meas_Panel.Controls.Add(this.GF_M21_Panel, 1, 0);
            this.InDirect_Meas_Panel.Controls.Add(this.GF_M42_Panel, 3, 0);
            this.InDirect_Meas_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InDirect_Meas_Panel.Location = new System.Drawing.Point(14, 26);
            this.InDirect_Meas_Panel.Name = "InDirect_Meas_Panel";
            this.InDirect_Meas_Panel.RowCount = 1;
            this.InDirect_Meas_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.InDirect_Meas_Panel.Size = new System.Drawing.Size(351, NumCol);
            this.InDirect_Meas_Panel.TabIndex = 57;
            // 
            // GF_M84_Panel
            // 
            this.GF_M84_Panel.ColumnCount = 2;
            this.GF_M84_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.GF_M84_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.GF_M84_Panel.Controls.Add(this.GF_M84_ind, 1, 0);
            this.GF_M84_Panel.Controls.Add(this.GF_M84_label, 0, 0);
            this.GF_M84_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M84_Panel.Location = new System.Drawing.Point(239, 3);
            this.GF_M84_Panel.Name = "GF_M84_Panel";
            this.GF_M84_Panel.RowCount = 1;
            this.GF_M84_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M84_Panel.Size = new System.Drawing.Size(95, WM_SETREDRAW);
            this.GF_M84_Panel.TabIndex = 185;
            // 
            // GF_M84_ind
            // 
            this.GF_M84_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M84_ind.BackColor = SystemColors.Window;
            this.GF_M84_ind.Cursor = Cursors.Default;
            this.GF_M84_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M84_ind.Location = new System.Drawing.Point(66, 3);
            this.GF_M84_ind.Name = "GF_M84_ind";
            this.GF_M84_ind.ReadOnly = true;
            this.GF_M84_ind.ShortcutsEnabled = false;
            this.GF_M84_ind.Size = new System.Drawing.Size(26, 18);
            this.GF_M84_ind.TabIndex = 49;
            this.GF_M84_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // GF_M84_label
            // 
            this.GF_M84_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M84_label.BackColor = Color.Transparent;
            this.GF_M84_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M84_label.Location = new System.Drawing.Point(3, 2);
            this.GF_M84_label.Name = "GF_M84_label";
            this.GF_M84_label.Size = new System.Drawing.Size(57, 6);
            this.GF_M84_label.TabIndex = 48;
            this.GF_M84_label.Text = "Sensor 3->4 indirect";
            this.GF_M84_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GF_M21_Panel
            // 
            this.GF_M21_Panel.ColumnCount = 2;
            this.GF_M21_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.GF_M21_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.GF_M21_Panel.Controls.Add(this.GF_M21_label, 0, 0);
            this.GF_M21_Panel.Controls.Add(this.GF_M21_ind, 1, 0);
            this.GF_M21_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M21_Panel.Location = new System.Drawing.Point(13, 3);
            this.GF_M21_Panel.Name = "GF_M21_Panel";
            this.GF_M21_Panel.RowCount = 1;
            this.GF_M21_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M21_Panel.Size = new System.Drawing.Size(96, WM_SETREDRAW);
            this.GF_M21_Panel.TabIndex = 183;
            // 
            // GF_M21_label
            // 
            this.GF_M21_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M21_label.BackColor = Color.Transparent;
            this.GF_M21_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M21_label.Location = new System.Drawing.Point(3, 2);
            this.GF_M21_label.Name = "GF_M21_label";
            this.GF_M21_label.Size = new System.Drawing.Size(58, 6);
            this.GF_M21_label.TabIndex = 44;
            this.GF_M21_label.Text = "Sensor 2->1 indirect";
            this.GF_M21_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GF_M21_ind
            // 
            this.GF_M21_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M21_ind.BackColor = SystemColors.Window;
            this.GF_M21_ind.Cursor = Cursors.Default;
            this.GF_M21_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M21_ind.Location = new System.Drawing.Point(67, 3);
            this.GF_M21_ind.Name = "GF_M21_ind";
            this.GF_M21_ind.ReadOnly = true;
            this.GF_M21_ind.ShortcutsEnabled = false;
            this.GF_M21_ind.Size = new System.Drawing.Size(26, 18);
            this.GF_M21_ind.TabIndex = 45;
            this.GF_M21_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // GF_M42_Panel
            // 
            this.GF_M42_Panel.ColumnCount = 2;
            this.GF_M42_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
            this.GF_M42_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.GF_M42_Panel.Controls.Add(this.GF_M42_label, 0, 0);
            this.GF_M42_Panel.Controls.Add(this.GF_M42_ind, 1, 0);
            this.GF_M42_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GF_M42_Panel.Location = new System.Drawing.Point(125, 3);
            this.GF_M42_Panel.Name = "GF_M42_Panel";
            this.GF_M42_Panel.RowCount = 1;
            this.GF_M42_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GF_M42_Panel.Size = new System.Drawing.Size(98, WM_SETREDRAW);
            this.GF_M42_Panel.TabIndex = 184;
            // 
            // GF_M42_label
            // 
            this.GF_M42_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M42_label.BackColor = Color.Transparent;
            this.GF_M42_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M42_label.Location = new System.Drawing.Point(3, 2);
            this.GF_M42_label.Name = "GF_M42_label";
            this.GF_M42_label.Size = new System.Drawing.Size(59, 6);
            this.GF_M42_label.TabIndex = 46;
            this.GF_M42_label.Text = "Sensor 2->3 indirect";
            this.GF_M42_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GF_M42_ind
            // 
            this.GF_M42_ind.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GF_M42_ind.BackColor = SystemColors.Window;
            this.GF_M42_ind.Cursor = Cursors.Default;
            this.GF_M42_ind.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GF_M42_ind.Location = new System.Drawing.Point(68, 3);
            this.GF_M42_ind.Name = "GF_M42_ind";
            this.GF_M42_ind.ReadOnly = true;
            this.GF_M42_ind.ShortcutsEnabled = false;
            this.GF_M42_ind.Size = new System.Drawing.Size(27, 18);
            this.GF_M42_ind.TabIndex = 47;
            this.GF_M42_ind.TextAlign = HorizontalAlignment.Center;
            // 
            // SensorSettings_Dist_OD_Panel
            // 
            this.SensorSettings_Dist_OD_Panel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.SensorSettings_Dist_OD_Panel.ColumnCount = 6;
            this.SensorSettings_Dist_OD_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.66911F));
            this.SensorSettings_Dist_OD_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66618F));
            this.SensorSettings_Dist_OD_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66618F));
            this.SensorSettings_Dist_OD_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66618F));
            this.SensorSettings_Dist_OD_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66618F));
            this.SensorSettings_Dist_OD_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.66618F));
            this.SensorSettings_Dist_OD_Panel.Controls.Add(this.Fifth_panel, 5, 0);
            this.SensorSettings_Dist_OD_Panel.Controls.Add(this.First_panel, 1, 0);
            this.SensorSettings_Dist_OD_Panel.Controls.Add(this.Label_panel, 0, 0);
            this.SensorSettings_Dist_OD_Panel.Controls.Add(this.Fourth_panel, 4, 0);
            this.SensorSettings_Dist_OD_Panel.Controls.Add(this.Second_panel, 2, 0);
            this.SensorSettings_Dist_OD_Panel.Controls.Add(this.Third_panel, 3, 0);
            this.SensorSettings_Dist_OD_Panel.Location = new System.Drawing.Point(21, 834);
            this.SensorSettings_Dist_OD_Panel.Name = "SensorSettings_Dist_OD_Panel";
            this.SensorSettings_Dist_OD_Panel.RowCount = 1;
            this.SensorSettings_Dist_OD_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SensorSettings_Dist_OD_Panel.Size = new System.Drawing.Size(504, 68);
            this.SensorSettings_Dist_OD_Panel.TabIndex = 69;
            this.SensorSettings_Dist_OD_Panel.Visible = false;
            // 
            // Fifth_panel
            // 
            this.Fifth_panel.Controls.Add(this.Fifth_tableLayoutPanel);
            this.Fifth_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fifth_panel.Enabled = false;
            this.Fifth_panel.Location = new System.Drawing.Point(429, 6);
            this.Fifth_panel.Name = "Fifth_panel";
            this.Fifth_panel.Size = new System.Drawing.Size(69, 56);
            this.Fifth_panel.TabIndex = 63;
            // 
            // Fifth_tableLayoutPanel
            // 
            this.Fifth_tableLayoutPanel.ColumnCount = 1;
            this.Fifth_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Fifth_tableLayoutPanel.Controls.Add(this.FifthOD4D_par, 0, 3);
            this.Fifth_tableLayoutPanel.Controls.Add(this.label3, 0, 1);
            this.Fifth_tableLayoutPanel.Controls.Add(this.FifthDist_par, 0, 2);
            this.Fifth_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fifth_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Fifth_tableLayoutPanel.Name = "Fifth_tableLayoutPanel";
            this.Fifth_tableLayoutPanel.RowCount = 5;
            this.Fifth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Fifth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Fifth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Fifth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Fifth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Fifth_tableLayoutPanel.Size = new System.Drawing.Size(69, 56);
            this.Fifth_tableLayoutPanel.TabIndex = 73;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 53;
            this.label3.Text = "5th";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // First_panel
            // 
            this.First_panel.Controls.Add(this.First_tableLayoutPanel);
            this.First_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.First_panel.Enabled = false;
            this.First_panel.Location = new System.Drawing.Point(137, 6);
            this.First_panel.Name = "First_panel";
            this.First_panel.Size = new System.Drawing.Size(NSamples, 56);
            this.First_panel.TabIndex = 38;
            // 
            // First_tableLayoutPanel
            // 
            this.First_tableLayoutPanel.ColumnCount = 1;
            this.First_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.First_tableLayoutPanel.Controls.Add(this.FirstOD4D_par, 0, 3);
            this.First_tableLayoutPanel.Controls.Add(this.FirstDist_par, 0, 2);
            this.First_tableLayoutPanel.Controls.Add(this.FirstDist_label, 0, 1);
            this.First_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.First_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.First_tableLayoutPanel.Name = "First_tableLayoutPanel";
            this.First_tableLayoutPanel.RowCount = 5;
            this.First_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.First_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.First_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.First_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.First_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.First_tableLayoutPanel.Size = new System.Drawing.Size(NSamples, 56);
            this.First_tableLayoutPanel.TabIndex = 69;
            // 
            // FirstDist_label
            // 
            this.FirstDist_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FirstDist_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirstDist_label.Location = new System.Drawing.Point(3, 3);
            this.FirstDist_label.Name = "FirstDist_label";
            this.FirstDist_label.Size = new System.Drawing.Size(58, 13);
            this.FirstDist_label.TabIndex = 4;
            this.FirstDist_label.Text = "1st";
            this.FirstDist_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label_panel
            // 
            this.Label_panel.Controls.Add(this.Text_tableLayoutPanel);
            this.Label_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_panel.Enabled = false;
            this.Label_panel.Location = new System.Drawing.Point(6, 6);
            this.Label_panel.Name = "Label_panel";
            this.Label_panel.Size = new System.Drawing.Size(122, 56);
            this.Label_panel.TabIndex = 66;
            // 
            // Text_tableLayoutPanel
            // 
            this.Text_tableLayoutPanel.ColumnCount = 1;
            this.Text_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Text_tableLayoutPanel.Controls.Add(this.label1, 0, 3);
            this.Text_tableLayoutPanel.Controls.Add(this.Sensor_distance, 0, 2);
            this.Text_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Text_tableLayoutPanel.Name = "Text_tableLayoutPanel";
            this.Text_tableLayoutPanel.RowCount = 5;
            this.Text_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Text_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Text_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Text_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Text_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Text_tableLayoutPanel.Size = new System.Drawing.Size(122, 56);
            this.Text_tableLayoutPanel.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, WM_PAINT);
            this.label1.TabIndex = 61;
            this.label1.Text = "Open delay indirect for distance [ms]";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Sensor_distance
            // 
            this.Sensor_distance.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Sensor_distance.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sensor_distance.Location = new System.Drawing.Point(3, 18);
            this.Sensor_distance.Name = "Sensor_distance";
            this.Sensor_distance.Size = new System.Drawing.Size(116, WM_PAINT);
            this.Sensor_distance.TabIndex = 37;
            this.Sensor_distance.Text = "Sensor distance [cm]";
            this.Sensor_distance.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Fourth_panel
            // 
            this.Fourth_panel.Controls.Add(this.Fourth_tableLayoutPanel);
            this.Fourth_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fourth_panel.Enabled = false;
            this.Fourth_panel.Location = new System.Drawing.Point(356, 6);
            this.Fourth_panel.Name = "Fourth_panel";
            this.Fourth_panel.Size = new System.Drawing.Size(NSamples, 56);
            this.Fourth_panel.TabIndex = 62;
            // 
            // Fourth_tableLayoutPanel
            // 
            this.Fourth_tableLayoutPanel.ColumnCount = 1;
            this.Fourth_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Fourth_tableLayoutPanel.Controls.Add(this.FourthOD4D_par, 0, 3);
            this.Fourth_tableLayoutPanel.Controls.Add(this.FourthDist_par, 0, 2);
            this.Fourth_tableLayoutPanel.Controls.Add(this.label2, 0, 1);
            this.Fourth_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fourth_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Fourth_tableLayoutPanel.Name = "Fourth_tableLayoutPanel";
            this.Fourth_tableLayoutPanel.RowCount = 5;
            this.Fourth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Fourth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Fourth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Fourth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Fourth_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Fourth_tableLayoutPanel.Size = new System.Drawing.Size(NSamples, 56);
            this.Fourth_tableLayoutPanel.TabIndex = 72;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 14);
            this.label2.TabIndex = 53;
            this.label2.Text = "4th";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Second_panel
            // 
            this.Second_panel.Controls.Add(this.Second_tableLayoutPanel);
            this.Second_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Second_panel.Enabled = false;
            this.Second_panel.Location = new System.Drawing.Point(210, 6);
            this.Second_panel.Name = "Second_panel";
            this.Second_panel.Size = new System.Drawing.Size(NSamples, 56);
            this.Second_panel.TabIndex = 39;
            // 
            // Second_tableLayoutPanel
            // 
            this.Second_tableLayoutPanel.ColumnCount = 1;
            this.Second_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Second_tableLayoutPanel.Controls.Add(this.SecondOD4D_par, 0, 3);
            this.Second_tableLayoutPanel.Controls.Add(this.SecondDist_label, 0, 1);
            this.Second_tableLayoutPanel.Controls.Add(this.SecondDist_par, 0, 2);
            this.Second_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Second_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Second_tableLayoutPanel.Name = "Second_tableLayoutPanel";
            this.Second_tableLayoutPanel.RowCount = 5;
            this.Second_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Second_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Second_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Second_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Second_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Second_tableLayoutPanel.Size = new System.Drawing.Size(NSamples, 56);
            this.Second_tableLayoutPanel.TabIndex = 70;
            this.Second_tableLayoutPanel.Visible = false;
            // 
            // SecondDist_label
            // 
            this.SecondDist_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SecondDist_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecondDist_label.Location = new System.Drawing.Point(3, 3);
            this.SecondDist_label.Name = "SecondDist_label";
            this.SecondDist_label.Size = new System.Drawing.Size(58, 14);
            this.SecondDist_label.TabIndex = 6;
            this.SecondDist_label.Text = "2nd";
            this.SecondDist_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Third_panel
            // 
            this.Third_panel.Controls.Add(this.Third_tableLayoutPanel);
            this.Third_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Third_panel.Enabled = false;
            this.Third_panel.Location = new System.Drawing.Point(283, 6);
            this.Third_panel.Name = "Third_panel";
            this.Third_panel.Size = new System.Drawing.Size(NSamples, 56);
            this.Third_panel.TabIndex = 54;
            // 
            // Third_tableLayoutPanel
            // 
            this.Third_tableLayoutPanel.ColumnCount = 1;
            this.Third_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Third_tableLayoutPanel.Controls.Add(this.ThirdOD4D_par, 0, 3);
            this.Third_tableLayoutPanel.Controls.Add(this.ThirdDist_label, 0, 1);
            this.Third_tableLayoutPanel.Controls.Add(this.ThirdDist_par, 0, 2);
            this.Third_tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Third_tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Third_tableLayoutPanel.Name = "Third_tableLayoutPanel";
            this.Third_tableLayoutPanel.RowCount = 5;
            this.Third_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Third_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Third_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Third_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Third_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.Third_tableLayoutPanel.Size = new System.Drawing.Size(NSamples, 56);
            this.Third_tableLayoutPanel.TabIndex = 71;
            // 
            // ThirdDist_label
            // 
            this.ThirdDist_label.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ThirdDist_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThirdDist_label.Location = new System.Drawing.Point(3, 3);
            this.ThirdDist_label.Name = "ThirdDist_label";
            this.ThirdDist_label.Size = new System.Drawing.Size(58, 14);
            this.ThirdDist_label.TabIndex = 53;
            this.ThirdDist_label.Text = "3rd";
            this.ThirdDist_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ECU_Sound_Settings
            // 
            this.ECU_Sound_Settings.Controls.Add(this.ECU_Sound_setting_Panel);
            this.ECU_Sound_Settings.Enabled = false;
            this.ECU_Sound_Settings.Location = new System.Drawing.Point(18, 739);
            this.ECU_Sound_Settings.Name = "ECU_Sound_Settings";
            this.ECU_Sound_Settings.Size = new System.Drawing.Size(273, 89);
            this.ECU_Sound_Settings.TabIndex = WM_PAINT;
            this.ECU_Sound_Settings.TabStop = false;
            this.ECU_Sound_Settings.Text = "Sound settings";
            this.ECU_Sound_Settings.Visible = false;
            // 
            // ECU_Sound_setting_Panel
            // 
            this.ECU_Sound_setting_Panel.ColumnCount = 8;
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ECU_Sound_setting_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.5F));
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Persistance_par, 6, 0);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Max_Vol_DC_par, 6, 2);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Max_Vol_DC_label, 5, 2);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Persistance_label, 5, 0);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Freq_F_par, 4, 0);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Freq_R_par, 4, 1);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Med_Vol_DC_par, 4, 2);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Med_Vol_DC_label, 3, 2);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Freq_R_label, 3, 1);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Freq_F_label, 3, 0);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_SoundS_NBuzz_NA_par, 2, 0);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_SoundS_NBuzz_NA_label, 1, 0);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Min_Vol_DC_par, 2, 2);
            this.ECU_Sound_setting_Panel.Controls.Add(this.ECU_Sound_Min_Vol_DC_label, 1, 2);
            this.ECU_Sound_setting_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ECU_Sound_setting_Panel.Location = new System.Drawing.Point(3, 16);
            this.ECU_Sound_setting_Panel.Name = "ECU_Sound_setting_Panel";
            this.ECU_Sound_setting_Panel.RowCount = 3;
            this.ECU_Sound_setting_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ECU_Sound_setting_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ECU_Sound_setting_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ECU_Sound_setting_Panel.Size = new System.Drawing.Size(267, 70);
            this.ECU_Sound_setting_Panel.TabIndex = 48;
            // 
            // ECU_Sound_Persistance_par
            // 
            this.ECU_Sound_Persistance_par.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ECU_Sound_Persistance_par.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ECU_Sound_Persistance_par.Location = new System.Drawing.Point(224, 2);
            this.ECU_Sound_Persistance_par.Margin = new System.Windows.Forms.Padding(2);
            this.ECU_Sound_Persistance_par.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.ECU_Sound_Persistance_par.Name = "ECU_Sound_Persistance_par";
            this.ECU_Sound_Persistance_par.Order = WM_SETREDRAW;
            this.ECU_Sound_Persistance_par.Size = new System.Drawing.Size(29, 18);
            this.ECU_Sound_Persistance_par.TabIndex = 18;
            this.ECU_Sound_Persistance_par.TextAlign = HorizontalAlignment.Center;
        }
    }
}
