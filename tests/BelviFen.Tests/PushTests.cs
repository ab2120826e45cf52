/*
 * Runs the push HTTP server in-process against a fresh database for each test and drives it over
 * real HTTP the way a terminal does. Attendance uploads go to cdata, command polls go to
 * getrequest and command results go to devicecmd. StartServer seeds a department, a zone, an
 * employee and the terminal with its push device, then starts the server on a port found to be
 * free. StopServer stops the server and removes the directory. Commands reach getrequest, and
 * results reach the database, only after a delay, so the command tests poll in loops with sleeps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BelviFen.BLL.Push;
using BelviFen.BLL.Terminal;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.DAL.Push;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utils;
using BelviFen.PushServer.CacheDataLib;
using BelviFen.PushServer.HttpServerLib;
using NUnit.Framework;

namespace BelviFen.Tests
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    /// <summary>
    /// A push terminal talks to the program's push server on 127.0.0.1 (a free port), on a new
    /// BelviFen.db in an empty directory; the terminal SN "PT1" is saved in the program.
    /// </summary>
    [TestFixture]
    public class PushTests
    {
        /// <summary>
        /// Restored in StopServer, so later fixtures see the working directory they started with.
        /// </summary>
        private string oldDirectory;
        private string directory;
        private string url;
        private Employee employee;
        private PushDevice device;

        [SetUp]
        public void StartServer()
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-push-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            // The session is reset only after this change, so the next session works on the
            // BelviFen.db of this empty directory.
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
            ALLCacheDataList.InitAllData();

            Department department = new Department { dept_code = 1, dept_name = "Sales" };
            new DepartmentDAL().Create(department);
            Zone zone = new Zone { zoneName = "Main" };
            new ZoneDAL().Create(zone);
            // The PIN "7" is the first field of every ATTLOG line the tests upload. The zone is
            // shared with the terminal below.
            employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann", emp_lastname = "Lee" }, department = department, zoneList = new List<Zone> { zone } };
            new EmployeeDAL().Create(employee);
            // "PT1" is the SN every request of these tests sends. Any other SN is answered with
            // 401.
            Terminal terminal = new Terminal { terminal_no = 1, terminal_name = "Gate", terminal_sns = "PT1", connection_model = 3, zoneList = new List<Zone> { zone } };
            terminal.PushDevice = new PushDevice { Name = "Gate", DeviceSN = "PT1" };
            new TerminalDAL().Create(terminal);
            // Read back after saving so that the device carries its stored ID, which the queued
            // commands reference through Device.
            device = new PushDeviceBLL().GetModelBySN("PT1");

            // Port 0 lets the OS pick a free port. The listener is stopped at once so that
            // PushService can bind that same port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            PushService.Start(new PushServiceSetting { PushServiceState = 10, PushService_IPAddress = "127.0.0.1", PushService_Port = port });
            // Get and Post append the endpoint and its query to this base, for example
            // ".../iclock/cdata?SN=PT1&...".
            url = "http://127.0.0.1:" + port + "/iclock/";
        }

        [TearDown]
        public void StopServer()
        {
            // The server is stopped and the session reset before the directory is deleted, since
            // both may still hold the database file open.
            PushService.Stop();
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }

        private string Get(string path)
        {
            // WebClient throws WebException on a non-success status, which is how the refusal
            // tests observe the 401.
            return new WebClient().DownloadString(url + path);
        }

        private string Post(string path, string body)
        {
            return new WebClient().UploadString(url + path, body);
        }

        [Test]
        public void AttendanceLogsOfASavedTerminalBecomePunches()
        {
            // Two tab-separated lines, each with PIN 7 and a time. "OK:2" reports both lines as
            // taken.
            string answer = Post("cdata?SN=PT1&table=ATTLOG&Stamp=100", "7\t2024-03-04 08:59:00\t0\t1\t0\n7\t2024-03-04 17:01:00\t1\t1\t0\n");

            Assert.That(answer, Is.EqualTo("OK:2"));
            IList<Punches> punches = new PunchesDAL().GetEmployeesPunche(new List<Employee> { employee }, new DateTime(2024, 3, 4), new DateTime(2024, 3, 5));
            // The punches at 08:59 and 17:01 give the hours 8 and 17, in that order.
            Assert.That(punches.Select(p => p.punch_time.Hour), Is.EqualTo(new[] { 8, 17 }));
            Assert.That(punches.All(p => p.terminal.terminal_sns == "PT1"), Is.True);
        }

        [Test]
        public void ATerminalNotSavedInTheProgramIsRefused()
        {
            WebException refused = Assert.Throws<WebException>(() => Post("cdata?SN=XX9&table=ATTLOG&Stamp=1", "7\t2024-03-04 08:59:00\t0\t1\t0\n"));

            Assert.That(((HttpWebResponse)refused.Response).StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized));
            // A refused upload stores nothing, so the same window that held two punches above is
            // empty here.
            Assert.That(new PunchesDAL().GetEmployeesPunche(new List<Employee> { employee }, new DateTime(2024, 3, 4), new DateTime(2024, 3, 5)), Is.Empty);
        }

        [Test]
        public void AQueuedCommandIsHandedOutOnceAndItsResultWrittenBack()
        {
            // A first poll before any command exists. Its answer is not checked.
            Get("getrequest?SN=PT1");
            PushDeviceCmd cmd = new PushDeviceCmd { Device = device, DevSN = "PT1", CmdContent = "REBOOT", StateType = CmdState.NotSend, CreatedTime = DateTime.Now, LastEditTime = DateTime.Now };
            new PushDeviceCmdBLL().CreatePushDeviceCmd(cmd);

            string answer = "OK";
            // Up to 30 polls, 500 ms apart (about 15 s). The loop stops as soon as the answer is
            // no longer the idle "OK", i.e. once the command has been handed out.
            for (int i = 0; i < 30 && answer == "OK"; i++)
            {
                Thread.Sleep(500);
                answer = Get("getrequest?SN=PT1");
            }
            // A handed-out command has the form "C:<ID>:<content>" followed by a newline.
            Assert.That(answer, Is.EqualTo("C:" + cmd.ID + ":REBOOT\n"));
            Thread.Sleep(1500);
            // A later poll is idle again, so the same command is not handed out a second time.
            Assert.That(Get("getrequest?SN=PT1"), Is.EqualTo("OK"));

            // Return=0 is the terminal's result code. The server answers "OK" before the state is
            // seen as Success, so the loop below waits up to 20 × 500 ms for the stored row.
            Assert.That(Post("devicecmd?SN=PT1", "ID=" + cmd.ID + "&Return=0&CMD=REBOOT\n"), Is.EqualTo("OK"));
            PushDeviceCmd stored = null;
            for (int i = 0; i < 20 && (stored == null || stored.StateType != CmdState.Success); i++)
            {
                Thread.Sleep(500);
                stored = new PushDeviceCmdDAL().GetEntity(cmd.ID);
            }
            Assert.That(stored.StateType, Is.EqualTo(CmdState.Success));
            Assert.That(stored.ReturnCode, Is.EqualTo(0));
        }

        [Test]
        public void ManyQueuedCommandsAreEachHandedOutOnceAndTheirResultsKept()
        {
            Get("getrequest?SN=PT1");
            // Long commands: a batch is full (by its bytes) after 17 of them.
            new PushDeviceCmdBLL().BatchCreatePushDeviceCmd(Enumerable.Range(1, 100).Select(i => (object)new PushDeviceCmd { Device = device, DevSN = "PT1", CmdContent = "DATA UPDATE USERINFO PIN=" + i + "\tName=" + new string('x', 3000), StateType = CmdState.NotSend, CreatedTime = DateTime.Now, LastEditTime = DateTime.Now }).ToList());

            // The terminal polls slower than the batches are made, and answers each command.
            List<string> handedOut = new List<string>();
            // Stops only after 6 idle polls in a row, 1.5 s apart; any poll that hands out IDs
            // resets the count. With 17 per batch, the 100 commands need 6 non-empty polls (5 × 17
            // + 15).
            for (int idle = 0; idle < 6; Thread.Sleep(1500))
            {
                // The ID is the second colon-separated field of each "C:" line. Other lines of the
                // answer are ignored.
                string[] ids = Get("getrequest?SN=PT1").Split('\n').Where(l => l.StartsWith("C:")).Select(l => l.Split(':')[1]).ToArray();
                idle = ids.Length == 0 ? idle + 1 : 0;
                handedOut.AddRange(ids);
                if (ids.Length > 0)
                    Post("devicecmd?SN=PT1", string.Concat(ids.Select(id => "ID=" + id + "&Return=0&CMD=DATA\n")));
            }
            // Gives the server time to write the last results before the states are checked.
            Thread.Sleep(2000);

            Assert.That(handedOut, Is.Unique);
            Assert.That(handedOut.Count, Is.EqualTo(100));
            // Every stored command, not only the handed-out IDs, must have reached Success.
            Assert.That(NHibernateDaoHelper.GetEntities<PushDeviceCmd>("from PushDeviceCmd").Select(c => c.StateType), Is.All.EqualTo(CmdState.Success));
        }

        [Test]
        public void TheTimeZoneIsQueuedAsASetOptionCommand()
        {
            Assert.That(DeviceOpertedHelpers.SyncTimeZoneToDevice(device), Is.EqualTo(DeviceOperateResult.CreatedCmdSuccess));

            // Single() also proves that exactly one command was queued.
            Assert.That(NHibernateDaoHelper.GetEntities<PushDeviceCmd>("from PushDeviceCmd").Single().CmdContent, Is.EqualTo("SET OPTION TimeZone=" + Utitly.ConversionDeviceTimeZone(device.TimeZone)));
        }

        [Test]
        public void GroupsMissingFromTheSyncAreClearedOnTheTerminal()
        {
            // An empty list of groups is passed in. The expected command writes group 5 with
            // Verify=0, ValidHoliday=1 and all three time zones 0.
            DeviceOpertedHelpers.SyncPushDevice_Acc_AccGroup(device, new List<BelviFen.Entities.Access.ACGroup>());

            Assert.That(NHibernateDaoHelper.GetEntities<PushDeviceCmd>("from PushDeviceCmd").Select(c => c.CmdContent), Has.Some.EqualTo("DATA UPDATE AccGroup ID=5\tVerify=0\tValidHoliday=1\tTZ=0;0;0"));
        }

        [Test]
        public void UnlockCombinationsMissingFromTheSyncAreClearedOnTheTerminal()
        {
            // With no unlock combinations given, the queued commands include one for UID=10 whose
            // Group1 is 0.
            DeviceOpertedHelpers.SyncPushDevice_Acc_UnlockComb(device, new List<BelviFen.Entities.Access.ACUnlockComb>());

            Assert.That(NHibernateDaoHelper.GetEntities<PushDeviceCmd>("from PushDeviceCmd").Select(c => c.CmdContent), Has.Some.StartsWith("DATA UPDATE AccUnLockComb UID=10\tGroup1=0\t"));
        }

        [Test]
        public void APushTerminalIsDeletedWithItsCommandsAndItsPunchesStay()
        {
            // One punch arrives through the terminal before it is deleted, and one command is
            // queued for it.
            Post("cdata?SN=PT1&table=ATTLOG&Stamp=100", "7\t2024-03-04 08:59:00\t0\t1\t0\n");
            new PushDeviceCmdBLL().CreatePushDeviceCmd(new PushDeviceCmd { Device = device, DevSN = "PT1", CmdContent = "REBOOT", StateType = CmdState.NotSend, CreatedTime = DateTime.Now, LastEditTime = DateTime.Now });

            // The count returned is the number of terminals deleted.
            Assert.That(new TerminalBLL().BatchDeleteTerminal(NHibernateDaoHelper.GetEntities<Terminal>("from Terminal").Cast<object>().ToList()), Is.EqualTo(1));

            Assert.That(NHibernateDaoHelper.GetEntities<Terminal>("from Terminal"), Is.Empty);
            Assert.That(NHibernateDaoHelper.GetEntities<PushDeviceCmd>("from PushDeviceCmd"), Is.Empty);
            // The punch survives the deletion, with its terminal reference cleared.
            Assert.That(new PunchesDAL().GetEmployeesPunche(new List<Employee> { employee }, new DateTime(2024, 3, 4), new DateTime(2024, 3, 5)).Single().terminal, Is.Null);
            // The deleted terminal is refused from then on.
            WebException refused = Assert.Throws<WebException>(() => Get("getrequest?SN=PT1"));
            Assert.That(((HttpWebResponse)refused.Response).StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized));
        }
    }
}
