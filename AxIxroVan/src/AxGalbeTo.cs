/*
 * The Windows Forms wrapper of the scanning control. AxHost creates the control from the class id
 * and hosts it in this window. CreateSink connects an AxGalbeToEventMulticaster to the control's
 * event interface, and the multicaster hands each notification to the RaiseOn method of its name,
 * which raises the wrapper's event of the same name with the wrapper as sender. The control's
 * methods are reached through GetOcx() as IxroVan.GalbeTo.
 */
using System;
using System.Windows.Forms;
namespace AxIxroVan{
/// <summary>
/// The class id here and the string passed to the base constructor name the same COM class, one
/// written with braces and one without. If either changes, the other must change with it, and both
/// must still match the Guid on GalbeToClass.
/// </summary>
[AxHost.Clsid("{14bbe102-5db6-4605-a865-3af983d0ec08}")]
public class AxGalbeTo : System.Windows.Forms.AxHost {

	/// <summary>
	/// Set in CreateSink to a multicaster built around this wrapper, which is how it reaches the
	/// internal RaiseOn methods. It is also the sink object that is handed to the connection point
	/// cookie.
	/// </summary>
	AxGalbeToEventMulticaster eventMulticaster;

	/// <summary>
	/// Keeps the control's connection to the multicaster until DetachSink disconnects it.
	/// </summary>
	AxHost.ConnectionPointCookie cookie;

	/// <summary>
	/// AxHost takes the class id as a plain string and creates the native control from it later,
	/// not in this constructor, which does nothing further.
	/// </summary>
	public AxGalbeTo() : base("14bbe102-5db6-4605-a865-3af983d0ec08") {
	}

	/// <summary>
	/// Each of these 19 events is an ordinary field-like event owned by the wrapper. Subscribers
	/// attach here rather than to the native object, and the only code in this class that raises
	/// them is the matching RaiseOn method below.
	/// </summary>
	public event _DGalbeToEvents_OnReleaseEventHandler OnRelease;
	public event _DGalbeToEvents_BeforeBatchChangeEventHandler BeforeBatchChange;
	public event _DGalbeToEvents_AfterBatchChangeEventHandler AfterBatchChange;
	public event _DGalbeToEvents_OnButtonClickedEventHandler OnButtonClicked;
	public event _DGalbeToEvents_OnStampActivateEventHandler OnStampActivate;
	public event _DGalbeToEvents_OnRouteEventHandler OnRoute;
	public event _DGalbeToEvents_OnStampAllowedEventHandler OnStampAllowed;
	public event _DGalbeToEvents_OnInactiveStampDblClickedEventHandler OnInactiveStampDblClicked;
	public event _DGalbeToEvents_AfterPageChangeEventHandler AfterPageChange;
	public event _DGalbeToEvents_RequestActivatingStampEventHandler RequestActivatingStamp;
	public event _DGalbeToEvents_OnInactiveStampClickedEventHandler OnInactiveStampClicked;
	public event _DGalbeToEvents_AfterPageCntChangedEventHandler AfterPageCntChanged;
	public event _DGalbeToEvents_BeforePageMovedEventHandler BeforePageMoved;
	public event _DGalbeToEvents_AfterPageMovedEventHandler AfterPageMoved;
	public event _DGalbeToEvents_AfterBatchStatusChangedEventHandler AfterBatchStatusChanged;
	public event _DGalbeToEvents_AfterBatchNameChangedEventHandler AfterBatchNameChanged;
	public event _DGalbeToEvents_AfterPageViewChangeEventHandler AfterPageViewChange;
	public event _DGalbeToEvents_OnSelChangedEventHandler OnSelChanged;
	public event _DGalbeToEvents_OnApplyEventHandler OnApply;

