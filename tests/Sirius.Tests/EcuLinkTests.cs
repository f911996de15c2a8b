using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Pas290_DiagComunication;
using Xunit;

namespace Sirius.Tests
{
    // Each test talks to its own ECU stand-in (stubs/ecu/ecu_standin.py) on a pseudo-terminal.
    public class EcuLinkTests : IDisposable
    {
        readonly Process ecu;
        readonly Pas290DiagComunication com = new Pas290DiagComunication();

        public EcuLinkTests()
        {
            var ee = new string[32, 16];
            // The image is the one ConfigFileTests uses, except that the last three cells of row
            // 31 are "00".
            for (int r = 0; r < 32; r++)
                for (int c = 0; c < 16; c++)
                    ee[r, c] = r == 31 && c > 12 ? "00" : ((r * 16 + c) * 7 & 0xFF).ToString("X2");
            string eeFile = Path.GetTempFileName(), link = Path.GetTempFileName();
            File.Delete(link);
            com.SaveEE2File(eeFile, ee, 32);
            ecu = Process.Start(new ProcessStartInfo("python3", $"\"{Repo()}/stubs/ecu/ecu_standin.py\" --link {link} --eeprom {eeFile} --mode MR --sensors 3 --version 1.23")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            ecu.StandardOutput.ReadLine(); // the stand-in reports once it has read the image and made its link
            File.Delete(eeFile);
            com.OpenSerialPort(link); // a failure shows in each test's first call
        }

        public void Dispose()
        {
            com.ClosePort();
            Process.Start("kill", "-TERM " + ecu.Id).WaitForExit();
            ecu.WaitForExit(5000);
        }

        /// <summary>
        /// CallerFilePath gives this source file's path at build time; two folders up is the
        /// repository root.
        /// </summary>
        static string Repo([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));

        [Fact]
        public void EnteringDiagnosticModeReturnsTheBanner()
        {
            Assert.EndsWith(" MR 0290-03 REV: 1.23\r", com.EnterDiagMode());
            Assert.Equal(ErrorCode.Successful, com.Status);
        }

        [Fact]
        public void BytesWrittenToTheEepromAreReadBack()
        {
            Assert.Equal(ErrorCode.Successful, com.WriteEE(0x4B0, new[] { 7, 3, 200 }, false, true));
            // Reading back gives one "address=value" string per byte; 200 reads as 0xC8.
            Assert.Equal(new[] { "0x04B0=0x07", "0x04B1=0x03", "0x04B2=0xC8" }, com.ReadEE(0x4B0, 3, false));
        }

        [Fact]
        public void FirmwareIsFlashedThroughTheBootLoader()
        {
            string fw = Path.GetTempFileName();
            var lines = new string[481];
            lines[0] = "S00600004844521B";
            for (int i = 0; i < 480; i++)
            {
                // The byte count 0x23 = 35 is 2 address bytes, 32 data bytes and the checksum. The
                // addresses step by 32 from 0xC000, so the 480 records cover 0xC000 to 0xFBFF.
                string rec = "23" + (0xC000 + 32 * i).ToString("X4");
                for (int b = 0; b < 32; b++)
                    rec += ((i + b * 13) & 0xFF).ToString("X2");
                int sum = 0;
                for (int k = 0; k < rec.Length; k += 2)
                    sum += Convert.ToInt32(rec.Substring(k, 2), 16);
                // The checksum is the complement of the low byte of the sum of the count, address
                // and data bytes.
                lines[i + 1] = "S1" + rec + ((sum & 0xFF) ^ 0xFF).ToString("X2");
            }
            File.WriteAllLines(fw, lines);

            // As MainForm does it: block addresses in column 0, the data from the file, boot mode, flash.
            var data = new string[480, 33];
            // Column 0 holds each block's start address as 4 hex digits, which load_firmware
            // expects already filled.
            for (int i = 0; i < 480; i++)
                data[i, 0] = (i * 32 + 0xC000).ToString("X4");
            // The diagnostic banner is kept to check that boot mode answers with the same one.
            string banner = com.EnterDiagMode();
            Assert.True(com.load_firmware(fw, ref data));
            File.Delete(fw);
            Assert.Equal(banner, com.EnterBootMode());
            Assert.Equal(ParkMasterStatus.BootLoaderMode, com.ParkMasterIsInBootLoaderMode());
            Assert.Equal(ErrorCode.Successful, com.flashprogram(data));
        }
    }
}
