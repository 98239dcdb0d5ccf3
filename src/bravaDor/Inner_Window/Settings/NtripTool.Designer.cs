using System.Windows.Forms;

namespace bravaDor.Inner_Window.Settings
{
    partial class NtripTool
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NtripTool));
            this.btnClear = new System.Windows.Forms.Button();
            this.rtbxMsg = new System.Windows.Forms.RichTextBox();
            this.btnNtripEdit = new System.Windows.Forms.Button();
            this.btnNtripCnt = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblNtripStatus = new System.Windows.Forms.Label();
            this.cobxStream = new System.Windows.Forms.ComboBox();
            this.lblNtripStream = new System.Windows.Forms.Label();
            this.pbRecvCount = new System.Windows.Forms.ProgressBar();
            this.lblGGAData = new System.Windows.Forms.Label();
            this.btnOpt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // rtbxMsg
            // 
            this.rtbxMsg.BackColor = System.Drawing.Color.Black;
            this.rtbxMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtbxMsg, "rtbxMsg");
            this.rtbxMsg.ForeColor = System.Drawing.Color.White;
            this.rtbxMsg.Name = "rtbxMsg";
            this.rtbxMsg.ReadOnly = true;
            // 
            // btnNtripEdit
            // 
            resources.ApplyResources(this.btnNtripEdit, "btnNtripEdit");
            this.btnNtripEdit.ForeColor = System.Drawing.Color.Black;
            this.btnNtripEdit.Name = "btnNtripEdit";
            this.btnNtripEdit.UseVisualStyleBackColor = true;
            this.btnNtripEdit.Click += new System.EventHandler(this.btnNtripEdit_Click);
            // 
            // btnNtripCnt
            // 
            resources.ApplyResources(this.btnNtripCnt, "btnNtripCnt");
            this.btnNtripCnt.ForeColor = System.Drawing.Color.Black;
            this.btnNtripCnt.Name = "btnNtripCnt";
            this.btnNtripCnt.UseVisualStyleBackColor = true;
            this.btnNtripCnt.Click += new System.EventHandler(this.btnNtripCnt_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblNtripStatus
            // 
            resources.ApplyResources(this.lblNtripStatus, "lblNtripStatus");
            this.lblNtripStatus.Name = "lblNtripStatus";
            // 
            // cobxStream
            // 
            this.cobxStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cobxStream, "cobxStream");
            this.cobxStream.FormattingEnabled = true;
            this.cobxStream.Items.AddRange(new object[] {
            resources.GetString("cobxStream.Items")});
            this.cobxStream.Name = "cobxStream";
            this.cobxStream.SelectedIndexChanged += new System.EventHandler(this.cobxStream_SelectedIndexChanged);
            // 
            // lblNtripStream
            // 
            resources.ApplyResources(this.lblNtripStream, "lblNtripStream");
            this.lblNtripStream.Name = "lblNtripStream";
            // 
            // pbRecvCount
            // 
            resources.ApplyResources(this.pbRecvCount, "pbRecvCount");
            this.pbRecvCount.Maximum = 5000;
            this.pbRecvCount.Name = "pbRecvCount";
            // 
            // lblGGAData
            // 
            resources.ApplyResources(this.lblGGAData, "lblGGAData");
            this.lblGGAData.Name = "lblGGAData";
            // 
            // btnOpt
            // 
            resources.ApplyResources(this.btnOpt, "btnOpt");
            this.btnOpt.ForeColor = System.Drawing.Color.Black;
            this.btnOpt.Name = "btnOpt";
            this.btnOpt.UseVisualStyleBackColor = true;
            this.btnOpt.Click += new System.EventHandler(this.btnOpt_Click);
            // 
            // NtripTool
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.btnOpt);
            this.Controls.Add(this.lblGGAData);
            this.Controls.Add(this.pbRecvCount);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.rtbxMsg);
            this.Controls.Add(this.btnNtripEdit);
            this.Controls.Add(this.btnNtripCnt);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblNtripStatus);
            this.Controls.Add(this.cobxStream);
            this.Controls.Add(this.lblNtripStream);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NtripTool";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NtripTool_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NtripTool_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.RichTextBox rtbxMsg;
        private System.Windows.Forms.Button btnNtripEdit;
        private System.Windows.Forms.Button btnNtripCnt;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblNtripStatus;
        private System.Windows.Forms.ComboBox cobxStream;
        private System.Windows.Forms.Label lblNtripStream;
        private ProgressBar pbRecvCount;
        private Label lblGGAData;
        private Button btnOpt;
    }
}
