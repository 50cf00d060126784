/*
 * Declares the managed view of a COM ActiveX control and of the events it raises, so .NET code can
 * drive it and listen to it. _DGalbeTo lists the control's callable methods. _DGalbeToEvents is
 * the dispinterface the control calls back on. _DGalbeToEvents_Event turns those callbacks into
 * ordinary .NET events through an event provider. GalbeTo joins the method interface and the event
 * interface, so a single object reference serves both for calls into the control and for
 * subscriptions to it. Strings cross as BSTRs and every object parameter crosses as a VARIANT, so
 * callers must check the runtime type of any value the control returns.
 */
namespace IxroVan {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Default dispatch interface of the control. TypeLibType marks it dispatchable and hidden from
    /// type browsers, and ComImport makes the runtime treat it as defined in COM, with no managed
    /// implementation. Because it is IDispatch-based, every call is packed into IDispatch::Invoke
    /// with the member's DispId rather than a vtable slot. The order of members here therefore does
    /// not matter, but each DispId must match the one the control expects.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("861E6A45-6746-48C2-BD52-209C87957ED0")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DGalbeTo {
        
        /// <summary>
        /// Name and Value are sent as BSTRs and Type as a 32-bit integer. The result is a 16-bit
        /// short, as for IndexBatch and ReleaseBatch, whereas GetQueue and most members after it
        /// return int.
        /// </summary>
        [PreserveSig]
        [DispId(16)]
        short IndexPage(
                        [In, MarshalAs(UnmanagedType.BStr)] string Name, 
                        [In, MarshalAs(UnmanagedType.BStr)] string Value, 
                        [In] int Type);
        
        /// <summary>
        /// Has the same parameter shape as IndexPage. Only DispId 17 instead of 16 tells the two
        /// calls apart when they reach the control.
        /// </summary>
        [PreserveSig]
        [DispId(17)]
        short IndexBatch(
                         [In, MarshalAs(UnmanagedType.BStr)] string Name, 
                         [In, MarshalAs(UnmanagedType.BStr)] string Value, 
                         [In] int Type);
        
        /// <summary>
        /// Takes no arguments, so only DispId 18 identifies the request, and the short it returns
        /// is the whole result.
        /// </summary>
        [PreserveSig]
        [DispId(18)]
        short ReleaseBatch();
        
        /// <summary>
        /// The out object receives a VARIANT that the control fills in. The declaration fixes no
        /// type for it, so the caller must cast or inspect what comes back.
        /// </summary>
        [PreserveSig]
        [DispId(19)]
        int GetQueue([MarshalAs(UnmanagedType.Struct)] out object pvbsQueueName);
        
        /// <summary>
        /// Returns two separate VARIANTs through out parameters. The int result comes back
        /// alongside them, so a caller can read both the result and the filled-in values.
        /// </summary>
        [PreserveSig]
        [DispId(20)]
        int GetActiveBatch(
                            [MarshalAs(UnmanagedType.Struct)] out object pvbsDBName, 
                            [MarshalAs(UnmanagedType.Struct)] out object pvlBatchID);
        
