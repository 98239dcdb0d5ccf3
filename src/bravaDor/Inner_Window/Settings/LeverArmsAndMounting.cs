/*
 * Edits lever-arm vectors, sensor-mounting vectors, and time-tag and auto-start choices, spread
 * over three tabs, for an AllSettings object passed in by the caller. Each constructor copies the
 * three parameter groups into fields and fills the controls with resetControl. Each coordinate box
 * is parsed again when it loses focus or gets Enter. Apply rebuilds only the group on the selected
 * tab and passes settingsData to the matching public WhenSettingsChanged delegate, which reports
 * success or failure. An optional InstallationWizard window is fed scratch copies built from the
 * text boxes through the InstallationDataChanged multicast delegate after every valid edit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ParamSets;
using Microsoft.DirectX;
using System.Threading;
using bravaDor.Inner_Window.View;

namespace bravaDor.Inner_Window.Settings
{
    public partial class LeverArmsAndMounting : Form
    {
        /// <summary>
        /// Typed change events whose handlers receive the lever-arm parameter object.
        /// </summary>
        public delegate void PLASettingsChanged(ParaLeverArms phf);
        public event PLASettingsChanged leverArmsSettingsChanged;

        /// <summary>
        /// Typed change event for sensor-mounting parameters, with the same pattern as the
        /// lever-arm event above.
        /// </summary>
        public delegate void PSMSettingsChanged(ParaSensorMounting psm);
        public event PSMSettingsChanged sensorMountingSettingsChanged;

        /// <summary>
        /// Typed change event for time-tag parameters; its argument carries time-tag data despite
        /// the parameter name psm.
        /// </summary>
        public delegate void PTTSettingsChanged(ParaTimeTags psm);
        public event PTTSettingsChanged timeTagsSettingsChanged;

        /// <summary>
        /// English and Chinese text for the invalid-input tooltip. The constructors copy one of
        /// them into strDataNotValid from the UI culture, so the English initializer only matters
        /// until that point.
        /// </summary>
        string strDataNotValidEn = "The input data is not a valid data";
        string strDataNotValidCh = "输入的数据不是合法的数据";
        string strDataNotValid = "The input data is not a valid data";

        /// <summary>
        /// These fields start as references to the objects held by the AllSettings passed in. Apply
        /// swaps in newly built objects instead of editing these, so the original shared objects
        /// are not changed in place. The Leave and Enter handlers read these fields to restore a
        /// box after bad input.
        /// </summary>
        ParaLeverArms paraLeverArms;
        ParaSensorMounting paraSensorMounting;
        ParaTimeTags paraTimeTags;

        /// <summary>
        /// The AllSettings instance shared with the caller. Apply stores each rebuilt group back
        /// into it before calling the matching delegate, so the caller sees the new values through
        /// its own reference.
        /// </summary>
        AllSettings settingsData;

        /// <summary>
        /// Public delegates that the owner assigns. Apply calls each one with settingsData and a
        /// per-tab code (3, 4 or 5), and its bool result decides whether the success or failure
        /// tooltip is shown. If a delegate is still null when Apply calls it, the call throws and
        /// the catch block in Apply shows the error box.
        /// </summary>
        public WhenSettingsChanged LeverArmsSettingsChanged;
        public WhenSettingsChanged SenorMountingMouSettingsChanged;
        public WhenSettingsChanged TimeTagsSettingsChanged;
        /// <summary>
        /// Multicast delegate that pushes scratch lever-arm and mounting data, plus paraGAMS, to
        /// listeners. The constructors always subscribe getInstallationData, so the list is never
        /// empty. The wizard's SetArmsAndSensor is added while the wizard window is open.
        /// </summary>
        public WhenInstallationDataChanged InstallationDataChanged;

        /// <summary>
        /// The installation wizard window, created on the first View click. It stays referenced
        /// after it closes, so callers check IsDisposed before using it.
        /// </summary>
        private InstallationWizard iw;

        /// <summary>
        /// Scratch parameter objects for the wizard. getInstallationPara fills them from the text
        /// boxes, so the wizard can show unapplied edits without touching paraLeverArms or
        /// paraSensorMounting.
        /// </summary>
        ParaLeverArms paraLeverArmsIW;
        ParaSensorMounting paraSensorMountingIW;
        ParaGAMS paraGAMS;

        /// <summary>
        /// Status value from the caller. Only the value 1 enables OK and Apply on the first two
        /// tabs; any other value disables them there.
        /// </summary>
        int currStatus;
        /// <summary>
        /// Opens on the tab stored in the designer (index 0). OK and Apply are disabled unless
        /// SNStatus is 1.
        /// </summary>
        public LeverArmsAndMounting(AllSettings inputSettings,int SNStatus)
        {
            InitializeComponent();

            // Compares the culture name exactly, so only "zh-CN" gets the Chinese message. Other
            // Chinese cultures, such as "zh-TW", fall to English.
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                strDataNotValid = strDataNotValidCh;
            else
                strDataNotValid = strDataNotValidEn;

            settingsData = inputSettings;

            paraLeverArms = inputSettings.LeverArmsSettings;
            paraSensorMounting = inputSettings.SensorSettings;
            paraTimeTags = inputSettings.TimeAndAutoStartSettings;
            paraGAMS = inputSettings.GAMSSettings;

            // New, empty scratch objects. They are only filled when getInstallationPara runs,
            // which happens on View or after a valid field edit while the wizard is open.
            paraLeverArmsIW = new ParaLeverArms();
            paraSensorMountingIW = new ParaSensorMounting();

            // Subscribing this empty handler keeps InstallationDataChanged non-null. The later
            // direct invocations and the GetInvocationList call in btnView_Click depend on that.
            InstallationDataChanged += new WhenInstallationDataChanged(getInstallationData);

            // Fills every control from the stored values before the form is shown. Each float is
            // shown with three decimals.
            resetControl(inputSettings.LeverArmsSettings, paraSensorMounting, paraTimeTags);

            // Stored so that tabLeverArmsAndMounting_SelectedIndexChanged can decide on button
            // state later.
            currStatus = SNStatus;
            if (SNStatus != 1)
            {
                btnOk.Enabled = false;
                btnApply.Enabled = false;
            }

        }

        /// <summary>
        /// Same as the two-argument constructor, but it also opens on tabIndex. A tabIndex outside
        /// 0 to 2 is rejected by the TabControl's SelectedIndex setter.
        /// </summary>
        public LeverArmsAndMounting(AllSettings inputSettings, int tabIndex,int SNStatus)
        {
            InitializeComponent();

            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                strDataNotValid = strDataNotValidCh;
            else
                strDataNotValid = strDataNotValidEn;

            settingsData = inputSettings;

            paraLeverArms = inputSettings.LeverArmsSettings;
            paraSensorMounting = inputSettings.SensorSettings;
            paraTimeTags = inputSettings.TimeAndAutoStartSettings;
            paraGAMS = inputSettings.GAMSSettings;

            paraLeverArmsIW = new ParaLeverArms();
            paraSensorMountingIW = new ParaSensorMounting();

            InstallationDataChanged += new WhenInstallationDataChanged(getInstallationData);

            // currStatus has to be set before SelectedIndex. Changing the index raises
            // SelectedIndexChanged, and that handler reads currStatus to enable or disable OK and
            // Apply.
            currStatus = SNStatus;
            // For tab 2, the SelectedIndexChanged handler enables both buttons whatever the
            // status. The SNStatus check below then disables them again when SNStatus is not 1.
            // For index 0 no change event fires, because the index is already 0.
            this.tabLeverArmsAndMounting.SelectedIndex = tabIndex;

            resetControl(inputSettings.LeverArmsSettings, paraSensorMounting, paraTimeTags);

            // Runs last, so it wins over any enabling done by the SelectedIndexChanged handler
            // during this constructor.
            if (SNStatus != 1)
            {
                btnOk.Enabled = false;
                btnApply.Enabled = false;
            }
        }

        /// <summary>
        /// 重新填充界面
        /// </summary>
        /// <param name="pla">ParaLeverArms，杆臂数据</param>
        /// <param name="ps">ParaSensorMounting，传感器安装数据</param>
        /// <param name="ptt">ParaTimeTags，时间标识与自动启动数据</param>
        private void resetControl(ParaLeverArms pla, ParaSensorMounting ps, ParaTimeTags ptt)
        {
            // Each component is formatted with "f3", so it is rounded to three decimals in the
            // current culture. For example, 1.23456 is shown as "1.235". Later parsing reads this
            // rounded text, so Apply stores the rounded value and not the full float.
            txtRefIMUVectorX.Text = pla.RefIMUVector.X.ToString("f3");
            txtRefIMUVectorY.Text = pla.RefIMUVector.Y.ToString("f3");
            txtRefIMUVectorZ.Text = pla.RefIMUVector.Z.ToString("f3");
            txtRefIMUFrameX.Text = pla.RefIMUFrame.X.ToString("f3");
            txtRefIMUFrameY.Text = pla.RefIMUFrame.Y.ToString("f3");
            txtRefIMUFrameZ.Text = pla.RefIMUFrame.Z.ToString("f3");
            txtRefGPS1X.Text = pla.RefGPS1.X.ToString("f3");
            txtRefGPS1Y.Text = pla.RefGPS1.Y.ToString("f3");
            txtRefGPS1Z.Text = pla.RefGPS1.Z.ToString("f3");
            txtRefGPS2X.Text = pla.RefGPS2.X.ToString("f3");
            txtRefGPS2Y.Text = pla.RefGPS2.Y.ToString("f3");
            txtRefGPS2Z.Text = pla.RefGPS2.Z.ToString("f3");
            txtRefCenterX.Text = pla.RefCenter.X.ToString("f3");
            txtRefCenterY.Text = pla.RefCenter.Y.ToString("f3");
            txtRefCenterZ.Text = pla.RefCenter.Z.ToString("f3");

            // The second tab's six vectors come from the sensor-mounting object, filled the same
            // way as the lever arms.
            txtRefAux1X.Text = ps.RefAux1.X.ToString("f3");
            txtRefAux1Y.Text = ps.RefAux1.Y.ToString("f3");
            txtRefAux1Z.Text = ps.RefAux1.Z.ToString("f3");
            txtRefAux2X.Text = ps.RefAux2.X.ToString("f3");
            txtRefAux2Y.Text = ps.RefAux2.Y.ToString("f3");
            txtRefAux2Z.Text = ps.RefAux2.Z.ToString("f3");
            txtRefSensor1VectorX.Text = ps.RefSensor1Vector.X.ToString("f3");
            txtRefSensor1VectorY.Text = ps.RefSensor1Vector.Y.ToString("f3");
            txtRefSensor1VectorZ.Text = ps.RefSensor1Vector.Z.ToString("f3");
            txtRefSensor1FrameX.Text = ps.RefSensor1Frame.X.ToString("f3");
            txtRefSensor1FrameY.Text = ps.RefSensor1Frame.Y.ToString("f3");
            txtRefSensor1FrameZ.Text = ps.RefSensor1Frame.Z.ToString("f3");
            txtRefSensor2VectorX.Text = ps.RefSensor2Vector.X.ToString("f3");
            txtRefSensor2VectorY.Text = ps.RefSensor2Vector.Y.ToString("f3");
            txtRefSensor2VectorZ.Text = ps.RefSensor2Vector.Z.ToString("f3");
            txtRefSensor2FrameX.Text = ps.RefSensor2Frame.X.ToString("f3");
            txtRefSensor2FrameY.Text = ps.RefSensor2Frame.Y.ToString("f3");
            txtRefSensor2FrameZ.Text = ps.RefSensor2Frame.Z.ToString("f3");

            // Time tag 1 has only three radio buttons. A style with no case here, such as
            // UserTime, leaves the designer default (POS) checked.
            TimeTagStyle tag1 = ptt.TimeTag1;
            switch (tag1)
            {
                case TimeTagStyle.POSTime:
                    rdoTimeTag1POS.Checked = true;
                    break;
                case TimeTagStyle.GPSTime:
                    rdoTimeTag1GPS.Checked = true;
                    break;
                case TimeTagStyle.UTCTime:
                    rdoTimeTag1UTC.Checked = true;
                    break;
            }

            // Time tag 2 also offers UserTime. Any other value leaves the designer default (POS)
            // checked.
            TimeTagStyle tag2 = ptt.TimeTag2;
            switch (tag2)
            {
                case TimeTagStyle.POSTime:
                    rdoTimeTag2POS.Checked = true;
                    break;
                case TimeTagStyle.GPSTime:
                    rdoTimeTag2GPS.Checked = true;
                    break;
                case TimeTagStyle.UTCTime:
                    rdoTimeTag2UTC.Checked = true;
                    break;
                case TimeTagStyle.UserTime:
                    rdoTimeTag2User.Checked = true;
                    break;
            }

            // Checking one radio button in a group unchecks its sibling, so only the true case has
            // to be set.
            if (!ptt.EnableAutoStart)
            {
                rdoDisabled.Checked = true;
            }
            else
            {
                rdoEnabled.Checked = true;
            }

            // MotionSD false maps to Static and true maps to Dynamic. Apply reverses this mapping
            // exactly.
            if (!ptt.MotionSD)
            {
                rdoMotionStatic.Checked = true;
            }
            else
            {
                rdoMotionDynamic.Checked = true;
            }
        }

        /// <summary>
        /// Has an empty body. Its only role in the shown code is to be the constant subscriber that
        /// keeps InstallationDataChanged non-null.
        /// </summary>
        private void getInstallationData(ParaLeverArms _paraLeverArms, ParaSensorMounting _paraSensorMounting, ParaGAMS _paraGAMS)
        {
        }

        /// <summary>
        /// Validates one box. If the text does not parse as a float, the box is reset to the last
        /// stored value and a one-second tooltip is shown at its centre. If it parses, the text is
        /// rewritten in "f3" form. For example, "2.5" becomes "2.500". If the wizard is open, the
        /// scratch objects are rebuilt from all boxes and pushed to listeners. The stored parameter
        /// object itself is only changed by Apply.
        /// </summary>
        private void txtRefIMUVectorXDoWith()
        {
            // The initial value is only a default, because TryParse always assigns the out
            // argument.
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefIMUVectorX.Text, out ss))
            {
                // Restores from paraLeverArms, so the box goes back to the last loaded or applied
                // value and not to the text before this edit. For example, with a stored 0.500,
                // typing "abc" brings "0.500" back.
                txtRefIMUVectorX.Text = paraLeverArms.RefIMUVector.X.ToString("f3");
                // Returns before the wizard update, so invalid text never reaches
                // getInstallationPara from this box.
                tipMessage.Show(strDataNotValid, txtRefIMUVectorX, txtRefIMUVectorX.Width / 2, txtRefIMUVectorX.Height / 2, 1000);
                return;
            }
            // Normalises the text so every box holds the same three-decimal form that resetControl
            // produces. Values beyond three decimals are rounded in the box.
            txtRefIMUVectorX.Text = ss.ToString("f3");
            // All three conditions are required. The delegate must exist, a wizard must have been
            // created, and that wizard must not be disposed. Without the IsDisposed check, updates
            // would go to a closed window.
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                // getInstallationPara reads all 33 boxes with Single.Parse, not just this one, so
                // every box must hold parseable text at this point.
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        /// <summary>
        /// Handles Leave for the IMU vector X box; the designer wires this "_1" name.
        /// </summary>
        private void txtRefIMUVectorX_Leave_1(object sender, EventArgs e)
        {
            txtRefIMUVectorXDoWith();
        }

        /// <summary>
        /// Only Enter triggers validation; other keys are ignored. Pressing Enter and then leaving
        /// the box runs the validation twice, and the second run reparses the already formatted
        /// text to the same value.
        /// </summary>
        private void txtRefIMUVectorX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefIMUVectorXDoWith();
            }
        }

        /// <summary>
        /// Y component of the IMU vector, handled the same way as X.
        /// </summary>
        private void txtRefIMUVectorYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefIMUVectorY.Text, out ss))
            {
                // A failed parse restores the stored RefIMUVector.Y.
                txtRefIMUVectorY.Text = paraLeverArms.RefIMUVector.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefIMUVectorY, txtRefIMUVectorY.Width / 2, txtRefIMUVectorY.Height / 2, 1000);
                return;
            }
            // Valid input is rewritten to three decimals before the wizard update.
            txtRefIMUVectorY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        /// <summary>
        /// Leave handler for the Y box.
        /// </summary>
        private void txtRefIMUVectorY_Leave(object sender, EventArgs e)
        {
            txtRefIMUVectorYDoWith();
        }

        /// <summary>
        /// Enter key handler for the Y box.
        /// </summary>
        private void txtRefIMUVectorY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefIMUVectorYDoWith();
            }
        }

        /// <summary>
        /// Z component of the IMU vector, with the same validate, format and notify steps.
        /// </summary>
        private void txtRefIMUVectorZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefIMUVectorZ.Text, out ss))
            {
                // Bad text restores RefIMUVector.Z from the stored lever arms.
                txtRefIMUVectorZ.Text = paraLeverArms.RefIMUVector.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefIMUVectorZ, txtRefIMUVectorZ.Width / 2, txtRefIMUVectorZ.Height / 2, 1000);
                return;
            }
            txtRefIMUVectorZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefIMUVectorZ_Leave(object sender, EventArgs e)
        {
            txtRefIMUVectorZDoWith();
        }

        private void txtRefIMUVectorZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefIMUVectorZDoWith();
            }
        }

        /// <summary>
        /// X component of the IMU frame offset. Bad text restores paraLeverArms.RefIMUFrame.X, and
        /// good text is reformatted and sent to the open wizard.
        /// </summary>
        private void txtRefIMUFrameXDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefIMUFrameX.Text, out ss))
            {
                // The restore value comes from the last applied lever arms, not from the scratch
                // copy.
                txtRefIMUFrameX.Text = paraLeverArms.RefIMUFrame.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefIMUFrameX, txtRefIMUFrameX.Width / 2, txtRefIMUFrameX.Height / 2, 1000);
                return;
            }
            // After this step the box always holds text that Single.Parse accepts.
            txtRefIMUFrameX.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        /// <summary>
        /// Leave handler for the IMU frame X box.
        /// </summary>
        private void txtRefIMUFrameX_Leave(object sender, EventArgs e)
        {
            txtRefIMUFrameXDoWith();
        }

        private void txtRefIMUFrameX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefIMUFrameXDoWith();
            }
        }

        /// <summary>
        /// Y component of the IMU frame, validated like the other boxes.
        /// </summary>
        private void txtRefIMUFrameYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefIMUFrameY.Text, out ss))
            {
                txtRefIMUFrameY.Text = paraLeverArms.RefIMUFrame.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefIMUFrameY, txtRefIMUFrameY.Width / 2, txtRefIMUFrameY.Height / 2, 1000);
                return;
            }
            txtRefIMUFrameY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefIMUFrameY_Leave(object sender, EventArgs e)
        {
            txtRefIMUFrameYDoWith();
        }

        private void txtRefIMUFrameY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefIMUFrameYDoWith();
            }
        }

        /// <summary>
        /// Z component of the IMU frame, validated like the other boxes.
        /// </summary>
        private void txtRefIMUFrameZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefIMUFrameZ.Text, out ss))
            {
                txtRefIMUFrameZ.Text = paraLeverArms.RefIMUFrame.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefIMUFrameZ, txtRefIMUFrameZ.Width / 2, txtRefIMUFrameZ.Height / 2, 1000);
                return;
            }
            txtRefIMUFrameZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefIMUFrameZ_Leave(object sender, EventArgs e)
        {
            txtRefIMUFrameZDoWith();
        }

        private void txtRefIMUFrameZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefIMUFrameZDoWith();
            }
        }

        /// <summary>
        /// X component of the first GPS lever arm. Bad text restores paraLeverArms.RefGPS1.X.
        /// </summary>
        private void txtRefGPS1XDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefGPS1X.Text, out ss))
            {
                // The value stored in paraLeverArms is the fallback for this box.
                txtRefGPS1X.Text = paraLeverArms.RefGPS1.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefGPS1X, txtRefGPS1X.Width / 2, txtRefGPS1X.Height / 2, 1000);
                return;
            }
            // Reformats the accepted value before the scratch objects are rebuilt from the boxes.
            txtRefGPS1X.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        /// <summary>
        /// Leave handler for the GPS1 X box.
        /// </summary>
        private void txtRefGPS1X_Leave(object sender, EventArgs e)
        {
            txtRefGPS1XDoWith();
        }

        private void txtRefGPS1X_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefGPS1XDoWith();
            }
        }

        /// <summary>
        /// Y component of the first GPS lever arm.
        /// </summary>
        private void txtRefGPS1YDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefGPS1Y.Text, out ss))
            {
                txtRefGPS1Y.Text = paraLeverArms.RefGPS1.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefGPS1Y, txtRefGPS1Y.Width / 2, txtRefGPS1Y.Height / 2, 1000);
                return;
            }
            txtRefGPS1Y.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefGPS1Y_Leave(object sender, EventArgs e)
        {
            txtRefGPS1YDoWith();
        }

        private void txtRefGPS1Y_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefGPS1YDoWith();
            }
        }

        /// <summary>
        /// Z component of the first GPS lever arm.
        /// </summary>
        private void txtRefGPS1ZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefGPS1Z.Text, out ss))
            {
                txtRefGPS1Z.Text = paraLeverArms.RefGPS1.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefGPS1Z, txtRefGPS1Z.Width / 2, txtRefGPS1Z.Height / 2, 1000);
                return;
            }
            txtRefGPS1Z.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefGPS1Z_Leave(object sender, EventArgs e)
        {
            txtRefGPS1ZDoWith();
        }

        private void txtRefGPS1Z_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefGPS1ZDoWith();
            }
        }

        /// <summary>
        /// X component of the second GPS lever arm. Bad text restores paraLeverArms.RefGPS2.X.
        /// </summary>
        private void txtRefGPS2XDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefGPS2X.Text, out ss))
            {
                txtRefGPS2X.Text = paraLeverArms.RefGPS2.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefGPS2X, txtRefGPS2X.Width / 2, txtRefGPS2X.Height / 2, 1000);
                return;
            }
            txtRefGPS2X.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefGPS2X_Leave(object sender, EventArgs e)
        {
            txtRefGPS2XDoWith();
        }

        private void txtRefGPS2X_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefGPS2XDoWith();
            }
        }

        /// <summary>
        /// Y component of the second GPS lever arm.
        /// </summary>
        private void txtRefGPS2YDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefGPS2Y.Text, out ss))
            {
                txtRefGPS2Y.Text = paraLeverArms.RefGPS2.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefGPS2Y, txtRefGPS2Y.Width / 2, txtRefGPS2Y.Height / 2, 1000);
                return;
            }
            txtRefGPS2Y.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefGPS2Y_Leave(object sender, EventArgs e)
        {
            txtRefGPS2YDoWith();
        }

        private void txtRefGPS2Y_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefGPS2YDoWith();
            }
        }

        /// <summary>
        /// Z component of the second GPS lever arm.
        /// </summary>
        private void txtRefGPS2ZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefGPS2Z.Text, out ss))
            {
                txtRefGPS2Z.Text = paraLeverArms.RefGPS2.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefGPS2Z, txtRefGPS2Z.Width / 2, txtRefGPS2Z.Height / 2, 1000);
                return;
            }
            txtRefGPS2Z.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefGPS2Z_Leave(object sender, EventArgs e)
        {
            txtRefGPS2ZDoWith();
        }

        private void txtRefGPS2Z_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefGPS2ZDoWith();
            }
        }

        /// <summary>
        /// X component of the RefCenter vector on the first tab. Bad text restores
        /// paraLeverArms.RefCenter.X.
        /// </summary>
        private void txtRefCenterXDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefCenterX.Text, out ss))
            {
                txtRefCenterX.Text = paraLeverArms.RefCenter.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefCenterX, txtRefCenterX.Width / 2, txtRefCenterX.Height / 2, 1000);
                return;
            }
            txtRefCenterX.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefCenterX_Leave(object sender, EventArgs e)
        {
            txtRefCenterXDoWith();
        }

        private void txtRefCenterX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefCenterXDoWith();
            }
        }

        /// <summary>
        /// Y component of the RefCenter vector.
        /// </summary>
        private void txtRefCenterYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefCenterY.Text, out ss))
            {
                txtRefCenterY.Text = paraLeverArms.RefCenter.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefCenterY, txtRefCenterY.Width / 2, txtRefCenterY.Height / 2, 1000);
                return;
            }
            txtRefCenterY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefCenterY_Leave(object sender, EventArgs e)
        {
            txtRefCenterYDoWith();
        }

        private void txtRefCenterY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefCenterYDoWith();
            }
        }

        /// <summary>
        /// Z component of the RefCenter vector, the last box of the lever-arm tab.
        /// </summary>
        private void txtRefCenterZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefCenterZ.Text, out ss))
            {
                txtRefCenterZ.Text = paraLeverArms.RefCenter.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefCenterZ, txtRefCenterZ.Width / 2, txtRefCenterZ.Height / 2, 1000);
                return;
            }
            txtRefCenterZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefCenterZ_Leave(object sender, EventArgs e)
        {
            txtRefCenterZDoWith();
        }

        private void txtRefCenterZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefCenterZDoWith();
            }
        }

        /// <summary>
        /// X component of the first auxiliary vector on the mounting tab. The restore source here
        /// is paraSensorMounting, not paraLeverArms.
        /// </summary>
        private void txtRefAux1XDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefAux1X.Text, out ss))
            {
                // Restores from the stored sensor-mounting object, which Apply on the second tab
                // replaces.
                txtRefAux1X.Text = paraSensorMounting.RefAux1.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefAux1X, txtRefAux1X.Width / 2, txtRefAux1X.Height / 2, 1000);
                return;
            }
            // The reformatted text also feeds the wizard's sensor-mounting scratch copy.
            txtRefAux1X.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        /// <summary>
        /// Leave handler for the Aux1 X box.
        /// </summary>
        private void txtRefAux1X_Leave(object sender, EventArgs e)
        {
            txtRefAux1XDoWith();
        }

        private void txtRefAux1X_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefAux1XDoWith();
            }
        }

        /// <summary>
        /// Y component of the first auxiliary vector.
        /// </summary>
        private void txtRefAux1YDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefAux1Y.Text, out ss))
            {
                txtRefAux1Y.Text = paraSensorMounting.RefAux1.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefAux1Y, txtRefAux1Y.Width / 2, txtRefAux1Y.Height / 2, 1000);
                return;
            }
            txtRefAux1Y.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefAux1Y_Leave(object sender, EventArgs e)
        {
            txtRefAux1YDoWith();
        }

        private void txtRefAux1Y_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefAux1YDoWith();
            }
        }

        /// <summary>
        /// Z component of the first auxiliary vector.
        /// </summary>
        private void txtRefAux1ZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefAux1Z.Text, out ss))
            {
                txtRefAux1Z.Text = paraSensorMounting.RefAux1.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefAux1Z, txtRefAux1Z.Width / 2, txtRefAux1Z.Height / 2, 1000);
                return;
            }
            txtRefAux1Z.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefAux1Z_Leave(object sender, EventArgs e)
        {
            txtRefAux1ZDoWith();
        }

        private void txtRefAux1Z_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefAux1ZDoWith();
            }
        }

        /// <summary>
        /// X component of the second auxiliary vector. Bad text restores
        /// paraSensorMounting.RefAux2.X.
        /// </summary>
        private void txtRefAux2XDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefAux2X.Text, out ss))
            {
                txtRefAux2X.Text = paraSensorMounting.RefAux2.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefAux2X, txtRefAux2X.Width / 2, txtRefAux2X.Height / 2, 1000);
                return;
            }
            txtRefAux2X.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefAux2X_Leave(object sender, EventArgs e)
        {
            txtRefAux2XDoWith();
        }

        private void txtRefAux2X_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefAux2XDoWith();
            }
        }

        /// <summary>
        /// Y component of the second auxiliary vector.
        /// </summary>
        private void txtRefAux2YDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefAux2Y.Text, out ss))
            {
                txtRefAux2Y.Text = paraSensorMounting.RefAux2.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefAux2Y, txtRefAux2Y.Width / 2, txtRefAux2Y.Height / 2, 1000);
                return;
            }
            txtRefAux2Y.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefAux2Y_Leave(object sender, EventArgs e)
        {
            txtRefAux2YDoWith();
        }

        private void txtRefAux2Y_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefAux2YDoWith();
            }
        }

        /// <summary>
        /// Z component of the second auxiliary vector.
        /// </summary>
        private void txtRefAux2ZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefAux2Z.Text, out ss))
            {
                txtRefAux2Z.Text = paraSensorMounting.RefAux2.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefAux2Z, txtRefAux2Z.Width / 2, txtRefAux2Z.Height / 2, 1000);
                return;
            }
            txtRefAux2Z.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefAux2Z_Leave(object sender, EventArgs e)
        {
            txtRefAux2ZDoWith();
        }

        private void txtRefAux2Z_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefAux2ZDoWith();
            }
        }

        /// <summary>
        /// X component of the sensor 1 vector. Bad text restores
        /// paraSensorMounting.RefSensor1Vector.X.
        /// </summary>
        private void txtRefSensor1VectorXDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor1VectorX.Text, out ss))
            {
                txtRefSensor1VectorX.Text = paraSensorMounting.RefSensor1Vector.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor1VectorX, txtRefSensor1VectorX.Width / 2, txtRefSensor1VectorX.Height / 2, 1000);
                return;
            }
            txtRefSensor1VectorX.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefSensor1VectorX_Leave(object sender, EventArgs e)
        {
            txtRefSensor1VectorXDoWith();
        }

        private void txtRefSensor1VectorX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor1VectorXDoWith();
            }
        }

        /// <summary>
        /// Y component of the sensor 1 vector.
        /// </summary>
        private void txtRefSensor1VectorYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor1VectorY.Text, out ss))
            {
                txtRefSensor1VectorY.Text = paraSensorMounting.RefSensor1Vector.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor1VectorY, txtRefSensor1VectorY.Width / 2, txtRefSensor1VectorY.Height / 2, 1000);
                return;
            }
            txtRefSensor1VectorY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor1VectorY_Leave(object sender, EventArgs e)
        {
            txtRefSensor1VectorYDoWith();
        }

        private void txtRefSensor1VectorY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor1VectorYDoWith();
            }
        }

        /// <summary>
        /// Z component of the sensor 1 vector.
        /// </summary>
        private void txtRefSensor1VectorZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor1VectorZ.Text, out ss))
            {
                txtRefSensor1VectorZ.Text = paraSensorMounting.RefSensor1Vector.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor1VectorZ, txtRefSensor1VectorZ.Width / 2, txtRefSensor1VectorZ.Height / 2, 1000);
                return;
            }
            txtRefSensor1VectorZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor1VectorZ_Leave(object sender, EventArgs e)
        {
            txtRefSensor1VectorZDoWith();
        }

        private void txtRefSensor1VectorZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor1VectorZDoWith();
            }
        }

        /// <summary>
        /// X component of the sensor 1 frame. Bad text restores
        /// paraSensorMounting.RefSensor1Frame.X.
        /// </summary>
        private void txtRefSensor1FrameXDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor1FrameX.Text, out ss))
            {
                txtRefSensor1FrameX.Text = paraSensorMounting.RefSensor1Frame.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor1FrameX, txtRefSensor1FrameX.Width / 2, txtRefSensor1FrameX.Height / 2, 1000);
                return;
            }
            txtRefSensor1FrameX.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefSensor1FrameX_Leave(object sender, EventArgs e)
        {
            txtRefSensor1FrameXDoWith();
        }

        private void txtRefSensor1FrameX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor1FrameXDoWith();
            }
        }

        /// <summary>
        /// Y component of the sensor 1 frame.
        /// </summary>
        private void txtRefSensor1FrameYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor1FrameY.Text, out ss))
            {
                txtRefSensor1FrameY.Text = paraSensorMounting.RefSensor1Frame.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor1FrameY, txtRefSensor1FrameY.Width / 2, txtRefSensor1FrameY.Height / 2, 1000);
                return;
            }
            txtRefSensor1FrameY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor1FrameY_Leave(object sender, EventArgs e)
        {
            txtRefSensor1FrameYDoWith();
        }

        private void txtRefSensor1FrameY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor1FrameYDoWith();
            }
        }

        /// <summary>
        /// Z component of the sensor 1 frame.
        /// </summary>
        private void txtRefSensor1FrameZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor1FrameZ.Text, out ss))
            {
                txtRefSensor1FrameZ.Text = paraSensorMounting.RefSensor1Frame.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor1FrameZ, txtRefSensor1FrameZ.Width / 2, txtRefSensor1FrameZ.Height / 2, 1000);
                return;
            }
            txtRefSensor1FrameZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor1FrameZ_Leave(object sender, EventArgs e)
        {
            txtRefSensor1FrameZDoWith();
        }

        private void txtRefSensor1FrameZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor1FrameZDoWith();
            }
        }

        /// <summary>
        /// X component of the sensor 2 vector. Bad text restores
        /// paraSensorMounting.RefSensor2Vector.X.
        /// </summary>
        private void txtRefSensor2VectorXDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor2VectorX.Text, out ss))
            {
                txtRefSensor2VectorX.Text = paraSensorMounting.RefSensor2Vector.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor2VectorX, txtRefSensor2VectorX.Width / 2, txtRefSensor2VectorX.Height / 2, 1000);
                return;
            }
            txtRefSensor2VectorX.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefSensor2VectorX_Leave(object sender, EventArgs e)
        {
            txtRefSensor2VectorXDoWith();
        }

        private void txtRefSensor2VectorX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor2VectorXDoWith();
            }
        }

        /// <summary>
        /// Y component of the sensor 2 vector.
        /// </summary>
        private void txtRefSensor2VectorYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor2VectorY.Text, out ss))
            {
                txtRefSensor2VectorY.Text = paraSensorMounting.RefSensor2Vector.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor2VectorY, txtRefSensor2VectorY.Width / 2, txtRefSensor2VectorY.Height / 2, 1000);
                return;
            }
            txtRefSensor2VectorY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor2VectorY_Leave(object sender, EventArgs e)
        {
            txtRefSensor2VectorYDoWith();
        }

        private void txtRefSensor2VectorY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor2VectorYDoWith();
            }
        }

        /// <summary>
        /// Z component of the sensor 2 vector.
        /// </summary>
        private void txtRefSensor2VectorZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor2VectorZ.Text, out ss))
            {
                txtRefSensor2VectorZ.Text = paraSensorMounting.RefSensor2Vector.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor2VectorZ, txtRefSensor2VectorZ.Width / 2, txtRefSensor2VectorZ.Height / 2, 1000);
                return;
            }
            txtRefSensor2VectorZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor2VectorZ_Leave(object sender, EventArgs e)
        {
            txtRefSensor2VectorZDoWith();
        }

        private void txtRefSensor2VectorZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor2VectorZDoWith();
            }
        }

        /// <summary>
        /// X component of the sensor 2 frame. Bad text restores
        /// paraSensorMounting.RefSensor2Frame.X.
        /// </summary>
        private void txtRefSensor2FrameXDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor2FrameX.Text, out ss))
            {
                txtRefSensor2FrameX.Text = paraSensorMounting.RefSensor2Frame.X.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor2FrameX, txtRefSensor2FrameX.Width / 2, txtRefSensor2FrameX.Height / 2, 1000);
                return;
            }
            txtRefSensor2FrameX.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }

        private void txtRefSensor2FrameX_Leave(object sender, EventArgs e)
        {
            txtRefSensor2FrameXDoWith();
        }

        private void txtRefSensor2FrameX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor2FrameXDoWith();
            }
        }

        /// <summary>
        /// Y component of the sensor 2 frame.
        /// </summary>
        private void txtRefSensor2FrameYDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor2FrameY.Text, out ss))
            {
                txtRefSensor2FrameY.Text = paraSensorMounting.RefSensor2Frame.Y.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor2FrameY, txtRefSensor2FrameY.Width / 2, txtRefSensor2FrameY.Height / 2, 1000);
                return;
            }
            txtRefSensor2FrameY.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor2FrameY_Leave(object sender, EventArgs e)
        {
            txtRefSensor2FrameYDoWith();
        }

        private void txtRefSensor2FrameY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor2FrameYDoWith();
            }
        }

        /// <summary>
        /// Z component of the sensor 2 frame, the last validated box.
        /// </summary>
        private void txtRefSensor2FrameZDoWith()
        {
            Single ss = 0.0f;
            if (!Single.TryParse(txtRefSensor2FrameZ.Text, out ss))
            {
                txtRefSensor2FrameZ.Text = paraSensorMounting.RefSensor2Frame.Z.ToString("f3");
                tipMessage.Show(strDataNotValid, txtRefSensor2FrameZ, txtRefSensor2FrameZ.Width / 2, txtRefSensor2FrameZ.Height / 2, 1000);
                return;
            }
            txtRefSensor2FrameZ.Text = ss.ToString("f3");
            if (InstallationDataChanged != null && iw != null && iw.IsDisposed == false)
            {
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);
            }
        }
        private void txtRefSensor2FrameZ_Leave(object sender, EventArgs e)
        {
            txtRefSensor2FrameZDoWith();
        }

        private void txtRefSensor2FrameZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtRefSensor2FrameZDoWith();
            }
        }

        /// <summary>
        /// Puts the caret in the first lever-arm box when the form loads, whichever tab was
        /// selected in the constructor.
        /// </summary>
        private void LeverArmsAndMounting_Load(object sender, EventArgs e)
        {
            this.txtRefIMUVectorX.Focus();
        }

        /// <summary>
        /// Sets OK and Apply for the newly selected tab and moves focus to that tab's first box.
        /// The first two tabs follow currStatus, so they are enabled only when it is 1. The
        /// time-tag tab has no status check.
        /// </summary>
        private void tabLeverArmsAndMounting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabLeverArmsAndMounting.SelectedIndex == 0)
            {
                if (currStatus != 1)
                {
                    btnOk.Enabled = false;
                    btnApply.Enabled = false;
                }
                else
                {
                    btnOk.Enabled = true;
                    btnApply.Enabled = true;
                }

                // Focusing the box here, rather than relying on tab order, puts the caret in the
                // IMU vector X box whenever the first tab is reselected.
                this.txtRefIMUVectorX.Focus();
            }
            else if (tabLeverArmsAndMounting.SelectedIndex == 1)
            {
                if (currStatus != 1)
                {
                    btnOk.Enabled = false;
                    btnApply.Enabled = false;
                }
                else
                {
                    btnOk.Enabled = true;
                    btnApply.Enabled = true;
                }
                // Mounting tab: the caret goes to the Aux1 X box.
                this.txtRefAux1X.Focus();
            }
            else if (tabLeverArmsAndMounting.SelectedIndex == 2)
            {
                // Enables both buttons on the time-tag tab even when currStatus is not 1. It sets
                // no focus, so focus stays where the TabControl puts it.
                btnOk.Enabled = true;
                btnApply.Enabled = true;
            }
        }

        /// <summary>
        /// Copies all 33 lever-arm and mounting boxes into the two given objects. The ref
        /// parameters hide the fields of the same names, so callers decide which objects are
        /// written, and only the scratch pair is passed. Single.Parse throws FormatException if any
        /// box holds unparseable text. The exception is not caught here.
        /// </summary>
        private void getInstallationPara(ref ParaLeverArms paraLeverArms, ref ParaSensorMounting paraSensorMounting)
        {
            // Each property gets a newly built Vector3 rather than having its components edited,
            // so objects that earlier read the old vector still hold the old value.
            paraLeverArms.RefIMUVector = new Vector3(Single.Parse(txtRefIMUVectorX.Text), Single.Parse(txtRefIMUVectorY.Text), Single.Parse(txtRefIMUVectorZ.Text));
            paraLeverArms.RefIMUFrame = new Vector3(Single.Parse(txtRefIMUFrameX.Text), Single.Parse(txtRefIMUFrameY.Text), Single.Parse(txtRefIMUFrameZ.Text));
            paraLeverArms.RefGPS1 = new Vector3(Single.Parse(txtRefGPS1X.Text), Single.Parse(txtRefGPS1Y.Text), Single.Parse(txtRefGPS1Z.Text));
            paraLeverArms.RefGPS2 = new Vector3(Single.Parse(txtRefGPS2X.Text), Single.Parse(txtRefGPS2Y.Text), Single.Parse(txtRefGPS2Z.Text));
            paraLeverArms.RefCenter = new Vector3(Single.Parse(txtRefCenterX.Text), Single.Parse(txtRefCenterY.Text), Single.Parse(txtRefCenterZ.Text));
            paraSensorMounting.RefAux1 = new Vector3(Single.Parse(txtRefAux1X.Text), Single.Parse(txtRefAux1Y.Text), Single.Parse(txtRefAux1Z.Text));
            paraSensorMounting.RefAux2 = new Vector3(Single.Parse(txtRefAux2X.Text), Single.Parse(txtRefAux2Y.Text), Single.Parse(txtRefAux2Z.Text));
            paraSensorMounting.RefSensor1Vector = new Vector3(Single.Parse(txtRefSensor1VectorX.Text), Single.Parse(txtRefSensor1VectorY.Text), Single.Parse(txtRefSensor1VectorZ.Text));
            paraSensorMounting.RefSensor1Frame = new Vector3(Single.Parse(txtRefSensor1FrameX.Text), Single.Parse(txtRefSensor1FrameY.Text), Single.Parse(txtRefSensor1FrameZ.Text));
            paraSensorMounting.RefSensor2Vector = new Vector3(Single.Parse(txtRefSensor2VectorX.Text), Single.Parse(txtRefSensor2VectorY.Text), Single.Parse(txtRefSensor2VectorZ.Text));
            paraSensorMounting.RefSensor2Frame = new Vector3(Single.Parse(txtRefSensor2FrameX.Text), Single.Parse(txtRefSensor2FrameY.Text), Single.Parse(txtRefSensor2FrameZ.Text));
        }

        /// <summary>
        /// Applies only the group on the selected tab. It snapshots the current object with Clone,
        /// builds a new one from the controls, stores it in settingsData, and calls that tab's
        /// delegate. A thrown exception puts the snapshot back into the field and shows the error
        /// box. Unapplied edits on the other tabs remain only in their controls.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (tabLeverArmsAndMounting.SelectedIndex == 0)
            {
                // Snapshot for rollback. The cast with "as" gives null if Clone returns another
                // type, and the catch would then restore null.
                ParaLeverArms tmpPla = paraLeverArms.Clone() as ParaLeverArms;
                try
                {
                    //应用到缓存中的，处理后发送出去
                    paraLeverArms = new ParaLeverArms();

                    // Parsed left to right. The first bad box throws, so
                    // settingsData.LeverArmsSettings is not assigned and the catch restores the
                    // field.
                    paraLeverArms.RefIMUVector = new Vector3(Single.Parse(txtRefIMUVectorX.Text), Single.Parse(txtRefIMUVectorY.Text), Single.Parse(txtRefIMUVectorZ.Text));
                    paraLeverArms.RefIMUFrame = new Vector3(Single.Parse(txtRefIMUFrameX.Text), Single.Parse(txtRefIMUFrameY.Text), Single.Parse(txtRefIMUFrameZ.Text));
                    paraLeverArms.RefGPS1 = new Vector3(Single.Parse(txtRefGPS1X.Text), Single.Parse(txtRefGPS1Y.Text), Single.Parse(txtRefGPS1Z.Text));
                    paraLeverArms.RefGPS2 = new Vector3(Single.Parse(txtRefGPS2X.Text), Single.Parse(txtRefGPS2Y.Text), Single.Parse(txtRefGPS2Z.Text));
                    paraLeverArms.RefCenter = new Vector3(Single.Parse(txtRefCenterX.Text), Single.Parse(txtRefCenterY.Text), Single.Parse(txtRefCenterZ.Text));

                    // This assignment is reached only after all fifteen parses succeed. It makes
                    // the caller's AllSettings refer to the new lever-arm object.
                    settingsData.LeverArmsSettings = paraLeverArms;
                    // The delegate's bool result picks the tooltip, and 3 is the code for this
                    // tab. If the delegate throws, settingsData already holds the new object while
                    // the catch restores only the field.
                    if (LeverArmsSettingsChanged(settingsData, 3))
                        showTip(true);
                    else
                        showTip(false);
                }
                catch
                {
                    // Rollback restores the field from the snapshot; settingsData is not touched
                    // here.
                    paraLeverArms = tmpPla;
                    showError();
                }
            }
            else if (tabLeverArmsAndMounting.SelectedIndex == 1)
            {
                // Snapshot of the sensor-mounting object, used for rollback in the same way as on
                // the lever-arm tab.
                ParaSensorMounting tmpPsm = paraSensorMounting.Clone() as ParaSensorMounting;
                try
                {
                    // A new object is built so the previous one, which may still be shared through
                    // settingsData, stays unchanged.
                    paraSensorMounting = new ParaSensorMounting();
                    paraSensorMounting.RefAux1 = new Vector3(Single.Parse(txtRefAux1X.Text), Single.Parse(txtRefAux1Y.Text), Single.Parse(txtRefAux1Z.Text));
                    paraSensorMounting.RefAux2 = new Vector3(Single.Parse(txtRefAux2X.Text), Single.Parse(txtRefAux2Y.Text), Single.Parse(txtRefAux2Z.Text));
                    paraSensorMounting.RefSensor1Vector = new Vector3(Single.Parse(txtRefSensor1VectorX.Text), Single.Parse(txtRefSensor1VectorY.Text), Single.Parse(txtRefSensor1VectorZ.Text));
                    paraSensorMounting.RefSensor1Frame = new Vector3(Single.Parse(txtRefSensor1FrameX.Text), Single.Parse(txtRefSensor1FrameY.Text), Single.Parse(txtRefSensor1FrameZ.Text));
                    paraSensorMounting.RefSensor2Vector = new Vector3(Single.Parse(txtRefSensor2VectorX.Text), Single.Parse(txtRefSensor2VectorY.Text), Single.Parse(txtRefSensor2VectorZ.Text));
                    paraSensorMounting.RefSensor2Frame = new Vector3(Single.Parse(txtRefSensor2FrameX.Text), Single.Parse(txtRefSensor2FrameY.Text), Single.Parse(txtRefSensor2FrameZ.Text));

                    // Reached only when all eighteen mounting values parse.
                    settingsData.SensorSettings = paraSensorMounting;
                    // Code 4 marks the mounting tab for the delegate.
                    if (SenorMountingMouSettingsChanged(settingsData,4))
                        showTip(true);
                    else
                        showTip(false);
                }
                catch
                {
                    // Rollback restores the field only; a failed parse never reached the
                    // settingsData assignment.
                    paraSensorMounting = tmpPsm;
                    showError();
                }
            }
            else if (tabLeverArmsAndMounting.SelectedIndex == 2)
            {
                // Snapshot of the time-tag settings, used for rollback.
                ParaTimeTags tmpPtt = paraTimeTags.Clone() as ParaTimeTags;
                try
                {
                    paraTimeTags = new ParaTimeTags();
                    // POS wins first, then GPS, and anything else gives UTC. With POS and GPS both
                    // unchecked, the result is UTCTime.
                    paraTimeTags.TimeTag1 = rdoTimeTag1POS.Checked ? TimeTagStyle.POSTime : (rdoTimeTag1GPS.Checked ? TimeTagStyle.GPSTime : TimeTagStyle.UTCTime);
                    // If none of the four radio buttons is checked, TimeTag2 keeps the value given
                    // by the ParaTimeTags constructor.
                    if (rdoTimeTag2POS.Checked)
                        paraTimeTags.TimeTag2 = TimeTagStyle.POSTime;
                    else if (rdoTimeTag2GPS.Checked)
                        paraTimeTags.TimeTag2 = TimeTagStyle.GPSTime;
                    else if (rdoTimeTag2UTC.Checked)
                        paraTimeTags.TimeTag2 = TimeTagStyle.UTCTime;
                    else if (rdoTimeTag2User.Checked)
                        paraTimeTags.TimeTag2 = TimeTagStyle.UserTime;

                    // Auto start counts as enabled unless Disabled is checked.
                    paraTimeTags.EnableAutoStart = !rdoDisabled.Checked;

                    // Dynamic motion is recorded unless Static is checked. This matches the
                    // mapping in resetControl.
                    paraTimeTags.MotionSD = !rdoMotionStatic.Checked;

                    settingsData.TimeAndAutoStartSettings = paraTimeTags;
                    // Code 5 marks the time-tag tab for the delegate.
                    if (TimeTagsSettingsChanged(settingsData, 5))
                        showTip(true);
                    else
                        showTip(false);
                }
                catch
                {
                    // Rollback restores the time-tag field if building or sending fails.
                    paraTimeTags = tmpPtt;
                    showError();
                }
            }
        }

        /// <summary>
        /// Shows a localised 1.5-second tooltip at the centre of the Apply button. The same
        /// placement is used when OK triggers Apply.
        /// </summary>
        private void showTip(bool isSendSuccess)
        {
            if (isSendSuccess)
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    toolTip.Show("配置成功", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                else
                    toolTip.Show("Configuration Success", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
            }
            else
            {
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    toolTip.Show("配置失败", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
                else
                    toolTip.Show("Configuration Failure", this.btnApply, this.btnApply.Width / 2, this.btnApply.Height / 2, 1500);
            }
        }

        /// <summary>
        /// Shows a modal CryMsgBox with a localised message and title. The final argument, 1, is
        /// passed through unchanged.
        /// </summary>
        private void showError()
        {
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
            {
                bravaDor.Inner_Window.View.CryMsgBox cry = new bravaDor.Inner_Window.View.CryMsgBox("数据装载失败", "提示信息", 1);
                cry.ShowDialog();
            }
            else
            {
                bravaDor.Inner_Window.View.CryMsgBox cry = new bravaDor.Inner_Window.View.CryMsgBox("Data loading failed", "Tips", 1);
                cry.ShowDialog();
            }
        }

        /// <summary>
        /// Closes without applying; FormClosed then also closes the wizard.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the Apply logic for the selected tab only, then closes. The close happens whether
        /// the apply succeeded or failed, after any error box has been dismissed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            btnApply_Click(sender, e);
            this.Close();
        }
        /// <summary>
        /// Opens the installation wizard on scratch copies of the current box values, or brings it
        /// forward if it is already open. Exceptions raised anywhere in this block are caught with
        /// nothing shown.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the open window instead of creating a second wizard.
                if (iw != null && iw.IsDisposed == false)
                {
                    iw.Activate();
                    return;
                }

                // Builds the scratch objects from the boxes. If any box holds unparseable text,
                // the parse throws, the empty catch ends the method, and no wizard opens.
                getInstallationPara(ref paraLeverArmsIW, ref paraSensorMountingIW);

                // The wizard receives the scratch objects, not the stored parameters. Later
                // validated edits update it through InstallationDataChanged.
                iw = new InstallationWizard(paraLeverArmsIW, paraSensorMountingIW);
                // When the wizard raises CloseForm, eventOff takes its handler off
                // InstallationDataChanged.
                iw.CloseForm += eventOff;
                // Delegate equality compares both target and method, so this newly made delegate
                // matches one already subscribed for the same wizard. The check stops double
                // subscription. The constant getInstallationData subscriber keeps
                // GetInvocationList from being called on null.
                if (!InstallationDataChanged.GetInvocationList().Contains(new WhenInstallationDataChanged(iw.SetArmsAndSensor)))
                    InstallationDataChanged += new WhenInstallationDataChanged(iw.SetArmsAndSensor);

                // Pushes the current values once before showing the window, so the wizard starts
                // in sync.
                InstallationDataChanged(paraLeverArmsIW, paraSensorMountingIW, paraGAMS);

                // Modeless Show, so the user can keep editing here while the wizard stays open.
                iw.Show();

            }
            catch { }
        }

        /// <summary>
        /// Removes the current wizard's handler, matched by delegate equality on iw and
        /// SetArmsAndSensor. The index argument is not used. iw keeps its reference, and later
        /// checks rely on IsDisposed.
        /// </summary>
        private void eventOff(int index)
        {
            if (iw != null)
            {
                InstallationDataChanged -= new WhenInstallationDataChanged(iw.SetArmsAndSensor);
            }
        }

        /// <summary>
        /// Closes the wizard together with this form.
        /// </summary>
        private void LeverArmsAndMounting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (iw != null)
            {
                iw.Close();
            }
        }
    }
}
