using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Sirius.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void StartUpDownloadsTheComponentsShowsTheReadMeAndOpensPageZero()
        {
            using (var program = new ProgramHarness())
            {
                // Clean removed the Firmware folder, so this file comes from this start-up's
                // download.
                Assert.True(File.Exists(Path.Combine(ProgramHarness.ProgramDir, "Firmware", "firmware.s19")));
                Assert.Contains(program.Dialogs, d => d.StartsWith("ReadMe"));
                Assert.True(program.OnPageZero);
            }
        }
    }
}
