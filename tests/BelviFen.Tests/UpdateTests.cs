/*
 * Tests ServicClass's update lookup against a temporary folder laid out like an update server and
 * reached through a file URI. Setup writes one version list under the product name and three path
 * segments, each test queries that list, and teardown deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using NUnit.Framework;
using ServiceHelper;

namespace BelviFen.Tests
{
    [TestFixture]
    public class UpdateTests
    {
        private string server;

        [SetUp]
        public void WriteVersionList()
        {
            // A fresh GUID gives each test its own folder.
            server = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
            string folder = Path.Combine(server, "BelviFenV3", "0", "2", "0");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, ServicClass.VersionListName),
                "[{UpdateInfo:{CurrentVersion:'3.3.1.10',VersionLevel:1}},{UpdateInfo:{CurrentVersion:'3.3.1.3',CurrentNum:1}},"
                + "{UpdateInfo:{CurrentVersion:'3.3.1.3'}},{UpdateInfo:{CurrentVersion:'3.3.1.9'}},{UpdateInfo:{CurrentVersion:'3.2.9.9'}}]");
        }

        [TearDown]
        public void RemoveServer()
        {
            Directory.Delete(server, true);
        }

        [Test]
        public void ListHoldsTheLaterVersionsOldestFirstAndALaterForcedOneForcesTheUpdate()
        {
            var list = ServicClass.GetNewVersionList(new Uri(server).AbsoluteUri, "BelviFenV3", "0", "2", "0", "3.3.1.3", "0");
            Assert.That(list.Select(v => v.ToString("1")), Is.EqualTo(new[] { "3.3.1.3(1-1)", "3.3.1.9(1-0)", "3.3.1.10(1-0)" }));

            string nver, nnum;
            Assert.That(ServicClass.CheckForcedUpdate(list, "3.3.1.9", "0", out nver, out nnum), Is.True);
            Assert.That(nver, Is.EqualTo("3.3.1.10"));
            Assert.That(ServicClass.CheckForcedUpdate(list, "3.3.1.10", "0", out nver, out nnum), Is.False);
        }

        [Test]
        public void ServerWithoutAListGivesNoList()
        {
            // The "1" segment folder was never created, so no list is found.
            Assert.That(ServicClass.GetNewVersionList(new Uri(server).AbsoluteUri, "BelviFenV3", "0", "1", "0", "3.3.1.3", "0"), Is.Null);
        }
    }
}
