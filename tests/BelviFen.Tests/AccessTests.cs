using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelviFen.BLL.Access;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.DAL.Base;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Access;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Access;
using NUnit.Framework;

namespace BelviFen.Tests
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    /// <summary>
    /// Each test runs on a new BelviFen.db in an empty directory, with the simulated terminal
    /// 127.0.0.1:4370 in its Terminals folder.
    /// </summary>
    [TestFixture]
    public class AccessTests
    {
        /// <summary>
        /// Kept so TearDown can restore the process's working directory, which SetUp changes for
        /// the whole test run.
        /// </summary>
        private string oldDirectory;
        private string directory;
        private string device;
        private Zone zone;
        private Terminal door;
        private ACTimezone day;

        [SetUp]
        public void FreshDatabase()
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-access-" + Guid.NewGuid().ToString("N"));
            // The folder name "<ip>_<port>" matches Door's terminal_tcpip and terminal_port, which
            // is how CZKEM.Connect_Net finds a terminal folder.
            device = Path.Combine(directory, "Terminals", "127.0.0.1_4370");
            Directory.CreateDirectory(device);
            Environment.CurrentDirectory = directory;
            // With this variable set, CZKEM.Folder resolves to the Terminals folder created above
            // rather than the one beside the test binary.
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", Path.GetDirectoryName(device));
            NHibernateDaoHelper.ResetSession();

            zone = new Zone { zoneName = "Main" };
            new ZoneDAL().Create(zone);
            door = new Terminal { terminal_name = "Door", terminal_status = 1, terminal_category = 1, terminal_tcpip = "127.0.0.1", terminal_port = 4370, terminal_connectpwd = "", zoneList = new List<Zone> { zone } };
            new TerminalDAL().Create(door);
            // The assertions below expect this to be the time zone with id 1, the one the group
            // combo boxes and the upload refer to.
            day = new ACTimezone(1) { timezone_name = "Day", timezone_MonStart = new DateTime(1970, 1, 1, 8, 0, 0), timezone_MonEnd = new DateTime(1970, 1, 1, 18, 0, 0) };
            new ACTimezoneBLL().CreateACTimezone(day);
        }

        [TearDown]
        public void DropDatabase()
        {
            // The working directory is moved back before the delete, because on Windows a
            // process's current directory cannot be deleted.
            Environment.SetEnvironmentVariable("TerminalSimulatorFolder", null);
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        /// <summary>
        /// Finds the method by name among public and non-public instance methods. A missing name
        /// gives null and so a NullReferenceException, and an overloaded name makes GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Looks only at non-public instance fields, so a public field name yields null and the
        /// cast or GetValue fails.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Answers every modal dialog (message boxes) with the given result and returns their captions.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            // A WinForms Timer ticks only while a message loop runs on this thread. A modal dialog
            // opened by the action runs such a loop, so the tick can close it. If no dialog
            // appears, the list stays empty.
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Copied with ToList because closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        texts.Add(form.Text);
                        form.DialogResult = answer;
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        [Test]
        public void AccessGroupIsSavedWhenItsRowIsLeftReloadedPerTerminalAndKeptWhileInUse()
        {
            using (Form form = new Form())
            {
                ACGroupModule screen = new ACGroupModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                Call(screen, "btnAdd_Click", screen, EventArgs.Empty);
                // After Add, the binding source's current item is the new, still unsaved group,
                // which the test fills in directly.
                ACGroup group = (ACGroup)Field<BindingSource>(screen, "bindingSource1").Current;
                group.acgroup_name = "Staff";
                group.acgroup_timezone1 = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(screen, "cmbTimezone1").Items.Cast<ACTimezone>().Single(t => t.timezone_id == 1);
                // The entry with timezone_id 0 is chosen here and expected back as null at the
                // assertion below, i.e. as "no time zone".
                group.acgroup_timezone2 = Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(screen, "cmbTimezone2").Items.Cast<ACTimezone>().Single(t => t.timezone_id == 0);
                group.acgroup_holidayValid = true;
                // Leaving row 0 is what saves the group. The handler is called with a null sender.
                Call(screen, "gvAcGroup_BeforeLeaveRow", null, new DevExpress.XtraGrid.Views.Base.RowAllowEventArgs(0, true));
            }

            // The first group of a terminal gets id 1, and it is found again through the terminal
            // it was saved for.
            ACGroup saved = new ACGroupBLL().GetACGroupByTerminal(door.id).Single();
            Assert.That(saved.acgroup_id, Is.EqualTo(1));
            Assert.That(saved.acgroup_timezone1.timezone_name, Is.EqualTo("Day"));
            Assert.That(saved.acgroup_timezone2, Is.Null);
            Assert.That(saved.acgroup_holidayValid, Is.True);

            Employee ann = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, zoneList = new List<Zone> { zone } };
            new EmployeeBLL().CreateEmployee(ann);
            // This privilege puts the group in use, which makes the delete below ask a question.
            new UserACPrivilegeBLL().CreateUserACPrivilege(new UserACPrivilege { employee = ann, terminal = door, acGroup = saved });
            using (Form form = new Form())
            {
                ACGroupModule screen = new ACGroupModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                // The tree picks the zone's first terminal: its groups are listed.
                Assert.That(((ACGroup)Field<BindingSource>(screen, "bindingSource1").Current).acgroup_name, Is.EqualTo("Staff"));
                // Asked whether to delete the group in use anyway: yes.
                Assert.That(Answering(DialogResult.Yes, () => Call(screen, "btnDelete_Click", screen, EventArgs.Empty)), Has.Count.EqualTo(1));
            }
            // Despite the Yes answer, the group that is in use is still stored.
            Assert.That(new ACGroupBLL().GetACGroupByTerminal(door.id), Has.Count.EqualTo(1));
        }

        [Test]
        public void AccessGroupAddedBesideAStoredOneGetsTheNextIDAndSaves()
        {
            // The group is stored directly with id 1, so the one added in the screen must take id
            // 2.
            new ACGroupBLL().CreateACGroup(new ACGroup { acgroup_id = 1, acgroup_name = "Staff", terminal = door });
            using (Form form = new Form())
            {
                ACGroupModule screen = new ACGroupModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                Call(screen, "btnAdd_Click", screen, EventArgs.Empty);
                // No message box during the save means it went through without an error dialog.
                Assert.That(Answering(DialogResult.OK, () => Call(screen, "btnSave_Click", screen, EventArgs.Empty)), Is.Empty);
            }
            Assert.That(new ACGroupBLL().GetACGroupByTerminal(door.id).Select(g => g.acgroup_id).OrderBy(i => i), Is.EqualTo(new[] { 1, 2 }));
        }

        [Test]
        public void AddIsOfferedAgainAfterAnAddedGroupIsDeletedUnsaved()
        {
            using (Form form = new Form())
            {
                ACGroupModule screen = new ACGroupModule { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                form.Show();
                Application.DoEvents();
                Call(screen, "btnAdd_Click", screen, EventArgs.Empty);
                // The unsaved group is deleted, and Add must then be enabled again.
                Answering(DialogResult.Yes, () => Call(screen, "btnDelete_Click", screen, EventArgs.Empty));
                Assert.That(Field<Control>(screen, "barbtnAdd").Enabled, Is.True);
            }
        }

        [Test]
        public void UploadOfGroupsAndUserRightsLeavesThemOnTheTerminal()
        {
            ACGroup staff = new ACGroup { acgroup_id = 2, acgroup_name = "Staff", acgroup_timezone1 = day, acgroup_verifystytle = 1, terminal = door };
            new ACGroupBLL().CreateACGroup(staff);
            Employee ann = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, zoneList = new List<Zone> { zone } };
            new EmployeeBLL().CreateEmployee(ann);
            new UserACPrivilegeBLL().CreateUserACPrivilege(new UserACPrivilege { employee = ann, terminal = door, acGroup = staff, acTimezone1 = day });

            List<string> messages = new List<string>();
            bool finished = false;
            UploadSetting screen = new UploadSetting();
            // The callback may run on worker threads, hence the lock. The test treats a "done"
            // report with terminal id 0 as the end of the whole upload.
            screen.AddItem = (message, terminal_id, done) => { lock (messages) { messages.Add(message); finished |= done && terminal_id == 0; } };
            Field<DevExpress.XtraEditors.CheckEdit>(screen, "cbxAccGroup").Checked = true;
            Field<DevExpress.XtraEditors.CheckEdit>(screen, "cbxUserPrivilege").Checked = true;
            Assert.That(screen.CheckUploadItem(), Is.True);
            screen.UploadData2Terminal(new TerminalBLL().GetAllActiveTerminals(false));
            // Polls for at most 100 × 100 ms = 10 seconds. The asserts below then report the
            // collected messages if the upload never finished.
            for (int i = 0; i < 100 && !finished; i++)
            {
                System.Threading.Thread.Sleep(100);
            }

            Assert.That(finished, Is.True, string.Join("\n", messages));
            // accgroup columns are ID Verify HolidayValid TZ. Here that gives ID 2, Verify 1 from
            // acgroup_verifystytle, HolidayValid 0 because it is never set, and TZ "1:0:0" (Day's
            // id, then two empty slots as 0).
            Assert.That(File.ReadAllText(Path.Combine(device, "accgroup.txt")).Trim(), Is.EqualTo("2\t1\t0\t1:0:0"));
            // userauthorize columns are Pin Grp TZ Verify. Ann's pin 7 and Staff's id 2 come
            // first, then the TZ field "1:0:0:1" that starts with Day's id, then Verify 0.
            Assert.That(File.ReadAllText(Path.Combine(device, "userauthorize.txt")).Trim(), Is.EqualTo("7\t2\t1:0:0:1\t0"));
            // Only the group and privilege boxes were ticked, so no user rows may reach the
            // terminal.
            Assert.That(File.Exists(Path.Combine(device, "user.txt")), Is.False, "user information was not chosen");
        }

        [Test]
        public void UploadToAPushTerminalQueuesItsGroupsAsCommands()
        {
            // A terminal with connection_model 3 and a push device has no address or folder. Its
            // upload is expected as queued push commands rather than terminal files.
            Terminal gate = new Terminal { terminal_name = "Gate", terminal_status = 1, terminal_sns = "PT1", connection_model = 3, zoneList = new List<Zone> { zone } };
            gate.PushDevice = new BelviFen.Entities.Push.PushDevice { Name = "Gate", DeviceSN = "PT1" };
            new TerminalDAL().Create(gate);
            new ACGroupBLL().CreateACGroup(new ACGroup { acgroup_id = 2, acgroup_name = "Staff", acgroup_timezone1 = day, terminal = gate });

            bool finished = false;
            UploadSetting screen = new UploadSetting();
            screen.AddItem = (message, terminal_id, done) => finished |= done && terminal_id == 0;
            Field<DevExpress.XtraEditors.CheckEdit>(screen, "cbxAccGroup").Checked = true;
            screen.UploadData2Terminal(new List<Terminal> { new TerminalBLL().GetTerminalByID(gate.id) });
            for (int i = 0; i < 100 && !finished; i++)
            {
                System.Threading.Thread.Sleep(100);
            }

            // The same group, written as a command. Its time zones are joined with ";" here, not
            // ":" as in accgroup.txt. One matching command among all queued ones is enough.
            Assert.That(new BelviFen.DAL.Push.PushDeviceCmdDAL().FindAll().Select(c => c.CmdContent), Has.Some.Contains("AccGroup ID=2\tVerify=0\tValidHoliday=1\tTZ=1;0;0"));
        }
    }
}
