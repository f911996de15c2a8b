/*
 * Turns one received measurement message into on-screen readings for seven distance sensors and an
 * ECU summary. FillDataMeasured first passes the message's last element to CheckPASErrors, which
 * decodes its leading hex byte into an error banner. It then treats every earlier element as a
 * sensor frame and routes it by a selector digit to one indicator and to FillSectors. Next it
 * reads the last element again as the ECU status and distance. Finally it disables any sensor
 * indicator that got no frame in this message. The SpkError flag is shared state and is written
 * here from bit 0x80 of the ECU status.
 */
#region Imports

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

#endregion

namespace Sirius {
    public partial class MainForm : Form {
        #region FillData Function

        /// <summary>
        /// Returns true only if every element of the message was parsed without an exception.
        /// Indicator colours alternate between a state colour and SystemColors.Window on each call
        /// that brings the same state, so repeated messages make an indicator blink. Updates made
        /// before a failure stay on screen.
        /// </summary>
        private bool FillDataMeasured(string[] measures) {
            bool functionReturnValue = false;
            int val = 0;
            // One flag per sensor indicator, in the order M11, M22, M21, M44, M88, M42, M84. A
            // flag is set only when that sensor's frame appears in this message, and the pass
            // after the loop uses the flags to enable or blank each indicator.
            bool[] sensor = new bool[7];

            // Everything below runs inside this try, so a short element, a non-hex value or an
            // empty array ends processing and the method returns false. With an empty array, the
            // index Length - 1 is -1 and throws before any indicator changes.
            try {
                val = 0;

                // The PAS error status is added at the end of a message
                CheckPASErrors(measures[measures.Length - 1]);

                // Every element except the last is a sensor frame. The last element is the ECU
                // status, whose first two characters are also the PAS error byte already decoded
                // by CheckPASErrors.
                for (int index = 0; index < measures.Length; index++) {
                    string s = measures[index];

                    //validate end of string
                    if (index < measures.Length - 1) {
                        // The second character selects the sensor and is parsed as a decimal
                        // number. For "0132" the selector is "1", which picks case 1. The digits
                        // 4, 7 and 9 match no case and the frame is skipped. A non-digit such as
                        // "A" makes Convert.ToInt32 throw, which returns false.
                        switch (Convert.ToInt32(s.Substring(1, 1))) {
                        case 0:
                            // Characters 2 and 3 are one hex byte in the range 0 to 255, so "32"
                            // gives 50. An element shorter than four characters throws here.
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            // The values 0, 1 and 255 are reserved for Fault, Noise and No target.
                            // Every other value is a distance count.
                            switch (val) {
                            case 0:
                                GF_M11_ind.Text = "Fault";
                                // If the indicator currently shows the Window colour it gets the
                                // state colour, otherwise it goes back to Window. This toggling is
                                // what makes the reading flash from one message to the next.
                                if (GF_M11_ind.BackColor == SystemColors.Window)
                                    GF_M11_ind.BackColor = Color.Yellow;
                                else
                                    GF_M11_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M11_ind.Text = "Noise";
                                if (GF_M11_ind.BackColor == SystemColors.Window)
                                    GF_M11_ind.BackColor = Color.Yellow;
                                else
                                        GF_M11_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M11_ind.Text = "No target";
                                if (GF_M11_ind.BackColor == SystemColors.Window)
                                    GF_M11_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M11_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                // The distance is the raw count times DistRes, shown with one
                                // decimal. A value of 0x32 is displayed as 50 * DistRes followed
                                // by "cm".
                                GF_M11_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M11_ind.BackColor == SystemColors.Window)
                                    GF_M11_ind.BackColor = Color.Red;
                                else
                                    GF_M11_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            // The second argument to FillSectors differs per case (1, 2, 21, 3, 4,
                            // NumRows, 43) and does not follow the flag index. Keep each number
                            // paired with its case when editing.
                            sensor[0] = true;
                            FillSectors(s, 1);
                            break;
                        // Selector 1 uses the same decoding as selector 0, but drives GF_M22_ind
                        // and flag 1.
                        case 1:
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            switch (val) {
                            case 0:
                                GF_M22_ind.Text = "Fault";
                                if (GF_M22_ind.BackColor == SystemColors.Window)
                                    GF_M22_ind.BackColor = Color.Yellow;
                                else
                                    GF_M22_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M22_ind.Text = "Noise";
                                if (GF_M22_ind.BackColor == SystemColors.Window)
                                    GF_M22_ind.BackColor = Color.Yellow;
                                else
                                        GF_M22_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M22_ind.Text = "No target";
                                if (GF_M22_ind.BackColor == SystemColors.Window)
                                    GF_M22_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M22_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                GF_M22_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M22_ind.BackColor == SystemColors.Window)
                                    GF_M22_ind.BackColor = Color.Red;
                                else
                                    GF_M22_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            sensor[1] = true;
                            FillSectors(s, 2);
                            break;
                        // Selector 5 sets flag 2 and GF_M21_ind. The case order in the switch has
                        // no effect, because each selector matches exactly one case.
                        case 5:
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            switch (val) {
                            case 0:
                                GF_M21_ind.Text = "Fault";
                                if (GF_M21_ind.BackColor == SystemColors.Window)
                                    GF_M21_ind.BackColor = Color.Yellow;
                                else
                                    GF_M21_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M21_ind.Text = "Noise";
                                if (GF_M21_ind.BackColor == SystemColors.Window)
                                    GF_M21_ind.BackColor = Color.Yellow;
                                else
                                        GF_M21_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M21_ind.Text = "No target";
                                if (GF_M21_ind.BackColor == SystemColors.Window)
                                    GF_M21_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M21_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                GF_M21_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M21_ind.BackColor == SystemColors.Window)
                                    GF_M21_ind.BackColor = Color.Red;
                                else
                                    GF_M21_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            sensor[2] = true;
                            FillSectors(s, 21);
                            break;
                        // Selector 2 drives GF_M44_ind and flag 3.
                        case 2:
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            switch (val) {
                            case 0:
                                GF_M44_ind.Text = "Fault";
                                if (GF_M44_ind.BackColor == SystemColors.Window)
                                    GF_M44_ind.BackColor = Color.Yellow;
                                else
                                    GF_M44_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M44_ind.Text = "Noise";
                                if (GF_M44_ind.BackColor == SystemColors.Window)
                                    GF_M44_ind.BackColor = Color.Yellow;
                                else
                                        GF_M44_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M44_ind.Text = "No target";
                                if (GF_M44_ind.BackColor == SystemColors.Window)
                                    GF_M44_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M44_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                GF_M44_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M44_ind.BackColor == SystemColors.Window)
                                    GF_M44_ind.BackColor = Color.Red;
                                else
                                    GF_M44_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            sensor[3] = true;
                            FillSectors(s, 3);
                            break;
                        // Selector 3 drives GF_M88_ind and flag 4.
                        case 3:
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            switch (val) {
                            case 0:
                                GF_M88_ind.Text = "Fault";
                                if (GF_M88_ind.BackColor == SystemColors.Window)
                                    GF_M88_ind.BackColor = Color.Yellow;
                                else
                                    GF_M88_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M88_ind.Text = "Noise";
                                if (GF_M88_ind.BackColor == SystemColors.Window)
                                    GF_M88_ind.BackColor = Color.Yellow;
                                else
                                        GF_M88_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M88_ind.Text = "No target";
                                if (GF_M88_ind.BackColor == SystemColors.Window)
                                    GF_M88_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M88_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                GF_M88_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M88_ind.BackColor == SystemColors.Window)
                                    GF_M88_ind.BackColor = Color.Red;
                                else
                                    GF_M88_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            sensor[4] = true;
                            FillSectors(s, 4);
                            break;
                        // Selector 6 drives GF_M42_ind and flag 5.
                        case 6:
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            switch (val) {
                            case 0:
                                GF_M42_ind.Text = "Fault";
                                if (GF_M42_ind.BackColor == SystemColors.Window)
                                    GF_M42_ind.BackColor = Color.Yellow;
                                else
                                    GF_M42_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M42_ind.Text = "Noise";
                                if (GF_M42_ind.BackColor == SystemColors.Window)
                                    GF_M42_ind.BackColor = Color.Yellow;
                                else
                                        GF_M42_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M42_ind.Text = "No target";
                                if (GF_M42_ind.BackColor == SystemColors.Window)
                                    GF_M42_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M42_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                GF_M42_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M42_ind.BackColor == SystemColors.Window)
                                    GF_M42_ind.BackColor = Color.Red;
                                else
                                    GF_M42_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            sensor[5] = true;
                            // This case passes the NumRows value instead of a literal, so its
                            // sector argument follows whatever NumRows holds at the time of the
                            // call.
                            FillSectors(s, NumRows);
                            break;
                        // Selector 8 drives GF_M84_ind and flag 6, the last of the seven flags.
                        case 8:
                            val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                            switch (val) {
                            case 0:
                                GF_M84_ind.Text = "Fault";
                                if (GF_M84_ind.BackColor == SystemColors.Window)
                                    GF_M84_ind.BackColor = Color.Yellow;
                                else
                                    GF_M84_ind.BackColor = SystemColors.Window;
                                break;
                            case 1:
                                GF_M84_ind.Text = "Noise";
                                if (GF_M84_ind.BackColor == SystemColors.Window)
                                    GF_M84_ind.BackColor = Color.Yellow;
                                else
                                        GF_M84_ind.BackColor = SystemColors.Window;
                                break;
                            case 255:
                                GF_M84_ind.Text = "No target";
                                if (GF_M84_ind.BackColor == SystemColors.Window)
                                    GF_M84_ind.BackColor = Color.LightGreen;
                                else
                                    GF_M84_ind.BackColor = SystemColors.Window;
                                break;
                            default:
                                GF_M84_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                                if (GF_M84_ind.BackColor == SystemColors.Window)
                                    GF_M84_ind.BackColor = Color.Red;
                                else
                                    GF_M84_ind.BackColor = SystemColors.Window;
                                break;
                            }
                            sensor[6] = true;
                            FillSectors(s, 43);
                            break;
                        }
                        // This skips the ECU handling below, so only the final element reaches it.
                        continue;
                    }
                    // The ECU status is the first two characters of the last element, shown as-is.
                    GF_ECU_Status_ind.Text = s.Substring(0, 2);
                    // This compares the text just assigned, exactly as received, so only the
                    // literal "00" counts as healthy.
                    if (GF_ECU_Status_ind.Text == "00") {
                        // A healthy status clears SpkError, which re-enables distance warnings
                        // elsewhere.
                        SpkError = false;
                        // Both ECU fields are reset to Window before the toggle below. Because of
                        // this, the toggle always picks LightGreen or Red, and the ECU distance
                        // stays steady instead of blinking.
                        GF_ECU_dist_ind.BackColor = SystemColors.Window;
                        GF_ECU_Status_ind.BackColor = SystemColors.Window;
                        val = int.Parse(s.Substring(2, 2), NumberStyles.AllowHexSpecifier);
                        // Only 255 is special for the ECU distance. The values 0 and 1 are shown
                        // as distances, unlike in the sensor frames.
                        if (val == 255) {
                            GF_ECU_dist_ind.Text = "No target";
                            if (GF_ECU_dist_ind.BackColor == SystemColors.Window)
                                GF_ECU_dist_ind.BackColor = Color.LightGreen;
                            else
                                GF_ECU_dist_ind.BackColor = SystemColors.Window;
                        } else {
                            GF_ECU_dist_ind.Text = (val * DistRes).ToString("0.0") + "cm";
                            if (GF_ECU_dist_ind.BackColor == SystemColors.Window)
                                GF_ECU_dist_ind.BackColor = Color.Red;
                            else
                                GF_ECU_dist_ind.BackColor = SystemColors.Window;
                        }
                    } else {
                        // Any status other than "00" marks the ECU red and replaces the distance
                        // with "Fail".
                        GF_ECU_Status_ind.BackColor = Color.Red;
                        // SpkError follows bit 0x80 of the status byte. For a status of "A0", 0xA0
                        // & 0x80 is 0x80, so SpkError becomes true. For "20" it becomes false,
                        // even though the status is a failure.
                        GF_ECU_dist_ind.Text = "Fail";
                        // SpkError is used to disable distance warnings when spk not conneced or sc
                        SpkError = ((int.Parse(GF_ECU_Status_ind.Text, NumberStyles.AllowHexSpecifier) & 0x80) == 0x80) ? true : false;
                        // This field is not reset first, so a persisting failure makes the
                        // distance field blink.
                        if (GF_ECU_dist_ind.BackColor == SystemColors.Window)
                            GF_ECU_dist_ind.BackColor = Color.Red;
                        else
                            GF_ECU_dist_ind.BackColor = SystemColors.Window;
                    }
                }
                // Sensors with no frame in this message are disabled and blanked, so readings from
                // an earlier message do not linger. This pass is skipped if an exception occurred
                // earlier.
                if (sensor[0]) {
                    GF_M11_ind.Enabled = true;
                } else {
                    GF_M11_ind.Enabled = false;
                    GF_M11_ind.Text = "";
                }
                if (sensor[1]) {
                    GF_M22_ind.Enabled = true;
                } else {
                    GF_M22_ind.Enabled = false;
                    GF_M22_ind.Text = "";
                }
                if (sensor[2]) {
                    GF_M21_ind.Enabled = true;
                } else {
                    GF_M21_ind.Enabled = false;
                    GF_M21_ind.Text = "";
                }
                if (sensor[3]) {
                    GF_M44_ind.Enabled = true;
                } else {
                    GF_M44_ind.Enabled = false;
                    GF_M44_ind.Text = "";
                }
                if (sensor[4]) {
                    GF_M88_ind.Enabled = true;
                } else {
                    GF_M88_ind.Enabled = false;
                    GF_M88_ind.Text = "";
                }
                if (sensor[5]) {
                    GF_M42_ind.Enabled = true;
                } else {
                    GF_M42_ind.Enabled = false;
                    GF_M42_ind.Text = "";
                }
                if (sensor[6]) {
                    GF_M84_ind.Enabled = true;
                } else {
                    GF_M84_ind.Enabled = false;
                    GF_M84_ind.Text = "";
                }

                // Reached only when every element parsed, including the PAS error byte and the ECU
                // status.
                functionReturnValue = true;
            } catch (Exception) {
                // All exceptions are swallowed here, including a null array. The caller sees only
                // false and gets no detail about the cause.
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Decodes the first two characters of val as a hex error byte and shows the result in
        /// txtPASErrorStatus. Bits 0x01 to 0x08 are sensors S1 to S4, bit 0x20 is supply voltage
        /// and bit 0x80 is the speaker. Bits 0x10 and 0x40 are not listed, so a byte of "10" yields
        /// just "Errors: ". Parse failures propagate to the caller. The returned string is the
        /// built text, while the control may show "OK" instead.
        /// </summary>
        private string CheckPASErrors(string val) {
            // The banner is made visible on every call, whatever the error state.
            txtPASErrorStatus.Visible = true;
            bool S1Error = false;
            bool S2Error = false;
            bool S3Error = false;
            bool S4Error = false;
            bool voltError = false;
            bool speakerError = false;

            // A val shorter than two characters throws here, before the banner text changes.
            string err = val.Substring(0, 2);

            // Each flag tests one bit of the same byte. For "05", 0x05 has bits 0x01 and 0x04 set,
            // so S1Error and S3Error are true.
            S1Error = (Int32.Parse(err, NumberStyles.AllowHexSpecifier) & 0x01) == 0x01 ? true : false;
            S2Error = (Int32.Parse(err, NumberStyles.AllowHexSpecifier) & 0x02) == 0x02 ? true : false;
            S3Error = (Int32.Parse(err, NumberStyles.AllowHexSpecifier) & 0x04) == 0x04 ? true : false;
            S4Error = (Int32.Parse(err, NumberStyles.AllowHexSpecifier) & 0x08) == 0x08 ? true : false;
            voltError = (Int32.Parse(err, NumberStyles.AllowHexSpecifier) & 0x20) == 0x20 ? true : false;
            speakerError = (Int32.Parse(err, NumberStyles.AllowHexSpecifier) & 0x80) == 0x80 ? true : false;

            // Each listed error appends its name followed by ", ". The list keeps a trailing
            // separator unless the speaker error, which comes last, is present. For "05" the text
            // is "Errors: S1 Error, S3 Error, ".
            string text = "";
            // This is an exact string match, so only the literal "00" counts as error-free.
            if (err == "00") {
                text = "No Errors";
            } else {
                text = "Errors: ";
                if (S1Error) {
                    text += "S1 Error, ";
                }
                if (S2Error) {
                    text += "S2 Error, ";
                }
                if (S3Error) {
                    text += "S3 Error, ";
                }
                if (S4Error) {
                    text += "S4 Error, ";
                }
                if (voltError) {
                    text += "Voltage out of range, ";
                }
                if (speakerError) {
                    text += "Speaker not connected or short circuit";
                }
            }

            // In the error layout the banner is red, uses a smaller font, is multiline and
            // auto-sized, and is docked to fill its container so that long lists fit.
            if (text != "No Errors") {
                txtPASErrorStatus.BackColor = Color.FromArgb(255, 0, 0);
                txtPASErrorStatus.Text = text;
                txtPASErrorStatus.Font = new Font("Arial", 14);
                TextRenderer.MeasureText(txtPASErrorStatus.Text, txtPASErrorStatus.Font);
                txtPASErrorStatus.AutoSize = true;
                txtPASErrorStatus.Multiline = true;
                txtPASErrorStatus.Dock = DockStyle.Fill;
            } else {
                // In the OK layout the banner is green, uses a larger font and is docked left. The
                // full text is assigned and measured first, then replaced by "OK" as the visible
                // text.
                txtPASErrorStatus.BackColor = Color.FromArgb(0, 255, 0);
                txtPASErrorStatus.Text = text;
                txtPASErrorStatus.Font = new Font("Arial", 28);
                TextRenderer.MeasureText(txtPASErrorStatus.Text, txtPASErrorStatus.Font);
                txtPASErrorStatus.Dock = DockStyle.Left;
                txtPASErrorStatus.Text = "OK";
            }
            // Returns "No Errors" or the built error list. FillDataMeasured discards this value
            // and relies only on the banner update.
            return text;
        }
        #endregion
    }
}
