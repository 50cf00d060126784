using System;
using System.Collections.Generic;
using IxroVan;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The event provider's rules, with the provider made over the control as the runtime makes
    /// it for a handler added to a GalbeTo.
    /// </summary>
    public class EventProviderTests : IDisposable
    {
        /// <summary>
        /// An empty role map, since none of these tests read security roles.
        /// </summary>
        private readonly GalbeToStandIn standIn = new GalbeToStandIn(new Dictionary<string, string[]>());
        private readonly GalbeTo control;
        private readonly _DGalbeToEvents_Event events;
        /// <summary>
        /// Handlers append here in the order they run, so tests can check both which handlers fired
        /// and their sequence.
        /// </summary>
        private readonly List<string> calls = new List<string>();

        public EventProviderTests()
        {
            // A single 3-page batch in queue Intake, which the batch-jump tests move to.
            standIn.AddBatch("Scans", 1, "Invoices", "Intake", 3);
            GalbeToStandIn.Register(standIn);
            control = new GalbeTo();
            events = standIn.CreateEventProvider();
        }

        /// <summary>
        /// Disposing the provider after each test unadvises whatever sinks the test left connected.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)events).Dispose();
        }

        private void Click(int button)
        {
            standIn.Raise(sink => sink.OnButtonClicked(button));
        }

        [Fact]
        public void HandlersOfTwoKindsEachGetOnlyTheirOwnEvent()
        {
            events.AfterBatchChange += (database, id, queue) => calls.Add("batch " + database + " " + id + " " + queue);
            events.OnButtonClicked += button => calls.Add("button " + button);
            control.JumpToBatch("Scans", 1);
            Click(21);
            // The jump raises AfterBatchChange with the batch's queue, and the click reaches only
            // the button handler, in that order.
            Assert.Equal(new[] { "batch Scans 1 Intake", "button 21" }, calls);
        }

        [Fact]
        public void OutResultComesFromHandlerAndIsNullForOtherKinds()
        {
            events.OnRelease += delegate(out object code) { code = 7; };
            events.OnButtonClicked += button => { };
            List<object> results = new List<object>();
            standIn.Raise(sink => { object code; sink.OnRelease(out code); results.Add(code); });
            // Raise runs the callback once per advised sink. The OnRelease handler's sink yields
            // 7, and the sink behind the button handler is expected to yield null.
            Assert.Equal(new object[] { 7, null }, results);
        }

        [Fact]
        public void RefResultKeepsControlValueUnlessHandlerSetsOne()
        {
            events.RequestActivatingStamp += (int stampType, ref object code) => calls.Add("stamp " + stampType);
            List<object> results = new List<object>();
            standIn.Raise(sink => { object code = 5; sink.RequestActivatingStamp(2, ref code); results.Add(code); });
            events.RequestActivatingStamp += (int stampType, ref object code) => code = 9;
            standIn.Raise(sink => { object code = 5; sink.RequestActivatingStamp(2, ref code); results.Add(code); });
            // Three results show one sink per added handler. The first raise reaches one sink, and
            // the 5 is kept. The second reaches two sinks, and only the later handler writes 9.
            Assert.Equal(new object[] { 5, 5, 9 }, results);
            Assert.Equal(new[] { "stamp 2", "stamp 2" }, calls);
        }

        [Fact]
        public void CancelInBeforeBatchChangeStopsJump()
        {
            events.BeforeBatchChange += delegate(string database, int id, int cancelable, out object code)
            {
                // The handler cancels only when the event says cancelling is possible. The jump
                // passes 1, so it is refused.
                code = cancelable == 1 ? (int)event_retcode_val.event_canceled_v : (int)event_retcode_val.event_allowed_v;
            };
            object activeDatabase, activeID;
            Assert.Equal((int)common_retcode_val.cmd_canceled_v, control.JumpToBatch("Scans", 1));
            // A cancelled jump leaves no active batch, so GetActiveBatch reports not allowed.
            Assert.Equal((int)common_retcode_val.cmd_not_allowed_v, control.GetActiveBatch(out activeDatabase, out activeID));
        }

        [Fact]
        public void RemoveTakesFirstMatchAndNullTakesNone()
        {
            _DGalbeToEvents_OnButtonClickedEventHandler first = button => calls.Add("first");
            _DGalbeToEvents_OnButtonClickedEventHandler second = button => calls.Add("second");
            events.OnButtonClicked += first;
            events.OnButtonClicked += second;
            events.OnButtonClicked += first;
            // Removing first drops only its earliest registration, which leaves second then first,
            // the order in which they fire.
            events.OnButtonClicked -= first;
            Click(1);
            Assert.Equal(new[] { "second", "first" }, calls);

            calls.Clear();
            // Removing null is expected to leave the handler list untouched.
            events.OnButtonClicked -= null;
            Click(1);
            Assert.Equal(new[] { "second", "first" }, calls);
        }

        [Fact]
        public void RemovingLastHandlerReleasesConnectionAndNextAddConnectsAgain()
        {
            _DGalbeToEvents_OnButtonClickedEventHandler handler = button => calls.Add("button " + button);
            events.OnButtonClicked += handler;
            events.OnButtonClicked -= handler;
            // This click comes while no handler is attached, so nothing is recorded. The re-add
            // must connect again for click 2 to arrive.
            Click(1);
            events.OnButtonClicked += handler;
            Click(2);
            Assert.Equal(new[] { "button 2" }, calls);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            events.OnButtonClicked += button => calls.Add("button");
            events.AfterPageChange += (database, id, logical, display) => calls.Add("page");
            ((IDisposable)events).Dispose();
            // After Dispose, batch jumps, page jumps and clicks must all go unheard, so every sink
            // has to be unadvised.
            control.JumpToBatch("Scans", 1);
            control.JumpToLogicalPage(2);
            Click(1);
            Assert.Empty(calls);

            // Adding a handler after Dispose is still expected to connect a new sink.
            events.OnButtonClicked += button => calls.Add("button");
            Click(1);
            Assert.Equal(new[] { "button" }, calls);
        }
    }
}
