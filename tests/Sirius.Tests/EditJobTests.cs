/*
 * Builds the program from the factory configuration files instead of an ECU read and checks how
 * edits on the later pages flow into the EEPROM image. FrontFromFactoryConfiguration sets the
 * firmware version, loads the 4-sensor file on page 1 and moves to page 2 with Front selected;
 * each test then advances with Next, because a page's controls are set up as it is shown. Combo
 * changes go through Choose and LED controls through Click, which stand in for user input the
 * controls would otherwise not report. Image asks BuildEEConfig2write for the byte grid to write,
 * whose cells are two-digit hex strings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomCtrls;
using Sirius.BarCtrls;
using Sirius.BumperVisualizationControls;
using Xunit;
using ZedGraph;

namespace Sirius.Tests
{
    /// <summary>
    /// Edits on pages 2-6 after the factory 4-sensor configuration is loaded on page 1,
    /// as the user reaches them with Next, checked in the EEPROM image BuildEEConfig2write makes.
    /// </summary>
    public class EditJobTests
    {
        /// <summary>
        /// Zones move in 2.5 cm steps; an EEPROM byte holds a distance divided by this, so 120 cm
        /// is 48, written "30".
        /// </summary>
        const double DistRes = 2.5;

        /// <summary>Page 1, the factory 4-sensor configuration loaded, then Next to page 2 and Front clicked.</summary>
        static ProgramHarness FrontFromFactoryConfiguration()
        {
            var program = new ProgramHarness();
            // The firmware version the ECU read shows on page 0; the file check compares with it.
            program.Get<TextBox>("SWVer").Text = "9.99";
            Next(program);
            // Loading the file needs page 1 and a firmware version in SWVer to compare against.
            program.RunJob("LoadCFG4SClick");
            Next(program);
            Click(program.Get<LedCtrlWithText>("LedCtrl_Front"));
            return program;
        }

        static void Next(ProgramHarness program) => program.Call("Btn_NextClick", null, EventArgs.Empty);

        /// <summary>
        /// Control.OnClick is protected, so reflection calls it to raise Click as a mouse click
        /// would.
        /// </summary>
        static void Click(Control control) =>
            control.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// SelectionChangeCommitted is not raised when SelectedIndex is set from code, so the
        /// handler is called after the index is set.
        /// </summary>
        static void Choose(ProgramHarness program, string combo, int index, string handler)
        {
            var box = program.Get<ComboBox>(combo);
            box.SelectedIndex = index;
            program.Call(handler, box, EventArgs.Empty);
        }

        static UpDownNumericCtrlWithLabel Zone(ProgramHarness program, string name) => program.Get<UpDownNumericCtrlWithLabel>(name);

        static string[,] Image(ProgramHarness program) =>
            (string[,])program.Call("BuildEEConfig2write", program.Get<string[,]>("EEDataFromCFG"));

        [Fact]
        public void EditsOnPagesTwoToSixEndUpInTheImageToWrite()
        {
            using (var program = FrontFromFactoryConfiguration())
            {
                // Clicking Front leaves Rear off, so only the front zones are in play.
                Assert.False(program.Get<LedCtrlWithText>("LedCtrl_Rear").On);
                Next(program);
                Choose(program, "Dist_Front_Center_par", 4, "Dist_Front_Center_parSelectionChangeCommitted");
                var bumper = program.Get<SensorsDistanceVisualization>("sensorsDistanceVisualization1");
                // Four sensors: centre gap plus two side gaps plus 6, on the up/down's 2.5 cm grid.
                Assert.Equal((int)((bumper.Front_Distance_Center + 2 * bumper.Front_Distance_Side + 6) / 2.5 + 0.5) * 2.5, bumper.BumperWidth);
                Next(program);
                Zone(program, "Zone_FrontDynamicCentral").Value = 120;
                Next(program);
                Choose(program, "ECU_Sound_vol_val", 2, "ECU_Sound_vol_valSelectionChangeCommitted");
                Next(program);
                Choose(program, "Ctrl_TimeOut", 3, "Ctrl_TimeOutSelectionChangeCommitted");
                Click(program.Get<LedCtrlWithText>("ActivationByOdometer"));

                string[,] image = Image(program);
                // Row 8, column 8 holds a flag byte; it is parsed from hex to test its bits.
                int flags = int.Parse(image[8, 8], NumberStyles.AllowHexSpecifier);
                // Bits 0x02 and 0x04 must be set and the two-bit field under mask 0x30 must read
                // 0x20, with 0x10 clear; other bits are ignored.
                Assert.Equal(0x02 | 0x20 | 0x04, flags & (0x02 | 0x30 | 0x04));
                Assert.Equal("04", image[7, 6]);
                // 120 / 2.5 = 48, formatted as "30".
                Assert.Equal(((int)(120 / DistRes)).ToString("X2"), image[7, 10]);
                Assert.Equal("39", image[8, 6]);
            }
        }

        [Fact]
        public void ZonesKeepTheOrderHazardStaticDynamic()
        {
            using (var program = FrontFromFactoryConfiguration())
            {
                Next(program);
                Next(program);
                var dynamicZone = Zone(program, "Zone_FrontDynamicCentral");
                var staticZone = Zone(program, "Zone_FrontStaticCentral");
                var hazard = Zone(program, "Zone_Front_Hazard_S2");
                dynamicZone.Value = 100;
                staticZone.Value = 200;
                // Static is clamped one step below dynamic: 200 becomes 97.5.
                Assert.Equal(100 - DistRes, staticZone.Value);
                hazard.Value = 200;
                // Hazard is clamped one step below static: 200 becomes 95.
                Assert.Equal(100 - 2 * DistRes, hazard.Value);
                dynamicZone.Value = 0;
                // Dynamic cannot fall below static plus one step: 97.5 + 2.5 gives 100.
                Assert.Equal(100, dynamicZone.Value);
                hazard.Value = 50;
                staticZone.Value = 0;
                // With hazard at 50, static cannot go below 52.5.
                Assert.Equal(50 + DistRes, staticZone.Value);

                var rearDynamic = Zone(program, "Zone_RearDynamicCentral");
                var rearStatic = Zone(program, "Zone_RearStaticCentral");
                rearDynamic.Value = 100;
                rearStatic.Value = 200;
                Assert.Equal(100 - DistRes, rearStatic.Value);
                Zone(program, "Zone_Rear_Hazard_S3").Value = 200;
                Assert.Equal(100 - 2 * DistRes, Zone(program, "Zone_Rear_Hazard_S3").Value);
                rearDynamic.Value = 0;
                // The rear zones follow the same order, so rear dynamic stops one step above rear
                // static.
                Assert.Equal(rearStatic.Value + DistRes, rearDynamic.Value);
            }
        }

        [Fact]
        public void HazardZoneAtItsLimitKeepsItsValueWhenPageFourIsShownAgain()
        {
            using (var program = FrontFromFactoryConfiguration())
            {
                Next(program);
                Next(program);
                var hazard = Zone(program, "Zone_Front_Hazard_S1");
                // Setting the maximum checks that the value is not clamped again when page 4 is
                // rebuilt on Back and Next.
                hazard.Value = hazard.MaxValue;
                double limit = hazard.Value;
                program.Call("Btn_BackClick", null, EventArgs.Empty);
                Next(program);
                Assert.Equal(limit, hazard.Value);
                // The same value reaches the image as limit / 2.5 in hex, in row 31, column 0.
                Assert.Equal(((int)(limit / DistRes)).ToString("X2"), Image(program)[31, 0]);
            }
        }

        [Fact]
        public void ARearTwoSensorBumperFollowsTheRearCentreGapAndHasItsBlindZoneTab()
        {
            using (var program = new ProgramHarness())
            {
                program.Get<TextBox>("SWVer").Text = "9.99";
                Next(program);
                // The 2-sensor file is loaded here, and it turns Rear on when page 2 is shown.
                program.RunJob("LoadCFG2SClick");
                Next(program);
                Assert.True(program.Get<LedCtrlWithText>("LedCtrl_Rear").On);
                Next(program);
                var bumper = program.Get<SensorsDistanceVisualization>("sensorsDistanceVisualization1");
                Assert.Equal(160, bumper.BumperWidth);
                // Half the width less half a 30 cm rear centre gap is over 55, so the width
                // becomes (15 + 35) * 2, raised to 130.
                Choose(program, "Dist_Rear_Center_par", 0, "Dist_Rear_Center_parSelectionChangeCommitted");
                Assert.Equal(130, bumper.BumperWidth);

                Next(program);
                // With rear sensors, page 5 adds the blind-zone tab to the range tabs.
                Assert.Contains(program.Get<TabPage>("Blind_Dir_Range_Page"), program.Get<TabControl>("RangesTabPagesCtrl").TabPages.Cast<TabPage>());
            }
        }

        [Fact]
        public void PageThreeDrawsTheSensorDistancesInAColourThatShows()
        {
            using (var program = FrontFromFactoryConfiguration())
            {
                Next(program);
                GraphPane pane = program.Get<SensorsDistanceVisualization>("sensorsDistanceVisualization1").zedGraphControl1.GraphPane;
                var lines = pane.GraphObjList.OfType<LineObj>().ToList();
                Assert.NotEmpty(lines);
                // Each distance line must differ from the chart fill colour, or it could not be
                // seen.
                Assert.All(lines, line => Assert.NotEqual(pane.Chart.Fill.Color.ToArgb(), line.Line.Color.ToArgb()));
            }
        }
    }
}
