/*
 * Declares managed bindings for a COM automation server: three creatable classes whose extern
 * members the runtime forwards to the COM object, a set of GUID-tagged enums, and the plumbing
 * that turns the server's Modified callback into a .NET event. For the event,
 * _IAPMgrReactEvents_EventProvider wraps an object that exposes IConnectionPointContainer. The
 * first handler added looks up the connection point, and each handler gets its own
 * _IAPMgrReactEvents_SinkHelper, which is advised on that point and keeps the cookie it is given.
 * The server calls Modified on a sink, which passes flag and name on to the stored delegate.
 * Removing the last handler, or calling Dispose, unadvises and releases the connection point, so a
 * later add starts the lookup again.
 */
namespace Dorneto {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// Object the COM server calls back. It implements the event interface, and
    /// ClassInterfaceType.None stops the runtime from exposing a class interface, so COM sees only
    /// the members of _IAPMgrReactEvents. The provider creates one instance per handler added,
    /// which is why each sink carries its own delegate and cookie.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAPMgrReactEvents_SinkHelper : _IAPMgrReactEvents {
        
        /// <summary>
        /// Handler invoked by Modified. It is public so the provider can assign it after Advise,
        /// and it stays null until then.
        /// </summary>
        public _IAPMgrReactEvents_ModifiedEventHandler m_ModifiedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise to detach exactly this sink, so it must not change after Advise fills it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the server over the connection point. The null check matters because the
        /// provider calls Advise before it stores the delegate, so a notification that arrives in
        /// that window is dropped instead of throwing NullReferenceException.
        /// </summary>
        public void Modified(int flag, string nam) {
            if ((this.m_ModifiedDelegate != null)) {
                this.m_ModifiedDelegate(flag, nam);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add accessor, creates
        /// sinks. A sink starts with cookie 0 and no delegate, and the add accessor fills in both
        /// later.
        /// </summary>
        internal _IAPMgrReactEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ModifiedDelegate = null;
        }
    }
    
