using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using CustomCtrls;
using System.Media;
using System.Linq;

namespace Sirius
{
	public partial class MainForm : Form
	{
		void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// 
			// ECU_Sound_Persistance_par
			// 
			this.ECU_Sound_Persistance_par.Value = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			// 
			// ECU_Sound_Max_Vol_DC_label
			// 
			this.ECU_Sound_Max_Vol_DC_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Max_Vol_DC_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_Max_Vol_DC_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Max_Vol_DC_label.Location = new System.Drawing.Point(176, 53);
			this.ECU_Sound_Max_Vol_DC_label.Name = "ECU_Sound_Max_Vol_DC_label";
			this.ECU_Sound_Max_Vol_DC_label.Size = new System.Drawing.Size(43, 9);
			this.ECU_Sound_Max_Vol_DC_label.TabIndex = NumColumnsFW;
			this.ECU_Sound_Max_Vol_DC_label.Text = "Volume max duty [%]";
			this.ECU_Sound_Max_Vol_DC_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_Sound_Persistance_label
			// 
			this.ECU_Sound_Persistance_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Persistance_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_Persistance_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Persistance_label.Location = new System.Drawing.Point(176, 7);
			this.ECU_Sound_Persistance_label.Name = "ECU_Sound_Persistance_label";
			this.ECU_Sound_Persistance_label.Size = new System.Drawing.Size(43, 8);
			this.ECU_Sound_Persistance_label.TabIndex = 19;
			this.ECU_Sound_Persistance_label.Text = "Persistance [ms]";
			this.ECU_Sound_Persistance_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_Sound_Freq_F_par
			// 
			this.ECU_Sound_Freq_F_par.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Freq_F_par.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Freq_F_par.Location = new System.Drawing.Point(142, 2);
			this.ECU_Sound_Freq_F_par.Margin = new System.Windows.Forms.Padding(2);
			this.ECU_Sound_Freq_F_par.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.ECU_Sound_Freq_F_par.Name = "ECU_Sound_Freq_F_par";
			this.ECU_Sound_Freq_F_par.Order = WM_SETREDRAW;
			this.ECU_Sound_Freq_F_par.Size = new System.Drawing.Size(29, 18);
			this.ECU_Sound_Freq_F_par.TabIndex = 25;
			this.ECU_Sound_Freq_F_par.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ECU_Sound_Freq_F_par.Value = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			// 
			// ECU_Sound_Freq_R_par
			// 
			this.ECU_Sound_Freq_R_par.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Freq_R_par.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Freq_R_par.Location = new System.Drawing.Point(142, 25);
			this.ECU_Sound_Freq_R_par.Margin = new System.Windows.Forms.Padding(2);
			this.ECU_Sound_Freq_R_par.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.ECU_Sound_Freq_R_par.Name = "ECU_Sound_Freq_R_par";
			this.ECU_Sound_Freq_R_par.Order = WM_SETREDRAW;
			this.ECU_Sound_Freq_R_par.Size = new System.Drawing.Size(29, 18);
			this.ECU_Sound_Freq_R_par.TabIndex = 27;
			this.ECU_Sound_Freq_R_par.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ECU_Sound_Freq_R_par.Value = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			// 
			// ECU_Sound_Med_Vol_DC_label
			// 
			this.ECU_Sound_Med_Vol_DC_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Med_Vol_DC_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_Med_Vol_DC_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Med_Vol_DC_label.Location = new System.Drawing.Point(94, 53);
			this.ECU_Sound_Med_Vol_DC_label.Name = "ECU_Sound_Med_Vol_DC_label";
			this.ECU_Sound_Med_Vol_DC_label.Size = new System.Drawing.Size(43, 9);
			this.ECU_Sound_Med_Vol_DC_label.TabIndex = 31;
			this.ECU_Sound_Med_Vol_DC_label.Text = "Volume med duty [%]";
			this.ECU_Sound_Med_Vol_DC_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_Sound_Freq_R_label
			// 
			this.ECU_Sound_Freq_R_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Freq_R_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_Freq_R_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Freq_R_label.Location = new System.Drawing.Point(94, 30);
			this.ECU_Sound_Freq_R_label.Name = "ECU_Sound_Freq_R_label";
			this.ECU_Sound_Freq_R_label.Size = new System.Drawing.Size(43, 8);
			this.ECU_Sound_Freq_R_label.TabIndex = 28;
			this.ECU_Sound_Freq_R_label.Text = "Frequency rear [Hz]";
			this.ECU_Sound_Freq_R_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_Sound_Freq_F_label
			// 
			this.ECU_Sound_Freq_F_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Freq_F_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_Freq_F_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Freq_F_label.Location = new System.Drawing.Point(94, 7);
			this.ECU_Sound_Freq_F_label.Name = "ECU_Sound_Freq_F_label";
			this.ECU_Sound_Freq_F_label.Size = new System.Drawing.Size(43, 8);
			this.ECU_Sound_Freq_F_label.TabIndex = 26;
			this.ECU_Sound_Freq_F_label.Text = "Frequency front [Hz]";
			this.ECU_Sound_Freq_F_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_SoundS_NBuzz_NA_label
			// 
			this.ECU_SoundS_NBuzz_NA_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_SoundS_NBuzz_NA_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_SoundS_NBuzz_NA_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_SoundS_NBuzz_NA_label.Location = new System.Drawing.Point(12, 7);
			this.ECU_SoundS_NBuzz_NA_label.Name = "ECU_SoundS_NBuzz_NA_label";
			this.ECU_SoundS_NBuzz_NA_label.Size = new System.Drawing.Size(43, 8);
			this.ECU_SoundS_NBuzz_NA_label.TabIndex = WM_PAINT;
			this.ECU_SoundS_NBuzz_NA_label.Text = "N Buzzer 4 normal activation";
			this.ECU_SoundS_NBuzz_NA_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_Sound_Min_Vol_DC_label
			// 
			this.ECU_Sound_Min_Vol_DC_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_Min_Vol_DC_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_Min_Vol_DC_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_Min_Vol_DC_label.Location = new System.Drawing.Point(12, 53);
			this.ECU_Sound_Min_Vol_DC_label.Name = "ECU_Sound_Min_Vol_DC_label";
			this.ECU_Sound_Min_Vol_DC_label.Size = new System.Drawing.Size(43, 9);
			this.ECU_Sound_Min_Vol_DC_label.TabIndex = 29;
			this.ECU_Sound_Min_Vol_DC_label.Text = "Volume min duty [%]";
			this.ECU_Sound_Min_Vol_DC_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ECU_Sound_vol_val
			// 
			this.ECU_Sound_vol_val.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.ECU_Sound_vol_val.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ECU_Sound_vol_val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ECU_Sound_vol_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_vol_val.FormattingEnabled = true;
			this.ECU_Sound_vol_val.Items.AddRange(new object[] {
			"Low",
			"Medium",
			"High"});
			this.ECU_Sound_vol_val.Location = new System.Drawing.Point(192, 82);
			this.ECU_Sound_vol_val.Name = "ECU_Sound_vol_val";
			this.ECU_Sound_vol_val.Size = new System.Drawing.Size(183, NumRows);
			this.ECU_Sound_vol_val.TabIndex = 47;
			this.ECU_Sound_vol_val.SelectionChangeCommitted += new System.EventHandler(this.ECU_Sound_vol_valSelectionChangeCommitted);
			this.ECU_Sound_vol_val.DropDownClosed += new System.EventHandler(this.DropDownClosed);
			// 
			// ECU_Sound_vol_type_label
			// 
			this.ECU_Sound_vol_type_label.BackColor = System.Drawing.Color.Transparent;
			this.ECU_Sound_vol_type_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ECU_Sound_vol_type_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ECU_Sound_vol_type_label.Location = new System.Drawing.Point(3, 18);
			this.ECU_Sound_vol_type_label.Name = "ECU_Sound_vol_type_label";
			this.ECU_Sound_vol_type_label.Size = new System.Drawing.Size(183, WM_NCLBUTTONDOWN);
			this.ECU_Sound_vol_type_label.TabIndex = 47;
			this.ECU_Sound_vol_type_label.Text = "Volume";
			this.ECU_Sound_vol_type_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// _loadFileDialog
			// 
			this._loadFileDialog.DefaultExt = "\"*.txt\"";
			this._loadFileDialog.Filter = "Shaping table file (*.txt)|*.txt";
			this._loadFileDialog.FilterIndex = 0;
			this._loadFileDialog.Title = "Select a file";
			// 
			// _saveFileDialog
			// 
			this._saveFileDialog.DefaultExt = "\"*.txt\"";
			this._saveFileDialog.FileName = "ShapeTable";
			this._saveFileDialog.Filter = "Shaping table file (*.txt)|*.txt";
			this._saveFileDialog.Title = "Save File";
			// 
			// EEVer
			// 
			this.EEVer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.EEVer.BackColor = System.Drawing.SystemColors.Control;
			this.EEVer.Cursor = System.Windows.Forms.Cursors.Default;
			this.EEVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EEVer.Location = new System.Drawing.Point(157, 4);
			this.EEVer.Name = "EEVer";
			this.EEVer.ReadOnly = true;
			this.EEVer.ShortcutsEnabled = false;
			this.EEVer.Size = new System.Drawing.Size(63, 22);
			this.EEVer.TabIndex = 302;
			this.EEVer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// EEVer_label
			// 
			this.EEVer_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EEVer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EEVer_label.Location = new System.Drawing.Point(113, 0);
			this.EEVer_label.Name = "EEVer_label";
			this.EEVer_label.Size = new System.Drawing.Size(38, 30);
			this.EEVer_label.TabIndex = 301;
			this.EEVer_label.Text = "EE";
			this.EEVer_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbl_PageNavigation
			// 
			this.tbl_PageNavigation.ColumnCount = 7;
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
			this.tbl_PageNavigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
			this.tbl_PageNavigation.Controls.Add(this.btn_Back, 1, 0);
			this.tbl_PageNavigation.Controls.Add(this.btn_Next, 3, 0);
			this.tbl_PageNavigation.Controls.Add(this.btn_End, 5, 0);
			this.tbl_PageNavigation.Location = new System.Drawing.Point(8, 444);
			this.tbl_PageNavigation.Name = "tbl_PageNavigation";
			this.tbl_PageNavigation.RowCount = 1;
			this.tbl_PageNavigation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_PageNavigation.Size = new System.Drawing.Size(512, 42);
			this.tbl_PageNavigation.TabIndex = 181;
			// 
			// btn_Back
			// 
			this.btn_Back.BackColor = System.Drawing.SystemColors.Window;
			this.btn_Back.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Back.Image = ((System.Drawing.Image)(resources.GetObject("btn_Back.Image")));
			this.btn_Back.Location = new System.Drawing.Point(8, 3);
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.Size = new System.Drawing.Size(106, 36);
			this.btn_Back.TabIndex = 1;
			this.btn_Back.Text = " Back";
			this.btn_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_Back.UseVisualStyleBackColor = false;
			this.btn_Back.Visible = false;
			this.btn_Back.Click += new System.EventHandler(this.Btn_BackClick);
			// 
			// btn_Next
			// 
			this.btn_Next.BackColor = System.Drawing.SystemColors.Window;
			this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Next.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Next.Image = ((System.Drawing.Image)(resources.GetObject("btn_Next.Image")));
			this.btn_Next.Location = new System.Drawing.Point(135, 3);
			this.btn_Next.Name = "btn_Next";
			this.btn_Next.Size = new System.Drawing.Size(106, 36);
			this.btn_Next.TabIndex = 2;
			this.btn_Next.Text = " Next";
			this.btn_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btn_Next.UseVisualStyleBackColor = false;
			this.btn_Next.Click += new System.EventHandler(this.Btn_NextClick);
			// 
			// btn_End
			// 
			this.btn_End.BackColor = System.Drawing.SystemColors.Window;
			this.btn_End.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_End.Image = ((System.Drawing.Image)(resources.GetObject("btn_End.Image")));
			this.btn_End.Location = new System.Drawing.Point(262, 3);
			this.btn_End.Name = "btn_End";
			this.btn_End.Size = new System.Drawing.Size(239, 36);
			this.btn_End.TabIndex = 3;
			this.btn_End.Text = " Configurations page";
			this.btn_End.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_End.UseVisualStyleBackColor = false;
			this.btn_End.Click += new System.EventHandler(this.Btn_EndClick);
			// 
			// tbl_2nd_Page
			// 
			this.tbl_2nd_Page.ColumnCount = 1;
			this.tbl_2nd_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_2nd_Page.Controls.Add(this.tableLayoutPanel11, 0, 0);
			this.tbl_2nd_Page.Controls.Add(this.tbl_Page2_main_ctrls, 0, 1);
			this.tbl_2nd_Page.Location = new System.Drawing.Point(920, 3);
			this.tbl_2nd_Page.Name = "tbl_2nd_Page";
			this.tbl_2nd_Page.RowCount = 3;
			this.tbl_2nd_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tbl_2nd_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_2nd_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tbl_2nd_Page.Size = new System.Drawing.Size(784, 530);
			this.tbl_2nd_Page.TabIndex = 182;
			this.tbl_2nd_Page.Visible = false;
			// 
			// tableLayoutPanel11
			// 
			this.tableLayoutPanel11.ColumnCount = 3;
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tableLayoutPanel11.Controls.Add(this.Page2_Label, 0, 0);
			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			this.tableLayoutPanel11.RowCount = 1;
			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel11.Size = new System.Drawing.Size(778, 34);
			this.tableLayoutPanel11.TabIndex = 203;
			// 
			// Page2_Label
			// 
			this.Page2_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page2_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page2_Label.Location = new System.Drawing.Point(3, 0);
			this.Page2_Label.Name = "Page2_Label";
			this.Page2_Label.Size = new System.Drawing.Size(126, 34);
			this.Page2_Label.TabIndex = 0;
			this.Page2_Label.Text = "Page 3";
			this.Page2_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbl_Page2_main_ctrls
			// 
			this.tbl_Page2_main_ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
			this.tbl_Page2_main_ctrls.ColumnCount = 1;
			this.tbl_Page2_main_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_Page2_main_ctrls.Controls.Add(this.Page2_Text, 0, 0);
			this.tbl_Page2_main_ctrls.Controls.Add(this.tbl_page2_sub_ctrls, 0, 1);
			this.tbl_Page2_main_ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_Page2_main_ctrls.Location = new System.Drawing.Point(3, 43);
			this.tbl_Page2_main_ctrls.Name = "tbl_Page2_main_ctrls";
			this.tbl_Page2_main_ctrls.RowCount = 2;
			this.tbl_Page2_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tbl_Page2_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_Page2_main_ctrls.Size = new System.Drawing.Size(778, 479);
			this.tbl_Page2_main_ctrls.TabIndex = 184;
			// 
			// Page2_Text
			// 
			this.Page2_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page2_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page2_Text.Location = new System.Drawing.Point(6, 3);
			this.Page2_Text.Name = "Page2_Text";
			this.Page2_Text.Size = new System.Drawing.Size(766, 50);
			this.Page2_Text.TabIndex = 4;
			this.Page2_Text.Text = "ParkMaster mode";
			this.Page2_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbl_page2_sub_ctrls
			// 
			this.tbl_page2_sub_ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
			this.tbl_page2_sub_ctrls.ColumnCount = 1;
			this.tbl_page2_sub_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_page2_sub_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_page2_sub_ctrls.Controls.Add(this.tbl_Page_2_Rear_btn, 0, 1);
			this.tbl_page2_sub_ctrls.Controls.Add(this.tbl_Page_2_Front_btn, 0, 0);
			this.tbl_page2_sub_ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_page2_sub_ctrls.Location = new System.Drawing.Point(6, 59);
			this.tbl_page2_sub_ctrls.Name = "tbl_page2_sub_ctrls";
			this.tbl_page2_sub_ctrls.RowCount = 2;
			this.tbl_page2_sub_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_page2_sub_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_page2_sub_ctrls.Size = new System.Drawing.Size(766, 414);
			this.tbl_page2_sub_ctrls.TabIndex = 4;
			// 
			// tbl_Page_2_Rear_btn
			// 
			this.tbl_Page_2_Rear_btn.ColumnCount = 3;
			this.tbl_Page_2_Rear_btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
			this.tbl_Page_2_Rear_btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74F));
			this.tbl_Page_2_Rear_btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
			this.tbl_Page_2_Rear_btn.Controls.Add(this.LedCtrl_Rear, 1, 1);
			this.tbl_Page_2_Rear_btn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_Page_2_Rear_btn.Location = new System.Drawing.Point(5, 211);
			this.tbl_Page_2_Rear_btn.Name = "tbl_Page_2_Rear_btn";
			this.tbl_Page_2_Rear_btn.RowCount = 3;
			this.tbl_Page_2_Rear_btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tbl_Page_2_Rear_btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_Page_2_Rear_btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tbl_Page_2_Rear_btn.Size = new System.Drawing.Size(756, 198);
			this.tbl_Page_2_Rear_btn.TabIndex = 3;
			// 
			// LedCtrl_Rear
			// 
			this.LedCtrl_Rear.Color = System.Drawing.Color.WhiteSmoke;
			this.LedCtrl_Rear.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LedCtrl_Rear.Location = new System.Drawing.Point(101, NumRows);
			this.LedCtrl_Rear.Name = "LedCtrl_Rear";
			this.LedCtrl_Rear.On = false;
			this.LedCtrl_Rear.Order = 0;
			this.LedCtrl_Rear.Size = new System.Drawing.Size(553, 93);
			this.LedCtrl_Rear.TabIndex = 0;
			this.LedCtrl_Rear.Text = "ledCtrlWithText2";
			this.LedCtrl_Rear.TextColorOff = System.Drawing.Color.Black;
			this.LedCtrl_Rear.TextColorOn = System.Drawing.Color.Black;
			this.LedCtrl_Rear.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LedCtrl_Rear.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LedCtrl_Rear.TextOff = "REAR System";
			this.LedCtrl_Rear.TextOn = "REAR System";
			this.LedCtrl_Rear.StatusChange += new CustomCtrls.LedCtrlWithText.StatusChangeHandler(this.LedCtrl_RearStatusChange);
			// 
			// tbl_Page_2_Front_btn
			// 
			this.tbl_Page_2_Front_btn.ColumnCount = 3;
			this.tbl_Page_2_Front_btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.7451F));
			this.tbl_Page_2_Front_btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.5098F));
			this.tbl_Page_2_Front_btn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.7451F));
			this.tbl_Page_2_Front_btn.Controls.Add(this.LedCtrl_Front, 1, 1);
			this.tbl_Page_2_Front_btn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_Page_2_Front_btn.Location = new System.Drawing.Point(5, 5);
			this.tbl_Page_2_Front_btn.Name = "tbl_Page_2_Front_btn";
			this.tbl_Page_2_Front_btn.RowCount = 3;
			this.tbl_Page_2_Front_btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tbl_Page_2_Front_btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_Page_2_Front_btn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tbl_Page_2_Front_btn.Size = new System.Drawing.Size(756, 198);
			this.tbl_Page_2_Front_btn.TabIndex = 2;
			// 
			// LedCtrl_Front
			// 
			this.LedCtrl_Front.Color = System.Drawing.Color.WhiteSmoke;
			this.LedCtrl_Front.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LedCtrl_Front.Location = new System.Drawing.Point(99, 72);
			this.LedCtrl_Front.Name = "LedCtrl_Front";
			this.LedCtrl_Front.On = false;
			this.LedCtrl_Front.Order = 0;
			this.LedCtrl_Front.Size = new System.Drawing.Size(557, 93);
			this.LedCtrl_Front.TabIndex = 0;
			this.LedCtrl_Front.Text = "ledCtrlWithText1";
			this.LedCtrl_Front.TextColorOff = System.Drawing.Color.Black;
			this.LedCtrl_Front.TextColorOn = System.Drawing.Color.Black;
			this.LedCtrl_Front.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LedCtrl_Front.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LedCtrl_Front.TextOff = "FRONT System";
			this.LedCtrl_Front.TextOn = "FRONT System";
			this.LedCtrl_Front.StatusChange += new CustomCtrls.LedCtrlWithText.StatusChangeHandler(this.LedCtrl_FrontStatusChange);
			// 
			// tbl_5th_Page
			// 
			this.tbl_5th_Page.ColumnCount = 1;
			this.tbl_5th_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_5th_Page.Controls.Add(this.tableLayoutPanel13, 0, 0);
			this.tbl_5th_Page.Controls.Add(this.tbl_Page_5_main_ctrls, 0, 1);
			this.tbl_5th_Page.Location = new System.Drawing.Point(900, 8);
			this.tbl_5th_Page.Name = "tbl_5th_Page";
			this.tbl_5th_Page.RowCount = 3;
			this.tbl_5th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tbl_5th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_5th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tbl_5th_Page.Size = new System.Drawing.Size(784, 530);
			this.tbl_5th_Page.TabIndex = 188;
			this.tbl_5th_Page.Visible = false;
			// 
			// tableLayoutPanel13
			// 
			this.tableLayoutPanel13.ColumnCount = 3;
			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tableLayoutPanel13.Controls.Add(this.Page5_Label, 0, 0);
			this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			this.tableLayoutPanel13.RowCount = 1;
			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel13.Size = new System.Drawing.Size(778, 34);
			this.tableLayoutPanel13.TabIndex = 205;
			// 
			// Page5_Label
			// 
			this.Page5_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page5_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page5_Label.Location = new System.Drawing.Point(3, 0);
			this.Page5_Label.Name = "Page5_Label";
			this.Page5_Label.Size = new System.Drawing.Size(126, 34);
			this.Page5_Label.TabIndex = 0;
			this.Page5_Label.Text = "Page 6";
			this.Page5_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbl_Page_5_main_ctrls
			// 
			this.tbl_Page_5_main_ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
			this.tbl_Page_5_main_ctrls.ColumnCount = 1;
			this.tbl_Page_5_main_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_Page_5_main_ctrls.Controls.Add(this.Page5_Text, 0, 0);
			this.tbl_Page_5_main_ctrls.Controls.Add(this.tbl_Page_5_sub_main, 0, 1);
			this.tbl_Page_5_main_ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_Page_5_main_ctrls.Location = new System.Drawing.Point(3, 43);
			this.tbl_Page_5_main_ctrls.Name = "tbl_Page_5_main_ctrls";
			this.tbl_Page_5_main_ctrls.RowCount = 2;
			this.tbl_Page_5_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tbl_Page_5_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_Page_5_main_ctrls.Size = new System.Drawing.Size(778, 479);
			this.tbl_Page_5_main_ctrls.TabIndex = 184;
			// 
			// Page5_Text
			// 
			this.Page5_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page5_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page5_Text.Location = new System.Drawing.Point(6, 3);
			this.Page5_Text.Name = "Page5_Text";
			this.Page5_Text.Size = new System.Drawing.Size(766, 50);
			this.Page5_Text.TabIndex = 4;
			this.Page5_Text.Text = "ParkMaster volume and sensitivity adjustment";
			this.Page5_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbl_Page_5_sub_main
			// 
			this.tbl_Page_5_sub_main.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
			this.tbl_Page_5_sub_main.ColumnCount = 1;
			this.tbl_Page_5_sub_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_Page_5_sub_main.Controls.Add(this.tableLayoutPanel7, 0, 0);
			this.tbl_Page_5_sub_main.Controls.Add(this.tableLayoutPanel8, 0, 1);
			this.tbl_Page_5_sub_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_Page_5_sub_main.Location = new System.Drawing.Point(6, 59);
			this.tbl_Page_5_sub_main.Name = "tbl_Page_5_sub_main";
			this.tbl_Page_5_sub_main.RowCount = 2;
			this.tbl_Page_5_sub_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_Page_5_sub_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tbl_Page_5_sub_main.Size = new System.Drawing.Size(766, 414);
			this.tbl_Page_5_sub_main.TabIndex = 4;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 5;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tableLayoutPanel7.Controls.Add(this.ECU_Sound_vol_type_label, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.ECU_Sound_vol_val, 1, 1);
			this.tableLayoutPanel7.Controls.Add(this.Img_Spk, 3, 1);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(5, 5);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 3;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.195401F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.60919F));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.195401F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(756, 198);
			this.tableLayoutPanel7.TabIndex = 2;
			// 
			// Img_Spk
			// 
			this.Img_Spk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Img_Spk.Location = new System.Drawing.Point(532, 21);
			this.Img_Spk.Name = "Img_Spk";
			this.Img_Spk.Size = new System.Drawing.Size(183, 155);
			this.Img_Spk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Img_Spk.TabIndex = 48;
			this.Img_Spk.TabStop = false;
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 5;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
			this.tableLayoutPanel8.Controls.Add(this.Sensitivity_Label, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.Sensitivity_Selection, 1, 1);
			this.tableLayoutPanel8.Controls.Add(this.Img_Sensitivity, 3, 1);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(5, 211);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.RowCount = 3;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.195401F));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.45976F));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.34483F));
			this.tableLayoutPanel8.Size = new System.Drawing.Size(756, 198);
			this.tableLayoutPanel8.TabIndex = 3;
			// 
			// Sensitivity_Label
			// 
			this.Sensitivity_Label.BackColor = System.Drawing.Color.Transparent;
			this.Sensitivity_Label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Sensitivity_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sensitivity_Label.Location = new System.Drawing.Point(3, 18);
			this.Sensitivity_Label.Name = "Sensitivity_Label";
			this.Sensitivity_Label.Size = new System.Drawing.Size(183, 159);
			this.Sensitivity_Label.TabIndex = 48;
			this.Sensitivity_Label.Text = "Sensitivity";
			this.Sensitivity_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Sensitivity_Selection
			// 
			this.Sensitivity_Selection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Sensitivity_Selection.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Sensitivity_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Sensitivity_Selection.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Sensitivity_Selection.FormattingEnabled = true;
			this.Sensitivity_Selection.Items.AddRange(new object[] {
			"Low",
			"Medium",
			"High",
			"Custom"});
			this.Sensitivity_Selection.Location = new System.Drawing.Point(192, 81);
			this.Sensitivity_Selection.Name = "Sensitivity_Selection";
			this.Sensitivity_Selection.Size = new System.Drawing.Size(183, NumRows);
			this.Sensitivity_Selection.TabIndex = 49;
			this.Sensitivity_Selection.SelectionChangeCommitted += new System.EventHandler(this.Sensitivity_SelectionSelectionChangeCommitted);
			this.Sensitivity_Selection.DropDownClosed += new System.EventHandler(this.DropDownClosed);
			// 
			// Img_Sensitivity
			// 
			this.Img_Sensitivity.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Img_Sensitivity.Location = new System.Drawing.Point(532, 21);
			this.Img_Sensitivity.Name = "Img_Sensitivity";
			this.Img_Sensitivity.Size = new System.Drawing.Size(213, 153);
			this.Img_Sensitivity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Img_Sensitivity.TabIndex = 50;
			this.Img_Sensitivity.TabStop = false;
			// 
			// tlp_Current_Config_info
			// 
			this.tlp_Current_Config_info.ColumnCount = 3;
			this.tlp_Current_Config_info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tlp_Current_Config_info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlp_Current_Config_info.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tlp_Current_Config_info.Controls.Add(this.tlp_EE_version, 1, 0);
			this.tlp_Current_Config_info.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_Current_Config_info.Location = new System.Drawing.Point(6, 59);
			this.tlp_Current_Config_info.Name = "tlp_Current_Config_info";
			this.tlp_Current_Config_info.RowCount = 1;
			this.tlp_Current_Config_info.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_Current_Config_info.Size = new System.Drawing.Size(766, 36);
			this.tlp_Current_Config_info.TabIndex = 181;
			// 
			// tlp_EE_version
			// 
			this.tlp_EE_version.ColumnCount = 4;
			this.tlp_EE_version.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlp_EE_version.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlp_EE_version.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlp_EE_version.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlp_EE_version.Controls.Add(this.SWVerLabel, 0, 0);
			this.tlp_EE_version.Controls.Add(this.EEVer, 3, 0);
			this.tlp_EE_version.Controls.Add(this.EEVer_label, 2, 0);
			this.tlp_EE_version.Controls.Add(this.SWVer, 1, 0);
			this.tlp_EE_version.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_EE_version.Location = new System.Drawing.Point(271, 3);
			this.tlp_EE_version.Name = "tlp_EE_version";
			this.tlp_EE_version.RowCount = 1;
			this.tlp_EE_version.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_EE_version.Size = new System.Drawing.Size(223, 30);
			this.tlp_EE_version.TabIndex = 101;
			// 
			// tbl_1st_Page
			// 
			this.tbl_1st_Page.ColumnCount = 1;
			this.tbl_1st_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_1st_Page.Controls.Add(this.tableLayoutPanel10, 0, 0);
			this.tbl_1st_Page.Controls.Add(this.tbl_1st_Page_Ctrls, 0, 1);
			this.tbl_1st_Page.Location = new System.Drawing.Point(861, 68);
			this.tbl_1st_Page.Name = "tbl_1st_Page";
			this.tbl_1st_Page.RowCount = 3;
			this.tbl_1st_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tbl_1st_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_1st_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tbl_1st_Page.Size = new System.Drawing.Size(784, 530);
			this.tbl_1st_Page.TabIndex = 183;
			this.tbl_1st_Page.Visible = false;
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.ColumnCount = 3;
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.tableLayoutPanel10.Controls.Add(this.Page_1_label, 0, 0);
			this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.RowCount = 1;
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel10.Size = new System.Drawing.Size(778, 34);
			this.tableLayoutPanel10.TabIndex = 202;
			// 
			// Page_1_label
			// 
			this.Page_1_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page_1_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page_1_label.Location = new System.Drawing.Point(3, 0);
			this.Page_1_label.Name = "Page_1_label";
			this.Page_1_label.Size = new System.Drawing.Size(126, 34);
			this.Page_1_label.TabIndex = 0;
			this.Page_1_label.Text = "Page 2";
			this.Page_1_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbl_1st_Page_Ctrls
			// 
			this.tbl_1st_Page_Ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
			this.tbl_1st_Page_Ctrls.ColumnCount = 1;
			this.tbl_1st_Page_Ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_1st_Page_Ctrls.Controls.Add(this.tableLayoutPanel3, 0, 1);
			this.tbl_1st_Page_Ctrls.Controls.Add(this.Page1_Text_1stRow, 0, 0);
			this.tbl_1st_Page_Ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl_1st_Page_Ctrls.Location = new System.Drawing.Point(3, 43);
			this.tbl_1st_Page_Ctrls.Name = "tbl_1st_Page_Ctrls";
			this.tbl_1st_Page_Ctrls.RowCount = 2;
			this.tbl_1st_Page_Ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tbl_1st_Page_Ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tbl_1st_Page_Ctrls.Size = new System.Drawing.Size(778, 479);
			this.tbl_1st_Page_Ctrls.TabIndex = 184;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.49942F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.00116F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.49942F));
			this.tableLayoutPanel3.Controls.Add(this.Ind_Page_1_fileLoaded, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.LoadEE, 1, 9);
			this.tableLayoutPanel3.Controls.Add(this.LoadCFG4S, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.LoadCFG2S, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.LoadCFG3S, 1, 7);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 101);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = WM_SETREDRAW;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.141824F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.09585F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.972013F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.09585F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.972013F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.09585F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.141824F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.09585F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.141824F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.09585F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.151258F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(768, 373);
			this.tableLayoutPanel3.TabIndex = 3;
			// 
			// Ind_Page_1_fileLoaded
			// 
			this.Ind_Page_1_fileLoaded.Color = System.Drawing.Color.DarkGray;
			this.Ind_Page_1_fileLoaded.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Ind_Page_1_fileLoaded.FlatColor = false;
			this.Ind_Page_1_fileLoaded.Location = new System.Drawing.Point(137, 14);
			this.Ind_Page_1_fileLoaded.Name = "Ind_Page_1_fileLoaded";
			this.Ind_Page_1_fileLoaded.On = false;
			this.Ind_Page_1_fileLoaded.Order = 0;
			this.Ind_Page_1_fileLoaded.Size = new System.Drawing.Size(493, 50);
			this.Ind_Page_1_fileLoaded.TabIndex = 12;
			this.Ind_Page_1_fileLoaded.Text = "ledIndWithText1";
			this.Ind_Page_1_fileLoaded.TextColorOff = System.Drawing.Color.Black;
			this.Ind_Page_1_fileLoaded.TextColorOn = System.Drawing.Color.MidnightBlue;
			this.Ind_Page_1_fileLoaded.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ind_Page_1_fileLoaded.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Ind_Page_1_fileLoaded.TextOff = "Configuration from PC not loaded";
			this.Ind_Page_1_fileLoaded.TextOn = "Configuration from PC loaded";
			// 
			// LoadCFG4S
			// 
			this.LoadCFG4S.BackColor = System.Drawing.SystemColors.Window;
			this.LoadCFG4S.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LoadCFG4S.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LoadCFG4S.Image = ((System.Drawing.Image)(resources.GetObject("LoadCFG4S.Image")));
			this.LoadCFG4S.Location = new System.Drawing.Point(137, 170);
			this.LoadCFG4S.Name = "LoadCFG4S";
			this.LoadCFG4S.Size = new System.Drawing.Size(493, 50);
			this.LoadCFG4S.TabIndex = WM_PAINT;
			this.LoadCFG4S.Text = "  Load factory 4 sensors configuration              ";
			this.LoadCFG4S.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LoadCFG4S.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.LoadCFG4S.UseVisualStyleBackColor = false;
			this.LoadCFG4S.Click += new System.EventHandler(this.LoadCFG4SClick);
			// 
			// LoadCFG2S
			// 
			this.LoadCFG2S.BackColor = System.Drawing.SystemColors.Window;
			this.LoadCFG2S.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LoadCFG2S.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LoadCFG2S.Image = ((System.Drawing.Image)(resources.GetObject("LoadCFG2S.Image")));
			this.LoadCFG2S.Location = new System.Drawing.Point(137, 92);
			this.LoadCFG2S.Name = "LoadCFG2S";
			this.LoadCFG2S.Size = new System.Drawing.Size(493, 50);
			this.LoadCFG2S.TabIndex = 14;
			this.LoadCFG2S.Text = "  Load factory 2 sensors configuration              ";
			this.LoadCFG2S.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LoadCFG2S.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.LoadCFG2S.UseVisualStyleBackColor = false;
			this.LoadCFG2S.Click += new System.EventHandler(this.LoadCFG2SClick);
			// 
			// LoadCFG3S
			// 
			this.LoadCFG3S.BackColor = System.Drawing.SystemColors.Window;
			this.LoadCFG3S.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LoadCFG3S.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LoadCFG3S.Image = ((System.Drawing.Image)(resources.GetObject("LoadCFG3S.Image")));
			this.LoadCFG3S.Location = new System.Drawing.Point(137, 237);
			this.LoadCFG3S.Name = "LoadCFG3S";
			this.LoadCFG3S.Size = new System.Drawing.Size(493, 50);
			this.LoadCFG3S.TabIndex = 13;
			this.LoadCFG3S.Text = "  Load factory 3 sensors configuration              ";
			this.LoadCFG3S.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LoadCFG3S.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.LoadCFG3S.UseVisualStyleBackColor = false;
			this.LoadCFG3S.Visible = false;
			this.LoadCFG3S.Click += new System.EventHandler(this.LoadCFG3SClick);
			// 
			// Page1_Text_1stRow
			// 
			this.Page1_Text_1stRow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page1_Text_1stRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page1_Text_1stRow.Location = new System.Drawing.Point(5, 2);
			this.Page1_Text_1stRow.Name = "Page1_Text_1stRow";
			this.Page1_Text_1stRow.Size = new System.Drawing.Size(768, 94);
			this.Page1_Text_1stRow.TabIndex = 4;
			this.Page1_Text_1stRow.Text = "Upload configuration file to ParkMaster";
			this.Page1_Text_1stRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ReloadEE
			// 
			this.ReloadEE.BackColor = System.Drawing.SystemColors.Window;
			this.ReloadEE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReloadEE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ReloadEE.Image = ((System.Drawing.Image)(resources.GetObject("ReloadEE.Image")));
			this.ReloadEE.Location = new System.Drawing.Point(150, 218);
			this.ReloadEE.Name = "ReloadEE";
			this.ReloadEE.Size = new System.Drawing.Size(436, 55);
			this.ReloadEE.TabIndex = 16;
			this.ReloadEE.Text = "  Load configuration from ParkMaster       ";
			this.ReloadEE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ReloadEE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ReloadEE.UseVisualStyleBackColor = false;
			this.ReloadEE.Click += new System.EventHandler(this.ReloadEEClick);
			// 
			// tbl_3rd_Page
			// 
			this.tbl_3rd_Page.ColumnCount = 1;
			this.tbl_3rd_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_3rd_Page.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tbl_3rd_Page.Controls.Add(this.tbl_Page3_main_ctrls, 0, 1);
			this.tbl_3rd_Page.Location = new System.Drawing.Point(884, 61);
			this.tbl_3rd_Page.Name = "tbl_3rd_Page";
			this.tbl_3rd_Page.RowCount = 3;
			this.tbl_3rd_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tbl_3rd_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_3rd_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tbl_3rd_Page.Size = new System.Drawing.Size(784, 530);
			this.tbl_3rd_Page.TabIndex = 184;
			this.tbl_3rd_Page.Visible = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.52892F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.47108F));
			this.tableLayoutPanel1.Controls.Add(this.Page3_label, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 34);
			this.tableLayoutPanel1.TabIndex = 195;
			// 
			// Page3_label
			// 
			this.Page3_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Page3_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Page3_label.Location = new System.Drawing.Point(3, 0);
			this.Page3_label.Name = "Page3_label";
			this.Page3_label.Size = new System.Drawing.Size(122, 34);
			this.Page3_label.TabIndex = 0;
			this.Page3_label.Text = "Page 4";
			this.Page3_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbl_Page3_main_ctrls
			// 
			this.tbl_Page3_main_ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
			this.tbl_Page3_main_ctrls.ColumnCount = 1;
			this.tbl_Page3_main_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tbl_Page3_main_ctrls.Controls.Add(this.sensorsDistanceVisualization1, 0, 2);
		}
	}
}
