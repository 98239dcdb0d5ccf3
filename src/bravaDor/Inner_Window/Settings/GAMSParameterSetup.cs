/*
 * Edits a ParaGAMS parameter set held inside a shared AllSettings object. The constructor copies
 * the current values into six text boxes at three decimals, and each box's Leave handler either
 * normalises its text or reverts it. Apply parses all six boxes into a fresh ParaGAMS, stores it
 * back into the shared settings, and passes the whole settings object to the
 * GAMSInstallationSettingsChanged callback; the callback's boolean result picks the success or
 * failure tooltip. The paraGAMS field holds the last accepted values: Leave handlers revert to it,
 * and a failed Apply restores it from a clone. OK runs Apply and then closes.
 */
namespace bravaDor.Inner_Window.Settings
{
    using bravaDor.Inner_Window.View;
    using Microsoft.DirectX;
    using ParamSets;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class GAMSParameterSetup : Form
    {
        private Button btnApply;
        private Button btnClose;
        private Button btnOk;
        private IContainer components = null;
        /// <summary>
        /// Callback supplied by the owner. Apply invokes it with the whole settings object and the
        /// code 7, and treats a true return as success.
        /// </summary>
        public WhenSettingsChanged GAMSInstallationSettingsChanged;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label3;
        private Label lblAntennaSeparation;
        private Label lblThreshold;
        private Label lblXComponent;
        private Label lblYComponent;
        private Label lblZComponent;
        /// <summary>
        /// Last accepted GAMS values. Leave handlers fall back to these, and Apply replaces the
        /// reference with a new object rather than changing the existing one.
        /// </summary>
        private ParaGAMS paraGAMS;
        private AllSettings settingsData;
        /// <summary>
        /// Message shown by every Leave handler when input is rejected. The constructor overwrites
        /// it with the Chinese or English variant according to the UI culture.
        /// </summary>
        private string strDataNotValid = "The input data is not a valid data";
        private string strDataNotValidCh = "输入的数据不是合法的数据";
        private string strDataNotValidEn = "The input data is not a valid data";
        private ToolTip tipMessage;
        private ToolTip toolTip;
        private TextBox txtAntennaSeparate;
        private TextBox txtHeadingCorrection;
        private TextBox txtThreshold;
        private TextBox txtXComponent;
        private TextBox txtYComponent;
        private TextBox txtZComponent;

        public event SettingsChanged settingsChanged;

        /// <summary>
        /// Keeps a reference to inputSettings rather than a copy, so Apply writes into the caller's
        /// object.
        /// </summary>
        public GAMSParameterSetup(AllSettings inputSettings, int SNStatus)
        {
            this.InitializeComponent();
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                this.strDataNotValid = this.strDataNotValidCh;
            }
            else
            {
                this.strDataNotValid = this.strDataNotValidEn;
            }
            this.settingsData = inputSettings;
            this.paraGAMS = inputSettings.GAMSSettings;
            this.resetControl(inputSettings.GAMSSettings);
            // Any SNStatus other than 1 disables OK and Apply, which leaves only Close usable.
            if (SNStatus != 1)
            {
                this.btnOk.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a complete new ParaGAMS from the boxes, so a parse error part-way leaves the
        /// previous object untouched. float.Parse uses the current culture and throws on empty or
        /// non-numeric text; that exception lands in the catch below.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Snapshot kept so the catch can put paraGAMS back after a failed parse or callback.
            ParaGAMS pGAMS = this.paraGAMS.Clone() as ParaGAMS;
            try
            {
                this.paraGAMS = new ParaGAMS();
                this.paraGAMS.Threshold = float.Parse(this.txtThreshold.Text);
                this.paraGAMS.Separate = float.Parse(this.txtAntennaSeparate.Text);
                this.paraGAMS.Correction = float.Parse(this.txtHeadingCorrection.Text);
                // The three baseline boxes are combined into one DirectX Vector3. The Leave
                // handlers validate each component separately.
                this.paraGAMS.Baseline = new Vector3(float.Parse(this.txtXComponent.Text), float.Parse(this.txtYComponent.Text), float.Parse(this.txtZComponent.Text));
                // Reached only when all six parses succeed, so a parse failure never changes the
                // shared settings object.
                this.settingsData.GAMSSettings = this.paraGAMS;
                // The return value only chooses the tooltip; the new values stay in paraGAMS and
                // settingsData either way.
                if (this.GAMSInstallationSettingsChanged(this.settingsData, 7))
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        this.toolTip.Show("配置成功", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                    }
                    else
                    {
                        this.toolTip.Show("Configuration Success", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                    }
                }
                else if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    this.toolTip.Show("配置失败", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                }
                else
                {
                    this.toolTip.Show("Configuration Failure", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                }
            }
            catch
            {
                // Restores the last accepted values so that later Leave reverts use them instead
                // of the half-built object.
                this.paraGAMS = pGAMS;
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox box = new CryMsgBox("数据装载失败", "提示信息", 1);
                    box.ShowDialog();
                }
                else
                {
                    CryMsgBox box2 = new CryMsgBox("Data loading failed", "Tips", 1);
                    box2.ShowDialog();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs the same Apply path and then closes unconditionally. The dialog therefore closes
        /// after a failed callback too, or after the parse-failure message box is dismissed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.btnApply_Click(sender, e);
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(GAMSParameterSetup));
            this.groupBox1 = new GroupBox();
            this.txtHeadingCorrection = new TextBox();
            this.txtThreshold = new TextBox();
            this.txtAntennaSeparate = new TextBox();
            this.label3 = new Label();
            this.lblThreshold = new Label();
            this.lblAntennaSeparation = new Label();
            this.groupBox2 = new GroupBox();
            this.txtZComponent = new TextBox();
            this.txtYComponent = new TextBox();
            this.txtXComponent = new TextBox();
            this.lblZComponent = new Label();
            this.lblYComponent = new Label();
            this.lblXComponent = new Label();
            this.btnOk = new Button();
            this.btnClose = new Button();
            this.btnApply = new Button();
            this.tipMessage = new ToolTip(this.components);
            this.toolTip = new ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.txtHeadingCorrection);
            this.groupBox1.Controls.Add(this.txtThreshold);
            this.groupBox1.Controls.Add(this.txtAntennaSeparate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblThreshold);
            this.groupBox1.Controls.Add(this.lblAntennaSeparation);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.txtHeadingCorrection, "txtHeadingCorrection");
            this.txtHeadingCorrection.Name = "txtHeadingCorrection";
            this.txtHeadingCorrection.Leave += new EventHandler(this.txtHeadingCorrection_Leave);
            manager.ApplyResources(this.txtThreshold, "txtThreshold");
            this.txtThreshold.Name = "txtThreshold";
            this.txtThreshold.Leave += new EventHandler(this.txtThreshold_Leave);
            manager.ApplyResources(this.txtAntennaSeparate, "txtAntennaSeparate");
            this.txtAntennaSeparate.Name = "txtAntennaSeparate";
            this.txtAntennaSeparate.Leave += new EventHandler(this.txtAntennaSeparate_Leave);
            manager.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            manager.ApplyResources(this.lblThreshold, "lblThreshold");
            this.lblThreshold.Name = "lblThreshold";
            manager.ApplyResources(this.lblAntennaSeparation, "lblAntennaSeparation");
            this.lblAntennaSeparation.Name = "lblAntennaSeparation";
            this.groupBox2.Controls.Add(this.txtZComponent);
            this.groupBox2.Controls.Add(this.txtYComponent);
            this.groupBox2.Controls.Add(this.txtXComponent);
            this.groupBox2.Controls.Add(this.lblZComponent);
            this.groupBox2.Controls.Add(this.lblYComponent);
            this.groupBox2.Controls.Add(this.lblXComponent);
            manager.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            manager.ApplyResources(this.txtZComponent, "txtZComponent");
            this.txtZComponent.Name = "txtZComponent";
            this.txtZComponent.Leave += new EventHandler(this.txtZComponent_Leave);
            manager.ApplyResources(this.txtYComponent, "txtYComponent");
            this.txtYComponent.Name = "txtYComponent";
            this.txtYComponent.Leave += new EventHandler(this.txtYComponent_Leave);
            manager.ApplyResources(this.txtXComponent, "txtXComponent");
            this.txtXComponent.Name = "txtXComponent";
            this.txtXComponent.Leave += new EventHandler(this.txtXComponent_Leave);
            manager.ApplyResources(this.lblZComponent, "lblZComponent");
            this.lblZComponent.Name = "lblZComponent";
            manager.ApplyResources(this.lblYComponent, "lblYComponent");
            this.lblYComponent.Name = "lblYComponent";
            manager.ApplyResources(this.lblXComponent, "lblXComponent");
            this.lblXComponent.Name = "lblXComponent";
            manager.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            manager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            manager.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnApply);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GAMSParameterSetup";
            base.ShowIcon = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Writes each value with the fixed-point format "f3": for example, 0.5 becomes "0.500" and
        /// 1.23456 becomes "1.235".
        /// </summary>
        private void resetControl(ParaGAMS pg)
        {
            this.txtAntennaSeparate.Text = pg.Separate.ToString("f3");
            this.txtThreshold.Text = pg.Threshold.ToString("f3");
            this.txtHeadingCorrection.Text = pg.Correction.ToString("f3");
            this.txtXComponent.Text = pg.Baseline.X.ToString("f3");
            this.txtYComponent.Text = pg.Baseline.Y.ToString("f3");
            this.txtZComponent.Text = pg.Baseline.Z.ToString("f3");
        }

