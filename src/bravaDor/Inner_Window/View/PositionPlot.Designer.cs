namespace bravaDor.Inner_Window.View
{
    partial class PositionPlot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionPlot));
            this.pnlPosition = new System.Windows.Forms.Panel();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.lblLatitudeValue = new System.Windows.Forms.Label();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.lblLongitudeValue = new System.Windows.Forms.Label();
            this.picPlot = new System.Windows.Forms.PictureBox();
            this.pnlPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlot)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPosition
            // 
            this.pnlPosition.Controls.Add(this.lblLatitude);
            this.pnlPosition.Controls.Add(this.lblLatitudeValue);
            this.pnlPosition.Controls.Add(this.lblLongitude);
            this.pnlPosition.Controls.Add(this.lblLongitudeValue);
            resources.ApplyResources(this.pnlPosition, "pnlPosition");
            this.pnlPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPosition.Name = "pnlPosition";
            // 
            // lblLatitude
            // 
            resources.ApplyResources(this.lblLatitude, "lblLatitude");
            this.lblLatitude.Name = "lblLatitude";
            // 
            // lblLatitudeValue
            // 
            resources.ApplyResources(this.lblLatitudeValue, "lblLatitudeValue");
            this.lblLatitudeValue.Name = "lblLatitudeValue";
            // 
            // lblLongitude
            // 
            resources.ApplyResources(this.lblLongitude, "lblLongitude");
            this.lblLongitude.Name = "lblLongitude";
            // 
            // lblLongitudeValue
            // 
            resources.ApplyResources(this.lblLongitudeValue, "lblLongitudeValue");
            this.lblLongitudeValue.Name = "lblLongitudeValue";
            // 
            // picPlot
            // 
            resources.ApplyResources(this.picPlot, "picPlot");
            this.picPlot.BackColor = System.Drawing.Color.White;
            this.picPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPlot.Name = "picPlot";
            this.picPlot.TabStop = false;
            this.picPlot.Paint += new System.Windows.Forms.PaintEventHandler(this.picPlot_Paint);
            this.picPlot.Resize += new System.EventHandler(this.picPlot_Resize);
            // 
            // PositionPlot
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picPlot);
            this.Controls.Add(this.pnlPosition);
            this.Name = "PositionPlot";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PositionPlot_FormClosed);
            this.pnlPosition.ResumeLayout(false);
            this.pnlPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlot)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlPosition;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.Label lblLatitudeValue;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.Label lblLongitudeValue;
        private System.Windows.Forms.PictureBox picPlot;
    }
}
