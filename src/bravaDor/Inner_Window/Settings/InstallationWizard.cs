/*
 * Lets the user size a boat hull and move a measuring point on it while a 3D ViewControl draws the
 * result. Each constructor builds the controls, calls Init for a 20 × 8 × 5 m hull with the point
 * centred, gives lever-arm and sensor parameters to the view, and starts a thread that keeps
 * rendering. Hull text boxes resize the view and rescale the X, Y and Z distance bars, whose
 * positions turn into metre offsets through accuracy. The bars move the point only while the
 * unlock option is chosen. The outer scroll bars pan the view, and the buttons reset it to preset
 * angles.
 */
using System;
using System.Windows.Forms;
using bravaDor.RecDataPro;
using ParamSets;
using System.Threading;
using bravaDor.Inner_Window.View;

namespace bravaDor.Inner_Window.Settings
{
    public partial class InstallationWizard : Form
    {
        /// <summary>
        /// Scroll steps per metre: 10 gives 0.1 m steps, so a 20 m hull gets a bar maximum of 200.
        /// </summary>
        private int accuracy = 10; //设置精度
        /// <summary>
        /// Hull size in metres, as shown to the user; each bar maximum is built from these after
        /// truncating to whole metres.
        /// </summary>
        private float boatLength, boatWidth, boatHeight;
        /// <summary>
        /// Offsets of the measuring point in metres, relative to the middle of each distance bar,
        /// recomputed only by ShowScrollBarDist.
        /// </summary>
        private float X, Y, Z;
        private ParaLeverArms paraLeverArms;
        private ParaSensorMounting paraSensorMounting;
        private ParaGAMS paraGAMS;
        /// <summary>
        /// Invoked with 0 when the form closes; if no handler is attached, closing skips it.
        /// </summary>
        public  WhenCloseForm CloseForm;

        #region 构造函数
        /// <summary>
        /// Hands the given parameters straight to the view without storing them in the fields and
        /// sets no GAMS parameters; call SetArmsAndSensor or SetGAMS to do that.
        /// </summary>
        public InstallationWizard(ParaLeverArms _paraLeverArms, ParaSensorMounting _paraSensorMounting)
        {
            InitializeComponent();
            Init();
            viewControl.SetArmsAndSensor(_paraLeverArms, _paraSensorMounting);
            // The first item in the display list starts checked, and the view is told the same so
            // the two agree.
            checkedListBoxShow.SetItemChecked(0, true);
            viewControl.SetIsSelect(0, true);
            // Rendering runs on its own thread so the form's constructor returns at once.
            Thread thread = new Thread(new ThreadStart(ViewControlRender));
            thread.Start();
        }

        public InstallationWizard()
        {
            InitializeComponent();
            Init();
            viewControl.SetArmsAndSensor(new ParaLeverArms(), new ParaSensorMounting());
            viewControl.SetGAMS(new ParaGAMS());
            checkedListBoxShow.SetItemChecked(0, true);
            viewControl.SetIsSelect(0, true);
            Thread thread = new Thread(new ThreadStart(ViewControlRender));
            thread.Start();
        }

