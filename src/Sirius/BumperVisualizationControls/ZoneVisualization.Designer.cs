namespace Sirius.BumperVisualizationControls
{
    partial class ZoneVisualization
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size(386, 332);
            this.zedGraphControl1.TabIndex = 2;
            // 
            // ZoneVisualization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "ZoneVisualization";
            this.Size = new System.Drawing.Size(386, 332);
            this.ResumeLayout(false);

        }

        #endregion

        private void InitGraphCtrl()
        {
            // make initial setup
            zedGraphControl1.GraphPane.Title.Text = "";
            zedGraphControl1.GraphPane.XAxis.Title.Text = "X [cm]";
            zedGraphControl1.GraphPane.YAxis.Title.Text = "Y [cm]";
            zedGraphControl1.GraphPane.XAxis.Title.IsVisible = false;
            zedGraphControl1.GraphPane.YAxis.Title.IsVisible = false;

            zedGraphControl1.GraphPane.YAxis.Title.Gap = 0;
            zedGraphControl1.GraphPane.XAxis.Title.Gap = 0;
            zedGraphControl1.GraphPane.TitleGap = 0;
            zedGraphControl1.GraphPane.Margin.All = 0;

            zedGraphControl1.GraphPane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.Black);
            zedGraphControl1.GraphPane.Fill = new ZedGraph.Fill(System.Drawing.SystemColors.Control);

            zedGraphControl1.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zedGraphControl1.GraphPane.XAxis.MajorGrid.DashOff = 0;
            zedGraphControl1.GraphPane.XAxis.MajorGrid.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.XAxis.MinorGrid.IsVisible = true;
            zedGraphControl1.GraphPane.XAxis.MinorGrid.DashOff = 0;
            zedGraphControl1.GraphPane.XAxis.MinorGrid.Color = System.Drawing.Color.Gray;

            zedGraphControl1.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zedGraphControl1.GraphPane.YAxis.MajorGrid.DashOff = 0;
            zedGraphControl1.GraphPane.YAxis.MajorGrid.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.YAxis.MinorGrid.IsVisible = true;
            zedGraphControl1.GraphPane.YAxis.MinorGrid.DashOff = 0;
            zedGraphControl1.GraphPane.YAxis.MinorGrid.Color = System.Drawing.Color.Gray;

            zedGraphControl1.GraphPane.Legend.Fill.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.YAxis.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.Chart.Border.IsVisible = false;
            zedGraphControl1.GraphPane.Border.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.XAxis.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.YAxis.MinorTic.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.YAxis.MajorTic.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.XAxis.MinorTic.Color = System.Drawing.Color.Gray;
            zedGraphControl1.GraphPane.XAxis.MajorTic.Color = System.Drawing.Color.Gray;

            zedGraphControl1.GraphPane.YAxis.Scale.MinAuto = false;
            zedGraphControl1.GraphPane.YAxis.Scale.MaxAuto = false;

            zedGraphControl1.PanModifierKeys = System.Windows.Forms.Keys.None;
            zedGraphControl1.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            zedGraphControl1.IsEnableWheelZoom = false;

            zedGraphControl1.GraphPane.Legend.Fill.Type = ZedGraph.FillType.Solid;
            zedGraphControl1.GraphPane.Legend.Fill.Color = System.Drawing.Color.DarkGray;
            zedGraphControl1.GraphPane.Legend.Position = ZedGraph.LegendPos.Float;
            zedGraphControl1.GraphPane.Legend.Position = ZedGraph.LegendPos.InsideTopRight;
            zedGraphControl1.GraphPane.Legend.IsHStack = true;
        }

        public ZedGraph.ZedGraphControl zedGraphControl1;
    }
}
