/*
 * Tests the UI base helpers: the static message bus, byte serialization of a settings object,
 * string resource fallback, GridViewEx handler bookkeeping, the day text and the wait dialog. Each
 * test stands alone; the culture test restores the thread culture in finally.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base;
using DevExpress.Data;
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
            // After the unsubscribe, the second message must leave received at the first message's
            // value.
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
            // The copy comes back from bytes and must compare equal to the original under
            // LocalTaskPlan's Equals.
            LocalTaskPlan copy = (LocalTaskPlan)SerializationHelper.DeserializeFromBytes(SerializationHelper.SerializeToBytes(plan));
            Assert.That(copy.Equals(plan), Is.True);
        }

        [Test]
        public void UnknownStringKeyGivesTheDefault()
        {
            Assert.That(Language.Language.GetLanguageRes().GetString("NoSuchKey", "fallback"), Is.EqualTo("fallback"));
        }

        /// <summary>
        /// Every instance shares the Calls array, so all tallies count into the same single cell.
        /// </summary>
        private class SelectionTally
        {
            public int[] Calls;
            public void Handle(object sender, SelectionChangedEventArgs e) { Calls[0]++; }
        }

        [Test]
        public void GridViewExRunsAHandlerOnceAfterAnotherWithItsHashCodeWasRemoved()
        {
            // Two different handlers whose hash codes are equal.
            int[] calls = new int[1];
            Dictionary<int, SelectionChangedEventHandler> byHash = new Dictionary<int, SelectionChangedEventHandler>();
            SelectionChangedEventHandler first = null, second = null;
            // Keeps creating handlers, up to 5,000,000, until two distinct delegates share a hash
            // code; the dictionary keeps every earlier handler reachable, and clearing it below
            // releases them.
            for (int i = 0; second == null && i < 5000000; i++)
            {
                SelectionChangedEventHandler handler = new SelectionTally { Calls = calls }.Handle;
                if (byHash.TryGetValue(handler.GetHashCode(), out first)) second = handler;
                else byHash.Add(handler.GetHashCode(), handler);
            }
            Assert.That(second, Is.Not.Null);
            byHash = null;

            GridViewEx view = new GridViewEx();
            // The sequence is add first, add second, remove first, add second again; exactly one
            // call after SelectAll shows how GridViewEx tracks handlers that share a hash code.
            view.SelectionChanged += first;
            view.SelectionChanged += second;
            view.SelectionChanged -= first;
            view.SelectionChanged += second;
            view.SelectAll();

            Assert.That(calls[0], Is.EqualTo(1));
        }

        [Test]
        public void DayTextIsMonthDashDayWhateverTheShortDateOfTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // In en-US the short date puts the year last, yet the text must be month, a dash,
                // then day, with two digits each.
                Assert.That(CalendarTrans.GetDayStr(new System.DateTime(2024, 3, 4)), Is.EqualTo("03-04"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Test, Timeout(30000)]
        public void WaitDialogRunsTheWorkAndClosesWhenItIsDone()
        {
            bool ran = false;
            // The work sets ran and returns true; the dialog must close itself with OK, and the
            // 30000 ms timeout fails the test if it hangs.
            DialogResult result = new FormWaiter(true).ShowDialog(() => { ran = true; return true; }, () => 0);
            Assert.That(ran, Is.True);
            Assert.That(result, Is.EqualTo(DialogResult.OK));
        }
    }
}
