/*
 * Edits a ParaGeneralData set (date, time of day, latitude, longitude, altitude and heading) held
 * inside a shared AllSettings object. The constructor loads the position fields into text boxes
 * and sets both the date picker and the time picker to the current clock. Leave handlers
 * range-check each number and revert to the last accepted value on bad input. Apply builds a fresh
 * ParaGeneralData from the pickers and boxes, stores it in the shared settings, and passes them to
 * the GeneralSettingsChanged callback, whose boolean result picks the tooltip. OK runs Apply and
 * then closes.
 */
namespace bravaDor.Inner_Window.Settings
{
    using bravaDor.Inner_Window.View;
    using ParamSets;
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;

    public class GeneralData : Form
    {
        private Button btnApply;
        private Button btnClose;
        private Button btnOk;
        private IContainer components = null;
        /// <summary>
        /// Owner's callback. Apply calls it with the whole settings object and the code 2, and
        /// treats a true return as success.
        /// </summary>
        public WhenSettingsChanged GeneralSettingsChanged;
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private GroupBox grpDateAndTime;
        private GroupBox grpPosition;
        private Label lblAltitude;
        private Label lblDate;
        private Label lblHeading;
        private Label lblLatitude;
        private Label lblLongitude;
        private Label lblTime;
        /// <summary>
        /// Last accepted values. Leave handlers revert to these, and a failed Apply restores them
        /// from a clone.
        /// </summary>
        private ParaGeneralData paraGeneralData;
        private AllSettings settingsData;
        private ToolTip tipMessage;
        private ToolTip toolTip;
        private TextBox txtAltitude;
        private TextBox txtHeading;
        private TextBox txtLatitude;
        private TextBox txtLongitude;

        public event SettingsChanged settingsChanged;

