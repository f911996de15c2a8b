/*
 * Keeps the bumper-sensor page of the main form in step with the system configuration, and builds
 * and compares the configuration records used for upload. RedrawPage3 copies the stored System*
 * index fields into the four distance combo boxes. It then resolves each index to one of five
 * distance inputs and passes those to the sensorsDistanceVisualization1 drawing. It also lays out
 * the front or rear control panels for the sensor count, chooses a bumper width, and redraws.
 * FillRealConfig copies the page's controls into ECURealConfig, and the two ConfigEqual methods
 * compare that record field by field with Config2Upload.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace Sirius
{
    public partial class MainForm : Form
    {
        #region Page 3
        /// <summary>
        /// Reload the system configuration on the graphical visualization of 
        /// the sensors and distances
        /// </summary>
        private void RedrawPage3()
        {
            // The user flag stays false for the whole redraw and is set back to true only at the
            // end. Assigning SelectedIndex or numeric values below can raise WinForms change
            // events, and this lets code that reads the flag tell such updates from user edits.
            // There is no try/finally, so an exception partway through leaves the flag false.
            user = false;
            // All four panels are hidden and the grid is emptied first, so that only the panels
            // chosen by the sensor-count switch below end up visible.
            tbl_Front_side.Visible = false;
            tbl_Front_central.Visible = false;
            tbl_Rear_Side_ctrl.Visible = false;
            tbl_rear_central_ctrl.Visible = false;
            tbl_page3_sub_ctrl.Controls.Clear();
            // set system configuration on drawing
            Dist_Rear_Center_par.SelectedIndex = SystemSensorDistanceCentralRear;
            // These assignments must come before the four distance switches, which read
            // SelectedIndex back from the same combo boxes. Setting a ComboBox SelectedIndex
            // outside -1 to item count minus one throws ArgumentOutOfRangeException.
            Dist_Rear_Side_par.SelectedIndex = SystemSensorDistanceSideRear;
            Dist_Front_Center_par.SelectedIndex = SystemSensorDistanceCentralFront;
            Dist_Front_Side_par.SelectedIndex = SystemSensorDistanceSideFront;

            // The drawing's front or rear mode is taken from LedCtrl_Front.On. The panel layout
            // and bumper width further down branch on SystemModeFront instead.
            sensorsDistanceVisualization1.NSensor = SystemSensorNumber;
            if (LedCtrl_Front.On == false)
            {
                sensorsDistanceVisualization1.FrontRear = BumperVisualizationControls.SensorsDistanceVisualization.SystemMode.Rear;
            }
            else
            {
                sensorsDistanceVisualization1.FrontRear = BumperVisualizationControls.SensorsDistanceVisualization.SystemMode.Front;
            }
            // Each distance combo box index from 0 to 4 selects one of the five distance inputs
            // FirstDist_par to FifthDist_par, converted from decimal to double. For example, index
            // 2 takes ThirdDist_par.Value. Any other index, including -1 for no selection, leaves
            // the drawing's previous distance unchanged.
            switch (Dist_Front_Center_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Front_Distance_Center = (double)FirstDist_par.Value;
                    break;
                case 1:
                    sensorsDistanceVisualization1.Front_Distance_Center = (double)SecondDist_par.Value;
                    break;
                case 2:
                    sensorsDistanceVisualization1.Front_Distance_Center = (double)ThirdDist_par.Value;
                    break;
                case 3:
                    sensorsDistanceVisualization1.Front_Distance_Center = (double)FourthDist_par.Value;
                    break;
                case 4:
                    sensorsDistanceVisualization1.Front_Distance_Center = (double)FifthDist_par.Value;
                    break;
                default:
                    break;
            }

            // This switch uses the same index-to-input mapping as the front centre switch, applied
            // to the front side distance.
            switch (Dist_Front_Side_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Front_Distance_Side = (double)FirstDist_par.Value;
                    break;
                case 1:
                    sensorsDistanceVisualization1.Front_Distance_Side = (double)SecondDist_par.Value;
                    break;
                case 2:
                    sensorsDistanceVisualization1.Front_Distance_Side = (double)ThirdDist_par.Value;
                    break;
                case 3:
                    sensorsDistanceVisualization1.Front_Distance_Side = (double)FourthDist_par.Value;
                    break;
                case 4:
                    sensorsDistanceVisualization1.Front_Distance_Side = (double)FifthDist_par.Value;
                    break;
                default:
                    break;
            }

            // This switch uses the same mapping again, for the rear centre distance.
            switch (Dist_Rear_Center_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Rear_Distance_Center = (double)FirstDist_par.Value;
                    break;
                case 1:
                    sensorsDistanceVisualization1.Rear_Distance_Center = (double)SecondDist_par.Value;
                    break;
                case 2:
                    sensorsDistanceVisualization1.Rear_Distance_Center = (double)ThirdDist_par.Value;
                    break;
                case 3:
                    sensorsDistanceVisualization1.Rear_Distance_Center = (double)FourthDist_par.Value;
                    break;
                case 4:
                    sensorsDistanceVisualization1.Rear_Distance_Center = (double)FifthDist_par.Value;
                    break;
                default:
                    break;
            }

            // This switch uses the same mapping again, for the rear side distance, which is the
            // last of the four distances the drawing needs.
            switch (Dist_Rear_Side_par.SelectedIndex)
            {
                case 0:
                    sensorsDistanceVisualization1.Rear_Distance_Side = (double)FirstDist_par.Value;
                    break;
                case 1:
                    sensorsDistanceVisualization1.Rear_Distance_Side = (double)SecondDist_par.Value;
                    break;
                case 2:
                    sensorsDistanceVisualization1.Rear_Distance_Side = (double)ThirdDist_par.Value;
                    break;
                case 3:
                    sensorsDistanceVisualization1.Rear_Distance_Side = (double)FourthDist_par.Value;
                    break;
                case 4:
                    sensorsDistanceVisualization1.Rear_Distance_Side = (double)FifthDist_par.Value;
                    break;
                default:
                    break;
            }

            //sistemo la griglia degli ctrl
            tbl_page3_sub_ctrl.ColumnStyles.Clear();
            // The column styles were just cleared and the controls were removed at the top of the
            // method. Each case therefore rebuilds a three-column grid from nothing. A sensor
            // count other than 2, 3 or 4 leaves the grid with no panels and no column styles.
            switch (SystemSensorNumber)
            {
                // With four sensors, both the central and the side panel for the active end are
                // shown. The central panel goes in column 0 and the side panel in column 2, with a
                // narrow 5 percent spacer column between them.
                case 4:
                    {
                        if(SystemModeFront)
                        {
                            tbl_page3_sub_ctrl.Controls.Add(tbl_Front_central, 0, 0);
                            tbl_page3_sub_ctrl.Controls.Add(tbl_Front_side, 2, 0);
                            tbl_Front_side.Dock = DockStyle.Fill;
                            tbl_Front_central.Dock = DockStyle.Fill;
                            tbl_Front_side.Visible = true;
                            tbl_Front_central.Visible = true;
                        }
                        else
                        {
                            tbl_page3_sub_ctrl.Controls.Add(tbl_rear_central_ctrl, 0, 0);
                            tbl_page3_sub_ctrl.Controls.Add(tbl_Rear_Side_ctrl, 2, 0);
                            tbl_Rear_Side_ctrl.Dock = DockStyle.Fill;
                            tbl_rear_central_ctrl.Dock = DockStyle.Fill;
                            tbl_Rear_Side_ctrl.Visible = true;
                            tbl_rear_central_ctrl.Visible = true;
                        }
                        // Column widths are 45, 5 and 50 percent, matching columns 0, 1 and 2 used
                        // by the two panels above.
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45));
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5));
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        
                    }
                    break;
                // With three sensors, only the side panel of the active end is shown. It is
                // centred in column 1, the 50 percent column between two 25 percent margins.
                case 3:
                    { 
                        if (SystemModeFront)
                        {
                            tbl_page3_sub_ctrl.Controls.Add(tbl_Front_side, 1, 0);
                            tbl_Front_side.Dock = DockStyle.Fill;
                            tbl_Front_side.Visible = true;
                        }
                        else
                        {
                            tbl_page3_sub_ctrl.Controls.Add(tbl_Rear_Side_ctrl, 1, 0);
                            tbl_Rear_Side_ctrl.Dock = DockStyle.Fill;
                            tbl_Rear_Side_ctrl.Visible = true;
                        }
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                        
                    }
                    break;
                // With two sensors, only the central panel of the active end is shown, centred in
                // the same 25, 50, 25 layout.
                case 2:
                    {
                        if (SystemModeFront)
                        {
                            tbl_page3_sub_ctrl.Controls.Add(tbl_Front_central, 1, 0);
                            tbl_Front_central.Dock = DockStyle.Fill;
                            tbl_Front_central.Visible = true;
                        }
                        else
                        {
                            tbl_page3_sub_ctrl.Controls.Add(tbl_rear_central_ctrl, 1, 0);
                            tbl_rear_central_ctrl.Dock = DockStyle.Fill;
                            tbl_rear_central_ctrl.Visible = true;
                        }
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                        tbl_page3_sub_ctrl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                        
                    }
                    break;
                // For any other sensor count, all four panels stay hidden from the reset at the
                // top.
                default:
                    break;
            }
            
            // set bumper width
            double minvalue = 0;
            // The range is opened to 0 to 250 before Value is assigned below, so the chosen width
            // is not limited by the lower bound left from an earlier redraw. The lower bound is
            // tightened again after the switch.
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = 0;
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MaxValue = 250;
            // The bumper width starts from the sum of the sensor spacings for the active end,
            // raised to 130 when that sum is under 120. For four and three sensors, a sum of 120
            // or more gets 6 added. For example, with four sensors, centre 40 and side 50 give 40
            // + 50 * 2 = 140, so the width is 146. Centre 30 and side 40 give 110, so the width is
            // 130.
            if (SystemModeFront)
            {
                switch (SystemSensorNumber)
                {
                    case 4:
                        {
                            // The centre spacing plus two side spacings covers the span of all
                            // four sensors across the bumper.
                            minvalue = sensorsDistanceVisualization1.Front_Distance_Center + sensorsDistanceVisualization1.Front_Distance_Side * 2;
                            if (minvalue < 120)
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            else
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue + 6;
                        }
                        break;
                    case 3:
                        {
                            // With three sensors only the side spacing counts, twice. For example,
                            // side 70 gives 140, so the width is 146. Side 50 gives 100, so the
                            // width is 130.
                            minvalue = sensorsDistanceVisualization1.Front_Distance_Side * 2;
                            if (minvalue < 120)
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            else
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue + 6;
                        }
                        break;
                    case 2:
                        {
                                // This is half of the drawing's current BumperWidth minus half of
                                // the centre spacing. When it lies between 30 and 55 inclusive,
                                // the width is left as it is. For example, width 140 and centre 40
                                // give 70 - 20 = 50, and nothing changes.
                                minvalue = sensorsDistanceVisualization1.BumperWidth / 2 - sensorsDistanceVisualization1.Front_Distance_Center / 2;
                            if (minvalue > 0)
                            {
                                // Outside the 30 to 55 band, the width is recomputed as the centre
                                // spacing plus 70, with a floor of 130. For example, width 200 and
                                // centre 40 give 80, which is above 55. The new value is (20 + 35)
                                // * 2 = 110, raised to 130. A centre spacing of 80 would give 150,
                                // used as is.
                                if(minvalue<30 || minvalue>55)
                                {
                                    minvalue = (sensorsDistanceVisualization1.Front_Distance_Center / 2 + 35) * 2;
                                    if (minvalue < 130)
                                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                                    else
                                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue;
                                }

                            }
                            else
                            {
                                // A zero or negative margin, where the centre spacing is as wide
                                // as the current bumper or wider, takes the same recompute as an
                                // out-of-band margin.
                                minvalue = (sensorsDistanceVisualization1.Front_Distance_Center / 2 + 35) * 2;
                                if (minvalue < 130)
                                    sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                                else
                                    sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // The rear branch mirrors the front branch exactly, using the rear centre and side
                // distances in place of the front ones.
                switch (SystemSensorNumber)
                {
                    case 4:
                        {
                            // This is the four-sensor rear span, the centre spacing plus two side
                            // spacings, with the same floor of 130 and the same 6 added.
                            minvalue = sensorsDistanceVisualization1.Rear_Distance_Center + sensorsDistanceVisualization1.Rear_Distance_Side * 2;
                            if (minvalue < 120)
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            else
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue + 6;
                        }
                        break;
                    case 3:
                        {
                            minvalue = sensorsDistanceVisualization1.Rear_Distance_Side * 2;
                            if (minvalue < 120)
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                            else
                                sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue + 6;
                        }
                        break;
                    case 2:
                        {
                                // This is the two-sensor rear margin check, with the same 30 to 55
                                // band and the same centre-plus-70 recompute as the front case.
                                minvalue = sensorsDistanceVisualization1.BumperWidth / 2 - sensorsDistanceVisualization1.Rear_Distance_Center / 2;
                            if (minvalue > 0)
                            {
                                if (minvalue < 30 || minvalue > 55)
                                {
                                    minvalue = (sensorsDistanceVisualization1.Rear_Distance_Center / 2 + 35) * 2;
                                    if (minvalue < 130)
                                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                                    else
                                        sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue;
                                }

                            }
                            else
                            {
                                minvalue = (sensorsDistanceVisualization1.Rear_Distance_Center / 2 + 35) * 2;
                                if (minvalue < 130)
                                    sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = 130;
                                else
                                    sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.Value = minvalue;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // The lower bound is set to the drawing's BumperWidth only after the width has been
            // chosen. This happens even for an unhandled sensor count, where no width was chosen.
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = sensorsDistanceVisualization1.BumperWidth;
            // The drawing is repainted once, after the sensor count, mode, four distances and
            // bumper width have all been set.
            sensorsDistanceVisualization1.redrawGraph();

            // Change events raised from here on are treated as user input again.
            user = true;
        }
        /// <summary>
        /// Fill the system configuration property in respect of the GUI
        /// </summary>
        private void FillRealConfig()
        {
            
            // The front or rear mode is read from the LedCtrl_Front indicator, the same source
            // RedrawPage3 uses for the drawing's mode.
            if (LedCtrl_Front.On)
            {
                ECURealConfig.Front = true;
            }
            else
            {
                ECURealConfig.Front = false;
            }

            // The sensor count comes from the SystemSensorNumber field, not from a control on the
            // page.
            ECURealConfig.SensorNumber = SystemSensorNumber;
            // The distances are stored as combo box indexes, from 0 to 4, or -1 when nothing is
            // selected. They are not the distances the drawing receives.
            ECURealConfig.SensorDistCentralFront = Dist_Front_Center_par.SelectedIndex;
            ECURealConfig.SensorDistSideFront = Dist_Front_Side_par.SelectedIndex;
            ECURealConfig.SensorDistCentralRear = Dist_Rear_Center_par.SelectedIndex;
            ECURealConfig.SensorDistSideRear = Dist_Rear_Side_par.SelectedIndex;
            // Volume, sensitivity and, further down, the deactivation timeout are likewise stored
            // as SelectedIndex values.
            ECURealConfig.SpkVol = ECU_Sound_vol_val.SelectedIndex;
            ECURealConfig.Sensitivity = Sensitivity_Selection.SelectedIndex;

            // The front and rear zone values are both copied whatever the mode, so ECURealConfig
            // always holds the full state of the page.
            ECURealConfig.FrontDynamicCentralZone = Zone_FrontDynamicCentral.Value;
            ECURealConfig.FrontDynamicSideZone = Zone_FrontDynamicSide.Value;
            ECURealConfig.FrontStaticCentralZone = Zone_FrontStaticCentral.Value;
            ECURealConfig.FrontStaticSideZone = Zone_FrontStaticSide.Value;

            ECURealConfig.FrontHazardS1Zone = Zone_Front_Hazard_S1.Value;
            ECURealConfig.FrontHazardS2Zone = Zone_Front_Hazard_S2.Value;
            ECURealConfig.FrontHazardS3Zone = Zone_Front_Hazard_S3.Value;
            ECURealConfig.FrontHazardS4Zone = Zone_Front_Hazard_S4.Value;
            
            ECURealConfig.RearDynamicCentralZone = Zone_RearDynamicCentral.Value;
            ECURealConfig.RearDynamicSideZone = Zone_RearDynamicSide.Value;
            ECURealConfig.RearStaticCentralZone = Zone_RearStaticCentral.Value;
            ECURealConfig.RearStaticSideZone = Zone_RearStaticSide.Value;

            ECURealConfig.RearHazardS1Zone = Zone_Rear_Hazard_S1.Value;
            ECURealConfig.RearHazardS2Zone = Zone_Rear_Hazard_S2.Value;
            ECURealConfig.RearHazardS3Zone = Zone_Rear_Hazard_S3.Value;
            ECURealConfig.RearHazardS4Zone = Zone_Rear_Hazard_S4.Value;
            ECURealConfig.RearHazardTBS1Zone = Zone_Rear_HazardTB_S1.Value;
            ECURealConfig.RearHazardTBS2Zone = Zone_Rear_HazardTB_S2.Value;
            ECURealConfig.RearHazardTBS3Zone = Zone_Rear_HazardTB_S3.Value;
            ECURealConfig.RearHazardTBS4Zone = Zone_Rear_HazardTB_S4.Value;

            ECURealConfig.RearBlindS1Zone = Zone_Rear_Blind_S1.Value;
            ECURealConfig.RearBlindS2Zone = Zone_Rear_Blind_S2.Value;
            ECURealConfig.RearBlindS3Zone = Zone_Rear_Blind_S3.Value;
            ECURealConfig.RearBlindS4Zone = Zone_Rear_Blind_S4.Value;
            ECURealConfig.RearBlindS2S1Zone = Zone_Rear_Blind_S2S1.Value;
            ECURealConfig.RearBlindS3S2Zone = Zone_Rear_Blind_S3S2.Value;
            ECURealConfig.RearBlindS4S3Zone = Zone_Rear_Blind_S4S3.Value;

            // The boolean settings come from each indicator's On state.
            ECURealConfig.ActivationByOdometerEnabled = ActivationByOdometer.On;
            ECURealConfig.ActivationBy15 = led_Activation_by_15.On;
            ECURealConfig.DeactivationTimeOut = Ctrl_TimeOut.SelectedIndex;
            ECURealConfig.ConfigurationMode = led_Mode.On;
            ECURealConfig.DisplayOutputEnabled = Display_output_enable.On;
        }
        /// <summary>
        /// This flag is cleared by RedrawPage3 while it updates controls and set again when it
        /// finishes.
        /// </summary>
        private bool user;
        /// <summary>
        /// Returns false at the first field that differs between ECURealConfig and Config2Upload,
        /// and true only if every field checked matches. The mode block is chosen by
        /// Config2Upload.Front, so only that end's distances and zones are compared. The rear block
        /// has no ActivationByOdometerEnabled check.
        /// </summary>
        private bool ConfigEqual_old()
        {
            // These four settings are compared before the mode block, whatever the mode. A
            // mismatch in Front therefore returns false before any block is checked.
            if(ECURealConfig.Sensitivity!=Config2Upload.Sensitivity)
                return false;
            if (ECURealConfig.Front != Config2Upload.Front)
                return false;
            if (ECURealConfig.SensorNumber != Config2Upload.SensorNumber)
                return false;
            if (ECURealConfig.SpkVol != Config2Upload.SpkVol)
                return false;
            
            // The front block covers distances, zones, the activation settings, configuration mode
            // and display output.
            if (Config2Upload.Front)
            {
                if (ECURealConfig.SensorDistCentralFront != Config2Upload.SensorDistCentralFront)
                    return false;
                if (ECURealConfig.SensorDistSideFront != Config2Upload.SensorDistSideFront)
                    return false;
                if (ECURealConfig.FrontDynamicCentralZone != Config2Upload.FrontDynamicCentralZone)
                    return false;
                if (ECURealConfig.FrontDynamicSideZone != Config2Upload.FrontDynamicSideZone)
                    return false;
                if (ECURealConfig.FrontStaticCentralZone != Config2Upload.FrontStaticCentralZone)
                    return false;
                if (ECURealConfig.FrontStaticSideZone != Config2Upload.FrontStaticSideZone)
                    return false;
                if (ECURealConfig.FrontHazardS1Zone != Config2Upload.FrontHazardS1Zone)
                    return false;
                if (ECURealConfig.FrontHazardS2Zone != Config2Upload.FrontHazardS2Zone)
                    return false;
                if (ECURealConfig.FrontHazardS3Zone != Config2Upload.FrontHazardS3Zone)
                    return false;
                if (ECURealConfig.FrontHazardS4Zone != Config2Upload.FrontHazardS4Zone)
                    return false;
                if (ECURealConfig.ActivationByOdometerEnabled != Config2Upload.ActivationByOdometerEnabled)
                    return false;
                if (ECURealConfig.ActivationBy15 != Config2Upload.ActivationBy15)
                    return false;
                if (ECURealConfig.DeactivationTimeOut != Config2Upload.DeactivationTimeOut)
                    return false;
                if (ECURealConfig.ConfigurationMode != Config2Upload.ConfigurationMode)
                    return false;
                if (ECURealConfig.DisplayOutputEnabled != Config2Upload.DisplayOutputEnabled)
                    return false;
            }
            else
            {
                // The rear block covers distances, dynamic, static, hazard, hazard TB and blind
                // zones, then the activation, mode and display settings.
                if (ECURealConfig.SensorDistCentralRear != Config2Upload.SensorDistCentralRear)
                    return false;
                if (ECURealConfig.SensorDistSideRear != Config2Upload.SensorDistSideRear)
                    return false;
                if (ECURealConfig.RearDynamicCentralZone != Config2Upload.RearDynamicCentralZone)
                    return false;
                if (ECURealConfig.RearDynamicSideZone != Config2Upload.RearDynamicSideZone)
                    return false;
                if (ECURealConfig.RearStaticCentralZone != Config2Upload.RearStaticCentralZone)
                    return false;
                if (ECURealConfig.RearStaticSideZone != Config2Upload.RearStaticSideZone)
                    return false;
                if (ECURealConfig.RearHazardS1Zone != Config2Upload.RearHazardS1Zone)
                    return false;
                if (ECURealConfig.RearHazardS2Zone != Config2Upload.RearHazardS2Zone)
                    return false;
                if (ECURealConfig.RearHazardS3Zone != Config2Upload.RearHazardS3Zone)
                    return false;
                if (ECURealConfig.RearHazardS4Zone != Config2Upload.RearHazardS4Zone)
                    return false;
                if (ECURealConfig.RearHazardTBS1Zone != Config2Upload.RearHazardTBS1Zone)
                    return false;
                if (ECURealConfig.RearHazardTBS2Zone != Config2Upload.RearHazardTBS2Zone)
                    return false;
                if (ECURealConfig.RearHazardTBS3Zone != Config2Upload.RearHazardTBS3Zone)
                    return false;
                if (ECURealConfig.RearHazardTBS4Zone != Config2Upload.RearHazardTBS4Zone)
                    return false;
                if (ECURealConfig.RearBlindS1Zone != Config2Upload.RearBlindS1Zone)
                    return false;
                if (ECURealConfig.RearBlindS2Zone != Config2Upload.RearBlindS2Zone)
                    return false;
                if (ECURealConfig.RearBlindS3Zone != Config2Upload.RearBlindS3Zone)
                    return false;
                if (ECURealConfig.RearBlindS4Zone != Config2Upload.RearBlindS4Zone)
                    return false;
                if (ECURealConfig.RearBlindS2S1Zone != Config2Upload.RearBlindS2S1Zone)
                    return false;
                if (ECURealConfig.RearBlindS3S2Zone != Config2Upload.RearBlindS3S2Zone)
                    return false;
                if (ECURealConfig.RearBlindS4S3Zone != Config2Upload.RearBlindS4S3Zone)
                    return false;
                if (ECURealConfig.ActivationBy15 != Config2Upload.ActivationBy15)
                    return false;
                if (ECURealConfig.DeactivationTimeOut != Config2Upload.DeactivationTimeOut)
                    return false;
                if (ECURealConfig.ConfigurationMode != Config2Upload.ConfigurationMode)
                    return false;
                if (ECURealConfig.DisplayOutputEnabled != Config2Upload.DisplayOutputEnabled)
                    return false;
                
            }


            
            // This is reached only when no check above returned false.
            return true;
        }
        /// <summary>
        /// ListChanges has a fixed layout of 40 flags, where true means that setting differs.
        /// Indexes 0 to 3 are sensitivity, front/rear, sensor number and volume. Indexes 4 to 16
        /// are the front block. Indexes 17 and 18 are configuration mode and display output.
        /// Indexes 19 to 39 are the rear block.
        /// </summary>
        private bool ConfigEqual(out bool[] ListChanges)
        {
            // The flags are built in a fixed order so that each index names the same setting
            // whatever the mode. A flag is true when ECURealConfig and Config2Upload differ on
            // that setting.
            List<bool> curr = new List<bool>();
            curr.Add(ECURealConfig.Sensitivity != Config2Upload.Sensitivity);
            curr.Add(ECURealConfig.Front != Config2Upload.Front);
            curr.Add(ECURealConfig.SensorNumber != Config2Upload.SensorNumber);
            curr.Add(ECURealConfig.SpkVol != Config2Upload.SpkVol);

            // Config2Upload.Front chooses which block holds real comparisons, and the other block
            // is padded with false. In rear mode, ActivationBy15 and DeactivationTimeOut sit only
            // in the front block at indexes 15 and 16, so they produce no true flag.
            if (Config2Upload.Front)
            {
                curr.Add(ECURealConfig.SensorDistCentralFront != Config2Upload.SensorDistCentralFront);
                curr.Add(ECURealConfig.SensorDistSideFront != Config2Upload.SensorDistSideFront);
                curr.Add(ECURealConfig.FrontDynamicCentralZone != Config2Upload.FrontDynamicCentralZone);
                curr.Add(ECURealConfig.FrontDynamicSideZone != Config2Upload.FrontDynamicSideZone);
                curr.Add(ECURealConfig.FrontStaticCentralZone != Config2Upload.FrontStaticCentralZone);
                curr.Add(ECURealConfig.FrontStaticSideZone != Config2Upload.FrontStaticSideZone);
                curr.Add(ECURealConfig.FrontHazardS1Zone != Config2Upload.FrontHazardS1Zone);
                curr.Add(ECURealConfig.FrontHazardS2Zone != Config2Upload.FrontHazardS2Zone);
                curr.Add(ECURealConfig.FrontHazardS3Zone != Config2Upload.FrontHazardS3Zone);
                curr.Add(ECURealConfig.FrontHazardS4Zone != Config2Upload.FrontHazardS4Zone);
                curr.Add(ECURealConfig.ActivationByOdometerEnabled != Config2Upload.ActivationByOdometerEnabled);
                curr.Add(ECURealConfig.ActivationBy15 != Config2Upload.ActivationBy15);
                curr.Add(ECURealConfig.DeactivationTimeOut != Config2Upload.DeactivationTimeOut);
            }
            else
            {
                // Thirteen false entries fill indexes 4 to 16 in rear mode, so the configuration
                // mode flag still lands at index 17.
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
            }
            // Indexes 17 and 18 are compared in both modes.
            curr.Add(ECURealConfig.ConfigurationMode != Config2Upload.ConfigurationMode);
            curr.Add(ECURealConfig.DisplayOutputEnabled != Config2Upload.DisplayOutputEnabled);
            // Rear indexes map as follows. 19 and 20 are the centre and side distances. 21 to 24
            // are the dynamic and static zones. 25 to 28 are hazard S1 to S4. 29, 30 and 31 are
            // hazard TB S1, S2 and S4. 32 to 38 are the blind zones. 39 is hazard TB S3.
            if (!Config2Upload.Front)
            {
                // The rear flags fill indexes 19 to 39, in this order.
                curr.Add(ECURealConfig.SensorDistCentralRear != Config2Upload.SensorDistCentralRear);
                curr.Add(ECURealConfig.SensorDistSideRear != Config2Upload.SensorDistSideRear);
                curr.Add(ECURealConfig.RearDynamicCentralZone != Config2Upload.RearDynamicCentralZone);
                curr.Add(ECURealConfig.RearDynamicSideZone != Config2Upload.RearDynamicSideZone);
                curr.Add(ECURealConfig.RearStaticCentralZone != Config2Upload.RearStaticCentralZone);
                curr.Add(ECURealConfig.RearStaticSideZone != Config2Upload.RearStaticSideZone);
                curr.Add(ECURealConfig.RearHazardS1Zone != Config2Upload.RearHazardS1Zone);
                curr.Add(ECURealConfig.RearHazardS2Zone != Config2Upload.RearHazardS2Zone);
                curr.Add(ECURealConfig.RearHazardS3Zone != Config2Upload.RearHazardS3Zone);
                curr.Add(ECURealConfig.RearHazardS4Zone != Config2Upload.RearHazardS4Zone);
                curr.Add(ECURealConfig.RearHazardTBS1Zone != Config2Upload.RearHazardTBS1Zone);
                curr.Add(ECURealConfig.RearHazardTBS2Zone != Config2Upload.RearHazardTBS2Zone);
                curr.Add(ECURealConfig.RearHazardTBS4Zone != Config2Upload.RearHazardTBS4Zone);
                curr.Add(ECURealConfig.RearBlindS1Zone != Config2Upload.RearBlindS1Zone);
                curr.Add(ECURealConfig.RearBlindS2Zone != Config2Upload.RearBlindS2Zone);
                curr.Add(ECURealConfig.RearBlindS3Zone != Config2Upload.RearBlindS3Zone);
                curr.Add(ECURealConfig.RearBlindS4Zone != Config2Upload.RearBlindS4Zone);
                curr.Add(ECURealConfig.RearBlindS2S1Zone != Config2Upload.RearBlindS2S1Zone);
                curr.Add(ECURealConfig.RearBlindS3S2Zone != Config2Upload.RearBlindS3S2Zone);
                curr.Add(ECURealConfig.RearBlindS4S3Zone != Config2Upload.RearBlindS4S3Zone);
                curr.Add(ECURealConfig.RearHazardTBS3Zone != Config2Upload.RearHazardTBS3Zone);
            }
            else
            {
                // Twenty-one false entries pad the rear block in front mode, so the array is always 40
                // long.
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
                curr.Add(false);
            }
            // The array always has 40 entries: 4 common, 13 front, 2 common and 21 rear, in either
            // mode.
            ListChanges = curr.ToArray();
            // The result is the negation of ArrayBooleanElementLogicOR applied to the flags. The
            // out array is set before returning, so callers get the per-setting flags along with
            // the result.
            return !ArrayBooleanElementLogicOR(ListChanges);
        }
        /// <summary>
        /// This field selects the case in RedrawPage3's layout and bumper-width switches, which
        /// handle 2, 3 and 4. FillRealConfig copies it into ECURealConfig.SensorNumber.
        /// </summary>
        private int SystemSensorNumber;
        /// <summary>
        /// These four fields are combo box indexes, not distances. RedrawPage3 assigns them to the
        /// Dist_*_par combo boxes, whose indexes 0 to 4 select one of the five distance inputs.
        /// </summary>
        private int SystemSensorDistanceSideRear;
        private int SystemSensorDistanceCentralRear;
        private int SystemSensorDistanceSideFront;
        private int SystemSensorDistanceCentralFront;
        #endregion
    }
}
