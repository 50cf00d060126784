/*
 * Relays each notification from the scanning component to the AxGalbeTo wrapper that hosts it.
 * The sink class implements the component's COM event interface. For each callback it copies the
 * COM arguments into a new argument object of the matching class and passes that object to the
 * wrapper's Raise method of the same name. For events with a pvlRetCode parameter, the sink reads
 * the field after the Raise call returns and writes it back to the component, so a handler must
 * set it during that call. For out parameters the field starts as null. For ref parameters it
 * starts as the value the component sent. The delegate types at the end give the handler signature
 * for each argument class.
 */
using System;
using System.Runtime.InteropServices;
namespace AxIxroVan{
/// <summary>
/// Has no inputs, so it has no constructor, and pvlRetCode starts as null. Whatever a handler
/// stores in pvlRetCode is what OnRelease returns to the component through its out parameter.
/// </summary>
public class _DGalbeToEvents_OnReleaseEvent {
	public Object pvlRetCode;
}
/// <summary>
/// Carries the target batch and the lCancelable flag exactly as the component sent them. The
/// constructor leaves pvlRetCode null, so the component receives null unless a handler assigns it.
/// </summary>
public class _DGalbeToEvents_BeforeBatchChangeEvent {
	public String bsDBName;
	public int lBatchID;
	public int lCancelable;
	public Object pvlRetCode;
	/// <summary>
	/// Copies the three COM arguments unchanged, with no validation. A null bsDBName or any integer
	/// value passes straight through to handlers.
	/// </summary>
	public _DGalbeToEvents_BeforeBatchChangeEvent(String bsDBName, int lBatchID, int lCancelable) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
		this.lCancelable = lCancelable;
	}
}
public class _DGalbeToEvents_AfterBatchChangeEvent {
	public String bsDBName;
	public int lBatchID;
	public String bsQueueName;
	public _DGalbeToEvents_AfterBatchChangeEvent(String bsDBName, int lBatchID, String bsQueueName) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
		this.bsQueueName = bsQueueName;
	}
}
public class _DGalbeToEvents_OnButtonClickedEvent {
	public int lButtonID;
	public _DGalbeToEvents_OnButtonClickedEvent(int lButtonID) {
		this.lButtonID = lButtonID;
	}
}
/// <summary>
/// Like BeforeBatchChange, pvlRetCode is not set by the constructor, so it holds null until a
/// handler writes a value that OnStampActivate then returns.
/// </summary>
public class _DGalbeToEvents_OnStampActivateEvent {
	public String bsDBName;
	public int lBatchID;
	public int lStampType;
	public Object pvlRetCode;
	public _DGalbeToEvents_OnStampActivateEvent(String bsDBName, int lBatchID, int lStampType) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
		this.lStampType = lStampType;
	}
}
/// <summary>
/// Has the same shape as the release arguments: no inputs, and a pvlRetCode that starts as null and
/// is copied back by OnRoute.
/// </summary>
public class _DGalbeToEvents_OnRouteEvent {
	public Object pvlRetCode;
}
public class _DGalbeToEvents_OnStampAllowedEvent {
	public int lStampAllowed;
	public _DGalbeToEvents_OnStampAllowedEvent(int lStampAllowed) {
		this.lStampAllowed = lStampAllowed;
	}
}
/// <summary>
/// Unlike the out-style events, this class is built with the incoming pvlRetCode. A handler can
/// therefore read the value the component sent, and if no handler changes it, the same value goes
/// back.
/// </summary>
public class _DGalbeToEvents_OnInactiveStampDblClickedEvent {
	public int lStampType;
	public Object pvlRetCode;
	public _DGalbeToEvents_OnInactiveStampDblClickedEvent(int lStampType, Object pvlRetCode) {
		this.lStampType = lStampType;
		this.pvlRetCode = pvlRetCode;
	}
}
/// <summary>
/// Both page numbers are stored as separate fields, exactly as the component passed them. No
/// conversion between them happens here.
/// </summary>
public class _DGalbeToEvents_AfterPageChangeEvent {
	public String bsDBName;
	public int lBatchID;
	public int lLogPageNum;
	public int lDispPageNum;
	public _DGalbeToEvents_AfterPageChangeEvent(String bsDBName, int lBatchID, int lLogPageNum, int lDispPageNum) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
		this.lLogPageNum = lLogPageNum;
		this.lDispPageNum = lDispPageNum;
	}
}
/// <summary>
/// Has the same ref pattern as the inactive-stamp events. The component's incoming pvlRetCode is
/// stored first and returned unchanged if no handler overwrites it.
/// </summary>
public class _DGalbeToEvents_RequestActivatingStampEvent {
	public int lStampType;
	public Object pvlRetCode;
	public _DGalbeToEvents_RequestActivatingStampEvent(int lStampType, Object pvlRetCode) {
		this.lStampType = lStampType;
		this.pvlRetCode = pvlRetCode;
	}
}
public class _DGalbeToEvents_OnInactiveStampClickedEvent {
	public int lStampType;
	public Object pvlRetCode;
	public _DGalbeToEvents_OnInactiveStampClickedEvent(int lStampType, Object pvlRetCode) {
		this.lStampType = lStampType;
		this.pvlRetCode = pvlRetCode;
	}
}
/// <summary>
/// A notification-only argument class: the sink never reads these fields back, so a handler that
/// changes lPageCount has no effect on the component.
/// </summary>
public class _DGalbeToEvents_AfterPageCntChangedEvent {
	public String bsDBName;
	public int lBatchID;
	public int lPageCount;
	public _DGalbeToEvents_AfterPageCntChangedEvent(String bsDBName, int lBatchID, int lPageCount) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
		this.lPageCount = lPageCount;
	}
}
public class _DGalbeToEvents_BeforePageMovedEvent {
	public String bsDBName;
	public int lBatchID;
	public _DGalbeToEvents_BeforePageMovedEvent(String bsDBName, int lBatchID) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
	}
}
public class _DGalbeToEvents_AfterPageMovedEvent {
	public String bsDBName;
	public int lBatchID;
	public _DGalbeToEvents_AfterPageMovedEvent(String bsDBName, int lBatchID) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
	}
}
public class _DGalbeToEvents_AfterBatchStatusChangedEvent {
	public String bsDBName;
	public int lBatchID;
	public int lBatchStatus;
	public _DGalbeToEvents_AfterBatchStatusChangedEvent(String bsDBName, int lBatchID, int lBatchStatus) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
		this.lBatchStatus = lBatchStatus;
	}
}
public class _DGalbeToEvents_AfterBatchNameChangedEvent {
	public String bsDBName;
	public int lBatchID;
	public _DGalbeToEvents_AfterBatchNameChangedEvent(String bsDBName, int lBatchID) {
		this.bsDBName = bsDBName;
		this.lBatchID = lBatchID;
	}
}
public class _DGalbeToEvents_AfterPageViewChangeEvent {
	public int lPageView;
	public _DGalbeToEvents_AfterPageViewChangeEvent(int lPageView) {
		this.lPageView = lPageView;
	}
}
public class _DGalbeToEvents_OnSelChangedEvent {
	public int lItem;
	public _DGalbeToEvents_OnSelChangedEvent(int lItem) {
		this.lItem = lItem;
	}
}
public class _DGalbeToEvents_OnApplyEvent {
	public String bsItemName;
	public int lItemType;
	public _DGalbeToEvents_OnApplyEvent(String bsItemName, int lItemType) {
		this.bsItemName = bsItemName;
		this.lItemType = lItemType;
	}
}
/// <summary>
/// With ClassInterfaceType.None, COM interop generates no class interface for this type. COM
/// clients reach it only through the interfaces it implements, here the component's event
/// interface.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public class AxGalbeToEventMulticaster : IxroVan._DGalbeToEvents {

	/// <summary>
	/// Set once by the constructor and never checked for null. A null parent makes the first
	/// incoming event throw NullReferenceException inside the COM callback.
	/// </summary>
	AxGalbeTo parent;

	public AxGalbeToEventMulticaster(AxGalbeTo parent) {
		this.parent = parent;
	}

	/// <summary>
	/// The out parameter must be assigned before returning. It is assigned only after
	/// RaiseOnOnRelease returns, so an exception from the Raise call leaves it unassigned and the
	/// exception propagates to the caller.
	/// </summary>
	public virtual void OnRelease(out Object pvlRetCode) {
		_DGalbeToEvents_OnReleaseEvent e = new _DGalbeToEvents_OnReleaseEvent();
		// The wrapper itself, not this sink, is passed as sender, so handlers see the control they
		// subscribed on.
		parent.RaiseOnOnRelease(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	/// <summary>
	/// lCancelable is forwarded to handlers as is. Whatever the handlers leave in pvlRetCode,
	/// including null, is what the component receives.
	/// </summary>
	public virtual void BeforeBatchChange(String bsDBName, int lBatchID, int lCancelable, out Object pvlRetCode) {
		_DGalbeToEvents_BeforeBatchChangeEvent e = new _DGalbeToEvents_BeforeBatchChangeEvent(bsDBName, lBatchID, lCancelable);
		parent.RaiseOnBeforeBatchChange(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	/// <summary>
	/// Notification-only: nothing is copied back, so any edits a handler makes to the argument
	/// object are discarded when this method returns.
	/// </summary>
	public virtual void AfterBatchChange(String bsDBName, int lBatchID, String bsQueueName) {
		_DGalbeToEvents_AfterBatchChangeEvent e = new _DGalbeToEvents_AfterBatchChangeEvent(bsDBName, lBatchID, bsQueueName);
		parent.RaiseOnAfterBatchChange(parent, e);
	}
	public virtual void OnButtonClicked(int lButtonID) {
		_DGalbeToEvents_OnButtonClickedEvent e = new _DGalbeToEvents_OnButtonClickedEvent(lButtonID);
		parent.RaiseOnOnButtonClicked(parent, e);
	}
	/// <summary>
	/// Builds the arguments from the batch and stamp type, raises the event, and then returns the
	/// handler's pvlRetCode through the out parameter.
	/// </summary>
	public virtual void OnStampActivate(String bsDBName, int lBatchID, int lStampType, out Object pvlRetCode) {
		_DGalbeToEvents_OnStampActivateEvent e = new _DGalbeToEvents_OnStampActivateEvent(bsDBName, lBatchID, lStampType);
		parent.RaiseOnOnStampActivate(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	/// <summary>
	/// Works like OnRelease. The return code is null unless a handler of the route event assigns
	/// it.
	/// </summary>
	public virtual void OnRoute(out Object pvlRetCode) {
		_DGalbeToEvents_OnRouteEvent e = new _DGalbeToEvents_OnRouteEvent();
		parent.RaiseOnOnRoute(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	public virtual void OnStampAllowed(int lStampAllowed) {
		_DGalbeToEvents_OnStampAllowedEvent e = new _DGalbeToEvents_OnStampAllowedEvent(lStampAllowed);
		parent.RaiseOnOnStampAllowed(parent, e);
	}
	/// <summary>
	/// Because pvlRetCode is ref, the incoming value is seeded into the argument object before
	/// raising. Example: the component passes 0 and no handler touches the field, so 0 is written
	/// back. If a handler sets 1, the component sees 1.
	/// </summary>
	public virtual void OnInactiveStampDblClicked(int lStampType, ref Object pvlRetCode) {
		_DGalbeToEvents_OnInactiveStampDblClickedEvent e = new _DGalbeToEvents_OnInactiveStampDblClickedEvent(lStampType, pvlRetCode);
		parent.RaiseOnOnInactiveStampDblClicked(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	/// <summary>
	/// Both page numbers go to handlers unchanged, and nothing flows back to the component.
	/// </summary>
	public virtual void AfterPageChange(String bsDBName, int lBatchID, int lLogPageNum, int lDispPageNum) {
		_DGalbeToEvents_AfterPageChangeEvent e = new _DGalbeToEvents_AfterPageChangeEvent(bsDBName, lBatchID, lLogPageNum, lDispPageNum);
		parent.RaiseOnAfterPageChange(parent, e);
	}
	/// <summary>
	/// Has the same seed-and-copy-back sequence as OnInactiveStampDblClicked. Removing the
	/// constructor argument would make an untouched result come back as null instead of the
	/// component's value.
	/// </summary>
	public virtual void RequestActivatingStamp(int lStampType, ref Object pvlRetCode) {
		_DGalbeToEvents_RequestActivatingStampEvent e = new _DGalbeToEvents_RequestActivatingStampEvent(lStampType, pvlRetCode);
		parent.RaiseOnRequestActivatingStamp(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	/// <summary>
	/// Seeds pvlRetCode from the component, raises the event, and writes the handler's final value
	/// back into the ref parameter.
	/// </summary>
	public virtual void OnInactiveStampClicked(int lStampType, ref Object pvlRetCode) {
		_DGalbeToEvents_OnInactiveStampClickedEvent e = new _DGalbeToEvents_OnInactiveStampClickedEvent(lStampType, pvlRetCode);
		parent.RaiseOnOnInactiveStampClicked(parent, e);
		pvlRetCode = e.pvlRetCode;
	}
	public virtual void AfterPageCntChanged(String bsDBName, int lBatchID, int lPageCount) {
		_DGalbeToEvents_AfterPageCntChangedEvent e = new _DGalbeToEvents_AfterPageCntChangedEvent(bsDBName, lBatchID, lPageCount);
		parent.RaiseOnAfterPageCntChanged(parent, e);
	}
	/// <summary>
	/// Although named Before, this event has no return code. Handlers can observe the move but
	/// cannot report anything back through this path.
	/// </summary>
	public virtual void BeforePageMoved(String bsDBName, int lBatchID) {
		_DGalbeToEvents_BeforePageMovedEvent e = new _DGalbeToEvents_BeforePageMovedEvent(bsDBName, lBatchID);
		parent.RaiseOnBeforePageMoved(parent, e);
	}
	public virtual void AfterPageMoved(String bsDBName, int lBatchID) {
		_DGalbeToEvents_AfterPageMovedEvent e = new _DGalbeToEvents_AfterPageMovedEvent(bsDBName, lBatchID);
		parent.RaiseOnAfterPageMoved(parent, e);
	}
	/// <summary>
	/// lBatchStatus is forwarded as the raw integer the component supplied. Nothing here interprets
	/// or range-checks it.
	/// </summary>
	public virtual void AfterBatchStatusChanged(String bsDBName, int lBatchID, int lBatchStatus) {
		_DGalbeToEvents_AfterBatchStatusChangedEvent e = new _DGalbeToEvents_AfterBatchStatusChangedEvent(bsDBName, lBatchID, lBatchStatus);
		parent.RaiseOnAfterBatchStatusChanged(parent, e);
	}
	public virtual void AfterBatchNameChanged(String bsDBName, int lBatchID) {
		_DGalbeToEvents_AfterBatchNameChangedEvent e = new _DGalbeToEvents_AfterBatchNameChangedEvent(bsDBName, lBatchID);
		parent.RaiseOnAfterBatchNameChanged(parent, e);
	}
	public virtual void AfterPageViewChange(int lPageView) {
		_DGalbeToEvents_AfterPageViewChangeEvent e = new _DGalbeToEvents_AfterPageViewChangeEvent(lPageView);
		parent.RaiseOnAfterPageViewChange(parent, e);
	}
	/// <summary>
	/// Passes the item value through, with no return path to the component.
	/// </summary>
	public virtual void OnSelChanged(int lItem) {
		_DGalbeToEvents_OnSelChangedEvent e = new _DGalbeToEvents_OnSelChangedEvent(lItem);
		parent.RaiseOnOnSelChanged(parent, e);
	}
	/// <summary>
	/// The item name and type are forwarded unchanged, and the argument object is discarded after
	/// the Raise call.
	/// </summary>
	public virtual void OnApply(String bsItemName, int lItemType) {
		_DGalbeToEvents_OnApplyEvent e = new _DGalbeToEvents_OnApplyEvent(bsItemName, lItemType);
		parent.RaiseOnOnApply(parent, e);
	}
}
/// <summary>
/// Each delegate takes the sender plus the matching argument class, whose fields a handler reads
/// and, for return-code events, writes.
/// </summary>
public delegate void _DGalbeToEvents_AfterBatchChangeEventHandler(object sender, _DGalbeToEvents_AfterBatchChangeEvent e);
public delegate void _DGalbeToEvents_AfterBatchNameChangedEventHandler(object sender, _DGalbeToEvents_AfterBatchNameChangedEvent e);
public delegate void _DGalbeToEvents_AfterBatchStatusChangedEventHandler(object sender, _DGalbeToEvents_AfterBatchStatusChangedEvent e);
public delegate void _DGalbeToEvents_AfterPageChangeEventHandler(object sender, _DGalbeToEvents_AfterPageChangeEvent e);
public delegate void _DGalbeToEvents_AfterPageCntChangedEventHandler(object sender, _DGalbeToEvents_AfterPageCntChangedEvent e);
public delegate void _DGalbeToEvents_AfterPageMovedEventHandler(object sender, _DGalbeToEvents_AfterPageMovedEvent e);
public delegate void _DGalbeToEvents_AfterPageViewChangeEventHandler(object sender, _DGalbeToEvents_AfterPageViewChangeEvent e);
public delegate void _DGalbeToEvents_BeforeBatchChangeEventHandler(object sender, _DGalbeToEvents_BeforeBatchChangeEvent e);
public delegate void _DGalbeToEvents_BeforePageMovedEventHandler(object sender, _DGalbeToEvents_BeforePageMovedEvent e);
public delegate void _DGalbeToEvents_OnApplyEventHandler(object sender, _DGalbeToEvents_OnApplyEvent e);
public delegate void _DGalbeToEvents_OnButtonClickedEventHandler(object sender, _DGalbeToEvents_OnButtonClickedEvent e);
public delegate void _DGalbeToEvents_OnInactiveStampClickedEventHandler(object sender, _DGalbeToEvents_OnInactiveStampClickedEvent e);
public delegate void _DGalbeToEvents_OnInactiveStampDblClickedEventHandler(object sender, _DGalbeToEvents_OnInactiveStampDblClickedEvent e);
public delegate void _DGalbeToEvents_OnReleaseEventHandler(object sender, _DGalbeToEvents_OnReleaseEvent e);
public delegate void _DGalbeToEvents_OnRouteEventHandler(object sender, _DGalbeToEvents_OnRouteEvent e);
public delegate void _DGalbeToEvents_OnSelChangedEventHandler(object sender, _DGalbeToEvents_OnSelChangedEvent e);
public delegate void _DGalbeToEvents_OnStampActivateEventHandler(object sender, _DGalbeToEvents_OnStampActivateEvent e);
public delegate void _DGalbeToEvents_OnStampAllowedEventHandler(object sender, _DGalbeToEvents_OnStampAllowedEvent e);
public delegate void _DGalbeToEvents_RequestActivatingStampEventHandler(object sender, _DGalbeToEvents_RequestActivatingStampEvent e);
}
