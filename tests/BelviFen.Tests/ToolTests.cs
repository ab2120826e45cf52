/*
 * Runs the tool program's private static Main in process through reflection and reads back,
 * through RegisterHelper, what its commands leave in cfg.ini beside the test binaries. Setup keeps
 * any existing cfg.ini and deletes it; teardown deletes the test's file and writes the kept text
 * back, so each test starts with no file.
 */
using System;
using System.IO;
using System.Reflection;
using BelviFen.Global.Utilities;
using NUnit.Framework;
using VelleRo;

namespace BelviFen.Tests
{
    [TestFixture]
    public class ToolTests
    {
        private readonly string cfg = AppDomain.CurrentDomain.BaseDirectory + "cfg.ini";

        private static int RunTool(params string[] args)
        {
            // Main is non-public, hence the NonPublic flag; its int return is the exit code, 0 on
            // success and -1 for a refused argument in these tests.
            MethodInfo main = Assembly.Load("BelviFenTool").GetType("BelviFen.Tool.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return (int)main.Invoke(null, new object[] { args });
        }

        private string saved;

        [SetUp]
        public void SaveCfg()
        {
            saved = File.Exists(cfg) ? File.ReadAllText(cfg) : null;
            File.Delete(cfg);
        }

        [TearDown]
        public void RestoreCfg()
        {
            File.Delete(cfg);
            if (saved != null)
                File.WriteAllText(cfg, saved);
        }

        [Test]
        public void SetLcsStoresTheLicenceAndKeyWhereTheLicenceCheckReadsThem()
        {
            Assert.That(RunTool("SET_LCS", "LIC-0001;UPK-0002"), Is.EqualTo(0));
            Assert.That(RegisterHelper.GetLicense(SourceType.Program), Is.EqualTo("LIC-0001"));
            Assert.That(RegisterHelper.GetUPK(SourceType.Program), Is.EqualTo("UPK-0002"));
        }

        [Test]
        public void SetLcsRefusesAMalformedArgument()
        {
            // There are three refused forms: a third part, a blank key after the semicolon, and no
            // argument at all.
            Assert.That(RunTool("set_lcs", "LIC-0001;UPK-0002;X"), Is.EqualTo(-1));
            Assert.That(RunTool("set_lcs", "LIC-0001; "), Is.EqualTo(-1));
            Assert.That(RunTool("set_lcs"), Is.EqualTo(-1));
            Assert.That(RegisterHelper.GetLicense(SourceType.Program), Is.Empty);
        }

        [Test]
        public void InitAppKeepsAStoredInstallDate()
        {
            // The stored value must come through init_app unchanged.
            new INIHelper(cfg).WriteValue("Startup Options", "InstallDate", "2020-01-01");
            Assert.That(RunTool("init_app"), Is.EqualTo(0));
            Assert.That(RegisterHelper.GetInstallDate(SourceType.Program), Is.EqualTo("2020-01-01"));
        }
    }
}
