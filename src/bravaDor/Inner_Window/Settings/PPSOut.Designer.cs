namespace bravaDor.Inner_Window.Settings
{
    partial class PPSOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPSOut));
            this.grpPPSOut = new System.Windows.Forms.GroupBox();
            this.lblPolarity = new System.Windows.Forms.Label();
            this.cboPolarity = new System.Windows.Forms.ComboBox();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.txtPulseWidth = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpPPSOut.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPPSOut
            // 
            this.grpPPSOut.Controls.Add(this.lblPolarity);
            this.grpPPSOut.Controls.Add(this.cboPolarity);
            this.grpPPSOut.Controls.Add(this.lblPulseWidth);
            this.grpPPSOut.Controls.Add(this.txtPulseWidth);
            resources.ApplyResources(this.grpPPSOut, "grpPPSOut");
            this.grpPPSOut.Name = "grpPPSOut";
            this.grpPPSOut.TabStop = false;
            // 
            // lblPolarity
            // 
            resources.ApplyResources(this.lblPolarity, "lblPolarity");
            this.lblPolarity.Name = "lblPolarity";
            // 
            // cboPolarity
            // 
            this.cboPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPolarity.FormattingEnabled = true;
            this.cboPolarity.Items.AddRange(new object[] {
            resources.GetString("cboPolarity.Items"),
            resources.GetString("cboPolarity.Items1")});
            resources.ApplyResources(this.cboPolarity, "cboPolarity");
            this.cboPolarity.Name = "cboPolarity";
            // 
            // lblPulseWidth
            // 
            resources.ApplyResources(this.lblPulseWidth, "lblPulseWidth");
            this.lblPulseWidth.Name = "lblPulseWidth";
            // 
            // txtPulseWidth
            // 
            resources.ApplyResources(this.txtPulseWidth, "txtPulseWidth");
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.Leave += new System.EventHandler(this.txtPulseWidth_Leave);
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
            // PPSOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPPSOut);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PPSOut";
            this.ShowIcon = false;
            this.grpPPSOut.ResumeLayout(false);
            this.grpPPSOut.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpPPSOut;
        private System.Windows.Forms.Label lblPolarity;
        private System.Windows.Forms.ComboBox cboPolarity;
        private System.Windows.Forms.Label lblPulseWidth;
        private System.Windows.Forms.TextBox txtPulseWidth;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolTip tipMessage;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
