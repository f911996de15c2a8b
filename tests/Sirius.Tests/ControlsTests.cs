/*
 * Exercises two custom controls without showing them, counting the events each one raises when its
 * state changes in code or by a click.
 */
using System;
using System.Reflection;
using CustomCtrls;
using Sirius.BumperVisualizationControls;
using Xunit;

namespace Sirius.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void LedRaisesStatusChangeWhenCodeChangesOn()
        {
            var led = new LedCtrlWithText();
            object sender = null;
            int raised = 0;
            led.StatusChange += (s, e) => { sender = s; raised++; };
            led.On = true;
            // Setting the same value again must not raise a second StatusChange; the count of 1
            // checks that.
            led.On = true;
            Assert.Equal(1, raised);
            Assert.Same(led, sender);
        }

        [Fact]
        public void ClickTogglesLedAndRaisesStatusChange()
        {
            var led = new LedCtrlWithText();
            int raised = 0;
            led.StatusChange += (s, e) => raised++;
            // OnClick is protected, so it is invoked by reflection to act as a mouse click.
            typeof(LedCtrlWithText).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(led, new object[] { EventArgs.Empty });
            Assert.True(led.On);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void BumperWidthFollowsTheUpDownAtOnce()
        {
            var view = new SensorsDistanceVisualization();
            int raised = 0;
            view.bumperChanged += (s, e) => raised++;
            // The width must follow the inner up-down at once, with one bumperChanged event and no
            // message pumping.
            view.upDownNumericCtrlWithLabel1.Value = 130;
            Assert.Equal(130, view.BumperWidth);
            Assert.Equal(1, raised);
        }
    }
}
