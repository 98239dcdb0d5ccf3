/*
 * Tests the server console window end to end: each test creates BRAVADORForm instances, sets their
 * controls directly, and reads back grids, port lists and the texts of the dialogs they raise. The
 * constructor deletes the settings file and both logs from the base directory. Each test therefore
 * starts from the default settings and sees only the log entries it writes itself, through
 * ActivityLogger or TransactionLogger with id "7". A Windows Forms timer ticks only while messages
 * are pumped, such as inside a modal dialog's loop or during Application.DoEvents. On each tick it
 * records and answers every new dialog, so a Click that shows a modal dialog returns after the
 * timer has closed or answered it. A later Start builds a fresh form that has to read what an
 * earlier form saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace bravador.Tests
{
    /// <summary>
    /// Drives BRAVADORForm through its own controls; run under xvfb-run. The dialogs it opens are
    /// answered by a timer: their texts are kept in Dialogs, then a text box gets Answer and the
    /// first button is clicked, or the dialog is closed.
    /// </summary>
    public class ConsoleTests : IDisposable
    {
        const string DefaultPorts = "20000;20001;20002;20003;20004;20005;20006;20007;20008;20009";
        /// <summary>
        /// Dialogs already recorded; without this list, a dialog still open at the next tick would
        /// be recorded and answered twice.
        /// </summary>
        readonly List<Form> seen = new List<Form>();
        /// <summary>
        /// Holds each dialog's text in the order the dialogs appeared. The text is the dialog's
        /// private msgbox_text field if it has one, or else its label texts and its first text
        /// box's text joined by "|".
        /// </summary>
        readonly List<string> Dialogs = new List<string>();
        readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// Typed into the first text box of any dialog that has one, before that dialog's first
        /// button is clicked; a test sets it before the action that opens the dialog.
        /// </summary>
        string Answer;

        public ConsoleTests()
        {
            // File.Delete does nothing when the file is absent, so this works on the first run as
            // well as after earlier tests.
            foreach (var f in new[] { "bravador_settings.config", "bravador_activity.log", "bravador_transaction.log" })
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f));
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a dialog changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => !(d is BRAVADORForm) && !seen.Contains(d)).ToList())
                {
                    seen.Add(d);
                    var box = Find<TextBox>(d).FirstOrDefault();
                    // The text is taken before Answer is typed, so the entry holds the box's
                    // initial text.
                    Dialogs.Add((d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) as string)
                        ?? string.Join("|", Find<Label>(d).Select(l => l.Text)) + "|" + box?.Text);
                    if (box == null) d.Close();
                    else { box.Text = Answer; Find<Button>(d).First().PerformClick(); }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// Walks all descendants depth first, so controls nested in panels or tab pages are found;
        /// this order decides which text box and button count as first.
        /// </summary>
        static IEnumerable<T> Find<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T t) yield return t;
                foreach (var d in Find<T>(k)) yield return d;
            }
        }

        /// <summary>
        /// Searches all descendants by Name and takes the first match; a name that is not found
        /// throws IndexOutOfRangeException.
        /// </summary>
        static T Get<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        static BRAVADORForm Start()
        {
            var f = new BRAVADORForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Calls the protected OnClick through reflection, which raises the button's Click event
        /// and runs its handlers on this thread.
        /// </summary>
        static void Click(Form f, string button) =>
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(f, button), new object[] { EventArgs.Empty });

        static void AddPort(Form f, string port)
        {
            Get<TextBox>(f, "serverPortTB").Text = port;
            Click(f, "serverAddPortButton");
        }

        static string Ports(Form f) => string.Join(";", Get<ListView>(f, "serverPortLV").Items.Cast<ListViewItem>().Select(i => i.Text));

        static List<string> Column(Form f, string grid, string column) =>
            Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToList();

        /// <summary>
        /// The id "7" is what the ActID and actID grid columns are later checked against.
        /// </summary>
        static void Log(string type, string details) => new ActivityLogger("7").WriteLog(new ActivityLog(type, details));

        [Fact]
        public void SettingsSaveIpAndPortsAndANewStartShowsThem()
        {
            var f = Start();
            Get<CheckBox>(f, "serverIPAutoCB").Checked = false;
            Get<TextBox>(f, "serverIPTB").Text = "127.0.0.5";
            AddPort(f, "30000");
            var lv = Get<ListView>(f, "serverPortLV");
            // Selecting items 0 and 3 removes both 20000 and 20003 with one click, as the port
            // list expected at the next start shows.
            lv.Items[0].Selected = true;
            lv.Items[3].Selected = true;
            Click(f, "serverRemovePortButton");
            Click(f, "settingSaveButton");
            Assert.Equal(new[] { "Settings Saved" }, Dialogs);

            var g = Start();
            Assert.False(Get<CheckBox>(g, "serverIPAutoCB").Checked);
            Assert.Equal("127.0.0.5", Get<TextBox>(g, "serverIPTB").Text);
            Assert.Equal("20001;20002;20004;20005;20006;20007;20008;20009;30000", Ports(g));

            // Switching back to the automatic address and saving makes the next start show an
            // empty address box.
            Get<CheckBox>(g, "serverIPAutoCB").Checked = true;
            Click(g, "settingSaveButton");
            var h = Start();
            Assert.True(Get<CheckBox>(h, "serverIPAutoCB").Checked);
            Assert.Equal("", Get<TextBox>(h, "serverIPTB").Text);
        }

        [Fact]
        public void AddPortTakesOnlyNewPortsFrom1024To65535()
        {
            var f = Start();
            // Each bad entry raises exactly one dialog: 1023 and 65536 are outside the range on
            // either side, 20003 repeats a default port, and "x1" is not a number.
            foreach (var p in new[] { "1023", "65536", "20003", "x1" }) AddPort(f, p);
            Assert.Equal(new[]
            {
                "Only use port number from range 1024 to 65535!",
                "Only use port number from range 1024 to 65535!",
                "Port number 20003 is already in port pool!",
                "Please enter numbers only for port number!"
            }, Dialogs);
            Assert.Equal(DefaultPorts, Ports(f));

            AddPort(f, "1024");
            // The surrounding spaces are accepted. Dialogs.Count staying at 4 shows that neither
            // port raised a dialog. The expected list keeps ascending order, with 1024 first and
            // 65535 last.
            AddPort(f, " 65535 ");
            Assert.Equal(4, Dialogs.Count);
            Assert.Equal("1024;" + DefaultPorts + ";65535", Ports(f));
        }

        [Fact]
        public void ActivityLogShowsEntriesNewestFirstAndRefreshReadsNewOnes()
        {
            Log(ActivityLogger.TYPE_PROCESS, "first");
            Log(ActivityLogger.TYPE_RESPONSE, "second");
            var f = Start();
            // Entries written before the form starts are listed newest first.
            Assert.Equal(new[] { "second", "first" }, Column(f, "activityDGV", "ActivityDetails"));

            Log(ActivityLogger.TYPE_ARGS, "third");
            Click(f, "activityRefreshButton");
            Assert.Equal(new[] { "third", "second", "first" }, Column(f, "activityDGV", "ActivityDetails"));
            Assert.All(Column(f, "activityDGV", "ActID"), id => Assert.Equal("7", id));
        }

        [Fact]
        public void TypeFiltersHideTheirOwnTypeOnly()
        {
            foreach (var t in new[] { "BRAVADOR-UI", "BRAVADOR-ARGS", "BRAVADOR-PROCESS", "BRAVADOR-RESPONSE", "BRAVADOR-ERROR", "OTHER" })
                Log(t, "x");
            var f = Start();
            // BRAVADOR-UI is missing at start, so UI entries are hidden by default, while the
            // other types, including the unknown OTHER, are shown newest first.
            Assert.Equal(new[] { "OTHER", "BRAVADOR-ERROR", "BRAVADOR-RESPONSE", "BRAVADOR-PROCESS", "BRAVADOR-ARGS" }, Column(f, "activityDGV", "ActivityType"));

            Get<CheckBox>(f, "activityShowUICB").Checked = true;
            Assert.Contains("BRAVADOR-UI", Column(f, "activityDGV", "ActivityType"));
            foreach (var c in new[] { "Error", "Response", "Process", "Args" })
            {
                Get<CheckBox>(f, "activityShow" + c + "CB").Checked = false;
                Assert.DoesNotContain("BRAVADOR-" + c.ToUpper(), Column(f, "activityDGV", "ActivityType"));
            }
            // Only OTHER, which has no check box of its own, and the UI entry shown again are
            // left, still newest first.
            Assert.Equal(new[] { "OTHER", "BRAVADOR-UI" }, Column(f, "activityDGV", "ActivityType"));
        }

        [Fact]
        public void AutoDecryptAsksItsChallengeAndRefusesAWrongAnswer()
        {
            Log(ActivityLogger.TYPE_ERROR, "stored text");
            var f = Start();
            var cb = Get<CheckBox>(f, "activityAutoDecryptCB");

            // With a wrong answer, the first dialog shows the passphrase challenge and takes the
            // answer, and the second reports the refusal. The check box is then unchecked again.
            Answer = "0000000000";
            cb.Checked = true;
            Assert.Contains("Passphrase: ", Dialogs[0]);
            Assert.Equal("Invalid Password!", Dialogs[1]);
            Assert.False(cb.Checked);

            // An empty answer adds only the challenge dialog, for three in all, with no refusal
            // message. The box stays unchecked and the entry is still shown as written.
            Answer = "";
            cb.Checked = true;
            Assert.Equal(3, Dialogs.Count);
            Assert.False(cb.Checked);
            Assert.Equal(new[] { "stored text" }, Column(f, "activityDGV", "ActivityDetails"));
        }

        [Fact]
        public void TransactionLogShowsCardSettlementAndQrAndRefreshReadsNewOnes()
        {
            var logger = new TransactionLogger("7");
            logger.WriteLog(new TransactionCard { storeID = "card1" });
            logger.WriteLog(new TransactionSettlement { storeID = "settle1" });
            logger.WriteLog(new TransactionQR { storeID = "qr1" });
            var f = Start();
            // Each transaction kind is shown only in its own grid.
            Assert.Equal(new[] { "card1" }, Column(f, "cardDGV", "storeID"));
            Assert.Equal(new[] { "settle1" }, Column(f, "settlementDGV", "storeID"));
            Assert.Equal(new[] { "qr1" }, Column(f, "qrDGV", "storeID"));

            logger.WriteLog(new TransactionCard { storeID = "card2" });
            Click(f, "transactionRefreshButton");
            // After the refresh, the new card entry is listed above the older one, and the
            // logger's id fills the actID column.
            Assert.Equal(new[] { "card2", "card1" }, Column(f, "cardDGV", "storeID"));
            Assert.Equal("7", Column(f, "cardDGV", "actID")[0]);
        }
    }
}
