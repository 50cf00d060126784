/*
 * Builds an in-memory database "Scans" with batches 1 and 2, then calls the control in an order
 * that matters. Register runs before the control is constructed. The handlers are attached before
 * the calls that raise events. JumpToBatch comes before the commands that act only on the active
 * batch: IndexBatch, GetBatchName and ReleaseBatch. The calls that take a database name and batch
 * ID work on any batch that exists. Each return code is cast to common_retcode_val only so that it
 * prints by name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using AxIxroVan;
using IxroVan;
using Stubs;

namespace Example
{
    /// <summary>
    /// Does the host's part: registers the stand-in as the control, drives a batch through
    /// GalbeTo and its events, then relays a button click through AxGalbeTo.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            GalbeToStandIn standIn = new GalbeToStandIn(new Dictionary<string, string[]> { { "Scans", new[] { "Clerk", "Auditor" } } });
            standIn.AddBatch("Scans", 1, "Invoices", "Intake", 3);
            standIn.AddBatch("Scans", 2, "Letters", "Review", 2);
            // This must run before new GalbeTo() below; the creation callback it installs is what
            // makes the control come out as a wrapper over standIn.
            GalbeToStandIn.Register(standIn);

            GalbeTo control = new GalbeTo();
            _DGalbeToEvents_Event events = standIn.CreateEventProvider();
            events.BeforeBatchChange += delegate(string bsDBName, int lBatchID, int lCancelable, out object pvlRetCode)
            {
                Console.WriteLine("BeforeBatchChange {0} {1} cancelable {2}", bsDBName, lBatchID, lCancelable);
                pvlRetCode = event_retcode_val.event_allowed_v;
            };
            events.AfterBatchChange += (bsDBName, lBatchID, bsQueueName) => Console.WriteLine("AfterBatchChange {0} {1} in {2}", bsDBName, lBatchID, bsQueueName);
            events.OnRelease += delegate(out object pvlRetCode)
            {
                Console.WriteLine("OnRelease");
                pvlRetCode = event_retcode_val.event_allowed_v;
            };

            // This makes Scans/2 the active batch on page 1, and AfterBatchChange reports its
            // queue, "Review".
            Console.WriteLine("JumpToBatch: {0}", (common_retcode_val)control.JumpToBatch("Scans", 2));
            // This acts on the active batch. Before the jump above, it would return
            // cmd_not_allowed_v.
            Console.WriteLine("IndexBatch: {0}", (common_retcode_val)control.IndexBatch("Sender", "ACME", 0));
            // The two arrays must have the same length, or the call returns cmd_invalid_param_v.
            // Indexes keep insertion order, so GetBatchIndexes yields Sender, Date, Clerk.
            Console.WriteLine("SetBatchIndexes: {0}", (common_retcode_val)control.SetBatchIndexes("Scans", 2, new[] { "Date", "Clerk" }, new[] { "2026-12-18", "Ann" }));
            object names, values;
            Console.WriteLine("GetBatchIndexes: {0}", (common_retcode_val)control.GetBatchIndexes("Scans", 2, out names, out values));
            for (int i = 0; i < ((string[])names).Length; i++)
            {
                Console.WriteLine("  {0} = {1}", ((string[])names)[i], ((string[])values)[i]);
            }
            Console.WriteLine("SetMetaData: {0}", (common_retcode_val)control.SetMetaData("Scans", 2, "received by post"));
            object metaData = null, batchName = null;
            // metaData is passed by ref and is filled only when the batch is found.
            Console.WriteLine("GetMetaData: {0} {1}", (common_retcode_val)control.GetMetaData("Scans", 2, ref metaData), metaData);
            Console.WriteLine("GetBatchName: {0} {1}", (common_retcode_val)control.GetBatchName(ref batchName), batchName);
            // The OnRelease handler allows the release, so the batch is marked released and
            // AfterBatchStatusChanged is raised.
            Console.WriteLine("ReleaseBatch: {0}", (common_retcode_val)control.ReleaseBatch());

            AxGalbeTo axControl = new AxGalbeTo();
            axControl.OnButtonClicked += (sender, e) => Console.WriteLine("AxGalbeTo.OnButtonClicked: {0}", (toolbar_btn_id_val)e.lButtonID);
            IConnectionPoint connectionPoint;
            Guid eventsID = typeof(_DGalbeToEvents).GUID;
            standIn.FindConnectionPoint(ref eventsID, out connectionPoint);
            int cookie;
            // Advise casts the multicaster to _DGalbeToEvents and stores it under a new cookie, so
            // the Raise call on the next line reaches it.
            connectionPoint.Advise(new AxGalbeToEventMulticaster(axControl), out cookie);
            standIn.Raise(sink => sink.OnButtonClicked((int)toolbar_btn_id_val.release_batch_btn_id_v));
            // After this, Raise no longer calls the multicaster.
            connectionPoint.Unadvise(cookie);
        }
    }
}
