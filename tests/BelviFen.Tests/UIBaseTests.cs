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