        /// <summary>
        /// The names and values are passed as VARIANTs, so a managed array given here is marshaled
        /// as a VARIANT carrying a SAFEARRAY. The declaration does not fix the element types or
        /// require the two arrays to be the same length.
        /// </summary>
        [PreserveSig]
        [DispId(21)]
        int SetBatchIndexes(
                            [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                            [In] int lBatchID, 
                            [In, MarshalAs(UnmanagedType.Struct)] object vvaIndexNames, 
                            [In, MarshalAs(UnmanagedType.Struct)] object vvIndexValues);
        
        /// <summary>
        /// Four integer inputs travel with two VARIANT inputs; a byte array given for either
        /// VARIANT is marshaled as a SAFEARRAY of bytes.
        /// </summary>
        [PreserveSig]
        [DispId(22)]
        int SetStamp(
                     [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                     [In] int lDocID, 
                     [In] int lStampType, 
                     [In] int lTransparent, 
                     [In, MarshalAs(UnmanagedType.Struct)] object vbaStampBitmap, 
                     [In, MarshalAs(UnmanagedType.Struct)] object vbaStampData);
        
        /// <summary>
        /// Both the button identifier and the show flag are plain 32-bit integers; no range is
        /// enforced on the managed side.
        /// </summary>
        [PreserveSig]
        [DispId(23)]
        int ShowButton(
                       [In] int lButtonID, 
                       [In] int lShow);
        
        [PreserveSig]
        [DispId(24)]
        int SetButtonState(
                           [In] int lButtonID, 
                           [In] int lState);
        
        /// <summary>
        /// Has the same database-name, id and stamp-type inputs as ClearStamp and SetStampActive,
        /// but hands back two VARIANTs through out parameters.
        /// </summary>
        [PreserveSig]
        [DispId(25)]
        int GetStamp(
                     [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                     [In] int lBatchID, 
                     [In] int lStampType, 
                     [MarshalAs(UnmanagedType.Struct)] out object pvbaStampBitmap, 
                     [MarshalAs(UnmanagedType.Struct)] out object pvbaStampData);
        
        [PreserveSig]
        [DispId(26)]
        int ClearStamp(
                       [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                       [In] int lBatchID, 
                       [In] int lStampType);
        
        [PreserveSig]
        [DispId(27)]
        int SetStampActive(
                            [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                            [In] int lBatchID, 
                            [In] int lStampType, 
                            [In] int lSetActive);
        
        /// <summary>
        /// The role count and the role names come back as two separate out VARIANTs. A caller reads
        /// each one and cannot assume which variant type the control puts in it.
        /// </summary>
        [PreserveSig]
        [DispId(28)]
        int GetSecurityRoles(
                             [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                             [MarshalAs(UnmanagedType.Struct)] out object pvlNumOfRoles, 
                             [MarshalAs(UnmanagedType.Struct)] out object pvvaRoleNameArray);
        
        [PreserveSig]
        [DispId(29)]
        int SetBatchSecurityRole(
                                 [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                 [In] int lBatchID, 
                                 [In, MarshalAs(UnmanagedType.BStr)] string bsRoleName);
        
        /// <summary>
        /// ComAliasName only records that the int stands for stdole.OLE_HANDLE. Marshaling still
        /// sends a plain 32-bit integer, along with the size argument.
        /// </summary>
        [PreserveSig]
        [DispId(30)]
        int SetApplicationIcon(
                               [In, ComAliasName("stdole.OLE_HANDLE")] int hIcon, 
                               [In] int lIconSize);
        
        /// <summary>
        /// Takes no arguments; the int result is the only thing the caller gets back.
        /// </summary>
        [PreserveSig]
        [DispId(31)]
        int InvokeRoute();
        
        /// <summary>
        /// Mirrors SetBatchIndexes in shape, but the names and values come back as out VARIANTs
        /// rather than going in.
        /// </summary>
        [PreserveSig]
        [DispId(32)]
        int GetBatchIndexes(
                            [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                            [In] int lBatchID, 
                            [MarshalAs(UnmanagedType.Struct)] out object pvvaIndexNames, 
                            [MarshalAs(UnmanagedType.Struct)] out object pvvaIndexValues);
        
        /// <summary>
        /// From here on most parameters carry no [In] attribute. By-value parameters are marshaled
        /// inward by default, so the call crosses the same way as the earlier members.
        /// </summary>
        [PreserveSig]
        [DispId(33)]
        int ClearBatchIndex(
                             [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                             int lBatchID, 
                             [MarshalAs(UnmanagedType.BStr)] string bsIndexName, 
                             [MarshalAs(UnmanagedType.Struct)] object vIndexValue);
        
        /// <summary>
        /// The page number is a bare 32-bit integer; no bounds are checked before it reaches the
        /// control.
        /// </summary>
        [PreserveSig]
        [DispId(34)]
        int JumpToLogicalPage(int lPageNum);
        
        /// <summary>
        /// pvlExists is ref rather than out. The caller's VARIANT is sent to the control and
        /// replaced by whatever it holds on return, so the variable must be assigned first; a null
        /// object is sent as an empty VARIANT.
        /// </summary>
        [PreserveSig]
        [DispId(35)]
        int StampExists(
                         [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                         int lBatchID, 
                         int lStampType, 
                         [MarshalAs(UnmanagedType.Struct)] ref object pvlExists);
        
        /// <summary>
        /// Like StampExists, this uses a ref VARIANT, so the caller passes an initialized object
        /// and reads the page number back from the same variable.
        /// </summary>
        [PreserveSig]
        [DispId(36)]
        int GetCurrLogicalPageNum([MarshalAs(UnmanagedType.Struct)] ref object pvlPageNum);
        
        [PreserveSig]
        [DispId(37)]
        int SetBatchName(
                          [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                          int lBatchID, 
                          [MarshalAs(UnmanagedType.BStr)] string bsBatchName);
        
        [PreserveSig]
        [DispId(38)]
        int ClearBatchSecurityRole(
                                    [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                    int lBatchID, 
                                    [MarshalAs(UnmanagedType.BStr)] string bsRoleName);
        
        /// <summary>
        /// The batch name comes back through a ref VARIANT rather than a BSTR result, so the caller
        /// must read it as object and convert it.
        /// </summary>
        [PreserveSig]
        [DispId(39)]
        int GetBatchName([MarshalAs(UnmanagedType.Struct)] ref object pvbsBatchName);
        
        [PreserveSig]
        [DispId(40)]
        int JumpToBatch(
                        [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                        int lBatchID);
        
        /// <summary>
        /// The lock type and the timeout are both plain integers. Their units and accepted values
        /// are interpreted by the control, not checked here.
        /// </summary>
        [PreserveSig]
        [DispId(41)]
        int AcquireBatchLock(
                              [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                              int lBatchID, 
                              int lLockType, 
                              int lTimeOut);
        
        [PreserveSig]
        [DispId(42)]
        int ReleaseBatchLock(
                              [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                              int lBatchID);
        
        [PreserveSig]
        [DispId(43)]
        int GetCurrBatchPageCnt([MarshalAs(UnmanagedType.Struct)] ref object pvlPageCnt);
        
        [PreserveSig]
        [DispId(44)]
        int ClearMetaData(
                           [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                           int lBatchID);
        
        /// <summary>
        /// The metadata is read through a ref VARIANT, while SetMetaData sends it as a BSTR. A
        /// caller therefore converts the returned object back to a string.
        /// </summary>
        [PreserveSig]
        [DispId(45)]
        int GetMetaData(
                         [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                         int lBatchID, 
                         [MarshalAs(UnmanagedType.Struct)] ref object pvbsMetaData);
        
        [PreserveSig]
        [DispId(46)]
        int SetMetaData(
                         [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                         int lBatchID, 
                         [MarshalAs(UnmanagedType.BStr)] string bsMetaData);
        
        /// <summary>
        /// Takes a file name and data as BSTRs, where SetStamp takes VARIANTs, so no array
        /// marshaling is involved.
        /// </summary>
        [PreserveSig]
        [DispId(47)]
        int SetStampWithFile(
                              [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                              int lBatchID, 
                              int lStampType, 
                              int lTransparent, 
                              [MarshalAs(UnmanagedType.BStr)] string bsFileName, 
                              [MarshalAs(UnmanagedType.BStr)] string bsData);
        
        [PreserveSig]
        [DispId(48)]
        int GetStampTextData(
                              [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                              int lBatchID, 
                              int lStampType, 
                              [MarshalAs(UnmanagedType.Struct)] ref object pvbsData);
        
        /// <summary>
        /// Unlike SetBatchIndexes, this targets a queue name rather than a single batch id. The
        /// names and values still travel as VARIANTs.
        /// </summary>
        [PreserveSig]
        [DispId(49)]
        int SetBatchesIndexesByQueue(
                                      [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                      [MarshalAs(UnmanagedType.BStr)] string bsQueueName, 
                                      [MarshalAs(UnmanagedType.Struct)] object vvaIndexNames, 
                                      [MarshalAs(UnmanagedType.Struct)] object vvaIndexValues);
        
        /// <summary>
        /// ocr_opt is the only non-string argument and is sent as a 32-bit integer; the three names
        /// go as BSTRs.
        /// </summary>
        [PreserveSig]
        [DispId(50)]
        int RouteToInbox(
                          [MarshalAs(UnmanagedType.BStr)] string recipName, 
                          [MarshalAs(UnmanagedType.BStr)] string inboxName, 
                          [MarshalAs(UnmanagedType.BStr)] string formatName, 
                          int ocr_opt);
        
        /// <summary>
        /// Has no parameters; the batch type is the int result itself, not an out VARIANT.
        /// </summary>
        [PreserveSig]
        [DispId(51)]
        int GetBatchType();
        
        [PreserveSig]
        [DispId(52)]
        int ReleaseBatchToDV();
        
        [PreserveSig]
        [DispId(53)]
        int ReleaseToInbox(
                            [MarshalAs(UnmanagedType.BStr)] string recipName, 
                            [MarshalAs(UnmanagedType.BStr)] string inboxName);
        
        [PreserveSig]
        [DispId(54)]
        int RouteToDevice(
                           [MarshalAs(UnmanagedType.BStr)] string deviceName, 
                           [MarshalAs(UnmanagedType.BStr)] string formatName, 
                           int ocr_opt);
        
        [PreserveSig]
        [DispId(55)]
        int RouteToDocuVault(
                              [MarshalAs(UnmanagedType.BStr)] string formatName, 
                              int ocr_opt);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their About
        /// dialog. The member returns no value.
        /// </summary>
        [PreserveSig]
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The coclass interface that callers create with new GalbeTo(); the CoClass attribute makes
    /// the runtime create GalbeToClass behind it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("861E6A45-6746-48C2-BD52-209C87957ED0")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(GalbeToClass))]
    [System.Runtime.InteropServices.ComImport()]
    public interface GalbeTo : _DGalbeTo, _DGalbeToEvents_Event {
    }

    /// <summary>
    /// Source dispinterface through which the control raises events, and unlike _DGalbeTo it is not
    /// marked hidden. Its DispIds 1 to 19 are numbered apart from _DGalbeTo's, since each
    /// dispinterface has its own DispId space. An object implementing it receives the control's
    /// Invoke calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("41F9E991-B667-4002-86DE-2E346A280C91")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _DGalbeToEvents {

        /// <summary>
        /// pvlRetCode is an out VARIANT, so the handler hands a value back to the control rather
        /// than receiving one. The declaration fixes no type for that value.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void OnRelease([MarshalAs(UnmanagedType.Struct)] out object pvlRetCode);

        /// <summary>
        /// Carries the target batch and an integer cancel flag in, and an out VARIANT back. A
        /// handler's reply therefore travels through pvlRetCode, not through a return value.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void BeforeBatchChange(
                                [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                [In] int lBatchID, 
                                [In] int lCancelable, 
                                [MarshalAs(UnmanagedType.Struct)] out object pvlRetCode);
        
        /// <summary>
        /// Only inputs here, so nothing the handler does is reported back to the control through
        /// the parameters.
        /// </summary>
        [PreserveSig]
        [DispId(3)]
        void AfterBatchChange(
                               [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                               [In] int lBatchID, 
                               [In, MarshalAs(UnmanagedType.BStr)] string bsQueueName);

        [PreserveSig]
        [DispId(4)]
        void OnButtonClicked([In] int lButtonID);
        
        [PreserveSig]
        [DispId(5)]
        void OnStampActivate(
                              [In, MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                              [In] int lBatchID, 
                              [In] int lStampType, 
                              [MarshalAs(UnmanagedType.Struct)] out object pvlRetCode);
        
        [PreserveSig]
        [DispId(6)]
        void OnRoute([MarshalAs(UnmanagedType.Struct)] out object pvlRetCode);
        
        [PreserveSig]
        [DispId(7)]
        void OnStampAllowed([In] int lStampAllowed);
        
        /// <summary>
        /// The return code is ref here, not out as in OnRelease. The handler sees the VARIANT the
        /// control passed in and may overwrite it.
        /// </summary>
        [PreserveSig]
        [DispId(8)]
        void OnInactiveStampDblClicked(
                                       int lStampType, 
                                       [MarshalAs(UnmanagedType.Struct)] ref object pvlRetCode);
        
        /// <summary>
        /// Delivers two separate page numbers, lLogPageNum and lDispPageNum, as plain integers
        /// alongside the batch they belong to.
        /// </summary>
        [PreserveSig]
        [DispId(9)]
        void AfterPageChange(
                               [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                               int lBatchID, 
                               int lLogPageNum, 
                               int lDispPageNum);
        
        /// <summary>
        /// Shares the stamp-type-plus-ref-VARIANT shape of OnInactiveStampClicked and
        /// OnInactiveStampDblClicked. A handler answers by assigning pvlRetCode.
        /// </summary>
        [PreserveSig]
        [DispId(10)]
        void RequestActivatingStamp(
                                    int lStampType, 
                                    [MarshalAs(UnmanagedType.Struct)] ref object pvlRetCode);
        
        [PreserveSig]
        [DispId(11)]
        void OnInactiveStampClicked(
                                    int lStampType, 
                                    [MarshalAs(UnmanagedType.Struct)] ref object pvlRetCode);
        
        [PreserveSig]
        [DispId(12)]
        void AfterPageCntChanged(
                                  [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                  int lBatchID, 
                                  int lPageCount);
        
        /// <summary>
        /// BeforePageMoved and AfterPageMoved carry the same two arguments and differ only in
        /// DispId, 13 versus 14.
        /// </summary>
        [PreserveSig]
        [DispId(13)]
        void BeforePageMoved(
                             [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                             int lBatchID);
        
        [PreserveSig]
        [DispId(14)]
        void AfterPageMoved(
                            [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                            int lBatchID);
        
        [PreserveSig]
        [DispId(15)]
        void AfterBatchStatusChanged(
                                     [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                     int lBatchID, 
                                     int lBatchStatus);
        
        [PreserveSig]
        [DispId(16)]
        void AfterBatchNameChanged(
                                   [MarshalAs(UnmanagedType.BStr)] string bsDBName, 
                                   int lBatchID);
        
        [PreserveSig]
        [DispId(17)]
        void AfterPageViewChange(int lPageView);
        
        [PreserveSig]
        [DispId(18)]
        void OnSelChanged(int lItem);
        
        /// <summary>
        /// Last callback of the source interface: an item name as a BSTR and an integer item type,
        /// with nothing returned to the control.
        /// </summary>
        [PreserveSig]
        [DispId(19)]
        void OnApply(
                     [MarshalAs(UnmanagedType.BStr)] string bsItemName, 
                     int lItemType);
    }

    /// <summary>
    /// The .NET events of the control. Adding a handler makes the runtime create the provider that
    /// ComEventInterface names, which connects a sink helper to the control's event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DGalbeToEvents), typeof(_DGalbeToEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DGalbeToEvents_Event {
        /// <summary>
        /// The nineteen events match the members of _DGalbeToEvents one for one by name. Each
        /// delegate type is named after the event it carries, so a handler added here is called
        /// when the control invokes the matching DispId.
        /// </summary>
        event _DGalbeToEvents_OnReleaseEventHandler OnRelease;

        event _DGalbeToEvents_BeforeBatchChangeEventHandler BeforeBatchChange;

        event _DGalbeToEvents_AfterBatchChangeEventHandler AfterBatchChange;

        event _DGalbeToEvents_OnButtonClickedEventHandler OnButtonClicked;

        event _DGalbeToEvents_OnStampActivateEventHandler OnStampActivate;

        event _DGalbeToEvents_OnRouteEventHandler OnRoute;

        event _DGalbeToEvents_OnStampAllowedEventHandler OnStampAllowed;

        event _DGalbeToEvents_OnInactiveStampDblClickedEventHandler OnInactiveStampDblClicked;

        event _DGalbeToEvents_AfterPageChangeEventHandler AfterPageChange;

        event _DGalbeToEvents_RequestActivatingStampEventHandler RequestActivatingStamp;

        event _DGalbeToEvents_OnInactiveStampClickedEventHandler OnInactiveStampClicked;

        event _DGalbeToEvents_AfterPageCntChangedEventHandler AfterPageCntChanged;

        event _DGalbeToEvents_BeforePageMovedEventHandler BeforePageMoved;

        event _DGalbeToEvents_AfterPageMovedEventHandler AfterPageMoved;

        event _DGalbeToEvents_AfterBatchStatusChangedEventHandler AfterBatchStatusChanged;

        event _DGalbeToEvents_AfterBatchNameChangedEventHandler AfterBatchNameChanged;

        event _DGalbeToEvents_AfterPageViewChangeEventHandler AfterPageViewChange;

        event _DGalbeToEvents_OnSelChangedEventHandler OnSelChanged;

        /// <summary>
        /// OnApply closes the list, pairing with DispId 19 of _DGalbeToEvents.
        /// </summary>
        event _DGalbeToEvents_OnApplyEventHandler OnApply;
    }
}
