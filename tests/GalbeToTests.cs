using System.Collections.Generic;
using System.IO;
using IxroVan;
using Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each use of the control through new GalbeTo(), with the stand-in registered as the control behind it.
    /// </summary>
    public class GalbeToTests
    {
        /// <summary>
        /// Commands return int codes, so success is compared as cmd_success_v cast to int.
        /// </summary>
        private const int Success = (int)common_retcode_val.cmd_success_v;
        /// <summary>
        /// Scans has two roles, Clerk then Auditor, which SecurityRoles expects back in that order
        /// with a count of 2.
        /// </summary>
        private readonly GalbeToStandIn standIn = new GalbeToStandIn(new Dictionary<string, string[]> { { "Scans", new[] { "Clerk", "Auditor" } } });
        /// <summary>
        /// Tests read these batches directly to check the status, destination, stamps and roles
        /// left by the control's commands.
        /// </summary>
        private readonly GalbeToStandIn.Batch invoices, letters;
        private readonly GalbeTo control;

        public GalbeToTests()
        {
            // Batch 1 has 3 pages and the native-file type, which GetBatchType and the jump to
            // logical page 3 rely on. Batch 2 is added without a type argument.
            invoices = standIn.AddBatch("Scans", 1, "Invoices", "Intake", 3, batch_type_val.batch_type_native_file_v);
            letters = standIn.AddBatch("Scans", 2, "Letters", "Intake", 2);
            GalbeToStandIn.Register(standIn);
            control = new GalbeTo();
        }

        [Fact]
        public void ActiveBatch()
        {
            // The getters below take no batch arguments and work on the active batch this jump
            // sets.
            Assert.Equal(Success, control.JumpToBatch("Scans", 1));
            object database, id, queue, name = null, page = null, pageCount = null;
            Assert.Equal(Success, control.GetActiveBatch(out database, out id));
            Assert.Equal(new object[] { "Scans", 1 }, new[] { database, id });
            Assert.Equal(Success, control.GetQueue(out queue));
            Assert.Equal("Intake", queue);
            Assert.Equal(Success, control.SetBatchName("Scans", 1, "March invoices"));
            // The renamed batch is the active one, batch 1, so the new name comes back.
            Assert.Equal(Success, control.GetBatchName(ref name));
            Assert.Equal("March invoices", name);
            Assert.Equal((int)batch_type_val.batch_type_native_file_v, control.GetBatchType());
            Assert.Equal(Success, control.JumpToLogicalPage(3));
            Assert.Equal(Success, control.GetCurrLogicalPageNum(ref page));
            Assert.Equal(Success, control.GetCurrBatchPageCnt(ref pageCount));
            // Page 3 is the last page of a 3-page batch, so the current page and the page count
            // are both 3.
            Assert.Equal(new object[] { 3, 3 }, new[] { page, pageCount });
        }

        [Fact]
        public void Indexes()
        {
            control.JumpToBatch("Scans", 1);
            // IndexBatch adds Sender to the active batch before SetBatchIndexes adds two more.
            Assert.Equal(Success, control.IndexBatch("Sender", "ACME", 0));
            Assert.Equal(Success, control.SetBatchIndexes("Scans", 1, new[] { "Date", "Clerk" }, new[] { "2026-12-18", "Ann" }));
            // Clearing Clerk removes both its name and its value, which leaves Sender and Date in
            // insertion order.
            Assert.Equal(Success, control.ClearBatchIndex("Scans", 1, "Clerk", null));
            object names, values;
            Assert.Equal(Success, control.GetBatchIndexes("Scans", 1, out names, out values));
            Assert.Equal(new[] { "Sender", "Date" }, names);
            Assert.Equal(new[] { "ACME", "2026-12-18" }, values);

            // This applies to every batch in Intake, batch 2 included. Batch 2 had no indexes, so
            // Checked is its only one.
            Assert.Equal(Success, control.SetBatchesIndexesByQueue("Scans", "Intake", new[] { "Checked" }, new[] { "yes" }));
            control.GetBatchIndexes("Scans", 2, out names, out values);
            Assert.Equal(new[] { "Checked" }, names);
            Assert.Equal(new[] { "yes" }, values);
        }

        [Fact]
        public void ReleaseAndRoute()
        {
            control.JumpToBatch("Scans", 1);
            Assert.Equal(Success, control.ReleaseBatch());
            Assert.Equal(batch_status_val.batch_status_released_v, invoices.Status);
            control.JumpToBatch("Scans", 2);
            Assert.Equal(Success, control.RouteToInbox("Ann", "Urgent", "PDF", 1));
            // Contains only checks that the destination holds the user and folder joined by a
            // slash.
            Assert.Contains("Ann/Urgent", letters.Destination);
        }

        [Fact]
        public void Stamps()
        {
            object bitmap, data, exists = null, text = null;
            // The stamp is addressed by database, batch ID and stamp number 2, and no jump to the
            // batch happens first.
            Assert.Equal(Success, control.SetStamp("Scans", 1, 2, 1, new byte[] { 1, 2, 3 }, "Paid"));
            Assert.Equal(Success, control.GetStamp("Scans", 1, 2, out bitmap, out data));
            Assert.Equal(new byte[] { 1, 2, 3 }, bitmap);
            Assert.Equal("Paid", data);
            Assert.Equal(Success, control.SetStampActive("Scans", 1, 2, 1));
            Assert.True(invoices.Stamps[2].Active);
            Assert.Equal(Success, control.ClearStamp("Scans", 1, 2));
            // After ClearStamp, StampExists reports 0 and GetStamp returns cmd_no_stamp_found_v.
            Assert.Equal(Success, control.StampExists("Scans", 1, 2, ref exists));
            Assert.Equal(0, exists);
            Assert.Equal((int)common_retcode_val.cmd_no_stamp_found_v, control.GetStamp("Scans", 1, 2, out bitmap, out data));

            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 9, 8 });
            Assert.Equal(Success, control.SetStampWithFile("Scans", 1, 4, 0, file, "Approved"));
            // The file is deleted right after the call, so its bytes must already have been read
            // during SetStampWithFile.
            File.Delete(file);
            Assert.Equal(Success, control.GetStampTextData("Scans", 1, 4, ref text));
            Assert.Equal("Approved", text);
            Assert.Equal(new byte[] { 9, 8 }, invoices.Stamps[4].Bitmap);
        }

        [Fact]
        public void ButtonsAndIcon()
        {
            Assert.Equal(Success, control.ShowButton((int)toolbar_btn_id_val.help_btn_id_v, 0));
            Assert.Equal(Success, control.SetButtonState((int)toolbar_btn_id_val.zoom_in_btn_id_v, (int)toolbar_btn_state_val.toolbar_btn_state_disabled_v));
            Assert.Equal(Success, control.SetApplicationIcon(4660, 32));
            Assert.False(standIn.ButtonShown[(int)toolbar_btn_id_val.help_btn_id_v]);
            Assert.Equal(toolbar_btn_state_val.toolbar_btn_state_disabled_v, standIn.ButtonState[(int)toolbar_btn_id_val.zoom_in_btn_id_v]);
            Assert.Equal(new[] { 4660, 32 }, new[] { standIn.ApplicationIcon, standIn.ApplicationIconSize });
        }

        [Fact]
        public void SecurityRoles()
        {
            object count, names;
            // Count and names come back as object out values, and the count of 2 matches the two
            // roles set up for Scans.
            Assert.Equal(Success, control.GetSecurityRoles("Scans", out count, out names));
            Assert.Equal(2, count);
            Assert.Equal(new[] { "Clerk", "Auditor" }, names);
            Assert.Equal(Success, control.SetBatchSecurityRole("Scans", 1, "Clerk"));
            Assert.Equal(Success, control.SetBatchSecurityRole("Scans", 1, "Auditor"));
            Assert.Equal(Success, control.ClearBatchSecurityRole("Scans", 1, "Clerk"));
            // Setting Clerk then Auditor and then clearing Clerk leaves only Auditor.
            Assert.Equal(new[] { "Auditor" }, invoices.Roles);
        }

        [Fact]
        public void BatchLocks()
        {
            Assert.Equal(Success, control.AcquireBatchLock("Scans", 1, 1, 1000));
            // A second acquire while the lock is held is refused with access denied, and after
            // release the lock can be acquired again.
            Assert.Equal((int)common_retcode_val.cmd_access_denied_v, control.AcquireBatchLock("Scans", 1, 1, 1000));
            Assert.Equal(Success, control.ReleaseBatchLock("Scans", 1));
            Assert.Equal(Success, control.AcquireBatchLock("Scans", 1, 1, 1000));
        }

        [Fact]
        public void MetaData()
        {
            object metaData = null;
            Assert.Equal(Success, control.SetMetaData("Scans", 2, "received by post"));
            Assert.Equal(Success, control.GetMetaData("Scans", 2, ref metaData));
            Assert.Equal("received by post", metaData);
            Assert.Equal(Success, control.ClearMetaData("Scans", 2));
            control.GetMetaData("Scans", 2, ref metaData);
            // After ClearMetaData, GetMetaData is expected to give an empty string rather than
            // null.
            Assert.Equal("", metaData);
        }

        [Fact]
        public void UnequalIndexArraysAreRefused()
        {
            object names, values;
            // Two names with only one value makes the call fail with cmd_invalid_param_v.
            Assert.Equal((int)common_retcode_val.cmd_invalid_param_v, control.SetBatchIndexes("Scans", 1, new[] { "Date", "Clerk" }, new[] { "2026-12-18" }));
            control.GetBatchIndexes("Scans", 1, out names, out values);
            // Batch 1 still has no indexes afterwards, so the refused call stored nothing.
            Assert.Empty((string[])names);
        }
    }
}
