namespace bravaDor.Inner_Window.Settings
{
    partial class HeaveFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaveFilter));
            this.txtLongitudinaBand = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.grpLongitudina = new System.Windows.Forms.GroupBox();
            this.lblLongitudinaDamp = new System.Windows.Forms.Label();
            this.txtLongitudinaDamp = new System.Windows.Forms.TextBox();
            this.lblLongitudinaBand = new System.Windows.Forms.Label();
            this.grpTransverse = new System.Windows.Forms.GroupBox();
            this.lblTransverseDamp = new System.Windows.Forms.Label();
            this.txtTransverseDamp = new System.Windows.Forms.TextBox();
            this.txtTransverseBand = new System.Windows.Forms.TextBox();
            this.lblTransverseBand = new System.Windows.Forms.Label();
            this.grpHeave = new System.Windows.Forms.GroupBox();
            this.lblHeaveDamp = new System.Windows.Forms.Label();
            this.txtHeaveDamp = new System.Windows.Forms.TextBox();
            this.txtHeaveBand = new System.Windows.Forms.TextBox();
            this.lblHeaveBand = new System.Windows.Forms.Label();
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpLongitudina.SuspendLayout();
            this.grpTransverse.SuspendLayout();
            this.grpHeave.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtLongitudinaBand
            // 
            resources.ApplyResources(this.txtLongitudinaBand, "txtLongitudinaBand");
            this.txtLongitudinaBand.Name = "txtLongitudinaBand";
            this.txtLongitudinaBand.Leave += new System.EventHandler(this.txtLongitudinaBand_Leave);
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
            // grpLongitudina
            // 
            this.grpLongitudina.Controls.Add(this.lblLongitudinaDamp);
            this.grpLongitudina.Controls.Add(this.txtLongitudinaDamp);
            this.grpLongitudina.Controls.Add(this.txtLongitudinaBand);
            this.grpLongitudina.Controls.Add(this.lblLongitudinaBand);
            resources.ApplyResources(this.grpLongitudina, "grpLongitudina");
            this.grpLongitudina.Name = "grpLongitudina";
            this.grpLongitudina.TabStop = false;
            // 
            // lblLongitudinaDamp
            // 
            resources.ApplyResources(this.lblLongitudinaDamp, "lblLongitudinaDamp");
            this.lblLongitudinaDamp.Name = "lblLongitudinaDamp";
            // 
            // txtLongitudinaDamp
            // 
            resources.ApplyResources(this.txtLongitudinaDamp, "txtLongitudinaDamp");
            this.txtLongitudinaDamp.Name = "txtLongitudinaDamp";
            this.txtLongitudinaDamp.Leave += new System.EventHandler(this.txtLongitudinaDamp_Leave);
            // 
            // lblLongitudinaBand
            // 
            resources.ApplyResources(this.lblLongitudinaBand, "lblLongitudinaBand");
            this.lblLongitudinaBand.Name = "lblLongitudinaBand";
            // 
            // grpTransverse
            // 
            this.grpTransverse.Controls.Add(this.lblTransverseDamp);
            this.grpTransverse.Controls.Add(this.txtTransverseDamp);
            this.grpTransverse.Controls.Add(this.txtTransverseBand);
            this.grpTransverse.Controls.Add(this.lblTransverseBand);
            resources.ApplyResources(this.grpTransverse, "grpTransverse");
            this.grpTransverse.Name = "grpTransverse";
            this.grpTransverse.TabStop = false;
            // 
            // lblTransverseDamp
            // 
            resources.ApplyResources(this.lblTransverseDamp, "lblTransverseDamp");
            this.lblTransverseDamp.Name = "lblTransverseDamp";
            // 
            // txtTransverseDamp
            // 
            resources.ApplyResources(this.txtTransverseDamp, "txtTransverseDamp");
            this.txtTransverseDamp.Name = "txtTransverseDamp";
            this.txtTransverseDamp.Leave += new System.EventHandler(this.txtTransverseDamp_Leave);
            // 
            // txtTransverseBand
            // 
            resources.ApplyResources(this.txtTransverseBand, "txtTransverseBand");
            this.txtTransverseBand.Name = "txtTransverseBand";
            this.txtTransverseBand.Leave += new System.EventHandler(this.txtTransverseBand_Leave);
            // 
            // lblTransverseBand
            // 
            resources.ApplyResources(this.lblTransverseBand, "lblTransverseBand");
            this.lblTransverseBand.Name = "lblTransverseBand";
            // 
            // grpHeave
            // 
            this.grpHeave.Controls.Add(this.lblHeaveDamp);
            this.grpHeave.Controls.Add(this.txtHeaveDamp);
            this.grpHeave.Controls.Add(this.txtHeaveBand);
            this.grpHeave.Controls.Add(this.lblHeaveBand);
            resources.ApplyResources(this.grpHeave, "grpHeave");
            this.grpHeave.Name = "grpHeave";
            this.grpHeave.TabStop = false;
            // 
            // lblHeaveDamp
            // 
            resources.ApplyResources(this.lblHeaveDamp, "lblHeaveDamp");
            this.lblHeaveDamp.Name = "lblHeaveDamp";
            // 
            // txtHeaveDamp
            // 
            resources.ApplyResources(this.txtHeaveDamp, "txtHeaveDamp");
            this.txtHeaveDamp.Name = "txtHeaveDamp";
            this.txtHeaveDamp.Leave += new System.EventHandler(this.txtHeaveDamp_Leave);
            // 
            // txtHeaveBand
            // 
            resources.ApplyResources(this.txtHeaveBand, "txtHeaveBand");
            this.txtHeaveBand.Name = "txtHeaveBand";
            this.txtHeaveBand.Leave += new System.EventHandler(this.txtHeaveBand_Leave);
            // 
            // lblHeaveBand
            // 
            resources.ApplyResources(this.lblHeaveBand, "lblHeaveBand");
            this.lblHeaveBand.Name = "lblHeaveBand";
            // 
            // HeaveFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpHeave);
            this.Controls.Add(this.grpTransverse);
            this.Controls.Add(this.grpLongitudina);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HeaveFilter";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.HeaveFilter_Load);
            this.grpLongitudina.ResumeLayout(false);
            this.grpLongitudina.PerformLayout();
            this.grpTransverse.ResumeLayout(false);
            this.grpTransverse.PerformLayout();
            this.grpHeave.ResumeLayout(false);
            this.grpHeave.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtLongitudinaBand;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.GroupBox grpLongitudina;
        private System.Windows.Forms.Label lblLongitudinaDamp;
        private System.Windows.Forms.Label lblLongitudinaBand;
        private System.Windows.Forms.TextBox txtLongitudinaDamp;
        private System.Windows.Forms.GroupBox grpTransverse;
        private System.Windows.Forms.Label lblTransverseDamp;
        private System.Windows.Forms.TextBox txtTransverseDamp;
        private System.Windows.Forms.TextBox txtTransverseBand;
        private System.Windows.Forms.Label lblTransverseBand;
        private System.Windows.Forms.GroupBox grpHeave;
        private System.Windows.Forms.Label lblHeaveDamp;
        private System.Windows.Forms.TextBox txtHeaveDamp;
        private System.Windows.Forms.TextBox txtHeaveBand;
        private System.Windows.Forms.Label lblHeaveBand;
        private System.Windows.Forms.ToolTip tipMessage;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
