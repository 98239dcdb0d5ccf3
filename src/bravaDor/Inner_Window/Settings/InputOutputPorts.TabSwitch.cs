using System;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.Settings
{
    public partial class InputOutputPorts : Form
    {
        void tabCOM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is TabControl)
            {
                TabControl tabControl1 = sender as TabControl;
                int index = tabControl1.SelectedIndex + 1;
                if ((Controls.Find("cboCOM" + index + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)//NMEA
                {
                    (Controls.Find("grpCOM" + index + "NMEAOutput", true)[0] as GroupBox).Visible = true;
                    (Controls.Find("grpCOM" + index + "BinaryOutput", true)[0] as GroupBox).Visible = false;
                    (Controls.Find("grpCOM" + index + "OutputSign", true)[0] as GroupBox).Visible = true;
                }
                else if ((Controls.Find("cboCOM" + index + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 2)//二进制
                {
                    (Controls.Find("grpCOM" + index + "NMEAOutput", true)[0] as GroupBox).Visible = false;
                    (Controls.Find("grpCOM" + index + "BinaryOutput", true)[0] as GroupBox).Visible = true;
                    (Controls.Find("grpCOM" + index + "OutputSign", true)[0] as GroupBox).Visible = false;
                }
                else//不输出
                {
                    (Controls.Find("grpCOM" + index + "NMEAOutput", true)[0] as GroupBox).Visible = false;
                    (Controls.Find("grpCOM" + index + "BinaryOutput", true)[0] as GroupBox).Visible = false;
                    (Controls.Find("grpCOM" + index + "OutputSign", true)[0] as GroupBox).Visible = false;
                }

                //NMEA 输出阈值控制
                if ((Controls.Find("cboCOM" + index + "OutputStyle", true)[0] as ComboBox).SelectedIndex == 1)//NMEA
                {
                    int nmeabytenums = 0;
                    if((Controls.Find("chkCOM" + index + "GGA", true)[0] as CheckBox).Checked)
                    {
                        nmeabytenums += bytenums[0];
                    }
                    if ((Controls.Find("chkCOM" + index + "HDT", true)[0] as CheckBox).Checked)
                    {
                        nmeabytenums += bytenums[1];
                    }
                    if ((Controls.Find("chkCOM" + index + "GSV", true)[0] as CheckBox).Checked)
                    {
                        nmeabytenums += bytenums[2];
                    }
                    if ((Controls.Find("chkCOM" + index + "RMC", true)[0] as CheckBox).Checked)
                    {
                        nmeabytenums += bytenums[3];
                    }
                    if ((Controls.Find("chkCOM" + index + "ZDA", true)[0] as CheckBox).Checked)
                    {
                        nmeabytenums += bytenums[4];
                    }
                    if ((Controls.Find("chkCOM" + index + "VTG", true)[0] as CheckBox).Checked)
                    {
                        nmeabytenums += bytenums[5];
                    }

                    int hz = hzs[(Controls.Find("cboCOM" + index + "OutputUpdate", true)[0] as ComboBox).SelectedIndex];
                    int baud = bauds[(Controls.Find("cboCOM" + index + "BaudRate", true)[0] as ComboBox).SelectedIndex+2];
                    if (hz * nmeabytenums * 10 > baud / 2)
                    {
                        (Controls.Find("chkCOM" + index + "GGA", true)[0] as CheckBox).Checked = false;
                        (Controls.Find("chkCOM" + index + "HDT", true)[0] as CheckBox).Checked = false;
                        (Controls.Find("chkCOM" + index + "GSV", true)[0] as CheckBox).Checked = false;
                        (Controls.Find("chkCOM" + index + "RMC", true)[0] as CheckBox).Checked = false;
                        (Controls.Find("chkCOM" + index + "ZDA", true)[0] as CheckBox).Checked = false;
                        (Controls.Find("chkCOM" + index + "VTG", true)[0] as CheckBox).Checked = false;
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                        {
                            bravaDor.Inner_Window.View.CryMsgBox msgBox = new Inner_Window.View.CryMsgBox("当前波特率和频率下不能选择(或同时选择),请重新选择输出格式!", "提示信息", 1);
                            msgBox.ShowDialog();
                        }
                        else
                        {
                            bravaDor.Inner_Window.View.CryMsgBox msgBox = new Inner_Window.View.CryMsgBox("Cannot select (or select at the same time) under the current baud rate and frequency, please select the output format again!", "Tips", 1);
                            msgBox.ShowDialog();                            
                        }
                    }
                }
            }
        }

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
    }
}
