/*
 * Handles the events of a five-port serial settings form whose controls are found by composed
 * names such as "cboCOM" + port number + suffix. Output-style choices show the NMEA or binary
 * group boxes. Sentence, baud and update-rate changes run one shared load check: it sums the
 * bytenums entries of the checked NMEA sentences, multiplies by the rate from hzs and by 10, and
 * clears all six sentence boxes when the result exceeds half the rate from bauds. Apply rebuilds
 * listParaSerial for all five ports from the controls, hands settingsData to
 * SerialSettingsChanged, and restores a cloned backup on failure or exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ParamSets;
using bravaDor.Inner_Window.View;
using System.Threading;
namespace bravaDor.Inner_Window.Settings
{
    public partial class InputOutputPorts : Form
    {
        /// <summary>
        /// Validates only the port on the selected tab, then rebuilds and submits the settings of
        /// all five ports. A failed load check returns before anything is rebuilt, so the stored
        /// settings stay unchanged but that port's sentence boxes are cleared.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)  // 所有串口通用设置
        {
            // Example: the third tab has SelectedIndex 2, so endIndex is 3 and lookups target
            // names like "cboCOM3OutputStyle". Every control name carries a single port digit.
            int endIndex = this.tabCOM.SelectedIndex + 1;  // 得到当前串口通道:在list中的下标位置(0~4 --> 1~5) 


            // Output-style index 1 shows the NMEA sentences and the sign group, and index 2 shows
            // only the binary group. Any other index, including -1 when nothing is selected, hides
            // all three. OutputSelect_SelectedIndexChanged applies the same visibility rule.
            if ((this.Controls.Find("cboCOM" + endIndex + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)
            {
                (this.Controls.Find("grpCOM" + endIndex + "NMEAOutput", true)[0] as GroupBox).Visible = true;
                (this.Controls.Find("grpCOM" + endIndex + "BinaryOutput", true)[0] as GroupBox).Visible = false;
                (this.Controls.Find("grpCOM" + endIndex + "OutputSign", true)[0] as GroupBox).Visible = true;
            }
            else if ((this.Controls.Find("cboCOM" + endIndex + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 2)
            {
                (this.Controls.Find("grpCOM" + endIndex + "NMEAOutput", true)[0] as GroupBox).Visible = false;
                (this.Controls.Find("grpCOM" + endIndex + "BinaryOutput", true)[0] as GroupBox).Visible = true;
                (this.Controls.Find("grpCOM" + endIndex + "OutputSign", true)[0] as GroupBox).Visible = false;
            }
            else
            {
                (this.Controls.Find("grpCOM" + endIndex + "NMEAOutput", true)[0] as GroupBox).Visible = false;
                (this.Controls.Find("grpCOM" + endIndex + "BinaryOutput", true)[0] as GroupBox).Visible = false;
                (this.Controls.Find("grpCOM" + endIndex + "OutputSign", true)[0] as GroupBox).Visible = false;
            }


            // The load check runs only for NMEA output (index 1). Binary selections are never
            // size-checked here.
            if ((this.Controls.Find("cboCOM" + endIndex + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)
            {
                //判读静态变量允许发送的最大字节
                int totalbytenum = 0;
                // Each checked sentence adds its bytenums entry in the fixed order GGA, HDT, GSV,
                // RMC, ZDA, VTG. The other three load checks use the same order, so bytenums must
                // follow it.
                if ((this.Controls.Find("chkCOM" + endIndex + "GGA", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[0];
                }
                if ((this.Controls.Find("chkCOM" + endIndex + "HDT", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[1];
                }
                if ((this.Controls.Find("chkCOM" + endIndex + "GSV", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[2];
                }
                if ((this.Controls.Find("chkCOM" + endIndex + "RMC", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[3];
                }
                if ((this.Controls.Find("chkCOM" + endIndex + "ZDA", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[4];
                }
                if ((this.Controls.Find("chkCOM" + endIndex + "VTG", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[5];
                }
                // The update combo's index maps directly into hzs. The baud combo's index is
                // shifted by 2 into bauds, the same offset used when BaudRateRange is stored
                // below.
                int selThz = hzs[(this.Controls.Find("cboCOM" + endIndex + "OutputUpdate", true)[0] as ComboBox).SelectedIndex];//得到对应的hz值
                int selBaud = bauds[(this.Controls.Find("cboCOM" + endIndex + "BaudRate", true)[0] as ComboBox).SelectedIndex + 2]; //得到对应的波特率值
                // Worked example with assumed table values: sentences of 80 and 60 bytes at 5 Hz
                // give 5 * 140 * 10 = 7000. At 9600 baud the limit is 9600 / 2 = 4800, so the
                // check fails, whereas 1 Hz gives 1400 and passes. The comparison is strict, so a
                // load exactly at the limit is accepted, and integer division truncates the limit
                // for odd baud values.
                if(selThz * totalbytenum * 10 > selBaud / 2)
                {
                    (this.Controls.Find("chkCOM" + endIndex + "GGA", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find("chkCOM" + endIndex + "HDT", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find("chkCOM" + endIndex + "GSV", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find("chkCOM" + endIndex + "RMC", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find("chkCOM" + endIndex + "ZDA", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find("chkCOM" + endIndex + "VTG", true)[0] as CheckBox).Checked = false;
                    // Only the exact culture name "zh-CN" gets Chinese text. Every other culture,
                    // including other Chinese ones, gets English.
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        CryMsgBox cryMsg = new CryMsgBox("当前波特率和频率下不能选择(或同时选择),请重新选择输出格式!", "提示信息", 1);
                        cryMsg.ShowDialog();
                    }
                    else
                    {
                        CryMsgBox cryMsg = new CryMsgBox("Cannot select (or select at the same time) under the current baud rate and frequency, please select the output format again!", "Tips", 1);
                        cryMsg.ShowDialog();
                    }
                    // Returning here skips the backup and rebuild below, so nothing is submitted
                    // and the user must pick sentences again and reapply.
                    return;
                }
            }

            // Clones of the five current port settings are kept so settingsData can be reverted if
            // submission fails or anything below throws. listParaSerial must hold at least five
            // entries, because indexes 0 to 4 are read here outside the try.
            List<ParaSerial> listTemp = new List<ParaSerial>(); // 保留原始序列
                    listTemp.Add(listParaSerial[0].Clone() as ParaSerial);
                    listTemp.Add(listParaSerial[1].Clone() as ParaSerial);
                    listTemp.Add(listParaSerial[2].Clone() as ParaSerial);
                    listTemp.Add(listParaSerial[3].Clone() as ParaSerial);
                    listTemp.Add(listParaSerial[4].Clone() as ParaSerial);
            try
            {
                // 止点在于: (数据map)
                    listParaSerial = new List<ParaSerial>(); 
                    // Ports are numbered 1 to 5 to match the control names, while the backup is
                    // indexed from 0, hence listTemp[i - 1]. When a name matches no control, Find
                    // returns an empty array, the [0] access throws, and the catch restores the
                    // backup.
                    for (int i = 1; i <= 5; i++)
                    {
                        // A fresh object is created for each port. The singleSerialSetting field
                        // is reassigned on each pass and ends up referencing the COM5 entry.
                        singleSerialSetting = new ParaSerial();
                        // Baud combo index 0 becomes BaudRateRange value 2, matching the +2 offset
                        // into bauds in the load checks.
                        singleSerialSetting.BasicPortPara.BaudRate = (BaudRateRange)((this.Controls.Find("cboCOM" + i.ToString() + "BaudRate", true)[0]) as ComboBox).SelectedIndex + 2;
                        singleSerialSetting.BasicPortPara.Update = (UpdateRange)((this.Controls.Find("cboCOM" + i.ToString() + "OutputUpdate", true)[0]) as ComboBox).SelectedIndex;
                        // Each group of radio buttons is read by testing all but its last option.
                        // When none of the tested buttons is checked, the last option (Rs422,
                        // EvenParity, EightBits, TwoBits, StarboardUp, SternUp, HeaveDown) is
                        // stored.
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "Rs232", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.BasicPortPara.InterfaceStandard = InterfaceStandardStyle.Rs232;
                        else singleSerialSetting.BasicPortPara.InterfaceStandard = InterfaceStandardStyle.Rs422;
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "NoneParity", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.BasicPortPara.Parity = ParityStyle.NoneParity;
                        else if (((this.Controls.Find("rdoCOM" + i.ToString() + "OddParity", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.BasicPortPara.Parity = ParityStyle.OddParity;
                        else singleSerialSetting.BasicPortPara.Parity = ParityStyle.EvenParity;
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "SevenBits", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.BasicPortPara.DataBits = DataBitsStyle.SevenBits;
                        else singleSerialSetting.BasicPortPara.DataBits = DataBitsStyle.EightBits;
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "OneBit", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.BasicPortPara.StopBits = StopBitsStyle.OneBit;
                        else singleSerialSetting.BasicPortPara.StopBits = StopBitsStyle.TwoBits;
                        // The output style is the combo index cast straight to OutputStyle, so the
                        // combo's item order must follow the enum values.
                        singleSerialSetting.Output = (OutputStyle)(this.Controls.Find("cboCOM" + i.ToString() + "OutputStyle", true)[0] as ComboBox).SelectedIndex;
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "PortUp", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.RollOutputSign = RollPositiveSense.PortUp;
                        else singleSerialSetting.RollOutputSign = RollPositiveSense.StarboardUp;
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "BowUp", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.PitchOutputSign = PitchPositiveSense.BowUp;
                        else singleSerialSetting.PitchOutputSign = PitchPositiveSense.SternUp;
                        if (((this.Controls.Find("rdoCOM" + i.ToString() + "HeaveUp", true)[0]) as RadioButton).Checked)
                            singleSerialSetting.HeaveOutputSign = HeavePositiveSense.HeaveUp;
                        else singleSerialSetting.HeaveOutputSign = HeavePositiveSense.HeaveDown;
                        // All three format lists start empty for each port. ListOutputFormat
                        // collects whichever NMEA or binary formats are picked below.
                        singleSerialSetting.ListOutputFormat = new List<OutputFormat>();
                        singleSerialSetting.ListNMEAOutputFormat = new List<OutputFormat>(); // NMEA语句列表
                        singleSerialSetting.ListBinOutputFormat = new List<OutputFormat>();  //Bin语句列表

                        // TalkerID and OutputSensor are copied from the backup, so a port whose
                        // output is not NMEA keeps its previous talker ID and a port whose output
                        // is not binary keeps its previous sensor.
                        singleSerialSetting.TalkerID = listTemp[i - 1].TalkerID;
                        singleSerialSetting.OutputSensor= listTemp[i - 1].OutputSensor;
                        foreach (var item in listTemp[i - 1].ListNMEAOutputFormat)
                            singleSerialSetting.ListNMEAOutputFormat.Add(item);
                        foreach (var item in listTemp[i - 1].ListBinOutputFormat)
                            singleSerialSetting.ListBinOutputFormat.Add(item);
                        singleSerialSetting.ListNMEAOutputFormat.Clear();
                        singleSerialSetting.ListBinOutputFormat.Clear();
                        // For NMEA output only the talker-ID radio and the NMEA checkboxes are
                        // read. The binary boxes on the same tab are ignored.
                        if (singleSerialSetting.Output == OutputStyle.NMEA)
                        {
                            if (((this.Controls.Find("rdoCOM" + i.ToString() + "IN", true)[0]) as RadioButton).Checked)
                                singleSerialSetting.TalkerID = TalkerIDStyle.IN;
                            else singleSerialSetting.TalkerID = TalkerIDStyle.GP;
                            // OutputFormat values 0 to 6 are the NMEA formats, and each value's
                            // enum name completes the checkbox name: on port 2, the value named
                            // GGA looks up "chkCOM2GGA". Renaming an enum member breaks the
                            // lookup. A found control that is not a CheckBox is skipped.
                            for (int j = 0; j < 7; j++)
                            {

                                Control ctr = this.Controls.Find("chkCOM" + i.ToString() + ((OutputFormat)j).ToString(), true)[0] as Control;
                                if (ctr is CheckBox)
                                {
                                    if ((ctr as CheckBox).Checked)
                                    {
                                        singleSerialSetting.ListOutputFormat.Add((OutputFormat)j);
                                        singleSerialSetting.ListNMEAOutputFormat.Add((OutputFormat)j);
                                    }
                                }
                            }
                        }
                        // Binary output reads the sensor radio and OutputFormat values 7 to 11, so
                        // the enum must keep all NMEA formats before the binary ones.
                        if (singleSerialSetting.Output == OutputStyle.Binary)
                        {
                            if (((this.Controls.Find("rdoCOM" + i.ToString() + "Sensor1", true)[0]) as RadioButton).Checked)
                                singleSerialSetting.OutputSensor = OutputSensorStyle.Sensor1;
                            else singleSerialSetting.OutputSensor = OutputSensorStyle.Sensor2;
                            for (int j = 7; j < 12; j++)
                            {

                                Control ctr = this.Controls.Find("chkCOM" + i.ToString() + ((OutputFormat)j).ToString(), true)[0] as Control;
                                if (ctr is CheckBox)
                                {
                                    if ((ctr as CheckBox).Checked)
                                    {
                                        singleSerialSetting.ListOutputFormat.Add((OutputFormat)j);
                                        singleSerialSetting.ListBinOutputFormat.Add((OutputFormat)j);
                                    }
                                }
                            }
                        }
                        // The input style is read for every port whatever its output style, again
                        // as a direct cast of the combo index.
                        singleSerialSetting.Input = (InputStyle)(this.Controls.Find("cboCOM" + i.ToString() + "InputStyle", true)[0] as ComboBox).SelectedIndex;
                        listParaSerial.Add(singleSerialSetting);
                    }
                    // settingsData gets the new list before submission so SerialSettingsChanged
                    // sees it. If that call reports failure, settingsData is reverted below.
                    settingsData.ListParaSerial = listParaSerial;
                if (SerialSettingsChanged(settingsData, 0))
                {
                    // The tooltip appears at the centre of the Apply button and hides after 1500
                    // milliseconds.
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        toolTip.Show("配置成功", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    else
                        toolTip.Show("Configuration Success", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                }
                else
                {
                    if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        toolTip.Show("配置失败", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    else
                        toolTip.Show("Configuration Failure", btnApply, btnApply.Width / 2, btnApply.Height / 2, 1500);
                    // Only settingsData is reverted on this path. listParaSerial keeps the list
                    // built above, whereas the catch block resets both.
                    settingsData.ListParaSerial = listTemp;
                }
            }
            catch (Exception)
            {
                // A failed control lookup, a null control, or an exception from
                // SerialSettingsChanged ends here. A modal message is shown before the backup is
                // restored.
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    CryMsgBox cryMsg = new CryMsgBox("数据装载失败", "提示信息", 1);
                    cryMsg.ShowDialog();
                }
                else
                {
                    CryMsgBox cryMsg = new CryMsgBox("Data loading failed", "Tips", 1);
                    cryMsg.ShowDialog();
                }

                // Any exception while reading the controls or applying the settings restores the
                // original list. listParaSerial is restored too, so it never keeps a partly built list.
                listParaSerial = listTemp;
                settingsData.ListParaSerial = listTemp;
            }
        }
        /// <summary>
        /// Runs the full Apply logic and then closes whatever its outcome. A failed load check,
        /// failed submission or exception still closes the form once any modal message is
        /// dismissed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)  // 配置完成，关闭窗口
        {
            this.btnApply_Click(sender,e);
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without applying, so edits made since the last Apply are not submitted.
            this.Close();
        }
        private void binary_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkCurrent = sender as CheckBox;
            string chkName = chkCurrent.Name.Substring(0, 6);
            string comNum = chkCurrent.Name.Substring(6, 1);
            string comName = chkCurrent.Name.Substring(7, chkCurrent.Name.Length - 7);
            bool bSelected = chkCurrent.Checked;
            int index = 0;
        }
        /// <summary>
        /// Re-runs the load check for one port whenever one of its NMEA sentence boxes becomes
        /// checked. Unchecking never runs the check, because removing a sentence cannot raise the
        /// load.
        /// </summary>
        private void nmea_CheckedChanged(object sender, EventArgs e)
        {
            // Changes that arrive while isStart is false are ignored entirely.
            if (!isStart) return;
            CheckBox chkCurrent = sender as CheckBox;
            // The sender's name is split by position: "chkCOM3GGA" gives chkName "chkCOM", comNum
            // "3" and comName "GGA". This needs a six-character prefix and a one-digit port
            // number.
            string chkName = chkCurrent.Name.Substring(0, 6);
            string comNum = chkCurrent.Name.Substring(6, 1);
            string comName = chkCurrent.Name.Substring(7, chkCurrent.Name.Length - 7);
            bool bSelected = chkCurrent.Checked;
            if (bSelected)
            {
                int totalbytenum = 0;
                // The sum includes the box just checked, because Checked already holds the new
                // state when this event fires.
                if ((this.Controls.Find(chkName + comNum + "GGA", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[0];
                }
                if ((this.Controls.Find(chkName + comNum + "HDT", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[1];
                }
                if ((this.Controls.Find(chkName + comNum + "GSV", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[2];
                }
                if ((this.Controls.Find(chkName + comNum + "RMC", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[3];
                }
                if ((this.Controls.Find(chkName + comNum + "ZDA", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[4];
                }
                if ((this.Controls.Find(chkName + comNum + "VTG", true)[0] as CheckBox).Checked)
                {
                    totalbytenum = totalbytenum + bytenums[5];
                }
                int selThz = hzs[(this.Controls.Find("cboCOM" + comNum + "OutputUpdate", true)[0] as ComboBox).SelectedIndex];//得到对应的hz值
                int selBaud = bauds[(this.Controls.Find("cboCOM" + comNum + "BaudRate", true)[0] as ComboBox).SelectedIndex + 2]; //得到对应的波特率值
                // On overload every sentence of the port is cleared, not just the one just
                // checked. Unlike the other load checks, this one does not test the port's output
                // style first.
                if (selThz * totalbytenum * 10 > selBaud / 2)
                {
                    (this.Controls.Find(chkName + comNum + "GGA", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find(chkName + comNum + "HDT", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find(chkName + comNum + "GSV", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find(chkName + comNum + "RMC", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find(chkName + comNum + "ZDA", true)[0] as CheckBox).Checked = false;
                    (this.Controls.Find(chkName + comNum + "VTG", true)[0] as CheckBox).Checked = false;
                    if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                    {
                        CryMsgBox cryMsg = new CryMsgBox("当前波特率和频率下不能选择(或同时选择)!", "提示信息", 1);
                        cryMsg.ShowDialog();
                    }
                    else
                    {
                        CryMsgBox cryMsg = new CryMsgBox("Cannot select (or select at the same time) under the current baud rate and frequency!", "Tips", 1);
                        cryMsg.ShowDialog();
                    }

                }
            }
        }

        /// <summary>
        /// Re-checks the NMEA load of the port whose baud combo changed, so lowering the baud can
        /// clear all its sentences. Nothing happens when that port's output style is not NMEA.
        /// </summary>
        private void BaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox cmbCurrent = sender as ComboBox;
                string cmbName = cmbCurrent.Name.Substring(0, 6);
                // comNum is the seventh character of a name such as "cboCOM4BaudRate".
                string comNum = cmbCurrent.Name.Substring(6, 1);
                string comName = cmbCurrent.Name.Substring(7, cmbCurrent.Name.Length - 7);
                int selectIndex = cmbCurrent.SelectedIndex + 2;//0~9对应2400. ... 115200
                if ((this.Controls.Find("cboCOM" + comNum + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)
                {
                    int totalbytenum = 0;
                    if ((this.Controls.Find("chkCOM" + comNum + "GGA", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[0];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "HDT", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[1];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "GSV", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[2];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "RMC", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[3];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "ZDA", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[4];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "VTG", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[5];
                    }
                    int selThz = hzs[(this.Controls.Find("cboCOM" + comNum + "OutputUpdate", true)[0] as ComboBox).SelectedIndex];//得到对应的hz值
                    // The baud comes from the sender's own new index plus 2, the same offset the
                    // other checks apply after looking the combo up by name.
                    int selBaud = bauds[selectIndex]; //得到对应的波特率值
                    if (selThz * totalbytenum * 10 > selBaud / 2)
                    {
                        (this.Controls.Find("chkCOM" + comNum + "GGA", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "HDT", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "GSV", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "RMC", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "ZDA", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "VTG", true)[0] as CheckBox).Checked = false;
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            CryMsgBox cryMsg = new CryMsgBox("当前波特率和频率下不能选择(或同时选择),请重新选择输出格式!", "提示信息", 1);
                            cryMsg.ShowDialog();
                        }
                        else
                        {
                            CryMsgBox cryMsg = new CryMsgBox("Cannot select (or select at the same time) under the current baud rate and frequency, please select the output format again!", "Tips", 1);
                            cryMsg.ShowDialog();
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Runs the same check when the update rate changes. A higher rate multiplies the load:
        /// with assumed table values, moving from 1 Hz to 10 Hz makes the same sentences ten times
        /// heavier against an unchanged limit.
        /// </summary>
        private void OutputUpdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox cmbCurrent = sender as ComboBox;
                string cmbName = cmbCurrent.Name.Substring(0, 6);
                string comNum = cmbCurrent.Name.Substring(6, 1);
                string comName = cmbCurrent.Name.Substring(7, cmbCurrent.Name.Length - 7);
                int selectIndex = cmbCurrent.SelectedIndex;
                if ((this.Controls.Find("cboCOM" + comNum + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)
                {
                    int totalbytenum = 0;
                    if ((this.Controls.Find("chkCOM" + comNum + "GGA", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[0];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "HDT", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[1];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "GSV", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[2];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "RMC", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[3];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "ZDA", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[4];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "VTG", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[5];
                    }
                    // hzs is indexed by the sender's own index with no offset, unlike bauds.
                    int selThz = hzs[selectIndex];  //得到对应的hz值
                    int selBaud = bauds[(this.Controls.Find("cboCOM" + comNum + "BaudRate", true)[0] as ComboBox).SelectedIndex + 2]; //得到对应的波特率值
                    if (selThz * totalbytenum * 10 > selBaud / 2)
                    {
                        (this.Controls.Find("chkCOM" + comNum + "GGA", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "HDT", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "GSV", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "RMC", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "ZDA", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "VTG", true)[0] as CheckBox).Checked = false;
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            CryMsgBox cryMsg = new CryMsgBox("当前波特率和频率下不能选择(或同时选择),请重新选择输出格式!", "提示信息", 1);
                            cryMsg.ShowDialog();
                        }
                        else
                        {
                            CryMsgBox cryMsg = new CryMsgBox("Cannot select (or select at the same time) under the current baud rate and frequency, please select the output format again!", "Tips", 1);
                            cryMsg.ShowDialog();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes group visibility for the port whose output style changed. When NMEA is chosen,
        /// it runs the load check at once, so sentences still checked from before cannot exceed the
        /// current baud limit.
        /// </summary>
        private void OutputSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox cmbCurrent = sender as ComboBox;
                string cmbName = cmbCurrent.Name.Substring(0, 6);
                string comNum = cmbCurrent.Name.Substring(6, 1);
                string comName = cmbCurrent.Name.Substring(7, cmbCurrent.Name.Length - 7);
                int selectIndex = cmbCurrent.SelectedIndex;
                if ((this.Controls.Find("cboCOM" + comNum + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)
                {
                    (this.Controls.Find("grpCOM" + comNum + "NMEAOutput", true)[0] as GroupBox).Visible = true;
                    (this.Controls.Find("grpCOM" + comNum + "BinaryOutput", true)[0] as GroupBox).Visible = false;
                    (this.Controls.Find("grpCOM" + comNum + "OutputSign", true)[0] as GroupBox).Visible = true;
                }
                else if ((this.Controls.Find("cboCOM" + comNum + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 2)
                {
                    (this.Controls.Find("grpCOM" + comNum + "NMEAOutput", true)[0] as GroupBox).Visible = false;
                    (this.Controls.Find("grpCOM" + comNum + "BinaryOutput", true)[0] as GroupBox).Visible = true;
                    (this.Controls.Find("grpCOM" + comNum + "OutputSign", true)[0] as GroupBox).Visible = false;
                }
                else
                {
                    (this.Controls.Find("grpCOM" + comNum + "NMEAOutput", true)[0] as GroupBox).Visible = false;
                    (this.Controls.Find("grpCOM" + comNum + "BinaryOutput", true)[0] as GroupBox).Visible = false;
                    (this.Controls.Find("grpCOM" + comNum + "OutputSign", true)[0] as GroupBox).Visible = false;
                }

                // The load check keys off the sender's index, while the visibility branch above
                // re-reads the style combo by name.
                if (selectIndex == 1)
                {
                    int totalbytenum = 0;
                    if ((this.Controls.Find("chkCOM" + comNum + "GGA", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[0];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "HDT", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[1];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "GSV", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[2];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "RMC", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[3];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "ZDA", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[4];
                    }
                    if ((this.Controls.Find("chkCOM" + comNum + "VTG", true)[0] as CheckBox).Checked)
                    {
                        totalbytenum = totalbytenum + bytenums[5];
                    }
                    int selThz = hzs[(this.Controls.Find("cboCOM" + comNum + "OutputUpdate", true)[0] as ComboBox).SelectedIndex];//得到对应的hz值
                    int selBaud = bauds[(this.Controls.Find("cboCOM" + comNum + "BaudRate", true)[0] as ComboBox).SelectedIndex + 2]; //得到对应的波特率值
                    // A failed check clears all six sentence boxes, so switching to NMEA can leave
                    // the port with no sentences selected.
                    if (selThz * totalbytenum * 10 > selBaud / 2)
                    {
                        (this.Controls.Find("chkCOM" + comNum + "GGA", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "HDT", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "GSV", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "RMC", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "ZDA", true)[0] as CheckBox).Checked = false;
                        (this.Controls.Find("chkCOM" + comNum + "VTG", true)[0] as CheckBox).Checked = false;
                        if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            CryMsgBox cryMsg = new CryMsgBox("当前波特率和频率下不能选择(或同时选择),请重新选择输出格式!", "提示信息", 1);
                            cryMsg.ShowDialog();
                        }
                        else
                        {
                            CryMsgBox cryMsg = new CryMsgBox("Cannot select (or select at the same time) under the current baud rate and frequency, please select the output format again!", "Tips", 1);
                            cryMsg.ShowDialog();
                        }
                    }
                }
            }
        }
    }
}