	/// <summary>
	/// Builds the multicaster first and then connects it, so the sink already exists when the
	/// cookie subscribes it to the control. The type argument chooses _DGalbeToEvents as the event
	/// interface to join.
	/// </summary>
	protected override void CreateSink() {
		this.eventMulticaster = new AxGalbeToEventMulticaster(this);
		this.cookie = new AxHost.ConnectionPointCookie(GetOcx(), this.eventMulticaster, typeof(IxroVan._DGalbeToEvents));
	}
	/// <summary>
	/// Undoes the connection made in CreateSink by disconnecting the stored cookie. The multicaster
	/// field keeps its value, so a later CreateSink replaces both fields.
	/// </summary>
	protected override void DetachSink() {
		this.cookie.Disconnect();
	}
	/// <summary>
	/// Every RaiseOn method follows this pattern. When no handler is attached, the notification is
	/// dropped. Otherwise the sender and event object from the multicaster go unchanged to all
	/// handlers, in the order they were added.
	/// </summary>
	internal void RaiseOnOnRelease(object sender, _DGalbeToEvents_OnReleaseEvent e) {
		if (this.OnRelease != null) {
			this.OnRelease(sender, e);
		}
	}
	internal void RaiseOnBeforeBatchChange(object sender, _DGalbeToEvents_BeforeBatchChangeEvent e) {
		if (this.BeforeBatchChange != null) {
			this.BeforeBatchChange(sender, e);
		}
	}
	internal void RaiseOnAfterBatchChange(object sender, _DGalbeToEvents_AfterBatchChangeEvent e) {
		if (this.AfterBatchChange != null) {
			this.AfterBatchChange(sender, e);
		}
	}
	internal void RaiseOnOnButtonClicked(object sender, _DGalbeToEvents_OnButtonClickedEvent e) {
		if (this.OnButtonClicked != null) {
			this.OnButtonClicked(sender, e);
		}
	}
	internal void RaiseOnOnStampActivate(object sender, _DGalbeToEvents_OnStampActivateEvent e) {
		if (this.OnStampActivate != null) {
			this.OnStampActivate(sender, e);
		}
	}
	internal void RaiseOnOnRoute(object sender, _DGalbeToEvents_OnRouteEvent e) {
		if (this.OnRoute != null) {
			this.OnRoute(sender, e);
		}
	}
	internal void RaiseOnOnStampAllowed(object sender, _DGalbeToEvents_OnStampAllowedEvent e) {
		if (this.OnStampAllowed != null) {
			this.OnStampAllowed(sender, e);
		}
	}
	internal void RaiseOnOnInactiveStampDblClicked(object sender, _DGalbeToEvents_OnInactiveStampDblClickedEvent e) {
		if (this.OnInactiveStampDblClicked != null) {
			this.OnInactiveStampDblClicked(sender, e);
		}
	}
	internal void RaiseOnAfterPageChange(object sender, _DGalbeToEvents_AfterPageChangeEvent e) {
		if (this.AfterPageChange != null) {
			this.AfterPageChange(sender, e);
		}
	}
	internal void RaiseOnRequestActivatingStamp(object sender, _DGalbeToEvents_RequestActivatingStampEvent e) {
		if (this.RequestActivatingStamp != null) {
			this.RequestActivatingStamp(sender, e);
		}
	}
	internal void RaiseOnOnInactiveStampClicked(object sender, _DGalbeToEvents_OnInactiveStampClickedEvent e) {
		if (this.OnInactiveStampClicked != null) {
			this.OnInactiveStampClicked(sender, e);
		}
	}
	internal void RaiseOnAfterPageCntChanged(object sender, _DGalbeToEvents_AfterPageCntChangedEvent e) {
		if (this.AfterPageCntChanged != null) {
			this.AfterPageCntChanged(sender, e);
		}
	}
	internal void RaiseOnBeforePageMoved(object sender, _DGalbeToEvents_BeforePageMovedEvent e) {
		if (this.BeforePageMoved != null) {
			this.BeforePageMoved(sender, e);
		}
	}
	internal void RaiseOnAfterPageMoved(object sender, _DGalbeToEvents_AfterPageMovedEvent e) {
		if (this.AfterPageMoved != null) {
			this.AfterPageMoved(sender, e);
		}
	}
	internal void RaiseOnAfterBatchStatusChanged(object sender, _DGalbeToEvents_AfterBatchStatusChangedEvent e) {
		if (this.AfterBatchStatusChanged != null) {
			this.AfterBatchStatusChanged(sender, e);
		}
	}
	internal void RaiseOnAfterBatchNameChanged(object sender, _DGalbeToEvents_AfterBatchNameChangedEvent e) {
		if (this.AfterBatchNameChanged != null) {
			this.AfterBatchNameChanged(sender, e);
		}
	}
	internal void RaiseOnAfterPageViewChange(object sender, _DGalbeToEvents_AfterPageViewChangeEvent e) {
		if (this.AfterPageViewChange != null) {
			this.AfterPageViewChange(sender, e);
		}
	}
	internal void RaiseOnOnSelChanged(object sender, _DGalbeToEvents_OnSelChangedEvent e) {
		if (this.OnSelChanged != null) {
			this.OnSelChanged(sender, e);
		}
	}
	/// <summary>
	/// Handlers run synchronously on the calling thread, so the multicaster's call does not return
	/// until the last OnApply handler has finished.
	/// </summary>
	internal void RaiseOnOnApply(object sender, _DGalbeToEvents_OnApplyEvent e) {
		if (this.OnApply != null) {
			this.OnApply(sender, e);
		}
	}
}
}
