/*
 * A loopback TcpListener plays the Android middleware on both the control and the sync port, and
 * each test starts ServicesManager.InitControlServer against it before checking the recorded
 * request lines, the database, or the cards and lists on the screens. SetUp starts the listener
 * before pointing both configured ports at it. TearDown restores the saved ports and stops the
 * listener. Answer threads and the test thread share the requests list under a lock. Answer
 * threads also read pullAnswer, so a test sets it before starting the server. Polling through
 * WaitFor lets window messages run while the test waits on background traffic.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.DAL.Terminal;
using BelviFen.DataSync;
using BelviFen.Entities.HR;
using Menu = BelviFen.Entities.System.Menu;
using Menupara = BelviFen.Entities.System.Menupara;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.LorriNo;
using BelviFen.UI.Base;
using BelviFen.UI.Terminal;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The Android terminals (IncludeAndroid 1) as the main window starts them: ServicesManager's
    /// connections to a middleware played by a listener of the test (both ports set to it).
    /// </summary>
    [TestFixture]
    public class AndroidTests : FreshDatabaseTests
    {
        /// <summary>
        /// Bound to port 0 so the system picks a free port. Stopping it in TearDown makes
        /// AcceptTcpClient throw, which ends the accept thread through the SocketException catch.
        /// </summary>
        private TcpListener middleware;
        /// <summary>
        /// Every line received on any connection, in arrival order. It is locked because answer
        /// threads add to it while the test thread reads it.
        /// </summary>
        private readonly List<string> requests = new List<string>();
        /// <summary>
        /// The configured ports before SetUp changed them, written back in TearDown so other
        /// fixtures see the original settings.
        /// </summary>
        private string controlPort, syncPort;
        /// <summary>
        /// The reply to any line containing "pull". The default empty JSON array hands on no punch.
        /// </summary>
        private string pullAnswer = "[]";

        [SetUp]
        public void StartMiddleware()
        {
            middleware = new TcpListener(IPAddress.Loopback, 0);
            middleware.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = middleware.AcceptTcpClient();
                        new Thread(() => Answer(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
            controlPort = AppSettingHelper.GetAppSetElement("ZenlaLorControlPort");
            syncPort = AppSettingHelper.GetAppSetElement("ZenlaLorSyncPort");
            // Both settings get the same port, so control and sync connections land on one
            // listener and Answer tells their commands apart only by each line's text.
            string port = ((IPEndPoint)middleware.LocalEndpoint).Port.ToString();
            AppSettingHelper.SetConfigurations("ZenlaLorControlPort", port);
            AppSettingHelper.SetConfigurations("ZenlaLorSyncPort", port);
            // Each event gets the Ignore overload whose parameter type matches its handler. They
            // are detached again in TearDown so handlers do not pile up across tests.
            ServicesManager.onShowNotify += Ignore;
            ServicesManager.onShowStatus += Ignore;
        }

        [TearDown]
        public void StopMiddleware()
        {
            ServicesManager.Clear();
            ServicesManager.onShowNotify -= Ignore;
            ServicesManager.onShowStatus -= Ignore;
            middleware.Stop();
            AppSettingHelper.SetConfigurations("ZenlaLorControlPort", controlPort);
            AppSettingHelper.SetConfigurations("ZenlaLorSyncPort", syncPort);
        }

        private static void Ignore(string value)
        {
        }

        private static void Ignore(int value)
        {
        }

        /// <summary>
        /// Serves one connection until the peer closes it (ReadLine returns null) or the stream
        /// fails. Each line is recorded, then answered with one line: GetAllDevices gets two fixed
        /// terminals of zone 5, a pull gets pullAnswer, and anything else (open, push, done) gets
        /// "OK". Of the two terminals, 1001 is connected and authorized. 1002 is not connected and
        /// has no Authorized field.
        /// </summary>
        private void Answer(TcpClient client)
        {
            try
            {
                StreamReader reader = new StreamReader(client.GetStream());
                // AutoFlush and the "\n" line ending make each answer leave at once as one line,
                // which the program's line-based reader expects.
                StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (requests)
                    {
                        requests.Add(line);
                    }
                    writer.WriteLine(line.Contains("GetAllDevices")
                        ? "[{\"SN\":1001,\"IP\":\"10.0.0.1\",\"Port\":8000,\"Name\":\"Gate\",\"Authorized\":true,\"Connected\":true,\"ZoneID\":5,\"ZoneName\":\"Main\"},"
                          + "{\"SN\":1002,\"IP\":\"10.0.0.2\",\"Port\":8000,\"Name\":\"Canteen\",\"Connected\":false,\"ZoneID\":5,\"ZoneName\":\"Main\"}]"
                        : line.Contains("\"pull\"") ? pullAnswer : "OK");
                }
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Polls every 50 ms for up to 20 seconds. Application.DoEvents pumps this thread's window
        /// messages so controls and timers made here keep working. On timeout it returns quietly,
        /// so callers must assert the outcome themselves.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < deadline && !done())
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The terminal card list shown in the form, once the middleware's two terminals are on it;
        /// cards gives the visible ones.
        /// </summary>
        private static AndroidTerminalCardList ShownCardList(Form form, out Func<List<AndroidTerminalCard>> cards)
        {
            // The form is shown before the list is added so the list is created inside a live
            // window, as on the main screen.
            form.Show();
            // as the main window's terminal picture: parented, then docked, then shown
            AndroidTerminalCardList cardList = new AndroidTerminalCardList { Parent = form };
            cardList.Dock = DockStyle.Fill;
            cardList.ShowData();
            // panel3 is the private panel holding the cards. Only cards with Visible set count, so
            // cards hidden by a filter or search drop out of the result.
            Panel panel = (Panel)typeof(AndroidTerminalCardList).GetField("panel3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cardList);
            Func<List<AndroidTerminalCard>> visible = () => panel.Controls.OfType<AndroidTerminalCard>().Where(c => c.Visible).ToList();
            // Waits until both middleware terminals have cards, since the device list arrives over
            // the control connection in the background.
            WaitFor(() => visible().Count == 2);
            cards = visible;
            return cardList;
        }

        [Test]
        public void CardListShowsTheMiddlewaresTerminalsAndTheirState()
        {
            ServicesManager.InitControlServer();
            using (Form form = new Form { Width = 1000, Height = 700 })
            {
                Func<List<AndroidTerminalCard>> cards;
                AndroidTerminalCardList cardList = ShownCardList(form, out cards);

                // EquivalentTo ignores order, because the cards may be laid out in any order.
                Assert.That(cards().Select(c => c.SN), Is.EquivalentTo(new[] { 1001L, 1002L }));
                DevExpress.XtraEditors.ComboBoxEdit status = (DevExpress.XtraEditors.ComboBoxEdit)typeof(AndroidTerminalCardList).GetField("cmbTerminalStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cardList);
                // Terminal 1002 reports Connected false, so only 1001 should stay visible after
                // filtering.
                status.SelectedIndex = 1; // connected
                Assert.That(cards().Select(c => c.SN), Is.EqualTo(new[] { 1001L }));
            }
        }

        [Test]
        public void CardListSearchFindsATerminalByItsIP()
        {
            ServicesManager.InitControlServer();
            using (Form form = new Form { Width = 1000, Height = 700 })
            {
                Func<List<AndroidTerminalCard>> cards;
                AndroidTerminalCardList cardList = ShownCardList(form, out cards);

                // typed as the placeholder "Search by Name/IP" invites, then the search button
                ((DevExpress.XtraEditors.TextEdit)typeof(AndroidTerminalCardList).GetField("txtSearchATerminal", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cardList)).Text = "10.0.0.2";
                typeof(AndroidTerminalCardList).GetMethod("pnlSearchTerminal_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cardList, new object[] { cardList, EventArgs.Empty });
                Assert.That(cards().Select(c => c.SN), Is.EqualTo(new[] { 1002L }));
            }
        }

        [Test]
        public void AnEmployeeSavedInAZonesIsPushedToItsTerminalsAndLeavesTheQueue()
        {
            // clientID 5 is the id the sync connection opens with, and it matches the ZoneID 5 of
            // the middleware's terminals.
            Zone zone = new Zone { zone_code = 1, zoneName = "Main", defaultZone = 1, zoneID = 5, clientID = 5 };
            new ZoneDAL().Create(zone);
            Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, middleware_id = 42, zoneList = new List<Zone> { zone } };
            new EmployeeBLL().CreateEmployee(employee);
            // the employee screen's save on Android
            SyncQueue.IEmp(employee, employee.zoneList);
            // Exactly one queued operation for zone 5 before any connection exists, so the later
            // empty queue shows the push removed it.
            Assert.That(new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5), Has.Count.EqualTo(1));

            ServicesManager.InitControlServer();
            Func<string> push = () => { lock (requests) return requests.FirstOrDefault(r => r.Contains("\"push\"")); };
            // Both conditions are needed: the push line alone does not show that the queue entry
            // was removed afterwards.
            WaitFor(() => push() != null && new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5).Count == 0);

            lock (requests)
            {
                Assert.That(requests, Has.Some.EqualTo("{\"cmd\":\"open\",\"clientID\":5}"));
            }
            // Action 1 is an insert. The info carries middleware_id 42 as _id, the PIN and the
            // first name.
            Assert.That(push(), Does.Contain("\"action\":1").And.Contain("table=employee;_id=42;pin=7;name=Ann"));
            Assert.That(new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5), Is.Empty);
        }

        [Test]
        public void APunchPulledFromTheMiddlewareIsStoredOnceAndShownByTheMonitor()
        {
            Zone zone = new Zone { zone_code = 1, zoneName = "Main", defaultZone = 1, zoneID = 5, clientID = 5 };
            new ZoneDAL().Create(zone);
            // PIN 7 is known to the program, while PIN 99 in the third operation is not.
            new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, emp_active = 1, middleware_id = 42 });
            new TerminalDAL().Create(new Entities.Terminals.Terminal { terminal_no = 1, terminal_sn = 1001, terminal_name = "Gate", terminal_category = 11, terminal_status = 1 });
            // Today at 08:00, so GetPunchesByDate for the current date finds the stored punch.
            string time = DateTime.Today.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss");
            // the same punch twice, and one of a PIN the program does not know
            pullAnswer = "[{\"op_id\":1,\"action\":1,\"info\":\"table=attendance_log;sn=1001;pin=7;time=" + time + ";verify=1\"},"
                + "{\"op_id\":2,\"action\":1,\"info\":\"table=attendance_log;sn=1001;pin=7;time=" + time + ";verify=1\"},"
                + "{\"op_id\":3,\"action\":1,\"info\":\"table=attendance_log;sn=1001;pin=99;time=" + time + ";verify=1\"}]";

            ServicesManager.InitControlServer();
            // A done with op_id 3, the last of the three operations, means the client acknowledged
            // the whole batch.
            Func<bool> done = () => { lock (requests) return requests.Contains("{\"cmd\":\"done\",\"op_id\":3}"); };
            WaitFor(done);

            Assert.That(done(), Is.True);
            // One row is expected: the duplicate operation 2 is stored only once, and the unknown
            // PIN 99 is not stored. Each row reads as PIN, terminal name and verify code.
            Assert.That(new PunchesBLL().GetPunchesByDate(DateTime.Now).Select(p => p.employee.emp_pin + " " + p.terminal.terminal_name + " " + p.verifycode), Is.EqualTo(new[] { "7 Gate 1" }));
            using (TerminalMonitor2 monitor = new TerminalMonitor2())
            {
                monitor.Show();
                monitor.ShowData();
                ListView punches = (ListView)typeof(TerminalMonitor2).GetField("lvPunches", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(monitor);
                WaitFor(() => punches.Items.Count > 0);
                // Sub-items 1 to 3 hold terminal name, PIN and first name.
                Assert.That(punches.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text + " " + i.SubItems[3].Text), Is.EqualTo(new[] { "Gate 7 Ann" }));
            }
        }

        [Test]
        public void ATerminalSearchedAtTheMiddlewareIsListedByAddressAndAddedAsAnAndroidTerminal()
        {
            // Makes SearchTerminalFactory build the Android search. It is reset in finally because
            // the flag is global and would leak into later tests.
            GlobaVaribles.IsAndroid = true;
            try
            {
                ServicesManager.InitControlServer();
                // The search reads the devices through the control connection, so it must be
                // connected first.
                WaitFor(() => ServicesManager.ControlHandle.IsConnect);
                List<string> listed = new List<string>();
                using (Form form = new Form())
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    TerminalModule screen = new TerminalModule { Dock = DockStyle.Fill };
                    form.Controls.Add(screen);
                    form.Show();
                    // the search list: its rows as shown, the first one picked and added; message boxes closed
                    timer.Tick += delegate
                    {
                        // The timer's ticks run whenever this thread pumps messages, so any modal
                        // dialog opened by the search is handled. FormWaiter is left open.
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is FormWaiter)).ToList())
                        {
                            if (dialog is SearchTerminalList)
                            {
                                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(SearchTerminalList).GetField("gridView1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                                // Column 0 of each row is its IP address, collected in display
                                // order.
                                listed.AddRange(Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellDisplayText(i, view.Columns[0])));
                                view.SelectRow(0);
                                // The first row, terminal 1001, is selected before the private add
                                // handler runs.
                                typeof(SearchTerminalList).GetMethod("btnAddBreak_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                            }
                            dialog.Close();
                        }
                    };
                    timer.Start();
                    screen.SearchTerminal(SearchTerminalFactory.CreateInstance(GlobaVaribles.IsAndroid));
                    WaitFor(() => new TerminalBLL().GetTerminalCount() > 0);
                }

                Assert.That(listed, Is.EqualTo(new[] { "10.0.0.1", "10.0.0.2" }));
                Entities.Terminals.Terminal added = new TerminalBLL().GetAllTerminal().Single();
                Assert.That(new object[] { added.terminal_sn, added.terminal_name, added.terminal_tcpip, added.terminal_port, added.terminal_category, added.terminal_status },
                    Is.EqualTo(new object[] { 1001L, "Gate", "10.0.0.1", 8000, 11, 1 }));
            }
            finally
            {
                GlobaVaribles.IsAndroid = false;
            }
        }

        [Test]
        public void AnEmployeeDeletedFromTheListIsQueuedForDeleteInItsZones()
        {
            GlobaVaribles.IsAndroid = true;
            // A global menu entry that names EmployeeBLL with fields emp_pin and emp_Name. It is
            // cleared in finally with IsAndroid.
            Menu.CurrentMenu = new Menu { MenuFlag = "Employees", menuparaList = new List<Menupara> { new Menupara { menu_dal_name = "BelviFen.BLL.HR.EmployeeBLL", field1_name = "emp_pin", field2_name = "emp_Name" } } };
            try
            {
                Zone zone = new Zone { zone_code = 1, zoneName = "Main", defaultZone = 1, zoneID = 5, clientID = 5 };
                new ZoneDAL().Create(zone);
                new EmployeeBLL().CreateEmployee(new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, emp_active = 1, middleware_id = 42, zoneList = new List<Zone> { zone } });
                using (BelviFen.MainForm main = new BelviFen.MainForm())
                {
                    main.pnlMainDetail.Controls.Add(new BelviFen.UI.HR.EmployeeModule());
                    // Reading Handle creates the window handle without showing the form. KeepAlive
                    // keeps that read from being discarded.
                    GC.KeepAlive(main.Handle);
                    main.RefreshData();
                    main.DeleteData(false);
                }

                // Action 3 is a delete. Its info holds only the table and the employee's
                // middleware id as _id.
                Assert.That(new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5).Select(q => q.action + " " + q.info), Is.EqualTo(new[] { "3 table=employee;_id=42" }));
            }
            finally
            {
                Menu.CurrentMenu = null;
                GlobaVaribles.IsAndroid = false;
            }
        }
    }
}
