/*
 * Rebuilds the range-settings page for the current sensor count and front or rear mode, and feeds
 * its values into the zone visualization. It first copies bumper geometry from the distance
 * visualization, picks the highlighted zone from the selected range tab and draws once. It then
 * resets every label and column layout to the four-sensor default. The switch on
 * SystemSensorNumber places the front or rear panels on the range tabs and narrows labels and
 * columns for three or two sensors. Finally it turns side and blind-zone control values into
 * offsets, maxima and visualization distances, and draws again.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Sirius.BarCtrls;

namespace Sirius
{
    public partial class MainForm : Form
    {
        #region Private Members
        /// <summary>
        /// Redraw visualization for page 4.
        /// </summary>
        private void RedrawPage4()
        {
            // The flag stays false through the geometry copy, the handler calls and the whole
            // switch below, and returns to true only after the switch. Code that reads it sees
            // false while these controls are rebuilt and true for the offset and maximum updates
            // at the end.
            this.user = false;

            // The cast converts between two separate enum types by their underlying number, so a
            // mode keeps its meaning only while both enums give it the same number.
            this.zoneVisualization1.FrontRear = (BumperVisualizationControls.ZoneVisualization.SystemMode)this.sensorsDistanceVisualization1.FrontRear;
            // Center and side distances, bumper depth and width are copied as they stand, so the
            // visualization draws the same bumper shape that the distance page holds.
            this.zoneVisualization1.Rear_Distance_Center = this.sensorsDistanceVisualization1.Rear_Distance_Center;
            this.zoneVisualization1.Rear_Distance_Side = this.sensorsDistanceVisualization1.Rear_Distance_Side;
            this.zoneVisualization1.Front_Distance_Center = this.sensorsDistanceVisualization1.Front_Distance_Center;
            this.zoneVisualization1.Front_Distance_Side = this.sensorsDistanceVisualization1.Front_Distance_Side;
            this.zoneVisualization1.BumperDepth = this.sensorsDistanceVisualization1.BumperDepth;
            this.zoneVisualization1.BumperWidth = this.sensorsDistanceVisualization1.BumperWidth;

            // NSensor takes the configured count. All four front blind-zone directions are zeroed
            // on every redraw, so front blind values from an earlier pass are not drawn.
            this.zoneVisualization1.NSensor = this.SystemSensorNumber;
            this.zoneVisualization1.Front_BlindZone_S1_Dir = 0;
            this.zoneVisualization1.Front_BlindZone_S2_Dir = 0;
            this.zoneVisualization1.Front_BlindZone_S3_Dir = 0;
            this.zoneVisualization1.Front_BlindZone_S4_Dir = 0;

            // The highlighted zone follows the tab in front: Dynamic for the dynamic tab, Static
            // for the static tab, and Other for any other tab, including the hazard and blind tabs
            // or no selection.
            if (this.RangesTabPagesCtrl.SelectedTab == this.Dynamic_Range_Page)
            {
                this.zoneVisualization1.CurrentZone = BumperVisualizationControls.ZoneVisualization.SelectedZone.Dynamic;
            }
            else if (this.RangesTabPagesCtrl.SelectedTab == this.Static_Range_Page)
            {
                this.zoneVisualization1.CurrentZone = BumperVisualizationControls.ZoneVisualization.SelectedZone.Static;
            }
            else
            {
                this.zoneVisualization1.CurrentZone = BumperVisualizationControls.ZoneVisualization.SelectedZone.Other;
            }

            // The first draw uses the copied geometry and the zone choice. SideZoneOffset is read
            // from the visualization only after this call, further down, and the second draw at
            // the end picks up the side and blind values.
            this.zoneVisualization1.redrawGraph();

            // Visualization of all sensors (even when sensors number == 4.
            this.Zone_Rear_Hazard_S2.Visible = true;
            // Everything from here to the handler calls is the four-sensor layout. The switch only
            // overwrites labels and widths for three and two sensors, so this reset must come
            // first, or going from fewer sensors back to four would keep labels such as S3.
            this.Zone_Rear_Hazard_S3.Visible = true;
            this.Zone_Rear_Hazard_S4.LabelText = "S4";

            this.Zone_Rear_HazardTB_S2.Visible = true;
            this.Zone_Rear_HazardTB_S3.Visible = true;
            this.Zone_Rear_HazardTB_S4.LabelText = "S4";


            this.Zone_Rear_Blind_S2.Visible = true;
            this.Zone_Rear_Blind_S3.Visible = true;
            this.Zone_Rear_Blind_S4.LabelText = "S4";

            this.Zone_Front_Hazard_S2.Visible = true;
            this.Zone_Front_Hazard_S3.Visible = true;
            this.Zone_Front_Hazard_S4.LabelText = "S4";

            // Both blind pair controls are shown and named for four sensors. The three-sensor rear
            // case later renames S4S3 to S3S2, and the two-sensor rear case renames S3S2 to S2S1.
            this.Zone_Rear_Blind_S4S3.Visible = true;
            this.Zone_Rear_Blind_S3S2.Visible = true;
            this.Zone_Rear_Blind_S3S2.LabelText = "S3S2";
            this.Zone_Rear_Blind_S4S3.LabelText = "S4S3";
            // Column styles are cleared before adding because Add appends. Without the clear, each
            // redraw would stack four or seven more styles onto the panel.
            this.HazardRange_Front_Panel.ColumnStyles.Clear();
            this.HazardRange_Rear_Panel.ColumnStyles.Clear();
            this.HazardRange_Front_Panel.ColumnStyles.Clear();
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Clear();
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Clear();

            // Four columns of 25 percent each split the hazard panel into equal parts that add up
            // to 100 percent.
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));

            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));

            this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));

            // Seven columns of 14.28571 percent, which is 100 divided by 7, share the blind-zone
            // panel evenly; the three- and two-sensor rear cases replace them.
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));
            this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)14.28571));

            // Emptying the three range pages means each ends up holding only the one panel the
            // switch adds, front or rear, rather than both after a mode change. With a sensor
            // count outside 2 to 4 the switch adds nothing, and the pages stay empty.
            Static_Range_Page.Controls.Clear();
            Dynamic_Range_Page.Controls.Clear();
            Hazard_Range_Page.Controls.Clear();

            // Each value change handler runs once with the value the control holds, for its side
            // effects; the value itself is left as it is (a step up and down would lose a step at
            // the maximum).
            this.Zone_Rear_Hazard_S4CtrlValueChanged(this.Zone_Rear_Hazard_S4, new UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs(this.Zone_Rear_Hazard_S4.Value));
            // These calls run while the user flag is false, before the switch relabels controls
            // and before the hazard maxima are changed further down. The handlers therefore see
            // the four-sensor labels and the maxima from the last pass.
            this.Zone_Front_Hazard_S4CtrlValueChanged(this.Zone_Front_Hazard_S4, new UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs(this.Zone_Front_Hazard_S4.Value));
            this.Zone_Rear_Hazard_S1CtrlValueChanged(this.Zone_Rear_Hazard_S1, new UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs(this.Zone_Rear_Hazard_S1.Value)); //Cache variables have to be complete
            this.Zone_Front_Hazard_S1CtrlValueChanged(this.Zone_Front_Hazard_S1, new UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs(this.Zone_Front_Hazard_S1.Value)); //with at least one "real" change from default

            //Page 4 - Front Page
            this.Zone_RearDynamicCentral.MaxValue = MaxAcq;
            // Both central dynamic controls get the full MaxAcq as their maximum, while the side
            // dynamic controls further down get MaxAcq plus their own negative offset.
            this.Zone_FrontDynamicCentral.MaxValue = MaxAcq;

            // There is no default branch. For any count other than 4, 3 or 2, the pages stay
            // empty, the tab set is left unchanged, and the four-sensor labels and columns from
            // above remain.
            switch (this.SystemSensorNumber)
            {
                //4 SENSORS BUMPERS
                case 4:

                    //FOR FRONT BUMPER TEST
                    if (this.SystemModeFront)
                    {
                        // Same as in page 3. No distinction between Bumper and Blind between 3 and 4 sensors
                        this.Static_Range_Page.Controls.Add(this.StaticRange_Front_Panel);
                        // Each panel is made visible and docked to fill its page. The Contains
                        // checks stop Add from inserting a tab twice when this runs again, and
                        // every front branch takes the blind direction tab off, so switching from
                        // rear to front hides it.
                        this.Dynamic_Range_Page.Controls.Add(this.DynamicRange_Front_Panel);
                        this.Hazard_Range_Page.Controls.Add(this.HazardRange_Front_Panel);
                        this.StaticRange_Front_Panel.Visible = true;
                        this.DynamicRange_Front_Panel.Visible = true;
                        this.HazardRange_Front_Panel.Visible = true;
                        this.StaticRange_Front_Panel.Dock = DockStyle.Fill;
                        this.DynamicRange_Front_Panel.Dock = DockStyle.Fill;
                        this.HazardRange_Front_Panel.Dock = DockStyle.Fill;
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Dynamic_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Dynamic_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Static_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Static_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Hazard_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Hazard_Range_Page);
                        if (this.RangesTabPagesCtrl.TabPages.Contains(this.Blind_Dir_Range_Page)) this.RangesTabPagesCtrl.TabPages.Remove(this.Blind_Dir_Range_Page); //Removes Tab that is not for FRONT bumper
                    }

                    //FOR REAR BUMPER TEST
                    else
                    {
                        // The rear branches put the rear panels on the same three pages and always
                        // make sure the blind direction tab is present; when it was missing, Add
                        // places it at the end of the tab row.
                        this.Static_Range_Page.Controls.Add(this.StaticRange_Rear_Panel);
                        this.Dynamic_Range_Page.Controls.Add(this.DynamicRange_Rear_Panel);
                        this.Hazard_Range_Page.Controls.Add(this.HazardRange_Rear_Panel);
                        this.StaticRange_Rear_Panel.Visible = true;
                        this.DynamicRange_Rear_Panel.Visible = true;
                        this.HazardRange_Rear_Panel.Visible = true;
                        this.StaticRange_Rear_Panel.Dock = DockStyle.Fill;
                        this.DynamicRange_Rear_Panel.Dock = DockStyle.Fill;
                        this.HazardRange_Rear_Panel.Dock = DockStyle.Fill;
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Dynamic_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Dynamic_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Static_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Static_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Hazard_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Hazard_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Blind_Dir_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Blind_Dir_Range_Page);
                        // Tab for rear bumper has both the option for bumper and blind (number of sensors is 4)
                        this.Zone_Rear_Blind_S2S1.Offset = (0 - this.DelayVsSensorDistance[this.SystemSensorDistanceSideRear]);
                        // Each blind pair gets a negative offset equal to the delay looked up for
                        // a sensor spacing: S2S1 and S4S3 use the side rear spacing, and S3S2, set
                        // here, uses the central one. A looked-up delay of 4 gives an offset of
                        // -4, which later lowers that control's maximum to 28.
                        this.Zone_Rear_Blind_S3S2.Offset = (0 - this.DelayVsSensorDistance[this.SystemSensorDistanceCentralRear]);
                        this.Zone_Rear_Blind_S4S3.Offset = (0 - this.DelayVsSensorDistance[this.SystemSensorDistanceSideRear]);
                    }
                    break;

                //3 SENSORS BUMPERS
                case 3:

                    //FOR FRONT BUMPER TEST
                    if (this.SystemModeFront)
                    {
                        this.Static_Range_Page.Controls.Add(this.StaticRange_Front_Panel);
                        this.Dynamic_Range_Page.Controls.Add(this.DynamicRange_Front_Panel);
                        this.Hazard_Range_Page.Controls.Add(this.HazardRange_Front_Panel);
                        this.StaticRange_Front_Panel.Visible = true;
                        this.DynamicRange_Front_Panel.Visible = true;
                        this.HazardRange_Front_Panel.Visible = true;
                        this.StaticRange_Front_Panel.Dock = DockStyle.Fill;
                        this.DynamicRange_Front_Panel.Dock = DockStyle.Fill;
                        this.HazardRange_Front_Panel.Dock = DockStyle.Fill;
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Dynamic_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Dynamic_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Static_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Static_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Hazard_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Hazard_Range_Page);
                        if (this.RangesTabPagesCtrl.TabPages.Contains(this.Blind_Dir_Range_Page)) this.RangesTabPagesCtrl.TabPages.Remove(this.Blind_Dir_Range_Page);
                        // With three sensors the front hazard panel collapses its third column to
                        // 0 percent, and the other three share the width as 33.3, 33.3 and 33.4
                        // percent, still adding up to 100.
                        this.Zone_Front_Hazard_S4.LabelText = "S3"; // Zone for the last sensor available
                        // Clear is needed again because the four-column layout was already added
                        // above; without it these styles would be appended after the four existing
                        // ones.
                        this.HazardRange_Front_Panel.ColumnStyles.Clear();
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f)); // Proper distribution of labels with less than 4 sensors 
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.4f));
                    }

                    //FOR REAR BUMPER TEST
                    else
                    {
                        this.Static_Range_Page.Controls.Add(this.StaticRange_Rear_Panel);
                        this.Dynamic_Range_Page.Controls.Add(this.DynamicRange_Rear_Panel);
                        this.Hazard_Range_Page.Controls.Add(this.HazardRange_Rear_Panel);
                        this.StaticRange_Rear_Panel.Visible = true;
                        this.DynamicRange_Rear_Panel.Visible = true;
                        this.HazardRange_Rear_Panel.Visible = true;
                        this.StaticRange_Rear_Panel.Dock = DockStyle.Fill;
                        this.DynamicRange_Rear_Panel.Dock = DockStyle.Fill;
                        this.HazardRange_Rear_Panel.Dock = DockStyle.Fill;

                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Dynamic_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Dynamic_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Static_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Static_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Hazard_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Hazard_Range_Page);

                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Blind_Dir_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Blind_Dir_Range_Page);
                        // The rear three-sensor case relabels the fourth control of each rear row
                        // to S3 and collapses the third column of both rear hazard panels, the
                        // same way as the front.
                        this.Zone_Rear_Hazard_S4.LabelText = "S3";
                        this.Zone_Rear_HazardTB_S4.LabelText = "S3";
                        this.Zone_Rear_Blind_S4.LabelText = "S3";

                        //Style for Hazard Rear page (Near Zone)
                        this.HazardRange_Rear_Panel.ColumnStyles.Clear();
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Clear();
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Clear();

                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.4f));

                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.4f));

                        //Style for Blind Rear page (Blind Zone)
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
                        // The seven blind columns become 20, 20, 20, 0, 0, 20 and 20 percent: the
                        // fourth and fifth collapse, and the remaining five share the width
                        // evenly.
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));

                        // Only S2S1 and S4S3 get offsets in this branch, both from the side rear
                        // spacing.
                        this.Zone_Rear_Blind_S4S3.LabelText = "S3S2";
                        this.Zone_Rear_Blind_S2S1.Offset = (0 - this.DelayVsSensorDistance[this.SystemSensorDistanceSideRear]);
                        this.Zone_Rear_Blind_S4S3.Offset = (0 - this.DelayVsSensorDistance[this.SystemSensorDistanceSideRear]);
                    }
                    break;


                //2 SENSORS BUMPERS
                case 2:

                    //FOR FRONT BUMPER TEST
                    if (this.SystemModeFront)
                    {
                        this.Static_Range_Page.Controls.Add(this.StaticRange_Front_Panel);
                        this.Dynamic_Range_Page.Controls.Add(this.DynamicRange_Front_Panel);
                        this.Hazard_Range_Page.Controls.Add(this.HazardRange_Front_Panel);
                        this.StaticRange_Front_Panel.Visible = true;
                        this.DynamicRange_Front_Panel.Visible = true;
                        this.HazardRange_Front_Panel.Visible = true;
                        this.StaticRange_Front_Panel.Dock = DockStyle.Fill;
                        this.DynamicRange_Front_Panel.Dock = DockStyle.Fill;
                        this.HazardRange_Front_Panel.Dock = DockStyle.Fill;
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Dynamic_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Dynamic_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Static_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Static_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Hazard_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Hazard_Range_Page);
                        if (this.RangesTabPagesCtrl.TabPages.Contains(this.Blind_Dir_Range_Page)) this.RangesTabPagesCtrl.TabPages.Remove(this.Blind_Dir_Range_Page);

                        // With two sensors the fourth front control is labelled S2. The middle two
                        // hazard columns collapse to 0 percent, and the outer two take 50 percent
                        // each.
                        this.Zone_Front_Hazard_S4.LabelText = "S2";
                        this.HazardRange_Front_Panel.ColumnStyles.Clear();
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardRange_Front_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                    }

                    else
                    //FOR REAR BUMPER TEST

                    {
                        this.Static_Range_Page.Controls.Add(this.StaticRange_Rear_Panel);
                        this.Dynamic_Range_Page.Controls.Add(this.DynamicRange_Rear_Panel);
                        this.Hazard_Range_Page.Controls.Add(this.HazardRange_Rear_Panel);
                        this.StaticRange_Rear_Panel.Visible = true;
                        this.DynamicRange_Rear_Panel.Visible = true;
                        this.HazardRange_Rear_Panel.Visible = true;
                        this.StaticRange_Rear_Panel.Dock = DockStyle.Fill;
                        this.DynamicRange_Rear_Panel.Dock = DockStyle.Fill;
                        this.HazardRange_Rear_Panel.Dock = DockStyle.Fill;

                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Dynamic_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Dynamic_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Static_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Static_Range_Page);
                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Hazard_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Hazard_Range_Page);

                        if (!this.RangesTabPagesCtrl.TabPages.Contains(this.Blind_Dir_Range_Page)) this.RangesTabPagesCtrl.TabPages.Add(this.Blind_Dir_Range_Page);
                        // The rear two-sensor case labels the last control of each rear row S2 and
                        // names the middle blind pair S2S1.
                        this.Zone_Rear_Hazard_S4.LabelText = "S2";
                        this.Zone_Rear_HazardTB_S4.LabelText = "S2";
                        this.Zone_Rear_Blind_S4.LabelText = "S2";
                        this.Zone_Rear_Blind_S3S2.LabelText = "S2S1";

                        this.HazardRange_Rear_Panel.ColumnStyles.Clear();
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Clear();
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Clear();

                        //Style for Hazard Rear page (Near Zone)
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardRange_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.HazardTB_Range_Rear_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));

                        //Style for Blind Rear page (Blind Zone)
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)33.6));
                        // Together with the 33.6 percent column just above, the blind panel keeps
                        // three visible columns of 33.6, 33.2 and 33.2 percent, which add up to
                        // 100, and collapses the other four.
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)33.2));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0));
                        this.Blind_Rear_Dir_zone_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)33.2));

                        this.Zone_Rear_Blind_S3S2.LabelText = "S2S1";
                        // Only the middle pair, labelled S2S1 here, gets an offset, taken from the
                        // side rear spacing.
                        this.Zone_Rear_Blind_S3S2.Offset = (0 - this.DelayVsSensorDistance[this.SystemSensorDistanceSideRear]);
                    }
                    break;
            }

            // The flag returns to true before the side offsets and maxima below are set.
            this.user = true;

            // All four side controls take the negated SideZoneOffset, read from the visualization
            // after the first draw; for example, a SideZoneOffset of 6 gives an Offset of -6.
            this.Zone_FrontDynamicSide.Offset = -this.zoneVisualization1.SideZoneOffset;
            this.Zone_RearDynamicSide.Offset = -this.zoneVisualization1.SideZoneOffset;
            this.Zone_FrontStaticSide.Offset = -this.zoneVisualization1.SideZoneOffset;
            this.Zone_RearStaticSide.Offset = -this.zoneVisualization1.SideZoneOffset;

            // The side dynamic maxima are MaxAcq plus that negative offset. With a SideZoneOffset
            // of 6 the maximum becomes MaxAcq minus 6, so Value plus 6, as used below, stays
            // within MaxAcq while Value stays within its maximum.
            this.Zone_RearDynamicSide.MaxValue = MaxAcq + this.Zone_RearDynamicSide.Offset;
            this.Zone_FrontDynamicSide.MaxValue = MaxAcq + this.Zone_FrontDynamicSide.Offset;


            //transfer the user's settings to the visualization controls
            int i = (int)this.zoneVisualization1.BumperObject.DeltaY4Side;
            // j holds the fixed side distance rounded to a multiple of DistRes; it is set in
            // whichever branch runs below.
            double j = 0;

            // Only the bumper in use is updated. Rear mode writes the rear side distances and
            // hazard maxima, front mode writes the front ones, and the other side's values keep
            // what they had.
            if (this.SystemModeFront == false)
            {
                // The offset's magnitude is added back to the control value, so the visualization
                // gets the full side distance; a Value of 10 with a SideZoneOffset of 6 gives 16.
                this.zoneVisualization1.Rear_Fixed_Side = this.Zone_RearStaticSide.Value + Math.Abs(this.zoneVisualization1.SideZoneOffset);
                // Adding 0.5 before the int cast rounds the quotient to the nearest whole step for
                // non-negative values. With a DistRes of 0.5 and a side distance of 3.3, 6.6 plus
                // 0.5 truncates to 7, and j becomes 3.5.
                j = ((int)(this.zoneVisualization1.Rear_Fixed_Side / DistRes + 0.5) * DistRes);
                // A hazard maximum moves to one step below j only when it is more than one step
                // away from j, so a maximum already at j minus DistRes is left alone. With j at
                // 3.5 and a DistRes of 0.5, a maximum of 3.0 stays, while 5.0 becomes 3.0.
                if (Math.Abs(j - this.Zone_Rear_Hazard_S1.MaxValue) > DistRes)
                    this.Zone_Rear_Hazard_S1.MaxValue = j - DistRes;
                if (Math.Abs(j - this.Zone_Rear_Hazard_S4.MaxValue) > DistRes)
                    this.Zone_Rear_Hazard_S4.MaxValue = j - DistRes;

                // The TB hazard row gets the same cap from the same j, under the same one-step
                // tolerance.
                if (Math.Abs(j - this.Zone_Rear_HazardTB_S1.MaxValue) > DistRes)
                    this.Zone_Rear_HazardTB_S1.MaxValue = j - DistRes;
                if (Math.Abs(j - this.Zone_Rear_HazardTB_S4.MaxValue) > DistRes)
                    this.Zone_Rear_HazardTB_S4.MaxValue = j - DistRes;

                // The dynamic side distance gets the offset's magnitude added back like the fixed
                // one, but it is not rounded and caps no maximum.
                this.zoneVisualization1.Rear_Dynamic_Side = this.Zone_RearDynamicSide.Value + Math.Abs(this.zoneVisualization1.SideZoneOffset);
            }

            else
            {
                // Front mode follows the same steps for the front static side control and the two
                // front hazard controls; this side has no TB row.
                this.zoneVisualization1.Front_Fixed_Side = this.Zone_FrontStaticSide.Value + Math.Abs(this.zoneVisualization1.SideZoneOffset);
                j = ((int)(this.zoneVisualization1.Front_Fixed_Side / DistRes + 0.5) * DistRes);
                if (Math.Abs(j - this.Zone_Front_Hazard_S1.MaxValue) > DistRes)
                    this.Zone_Front_Hazard_S1.MaxValue = j - DistRes;
                if (Math.Abs(j - this.Zone_Front_Hazard_S4.MaxValue) > DistRes)
                    this.Zone_Front_Hazard_S4.MaxValue = j - DistRes;

                // As on the rear side, the dynamic value only gets the offset's magnitude added
                // back, with no rounding.
                this.zoneVisualization1.Front_Dynamic_Side = this.Zone_FrontDynamicSide.Value + Math.Abs(this.zoneVisualization1.SideZoneOffset);
            }

            // Each blind pair maximum is 32 minus the size of its offset, so Value plus that size
            // stays within 32 while Value stays within the maximum. This runs in both modes and
            // for every sensor count, using whatever offsets the controls currently hold.
            this.Zone_Rear_Blind_S2S1.MaxValue = 32.0 - Math.Abs(this.Zone_Rear_Blind_S2S1.Offset);
            this.Zone_Rear_Blind_S3S2.MaxValue = 32.0 - Math.Abs(this.Zone_Rear_Blind_S3S2.Offset);
            this.Zone_Rear_Blind_S4S3.MaxValue = 32.0 - Math.Abs(this.Zone_Rear_Blind_S4S3.Offset);
            // The visualization distance is the control value plus the offset's size, times
            // DistRes, times 2. For example, a Value of 10 and an Offset of -4 give 14 steps,
            // which with a DistRes of 0.5 becomes 14.
            this.zoneVisualization1.Rear_BlindZone_S2S1_InDir = (this.Zone_Rear_Blind_S2S1.Value + Math.Abs(this.Zone_Rear_Blind_S2S1.Offset)) * DistRes * 2.0;
            this.zoneVisualization1.Rear_BlindZone_S3S2_InDir = (this.Zone_Rear_Blind_S3S2.Value + Math.Abs(this.Zone_Rear_Blind_S3S2.Offset)) * DistRes * 2.0;
            this.zoneVisualization1.Rear_BlindZone_S4S3_InDir = (this.Zone_Rear_Blind_S4S3.Value + Math.Abs(this.Zone_Rear_Blind_S4S3.Offset)) * DistRes * 2.0; ;
            // The second draw shows the side and blind distances set just above, which the first
            // draw did not have.
            this.zoneVisualization1.redrawGraph();
        }
        #endregion Private Members
    }
}
