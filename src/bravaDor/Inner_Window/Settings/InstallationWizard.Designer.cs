namespace bravaDor.Inner_Window.Settings
{
    partial class InstallationWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationWizard));
            this.buttonOriginView = new System.Windows.Forms.Button();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.groupBoxView = new System.Windows.Forms.GroupBox();
            this.buttonLeftView = new System.Windows.Forms.Button();
            this.buttonUpView = new System.Windows.Forms.Button();
            this.groupBoxDist = new System.Windows.Forms.GroupBox();
            this.labelDistY = new System.Windows.Forms.Label();
            this.labelDistZ = new System.Windows.Forms.Label();
            this.labelDistX = new System.Windows.Forms.Label();
            this.groupBoxLockAndULock = new System.Windows.Forms.GroupBox();
            this.radioButtonULock = new System.Windows.Forms.RadioButton();
            this.radioButtonLock = new System.Windows.Forms.RadioButton();
            this.hScrollBarDistZ = new System.Windows.Forms.HScrollBar();
            this.hScrollBarDistY = new System.Windows.Forms.HScrollBar();
            this.hScrollBarDistX = new System.Windows.Forms.HScrollBar();
            this.groupBoxBoatBody = new System.Windows.Forms.GroupBox();
            this.labelBoatHeight = new System.Windows.Forms.Label();
            this.labelBoatWidth = new System.Windows.Forms.Label();
            this.labelBoatLength = new System.Windows.Forms.Label();
            this.textBoxBoatHeight = new System.Windows.Forms.TextBox();
            this.textBoxBoatWidth = new System.Windows.Forms.TextBox();
            this.textBoxBoatLength = new System.Windows.Forms.TextBox();
            this.groupBoxShow = new System.Windows.Forms.GroupBox();
            this.buttonDeSelectAll = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.checkedListBoxShow = new System.Windows.Forms.CheckedListBox();
            this.viewControl = new bravaDor.Inner_Window.Settings.ViewControl();
            this.groupBoxView.SuspendLayout();
            this.groupBoxDist.SuspendLayout();
            this.groupBoxLockAndULock.SuspendLayout();
            this.groupBoxBoatBody.SuspendLayout();
            this.groupBoxShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOriginView
            // 
            resources.ApplyResources(this.buttonOriginView, "buttonOriginView");
            this.buttonOriginView.Name = "buttonOriginView";
            this.buttonOriginView.UseVisualStyleBackColor = true;
            this.buttonOriginView.Click += new System.EventHandler(this.buttonOriginView_Click);
            // 
            // vScrollBar
            // 
            resources.ApplyResources(this.vScrollBar, "vScrollBar");
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Value = 50;
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScorllBar_Scroll);
            // 
            // hScrollBar
            // 
            resources.ApplyResources(this.hScrollBar, "hScrollBar");
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Value = 50;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScorllBar_Scroll);
            // 
            // groupBoxView
            // 
            this.groupBoxView.Controls.Add(this.buttonLeftView);
            this.groupBoxView.Controls.Add(this.buttonUpView);
            this.groupBoxView.Controls.Add(this.buttonOriginView);
            resources.ApplyResources(this.groupBoxView, "groupBoxView");
            this.groupBoxView.Name = "groupBoxView";
            this.groupBoxView.TabStop = false;
            // 
            // buttonLeftView
            // 
            resources.ApplyResources(this.buttonLeftView, "buttonLeftView");
            this.buttonLeftView.Name = "buttonLeftView";
            this.buttonLeftView.UseVisualStyleBackColor = true;
            this.buttonLeftView.Click += new System.EventHandler(this.buttonLeftView_Click);
            // 
            // buttonUpView
            // 
            resources.ApplyResources(this.buttonUpView, "buttonUpView");
            this.buttonUpView.Name = "buttonUpView";
            this.buttonUpView.UseVisualStyleBackColor = true;
            this.buttonUpView.Click += new System.EventHandler(this.buttonUpView_Click);
            // 
            // groupBoxDist
            // 
            this.groupBoxDist.Controls.Add(this.labelDistY);
            this.groupBoxDist.Controls.Add(this.labelDistZ);
            this.groupBoxDist.Controls.Add(this.labelDistX);
            this.groupBoxDist.Controls.Add(this.groupBoxLockAndULock);
            this.groupBoxDist.Controls.Add(this.hScrollBarDistZ);
            this.groupBoxDist.Controls.Add(this.hScrollBarDistY);
            this.groupBoxDist.Controls.Add(this.hScrollBarDistX);
            resources.ApplyResources(this.groupBoxDist, "groupBoxDist");
            this.groupBoxDist.Name = "groupBoxDist";
            this.groupBoxDist.TabStop = false;
            // 
            // labelDistY
            // 
            resources.ApplyResources(this.labelDistY, "labelDistY");
            this.labelDistY.Name = "labelDistY";
            // 
            // labelDistZ
            // 
            resources.ApplyResources(this.labelDistZ, "labelDistZ");
            this.labelDistZ.Name = "labelDistZ";
            // 
            // labelDistX
            // 
            resources.ApplyResources(this.labelDistX, "labelDistX");
            this.labelDistX.Name = "labelDistX";
            // 
            // groupBoxLockAndULock
            // 
            this.groupBoxLockAndULock.Controls.Add(this.radioButtonULock);
            this.groupBoxLockAndULock.Controls.Add(this.radioButtonLock);
            resources.ApplyResources(this.groupBoxLockAndULock, "groupBoxLockAndULock");
            this.groupBoxLockAndULock.Name = "groupBoxLockAndULock";
            this.groupBoxLockAndULock.TabStop = false;
            // 
            // radioButtonULock
            // 
            resources.ApplyResources(this.radioButtonULock, "radioButtonULock");
            this.radioButtonULock.Name = "radioButtonULock";
            this.radioButtonULock.UseVisualStyleBackColor = true;
            this.radioButtonULock.CheckedChanged += new System.EventHandler(this.radioButtonULock_CheckedChanged);
            // 
            // radioButtonLock
            // 
            this.radioButtonLock.Checked = true;
            resources.ApplyResources(this.radioButtonLock, "radioButtonLock");
            this.radioButtonLock.Name = "radioButtonLock";
            this.radioButtonLock.TabStop = true;
            this.radioButtonLock.UseVisualStyleBackColor = true;
            this.radioButtonLock.CheckedChanged += new System.EventHandler(this.radioButtonLock_CheckedChanged);
            // 
            // hScrollBarDistZ
            // 
            resources.ApplyResources(this.hScrollBarDistZ, "hScrollBarDistZ");
            this.hScrollBarDistZ.LargeChange = 1;
            this.hScrollBarDistZ.Name = "hScrollBarDistZ";
            this.hScrollBarDistZ.Value = 50;
            this.hScrollBarDistZ.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDistZ_Scroll);
            // 
            // hScrollBarDistY
            // 
            resources.ApplyResources(this.hScrollBarDistY, "hScrollBarDistY");
            this.hScrollBarDistY.LargeChange = 1;
            this.hScrollBarDistY.Name = "hScrollBarDistY";
            this.hScrollBarDistY.Value = 50;
            this.hScrollBarDistY.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDistY_Scroll);
            // 
            // hScrollBarDistX
            // 
            resources.ApplyResources(this.hScrollBarDistX, "hScrollBarDistX");
            this.hScrollBarDistX.LargeChange = 1;
            this.hScrollBarDistX.Name = "hScrollBarDistX";
            this.hScrollBarDistX.Value = 50;
            this.hScrollBarDistX.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarDistX_Scroll);
            // 
            // groupBoxBoatBody
            // 
            this.groupBoxBoatBody.Controls.Add(this.labelBoatHeight);
            this.groupBoxBoatBody.Controls.Add(this.labelBoatWidth);
            this.groupBoxBoatBody.Controls.Add(this.labelBoatLength);
            this.groupBoxBoatBody.Controls.Add(this.textBoxBoatHeight);
            this.groupBoxBoatBody.Controls.Add(this.textBoxBoatWidth);
            this.groupBoxBoatBody.Controls.Add(this.textBoxBoatLength);
            resources.ApplyResources(this.groupBoxBoatBody, "groupBoxBoatBody");
            this.groupBoxBoatBody.Name = "groupBoxBoatBody";
            this.groupBoxBoatBody.TabStop = false;
            // 
            // labelBoatHeight
            // 
            resources.ApplyResources(this.labelBoatHeight, "labelBoatHeight");
            this.labelBoatHeight.Name = "labelBoatHeight";
            // 
            // labelBoatWidth
            // 
            resources.ApplyResources(this.labelBoatWidth, "labelBoatWidth");
            this.labelBoatWidth.Name = "labelBoatWidth";
            // 
            // labelBoatLength
            // 
            resources.ApplyResources(this.labelBoatLength, "labelBoatLength");
            this.labelBoatLength.Name = "labelBoatLength";
            // 
            // textBoxBoatHeight
            // 
            resources.ApplyResources(this.textBoxBoatHeight, "textBoxBoatHeight");
            this.textBoxBoatHeight.Name = "textBoxBoatHeight";
            this.textBoxBoatHeight.TextChanged += new System.EventHandler(this.textBoxBoatHeight_TextChanged);
            // 
            // textBoxBoatWidth
            // 
            resources.ApplyResources(this.textBoxBoatWidth, "textBoxBoatWidth");
            this.textBoxBoatWidth.Name = "textBoxBoatWidth";
            this.textBoxBoatWidth.TextChanged += new System.EventHandler(this.textBoxBoatWidth_TextChanged);
            // 
            // textBoxBoatLength
            // 
            resources.ApplyResources(this.textBoxBoatLength, "textBoxBoatLength");
            this.textBoxBoatLength.Name = "textBoxBoatLength";
            this.textBoxBoatLength.TextChanged += new System.EventHandler(this.textBoxBoatLength_TextChanged);
            // 
            // groupBoxShow
            // 
            this.groupBoxShow.Controls.Add(this.buttonDeSelectAll);
            this.groupBoxShow.Controls.Add(this.buttonSelectAll);
            this.groupBoxShow.Controls.Add(this.checkedListBoxShow);
            resources.ApplyResources(this.groupBoxShow, "groupBoxShow");
            this.groupBoxShow.Name = "groupBoxShow";
            this.groupBoxShow.TabStop = false;
            // 
            // buttonDeSelectAll
            // 
            resources.ApplyResources(this.buttonDeSelectAll, "buttonDeSelectAll");
            this.buttonDeSelectAll.Name = "buttonDeSelectAll";
            this.buttonDeSelectAll.UseVisualStyleBackColor = true;
            this.buttonDeSelectAll.Click += new System.EventHandler(this.buttonDeSelectAll_Click);
            // 
            // buttonSelectAll
            // 
            resources.ApplyResources(this.buttonSelectAll, "buttonSelectAll");
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // checkedListBoxShow
            // 
            resources.ApplyResources(this.checkedListBoxShow, "checkedListBoxShow");
            this.checkedListBoxShow.FormattingEnabled = true;
            this.checkedListBoxShow.Items.AddRange(new object[] {
            resources.GetString("checkedListBoxShow.Items"),
            resources.GetString("checkedListBoxShow.Items1"),
            resources.GetString("checkedListBoxShow.Items2"),
            resources.GetString("checkedListBoxShow.Items3"),
            resources.GetString("checkedListBoxShow.Items4"),
            resources.GetString("checkedListBoxShow.Items5"),
            resources.GetString("checkedListBoxShow.Items6"),
            resources.GetString("checkedListBoxShow.Items7"),
            resources.GetString("checkedListBoxShow.Items8"),
            resources.GetString("checkedListBoxShow.Items9"),
            resources.GetString("checkedListBoxShow.Items10"),
            resources.GetString("checkedListBoxShow.Items11"),
            resources.GetString("checkedListBoxShow.Items12"),
            resources.GetString("checkedListBoxShow.Items13"),
            resources.GetString("checkedListBoxShow.Items14"),
            resources.GetString("checkedListBoxShow.Items15"),
            resources.GetString("checkedListBoxShow.Items16"),
            resources.GetString("checkedListBoxShow.Items17"),
            resources.GetString("checkedListBoxShow.Items18"),
            resources.GetString("checkedListBoxShow.Items19"),
            resources.GetString("checkedListBoxShow.Items20"),
            resources.GetString("checkedListBoxShow.Items21"),
            resources.GetString("checkedListBoxShow.Items22"),
            resources.GetString("checkedListBoxShow.Items23"),
            resources.GetString("checkedListBoxShow.Items24"),
            resources.GetString("checkedListBoxShow.Items25"),
            resources.GetString("checkedListBoxShow.Items26"),
            resources.GetString("checkedListBoxShow.Items27"),
            resources.GetString("checkedListBoxShow.Items28"),
            resources.GetString("checkedListBoxShow.Items29"),
            resources.GetString("checkedListBoxShow.Items30"),
            resources.GetString("checkedListBoxShow.Items31"),
            resources.GetString("checkedListBoxShow.Items32"),
            resources.GetString("checkedListBoxShow.Items33")});
            this.checkedListBoxShow.Name = "checkedListBoxShow";
            this.checkedListBoxShow.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxShow_ItemCheck);
            // 
            // viewControl
            // 
            this.viewControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.viewControl, "viewControl");
            this.viewControl.Name = "viewControl";
            // 
            // InstallationWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxShow);
            this.Controls.Add(this.groupBoxBoatBody);
            this.Controls.Add(this.groupBoxDist);
            this.Controls.Add(this.groupBoxView);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.viewControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "InstallationWizard";
            this.ShowIcon = false;
            this.groupBoxView.ResumeLayout(false);
            this.groupBoxDist.ResumeLayout(false);
            this.groupBoxLockAndULock.ResumeLayout(false);
            this.groupBoxBoatBody.ResumeLayout(false);
            this.groupBoxBoatBody.PerformLayout();
            this.groupBoxShow.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ViewControl viewControl;
        private System.Windows.Forms.VScrollBar vScrollBar;
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.GroupBox groupBoxView;
        private System.Windows.Forms.Button buttonLeftView;
        private System.Windows.Forms.Button buttonUpView;
        private System.Windows.Forms.GroupBox groupBoxDist;
        private System.Windows.Forms.HScrollBar hScrollBarDistX;
        private System.Windows.Forms.HScrollBar hScrollBarDistZ;
        private System.Windows.Forms.HScrollBar hScrollBarDistY;
        private System.Windows.Forms.GroupBox groupBoxLockAndULock;
        private System.Windows.Forms.RadioButton radioButtonULock;
        private System.Windows.Forms.RadioButton radioButtonLock;
        private System.Windows.Forms.Label labelDistY;
        private System.Windows.Forms.Label labelDistZ;
        private System.Windows.Forms.Label labelDistX;
        private System.Windows.Forms.GroupBox groupBoxBoatBody;
        private System.Windows.Forms.TextBox textBoxBoatHeight;
        private System.Windows.Forms.TextBox textBoxBoatWidth;
        private System.Windows.Forms.TextBox textBoxBoatLength;
        private System.Windows.Forms.Label labelBoatLength;
        private System.Windows.Forms.Label labelBoatHeight;
        private System.Windows.Forms.Label labelBoatWidth;
        private System.Windows.Forms.GroupBox groupBoxShow;
        private System.Windows.Forms.Button buttonDeSelectAll;
        private System.Windows.Forms.Button buttonSelectAll;
        private System.Windows.Forms.CheckedListBox checkedListBoxShow;
        private System.Windows.Forms.Button buttonOriginView;
    }
}
