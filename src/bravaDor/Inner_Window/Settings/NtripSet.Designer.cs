namespace bravaDor.Inner_Window.Settings
{
    partial class NtripSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NtripSet));
            this.grpCaster = new System.Windows.Forms.GroupBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.grpGGA = new System.Windows.Forms.GroupBox();
            this.chkManual = new System.Windows.Forms.CheckBox();
            this.lblLad = new System.Windows.Forms.Label();
            this.txtLad = new System.Windows.Forms.TextBox();
            this.lblLod = new System.Windows.Forms.Label();
            this.txtLod = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpCaster.SuspendLayout();
            this.grpGGA.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCaster
            // 
            this.grpCaster.Controls.Add(this.lblAddress);
            this.grpCaster.Controls.Add(this.txtAddress);
            this.grpCaster.Controls.Add(this.lblPort);
            this.grpCaster.Controls.Add(this.txtPort);
            this.grpCaster.Controls.Add(this.lblName);
            this.grpCaster.Controls.Add(this.txtName);
            this.grpCaster.Controls.Add(this.lblPwd);
            this.grpCaster.Controls.Add(this.txtPwd);
            resources.ApplyResources(this.grpCaster, "grpCaster");
            this.grpCaster.Name = "grpCaster";
            this.grpCaster.TabStop = false;
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            // 
            // lblPwd
            // 
            resources.ApplyResources(this.lblPwd, "lblPwd");
            this.lblPwd.Name = "lblPwd";
            // 
            // txtPwd
            // 
            resources.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.UseSystemPasswordChar = true;
            // 
            // grpGGA
            // 
            this.grpGGA.Controls.Add(this.chkManual);
            this.grpGGA.Controls.Add(this.lblLad);
            this.grpGGA.Controls.Add(this.txtLad);
            this.grpGGA.Controls.Add(this.lblLod);
            this.grpGGA.Controls.Add(this.txtLod);
            resources.ApplyResources(this.grpGGA, "grpGGA");
            this.grpGGA.Name = "grpGGA";
            this.grpGGA.TabStop = false;
            // 
            // chkManual
            // 
            resources.ApplyResources(this.chkManual, "chkManual");
            this.chkManual.Name = "chkManual";
            this.chkManual.UseVisualStyleBackColor = true;
            // 
            // lblLad
            // 
            resources.ApplyResources(this.lblLad, "lblLad");
            this.lblLad.Name = "lblLad";
            // 
            // txtLad
            // 
            resources.ApplyResources(this.txtLad, "txtLad");
            this.txtLad.Name = "txtLad";
            // 
            // lblLod
            // 
            resources.ApplyResources(this.lblLod, "lblLod");
            this.lblLod.Name = "lblLod";
            // 
            // txtLod
            // 
            resources.ApplyResources(this.txtLod, "txtLod");
            this.txtLod.Name = "txtLod";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NtripSet
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCaster);
            this.Controls.Add(this.grpGGA);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NtripSet";
            this.ShowIcon = false;
            this.grpCaster.ResumeLayout(false);
            this.grpCaster.PerformLayout();
            this.grpGGA.ResumeLayout(false);
            this.grpGGA.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpCaster;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.GroupBox grpGGA;
        private System.Windows.Forms.CheckBox chkManual;
        private System.Windows.Forms.Label lblLad;
        private System.Windows.Forms.TextBox txtLad;
        private System.Windows.Forms.Label lblLod;
        private System.Windows.Forms.TextBox txtLod;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
