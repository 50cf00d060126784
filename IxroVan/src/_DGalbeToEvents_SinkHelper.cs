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

        public void OnRelease(out object lBatchID)
        {
            // The delegate is read twice, once for the check and once for the call. If another
            // thread clears it between the two, the call fails with a NullReferenceException.
            if ((m_OnReleaseDelegate != null))
            {
                // The handler receives lBatchID as out, so it must assign a value, and whatever it
                // assigns is what the component gets. Without a handler, it gets null.
                m_OnReleaseDelegate(out lBatchID);
                return;
            }
            lBatchID = null;
        }

        public void BeforeBatchChange(string pStartBatchName, int lStartBatchID, int lStartPgNum, out object pbRetVal)
        {
            // With no handler, pbRetVal comes back null.
            if ((m_BeforeBatchChangeDelegate != null))
            {
                // pbRetVal is passed as out, so the component's incoming value is not visible to
                // the handler. The handler's answer is the only value returned to the component.
                m_BeforeBatchChangeDelegate(pStartBatchName, lStartBatchID, lStartPgNum, out pbRetVal);
                return;
            }
            pbRetVal = null;
        }

        public void AfterBatchChange(string pStartBatchName, int lStartBatchID, string pEndBatchName)
        {
            if ((m_AfterBatchChangeDelegate != null))
            {
                m_AfterBatchChangeDelegate(pStartBatchName, lStartBatchID, pEndBatchName);
                return;
            }
        }

        public void OnButtonClicked(int buttonID)
        {
            if ((m_OnButtonClickedDelegate != null))
            {
                m_OnButtonClickedDelegate(buttonID);
                return;
            }
        }

        /// <summary>
        /// Same null-check dispatch as the other events. pbRetVal carries a handler's value back to
        /// the component, and null if no handler is set.
        /// </summary>
        public void OnStampActivate(string pStampName, int lGroupID, int lStampType, out object pbRetVal)
        {
            if ((m_OnStampActivateDelegate != null))
            {
                // The handler must assign pbRetVal through out, and that value goes back to the
                // component as the result of stamp activation.
                m_OnStampActivateDelegate(pStampName, lGroupID, lStampType, out pbRetVal);
                return;
            }
            pbRetVal = null;
        }

        /// <summary>
        /// With no handler, pbRetVal comes back null.
        /// </summary>
        public void OnRoute(out object pbRetVal)
        {
            if ((m_OnRouteDelegate != null))
            {
                // The handler must assign pbRetVal through out, and that value is returned to the
                // component for the route event.
                m_OnRouteDelegate(out pbRetVal);
                return;
            }
            pbRetVal = null;
        }

        public void OnStampAllowed(int mask)
        {
            if ((m_OnStampAllowedDelegate != null))
            {
                m_OnStampAllowedDelegate(mask);
                return;
            }
        }

        public void OnInactiveStampDblClicked(int lGroupID, ref object bRetVal)
        {
            if ((m_OnInactiveStampDblClickedDelegate != null))
            {
                // This handler takes bRetVal by ref, unlike the out parameters used elsewhere. It
                // can read the component's value and may leave it unchanged.
                m_OnInactiveStampDblClickedDelegate(lGroupID, ref bRetVal);
                return;
            }
        }

        public void AfterPageChange(string bstrBatchName, int lBatchID, int lPrevPage, int lNewPage)
        {
            if ((m_AfterPageChangeDelegate != null))
            {
                m_AfterPageChangeDelegate(bstrBatchName, lBatchID, lPrevPage, lNewPage);
                return;
            }
        }

        /// <summary>
        /// The lgroupID name keeps its own casing as declared. It is forwarded unchanged.
        /// </summary>
        public void RequestActivatingStamp(int lgroupID, ref object pbRetVal)
        {
            if ((m_RequestActivatingStampDelegate != null))
            {
                // pbRetVal is passed by ref, so if the handler does not assign it, the component's
                // original value is returned.
                m_RequestActivatingStampDelegate(lgroupID, ref pbRetVal);
                return;
            }
        }

        public void OnInactiveStampClicked(int lGroupID, ref object bRetVal)
        {
            if ((m_OnInactiveStampClickedDelegate != null))
            {
                // bRetVal is passed by ref, as in OnInactiveStampDblClicked, so it is returned
                // unchanged if the handler does not assign it.
                m_OnInactiveStampClickedDelegate(lGroupID, ref bRetVal);
                return;
            }
        }

        public void AfterPageCntChanged(string bstrBatchName, int lBatchID, int lPgNum)
        {
            if ((m_AfterPageCntChangedDelegate != null))
            {
                m_AfterPageCntChangedDelegate(bstrBatchName, lBatchID, lPgNum);
                return;
            }
        }

        public void BeforePageMoved(string pBatchName, int lBatchID)
        {
            if ((m_BeforePageMovedDelegate != null))
            {
                m_BeforePageMovedDelegate(pBatchName, lBatchID);
                return;
            }
        }

        public void AfterPageMoved(string pBatchName, int lBatchID)
        {
            if ((m_AfterPageMovedDelegate != null))
            {
                m_AfterPageMovedDelegate(pBatchName, lBatchID);
                return;
            }
        }

        public void AfterBatchStatusChanged(string pBatchName, int lBatchID, int lNewStatus)
        {
            if ((m_AfterBatchStatusChangedDelegate != null))
            {
                m_AfterBatchStatusChangedDelegate(pBatchName, lBatchID, lNewStatus);
                return;
            }
        }

        public void AfterBatchNameChanged(string pNewBatchName, int lCurBatchID)
        {
            if ((m_AfterBatchNameChangedDelegate != null))
            {
                m_AfterBatchNameChangedDelegate(pNewBatchName, lCurBatchID);
                return;
            }
        }

        /// <summary>
        /// Void event; there is nothing to return when no handler is set.
        /// </summary>
        public void AfterPageViewChange(int lCurView)
        {
            if ((m_AfterPageViewChangeDelegate != null))
            {
                m_AfterPageViewChangeDelegate(lCurView);
                return;
            }
        }

        public void OnSelChanged(int lNumAnnSels)
        {
            if ((m_OnSelChangedDelegate != null))
            {
                m_OnSelChangedDelegate(lNumAnnSels);
                return;
            }
        }

        public void OnApply(string pBatchName, int batchId)
        {
            if ((m_OnApplyDelegate != null))
            {
                m_OnApplyDelegate(pBatchName, batchId);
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
