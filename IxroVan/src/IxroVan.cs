/*
 * Declares the delegate signatures for a set of COM-style event callbacks, along with integer
 * enumerations for batch status and type, return codes, toolbar buttons and tree items. String
 * parameters are marshaled as BSTRs, and object out/ref parameters are marshaled as VARIANTs
 * through UnmanagedType.Struct. The file holds no state and no behaviour.
 */
using System.Runtime.InteropServices;

namespace IxroVan
{
	#region Event Delegates
	/// <summary>
	/// ComVisible(false) keeps each delegate out of COM type export, while its MarshalAs attributes
	/// still govern how arguments cross the boundary.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterBatchChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bsDBName, [In] int lBatchID, [In, MarshalAs(UnmanagedType.BStr)] string bsQueueName);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterBatchNameChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterBatchStatusChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lBatchStatus);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterPageChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lLogPageNum, int lDispPageNum);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterPageCntChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lPageCount);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterPageMovedEventHandler([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_AfterPageViewChangeEventHandler(int lPageView);

	/// <summary>
	/// Because pvlRetCode is an out parameter, every handler must assign it before returning, or C#
	/// will not compile the handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DGalbeToEvents_BeforeBatchChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bsDBName, [In] int lBatchID, [In] int lCancelable, [Out, MarshalAs(UnmanagedType.Struct)]	out object pvlRetCode);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_BeforePageMovedEventHandler([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnApplyEventHandler([MarshalAs(UnmanagedType.BStr)] string bsItemName, int lItemType);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnButtonClickedEventHandler([In] int lButtonID);

	/// <summary>
	/// Unlike the out variants, pvlRetCode here is ref, so it arrives with a caller-supplied value
	/// that a handler may read and either replace or leave as it is.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnInactiveStampClickedEventHandler(int lStampType, [MarshalAs(UnmanagedType.Struct)]	ref object pvlRetCode);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnInactiveStampDblClickedEventHandler(int lStampType, [MarshalAs(UnmanagedType.Struct)]	ref object pvlRetCode);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnReleaseEventHandler([MarshalAs(UnmanagedType.Struct)] out object pvlRetCode);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnRouteEventHandler([MarshalAs(UnmanagedType.Struct)] out object	pvlRetCode);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnSelChangedEventHandler(int lItem);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnStampActivateEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bsDBName, [In] int lBatchID, [In] int lStampType, [Out, MarshalAs(UnmanagedType.Struct)] out object pvlRetCode);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_OnStampAllowedEventHandler([In] int lStampAllowed);

	[ComVisible(false)]
	public delegate void _DGalbeToEvents_RequestActivatingStampEventHandler(	int lStampType,[MarshalAs(UnmanagedType.Struct)] ref object pvlRetCode);
	#endregion 

	/// <summary>
	/// Every member's number is written explicitly, so reordering or inserting members leaves
	/// existing values unchanged.
	/// </summary>
	public enum batch_status_val
	{
		batch_status_ready_v = 0,
		batch_status_pending_v = 1,
		batch_status_released_v = 2,
		batch_status_error_v = 3,
		batch_status_releasing_v = 4,
		batch_status_releasing_final_v = 5,
	}

	public enum batch_type_val
	{
		batch_type_image_v = 0,
		batch_type_native_file_v = 1,
	}

	/// <summary>
	/// cmd_success_v is zero, so default(common_retcode_val) and an uninitialized field of this
	/// type both read as success.
	/// </summary>
	public enum common_retcode_val
	{
		cmd_success_v = 0,
		cmd_not_allowed_v = 1,
		cmd_invalid_param_v = 2,
		cmd_invalid_ret_code_v = 3,
		cmd_canceled_v = 4,
		cmd_variant_conv_failed_v = 5,
		cmd_no_stamp_found_v = 6,
		cmd_database_error_v = 7,
		cmd_access_denied_v = 8,
		cmd_rec_not_found_v = 9,
		cmd_invalid_img_v = 10,
	}

	/// <summary>
	/// event_allowed_v is zero, so a default value of this enum means allowed rather than canceled.
	/// </summary>
	public enum event_retcode_val
	{
		event_allowed_v = 0,
		event_canceled_v = 1,
		event_error_v = 2,
	}

	/// <summary>
	/// The numbering has gaps, for example 2, 7, 12 and everything from 29 to 100. Casting such an
	/// int to this enum still succeeds and yields an unnamed value, so any switch over button IDs
	/// needs a default branch.
	/// </summary>
	public enum toolbar_btn_id_val
	{
		new_batch_btn_id_v = 0,
		add_page_btn_id_v = 1,
		move_left_btn_id_v = 3,
		move_right_btn_id_v = 4,
		delete_page_btn_id_v = 5,
		move_page_btn_id_v = 6,
		rotate_left_btn_id_v = 8,
		rotate_right_btn_id_v = 9,
		invert_page_btn_id_v = 10,
		save_page_btn_id_v = 11,
		zoom_out_btn_id_v = 13,
		zoom_in_btn_id_v = 14,
		zoom_box_btn_id_v = 16,
		page_view_btn_id_v = 18,
		tree_view_btn_id_v = 19,
		release_batch_btn_id_v = 21,
		send_to_inbox_btn_id_v = 22,
		move_to_q_btn_id_v = 23,
		send_to_dv_btn_id_v = 24,
		logoff_btn_id_v = 26,
		help_btn_id_v = 28,
		tbl_coding_btn_id_v = 101,
		tbl_security_btn_id_v = 103,
	}

	/// <summary>
	/// As in the other enums, the zero member (normal) is what a default-initialized value holds.
	/// </summary>
	public enum toolbar_btn_state_val
	{
		toolbar_btn_state_normal_v = 0,
		toolbar_btn_state_active_v = 1,
		toolbar_btn_state_disabled_v = 2,
	}

	/// <summary>
	/// Values run from 0 to 4 with no gaps, so a range check against 0 and scan_nf_batch_v covers
	/// every named member.
	/// </summary>
	public enum tree_item_val
	{
		scan_db_img_v = 0,
		scan_queue_img_v = 1,
		scan_batch_img_v = 2,
		scan_fmt_img_v = 3,
		scan_nf_batch_v = 4,
	}
}