        /// <summary>
        /// Accepts any non-negative float and rewrites it to three decimals, so "2.5" becomes
        /// "2.500". A rejected entry such as "-2" is replaced by the last accepted separation from
        /// paraGAMS, not by the box's previous text, and the invalid-data tip shows for one second.
        /// </summary>
        private void txtAntennaSeparate_Leave(object sender, EventArgs e)
        {
            float result = 0f;
            if (float.TryParse(this.txtAntennaSeparate.Text, out result) && (result >= 0f))
            {
                this.txtAntennaSeparate.Text = result.ToString("f3");
            }
            else
            {
                this.txtAntennaSeparate.Text = this.paraGAMS.Separate.ToString("f3");
                this.tipMessage.Show(this.strDataNotValid, this.txtAntennaSeparate, this.txtAntennaSeparate.Width / 2, this.txtAntennaSeparate.Height / 2, 1000);
            }
        }

        /// <summary>
        /// Heading correction accepts any float, negatives included, unlike separation and
        /// threshold.
        /// </summary>
        private void txtHeadingCorrection_Leave(object sender, EventArgs e)
        {
            float result = 0f;
            if (float.TryParse(this.txtHeadingCorrection.Text, out result))
            {
                this.txtHeadingCorrection.Text = result.ToString("f3");
            }
            else
            {
                this.txtHeadingCorrection.Text = this.paraGAMS.Correction.ToString("f3");
                this.tipMessage.Show(this.strDataNotValid, this.txtHeadingCorrection, this.txtHeadingCorrection.Width / 2, this.txtHeadingCorrection.Height / 2, 1000);
            }
        }

