/*
 * Edits the six band and damping values of a heave filter setting held in the shared settings
 * object and pushes them through the HeaveFilterSettingsChanged delegate. The constructor fills
 * the text boxes from the current values, and each box's Leave handler checks its own entry as it
 * loses focus. Apply builds a fresh parameter object from all six boxes, stores it in the
 * settings, calls the delegate and reports success or failure with a tooltip. Ok runs Apply and
 * then closes. The paraHeaveFilter field holds the last applied values, and the Leave handlers
 * fall back to it on bad input.
 */
using System;
using System.Windows.Forms;
using ParamSets;
namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// 垂荡滤波设置
    /// </summary>
    public partial class HeaveFilter : Form
    {
        //垂荡滤波参数结构体
        private ParaHeaveFilter paraHeaveFilter;
        //设置结构体
        private AllSettings settingsData;
        //判断输入是否为非负数
        private string strDataNotNegativeEn = "Please enter a non negative number";
        private string strDataNotNegativeCh = "请输入一个非负数";
        /// <summary>
        /// Message actually shown by the Leave handlers; the constructor overwrites it with one of
        /// the two strings above.
        /// </summary>
        private string strDataNotNegative = "Please enter a non negative number";

        public HeaveFilter(AllSettings inputSettings,int SNStatus)
        {
            InitializeComponent();
            
            // Only the exact culture name zh-CN picks the Chinese text; any other culture,
            // including other Chinese ones, gets English. Apply repeats the same test for each of
            // its messages.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                strDataNotNegative = strDataNotNegativeCh;
            else
                strDataNotNegative = strDataNotNegativeEn;
            // Keeps a reference to the caller's parameter object. Apply never writes into it; it
            // replaces this field with a new instance, so the caller's object is not changed
            // through this field.
            this.paraHeaveFilter = inputSettings.HeaveFilterSettings;
            this.settingsData = inputSettings;
            this.resetControl(inputSettings.HeaveFilterSettings);
            // Any status other than 1 disables Ok and Apply, so values can still be typed and
            // checked but only Close acts.
            if (SNStatus!=1)
            {
                this.btnOk.Enabled = false;
                this.btnApply.Enabled = false;
            }
        }

        private void resetControl(ParaHeaveFilter phf)
        {
            // Format f3 shows three decimals, so 0.1 appears as 0.100 and 1.23456 as 1.235; the
            // rounding is only in the text, which Apply later parses back.
            this.txtHeaveBand.Text = phf.HeaveBand.ToString("f3");
            this.txtHeaveDamp.Text =phf.HeaveDamp.ToString("f3");
            this.txtLongitudinaBand.Text =phf.LonBand.ToString("f3");
            this.txtLongitudinaDamp.Text =phf.LonDamp.ToString("f3");
            this.txtTransverseBand.Text =phf.TranBand.ToString("f3");
            this.txtTransverseDamp.Text =phf.TranDamp.ToString("f3");

        }

        public delegate void SettingsChanged(ParaHeaveFilter phf);
        public event SettingsChanged settingsChanged;


        /// <summary>
        /// Called by Apply with the whole settings object and 1, and its bool result picks the
        /// success or failure tooltip. If nothing is assigned, the call throws and Apply's catch
        /// reports a data loading failure.
        /// </summary>
        public WhenSettingsChanged HeaveFilterSettingsChanged;

        private void HeaveFilter_Load(object sender, EventArgs e)
        {
            // Puts the caret at the start of the first box without selecting any of its text.
            this.txtLongitudinaBand.Select(0,0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtLongitudinaBand_Leave(object sender, EventArgs e)
        {
            float t = 0;
            // The negated >= test also rejects NaN, which TryParse can return and for which t < 0
            // would be false. Parsing uses the current culture's decimal separator. Example: -1
            // restores the last applied value, while 2.5 is rewritten as 2.500.
            if (!float.TryParse(this.txtLongitudinaBand.Text, out t) || !(t >= 0))
            {
                this.txtLongitudinaBand.Text = this.paraHeaveFilter.LonBand.ToString("f3");

                // The hint appears at the box's centre for 1000 ms; the other five handlers follow
                // the same pattern for their own field.
                this.tipMessage.Show(strDataNotNegative, this.txtLongitudinaBand,
                    this.txtLongitudinaBand.Width / 2, this.txtLongitudinaBand.Height / 2, 1000);
            }
            else
                this.txtLongitudinaBand.Text = t.ToString("f3");
        }

        private void txtLongitudinaDamp_Leave(object sender, EventArgs e)
        {
            float t = 0;
            if (!float.TryParse(this.txtLongitudinaDamp.Text, out t) || !(t >= 0))
            {
                this.txtLongitudinaDamp.Text = this.paraHeaveFilter.LonDamp.ToString("f3");

                this.tipMessage.Show(strDataNotNegative, this.txtLongitudinaDamp,
                    this.txtLongitudinaDamp.Width / 2, this.txtLongitudinaDamp.Height / 2, 1000);
            }
            else
                this.txtLongitudinaDamp.Text = t.ToString("f3");
        }

        private void txtTransverseBand_Leave(object sender, EventArgs e)
        {
            float t = 0;
            if (!float.TryParse(this.txtTransverseBand.Text, out t) || !(t >= 0))
            {
                this.txtTransverseBand.Text = this.paraHeaveFilter.TranBand.ToString("f3");

                this.tipMessage.Show(strDataNotNegative, this.txtTransverseBand,
                    this.txtTransverseBand.Width / 2, this.txtTransverseBand.Height / 2, 1000);
            }
            else
                this.txtTransverseBand.Text = t.ToString("f3");
        }

        private void txtTransverseDamp_Leave(object sender, EventArgs e)
        {
            float t = 0;
            if (!float.TryParse(this.txtTransverseDamp.Text, out t) || !(t >= 0))
            {
                this.txtTransverseDamp.Text = this.paraHeaveFilter.TranDamp.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtTransverseDamp,
                    this.txtTransverseDamp.Width / 2, this.txtTransverseDamp.Height / 2, 1000);
            }
            else
                this.txtTransverseDamp.Text = t.ToString("f3");
        }

        private void txtHeaveBand_Leave(object sender, EventArgs e)
        {
            float t = 0;
            if (!float.TryParse(this.txtHeaveBand.Text, out t) || !(t >= 0))
            {
                this.txtHeaveBand.Text = this.paraHeaveFilter.HeaveBand.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtHeaveBand,
                    this.txtHeaveBand.Width / 2, this.txtHeaveBand.Height / 2, 1000);
            }
            else
                this.txtHeaveBand.Text = t.ToString("f3");
        }

        private void txtHeaveDamp_Leave(object sender, EventArgs e)
        {
            float t = 0;
            if (!float.TryParse(this.txtHeaveDamp.Text, out t) || !(t >= 0))
            {
                this.txtHeaveDamp.Text = this.paraHeaveFilter.HeaveDamp.ToString("f3");
                this.tipMessage.Show(strDataNotNegative, this.txtHeaveDamp,
                    this.txtHeaveDamp.Width / 2, this.txtHeaveDamp.Height / 2, 1000);
            }
            else
                this.txtHeaveDamp.Text = t.ToString("f3");
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
         ParaHeaveFilter tempParamHeaveFilter =this.paraHeaveFilter.Clone() as ParaHeaveFilter;			//这里的赋值用安全的赋值方式，避免混淆内存地址
            // Every Parse runs before settingsData is touched, so if any of them throws,
            // settingsData keeps its old value and the catch rolls back only this form's field.
            try
            {
                this.paraHeaveFilter = new ParaHeaveFilter();
                this.paraHeaveFilter.LonBand = Single.Parse(this.txtLongitudinaBand.Text);
                this.paraHeaveFilter.LonDamp = Single.Parse(this.txtLongitudinaDamp.Text);
                this.paraHeaveFilter.TranBand = Single.Parse(this.txtTransverseBand.Text);
                this.paraHeaveFilter.TranDamp = Single.Parse(this.txtTransverseDamp.Text);
                this.paraHeaveFilter.HeaveBand = Single.Parse(this.txtHeaveBand.Text);
                this.paraHeaveFilter.HeaveDamp = Single.Parse(this.txtHeaveDamp.Text);
                // From here settingsData refers to the new object; if the delegate call below
                // throws, the catch restores this form's field but not this assignment.
                this.settingsData.HeaveFilterSettings = this.paraHeaveFilter;
                if (HeaveFilterSettingsChanged(this.settingsData, 1))
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN") 
                        this.toolTip.Show("配置成功", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                    else 
                        this.toolTip.Show("Configuration Success", this.btnApply,
                        this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                }
                else
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN") 
                        this.toolTip.Show("配置失败", this.btnApply,
                       this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                    else 
                        this.toolTip.Show("Configuration Failure", this.btnApply,
                        this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                }

            }
            catch
            {
                // Restores the clone so the Leave handlers keep falling back to the values in
                // force before this attempt.
                this.paraHeaveFilter = tempParamHeaveFilter;
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    View.CryMsgBox msg = new View.CryMsgBox("数据装载失败", "提示信息", 1);
                    msg.ShowDialog();
                }    
                else
                {
                    View.CryMsgBox msg = new View.CryMsgBox("Data loading failed", "Tips", 1);
                    msg.ShowDialog();
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Close runs whatever Apply reported, so a failed apply still closes the form; the
            // modal message box from Apply's catch is shown and dismissed first.
            this.btnApply_Click(this, e);
            this.Close();
        }
    }
}
