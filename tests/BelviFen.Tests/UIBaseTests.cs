using System.Configuration;
using System.IO;
using System.Windows.Forms;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base;
using NUnit.Framework;

namespace BelviFen.Tests
{
    [TestFixture]
    public class UIBaseTests
    {
        [Test]
        public void MessageBusDeliversToSubscribersUntilTheyLeave()
        {
            object received = null;
            ObserverMidModule.MsgDlg handler = (sender, args) => received = args;
            ObserverMidModule.EventSend += handler;
            ObserverMidModule.SendMessage(this, "terminal 1");
            Assert.That(received, Is.EqualTo("terminal 1"));

            ObserverMidModule.EventSend -= handler;
            ObserverMidModule.SendMessage(this, "terminal 2");
            Assert.That(received, Is.EqualTo("terminal 1"));
        }

        [Test]
        public void SettingsObjectRoundTripsThroughBytes()
        {
            LocalTaskPlan plan = new LocalTaskPlan { StartUpEnable = true, MinutesInterval = 15 };
            LocalTaskPlan copy = (LocalTaskPlan)SerializationHelper.DeserializeFromBytes(SerializationHelper.SerializeToBytes(plan));
            Assert.That(copy.Equals(plan), Is.True);
        }

        [Test]
        public void UnknownStringKeyGivesTheDefault()
        {
            Assert.That(Language.Language.GetLanguageRes().GetString("NoSuchKey", "fallback"), Is.EqualTo("fallback"));
        }

        [Test]
        public void AppSettingIsWrittenAndReadBack()
        {
            AppSettingHelper.SetConfigurations("UIBaseTestInterval", "42");
            Assert.That(AppSettingHelper.GetAppSetElement("UIBaseTestInterval", 0), Is.EqualTo(42));
        }

        [Test]
        public void IniValueIsWrittenAndReadBack()
        {
            string path = Path.GetTempFileName();
            INIHelper ini = new INIHelper(path);
            ini.WriteValue("Startup Options", "Language", "es");
            ini.WriteValue("Other", "Language", "de");
            ini.WriteValue("Startup Options", "Language", "cn");
            Assert.That(new INIHelper(path).ReadValue("Startup Options", "Language"), Is.EqualTo("cn"));
            Assert.That(ini.ReadValue("Startup Options", "Missing"), Is.Empty);
            File.Delete(path);
        }

        [Test]
        public void ShippedConfigListsTheLanguages()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../../016_BelviFen/App.config") };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            LanguageSection section = (LanguageSection)config.GetSection("BelviFenLanguage");
            Assert.That(section.Settings["zh-CN"].Value, Is.EqualTo("CN"));
        }

        [Test, Timeout(30000)]
        public void WaitDialogRunsTheWorkAndClosesWhenItIsDone()
        {
            bool ran = false;
            DialogResult result = new FormWaiter(true).ShowDialog(() => { ran = true; return true; }, () => 0);
            Assert.That(ran, Is.True);
            Assert.That(result, Is.EqualTo(DialogResult.OK));
        }
    }
}
