/*
 * Wraps a COM ActiveX control for managed code. Constructing GalbeToClass creates the COM object
 * for the class ID in the Guid attribute. Each extern method has no managed body: the runtime
 * forwards the call to the control through the interfaces the class lists. Strings cross as BSTRs,
 * numbers as plain integers, and everything else as VARIANTs; out and ref VARIANTs carry values
 * back. Results arrive as the control's own short or int return values, and the events let managed
 * handlers receive notifications the control raises through its source interface.
 */
namespace IxroVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with the Guid makes new GalbeToClass() create the COM object for that class ID
    /// rather than a managed object. FCanCreate and FControl mark it as creatable and as a control.
    /// ClassInterfaceType.None gives it no class interface of its own, so callers go through
    /// _DGalbeTo or GalbeTo. ComSourceInterfaces takes a null-separated list of names, which is why
    /// its string ends in two null characters.
    /// </summary>
    [ComImport()]
    [Guid("14BBE102-5DB6-4605-A865-3AF983D0EC08")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IxroVan._DGalbeToEvents\0\0")]
    public class GalbeToClass : _DGalbeTo, GalbeTo, _DGalbeToEvents_Event
    {
        
        /// <summary>
        /// As with every method below, extern with InternalCall means the runtime supplies the call
        /// into the control. PreserveSig hands back the control's return value unchanged instead of
        /// turning it into an exception. DispId(16) is the dispatch number used when the call goes
        /// through IDispatch, and both strings are marshalled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern short IndexPage([MarshalAs(UnmanagedType.BStr)] [In()] string Name, [MarshalAs(UnmanagedType.BStr)] [In()] string Value, [In()] int Type);
        
        /// <summary>
        /// Takes the same three arguments as IndexPage but has its own dispatch number; the short
        /// result is passed back unchecked, so the caller must test it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern short IndexBatch([MarshalAs(UnmanagedType.BStr)] [In()] string Name, [MarshalAs(UnmanagedType.BStr)] [In()] string Value, [In()] int Type);
        
        /// <summary>
        /// Takes no arguments, so the call acts on whatever state the control already holds;
        /// nothing on the managed side names a batch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern short ReleaseBatch();
        
        /// <summary>
        /// The out parameter receives a VARIANT converted to object, so its runtime type depends on
        /// what the control writes, and callers should test it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int GetQueue([MarshalAs(UnmanagedType.Struct)] out object pvbsQueueName);
        
        /// <summary>
        /// Both out parameters are VARIANTs set by the control, and the int result comes back as
        /// is, so any failure shows only in that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int GetActiveBatch([MarshalAs(UnmanagedType.Struct)] out object pvbsDBName, [MarshalAs(UnmanagedType.Struct)] out object pvlBatchID);
        
        /// <summary>
        /// Both index arguments cross as VARIANTs, so a managed array is wrapped as a SAFEARRAY
        /// inside the VARIANT; for example, a string[] goes across as an array of BSTRs. The names
        /// and values are separate arguments, and nothing here checks that their lengths match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int SetBatchIndexes([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lBatchID, [MarshalAs(UnmanagedType.Struct)] [In()] object vvaIndexNames, [MarshalAs(UnmanagedType.Struct)] [In()] object vvIndexValues);
        
        /// <summary>
        /// The bitmap and data arguments cross as VARIANTs, so a byte[] reaches the control as a
        /// SAFEARRAY of bytes. lStampType and lTransparent are plain 32-bit integers, and the
        /// managed side checks no range on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int SetStamp([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lDocID, [In()] int lStampType, [In()] int lTransparent, [MarshalAs(UnmanagedType.Struct)] [In()] object vbaStampBitmap, [MarshalAs(UnmanagedType.Struct)] [In()] object vbaStampData);
        
        /// <summary>
        /// lShow is an int rather than a bool, so whatever value is passed reaches the control
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int ShowButton([In()] int lButtonID, [In()] int lShow);
        
        /// <summary>
        /// Uses the same lButtonID argument as ShowButton; lState is passed through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int SetButtonState([In()] int lButtonID, [In()] int lState);
        
        /// <summary>
        /// Returns the same two kinds of value that SetStamp takes, but as out VARIANTs; a
        /// SAFEARRAY of bytes arrives as a managed array inside the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int GetStamp([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lBatchID, [In()] int lStampType, [MarshalAs(UnmanagedType.Struct)] out object pvbaStampBitmap, [MarshalAs(UnmanagedType.Struct)] out object pvbaStampData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int ClearStamp([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lBatchID, [In()] int lStampType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int SetStampActive([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lBatchID, [In()] int lStampType, [In()] int lSetActive);
        
        /// <summary>
        /// The count and the role-name array come back as two separate VARIANTs, so the managed
        /// side does not tie one to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int GetSecurityRoles([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [MarshalAs(UnmanagedType.Struct)] out object pvlNumOfRoles, [MarshalAs(UnmanagedType.Struct)] out object pvvaRoleNameArray);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int SetBatchSecurityRole([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lBatchID, [MarshalAs(UnmanagedType.BStr)] [In()] string bsRoleName);
        
        /// <summary>
        /// ComAliasName records that hIcon is an OLE_HANDLE in the type library; the handle travels
        /// as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int SetApplicationIcon([In()] [ComAliasName("stdole.OLE_HANDLE")] int hIcon, [In()] int lIconSize);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int InvokeRoute();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int GetBatchIndexes([MarshalAs(UnmanagedType.BStr)] [In()] string bsDBName, [In()] int lBatchID, [MarshalAs(UnmanagedType.Struct)] out object pvvaIndexNames, [MarshalAs(UnmanagedType.Struct)] out object pvvaIndexValues);
        
        /// <summary>
        /// Its parameters have no In attribute, but by-value strings, ints and VARIANTs default to
        /// in-only marshalling, so they behave the same as those of the methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int ClearBatchIndex([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, [MarshalAs(UnmanagedType.BStr)] string bsIndexName, [MarshalAs(UnmanagedType.Struct)] object vIndexValue);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int JumpToLogicalPage(int lPageNum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern int StampExists([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lStampType, [MarshalAs(UnmanagedType.Struct)] ref object pvlExists);
        
        /// <summary>
        /// pvlPageNum is ref rather than out, so the VARIANT the caller passes in also goes to the
        /// control before the value written back replaces it; a null goes across as an empty
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern int GetCurrLogicalPageNum([MarshalAs(UnmanagedType.Struct)] ref object pvlPageNum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern int SetBatchName([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, [MarshalAs(UnmanagedType.BStr)] string bsBatchName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int ClearBatchSecurityRole([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, [MarshalAs(UnmanagedType.BStr)] string bsRoleName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int GetBatchName([MarshalAs(UnmanagedType.Struct)] ref object pvbsBatchName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int JumpToBatch([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID);
        
        /// <summary>
        /// The lock takes the same database-name and batch-ID pair that ReleaseBatchLock takes;
        /// lLockType and lTimeOut are passed through without checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern int AcquireBatchLock([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lLockType, int lTimeOut);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern int ReleaseBatchLock([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern int GetCurrBatchPageCnt([MarshalAs(UnmanagedType.Struct)] ref object pvlPageCnt);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern int ClearMetaData([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern int GetMetaData([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, [MarshalAs(UnmanagedType.Struct)] ref object pvbsMetaData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern int SetMetaData([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, [MarshalAs(UnmanagedType.BStr)] string bsMetaData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern int SetStampWithFile([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lStampType, int lTransparent, [MarshalAs(UnmanagedType.BStr)] string bsFileName, [MarshalAs(UnmanagedType.BStr)] string bsData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int GetStampTextData([MarshalAs(UnmanagedType.BStr)] string bsDBName, int lBatchID, int lStampType, [MarshalAs(UnmanagedType.Struct)] ref object pvbsData);
        
        /// <summary>
        /// Like SetBatchIndexes, the names and values arrive as separate VARIANTs; here a queue
        /// name takes the place of a batch ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern int SetBatchesIndexesByQueue([MarshalAs(UnmanagedType.BStr)] string bsDBName, [MarshalAs(UnmanagedType.BStr)] string bsQueueName, [MarshalAs(UnmanagedType.Struct)] object vvaIndexNames, [MarshalAs(UnmanagedType.Struct)] object vvaIndexValues);
        
        /// <summary>
        /// ocr_opt is a plain int that goes to the control unchanged; the three strings are BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int RouteToInbox([MarshalAs(UnmanagedType.BStr)] string recipName, [MarshalAs(UnmanagedType.BStr)] string inboxName, [MarshalAs(UnmanagedType.BStr)] string formatName, int ocr_opt);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int GetBatchType();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern int ReleaseBatchToDV();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern int ReleaseToInbox([MarshalAs(UnmanagedType.BStr)] string recipName, [MarshalAs(UnmanagedType.BStr)] string inboxName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int RouteToDevice([MarshalAs(UnmanagedType.BStr)] string deviceName, [MarshalAs(UnmanagedType.BStr)] string formatName, int ocr_opt);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int RouteToDocuVault([MarshalAs(UnmanagedType.BStr)] string formatName, int ocr_opt);
        
        /// <summary>
        /// DispId -552 is the standard dispatch ID for an ActiveX control's About box. This is the
        /// only method that returns nothing, so it has no result to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The control's events. The runtime supplies their add and remove through the event
        /// provider that _DGalbeToEvents_Event names.
        /// </summary>
        public virtual extern event _DGalbeToEvents_OnReleaseEventHandler OnRelease;
        
        /// <summary>
        /// Wired the same way as OnRelease. The event provider connects to the control's event
        /// source when a handler is added and disconnects when handlers are removed.
        /// </summary>
        public virtual extern event _DGalbeToEvents_BeforeBatchChangeEventHandler BeforeBatchChange;
        
        public virtual extern event _DGalbeToEvents_AfterBatchChangeEventHandler AfterBatchChange;
        
        public virtual extern event _DGalbeToEvents_OnButtonClickedEventHandler OnButtonClicked;
        
        public virtual extern event _DGalbeToEvents_OnStampActivateEventHandler OnStampActivate;
        
        public virtual extern event _DGalbeToEvents_OnRouteEventHandler OnRoute;
        
        public virtual extern event _DGalbeToEvents_OnStampAllowedEventHandler OnStampAllowed;
        
        public virtual extern event _DGalbeToEvents_OnInactiveStampDblClickedEventHandler OnInactiveStampDblClicked;
        
        /// <summary>
        /// AfterPageChange and the page events that follow are exposed the same way; their handler
        /// delegate types fix the arguments each handler receives.
        /// </summary>
        public virtual extern event _DGalbeToEvents_AfterPageChangeEventHandler AfterPageChange;
        
        public virtual extern event _DGalbeToEvents_RequestActivatingStampEventHandler RequestActivatingStamp;
        
        public virtual extern event _DGalbeToEvents_OnInactiveStampClickedEventHandler OnInactiveStampClicked;
        
        public virtual extern event _DGalbeToEvents_AfterPageCntChangedEventHandler AfterPageCntChanged;
        
        public virtual extern event _DGalbeToEvents_BeforePageMovedEventHandler BeforePageMoved;
        
        public virtual extern event _DGalbeToEvents_AfterPageMovedEventHandler AfterPageMoved;
        
        public virtual extern event _DGalbeToEvents_AfterBatchStatusChangedEventHandler AfterBatchStatusChanged;
        
        public virtual extern event _DGalbeToEvents_AfterBatchNameChangedEventHandler AfterBatchNameChanged;
        
        public virtual extern event _DGalbeToEvents_AfterPageViewChangeEventHandler AfterPageViewChange;
        
        public virtual extern event _DGalbeToEvents_OnSelChangedEventHandler OnSelChanged;
        
        /// <summary>
        /// OnApply is the last event in the source interface; detaching handlers that are no longer
        /// needed removes their subscriptions through the same provider.
        /// </summary>
        public virtual extern event _DGalbeToEvents_OnApplyEventHandler OnApply;
    }
}
