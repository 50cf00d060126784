/*
 * Checks that the multicaster turns sink calls into the control's events. An out-code event passes
 * the control as sender, along with the call's arguments, and returns the code the handler set. A
 * ref-code event leaves the caller's code alone unless a handler writes one.
 */
using AxIxroVan;
using IxroVan;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The multicaster made for an AxGalbeTo as CreateSink makes it, called as the control calls
    /// its sink.
    /// </summary>
    public class AxGalbeToTests
    {
        [Fact]
        public void OutEventGivesHandlerArgumentsAndReturnsItsCode()
        {
            AxGalbeTo control = new AxGalbeTo();
            // Sink calls go straight to the multicaster here, and the control given to it is what
            // handlers must receive as sender.
            _DGalbeToEvents sink = new AxGalbeToEventMulticaster(control);
            object sender = null;
            _DGalbeToEvents_BeforeBatchChangeEvent args = null;
            AxIxroVan._DGalbeToEvents_BeforeBatchChangeEventHandler handler = (s, e) =>
            {
                sender = s;
                args = e;
                // Writing pvlRetCode is how a handler answers, and the test expects that value
                // back through the out parameter.
                e.pvlRetCode = (int)event_retcode_val.event_canceled_v;
            };
            control.BeforeBatchChange += handler;
            object code;
            sink.BeforeBatchChange("Scans", 7, 1, out code);
            Assert.Same(control, sender);
            Assert.Equal(new object[] { "Scans", 7, 1 }, new object[] { args.bsDBName, args.lBatchID, args.lCancelable });
            Assert.Equal((int)event_retcode_val.event_canceled_v, code);

            control.BeforeBatchChange -= handler;
            sink.BeforeBatchChange("Scans", 7, 1, out code);
            // With no handler attached the out code is expected to be null, so the multicaster
            // still has to assign it.
            Assert.Null(code);
        }

        [Fact]
        public void RefEventKeepsControlValueUnlessHandlerSetsOne()
        {
            AxGalbeTo control = new AxGalbeTo();
            _DGalbeToEvents sink = new AxGalbeToEventMulticaster(control);
            int stampType = -1;
            control.OnInactiveStampClicked += (s, e) => stampType = e.lStampType;
            object code = 5;
            // The code starts at 5 and this handler never touches pvlRetCode, so the 5 passed in
            // must come back unchanged.
            sink.OnInactiveStampClicked(3, ref code);
            Assert.Equal(3, stampType);
            Assert.Equal(5, code);

            // This added handler writes 9, which is expected to replace the 5 held in code.
            control.OnInactiveStampClicked += (s, e) => e.pvlRetCode = 9;
            sink.OnInactiveStampClicked(3, ref code);
            Assert.Equal(9, code);
        }
    }
}
