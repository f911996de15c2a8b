using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
#if !QUIET
using System.Linq;
#endif
using System.Management;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Serialization;

namespace Sirius
{
    public partial class MainForm : Form
    {
        #region

        private bool FillChangeIndicator()
        {
            bool[] SomethingChanged = new bool[100];
            ConfigChangeIndicator.Clear();
            int ind = 1;
            string TmpStrHd1 = string.Empty;
            string TmpStrHd2 = string.Empty;

            if (!ConfigEqual(out SomethingChanged))
            {
                tbl_Page_6_main_ctrls.Controls.Remove(ConfigNoChangesLabel);
                tbl_Page_6_main_ctrls.Controls.Add(ConfigChangeIndicator, 0, 1);

                ConfigNoChangesLabel.Visible = false;
                ConfigNoChangesLabel.Dock = DockStyle.None;
                ConfigChangeIndicator.Dock = DockStyle.Fill;
                ConfigChangeIndicator.Visible = true;

                ConfigChangeIndicator.AppendText("\u00A0LIST OF CHANGES TO THE CONFIGURATION" + Environment.NewLine + Environment.NewLine, Color.Blue, true, new Font(ConfigChangeIndicator.Font.FontFamily, 20), true, false);

                if (SomethingChanged[0])
                {
                    TmpStrHd1 = IntSensibility2StringSensibility(ECURealConfig.Sensitivity);
                    TmpStrHd2 = IntSensibility2StringSensibility(Config2Upload.Sensitivity);

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster sensitivity has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[1])
                {
                    TmpStrHd1 = ECURealConfig.Front ? "Front" : "Rear";
                    TmpStrHd2 = Config2Upload.Front ? "Front" : "Rear";

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster functional mode has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[2])
                {
                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster sensors number has been modified from " + ECURealConfig.SensorNumber + " to " + Config2Upload.SensorNumber + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[3])
                {
                    TmpStrHd1 = ECU_Sound_vol_val.Items[ECURealConfig.SpkVol].ToString();
                    TmpStrHd2 = ECU_Sound_vol_val.Items[Config2Upload.SpkVol].ToString();

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster speaker volume has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[14])
                {
                    TmpStrHd1 = ECURealConfig.ActivationByOdometerEnabled ? "Enabled" : "Disabled";
                    TmpStrHd2 = Config2Upload.ActivationByOdometerEnabled ? "Enabled" : "Disabled";

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster activation by odometer has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[15])
                {
                    TmpStrHd1 = ECURealConfig.ActivationBy15 ? "Enabled" : "Disabled";
                    TmpStrHd2 = Config2Upload.ActivationBy15 ? "Enabled" : "Disabled";

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster activation by +15 has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[16])
                {
                    TmpStrHd1 = Ctrl_TimeOut.Items[ECURealConfig.DeactivationTimeOut].ToString().ToLower();
                    TmpStrHd2 = Ctrl_TimeOut.Items[Config2Upload.DeactivationTimeOut].ToString().ToLower();

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster deactivation time out has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[17])
                {
                    TmpStrHd1 = ECURealConfig.ConfigurationMode ? "Automatic" : "Manual";
                    TmpStrHd2 = Config2Upload.ConfigurationMode ? "Automatic" : "Manual";

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster configuration mode has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[18])
                {
                    TmpStrHd1 = ECURealConfig.DisplayOutputEnabled ? "Enabled" : "Disabled";
                    TmpStrHd2 = Config2Upload.DisplayOutputEnabled ? "Enabled" : "Disabled";

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster display output has been modified from " + TmpStrHd1.ToLower() + " to " + TmpStrHd2.ToLower() + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[4])
                {
                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front central sensor distance has been modified from '" + IntIndexDistance2String(ECURealConfig.SensorDistCentralFront, true, true) + "' to '" + IntIndexDistance2String(Config2Upload.SensorDistCentralFront, true, true) + "'" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[5])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front side sensor distance has been modified from '" + IntIndexDistance2String(ECURealConfig.SensorDistSideFront, false, true) + "' to '" + IntIndexDistance2String(Config2Upload.SensorDistSideFront, false, true) + "'" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[6])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor dynamic central zone has been modified from " + ECURealConfig.FrontDynamicCentralZone.ToString() + " cm to " + Config2Upload.FrontDynamicCentralZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[7])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor dynamic side zone has been modified from " + ECURealConfig.FrontDynamicSideZone.ToString() + " cm to " + Config2Upload.FrontDynamicSideZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[8])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor static central zone has been modified from " + ECURealConfig.FrontStaticCentralZone.ToString() + " cm to " + Config2Upload.FrontStaticCentralZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[9])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor static side zone has been modified from " + ECURealConfig.FrontStaticSideZone.ToString() + " cm to " + Config2Upload.FrontStaticSideZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[10])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor 1 hazard zone has been modified from " + ECURealConfig.FrontHazardS1Zone.ToString() + " cm to " + Config2Upload.FrontHazardS1Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[11])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor 2 hazard zone has been modified from " + ECURealConfig.FrontHazardS2Zone.ToString() + " cm to " + Config2Upload.FrontHazardS2Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[12])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor 3 hazard zone has been modified from " + ECURealConfig.FrontHazardS3Zone.ToString() + " cm to " + Config2Upload.FrontHazardS3Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[13])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster front sensor 4 hazard zone has been modified from " + ECURealConfig.FrontHazardS4Zone.ToString() + " cm to " + Config2Upload.FrontHazardS4Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[19])
                {
                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear central sensor distance has been modified from '" + IntIndexDistance2String(ECURealConfig.SensorDistCentralRear, true, true) + "' to '" + IntIndexDistance2String(Config2Upload.SensorDistCentralRear, true, true) + "'" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[20])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear side sensor distance has been modified from '" + IntIndexDistance2String(ECURealConfig.SensorDistSideRear, false, true) + "' to '" + IntIndexDistance2String(Config2Upload.SensorDistSideRear, false, true) + "'" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[21])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor dynamic central zone has been modified from " + ECURealConfig.RearDynamicCentralZone.ToString() + " cm to " + Config2Upload.RearDynamicCentralZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[22])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor dynamic side zone has been modified from " + ECURealConfig.RearDynamicSideZone.ToString() + " cm to " + Config2Upload.RearDynamicSideZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[23])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor static central zone has been modified from " + ECURealConfig.RearStaticCentralZone.ToString() + " cm to " + Config2Upload.RearStaticCentralZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[24])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor static side zone has been modified from " + ECURealConfig.RearStaticSideZone.ToString() + " cm to " + Config2Upload.RearStaticSideZone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[25])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 1 hazard zone has been modified from " + ECURealConfig.RearHazardS1Zone.ToString() + " cm to " + Config2Upload.RearHazardS1Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[26])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 2 hazard zone has been modified from " + ECURealConfig.RearHazardS2Zone.ToString() + " cm to " + Config2Upload.RearHazardS2Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[27])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 3 hazard zone has been modified from " + ECURealConfig.RearHazardS3Zone.ToString() + " cm to " + Config2Upload.RearHazardS3Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[28])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 4 hazard zone has been modified from " + ECURealConfig.RearHazardS4Zone.ToString() + " cm to " + Config2Upload.RearHazardS4Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[29])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 1 blind zone has been modified from " + ECURealConfig.RearBlindS1Zone.ToString() + " cm to " + Config2Upload.RearBlindS1Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[30])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 2 blind zone has been modified from " + ECURealConfig.RearBlindS2Zone.ToString() + " cm to " + Config2Upload.RearBlindS2Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[31])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 3 blind zone has been modified from " + ECURealConfig.RearBlindS3Zone.ToString() + " cm to " + Config2Upload.RearBlindS3Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                if (SomethingChanged[32])
                {

                    ConfigChangeIndicator.AppendText(ind + ") Parkmaster rear sensor 4 blind zone has been modified from " + ECURealConfig.RearBlindS4Zone.ToString() + " cm to " + Config2Upload.RearBlindS4Zone.ToString() + " cm" + Environment.NewLine, Color.Black, false, new Font(ConfigChangeIndicator.Font.FontFamily, 12), false, false);
                    ind++;
                }

                return false;
            }
            tbl_Page_6_main_ctrls.Controls.Remove(ConfigChangeIndicator);
            tbl_Page_6_main_ctrls.Controls.Add(ConfigNoChangesLabel, 0, 1);

            ConfigNoChangesLabel.Dock = DockStyle.Fill;
            ConfigChangeIndicator.Dock = DockStyle.None;
            ConfigChangeIndicator.Visible = false;
            ConfigNoChangesLabel.Visible = true;

            return true;
        }

        #endregion

        private void SetConfigToUpload()
        {
            if(LedCtrl_Front.On)    Config2Upload.Front = true;
            else                    Config2Upload.Front = false;
            
            Config2Upload.SensorNumber = SystemSensorNumber;
            Config2Upload.SpkVol = ECU_Sound_vol_val.SelectedIndex;

            Config2Upload.Sensitivity = Sensitivity_Selection.SelectedIndex;
            Config2Upload.DisplayOutputEnabled = Display_output_enable.On;

            Config2Upload.SensorDistCentralFront = Dist_Front_Center_par.SelectedIndex;
            Config2Upload.SensorDistSideFront = Dist_Front_Side_par.SelectedIndex;

            Config2Upload.FrontDynamicCentralZone = Zone_FrontDynamicCentral.Value;
            Config2Upload.FrontDynamicSideZone = Zone_FrontDynamicSide.Value;

            Config2Upload.FrontStaticCentralZone = Zone_FrontStaticCentral.Value;
            Config2Upload.FrontStaticSideZone = Zone_FrontStaticSide.Value;

            Config2Upload.FrontHazardS1Zone = Zone_Front_Hazard_S1.Value;
            Config2Upload.FrontHazardS2Zone = Zone_Front_Hazard_S2.Value;
            Config2Upload.FrontHazardS3Zone = Zone_Front_Hazard_S3.Value;
            Config2Upload.FrontHazardS4Zone = Zone_Front_Hazard_S4.Value;

            Config2Upload.ActivationByOdometerEnabled = ActivationByOdometer.On;
            Config2Upload.ActivationBy15 = led_Activation_by_15.On;

            Config2Upload.DeactivationTimeOut = Ctrl_TimeOut.SelectedIndex;

            Config2Upload.SensorDistCentralRear = Dist_Rear_Center_par.SelectedIndex;
            Config2Upload.SensorDistSideRear = Dist_Rear_Side_par.SelectedIndex;

            Config2Upload.RearDynamicCentralZone = Zone_RearDynamicCentral.Value;
            Config2Upload.RearDynamicSideZone = Zone_RearDynamicSide.Value;

            Config2Upload.RearStaticCentralZone = Zone_RearStaticCentral.Value;
            Config2Upload.RearStaticSideZone = Zone_RearStaticSide.Value;

            Config2Upload.RearHazardS1Zone = Zone_Rear_Hazard_S1.Value;
            Config2Upload.RearHazardS2Zone = Zone_Rear_Hazard_S2.Value;
            Config2Upload.RearHazardS3Zone = Zone_Rear_Hazard_S3.Value;
            Config2Upload.RearHazardS4Zone = Zone_Rear_Hazard_S4.Value;

            Config2Upload.RearHazardTBS1Zone = Zone_Rear_HazardTB_S1.Value;
            Config2Upload.RearHazardTBS2Zone = Zone_Rear_HazardTB_S2.Value;
            Config2Upload.RearHazardTBS3Zone = Zone_Rear_HazardTB_S3.Value;
            Config2Upload.RearHazardTBS4Zone = Zone_Rear_HazardTB_S4.Value;

            Config2Upload.RearBlindS1Zone = Zone_Rear_Blind_S1.Value;
            Config2Upload.RearBlindS2Zone = Zone_Rear_Blind_S2.Value;
            Config2Upload.RearBlindS3Zone = Zone_Rear_Blind_S3.Value;
            Config2Upload.RearBlindS4Zone = Zone_Rear_Blind_S4.Value;

            Config2Upload.RearBlindS2S1Zone = Zone_Rear_Blind_S2S1.Value;
            Config2Upload.RearBlindS3S2Zone = Zone_Rear_Blind_S3S2.Value;
            Config2Upload.RearBlindS4S3Zone = Zone_Rear_Blind_S4S3.Value;

            Config2Upload.ConfigurationMode = led_Mode.On;
        }
    }
}
