namespace bravaDor.Inner_Window.Settings
{
    partial class LeverArmsAndMounting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeverArmsAndMounting));
            this.tabLeverArmsAndMounting = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.grpRefIMUFrame = new System.Windows.Forms.GroupBox();
            this.txtRefIMUFrameZ = new System.Windows.Forms.TextBox();
            this.txtRefIMUFrameY = new System.Windows.Forms.TextBox();
            this.txtRefIMUFrameX = new System.Windows.Forms.TextBox();
            this.lblRefIMUFrameZ = new System.Windows.Forms.Label();
            this.lblRefIMUFrameY = new System.Windows.Forms.Label();
            this.lblRefIMUFrameX = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtRefCenterZ = new System.Windows.Forms.TextBox();
            this.txtRefCenterY = new System.Windows.Forms.TextBox();
            this.txtRefCenterX = new System.Windows.Forms.TextBox();
            this.lblRefCenterZ = new System.Windows.Forms.Label();
            this.lblRefCenterY = new System.Windows.Forms.Label();
            this.lblRefCenterX = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtRefGPS2Z = new System.Windows.Forms.TextBox();
            this.txtRefGPS2Y = new System.Windows.Forms.TextBox();
            this.txtRefGPS2X = new System.Windows.Forms.TextBox();
            this.lblRefGPS2Z = new System.Windows.Forms.Label();
            this.lblRefGPS2Y = new System.Windows.Forms.Label();
            this.lblRefGPS2X = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtRefGPS1Z = new System.Windows.Forms.TextBox();
            this.txtRefGPS1Y = new System.Windows.Forms.TextBox();
            this.txtRefGPS1X = new System.Windows.Forms.TextBox();
            this.lblRefGPS1Z = new System.Windows.Forms.Label();
            this.lblRefGPS1Y = new System.Windows.Forms.Label();
            this.lblRefGPS1X = new System.Windows.Forms.Label();
            this.grpRefIMUVector = new System.Windows.Forms.GroupBox();
            this.txtRefIMUVectorZ = new System.Windows.Forms.TextBox();
            this.txtRefIMUVectorY = new System.Windows.Forms.TextBox();
            this.txtRefIMUVectorX = new System.Windows.Forms.TextBox();
            this.lblRefIMUVectorZ = new System.Windows.Forms.Label();
            this.lblRefIMUVectorY = new System.Windows.Forms.Label();
            this.lblRefIMUVectorX = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpRefSensor2Frame = new System.Windows.Forms.GroupBox();
            this.txtRefSensor2FrameZ = new System.Windows.Forms.TextBox();
            this.txtRefSensor2FrameY = new System.Windows.Forms.TextBox();
            this.txtRefSensor2FrameX = new System.Windows.Forms.TextBox();
            this.lblRefSensor2FrameZ = new System.Windows.Forms.Label();
            this.lblRefSensor2FrameY = new System.Windows.Forms.Label();
            this.lblRefSensor2FrameX = new System.Windows.Forms.Label();
            this.grpRefSensor1Frame = new System.Windows.Forms.GroupBox();
            this.txtRefSensor1FrameZ = new System.Windows.Forms.TextBox();
            this.txtRefSensor1FrameY = new System.Windows.Forms.TextBox();
            this.txtRefSensor1FrameX = new System.Windows.Forms.TextBox();
            this.lblRefSensor1FrameZ = new System.Windows.Forms.Label();
            this.lblRefSensor1FrameY = new System.Windows.Forms.Label();
            this.lblRefSensor1FrameX = new System.Windows.Forms.Label();
            this.grpRefAux2 = new System.Windows.Forms.GroupBox();
            this.txtRefAux2Z = new System.Windows.Forms.TextBox();
            this.txtRefAux2Y = new System.Windows.Forms.TextBox();
            this.txtRefAux2X = new System.Windows.Forms.TextBox();
            this.lblRefAux2Z = new System.Windows.Forms.Label();
            this.lblRefAux2Y = new System.Windows.Forms.Label();
            this.lblRefAux2X = new System.Windows.Forms.Label();
            this.grpRefSensor2Vector = new System.Windows.Forms.GroupBox();
            this.txtRefSensor2VectorZ = new System.Windows.Forms.TextBox();
            this.txtRefSensor2VectorY = new System.Windows.Forms.TextBox();
            this.txtRefSensor2VectorX = new System.Windows.Forms.TextBox();
            this.lblRefSensor2VectorZ = new System.Windows.Forms.Label();
            this.lblRefSensor2VectorY = new System.Windows.Forms.Label();
            this.lblRefSensor2VectorX = new System.Windows.Forms.Label();
            this.grpRefSensor1Vector = new System.Windows.Forms.GroupBox();
            this.txtRefSensor1VectorZ = new System.Windows.Forms.TextBox();
            this.txtRefSensor1VectorY = new System.Windows.Forms.TextBox();
            this.txtRefSensor1VectorX = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRefSensor1VectorZ = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRefSensor1VectorY = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRefSensor1VectorX = new System.Windows.Forms.Label();
            this.grpRefAux1 = new System.Windows.Forms.GroupBox();
            this.txtRefAux1Z = new System.Windows.Forms.TextBox();
            this.txtRefAux1Y = new System.Windows.Forms.TextBox();
            this.txtRefAux1X = new System.Windows.Forms.TextBox();
            this.lblRefAux1Z = new System.Windows.Forms.Label();
            this.lblRefAux1Y = new System.Windows.Forms.Label();
            this.lblRefAux1X = new System.Windows.Forms.Label();
            this.tabTagsAutoStart = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoMotionStatic = new System.Windows.Forms.RadioButton();
            this.rdoMotionDynamic = new System.Windows.Forms.RadioButton();
            this.grpAutoStart = new System.Windows.Forms.GroupBox();
            this.rdoEnabled = new System.Windows.Forms.RadioButton();
            this.rdoDisabled = new System.Windows.Forms.RadioButton();
            this.grpTimeTag2 = new System.Windows.Forms.GroupBox();
            this.rdoTimeTag2UTC = new System.Windows.Forms.RadioButton();
            this.rdoTimeTag2User = new System.Windows.Forms.RadioButton();
            this.rdoTimeTag2GPS = new System.Windows.Forms.RadioButton();
            this.rdoTimeTag2POS = new System.Windows.Forms.RadioButton();
            this.grpTimeTag1 = new System.Windows.Forms.GroupBox();
            this.rdoTimeTag1UTC = new System.Windows.Forms.RadioButton();
            this.rdoTimeTag1GPS = new System.Windows.Forms.RadioButton();
            this.rdoTimeTag1POS = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tipMessage = new System.Windows.Forms.ToolTip(this.components);
            this.btnView = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabLeverArmsAndMounting.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpRefIMUFrame.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpRefIMUVector.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpRefSensor2Frame.SuspendLayout();
            this.grpRefSensor1Frame.SuspendLayout();
            this.grpRefAux2.SuspendLayout();
            this.grpRefSensor2Vector.SuspendLayout();
            this.grpRefSensor1Vector.SuspendLayout();
            this.grpRefAux1.SuspendLayout();
            this.tabTagsAutoStart.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpAutoStart.SuspendLayout();
            this.grpTimeTag2.SuspendLayout();
            this.grpTimeTag1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabLeverArmsAndMounting
            // 
            resources.ApplyResources(this.tabLeverArmsAndMounting, "tabLeverArmsAndMounting");
            this.tabLeverArmsAndMounting.Controls.Add(this.tabPage1);
            this.tabLeverArmsAndMounting.Controls.Add(this.tabPage2);
            this.tabLeverArmsAndMounting.Controls.Add(this.tabTagsAutoStart);
            this.tabLeverArmsAndMounting.Name = "tabLeverArmsAndMounting";
            this.tabLeverArmsAndMounting.SelectedIndex = 0;
            this.tipMessage.SetToolTip(this.tabLeverArmsAndMounting, resources.GetString("tabLeverArmsAndMounting.ToolTip"));
            this.toolTip.SetToolTip(this.tabLeverArmsAndMounting, resources.GetString("tabLeverArmsAndMounting.ToolTip1"));
            this.tabLeverArmsAndMounting.SelectedIndexChanged += new System.EventHandler(this.tabLeverArmsAndMounting_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.grpRefIMUFrame);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.grpRefIMUVector);
            this.tabPage1.Name = "tabPage1";
            this.toolTip.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tipMessage.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip1"));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.tipMessage.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            this.toolTip.SetToolTip(this.label27, resources.GetString("label27.ToolTip1"));
            // 
            // grpRefIMUFrame
            // 
            resources.ApplyResources(this.grpRefIMUFrame, "grpRefIMUFrame");
            this.grpRefIMUFrame.Controls.Add(this.txtRefIMUFrameZ);
            this.grpRefIMUFrame.Controls.Add(this.txtRefIMUFrameY);
            this.grpRefIMUFrame.Controls.Add(this.txtRefIMUFrameX);
            this.grpRefIMUFrame.Controls.Add(this.lblRefIMUFrameZ);
            this.grpRefIMUFrame.Controls.Add(this.lblRefIMUFrameY);
            this.grpRefIMUFrame.Controls.Add(this.lblRefIMUFrameX);
            this.grpRefIMUFrame.Name = "grpRefIMUFrame";
            this.grpRefIMUFrame.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefIMUFrame, resources.GetString("grpRefIMUFrame.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefIMUFrame, resources.GetString("grpRefIMUFrame.ToolTip1"));
            // 
            // txtRefIMUFrameZ
            // 
            resources.ApplyResources(this.txtRefIMUFrameZ, "txtRefIMUFrameZ");
            this.txtRefIMUFrameZ.Name = "txtRefIMUFrameZ";
            this.toolTip.SetToolTip(this.txtRefIMUFrameZ, resources.GetString("txtRefIMUFrameZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefIMUFrameZ, resources.GetString("txtRefIMUFrameZ.ToolTip1"));
            this.txtRefIMUFrameZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefIMUFrameZ_KeyDown);
            this.txtRefIMUFrameZ.Leave += new System.EventHandler(this.txtRefIMUFrameZ_Leave);
            // 
            // txtRefIMUFrameY
            // 
            resources.ApplyResources(this.txtRefIMUFrameY, "txtRefIMUFrameY");
            this.txtRefIMUFrameY.Name = "txtRefIMUFrameY";
            this.toolTip.SetToolTip(this.txtRefIMUFrameY, resources.GetString("txtRefIMUFrameY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefIMUFrameY, resources.GetString("txtRefIMUFrameY.ToolTip1"));
            this.txtRefIMUFrameY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefIMUFrameY_KeyDown);
            this.txtRefIMUFrameY.Leave += new System.EventHandler(this.txtRefIMUFrameY_Leave);
            // 
            // txtRefIMUFrameX
            // 
            resources.ApplyResources(this.txtRefIMUFrameX, "txtRefIMUFrameX");
            this.txtRefIMUFrameX.Name = "txtRefIMUFrameX";
            this.toolTip.SetToolTip(this.txtRefIMUFrameX, resources.GetString("txtRefIMUFrameX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefIMUFrameX, resources.GetString("txtRefIMUFrameX.ToolTip1"));
            this.txtRefIMUFrameX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefIMUFrameX_KeyDown);
            this.txtRefIMUFrameX.Leave += new System.EventHandler(this.txtRefIMUFrameX_Leave);
            // 
            // lblRefIMUFrameZ
            // 
            resources.ApplyResources(this.lblRefIMUFrameZ, "lblRefIMUFrameZ");
            this.lblRefIMUFrameZ.Name = "lblRefIMUFrameZ";
            this.tipMessage.SetToolTip(this.lblRefIMUFrameZ, resources.GetString("lblRefIMUFrameZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefIMUFrameZ, resources.GetString("lblRefIMUFrameZ.ToolTip1"));
            // 
            // lblRefIMUFrameY
            // 
            resources.ApplyResources(this.lblRefIMUFrameY, "lblRefIMUFrameY");
            this.lblRefIMUFrameY.Name = "lblRefIMUFrameY";
            this.tipMessage.SetToolTip(this.lblRefIMUFrameY, resources.GetString("lblRefIMUFrameY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefIMUFrameY, resources.GetString("lblRefIMUFrameY.ToolTip1"));
            // 
            // lblRefIMUFrameX
            // 
            resources.ApplyResources(this.lblRefIMUFrameX, "lblRefIMUFrameX");
            this.lblRefIMUFrameX.Name = "lblRefIMUFrameX";
            this.tipMessage.SetToolTip(this.lblRefIMUFrameX, resources.GetString("lblRefIMUFrameX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefIMUFrameX, resources.GetString("lblRefIMUFrameX.ToolTip1"));
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.txtRefCenterZ);
            this.groupBox10.Controls.Add(this.txtRefCenterY);
            this.groupBox10.Controls.Add(this.txtRefCenterX);
            this.groupBox10.Controls.Add(this.lblRefCenterZ);
            this.groupBox10.Controls.Add(this.lblRefCenterY);
            this.groupBox10.Controls.Add(this.lblRefCenterX);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            this.tipMessage.SetToolTip(this.groupBox10, resources.GetString("groupBox10.ToolTip"));
            this.toolTip.SetToolTip(this.groupBox10, resources.GetString("groupBox10.ToolTip1"));
            // 
            // txtRefCenterZ
            // 
            resources.ApplyResources(this.txtRefCenterZ, "txtRefCenterZ");
            this.txtRefCenterZ.Name = "txtRefCenterZ";
            this.toolTip.SetToolTip(this.txtRefCenterZ, resources.GetString("txtRefCenterZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefCenterZ, resources.GetString("txtRefCenterZ.ToolTip1"));
            this.txtRefCenterZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefCenterZ_KeyDown);
            this.txtRefCenterZ.Leave += new System.EventHandler(this.txtRefCenterZ_Leave);
            // 
            // txtRefCenterY
            // 
            resources.ApplyResources(this.txtRefCenterY, "txtRefCenterY");
            this.txtRefCenterY.Name = "txtRefCenterY";
            this.toolTip.SetToolTip(this.txtRefCenterY, resources.GetString("txtRefCenterY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefCenterY, resources.GetString("txtRefCenterY.ToolTip1"));
            this.txtRefCenterY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefCenterY_KeyDown);
            this.txtRefCenterY.Leave += new System.EventHandler(this.txtRefCenterY_Leave);
            // 
            // txtRefCenterX
            // 
            resources.ApplyResources(this.txtRefCenterX, "txtRefCenterX");
            this.txtRefCenterX.Name = "txtRefCenterX";
            this.toolTip.SetToolTip(this.txtRefCenterX, resources.GetString("txtRefCenterX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefCenterX, resources.GetString("txtRefCenterX.ToolTip1"));
            this.txtRefCenterX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefCenterX_KeyDown);
            this.txtRefCenterX.Leave += new System.EventHandler(this.txtRefCenterX_Leave);
            // 
            // lblRefCenterZ
            // 
            resources.ApplyResources(this.lblRefCenterZ, "lblRefCenterZ");
            this.lblRefCenterZ.Name = "lblRefCenterZ";
            this.tipMessage.SetToolTip(this.lblRefCenterZ, resources.GetString("lblRefCenterZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefCenterZ, resources.GetString("lblRefCenterZ.ToolTip1"));
            // 
            // lblRefCenterY
            // 
            resources.ApplyResources(this.lblRefCenterY, "lblRefCenterY");
            this.lblRefCenterY.Name = "lblRefCenterY";
            this.tipMessage.SetToolTip(this.lblRefCenterY, resources.GetString("lblRefCenterY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefCenterY, resources.GetString("lblRefCenterY.ToolTip1"));
            // 
            // lblRefCenterX
            // 
            resources.ApplyResources(this.lblRefCenterX, "lblRefCenterX");
            this.lblRefCenterX.Name = "lblRefCenterX";
            this.tipMessage.SetToolTip(this.lblRefCenterX, resources.GetString("lblRefCenterX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefCenterX, resources.GetString("lblRefCenterX.ToolTip1"));
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.txtRefGPS2Z);
            this.groupBox9.Controls.Add(this.txtRefGPS2Y);
            this.groupBox9.Controls.Add(this.txtRefGPS2X);
            this.groupBox9.Controls.Add(this.lblRefGPS2Z);
            this.groupBox9.Controls.Add(this.lblRefGPS2Y);
            this.groupBox9.Controls.Add(this.lblRefGPS2X);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            this.tipMessage.SetToolTip(this.groupBox9, resources.GetString("groupBox9.ToolTip"));
            this.toolTip.SetToolTip(this.groupBox9, resources.GetString("groupBox9.ToolTip1"));
            // 
            // txtRefGPS2Z
            // 
            resources.ApplyResources(this.txtRefGPS2Z, "txtRefGPS2Z");
            this.txtRefGPS2Z.Name = "txtRefGPS2Z";
            this.toolTip.SetToolTip(this.txtRefGPS2Z, resources.GetString("txtRefGPS2Z.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefGPS2Z, resources.GetString("txtRefGPS2Z.ToolTip1"));
            this.txtRefGPS2Z.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefGPS2Z_KeyDown);
            this.txtRefGPS2Z.Leave += new System.EventHandler(this.txtRefGPS2Z_Leave);
            // 
            // txtRefGPS2Y
            // 
            resources.ApplyResources(this.txtRefGPS2Y, "txtRefGPS2Y");
            this.txtRefGPS2Y.Name = "txtRefGPS2Y";
            this.toolTip.SetToolTip(this.txtRefGPS2Y, resources.GetString("txtRefGPS2Y.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefGPS2Y, resources.GetString("txtRefGPS2Y.ToolTip1"));
            this.txtRefGPS2Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefGPS2Y_KeyDown);
            this.txtRefGPS2Y.Leave += new System.EventHandler(this.txtRefGPS2Y_Leave);
            // 
            // txtRefGPS2X
            // 
            resources.ApplyResources(this.txtRefGPS2X, "txtRefGPS2X");
            this.txtRefGPS2X.Name = "txtRefGPS2X";
            this.toolTip.SetToolTip(this.txtRefGPS2X, resources.GetString("txtRefGPS2X.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefGPS2X, resources.GetString("txtRefGPS2X.ToolTip1"));
            this.txtRefGPS2X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefGPS2X_KeyDown);
            this.txtRefGPS2X.Leave += new System.EventHandler(this.txtRefGPS2X_Leave);
            // 
            // lblRefGPS2Z
            // 
            resources.ApplyResources(this.lblRefGPS2Z, "lblRefGPS2Z");
            this.lblRefGPS2Z.Name = "lblRefGPS2Z";
            this.tipMessage.SetToolTip(this.lblRefGPS2Z, resources.GetString("lblRefGPS2Z.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefGPS2Z, resources.GetString("lblRefGPS2Z.ToolTip1"));
            // 
            // lblRefGPS2Y
            // 
            resources.ApplyResources(this.lblRefGPS2Y, "lblRefGPS2Y");
            this.lblRefGPS2Y.Name = "lblRefGPS2Y";
            this.tipMessage.SetToolTip(this.lblRefGPS2Y, resources.GetString("lblRefGPS2Y.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefGPS2Y, resources.GetString("lblRefGPS2Y.ToolTip1"));
            // 
            // lblRefGPS2X
            // 
            resources.ApplyResources(this.lblRefGPS2X, "lblRefGPS2X");
            this.lblRefGPS2X.Name = "lblRefGPS2X";
            this.tipMessage.SetToolTip(this.lblRefGPS2X, resources.GetString("lblRefGPS2X.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefGPS2X, resources.GetString("lblRefGPS2X.ToolTip1"));
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.txtRefGPS1Z);
            this.groupBox8.Controls.Add(this.txtRefGPS1Y);
            this.groupBox8.Controls.Add(this.txtRefGPS1X);
            this.groupBox8.Controls.Add(this.lblRefGPS1Z);
            this.groupBox8.Controls.Add(this.lblRefGPS1Y);
            this.groupBox8.Controls.Add(this.lblRefGPS1X);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            this.tipMessage.SetToolTip(this.groupBox8, resources.GetString("groupBox8.ToolTip"));
            this.toolTip.SetToolTip(this.groupBox8, resources.GetString("groupBox8.ToolTip1"));
            // 
            // txtRefGPS1Z
            // 
            resources.ApplyResources(this.txtRefGPS1Z, "txtRefGPS1Z");
            this.txtRefGPS1Z.Name = "txtRefGPS1Z";
            this.toolTip.SetToolTip(this.txtRefGPS1Z, resources.GetString("txtRefGPS1Z.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefGPS1Z, resources.GetString("txtRefGPS1Z.ToolTip1"));
            this.txtRefGPS1Z.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefGPS1Z_KeyDown);
            this.txtRefGPS1Z.Leave += new System.EventHandler(this.txtRefGPS1Z_Leave);
            // 
            // txtRefGPS1Y
            // 
            resources.ApplyResources(this.txtRefGPS1Y, "txtRefGPS1Y");
            this.txtRefGPS1Y.Name = "txtRefGPS1Y";
            this.toolTip.SetToolTip(this.txtRefGPS1Y, resources.GetString("txtRefGPS1Y.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefGPS1Y, resources.GetString("txtRefGPS1Y.ToolTip1"));
            this.txtRefGPS1Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefGPS1Y_KeyDown);
            this.txtRefGPS1Y.Leave += new System.EventHandler(this.txtRefGPS1Y_Leave);
            // 
            // txtRefGPS1X
            // 
            resources.ApplyResources(this.txtRefGPS1X, "txtRefGPS1X");
            this.txtRefGPS1X.Name = "txtRefGPS1X";
            this.toolTip.SetToolTip(this.txtRefGPS1X, resources.GetString("txtRefGPS1X.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefGPS1X, resources.GetString("txtRefGPS1X.ToolTip1"));
            this.txtRefGPS1X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefGPS1X_KeyDown);
            this.txtRefGPS1X.Leave += new System.EventHandler(this.txtRefGPS1X_Leave);
            // 
            // lblRefGPS1Z
            // 
            resources.ApplyResources(this.lblRefGPS1Z, "lblRefGPS1Z");
            this.lblRefGPS1Z.Name = "lblRefGPS1Z";
            this.tipMessage.SetToolTip(this.lblRefGPS1Z, resources.GetString("lblRefGPS1Z.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefGPS1Z, resources.GetString("lblRefGPS1Z.ToolTip1"));
            // 
            // lblRefGPS1Y
            // 
            resources.ApplyResources(this.lblRefGPS1Y, "lblRefGPS1Y");
            this.lblRefGPS1Y.Name = "lblRefGPS1Y";
            this.tipMessage.SetToolTip(this.lblRefGPS1Y, resources.GetString("lblRefGPS1Y.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefGPS1Y, resources.GetString("lblRefGPS1Y.ToolTip1"));
            // 
            // lblRefGPS1X
            // 
            resources.ApplyResources(this.lblRefGPS1X, "lblRefGPS1X");
            this.lblRefGPS1X.Name = "lblRefGPS1X";
            this.tipMessage.SetToolTip(this.lblRefGPS1X, resources.GetString("lblRefGPS1X.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefGPS1X, resources.GetString("lblRefGPS1X.ToolTip1"));
            // 
            // grpRefIMUVector
            // 
            resources.ApplyResources(this.grpRefIMUVector, "grpRefIMUVector");
            this.grpRefIMUVector.Controls.Add(this.txtRefIMUVectorZ);
            this.grpRefIMUVector.Controls.Add(this.txtRefIMUVectorY);
            this.grpRefIMUVector.Controls.Add(this.txtRefIMUVectorX);
            this.grpRefIMUVector.Controls.Add(this.lblRefIMUVectorZ);
            this.grpRefIMUVector.Controls.Add(this.lblRefIMUVectorY);
            this.grpRefIMUVector.Controls.Add(this.lblRefIMUVectorX);
            this.grpRefIMUVector.Name = "grpRefIMUVector";
            this.grpRefIMUVector.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefIMUVector, resources.GetString("grpRefIMUVector.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefIMUVector, resources.GetString("grpRefIMUVector.ToolTip1"));
            // 
            // txtRefIMUVectorZ
            // 
            resources.ApplyResources(this.txtRefIMUVectorZ, "txtRefIMUVectorZ");
            this.txtRefIMUVectorZ.Name = "txtRefIMUVectorZ";
            this.toolTip.SetToolTip(this.txtRefIMUVectorZ, resources.GetString("txtRefIMUVectorZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefIMUVectorZ, resources.GetString("txtRefIMUVectorZ.ToolTip1"));
            this.txtRefIMUVectorZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefIMUVectorZ_KeyDown);
            this.txtRefIMUVectorZ.Leave += new System.EventHandler(this.txtRefIMUVectorZ_Leave);
            // 
            // txtRefIMUVectorY
            // 
            resources.ApplyResources(this.txtRefIMUVectorY, "txtRefIMUVectorY");
            this.txtRefIMUVectorY.Name = "txtRefIMUVectorY";
            this.toolTip.SetToolTip(this.txtRefIMUVectorY, resources.GetString("txtRefIMUVectorY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefIMUVectorY, resources.GetString("txtRefIMUVectorY.ToolTip1"));
            this.txtRefIMUVectorY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefIMUVectorY_KeyDown);
            this.txtRefIMUVectorY.Leave += new System.EventHandler(this.txtRefIMUVectorY_Leave);
            // 
            // txtRefIMUVectorX
            // 
            resources.ApplyResources(this.txtRefIMUVectorX, "txtRefIMUVectorX");
            this.txtRefIMUVectorX.Name = "txtRefIMUVectorX";
            this.toolTip.SetToolTip(this.txtRefIMUVectorX, resources.GetString("txtRefIMUVectorX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefIMUVectorX, resources.GetString("txtRefIMUVectorX.ToolTip1"));
            this.txtRefIMUVectorX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefIMUVectorX_KeyDown);
            this.txtRefIMUVectorX.Leave += new System.EventHandler(this.txtRefIMUVectorX_Leave_1);
            // 
            // lblRefIMUVectorZ
            // 
            resources.ApplyResources(this.lblRefIMUVectorZ, "lblRefIMUVectorZ");
            this.lblRefIMUVectorZ.Name = "lblRefIMUVectorZ";
            this.tipMessage.SetToolTip(this.lblRefIMUVectorZ, resources.GetString("lblRefIMUVectorZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefIMUVectorZ, resources.GetString("lblRefIMUVectorZ.ToolTip1"));
            // 
            // lblRefIMUVectorY
            // 
            resources.ApplyResources(this.lblRefIMUVectorY, "lblRefIMUVectorY");
            this.lblRefIMUVectorY.Name = "lblRefIMUVectorY";
            this.tipMessage.SetToolTip(this.lblRefIMUVectorY, resources.GetString("lblRefIMUVectorY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefIMUVectorY, resources.GetString("lblRefIMUVectorY.ToolTip1"));
            // 
            // lblRefIMUVectorX
            // 
            resources.ApplyResources(this.lblRefIMUVectorX, "lblRefIMUVectorX");
            this.lblRefIMUVectorX.Name = "lblRefIMUVectorX";
            this.tipMessage.SetToolTip(this.lblRefIMUVectorX, resources.GetString("lblRefIMUVectorX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefIMUVectorX, resources.GetString("lblRefIMUVectorX.ToolTip1"));
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.grpRefSensor2Frame);
            this.tabPage2.Controls.Add(this.grpRefSensor1Frame);
            this.tabPage2.Controls.Add(this.grpRefAux2);
            this.tabPage2.Controls.Add(this.grpRefSensor2Vector);
            this.tabPage2.Controls.Add(this.grpRefSensor1Vector);
            this.tabPage2.Controls.Add(this.grpRefAux1);
            this.tabPage2.Name = "tabPage2";
            this.toolTip.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tipMessage.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip1"));
            // 
            // grpRefSensor2Frame
            // 
            resources.ApplyResources(this.grpRefSensor2Frame, "grpRefSensor2Frame");
            this.grpRefSensor2Frame.Controls.Add(this.txtRefSensor2FrameZ);
            this.grpRefSensor2Frame.Controls.Add(this.txtRefSensor2FrameY);
            this.grpRefSensor2Frame.Controls.Add(this.txtRefSensor2FrameX);
            this.grpRefSensor2Frame.Controls.Add(this.lblRefSensor2FrameZ);
            this.grpRefSensor2Frame.Controls.Add(this.lblRefSensor2FrameY);
            this.grpRefSensor2Frame.Controls.Add(this.lblRefSensor2FrameX);
            this.grpRefSensor2Frame.Name = "grpRefSensor2Frame";
            this.grpRefSensor2Frame.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefSensor2Frame, resources.GetString("grpRefSensor2Frame.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefSensor2Frame, resources.GetString("grpRefSensor2Frame.ToolTip1"));
            // 
            // txtRefSensor2FrameZ
            // 
            resources.ApplyResources(this.txtRefSensor2FrameZ, "txtRefSensor2FrameZ");
            this.txtRefSensor2FrameZ.Name = "txtRefSensor2FrameZ";
            this.toolTip.SetToolTip(this.txtRefSensor2FrameZ, resources.GetString("txtRefSensor2FrameZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor2FrameZ, resources.GetString("txtRefSensor2FrameZ.ToolTip1"));
            this.txtRefSensor2FrameZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor2FrameZ_KeyDown);
            this.txtRefSensor2FrameZ.Leave += new System.EventHandler(this.txtRefSensor2FrameZ_Leave);
            // 
            // txtRefSensor2FrameY
            // 
            resources.ApplyResources(this.txtRefSensor2FrameY, "txtRefSensor2FrameY");
            this.txtRefSensor2FrameY.Name = "txtRefSensor2FrameY";
            this.toolTip.SetToolTip(this.txtRefSensor2FrameY, resources.GetString("txtRefSensor2FrameY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor2FrameY, resources.GetString("txtRefSensor2FrameY.ToolTip1"));
            this.txtRefSensor2FrameY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor2FrameY_KeyDown);
            this.txtRefSensor2FrameY.Leave += new System.EventHandler(this.txtRefSensor2FrameY_Leave);
            // 
            // txtRefSensor2FrameX
            // 
            resources.ApplyResources(this.txtRefSensor2FrameX, "txtRefSensor2FrameX");
            this.txtRefSensor2FrameX.Name = "txtRefSensor2FrameX";
            this.toolTip.SetToolTip(this.txtRefSensor2FrameX, resources.GetString("txtRefSensor2FrameX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor2FrameX, resources.GetString("txtRefSensor2FrameX.ToolTip1"));
            this.txtRefSensor2FrameX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor2FrameX_KeyDown);
            this.txtRefSensor2FrameX.Leave += new System.EventHandler(this.txtRefSensor2FrameX_Leave);
            // 
            // lblRefSensor2FrameZ
            // 
            resources.ApplyResources(this.lblRefSensor2FrameZ, "lblRefSensor2FrameZ");
            this.lblRefSensor2FrameZ.Name = "lblRefSensor2FrameZ";
            this.tipMessage.SetToolTip(this.lblRefSensor2FrameZ, resources.GetString("lblRefSensor2FrameZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor2FrameZ, resources.GetString("lblRefSensor2FrameZ.ToolTip1"));
            // 
            // lblRefSensor2FrameY
            // 
            resources.ApplyResources(this.lblRefSensor2FrameY, "lblRefSensor2FrameY");
            this.lblRefSensor2FrameY.Name = "lblRefSensor2FrameY";
            this.tipMessage.SetToolTip(this.lblRefSensor2FrameY, resources.GetString("lblRefSensor2FrameY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor2FrameY, resources.GetString("lblRefSensor2FrameY.ToolTip1"));
            // 
            // lblRefSensor2FrameX
            // 
            resources.ApplyResources(this.lblRefSensor2FrameX, "lblRefSensor2FrameX");
            this.lblRefSensor2FrameX.Name = "lblRefSensor2FrameX";
            this.tipMessage.SetToolTip(this.lblRefSensor2FrameX, resources.GetString("lblRefSensor2FrameX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor2FrameX, resources.GetString("lblRefSensor2FrameX.ToolTip1"));
            // 
            // grpRefSensor1Frame
            // 
            resources.ApplyResources(this.grpRefSensor1Frame, "grpRefSensor1Frame");
            this.grpRefSensor1Frame.Controls.Add(this.txtRefSensor1FrameZ);
            this.grpRefSensor1Frame.Controls.Add(this.txtRefSensor1FrameY);
            this.grpRefSensor1Frame.Controls.Add(this.txtRefSensor1FrameX);
            this.grpRefSensor1Frame.Controls.Add(this.lblRefSensor1FrameZ);
            this.grpRefSensor1Frame.Controls.Add(this.lblRefSensor1FrameY);
            this.grpRefSensor1Frame.Controls.Add(this.lblRefSensor1FrameX);
            this.grpRefSensor1Frame.Name = "grpRefSensor1Frame";
            this.grpRefSensor1Frame.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefSensor1Frame, resources.GetString("grpRefSensor1Frame.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefSensor1Frame, resources.GetString("grpRefSensor1Frame.ToolTip1"));
            // 
            // txtRefSensor1FrameZ
            // 
            resources.ApplyResources(this.txtRefSensor1FrameZ, "txtRefSensor1FrameZ");
            this.txtRefSensor1FrameZ.Name = "txtRefSensor1FrameZ";
            this.toolTip.SetToolTip(this.txtRefSensor1FrameZ, resources.GetString("txtRefSensor1FrameZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor1FrameZ, resources.GetString("txtRefSensor1FrameZ.ToolTip1"));
            this.txtRefSensor1FrameZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor1FrameZ_KeyDown);
            this.txtRefSensor1FrameZ.Leave += new System.EventHandler(this.txtRefSensor1FrameZ_Leave);
            // 
            // txtRefSensor1FrameY
            // 
            resources.ApplyResources(this.txtRefSensor1FrameY, "txtRefSensor1FrameY");
            this.txtRefSensor1FrameY.Name = "txtRefSensor1FrameY";
            this.toolTip.SetToolTip(this.txtRefSensor1FrameY, resources.GetString("txtRefSensor1FrameY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor1FrameY, resources.GetString("txtRefSensor1FrameY.ToolTip1"));
            this.txtRefSensor1FrameY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor1FrameY_KeyDown);
            this.txtRefSensor1FrameY.Leave += new System.EventHandler(this.txtRefSensor1FrameY_Leave);
            // 
            // txtRefSensor1FrameX
            // 
            resources.ApplyResources(this.txtRefSensor1FrameX, "txtRefSensor1FrameX");
            this.txtRefSensor1FrameX.Name = "txtRefSensor1FrameX";
            this.toolTip.SetToolTip(this.txtRefSensor1FrameX, resources.GetString("txtRefSensor1FrameX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor1FrameX, resources.GetString("txtRefSensor1FrameX.ToolTip1"));
            this.txtRefSensor1FrameX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor1FrameX_KeyDown);
            this.txtRefSensor1FrameX.Leave += new System.EventHandler(this.txtRefSensor1FrameX_Leave);
            // 
            // lblRefSensor1FrameZ
            // 
            resources.ApplyResources(this.lblRefSensor1FrameZ, "lblRefSensor1FrameZ");
            this.lblRefSensor1FrameZ.Name = "lblRefSensor1FrameZ";
            this.tipMessage.SetToolTip(this.lblRefSensor1FrameZ, resources.GetString("lblRefSensor1FrameZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor1FrameZ, resources.GetString("lblRefSensor1FrameZ.ToolTip1"));
            // 
            // lblRefSensor1FrameY
            // 
            resources.ApplyResources(this.lblRefSensor1FrameY, "lblRefSensor1FrameY");
            this.lblRefSensor1FrameY.Name = "lblRefSensor1FrameY";
            this.tipMessage.SetToolTip(this.lblRefSensor1FrameY, resources.GetString("lblRefSensor1FrameY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor1FrameY, resources.GetString("lblRefSensor1FrameY.ToolTip1"));
            // 
            // lblRefSensor1FrameX
            // 
            resources.ApplyResources(this.lblRefSensor1FrameX, "lblRefSensor1FrameX");
            this.lblRefSensor1FrameX.Name = "lblRefSensor1FrameX";
            this.tipMessage.SetToolTip(this.lblRefSensor1FrameX, resources.GetString("lblRefSensor1FrameX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor1FrameX, resources.GetString("lblRefSensor1FrameX.ToolTip1"));
            // 
            // grpRefAux2
            // 
            resources.ApplyResources(this.grpRefAux2, "grpRefAux2");
            this.grpRefAux2.Controls.Add(this.txtRefAux2Z);
            this.grpRefAux2.Controls.Add(this.txtRefAux2Y);
            this.grpRefAux2.Controls.Add(this.txtRefAux2X);
            this.grpRefAux2.Controls.Add(this.lblRefAux2Z);
            this.grpRefAux2.Controls.Add(this.lblRefAux2Y);
            this.grpRefAux2.Controls.Add(this.lblRefAux2X);
            this.grpRefAux2.Name = "grpRefAux2";
            this.grpRefAux2.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefAux2, resources.GetString("grpRefAux2.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefAux2, resources.GetString("grpRefAux2.ToolTip1"));
            // 
            // txtRefAux2Z
            // 
            resources.ApplyResources(this.txtRefAux2Z, "txtRefAux2Z");
            this.txtRefAux2Z.Name = "txtRefAux2Z";
            this.toolTip.SetToolTip(this.txtRefAux2Z, resources.GetString("txtRefAux2Z.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefAux2Z, resources.GetString("txtRefAux2Z.ToolTip1"));
            this.txtRefAux2Z.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefAux2Z_KeyDown);
            this.txtRefAux2Z.Leave += new System.EventHandler(this.txtRefAux2Z_Leave);
            // 
            // txtRefAux2Y
            // 
            resources.ApplyResources(this.txtRefAux2Y, "txtRefAux2Y");
            this.txtRefAux2Y.Name = "txtRefAux2Y";
            this.toolTip.SetToolTip(this.txtRefAux2Y, resources.GetString("txtRefAux2Y.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefAux2Y, resources.GetString("txtRefAux2Y.ToolTip1"));
            this.txtRefAux2Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefAux2Y_KeyDown);
            this.txtRefAux2Y.Leave += new System.EventHandler(this.txtRefAux2Y_Leave);
            // 
            // txtRefAux2X
            // 
            resources.ApplyResources(this.txtRefAux2X, "txtRefAux2X");
            this.txtRefAux2X.Name = "txtRefAux2X";
            this.toolTip.SetToolTip(this.txtRefAux2X, resources.GetString("txtRefAux2X.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefAux2X, resources.GetString("txtRefAux2X.ToolTip1"));
            this.txtRefAux2X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefAux2X_KeyDown);
            this.txtRefAux2X.Leave += new System.EventHandler(this.txtRefAux2X_Leave);
            // 
            // lblRefAux2Z
            // 
            resources.ApplyResources(this.lblRefAux2Z, "lblRefAux2Z");
            this.lblRefAux2Z.Name = "lblRefAux2Z";
            this.tipMessage.SetToolTip(this.lblRefAux2Z, resources.GetString("lblRefAux2Z.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefAux2Z, resources.GetString("lblRefAux2Z.ToolTip1"));
            // 
            // lblRefAux2Y
            // 
            resources.ApplyResources(this.lblRefAux2Y, "lblRefAux2Y");
            this.lblRefAux2Y.Name = "lblRefAux2Y";
            this.tipMessage.SetToolTip(this.lblRefAux2Y, resources.GetString("lblRefAux2Y.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefAux2Y, resources.GetString("lblRefAux2Y.ToolTip1"));
            // 
            // lblRefAux2X
            // 
            resources.ApplyResources(this.lblRefAux2X, "lblRefAux2X");
            this.lblRefAux2X.Name = "lblRefAux2X";
            this.tipMessage.SetToolTip(this.lblRefAux2X, resources.GetString("lblRefAux2X.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefAux2X, resources.GetString("lblRefAux2X.ToolTip1"));
            // 
            // grpRefSensor2Vector
            // 
            resources.ApplyResources(this.grpRefSensor2Vector, "grpRefSensor2Vector");
            this.grpRefSensor2Vector.Controls.Add(this.txtRefSensor2VectorZ);
            this.grpRefSensor2Vector.Controls.Add(this.txtRefSensor2VectorY);
            this.grpRefSensor2Vector.Controls.Add(this.txtRefSensor2VectorX);
            this.grpRefSensor2Vector.Controls.Add(this.lblRefSensor2VectorZ);
            this.grpRefSensor2Vector.Controls.Add(this.lblRefSensor2VectorY);
            this.grpRefSensor2Vector.Controls.Add(this.lblRefSensor2VectorX);
            this.grpRefSensor2Vector.Name = "grpRefSensor2Vector";
            this.grpRefSensor2Vector.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefSensor2Vector, resources.GetString("grpRefSensor2Vector.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefSensor2Vector, resources.GetString("grpRefSensor2Vector.ToolTip1"));
            // 
            // txtRefSensor2VectorZ
            // 
            resources.ApplyResources(this.txtRefSensor2VectorZ, "txtRefSensor2VectorZ");
            this.txtRefSensor2VectorZ.Name = "txtRefSensor2VectorZ";
            this.toolTip.SetToolTip(this.txtRefSensor2VectorZ, resources.GetString("txtRefSensor2VectorZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor2VectorZ, resources.GetString("txtRefSensor2VectorZ.ToolTip1"));
            this.txtRefSensor2VectorZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor2VectorZ_KeyDown);
            this.txtRefSensor2VectorZ.Leave += new System.EventHandler(this.txtRefSensor2VectorZ_Leave);
            // 
            // txtRefSensor2VectorY
            // 
            resources.ApplyResources(this.txtRefSensor2VectorY, "txtRefSensor2VectorY");
            this.txtRefSensor2VectorY.Name = "txtRefSensor2VectorY";
            this.toolTip.SetToolTip(this.txtRefSensor2VectorY, resources.GetString("txtRefSensor2VectorY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor2VectorY, resources.GetString("txtRefSensor2VectorY.ToolTip1"));
            this.txtRefSensor2VectorY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor2VectorY_KeyDown);
            this.txtRefSensor2VectorY.Leave += new System.EventHandler(this.txtRefSensor2VectorY_Leave);
            // 
            // txtRefSensor2VectorX
            // 
            resources.ApplyResources(this.txtRefSensor2VectorX, "txtRefSensor2VectorX");
            this.txtRefSensor2VectorX.Name = "txtRefSensor2VectorX";
            this.toolTip.SetToolTip(this.txtRefSensor2VectorX, resources.GetString("txtRefSensor2VectorX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor2VectorX, resources.GetString("txtRefSensor2VectorX.ToolTip1"));
            this.txtRefSensor2VectorX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor2VectorX_KeyDown);
            this.txtRefSensor2VectorX.Leave += new System.EventHandler(this.txtRefSensor2VectorX_Leave);
            // 
            // lblRefSensor2VectorZ
            // 
            resources.ApplyResources(this.lblRefSensor2VectorZ, "lblRefSensor2VectorZ");
            this.lblRefSensor2VectorZ.Name = "lblRefSensor2VectorZ";
            this.tipMessage.SetToolTip(this.lblRefSensor2VectorZ, resources.GetString("lblRefSensor2VectorZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor2VectorZ, resources.GetString("lblRefSensor2VectorZ.ToolTip1"));
            // 
            // lblRefSensor2VectorY
            // 
            resources.ApplyResources(this.lblRefSensor2VectorY, "lblRefSensor2VectorY");
            this.lblRefSensor2VectorY.Name = "lblRefSensor2VectorY";
            this.tipMessage.SetToolTip(this.lblRefSensor2VectorY, resources.GetString("lblRefSensor2VectorY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor2VectorY, resources.GetString("lblRefSensor2VectorY.ToolTip1"));
            // 
            // lblRefSensor2VectorX
            // 
            resources.ApplyResources(this.lblRefSensor2VectorX, "lblRefSensor2VectorX");
            this.lblRefSensor2VectorX.Name = "lblRefSensor2VectorX";
            this.tipMessage.SetToolTip(this.lblRefSensor2VectorX, resources.GetString("lblRefSensor2VectorX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor2VectorX, resources.GetString("lblRefSensor2VectorX.ToolTip1"));
            // 
            // grpRefSensor1Vector
            // 
            resources.ApplyResources(this.grpRefSensor1Vector, "grpRefSensor1Vector");
            this.grpRefSensor1Vector.Controls.Add(this.txtRefSensor1VectorZ);
            this.grpRefSensor1Vector.Controls.Add(this.txtRefSensor1VectorY);
            this.grpRefSensor1Vector.Controls.Add(this.txtRefSensor1VectorX);
            this.grpRefSensor1Vector.Controls.Add(this.label3);
            this.grpRefSensor1Vector.Controls.Add(this.lblRefSensor1VectorZ);
            this.grpRefSensor1Vector.Controls.Add(this.label4);
            this.grpRefSensor1Vector.Controls.Add(this.label1);
            this.grpRefSensor1Vector.Controls.Add(this.lblRefSensor1VectorY);
            this.grpRefSensor1Vector.Controls.Add(this.label2);
            this.grpRefSensor1Vector.Controls.Add(this.lblRefSensor1VectorX);
            this.grpRefSensor1Vector.Name = "grpRefSensor1Vector";
            this.grpRefSensor1Vector.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefSensor1Vector, resources.GetString("grpRefSensor1Vector.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefSensor1Vector, resources.GetString("grpRefSensor1Vector.ToolTip1"));
            // 
            // txtRefSensor1VectorZ
            // 
            resources.ApplyResources(this.txtRefSensor1VectorZ, "txtRefSensor1VectorZ");
            this.txtRefSensor1VectorZ.Name = "txtRefSensor1VectorZ";
            this.toolTip.SetToolTip(this.txtRefSensor1VectorZ, resources.GetString("txtRefSensor1VectorZ.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor1VectorZ, resources.GetString("txtRefSensor1VectorZ.ToolTip1"));
            this.txtRefSensor1VectorZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor1VectorZ_KeyDown);
            this.txtRefSensor1VectorZ.Leave += new System.EventHandler(this.txtRefSensor1VectorZ_Leave);
            // 
            // txtRefSensor1VectorY
            // 
            resources.ApplyResources(this.txtRefSensor1VectorY, "txtRefSensor1VectorY");
            this.txtRefSensor1VectorY.Name = "txtRefSensor1VectorY";
            this.toolTip.SetToolTip(this.txtRefSensor1VectorY, resources.GetString("txtRefSensor1VectorY.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor1VectorY, resources.GetString("txtRefSensor1VectorY.ToolTip1"));
            this.txtRefSensor1VectorY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor1VectorY_KeyDown);
            this.txtRefSensor1VectorY.Leave += new System.EventHandler(this.txtRefSensor1VectorY_Leave);
            // 
            // txtRefSensor1VectorX
            // 
            resources.ApplyResources(this.txtRefSensor1VectorX, "txtRefSensor1VectorX");
            this.txtRefSensor1VectorX.Name = "txtRefSensor1VectorX";
            this.toolTip.SetToolTip(this.txtRefSensor1VectorX, resources.GetString("txtRefSensor1VectorX.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefSensor1VectorX, resources.GetString("txtRefSensor1VectorX.ToolTip1"));
            this.txtRefSensor1VectorX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefSensor1VectorX_KeyDown);
            this.txtRefSensor1VectorX.Leave += new System.EventHandler(this.txtRefSensor1VectorX_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.tipMessage.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.toolTip.SetToolTip(this.label3, resources.GetString("label3.ToolTip1"));
            // 
            // lblRefSensor1VectorZ
            // 
            resources.ApplyResources(this.lblRefSensor1VectorZ, "lblRefSensor1VectorZ");
            this.lblRefSensor1VectorZ.Name = "lblRefSensor1VectorZ";
            this.tipMessage.SetToolTip(this.lblRefSensor1VectorZ, resources.GetString("lblRefSensor1VectorZ.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor1VectorZ, resources.GetString("lblRefSensor1VectorZ.ToolTip1"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.tipMessage.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.toolTip.SetToolTip(this.label4, resources.GetString("label4.ToolTip1"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.tipMessage.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            // 
            // lblRefSensor1VectorY
            // 
            resources.ApplyResources(this.lblRefSensor1VectorY, "lblRefSensor1VectorY");
            this.lblRefSensor1VectorY.Name = "lblRefSensor1VectorY";
            this.tipMessage.SetToolTip(this.lblRefSensor1VectorY, resources.GetString("lblRefSensor1VectorY.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor1VectorY, resources.GetString("lblRefSensor1VectorY.ToolTip1"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.tipMessage.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip1"));
            // 
            // lblRefSensor1VectorX
            // 
            resources.ApplyResources(this.lblRefSensor1VectorX, "lblRefSensor1VectorX");
            this.lblRefSensor1VectorX.Name = "lblRefSensor1VectorX";
            this.tipMessage.SetToolTip(this.lblRefSensor1VectorX, resources.GetString("lblRefSensor1VectorX.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefSensor1VectorX, resources.GetString("lblRefSensor1VectorX.ToolTip1"));
            // 
            // grpRefAux1
            // 
            resources.ApplyResources(this.grpRefAux1, "grpRefAux1");
            this.grpRefAux1.Controls.Add(this.txtRefAux1Z);
            this.grpRefAux1.Controls.Add(this.txtRefAux1Y);
            this.grpRefAux1.Controls.Add(this.txtRefAux1X);
            this.grpRefAux1.Controls.Add(this.lblRefAux1Z);
            this.grpRefAux1.Controls.Add(this.lblRefAux1Y);
            this.grpRefAux1.Controls.Add(this.lblRefAux1X);
            this.grpRefAux1.Name = "grpRefAux1";
            this.grpRefAux1.TabStop = false;
            this.tipMessage.SetToolTip(this.grpRefAux1, resources.GetString("grpRefAux1.ToolTip"));
            this.toolTip.SetToolTip(this.grpRefAux1, resources.GetString("grpRefAux1.ToolTip1"));
            // 
            // txtRefAux1Z
            // 
            resources.ApplyResources(this.txtRefAux1Z, "txtRefAux1Z");
            this.txtRefAux1Z.Name = "txtRefAux1Z";
            this.toolTip.SetToolTip(this.txtRefAux1Z, resources.GetString("txtRefAux1Z.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefAux1Z, resources.GetString("txtRefAux1Z.ToolTip1"));
            this.txtRefAux1Z.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefAux1Z_KeyDown);
            this.txtRefAux1Z.Leave += new System.EventHandler(this.txtRefAux1Z_Leave);
            // 
            // txtRefAux1Y
            // 
            resources.ApplyResources(this.txtRefAux1Y, "txtRefAux1Y");
            this.txtRefAux1Y.Name = "txtRefAux1Y";
            this.toolTip.SetToolTip(this.txtRefAux1Y, resources.GetString("txtRefAux1Y.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefAux1Y, resources.GetString("txtRefAux1Y.ToolTip1"));
            this.txtRefAux1Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefAux1Y_KeyDown);
            this.txtRefAux1Y.Leave += new System.EventHandler(this.txtRefAux1Y_Leave);
            // 
            // txtRefAux1X
            // 
            resources.ApplyResources(this.txtRefAux1X, "txtRefAux1X");
            this.txtRefAux1X.Name = "txtRefAux1X";
            this.toolTip.SetToolTip(this.txtRefAux1X, resources.GetString("txtRefAux1X.ToolTip"));
            this.tipMessage.SetToolTip(this.txtRefAux1X, resources.GetString("txtRefAux1X.ToolTip1"));
            this.txtRefAux1X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefAux1X_KeyDown);
            this.txtRefAux1X.Leave += new System.EventHandler(this.txtRefAux1X_Leave);
            // 
            // lblRefAux1Z
            // 
            resources.ApplyResources(this.lblRefAux1Z, "lblRefAux1Z");
            this.lblRefAux1Z.Name = "lblRefAux1Z";
            this.tipMessage.SetToolTip(this.lblRefAux1Z, resources.GetString("lblRefAux1Z.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefAux1Z, resources.GetString("lblRefAux1Z.ToolTip1"));
            // 
            // lblRefAux1Y
            // 
            resources.ApplyResources(this.lblRefAux1Y, "lblRefAux1Y");
            this.lblRefAux1Y.Name = "lblRefAux1Y";
            this.tipMessage.SetToolTip(this.lblRefAux1Y, resources.GetString("lblRefAux1Y.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefAux1Y, resources.GetString("lblRefAux1Y.ToolTip1"));
            // 
            // lblRefAux1X
            // 
            resources.ApplyResources(this.lblRefAux1X, "lblRefAux1X");
            this.lblRefAux1X.Name = "lblRefAux1X";
            this.tipMessage.SetToolTip(this.lblRefAux1X, resources.GetString("lblRefAux1X.ToolTip"));
            this.toolTip.SetToolTip(this.lblRefAux1X, resources.GetString("lblRefAux1X.ToolTip1"));
            // 
            // tabTagsAutoStart
            // 
            resources.ApplyResources(this.tabTagsAutoStart, "tabTagsAutoStart");
            this.tabTagsAutoStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabTagsAutoStart.Controls.Add(this.groupBox1);
            this.tabTagsAutoStart.Controls.Add(this.grpAutoStart);
            this.tabTagsAutoStart.Controls.Add(this.grpTimeTag2);
            this.tabTagsAutoStart.Controls.Add(this.grpTimeTag1);
            this.tabTagsAutoStart.Name = "tabTagsAutoStart";
            this.toolTip.SetToolTip(this.tabTagsAutoStart, resources.GetString("tabTagsAutoStart.ToolTip"));
            this.tipMessage.SetToolTip(this.tabTagsAutoStart, resources.GetString("tabTagsAutoStart.ToolTip1"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.rdoMotionStatic);
            this.groupBox1.Controls.Add(this.rdoMotionDynamic);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.tipMessage.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            this.toolTip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip1"));
            // 
            // rdoMotionStatic
            // 
            resources.ApplyResources(this.rdoMotionStatic, "rdoMotionStatic");
            this.rdoMotionStatic.Name = "rdoMotionStatic";
            this.rdoMotionStatic.TabStop = true;
            this.tipMessage.SetToolTip(this.rdoMotionStatic, resources.GetString("rdoMotionStatic.ToolTip"));
            this.toolTip.SetToolTip(this.rdoMotionStatic, resources.GetString("rdoMotionStatic.ToolTip1"));
            this.rdoMotionStatic.UseVisualStyleBackColor = true;
            // 
            // rdoMotionDynamic
            // 
            resources.ApplyResources(this.rdoMotionDynamic, "rdoMotionDynamic");
            this.rdoMotionDynamic.Checked = true;
            this.rdoMotionDynamic.Name = "rdoMotionDynamic";
            this.rdoMotionDynamic.TabStop = true;
            this.tipMessage.SetToolTip(this.rdoMotionDynamic, resources.GetString("rdoMotionDynamic.ToolTip"));
            this.toolTip.SetToolTip(this.rdoMotionDynamic, resources.GetString("rdoMotionDynamic.ToolTip1"));
            this.rdoMotionDynamic.UseVisualStyleBackColor = true;
            // 
            // grpAutoStart
            // 
            resources.ApplyResources(this.grpAutoStart, "grpAutoStart");
            this.grpAutoStart.Controls.Add(this.rdoEnabled);
            this.grpAutoStart.Controls.Add(this.rdoDisabled);
            this.grpAutoStart.Name = "grpAutoStart";
            this.grpAutoStart.TabStop = false;
            this.tipMessage.SetToolTip(this.grpAutoStart, resources.GetString("grpAutoStart.ToolTip"));
            this.toolTip.SetToolTip(this.grpAutoStart, resources.GetString("grpAutoStart.ToolTip1"));
            // 
            // rdoEnabled
            // 
            resources.ApplyResources(this.rdoEnabled, "rdoEnabled");
            this.rdoEnabled.Checked = true;
            this.rdoEnabled.Name = "rdoEnabled";
            this.rdoEnabled.TabStop = true;
            this.tipMessage.SetToolTip(this.rdoEnabled, resources.GetString("rdoEnabled.ToolTip"));
            this.toolTip.SetToolTip(this.rdoEnabled, resources.GetString("rdoEnabled.ToolTip1"));
            this.rdoEnabled.UseVisualStyleBackColor = true;
            // 
            // rdoDisabled
            // 
            resources.ApplyResources(this.rdoDisabled, "rdoDisabled");
            this.rdoDisabled.Name = "rdoDisabled";
            this.tipMessage.SetToolTip(this.rdoDisabled, resources.GetString("rdoDisabled.ToolTip"));
            this.toolTip.SetToolTip(this.rdoDisabled, resources.GetString("rdoDisabled.ToolTip1"));
            this.rdoDisabled.UseVisualStyleBackColor = true;
            // 
            // grpTimeTag2
            // 
            resources.ApplyResources(this.grpTimeTag2, "grpTimeTag2");
            this.grpTimeTag2.Controls.Add(this.rdoTimeTag2UTC);
            this.grpTimeTag2.Controls.Add(this.rdoTimeTag2User);
            this.grpTimeTag2.Controls.Add(this.rdoTimeTag2GPS);
            this.grpTimeTag2.Controls.Add(this.rdoTimeTag2POS);
            this.grpTimeTag2.Name = "grpTimeTag2";
            this.grpTimeTag2.TabStop = false;
            this.tipMessage.SetToolTip(this.grpTimeTag2, resources.GetString("grpTimeTag2.ToolTip"));
            this.toolTip.SetToolTip(this.grpTimeTag2, resources.GetString("grpTimeTag2.ToolTip1"));
            // 
            // rdoTimeTag2UTC
            // 
            resources.ApplyResources(this.rdoTimeTag2UTC, "rdoTimeTag2UTC");
            this.rdoTimeTag2UTC.Name = "rdoTimeTag2UTC";
            this.tipMessage.SetToolTip(this.rdoTimeTag2UTC, resources.GetString("rdoTimeTag2UTC.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag2UTC, resources.GetString("rdoTimeTag2UTC.ToolTip1"));
            this.rdoTimeTag2UTC.UseVisualStyleBackColor = true;
            // 
            // rdoTimeTag2User
            // 
            resources.ApplyResources(this.rdoTimeTag2User, "rdoTimeTag2User");
            this.rdoTimeTag2User.Name = "rdoTimeTag2User";
            this.tipMessage.SetToolTip(this.rdoTimeTag2User, resources.GetString("rdoTimeTag2User.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag2User, resources.GetString("rdoTimeTag2User.ToolTip1"));
            this.rdoTimeTag2User.UseVisualStyleBackColor = true;
            // 
            // rdoTimeTag2GPS
            // 
            resources.ApplyResources(this.rdoTimeTag2GPS, "rdoTimeTag2GPS");
            this.rdoTimeTag2GPS.Name = "rdoTimeTag2GPS";
            this.tipMessage.SetToolTip(this.rdoTimeTag2GPS, resources.GetString("rdoTimeTag2GPS.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag2GPS, resources.GetString("rdoTimeTag2GPS.ToolTip1"));
            this.rdoTimeTag2GPS.UseVisualStyleBackColor = true;
            // 
            // rdoTimeTag2POS
            // 
            resources.ApplyResources(this.rdoTimeTag2POS, "rdoTimeTag2POS");
            this.rdoTimeTag2POS.Checked = true;
            this.rdoTimeTag2POS.Name = "rdoTimeTag2POS";
            this.rdoTimeTag2POS.TabStop = true;
            this.tipMessage.SetToolTip(this.rdoTimeTag2POS, resources.GetString("rdoTimeTag2POS.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag2POS, resources.GetString("rdoTimeTag2POS.ToolTip1"));
            this.rdoTimeTag2POS.UseVisualStyleBackColor = true;
            // 
            // grpTimeTag1
            // 
            resources.ApplyResources(this.grpTimeTag1, "grpTimeTag1");
            this.grpTimeTag1.Controls.Add(this.rdoTimeTag1UTC);
            this.grpTimeTag1.Controls.Add(this.rdoTimeTag1GPS);
            this.grpTimeTag1.Controls.Add(this.rdoTimeTag1POS);
            this.grpTimeTag1.Name = "grpTimeTag1";
            this.grpTimeTag1.TabStop = false;
            this.tipMessage.SetToolTip(this.grpTimeTag1, resources.GetString("grpTimeTag1.ToolTip"));
            this.toolTip.SetToolTip(this.grpTimeTag1, resources.GetString("grpTimeTag1.ToolTip1"));
            // 
            // rdoTimeTag1UTC
            // 
            resources.ApplyResources(this.rdoTimeTag1UTC, "rdoTimeTag1UTC");
            this.rdoTimeTag1UTC.Name = "rdoTimeTag1UTC";
            this.tipMessage.SetToolTip(this.rdoTimeTag1UTC, resources.GetString("rdoTimeTag1UTC.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag1UTC, resources.GetString("rdoTimeTag1UTC.ToolTip1"));
            this.rdoTimeTag1UTC.UseVisualStyleBackColor = true;
            // 
            // rdoTimeTag1GPS
            // 
            resources.ApplyResources(this.rdoTimeTag1GPS, "rdoTimeTag1GPS");
            this.rdoTimeTag1GPS.Name = "rdoTimeTag1GPS";
            this.tipMessage.SetToolTip(this.rdoTimeTag1GPS, resources.GetString("rdoTimeTag1GPS.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag1GPS, resources.GetString("rdoTimeTag1GPS.ToolTip1"));
            this.rdoTimeTag1GPS.UseVisualStyleBackColor = true;
            // 
            // rdoTimeTag1POS
            // 
            resources.ApplyResources(this.rdoTimeTag1POS, "rdoTimeTag1POS");
            this.rdoTimeTag1POS.Checked = true;
            this.rdoTimeTag1POS.Name = "rdoTimeTag1POS";
            this.rdoTimeTag1POS.TabStop = true;
            this.tipMessage.SetToolTip(this.rdoTimeTag1POS, resources.GetString("rdoTimeTag1POS.ToolTip"));
            this.toolTip.SetToolTip(this.rdoTimeTag1POS, resources.GetString("rdoTimeTag1POS.ToolTip1"));
            this.rdoTimeTag1POS.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.tipMessage.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip"));
            this.toolTip.SetToolTip(this.btnOk, resources.GetString("btnOk.ToolTip1"));
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.tipMessage.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip1"));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.tipMessage.SetToolTip(this.btnApply, resources.GetString("btnApply.ToolTip"));
            this.toolTip.SetToolTip(this.btnApply, resources.GetString("btnApply.ToolTip1"));
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnView
            // 
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.Name = "btnView";
            this.tipMessage.SetToolTip(this.btnView, resources.GetString("btnView.ToolTip"));
            this.toolTip.SetToolTip(this.btnView, resources.GetString("btnView.ToolTip1"));
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // LeverArmsAndMounting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabLeverArmsAndMounting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LeverArmsAndMounting";
            this.ShowIcon = false;
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.tipMessage.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LeverArmsAndMounting_FormClosed);
            this.Load += new System.EventHandler(this.LeverArmsAndMounting_Load);
            this.tabLeverArmsAndMounting.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpRefIMUFrame.ResumeLayout(false);
            this.grpRefIMUFrame.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grpRefIMUVector.ResumeLayout(false);
            this.grpRefIMUVector.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpRefSensor2Frame.ResumeLayout(false);
            this.grpRefSensor2Frame.PerformLayout();
            this.grpRefSensor1Frame.ResumeLayout(false);
            this.grpRefSensor1Frame.PerformLayout();
            this.grpRefAux2.ResumeLayout(false);
            this.grpRefAux2.PerformLayout();
            this.grpRefSensor2Vector.ResumeLayout(false);
            this.grpRefSensor2Vector.PerformLayout();
            this.grpRefSensor1Vector.ResumeLayout(false);
            this.grpRefSensor1Vector.PerformLayout();
            this.grpRefAux1.ResumeLayout(false);
            this.grpRefAux1.PerformLayout();
            this.tabTagsAutoStart.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpAutoStart.ResumeLayout(false);
            this.grpAutoStart.PerformLayout();
            this.grpTimeTag2.ResumeLayout(false);
            this.grpTimeTag2.PerformLayout();
            this.grpTimeTag1.ResumeLayout(false);
            this.grpTimeTag1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabLeverArmsAndMounting;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabTagsAutoStart;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox grpRefIMUFrame;
        private System.Windows.Forms.TextBox txtRefIMUFrameZ;
        private System.Windows.Forms.TextBox txtRefIMUFrameY;
        private System.Windows.Forms.TextBox txtRefIMUFrameX;
        private System.Windows.Forms.Label lblRefIMUFrameZ;
        private System.Windows.Forms.Label lblRefIMUFrameY;
        private System.Windows.Forms.Label lblRefIMUFrameX;
        private System.Windows.Forms.GroupBox grpRefIMUVector;
        private System.Windows.Forms.TextBox txtRefIMUVectorZ;
        private System.Windows.Forms.TextBox txtRefIMUVectorY;
        private System.Windows.Forms.TextBox txtRefIMUVectorX;
        private System.Windows.Forms.Label lblRefIMUVectorZ;
        private System.Windows.Forms.Label lblRefIMUVectorY;
        private System.Windows.Forms.Label lblRefIMUVectorX;
        private System.Windows.Forms.GroupBox grpRefAux1;
        private System.Windows.Forms.TextBox txtRefAux1Z;
        private System.Windows.Forms.TextBox txtRefAux1Y;
        private System.Windows.Forms.TextBox txtRefAux1X;
        private System.Windows.Forms.Label lblRefAux1Z;
        private System.Windows.Forms.Label lblRefAux1Y;
        private System.Windows.Forms.Label lblRefAux1X;
        private System.Windows.Forms.GroupBox grpAutoStart;
        private System.Windows.Forms.RadioButton rdoEnabled;
        private System.Windows.Forms.RadioButton rdoDisabled;
        private System.Windows.Forms.GroupBox grpTimeTag2;
        private System.Windows.Forms.RadioButton rdoTimeTag2UTC;
        private System.Windows.Forms.RadioButton rdoTimeTag2User;
        private System.Windows.Forms.RadioButton rdoTimeTag2GPS;
        private System.Windows.Forms.RadioButton rdoTimeTag2POS;
        private System.Windows.Forms.GroupBox grpTimeTag1;
        private System.Windows.Forms.RadioButton rdoTimeTag1UTC;
        private System.Windows.Forms.RadioButton rdoTimeTag1GPS;
        private System.Windows.Forms.RadioButton rdoTimeTag1POS;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtRefCenterZ;
        private System.Windows.Forms.TextBox txtRefCenterY;
        private System.Windows.Forms.TextBox txtRefCenterX;
        private System.Windows.Forms.Label lblRefCenterZ;
        private System.Windows.Forms.Label lblRefCenterY;
        private System.Windows.Forms.Label lblRefCenterX;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtRefGPS2Z;
        private System.Windows.Forms.TextBox txtRefGPS2Y;
        private System.Windows.Forms.TextBox txtRefGPS2X;
        private System.Windows.Forms.Label lblRefGPS2Z;
        private System.Windows.Forms.Label lblRefGPS2Y;
        private System.Windows.Forms.Label lblRefGPS2X;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtRefGPS1Z;
        private System.Windows.Forms.TextBox txtRefGPS1Y;
        private System.Windows.Forms.TextBox txtRefGPS1X;
        private System.Windows.Forms.Label lblRefGPS1Z;
        private System.Windows.Forms.Label lblRefGPS1Y;
        private System.Windows.Forms.Label lblRefGPS1X;
        private System.Windows.Forms.GroupBox grpRefSensor2Frame;
        private System.Windows.Forms.TextBox txtRefSensor2FrameZ;
        private System.Windows.Forms.TextBox txtRefSensor2FrameY;
        private System.Windows.Forms.TextBox txtRefSensor2FrameX;
        private System.Windows.Forms.Label lblRefSensor2FrameZ;
        private System.Windows.Forms.Label lblRefSensor2FrameY;
        private System.Windows.Forms.Label lblRefSensor2FrameX;
        private System.Windows.Forms.GroupBox grpRefSensor1Frame;
        private System.Windows.Forms.TextBox txtRefSensor1FrameZ;
        private System.Windows.Forms.TextBox txtRefSensor1FrameY;
        private System.Windows.Forms.TextBox txtRefSensor1FrameX;
        private System.Windows.Forms.Label lblRefSensor1FrameZ;
        private System.Windows.Forms.Label lblRefSensor1FrameY;
        private System.Windows.Forms.Label lblRefSensor1FrameX;
        private System.Windows.Forms.GroupBox grpRefAux2;
        private System.Windows.Forms.TextBox txtRefAux2Z;
        private System.Windows.Forms.TextBox txtRefAux2Y;
        private System.Windows.Forms.TextBox txtRefAux2X;
        private System.Windows.Forms.Label lblRefAux2Z;
        private System.Windows.Forms.Label lblRefAux2Y;
        private System.Windows.Forms.Label lblRefAux2X;
        private System.Windows.Forms.GroupBox grpRefSensor2Vector;
        private System.Windows.Forms.TextBox txtRefSensor2VectorZ;
        private System.Windows.Forms.TextBox txtRefSensor2VectorY;
        private System.Windows.Forms.TextBox txtRefSensor2VectorX;
        private System.Windows.Forms.Label lblRefSensor2VectorZ;
        private System.Windows.Forms.Label lblRefSensor2VectorY;
        private System.Windows.Forms.Label lblRefSensor2VectorX;
        private System.Windows.Forms.GroupBox grpRefSensor1Vector;
        private System.Windows.Forms.TextBox txtRefSensor1VectorZ;
        private System.Windows.Forms.TextBox txtRefSensor1VectorY;
        private System.Windows.Forms.TextBox txtRefSensor1VectorX;
        private System.Windows.Forms.Label lblRefSensor1VectorZ;
        private System.Windows.Forms.Label lblRefSensor1VectorY;
        private System.Windows.Forms.Label lblRefSensor1VectorX;
        private System.Windows.Forms.ToolTip tipMessage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoMotionStatic;
        private System.Windows.Forms.RadioButton rdoMotionDynamic;
    }
}
