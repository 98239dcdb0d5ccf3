namespace bravaDor.Inner_Window.Settings
{
    partial class InputOutputPorts
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputOutputPorts));
            this.tabCOM = new System.Windows.Forms.TabControl();
            this.tabCOM1 = new System.Windows.Forms.TabPage();
            this.grpCOM1BinaryOutput = new System.Windows.Forms.GroupBox();
            this.grpCOM1BinaryOutputFormat = new System.Windows.Forms.GroupBox();
            this.chkCOM1INSPVA = new System.Windows.Forms.CheckBox();
            this.chkCOM1RAWIMU = new System.Windows.Forms.CheckBox();
            this.chkCOM1INSATT = new System.Windows.Forms.CheckBox();
            this.chkCOM1Em3000 = new System.Windows.Forms.CheckBox();
            this.chkCOM1Tss1 = new System.Windows.Forms.CheckBox();
            this.grpCOM1Sensor = new System.Windows.Forms.GroupBox();
            this.rdoCOM1Sensor2 = new System.Windows.Forms.RadioButton();
            this.rdoCOM1Sensor1 = new System.Windows.Forms.RadioButton();
            this.grpCOM1NMEAOutput = new System.Windows.Forms.GroupBox();
            this.grpCOM1NMEAOutputFormat = new System.Windows.Forms.GroupBox();
            this.chkCOM1GSV = new System.Windows.Forms.CheckBox();
            this.chkCOM1HDT = new System.Windows.Forms.CheckBox();
            this.chkCOM1RMC = new System.Windows.Forms.CheckBox();
            this.chkCOM1GGK = new System.Windows.Forms.CheckBox();
            this.chkCOM1VTG = new System.Windows.Forms.CheckBox();
            this.chkCOM1ZDA = new System.Windows.Forms.CheckBox();
            this.chkCOM1GGA = new System.Windows.Forms.CheckBox();
            this.grpCOM1TalkerID = new System.Windows.Forms.GroupBox();
            this.rdoCOM1GP = new System.Windows.Forms.RadioButton();
            this.rdoCOM1IN = new System.Windows.Forms.RadioButton();
            this.cboCOM1InputStyle = new System.Windows.Forms.ComboBox();
            this.lblCOM1InputStyle = new System.Windows.Forms.Label();
            this.grpCOM1OutputSign = new System.Windows.Forms.GroupBox();
            this.grpCOM1HeavePositiveSense = new System.Windows.Forms.GroupBox();
            this.rdoCOM1HeaveDown = new System.Windows.Forms.RadioButton();
            this.rdoCOM1HeaveUp = new System.Windows.Forms.RadioButton();
            this.grpCOM1PitchPositiveSense = new System.Windows.Forms.GroupBox();
            this.rdoCOM1SternUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM1BowUp = new System.Windows.Forms.RadioButton();
            this.grpCOM1RollPositiveSense = new System.Windows.Forms.GroupBox();
            this.rdoCOM1StarboardUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM1PortUp = new System.Windows.Forms.RadioButton();
            this.cboCOM1OutputUpdate = new System.Windows.Forms.ComboBox();
            this.cboCOM1OutputStyle = new System.Windows.Forms.ComboBox();
            this.lblCOM1OutputUpdate = new System.Windows.Forms.Label();
            this.grpCOM1PortPara = new System.Windows.Forms.GroupBox();
            this.grpCOM1Parity = new System.Windows.Forms.GroupBox();
            this.rdoCOM1OddParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM1EvenParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM1NoneParity = new System.Windows.Forms.RadioButton();
            this.grpCOM1InterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoCOM1Rs422 = new System.Windows.Forms.RadioButton();
            this.rdoCOM1Rs232 = new System.Windows.Forms.RadioButton();
            this.grpCOM1StopBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM1TwoBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM1OneBit = new System.Windows.Forms.RadioButton();
            this.grpCOM1DataBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM1EightBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM1SevenBits = new System.Windows.Forms.RadioButton();
            this.cboCOM1BaudRate = new System.Windows.Forms.ComboBox();
            this.lblCOM1BaudRate = new System.Windows.Forms.Label();
            this.lblCOM1OutputSelect = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpCOM2BinaryOutput = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkCOM2INSPVA = new System.Windows.Forms.CheckBox();
            this.chkCOM2RAWIMU = new System.Windows.Forms.CheckBox();
            this.chkCOM2INSATT = new System.Windows.Forms.CheckBox();
            this.chkCOM2Em3000 = new System.Windows.Forms.CheckBox();
            this.chkCOM2Tss1 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdoCOM2Sensor2 = new System.Windows.Forms.RadioButton();
            this.rdoCOM2Sensor1 = new System.Windows.Forms.RadioButton();
            this.grpCOM2NMEAOutput = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkCOM2GSV = new System.Windows.Forms.CheckBox();
            this.chkCOM2HDT = new System.Windows.Forms.CheckBox();
            this.chkCOM2RMC = new System.Windows.Forms.CheckBox();
            this.chkCOM2GGK = new System.Windows.Forms.CheckBox();
            this.chkCOM2VTG = new System.Windows.Forms.CheckBox();
            this.chkCOM2ZDA = new System.Windows.Forms.CheckBox();
            this.chkCOM2GGA = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rdoCOM2GP = new System.Windows.Forms.RadioButton();
            this.rdoCOM2IN = new System.Windows.Forms.RadioButton();
            this.cboCOM2InputStyle = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpCOM2OutputSign = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdoCOM2HeaveDown = new System.Windows.Forms.RadioButton();
            this.rdoCOM2HeaveUp = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rdoCOM2SternUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM2BowUp = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdoCOM2StarboardUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM2PortUp = new System.Windows.Forms.RadioButton();
            this.cboCOM2OutputUpdate = new System.Windows.Forms.ComboBox();
            this.cboCOM2OutputStyle = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.grpCOM2Parity = new System.Windows.Forms.GroupBox();
            this.rdoCOM2OddParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM2EvenParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM2NoneParity = new System.Windows.Forms.RadioButton();
            this.grpCOM2InterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoCOM2Rs422 = new System.Windows.Forms.RadioButton();
            this.rdoCOM2Rs232 = new System.Windows.Forms.RadioButton();
            this.grpCOM2StopBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM2TwoBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM2OneBit = new System.Windows.Forms.RadioButton();
            this.grpCOM2DataBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM2EightBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM2SevenBits = new System.Windows.Forms.RadioButton();
            this.cboCOM2BaudRate = new System.Windows.Forms.ComboBox();
            this.lblCOM2BaudRate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grpCOM3BinaryOutput = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.chkCOM3INSPVA = new System.Windows.Forms.CheckBox();
            this.chkCOM3RAWIMU = new System.Windows.Forms.CheckBox();
            this.chkCOM3INSATT = new System.Windows.Forms.CheckBox();
            this.chkCOM3Em3000 = new System.Windows.Forms.CheckBox();
            this.chkCOM3Tss1 = new System.Windows.Forms.CheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.rdoCOM3Sensor2 = new System.Windows.Forms.RadioButton();
            this.rdoCOM3Sensor1 = new System.Windows.Forms.RadioButton();
            this.grpCOM3NMEAOutput = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.chkCOM3GSV = new System.Windows.Forms.CheckBox();
            this.chkCOM3HDT = new System.Windows.Forms.CheckBox();
            this.chkCOM3RMC = new System.Windows.Forms.CheckBox();
            this.chkCOM3GGK = new System.Windows.Forms.CheckBox();
            this.chkCOM3VTG = new System.Windows.Forms.CheckBox();
            this.chkCOM3ZDA = new System.Windows.Forms.CheckBox();
            this.chkCOM3GGA = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rdoCOM3GP = new System.Windows.Forms.RadioButton();
            this.rdoCOM3IN = new System.Windows.Forms.RadioButton();
            this.cboCOM3InputStyle = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grpCOM3OutputSign = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.rdoCOM3HeaveDown = new System.Windows.Forms.RadioButton();
            this.rdoCOM3HeaveUp = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.rdoCOM3SternUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM3BowUp = new System.Windows.Forms.RadioButton();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.rdoCOM3StarBoardUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM3PortUp = new System.Windows.Forms.RadioButton();
            this.cboCOM3OutputUpdate = new System.Windows.Forms.ComboBox();
            this.cboCOM3OutputStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.grpCOM3Parity = new System.Windows.Forms.GroupBox();
            this.rdoCOM3OddParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM3EvenParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM3NoneParity = new System.Windows.Forms.RadioButton();
            this.grpCOM3InterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoCOM3Rs422 = new System.Windows.Forms.RadioButton();
            this.rdoCOM3Rs232 = new System.Windows.Forms.RadioButton();
            this.grpCOM3StopBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM3TwoBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM3OneBit = new System.Windows.Forms.RadioButton();
            this.grpCOM3DataBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM3EightBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM3SevenBits = new System.Windows.Forms.RadioButton();
            this.cboCOM3BaudRate = new System.Windows.Forms.ComboBox();
            this.lblCOM3BaudRate = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grpCOM4BinaryOutput = new System.Windows.Forms.GroupBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.chkCOM4INSPVA = new System.Windows.Forms.CheckBox();
            this.chkCOM4RAWIMU = new System.Windows.Forms.CheckBox();
            this.chkCOM4INSATT = new System.Windows.Forms.CheckBox();
            this.chkCOM4Em3000 = new System.Windows.Forms.CheckBox();
            this.chkCOM4Tss1 = new System.Windows.Forms.CheckBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.rdoCOM4Sensor2 = new System.Windows.Forms.RadioButton();
            this.rdoCOM4Sensor1 = new System.Windows.Forms.RadioButton();
            this.grpCOM4NMEAOutput = new System.Windows.Forms.GroupBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.chkCOM4GSV = new System.Windows.Forms.CheckBox();
            this.chkCOM4HDT = new System.Windows.Forms.CheckBox();
            this.chkCOM4RMC = new System.Windows.Forms.CheckBox();
            this.chkCOM4GGK = new System.Windows.Forms.CheckBox();
            this.chkCOM4VTG = new System.Windows.Forms.CheckBox();
            this.chkCOM4ZDA = new System.Windows.Forms.CheckBox();
            this.chkCOM4GGA = new System.Windows.Forms.CheckBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.rdoCOM4GP = new System.Windows.Forms.RadioButton();
            this.rdoCOM4IN = new System.Windows.Forms.RadioButton();
            this.cboCOM4InputStyle = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grpCOM4OutputSign = new System.Windows.Forms.GroupBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.rdoCOM4HeaveDown = new System.Windows.Forms.RadioButton();
            this.rdoCOM4HeaveUp = new System.Windows.Forms.RadioButton();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.rdoCOM4SternUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM4BowUp = new System.Windows.Forms.RadioButton();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.rdoCOM4StarboardUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM4PortUp = new System.Windows.Forms.RadioButton();
            this.cboCOM4OutputUpdate = new System.Windows.Forms.ComboBox();
            this.cboCOM4OutputStyle = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.grpCOM4Parity = new System.Windows.Forms.GroupBox();
            this.rdoCOM4OddParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM4EvenParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM4NoneParity = new System.Windows.Forms.RadioButton();
            this.grpCOM4InterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoCOM4Rs422 = new System.Windows.Forms.RadioButton();
            this.rdoCOM4Rs232 = new System.Windows.Forms.RadioButton();
            this.grpCOM4StopBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM4TwoBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM4OneBit = new System.Windows.Forms.RadioButton();
            this.grpCOM4DataBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM4EightBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM4SevenBits = new System.Windows.Forms.RadioButton();
            this.cboCOM4BaudRate = new System.Windows.Forms.ComboBox();
            this.lblCOM4BaudRate = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.grpCOM5BinaryOutput = new System.Windows.Forms.GroupBox();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.chkCOM5INSPVA = new System.Windows.Forms.CheckBox();
            this.chkCOM5RAWIMU = new System.Windows.Forms.CheckBox();
            this.chkCOM5INSATT = new System.Windows.Forms.CheckBox();
            this.chkCOM5Em3000 = new System.Windows.Forms.CheckBox();
            this.chkCOM5Tss1 = new System.Windows.Forms.CheckBox();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.rdoCOM5Sensor2 = new System.Windows.Forms.RadioButton();
            this.rdoCOM5Sensor1 = new System.Windows.Forms.RadioButton();
            this.grpCOM5NMEAOutput = new System.Windows.Forms.GroupBox();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.chkCOM5GSV = new System.Windows.Forms.CheckBox();
            this.chkCOM5HDT = new System.Windows.Forms.CheckBox();
            this.chkCOM5RMC = new System.Windows.Forms.CheckBox();
            this.chkCOM5GGK = new System.Windows.Forms.CheckBox();
            this.chkCOM5VTG = new System.Windows.Forms.CheckBox();
            this.chkCOM5ZDA = new System.Windows.Forms.CheckBox();
            this.chkCOM5GGA = new System.Windows.Forms.CheckBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.rdoCOM5GP = new System.Windows.Forms.RadioButton();
            this.rdoCOM5IN = new System.Windows.Forms.RadioButton();
            this.cboCOM5InputStyle = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.grpCOM5OutputSign = new System.Windows.Forms.GroupBox();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.rdoCOM5HeaveDown = new System.Windows.Forms.RadioButton();
            this.rdoCOM5HeaveUp = new System.Windows.Forms.RadioButton();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.rdoCOM5SternUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM5BowUp = new System.Windows.Forms.RadioButton();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.rdoCOM5StarboardUp = new System.Windows.Forms.RadioButton();
            this.rdoCOM5PortUp = new System.Windows.Forms.RadioButton();
            this.cboCOM5OutputUpdate = new System.Windows.Forms.ComboBox();
            this.cboCOM5OutputStyle = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.grpCOM5Parity = new System.Windows.Forms.GroupBox();
            this.rdoCOM5OddParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM5EvenParity = new System.Windows.Forms.RadioButton();
            this.rdoCOM5NoneParity = new System.Windows.Forms.RadioButton();
            this.grpCOM5InterfaceStandard = new System.Windows.Forms.GroupBox();
            this.rdoCOM5Rs422 = new System.Windows.Forms.RadioButton();
            this.rdoCOM5Rs232 = new System.Windows.Forms.RadioButton();
            this.grpCOM5StopBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM5TwoBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM5OneBit = new System.Windows.Forms.RadioButton();
            this.grpCOM5DataBits = new System.Windows.Forms.GroupBox();
            this.rdoCOM5EightBits = new System.Windows.Forms.RadioButton();
            this.rdoCOM5SevenBits = new System.Windows.Forms.RadioButton();
            this.cboCOM5BaudRate = new System.Windows.Forms.ComboBox();
            this.lblCOM5BaudRate = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabCOM.SuspendLayout();
            this.tabCOM1.SuspendLayout();
            this.grpCOM1BinaryOutput.SuspendLayout();
            this.grpCOM1BinaryOutputFormat.SuspendLayout();
            this.grpCOM1Sensor.SuspendLayout();
            this.grpCOM1NMEAOutput.SuspendLayout();
            this.grpCOM1NMEAOutputFormat.SuspendLayout();
            this.grpCOM1TalkerID.SuspendLayout();
            this.grpCOM1OutputSign.SuspendLayout();
            this.grpCOM1HeavePositiveSense.SuspendLayout();
            this.grpCOM1PitchPositiveSense.SuspendLayout();
            this.grpCOM1RollPositiveSense.SuspendLayout();
            this.grpCOM1PortPara.SuspendLayout();
            this.grpCOM1Parity.SuspendLayout();
            this.grpCOM1InterfaceStandard.SuspendLayout();
            this.grpCOM1StopBits.SuspendLayout();
            this.grpCOM1DataBits.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpCOM2BinaryOutput.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpCOM2NMEAOutput.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.grpCOM2OutputSign.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.grpCOM2Parity.SuspendLayout();
            this.grpCOM2InterfaceStandard.SuspendLayout();
            this.grpCOM2StopBits.SuspendLayout();
            this.grpCOM2DataBits.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grpCOM3BinaryOutput.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.grpCOM3NMEAOutput.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.grpCOM3OutputSign.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.grpCOM3Parity.SuspendLayout();
            this.grpCOM3InterfaceStandard.SuspendLayout();
            this.grpCOM3StopBits.SuspendLayout();
            this.grpCOM3DataBits.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grpCOM4BinaryOutput.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.grpCOM4NMEAOutput.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.grpCOM4OutputSign.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.grpCOM4Parity.SuspendLayout();
            this.grpCOM4InterfaceStandard.SuspendLayout();
            this.grpCOM4StopBits.SuspendLayout();
            this.grpCOM4DataBits.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grpCOM5BinaryOutput.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.grpCOM5NMEAOutput.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.grpCOM5OutputSign.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.grpCOM5Parity.SuspendLayout();
            this.grpCOM5InterfaceStandard.SuspendLayout();
            this.grpCOM5StopBits.SuspendLayout();
            this.grpCOM5DataBits.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCOM
            // 
            this.tabCOM.Controls.Add(this.tabCOM1);
            this.tabCOM.Controls.Add(this.tabPage2);
            this.tabCOM.Controls.Add(this.tabPage3);
            this.tabCOM.Controls.Add(this.tabPage4);
            this.tabCOM.Controls.Add(this.tabPage5);
            resources.ApplyResources(this.tabCOM, "tabCOM");
            this.tabCOM.Name = "tabCOM";
            this.tabCOM.SelectedIndex = 0;
            this.tabCOM.SelectedIndexChanged += new System.EventHandler(this.tabCOM_SelectedIndexChanged);
            // 
            // tabCOM1
            // 
            this.tabCOM1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabCOM1.Controls.Add(this.grpCOM1BinaryOutput);
            this.tabCOM1.Controls.Add(this.grpCOM1NMEAOutput);
            this.tabCOM1.Controls.Add(this.cboCOM1InputStyle);
            this.tabCOM1.Controls.Add(this.lblCOM1InputStyle);
            this.tabCOM1.Controls.Add(this.grpCOM1OutputSign);
            this.tabCOM1.Controls.Add(this.cboCOM1OutputUpdate);
            this.tabCOM1.Controls.Add(this.cboCOM1OutputStyle);
            this.tabCOM1.Controls.Add(this.lblCOM1OutputUpdate);
            this.tabCOM1.Controls.Add(this.grpCOM1PortPara);
            this.tabCOM1.Controls.Add(this.lblCOM1OutputSelect);
            resources.ApplyResources(this.tabCOM1, "tabCOM1");
            this.tabCOM1.Name = "tabCOM1";
            // 
            // grpCOM1BinaryOutput
            // 
            this.grpCOM1BinaryOutput.Controls.Add(this.grpCOM1BinaryOutputFormat);
            this.grpCOM1BinaryOutput.Controls.Add(this.grpCOM1Sensor);
            resources.ApplyResources(this.grpCOM1BinaryOutput, "grpCOM1BinaryOutput");
            this.grpCOM1BinaryOutput.Name = "grpCOM1BinaryOutput";
            this.grpCOM1BinaryOutput.TabStop = false;
            // 
            // grpCOM1BinaryOutputFormat
            // 
            this.grpCOM1BinaryOutputFormat.Controls.Add(this.chkCOM1INSPVA);
            this.grpCOM1BinaryOutputFormat.Controls.Add(this.chkCOM1RAWIMU);
            this.grpCOM1BinaryOutputFormat.Controls.Add(this.chkCOM1INSATT);
            this.grpCOM1BinaryOutputFormat.Controls.Add(this.chkCOM1Em3000);
            this.grpCOM1BinaryOutputFormat.Controls.Add(this.chkCOM1Tss1);
            resources.ApplyResources(this.grpCOM1BinaryOutputFormat, "grpCOM1BinaryOutputFormat");
            this.grpCOM1BinaryOutputFormat.Name = "grpCOM1BinaryOutputFormat";
            this.grpCOM1BinaryOutputFormat.TabStop = false;
            // 
            // chkCOM1INSPVA
            // 
            resources.ApplyResources(this.chkCOM1INSPVA, "chkCOM1INSPVA");
            this.chkCOM1INSPVA.Name = "chkCOM1INSPVA";
            this.chkCOM1INSPVA.UseVisualStyleBackColor = true;
            this.chkCOM1INSPVA.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM1RAWIMU
            // 
            resources.ApplyResources(this.chkCOM1RAWIMU, "chkCOM1RAWIMU");
            this.chkCOM1RAWIMU.Name = "chkCOM1RAWIMU";
            this.chkCOM1RAWIMU.UseVisualStyleBackColor = true;
            this.chkCOM1RAWIMU.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM1INSATT
            // 
            resources.ApplyResources(this.chkCOM1INSATT, "chkCOM1INSATT");
            this.chkCOM1INSATT.Name = "chkCOM1INSATT";
            this.chkCOM1INSATT.UseVisualStyleBackColor = true;
            this.chkCOM1INSATT.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM1Em3000
            // 
            resources.ApplyResources(this.chkCOM1Em3000, "chkCOM1Em3000");
            this.chkCOM1Em3000.Name = "chkCOM1Em3000";
            this.chkCOM1Em3000.UseVisualStyleBackColor = true;
            this.chkCOM1Em3000.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM1Tss1
            // 
            resources.ApplyResources(this.chkCOM1Tss1, "chkCOM1Tss1");
            this.chkCOM1Tss1.Name = "chkCOM1Tss1";
            this.chkCOM1Tss1.UseVisualStyleBackColor = true;
            this.chkCOM1Tss1.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // grpCOM1Sensor
            // 
            this.grpCOM1Sensor.Controls.Add(this.rdoCOM1Sensor2);
            this.grpCOM1Sensor.Controls.Add(this.rdoCOM1Sensor1);
            resources.ApplyResources(this.grpCOM1Sensor, "grpCOM1Sensor");
            this.grpCOM1Sensor.Name = "grpCOM1Sensor";
            this.grpCOM1Sensor.TabStop = false;
            // 
            // rdoCOM1Sensor2
            // 
            resources.ApplyResources(this.rdoCOM1Sensor2, "rdoCOM1Sensor2");
            this.rdoCOM1Sensor2.Name = "rdoCOM1Sensor2";
            this.rdoCOM1Sensor2.TabStop = true;
            this.rdoCOM1Sensor2.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1Sensor1
            // 
            resources.ApplyResources(this.rdoCOM1Sensor1, "rdoCOM1Sensor1");
            this.rdoCOM1Sensor1.Name = "rdoCOM1Sensor1";
            this.rdoCOM1Sensor1.TabStop = true;
            this.rdoCOM1Sensor1.UseVisualStyleBackColor = true;
            // 
            // grpCOM1NMEAOutput
            // 
            this.grpCOM1NMEAOutput.Controls.Add(this.grpCOM1NMEAOutputFormat);
            this.grpCOM1NMEAOutput.Controls.Add(this.grpCOM1TalkerID);
            resources.ApplyResources(this.grpCOM1NMEAOutput, "grpCOM1NMEAOutput");
            this.grpCOM1NMEAOutput.Name = "grpCOM1NMEAOutput";
            this.grpCOM1NMEAOutput.TabStop = false;
            // 
            // grpCOM1NMEAOutputFormat
            // 
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1GSV);
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1HDT);
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1RMC);
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1GGK);
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1VTG);
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1ZDA);
            this.grpCOM1NMEAOutputFormat.Controls.Add(this.chkCOM1GGA);
            resources.ApplyResources(this.grpCOM1NMEAOutputFormat, "grpCOM1NMEAOutputFormat");
            this.grpCOM1NMEAOutputFormat.Name = "grpCOM1NMEAOutputFormat";
            this.grpCOM1NMEAOutputFormat.TabStop = false;
            // 
            // chkCOM1GSV
            // 
            resources.ApplyResources(this.chkCOM1GSV, "chkCOM1GSV");
            this.chkCOM1GSV.Name = "chkCOM1GSV";
            this.chkCOM1GSV.UseVisualStyleBackColor = true;
            this.chkCOM1GSV.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM1HDT
            // 
            resources.ApplyResources(this.chkCOM1HDT, "chkCOM1HDT");
            this.chkCOM1HDT.Name = "chkCOM1HDT";
            this.chkCOM1HDT.UseVisualStyleBackColor = true;
            this.chkCOM1HDT.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM1RMC
            // 
            resources.ApplyResources(this.chkCOM1RMC, "chkCOM1RMC");
            this.chkCOM1RMC.Name = "chkCOM1RMC";
            this.chkCOM1RMC.UseVisualStyleBackColor = true;
            this.chkCOM1RMC.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM1GGK
            // 
            resources.ApplyResources(this.chkCOM1GGK, "chkCOM1GGK");
            this.chkCOM1GGK.Name = "chkCOM1GGK";
            this.chkCOM1GGK.UseVisualStyleBackColor = true;
            this.chkCOM1GGK.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM1VTG
            // 
            resources.ApplyResources(this.chkCOM1VTG, "chkCOM1VTG");
            this.chkCOM1VTG.Name = "chkCOM1VTG";
            this.chkCOM1VTG.UseVisualStyleBackColor = true;
            this.chkCOM1VTG.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM1ZDA
            // 
            resources.ApplyResources(this.chkCOM1ZDA, "chkCOM1ZDA");
            this.chkCOM1ZDA.Name = "chkCOM1ZDA";
            this.chkCOM1ZDA.UseVisualStyleBackColor = true;
            this.chkCOM1ZDA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM1GGA
            // 
            resources.ApplyResources(this.chkCOM1GGA, "chkCOM1GGA");
            this.chkCOM1GGA.Name = "chkCOM1GGA";
            this.chkCOM1GGA.UseVisualStyleBackColor = true;
            this.chkCOM1GGA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // grpCOM1TalkerID
            // 
            this.grpCOM1TalkerID.Controls.Add(this.rdoCOM1GP);
            this.grpCOM1TalkerID.Controls.Add(this.rdoCOM1IN);
            resources.ApplyResources(this.grpCOM1TalkerID, "grpCOM1TalkerID");
            this.grpCOM1TalkerID.Name = "grpCOM1TalkerID";
            this.grpCOM1TalkerID.TabStop = false;
            // 
            // rdoCOM1GP
            // 
            resources.ApplyResources(this.rdoCOM1GP, "rdoCOM1GP");
            this.rdoCOM1GP.Name = "rdoCOM1GP";
            this.rdoCOM1GP.TabStop = true;
            this.rdoCOM1GP.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1IN
            // 
            resources.ApplyResources(this.rdoCOM1IN, "rdoCOM1IN");
            this.rdoCOM1IN.Name = "rdoCOM1IN";
            this.rdoCOM1IN.TabStop = true;
            this.rdoCOM1IN.UseVisualStyleBackColor = true;
            // 
            // cboCOM1InputStyle
            // 
            resources.ApplyResources(this.cboCOM1InputStyle, "cboCOM1InputStyle");
            this.cboCOM1InputStyle.FormattingEnabled = true;
            this.cboCOM1InputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM1InputStyle.Items"),
            resources.GetString("cboCOM1InputStyle.Items1"),
            resources.GetString("cboCOM1InputStyle.Items2"),
            resources.GetString("cboCOM1InputStyle.Items3"),
            resources.GetString("cboCOM1InputStyle.Items4"),
            resources.GetString("cboCOM1InputStyle.Items5")});
            this.cboCOM1InputStyle.Name = "cboCOM1InputStyle";
            // 
            // lblCOM1InputStyle
            // 
            resources.ApplyResources(this.lblCOM1InputStyle, "lblCOM1InputStyle");
            this.lblCOM1InputStyle.Name = "lblCOM1InputStyle";
            // 
            // grpCOM1OutputSign
            // 
            this.grpCOM1OutputSign.Controls.Add(this.grpCOM1HeavePositiveSense);
            this.grpCOM1OutputSign.Controls.Add(this.grpCOM1PitchPositiveSense);
            this.grpCOM1OutputSign.Controls.Add(this.grpCOM1RollPositiveSense);
            resources.ApplyResources(this.grpCOM1OutputSign, "grpCOM1OutputSign");
            this.grpCOM1OutputSign.Name = "grpCOM1OutputSign";
            this.grpCOM1OutputSign.TabStop = false;
            // 
            // grpCOM1HeavePositiveSense
            // 
            this.grpCOM1HeavePositiveSense.Controls.Add(this.rdoCOM1HeaveDown);
            this.grpCOM1HeavePositiveSense.Controls.Add(this.rdoCOM1HeaveUp);
            resources.ApplyResources(this.grpCOM1HeavePositiveSense, "grpCOM1HeavePositiveSense");
            this.grpCOM1HeavePositiveSense.Name = "grpCOM1HeavePositiveSense";
            this.grpCOM1HeavePositiveSense.TabStop = false;
            // 
            // rdoCOM1HeaveDown
            // 
            resources.ApplyResources(this.rdoCOM1HeaveDown, "rdoCOM1HeaveDown");
            this.rdoCOM1HeaveDown.Name = "rdoCOM1HeaveDown";
            this.rdoCOM1HeaveDown.TabStop = true;
            this.rdoCOM1HeaveDown.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1HeaveUp
            // 
            resources.ApplyResources(this.rdoCOM1HeaveUp, "rdoCOM1HeaveUp");
            this.rdoCOM1HeaveUp.Name = "rdoCOM1HeaveUp";
            this.rdoCOM1HeaveUp.TabStop = true;
            this.rdoCOM1HeaveUp.UseVisualStyleBackColor = true;
            // 
            // grpCOM1PitchPositiveSense
            // 
            this.grpCOM1PitchPositiveSense.Controls.Add(this.rdoCOM1SternUp);
            this.grpCOM1PitchPositiveSense.Controls.Add(this.rdoCOM1BowUp);
            resources.ApplyResources(this.grpCOM1PitchPositiveSense, "grpCOM1PitchPositiveSense");
            this.grpCOM1PitchPositiveSense.Name = "grpCOM1PitchPositiveSense";
            this.grpCOM1PitchPositiveSense.TabStop = false;
            // 
            // rdoCOM1SternUp
            // 
            resources.ApplyResources(this.rdoCOM1SternUp, "rdoCOM1SternUp");
            this.rdoCOM1SternUp.Name = "rdoCOM1SternUp";
            this.rdoCOM1SternUp.TabStop = true;
            this.rdoCOM1SternUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1BowUp
            // 
            resources.ApplyResources(this.rdoCOM1BowUp, "rdoCOM1BowUp");
            this.rdoCOM1BowUp.Name = "rdoCOM1BowUp";
            this.rdoCOM1BowUp.TabStop = true;
            this.rdoCOM1BowUp.UseVisualStyleBackColor = true;
            // 
            // grpCOM1RollPositiveSense
            // 
            this.grpCOM1RollPositiveSense.Controls.Add(this.rdoCOM1StarboardUp);
            this.grpCOM1RollPositiveSense.Controls.Add(this.rdoCOM1PortUp);
            resources.ApplyResources(this.grpCOM1RollPositiveSense, "grpCOM1RollPositiveSense");
            this.grpCOM1RollPositiveSense.Name = "grpCOM1RollPositiveSense";
            this.grpCOM1RollPositiveSense.TabStop = false;
            // 
            // rdoCOM1StarboardUp
            // 
            resources.ApplyResources(this.rdoCOM1StarboardUp, "rdoCOM1StarboardUp");
            this.rdoCOM1StarboardUp.Name = "rdoCOM1StarboardUp";
            this.rdoCOM1StarboardUp.TabStop = true;
            this.rdoCOM1StarboardUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1PortUp
            // 
            resources.ApplyResources(this.rdoCOM1PortUp, "rdoCOM1PortUp");
            this.rdoCOM1PortUp.Name = "rdoCOM1PortUp";
            this.rdoCOM1PortUp.TabStop = true;
            this.rdoCOM1PortUp.UseVisualStyleBackColor = true;
            // 
            // cboCOM1OutputUpdate
            // 
            resources.ApplyResources(this.cboCOM1OutputUpdate, "cboCOM1OutputUpdate");
            this.cboCOM1OutputUpdate.FormattingEnabled = true;
            this.cboCOM1OutputUpdate.Items.AddRange(new object[] {
            resources.GetString("cboCOM1OutputUpdate.Items"),
            resources.GetString("cboCOM1OutputUpdate.Items1"),
            resources.GetString("cboCOM1OutputUpdate.Items2"),
            resources.GetString("cboCOM1OutputUpdate.Items3"),
            resources.GetString("cboCOM1OutputUpdate.Items4"),
            resources.GetString("cboCOM1OutputUpdate.Items5"),
            resources.GetString("cboCOM1OutputUpdate.Items6"),
            resources.GetString("cboCOM1OutputUpdate.Items7"),
            resources.GetString("cboCOM1OutputUpdate.Items8")});
            this.cboCOM1OutputUpdate.Name = "cboCOM1OutputUpdate";
            this.cboCOM1OutputUpdate.SelectedIndexChanged += new System.EventHandler(this.OutputUpdate_SelectedIndexChanged);
            // 
            // cboCOM1OutputStyle
            // 
            resources.ApplyResources(this.cboCOM1OutputStyle, "cboCOM1OutputStyle");
            this.cboCOM1OutputStyle.FormattingEnabled = true;
            this.cboCOM1OutputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM1OutputStyle.Items"),
            resources.GetString("cboCOM1OutputStyle.Items1"),
            resources.GetString("cboCOM1OutputStyle.Items2"),
            resources.GetString("cboCOM1OutputStyle.Items3"),
            resources.GetString("cboCOM1OutputStyle.Items4")});
            this.cboCOM1OutputStyle.Name = "cboCOM1OutputStyle";
            this.cboCOM1OutputStyle.SelectedIndexChanged += new System.EventHandler(this.OutputSelect_SelectedIndexChanged);
            // 
            // lblCOM1OutputUpdate
            // 
            resources.ApplyResources(this.lblCOM1OutputUpdate, "lblCOM1OutputUpdate");
            this.lblCOM1OutputUpdate.Name = "lblCOM1OutputUpdate";
            // 
            // grpCOM1PortPara
            // 
            this.grpCOM1PortPara.Controls.Add(this.grpCOM1Parity);
            this.grpCOM1PortPara.Controls.Add(this.grpCOM1InterfaceStandard);
            this.grpCOM1PortPara.Controls.Add(this.grpCOM1StopBits);
            this.grpCOM1PortPara.Controls.Add(this.grpCOM1DataBits);
            this.grpCOM1PortPara.Controls.Add(this.cboCOM1BaudRate);
            this.grpCOM1PortPara.Controls.Add(this.lblCOM1BaudRate);
            resources.ApplyResources(this.grpCOM1PortPara, "grpCOM1PortPara");
            this.grpCOM1PortPara.Name = "grpCOM1PortPara";
            this.grpCOM1PortPara.TabStop = false;
            // 
            // grpCOM1Parity
            // 
            this.grpCOM1Parity.Controls.Add(this.rdoCOM1OddParity);
            this.grpCOM1Parity.Controls.Add(this.rdoCOM1EvenParity);
            this.grpCOM1Parity.Controls.Add(this.rdoCOM1NoneParity);
            resources.ApplyResources(this.grpCOM1Parity, "grpCOM1Parity");
            this.grpCOM1Parity.Name = "grpCOM1Parity";
            this.grpCOM1Parity.TabStop = false;
            // 
            // rdoCOM1OddParity
            // 
            resources.ApplyResources(this.rdoCOM1OddParity, "rdoCOM1OddParity");
            this.rdoCOM1OddParity.Name = "rdoCOM1OddParity";
            this.rdoCOM1OddParity.TabStop = true;
            this.rdoCOM1OddParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1EvenParity
            // 
            resources.ApplyResources(this.rdoCOM1EvenParity, "rdoCOM1EvenParity");
            this.rdoCOM1EvenParity.Name = "rdoCOM1EvenParity";
            this.rdoCOM1EvenParity.TabStop = true;
            this.rdoCOM1EvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1NoneParity
            // 
            resources.ApplyResources(this.rdoCOM1NoneParity, "rdoCOM1NoneParity");
            this.rdoCOM1NoneParity.Name = "rdoCOM1NoneParity";
            this.rdoCOM1NoneParity.TabStop = true;
            this.rdoCOM1NoneParity.UseVisualStyleBackColor = true;
            // 
            // grpCOM1InterfaceStandard
            // 
            this.grpCOM1InterfaceStandard.Controls.Add(this.rdoCOM1Rs422);
            this.grpCOM1InterfaceStandard.Controls.Add(this.rdoCOM1Rs232);
            resources.ApplyResources(this.grpCOM1InterfaceStandard, "grpCOM1InterfaceStandard");
            this.grpCOM1InterfaceStandard.Name = "grpCOM1InterfaceStandard";
            this.grpCOM1InterfaceStandard.TabStop = false;
            // 
            // rdoCOM1Rs422
            // 
            resources.ApplyResources(this.rdoCOM1Rs422, "rdoCOM1Rs422");
            this.rdoCOM1Rs422.Name = "rdoCOM1Rs422";
            this.rdoCOM1Rs422.TabStop = true;
            this.rdoCOM1Rs422.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1Rs232
            // 
            resources.ApplyResources(this.rdoCOM1Rs232, "rdoCOM1Rs232");
            this.rdoCOM1Rs232.Name = "rdoCOM1Rs232";
            this.rdoCOM1Rs232.TabStop = true;
            this.rdoCOM1Rs232.UseVisualStyleBackColor = true;
            // 
            // grpCOM1StopBits
            // 
            this.grpCOM1StopBits.Controls.Add(this.rdoCOM1TwoBits);
            this.grpCOM1StopBits.Controls.Add(this.rdoCOM1OneBit);
            resources.ApplyResources(this.grpCOM1StopBits, "grpCOM1StopBits");
            this.grpCOM1StopBits.Name = "grpCOM1StopBits";
            this.grpCOM1StopBits.TabStop = false;
            // 
            // rdoCOM1TwoBits
            // 
            resources.ApplyResources(this.rdoCOM1TwoBits, "rdoCOM1TwoBits");
            this.rdoCOM1TwoBits.Name = "rdoCOM1TwoBits";
            this.rdoCOM1TwoBits.TabStop = true;
            this.rdoCOM1TwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1OneBit
            // 
            resources.ApplyResources(this.rdoCOM1OneBit, "rdoCOM1OneBit");
            this.rdoCOM1OneBit.Name = "rdoCOM1OneBit";
            this.rdoCOM1OneBit.TabStop = true;
            this.rdoCOM1OneBit.UseVisualStyleBackColor = true;
            // 
            // grpCOM1DataBits
            // 
            this.grpCOM1DataBits.Controls.Add(this.rdoCOM1EightBits);
            this.grpCOM1DataBits.Controls.Add(this.rdoCOM1SevenBits);
            resources.ApplyResources(this.grpCOM1DataBits, "grpCOM1DataBits");
            this.grpCOM1DataBits.Name = "grpCOM1DataBits";
            this.grpCOM1DataBits.TabStop = false;
            // 
            // rdoCOM1EightBits
            // 
            resources.ApplyResources(this.rdoCOM1EightBits, "rdoCOM1EightBits");
            this.rdoCOM1EightBits.Name = "rdoCOM1EightBits";
            this.rdoCOM1EightBits.TabStop = true;
            this.rdoCOM1EightBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM1SevenBits
            // 
            resources.ApplyResources(this.rdoCOM1SevenBits, "rdoCOM1SevenBits");
            this.rdoCOM1SevenBits.Name = "rdoCOM1SevenBits";
            this.rdoCOM1SevenBits.TabStop = true;
            this.rdoCOM1SevenBits.UseVisualStyleBackColor = true;
            // 
            // cboCOM1BaudRate
            // 
            this.cboCOM1BaudRate.FormattingEnabled = true;
            this.cboCOM1BaudRate.Items.AddRange(new object[] {
            resources.GetString("cboCOM1BaudRate.Items"),
            resources.GetString("cboCOM1BaudRate.Items1"),
            resources.GetString("cboCOM1BaudRate.Items2"),
            resources.GetString("cboCOM1BaudRate.Items3"),
            resources.GetString("cboCOM1BaudRate.Items4"),
            resources.GetString("cboCOM1BaudRate.Items5")});
            resources.ApplyResources(this.cboCOM1BaudRate, "cboCOM1BaudRate");
            this.cboCOM1BaudRate.Name = "cboCOM1BaudRate";
            this.cboCOM1BaudRate.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
            // 
            // lblCOM1BaudRate
            // 
            resources.ApplyResources(this.lblCOM1BaudRate, "lblCOM1BaudRate");
            this.lblCOM1BaudRate.Name = "lblCOM1BaudRate";
            // 
            // lblCOM1OutputSelect
            // 
            resources.ApplyResources(this.lblCOM1OutputSelect, "lblCOM1OutputSelect");
            this.lblCOM1OutputSelect.Name = "lblCOM1OutputSelect";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.grpCOM2BinaryOutput);
            this.tabPage2.Controls.Add(this.grpCOM2NMEAOutput);
            this.tabPage2.Controls.Add(this.cboCOM2InputStyle);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.grpCOM2OutputSign);
            this.tabPage2.Controls.Add(this.cboCOM2OutputUpdate);
            this.tabPage2.Controls.Add(this.cboCOM2OutputStyle);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.groupBox12);
            this.tabPage2.Controls.Add(this.label5);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // grpCOM2BinaryOutput
            // 
            this.grpCOM2BinaryOutput.Controls.Add(this.groupBox2);
            this.grpCOM2BinaryOutput.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.grpCOM2BinaryOutput, "grpCOM2BinaryOutput");
            this.grpCOM2BinaryOutput.Name = "grpCOM2BinaryOutput";
            this.grpCOM2BinaryOutput.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkCOM2INSPVA);
            this.groupBox2.Controls.Add(this.chkCOM2RAWIMU);
            this.groupBox2.Controls.Add(this.chkCOM2INSATT);
            this.groupBox2.Controls.Add(this.chkCOM2Em3000);
            this.groupBox2.Controls.Add(this.chkCOM2Tss1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkCOM2INSPVA
            // 
            resources.ApplyResources(this.chkCOM2INSPVA, "chkCOM2INSPVA");
            this.chkCOM2INSPVA.Name = "chkCOM2INSPVA";
            this.chkCOM2INSPVA.UseVisualStyleBackColor = true;
            this.chkCOM2INSPVA.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM2RAWIMU
            // 
            resources.ApplyResources(this.chkCOM2RAWIMU, "chkCOM2RAWIMU");
            this.chkCOM2RAWIMU.Name = "chkCOM2RAWIMU";
            this.chkCOM2RAWIMU.UseVisualStyleBackColor = true;
            this.chkCOM2RAWIMU.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM2INSATT
            // 
            resources.ApplyResources(this.chkCOM2INSATT, "chkCOM2INSATT");
            this.chkCOM2INSATT.Name = "chkCOM2INSATT";
            this.chkCOM2INSATT.UseVisualStyleBackColor = true;
            this.chkCOM2INSATT.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM2Em3000
            // 
            resources.ApplyResources(this.chkCOM2Em3000, "chkCOM2Em3000");
            this.chkCOM2Em3000.Name = "chkCOM2Em3000";
            this.chkCOM2Em3000.UseVisualStyleBackColor = true;
            this.chkCOM2Em3000.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM2Tss1
            // 
            resources.ApplyResources(this.chkCOM2Tss1, "chkCOM2Tss1");
            this.chkCOM2Tss1.Name = "chkCOM2Tss1";
            this.chkCOM2Tss1.UseVisualStyleBackColor = true;
            this.chkCOM2Tss1.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdoCOM2Sensor2);
            this.groupBox3.Controls.Add(this.rdoCOM2Sensor1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdoCOM2Sensor2
            // 
            resources.ApplyResources(this.rdoCOM2Sensor2, "rdoCOM2Sensor2");
            this.rdoCOM2Sensor2.Name = "rdoCOM2Sensor2";
            this.rdoCOM2Sensor2.TabStop = true;
            this.rdoCOM2Sensor2.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2Sensor1
            // 
            resources.ApplyResources(this.rdoCOM2Sensor1, "rdoCOM2Sensor1");
            this.rdoCOM2Sensor1.Name = "rdoCOM2Sensor1";
            this.rdoCOM2Sensor1.TabStop = true;
            this.rdoCOM2Sensor1.UseVisualStyleBackColor = true;
            // 
            // grpCOM2NMEAOutput
            // 
            this.grpCOM2NMEAOutput.Controls.Add(this.groupBox6);
            this.grpCOM2NMEAOutput.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.grpCOM2NMEAOutput, "grpCOM2NMEAOutput");
            this.grpCOM2NMEAOutput.Name = "grpCOM2NMEAOutput";
            this.grpCOM2NMEAOutput.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkCOM2GSV);
            this.groupBox6.Controls.Add(this.chkCOM2HDT);
            this.groupBox6.Controls.Add(this.chkCOM2RMC);
            this.groupBox6.Controls.Add(this.chkCOM2GGK);
            this.groupBox6.Controls.Add(this.chkCOM2VTG);
            this.groupBox6.Controls.Add(this.chkCOM2ZDA);
            this.groupBox6.Controls.Add(this.chkCOM2GGA);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // chkCOM2GSV
            // 
            resources.ApplyResources(this.chkCOM2GSV, "chkCOM2GSV");
            this.chkCOM2GSV.Name = "chkCOM2GSV";
            this.chkCOM2GSV.UseVisualStyleBackColor = true;
            this.chkCOM2GSV.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM2HDT
            // 
            resources.ApplyResources(this.chkCOM2HDT, "chkCOM2HDT");
            this.chkCOM2HDT.Name = "chkCOM2HDT";
            this.chkCOM2HDT.UseVisualStyleBackColor = true;
            this.chkCOM2HDT.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM2RMC
            // 
            resources.ApplyResources(this.chkCOM2RMC, "chkCOM2RMC");
            this.chkCOM2RMC.Name = "chkCOM2RMC";
            this.chkCOM2RMC.UseVisualStyleBackColor = true;
            this.chkCOM2RMC.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM2GGK
            // 
            resources.ApplyResources(this.chkCOM2GGK, "chkCOM2GGK");
            this.chkCOM2GGK.Name = "chkCOM2GGK";
            this.chkCOM2GGK.UseVisualStyleBackColor = true;
            this.chkCOM2GGK.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM2VTG
            // 
            resources.ApplyResources(this.chkCOM2VTG, "chkCOM2VTG");
            this.chkCOM2VTG.Name = "chkCOM2VTG";
            this.chkCOM2VTG.UseVisualStyleBackColor = true;
            this.chkCOM2VTG.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM2ZDA
            // 
            resources.ApplyResources(this.chkCOM2ZDA, "chkCOM2ZDA");
            this.chkCOM2ZDA.Name = "chkCOM2ZDA";
            this.chkCOM2ZDA.UseVisualStyleBackColor = true;
            this.chkCOM2ZDA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM2GGA
            // 
            resources.ApplyResources(this.chkCOM2GGA, "chkCOM2GGA");
            this.chkCOM2GGA.Name = "chkCOM2GGA";
            this.chkCOM2GGA.UseVisualStyleBackColor = true;
            this.chkCOM2GGA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rdoCOM2GP);
            this.groupBox7.Controls.Add(this.rdoCOM2IN);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // rdoCOM2GP
            // 
            resources.ApplyResources(this.rdoCOM2GP, "rdoCOM2GP");
            this.rdoCOM2GP.Name = "rdoCOM2GP";
            this.rdoCOM2GP.TabStop = true;
            this.rdoCOM2GP.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2IN
            // 
            resources.ApplyResources(this.rdoCOM2IN, "rdoCOM2IN");
            this.rdoCOM2IN.Name = "rdoCOM2IN";
            this.rdoCOM2IN.TabStop = true;
            this.rdoCOM2IN.UseVisualStyleBackColor = true;
            // 
            // cboCOM2InputStyle
            // 
            resources.ApplyResources(this.cboCOM2InputStyle, "cboCOM2InputStyle");
            this.cboCOM2InputStyle.FormattingEnabled = true;
            this.cboCOM2InputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM2InputStyle.Items"),
            resources.GetString("cboCOM2InputStyle.Items1"),
            resources.GetString("cboCOM2InputStyle.Items2"),
            resources.GetString("cboCOM2InputStyle.Items3"),
            resources.GetString("cboCOM2InputStyle.Items4"),
            resources.GetString("cboCOM2InputStyle.Items5")});
            this.cboCOM2InputStyle.Name = "cboCOM2InputStyle";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // grpCOM2OutputSign
            // 
            this.grpCOM2OutputSign.Controls.Add(this.groupBox9);
            this.grpCOM2OutputSign.Controls.Add(this.groupBox10);
            this.grpCOM2OutputSign.Controls.Add(this.groupBox11);
            resources.ApplyResources(this.grpCOM2OutputSign, "grpCOM2OutputSign");
            this.grpCOM2OutputSign.Name = "grpCOM2OutputSign";
            this.grpCOM2OutputSign.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rdoCOM2HeaveDown);
            this.groupBox9.Controls.Add(this.rdoCOM2HeaveUp);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // rdoCOM2HeaveDown
            // 
            resources.ApplyResources(this.rdoCOM2HeaveDown, "rdoCOM2HeaveDown");
            this.rdoCOM2HeaveDown.Name = "rdoCOM2HeaveDown";
            this.rdoCOM2HeaveDown.TabStop = true;
            this.rdoCOM2HeaveDown.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2HeaveUp
            // 
            resources.ApplyResources(this.rdoCOM2HeaveUp, "rdoCOM2HeaveUp");
            this.rdoCOM2HeaveUp.Name = "rdoCOM2HeaveUp";
            this.rdoCOM2HeaveUp.TabStop = true;
            this.rdoCOM2HeaveUp.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rdoCOM2SternUp);
            this.groupBox10.Controls.Add(this.rdoCOM2BowUp);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // rdoCOM2SternUp
            // 
            resources.ApplyResources(this.rdoCOM2SternUp, "rdoCOM2SternUp");
            this.rdoCOM2SternUp.Name = "rdoCOM2SternUp";
            this.rdoCOM2SternUp.TabStop = true;
            this.rdoCOM2SternUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2BowUp
            // 
            resources.ApplyResources(this.rdoCOM2BowUp, "rdoCOM2BowUp");
            this.rdoCOM2BowUp.Name = "rdoCOM2BowUp";
            this.rdoCOM2BowUp.TabStop = true;
            this.rdoCOM2BowUp.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdoCOM2StarboardUp);
            this.groupBox11.Controls.Add(this.rdoCOM2PortUp);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // rdoCOM2StarboardUp
            // 
            resources.ApplyResources(this.rdoCOM2StarboardUp, "rdoCOM2StarboardUp");
            this.rdoCOM2StarboardUp.Name = "rdoCOM2StarboardUp";
            this.rdoCOM2StarboardUp.TabStop = true;
            this.rdoCOM2StarboardUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2PortUp
            // 
            resources.ApplyResources(this.rdoCOM2PortUp, "rdoCOM2PortUp");
            this.rdoCOM2PortUp.Name = "rdoCOM2PortUp";
            this.rdoCOM2PortUp.TabStop = true;
            this.rdoCOM2PortUp.UseVisualStyleBackColor = true;
            // 
            // cboCOM2OutputUpdate
            // 
            resources.ApplyResources(this.cboCOM2OutputUpdate, "cboCOM2OutputUpdate");
            this.cboCOM2OutputUpdate.FormattingEnabled = true;
            this.cboCOM2OutputUpdate.Items.AddRange(new object[] {
            resources.GetString("cboCOM2OutputUpdate.Items"),
            resources.GetString("cboCOM2OutputUpdate.Items1"),
            resources.GetString("cboCOM2OutputUpdate.Items2"),
            resources.GetString("cboCOM2OutputUpdate.Items3"),
            resources.GetString("cboCOM2OutputUpdate.Items4"),
            resources.GetString("cboCOM2OutputUpdate.Items5"),
            resources.GetString("cboCOM2OutputUpdate.Items6"),
            resources.GetString("cboCOM2OutputUpdate.Items7"),
            resources.GetString("cboCOM2OutputUpdate.Items8")});
            this.cboCOM2OutputUpdate.Name = "cboCOM2OutputUpdate";
            this.cboCOM2OutputUpdate.SelectedIndexChanged += new System.EventHandler(this.OutputUpdate_SelectedIndexChanged);
            // 
            // cboCOM2OutputStyle
            // 
            resources.ApplyResources(this.cboCOM2OutputStyle, "cboCOM2OutputStyle");
            this.cboCOM2OutputStyle.FormattingEnabled = true;
            this.cboCOM2OutputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM2OutputStyle.Items"),
            resources.GetString("cboCOM2OutputStyle.Items1"),
            resources.GetString("cboCOM2OutputStyle.Items2"),
            resources.GetString("cboCOM2OutputStyle.Items3"),
            resources.GetString("cboCOM2OutputStyle.Items4")});
            this.cboCOM2OutputStyle.Name = "cboCOM2OutputStyle";
            this.cboCOM2OutputStyle.SelectedIndexChanged += new System.EventHandler(this.OutputSelect_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.grpCOM2Parity);
            this.groupBox12.Controls.Add(this.grpCOM2InterfaceStandard);
            this.groupBox12.Controls.Add(this.grpCOM2StopBits);
            this.groupBox12.Controls.Add(this.grpCOM2DataBits);
            this.groupBox12.Controls.Add(this.cboCOM2BaudRate);
            this.groupBox12.Controls.Add(this.lblCOM2BaudRate);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // grpCOM2Parity
            // 
            this.grpCOM2Parity.Controls.Add(this.rdoCOM2OddParity);
            this.grpCOM2Parity.Controls.Add(this.rdoCOM2EvenParity);
            this.grpCOM2Parity.Controls.Add(this.rdoCOM2NoneParity);
            resources.ApplyResources(this.grpCOM2Parity, "grpCOM2Parity");
            this.grpCOM2Parity.Name = "grpCOM2Parity";
            this.grpCOM2Parity.TabStop = false;
            // 
            // rdoCOM2OddParity
            // 
            resources.ApplyResources(this.rdoCOM2OddParity, "rdoCOM2OddParity");
            this.rdoCOM2OddParity.Name = "rdoCOM2OddParity";
            this.rdoCOM2OddParity.TabStop = true;
            this.rdoCOM2OddParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2EvenParity
            // 
            resources.ApplyResources(this.rdoCOM2EvenParity, "rdoCOM2EvenParity");
            this.rdoCOM2EvenParity.Name = "rdoCOM2EvenParity";
            this.rdoCOM2EvenParity.TabStop = true;
            this.rdoCOM2EvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2NoneParity
            // 
            resources.ApplyResources(this.rdoCOM2NoneParity, "rdoCOM2NoneParity");
            this.rdoCOM2NoneParity.Name = "rdoCOM2NoneParity";
            this.rdoCOM2NoneParity.TabStop = true;
            this.rdoCOM2NoneParity.UseVisualStyleBackColor = true;
            // 
            // grpCOM2InterfaceStandard
            // 
            this.grpCOM2InterfaceStandard.Controls.Add(this.rdoCOM2Rs422);
            this.grpCOM2InterfaceStandard.Controls.Add(this.rdoCOM2Rs232);
            resources.ApplyResources(this.grpCOM2InterfaceStandard, "grpCOM2InterfaceStandard");
            this.grpCOM2InterfaceStandard.Name = "grpCOM2InterfaceStandard";
            this.grpCOM2InterfaceStandard.TabStop = false;
            // 
            // rdoCOM2Rs422
            // 
            resources.ApplyResources(this.rdoCOM2Rs422, "rdoCOM2Rs422");
            this.rdoCOM2Rs422.Name = "rdoCOM2Rs422";
            this.rdoCOM2Rs422.TabStop = true;
            this.rdoCOM2Rs422.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2Rs232
            // 
            resources.ApplyResources(this.rdoCOM2Rs232, "rdoCOM2Rs232");
            this.rdoCOM2Rs232.Name = "rdoCOM2Rs232";
            this.rdoCOM2Rs232.TabStop = true;
            this.rdoCOM2Rs232.UseVisualStyleBackColor = true;
            // 
            // grpCOM2StopBits
            // 
            this.grpCOM2StopBits.Controls.Add(this.rdoCOM2TwoBits);
            this.grpCOM2StopBits.Controls.Add(this.rdoCOM2OneBit);
            resources.ApplyResources(this.grpCOM2StopBits, "grpCOM2StopBits");
            this.grpCOM2StopBits.Name = "grpCOM2StopBits";
            this.grpCOM2StopBits.TabStop = false;
            // 
            // rdoCOM2TwoBits
            // 
            resources.ApplyResources(this.rdoCOM2TwoBits, "rdoCOM2TwoBits");
            this.rdoCOM2TwoBits.Name = "rdoCOM2TwoBits";
            this.rdoCOM2TwoBits.TabStop = true;
            this.rdoCOM2TwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2OneBit
            // 
            resources.ApplyResources(this.rdoCOM2OneBit, "rdoCOM2OneBit");
            this.rdoCOM2OneBit.Name = "rdoCOM2OneBit";
            this.rdoCOM2OneBit.TabStop = true;
            this.rdoCOM2OneBit.UseVisualStyleBackColor = true;
            // 
            // grpCOM2DataBits
            // 
            this.grpCOM2DataBits.Controls.Add(this.rdoCOM2EightBits);
            this.grpCOM2DataBits.Controls.Add(this.rdoCOM2SevenBits);
            resources.ApplyResources(this.grpCOM2DataBits, "grpCOM2DataBits");
            this.grpCOM2DataBits.Name = "grpCOM2DataBits";
            this.grpCOM2DataBits.TabStop = false;
            // 
            // rdoCOM2EightBits
            // 
            resources.ApplyResources(this.rdoCOM2EightBits, "rdoCOM2EightBits");
            this.rdoCOM2EightBits.Name = "rdoCOM2EightBits";
            this.rdoCOM2EightBits.TabStop = true;
            this.rdoCOM2EightBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM2SevenBits
            // 
            resources.ApplyResources(this.rdoCOM2SevenBits, "rdoCOM2SevenBits");
            this.rdoCOM2SevenBits.Name = "rdoCOM2SevenBits";
            this.rdoCOM2SevenBits.TabStop = true;
            this.rdoCOM2SevenBits.UseVisualStyleBackColor = true;
            // 
            // cboCOM2BaudRate
            // 
            this.cboCOM2BaudRate.FormattingEnabled = true;
            this.cboCOM2BaudRate.Items.AddRange(new object[] {
            resources.GetString("cboCOM2BaudRate.Items"),
            resources.GetString("cboCOM2BaudRate.Items1"),
            resources.GetString("cboCOM2BaudRate.Items2"),
            resources.GetString("cboCOM2BaudRate.Items3"),
            resources.GetString("cboCOM2BaudRate.Items4"),
            resources.GetString("cboCOM2BaudRate.Items5")});
            resources.ApplyResources(this.cboCOM2BaudRate, "cboCOM2BaudRate");
            this.cboCOM2BaudRate.Name = "cboCOM2BaudRate";
            this.cboCOM2BaudRate.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
            // 
            // lblCOM2BaudRate
            // 
            resources.ApplyResources(this.lblCOM2BaudRate, "lblCOM2BaudRate");
            this.lblCOM2BaudRate.Name = "lblCOM2BaudRate";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.grpCOM3BinaryOutput);
            this.tabPage3.Controls.Add(this.grpCOM3NMEAOutput);
            this.tabPage3.Controls.Add(this.cboCOM3InputStyle);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.grpCOM3OutputSign);
            this.tabPage3.Controls.Add(this.cboCOM3OutputUpdate);
            this.tabPage3.Controls.Add(this.cboCOM3OutputStyle);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.groupBox27);
            this.tabPage3.Controls.Add(this.label9);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // grpCOM3BinaryOutput
            // 
            this.grpCOM3BinaryOutput.Controls.Add(this.groupBox18);
            this.grpCOM3BinaryOutput.Controls.Add(this.groupBox19);
            resources.ApplyResources(this.grpCOM3BinaryOutput, "grpCOM3BinaryOutput");
            this.grpCOM3BinaryOutput.Name = "grpCOM3BinaryOutput";
            this.grpCOM3BinaryOutput.TabStop = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.chkCOM3INSPVA);
            this.groupBox18.Controls.Add(this.chkCOM3RAWIMU);
            this.groupBox18.Controls.Add(this.chkCOM3INSATT);
            this.groupBox18.Controls.Add(this.chkCOM3Em3000);
            this.groupBox18.Controls.Add(this.chkCOM3Tss1);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // chkCOM3INSPVA
            // 
            resources.ApplyResources(this.chkCOM3INSPVA, "chkCOM3INSPVA");
            this.chkCOM3INSPVA.Name = "chkCOM3INSPVA";
            this.chkCOM3INSPVA.UseVisualStyleBackColor = true;
            this.chkCOM3INSPVA.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM3RAWIMU
            // 
            resources.ApplyResources(this.chkCOM3RAWIMU, "chkCOM3RAWIMU");
            this.chkCOM3RAWIMU.Name = "chkCOM3RAWIMU";
            this.chkCOM3RAWIMU.UseVisualStyleBackColor = true;
            this.chkCOM3RAWIMU.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM3INSATT
            // 
            resources.ApplyResources(this.chkCOM3INSATT, "chkCOM3INSATT");
            this.chkCOM3INSATT.Name = "chkCOM3INSATT";
            this.chkCOM3INSATT.UseVisualStyleBackColor = true;
            this.chkCOM3INSATT.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM3Em3000
            // 
            resources.ApplyResources(this.chkCOM3Em3000, "chkCOM3Em3000");
            this.chkCOM3Em3000.Name = "chkCOM3Em3000";
            this.chkCOM3Em3000.UseVisualStyleBackColor = true;
            this.chkCOM3Em3000.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM3Tss1
            // 
            resources.ApplyResources(this.chkCOM3Tss1, "chkCOM3Tss1");
            this.chkCOM3Tss1.Name = "chkCOM3Tss1";
            this.chkCOM3Tss1.UseVisualStyleBackColor = true;
            this.chkCOM3Tss1.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.rdoCOM3Sensor2);
            this.groupBox19.Controls.Add(this.rdoCOM3Sensor1);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // rdoCOM3Sensor2
            // 
            resources.ApplyResources(this.rdoCOM3Sensor2, "rdoCOM3Sensor2");
            this.rdoCOM3Sensor2.Name = "rdoCOM3Sensor2";
            this.rdoCOM3Sensor2.TabStop = true;
            this.rdoCOM3Sensor2.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3Sensor1
            // 
            resources.ApplyResources(this.rdoCOM3Sensor1, "rdoCOM3Sensor1");
            this.rdoCOM3Sensor1.Name = "rdoCOM3Sensor1";
            this.rdoCOM3Sensor1.TabStop = true;
            this.rdoCOM3Sensor1.UseVisualStyleBackColor = true;
            // 
            // grpCOM3NMEAOutput
            // 
            this.grpCOM3NMEAOutput.Controls.Add(this.groupBox21);
            this.grpCOM3NMEAOutput.Controls.Add(this.groupBox22);
            resources.ApplyResources(this.grpCOM3NMEAOutput, "grpCOM3NMEAOutput");
            this.grpCOM3NMEAOutput.Name = "grpCOM3NMEAOutput";
            this.grpCOM3NMEAOutput.TabStop = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.chkCOM3GSV);
            this.groupBox21.Controls.Add(this.chkCOM3HDT);
            this.groupBox21.Controls.Add(this.chkCOM3RMC);
            this.groupBox21.Controls.Add(this.chkCOM3GGK);
            this.groupBox21.Controls.Add(this.chkCOM3VTG);
            this.groupBox21.Controls.Add(this.chkCOM3ZDA);
            this.groupBox21.Controls.Add(this.chkCOM3GGA);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // chkCOM3GSV
            // 
            resources.ApplyResources(this.chkCOM3GSV, "chkCOM3GSV");
            this.chkCOM3GSV.Name = "chkCOM3GSV";
            this.chkCOM3GSV.UseVisualStyleBackColor = true;
            this.chkCOM3GSV.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM3HDT
            // 
            resources.ApplyResources(this.chkCOM3HDT, "chkCOM3HDT");
            this.chkCOM3HDT.Name = "chkCOM3HDT";
            this.chkCOM3HDT.UseVisualStyleBackColor = true;
            this.chkCOM3HDT.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM3RMC
            // 
            resources.ApplyResources(this.chkCOM3RMC, "chkCOM3RMC");
            this.chkCOM3RMC.Name = "chkCOM3RMC";
            this.chkCOM3RMC.UseVisualStyleBackColor = true;
            this.chkCOM3RMC.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM3GGK
            // 
            resources.ApplyResources(this.chkCOM3GGK, "chkCOM3GGK");
            this.chkCOM3GGK.Name = "chkCOM3GGK";
            this.chkCOM3GGK.UseVisualStyleBackColor = true;
            this.chkCOM3GGK.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM3VTG
            // 
            resources.ApplyResources(this.chkCOM3VTG, "chkCOM3VTG");
            this.chkCOM3VTG.Name = "chkCOM3VTG";
            this.chkCOM3VTG.UseVisualStyleBackColor = true;
            this.chkCOM3VTG.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM3ZDA
            // 
            resources.ApplyResources(this.chkCOM3ZDA, "chkCOM3ZDA");
            this.chkCOM3ZDA.Name = "chkCOM3ZDA";
            this.chkCOM3ZDA.UseVisualStyleBackColor = true;
            this.chkCOM3ZDA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM3GGA
            // 
            resources.ApplyResources(this.chkCOM3GGA, "chkCOM3GGA");
            this.chkCOM3GGA.Name = "chkCOM3GGA";
            this.chkCOM3GGA.UseVisualStyleBackColor = true;
            this.chkCOM3GGA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.rdoCOM3GP);
            this.groupBox22.Controls.Add(this.rdoCOM3IN);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // rdoCOM3GP
            // 
            resources.ApplyResources(this.rdoCOM3GP, "rdoCOM3GP");
            this.rdoCOM3GP.Name = "rdoCOM3GP";
            this.rdoCOM3GP.TabStop = true;
            this.rdoCOM3GP.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3IN
            // 
            resources.ApplyResources(this.rdoCOM3IN, "rdoCOM3IN");
            this.rdoCOM3IN.Name = "rdoCOM3IN";
            this.rdoCOM3IN.TabStop = true;
            this.rdoCOM3IN.UseVisualStyleBackColor = true;
            // 
            // cboCOM3InputStyle
            // 
            resources.ApplyResources(this.cboCOM3InputStyle, "cboCOM3InputStyle");
            this.cboCOM3InputStyle.FormattingEnabled = true;
            this.cboCOM3InputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM3InputStyle.Items"),
            resources.GetString("cboCOM3InputStyle.Items1"),
            resources.GetString("cboCOM3InputStyle.Items2"),
            resources.GetString("cboCOM3InputStyle.Items3"),
            resources.GetString("cboCOM3InputStyle.Items4"),
            resources.GetString("cboCOM3InputStyle.Items5")});
            this.cboCOM3InputStyle.Name = "cboCOM3InputStyle";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // grpCOM3OutputSign
            // 
            this.grpCOM3OutputSign.Controls.Add(this.groupBox24);
            this.grpCOM3OutputSign.Controls.Add(this.groupBox25);
            this.grpCOM3OutputSign.Controls.Add(this.groupBox26);
            resources.ApplyResources(this.grpCOM3OutputSign, "grpCOM3OutputSign");
            this.grpCOM3OutputSign.Name = "grpCOM3OutputSign";
            this.grpCOM3OutputSign.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.rdoCOM3HeaveDown);
            this.groupBox24.Controls.Add(this.rdoCOM3HeaveUp);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // rdoCOM3HeaveDown
            // 
            resources.ApplyResources(this.rdoCOM3HeaveDown, "rdoCOM3HeaveDown");
            this.rdoCOM3HeaveDown.Name = "rdoCOM3HeaveDown";
            this.rdoCOM3HeaveDown.TabStop = true;
            this.rdoCOM3HeaveDown.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3HeaveUp
            // 
            resources.ApplyResources(this.rdoCOM3HeaveUp, "rdoCOM3HeaveUp");
            this.rdoCOM3HeaveUp.Name = "rdoCOM3HeaveUp";
            this.rdoCOM3HeaveUp.TabStop = true;
            this.rdoCOM3HeaveUp.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.rdoCOM3SternUp);
            this.groupBox25.Controls.Add(this.rdoCOM3BowUp);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // rdoCOM3SternUp
            // 
            resources.ApplyResources(this.rdoCOM3SternUp, "rdoCOM3SternUp");
            this.rdoCOM3SternUp.Name = "rdoCOM3SternUp";
            this.rdoCOM3SternUp.TabStop = true;
            this.rdoCOM3SternUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3BowUp
            // 
            resources.ApplyResources(this.rdoCOM3BowUp, "rdoCOM3BowUp");
            this.rdoCOM3BowUp.Name = "rdoCOM3BowUp";
            this.rdoCOM3BowUp.TabStop = true;
            this.rdoCOM3BowUp.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.rdoCOM3StarBoardUp);
            this.groupBox26.Controls.Add(this.rdoCOM3PortUp);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // rdoCOM3StarBoardUp
            // 
            resources.ApplyResources(this.rdoCOM3StarBoardUp, "rdoCOM3StarBoardUp");
            this.rdoCOM3StarBoardUp.Name = "rdoCOM3StarBoardUp";
            this.rdoCOM3StarBoardUp.TabStop = true;
            this.rdoCOM3StarBoardUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3PortUp
            // 
            resources.ApplyResources(this.rdoCOM3PortUp, "rdoCOM3PortUp");
            this.rdoCOM3PortUp.Name = "rdoCOM3PortUp";
            this.rdoCOM3PortUp.TabStop = true;
            this.rdoCOM3PortUp.UseVisualStyleBackColor = true;
            // 
            // cboCOM3OutputUpdate
            // 
            resources.ApplyResources(this.cboCOM3OutputUpdate, "cboCOM3OutputUpdate");
            this.cboCOM3OutputUpdate.FormattingEnabled = true;
            this.cboCOM3OutputUpdate.Items.AddRange(new object[] {
            resources.GetString("cboCOM3OutputUpdate.Items"),
            resources.GetString("cboCOM3OutputUpdate.Items1"),
            resources.GetString("cboCOM3OutputUpdate.Items2"),
            resources.GetString("cboCOM3OutputUpdate.Items3"),
            resources.GetString("cboCOM3OutputUpdate.Items4"),
            resources.GetString("cboCOM3OutputUpdate.Items5"),
            resources.GetString("cboCOM3OutputUpdate.Items6"),
            resources.GetString("cboCOM3OutputUpdate.Items7"),
            resources.GetString("cboCOM3OutputUpdate.Items8")});
            this.cboCOM3OutputUpdate.Name = "cboCOM3OutputUpdate";
            this.cboCOM3OutputUpdate.SelectedIndexChanged += new System.EventHandler(this.OutputUpdate_SelectedIndexChanged);
            // 
            // cboCOM3OutputStyle
            // 
            resources.ApplyResources(this.cboCOM3OutputStyle, "cboCOM3OutputStyle");
            this.cboCOM3OutputStyle.FormattingEnabled = true;
            this.cboCOM3OutputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM3OutputStyle.Items"),
            resources.GetString("cboCOM3OutputStyle.Items1"),
            resources.GetString("cboCOM3OutputStyle.Items2"),
            resources.GetString("cboCOM3OutputStyle.Items3"),
            resources.GetString("cboCOM3OutputStyle.Items4")});
            this.cboCOM3OutputStyle.Name = "cboCOM3OutputStyle";
            this.cboCOM3OutputStyle.SelectedIndexChanged += new System.EventHandler(this.OutputSelect_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.grpCOM3Parity);
            this.groupBox27.Controls.Add(this.grpCOM3InterfaceStandard);
            this.groupBox27.Controls.Add(this.grpCOM3StopBits);
            this.groupBox27.Controls.Add(this.grpCOM3DataBits);
            this.groupBox27.Controls.Add(this.cboCOM3BaudRate);
            this.groupBox27.Controls.Add(this.lblCOM3BaudRate);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // grpCOM3Parity
            // 
            this.grpCOM3Parity.Controls.Add(this.rdoCOM3OddParity);
            this.grpCOM3Parity.Controls.Add(this.rdoCOM3EvenParity);
            this.grpCOM3Parity.Controls.Add(this.rdoCOM3NoneParity);
            resources.ApplyResources(this.grpCOM3Parity, "grpCOM3Parity");
            this.grpCOM3Parity.Name = "grpCOM3Parity";
            this.grpCOM3Parity.TabStop = false;
            // 
            // rdoCOM3OddParity
            // 
            resources.ApplyResources(this.rdoCOM3OddParity, "rdoCOM3OddParity");
            this.rdoCOM3OddParity.Name = "rdoCOM3OddParity";
            this.rdoCOM3OddParity.TabStop = true;
            this.rdoCOM3OddParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3EvenParity
            // 
            resources.ApplyResources(this.rdoCOM3EvenParity, "rdoCOM3EvenParity");
            this.rdoCOM3EvenParity.Name = "rdoCOM3EvenParity";
            this.rdoCOM3EvenParity.TabStop = true;
            this.rdoCOM3EvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3NoneParity
            // 
            resources.ApplyResources(this.rdoCOM3NoneParity, "rdoCOM3NoneParity");
            this.rdoCOM3NoneParity.Name = "rdoCOM3NoneParity";
            this.rdoCOM3NoneParity.TabStop = true;
            this.rdoCOM3NoneParity.UseVisualStyleBackColor = true;
            // 
            // grpCOM3InterfaceStandard
            // 
            this.grpCOM3InterfaceStandard.Controls.Add(this.rdoCOM3Rs422);
            this.grpCOM3InterfaceStandard.Controls.Add(this.rdoCOM3Rs232);
            resources.ApplyResources(this.grpCOM3InterfaceStandard, "grpCOM3InterfaceStandard");
            this.grpCOM3InterfaceStandard.Name = "grpCOM3InterfaceStandard";
            this.grpCOM3InterfaceStandard.TabStop = false;
            // 
            // rdoCOM3Rs422
            // 
            resources.ApplyResources(this.rdoCOM3Rs422, "rdoCOM3Rs422");
            this.rdoCOM3Rs422.Name = "rdoCOM3Rs422";
            this.rdoCOM3Rs422.TabStop = true;
            this.rdoCOM3Rs422.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3Rs232
            // 
            resources.ApplyResources(this.rdoCOM3Rs232, "rdoCOM3Rs232");
            this.rdoCOM3Rs232.Name = "rdoCOM3Rs232";
            this.rdoCOM3Rs232.TabStop = true;
            this.rdoCOM3Rs232.UseVisualStyleBackColor = true;
            // 
            // grpCOM3StopBits
            // 
            this.grpCOM3StopBits.Controls.Add(this.rdoCOM3TwoBits);
            this.grpCOM3StopBits.Controls.Add(this.rdoCOM3OneBit);
            resources.ApplyResources(this.grpCOM3StopBits, "grpCOM3StopBits");
            this.grpCOM3StopBits.Name = "grpCOM3StopBits";
            this.grpCOM3StopBits.TabStop = false;
            // 
            // rdoCOM3TwoBits
            // 
            resources.ApplyResources(this.rdoCOM3TwoBits, "rdoCOM3TwoBits");
            this.rdoCOM3TwoBits.Name = "rdoCOM3TwoBits";
            this.rdoCOM3TwoBits.TabStop = true;
            this.rdoCOM3TwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3OneBit
            // 
            resources.ApplyResources(this.rdoCOM3OneBit, "rdoCOM3OneBit");
            this.rdoCOM3OneBit.Name = "rdoCOM3OneBit";
            this.rdoCOM3OneBit.TabStop = true;
            this.rdoCOM3OneBit.UseVisualStyleBackColor = true;
            // 
            // grpCOM3DataBits
            // 
            this.grpCOM3DataBits.Controls.Add(this.rdoCOM3EightBits);
            this.grpCOM3DataBits.Controls.Add(this.rdoCOM3SevenBits);
            resources.ApplyResources(this.grpCOM3DataBits, "grpCOM3DataBits");
            this.grpCOM3DataBits.Name = "grpCOM3DataBits";
            this.grpCOM3DataBits.TabStop = false;
            // 
            // rdoCOM3EightBits
            // 
            resources.ApplyResources(this.rdoCOM3EightBits, "rdoCOM3EightBits");
            this.rdoCOM3EightBits.Name = "rdoCOM3EightBits";
            this.rdoCOM3EightBits.TabStop = true;
            this.rdoCOM3EightBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM3SevenBits
            // 
            resources.ApplyResources(this.rdoCOM3SevenBits, "rdoCOM3SevenBits");
            this.rdoCOM3SevenBits.Name = "rdoCOM3SevenBits";
            this.rdoCOM3SevenBits.TabStop = true;
            this.rdoCOM3SevenBits.UseVisualStyleBackColor = true;
            // 
            // cboCOM3BaudRate
            // 
            this.cboCOM3BaudRate.FormattingEnabled = true;
            this.cboCOM3BaudRate.Items.AddRange(new object[] {
            resources.GetString("cboCOM3BaudRate.Items"),
            resources.GetString("cboCOM3BaudRate.Items1"),
            resources.GetString("cboCOM3BaudRate.Items2"),
            resources.GetString("cboCOM3BaudRate.Items3"),
            resources.GetString("cboCOM3BaudRate.Items4"),
            resources.GetString("cboCOM3BaudRate.Items5")});
            resources.ApplyResources(this.cboCOM3BaudRate, "cboCOM3BaudRate");
            this.cboCOM3BaudRate.Name = "cboCOM3BaudRate";
            this.cboCOM3BaudRate.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
            // 
            // lblCOM3BaudRate
            // 
            resources.ApplyResources(this.lblCOM3BaudRate, "lblCOM3BaudRate");
            this.lblCOM3BaudRate.Name = "lblCOM3BaudRate";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.grpCOM4BinaryOutput);
            this.tabPage4.Controls.Add(this.grpCOM4NMEAOutput);
            this.tabPage4.Controls.Add(this.cboCOM4InputStyle);
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Controls.Add(this.grpCOM4OutputSign);
            this.tabPage4.Controls.Add(this.cboCOM4OutputUpdate);
            this.tabPage4.Controls.Add(this.cboCOM4OutputStyle);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.groupBox42);
            this.tabPage4.Controls.Add(this.label13);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // grpCOM4BinaryOutput
            // 
            this.grpCOM4BinaryOutput.Controls.Add(this.groupBox33);
            this.grpCOM4BinaryOutput.Controls.Add(this.groupBox34);
            resources.ApplyResources(this.grpCOM4BinaryOutput, "grpCOM4BinaryOutput");
            this.grpCOM4BinaryOutput.Name = "grpCOM4BinaryOutput";
            this.grpCOM4BinaryOutput.TabStop = false;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.chkCOM4INSPVA);
            this.groupBox33.Controls.Add(this.chkCOM4RAWIMU);
            this.groupBox33.Controls.Add(this.chkCOM4INSATT);
            this.groupBox33.Controls.Add(this.chkCOM4Em3000);
            this.groupBox33.Controls.Add(this.chkCOM4Tss1);
            resources.ApplyResources(this.groupBox33, "groupBox33");
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.TabStop = false;
            // 
            // chkCOM4INSPVA
            // 
            resources.ApplyResources(this.chkCOM4INSPVA, "chkCOM4INSPVA");
            this.chkCOM4INSPVA.Name = "chkCOM4INSPVA";
            this.chkCOM4INSPVA.UseVisualStyleBackColor = true;
            this.chkCOM4INSPVA.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM4RAWIMU
            // 
            resources.ApplyResources(this.chkCOM4RAWIMU, "chkCOM4RAWIMU");
            this.chkCOM4RAWIMU.Name = "chkCOM4RAWIMU";
            this.chkCOM4RAWIMU.UseVisualStyleBackColor = true;
            this.chkCOM4RAWIMU.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM4INSATT
            // 
            resources.ApplyResources(this.chkCOM4INSATT, "chkCOM4INSATT");
            this.chkCOM4INSATT.Name = "chkCOM4INSATT";
            this.chkCOM4INSATT.UseVisualStyleBackColor = true;
            this.chkCOM4INSATT.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM4Em3000
            // 
            resources.ApplyResources(this.chkCOM4Em3000, "chkCOM4Em3000");
            this.chkCOM4Em3000.Name = "chkCOM4Em3000";
            this.chkCOM4Em3000.UseVisualStyleBackColor = true;
            this.chkCOM4Em3000.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM4Tss1
            // 
            resources.ApplyResources(this.chkCOM4Tss1, "chkCOM4Tss1");
            this.chkCOM4Tss1.Name = "chkCOM4Tss1";
            this.chkCOM4Tss1.UseVisualStyleBackColor = true;
            this.chkCOM4Tss1.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.rdoCOM4Sensor2);
            this.groupBox34.Controls.Add(this.rdoCOM4Sensor1);
            resources.ApplyResources(this.groupBox34, "groupBox34");
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.TabStop = false;
            // 
            // rdoCOM4Sensor2
            // 
            resources.ApplyResources(this.rdoCOM4Sensor2, "rdoCOM4Sensor2");
            this.rdoCOM4Sensor2.Name = "rdoCOM4Sensor2";
            this.rdoCOM4Sensor2.TabStop = true;
            this.rdoCOM4Sensor2.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4Sensor1
            // 
            resources.ApplyResources(this.rdoCOM4Sensor1, "rdoCOM4Sensor1");
            this.rdoCOM4Sensor1.Name = "rdoCOM4Sensor1";
            this.rdoCOM4Sensor1.TabStop = true;
            this.rdoCOM4Sensor1.UseVisualStyleBackColor = true;
            // 
            // grpCOM4NMEAOutput
            // 
            this.grpCOM4NMEAOutput.Controls.Add(this.groupBox36);
            this.grpCOM4NMEAOutput.Controls.Add(this.groupBox37);
            resources.ApplyResources(this.grpCOM4NMEAOutput, "grpCOM4NMEAOutput");
            this.grpCOM4NMEAOutput.Name = "grpCOM4NMEAOutput";
            this.grpCOM4NMEAOutput.TabStop = false;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.chkCOM4GSV);
            this.groupBox36.Controls.Add(this.chkCOM4HDT);
            this.groupBox36.Controls.Add(this.chkCOM4RMC);
            this.groupBox36.Controls.Add(this.chkCOM4GGK);
            this.groupBox36.Controls.Add(this.chkCOM4VTG);
            this.groupBox36.Controls.Add(this.chkCOM4ZDA);
            this.groupBox36.Controls.Add(this.chkCOM4GGA);
            resources.ApplyResources(this.groupBox36, "groupBox36");
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.TabStop = false;
            // 
            // chkCOM4GSV
            // 
            resources.ApplyResources(this.chkCOM4GSV, "chkCOM4GSV");
            this.chkCOM4GSV.Name = "chkCOM4GSV";
            this.chkCOM4GSV.UseVisualStyleBackColor = true;
            this.chkCOM4GSV.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM4HDT
            // 
            resources.ApplyResources(this.chkCOM4HDT, "chkCOM4HDT");
            this.chkCOM4HDT.Name = "chkCOM4HDT";
            this.chkCOM4HDT.UseVisualStyleBackColor = true;
            this.chkCOM4HDT.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM4RMC
            // 
            resources.ApplyResources(this.chkCOM4RMC, "chkCOM4RMC");
            this.chkCOM4RMC.Name = "chkCOM4RMC";
            this.chkCOM4RMC.UseVisualStyleBackColor = true;
            this.chkCOM4RMC.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM4GGK
            // 
            resources.ApplyResources(this.chkCOM4GGK, "chkCOM4GGK");
            this.chkCOM4GGK.Name = "chkCOM4GGK";
            this.chkCOM4GGK.UseVisualStyleBackColor = true;
            this.chkCOM4GGK.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM4VTG
            // 
            resources.ApplyResources(this.chkCOM4VTG, "chkCOM4VTG");
            this.chkCOM4VTG.Name = "chkCOM4VTG";
            this.chkCOM4VTG.UseVisualStyleBackColor = true;
            this.chkCOM4VTG.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM4ZDA
            // 
            resources.ApplyResources(this.chkCOM4ZDA, "chkCOM4ZDA");
            this.chkCOM4ZDA.Name = "chkCOM4ZDA";
            this.chkCOM4ZDA.UseVisualStyleBackColor = true;
            this.chkCOM4ZDA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM4GGA
            // 
            resources.ApplyResources(this.chkCOM4GGA, "chkCOM4GGA");
            this.chkCOM4GGA.Name = "chkCOM4GGA";
            this.chkCOM4GGA.UseVisualStyleBackColor = true;
            this.chkCOM4GGA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.rdoCOM4GP);
            this.groupBox37.Controls.Add(this.rdoCOM4IN);
            resources.ApplyResources(this.groupBox37, "groupBox37");
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.TabStop = false;
            // 
            // rdoCOM4GP
            // 
            resources.ApplyResources(this.rdoCOM4GP, "rdoCOM4GP");
            this.rdoCOM4GP.Name = "rdoCOM4GP";
            this.rdoCOM4GP.TabStop = true;
            this.rdoCOM4GP.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4IN
            // 
            resources.ApplyResources(this.rdoCOM4IN, "rdoCOM4IN");
            this.rdoCOM4IN.Name = "rdoCOM4IN";
            this.rdoCOM4IN.TabStop = true;
            this.rdoCOM4IN.UseVisualStyleBackColor = true;
            // 
            // cboCOM4InputStyle
            // 
            resources.ApplyResources(this.cboCOM4InputStyle, "cboCOM4InputStyle");
            this.cboCOM4InputStyle.FormattingEnabled = true;
            this.cboCOM4InputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM4InputStyle.Items"),
            resources.GetString("cboCOM4InputStyle.Items1"),
            resources.GetString("cboCOM4InputStyle.Items2"),
            resources.GetString("cboCOM4InputStyle.Items3"),
            resources.GetString("cboCOM4InputStyle.Items4"),
            resources.GetString("cboCOM4InputStyle.Items5")});
            this.cboCOM4InputStyle.Name = "cboCOM4InputStyle";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // grpCOM4OutputSign
            // 
            this.grpCOM4OutputSign.Controls.Add(this.groupBox39);
            this.grpCOM4OutputSign.Controls.Add(this.groupBox40);
            this.grpCOM4OutputSign.Controls.Add(this.groupBox41);
            resources.ApplyResources(this.grpCOM4OutputSign, "grpCOM4OutputSign");
            this.grpCOM4OutputSign.Name = "grpCOM4OutputSign";
            this.grpCOM4OutputSign.TabStop = false;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.rdoCOM4HeaveDown);
            this.groupBox39.Controls.Add(this.rdoCOM4HeaveUp);
            resources.ApplyResources(this.groupBox39, "groupBox39");
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.TabStop = false;
            // 
            // rdoCOM4HeaveDown
            // 
            resources.ApplyResources(this.rdoCOM4HeaveDown, "rdoCOM4HeaveDown");
            this.rdoCOM4HeaveDown.Name = "rdoCOM4HeaveDown";
            this.rdoCOM4HeaveDown.TabStop = true;
            this.rdoCOM4HeaveDown.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4HeaveUp
            // 
            resources.ApplyResources(this.rdoCOM4HeaveUp, "rdoCOM4HeaveUp");
            this.rdoCOM4HeaveUp.Name = "rdoCOM4HeaveUp";
            this.rdoCOM4HeaveUp.TabStop = true;
            this.rdoCOM4HeaveUp.UseVisualStyleBackColor = true;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.rdoCOM4SternUp);
            this.groupBox40.Controls.Add(this.rdoCOM4BowUp);
            resources.ApplyResources(this.groupBox40, "groupBox40");
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.TabStop = false;
            // 
            // rdoCOM4SternUp
            // 
            resources.ApplyResources(this.rdoCOM4SternUp, "rdoCOM4SternUp");
            this.rdoCOM4SternUp.Name = "rdoCOM4SternUp";
            this.rdoCOM4SternUp.TabStop = true;
            this.rdoCOM4SternUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4BowUp
            // 
            resources.ApplyResources(this.rdoCOM4BowUp, "rdoCOM4BowUp");
            this.rdoCOM4BowUp.Name = "rdoCOM4BowUp";
            this.rdoCOM4BowUp.TabStop = true;
            this.rdoCOM4BowUp.UseVisualStyleBackColor = true;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.rdoCOM4StarboardUp);
            this.groupBox41.Controls.Add(this.rdoCOM4PortUp);
            resources.ApplyResources(this.groupBox41, "groupBox41");
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.TabStop = false;
            // 
            // rdoCOM4StarboardUp
            // 
            resources.ApplyResources(this.rdoCOM4StarboardUp, "rdoCOM4StarboardUp");
            this.rdoCOM4StarboardUp.Name = "rdoCOM4StarboardUp";
            this.rdoCOM4StarboardUp.TabStop = true;
            this.rdoCOM4StarboardUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4PortUp
            // 
            resources.ApplyResources(this.rdoCOM4PortUp, "rdoCOM4PortUp");
            this.rdoCOM4PortUp.Name = "rdoCOM4PortUp";
            this.rdoCOM4PortUp.TabStop = true;
            this.rdoCOM4PortUp.UseVisualStyleBackColor = true;
            // 
            // cboCOM4OutputUpdate
            // 
            resources.ApplyResources(this.cboCOM4OutputUpdate, "cboCOM4OutputUpdate");
            this.cboCOM4OutputUpdate.FormattingEnabled = true;
            this.cboCOM4OutputUpdate.Items.AddRange(new object[] {
            resources.GetString("cboCOM4OutputUpdate.Items"),
            resources.GetString("cboCOM4OutputUpdate.Items1"),
            resources.GetString("cboCOM4OutputUpdate.Items2"),
            resources.GetString("cboCOM4OutputUpdate.Items3"),
            resources.GetString("cboCOM4OutputUpdate.Items4"),
            resources.GetString("cboCOM4OutputUpdate.Items5"),
            resources.GetString("cboCOM4OutputUpdate.Items6"),
            resources.GetString("cboCOM4OutputUpdate.Items7"),
            resources.GetString("cboCOM4OutputUpdate.Items8")});
            this.cboCOM4OutputUpdate.Name = "cboCOM4OutputUpdate";
            this.cboCOM4OutputUpdate.SelectedIndexChanged += new System.EventHandler(this.OutputUpdate_SelectedIndexChanged);
            // 
            // cboCOM4OutputStyle
            // 
            resources.ApplyResources(this.cboCOM4OutputStyle, "cboCOM4OutputStyle");
            this.cboCOM4OutputStyle.FormattingEnabled = true;
            this.cboCOM4OutputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM4OutputStyle.Items"),
            resources.GetString("cboCOM4OutputStyle.Items1"),
            resources.GetString("cboCOM4OutputStyle.Items2"),
            resources.GetString("cboCOM4OutputStyle.Items3"),
            resources.GetString("cboCOM4OutputStyle.Items4")});
            this.cboCOM4OutputStyle.Name = "cboCOM4OutputStyle";
            this.cboCOM4OutputStyle.SelectedIndexChanged += new System.EventHandler(this.OutputSelect_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.grpCOM4Parity);
            this.groupBox42.Controls.Add(this.grpCOM4InterfaceStandard);
            this.groupBox42.Controls.Add(this.grpCOM4StopBits);
            this.groupBox42.Controls.Add(this.grpCOM4DataBits);
            this.groupBox42.Controls.Add(this.cboCOM4BaudRate);
            this.groupBox42.Controls.Add(this.lblCOM4BaudRate);
            resources.ApplyResources(this.groupBox42, "groupBox42");
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.TabStop = false;
            // 
            // grpCOM4Parity
            // 
            this.grpCOM4Parity.Controls.Add(this.rdoCOM4OddParity);
            this.grpCOM4Parity.Controls.Add(this.rdoCOM4EvenParity);
            this.grpCOM4Parity.Controls.Add(this.rdoCOM4NoneParity);
            resources.ApplyResources(this.grpCOM4Parity, "grpCOM4Parity");
            this.grpCOM4Parity.Name = "grpCOM4Parity";
            this.grpCOM4Parity.TabStop = false;
            // 
            // rdoCOM4OddParity
            // 
            resources.ApplyResources(this.rdoCOM4OddParity, "rdoCOM4OddParity");
            this.rdoCOM4OddParity.Name = "rdoCOM4OddParity";
            this.rdoCOM4OddParity.TabStop = true;
            this.rdoCOM4OddParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4EvenParity
            // 
            resources.ApplyResources(this.rdoCOM4EvenParity, "rdoCOM4EvenParity");
            this.rdoCOM4EvenParity.Name = "rdoCOM4EvenParity";
            this.rdoCOM4EvenParity.TabStop = true;
            this.rdoCOM4EvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4NoneParity
            // 
            resources.ApplyResources(this.rdoCOM4NoneParity, "rdoCOM4NoneParity");
            this.rdoCOM4NoneParity.Name = "rdoCOM4NoneParity";
            this.rdoCOM4NoneParity.TabStop = true;
            this.rdoCOM4NoneParity.UseVisualStyleBackColor = true;
            // 
            // grpCOM4InterfaceStandard
            // 
            this.grpCOM4InterfaceStandard.Controls.Add(this.rdoCOM4Rs422);
            this.grpCOM4InterfaceStandard.Controls.Add(this.rdoCOM4Rs232);
            resources.ApplyResources(this.grpCOM4InterfaceStandard, "grpCOM4InterfaceStandard");
            this.grpCOM4InterfaceStandard.Name = "grpCOM4InterfaceStandard";
            this.grpCOM4InterfaceStandard.TabStop = false;
            // 
            // rdoCOM4Rs422
            // 
            resources.ApplyResources(this.rdoCOM4Rs422, "rdoCOM4Rs422");
            this.rdoCOM4Rs422.Name = "rdoCOM4Rs422";
            this.rdoCOM4Rs422.TabStop = true;
            this.rdoCOM4Rs422.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4Rs232
            // 
            resources.ApplyResources(this.rdoCOM4Rs232, "rdoCOM4Rs232");
            this.rdoCOM4Rs232.Name = "rdoCOM4Rs232";
            this.rdoCOM4Rs232.TabStop = true;
            this.rdoCOM4Rs232.UseVisualStyleBackColor = true;
            // 
            // grpCOM4StopBits
            // 
            this.grpCOM4StopBits.Controls.Add(this.rdoCOM4TwoBits);
            this.grpCOM4StopBits.Controls.Add(this.rdoCOM4OneBit);
            resources.ApplyResources(this.grpCOM4StopBits, "grpCOM4StopBits");
            this.grpCOM4StopBits.Name = "grpCOM4StopBits";
            this.grpCOM4StopBits.TabStop = false;
            // 
            // rdoCOM4TwoBits
            // 
            resources.ApplyResources(this.rdoCOM4TwoBits, "rdoCOM4TwoBits");
            this.rdoCOM4TwoBits.Name = "rdoCOM4TwoBits";
            this.rdoCOM4TwoBits.TabStop = true;
            this.rdoCOM4TwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4OneBit
            // 
            resources.ApplyResources(this.rdoCOM4OneBit, "rdoCOM4OneBit");
            this.rdoCOM4OneBit.Name = "rdoCOM4OneBit";
            this.rdoCOM4OneBit.TabStop = true;
            this.rdoCOM4OneBit.UseVisualStyleBackColor = true;
            // 
            // grpCOM4DataBits
            // 
            this.grpCOM4DataBits.Controls.Add(this.rdoCOM4EightBits);
            this.grpCOM4DataBits.Controls.Add(this.rdoCOM4SevenBits);
            resources.ApplyResources(this.grpCOM4DataBits, "grpCOM4DataBits");
            this.grpCOM4DataBits.Name = "grpCOM4DataBits";
            this.grpCOM4DataBits.TabStop = false;
            // 
            // rdoCOM4EightBits
            // 
            resources.ApplyResources(this.rdoCOM4EightBits, "rdoCOM4EightBits");
            this.rdoCOM4EightBits.Name = "rdoCOM4EightBits";
            this.rdoCOM4EightBits.TabStop = true;
            this.rdoCOM4EightBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM4SevenBits
            // 
            resources.ApplyResources(this.rdoCOM4SevenBits, "rdoCOM4SevenBits");
            this.rdoCOM4SevenBits.Name = "rdoCOM4SevenBits";
            this.rdoCOM4SevenBits.TabStop = true;
            this.rdoCOM4SevenBits.UseVisualStyleBackColor = true;
            // 
            // cboCOM4BaudRate
            // 
            this.cboCOM4BaudRate.FormattingEnabled = true;
            this.cboCOM4BaudRate.Items.AddRange(new object[] {
            resources.GetString("cboCOM4BaudRate.Items"),
            resources.GetString("cboCOM4BaudRate.Items1"),
            resources.GetString("cboCOM4BaudRate.Items2"),
            resources.GetString("cboCOM4BaudRate.Items3"),
            resources.GetString("cboCOM4BaudRate.Items4"),
            resources.GetString("cboCOM4BaudRate.Items5")});
            resources.ApplyResources(this.cboCOM4BaudRate, "cboCOM4BaudRate");
            this.cboCOM4BaudRate.Name = "cboCOM4BaudRate";
            this.cboCOM4BaudRate.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
            // 
            // lblCOM4BaudRate
            // 
            resources.ApplyResources(this.lblCOM4BaudRate, "lblCOM4BaudRate");
            this.lblCOM4BaudRate.Name = "lblCOM4BaudRate";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage5.Controls.Add(this.grpCOM5BinaryOutput);
            this.tabPage5.Controls.Add(this.grpCOM5NMEAOutput);
            this.tabPage5.Controls.Add(this.cboCOM5InputStyle);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.grpCOM5OutputSign);
            this.tabPage5.Controls.Add(this.cboCOM5OutputUpdate);
            this.tabPage5.Controls.Add(this.cboCOM5OutputStyle);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.groupBox57);
            this.tabPage5.Controls.Add(this.label17);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // grpCOM5BinaryOutput
            // 
            this.grpCOM5BinaryOutput.Controls.Add(this.groupBox48);
            this.grpCOM5BinaryOutput.Controls.Add(this.groupBox49);
            resources.ApplyResources(this.grpCOM5BinaryOutput, "grpCOM5BinaryOutput");
            this.grpCOM5BinaryOutput.Name = "grpCOM5BinaryOutput";
            this.grpCOM5BinaryOutput.TabStop = false;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.chkCOM5INSPVA);
            this.groupBox48.Controls.Add(this.chkCOM5RAWIMU);
            this.groupBox48.Controls.Add(this.chkCOM5INSATT);
            this.groupBox48.Controls.Add(this.chkCOM5Em3000);
            this.groupBox48.Controls.Add(this.chkCOM5Tss1);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.TabStop = false;
            // 
            // chkCOM5INSPVA
            // 
            resources.ApplyResources(this.chkCOM5INSPVA, "chkCOM5INSPVA");
            this.chkCOM5INSPVA.Name = "chkCOM5INSPVA";
            this.chkCOM5INSPVA.UseVisualStyleBackColor = true;
            this.chkCOM5INSPVA.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM5RAWIMU
            // 
            resources.ApplyResources(this.chkCOM5RAWIMU, "chkCOM5RAWIMU");
            this.chkCOM5RAWIMU.Name = "chkCOM5RAWIMU";
            this.chkCOM5RAWIMU.UseVisualStyleBackColor = true;
            this.chkCOM5RAWIMU.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM5INSATT
            // 
            resources.ApplyResources(this.chkCOM5INSATT, "chkCOM5INSATT");
            this.chkCOM5INSATT.Name = "chkCOM5INSATT";
            this.chkCOM5INSATT.UseVisualStyleBackColor = true;
            this.chkCOM5INSATT.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM5Em3000
            // 
            resources.ApplyResources(this.chkCOM5Em3000, "chkCOM5Em3000");
            this.chkCOM5Em3000.Name = "chkCOM5Em3000";
            this.chkCOM5Em3000.UseVisualStyleBackColor = true;
            this.chkCOM5Em3000.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // chkCOM5Tss1
            // 
            resources.ApplyResources(this.chkCOM5Tss1, "chkCOM5Tss1");
            this.chkCOM5Tss1.Name = "chkCOM5Tss1";
            this.chkCOM5Tss1.UseVisualStyleBackColor = true;
            this.chkCOM5Tss1.CheckedChanged += new System.EventHandler(this.binary_CheckedChanged);
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.rdoCOM5Sensor2);
            this.groupBox49.Controls.Add(this.rdoCOM5Sensor1);
            resources.ApplyResources(this.groupBox49, "groupBox49");
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.TabStop = false;
            // 
            // rdoCOM5Sensor2
            // 
            resources.ApplyResources(this.rdoCOM5Sensor2, "rdoCOM5Sensor2");
            this.rdoCOM5Sensor2.Name = "rdoCOM5Sensor2";
            this.rdoCOM5Sensor2.TabStop = true;
            this.rdoCOM5Sensor2.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5Sensor1
            // 
            resources.ApplyResources(this.rdoCOM5Sensor1, "rdoCOM5Sensor1");
            this.rdoCOM5Sensor1.Name = "rdoCOM5Sensor1";
            this.rdoCOM5Sensor1.TabStop = true;
            this.rdoCOM5Sensor1.UseVisualStyleBackColor = true;
            // 
            // grpCOM5NMEAOutput
            // 
            this.grpCOM5NMEAOutput.Controls.Add(this.groupBox51);
            this.grpCOM5NMEAOutput.Controls.Add(this.groupBox52);
            resources.ApplyResources(this.grpCOM5NMEAOutput, "grpCOM5NMEAOutput");
            this.grpCOM5NMEAOutput.Name = "grpCOM5NMEAOutput";
            this.grpCOM5NMEAOutput.TabStop = false;
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.chkCOM5GSV);
            this.groupBox51.Controls.Add(this.chkCOM5HDT);
            this.groupBox51.Controls.Add(this.chkCOM5RMC);
            this.groupBox51.Controls.Add(this.chkCOM5GGK);
            this.groupBox51.Controls.Add(this.chkCOM5VTG);
            this.groupBox51.Controls.Add(this.chkCOM5ZDA);
            this.groupBox51.Controls.Add(this.chkCOM5GGA);
            resources.ApplyResources(this.groupBox51, "groupBox51");
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.TabStop = false;
            // 
            // chkCOM5GSV
            // 
            resources.ApplyResources(this.chkCOM5GSV, "chkCOM5GSV");
            this.chkCOM5GSV.Name = "chkCOM5GSV";
            this.chkCOM5GSV.UseVisualStyleBackColor = true;
            this.chkCOM5GSV.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM5HDT
            // 
            resources.ApplyResources(this.chkCOM5HDT, "chkCOM5HDT");
            this.chkCOM5HDT.Name = "chkCOM5HDT";
            this.chkCOM5HDT.UseVisualStyleBackColor = true;
            this.chkCOM5HDT.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM5RMC
            // 
            resources.ApplyResources(this.chkCOM5RMC, "chkCOM5RMC");
            this.chkCOM5RMC.Name = "chkCOM5RMC";
            this.chkCOM5RMC.UseVisualStyleBackColor = true;
            this.chkCOM5RMC.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM5GGK
            // 
            resources.ApplyResources(this.chkCOM5GGK, "chkCOM5GGK");
            this.chkCOM5GGK.Name = "chkCOM5GGK";
            this.chkCOM5GGK.UseVisualStyleBackColor = true;
            this.chkCOM5GGK.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM5VTG
            // 
            resources.ApplyResources(this.chkCOM5VTG, "chkCOM5VTG");
            this.chkCOM5VTG.Name = "chkCOM5VTG";
            this.chkCOM5VTG.UseVisualStyleBackColor = true;
            this.chkCOM5VTG.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM5ZDA
            // 
            resources.ApplyResources(this.chkCOM5ZDA, "chkCOM5ZDA");
            this.chkCOM5ZDA.Name = "chkCOM5ZDA";
            this.chkCOM5ZDA.UseVisualStyleBackColor = true;
            this.chkCOM5ZDA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // chkCOM5GGA
            // 
            resources.ApplyResources(this.chkCOM5GGA, "chkCOM5GGA");
            this.chkCOM5GGA.Name = "chkCOM5GGA";
            this.chkCOM5GGA.UseVisualStyleBackColor = true;
            this.chkCOM5GGA.CheckedChanged += new System.EventHandler(this.nmea_CheckedChanged);
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.rdoCOM5GP);
            this.groupBox52.Controls.Add(this.rdoCOM5IN);
            resources.ApplyResources(this.groupBox52, "groupBox52");
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.TabStop = false;
            // 
            // rdoCOM5GP
            // 
            resources.ApplyResources(this.rdoCOM5GP, "rdoCOM5GP");
            this.rdoCOM5GP.Name = "rdoCOM5GP";
            this.rdoCOM5GP.TabStop = true;
            this.rdoCOM5GP.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5IN
            // 
            resources.ApplyResources(this.rdoCOM5IN, "rdoCOM5IN");
            this.rdoCOM5IN.Name = "rdoCOM5IN";
            this.rdoCOM5IN.TabStop = true;
            this.rdoCOM5IN.UseVisualStyleBackColor = true;
            // 
            // cboCOM5InputStyle
            // 
            resources.ApplyResources(this.cboCOM5InputStyle, "cboCOM5InputStyle");
            this.cboCOM5InputStyle.FormattingEnabled = true;
            this.cboCOM5InputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM5InputStyle.Items"),
            resources.GetString("cboCOM5InputStyle.Items1"),
            resources.GetString("cboCOM5InputStyle.Items2"),
            resources.GetString("cboCOM5InputStyle.Items3"),
            resources.GetString("cboCOM5InputStyle.Items4"),
            resources.GetString("cboCOM5InputStyle.Items5")});
            this.cboCOM5InputStyle.Name = "cboCOM5InputStyle";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // grpCOM5OutputSign
            // 
            this.grpCOM5OutputSign.Controls.Add(this.groupBox54);
            this.grpCOM5OutputSign.Controls.Add(this.groupBox55);
            this.grpCOM5OutputSign.Controls.Add(this.groupBox56);
            resources.ApplyResources(this.grpCOM5OutputSign, "grpCOM5OutputSign");
            this.grpCOM5OutputSign.Name = "grpCOM5OutputSign";
            this.grpCOM5OutputSign.TabStop = false;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.rdoCOM5HeaveDown);
            this.groupBox54.Controls.Add(this.rdoCOM5HeaveUp);
            resources.ApplyResources(this.groupBox54, "groupBox54");
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.TabStop = false;
            // 
            // rdoCOM5HeaveDown
            // 
            resources.ApplyResources(this.rdoCOM5HeaveDown, "rdoCOM5HeaveDown");
            this.rdoCOM5HeaveDown.Name = "rdoCOM5HeaveDown";
            this.rdoCOM5HeaveDown.TabStop = true;
            this.rdoCOM5HeaveDown.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5HeaveUp
            // 
            resources.ApplyResources(this.rdoCOM5HeaveUp, "rdoCOM5HeaveUp");
            this.rdoCOM5HeaveUp.Name = "rdoCOM5HeaveUp";
            this.rdoCOM5HeaveUp.TabStop = true;
            this.rdoCOM5HeaveUp.UseVisualStyleBackColor = true;
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.rdoCOM5SternUp);
            this.groupBox55.Controls.Add(this.rdoCOM5BowUp);
            resources.ApplyResources(this.groupBox55, "groupBox55");
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.TabStop = false;
            // 
            // rdoCOM5SternUp
            // 
            resources.ApplyResources(this.rdoCOM5SternUp, "rdoCOM5SternUp");
            this.rdoCOM5SternUp.Name = "rdoCOM5SternUp";
            this.rdoCOM5SternUp.TabStop = true;
            this.rdoCOM5SternUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5BowUp
            // 
            resources.ApplyResources(this.rdoCOM5BowUp, "rdoCOM5BowUp");
            this.rdoCOM5BowUp.Name = "rdoCOM5BowUp";
            this.rdoCOM5BowUp.TabStop = true;
            this.rdoCOM5BowUp.UseVisualStyleBackColor = true;
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.rdoCOM5StarboardUp);
            this.groupBox56.Controls.Add(this.rdoCOM5PortUp);
            resources.ApplyResources(this.groupBox56, "groupBox56");
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.TabStop = false;
            // 
            // rdoCOM5StarboardUp
            // 
            resources.ApplyResources(this.rdoCOM5StarboardUp, "rdoCOM5StarboardUp");
            this.rdoCOM5StarboardUp.Name = "rdoCOM5StarboardUp";
            this.rdoCOM5StarboardUp.TabStop = true;
            this.rdoCOM5StarboardUp.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5PortUp
            // 
            resources.ApplyResources(this.rdoCOM5PortUp, "rdoCOM5PortUp");
            this.rdoCOM5PortUp.Name = "rdoCOM5PortUp";
            this.rdoCOM5PortUp.UseVisualStyleBackColor = true;
            // 
            // cboCOM5OutputUpdate
            // 
            resources.ApplyResources(this.cboCOM5OutputUpdate, "cboCOM5OutputUpdate");
            this.cboCOM5OutputUpdate.FormattingEnabled = true;
            this.cboCOM5OutputUpdate.Items.AddRange(new object[] {
            resources.GetString("cboCOM5OutputUpdate.Items"),
            resources.GetString("cboCOM5OutputUpdate.Items1"),
            resources.GetString("cboCOM5OutputUpdate.Items2"),
            resources.GetString("cboCOM5OutputUpdate.Items3"),
            resources.GetString("cboCOM5OutputUpdate.Items4"),
            resources.GetString("cboCOM5OutputUpdate.Items5"),
            resources.GetString("cboCOM5OutputUpdate.Items6"),
            resources.GetString("cboCOM5OutputUpdate.Items7"),
            resources.GetString("cboCOM5OutputUpdate.Items8")});
            this.cboCOM5OutputUpdate.Name = "cboCOM5OutputUpdate";
            this.cboCOM5OutputUpdate.SelectedIndexChanged += new System.EventHandler(this.OutputUpdate_SelectedIndexChanged);
            // 
            // cboCOM5OutputStyle
            // 
            resources.ApplyResources(this.cboCOM5OutputStyle, "cboCOM5OutputStyle");
            this.cboCOM5OutputStyle.FormattingEnabled = true;
            this.cboCOM5OutputStyle.Items.AddRange(new object[] {
            resources.GetString("cboCOM5OutputStyle.Items"),
            resources.GetString("cboCOM5OutputStyle.Items1"),
            resources.GetString("cboCOM5OutputStyle.Items2"),
            resources.GetString("cboCOM5OutputStyle.Items3"),
            resources.GetString("cboCOM5OutputStyle.Items4")});
            this.cboCOM5OutputStyle.Name = "cboCOM5OutputStyle";
            this.cboCOM5OutputStyle.SelectedIndexChanged += new System.EventHandler(this.OutputSelect_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.grpCOM5Parity);
            this.groupBox57.Controls.Add(this.grpCOM5InterfaceStandard);
            this.groupBox57.Controls.Add(this.grpCOM5StopBits);
            this.groupBox57.Controls.Add(this.grpCOM5DataBits);
            this.groupBox57.Controls.Add(this.cboCOM5BaudRate);
            this.groupBox57.Controls.Add(this.lblCOM5BaudRate);
            resources.ApplyResources(this.groupBox57, "groupBox57");
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.TabStop = false;
            // 
            // grpCOM5Parity
            // 
            this.grpCOM5Parity.Controls.Add(this.rdoCOM5OddParity);
            this.grpCOM5Parity.Controls.Add(this.rdoCOM5EvenParity);
            this.grpCOM5Parity.Controls.Add(this.rdoCOM5NoneParity);
            resources.ApplyResources(this.grpCOM5Parity, "grpCOM5Parity");
            this.grpCOM5Parity.Name = "grpCOM5Parity";
            this.grpCOM5Parity.TabStop = false;
            // 
            // rdoCOM5OddParity
            // 
            resources.ApplyResources(this.rdoCOM5OddParity, "rdoCOM5OddParity");
            this.rdoCOM5OddParity.Name = "rdoCOM5OddParity";
            this.rdoCOM5OddParity.TabStop = true;
            this.rdoCOM5OddParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5EvenParity
            // 
            resources.ApplyResources(this.rdoCOM5EvenParity, "rdoCOM5EvenParity");
            this.rdoCOM5EvenParity.Name = "rdoCOM5EvenParity";
            this.rdoCOM5EvenParity.TabStop = true;
            this.rdoCOM5EvenParity.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5NoneParity
            // 
            resources.ApplyResources(this.rdoCOM5NoneParity, "rdoCOM5NoneParity");
            this.rdoCOM5NoneParity.Name = "rdoCOM5NoneParity";
            this.rdoCOM5NoneParity.TabStop = true;
            this.rdoCOM5NoneParity.UseVisualStyleBackColor = true;
            // 
            // grpCOM5InterfaceStandard
            // 
            this.grpCOM5InterfaceStandard.Controls.Add(this.rdoCOM5Rs422);
            this.grpCOM5InterfaceStandard.Controls.Add(this.rdoCOM5Rs232);
            resources.ApplyResources(this.grpCOM5InterfaceStandard, "grpCOM5InterfaceStandard");
            this.grpCOM5InterfaceStandard.Name = "grpCOM5InterfaceStandard";
            this.grpCOM5InterfaceStandard.TabStop = false;
            // 
            // rdoCOM5Rs422
            // 
            resources.ApplyResources(this.rdoCOM5Rs422, "rdoCOM5Rs422");
            this.rdoCOM5Rs422.Name = "rdoCOM5Rs422";
            this.rdoCOM5Rs422.TabStop = true;
            this.rdoCOM5Rs422.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5Rs232
            // 
            resources.ApplyResources(this.rdoCOM5Rs232, "rdoCOM5Rs232");
            this.rdoCOM5Rs232.Name = "rdoCOM5Rs232";
            this.rdoCOM5Rs232.TabStop = true;
            this.rdoCOM5Rs232.UseVisualStyleBackColor = true;
            // 
            // grpCOM5StopBits
            // 
            this.grpCOM5StopBits.Controls.Add(this.rdoCOM5TwoBits);
            this.grpCOM5StopBits.Controls.Add(this.rdoCOM5OneBit);
            resources.ApplyResources(this.grpCOM5StopBits, "grpCOM5StopBits");
            this.grpCOM5StopBits.Name = "grpCOM5StopBits";
            this.grpCOM5StopBits.TabStop = false;
            // 
            // rdoCOM5TwoBits
            // 
            resources.ApplyResources(this.rdoCOM5TwoBits, "rdoCOM5TwoBits");
            this.rdoCOM5TwoBits.Name = "rdoCOM5TwoBits";
            this.rdoCOM5TwoBits.TabStop = true;
            this.rdoCOM5TwoBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5OneBit
            // 
            resources.ApplyResources(this.rdoCOM5OneBit, "rdoCOM5OneBit");
            this.rdoCOM5OneBit.Name = "rdoCOM5OneBit";
            this.rdoCOM5OneBit.TabStop = true;
            this.rdoCOM5OneBit.UseVisualStyleBackColor = true;
            // 
            // grpCOM5DataBits
            // 
            this.grpCOM5DataBits.Controls.Add(this.rdoCOM5EightBits);
            this.grpCOM5DataBits.Controls.Add(this.rdoCOM5SevenBits);
            resources.ApplyResources(this.grpCOM5DataBits, "grpCOM5DataBits");
            this.grpCOM5DataBits.Name = "grpCOM5DataBits";
            this.grpCOM5DataBits.TabStop = false;
            // 
            // rdoCOM5EightBits
            // 
            resources.ApplyResources(this.rdoCOM5EightBits, "rdoCOM5EightBits");
            this.rdoCOM5EightBits.Name = "rdoCOM5EightBits";
            this.rdoCOM5EightBits.TabStop = true;
            this.rdoCOM5EightBits.UseVisualStyleBackColor = true;
            // 
            // rdoCOM5SevenBits
            // 
            resources.ApplyResources(this.rdoCOM5SevenBits, "rdoCOM5SevenBits");
            this.rdoCOM5SevenBits.Name = "rdoCOM5SevenBits";
            this.rdoCOM5SevenBits.TabStop = true;
            this.rdoCOM5SevenBits.UseVisualStyleBackColor = true;
            // 
            // cboCOM5BaudRate
            // 
            this.cboCOM5BaudRate.FormattingEnabled = true;
            this.cboCOM5BaudRate.Items.AddRange(new object[] {
            resources.GetString("cboCOM5BaudRate.Items"),
            resources.GetString("cboCOM5BaudRate.Items1"),
            resources.GetString("cboCOM5BaudRate.Items2"),
            resources.GetString("cboCOM5BaudRate.Items3"),
            resources.GetString("cboCOM5BaudRate.Items4"),
            resources.GetString("cboCOM5BaudRate.Items5")});
            resources.ApplyResources(this.cboCOM5BaudRate, "cboCOM5BaudRate");
            this.cboCOM5BaudRate.Name = "cboCOM5BaudRate";
            this.cboCOM5BaudRate.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
            // 
            // lblCOM5BaudRate
            // 
            resources.ApplyResources(this.lblCOM5BaudRate, "lblCOM5BaudRate");
            this.lblCOM5BaudRate.Name = "lblCOM5BaudRate";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnApply
            // 
            resources.ApplyResources(this.btnApply, "btnApply");
            this.btnApply.Name = "btnApply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // InputOutputPorts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCOM);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputOutputPorts";
            this.ShowIcon = false;
            this.tabCOM.ResumeLayout(false);
            this.tabCOM1.ResumeLayout(false);
            this.tabCOM1.PerformLayout();
            this.grpCOM1BinaryOutput.ResumeLayout(false);
            this.grpCOM1BinaryOutputFormat.ResumeLayout(false);
            this.grpCOM1BinaryOutputFormat.PerformLayout();
            this.grpCOM1Sensor.ResumeLayout(false);
            this.grpCOM1Sensor.PerformLayout();
            this.grpCOM1NMEAOutput.ResumeLayout(false);
            this.grpCOM1NMEAOutputFormat.ResumeLayout(false);
            this.grpCOM1NMEAOutputFormat.PerformLayout();
            this.grpCOM1TalkerID.ResumeLayout(false);
            this.grpCOM1TalkerID.PerformLayout();
            this.grpCOM1OutputSign.ResumeLayout(false);
            this.grpCOM1HeavePositiveSense.ResumeLayout(false);
            this.grpCOM1HeavePositiveSense.PerformLayout();
            this.grpCOM1PitchPositiveSense.ResumeLayout(false);
            this.grpCOM1PitchPositiveSense.PerformLayout();
            this.grpCOM1RollPositiveSense.ResumeLayout(false);
            this.grpCOM1RollPositiveSense.PerformLayout();
            this.grpCOM1PortPara.ResumeLayout(false);
            this.grpCOM1PortPara.PerformLayout();
            this.grpCOM1Parity.ResumeLayout(false);
            this.grpCOM1Parity.PerformLayout();
            this.grpCOM1InterfaceStandard.ResumeLayout(false);
            this.grpCOM1InterfaceStandard.PerformLayout();
            this.grpCOM1StopBits.ResumeLayout(false);
            this.grpCOM1StopBits.PerformLayout();
            this.grpCOM1DataBits.ResumeLayout(false);
            this.grpCOM1DataBits.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.grpCOM2BinaryOutput.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpCOM2NMEAOutput.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.grpCOM2OutputSign.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.grpCOM2Parity.ResumeLayout(false);
            this.grpCOM2Parity.PerformLayout();
            this.grpCOM2InterfaceStandard.ResumeLayout(false);
            this.grpCOM2InterfaceStandard.PerformLayout();
            this.grpCOM2StopBits.ResumeLayout(false);
            this.grpCOM2StopBits.PerformLayout();
            this.grpCOM2DataBits.ResumeLayout(false);
            this.grpCOM2DataBits.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.grpCOM3BinaryOutput.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.grpCOM3NMEAOutput.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.grpCOM3OutputSign.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.grpCOM3Parity.ResumeLayout(false);
            this.grpCOM3Parity.PerformLayout();
            this.grpCOM3InterfaceStandard.ResumeLayout(false);
            this.grpCOM3InterfaceStandard.PerformLayout();
            this.grpCOM3StopBits.ResumeLayout(false);
            this.grpCOM3StopBits.PerformLayout();
            this.grpCOM3DataBits.ResumeLayout(false);
            this.grpCOM3DataBits.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.grpCOM4BinaryOutput.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.grpCOM4NMEAOutput.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.grpCOM4OutputSign.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.grpCOM4Parity.ResumeLayout(false);
            this.grpCOM4Parity.PerformLayout();
            this.grpCOM4InterfaceStandard.ResumeLayout(false);
            this.grpCOM4InterfaceStandard.PerformLayout();
            this.grpCOM4StopBits.ResumeLayout(false);
            this.grpCOM4StopBits.PerformLayout();
            this.grpCOM4DataBits.ResumeLayout(false);
            this.grpCOM4DataBits.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.grpCOM5BinaryOutput.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.grpCOM5NMEAOutput.ResumeLayout(false);
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.grpCOM5OutputSign.ResumeLayout(false);
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.groupBox56.ResumeLayout(false);
            this.groupBox56.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            this.grpCOM5Parity.ResumeLayout(false);
            this.grpCOM5Parity.PerformLayout();
            this.grpCOM5InterfaceStandard.ResumeLayout(false);
            this.grpCOM5InterfaceStandard.PerformLayout();
            this.grpCOM5StopBits.ResumeLayout(false);
            this.grpCOM5StopBits.PerformLayout();
            this.grpCOM5DataBits.ResumeLayout(false);
            this.grpCOM5DataBits.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
