#pragma warning disable 1591

namespace IxroVan
{
    /// <summary>
    /// The helper class implements a sink for a specified COM connection point (IConnectionPoint). 
    /// You create instances of this sink helper and register them with the connection point, which then calls
    /// your implementation of the interface based upon actions occuring on the COM object wrapped by this 
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DGalbeToEvents_SinkHelper : _DGalbeToEvents
    {

        /// <summary>
        /// One public delegate field per event. A null field means the event is ignored: a ref
        /// result keeps its incoming value, and an out result comes back null.
        /// </summary>
        public _DGalbeToEvents_OnReleaseEventHandler m_OnReleaseDelegate;

        public _DGalbeToEvents_BeforeBatchChangeEventHandler m_BeforeBatchChangeDelegate;

        public _DGalbeToEvents_AfterBatchChangeEventHandler m_AfterBatchChangeDelegate;

        public _DGalbeToEvents_OnButtonClickedEventHandler m_OnButtonClickedDelegate;

        public _DGalbeToEvents_OnStampActivateEventHandler m_OnStampActivateDelegate;

        public _DGalbeToEvents_OnRouteEventHandler m_OnRouteDelegate;

        public _DGalbeToEvents_OnStampAllowedEventHandler m_OnStampAllowedDelegate;

        public _DGalbeToEvents_OnInactiveStampDblClickedEventHandler m_OnInactiveStampDblClickedDelegate;

        public _DGalbeToEvents_AfterPageChangeEventHandler m_AfterPageChangeDelegate;

        public _DGalbeToEvents_RequestActivatingStampEventHandler m_RequestActivatingStampDelegate;

        public _DGalbeToEvents_OnInactiveStampClickedEventHandler m_OnInactiveStampClickedDelegate;

        public _DGalbeToEvents_AfterPageCntChangedEventHandler m_AfterPageCntChangedDelegate;

        public _DGalbeToEvents_BeforePageMovedEventHandler m_BeforePageMovedDelegate;

        public _DGalbeToEvents_AfterPageMovedEventHandler m_AfterPageMovedDelegate;

        public _DGalbeToEvents_AfterBatchStatusChangedEventHandler m_AfterBatchStatusChangedDelegate;

        public _DGalbeToEvents_AfterBatchNameChangedEventHandler m_AfterBatchNameChangedDelegate;

        public _DGalbeToEvents_AfterPageViewChangeEventHandler m_AfterPageViewChangeDelegate;

        public _DGalbeToEvents_OnSelChangedEventHandler m_OnSelChangedDelegate;

        public _DGalbeToEvents_OnApplyEventHandler m_OnApplyDelegate;

        /// <summary>
        /// Holds the cookie for this sink's connection-point registration. It stays 0 until
        /// something stores one here.
        /// </summary>
        public int m_dwCookie;

        public void OnRelease(out object pvlRetCode)
        {
            // The delegate is read twice, once for the check and once for the call. If another
            // thread clears it between the two, the call fails with a NullReferenceException.
            if ((m_OnReleaseDelegate != null))
            {
                // The handler receives pvlRetCode as out, so it must assign a value, and whatever it
                // assigns is what the component gets. Without a handler, it gets null.
                m_OnReleaseDelegate(out pvlRetCode);
                return;
            }
            pvlRetCode = null;
        }

        public void BeforeBatchChange(string bsDBName, int lBatchID, int lCancelable, out object pvlRetCode)
        {
            // With no handler, pvlRetCode comes back null.
            if ((m_BeforeBatchChangeDelegate != null))
            {
                // pvlRetCode is passed as out, so the component's incoming value is not visible to
                // the handler. The handler's answer is the only value returned to the component.
                m_BeforeBatchChangeDelegate(bsDBName, lBatchID, lCancelable, out pvlRetCode);
                return;
            }
            pvlRetCode = null;
        }

        public void AfterBatchChange(string bsDBName, int lBatchID, string bsQueueName)
        {
            if ((m_AfterBatchChangeDelegate != null))
            {
                m_AfterBatchChangeDelegate(bsDBName, lBatchID, bsQueueName);
                return;
            }
        }

        public void OnButtonClicked(int lButtonID)
        {
            if ((m_OnButtonClickedDelegate != null))
            {
                m_OnButtonClickedDelegate(lButtonID);
                return;
            }
        }

        /// <summary>
        /// Same null-check dispatch as the other events. pvlRetCode carries a handler's value back to
        /// the component, and null if no handler is set.
        /// </summary>
        public void OnStampActivate(string bsDBName, int lBatchID, int lStampType, out object pvlRetCode)
        {
            if ((m_OnStampActivateDelegate != null))
            {
                // The handler must assign pvlRetCode through out, and that value goes back to the
                // component as the result of stamp activation.
                m_OnStampActivateDelegate(bsDBName, lBatchID, lStampType, out pvlRetCode);
                return;
            }
            pvlRetCode = null;
        }

        /// <summary>
        /// With no handler, pvlRetCode comes back null.
        /// </summary>
        public void OnRoute(out object pvlRetCode)
        {
            if ((m_OnRouteDelegate != null))
            {
                // The handler must assign pvlRetCode through out, and that value is returned to the
                // component for the route event.
                m_OnRouteDelegate(out pvlRetCode);
                return;
            }
            pvlRetCode = null;
        }

        public void OnStampAllowed(int lStampAllowed)
        {
            if ((m_OnStampAllowedDelegate != null))
            {
                m_OnStampAllowedDelegate(lStampAllowed);
                return;
            }
        }

        public void OnInactiveStampDblClicked(int lStampType, ref object pvlRetCode)
        {
            if ((m_OnInactiveStampDblClickedDelegate != null))
            {
                // This handler takes pvlRetCode by ref, unlike the out parameters used elsewhere. It
                // can read the component's value and may leave it unchanged.
                m_OnInactiveStampDblClickedDelegate(lStampType, ref pvlRetCode);
                return;
            }
        }

        public void AfterPageChange(string bsDBName, int lBatchID, int lLogPageNum, int lDispPageNum)
        {
            if ((m_AfterPageChangeDelegate != null))
            {
                m_AfterPageChangeDelegate(bsDBName, lBatchID, lLogPageNum, lDispPageNum);
                return;
            }
        }

        /// <summary>
        /// lStampType is forwarded unchanged.
        /// </summary>
        public void RequestActivatingStamp(int lStampType, ref object pvlRetCode)
        {
            if ((m_RequestActivatingStampDelegate != null))
            {
                // pvlRetCode is passed by ref, so if the handler does not assign it, the component's
                // original value is returned.
                m_RequestActivatingStampDelegate(lStampType, ref pvlRetCode);
                return;
            }
        }

        public void OnInactiveStampClicked(int lStampType, ref object pvlRetCode)
        {
            if ((m_OnInactiveStampClickedDelegate != null))
            {
                // pvlRetCode is passed by ref, as in OnInactiveStampDblClicked, so it is returned
                // unchanged if the handler does not assign it.
                m_OnInactiveStampClickedDelegate(lStampType, ref pvlRetCode);
                return;
            }
        }

        public void AfterPageCntChanged(string bsDBName, int lBatchID, int lPageCount)
        {
            if ((m_AfterPageCntChangedDelegate != null))
            {
                m_AfterPageCntChangedDelegate(bsDBName, lBatchID, lPageCount);
                return;
            }
        }

        public void BeforePageMoved(string bsDBName, int lBatchID)
        {
            if ((m_BeforePageMovedDelegate != null))
            {
                m_BeforePageMovedDelegate(bsDBName, lBatchID);
                return;
            }
        }

        public void AfterPageMoved(string bsDBName, int lBatchID)
        {
            if ((m_AfterPageMovedDelegate != null))
            {
                m_AfterPageMovedDelegate(bsDBName, lBatchID);
                return;
            }
        }

        public void AfterBatchStatusChanged(string bsDBName, int lBatchID, int lBatchStatus)
        {
            if ((m_AfterBatchStatusChangedDelegate != null))
            {
                m_AfterBatchStatusChangedDelegate(bsDBName, lBatchID, lBatchStatus);
                return;
            }
        }

        public void AfterBatchNameChanged(string bsDBName, int lBatchID)
        {
            if ((m_AfterBatchNameChangedDelegate != null))
            {
                m_AfterBatchNameChangedDelegate(bsDBName, lBatchID);
                return;
            }
        }

        /// <summary>
        /// Void event; there is nothing to return when no handler is set.
        /// </summary>
        public void AfterPageViewChange(int lPageView)
        {
            if ((m_AfterPageViewChangeDelegate != null))
            {
                m_AfterPageViewChangeDelegate(lPageView);
                return;
            }
        }

        public void OnSelChanged(int lItem)
        {
            if ((m_OnSelChangedDelegate != null))
            {
                m_OnSelChangedDelegate(lItem);
                return;
            }
        }

        public void OnApply(string bsItemName, int lItemType)
        {
            if ((m_OnApplyDelegate != null))
            {
                m_OnApplyDelegate(bsItemName, lItemType);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with no handlers
        /// and cookie 0.
        /// </summary>
        internal _DGalbeToEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnReleaseDelegate = null;
            m_BeforeBatchChangeDelegate = null;
            m_AfterBatchChangeDelegate = null;
            m_OnButtonClickedDelegate = null;
            m_OnStampActivateDelegate = null;
            m_OnRouteDelegate = null;
            m_OnStampAllowedDelegate = null;
            m_OnInactiveStampDblClickedDelegate = null;
            m_AfterPageChangeDelegate = null;
            m_RequestActivatingStampDelegate = null;
            m_OnInactiveStampClickedDelegate = null;
            m_AfterPageCntChangedDelegate = null;
            m_BeforePageMovedDelegate = null;
            m_AfterPageMovedDelegate = null;
            m_AfterBatchStatusChangedDelegate = null;
            m_AfterBatchNameChangedDelegate = null;
            m_AfterPageViewChangeDelegate = null;
            m_OnSelChangedDelegate = null;
            m_OnApplyDelegate = null;
        }
    }
}
