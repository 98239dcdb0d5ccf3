/*
 * Shows a dialog with the serial port settings of five ports, COM1 to COM5, each on its own tab
 * page. Each page has controls for baud rate, update rate, interface standard, parity, data and
 * stop bits, roll, pitch and heave output sign, talker ID, NMEA and binary output formats, output
 * sensor, and input and output style. The constructor keeps a reference to the shared settings
 * object and its list of per-port ParaSerial entries, then calls resetControl, which walks that
 * list by index and selects the matching controls on each tab. Controls are looked up by names
 * built at run time from the port number and the ToString of each setting value, so a control's
 * Name is part of how it is tied to its data. isStart only turns true after that pass has ended.
 */
using bravaDor.Inner_Window.View;
using ParamSets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace bravaDor.Inner_Window.Settings
{
    /// <summary>
    /// Class responsible for the input and output port configuration dialog.
    /// This class defines the UI that allows the users to configure
    /// input and output port settings for various sensors and devices.
    /// </summary>
    public partial class InputOutputPorts : Form
    {
        #region Private Fields

        /// <summary>
        /// List of serial port configurations for COM1 to COM5.
        /// </summary>
        private List<ParaSerial> listParaSerial;

        /// <summary>
        /// Temporary storage for serial port settings during form initialization.
        /// </summary>
        private ParaSerial singleSerialSetting;

        /// <summary>
        /// Contains all application settings.
        /// </summary>
        private AllSettings settingsData;

        /// <summary>
        /// Predefined set of data update rates available for selection (unit: Hz).
        /// </summary>
        private int[] hzs = { 1, 2, 5, 10, 25, 50, 100, 200, 500 };

        /// <summary>
        /// Predefined set of baud rates for serial communication (unit: bps).
        /// </summary>
        private int[] bauds = { 4800, 9600, 19200, 38400, 57600, 115200, 230400, 460800 };

        /// <summary>
        /// Predefined data lengths.
        /// </summary>
        private int[] bytenums = { 86, 21, 48, 90, 39, 47 };

        #endregion

        #region Public Events

        /// <summary>
        /// Triggered when serial port settings are modified.
        /// </summary>
        public WhenSettingsChanged SerialSettingsChanged;

        #endregion

        #region Controls

        /// <summary>
        /// Each of the five tab pages holds one port's controls. The controls that carry settings
        /// follow the pattern prefix plus COM plus port number plus suffix, as in cboCOM2BaudRate
        /// or rdoCOM4Rs422, and resetControl finds them by that string. Renaming one in the
        /// designer therefore breaks its lookup at run time rather than at compile time.
        /// </summary>
        private TabControl tabCOM;
        private TabPage tabCOM1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Button btnOk;
        private Button btnApply;
        private GroupBox grpCOM1BinaryOutput;
        private GroupBox grpCOM1BinaryOutputFormat;
        /// <summary>
        /// Format checkboxes are named chkCOM, then the port number, then the exact ToString of a
        /// format value, because resetControl builds that name from each entry of the port's format
        /// lists.
        /// </summary>
        private CheckBox chkCOM1Em3000;
        private CheckBox chkCOM1Tss1;
        private GroupBox grpCOM1Sensor;
        private RadioButton rdoCOM1Sensor2;
        private RadioButton rdoCOM1Sensor1;
        private GroupBox grpCOM1NMEAOutput;
        private GroupBox grpCOM1NMEAOutputFormat;
        private CheckBox chkCOM1GSV;
        private CheckBox chkCOM1HDT;
        private CheckBox chkCOM1RMC;
        private CheckBox chkCOM1GGK;
        private CheckBox chkCOM1VTG;
        private CheckBox chkCOM1ZDA;
        private CheckBox chkCOM1GGA;
        private GroupBox grpCOM1TalkerID;
        private RadioButton rdoCOM1GP;
        private RadioButton rdoCOM1IN;
        private ComboBox cboCOM1InputStyle;
        private Label lblCOM1InputStyle;
        private GroupBox grpCOM1OutputSign;
        private GroupBox grpCOM1HeavePositiveSense;
        /// <summary>
        /// Suffixes such as HeaveDown, BowUp and PortUp are matched against the ToString of the
        /// port's sign settings. Each value that can occur needs a button named with the port
        /// prefix plus that value's name.
        /// </summary>
        private RadioButton rdoCOM1HeaveDown;
        private RadioButton rdoCOM1HeaveUp;
        private GroupBox grpCOM1PitchPositiveSense;
        private RadioButton rdoCOM1SternUp;
        private RadioButton rdoCOM1BowUp;
        private GroupBox grpCOM1RollPositiveSense;
        private RadioButton rdoCOM1StarboardUp;
        private RadioButton rdoCOM1PortUp;
        private ComboBox cboCOM1OutputUpdate;
        private ComboBox cboCOM1OutputStyle;
        private Label lblCOM1OutputUpdate;
        private GroupBox grpCOM1PortPara;
        private GroupBox grpCOM1InterfaceStandard;
        private RadioButton rdoCOM1Rs422;
        private RadioButton rdoCOM1Rs232;
        private GroupBox grpCOM1StopBits;
        private RadioButton rdoCOM1TwoBits;
        private RadioButton rdoCOM1OneBit;
        private GroupBox grpCOM1DataBits;
        private RadioButton rdoCOM1EightBits;
        private RadioButton rdoCOM1SevenBits;
        private ComboBox cboCOM1BaudRate;
        private Label lblCOM1BaudRate;
        private Label lblCOM1OutputSelect;
        private GroupBox grpCOM2BinaryOutput;
        /// <summary>
        /// Group boxes and labels with generic names like this one are never looked up by name.
        /// Only the buttons, checkboxes and combo boxes inside them must keep the naming pattern.
        /// </summary>
        private GroupBox groupBox2;
        private CheckBox chkCOM2Em3000;
        private CheckBox chkCOM2Tss1;
        private GroupBox groupBox3;
        private RadioButton rdoCOM2Sensor2;
        private RadioButton rdoCOM2Sensor1;
        private GroupBox grpCOM2NMEAOutput;
        private GroupBox groupBox6;
        private CheckBox chkCOM2GSV;
        private CheckBox chkCOM2HDT;
        private CheckBox chkCOM2RMC;
        private CheckBox chkCOM2GGK;
        private CheckBox chkCOM2VTG;
        private CheckBox chkCOM2ZDA;
        private CheckBox chkCOM2GGA;
        private GroupBox groupBox7;
        private RadioButton rdoCOM2GP;
        private RadioButton rdoCOM2IN;
        private ComboBox cboCOM2InputStyle;
        private Label label1;
        private GroupBox grpCOM2OutputSign;
        private GroupBox groupBox9;
        private RadioButton rdoCOM2HeaveDown;
        private RadioButton rdoCOM2HeaveUp;
        private GroupBox groupBox10;
        private RadioButton rdoCOM2SternUp;
        private RadioButton rdoCOM2BowUp;
        private GroupBox groupBox11;
        private RadioButton rdoCOM2StarboardUp;
        private RadioButton rdoCOM2PortUp;
        private ComboBox cboCOM2OutputUpdate;
        private ComboBox cboCOM2OutputStyle;
        private Label label2;
        private GroupBox groupBox12;
        private GroupBox grpCOM2StopBits;
        private RadioButton rdoCOM2TwoBits;
        private RadioButton rdoCOM2OneBit;
        private GroupBox grpCOM2DataBits;
        private RadioButton rdoCOM2EightBits;
        private RadioButton rdoCOM2SevenBits;
        private ComboBox cboCOM2BaudRate;
        private Label lblCOM2BaudRate;
        private Label label5;
        private GroupBox grpCOM3BinaryOutput;
        private GroupBox groupBox18;
        private CheckBox chkCOM3Em3000;
        private CheckBox chkCOM3Tss1;
        private GroupBox groupBox19;
        private RadioButton rdoCOM3Sensor2;
        private RadioButton rdoCOM3Sensor1;
        private GroupBox grpCOM3NMEAOutput;
        private GroupBox groupBox21;
        private CheckBox chkCOM3GSV;
        private CheckBox chkCOM3HDT;
        private CheckBox chkCOM3RMC;
        private CheckBox chkCOM3GGK;
        private CheckBox chkCOM3VTG;
        private CheckBox chkCOM3ZDA;
        private CheckBox chkCOM3GGA;
        private GroupBox groupBox22;
        private RadioButton rdoCOM3GP;
        private RadioButton rdoCOM3IN;
        private ComboBox cboCOM3InputStyle;
        private Label label6;
        private GroupBox grpCOM3OutputSign;
        private GroupBox groupBox24;
        private RadioButton rdoCOM3HeaveDown;
        private RadioButton rdoCOM3HeaveUp;
        private GroupBox groupBox25;
        private RadioButton rdoCOM3SternUp;
        private RadioButton rdoCOM3BowUp;
        private GroupBox groupBox26;
        /// <summary>
        /// Controls.Find compares names without regard to case. The capital B here therefore still
        /// matches the same string that finds the StarboardUp buttons on the other tabs.
        /// </summary>
        private RadioButton rdoCOM3StarBoardUp;
        private RadioButton rdoCOM3PortUp;
        private ComboBox cboCOM3OutputUpdate;
        private ComboBox cboCOM3OutputStyle;
        private Label label7;
        private GroupBox groupBox27;
        private GroupBox grpCOM3InterfaceStandard;
        private RadioButton rdoCOM3Rs422;
        private RadioButton rdoCOM3Rs232;
        private GroupBox grpCOM3StopBits;
        private RadioButton rdoCOM3TwoBits;
        private RadioButton rdoCOM3OneBit;
        private GroupBox grpCOM3DataBits;
        private RadioButton rdoCOM3EightBits;
        private RadioButton rdoCOM3SevenBits;
        private ComboBox cboCOM3BaudRate;
        private Label lblCOM3BaudRate;
        private Label label9;
        private GroupBox grpCOM4BinaryOutput;
        private GroupBox groupBox33;
        private CheckBox chkCOM4Em3000;
        private CheckBox chkCOM4Tss1;
        private GroupBox groupBox34;
        private RadioButton rdoCOM4Sensor2;
        private RadioButton rdoCOM4Sensor1;
        private GroupBox grpCOM4NMEAOutput;
        private GroupBox groupBox36;
        private CheckBox chkCOM4GSV;
        private CheckBox chkCOM4HDT;
        private CheckBox chkCOM4RMC;
        private CheckBox chkCOM4GGK;
        private CheckBox chkCOM4VTG;
        private CheckBox chkCOM4ZDA;
        private CheckBox chkCOM4GGA;
        private GroupBox groupBox37;
        private RadioButton rdoCOM4GP;
        private RadioButton rdoCOM4IN;
        private ComboBox cboCOM4InputStyle;
        private Label label10;
        private GroupBox grpCOM4OutputSign;
        private GroupBox groupBox39;
        private RadioButton rdoCOM4HeaveDown;
        private RadioButton rdoCOM4HeaveUp;
        private GroupBox groupBox40;
        private RadioButton rdoCOM4SternUp;
        private RadioButton rdoCOM4BowUp;
        private GroupBox groupBox41;
        private RadioButton rdoCOM4StarboardUp;
        private RadioButton rdoCOM4PortUp;
        private ComboBox cboCOM4OutputUpdate;
        private ComboBox cboCOM4OutputStyle;
        private Label label11;
        private GroupBox groupBox42;
        private GroupBox grpCOM4InterfaceStandard;
        private RadioButton rdoCOM4Rs422;
        private RadioButton rdoCOM4Rs232;
        private GroupBox grpCOM4StopBits;
        private RadioButton rdoCOM4TwoBits;
        private RadioButton rdoCOM4OneBit;
        private GroupBox grpCOM4DataBits;
        private RadioButton rdoCOM4EightBits;
        private RadioButton rdoCOM4SevenBits;
        private ComboBox cboCOM4BaudRate;
        private Label lblCOM4BaudRate;
        private Label label13;
        private GroupBox grpCOM5BinaryOutput;
        private GroupBox groupBox48;
        private CheckBox chkCOM5Em3000;
        private CheckBox chkCOM5Tss1;
        private GroupBox groupBox49;
        private RadioButton rdoCOM5Sensor2;
        private RadioButton rdoCOM5Sensor1;
        private GroupBox grpCOM5NMEAOutput;
        private GroupBox groupBox51;
        private CheckBox chkCOM5GSV;
        private CheckBox chkCOM5HDT;
        private CheckBox chkCOM5RMC;
        private CheckBox chkCOM5GGK;
        private CheckBox chkCOM5VTG;
        private CheckBox chkCOM5ZDA;
        private CheckBox chkCOM5GGA;
        private GroupBox groupBox52;
        private RadioButton rdoCOM5GP;
        private RadioButton rdoCOM5IN;
        private ComboBox cboCOM5InputStyle;
        private Label label14;
        private GroupBox grpCOM5OutputSign;
        private GroupBox groupBox54;
        private RadioButton rdoCOM5HeaveDown;
        private RadioButton rdoCOM5HeaveUp;
        private GroupBox groupBox55;
        private RadioButton rdoCOM5SternUp;
        private RadioButton rdoCOM5BowUp;
        private GroupBox groupBox56;
        private RadioButton rdoCOM5StarboardUp;
        private RadioButton rdoCOM5PortUp;
        private ComboBox cboCOM5OutputUpdate;
        private ComboBox cboCOM5OutputStyle;
        private Label label15;
        private GroupBox groupBox57;
        private GroupBox grpCOM5InterfaceStandard;
        private RadioButton rdoCOM5Rs422;
        private RadioButton rdoCOM5Rs232;
        private GroupBox grpCOM5StopBits;
        private RadioButton rdoCOM5TwoBits;
        private RadioButton rdoCOM5OneBit;
        private GroupBox grpCOM5DataBits;
        private RadioButton rdoCOM5EightBits;
        private RadioButton rdoCOM5SevenBits;
        private ComboBox cboCOM5BaudRate;
        private Label lblCOM5BaudRate;
        private Label label17;
        private Button btnClose;
        private ToolTip toolTip;
        /// <summary>
        /// Parity buttons for every port are declared together here, but they are found the same
        /// way as the others: the port prefix plus the name the Parity value gives from ToString.
        /// </summary>
        private GroupBox grpCOM1Parity;
        private RadioButton rdoCOM1OddParity;
        private RadioButton rdoCOM1EvenParity;
        private RadioButton rdoCOM1NoneParity;
        private GroupBox grpCOM2Parity;
        private RadioButton rdoCOM2OddParity;
        private RadioButton rdoCOM2EvenParity;
        private RadioButton rdoCOM2NoneParity;
        private GroupBox grpCOM2InterfaceStandard;
        private RadioButton rdoCOM2Rs422;
        private RadioButton rdoCOM2Rs232;
        private GroupBox grpCOM3Parity;
        private RadioButton rdoCOM3OddParity;
        private RadioButton rdoCOM3EvenParity;
        private RadioButton rdoCOM3NoneParity;
        private GroupBox grpCOM4Parity;
        private RadioButton rdoCOM4OddParity;
        private RadioButton rdoCOM4EvenParity;
        private RadioButton rdoCOM4NoneParity;
        private GroupBox grpCOM5Parity;
        private RadioButton rdoCOM5OddParity;
        private RadioButton rdoCOM5EvenParity;
        private RadioButton rdoCOM5NoneParity;
        /// <summary>
        /// These checkboxes are set only if a port's format list holds a value whose name matches
        /// their suffix. Which of the two format loops in resetControl reaches them depends on
        /// whether that value is 6 or below, or above 6.
        /// </summary>
        private CheckBox chkCOM1INSPVA;
        private CheckBox chkCOM1RAWIMU;
        private CheckBox chkCOM1INSATT;
        private CheckBox chkCOM2INSPVA;
        private CheckBox chkCOM2RAWIMU;
        private CheckBox chkCOM2INSATT;
        private CheckBox chkCOM3INSPVA;
        private CheckBox chkCOM3RAWIMU;
        private CheckBox chkCOM3INSATT;
        private CheckBox chkCOM4INSPVA;
        private CheckBox chkCOM4RAWIMU;
        private CheckBox chkCOM4INSATT;
        private CheckBox chkCOM5INSPVA;
        private CheckBox chkCOM5RAWIMU;
        private CheckBox chkCOM5INSATT;

        private IContainer components = null;

        #endregion

        /// <summary>
        /// Flag indicating whether the form has completed initialization.
        /// </summary>
        private bool isStart = false;

        /// <summary>
        /// Constructor for InputOutputPorts form.
        /// </summary>
        /// <param name="inputSettings">Contains all application settings</param>
        /// <param name="SNStatus">The authorization flag of the device.</param>
        public InputOutputPorts(AllSettings inputSettings, int SNStatus)
        {
            // Initialize the form because this class inherits from Form.
            InitializeComponent();

            // The whole settings object is kept, not just the serial list, so the form holds the
            // same instance the caller passed in.
            this.settingsData = inputSettings;
            // This copies only the reference to the list. Changes made through listParaSerial to
            // the list or its ParaSerial entries are seen by the caller's settings object.
            this.listParaSerial = inputSettings.ListParaSerial;

            // Must come after InitializeComponent, since resetControl looks the controls up by
            // name and they only exist once that has run.
            resetControl(inputSettings.ListParaSerial);

            // Set only after resetControl returns, including when it failed and showed an error.
            // It stays false for the whole time the controls are being filled from the settings.
            isStart = true;

        }

        /// <summary>
        /// Reset all control of the interface
        /// </summary>
        /// <param name="listParaSerial"></param>
        private void resetControl(List<ParaSerial> listParaSerial)
        {
            // A failure anywhere in the loop jumps straight to the catch. This happens when a name
            // matches no control, because indexing [0] of an empty Find result throws, or when a
            // match has the wrong type, because the as cast gives null. It also happens when a
            // SelectedIndex is out of range. Ports after the failing one then keep their designer
            // defaults.
            try
            {

                // Port numbers run 1 to 5 for building names, while the list is indexed 0 to 4.
                // listParaSerial must hold at least five entries; a shorter list throws and lands
                // in the catch.
                for (int i = 1; i <= 5; i++)
                {
                    // The current entry stays in the field singleSerialSetting for the rest of
                    // this pass. The baud rate index is the enum's integer value minus 2, so a
                    // value of 2 selects item 0 and a value of 5 selects item 3. The update rate,
                    // output style and input style use their integer value as the index directly.
                    singleSerialSetting = listParaSerial[i - 1];
                    (Controls.Find("cboCOM" + i.ToString() + "BaudRate", true)[0] as ComboBox).SelectedIndex =
                        (int)singleSerialSetting.BasicPortPara.BaudRate - 2;
                    (Controls.Find("cboCOM" + i.ToString() + "OutputUpdate", true)[0] as ComboBox).SelectedIndex =
                        (int)singleSerialSetting.BasicPortPara.Update;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.BasicPortPara.InterfaceStandard.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.BasicPortPara.Parity.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.BasicPortPara.DataBits.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.BasicPortPara.StopBits.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("cboCOM" + i.ToString() + "OutputStyle", true)[0] as ComboBox).SelectedIndex =
                        (int)singleSerialSetting.Output;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.RollOutputSign.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.PitchOutputSign.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.HeaveOutputSign.ToString(), true)[0] as RadioButton).Checked = true;
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.TalkerID.ToString(), true)[0] as RadioButton).Checked = true;
                    // NMEA and binary entries are split by their integer value. This loop only
                    // marks values of 6 or below and skips any above 6. An entry in the wrong list
                    // is passed over without checking any box.
                    foreach (var item in singleSerialSetting.ListNMEAOutputFormat)
                    {
                        if ((int)item > 6)
                            continue;
                        (Controls.Find("chkCOM" + i.ToString() + item.ToString(), true)[0] as CheckBox).Checked = true;
                    }
                    (Controls.Find("rdoCOM" + i.ToString() + singleSerialSetting.OutputSensor.ToString(), true)[0] as RadioButton).Checked = true;
                    // The mirror of the loop above: it only marks values above 6, so a binary
                    // entry of 6 or below leaves every box unchecked.
                    foreach (var item in singleSerialSetting.ListBinOutputFormat)
                    {
                        if ((int)item <= 6)
                            continue;
                        // Searching all children also reaches controls on tab pages that are not
                        // currently shown, since those pages stay in the form's control tree.
                        Control control = Controls.Find("chkCOM" + i.ToString() + item.ToString(), true)[0];
                        // Check whether the control is a CheckBox
                        if (control is CheckBox)
                        {
                            (control as CheckBox).Checked = true;
                        }
                    }
                    (Controls.Find("cboCOM" + i.ToString() + "OutputStyle", true)[0] as ComboBox).SelectedIndex =
                        (int)singleSerialSetting.Output;
                    (Controls.Find("cboCOM" + i.ToString() + "InputStyle", true)[0] as ComboBox).SelectedIndex =
                        (int)singleSerialSetting.Input;
                }
            }
            catch (Exception)
            {
                // The message language follows the thread's UI culture name. Only exactly zh-CN
                // gets the Chinese text; every other culture gets the English one.
                if (Thread.CurrentThread.CurrentUICulture.ToString() == "zh-CN")
                {
                    // The same initialization error and tips caption as the English branch below,
                    // written in Chinese.
                    CryMsgBox cryMsgBox = new CryMsgBox("初始化界面错误", "提示信息", 1);
                    // ShowDialog is modal, so the constructor waits here until the box is closed.
                    // It then carries on to set isStart, and the form is still created with
                    // whatever controls were filled before the failure.
                    cryMsgBox.ShowDialog();
                }
                else
                {
                    CryMsgBox cryMsgBox = new CryMsgBox("Initialization error", "Tips", 1);
                    cryMsgBox.ShowDialog();
                }


            }

        }
    }
}
