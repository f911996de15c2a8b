using System;
using System.Windows.Forms;
using Sirius.BarCtrls;

namespace Sirius.BumperVisualizationControls
{
    /// <summary>
    /// ZoneVisualization with the bumper-width up/down on top; the graph also shows the sensor
    /// distances.
    /// </summary>
    public class SensorsDistanceVisualization : ZoneVisualization
    {
        public UpDownNumericCtrlWithLabel upDownNumericCtrlWithLabel1;

        public event EventHandler bumperChanged;

        /// <summary>
        /// MaxValue is set before Value, because the inner spinner keeps its default maximum of
        /// 100 until the up/down is loaded.
        /// </summary>
        public SensorsDistanceVisualization()
        {
            upDownNumericCtrlWithLabel1 = new UpDownNumericCtrlWithLabel();
            upDownNumericCtrlWithLabel1.Dock = DockStyle.Top;
            upDownNumericCtrlWithLabel1.LabelText = "Bumper width";
            upDownNumericCtrlWithLabel1.MaxValue = 250;
            upDownNumericCtrlWithLabel1.Value = BumperWidth;
            upDownNumericCtrlWithLabel1.CtrlValueChanged += UpDownNumericCtrlWithLabel1CtrlValueChanged;
            Controls.Add(upDownNumericCtrlWithLabel1);
            // DrawSensorDistance draws in black: this chart shows no zones, so it gets a light background.
            zedGraphControl1.GraphPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White);
        }

        /// <summary>
        /// Takes the width from the event, because the up/down updates its Value only after
        /// raising it.
        /// </summary>
        private void UpDownNumericCtrlWithLabel1CtrlValueChanged(object sender, UpDownNumericCtrlWithLabel.CtrlValueChangedEventArgs e)
        {
            if (e.currentValue != BumperWidth)
            {
                BumperWidth = e.currentValue;
                redrawGraph();
                if (bumperChanged != null)
                    bumperChanged(this, EventArgs.Empty);
            }
        }

        public override void redrawGraph()
        {
            base.redrawGraph();
            DrawSensorDistance();
            zedGraphControl1.Refresh();
        }
    }
}
