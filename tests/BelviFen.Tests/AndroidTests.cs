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
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utilities;
using BelviFen.LorriNo;
using BelviFen.UI.Base;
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
        private TcpListener middleware;
        private readonly List<string> requests = new List<string>();
        private string controlPort, syncPort;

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
            string port = ((IPEndPoint)middleware.LocalEndpoint).Port.ToString();
            AppSettingHelper.SetConfigurations("ZenlaLorControlPort", port);
            AppSettingHelper.SetConfigurations("ZenlaLorSyncPort", port);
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

        private void Answer(TcpClient client)
        {
            try
            {
                StreamReader reader = new StreamReader(client.GetStream());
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
                        : "OK");
                }
            }
            catch (IOException)
            {
            }
        }

        private static void WaitFor(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < deadline && !done())
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Test]
        public void CardListShowsTheMiddlewaresTerminalsAndTheirState()
        {
            ServicesManager.InitControlServer();
            using (Form form = new Form { Width = 1000, Height = 700 })
            {
                form.Show();
                // as the main window's terminal picture: parented, then docked, then shown
                AndroidTerminalCardList cardList = new AndroidTerminalCardList { Parent = form };
                cardList.Dock = DockStyle.Fill;
                cardList.ShowData();
                Panel panel = (Panel)typeof(AndroidTerminalCardList).GetField("panel3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cardList);
                Func<List<AndroidTerminalCard>> cards = () => panel.Controls.OfType<AndroidTerminalCard>().Where(c => c.Visible).ToList();
                WaitFor(() => cards().Count == 2);

                Assert.That(cards().Select(c => c.SN), Is.EquivalentTo(new[] { 1001L, 1002L }));
                DevExpress.XtraEditors.ComboBoxEdit status = (DevExpress.XtraEditors.ComboBoxEdit)typeof(AndroidTerminalCardList).GetField("cmbTerminalStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cardList);
                status.SelectedIndex = 1; // connected
                Assert.That(cards().Select(c => c.SN), Is.EqualTo(new[] { 1001L }));
            }
        }

        [Test]
        public void AnEmployeeSavedInAZonesIsPushedToItsTerminalsAndLeavesTheQueue()
        {
            Zone zone = new Zone { zone_code = 1, zoneName = "Main", defaultZone = 1, zoneID = 5, clientID = 5 };
            new ZoneDAL().Create(zone);
            Employee employee = new Employee { emp_pin = "7", emp_Name = new EmployeeName { emp_firstname = "Ann" }, middleware_id = 42, zoneList = new List<Zone> { zone } };
            new EmployeeBLL().CreateEmployee(employee);
            // the employee screen's save on Android
            SyncQueue.IEmp(employee, employee.zoneList);
            Assert.That(new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5), Has.Count.EqualTo(1));

            ServicesManager.InitControlServer();
            Func<string> push = () => { lock (requests) return requests.FirstOrDefault(r => r.Contains("\"push\"")); };
            WaitFor(() => push() != null && new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5).Count == 0);

            lock (requests)
            {
                Assert.That(requests, Has.Some.EqualTo("{\"cmd\":\"open\",\"clientID\":5}"));
            }
            Assert.That(push(), Does.Contain("\"action\":1").And.Contain("table=employee;_id=42;pin=7;name=Ann"));
            Assert.That(new ZenlaLorSyncQueueBLL().GetSyncQueuesByZone(5), Is.Empty);
        }
    }
}
