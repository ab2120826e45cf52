/*
 * Exercises the terminal drivers and terminal jobs against simulated terminals that read their
 * data from files in a per-test folder; the database is created in that same folder. SetUp points
 * the TerminalSimulatorFolder environment variable and the working directory at the new folder and
 * resets the NHibernate session. TearDown clears the variable, restores the directory, resets the
 * session and deletes the folder. Device files go into a subfolder named after the device, either
 * its IP and port or USB; they are written by the test or by Connected before it opens a driver
 * from GetSDK. Screen tests put TerminalModule in a form, set its private controls by reflection,
 * and answer modal boxes with a timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.DAL.Base;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.SDKFactory;
using NUnit.Framework;

#pragma warning disable CS0618 // terminal_category picks the driver

namespace BelviFen.Tests
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    /// <summary>
    /// The terminal drivers against the simulated terminals (stubs/zkemkeeper, stubs/plcommpro),
    /// and the terminal jobs on a new BelviFen.db in an empty directory.
    /// </summary>
    [TestFixture]
    public class TerminalTests
    {
        /// <summary>
        /// Per-test folder shared by the simulated terminals and the database.
        /// </summary>
        string folder;
        string oldDirectory;

        [SetUp]
        public void SimulatorFolder()
        {
            folder = Path.Combine(Path.GetTempPath(), "terminals-" + Guid.NewGuid().ToString("N"));
            // Set before any driver is created, so every driver the test opens sees this folder.
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", folder);
            Directory.CreateDirectory(folder);
            oldDirectory = Environment.CurrentDirectory;
            // The same folder becomes the working directory, so the session reset below starts the
            // database in this empty folder.
            Environment.CurrentDirectory = folder;
            NHibernateDaoHelper.ResetSession();
        }

        [TearDown]
        public void RemoveFolder()
        {
            // Cleared first, so that code running after this fixture does not find a deleted
            // folder in the variable.
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", null);
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The default zone with employees of the given PINs, and an active network terminal at the
        /// simulated terminal's address in it.
        /// </summary>
        static Terminal TerminalWithEmployees(params string[] pins)
        {
            // Zone code 1 with defaultZone set to 1; the sync test later fetches it through
            // GetDefaultZone.
            Zone zone = new Zone() { zone_code = 1, zoneName = "Main", defaultZone = 1 };
            new ZoneDAL().Create(zone);
            // Each PIN becomes an employee in that zone. With no PINs, only the zone and the
            // terminal are created.
            foreach (string pin in pins)
            {
                Employee emp = Emp(pin);
                emp.zoneList = new List<Zone>() { zone };
                new EmployeeBLL().CreateEmployee(emp);
            }
            // An active (status 1), category 1 network terminal on port 4370 in the zone. The
            // download and sync tests put its simulated files in the subfolder named after its IP
            // and port.
            Terminal terminal = new Terminal() { terminal_name = "Door", terminal_status = 1, terminal_category = 1, terminal_tcpip = "127.0.0.1", terminal_port = 4370, terminal_connectpwd = "", zoneList = new List<Zone>() { zone } };
            new TerminalBLL().CreateTerminal(terminal);
            return terminal;
        }

        static Employee Emp(string pin)
        {
            // Only a PIN and a first name of "E" plus the PIN; for example, PIN 3 gives E3.
            return new Employee() { emp_pin = pin, emp_Name = new EmployeeName() { emp_firstname = "E" + pin } };
        }

        BaseSDK Connected(int category, string device, params string[] files)
        {
            Directory.CreateDirectory(Path.Combine(folder, device));
            // files holds pairs: each even index is a file name and the next index is its text. An
            // odd count throws IndexOutOfRangeException on the last name.
            for (int i = 0; i < files.Length; i += 2)
                File.WriteAllText(Path.Combine(folder, device, files[i]), files[i + 1]);
            // CreatSDK picks the driver from terminal_category; these tests use 1 for the network
            // terminal and 2 for USB.
            BaseSDK sdk = GetSDK.CreatSDK(new Terminal() { terminal_category = category, terminal_tcpip = "127.0.0.1", terminal_port = 4370, terminal_connectpwd = "" });
            // Connect must return a positive value, and the driver is returned connected.
            Assert.That(sdk.Connect(false), Is.GreaterThan(0));
            return sdk;
        }

        /// <summary>
        /// A private field of the terminal screen.
        /// </summary>
        static T Field<T>(BelviFen.UI.Terminal.TerminalModule screen, string name)
        {
            // Private instance field of TerminalModule by name; T must be the field's type or a
            // type it converts to by cast.
            return (T)typeof(BelviFen.UI.Terminal.TerminalModule).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(screen);
        }

        [Test]
        public void DownloadStoresTheTerminalsTwoLogsForTheirEmployeesOnce()
        {
            // Three employees, but the log has lines only for PINs 2 and 7.
            Terminal terminal = TerminalWithEmployees("2", "5", "7");
            Directory.CreateDirectory(Path.Combine(folder, "127.0.0.1_4370"));
            // Tab-separated lines: PIN, time, and three further fields, one line per record.
            File.WriteAllText(Path.Combine(folder, "127.0.0.1_4370", "transaction.txt"), "2\t2024-03-04 08:01:02\t1\t0\t0\n7\t2024-03-04 17:30:00\t1\t1\t0\n");
            // DownloadPunch works from static fields, so the terminals, the employee list and the
            // mode are set before the run.
            DownloadPunch.terminalList = new List<Terminal>() { terminal };
            DownloadPunch.DBEmployeeList = new EmployeeBLL().GetMainFields();
            DownloadPunch.downloadMode = new DownloadMode() { DownloadAll = true };

            // Downloading twice must not duplicate anything: exactly the two records remain, each
            // tied to its employee and to the Door terminal.
            DownloadPunch.DownloadPunches();
            DownloadPunch.DownloadPunches();

            // Formats PIN, time and terminal name and sorts the strings, so the comparison does
            // not depend on storage order.
            Assert.That(new PunchesBLL().GetAllPunches().Select(p => p.employee.emp_pin + " " + p.punch_time.ToString("yyyy-MM-dd HH:mm:ss") + " " + p.terminal.terminal_name).OrderBy(p => p),
                Is.EqualTo(new[] { "2 2024-03-04 08:01:02 Door", "7 2024-03-04 17:30:00 Door" }));
        }

        [Test]
        public void EmployeeSyncedToTheTerminalIsOnItWithItsCard()
        {
            TerminalWithEmployees("12");
            Employee emp = new EmployeeBLL().GetEmployeeByPin("12");
            // Card 4711 is saved on employee 12 before the sync.
            emp.emp_cardNumber = "4711";
            new EmployeeBLL().UpdateEmployee(emp);
            Directory.CreateDirectory(Path.Combine(folder, "127.0.0.1_4370"));
            // The sync covers the default zone, which holds the terminal and employee 12.
            TerminalDataSync sync = new TerminalDataSync(new List<Zone>() { new ZoneBLL().GetDefaultZone() });
            // Every public string property of the sync object becomes the format "{0}", which
            // takes one argument.
            foreach (var text in typeof(TerminalDataSync).GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                text.SetValue(sync, "{0}");
            }
            sync.DBEmployeeList = new EmployeeBLL().GetMainFields();

            // After the sync, a new driver connection to the same device folder reads back what
            // the terminal holds.
            sync.SyncBioTemplate();

            Employee onTerminal = Connected(1, "127.0.0.1_4370").GetEmps().Single();
            // The PIN and the card are compared together, so the card must be stored on the right
            // user.
            Assert.That(new[] { onTerminal.emp_pin, onTerminal.emp_cardNumber }, Is.EqualTo(new[] { "12", "4711" }));
        }

        [Test]
        public void ZonesTerminalsAndEmployeesAreSavedAndReloaded()
        {
            Terminal terminal = TerminalWithEmployees("3", "4");
            ZoneBLL zoneBll = new ZoneBLL();
            Zone gate = new Zone() { zone_code = 2, zoneName = "Gate" };
            zoneBll.CreateZone(gate);
            // Reloaded with its terminal list before Door is added, so the update works on the
            // loaded collection.
            gate = zoneBll.GetZoneAndTerminaByID(gate.id);
            gate.terminalList.Add(terminal);
            Assert.That(zoneBll.UpdateZone(gate), Is.EqualTo(ErrorCode.SUCCESS));
            // Employee 4 is added to Gate, while employee 3 stays only in the default zone, so
            // only 4 is read back for Gate.
            new EmployeeBLL().BatchAddEmployeeZone(new List<EmployeeZone>() { new EmployeeZone() { employee = new EmployeeBLL().GetEmployeeByPin("4"), zone = gate } });

            Assert.That(zoneBll.GetZoneAndTerminaByID(gate.id).terminalList.Select(t => t.terminal_name), Is.EqualTo(new[] { "Door" }));
            Assert.That(new EmployeeBLL().GetEmpMainFieldByZone(gate.id).Select(e => e.emp_pin), Is.EqualTo(new[] { "4" }));
        }

        [Test]
        public void UDiskUsersAreSavedOnceByPinAndUpdated()
        {
            // Creates the zone and the terminal with no employees.
            TerminalWithEmployees();
            // One USB user whose userNo 31 becomes the employee PIN, as the final check shows.
            List<UserInfo> users = new List<UserInfo>() { new UserInfo() { pin = 1, userNo = "31", Name = "Bob", cardNo = 555 } };
            bool isOver;
            // The first save creates the employee; isOver is not checked.
            TerminalData.SaveEmployees(TerminalData.ConvertToEmployee(users), true, out isOver);
            users[0].cardNo = 556;

            // The second save of the same userNo, with cardNo changed from 555 to 556, must update
            // the employee rather than add one, leaving exactly one employee with PIN 31 and card
            // 556.
            Assert.That(TerminalData.SaveEmployees(TerminalData.ConvertToEmployee(users), true, out isOver), Is.True);

            Assert.That(new EmployeeBLL().GetMainFields().Select(e => e.emp_pin + " " + e.emp_cardNumber), Is.EqualTo(new[] { "31 556" }));
        }

        [Test]
        public void DeletedTerminalLeavesItsPunchesWithoutTerminal()
        {
            Terminal terminal = TerminalWithEmployees("2");
            // A punch tied to the terminal.
            new PunchesBLL().CreatePunch(new Punches() { employee = new EmployeeBLL().GetEmployeeByPin("2"), terminal = terminal, punch_time = new DateTime(2024, 3, 4, 8, 0, 0), punch_type = "0" });

            // Deleting the one terminal returns 1; the punch stays, with its terminal set to null.
            Assert.That(new TerminalBLL().BatchDeleteTerminal(new List<object>() { terminal }), Is.EqualTo(1));

            Assert.That(new TerminalBLL().GetAllTerminal(), Is.Empty);
            Assert.That(new PunchesBLL().GetAllPunches().Single().terminal, Is.Null);
        }

        [Test]
        public void DownloadFromTheUsbTerminalGivesItsLog()
        {
            // USB category 2 with a route log holding one record for PIN 3.
            BaseSDK sdk = Connected(2, "USB", "routelog.txt", "3\t2024-03-04 08:01:02\t0\t1\t0\n");

            // The driver gets employee 3 to match the log line against.
            Punches punch = sdk.GetPunches(new List<Employee>() { Emp("3") }).Single();

            Assert.That(punch.punch_time, Is.EqualTo(new DateTime(2024, 3, 4, 8, 1, 2)));
        }

        [Test]
        public void DeletingAnEmployeeFromTheUsbTerminalDeletesOnlyHim()
        {
            // Device PIN 7 holds employee 12; device PIN 12 holds employee 99.
            BaseSDK sdk = Connected(2, "USB", "user.txt", "7\tAnn\t0\t12\n12\tBob\t0\t99\n");
            string message;
            List<string> pins;

            // GetEmps reports the employee numbers 12 and 99, so the filter picks the first device
            // line. The delete must remove that entry and not the other one, whose device PIN is
            // also 12.
            sdk.DelEmps(sdk.GetEmps().FindAll(e => e.emp_pin == "12"), out message, out pins);

            Assert.That(sdk.GetEmps().Select(e => e.emp_pin), Is.EqualTo(new[] { "99" }));
        }

        [Test]
        public void TerminalWhoseSNAloneIsEditedOnTheDeviceScreenHasChanged()
        {
            Terminal terminal = TerminalWithEmployees();
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                BelviFen.UI.Terminal.TerminalModule screen = new BelviFen.UI.Terminal.TerminalModule();
                form.Controls.Add(screen);
                form.Show();
                screen.LoadData(terminal);
                bool valid;
                // A freshly loaded terminal reports no change.
                Assert.That(screen.ChangedData(out valid), Is.False);
                ((DevExpress.XtraEditors.TextEdit)typeof(BelviFen.UI.Terminal.TerminalModule).GetField("txtTerminalSN", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(screen)).Text = "SN2";
                // The main window's left list asks to save it before another row is loaded.
                Assert.That(screen.ChangedData(out valid) && valid, Is.True);
            }
        }

        [Test]
        public void SecondCategoryCanBePickedWhenNoTerminalIsLoaded()
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                BelviFen.UI.Terminal.TerminalModule screen = new BelviFen.UI.Terminal.TerminalModule();
                form.Controls.Add(screen);
                form.Show();
                // Add, then Cancel with no terminal shown before: no record is loaded and the
                // category stays open to choose.
                Assert.That(screen.AppendNewData(), Is.True);
                screen.DeleteData(true);
                // The category box must be enabled and must accept the second entry.
                DevExpress.XtraEditors.ComboBoxEdit category = (DevExpress.XtraEditors.ComboBoxEdit)typeof(BelviFen.UI.Terminal.TerminalModule).GetField("cmbTerminalCategory", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(screen);
                Assert.That(category.Enabled, Is.True);
                category.SelectedIndex = 1;
                Assert.That(category.SelectedIndex, Is.EqualTo(1));
            }
        }

        [Test]
        public void TerminalKeepsItsCategoryWhenItsTimeIsSyncedAndThenItsCommunicationSet()
        {
            Terminal terminal = TerminalWithEmployees();
            Directory.CreateDirectory(Path.Combine(folder, "127.0.0.1_4370"));
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            using (System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                BelviFen.UI.Terminal.TerminalModule screen = new BelviFen.UI.Terminal.TerminalModule();
                form.Controls.Add(screen);
                form.Show();
                screen.LoadData(terminal);
                // Setting DialogResult on a form shown modally ends its ShowDialog, so each box is
                // answered Yes on the next tick.
                answerer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        box.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    }
                };
                answerer.Start();
                // Sync Time and then Set Communication, each handler invoked with its own button
                // as sender.
                foreach (string[] click in new[] { new[] { "btnSyncTime", "btnSendCommand_Click" }, new[] { "btnSetCommunication", "btnSetAccessOption_Click" } })
                {
                    // Public is included because btnSendCommand_Click is public (other tests call
                    // it directly), while the button fields are private.
                    System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
                    typeof(BelviFen.UI.Terminal.TerminalModule).GetMethod(click[1], flags).Invoke(screen, new[] { typeof(BelviFen.UI.Terminal.TerminalModule).GetField(click[0], flags).GetValue(screen), EventArgs.Empty });
                }
            }
            // The Communication tab's Set saves the terminal the Sync Time button had connected with.
            Assert.That(new TerminalBLL().GetTerminalByID(terminal.id).terminal_category, Is.EqualTo(1));
        }

        /// <summary>
        /// Runs the test on the terminal screen, shown in a form with a new terminal started; message
        /// boxes are answered OK.
        /// </summary>
        static void OnNewTerminal(Action<BelviFen.UI.Terminal.TerminalModule> test)
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            using (System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                BelviFen.UI.Terminal.TerminalModule screen = new BelviFen.UI.Terminal.TerminalModule();
                form.Controls.Add(screen);
                form.Show();
                // Starts a new record before the test body runs.
                screen.AppendNewData();
                answerer.Tick += delegate
                {
                    foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        // Setting DialogResult to OK ends each modal box's ShowDialog, so a
                        // message shown during the test body returns.
                        box.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                };
                answerer.Start();
                // Runs inside the using block, so the timer keeps answering while the body waits
                // in a message box.
                test(screen);
            }
        }

        [Test]
        public void CommandWithALetterInThePasswordLeavesTheCursorAnArrow()
        {
            OnNewTerminal(screen =>
            {
                // A password with a letter; whatever error the command reports, the cursor must be
                // back to Arrow.
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalPassword").Text = "12a";

                // The shared handler is given the Sync Time button as its sender.
                screen.btnSendCommand_Click(Field<object>(screen, "btnSyncTime"), EventArgs.Empty);

                Assert.That(screen.Cursor, Is.EqualTo(System.Windows.Forms.Cursors.Arrow));
            });
        }

        [Test]
        public void NewNetworkTerminalWithoutANumberIsSaved()
        {
            OnNewTerminal(screen =>
            {
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalName").Text = "Door";
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalIP").Text = "127.0.0.1";
                // the number is asked for only with USB
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalNumber").Text = "";
                bool isNew;
                // A non-null result from SaveData means the terminal was saved.
                Assert.That(screen.SaveData(out isNew), Is.Not.Null);
            });
        }

        [Test]
        public void CommandToANewUsbTerminalFirstPickedAsMT100Runs()
        {
            OnNewTerminal(screen =>
            {
                Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalName").Text = "Door";
                // MT100 empties the port, which Linux with USB hides and does not ask for
                Field<DevExpress.XtraEditors.ComboBoxEdit>(screen, "cmbTerminalCategory").SelectedIndex = 1;
                // Picks the second category and then the first again, so the change handlers run
                // for both.
                Field<DevExpress.XtraEditors.ComboBoxEdit>(screen, "cmbTerminalCategory").SelectedIndex = 0;
                // Index 1 selects the second connection model, USB according to the test name.
                Field<DevExpress.XtraEditors.RadioGroup>(screen, "rdgConnectionModel").SelectedIndex = 1;

                screen.btnSendCommand_Click(Field<object>(screen, "btnSyncTime"), EventArgs.Empty);

                Assert.That(screen.Cursor, Is.EqualTo(System.Windows.Forms.Cursors.Arrow));
            });
        }

        [Test]
        public void SleepTimeTooLargeForTheMT100LeavesTheCursorAnArrowAndDisconnects()
        {
            // The USB device folder is created so that the simulated device has a folder to
            // connect to.
            Directory.CreateDirectory(Path.Combine(folder, "USB"));
            OnNewTerminal(screen =>
            {
                Field<DevExpress.XtraEditors.ComboBoxEdit>(screen, "cmbTerminalCategory").SelectedIndex = 1;
                // Ten billion, more than a 32-bit int holds (about 2.1 billion).
                Field<DevExpress.XtraEditors.SpinEdit>(screen, "spinSleepTimes").Value = 10000000000m;

                screen.btnSendCommand_Click(Field<object>(screen, "btnSleepTimes"), EventArgs.Empty);

                Assert.That(screen.Cursor, Is.EqualTo(System.Windows.Forms.Cursors.Arrow));
                // Queries a device parameter through handle 1 and expects -8; any other result
                // fails with the message "still connected".
                Assert.That(BelviFen.PullSDK.PullSDK.GetDeviceParam(1, new byte[256], 256, "DeviceID"), Is.EqualTo(-8), "still connected");
            });
        }

        /// <summary>
        /// Whether a new Android terminal with this name and serial is saved.
        /// </summary>
        static bool AndroidTerminalSaved(string name, string sn)
        {
            // GlobaVaribles.IsAndroid is static state. It is set only for this save and reset in
            // finally even if the save throws, so later tests do not run in Android mode.
            GlobaVaribles.IsAndroid = true;
            try
            {
                bool saved = false;
                OnNewTerminal(screen =>
                {
                    Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalName").Text = name;
                    Field<DevExpress.XtraEditors.TextEdit>(screen, "txtTerminalSN").Text = sn;
                    bool isNew;
                    // Saved only if SaveData returned non-null.
                    saved = screen.SaveData(out isNew) != null;
                });
                return saved;
            }
            finally
            {
                GlobaVaribles.IsAndroid = false;
            }
        }

        [Test]
        public void NewAndroidTerminalWithASemicolonInItsNameIsNotSaved()
        {
            // A semicolon in the name: the save fails and no terminal is stored.
            Assert.That(AndroidTerminalSaved("Gate;1", "1001"), Is.False);
            Assert.That(new TerminalBLL().GetAllTerminal(), Is.Empty);
        }

        [Test]
        public void NewAndroidTerminalWithALetterInItsSerialIsNotSaved()
        {
            // A serial that starts with a letter.
            Assert.That(AndroidTerminalSaved("Gate", "A1001"), Is.False);
        }

        [Test]
        public void CardOfAnActiveTerminalThatIsOfflineOffersConnectButNotReboot()
        {
            TerminalWithEmployees(); // no simulated terminal at its address
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                form.Show();
                // The list is parented to the form and holds its cards in a flow panel; Single
                // relies on the one terminal created above.
                BelviFen.LorriNo.TerminalCardList list = new BelviFen.LorriNo.TerminalCardList() { Parent = form };
                BelviFen.LorriNo.TerminalCard card = list.Controls.OfType<System.Windows.Forms.FlowLayoutPanel>().Single().Controls.OfType<BelviFen.LorriNo.TerminalCard>().Single();
                // the monitor's failed connect reaches the card through BeginInvoke
                DateTime end = DateTime.Now.AddSeconds(20);
                // Pumps messages for up to 20 s, because a status sent with BeginInvoke is applied
                // only when the UI thread processes its messages.
                while (DateTime.Now < end && card.TerminalCardModel.status != TerminalStatus.Disconnected)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // Reads the Enabled state of a private bar item on the card.
                Func<string, bool> enabled = name => ((DevExpress.XtraBars.BarItem)typeof(BelviFen.LorriNo.TerminalCard).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(card)).Enabled;

                Assert.That(new[] { enabled("barBtnConnect"), enabled("barBtnReboot") }, Is.EqualTo(new[] { true, false }));
                // Stops the list's real-time monitor before the form is disposed.
                list.ExitRealTimeMonitor();
            }
        }
    }
}
