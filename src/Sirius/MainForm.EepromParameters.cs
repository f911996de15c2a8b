/*
 * Converts EEPROM contents between three forms: the device's text read lines, a hex-string matrix
 * of 16-cell rows, and the form's parameter controls. FillEEMatrix parses the read lines into the
 * matrix and checks the checksum bytes at the end of row 31. DecodeEEVersion and
 * FillParametersCtrls then parse hex cells from that matrix to set the version box and the
 * parameter controls, keeping the user flag false while loading. setSensitivity copies one stored
 * profile pair, each with a fresh checksum, into the front or rear range slots of the matrix.
 * AllparametersValue2Array turns control values back into raw units in an 89-slot array, which
 * CurrentparametersValue2write cuts into per-block arrays.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Pas290_DiagComunication;

namespace Sirius
{
    /// <summary>
    /// Graphical representation of an ECU
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Overwrites the sensitivity ranges in the working matrix with one profile pair and
        /// returns a NumRows by 16 copy. sensitivity 0, 1 and 2 read source pairs at offsets 0/42,
        /// 14/56 and 28/70; any other value skips all writes and returns an unchanged copy.
        /// LedCtrl_Front.On, which FillParametersCtrls sets from bit 0x02 of cell [8,8], decides
        /// whether the front or the rear target offsets are written.
        /// </summary>
        private string[,] setSensitivity(string[,] EECurrentData, int sensitivity)
        {
            // The result is fixed at NumRows rows of 16 cells, while the copy loop at the end
            // walks EECurrentData's own bounds, so that matrix must fit within this size.
            string[,] parameters = new string[NumRows, 16];

            switch (sensitivity)
            {
                case 0: //Low
                    // Every read takes 14 values, and the sources step by 14 from case to case, so
                    // Low, Medium and High read consecutive 14-value blocks, with their second
                    // blocks starting 42 later.
                    int[] A1_data = read_data_from_cfg(0, 14, EECurrentData);
                    // The copy is one entry longer so the ParCKS checksum can sit after the 14
                    // data values, giving the 15-value block that each write lays down.
                    int[] A1_data_cks = new int[A1_data.Length + 1];

                    for (int i = 0; i < A1_data.Length; ++i)
                    {
                        A1_data_cks[i] = A1_data[i];
                    }

                    // The checksum covers only the 14 data values, not the slot it fills.
                    A1_data_cks[A1_data.Length] = DiagComunicationFunc.ParCKS(A1_data);

                    int[] A5_data = read_data_from_cfg(42, 14, EECurrentData);
                    int[] A5_data_cks = new int[A5_data.Length + 1];

                    for (int i = 0; i < A5_data.Length; ++i)
                    {
                        A5_data_cks[i] = A5_data[i];
                    }

                    A5_data_cks[A5_data.Length] = DiagComunicationFunc.ParCKS(A5_data);

                    // Front mode writes the first block to 256, 271, 286 and 301 and the second to
                    // 376, 391, 406 and 421; rear mode uses 316 to 361 and 436 to 481. Each group
                    // of four steps by 15, the length of one data-plus-checksum block, so the
                    // copies lie back to back, e.g. 256 + 15 = 271.
                    if (LedCtrl_Front.On)
                    {
                        //Range 1
                        write_data_2_cfg(256, A1_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(271, A1_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(286, A1_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(301, A1_data_cks, ref EECurrentData);

                        //Range 1
                        write_data_2_cfg(376, A5_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(391, A5_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(406, A5_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(421, A5_data_cks, ref EECurrentData);

                    }

                    else
                    {
                        //Range 1
                        write_data_2_cfg(316, A1_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(331, A1_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(346, A1_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(361, A1_data_cks, ref EECurrentData);

                        //Range 1
                        write_data_2_cfg(436, A5_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(451, A5_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(466, A5_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(481, A5_data_cks, ref EECurrentData);
                    }
                    break;
                // Medium follows the Low steps with the next source pair, offsets 14 and 56,
                // written to the same target offsets.
                case 1: //Medium
                    int[] A2_data = read_data_from_cfg(14, 14, EECurrentData);
                    int[] A2_data_cks = new int[A2_data.Length + 1];

                    for (int i = 0; i < A2_data.Length; ++i)
                    {
                        A2_data_cks[i] = A2_data[i];
                    }

                    A2_data_cks[A2_data.Length] = DiagComunicationFunc.ParCKS(A2_data);

                    int[] A6_data = read_data_from_cfg(56, 14, EECurrentData);
                    int[] A6_data_cks = new int[A6_data.Length + 1];

                    for (int i = 0; i < A6_data.Length; ++i)
                    {
                        A6_data_cks[i] = A6_data[i];
                    }

                    A6_data_cks[A6_data.Length] = DiagComunicationFunc.ParCKS(A6_data);

                    if (LedCtrl_Front.On)
                    {
                        //Range 1
                        write_data_2_cfg(256, A2_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(271, A2_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(286, A2_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(301, A2_data_cks, ref EECurrentData);

                        //Range 1
                        write_data_2_cfg(376, A6_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(391, A6_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(406, A6_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(421, A6_data_cks, ref EECurrentData);
                    }

                    else
                    {
                        //Range 1
                        write_data_2_cfg(316, A2_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(331, A2_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(346, A2_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(361, A2_data_cks, ref EECurrentData);

                        //Range 1
                        write_data_2_cfg(436, A6_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(451, A6_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(466, A6_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(481, A6_data_cks, ref EECurrentData);
                    }

                    break;
                // High uses sources 28 and 70. Because all three cases write the same targets,
                // each call leaves exactly one profile in the ranges.
                case 2: //High
                    int[] A3_data = read_data_from_cfg(28, 14, EECurrentData);
                    int[] A3_data_cks = new int[A3_data.Length + 1];

                    for (int i = 0; i < A3_data.Length; ++i)
                    {
                        A3_data_cks[i] = A3_data[i];
                    }

                    A3_data_cks[A3_data.Length] = DiagComunicationFunc.ParCKS(A3_data);

                    int[] A7_data = read_data_from_cfg(70, 14, EECurrentData);
                    int[] A7_data_cks = new int[A7_data.Length + 1];

                    for (int i = 0; i < A7_data.Length; ++i)
                    {
                        A7_data_cks[i] = A7_data[i];
                    }

                    A7_data_cks[A7_data.Length] = DiagComunicationFunc.ParCKS(A7_data);

                    if (LedCtrl_Front.On)
                    {
                        //Range 1
                        write_data_2_cfg(256, A3_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(271, A3_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(286, A3_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(301, A3_data_cks, ref EECurrentData);

                        //Range 1
                        write_data_2_cfg(376, A7_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(391, A7_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(406, A7_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(421, A7_data_cks, ref EECurrentData);
                    }

                    else
                    {
                        //Range 1
                        write_data_2_cfg(316, A3_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(331, A3_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(346, A3_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(361, A3_data_cks, ref EECurrentData);

                        //Range 1
                        write_data_2_cfg(436, A7_data_cks, ref EECurrentData);

                        //Range 2
                        write_data_2_cfg(451, A7_data_cks, ref EECurrentData);

                        //Range 3
                        write_data_2_cfg(466, A7_data_cks, ref EECurrentData);

                        //Range 4
                        write_data_2_cfg(481, A7_data_cks, ref EECurrentData);
                    }
                    break;
            }

            // The returned matrix is a new array filled cell by cell from the updated
            // EECurrentData, so the sensitivity change is in the return value.
            for (int rows = 0; rows < EECurrentData.GetLength(0); rows++)
            {
                for (int columns = 0; columns < EECurrentData.GetLength(1); columns++)
                {
                    parameters[rows, columns] = EECurrentData[rows, columns];
                }
            }

            return parameters;
        }

        /// <summary>
        /// Fills the EEData var/Cache with the data read from the Device
        /// </summary>
        private ErrorCode FillEEMatrix(ref string[,] EEDataVar, string[] dataReadFromEE)
        {
            int line = 0;
            int col = 0;

            // Only the first entry is tested for null; it stands for a finished read, and every
            // later entry is then used as a string without a null test.
            if (dataReadFromEE[0] != null) //if EE read is complete
            {
                foreach (string valores in dataReadFromEE)
                {
                    // A valid entry has 11 characters, with 'x' at positions 1 and 8 and '=' at 6,
                    // e.g. "0x05F3=0x12". The first entry that fails this ends the fill with
                    // ReadEEFailed, and cells parsed before it stay in EEDataVar.
                    if (valores.Length == 11 && valores[1] == 'x' && valores[6] == '=' && valores[8] == 'x')//protection for possible communication errors
                    {
                        // The first three address digits plus a trailing "0" give the
                        // 16-byte-aligned address. Subtracting 1024 (0x400) and shifting right by
                        // 4 gives the row: for "0x05F3=0x12", "05F0" is 1520, minus 1024 is 496,
                        // and 496 >> 4 is row 31.
                        line = (int.Parse(valores.Substring(2, 3) + "0", System.Globalization.NumberStyles.AllowHexSpecifier) - 1024) >> 4;
                        // The last address digit is the column, 0 to 15. In the example, '3' gives
                        // column 3, so cell [31,3] receives "12".
                        col = int.Parse(valores.Substring(5, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                        // Cells keep the two hex digits as text; every reader in this class parses
                        // them with AllowHexSpecifier. A repeated address overwrites the earlier
                        // value.
                        EEDataVar[line, col] = valores.Substring(9, 2);
                    }
                    else
                    {
                        return ErrorCode.ReadEEFailed;
                    }
                }

                // The image passes only when row 31, cells 13 to 15, add up to zero. Each
                // two-digit hex cell parses to 0..255, so all three must be "00". These cells must
                // have been filled by the read, because int.Parse runs on them directly.
                int[] checksum = new int[3];
                checksum[0] = int.Parse(EEDataVar[31, 13], System.Globalization.NumberStyles.AllowHexSpecifier);
                checksum[1] = int.Parse(EEDataVar[31, 14], System.Globalization.NumberStyles.AllowHexSpecifier);
                checksum[2] = int.Parse(EEDataVar[31, 15], System.Globalization.NumberStyles.AllowHexSpecifier);

                if ((checksum[0] + checksum[1] + checksum[2] == 0))
                {
                    return ErrorCode.Successful;
				}
				else
				{
					return ErrorCode.EEpromCKS_Wrong;
				}
			}
			else
			{
                // A null first entry means the read did not finish, so no entry is parsed.
                return ErrorCode.ReadEEFailed;
            }
        }

        /// <summary>
        /// Decodes the read EEPROM Version from the procedural variable that contains the EE info and updates the EE version Text box
        /// </summary>
        private ErrorCode DecodeEEVersion(string[,] EEVerRaw)
        {
            //***********************
            // EE version Decoder
            //***********************

            int[] version = new int[2];
            // The version comes from row 10: cell 14 is the major part and cell 15 the minor part.
            version[0] = int.Parse(EEVerRaw[10, 14], System.Globalization.NumberStyles.AllowHexSpecifier);
            version[1] = int.Parse(EEVerRaw[10, 15], System.Globalization.NumberStyles.AllowHexSpecifier);

            // A value of 0xFF in either byte counts as no version stored, so the box is cleared
            // and takes the control colour instead of white.
            if (version[0] != 0xFF && version[1] != 0xFF)
            {
                // Only the minor part is padded to two digits, so bytes "01" and "05" show as
                // "1.05".
                EEVer.Text = version[0] + "." + version[1].ToString("D2");
                EEVer.BackColor = System.Drawing.Color.White;
            }
            else
            {
                EEVer.Text = "";
                EEVer.BackColor = System.Drawing.SystemColors.Control;
            }

            // Successful is returned on both branches.
            return ErrorCode.Successful;

        }

        /// <summary>
        /// Fill with data from data parameter input the shared EE matrix CtrlValues and updates the GUI.
        /// Note: In oder to avoid event free (Updates), set the "user" mode/flag on "false" and equivalent back to "true"
        /// </summary>
        /// <param name="ParData">Parameter matrix that will be a copy of the CtrlValues shared one</param>
        private void FillParametersCtrls(string[,] ParData)
        {
            //Disable event triggering during load of EE data
            user = false;

            // EEvsFW is built from row 11, cells 0 and 1, each printed as two decimal digits. For
            // example, "01" and "0A" give "01.10", which Version reads as major 1, minor 10.
            EEvsFW = new Version(
                                    int.Parse(ParData[11, 0], System.Globalization.NumberStyles.AllowHexSpecifier).ToString("D2") + "." + int.Parse(ParData[11, 1], System.Globalization.NumberStyles.AllowHexSpecifier).ToString("D2")
            );

            // Cell [8,8] is a bit field read several times in this method: 0x01 drives led_Mode,
            // 0x02 front (set) or rear, 0x04 ActivationByOdometer, 0x08 Display_output_enable,
            // 0x10 and 0x20 the speaker volume, and 0x80 led_Activation_by_15. Here bit 0x02
            // lights one system LED and sets SystemModeFront to match.
            if ((int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x02) == 2)
            {
                LedCtrl_Front.On = true;
                LedCtrl_Rear.On = false;
                LedCtrl_Rear.Color = Color.WhiteSmoke;
                LedCtrl_Front.Color = Color.LimeGreen;
                SystemModeFront = true;
            }
            else
            {
                LedCtrl_Front.On = false;
                LedCtrl_Rear.On = true;
                LedCtrl_Front.Color = Color.WhiteSmoke;
                LedCtrl_Rear.Color = Color.LimeGreen;
                SystemModeFront = false;
            }


            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MinValue = 0;
            sensorsDistanceVisualization1.upDownNumericCtrlWithLabel1.MaxValue = 250;

            // The zone limits are opened to 0..1000 before any loaded value is assigned. The
            // narrower limits are applied only at the end of the method, after all values are in
            // place.
            Zone_FrontStaticSide.MaxValue = 1000;
            Zone_FrontDynamicSide.MaxValue = 1000;
            Zone_RearStaticSide.MaxValue = 1000;
            Zone_RearDynamicSide.MaxValue = 1000;

            Zone_FrontStaticSide.MinValue = 0;
            Zone_FrontDynamicSide.MinValue = 0;
            Zone_RearStaticSide.MinValue = 0;
            Zone_RearDynamicSide.MinValue = 0;

            Zone_Front_Hazard_S1.MaxValue = 1000;
            Zone_Front_Hazard_S2.MaxValue = 1000;
            Zone_Front_Hazard_S3.MaxValue = 1000;
            Zone_Front_Hazard_S4.MaxValue = 1000;
            Zone_Rear_Hazard_S1.MaxValue = 1000;
            Zone_Rear_Hazard_S2.MaxValue = 1000;
            Zone_Rear_Hazard_S3.MaxValue = 1000;
            Zone_Rear_Hazard_S4.MaxValue = 1000;
            Zone_Rear_HazardTB_S1.MaxValue = 1000;
            Zone_Rear_HazardTB_S2.MaxValue = 1000;
            Zone_Rear_HazardTB_S3.MaxValue = 1000;
            Zone_Rear_HazardTB_S4.MaxValue = 1000;

            Zone_Front_Hazard_S1.MinValue = 0;
            Zone_Front_Hazard_S2.MinValue = 0;
            Zone_Front_Hazard_S3.MinValue = 0;
            Zone_Front_Hazard_S4.MinValue = 0;
            Zone_Rear_Hazard_S1.MinValue = 0;
            Zone_Rear_Hazard_S2.MinValue = 0;
            Zone_Rear_Hazard_S3.MinValue = 0;
            Zone_Rear_Hazard_S4.MinValue = 0;
            Zone_Rear_HazardTB_S1.MinValue = 0;
            Zone_Rear_HazardTB_S2.MinValue = 0;
            Zone_Rear_HazardTB_S3.MinValue = 0;
            Zone_Rear_HazardTB_S4.MinValue = 0;

            // The three blind-gap controls are reset to offset 0, value 0 and a limit of 255
            // before their stored values and new offsets are applied further down.
            Zone_Rear_Blind_S2S1.Offset = 0;
            Zone_Rear_Blind_S3S2.Offset = 0;
            Zone_Rear_Blind_S4S3.Offset = 0;
            Zone_Rear_Blind_S2S1.Value = 0;
            Zone_Rear_Blind_S3S2.Value = 0;
            Zone_Rear_Blind_S4S3.Value = 0;
            Zone_Rear_Blind_S2S1.MaxValue = 255;
            Zone_Rear_Blind_S3S2.MaxValue = 255;
            Zone_Rear_Blind_S4S3.MaxValue = 255;

            SystemSensorNumber = int.Parse(ParData[6, 4], System.Globalization.NumberStyles.AllowHexSpecifier);

            // Cell [6,1] packs two pulse counts: the low nibble is NPulsesDir and the high nibble
            // NPulsesInd. For example, 0x35 gives 5 and 3, while 0x05 gives 5 and, since a zero
            // high nibble falls back to the direct count, also 5.
            int NPulses = int.Parse(ParData[6, 1], System.Globalization.NumberStyles.AllowHexSpecifier);
            NPulsesDir = NPulses & 0x0F;
            NPulsesInd = ((NPulses >> 4) & 0x0F);
            if (NPulsesInd == 0)
                NPulsesInd = NPulsesDir;

            BurstOn = int.Parse(ParData[6, 2], System.Globalization.NumberStyles.AllowHexSpecifier);
            BurstOFF = int.Parse(ParData[6, 3], System.Globalization.NumberStyles.AllowHexSpecifier);



            // Row 9 holds the five distances in the even cells 4 to 12, scaled by DistRes, and the
            // matching OD4D values in the odd cells 5 to 13, scaled by 0.147.
            // AllparametersValue2Array divides by the same factors to go back.
            FirstDist_par.Value = (decimal)(int.Parse(ParData[9, 4], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            SecondDist_par.Value = (decimal)(int.Parse(ParData[9, 6], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            ThirdDist_par.Value = (decimal)(int.Parse(ParData[9, 8], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            FourthDist_par.Value = (decimal)(int.Parse(ParData[9, 10], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            FifthDist_par.Value = (decimal)(int.Parse(ParData[9, 12], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            FirstOD4D_par.Value = (decimal)(int.Parse(ParData[9, 5], System.Globalization.NumberStyles.AllowHexSpecifier) * 0.147);
            SecondOD4D_par.Value = (decimal)(int.Parse(ParData[9, 7], System.Globalization.NumberStyles.AllowHexSpecifier) * 0.147);
            ThirdOD4D_par.Value = (decimal)(int.Parse(ParData[9, 9], System.Globalization.NumberStyles.AllowHexSpecifier) * 0.147);
            FourthOD4D_par.Value = (decimal)(int.Parse(ParData[9, 11], System.Globalization.NumberStyles.AllowHexSpecifier) * 0.147);
            FifthOD4D_par.Value = (decimal)(int.Parse(ParData[9, 13], System.Globalization.NumberStyles.AllowHexSpecifier) * 0.147);

            // Bits 0x10 and 0x20 are masked, added and shifted right by 4, giving index 0..3 and
            // ignoring the other bits. For example, 0x22 keeps 0x20, and 32 >> 4 is 2.
            ECU_Sound_vol_val.SelectedIndex = (((int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x10) + (int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x20)) >> 4);
            // The front and rear frequencies are stored in steps of 16, so raw 0xFA (250) shows as
            // 4000. The duty-cycle bytes in cells 11 to 13 are shown unscaled.
            ECU_Sound_Freq_F_par.Value = (decimal)(int.Parse(ParData[8, 9], System.Globalization.NumberStyles.AllowHexSpecifier) * 16);
            ECU_Sound_Freq_R_par.Value = (decimal)(int.Parse(ParData[8, 10], System.Globalization.NumberStyles.AllowHexSpecifier) * 16);
            ECU_Sound_Min_Vol_DC_par.Value = (decimal)(int.Parse(ParData[8, 11], System.Globalization.NumberStyles.AllowHexSpecifier));
            ECU_Sound_Med_Vol_DC_par.Value = (decimal)(int.Parse(ParData[8, 12], System.Globalization.NumberStyles.AllowHexSpecifier));
            ECU_Sound_Max_Vol_DC_par.Value = (decimal)(int.Parse(ParData[8, 13], System.Globalization.NumberStyles.AllowHexSpecifier));
            ECU_Sound_Persistance_par.Value = (decimal)(int.Parse(ParData[9, 2], System.Globalization.NumberStyles.AllowHexSpecifier) * PersistanceTic);

            // Each status LED follows one bit of [8,8], showing LimeGreen when on and DarkGray
            // when off.
            ActivationByOdometer.On = ((int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x04) == 4);
            if (ActivationByOdometer.On)
                ActivationByOdometer.Color = Color.LimeGreen;
            else
                ActivationByOdometer.Color = Color.DarkGray;

            led_Activation_by_15.On = (int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x80) == 128;
            if (led_Activation_by_15.On)
                led_Activation_by_15.Color = Color.LimeGreen;
            else
                led_Activation_by_15.Color = Color.DarkGray;

            led_Mode.On = (int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x01) == 1;
            if (led_Mode.On)
                led_Mode.Color = Color.LimeGreen;
            else
                led_Mode.Color = Color.DarkGray;

            Display_output_enable.On = (int.Parse(ParData[8, 8], System.Globalization.NumberStyles.AllowHexSpecifier) & 0x08) == 8;
            if (Display_output_enable.On)
                Display_output_enable.Color = Color.LimeGreen;
            else
                Display_output_enable.Color = Color.DarkGray;

            // The speaker picture follows the volume index. Index 3, which both volume bits would
            // give, matches no case and keeps the current image.
            switch (ECU_Sound_vol_val.SelectedIndex)
            {
                case 0:
                    Img_Spk.Image = Img_Spk_Low.Image;
                    break;
                case 1:
                    Img_Spk.Image = Img_Spk_Med.Image;
                    break;
                case 2:
                    Img_Spk.Image = Img_Spk_High.Image;
                    break;
                default:
                    break;
            }

            // MaxAcq is the smaller of cell [5,6] and cell [5,7] minus 4, times DistRes. For
            // example, 0x30 and 0x28 give min(48, 36) = 36, so 36 × DistRes. It caps the dynamic
            // zones only while values load; the end of the method sets those maxima to 160 and 60.
            MaxAcq = (Math.Min(int.Parse(ParData[5, 6], System.Globalization.NumberStyles.AllowHexSpecifier), (int.Parse(ParData[5, 7], System.Globalization.NumberStyles.AllowHexSpecifier)) - 4) * DistRes);
            Zone_RearDynamicCentral.MaxValue = MaxAcq;
            Zone_FrontDynamicCentral.MaxValue = MaxAcq;
            Zone_RearDynamicSide.MaxValue = MaxAcq;
            Zone_FrontDynamicSide.MaxValue = MaxAcq;


            // Row 6 cells 8 and 9 hold the rear side and centre sensor-distance indices, and cells
            // 10 to 13 the static and dynamic side and centre zones in DistRes units. The side
            // values go to fields and the centre values to the controls.
            Dist_Rear_Side_par.SelectedIndex = int.Parse(ParData[6, 8], System.Globalization.NumberStyles.AllowHexSpecifier);
            Dist_Rear_Center_par.SelectedIndex = int.Parse(ParData[6, 9], System.Globalization.NumberStyles.AllowHexSpecifier);
            RearStaticSideVal = (int.Parse(ParData[6, 10], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            // The control holds it too before the hazard zones are set and redrawn, or their limits follow a stale side value.
            Zone_RearStaticSide.Value = RearStaticSideVal;
            Zone_RearStaticCentral.Value = ((int.Parse(ParData[6, 11], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes));
            // The dynamic limits are assigned again here, before the dynamic central value loads.
            Zone_RearDynamicCentral.MaxValue = MaxAcq;
            Zone_FrontDynamicCentral.MaxValue = MaxAcq;
            Zone_RearDynamicSide.MaxValue = MaxAcq;
            Zone_FrontDynamicSide.MaxValue = MaxAcq;
            RearDynamicSideVal = (int.Parse(ParData[6, 12], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_RearDynamicCentral.Value = (int.Parse(ParData[6, 13], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);

            // The front settings come from row 7, cells 5 to 10, in the same order as the rear
            // ones. The front side values are kept only in FrontStaticSideVal and
            // FrontDynamicSideVal and reach no control in this method.
            Dist_Front_Side_par.SelectedIndex = int.Parse(ParData[7, 5], System.Globalization.NumberStyles.AllowHexSpecifier);
            Dist_Front_Center_par.SelectedIndex = int.Parse(ParData[7, 6], System.Globalization.NumberStyles.AllowHexSpecifier);
            FrontStaticSideVal = (int.Parse(ParData[7, 7], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_FrontStaticCentral.Value = (int.Parse(ParData[7, 8], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            FrontDynamicSideVal = (int.Parse(ParData[7, 9], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_FrontDynamicCentral.Value = (int.Parse(ParData[7, 10], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);

            // The twelve hazard zones come from row 31, cells 0 to 11, four each for front, rear
            // and rear TB, scaled by DistRes. The last three cells of that row are the bytes
            // FillEEMatrix checks.
            Zone_Front_Hazard_S1.Value = (int.Parse(ParData[31, 0], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Front_Hazard_S2.Value = (int.Parse(ParData[31, 1], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Front_Hazard_S3.Value = (int.Parse(ParData[31, 2], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Front_Hazard_S4.Value = (int.Parse(ParData[31, 3], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_Hazard_S1.Value = (int.Parse(ParData[31, 4], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_Hazard_S2.Value = (int.Parse(ParData[31, 5], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_Hazard_S3.Value = (int.Parse(ParData[31, 6], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_Hazard_S4.Value = (int.Parse(ParData[31, 7], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_HazardTB_S1.Value = (int.Parse(ParData[31, 8], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_HazardTB_S2.Value = (int.Parse(ParData[31, 9], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_HazardTB_S3.Value = (int.Parse(ParData[31, 10], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);
            Zone_Rear_HazardTB_S4.Value = (int.Parse(ParData[31, 11], System.Globalization.NumberStyles.AllowHexSpecifier) * DistRes);


            // DelayVsSensorDistance keeps the raw, unscaled OD4D bytes from the same row 9 cells
            // as the OD4D controls, one for each sensor-distance index 0 to 4.
            DelayVsSensorDistance[0] = int.Parse(ParData[9, 5], System.Globalization.NumberStyles.AllowHexSpecifier);
            DelayVsSensorDistance[1] = int.Parse(ParData[9, 7], System.Globalization.NumberStyles.AllowHexSpecifier);
            DelayVsSensorDistance[2] = int.Parse(ParData[9, 9], System.Globalization.NumberStyles.AllowHexSpecifier);
            DelayVsSensorDistance[3] = int.Parse(ParData[9, 11], System.Globalization.NumberStyles.AllowHexSpecifier);
            DelayVsSensorDistance[4] = int.Parse(ParData[9, 13], System.Globalization.NumberStyles.AllowHexSpecifier);

            // The blind values are taken raw from row 9, cells 14 and 15, and row 10, cells 0 to
            // 2, 4 and 5; S4 reads cell 4 and S4S3 reads cell 5.
            Zone_Rear_Blind_S1.Value = int.Parse(ParData[9, 14], System.Globalization.NumberStyles.AllowHexSpecifier);
            Zone_Rear_Blind_S2S1.Value = int.Parse(ParData[9, 15], System.Globalization.NumberStyles.AllowHexSpecifier);
            Zone_Rear_Blind_S2.Value = int.Parse(ParData[10, 0], System.Globalization.NumberStyles.AllowHexSpecifier);
            Zone_Rear_Blind_S3S2.Value = int.Parse(ParData[10, 1], System.Globalization.NumberStyles.AllowHexSpecifier);
            Zone_Rear_Blind_S3.Value = int.Parse(ParData[10, 2], System.Globalization.NumberStyles.AllowHexSpecifier);
            Zone_Rear_Blind_S4S3.Value = int.Parse(ParData[10, 5], System.Globalization.NumberStyles.AllowHexSpecifier);
            Zone_Rear_Blind_S4.Value = int.Parse(ParData[10, 4], System.Globalization.NumberStyles.AllowHexSpecifier);

            // Each gap's offset is the negated delay for its sensor-distance index: S2S1 and S4S3
            // use the side distance, and S3S2 the centre distance. The combo index serves as the
            // array index, so it must select one of the delays loaded above.
            Zone_Rear_Blind_S2S1.Offset = 0 - DelayVsSensorDistance[Dist_Rear_Side_par.SelectedIndex];
            Zone_Rear_Blind_S3S2.Offset = 0 - DelayVsSensorDistance[Dist_Rear_Center_par.SelectedIndex];
            Zone_Rear_Blind_S4S3.Offset = 0 - DelayVsSensorDistance[Dist_Rear_Side_par.SelectedIndex];

            // Parameters saved in class var. (Silent Updating)
            SystemSensorDistanceCentralFront = Dist_Front_Center_par.SelectedIndex;
            SystemSensorDistanceSideFront = Dist_Front_Side_par.SelectedIndex;
            SystemSensorDistanceCentralRear = Dist_Rear_Center_par.SelectedIndex;
            SystemSensorDistanceSideRear = Dist_Rear_Side_par.SelectedIndex;
            SystemSpkVolume = ECU_Sound_vol_val.SelectedIndex;

            // TimeOut is raw cell [8,6] times TimeOutTic, matched to the combo by bands. Zero
            // gives index 0, up to 10500 gives 1, up to 20500 gives 2 and up to 30500 gives 3.
            // Bands of 5000 then reach index 8 at 55500, and anything above gives 9. For example,
            // 25000 lies in (20500, 30500] and selects 3.
            double TimeOut = int.Parse(ParData[8, 6], System.Globalization.NumberStyles.AllowHexSpecifier) * TimeOutTic;

            if (TimeOut == 0)
            {
                Ctrl_TimeOut.SelectedIndex = 0;
            }
            else if (TimeOut > 0 && TimeOut <= 10500)
            {
                Ctrl_TimeOut.SelectedIndex = 1;
            }
            else if (TimeOut > 10500 && TimeOut <= 20500)
            {
                Ctrl_TimeOut.SelectedIndex = 2;
            }
            else if (TimeOut > 20500 && TimeOut <= 30500)
            {
                Ctrl_TimeOut.SelectedIndex = 3;
            }
            else if (TimeOut > 30500 && TimeOut <= 35500)
            {
                Ctrl_TimeOut.SelectedIndex = 4;
            }
            else if (TimeOut > 35500 && TimeOut <= 40500)
            {
                Ctrl_TimeOut.SelectedIndex = 5;
            }
            else if (TimeOut > 40500 && TimeOut <= 45500)
            {
                Ctrl_TimeOut.SelectedIndex = 6;
            }
            else if (TimeOut > 45500 && TimeOut <= 50500)
            {
                Ctrl_TimeOut.SelectedIndex = 7;
            }
            else if (TimeOut > 50500 && TimeOut <= 55500)
            {
                Ctrl_TimeOut.SelectedIndex = 8;
            }
            else if (TimeOut > 55500)
            {
                Ctrl_TimeOut.SelectedIndex = 9;
            }



            // The final limits are applied now that the values are in: hazard minimum 25, dynamic
            // central maximum 160, dynamic side maximum 60 and blind maximum 32.
            Zone_Front_Hazard_S1.MinValue = 25;
            Zone_Front_Hazard_S2.MinValue = 25;
            Zone_Front_Hazard_S3.MinValue = 25;
            Zone_Front_Hazard_S4.MinValue = 25;
            Zone_Rear_Hazard_S1.MinValue = 25;
            Zone_Rear_Hazard_S2.MinValue = 25;
            Zone_Rear_Hazard_S3.MinValue = 25;
            Zone_Rear_Hazard_S4.MinValue = 25;

            Zone_FrontDynamicCentral.MaxValue = 160;
            Zone_RearDynamicCentral.MaxValue = 160;

            Zone_FrontDynamicSide.MaxValue = 60;
            Zone_RearDynamicSide.MaxValue = 60;

            Zone_Rear_HazardTB_S1.MinValue = 25;
            Zone_Rear_HazardTB_S2.MinValue = 25;
            Zone_Rear_HazardTB_S3.MinValue = 25;
            Zone_Rear_HazardTB_S4.MinValue = 25;

            Zone_Rear_Blind_S1.MaxValue = 32;
            Zone_Rear_Blind_S2.MaxValue = 32;
            Zone_Rear_Blind_S3.MaxValue = 32;
            Zone_Rear_Blind_S4.MaxValue = 32;
            // Each gap's maximum shrinks by the size of its offset, so a delay of 6 gives offset
            // −6 and a maximum of 26. This relies on the offsets having been set above.
            Zone_Rear_Blind_S2S1.MaxValue = 32 - (Math.Abs(Zone_Rear_Blind_S2S1.Offset));
            Zone_Rear_Blind_S3S2.MaxValue = 32 - (Math.Abs(Zone_Rear_Blind_S3S2.Offset));
            Zone_Rear_Blind_S4S3.MaxValue = 32 - (Math.Abs(Zone_Rear_Blind_S4S3.Offset));


            //Enable event triggering
            user = true;
        }

        /// <summary>
        /// Returns an array with all the parameters values: 89 values greater or equal zero
        /// </summary>
        private int[] AllparametersValue2Array()
        {

            // Only slots 18, 19, 30, 31, 40 to 49, 66 to 71 and 76 are filled from the controls;
            // every other slot stays 0, as new int arrays start zeroed.
            int[] Parameters = new int[89];


            // The sensor-distance slots take the combo indices directly, mirroring how
            // FillParametersCtrls sets SelectedIndex from the raw bytes.
            Parameters[18] = Dist_Rear_Side_par.SelectedIndex;
            Parameters[19] = Dist_Rear_Center_par.SelectedIndex;
            Parameters[30] = Dist_Front_Side_par.SelectedIndex;
            Parameters[31] = Dist_Front_Center_par.SelectedIndex;

            // Each value is divided by the factor FillParametersCtrls multiplies by, then cast to
            // int, which truncates toward zero rather than rounding.
            Parameters[40] = (int)((double)FirstDist_par.Value / DistRes);
            Parameters[41] = (int)((double)FirstOD4D_par.Value / 0.147);
            Parameters[42] = (int)((double)SecondDist_par.Value / DistRes);
            Parameters[43] = (int)((double)SecondOD4D_par.Value / 0.147);
            Parameters[44] = (int)((double)ThirdDist_par.Value / DistRes);
            Parameters[45] = (int)((double)ThirdOD4D_par.Value / 0.147);
            Parameters[46] = (int)((double)FourthDist_par.Value / DistRes);
            Parameters[47] = (int)((double)FourthOD4D_par.Value / 0.147);
            Parameters[48] = (int)((double)FifthDist_par.Value / DistRes);
            Parameters[49] = (int)((double)FifthOD4D_par.Value / 0.147);

            // Slot 66 carries only the volume bits that FillParametersCtrls decodes from [8,8]:
            // index 1 gives 16 (0x10), index 2 gives 32 (0x20), and index 0 or any other value
            // leaves 0.
            Parameters[66] = 0;
            switch (ECU_Sound_vol_val.SelectedIndex)
            {
                case 1:
                    Parameters[66] += 16;
                    break;
                case 2:
                    Parameters[66] += 32;
                    break;
                default:
                    break;
            }

            // The frequencies go back to steps of 16, e.g. 4000 becomes 250; the duty-cycle values
            // are copied unscaled.
            Parameters[67] = (int)((double)ECU_Sound_Freq_F_par.Value / 16);
            Parameters[68] = (int)((double)ECU_Sound_Freq_R_par.Value / 16);
            Parameters[69] = (int)ECU_Sound_Min_Vol_DC_par.Value;
            Parameters[70] = (int)ECU_Sound_Med_Vol_DC_par.Value;
            Parameters[71] = (int)ECU_Sound_Max_Vol_DC_par.Value;
            // Persistence is divided by PersistanceTic, the factor FillParametersCtrls multiplies
            // by.
            Parameters[76] = (int)((double)ECU_Sound_Persistance_par.Value / PersistanceTic);

            return Parameters;
        }

        /// <summary>
        /// Return an array with all the parameters values thta belongs to the parameter type/block
        /// Parameter type 0: SerialNumber,Odometer & Status
        /// Parameter type 1: Level Low Front(Static & Dynamic Central)
        /// Parameter type 2: Level Low Rear(Static & Dynamic Central)
        /// Parameter type 3: Levels Front(Static & Dynamic Central & Side)
        /// Parameter type 4: Levels Rear(Static & Dynamic Central & Side)
        /// Parameter type 5: General Sound Configuration params
        /// </summary>
        /// <param name="ParameterType">Defines the Parameters/Settings that are required to be filled</param>
        /// <returns>Parameters Array with init same size as the parameters available in the EEPROM and which they are contain the actual value</returns>
        private int[] CurrentparametersValue2write(int[] dataArray, int type)
        {
            // The 89-slot array is cut into six consecutive index blocks: 0–15 (16), 16–27 (12),
            // 28–39 (12), 40–57 (18), 58–76 (19) and 77–88 (12). The sizes add up to 89, and each
            // block is copied into a new array starting at 0.
            int[] Params;

            switch (type)
            {
                case 0:
                    Params = new int[16];
                    for (int i = 0; i < 16; ++i)
                    {
                        Params[i] = dataArray[i];
                    }
                    break;
                case 1:
                    Params = new int[12];
                    for (int i = 16; i < 28; ++i)
                    {
                        Params[i - 16] = dataArray[i];
                    }
                    break;
                case 2:
                    Params = new int[12];
                    for (int i = 28; i < 40; ++i)
                    {
                        Params[i - 28] = dataArray[i];
                    }
                    break;
                case 3:
                    Params = new int[18];
                    // For example, type 3 copies slots 40 to 57, so the five distance and OD4D
                    // pairs from AllparametersValue2Array land in Params[0..9].
                    for (int i = 40; i < 58; ++i)
                    {
                        Params[i - 40] = dataArray[i];
                    }
                    break;
                case 4:
                    Params = new int[19];
                    for (int i = 58; i < 77; ++i)
                    {
                        Params[i - 58] = dataArray[i];
                    }
                    break;
                case 5:
                    Params = new int[12];
                    // Type 5 reads up to slot 88, so dataArray needs all 89 entries.
                    for (int i = 77; i < 89; ++i)
                    {
                        Params[i - 77] = dataArray[i];
                    }
                    break;
                default:
                    // An unknown type returns an empty array.
                    Params = new int[0];
                    break;
            }


            return Params;
        }

        /// <summary>
        /// Executes a logical AND operation and returns a boolean type
        /// </summary>
        /// <param name="Array">Boolean array/vector/serie - Base of the operation</param>
        /// <returns>true-1 All of the elements of operation are true false-0 not all of the elements of operation are true</returns>
        bool ArrayBooleanElementLogicAND(Boolean[] Array)
        {
            // The result starts true, so an empty array yields true. Every element is visited,
            // even after a false one.
            Boolean result = true;

            for (int i = 0; i < Array.Length; i++)
            {
                result = result && Array[i];
            }

            return result;
        }

        /// <summary>
        /// Executes a logical OR operation and returns a boolean type
        /// </summary>
        /// <param name="Array">Boolean array/vector/serie - Base of the operation</param>
        /// <returns>true-1 At least one of the elements of operation is true false-0 none of the elements of operation is true</returns>
        bool ArrayBooleanElementLogicOR(Boolean[] Array)
        {
            // The method returns at the first true element; an empty array yields false.
            foreach (Boolean item in Array)
            {
                if (item == true)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
