using System;
using System.Windows.Forms;
using System.Drawing;
using Sirius.BarCtrls;

namespace Sirius
{
    public partial class MainForm
    {
        // == PART 6: THIRD PAGE, FOURTH PAGE, SIXTH PAGE (sensor distances, zones, configuration saving) ==
        private void InitializeComponentPart6() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            tbl_Page3_main_ctrls.Controls.Add(this.Page3_Text, 0, 0);
            tbl_Page3_main_ctrls.Controls.Add(this.tbl_page3_sub_ctrl, 0, 1);
            tbl_Page3_main_ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
            tbl_Page3_main_ctrls.Location = new System.Drawing.Point(3, 43);
            tbl_Page3_main_ctrls.Name = "tbl_Page3_main_ctrls";
            tbl_Page3_main_ctrls.RowCount = 3;
            tbl_Page3_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tbl_Page3_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            tbl_Page3_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tbl_Page3_main_ctrls.Size = new System.Drawing.Size(778, 479);
            tbl_Page3_main_ctrls.TabIndex = 184;
            // 
            // sensorsDistanceVisualization1
            // 
            this.sensorsDistanceVisualization1.BumperDepth = 40D;
            this.sensorsDistanceVisualization1.BumperWidth = 160D;
            this.sensorsDistanceVisualization1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sensorsDistanceVisualization1.Front_BlindZone_S1_Dir = 25D;
            this.sensorsDistanceVisualization1.Front_BlindZone_S2_Dir = 25D;
            this.sensorsDistanceVisualization1.Front_BlindZone_S3_Dir = 25D;
            this.sensorsDistanceVisualization1.Front_BlindZone_S4_Dir = 25D;
            this.sensorsDistanceVisualization1.Front_Center_Curvature = 1D;
            this.sensorsDistanceVisualization1.Front_Distance_Center = 40D;
            this.sensorsDistanceVisualization1.Front_Distance_Side = 40D;
            this.sensorsDistanceVisualization1.Front_Dynamic_Center = 140D;
            this.sensorsDistanceVisualization1.Front_Dynamic_Side = 140D;
            this.sensorsDistanceVisualization1.Front_Fixed_Center = 100D;
            this.sensorsDistanceVisualization1.Front_Fixed_Side = 100D;
            this.sensorsDistanceVisualization1.Front_HazardZone_S1 = 40D;
            this.sensorsDistanceVisualization1.Front_HazardZone_S2 = 40D;
            this.sensorsDistanceVisualization1.Front_HazardZone_S3 = 40D;
            this.sensorsDistanceVisualization1.Front_HazardZone_S4 = 40D;
            this.sensorsDistanceVisualization1.Front_Side_Curvature = 5D;
            this.sensorsDistanceVisualization1.FrontRear = BumperVisualizationControls.SensorsDistanceVisualization.SystemMode.Front;
            this.sensorsDistanceVisualization1.Location = new System.Drawing.Point(7, 129);
            this.sensorsDistanceVisualization1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sensorsDistanceVisualization1.Meas_S1S1 = 255;
            this.sensorsDistanceVisualization1.Meas_S2S1 = 255;
            this.sensorsDistanceVisualization1.Meas_S2S2 = 255;
            this.sensorsDistanceVisualization1.Meas_S4S2 = 255;
            this.sensorsDistanceVisualization1.Meas_S4S4 = 255;
            this.sensorsDistanceVisualization1.Meas_S8S4 = 255;
            this.sensorsDistanceVisualization1.Meas_S8S8 = 255;
            this.sensorsDistanceVisualization1.Name = "sensorsDistanceVisualization1";
            this.sensorsDistanceVisualization1.NSensor = 4;
            this.sensorsDistanceVisualization1.Rear_BlindZone_S1_Dir = 25D;
            this.sensorsDistanceVisualization1.Rear_BlindZone_S2_Dir = 25D;
            this.sensorsDistanceVisualization1.Rear_BlindZone_S3_Dir = 25D;
            this.sensorsDistanceVisualization1.Rear_BlindZone_S4_Dir = 25D;
            this.sensorsDistanceVisualization1.Rear_Center_Curvature = 1D;
            this.sensorsDistanceVisualization1.Rear_Distance_Center = 40D;
            this.sensorsDistanceVisualization1.Rear_Distance_Side = 40D;
            this.sensorsDistanceVisualization1.Rear_Dynamic_Center = 140D;
            this.sensorsDistanceVisualization1.Rear_Dynamic_Side = 140D;
            this.sensorsDistanceVisualization1.Rear_Fixed_Center = 100D;
            this.sensorsDistanceVisualization1.Rear_Fixed_Side = 100D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_S1 = 40D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_S2 = 40D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_S3 = 40D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_S4 = 40D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_TB_S1 = 50D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_TB_S2 = 50D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_TB_S3 = 50D;
            this.sensorsDistanceVisualization1.Rear_HazardZone_TB_S4 = 50D;
            this.sensorsDistanceVisualization1.Rear_Side_Curvature = 5D;
            this.sensorsDistanceVisualization1.ShowZoneMode = BumperVisualizationControls.SensorsDistanceVisualization.ZoneVisualizationMode.None;
            this.sensorsDistanceVisualization1.Size = new System.Drawing.Size(764, 342);
            this.sensorsDistanceVisualization1.TabIndex = 195;
            this.sensorsDistanceVisualization1.TowBarPresent = false;
            this.sensorsDistanceVisualization1.user = true;
            this.sensorsDistanceVisualization1.bumperChanged += new EventHandler(this.SensorsDistanceVisualization1bumperChanged);
            //
            // Page3_Text
            //
            this.Page3_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Page3_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page3_Text.Location = new System.Drawing.Point(6, 3);
            this.Page3_Text.Name = "Page3_Text";
            this.Page3_Text.Size = new System.Drawing.Size(766, 50);
            this.Page3_Text.TabIndex = 4;
            this.Page3_Text.Text = "Sensors distance and bumper width";
            this.Page3_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbl_page3_sub_ctrl
            //
            tbl_page3_sub_ctrl.CellBorderStyle = TableLayoutPanelCellBorderStyle.OutsetPartial;
            tbl_page3_sub_ctrl.ColumnCount = 3;
            tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tbl_page3_sub_ctrl.Controls.Add(this.tbl_rear_central_ctrl, 0, 0);
            tbl_page3_sub_ctrl.Controls.Add(this.tbl_Rear_Side_ctrl, 2, 0);
            tbl_page3_sub_ctrl.Dock = DockStyle.Fill;
            tbl_page3_sub_ctrl.Location = new System.Drawing.Point(6, 59);
            tbl_page3_sub_ctrl.Name = "tbl_page3_sub_ctrl";
            tbl_page3_sub_ctrl.RowCount = 1;
            tbl_page3_sub_ctrl.RowStyles.Add(new RowStyle(SizeType.Percent,100F));
            tbl_page3_sub_ctrl.Size = new System.Drawing.Size(766, 59);
            tbl_page3_sub_ctrl.TabIndex = 196;
            //
            // tbl_rear_central_ctrl
            //
            this.tbl_rear_central_ctrl.ColumnCount = 2;
            this.tbl_rear_central_ctrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tbl_rear_central_ctrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tbl_rear_central_ctrl.Controls.Add(this.label5, 0, 0);
            this.tbl_rear_central_ctrl.Controls.Add(this.Dist_Rear_Center_par, 1, 0);
            this.tbl_rear_central_ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_rear_central_ctrl.Location = new System.Drawing.Point(6, 6);
            this.tbl_rear_central_ctrl.Name = "tbl_rear_central_ctrl";
            this.tbl_rear_central_ctrl.RowCount = 1;
            this.tbl_rear_central_ctrl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_rear_central_ctrl.Size = new System.Drawing.Size(295, 47);
            this.tbl_rear_central_ctrl.TabIndex = 187;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 47);
            this.label5.TabIndex = 14;
            this.label5.Text = "Central";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // tbl_Rear_Side_ctrl
            this.tbl_Rear_Side_ctrl.ColumnCount = 2;
            this.tbl_Rear_Side_ctrl.ColumnStyles.Add(
                new ColumnStyle(SizeType.Percent, 47F));
            this.tbl_Rear_Side_ctrl.ColumnStyles.Add(
                new ColumnStyle(SizeType.Percent, 53F));
            this.tbl_Rear_Side_ctrl.Controls.Add(this.Dist_Rear_Side_par, 1, 0);
            this.tbl_Rear_Side_ctrl.Controls.Add(this.Side_Distance_label, 0, 0);
            this.tbl_Rear_Side_ctrl.Dock = DockStyle.Fill;
            this.tbl_Rear_Side_ctrl.Location = new System.Drawing.Point(350, 6);
            this.tbl_Rear_Side_ctrl.Name = "tbl_Rear_Side_ctrl";
            this.tbl_Rear_Side_ctrl.RowCount = 1;
            this.tbl_Rear_Side_ctrl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl_Rear_Side_ctrl.Size = new System.Drawing.Size(410, 47);
            this.tbl_Rear_Side_ctrl.TabIndex = 186;
            // 
            // tbl_4th_Page
            // 
            this.tbl_4th_Page.ColumnCount = 1;
            this.tbl_4th_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_4th_Page.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tbl_4th_Page.Controls.Add(this.tbl_Page4_main_ctrls, 0, 1);
            this.tbl_4th_Page.Location = new System.Drawing.Point(872, 8);
            this.tbl_4th_Page.Name = "tbl_4th_Page";
            this.tbl_4th_Page.RowCount = 2;
            this.tbl_4th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbl_4th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_4th_Page.Size = new System.Drawing.Size(784, 530);
            this.tbl_4th_Page.TabIndex = 185;
            this.tbl_4th_Page.Visible = false;
            //
            // tableLayoutPanel6
            //
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.Controls.Add(this.Page4_Label, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(778, 34);
            this.tableLayoutPanel6.TabIndex = 205;
            //
            // Page4_Label
            //
            this.Page4_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Page4_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page4_Label.Location = new System.Drawing.Point(3, 0);
            this.Page4_Label.Name = "Page4_Label";
            this.Page4_Label.Size = new System.Drawing.Size(126, 34);
            this.Page4_Label.TabIndex = 0;
            this.Page4_Label.Text = "Page 5";
            this.Page4_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbl_Page4_main_ctrls
            //
            this.tbl_Page4_main_ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tbl_Page4_main_ctrls.ColumnCount = 1;
            this.tbl_Page4_main_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Page4_main_ctrls.Controls.Add(this.RangesTabPagesCtrl, 0, 1);
            this.tbl_Page4_main_ctrls.Controls.Add(this.Page4_Text, 0, 0);
            this.tbl_Page4_main_ctrls.Controls.Add(this.zoneVisualization1, 0, 2);
            this.tbl_Page4_main_ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_Page4_main_ctrls.Location = new System.Drawing.Point(3, 43);
            this.tbl_Page4_main_ctrls.Name = "tbl_Page4_main_ctrls";
            this.tbl_Page4_main_ctrls.RowCount = 3;
            this.tbl_Page4_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_Page4_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tbl_Page4_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Page4_main_ctrls.Size = new System.Drawing.Size(778, 484);
            this.tbl_Page4_main_ctrls.TabIndex = 184;
            //
            // RangesTabPagesCtrl
            //
            this.RangesTabPagesCtrl.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bevel;
            this.RangesTabPagesCtrl.Controls.Add(this.Blind_Dir_Range_Page);
            this.RangesTabPagesCtrl.Controls.Add(this.Dynamic_Range_Page);
            this.RangesTabPagesCtrl.Controls.Add(this.Hazard_Range_Page);
            this.RangesTabPagesCtrl.Controls.Add(this.Static_Range_Page);
            this.RangesTabPagesCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RangesTabPagesCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RangesTabPagesCtrl.HotTrack = true;
            this.RangesTabPagesCtrl.Location = new System.Drawing.Point(6, 59);
            this.RangesTabPagesCtrl.Name = "RangesTabPagesCtrl";
            this.RangesTabPagesCtrl.SelectedIndex = 1;
            this.RangesTabPagesCtrl.SelectedTabColor = System.Drawing.Color.Green;
            this.RangesTabPagesCtrl.SelectedTabFontStyle = System.Drawing.FontStyle.Bold;
            this.RangesTabPagesCtrl.Size = new System.Drawing.Size(766, NSamples);
            this.RangesTabPagesCtrl.TabColor = System.Drawing.SystemColors.Control;
            this.RangesTabPagesCtrl.TabIndex = 206;
            this.RangesTabPagesCtrl.UseVisualStyles = false;
            this.RangesTabPagesCtrl.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.RangesTabPagesCtrlSelectedIndexChanging);
            // 
            // Blind_Dir_Range_Page
            // 
            this.Blind_Dir_Range_Page.Controls.Add(this.tbl_RearWheelBlind);
            this.Blind_Dir_Range_Page.Location = new System.Drawing.Point(4, 25);
            this.Blind_Dir_Range_Page.Name = "Blind_Dir_Range_Page";
            this.Blind_Dir_Range_Page.Size = new System.Drawing.Size(758, 35);
            this.Blind_Dir_Range_Page.TabIndex = 5;
            this.Blind_Dir_Range_Page.Text = "Rear wheel blind";
            //
            // tbl_RearWheelBlind
            //
            this.tbl_RearWheelBlind.ColumnCount = 1;
            this.tbl_RearWheelBlind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl_RearWheelBlind.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl_RearWheelBlind.Controls.Add(this.groupBox2, 0, 1);
            this.tbl_RearWheelBlind.Controls.Add(this.groupBox1, 0, 0);
            this.tbl_RearWheelBlind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_RearWheelBlind.Location = new System.Drawing.Point(0, 0);
            this.tbl_RearWheelBlind.Margin = new System.Windows.Forms.Padding(0);
            this.tbl_RearWheelBlind.Name = "tbl_RearWheelBlind";
            this.tbl_RearWheelBlind.RowCount = 2;
            this.tbl_RearWheelBlind.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl_RearWheelBlind.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl_RearWheelBlind.Size = new System.Drawing.Size(758, 35);
            this.tbl_RearWheelBlind.TabIndex = 215;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.Blind_Rear_Dir_zone_panel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox2.Location = new System.Drawing.Point(3, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(752, 12);
            this.groupBox2.TabIndex = 216;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Blind";
            //
            // Blind_Rear_Dir_zone_panel
            //
            this.Blind_Rear_Dir_zone_panel.ColumnCount = 7;
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S3S2, 3, 0);
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S4S3, 5, 0);
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S3, 4, 0);
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S2, 2, 0);
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S4, 6, 0);
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S1, 0, 0);
            this.Blind_Rear_Dir_zone_panel.Controls.Add(this.Zone_Rear_Blind_S2S1, 1, 0);
            this.Blind_Rear_Dir_zone_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Blind_Rear_Dir_zone_panel.Location = new System.Drawing.Point(3, 18);
            this.Blind_Rear_Dir_zone_panel.Margin = new System.Windows.Forms.Padding(0);
            this.Blind_Rear_Dir_zone_panel.Name = "Blind_Rear_Dir_zone_panel";
            this.Blind_Rear_Dir_zone_panel.RowCount = 1;
            this.Blind_Rear_Dir_zone_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Blind_Rear_Dir_zone_panel.Size = new System.Drawing.Size(746, 0);
            this.Blind_Rear_Dir_zone_panel.TabIndex = 202;
            //
            // Zone_Rear_Blind_S3S2
            //
            this.Zone_Rear_Blind_S3S2.BaseTick = 1D;
            this.Zone_Rear_Blind_S3S2.DecimalNumber = 0;
            this.Zone_Rear_Blind_S3S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S3S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S3S2.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S3S2.LabelText = "S3S2";
            this.Zone_Rear_Blind_S3S2.Location = new System.Drawing.Point(322, 4);
            this.Zone_Rear_Blind_S3S2.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S3S2.MaxValue = 300D;
            this.Zone_Rear_Blind_S3S2.MinValue = 0D;
            this.Zone_Rear_Blind_S3S2.Name = "Zone_Rear_Blind_S3S2";
            this.Zone_Rear_Blind_S3S2.Offset = 0D;
            this.Zone_Rear_Blind_S3S2.Size = new System.Drawing.Size(98, 1);
            this.Zone_Rear_Blind_S3S2.TabIndex = 2;
            this.Zone_Rear_Blind_S3S2.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S3S2.Unit = "";
            this.Zone_Rear_Blind_S3S2.Value = 0D;
            this.Zone_Rear_Blind_S3S2.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S3S2CtrlValueChanged);
            //
            // Zone_Rear_Blind_S4S3
            //
            this.Zone_Rear_Blind_S4S3.BaseTick = 1D;
            this.Zone_Rear_Blind_S4S3.DecimalNumber = 0;
            this.Zone_Rear_Blind_S4S3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S4S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S4S3.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S4S3.LabelText = "S4S3";
            this.Zone_Rear_Blind_S4S3.Location = new System.Drawing.Point(534, 4);
            this.Zone_Rear_Blind_S4S3.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S4S3.MaxValue = 300D;
            this.Zone_Rear_Blind_S4S3.MinValue = 0D;
            this.Zone_Rear_Blind_S4S3.Name = "Zone_Rear_Blind_S4S3";
            this.Zone_Rear_Blind_S4S3.Offset = 0D;
            this.Zone_Rear_Blind_S4S3.Size = new System.Drawing.Size(98, 1);
            this.Zone_Rear_Blind_S4S3.TabIndex = 1;
            this.Zone_Rear_Blind_S4S3.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S4S3.Unit = "";
            this.Zone_Rear_Blind_S4S3.Value = 0D;
            this.Zone_Rear_Blind_S4S3.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S4S3CtrlValueChanged);
            //
            // Zone_Rear_Blind_S3
            //
            this.Zone_Rear_Blind_S3.BaseTick = 1D;
            this.Zone_Rear_Blind_S3.DecimalNumber = 0;
            this.Zone_Rear_Blind_S3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S3.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S3.LabelText = "S3";
            this.Zone_Rear_Blind_S3.Location = new System.Drawing.Point(428, 4);
            this.Zone_Rear_Blind_S3.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S3.MaxValue = 300D;
            this.Zone_Rear_Blind_S3.MinValue = 0D;
            this.Zone_Rear_Blind_S3.Name = "Zone_Rear_Blind_S3";
            this.Zone_Rear_Blind_S3.Offset = 0D;
            this.Zone_Rear_Blind_S3.Size = new System.Drawing.Size(98, 1);
            this.Zone_Rear_Blind_S3.TabIndex = 3;
            this.Zone_Rear_Blind_S3.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S3.Unit = "";
            this.Zone_Rear_Blind_S3.Value = 0D;
            this.Zone_Rear_Blind_S3.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S3CtrlValueChanged);
            //
            // Zone_Rear_Blind_S2
            //
            this.Zone_Rear_Blind_S2.BaseTick = 1D;
            this.Zone_Rear_Blind_S2.DecimalNumber = 0;
            this.Zone_Rear_Blind_S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S2.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S2.LabelText = "S2";
            this.Zone_Rear_Blind_S2.Location = new System.Drawing.Point(216, 4);
            this.Zone_Rear_Blind_S2.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S2.MaxValue = 300D;
            this.Zone_Rear_Blind_S2.MinValue = 0D;
            this.Zone_Rear_Blind_S2.Name = "Zone_Rear_Blind_S2";
            this.Zone_Rear_Blind_S2.Offset = 0D;
            this.Zone_Rear_Blind_S2.Size = new System.Drawing.Size(98, 1);
            this.Zone_Rear_Blind_S2.TabIndex = 2;
            this.Zone_Rear_Blind_S2.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S2.Unit = "";
            this.Zone_Rear_Blind_S2.Value = 0D;
            this.Zone_Rear_Blind_S2.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S2CtrlValueChanged);
            //
            // Zone_Rear_Blind_S4
            //
            this.Zone_Rear_Blind_S4.BaseTick = 1D;
            this.Zone_Rear_Blind_S4.DecimalNumber = 0;
            this.Zone_Rear_Blind_S4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S4.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S4.LabelText = "S4";
            this.Zone_Rear_Blind_S4.Location = new System.Drawing.Point(640, 4);
            this.Zone_Rear_Blind_S4.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S4.MaxValue = 300D;
            this.Zone_Rear_Blind_S4.MinValue = 0D;
            this.Zone_Rear_Blind_S4.Name = "Zone_Rear_Blind_S4";
            this.Zone_Rear_Blind_S4.Offset = 0D;
            this.Zone_Rear_Blind_S4.Size = new System.Drawing.Size(102, 1);
            this.Zone_Rear_Blind_S4.TabIndex = 1;
            this.Zone_Rear_Blind_S4.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S4.Unit = "";
            this.Zone_Rear_Blind_S4.Value = 0D;
            this.Zone_Rear_Blind_S4.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S4CtrlValueChanged);
            //
            // Zone_Rear_Blind_S1
            //
            this.Zone_Rear_Blind_S1.BaseTick = 1D;
            this.Zone_Rear_Blind_S1.DecimalNumber = 0;
            this.Zone_Rear_Blind_S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S1.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S1.LabelText = "S1";
            this.Zone_Rear_Blind_S1.Location = new System.Drawing.Point(4, 4);
            this.Zone_Rear_Blind_S1.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S1.MaxValue = 300D;
            this.Zone_Rear_Blind_S1.MinValue = 0D;
            this.Zone_Rear_Blind_S1.Name = "Zone_Rear_Blind_S1";
            this.Zone_Rear_Blind_S1.Offset = 0D;
            this.Zone_Rear_Blind_S1.Size = new System.Drawing.Size(98, 1);
            this.Zone_Rear_Blind_S1.TabIndex = 0;
            this.Zone_Rear_Blind_S1.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S1.Unit = "";
            this.Zone_Rear_Blind_S1.Value = 0D;
            this.Zone_Rear_Blind_S1.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S1CtrlValueChanged);
            //
            // Zone_Rear_Blind_S2S1
            //
            this.Zone_Rear_Blind_S2S1.BaseTick = 1D;
            this.Zone_Rear_Blind_S2S1.DecimalNumber = 0;
            this.Zone_Rear_Blind_S2S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Blind_S2S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_Blind_S2S1.LabelFontSize = 8F;
            this.Zone_Rear_Blind_S2S1.LabelText = "S2S1";
            this.Zone_Rear_Blind_S2S1.Location = new System.Drawing.Point(110, 4);
            this.Zone_Rear_Blind_S2S1.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_Blind_S2S1.MaxValue = 300D;
            this.Zone_Rear_Blind_S2S1.MinValue = 0D;
            this.Zone_Rear_Blind_S2S1.Name = "Zone_Rear_Blind_S2S1";
            this.Zone_Rear_Blind_S2S1.Offset = 0D;
            this.Zone_Rear_Blind_S2S1.Size = new System.Drawing.Size(98, 1);
            this.Zone_Rear_Blind_S2S1.TabIndex = 0;
            this.Zone_Rear_Blind_S2S1.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Blind_S2S1.Unit = "";
            this.Zone_Rear_Blind_S2S1.Value = 0D;
            this.Zone_Rear_Blind_S2S1.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Blind_S2S1CtrlValueChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.HazardTB_Range_Rear_Panel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, WM_SETREDRAW);
            this.groupBox1.TabIndex = 216;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hazard";
            //
            // HazardTB_Range_Rear_Panel
            //
            this.HazardTB_Range_Rear_Panel.ColumnCount = 4;
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,25F));
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardTB_Range_Rear_Panel.Controls.Add(this.Zone_Rear_HazardTB_S3, 2, 0);
            this.HazardTB_Range_Rear_Panel.Controls.Add(this.Zone_Rear_HazardTB_S1, 0, 0);
            this.HazardTB_Range_Rear_Panel.Controls.Add(this.Zone_Rear_HazardTB_S2, 1, 0);
            this.HazardTB_Range_Rear_Panel.Controls.Add(this.Zone_Rear_HazardTB_S4, 3, 0);
            this.HazardTB_Range_Rear_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HazardTB_Range_Rear_Panel.Location = new System.Drawing.Point(3, 18);
            this.HazardTB_Range_Rear_Panel.Margin = new System.Windows.Forms.Padding(0);
            this.HazardTB_Range_Rear_Panel.Name = "HazardTB_Range_Rear_Panel";
            this.HazardTB_Range_Rear_Panel.RowCount = 1;
            this.HazardTB_Range_Rear_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HazardTB_Range_Rear_Panel.Size = new System.Drawing.Size(746, 0);
            this.HazardTB_Range_Rear_Panel.TabIndex = 183;
            //
            // Zone_Rear_HazardTB_S3
            //
            this.Zone_Rear_HazardTB_S3.BaseTick = DistRes;
            this.Zone_Rear_HazardTB_S3.DecimalNumber = 1;
            this.Zone_Rear_HazardTB_S3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_HazardTB_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_HazardTB_S3.LabelFontSize = 9F;
            this.Zone_Rear_HazardTB_S3.LabelText = "S3";
            this.Zone_Rear_HazardTB_S3.Location = new System.Drawing.Point(376, 4);
            this.Zone_Rear_HazardTB_S3.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_HazardTB_S3.MaxValue = 300D;
            this.Zone_Rear_HazardTB_S3.MinValue = 0D;
            this.Zone_Rear_HazardTB_S3.Name = "Zone_Rear_HazardTB_S3";
            this.Zone_Rear_HazardTB_S3.Offset = 0D;
            this.Zone_Rear_HazardTB_S3.Size = new System.Drawing.Size(178, 1);
            this.Zone_Rear_HazardTB_S3.TabIndex = 3;
            this.Zone_Rear_HazardTB_S3.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_HazardTB_S3.Unit = "[cm]";
            this.Zone_Rear_HazardTB_S3.Value = 0D;
            this.Zone_Rear_HazardTB_S3.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_HazardTB_S3CtrlValueChanged);
            //
            // Zone_Rear_HazardTB_S1
            //
            this.Zone_Rear_HazardTB_S1.BaseTick = DistRes;
            this.Zone_Rear_HazardTB_S1.DecimalNumber = 1;
            this.Zone_Rear_HazardTB_S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_HazardTB_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_HazardTB_S1.LabelFontSize = 9F;
            this.Zone_Rear_HazardTB_S1.LabelText = "S1";
            this.Zone_Rear_HazardTB_S1.Location = new System.Drawing.Point(4, 4);
            this.Zone_Rear_HazardTB_S1.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_HazardTB_S1.MaxValue = 300D;
            this.Zone_Rear_HazardTB_S1.MinValue = 0D;
            this.Zone_Rear_HazardTB_S1.Name = "Zone_Rear_HazardTB_S1";
            this.Zone_Rear_HazardTB_S1.Offset = 0D;
            this.Zone_Rear_HazardTB_S1.Size = new System.Drawing.Size(178, 1);
            this.Zone_Rear_HazardTB_S1.TabIndex = 0;
            this.Zone_Rear_HazardTB_S1.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_HazardTB_S1.Unit = "[cm]";
            this.Zone_Rear_HazardTB_S1.Value = 0D;
            this.Zone_Rear_HazardTB_S1.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_HazardTB_S1CtrlValueChanged);
            //
            // Zone_Rear_HazardTB_S2
            //
            this.Zone_Rear_HazardTB_S2.BaseTick = DistRes;
            this.Zone_Rear_HazardTB_S2.DecimalNumber = 1;
            this.Zone_Rear_HazardTB_S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_HazardTB_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_HazardTB_S2.LabelFontSize = 9F;
            this.Zone_Rear_HazardTB_S2.LabelText = "S2";
            this.Zone_Rear_HazardTB_S2.Location = new System.Drawing.Point(190, 4);
            this.Zone_Rear_HazardTB_S2.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_HazardTB_S2.MaxValue = 300D;
            this.Zone_Rear_HazardTB_S2.MinValue = 0D;
            this.Zone_Rear_HazardTB_S2.Name = "Zone_Rear_HazardTB_S2";
            this.Zone_Rear_HazardTB_S2.Offset = 0D;
            this.Zone_Rear_HazardTB_S2.Size = new System.Drawing.Size(178, 1);
            this.Zone_Rear_HazardTB_S2.TabIndex = 2;
            this.Zone_Rear_HazardTB_S2.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_HazardTB_S2.Unit = "[cm]";
            this.Zone_Rear_HazardTB_S2.Value = 0D;
            this.Zone_Rear_HazardTB_S2.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_HazardTB_S2CtrlValueChanged);
            //
            // Zone_Rear_HazardTB_S4
            //
            this.Zone_Rear_HazardTB_S4.BaseTick = DistRes;
            this.Zone_Rear_HazardTB_S4.DecimalNumber = 1;
            this.Zone_Rear_HazardTB_S4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_HazardTB_S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Zone_Rear_HazardTB_S4.LabelFontSize = 9F;
            this.Zone_Rear_HazardTB_S4.LabelText = " S4";
            this.Zone_Rear_HazardTB_S4.Location = new System.Drawing.Point(562, 4);
            this.Zone_Rear_HazardTB_S4.Margin = new System.Windows.Forms.Padding(4);
            this.Zone_Rear_HazardTB_S4.MaxValue = 300D;
            this.Zone_Rear_HazardTB_S4.MinValue = 0D;
            this.Zone_Rear_HazardTB_S4.Name = "Zone_Rear_HazardTB_S4";
            this.Zone_Rear_HazardTB_S4.Offset = 0D;
            this.Zone_Rear_HazardTB_S4.Size = new System.Drawing.Size(180, 1);
            this.Zone_Rear_HazardTB_S4.TabIndex = 1;
            this.Zone_Rear_HazardTB_S4.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_HazardTB_S4.Unit = "[cm]";
            this.Zone_Rear_HazardTB_S4.Value = 0D;
            this.Zone_Rear_HazardTB_S4.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_HazardTB_S4CtrlValueChanged);
            //
            // Dynamic_Range_Page
            //
            this.Dynamic_Range_Page.Location = new System.Drawing.Point(4, 25);
            this.Dynamic_Range_Page.Name = "Dynamic_Range_Page";
            this.Dynamic_Range_Page.Size = new System.Drawing.Size(758, 35);
            this.Dynamic_Range_Page.TabIndex = 0;
            this.Dynamic_Range_Page.Text = "Dynamic";
            // 
            // Hazard_Range_Page
            // 
            this.Hazard_Range_Page.Location = new System.Drawing.Point(4, 25);
            this.Hazard_Range_Page.Name = "Hazard_Range_Page";
            this.Hazard_Range_Page.Size = new System.Drawing.Size(758, 35);
            this.Hazard_Range_Page.TabIndex = 3;
            this.Hazard_Range_Page.Text = "Hazard";
            // 
            // Static_Range_Page
            // 
            this.Static_Range_Page.Location = new System.Drawing.Point(4, 25);
            this.Static_Range_Page.Name = "Static_Range_Page";
            this.Static_Range_Page.Size = new System.Drawing.Size(758, 35);
            this.Static_Range_Page.TabIndex = 1;
            this.Static_Range_Page.Text = "Static";

            // Page4_Text
            //
            this.Page4_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Page4_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page4_Text.Location = new System.Drawing.Point(6, 3);
            this.Page4_Text.Name = "Page4_Text";
            this.Page4_Text.Size = new System.Drawing.Size(766, 50);
            this.Page4_Text.TabIndex = 4;
            this.Page4_Text.Text = "ParkMaster zones";
            this.Page4_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // zoneVisualization1
            //
            this.zoneVisualization1.BumperDepth = 40D;
            this.zoneVisualization1.BumperWidth = 160D;
            this.zoneVisualization1.CurrentZone = BumperVisualizationControls.ZoneVisualization.SelectedZone.Dynamic;
            this.zoneVisualization1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoneVisualization1.Front_BlindZone_S1_Dir = 25D;
            this.zoneVisualization1.Front_BlindZone_S2_Dir = 25D;
            this.zoneVisualization1.Front_BlindZone_S2S1_InDir = 25D;
            this.zoneVisualization1.Front_BlindZone_S3_Dir = 25D;
            this.zoneVisualization1.Front_BlindZone_S3S2_InDir = 25D;
            this.zoneVisualization1.Front_BlindZone_S4_Dir = 25D;
            this.zoneVisualization1.Front_BlindZone_S4S3_InDir = 25D;
            this.zoneVisualization1.Front_Center_Curvature = 1D;
            this.zoneVisualization1.Front_Distance_Center = 40D;
            this.zoneVisualization1.Front_Distance_Side = 40D;
            this.zoneVisualization1.Front_Dynamic_Center = 140D;
            this.zoneVisualization1.Front_Dynamic_Side = 140D;
            this.zoneVisualization1.Front_Fixed_Center = 100D;
            this.zoneVisualization1.Front_Fixed_Side = 100D;
            this.zoneVisualization1.Front_HazardZone_S1 = 40D;
            this.zoneVisualization1.Front_HazardZone_S2 = 40D;
            this.zoneVisualization1.Front_HazardZone_S3 = 40D;
            this.zoneVisualization1.Front_HazardZone_S4 = 40D;
            this.zoneVisualization1.Front_Side_Curvature = 5D;
            this.zoneVisualization1.FrontRear = BumperVisualizationControls.ZoneVisualization.SystemMode.Front;
            this.zoneVisualization1.Location = new System.Drawing.Point(7, 134);
            this.zoneVisualization1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.zoneVisualization1.Meas_S1S1 = 255;
            this.zoneVisualization1.Meas_S2S1 = 255;
            this.zoneVisualization1.Meas_S2S2 = 255;
            this.zoneVisualization1.Meas_S4S2 = 255;
            this.zoneVisualization1.Meas_S4S4 = 255;
            this.zoneVisualization1.Meas_S8S4 = 255;
            this.zoneVisualization1.Meas_S8S8 = 255;
            this.zoneVisualization1.Name = "zoneVisualization1";
            this.zoneVisualization1.NSensor = 4;
            this.zoneVisualization1.Rear_BlindZone_S1_Dir = 25D;
            this.zoneVisualization1.Rear_BlindZone_S2_Dir = 25D;
            this.zoneVisualization1.Rear_BlindZone_S2S1_InDir = 25D;
            this.zoneVisualization1.Rear_BlindZone_S3_Dir = 25D;
            this.zoneVisualization1.Rear_BlindZone_S3S2_InDir = 25D;
            this.zoneVisualization1.Rear_BlindZone_S4_Dir = 25D;
            this.zoneVisualization1.Rear_BlindZone_S4S3_InDir = 25D;
            this.zoneVisualization1.Rear_Center_Curvature = 1D;
            this.zoneVisualization1.Rear_Distance_Center = 40D;
            this.zoneVisualization1.Rear_Distance_Side = 40D;
            this.zoneVisualization1.Rear_Dynamic_Center = 140D;
            this.zoneVisualization1.Rear_Dynamic_Side = 140D;
            this.zoneVisualization1.Rear_Fixed_Center = 100D;
            this.zoneVisualization1.Rear_Fixed_Side = 100D;
            this.zoneVisualization1.Rear_HazardZone_S1 = 40D;
            this.zoneVisualization1.Rear_HazardZone_S2 = 40D;
            this.zoneVisualization1.Rear_HazardZone_S3 = 40D;
            this.zoneVisualization1.Rear_HazardZone_S4 = 40D;
            this.zoneVisualization1.Rear_HazardZone_TB_S1 = 50D;
            this.zoneVisualization1.Rear_HazardZone_TB_S2 = 50D;
            this.zoneVisualization1.Rear_HazardZone_TB_S3 = 50D;
            this.zoneVisualization1.Rear_HazardZone_TB_S4 = 50D;
            this.zoneVisualization1.Rear_Side_Curvature = 5D;
            this.zoneVisualization1.SensorDistance = BumperVisualizationControls.ZoneVisualization.SensorDistanceType.Side;
            this.zoneVisualization1.ShowBlindZone = false;
            this.zoneVisualization1.ShowZoneMode = BumperVisualizationControls.ZoneVisualization.ZoneVisualizationMode.Fill;
            this.zoneVisualization1.Size = new System.Drawing.Size(764, 342);
            this.zoneVisualization1.TabIndex = 5;
            this.zoneVisualization1.TowBarPresent = false;
            this.zoneVisualization1.user = true;
            //
            // HazardRange_Rear_Panel
            //
            this.HazardRange_Rear_Panel.ColumnCount = 4;
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.HazardRange_Rear_Panel.Controls.Add(this.Zone_Rear_Hazard_S3, 0, 0);
            this.HazardRange_Rear_Panel.Controls.Add(this.Zone_Rear_Hazard_S2, 0, 0);
            this.HazardRange_Rear_Panel.Controls.Add(this.Zone_Rear_Hazard_S4, 1, 0);
            this.HazardRange_Rear_Panel.Controls.Add(this.Zone_Rear_Hazard_S1, 0, 0);
            this.HazardRange_Rear_Panel.Location = new System.Drawing.Point(1012, 831);
            this.HazardRange_Rear_Panel.Name = "HazardRange_Rear_Panel";
            this.HazardRange_Rear_Panel.RowCount = 1;
            this.HazardRange_Rear_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.HazardRange_Rear_Panel.Size = new System.Drawing.Size(221, 24);
            this.HazardRange_Rear_Panel.TabIndex = 182;
            this.HazardRange_Rear_Panel.Visible = false;
            //
            // Zone_Rear_Hazard_S3
            //
            this.Zone_Rear_Hazard_S3.BaseTick = DistRes;
            this.Zone_Rear_Hazard_S3.DecimalNumber = 1;
            this.Zone_Rear_Hazard_S3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Hazard_S3.LabelFontSize = 9F;
            this.Zone_Rear_Hazard_S3.LabelText = "S3";
            this.Zone_Rear_Hazard_S3.Location = new System.Drawing.Point(114, 5);
            this.Zone_Rear_Hazard_S3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Zone_Rear_Hazard_S3.MaxValue = 300D;
            this.Zone_Rear_Hazard_S3.MinValue = 0D;
            this.Zone_Rear_Hazard_S3.Name = "Zone_Rear_Hazard_S3";
            this.Zone_Rear_Hazard_S3.Offset = 0D;
            this.Zone_Rear_Hazard_S3.Size = new System.Drawing.Size(47, 14);
            this.Zone_Rear_Hazard_S3.TabIndex = 3;
            this.Zone_Rear_Hazard_S3.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Hazard_S3.Unit = "[cm]";
            this.Zone_Rear_Hazard_S3.Value = 0D;
            this.Zone_Rear_Hazard_S3.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Hazard_S3CtrlValueChanged);
            //
            // Zone_Rear_Hazard_S2
            //
            this.Zone_Rear_Hazard_S2.BaseTick = DistRes;
            this.Zone_Rear_Hazard_S2.DecimalNumber = 1;
            this.Zone_Rear_Hazard_S2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Hazard_S2.LabelFontSize = 9F;
            this.Zone_Rear_Hazard_S2.LabelText = "S2";
            this.Zone_Rear_Hazard_S2.Location = new System.Drawing.Point(59, 5);
            this.Zone_Rear_Hazard_S2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Zone_Rear_Hazard_S2.MaxValue = 300D;
            this.Zone_Rear_Hazard_S2.MinValue = 0D;
            this.Zone_Rear_Hazard_S2.Name = "Zone_Rear_Hazard_S2";
            this.Zone_Rear_Hazard_S2.Offset = 0D;
            this.Zone_Rear_Hazard_S2.Size = new System.Drawing.Size(47, 14);
            this.Zone_Rear_Hazard_S2.TabIndex = 2;
            this.Zone_Rear_Hazard_S2.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Hazard_S2.Unit = "[cm]";
            this.Zone_Rear_Hazard_S2.Value = 0D;
            this.Zone_Rear_Hazard_S2.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Hazard_S2CtrlValueChanged);
            //
            // Zone_Rear_Hazard_S4
            //
            this.Zone_Rear_Hazard_S4.BaseTick = DistRes;
            this.Zone_Rear_Hazard_S4.DecimalNumber = 1;
            this.Zone_Rear_Hazard_S4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Hazard_S4.LabelFontSize = 9F;
            this.Zone_Rear_Hazard_S4.LabelText = "S4";
            this.Zone_Rear_Hazard_S4.Location = new System.Drawing.Point(169, 5);
            this.Zone_Rear_Hazard_S4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Zone_Rear_Hazard_S4.MaxValue = 300D;
            this.Zone_Rear_Hazard_S4.MinValue = 0D;
            this.Zone_Rear_Hazard_S4.Name = "Zone_Rear_Hazard_S4";
            this.Zone_Rear_Hazard_S4.Offset = 0D;
            this.Zone_Rear_Hazard_S4.Size = new System.Drawing.Size(48, 14);
            this.Zone_Rear_Hazard_S4.TabIndex = 1;
            this.Zone_Rear_Hazard_S4.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Hazard_S4.Unit = "[cm]";
            this.Zone_Rear_Hazard_S4.Value = 0D;
            this.Zone_Rear_Hazard_S4.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Hazard_S4CtrlValueChanged);
            //
            // Zone_Rear_Hazard_S1
            //
            this.Zone_Rear_Hazard_S1.BaseTick = DistRes;
            this.Zone_Rear_Hazard_S1.DecimalNumber = 1;
            this.Zone_Rear_Hazard_S1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zone_Rear_Hazard_S1.LabelFontSize = 9F;
            this.Zone_Rear_Hazard_S1.LabelText = "S1";
            this.Zone_Rear_Hazard_S1.Location = new System.Drawing.Point(4, 5);
            this.Zone_Rear_Hazard_S1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Zone_Rear_Hazard_S1.MaxValue = 300D;
            this.Zone_Rear_Hazard_S1.MinValue = 0D;
            this.Zone_Rear_Hazard_S1.Name = "Zone_Rear_Hazard_S1";
            this.Zone_Rear_Hazard_S1.Offset = 0D;
            this.Zone_Rear_Hazard_S1.Size = new System.Drawing.Size(47, 14);
            this.Zone_Rear_Hazard_S1.TabIndex = 0;
            this.Zone_Rear_Hazard_S1.TextBold = System.Drawing.FontStyle.Regular;
            this.Zone_Rear_Hazard_S1.Unit = "[cm]";
            this.Zone_Rear_Hazard_S1.Value = 0D;
            this.Zone_Rear_Hazard_S1.CtrlValueChanged += new System.EventHandler<UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs>(this.Zone_Rear_Hazard_S1CtrlValueChanged);
            //
            // ActivationByOdometer
            //
            this.ActivationByOdometer.Color = System.Drawing.Color.DarkGray;
            this.ActivationByOdometer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActivationByOdometer.Location = new System.Drawing.Point(156, 255);
            this.ActivationByOdometer.Name = "ActivationByOdometer";
            this.ActivationByOdometer.On = false;
            this.ActivationByOdometer.Order = 0;
            this.ActivationByOdometer.Size = new System.Drawing.Size(454, 62);
            this.ActivationByOdometer.TabIndex = 0;
            this.ActivationByOdometer.Text = "ledCtrlWithText1";
            this.ActivationByOdometer.TextColorOff = System.Drawing.Color.Black;
            this.ActivationByOdometer.TextColorOn = System.Drawing.SystemColors.Desktop;
            this.ActivationByOdometer.TextFontOff = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActivationByOdometer.TextFontOn = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActivationByOdometer.TextOff = "Activation by odometer Disabled";
            this.ActivationByOdometer.TextOn = "Activation by odometer Enabled";
            this.ActivationByOdometer.StatusChange += new CustomCtrls.LedCtrlWithText.StatusChangeHandler(this.ActivationByOdometerStatusChange);
            
            //
            // tbl_6th_Page
            //
            this.tbl_6th_Page.ColumnCount = 1;
            this.tbl_6th_Page.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_6th_Page.Controls.Add(this.tableLayoutPanel12, 0, 0);
            this.tbl_6th_Page.Controls.Add(this.tbl_Page_6_main_ctrls, 0, 1);
            this.tbl_6th_Page.Location = new System.Drawing.Point(881, 13);
            this.tbl_6th_Page.Name = "tbl_6th_Page";
            this.tbl_6th_Page.RowCount = 2;
            this.tbl_6th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tbl_6th_Page.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_6th_Page.Size = new System.Drawing.Size(784, 530);
            this.tbl_6th_Page.TabIndex = 189;
            this.tbl_6th_Page.Visible = false;
            //
            // tableLayoutPanel12
            //
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel12.Controls.Add(this.Page6_label, 0, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(778, 34);
            this.tableLayoutPanel12.TabIndex = 204;
            //
            // Page6_label
            //
            this.Page6_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Page6_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Page6_label.Location = new System.Drawing.Point(3, 0);
            this.Page6_label.Name = "Page6_label";
            this.Page6_label.Size = new System.Drawing.Size(126, 34);
            this.Page6_label.TabIndex = 0;
            this.Page6_label.Text = "Page 8";
            this.Page6_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tbl_Page_6_main_ctrls
            //
            this.tbl_Page_6_main_ctrls.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tbl_Page_6_main_ctrls.ColumnCount = 1;
            this.tbl_Page_6_main_ctrls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Page_6_main_ctrls.Controls.Add(this.label4, 0, 0);
            this.tbl_Page_6_main_ctrls.Controls.Add(this.tbl_Page6_SaveCfg_uploadECU, 0, 3);
            this.tbl_Page_6_main_ctrls.Controls.Add(this.tlp_Current_Config_info, 0, 1);
            this.tbl_Page_6_main_ctrls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl_Page_6_main_ctrls.Location = new System.Drawing.Point(3, 43);
            this.tbl_Page_6_main_ctrls.Name = "tbl_Page_6_main_ctrls";
            this.tbl_Page_6_main_ctrls.RowCount = 4;
            this.tbl_Page_6_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tbl_Page_6_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tbl_Page_6_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Page_6_main_ctrls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tbl_Page_6_main_ctrls.Size = new System.Drawing.Size(778, 484);
            this.tbl_Page_6_main_ctrls.TabIndex = 184;
            //
            // label4
            //
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(766, 50);
            this.label4.TabIndex = 5;
            this.label4.Text = "ParkMaster configuration";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // tbl_Page6_SaveCfg_uploadECU
            //
            this.tbl_Page6_SaveCfg_uploadECU.ColumnCount = 5;
            this.tbl_Page6_SaveCfg_uploadECU.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.5F));
            this.tbl_Page6_SaveCfg_uploadECU.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            this.tbl_Page6_SaveCfg_uploadECU.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1F));
            this.tbl_Page6_SaveCfg_uploadECU.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53F));
            this.tbl_Page6_SaveCfg_uploadECU.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.5F));
            this.tbl_Page6_SaveCfg_uploadECU.Controls.Add(this.btn_saveCfg, 1, 0);
            this.tbl_Page6_SaveCfg_uploadECU.Controls.Add(this.btn_upload, 3, 0);
            this.tbl_Page6_SaveCfg_uploadECU.Dock = DockStyle.Fill;
            this.tbl_Page6_SaveCfg_uploadECU.Location = new System.Drawing.Point(6, 430);
            this.tbl_Page6_SaveCfg_uploadECU.Name = "tbl_Page6_SaveCfg_uploadECU";
            this.tbl_Page6_SaveCfg_uploadECU.RowCount = 1;
            this.tbl_Page6_SaveCfg_uploadECU.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl_Page6_SaveCfg_uploadECU.Size = new System.Drawing.Size(766, 48);
            this.tbl_Page6_SaveCfg_uploadECU.TabIndex = 1;            
            //
            // btn_saveCfg
            //
            this.btn_saveCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_saveCfg.BackColor = System.Drawing.SystemColors.Window;
            this.btn_saveCfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_saveCfg.Image = ((System.Drawing.Image)(resources.GetObject("btn_saveCfg.Image")));
            this.btn_saveCfg.Location = new System.Drawing.Point(6, 3);
            this.btn_saveCfg.Name = "btn_saveCfg";
            this.btn_saveCfg.Size = new System.Drawing.Size(338, 41);
            this.btn_saveCfg.TabIndex = 0;
            this.btn_saveCfg.Text = "Save configuration to PC";
            this.btn_saveCfg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_saveCfg.UseVisualStyleBackColor = false;
            this.btn_saveCfg.Click += new System.EventHandler(this.SaveEEClick);
            //
            // btn_upload
            //
            this.btn_upload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_upload.BackColor = System.Drawing.SystemColors.Window;
            this.btn_upload.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_upload.Image = ((System.Drawing.Image)(resources.GetObject("btn_upload.Image")));
            this.btn_upload.Location = new System.Drawing.Point(357, 3);
            this.btn_upload.Name = "btn_upload";
            this.btn_upload.Size = new System.Drawing.Size(399, 41);
            this.btn_upload.TabIndex = 1;
            this.btn_upload.Text = " Save configuration to ParkMaster";
       }
    }
}
