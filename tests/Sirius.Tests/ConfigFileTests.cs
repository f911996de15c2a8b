/*
 * Checks the EEPROM file format of Pas290DiagComunication without an ECU. A generated image must
 * survive a save and load unchanged, and both the EEPROM and the firmware loaders must refuse
 * records whose checksum does not match.
 */
using System.IO;
using Pas290_DiagComunication;
using Xunit;

namespace Sirius.Tests
{
    public class ConfigFileTests
    {
        /// <summary>
        /// Each cell is ((row*16+col)*7) &amp; 0xFF in two hex digits; for example row 1, column 2
        /// gives 18*7 = 126, which is "7E".
        /// </summary>
        static string[,] Image()
        {
            var ee = new string[32, 16];
            for (int r = 0; r < 32; r++)
                for (int c = 0; c < 16; c++)
                    ee[r, c] = ((r * 16 + c) * 7 & 0xFF).ToString("X2");
            return ee;
        }

        [Fact]
        public void SavedImageLoadsBackWithTheSameCells()
        {
            var com = new Pas290DiagComunication();
            string path = Path.GetTempFileName();
            Assert.Equal(ErrorCode.Successful, com.SaveEE2File(path, Image(), 32));
            Assert.Equal(Image(), com.load_EE(path));
        }

        [Fact]
        public void FilesWithAWrongRecordChecksumAreRefused()
        {
            var com = new Pas290DiagComunication();
            string path = Path.GetTempFileName();
            com.SaveEE2File(path, Image(), 32);
            string[] lines = File.ReadAllLines(path);
            lines[5] = lines[5].Substring(0, lines[5].Length - 2) + "00";
            File.WriteAllLines(path, lines);
            Assert.NotEqual(Image(), com.load_EE(path));

            string fw = Path.GetTempFileName();
            var rec = new string[481];
            rec[0] = "S0030000FC";
            for (int i = 1; i <= 480; i++)
                rec[i] = "S123" + (0xC000 + 32 * (i - 1)).ToString("X4") + new string('0', 64) + "00";
            File.WriteAllLines(fw, rec);
            var data = new string[480, 33];
            Assert.False(com.load_firmware(fw, ref data));
        }
    }
}