        /// <summary>
        /// Stores references rather than copies, so Apply writes into the caller's AllSettings. Any
        /// SNStatus other than 1 disables OK and Apply.
        /// </summary>
        public GeneralData(AllSettings inputSettings, int SNStatus)
        {
            this.InitializeComponent();
            this.paraGeneralData = inputSettings.GeneralSettings;
            this.settingsData = inputSettings;
            this.resetControl(this.paraGeneralData);
            if (SNStatus != 1)
            {
                this.btnOk.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        /// <summary>
        /// Day, month and year come from dtpDate, while the time of day comes from the separate
        /// dtpTime picker.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Clone kept so the catch can restore the previous values.
            ParaGeneralData pgd = this.paraGeneralData.Clone() as ParaGeneralData;
            try
            {
                this.paraGeneralData = new ParaGeneralData();
                this.paraGeneralData.day = this.dtpDate.Value.Day;
                this.paraGeneralData.month = this.dtpDate.Value.Month;
                this.paraGeneralData.year = this.dtpDate.Value.Year;
                // Time of day as seconds since midnight: 13:05:07 gives 13*3600 + 5*60 + 7 =
                // 47107, so the range is 0 to 86399.
                this.paraGeneralData.runTime = ((this.dtpTime.Value.Hour * 3600) + (this.dtpTime.Value.Minute * 60)) + this.dtpTime.Value.Second;
                // double.Parse throws on empty or non-numeric text, which sends control to the
                // catch before the shared settings are touched. Ranges are checked only in the
                // Leave handlers, not here.
                this.paraGeneralData.latitude = double.Parse(this.txtLatitude.Text);
                this.paraGeneralData.longitude = double.Parse(this.txtLongitude.Text);
                this.paraGeneralData.altitude = double.Parse(this.txtAltitude.Text);
                this.paraGeneralData.heading = double.Parse(this.txtHeading.Text);
                // Reached only after every field has parsed.
                this.settingsData.GeneralSettings = this.paraGeneralData;
                // The result only chooses which tooltip appears; the new values remain stored
                // either way.
                if (this.GeneralSettingsChanged(this.settingsData, 2))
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
                // Puts back the last accepted values for later Leave reverts.
                this.paraGeneralData = pgd;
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
        /// Closes after Apply whatever its outcome.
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(GeneralData));
            this.grpDateAndTime = new GroupBox();
            this.dtpTime = new DateTimePicker();
            this.dtpDate = new DateTimePicker();
            this.lblTime = new Label();
            this.lblDate = new Label();
            this.grpPosition = new GroupBox();
            this.txtHeading = new TextBox();
            this.txtAltitude = new TextBox();
            this.txtLongitude = new TextBox();
            this.txtLatitude = new TextBox();
            this.lblHeading = new Label();
            this.lblAltitude = new Label();
            this.lblLongitude = new Label();
            this.lblLatitude = new Label();
            this.btnOk = new Button();
            this.btnClose = new Button();
            this.btnApply = new Button();
            this.tipMessage = new ToolTip(this.components);
            this.toolTip = new ToolTip(this.components);
            this.grpDateAndTime.SuspendLayout();
            this.grpPosition.SuspendLayout();
            base.SuspendLayout();
            this.grpDateAndTime.Controls.Add(this.dtpTime);
            this.grpDateAndTime.Controls.Add(this.dtpDate);
            this.grpDateAndTime.Controls.Add(this.lblTime);
            this.grpDateAndTime.Controls.Add(this.lblDate);
            manager.ApplyResources(this.grpDateAndTime, "grpDateAndTime");
            this.grpDateAndTime.Name = "grpDateAndTime";
            this.grpDateAndTime.TabStop = false;
            manager.ApplyResources(this.dtpTime, "dtpTime");
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            manager.ApplyResources(this.dtpDate, "dtpDate");
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.Name = "dtpDate";
            manager.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            manager.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            this.grpPosition.Controls.Add(this.txtHeading);
            this.grpPosition.Controls.Add(this.txtAltitude);
            this.grpPosition.Controls.Add(this.txtLongitude);
            this.grpPosition.Controls.Add(this.txtLatitude);
            this.grpPosition.Controls.Add(this.lblHeading);
            this.grpPosition.Controls.Add(this.lblAltitude);
            this.grpPosition.Controls.Add(this.lblLongitude);
            this.grpPosition.Controls.Add(this.lblLatitude);
            manager.ApplyResources(this.grpPosition, "grpPosition");
            this.grpPosition.Name = "grpPosition";
            this.grpPosition.TabStop = false;
            manager.ApplyResources(this.txtHeading, "txtHeading");
            this.txtHeading.Name = "txtHeading";
            this.txtHeading.Leave += new EventHandler(this.txtHeading_Leave);
            manager.ApplyResources(this.txtAltitude, "txtAltitude");
            this.txtAltitude.Name = "txtAltitude";
            this.txtAltitude.Leave += new EventHandler(this.txtAltitude_Leave);
            manager.ApplyResources(this.txtLongitude, "txtLongitude");
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Leave += new EventHandler(this.txtLongitude_Leave);
            manager.ApplyResources(this.txtLatitude, "txtLatitude");
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Leave += new EventHandler(this.txtLatitude_Leave);
            manager.ApplyResources(this.lblHeading, "lblHeading");
            this.lblHeading.Name = "lblHeading";
            manager.ApplyResources(this.lblAltitude, "lblAltitude");
            this.lblAltitude.Name = "lblAltitude";
            manager.ApplyResources(this.lblLongitude, "lblLongitude");
            this.lblLongitude.Name = "lblLongitude";
            manager.ApplyResources(this.lblLatitude, "lblLatitude");
            this.lblLatitude.Name = "lblLatitude";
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
            base.Controls.Add(this.grpPosition);
            base.Controls.Add(this.grpDateAndTime);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GeneralData";
            base.ShowIcon = false;
            this.grpDateAndTime.ResumeLayout(false);
            this.grpDateAndTime.PerformLayout();
            this.grpPosition.ResumeLayout(false);
            this.grpPosition.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the current local time as text in the form year-month-day hour:minute:second with
        /// no zero padding, then parses it back with Convert.ToDateTime under the current culture.
        /// Both pickers get that moment, so the stored day, month, year and runTime are never
        /// shown, and Apply sends the current time unless the user edits the pickers.
        /// </summary>
        private void resetControl(ParaGeneralData generalSettings)
        {
            string[] strArray = new string[11];
            strArray[0] = DateTime.Now.Year.ToString();
            strArray[1] = "-";
            strArray[2] = DateTime.Now.Month.ToString();
            strArray[3] = "-";
            strArray[4] = DateTime.Now.Day.ToString();
            strArray[5] = " ";
            strArray[6] = DateTime.Now.Hour.ToString();
            strArray[7] = ":";
            strArray[8] = DateTime.Now.Minute.ToString();
            strArray[9] = ":";
            strArray[10] = DateTime.Now.Second.ToString();
            string s = string.Concat(strArray);
            // Chained assignment: dtpTime receives the parsed value first, then dtpDate receives
            // the same value.
            this.dtpDate.Value = this.dtpTime.Value = Convert.ToDateTime(s);
            // Latitude and longitude are shown to six decimals; altitude and heading are shown to
            // three.
            this.txtLatitude.Text = generalSettings.latitude.ToString("f6");
            this.txtLongitude.Text = generalSettings.longitude.ToString("f6");
            this.txtAltitude.Text = generalSettings.altitude.ToString("f3");
            this.txtHeading.Text = generalSettings.heading.ToString("f3");
        }

        /// <summary>
        /// Altitude accepts any double, negatives included. A non-number reverts to the stored
        /// altitude and shows a one-second tip.
        /// </summary>
        private void txtAltitude_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(this.txtAltitude.Text, out result))
            {
                this.txtAltitude.Text = result.ToString("f3");
            }
            else
            {
                this.txtAltitude.Text = this.paraGeneralData.altitude.ToString("f3");
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    this.tipMessage.Show("输入的海拔数据不合法", this.txtAltitude, this.txtAltitude.Width / 2, this.txtAltitude.Height / 2, 1000);
                }
                else
                {
                    this.tipMessage.Show("Altitude entered is not a number", this.txtAltitude, this.txtAltitude.Width / 2, this.txtAltitude.Height / 2, 1000);
                }
            }
        }