        /// <summary>
        /// Redraws the view in a tight loop for as long as its handle exists; once the control is
        /// destroyed the loop ends and the thread exits. Any exception also ends the loop, with no
        /// message.
        /// </summary>
        private void ViewControlRender()
        {
            try
            {
                while (viewControl.Created)
                {
                    viewControl.Render();
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch
            { 
                
            }
        }

        /// <summary>
        /// Tells the owner the window is gone, so that it stops sending installation data to it.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (CloseForm != null)
                CloseForm(0);
        }
        #endregion

        /// <summary>
        /// Must run after InitializeComponent, since it reads the bar maxima and sets control
        /// values. With the defaults the bars get maxima 200, 80 and 50 and sit at 100, 40 and 25,
        /// so X, Y and Z all start at 0.
        /// </summary>
        private void Init()//初始化状态
        {
            vScrollBar.Value = vScrollBar.Maximum / 2;
            hScrollBar.Value = hScrollBar.Maximum / 2;
            boatLength = 20f;
            boatWidth = 8f;
            boatHeight = 5f;
            viewControl.SetBoat(boatLength, boatWidth, boatHeight);
            InitScrollBarDist();
            ShowScrollBarDist();
            radioButtonLock.Checked = true;
        }

        /// <summary>
        /// Replaces all three parameter sets and pushes them to the view; the view then draws from
        /// these objects.
        /// </summary>
        public void SetArmsAndSensor(ParaLeverArms _paraLeverArms, ParaSensorMounting _paraSensorMounting ,ParaGAMS _paraGAMS)
        {
            this.paraLeverArms = _paraLeverArms;
            this.paraSensorMounting = _paraSensorMounting;
            viewControl.SetArmsAndSensor(this.paraLeverArms, this.paraSensorMounting);
            this.paraGAMS = _paraGAMS;
            viewControl.SetGAMS(this.paraGAMS);
        }

        public void SetGAMS(ParaGAMS _paraGAMS)
        {
            this.paraGAMS = _paraGAMS;
            viewControl.SetGAMS(this.paraGAMS);
        }

        /// <summary>
        /// The cast truncates before scaling: a length of 20.7 gives (int)20.7 * 10 = 200, not 207.
        /// Every bar is then placed at its middle.
        /// </summary>
        private void InitScrollBarDist()//初始化绝对距离
        {
            hScrollBarDistX.Maximum = (int)boatLength * accuracy;
            hScrollBarDistY.Maximum = (int)boatWidth * accuracy;
            hScrollBarDistZ.Maximum = (int)boatHeight * accuracy;
            hScrollBarDistX.Value = hScrollBarDistX.Maximum / 2;
            hScrollBarDistY.Value = hScrollBarDistY.Maximum / 2;
            hScrollBarDistZ.Value = hScrollBarDistZ.Maximum / 2;
        }

        /// <summary>
        /// Turns bar positions into metres: with maximum 200 and value 150, X = (150 - 100) / 10 =
        /// 5 m; the reachable range is minus to plus half the hull size because LargeChange is 1.
        /// </summary>
        private void ShowScrollBarDist() //显示绝对距离
        {
            X = (hScrollBarDistX.Value - hScrollBarDistX.Maximum / 2f) / accuracy;
            Y = (hScrollBarDistY.Value - hScrollBarDistY.Maximum / 2f) / accuracy;
            Z = (hScrollBarDistZ.Value - hScrollBarDistZ.Maximum / 2f) / accuracy;
            labelDistX.Text = "X(" + X + "m)";
            labelDistY.Text = "Y(" + Y + "m)";
            labelDistZ.Text = "Z(" + Z + "m)";

        }

        #region 3D视图的平移
        /// <summary>
        /// Wired to the vertical bar's Scroll. WinForms raises Scroll before Value takes NewValue,
        /// so the difference is the step just made and the view pans by that amount.
        /// </summary>
        private void hScorllBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            float dy = e.NewValue - vScrollBar.Value;
            viewControl.TranslationView(0f, dy);
        }

        /// <summary>
        /// Wired to the horizontal bar's Scroll; pans sideways by the step, the same way as the
        /// vertical handler.
        /// </summary>
        private void vScorllBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            float dx = e.NewValue - hScrollBar.Value;
            viewControl.TranslationView(dx, 0f);
        }
        #endregion

        #region 视图设置中的按钮操作
        private void buttonOriginView_Click(object sender, EventArgs e)
        {
            viewControl.OriginView();
            // Setting Value in code raises no Scroll event, so re-centring the bars does not pan
            // the view; later drags are measured from the middle.
            hScrollBar.Value = hScrollBar.Maximum / 2;
            vScrollBar.Value = vScrollBar.Maximum / 2;
        }

        private void buttonUpView_Click(object sender, EventArgs e)
        {
            viewControl.UpView();
            hScrollBar.Value = hScrollBar.Maximum / 2;
            vScrollBar.Value = vScrollBar.Maximum / 2;
        }

        private void buttonLeftView_Click(object sender, EventArgs e)
        {
            viewControl.LeftView();
            hScrollBar.Value = hScrollBar.Maximum / 2;
            vScrollBar.Value = vScrollBar.Maximum / 2;
        }
        #endregion

