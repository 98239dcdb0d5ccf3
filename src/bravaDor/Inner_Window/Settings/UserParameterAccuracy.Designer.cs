namespace bravaDor.Inner_Window.Settings
{
    partial class UserParameterAccuracy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserParameterAccuracy));
            this.grpAccuracy = new System.Windows.Forms.GroupBox();
            this.lblAttitudeAccuracy = new System.Windows.Forms.Label();
            this.txtAttitudeAccuracy = new System.Windows.Forms.TextBox();
            this.lblHeadingAccuracy = new System.Windows.Forms.Label();
            this.txtHeadingAccuracy = new System.Windows.Forms.TextBox();
            this.lblPositionAccuracy = new System.Windows.Forms.Label();
            this.txtPositionAccuracy = new System.Windows.Forms.TextBox();
            this.lblVelocityAccuracy = new System.Windows.Forms.Label();
            this.txtVelocityAccuracy = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpAccuracy.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAccuracy
            // 
            this.grpAccuracy.Controls.Add(this.lblAttitudeAccuracy);
            this.grpAccuracy.Controls.Add(this.txtAttitudeAccuracy);
            this.grpAccuracy.Controls.Add(this.lblHeadingAccuracy);
            this.grpAccuracy.Controls.Add(this.txtHeadingAccuracy);
            this.grpAccuracy.Controls.Add(this.lblPositionAccuracy);
            this.grpAccuracy.Controls.Add(this.txtPositionAccuracy);
            this.grpAccuracy.Controls.Add(this.lblVelocityAccuracy);
            this.grpAccuracy.Controls.Add(this.txtVelocityAccuracy);
            resources.ApplyResources(this.grpAccuracy, "grpAccuracy");
            this.grpAccuracy.Name = "grpAccuracy";
            this.grpAccuracy.TabStop = false;
            // 
            // lblAttitudeAccuracy
            // 
            resources.ApplyResources(this.lblAttitudeAccuracy, "lblAttitudeAccuracy");
            this.lblAttitudeAccuracy.Name = "lblAttitudeAccuracy";
            // 
            // txtAttitudeAccuracy
            // 
            resources.ApplyResources(this.txtAttitudeAccuracy, "txtAttitudeAccuracy");
            this.txtAttitudeAccuracy.Name = "txtAttitudeAccuracy";
            this.txtAttitudeAccuracy.Leave += new System.EventHandler(this.txtAttitudeAccuracy_Leave);
            // 
            // lblHeadingAccuracy
            // 
            resources.ApplyResources(this.lblHeadingAccuracy, "lblHeadingAccuracy");
            this.lblHeadingAccuracy.Name = "lblHeadingAccuracy";
            // 
            // txtHeadingAccuracy
            // 
            resources.ApplyResources(this.txtHeadingAccuracy, "txtHeadingAccuracy");
            this.txtHeadingAccuracy.Name = "txtHeadingAccuracy";
            this.txtHeadingAccuracy.Leave += new System.EventHandler(this.txtHeadingAccuracy_Leave);
            // 
            // lblPositionAccuracy
            // 
            resources.ApplyResources(this.lblPositionAccuracy, "lblPositionAccuracy");
            this.lblPositionAccuracy.Name = "lblPositionAccuracy";
            // 
            // txtPositionAccuracy
            // 
            resources.ApplyResources(this.txtPositionAccuracy, "txtPositionAccuracy");
            this.txtPositionAccuracy.Name = "txtPositionAccuracy";
            this.txtPositionAccuracy.Leave += new System.EventHandler(this.txtPositionAccuracy_Leave);
            // 
            // lblVelocityAccuracy
            // 
            resources.ApplyResources(this.lblVelocityAccuracy, "lblVelocityAccuracy");
            this.lblVelocityAccuracy.Name = "lblVelocityAccuracy";
            // 
            // txtVelocityAccuracy
            // 
            resources.ApplyResources(this.txtVelocityAccuracy, "txtVelocityAccuracy");
            this.txtVelocityAccuracy.Name = "txtVelocityAccuracy";
            this.txtVelocityAccuracy.Leave += new System.EventHandler(this.txtVelocityAccuracy_Leave);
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
            // UserParameterAccuracy
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpAccuracy);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserParameterAccuracy";
            this.ShowIcon = false;
            this.grpAccuracy.ResumeLayout(false);
            this.grpAccuracy.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpAccuracy;
        private System.Windows.Forms.Label lblAttitudeAccuracy;
        private System.Windows.Forms.TextBox txtAttitudeAccuracy;
        private System.Windows.Forms.Label lblHeadingAccuracy;
        private System.Windows.Forms.TextBox txtHeadingAccuracy;
        private System.Windows.Forms.Label lblPositionAccuracy;
        private System.Windows.Forms.TextBox txtPositionAccuracy;
        private System.Windows.Forms.Label lblVelocityAccuracy;
        private System.Windows.Forms.TextBox txtVelocityAccuracy;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolTip tipMessage;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
