/*
 * Builds a Windows Forms admin window with three tabs: server settings, a filterable activity log,
 * and card, settlement and QR transaction grids. The constructor lays out the controls, then
 * InitData loads configuration and logs, and InitInterface fills the controls from them, so
 * InitInterface must run after InitData. Settings are stored in SettingConfigurator under the keys
 * serverip and serverport; the port pool is a semicolon-joined string, held in portList while it
 * is edited. Activity logs are kept whole in alllogList and copied into filterList according to
 * the checkboxes, optionally with decrypted details, and any configuration error event ends the
 * process.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace bravador
{
    public class BRAVADORForm : Form
    {
        #region Local Variables

        private const string ADMIN_PASS = "";

        /// <summary>
        /// Single source of configuration for the form; its error event is routed to
        /// GeneralEventHandler.
        /// </summary>
        private SettingConfigurator settingConfigurator;

        private ActivityLogger activityLogger;
        private TransactionLogger transactionLogger;

        /// <summary>
        /// alllogList holds every entry from the last GetLogList call, while filterList holds the
        /// copies actually bound to the grid and is rebuilt on each filter change.
        /// </summary>
        private List<ActivityLog> alllogList = new List<ActivityLog>();
        private List<ActivityLog> filterList = new List<ActivityLog>();

        /// <summary>
        /// Ports are kept as strings and edited here on the Settings tab; they reach the
        /// configuration only when Save is clicked.
        /// </summary>
        private List<string> portList = new List<string>();

        #endregion

        #region Controls

        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox serverIPTB;
        private CheckBox serverIPAutoCB;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button settingSaveButton;
        private TabPage tabPage3;
        private DataGridView activityDGV;
        private Button activityRefreshButton;
        private CheckBox activityShowUICB;
        private CheckBox activityShowErrorCB;
        private CheckBox activityAutoDecryptCB;
        private ListView serverPortLV;
        private Label label3;
        private TextBox serverPortTB;
        private Button serverAddPortButton;
        private Button serverRemovePortButton;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private DataGridView cardDGV;
        private DataGridView settlementDGV;
        private DataGridView qrDGV;
        private CheckBox activityShowResponseCB;
        private CheckBox activityShowArgsCB;
        private CheckBox activityShowProcessCB;
        private Button transactionRefreshButton;

        #endregion

        #region Constructor
        public BRAVADORForm()
        {
            // Controls must exist first, because InitInterface and the refresh methods read and
            // write them.
            InitializeComponent();

            InitData();
            InitInterface();
        }
        #endregion

        #region Initialization

        private void InitData()
        {
            settingConfigurator = new SettingConfigurator();

            // Subscribing before init() lets errors raised during init reach the handler, which
            // exits the program.
            settingConfigurator.generalProgramEvent += new SettingConfigurator.GeneralProgramEventHandler(GeneralEventHandler);
            settingConfigurator.init();

            string portstr = settingConfigurator.getConfigData("serverport");

            // For example, "5000;5001" yields two ports; an empty stored value yields a single
            // empty entry, which shows as a blank item.
            portList = new List<string>(portstr.Split(';'));

            activityLogger = new ActivityLogger(null);
            alllogList = activityLogger.GetLogList();

            transactionLogger = new TransactionLogger(null);
        }

        private void InitInterface()
        {
            string ipstr = settingConfigurator.getConfigData("serverip");
            // The literal "Auto" marks auto-detection, so the address box is cleared and disabled;
            // any other value is shown for editing.
            if (ipstr.Equals("Auto"))
            {
                serverIPAutoCB.Checked = true;
                serverIPTB.Enabled = false;
                serverIPTB.Text = "";
            }
            else
            {
                serverIPAutoCB.Checked = false;
                serverIPTB.Enabled = true;
                serverIPTB.Text = ipstr;
            }

            // Replaces the "BRAVADOR" title set by the designer.
            this.Text = "BRAVADOR v2.0a";

            // Rebuilds all three views from the data loaded by InitData; Save calls this again
            // after writing settings.
            refreshPortPool();
            refreshActivityLog();
            refreshTransactionLog();
        }

        /// <summary>
        /// Every message, known or not, shows a box and then exits, so no branch returns control to
        /// the form.
        /// </summary>
        private void GeneralEventHandler(Util.GeneralMessage gmpMessage)
        {
            switch (gmpMessage)
            {
                case Util.GeneralMessage.CONFIG_GENERAL_ERROR:
                    MessageBox.Show("CONFIG_GENERAL_ERROR");
                    ShutDownProgram();
                    break;

                case Util.GeneralMessage.CONFIG_INVALID_ERROR:
                    MessageBox.Show("CONFIG_INVALID_ERROR");
                    ShutDownProgram();
                    break;

                default:
                    MessageBox.Show("GENERAL_GM_ERROR");
                    ShutDownProgram();
                    break;
            }
        }

        private void ShutDownProgram()
        {
            // Ends the process at once with exit code 0, even on the error paths, without closing
            // the form normally.
            Environment.Exit(0);
        }

        #endregion

        #region UI Update Method

        private void refreshActivityLog()
        {
            // Re-reads the logger; refreshFilterLogList alone only re-filters the cached
            // alllogList.
            alllogList = activityLogger.GetLogList();
            refreshFilterLogList();
        }

        private void refreshFilterLogList()
        {
            // The same list instance is cleared and refilled, then bound through a new
            // BindingSource below.
            filterList.Clear();
            
            foreach(ActivityLog log in alllogList)
            {
                bool filterPassed = false;

                // Each of the five known types is shown only if its checkbox is ticked; any other
                // type always passes. In the designer, Show UI starts unticked and the other four
                // start ticked.
                if(log.ActivityType.Equals("BRAVADOR-UI"))
                {
                    if(activityShowUICB.Checked)
                    {
                        filterPassed = true;
                    }
                }
                else if (log.ActivityType.Equals("BRAVADOR-ARGS"))
                {
                    if (activityShowArgsCB.Checked)
                    {
                        filterPassed = true;
                    }
                }
                else if (log.ActivityType.Equals("BRAVADOR-PROCESS"))
                {
                    if (activityShowProcessCB.Checked)
                    {
                        filterPassed = true;
                    }
                }
                else if (log.ActivityType.Equals("BRAVADOR-RESPONSE"))
                {
                    if (activityShowResponseCB.Checked)
                    {
                        filterPassed = true;
                    }
                }
                else if (log.ActivityType.Equals("BRAVADOR-ERROR"))
                {
                    if (activityShowErrorCB.Checked)
                    {
                        filterPassed = true;
                    }
                }
                else
                {
                    filterPassed = true;
                }

                if(filterPassed)
                {
                    // Copying keeps decryption on the displayed copy only, so unticking
                    // Auto-Decrypt and re-filtering shows the stored text again.
                    ActivityLog filterlog = new ActivityLog();
                    filterlog.ActID = log.ActID;
                    filterlog.ActivityDateTime = log.ActivityDateTime;
                    filterlog.ActivityDetails = log.ActivityDetails;
                    filterlog.ActivityType = log.ActivityType;

                    // Error entries are decrypted whole. Other entries are decrypted only when
                    // their details start with one of the listed tags; the first matching tag
                    // wins, the remainder is trimmed and decrypted, and the tag is put back with
                    // one space. For example, "[SP-RCV]  xyz" becomes "[SP-RCV] " plus the
                    // decryption of "xyz". Entries that match no tag are shown as stored.
                    if(activityAutoDecryptCB.Checked)
                    {
                        if(filterlog.ActivityType.Equals("BRAVADOR-ERROR"))
                        {
                            filterlog.ActivityDetails = Util.DecryptString(filterlog.ActivityDetails);
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[SP-SND]"))
                        {
                            filterlog.ActivityDetails = "[SP-SND] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[SP-SND]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[SP-RCV]"))
                        {
                            filterlog.ActivityDetails = "[SP-RCV] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[SP-RCV]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[Primary Bank TCP-SND]"))
                        {
                            filterlog.ActivityDetails = "[Primary Bank TCP-SND] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[Primary Bank TCP-SND]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[Secondary Bank TCP-SND]"))
                        {
                            filterlog.ActivityDetails = "[Secondary Bank TCP-SND] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[Secondary Bank TCP-SND]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[Primary Bank TCP-RCV]"))
                        {
                            filterlog.ActivityDetails = "[Primary Bank TCP-RCV] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[Primary Bank TCP-RCV]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[Secondary Bank TCP-RCV]"))
                        {
                            filterlog.ActivityDetails = "[Secondary Bank TCP-RCV] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[Secondary Bank TCP-RCV]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[WiFi TCP-SND]"))
                        {
                            filterlog.ActivityDetails = "[WiFi TCP-SND] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[WiFi TCP-SND]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[WiFi TCP-RCV]"))
                        {
                            filterlog.ActivityDetails = "[WiFi TCP-RCV] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[WiFi TCP-RCV]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[WiFi Init TCP-SND]"))
                        {
                            filterlog.ActivityDetails = "[WiFi Init TCP-SND] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[WiFi Init TCP-SND]".Length).Trim());
                        }
                        else if (filterlog.ActivityDetails.StartsWith("[WiFi Init TCP-RCV]"))
                        {
                            filterlog.ActivityDetails = "[WiFi Init TCP-RCV] "
                                + Util.DecryptString(filterlog.ActivityDetails.Substring("[WiFi Init TCP-RCV]".Length).Trim());
                        }
                    }

                    filterList.Add(filterlog);
                }
            }

            // AllowNew false stops the binding from offering a new blank row on the read-only
            // grid.
            BindingSource bs = new BindingSource();
            bs.DataSource = filterList;
            bs.AllowNew = false;
            activityDGV.DataSource = bs;

            // Columns are generated from the bound type when the source is assigned, so sizing is
            // applied after binding.
            for (int i = 0; i < activityDGV.Columns.Count; i++)
            {
                activityDGV.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            activityDGV.Update();
            activityDGV.Refresh();
        }

        private void refreshTransactionLog()
        {
            // The return value is not used; the three grids below read cardList, settlementList
            // and qrList from the logger immediately after this call.
            transactionLogger.GetLogList();

            BindingSource bs = new BindingSource();
            bs.DataSource = transactionLogger.cardList;
            bs.AllowNew = false;
            cardDGV.DataSource = bs;

            for (int i = 0; i < cardDGV.Columns.Count; i++)
            {
                cardDGV.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            cardDGV.Update();
            cardDGV.Refresh();

            bs = new BindingSource();
            bs.DataSource = transactionLogger.settlementList;
            bs.AllowNew = false;
            settlementDGV.DataSource = bs;

            for (int i = 0; i < settlementDGV.Columns.Count; i++)
            {
                settlementDGV.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            settlementDGV.Update();
            settlementDGV.Refresh();

            bs = new BindingSource();
            bs.DataSource = transactionLogger.qrList;
            bs.AllowNew = false;
            qrDGV.DataSource = bs;

            for (int i = 0; i < qrDGV.Columns.Count; i++)
            {
                qrDGV.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            qrDGV.Update();
            qrDGV.Refresh();
        }

        private void refreshPortPool()
        {
            // The view is rebuilt wholesale from portList, so portList stays the authority and the
            // view mirrors it.
            serverPortLV.Clear();

            foreach (string port in portList)
            {
                serverPortLV.Items.Add(port);
            }
        }

        #endregion

        #region UI Event Handler

        private void serverIPAutoCB_CheckedChanged(object sender, EventArgs e)
        {
            // The box is cleared in both directions, so unticking Auto-Detect starts from an empty
            // address.
            serverIPTB.Text = "";
            serverIPTB.Enabled = !serverIPAutoCB.Checked;
        }

        private void settingSaveButton_Click(object sender, EventArgs e)
        {
            if(serverIPAutoCB.Checked)
            {
                settingConfigurator.saveConfigData("serverip", "Auto");
            }
            else
            {
                settingConfigurator.saveConfigData("serverip", serverIPTB.Text);
            }

            string portstr = "";

            // Rebuilds the stored string from the view items, which mirror portList; for example,
            // items 5000 and 5001 give "5000;5001", and an empty pool saves "".
            foreach(ListViewItem item in serverPortLV.Items)
            {
                if(!portstr.Equals(""))
                {
                    portstr += ";";
                }

                portstr += item.Text;
            }

            settingConfigurator.saveConfigData("serverport", portstr);

            MessageBox.Show("Settings Saved");

            // Re-reads the just-saved configuration and reloads both logs, so the form reflects
            // what was stored.
            InitInterface();
        }

        private void activityShowUICB_CheckedChanged(object sender, EventArgs e)
        {
            refreshFilterLogList();
        }

        private void activityShowArgsCB_CheckedChanged(object sender, EventArgs e)
        {
            refreshFilterLogList();
        }

        private void activityShowProcessCB_CheckedChanged(object sender, EventArgs e)
        {
            refreshFilterLogList();
        }

        private void activityShowResponseCB_CheckedChanged(object sender, EventArgs e)
        {
            refreshFilterLogList();
        }

        private void activityShowErrorCB_CheckedChanged(object sender, EventArgs e)
        {
            refreshFilterLogList();
        }

        private void activityAutoDecryptCB_CheckedChanged(object sender, EventArgs e)
        {
            // Turning decryption on requires a challenge answer; turning it off just re-filters.
            if(activityAutoDecryptCB.Checked)
            {
                // The ten-character passphrase is shown in the prompt text and also pre-filled as
                // the input's default value.
                string passphrase = Util.GenerateRandomPassphrase(10);
                string msg = Microsoft.VisualBasic.Interaction.InputBox("Password is required for this action!" + Environment.NewLine + "Passphrase: " + passphrase,
                                                                        "Password Required!", passphrase, -1, -1);

                // The Visual Basic InputBox returns an empty string on Cancel, so cancelling and
                // blank input are treated alike. Setting Checked to false re-enters this handler
                // through the else branch, which refreshes the list.
                if(msg.Equals(""))
                {
                    activityAutoDecryptCB.Checked = false;
                    return;
                }

                // The expected answer is the passphrase encrypted, converted to a numeric string,
                // and cut to at most its first 10 characters; the typed text must match it
                // exactly.
                string encPass = Util.ConvertToNumString(Util.EncryptString(passphrase));
                if(encPass.Length > 10)
                {
                    encPass = encPass.Substring(0, 10);
                }

                if(!encPass.Equals(msg))
                {
                    // Unticking here re-enters this handler, which re-filters without decryption
                    // before the message box appears.
                    activityAutoDecryptCB.Checked = false;
                    MessageBox.Show("Invalid Password!");

                    return;
                }

                refreshFilterLogList();
            }
            else
            {
                refreshFilterLogList();
            }
        }

        private void activityRefreshButton_Click(object sender, EventArgs e)
        {
            refreshActivityLog();
        }

        private void transactionRefreshButton_Click(object sender, EventArgs e)
        {
            refreshTransactionLog();
        }

        private void serverAddPortButton_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty, not an integer, out of range, already present. Only a
            // value that passes all four is added.
            string port = serverPortTB.Text.Trim();

            if(port.Equals(""))
            {
                MessageBox.Show("Please enter the port number to be added into port pool!");
                return;
            }

            int portnum;

            // On a parse failure the box is cleared; the later checks leave the input in place.
            if(!Int32.TryParse(port, out portnum))
            {
                serverPortTB.Text = "";
                MessageBox.Show("Please enter numbers only for port number!");
                return;
            }

            // Accepts 1024 through 65535 inclusive, so 1023 and 65536 are both rejected.
            if(portnum < 1024 || portnum > 65535)
            {
                MessageBox.Show("Only use port number from range 1024 to 65535!");
                return;
            }

            // Duplicates are compared by the trimmed text, so "05000" is not matched against
            // "5000".
            if(portList.Contains(port))
            {
                MessageBox.Show("Port number " + port + " is already in port pool!");
                return;
            }

            portList.Add(port);
            // This is a string sort, so "10000" is listed before "2000".
            portList.Sort();

            refreshPortPool();
        }

        private void serverRemovePortButton_Click(object sender, EventArgs e)
        {
            // Each selected item's text is removed from portList; with nothing selected, the pool
            // is unchanged.
            foreach(ListViewItem lvi in serverPortLV.SelectedItems)
            {
                portList.Remove(lvi.Text);
            }

            refreshPortPool();
        }

        #endregion

        private void BRAVADORForm_Load(object sender, EventArgs e)
        {
        }

        #region Designer

        /// <summary>
        /// Disposes the designer container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, suspending layout and grid initialisation until all
        /// properties are set. The grids are read-only with full-row selection, and the checkbox
        /// and button event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.serverRemovePortButton = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.serverPortTB = new TextBox();
            this.serverAddPortButton = new Button();
            this.serverIPTB = new TextBox();
            this.serverPortLV = new ListView();
            this.serverIPAutoCB = new CheckBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.settingSaveButton = new Button();
            this.tabPage2 = new TabPage();
            this.activityShowResponseCB = new CheckBox();
            this.activityShowArgsCB = new CheckBox();
            this.activityShowProcessCB = new CheckBox();
            this.activityAutoDecryptCB = new CheckBox();
            this.activityShowErrorCB = new CheckBox();
            this.activityRefreshButton = new Button();
            this.activityShowUICB = new CheckBox();
            this.activityDGV = new DataGridView();
            this.tabPage3 = new TabPage();
            this.transactionRefreshButton = new Button();
            this.tabControl2 = new TabControl();
            this.tabPage4 = new TabPage();
            this.cardDGV = new DataGridView();
            this.tabPage5 = new TabPage();
            this.settlementDGV = new DataGridView();
            this.tabPage6 = new TabPage();
            this.qrDGV = new DataGridView();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.activityDGV)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.cardDGV)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((ISupportInitialize)(this.settlementDGV)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((ISupportInitialize)(this.qrDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server IP Configuration:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.serverRemovePortButton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.serverPortTB);
            this.groupBox1.Controls.Add(this.serverAddPortButton);
            this.groupBox1.Controls.Add(this.serverIPTB);
            this.groupBox1.Controls.Add(this.serverPortLV);
            this.groupBox1.Controls.Add(this.serverIPAutoCB);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(740, 173);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Server Settings";
            // 
            // serverRemovePortButton
            // 
            this.serverRemovePortButton.Anchor = AnchorStyles.Right;
            this.serverRemovePortButton.Location = new System.Drawing.Point(526, 144);
            this.serverRemovePortButton.Name = "serverRemovePortButton";
            this.serverRemovePortButton.Size = new System.Drawing.Size(98, 23);
            this.serverRemovePortButton.TabIndex = 4;
            this.serverRemovePortButton.Text = "Remove Port";
            this.serverRemovePortButton.UseVisualStyleBackColor = true;
            this.serverRemovePortButton.Click += new EventHandler(this.serverRemovePortButton_Click);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(523, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Port:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Server Port Pool:";
            // 
            // serverPortTB
            // 
            this.serverPortTB.Anchor = AnchorStyles.Right;
            this.serverPortTB.Location = new System.Drawing.Point(553, 70);
            this.serverPortTB.Name = "serverPortTB";
            this.serverPortTB.Size = new System.Drawing.Size(100, 20);
            this.serverPortTB.TabIndex = 2;
            // 
            // serverAddPortButton
            // 
            this.serverAddPortButton.Anchor = AnchorStyles.Right;
            this.serverAddPortButton.Location = new System.Drawing.Point(659, 68);
            this.serverAddPortButton.Name = "serverAddPortButton";
            this.serverAddPortButton.Size = new System.Drawing.Size(75, 23);
            this.serverAddPortButton.TabIndex = 1;
            this.serverAddPortButton.Text = "Add Port";
            this.serverAddPortButton.UseVisualStyleBackColor = true;
            this.serverAddPortButton.Click += new EventHandler(this.serverAddPortButton_Click);
            // 
            // serverIPTB
            // 
            this.serverIPTB.Location = new System.Drawing.Point(220, 13);
            this.serverIPTB.Name = "serverIPTB";
            this.serverIPTB.Size = new System.Drawing.Size(116, 20);
            this.serverIPTB.TabIndex = 2;
            // 
            // serverPortLV
            // 
            this.serverPortLV.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.serverPortLV.Location = new System.Drawing.Point(6, 70);
            this.serverPortLV.Name = "serverPortLV";
            this.serverPortLV.Size = new System.Drawing.Size(508, 97);
            this.serverPortLV.TabIndex = 0;
            this.serverPortLV.UseCompatibleStateImageBehavior = false;
            this.serverPortLV.View = View.SmallIcon;
            // 
            // serverIPAutoCB
            // 
            this.serverIPAutoCB.AutoSize = true;
            this.serverIPAutoCB.Location = new System.Drawing.Point(131, 16);
            this.serverIPAutoCB.Name = "serverIPAutoCB";
            this.serverIPAutoCB.Size = new System.Drawing.Size(83, 17);
            this.serverIPAutoCB.TabIndex = 1;
            this.serverIPAutoCB.Text = "Auto-Detect";
            this.serverIPAutoCB.UseVisualStyleBackColor = true;
            this.serverIPAutoCB.CheckedChanged += new EventHandler(this.serverIPAutoCB_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 337);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.settingSaveButton);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 311);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Settings";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // settingSaveButton
            // 
            this.settingSaveButton.Anchor = AnchorStyles.Bottom;
            this.settingSaveButton.Location = new System.Drawing.Point(350, 280);
            this.settingSaveButton.Name = "settingSaveButton";
            this.settingSaveButton.Size = new System.Drawing.Size(75, 23);
            this.settingSaveButton.TabIndex = 2;
            this.settingSaveButton.Text = "Save";
            this.settingSaveButton.UseVisualStyleBackColor = true;
            this.settingSaveButton.Click += new EventHandler(this.settingSaveButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.activityShowResponseCB);
            this.tabPage2.Controls.Add(this.activityShowArgsCB);
            this.tabPage2.Controls.Add(this.activityShowProcessCB);
            this.tabPage2.Controls.Add(this.activityAutoDecryptCB);
            this.tabPage2.Controls.Add(this.activityShowErrorCB);
            this.tabPage2.Controls.Add(this.activityRefreshButton);
            this.tabPage2.Controls.Add(this.activityShowUICB);
            this.tabPage2.Controls.Add(this.activityDGV);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 311);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Activity Log";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // activityShowResponseCB
            // 
            this.activityShowResponseCB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.activityShowResponseCB.AutoSize = true;
            this.activityShowResponseCB.Checked = true;
            this.activityShowResponseCB.CheckState = CheckState.Checked;
            this.activityShowResponseCB.Location = new System.Drawing.Point(624, 75);
            this.activityShowResponseCB.Name = "activityShowResponseCB";
            this.activityShowResponseCB.Size = new System.Drawing.Size(125, 17);
            this.activityShowResponseCB.TabIndex = 7;
            this.activityShowResponseCB.Text = "Show Response Log";
            this.activityShowResponseCB.UseVisualStyleBackColor = true;
            this.activityShowResponseCB.CheckedChanged += new EventHandler(this.activityShowResponseCB_CheckedChanged);
            // 
            // activityShowArgsCB
            // 
            this.activityShowArgsCB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.activityShowArgsCB.AutoSize = true;
            this.activityShowArgsCB.Checked = true;
            this.activityShowArgsCB.CheckState = CheckState.Checked;
            this.activityShowArgsCB.Location = new System.Drawing.Point(624, 29);
            this.activityShowArgsCB.Name = "activityShowArgsCB";
            this.activityShowArgsCB.Size = new System.Drawing.Size(98, 17);
            this.activityShowArgsCB.TabIndex = 6;
            this.activityShowArgsCB.Text = "Show Args Log";
            this.activityShowArgsCB.UseVisualStyleBackColor = true;
            this.activityShowArgsCB.CheckedChanged += new EventHandler(this.activityShowArgsCB_CheckedChanged);
            // 
            // activityShowProcessCB
            // 
            this.activityShowProcessCB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.activityShowProcessCB.AutoSize = true;
            this.activityShowProcessCB.Checked = true;
            this.activityShowProcessCB.CheckState = CheckState.Checked;
            this.activityShowProcessCB.Location = new System.Drawing.Point(624, 52);
            this.activityShowProcessCB.Name = "activityShowProcessCB";
            this.activityShowProcessCB.Size = new System.Drawing.Size(115, 17);
            this.activityShowProcessCB.TabIndex = 5;
            this.activityShowProcessCB.Text = "Show Process Log";
            this.activityShowProcessCB.UseVisualStyleBackColor = true;
            this.activityShowProcessCB.CheckedChanged += new EventHandler(this.activityShowProcessCB_CheckedChanged);
            // 
            // activityAutoDecryptCB
            // 
            this.activityAutoDecryptCB.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.activityAutoDecryptCB.AutoSize = true;
            this.activityAutoDecryptCB.Location = new System.Drawing.Point(640, 259);
            this.activityAutoDecryptCB.Name = "activityAutoDecryptCB";
            this.activityAutoDecryptCB.Size = new System.Drawing.Size(88, 17);
            this.activityAutoDecryptCB.TabIndex = 4;
            this.activityAutoDecryptCB.Text = "Auto-Decrypt";
            this.activityAutoDecryptCB.UseVisualStyleBackColor = true;
            this.activityAutoDecryptCB.CheckedChanged += new EventHandler(this.activityAutoDecryptCB_CheckedChanged);
            // 
            // activityShowErrorCB
            // 
            this.activityShowErrorCB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.activityShowErrorCB.AutoSize = true;
            this.activityShowErrorCB.Checked = true;
            this.activityShowErrorCB.CheckState = CheckState.Checked;
            this.activityShowErrorCB.Location = new System.Drawing.Point(624, 98);
            this.activityShowErrorCB.Name = "activityShowErrorCB";
            this.activityShowErrorCB.Size = new System.Drawing.Size(99, 17);
            this.activityShowErrorCB.TabIndex = 3;
            this.activityShowErrorCB.Text = "Show Error Log";
            this.activityShowErrorCB.UseVisualStyleBackColor = true;
            this.activityShowErrorCB.CheckedChanged += new EventHandler(this.activityShowErrorCB_CheckedChanged);
            // 
            // activityRefreshButton
            // 
            this.activityRefreshButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.activityRefreshButton.Location = new System.Drawing.Point(656, 282);
            this.activityRefreshButton.Name = "activityRefreshButton";
            this.activityRefreshButton.Size = new System.Drawing.Size(75, 23);
            this.activityRefreshButton.TabIndex = 2;
            this.activityRefreshButton.Text = "Refresh";
            this.activityRefreshButton.UseVisualStyleBackColor = true;
            this.activityRefreshButton.Click += new EventHandler(this.activityRefreshButton_Click);
            // 
            // activityShowUICB
            // 
            this.activityShowUICB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.activityShowUICB.AutoSize = true;
            this.activityShowUICB.Location = new System.Drawing.Point(624, 6);
            this.activityShowUICB.Name = "activityShowUICB";
            this.activityShowUICB.Size = new System.Drawing.Size(88, 17);
            this.activityShowUICB.TabIndex = 1;
            this.activityShowUICB.Text = "Show UI Log";
            this.activityShowUICB.UseVisualStyleBackColor = true;
            this.activityShowUICB.CheckedChanged += new EventHandler(this.activityShowUICB_CheckedChanged);
            // 
            // activityDGV
            // 
            this.activityDGV.AllowUserToAddRows = false;
            this.activityDGV.AllowUserToDeleteRows = false;
            this.activityDGV.AllowUserToResizeColumns = false;
            this.activityDGV.AllowUserToResizeRows = false;
            this.activityDGV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.activityDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.activityDGV.Location = new System.Drawing.Point(0, 0);
            this.activityDGV.Name = "activityDGV";
            this.activityDGV.ReadOnly = true;
            this.activityDGV.RowHeadersVisible = false;
            this.activityDGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.activityDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.activityDGV.ShowCellErrors = false;
            this.activityDGV.ShowCellToolTips = false;
            this.activityDGV.ShowEditingIcon = false;
            this.activityDGV.ShowRowErrors = false;
            this.activityDGV.Size = new System.Drawing.Size(618, 311);
            this.activityDGV.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.transactionRefreshButton);
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(752, 311);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Transaction Log";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // transactionRefreshButton
            // 
            this.transactionRefreshButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.transactionRefreshButton.Location = new System.Drawing.Point(326, 286);
            this.transactionRefreshButton.Name = "transactionRefreshButton";
            this.transactionRefreshButton.Size = new System.Drawing.Size(75, 23);
            this.transactionRefreshButton.TabIndex = 3;
            this.transactionRefreshButton.Text = "Refresh";
            this.transactionRefreshButton.UseVisualStyleBackColor = true;
            this.transactionRefreshButton.Click += new EventHandler(this.transactionRefreshButton_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Location = new System.Drawing.Point(6, 6);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(740, 279);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cardDGV);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(732, 253);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Card";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // cardDGV
            // 
            this.cardDGV.AllowUserToAddRows = false;
            this.cardDGV.AllowUserToDeleteRows = false;
            this.cardDGV.AllowUserToResizeColumns = false;
            this.cardDGV.AllowUserToResizeRows = false;
            this.cardDGV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cardDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cardDGV.Location = new System.Drawing.Point(0, 0);
            this.cardDGV.Name = "cardDGV";
            this.cardDGV.ReadOnly = true;
            this.cardDGV.RowHeadersVisible = false;
            this.cardDGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cardDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.cardDGV.ShowCellErrors = false;
            this.cardDGV.ShowCellToolTips = false;
            this.cardDGV.ShowEditingIcon = false;
            this.cardDGV.ShowRowErrors = false;
            this.cardDGV.Size = new System.Drawing.Size(732, 253);
            this.cardDGV.TabIndex = 1;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.settlementDGV);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(732, 253);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Settlement";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // settlementDGV
            // 
            this.settlementDGV.AllowUserToAddRows = false;
            this.settlementDGV.AllowUserToDeleteRows = false;
            this.settlementDGV.AllowUserToResizeColumns = false;
            this.settlementDGV.AllowUserToResizeRows = false;
            this.settlementDGV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.settlementDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.settlementDGV.Location = new System.Drawing.Point(0, 0);
            this.settlementDGV.Name = "settlementDGV";
            this.settlementDGV.ReadOnly = true;
            this.settlementDGV.RowHeadersVisible = false;
            this.settlementDGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.settlementDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.settlementDGV.ShowCellErrors = false;
            this.settlementDGV.ShowCellToolTips = false;
            this.settlementDGV.ShowEditingIcon = false;
            this.settlementDGV.ShowRowErrors = false;
            this.settlementDGV.Size = new System.Drawing.Size(732, 253);
            this.settlementDGV.TabIndex = 2;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.qrDGV);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(732, 253);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "QR";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // qrDGV
            // 
            this.qrDGV.AllowUserToAddRows = false;
            this.qrDGV.AllowUserToDeleteRows = false;
            this.qrDGV.AllowUserToResizeColumns = false;
            this.qrDGV.AllowUserToResizeRows = false;
            this.qrDGV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.qrDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.qrDGV.Location = new System.Drawing.Point(0, 0);
            this.qrDGV.Name = "qrDGV";
            this.qrDGV.ReadOnly = true;
            this.qrDGV.RowHeadersVisible = false;
            this.qrDGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.qrDGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.qrDGV.ShowCellErrors = false;
            this.qrDGV.ShowCellToolTips = false;
            this.qrDGV.ShowEditingIcon = false;
            this.qrDGV.ShowRowErrors = false;
            this.qrDGV.Size = new System.Drawing.Size(732, 253);
            this.qrDGV.TabIndex = 2;
            // 
            // BRAVADORForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.tabControl1);
            this.Name = "BRAVADORForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BRAVADOR";
            this.Load += new EventHandler(this.BRAVADORForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.activityDGV)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((ISupportInitialize)(this.cardDGV)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((ISupportInitialize)(this.settlementDGV)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((ISupportInitialize)(this.qrDGV)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