        #region 组件距离测量点
        /// <summary>
        /// Switching to unlocked puts the point back at the middle of every bar.
        /// </summary>
        private void radioButtonULock_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonULock.Checked)
            {
                InitScrollBarDist();
                ShowScrollBarDist();
                // Right after the reset X, Y and Z are all 0, because every bar maximum is a
                // multiple of 10 and its half is exact.
                viewControl.SetDist(X, Z, Y);
            }
        }

        /// <summary>
        /// Only refreshes the labels; the point keeps its position while locked.
        /// </summary>
        private void radioButtonLock_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonLock.Checked)
            {
                ShowScrollBarDist();
            }
        }
        #endregion

        #region 调整船身大小
        /// <summary>
        /// Runs on every keystroke, so partial input such as "-" or "1." reaches the parser. Empty
        /// text is ignored, and text that fails to parse shows an error and leaves the hull
        /// unchanged.
        /// </summary>
        private void textBoxBoatLength_TextChanged(object sender, EventArgs e)//调整船的长度
        {
            try
            {
                if (textBoxBoatLength.Text.Length == 0) return;
                // Parses with the current culture's number format.
                float value = Single.Parse(textBoxBoatLength.Text);
                if (value <= 0)
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        CryMsgBox box = new CryMsgBox("输入的长度值不能为非负值", "错误", 1);
                        box.ShowDialog();
                    }
                    else
                    {
                        CryMsgBox box = new CryMsgBox("Input length cannot be nonnegative!", "Error", 1);
                        box.ShowDialog();
                    }
                    // A zero or negative length is rejected and the previous length stays in
                    // force.
                    return;
                }
                boatLength = value;
                viewControl.SetBoat(boatLength, boatWidth, boatHeight);
                //调整滚动条
                float temp = hScrollBarDistX.Value;
                float temp2 = hScrollBarDistX.Maximum;
                hScrollBarDistX.Maximum = (int)boatLength * accuracy;
                // Keep the point at the same fraction of the hull length. For example, Value 150
                // of 200 with a new length of 30 m gives 300 * 0.75 = 225. Both operands are
                // floats, so the ratio is not cut to zero by integer division. A bar of maximum 0
                // (under one metre) had its point in the middle.
                hScrollBarDistX.Value = (int)(hScrollBarDistX.Maximum * (temp2 == 0 ? 0.5f : temp / temp2));
                ShowScrollBarDist();
                // Refreshes the labels from the rescaled bar and moves the point in the view to
                // match.
                viewControl.SetDist(X, -Z, -Y);
            }
            catch
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox box = new CryMsgBox("输入的长度值不合法", "错误", 1);
                    box.ShowDialog();
                }
                else
                {
                    CryMsgBox box = new CryMsgBox("Input length cannot be valid!", "Error", 1);
                    box.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same checks and flow as the length handler, for width and the Y bar.
        /// </summary>
        private void textBoxBoatWidth_TextChanged(object sender, EventArgs e)//调整船的宽度
        {
            try
            {
                if (textBoxBoatWidth.Text.Length == 0) return;
                float value = Single.Parse(textBoxBoatWidth.Text);
                if (value <= 0)
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        CryMsgBox box = new CryMsgBox("输入的宽度值不能为非负值", "错误", 1);
                        box.ShowDialog();
                    }
                    else
                    {
                        CryMsgBox box = new CryMsgBox("Input width cannot be nonnegative!", "Error", 1);
                        box.ShowDialog();
                    }
                    return;
                }
                boatWidth = value;
                viewControl.SetBoat(boatLength, boatWidth, boatHeight);
                //调整滚动条
                float temp = hScrollBarDistY.Value;
                float temp2 = hScrollBarDistY.Maximum;
                hScrollBarDistY.Maximum = (int)boatWidth * accuracy;
                // Keeps the point at the same fraction of the width: value 20 of 80 with a new
                // width of 12 m gives 120 * 0.25 = 30.
                hScrollBarDistY.Value = (int)(hScrollBarDistY.Maximum * (temp2 == 0 ? 0.5f : temp / temp2));
                ShowScrollBarDist();
                viewControl.SetDist(X, -Z, -Y);
            }
            catch
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox box = new CryMsgBox("输入的宽度度值不合法", "错误", 1);
                    box.ShowDialog();
                }
                else
                {
                    CryMsgBox box = new CryMsgBox("Input width cannot be valid!", "Error", 1);
                    box.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same checks and flow as the length handler, for height and the Z bar.
        /// </summary>
        private void textBoxBoatHeight_TextChanged(object sender, EventArgs e)//调整船的高度
        {
            try
            {
                if (textBoxBoatHeight.Text.Length == 0) return;
                float value = Single.Parse(textBoxBoatHeight.Text);
                if (value <= 0)
                {
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        CryMsgBox box = new CryMsgBox("输入的高度度值不能为非负值", "错误", 1);
                        box.ShowDialog();
                    }
                    else
                    {
                        CryMsgBox box = new CryMsgBox("Input height cannot be nonnegative!", "Error", 1);
                        box.ShowDialog();
                    }
                    return;
                }
                boatHeight = value;
                viewControl.SetBoat(boatLength, boatWidth, boatHeight);
                //调整滚动条
                float temp = hScrollBarDistZ.Value;
                float temp2 = hScrollBarDistZ.Maximum;
                hScrollBarDistZ.Maximum = (int)boatHeight * accuracy;
                // Keeps the point at the same fraction of the height: value 25 of 50 with a new
                // height of 8 m gives 80 * 0.5 = 40.
                hScrollBarDistZ.Value = (int)(hScrollBarDistZ.Maximum * (temp2 == 0 ? 0.5f : temp / temp2));
                ShowScrollBarDist();
                viewControl.SetDist(X, -Z, -Y);
            }
            catch
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox box = new CryMsgBox("输入的高度值不合法", "错误", 1);
                    box.ShowDialog();
                }
                else
                {
                    CryMsgBox box = new CryMsgBox("Input height cannot be valid!", "Error", 1);
                    box.ShowDialog();
                }

            }
        }
        #endregion

        #region 滚动条改变组件位置
        /// <summary>
        /// In locked mode, setting NewValue back to the current value cancels the move, because
        /// WinForms applies NewValue only after this handler returns.
        /// </summary>
        private void hScrollBarDistX_Scroll(object sender, ScrollEventArgs e)
        {
            if (radioButtonLock.Checked)//锁死模式下 对X轴方向的坐标改变无作用，视图不改变
            {
                e.NewValue = hScrollBarDistX.Value;
            }
            else
            {
                // In unlocked mode Value has not yet taken NewValue here, so the labels and the
                // view show the position from before this step.
                ShowScrollBarDist();
                viewControl.SetDist(X, -Z, -Y);
            }
        }

        private void hScrollBarDistY_Scroll(object sender, ScrollEventArgs e)
        {
            if (radioButtonLock.Checked)//锁死模式下 对Y轴方向的坐标改变无作用，视图不改变
            {
                e.NewValue = hScrollBarDistY.Value;
            }
            else
            {
                ShowScrollBarDist();
                viewControl.SetDist(X, -Z, -Y);
            }

        }

        private void hScrollBarDistZ_Scroll(object sender, ScrollEventArgs e) //锁死模式下 对Z轴方向的坐标改变无作用，视图不改变
        {
            if (radioButtonLock.Checked)//锁死模式下 对Z轴方向的坐标改变无作用，视图不改变
            {
                e.NewValue = hScrollBarDistZ.Value;
            }
            else
            {
                ShowScrollBarDist();
                viewControl.SetDist(X, -Z, -Y);
            }
        }
        #endregion

        #region 组件显示选项
        /// <summary>
        /// SetItemChecked can raise ItemCheck, which also updates the view; calling SetIsSelect
        /// directly keeps each item in step either way.
        /// </summary>
        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxShow.Items.Count; i++)
            {
                checkedListBoxShow.SetItemChecked(i, true);
                viewControl.SetIsSelect(i, true);
            }
        }

        private void buttonDeSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxShow.Items.Count; i++)
            {
                checkedListBoxShow.SetItemChecked(i, false);
                viewControl.SetIsSelect(i, false);
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the new state comes from e.NewValue
        /// and not from the list itself.
        /// </summary>
        private void checkedListBoxShow_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
                viewControl.SetIsSelect(e.Index, true);
            else
                viewControl.SetIsSelect(e.Index, false);
        }

        #endregion
    }
}
