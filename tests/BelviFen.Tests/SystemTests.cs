/*
 * Exercises system-level jobs end to end on a fresh database per test: the database switch between
 * SQLite and PostgreSQL, deleting data older than a date, the automatic backup, groups, roles,
 * users, the e-mail test and the saved options. Screens are placed on a shown Form and driven
 * through reflection: private fields are read with Field and private handlers are invoked by name,
 * so renaming those members breaks the tests only at run time. FreshDatabase keeps the
 * application's configuration file text and DropDatabase writes it back, because the database
 * change and the settings tests rewrite that file. Timers that close modal forms keep dialogs from
 * blocking the test thread.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.BLL.System;
using BelviFen.DAL.Base;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.System;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.UI.Modules.Config;
using BelviFen.UI.Modules.Privilege;
using BelviFen.UI.Systems;
using DevExpress.XtraEditors;
using Configuration = NHibernate.Cfg.Configuration;
using User = BelviFen.Entities.System.User;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The system screens' jobs: the database change, deleting old data, users.
    /// Each test starts on a new BelviFen.db in an empty directory.
    /// </summary>
    [TestFixture]
    public class SystemTests
    {
        private string oldDirectory;
        private string directory;
        private string configFile;
        private string config;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-sys-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            // The path of the running program's .exe configuration, whose full text is kept in
            // config so DropDatabase can write it back unchanged.
            configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            config = File.ReadAllText(configFile);
            NHibernateDaoHelper.ResetSession();
        }

        [TearDown]
        public void DropDatabase()
        {
            Environment.CurrentDirectory = oldDirectory;
            // Written back before the session reset, so the next session reads the original
            // connection settings.
            File.WriteAllText(configFile, config);
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// What the database form's OK does (the program restarts after it).
        /// </summary>
        private static void ChangeDatabase(string connectString, DatabaseKind kind)
        {
            string errmsg;
            Configuration cfg;
            // A result of 1 is success; on failure errmsg becomes the assertion message.
            // DBConfig.Save then writes cfg to the configuration file.
            Assert.That(DBManager.ChangeDatabase(connectString, kind, out errmsg, out cfg), Is.EqualTo(1), errmsg);
            DBConfig.Save(cfg, null);
        }

        /// <summary>
        /// The restarted program (a new application domain, which reads the configuration again)
        /// adds a user when one is named, and says which of the users exist.
        /// </summary>
        private static bool[] AfterRestart(string newUser, params string[] users)
        {
            // A new domain with the same setup reads the configuration file again and starts with
            // no static state, which stands for the restart.
            AppDomain domain = AppDomain.CreateDomain("restarted", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Values cross the domain boundary through SetData and GetData. DoCallBack runs
                // the static UsersOfTheDatabase inside the new domain.
                domain.SetData("new", newUser);
                domain.SetData("users", users);
                domain.DoCallBack(UsersOfTheDatabase);
                return (bool[])domain.GetData("exist");
            }
            finally
            {
                // Unloaded in finally, so a failing check does not leave the domain loaded.
                AppDomain.Unload(domain);
            }
        }

        private static void UsersOfTheDatabase()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            // A null name only checks; nothing is created.
            if (domain.GetData("new") != null)
            {
                new UserBLL().CreateUser(new User() { UserName = (string)domain.GetData("new"), Password = "pw" });
            }
            // One bool per name, in the order given: true when GetUserByName finds that user in
            // the database the new domain opened.
            domain.SetData("exist", ((string[])domain.GetData("users")).Select(u => new UserBLL().GetUserByName(new User() { UserName = u }.username) != null).ToArray());
        }

        [Test]
        public void TheDatabaseChangesToPostgreSQLAndBack()
        {
            string postgres = "Server=127.0.0.1;Database=belvifen;User Id=belvifen;Password=belvifen;Port=5432";
            string errmsg = string.Empty;
            // A negative result means no connection could be made. The test is then ignored rather
            // than failed.
            if (DBManager.TestConnect(postgres, DatabaseKind.PostgreSQL, ref errmsg) < 0)
            {
                Assert.Ignore("No PostgreSQL server on this machine (.ci/run starts one): " + errmsg);
            }
            // Fresh names each run, so users left in the PostgreSQL database by earlier runs
            // cannot match.
            string onSQLite = "s" + Guid.NewGuid().ToString("N"), onPostgres = "p" + Guid.NewGuid().ToString("N");
            new UserBLL().CreateUser(new User() { UserName = onSQLite, Password = "pw" });

            ChangeDatabase(postgres, DatabaseKind.PostgreSQL);
            // The saved configuration names the Npgsql driver and does not hold the password as
            // plain text.
            Assert.That(File.ReadAllText(configFile), Does.Contain("NpgsqlDriver").And.Not.Contain("Password=belvifen"));
            // On PostgreSQL only the user created after the switch exists: the SQLite user gives
            // false and the new one true.
            Assert.That(AfterRestart(onPostgres, onSQLite, onPostgres), Is.EqualTo(new[] { false, true }));

            // Back to the SQLite file of this test's directory. The results swap to true and
            // false.
            ChangeDatabase("Data Source=" + Path.Combine(directory, "BelviFen.db") + ";Password=", DatabaseKind.SQLite);
            Assert.That(AfterRestart(null, onSQLite, onPostgres), Is.EqualTo(new[] { true, false }));
        }

        [Test]
        public void DeletingOldDataRemovesWhatIsBeforeTheDateOnly()
        {
            // The cutoff is 1 March 00:00. One item of each kind is placed a day before it, and
            // one an hour after it (01:00).
            DateTime date = new DateTime(2024, 3, 1), later = date.AddHours(1);
            string photos = GlobaVaribles.AttPhotoDirectory;
            // Photos go into the test directory. The global setting is put back in finally.
            GlobaVaribles.AttPhotoDirectory = Directory.CreateDirectory(Path.Combine(directory, "AttPhoto")).FullName;
            try
            {
                foreach (DateTime time in new[] { date.AddDays(-1), later })
                {
                    new BaseDAL<BelviFen.Entities.System.Log>().Create(new BelviFen.Entities.System.Log() { log_date = time, message = "m" });
                    new BaseDAL<Punches>().Create(new Punches() { punch_time = time });
                    new BaseDAL<DayDetails>().Create(new DayDetails() { att_date = time });
                    // Photo names start with the time as yyyyMMddHHmmss, so the item after the
                    // cutoff is "20240301010000-7.jpg".
                    File.WriteAllText(Path.Combine(GlobaVaribles.AttPhotoDirectory, time.ToString("yyyyMMddHHmmss") + "-7.jpg"), "");
                }
                using (DeleteLogsDataModule screen = new DeleteLogsDataModule())
                {
                    foreach (string box in new[] { "chkOperationLog", "chkPunches", "chkAttendancePhotos", "chkCalculations" })
                    {
                        ((CheckEdit)typeof(DeleteLogsDataModule).GetField(box, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Checked = true;
                    }
                    // The search lists the photos; Delete deletes what is checked.
                    typeof(DeleteLogsDataModule).GetMethod("GetPhotoList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
                    // GetPhotoList has filled the list that DeleteLogs works from. DeleteLogs runs
                    // with the cutoff date and the four boxes ticked above.
                    typeof(DeleteLogsDataModule).GetMethod("DeleteLogs", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, date, false });
                }
            }
            finally
            {
                GlobaVaribles.AttPhotoDirectory = photos;
            }
            // Only the row after the cutoff is left, in every table and in the photo folder.
            Assert.That(new BaseDAL<BelviFen.Entities.System.Log>().FindAll().Select(l => l.log_date), Is.EqualTo(new[] { later }));
            Assert.That(new BaseDAL<Punches>().FindAll().Select(p => p.punch_time), Is.EqualTo(new[] { later }));
            Assert.That(new BaseDAL<DayDetails>().FindAll().Select(d => d.att_date), Is.EqualTo(new[] { later }));
            Assert.That(Directory.GetFiles(Path.Combine(directory, "AttPhoto")).Select(Path.GetFileName), Is.EqualTo(new[] { "20240301010000-7.jpg" }));
        }

        [Test]
        public void TheDateOfTheClearDataScreenTakesTheFocusWhenClickedAfterItsCountsWereShown()
        {
            using (Form form = new Form())
            {
                // The screen opens in the shown window and counts in a waiter dialog; once that is closed, the window holds no focus under Mono.
                form.Show();
                DeleteLogsDataModule screen = new DeleteLogsDataModule();
                form.Controls.Add(screen);
                DateEdit date = Field<DateEdit>(screen, "dateEdit");
                // a click (press and release) on the date
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                // 0x201 and 0x202 are the Windows left-button down and up messages. On the press,
                // wParam 1 marks the left button as held. lParam packs y = 8 in the high word and
                // x = 8 in the low word, a point inside the editor.
                foreach (int press in new[] { 0x201, 0x202 })
                {
                    // Calling WndProc directly delivers the messages to the editor without a real
                    // mouse.
                    wndProc.Invoke(date, new object[] { System.Windows.Forms.Message.Create(date.Handle, press, (IntPtr)(press == 0x201 ? 1 : 0), (IntPtr)((8 << 16) | 8)) });
                }
                Assert.That(date.Focused, Is.True);
            }
        }

        [TestCase(MailKind.NetMail)]
        [TestCase(MailKind.MailKit)]
        public void TheTestMailOfTheEmailSettingsReachesTheirServer(MailKind kind)
        {
            // Port 0 lets the OS pick a free port. The screen is given that port below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            StringBuilder mail = new StringBuilder();
            // Serves one client. It greets with 220 and answers 250 after every command. After
            // DATA it collects lines up to the lone "." into mail. It ends at QUIT, or when the
            // stream closes, with 221.
            Thread server = new Thread(() =>
            {
                // A plain SMTP server on this machine that keeps what it is sent.
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    writer.WriteLine("220 localhost");
                    for (string line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                    {
                        if (line.StartsWith("DATA"))
                        {
                            writer.WriteLine("354 go on");
                            for (line = reader.ReadLine(); line != "."; line = reader.ReadLine()) mail.AppendLine(line);
                        }
                        writer.WriteLine("250 ok");
                    }
                    writer.WriteLine("221 bye");
                }
            });
            server.Start();
            int mailKind = GlobaVaribles.MailKind;
            // Each test case sends with its own MailKind. The previous value is restored in
            // finally.
            GlobaVaribles.MailKind = (int)kind;
            try
            {
                // The e-mail settings screen as filled in, and its Test Connection (its message box closed).
                using (Form form = new Form())
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer() { Interval = 100 })
                {
                    EmailSetModel screen = new EmailSetModel();
                    form.Controls.Add(screen);
                    form.Show();
                    Field<TextEdit>(screen, "txtSmtp").Text = "127.0.0.1";
                    Field<TextEdit>(screen, "txtPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                    Field<CheckBox>(screen, "chkCredentials").Checked = false;
                    Field<TextEdit>(screen, "txtSendEmail").Text = "office@example.com";
                    Field<TextEdit>(screen, "txtDisplayName").Text = "Office";
                    // Every 100 ms, closes each open modal form, so a dialog shown by the test
                    // send does not block the thread.
                    answer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                    answer.Start();
                    // The handler is invoked directly with a null sender, as the Test Connection
                    // click.
                    typeof(EmailSetModel).GetMethod("btnTestSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
                }
            }
            finally
            {
                GlobaVaribles.MailKind = mailKind;
                // Waits up to 5 s for the server thread, so the text in mail is complete before it
                // is checked.
                server.Join(5000);
                listener.Stop();
            }
            // The received mail carries the test subject and the sender address typed on the
            // screen.
            Assert.That(mail.ToString(), Does.Contain("Subject: Test").And.Contain("office@example.com"));
        }

        [Test]
        public void TheAutomaticBackupCopiesTheDatabaseIntoTheBackupFolder()
        {
            new UserBLL().CreateUser(new User() { UserName = "admin", Password = "pw" });
            string backups = GlobaVaribles.DatabaseBackupDirectory;
            GlobaVaribles.DatabaseBackupDirectory = Path.Combine(directory, "Backup");
            // Enables the automatic backup, which the timer below acts on. It is turned off again
            // in finally.
            GlobaVaribles.AutoBackup = true;
            try
            {
                // The loop polls 100 ms at a time, at most 100 times (about 10 s). It stops once
                // IsManagerDB is false and the backup folder exists.
                TaskThread.Instance.RunTimer();
                // Until the backup has started and finished.
                for (int i = 0; i < 100 && (GlobaVaribles.IsManagerDB || !Directory.Exists(GlobaVaribles.DatabaseBackupDirectory)); i++)
                {
                    Thread.Sleep(100);
                }
            }
            finally
            {
                TaskThread.Instance.StopTimer();
                GlobaVaribles.AutoBackup = false;
                GlobaVaribles.DatabaseBackupDirectory = backups;
            }
            // Exactly one .db file must be in the folder, and it must be byte-for-byte the live
            // database.
            string copy = Directory.GetFiles(Path.Combine(directory, "Backup"), "*.db").Single();
            Assert.That(File.ReadAllBytes(copy), Is.EqualTo(File.ReadAllBytes(Path.Combine(directory, "BelviFen.db"))));
        }

        [Test]
        public void ANewGroupSavedOnTheScreenWithTwoItemsLoadsThemAgain()
        {
            bool isNew;
            using (Form form = new Form())
            {
                GroupModel screen = new GroupModel();
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // Starts a new, unsaved group, so the first SaveData below creates it and reports
                // isNew.
                screen.AppendNewData();
                Field<TextEdit>(screen, "FrmGroupEdtName").Text = "Night shift";
                BindingSource items = Field<BindingSource>(screen, "bindingSourceGroupItems");
                foreach (string name in new[] { "Team A", "Team B" })
                {
                    // AddRow appends an item to the binding source; the last item is the one just
                    // added.
                    screen.GetType().GetMethod("AddRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
                    ((GroupItem)items[items.Count - 1]).grp_item_desc = name;
                }
                Assert.That(screen.SaveData(out isNew), Is.Not.Null);
                Assert.That(isNew, Is.True);

                // Loaded again, the stored group shows both items; a third is numbered after them.
                screen.LoadData(new GroupBLL().GetMainFields().Single());
                screen.GetType().GetMethod("AddRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
                // After LoadData the stored items come back numbered 1 and 2. A new row takes 3,
                // with an empty description.
                Assert.That(items.Cast<GroupItem>().Select(i => i.grp_item_id + " " + i.grp_item_desc), Is.EqualTo(new[] { "1 Team A", "2 Team B", "3 " }));
            }
            // EquivalentTo ignores order; each item must also point to the saved group.
            Assert.That(new BaseDAL<GroupItem>().FindAll().Select(i => i.grp_item_id + " " + i.grp_item_desc + " " + i.group.group_name),
                Is.EquivalentTo(new[] { "1 Team A Night shift", "2 Team B Night shift" }));
            // The list's Delete takes a group that has items.
            Assert.That(NHibernateDaoHelper.DeleteEntity(new GroupBLL().GetMainFields().Single()), Is.True);
            // The items stay after their group is deleted, with the group reference cleared.
            Assert.That(new BaseDAL<GroupItem>().FindAll().Select(i => i.group), Is.All.Null);
        }

        [Test]
        public void TheCloseChoiceSavedInTheCloseAlertIsTheOneTheMainWindowReads()
        {
            // Read once, as the main window does at its start.
            string group = AppSettingHelper.GetAppSetElement("CloseMethodGroup");
            try
            {
                using (BelviFen.UI.Modules.FrmCloseAlert alert = new BelviFen.UI.Modules.FrmCloseAlert())
                {
                    alert.Show();
                    Field<RadioButton>(alert, "rbExit").Checked = true;
                    // With rbExit checked, the save is expected to store "1" under
                    // CloseMethodGroup.
                    alert.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alert, new object[] { null, EventArgs.Empty });
                }
                Assert.That(AppSettingHelper.GetAppSetElement("CloseMethodGroup"), Is.EqualTo("1"));
            }
            finally
            {
                // The value read at the start is written back, whatever the test's outcome.
                AppSettingHelper.SetConfigurations("CloseMethodGroup", group);
            }
        }

        private static T Field<T>(object screen, string name)
        {
            // Reads a private instance field by name. An unknown name makes GetField return null,
            // which fails here with a NullReferenceException.
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        [Test]
        public void AUserMadeOnTheScreensWithARoleLogsInWithThatRolesRightsOnly()
        {
            // Loads the menu file copied next to the test assembly. It and the default data must
            // be in place before the role screen lists operations.
            Assert.That(MenuBLL.LoadMenuFile(Path.Combine(TestContext.CurrentContext.TestDirectory, "Menus.xml")), Is.True);
            MenuBLL.GetFirstMenu();
            SystemInitialization.SaveDefaultData();
            bool isNew;
            using (Form form = new Form())
            {
                RoleModel roles = new RoleModel();
                form.Controls.Add(roles);
                form.Show();
                Application.DoEvents();
                roles.AppendNewData();
                Field<TextEdit>(roles, "txt_RoleName").Text = "Clerk";
                // The menu's box ticks each of its operations.
                ((CheckBox)Field<XtraScrollableControl>(roles, "Panel_PrivilegeDetails").Controls["ckb_Employees"]).Checked = true;
                // The role is saved first, so that it appears in the user screen's role list
                // created below.
                Assert.That(roles.SaveData(out isNew), Is.Not.Null);

                UserModel users = new UserModel();
                form.Controls.Add(users);
                // Creates the user screen's handle on the already shown form before its data is
                // loaded.
                users.CreateControl();
                Application.DoEvents();
                users.AppendNewData();
                Field<TextEdit>(users, "txt_UserName").Text = "clerk";
                Field<TextEdit>(users, "txt_Password").Text = "pw";
                CheckedListBoxControl roleList = Field<CheckedListBoxControl>(users, "chkList_Role");
                int clerk = 0;
                while (((Role)roleList.GetItem(clerk)).role_name != "Clerk") clerk++;
                // The position of "Clerk" is found by scanning the list items by role name.
                roleList.SetItemChecked(clerk, true);
                Assert.That(users.SaveData(out isNew), Is.Not.Null);
                Assert.That(isNew, Is.True);
            }

            // Logging in sets LoginManagement.loginUser, which the two rights checks below read.
            Assert.That(new LoginManagement("clerk", "pw").LoginStatus, Is.EqualTo(LoginType.LoginSucceed));
            // The Employees box granted BatchUpdate; DeviceManagement was never ticked, so it is
            // denied.
            Assert.That(CheckAction.GetRightWithActionButton(LoginManagement.loginUser, "Employees", "BatchUpdate"), Is.True);
            Assert.That(CheckAction.GetRightWithSecondMenu(LoginManagement.loginUser, "DeviceManagement"), Is.False);
        }

        [Test]
        public void ConfigurationSavedWithTheUserUnchangedHoldsNoChange()
        {
            // Saved, the options and the user (its e-mail and remark empty) are as loaded.
            OnSavedConfiguration(screen => Assert.That(screen.changedData(), Is.False));
        }

        /// <summary>
        /// Runs the test on the configuration screen of the user admin, shown and saved once;
        /// message boxes are closed.
        /// </summary>
        private static void OnSavedConfiguration(Action<SysOptionSetModel> test)
        {
            // The screen works on the user admin, who is created first.
            new UserBLL().CreateUser(new User() { UserName = "admin", Password = "pw" });
            using (Form form = new Form())
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer() { Interval = 100 })
            {
                SysOptionSetModel screen = new SysOptionSetModel();
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                answer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
                answer.Start();
                // Saves once. The timer closes any message box the save shows.
                screen.savaData();
                test(screen);
            }
        }

        [Test]
        public void TheChangeCheckOfTheConfigurationLeavesTheDateFormatInUse()
        {
            // Kept so the format can be put back even when an assertion fails.
            string format = GlobaVaribles.DateFormatStr;
            OnSavedConfiguration(screen =>
            {
                // Another format picked but not saved: a change, and the one in use stays.
                Field<ComboBoxEdit>(screen, "cmbDateFormat").Text = format == "yyyy.MM.dd" ? "dd.MM.yyyy" : "yyyy.MM.dd";
                try
                {
                    // A format that differs from the saved one counts as a change, yet the check
                    // must not apply it to GlobaVaribles.
                    Assert.That(screen.changedData(), Is.True);
                    Assert.That(GlobaVaribles.DateFormatStr, Is.EqualTo(format));
                }
                finally
                {
                    // Restores the format for later tests in the same run.
                    GlobaVaribles.DateFormatStr = format;
                }
            });
        }
    }
}
