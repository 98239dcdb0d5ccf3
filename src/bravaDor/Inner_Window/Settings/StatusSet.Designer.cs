namespace bravaDor.Inner_Window.Settings
{
    partial class StatusSet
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusSet));
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.rdoStandby = new System.Windows.Forms.RadioButton();
            this.rdoNavigate = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.rdoStandby);
            this.grpStatus.Controls.Add(this.rdoNavigate);
            resources.ApplyResources(this.grpStatus, "grpStatus");
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.TabStop = false;
            // 
            // rdoStandby
            // 
            resources.ApplyResources(this.rdoStandby, "rdoStandby");
            this.rdoStandby.Checked = true;
            this.rdoStandby.Name = "rdoStandby";
            this.rdoStandby.TabStop = true;
            this.rdoStandby.UseVisualStyleBackColor = true;
            // 
            // rdoNavigate
            // 
            resources.ApplyResources(this.rdoNavigate, "rdoNavigate");
            this.rdoNavigate.Name = "rdoNavigate";
            this.rdoNavigate.TabStop = true;
            this.rdoNavigate.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // StatusSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatusSet";
            this.ShowIcon = false;
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.RadioButton rdoStandby;
        private System.Windows.Forms.RadioButton rdoNavigate;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