    /// <summary>
    /// Connects .NET handlers of Modified to the COM connection point of the wrapped container. Its
    /// state lives in three fields: the container, set by the constructor, and the connection point
    /// and sink list, which are both null before the first add and after the last remove or
    /// Dispose. The add and remove accessors and Dispose all lock on the instance, so concurrent
    /// calls on one provider run one after another.
    /// </summary>
    internal sealed class _IAPMgrReactEvents_EventProvider : _IAPMgrReactEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. Init queries it each
        /// time the connection point has to be found again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per added handler, in the order they were added. It is null whenever
        /// m_ConnectionPoint is null, and remove relies on that pairing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the event interface. Null means no sinks are advised, and add uses
        /// that as its signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface identified by the byte-array IID,
        /// then creates a fresh, empty sink list. Only add calls it, and only while
        /// m_ConnectionPoint is null, so it never throws away a list that still holds advised
        /// sinks.
        /// </summary>
        private void Init() {
            System.Guid _tmpIID = new Guid(new byte[] {
                        36,
                        104,
                        219,
                        221,
                        131,
                        64,
                        65,
                        64,
                        145,
                        248,
                        178,
                        143,
                        61,
                        205,
                        107,
                        80});
            // The out argument writes straight into the field. If the container reports a failing
            // HRESULT, it surfaces as an exception to the caller of add before any sink is
            // created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates a separate advised sink, even for a handler already present. Adding the
        /// same delegate twice makes the server call it twice, and it must then be removed twice.
        /// </summary>
        public event _IAPMgrReactEvents_ModifiedEventHandler Modified {
            add {
                lock (this) {
                    // Finds the connection point lazily: on the first add, or on the first add
                    // after the last handler was removed or after Dispose.
                    if ((this.m_ConnectionPoint == null)) {
                        Init();
                    }
                    _IAPMgrReactEvents_SinkHelper eventSinkHelper = new _IAPMgrReactEvents_SinkHelper();
                    // Advise hands the sink to the server and fills in the sink's cookie in place.
                    // If Advise throws, nothing has been added to the list, so the only change
                    // left behind is an initialized connection point.
                    this.m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                    // Assigned after Advise, which is why Modified tests the delegate for null.
                    eventSinkHelper.m_ModifiedDelegate = value;
                    // The list keeps a managed reference to the sink and lets remove find its
                    // cookie later.
                    this.m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            // Removing a handler that was never added, or removing after Dispose, finds nothing
            // and returns without effect.
            remove {
                lock (this) {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // cnt is read before RemoveAt, so cnt == 1 below means this sink was the
                        // only one in the list.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                        ; (index < cnt); 
                        index = (index + 1)) {
                            _IAPMgrReactEvents_SinkHelper eventSinkHelper = ((_IAPMgrReactEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so a different
                            // delegate instance for the same method on the same object still
                            // matches. Only the first matching sink is removed: after adding A, B,
                            // A, removing A takes out the sink at index 0 and leaves B, A.
                            if (((eventSinkHelper.m_ModifiedDelegate != null) 
                                        && eventSinkHelper.m_ModifiedDelegate.Equals(value))) {
                                // The sink leaves the list before Unadvise runs, so if Unadvise
                                // throws, the list no longer holds this sink.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The last sink is gone, so the connection point is released and
                                // both fields are nulled. This returns the provider to its initial
                                // state, and the next add runs Init again. Example: with handlers
                                // A and B, removing A sees cnt 2 and keeps the point; removing B
                                // then sees cnt 1 and releases it.
                                if ((cnt == 1)) {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after one match. Leaving the loop here also keeps index
                                // and cnt from getting out of step with the now shorter list.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A container that does not implement IConnectionPointContainer fails here with
        /// InvalidCastException rather than at the first add. No connection point is looked up yet.
        /// </summary>
        public _IAPMgrReactEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose unadvises every sink still attached and releases the connection point, as
        /// removing the last handler does, then suppresses finalization.
        /// </summary>
        public void Dispose() {
            // Holding the same lock as add and remove keeps a concurrent add from advising a sink
            // on a point that is being released.
            lock (this) {
                // Null when no handler was ever added or all were removed. In that case Dispose
                // only suppresses finalization, and a second call does nothing more.
                if ((this.m_ConnectionPoint != null)) {
                    // Passes back each sink's own cookie, undoing one Advise per handler still
                    // registered. The list is not emptied; it is dropped a few lines below.
                    foreach (_IAPMgrReactEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The nonzero members are distinct powers of two (1, 2, 4, 8, 16, 16384), so several can be
    /// combined with | and tested with &amp;. For example, 2 | 4 gives 6, and 6 &amp; 4 is nonzero.
    /// The enum has no FlagsAttribute, so ToString on a combined value such as 6 prints the number
    /// rather than member names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C82E0177-EC58-4B86-8C36-326E54BBF2F3")]
    public enum GeoAreasRetState {
        
        geoFlrsNone = 0,
        
        geoFlrsAborted = 1,
        
        geoFlrsInserted = 2,
        
        geoFlrsRenamed = 4,
        
        geoFlrsChanged = 8,
        
        geoFlrsOld = 16,
        
        geoFlrsError = 16384,
    }
    
    /// <summary>
    /// geoFlFlagGerade is zero, so testing value &amp; geoFlFlagGerade always gives zero; check it
    /// with == instead. The other three values, 1, 2 and 4, are separate bits.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ACD939B3-D4C7-4E8F-ACA4-FF39B756ECCC")]
    public enum GeoFlFlag {
        
        geoFlFlagGerade = 0,
        
        geoFlFlagRadius = 1,
        
        geoFlFlagPfeilh = 2,
        
        geoFlFlagKompl = 4,
    }
    
    /// <summary>
    /// Consecutive values 0 to 3. geoFlTypNone is 0, so default(GeoFlTyp) yields it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("78365B2E-370B-42C2-8427-10FC9BFADB17")]
    public enum GeoFlTyp {
        
        geoFlTypNone = 0,
        
        geoFlTypGK = 1,
        
        geoFlTypMNiv = 2,
        
        geoFlTypPNiv = 3,
    }
    
    /// <summary>
    /// Consecutive codes 0 to 6. default(GeoKatCode) yields geoKatCodeNone.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("58534BC0-E277-11D5-BE29-0050BAAAC8BB")]
    public enum GeoKatCode {
        
        geoKatCodeNone = 0,
        
        geoKatCodeF = 1,
        
        geoKatCodeE = 2,
        
        geoKatCodeG = 3,
        
        geoKatCodeR = 4,
        
        geoKatCodeL = 5,
        
        geoKatCodeT = 6,
    }
    
    /// <summary>
    /// Consecutive values 0 to 3, with geoKcNone as 0, which is what default(GeoKcCode) yields.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("38109F90-D946-11D5-BE17-0050BAAAC8BB")]
    public enum GeoKcCode {
        
        geoKcNone = 0,
        
        geoKcLage = 1,
        
        geoKcHoehe = 2,
        
        geoKcFest = 3,
    }
    
    /// <summary>
    /// Zero is geoKvzRepl, so default(GeoKvzFlag), and any field never assigned, reads as
    /// geoKvzRepl rather than as a none value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("87853E63-65A6-4B2D-B429-43DC492FA6B7")]
    public enum GeoKvzFlag {
        
        geoKvzRepl = 0,
        
        geoKvzSkip = 1,
        
        geoKvzAdd = 2,
    }
    
    /// <summary>
    /// Consecutive values 0 to 8, with geoLFNone as 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EE85CA48-9ACA-4C0E-927C-5913AAB9B585")]
    public enum GeoLineFlag {
        
        geoLFNone = 0,
        
        geoLFArc = 1,
        
        geoLFCircle = 2,
        
        geoLFCircle2 = 3,
        
        geoLFCircle3 = 4,
        
        geoLFLine = 5,
        
        geoLFRect = 6,
        
        geoLFSpline = 7,
        
        geoLFSquare = 8,
    }
    
    /// <summary>
    /// The nonzero members are distinct powers of two, from 2 up to 64, plus 16384. Value 1 has no
    /// member. A combination such as geoPMRAdd | geoPMRDel equals 40.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("33850902-5057-4132-96FC-06BF8A741115")]
    public enum GeoPMReactFlag {
        
        geoPMRNone = 0,
        
        geoPMRStart = 2,
        
        geoPMRStop = 4,
        
        geoPMRAdd = 8,
        
        geoPMRChg = 16,
        
        geoPMRDel = 32,
        
        geoPMRRen = 64,
        
        geoPMRClosed = 16384,
    }
    
    /// <summary>
    /// The nonzero members are distinct powers of two. Since 8 and 16 are separate bits, a value of
    /// 24 sets both geoPrsChangedYX and geoPrsChangedH. The bits 8192 and 16384 sit well above the
    /// others.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F87DBCC0-D8DD-11D5-BE16-0050BAAAC8BB")]
    public enum GeoPointsRetState {
        
        geoPrsNone = 0,
        
        geoPrsAborted = 1,
        
        geoPrsInserted = 2,
        
        geoPrsRenamed = 4,
        
        geoPrsChangedYX = 8,
        
        geoPrsChangedH = 16,
        
        geoPrsChangedCod = 32,
        
        geoPrsIsDBLink = 8192,
        
        geoPrsError = 16384,
    }
    
    /// <summary>
    /// Two values. geoRmMan is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("034C6072-D561-11D5-BE13-0050BAAAC8BB")]
    public enum GeoRefreshMode {
        
        geoRmMan = 0,
        
        geoRmAuto = 1,
    }
    
    /// <summary>
    /// The nonzero members, 1 through 16, are consecutive bits, so all five together make 31.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EB42BBD-5178-41F0-B35F-D905AE3B4CDB")]
    public enum GeoTreeRefFlag {
        
        geoTRefNone = 0,
        
        geoTRefPkt = 1,
        
        geoTRefBeo = 2,
        
        geoTRefNiv = 4,
        
        geoTRefGps = 8,
        
        geoTRefFl = 16,
    }
    
    /// <summary>
    /// Values 0 to 2. geoWsNorm is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E44DC201-D1EE-11D5-BE0C-0050BAAAC8BB")]
    public enum GeoWindowState {
        
        geoWsNorm = 0,
        
        geoWsMin = 1,
        
        geoWsMax = 2,
    }
    
    /// <summary>
    /// Because of ComImport and this GUID, new DornetoAppClass() creates the COM object registered
    /// under that CLSID rather than a managed object. The extern members have no managed body, and
    /// the runtime forwards each call to the COM object. FCanCreate records in the type library
    /// that clients may create it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("B3BEDD5E-C2A4-41D2-A7C7-A1A5DA150E99")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DornetoAppClass : IDornetoApp, DornetoApp {
        
        /// <summary>
        /// DispId gives the member number used when the member is called through IDispatch. In this
        /// class the numbers run from 9 to 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowDBLogin();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Quit();
        
        /// <summary>
        /// FHidden keeps IsNothing out of type library browsers, but it can still be called.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsNothing();
        
        /// <summary>
        /// The result arrives as an IDispatch pointer wrapped in a managed object. Callers reach
        /// its members late-bound or by casting to an interface it implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateNames();
        
        /// <summary>
        /// The runtime turns the returned BSTR into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLicense();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetLoginMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetInterfaceVersion();
    }
    
    /// <summary>
    /// Created from its own CLSID, like DornetoAppClass. Item, ItemValue and ItemFlag each appear
    /// as a get_/set_ pair sharing one DispId (14, 15 and 16), and each pair forms one indexed
    /// property keyed by a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("DC01C3A3-5FD5-47EA-AEF7-F422D5733912")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DornetoAreaClass : IFlaeche, DornetoArea {
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsNothing();
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RechneFlaeche([System.Runtime.InteropServices.InAttribute()] short flTyp);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so Item may be any value a
        /// VARIANT can hold.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAll();
        
        /// <summary>
        /// verbFlag and radius carry OptionalAttribute, so callers may leave them out. Both cross
        /// as VARIANTs, while pktName crosses as a BSTR passed by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Change([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pktName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object verbFlag, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object radius);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pktName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object verbFlag, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object radius);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetOrgName();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetStatus();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        /// <summary>
        /// DispId 0 marks the default member, so an IDispatch client that indexes the object
        /// without naming a member reaches get__Item and set__Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get__Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set__Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_ItemValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ItemValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] double p1);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short get_ItemFlag([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ItemFlag([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] short p1);
        
        /// <summary>
        /// The getter and setter share DispId 17. nk goes to both, and the setter's second
        /// argument, p1, is the value written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_RoundKoordinates(out short nk);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_RoundKoordinates([System.Runtime.InteropServices.InAttribute()] ref short nk, [System.Runtime.InteropServices.InAttribute()] bool p1);
    }
    
    /// <summary>
    /// Created from its own CLSID, like the other classes. Add and Change take the item as an
    /// IDispatch object, while Delete and Rename work with name strings.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("DA7E8E5D-24DE-4D01-9D7B-81F08D766F99")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DornetoAreasClass : IFlMgr, DornetoAreas {
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsNothing();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iFl);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Change([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iFl);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Rename([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newName);
        
        /// <summary>
        /// Names is passed as an IDispatch object. CreateNames on DornetoAppClass and get_Names
        /// here also return IDispatch objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BerechneFlaeche([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Names);
        
        /// <summary>
        /// Default member (DispId 0): the indexer a late-bound client uses when it indexes this
        /// object directly. It returns an IDispatch object for the given VARIANT key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get__Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// FRestricted marks this setter as restricted in the type library, so scripting
        /// clients are not meant to call it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void set__Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
        
        /// <summary>
        /// filter is optional. The getter and the restricted setter share DispId 9.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_Names([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object filter);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_Names([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object filter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
    }
}