        /// <summary>
        /// Heading must lie in the closed range 0 to 360, so both 0 and 360 pass, while "361" or
        /// "-1" reverts to the stored heading.
        /// </summary>
        private void txtHeading_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(this.txtHeading.Text, out result) && ((result <= 360.0) && (result >= 0.0)))
            {
                this.txtHeading.Text = result.ToString("f3");
            }
            else
            {
                this.txtHeading.Text = this.paraGeneralData.heading.ToString("f3");
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    this.tipMessage.Show("输入的航向数据不是0到360", this.txtHeading, this.txtHeading.Width / 2, this.txtHeading.Height / 2, 1000);
                }
                else
                {
                    this.tipMessage.Show("Heading entered is not in the range of 0 to 360", this.txtHeading, this.txtHeading.Width / 2, this.txtHeading.Height / 2, 1000);
                }
            }
        }

        /// <summary>
        /// Latitude accepts -90 to 90 inclusive and is reformatted to six decimals; for example,
        /// "45.5" becomes "45.500000".
        /// </summary>
        private void txtLatitude_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(this.txtLatitude.Text, out result) && ((result <= 90.0) && (result >= -90.0)))
            {
                this.txtLatitude.Text = result.ToString("f6");
            }
            else
            {
                this.txtLatitude.Text = this.paraGeneralData.latitude.ToString("f6");
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    this.tipMessage.Show("输入的纬度数据不是-90至90", this.txtLatitude, this.txtLatitude.Width / 2, this.txtLatitude.Height / 2, 1000);
                }
                else
                {
                    this.tipMessage.Show("Latitude entered is not in the range of -90 to 90", this.txtLatitude, this.txtLatitude.Width / 2, this.txtLatitude.Height / 2, 1000);
                }
            }
        }

        /// <summary>
        /// Longitude accepts -180 to 180 inclusive. An entry such as "180.0001" is rejected and
        /// replaced by the stored longitude.
        /// </summary>
        private void txtLongitude_Leave(object sender, EventArgs e)
        {
            double result = 0.0;
            if (double.TryParse(this.txtLongitude.Text, out result) && ((result <= 180.0) && (result >= -180.0)))
            {
                this.txtLongitude.Text = result.ToString("f6");
            }
            else
            {
                this.txtLongitude.Text = this.paraGeneralData.longitude.ToString("f6");
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    this.tipMessage.Show("输入的经度数据不是-180至180", this.txtLongitude, this.txtLongitude.Width / 2, this.txtLongitude.Height / 2, 1000);
                }
                else
                {
                    this.tipMessage.Show("Longitude entered is not in the range of -180 to 180", this.txtLongitude, this.txtLongitude.Width / 2, this.txtLongitude.Height / 2, 1000);
                }
            }
        }

        /// <summary>
        /// Signature of the settingsChanged event, which carries a single ParaGeneralData.
        /// </summary>
        public delegate void SettingsChanged(ParaGeneralData pgd);
    }
}
