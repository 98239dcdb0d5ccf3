namespace bravaDor.Inner_Window.View
{
    partial class Heave_Data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Heave_Data));
            this.pnlHeave = new System.Windows.Forms.Panel();
            this.lblHeave = new System.Windows.Forms.Label();
            this.lblHeaveValue = new System.Windows.Forms.Label();
            this.picPlot = new System.Windows.Forms.PictureBox();
            this.pnlHeave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlot)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeave
            // 
            this.pnlHeave.Controls.Add(this.lblHeave);
            this.pnlHeave.Controls.Add(this.lblHeaveValue);
            resources.ApplyResources(this.pnlHeave, "pnlHeave");
            this.pnlHeave.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeave.Name = "pnlHeave";
            // 
            // lblHeave
            // 
            resources.ApplyResources(this.lblHeave, "lblHeave");
            this.lblHeave.Name = "lblHeave";
            // 
            // lblHeaveValue
            // 
            resources.ApplyResources(this.lblHeaveValue, "lblHeaveValue");
            this.lblHeaveValue.Name = "lblHeaveValue";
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
            // Heave_Data
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picPlot);
            this.Controls.Add(this.pnlHeave);
            this.Name = "Heave_Data";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Heave_Data_FormClosed);
            this.pnlHeave.ResumeLayout(false);
            this.pnlHeave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPlot)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlHeave;
        private System.Windows.Forms.Label lblHeave;
        private System.Windows.Forms.Label lblHeaveValue;
        private System.Windows.Forms.PictureBox picPlot;
    }
}
