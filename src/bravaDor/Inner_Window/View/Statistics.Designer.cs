namespace bravaDor.Inner_Window.View
{
    partial class Statistics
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistics));
            this.lblSystemVersion = new System.Windows.Forms.Label();
            this.lblSystemVersionValue = new System.Windows.Forms.Label();
            this.lblGNSSVersion = new System.Windows.Forms.Label();
            this.lblGNSSVersionValue = new System.Windows.Forms.Label();
            this.lblGNSSSN = new System.Windows.Forms.Label();
            this.lblGNSSSNValue = new System.Windows.Forms.Label();
            this.lblGNSSOptSN = new System.Windows.Forms.Label();
            this.lblGNSSOptSNValue = new System.Windows.Forms.Label();
            this.lblChannels = new System.Windows.Forms.Label();
            this.lblChannelsValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSystemVersion
            // 
            resources.ApplyResources(this.lblSystemVersion, "lblSystemVersion");
            this.lblSystemVersion.Name = "lblSystemVersion";
            // 
            // lblSystemVersionValue
            // 
            resources.ApplyResources(this.lblSystemVersionValue, "lblSystemVersionValue");
            this.lblSystemVersionValue.Name = "lblSystemVersionValue";
            // 
            // lblGNSSVersion
            // 
            resources.ApplyResources(this.lblGNSSVersion, "lblGNSSVersion");
            this.lblGNSSVersion.Name = "lblGNSSVersion";
            // 
            // lblGNSSVersionValue
            // 
            resources.ApplyResources(this.lblGNSSVersionValue, "lblGNSSVersionValue");
            this.lblGNSSVersionValue.Name = "lblGNSSVersionValue";
            // 
            // lblGNSSSN
            // 
            resources.ApplyResources(this.lblGNSSSN, "lblGNSSSN");
            this.lblGNSSSN.Name = "lblGNSSSN";
            // 
            // lblGNSSSNValue
            // 
            resources.ApplyResources(this.lblGNSSSNValue, "lblGNSSSNValue");
            this.lblGNSSSNValue.Name = "lblGNSSSNValue";
            // 
            // lblGNSSOptSN
            // 
            resources.ApplyResources(this.lblGNSSOptSN, "lblGNSSOptSN");
            this.lblGNSSOptSN.Name = "lblGNSSOptSN";
            // 
            // lblGNSSOptSNValue
            // 
            resources.ApplyResources(this.lblGNSSOptSNValue, "lblGNSSOptSNValue");
            this.lblGNSSOptSNValue.Name = "lblGNSSOptSNValue";
            // 
            // lblChannels
            // 
            resources.ApplyResources(this.lblChannels, "lblChannels");
            this.lblChannels.Name = "lblChannels";
            // 
            // lblChannelsValue
            // 
            resources.ApplyResources(this.lblChannelsValue, "lblChannelsValue");
            this.lblChannelsValue.Name = "lblChannelsValue";
            // 
            // Statistics
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSystemVersion);
            this.Controls.Add(this.lblSystemVersionValue);
            this.Controls.Add(this.lblGNSSVersion);
            this.Controls.Add(this.lblGNSSVersionValue);
            this.Controls.Add(this.lblGNSSSN);
            this.Controls.Add(this.lblGNSSSNValue);
            this.Controls.Add(this.lblGNSSOptSN);
            this.Controls.Add(this.lblGNSSOptSNValue);
            this.Controls.Add(this.lblChannels);
            this.Controls.Add(this.lblChannelsValue);
            this.Name = "Statistics";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblSystemVersion;
        private System.Windows.Forms.Label lblSystemVersionValue;
        private System.Windows.Forms.Label lblGNSSVersion;
        private System.Windows.Forms.Label lblGNSSVersionValue;
        private System.Windows.Forms.Label lblGNSSSN;
        private System.Windows.Forms.Label lblGNSSSNValue;
        private System.Windows.Forms.Label lblGNSSOptSN;
        private System.Windows.Forms.Label lblGNSSOptSNValue;
        private System.Windows.Forms.Label lblChannels;
        private System.Windows.Forms.Label lblChannelsValue;
    }
}
