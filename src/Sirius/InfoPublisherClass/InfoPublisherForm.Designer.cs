namespace Sirius.InfoPublisherClass
{
    partial class InfoPublisherForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoPublisherForm));
            this.Tbl_Btns = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Accept = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.Tbl_Main = new System.Windows.Forms.TableLayoutPanel();
            this.InfoText = new System.Windows.Forms.RichTextBox();
            this.Blink_timer = new System.Windows.Forms.Timer(this.components);
            this.Tbl_Btns.SuspendLayout();
            this.Tbl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tbl_Btns
            // 
            this.Tbl_Btns.ColumnCount = 3;
            this.Tbl_Btns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.Tbl_Btns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tbl_Btns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.Tbl_Btns.Controls.Add(this.btn_Accept, 0, 0);
            this.Tbl_Btns.Controls.Add(this.btn_Close, 2, 0);
            this.Tbl_Btns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tbl_Btns.Location = new System.Drawing.Point(3, 287);
            this.Tbl_Btns.Name = "Tbl_Btns";
            this.Tbl_Btns.RowCount = 1;
            this.Tbl_Btns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tbl_Btns.Size = new System.Drawing.Size(498, 34);
            this.Tbl_Btns.TabIndex = 0;
            // 
            // btn_Accept
            // 
            this.btn_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Accept.Image = ((System.Drawing.Image)(resources.GetObject("btn_Accept.Image")));
            this.btn_Accept.Location = new System.Drawing.Point(3, 3);
            this.btn_Accept.Name = "btn_Accept";
            this.btn_Accept.Size = new System.Drawing.Size(144, 28);
            this.btn_Accept.TabIndex = 0;
            this.btn_Accept.Text = "   OK  I\'ve read";
            this.btn_Accept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Accept.UseVisualStyleBackColor = true;
            this.btn_Accept.Click += new System.EventHandler(this.Btn_AcceptClick);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.Location = new System.Drawing.Point(401, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(94, 28);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "  Close";
            this.btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.Btn_CloseClick);
            // 
            // Tbl_Main
            // 
            this.Tbl_Main.ColumnCount = 1;
            this.Tbl_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tbl_Main.Controls.Add(this.Tbl_Btns, 0, 1);
            this.Tbl_Main.Controls.Add(this.InfoText, 0, 0);
            this.Tbl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tbl_Main.Location = new System.Drawing.Point(0, 0);
            this.Tbl_Main.Name = "Tbl_Main";
            this.Tbl_Main.RowCount = 2;
            this.Tbl_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tbl_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.Tbl_Main.Size = new System.Drawing.Size(504, 324);
            this.Tbl_Main.TabIndex = 1;
            // 
            // InfoText
            // 
            this.InfoText.BackColor = System.Drawing.Color.White;
            this.InfoText.Cursor = System.Windows.Forms.Cursors.Default;
            this.InfoText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InfoText.Location = new System.Drawing.Point(3, 3);
            this.InfoText.Name = "InfoText";
            this.InfoText.Size = new System.Drawing.Size(498, 278);
            this.InfoText.TabIndex = 1;
            this.InfoText.Text = "";
            this.InfoText.Enter += new System.EventHandler(this.InfoTextEnter);
            // 
            // Blink_timer
            // 
            this.Blink_timer.Interval = 500;
            this.Blink_timer.Tick += new System.EventHandler(this.Blink_timerTick);
            // 
            // InfoPublisherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 324);
            this.ControlBox = false;
            this.Controls.Add(this.Tbl_Main);
            this.MaximumSize = new System.Drawing.Size(780, 510);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 340);
            this.Name = "InfoPublisherForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ReadMe";
            this.Load += new System.EventHandler(this.InfoPublisherFormLoad);
            this.Tbl_Btns.ResumeLayout(false);
            this.Tbl_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Accept;
        private System.Windows.Forms.Timer Blink_timer;
        private System.Windows.Forms.RichTextBox InfoText;
        private System.Windows.Forms.TableLayoutPanel Tbl_Main;
        private System.Windows.Forms.TableLayoutPanel Tbl_Btns;
    }
}