        /// <summary>
        /// Uses the same non-negative rule as separation: "0" passes, while "-0.1" reverts to
        /// paraGAMS.Threshold.
        /// </summary>
        private void txtThreshold_Leave(object sender, EventArgs e)
        {
            float result = 0f;
            if (float.TryParse(this.txtThreshold.Text, out result) && (result >= 0f))
            {
                this.txtThreshold.Text = result.ToString("f3");
            }
            else
            {
                this.txtThreshold.Text = this.paraGAMS.Threshold.ToString("f3");
                this.tipMessage.Show(this.strDataNotValid, this.txtThreshold, this.txtThreshold.Width / 2, this.txtThreshold.Height / 2, 1000);
            }
        }

        /// <summary>
        /// Each baseline component accepts any float. A rejected entry reverts to the matching
        /// component of paraGAMS.Baseline.
        /// </summary>
        private void txtXComponent_Leave(object sender, EventArgs e)
        {
            float result = 0f;
            if (float.TryParse(this.txtXComponent.Text, out result))
            {
                this.txtXComponent.Text = result.ToString("f3");
            }
            else
            {
                this.txtXComponent.Text = this.paraGAMS.Baseline.X.ToString("f3");
                this.tipMessage.Show(this.strDataNotValid, this.txtXComponent, this.txtXComponent.Width / 2, this.txtXComponent.Height / 2, 1000);
            }
        }

        private void txtYComponent_Leave(object sender, EventArgs e)
        {
            float result = 0f;
            if (float.TryParse(this.txtYComponent.Text, out result))
            {
                this.txtYComponent.Text = result.ToString("f3");
            }
            else
            {
                this.txtYComponent.Text = this.paraGAMS.Baseline.Y.ToString("f3");
                this.tipMessage.Show(this.strDataNotValid, this.txtYComponent, this.txtYComponent.Width / 2, this.txtYComponent.Height / 2, 1000);
            }
        }

        private void txtZComponent_Leave(object sender, EventArgs e)
        {
            float result = 0f;
            if (float.TryParse(this.txtZComponent.Text, out result))
            {
                this.txtZComponent.Text = result.ToString("f3");
            }
            else
            {
                this.txtZComponent.Text = this.paraGAMS.Baseline.Z.ToString("f3");
                this.tipMessage.Show(this.strDataNotValid, this.txtZComponent, this.txtZComponent.Width / 2, this.txtZComponent.Height / 2, 1000);
            }
        }

        /// <summary>
        /// Signature of the settingsChanged event, which carries a single ParaGAMS.
        /// </summary>
        public delegate void SettingsChanged(ParaGAMS pGAMS);
    }
}
