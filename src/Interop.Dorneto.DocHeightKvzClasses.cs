/*
 * Declares seven COM-import classes through which managed code creates objects of an external COM
 * server and calls into them. Each member is an extern stub whose call the runtime forwards to the
 * native object, so no managed logic or state lives here. Several members hand objects back as
 * IDispatch references wrapped in runtime callable wrappers, which the caller casts to a suitable
 * interface or calls late-bound. Members such as WriteProt, Add and InsertAt take such objects
 * back in. Each of the seven classes exposes a hidden IsNothing whose bool result is marshalled as
 * a COM VARIANT_BOOL.
 */
namespace Dorneto {
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The GUID is the CLSID the runtime passes to COM activation when this class is instantiated.
  /// Changing it breaks creation, and FCanCreate marks the coclass as creatable.
  /// ClassInterfaceType.None means members are reached only through the implemented interfaces. The
  /// extern bodies are supplied by the runtime and forward to the COM object.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.GuidAttribute("33583E53-1A48-11D2-A028-0000E8A206FF")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DornetoDocClass : IDornetoDoc, DornetoDoc {
    /// <summary>
    /// DispId 26 is the dispatch identifier an IDispatch caller uses to name this member.
    /// PreserveSig keeps the declared signature exactly as written, so the runtime does not treat
    /// the native return as an HRESULT to turn into an exception. Every member below carries the
    /// same two flags.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    public virtual extern void Activate();
    
    /// <summary>
    /// Takes no arguments, so any choice of target is made wholly on the native side. SaveAs below
    /// is the member that passes a file name across.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    public virtual extern void Save();
    
    /// <summary>
    /// fileName is typed object and marshalled as a VARIANT, not a BSTR: a string becomes VT_BSTR
    /// and null becomes VT_EMPTY. Because it is Optional, a C# caller may omit it; Type.Missing is
    /// then passed and arrives as VT_ERROR carrying DISP_E_PARAMNOTFOUND, the COM marker for an
    /// absent argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    public virtual extern void SaveAs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fileName);
    
    /// <summary>
    /// FHidden flags this member as hidden in the type library, so browsers omit it. It
    /// remains callable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern bool IsNothing();
    
    /// <summary>
    /// Returns a bool marshalled from a VARIANT_BOOL, where zero reads as false and any nonzero
    /// value as true. No argument selects what is checked, so the answer depends only on this
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    public virtual extern bool IsActive();
    
    /// <summary>
    /// Has neither parameters nor a result, so its effect can only be observed through later calls
    /// on this object or on objects it hands out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    public virtual extern void Refresh();
    
    /// <summary>
    /// The returned BSTR is copied into a managed string and the native buffer is released by the
    /// marshaler, so the caller holds only the managed copy. A null BSTR comes back as null, not as
    /// an empty string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetMSName();
    
    /// <summary>
    /// The signature is identical to GetMSName, a BSTR result and no arguments, so only the member
    /// name and dispatch id, 33 against 32, tell the two apart at a call site.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetHSName();
    
    /// <summary>
    /// Takes no arguments and returns nothing. SetRedGenauigkeit below, by contrast, accepts two
    /// optional VARIANTs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    public virtual extern void SetVolleGenauigkeit();
    
    /// <summary>
    /// nkLage and nkHoehe are both optional VARIANTs, and C# named arguments let a caller supply
    /// nkHoehe alone. An int 5 travels as VT_I4 and a short 5 as VT_I2, so the server sees
    /// whichever VARIANT type the caller chose. GetReduzierteGenauigkeit returns values under the
    /// same names, typed as short.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(35)]
    public virtual extern void SetRedGenauigkeit([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nkLage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nkHoehe);
    
    /// <summary>
    /// Has no parameters or result, so nothing crosses the boundary but the call itself.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(36)]
    public virtual extern void DlgNewDocument();
    
    /// <summary>
    /// Returns a 16-bit short, limited to -32768 through 32767. Open, Add and Create_SmartDesktop
    /// on DornetoDocsClass also return short, and Close there takes a short index.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(37)]
    public virtual extern short GetId();
    
    /// <summary>
    /// Reads back a bool with no argument, marshalled from a VARIANT_BOOL like IsActive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(38)]
    public virtual extern bool HasVolleGenauigkeit();
    
    /// <summary>
    /// Delivers three values: the bool result plus two out shorts. The callee fills two 16-bit
    /// slots, and the runtime copies them into the caller's variables after the call returns, e.g.
    /// GetReduzierteGenauigkeit(out short a, out short b). Whether the outs mean anything when the
    /// result is false is up to the server.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(39)]
    public virtual extern bool GetReduzierteGenauigkeit(out short nkLage, out short nkHoehe);
    
    /// <summary>
    /// flag is a by-value 16-bit short. A literal such as 1 converts implicitly, but an int
    /// variable needs an explicit cast, as in RefreshTree((short)n). The accepted values are not
    /// fixed by this signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(44)]
    public virtual extern void RefreshTree(short flag);
    
    /// <summary>
    /// Returns a bool with no argument, so it reports on this object alone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(45)]
    public virtual extern bool GetModified();
    
    /// <summary>
    /// Has no parameter, so unlike a typical setter it carries no value; every call sends the same
    /// request.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(46)]
    public virtual extern void SetModified();
    
    /// <summary>
    /// Returns a bool. The managed side keeps no count or stack, so any pairing with TransactionEnd
    /// or TransactionEndAll is tracked by the COM object alone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(47)]
    public virtual extern bool TransactionBegin();
    
    /// <summary>
    /// Returns a bool, whereas TransactionEndAll returns nothing. Only this form lets a caller
    /// observe the server's answer for a single end.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(48)]
    public virtual extern bool TransactionEnd();
    
    /// <summary>
    /// Returns void, so the call itself gives the caller no result to inspect.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(49)]
    public virtual extern void TransactionEndAll();
    
    /// <summary>
    /// The result is an IDispatch pointer wrapped in a runtime callable wrapper, or null for a null
    /// pointer. Its type matches the iProt parameter of WriteProt, so the object can be passed
    /// there directly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(50)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object CreateProtObj();
    
    /// <summary>
    /// iProt crosses as IDispatch: a wrapper from this server is unwrapped to its native pointer, a
    /// plain managed object gets a COM callable wrapper, and null becomes a null pointer. Both bool
    /// flags marshal as VARIANT_BOOL. The third parameter shares the method's name, which C# allows
    /// because parameter names have their own scope.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(51)]
    public virtual extern void WriteProt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iProt, bool writeTemp, bool WriteProt);
    
    /// <summary>
    /// Returns a bool with no argument, marshalled from a VARIANT_BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(52)]
    public virtual extern bool HasEpochs();
    
    /// <summary>
    /// Marshals its result as a BSTR copied into a managed string; a null BSTR yields null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(53)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetCurrentEpoch();
    
    /// <summary>
    /// Returns a 32-bit int, wider than the short values used on DornetoDocsClass. IGetEpoch also
    /// takes its index as an int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(54)]
    public virtual extern int GetEpochCount();
    
    /// <summary>
    /// Index i goes in by value, while four values come back through out parameters. id, Name and
    /// comment are BSTRs copied into managed strings. date is an OLE Automation DATE, a double
    /// counting days, converted on return as DateTime.FromOADate would.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(55)]
    public virtual extern bool IGetEpoch([System.Runtime.InteropServices.InAttribute()] int i, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string id, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name, out System.DateTime date, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string comment);
    
    /// <summary>
    /// Returns an IDispatch wrapper that the caller casts or calls late-bound; a null native
    /// pointer yields null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(56)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object GetCalcMgr();
  }

  /// <summary>
  /// This is a separate CLSID for the document collection class. Its dispatch ids start at 0 and
  /// are independent of those on DornetoDocClass.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("D56ED3D8-C77E-11D5-BE00-0050BAAAC8BB")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DornetoDocsClass : IDornetoDocMgr, DornetoDocs {
    /// <summary>
    /// Name is a required BSTR, while noMsgBox is an optional VARIANT. Open(name) sends VT_ERROR
    /// DISP_E_PARAMNOTFOUND as the second argument, and Open(name, true) sends VT_BOOL. The result
    /// is a 16-bit short.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    public virtual extern short Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object noMsgBox);
    
    /// <summary>
    /// Both arguments are optional VARIANTs, so Add() with none is valid and sends two
    /// absent-argument markers. A caller supplying only the second uses a named argument,
    /// Add(fileName: path). Add returns a short, while Create at dispatch id 9 takes the same pair
    /// and returns an IDispatch object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    public virtual extern short Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object templateName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fileName);
    
    /// <summary>
    /// index is a required short and saveChanges an optional VARIANT. A C# bool sends VT_BOOL,
    /// omission sends the absent-argument marker, and null sends VT_EMPTY, which the server can
    /// tell apart from omission.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    public virtual extern void Close(short index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object saveChanges);
    
    /// <summary>
    /// Takes the same optional saveChanges VARIANT as Close but no index, so it names no single
    /// target.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public virtual extern void CloseAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object saveChanges);
    
    /// <summary>
    /// The same hidden VARIANT_BOOL query as on DornetoDocClass, here under this class's own
    /// dispatch id 7.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern bool IsNothing();
    
    /// <summary>
    /// Dispatch id 0 is DISPID_VALUE, the default member, so a late-bound caller that indexes the
    /// object directly, as in docs(x), lands here. Item is a VARIANT, so an int index and a string
    /// key both cross unconverted, as VT_I4 and VT_BSTR. The result comes back as an IDispatch
    /// wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    [System.Runtime.CompilerServices.SpecialName()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object get__Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
    
    /// <summary>
    /// The setter shares dispatch id 0 with the getter. FRestricted marks it as restricted,
    /// which hides it from scripting clients.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set__Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
    
    /// <summary>
    /// Takes the same two optional VARIANTs as Add but returns an IDispatch wrapper instead of a
    /// short, so the caller receives an object rather than a number.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object templateName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object fileName);
    
    /// <summary>
    /// vorschlag is an optional VARIANT. The result is a BSTR copied into a managed string; a null
    /// BSTR yields null, so callers test for null as well as for empty.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string SelectTemplate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vorschlag);
    
    /// <summary>
    /// jsonString is a required BSTR. The marshaler copies the managed string into a BSTR for the
    /// call and frees it afterwards, and a null string becomes a null BSTR. The result is a 16-bit
    /// short.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    public virtual extern short Create_SmartDesktop([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string jsonString);
  }

  /// <summary>
  /// This creatable coclass has only the hidden IsNothing in its class body. Calling new activates
  /// the COM object under the GuidAttribute value, and further work goes through the interfaces it
  /// lists.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.GuidAttribute("B3DB156A-41B7-48E5-AEA4-8A0BAFC7EFED")]
  public class DornetoHSystemClass : IHSystem, DornetoHSystem {
    /// <summary>
    /// Dispatch id 3 here is unrelated to id 3 on DornetoDocsClass, where it belongs to Open.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern bool IsNothing();
  }

  /// <summary>
  /// This collection uses dispatch id 2 for IsNothing, where DornetoDocsClass uses 7. Ids are
  /// local to each interface and must not be copied between classes.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("866D5DC5-47C0-4560-98EF-9B377B6E2E03")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class DornetoHSystemsClass : IHSMgr, DornetoHSystems {
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    public virtual extern bool IsNothing();
    
    /// <summary>
    /// id is a 32-bit int passed by value, unlike the VARIANT key accepted by get__Item at dispatch
    /// id 0. The result is an IDispatch wrapper, or null for a null native pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object GetById(int id);
    
    /// <summary>
    /// Unlike DornetoDocsClass, this item member has no InAttribute. The marshalling direction
    /// follows the default for a by-value VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    [System.Runtime.CompilerServices.SpecialName()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object get__Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
    
    /// <summary>
    /// This restricted setter is paired with get__Item at dispatch id 0. Item travels as a VARIANT
    /// and p1 as an IDispatch pointer, with null sent as a null pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set__Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
    
    /// <summary>
    /// filter is a VARIANT with no OptionalAttribute, so a C# caller must pass an argument; null
    /// sends VT_EMPTY. The result is another IDispatch wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern object get_Names([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object filter);
    
    /// <summary>
    /// Shares dispatch id 5 with get_Names and is restricted like set__Item. It takes the same
    /// filter VARIANT followed by an IDispatch value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_Names([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object filter, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
  }

  /// <summary>
  /// Another creatable coclass whose class body declares only the hidden IsNothing, here at
  /// dispatch id 1. The two section classes below also put IsNothing at id 1.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("DBEDF411-1C03-4E50-A8BD-C4A011C77B83")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class DornetoKvzClass : IKvz, DornetoKvz {
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public virtual extern bool IsNothing();
  }

  /// <summary>
  /// A creatable coclass whose members take 32-bit int positions and BSTR text. Each reports a bool
  /// result except GetPointCount, which returns an int. No position arithmetic happens on the
  /// managed side.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.GuidAttribute("F410FDB1-3116-4E4E-BB1D-A5C40FAF68FE")]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DornetoKvzKSectionClass : IKvzKSection, DornetoKvzKSection {
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public virtual extern bool IsNothing();
    
    /// <summary>
    /// point is passed by reference as a BSTR. The marshaler builds a BSTR from the caller's
    /// string, the callee may replace it, and afterwards the caller's variable holds the converted
    /// result. A caller that must keep its original text passes a separate variable. Range checks
    /// on index, if any, belong to the server.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public virtual extern bool InsertPointAt(int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string point);
    
    /// <summary>
    /// Takes only an int position; the bool result is the only value returned.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public virtual extern bool RemovePointAt(int index);
    
    /// <summary>
    /// Has the same shape as InsertPointAt, an int plus a ref BSTR, so the caller's string variable
    /// may also be changed by this call. On the managed side the two differ only in name and
    /// dispatch id, 9 against 7.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public virtual extern bool AddPoint(int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string point);
    
    /// <summary>
    /// Takes no argument and returns a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    public virtual extern bool RemoveAllPoints();
    
    /// <summary>
    /// Returns a 32-bit int, the same width as the index parameters above, so counts and positions
    /// compare without conversion.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public virtual extern int GetPointCount();
  }

  /// <summary>
  /// A creatable coclass whose members move objects as IDispatch pointers. Create, get_Item and
  /// GetHeadLineGroups hand them out, and Add, InsertAt and AutoFillKvz take them in. An object
  /// obtained from one call can therefore be passed straight to another.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("9EB5D3BE-FED2-45EF-8260-8798D04B0D20")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DornetoKvzKSectionsClass : IKvzKSections, DornetoKvzKSections {
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    public virtual extern bool IsNothing();
    
    /// <summary>
    /// Uses dispatch id 3, not 0, so this is not the default member, and a late-bound caller must
    /// name Item explicitly instead of indexing the object itself. The key travels as a VARIANT
    /// and, lacking OptionalAttribute, must be supplied.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern object get_Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
    
    /// <summary>
    /// This restricted setter shares dispatch id 3 with get_Item. It takes the VARIANT key and an
    /// IDispatch value, with null sent as a null pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
    
    /// <summary>
    /// A member with this name and signature sits at dispatch id 5 on DornetoHSystemsClass but at 4
    /// here, so ids cannot be carried across by name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.SpecialName()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object get_Names([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object filter);
    
    /// <summary>
    /// This restricted setter shares dispatch id 4 with get_Names, mirroring the getter's VARIANT
    /// filter and adding an IDispatch value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [System.Runtime.CompilerServices.SpecialName()]
    public virtual extern void set_Names([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object filter, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object p1);
    
    /// <summary>
    /// Name is an optional VARIANT, and omitting it sends the absent-argument marker. The result is
    /// an IDispatch wrapper, the same type Add and InsertAt accept as iSection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name);
    
    /// <summary>
    /// iSection is marshalled as an IDispatch pointer. A wrapper from this server is unwrapped to
    /// its native pointer, while a purely managed object is exposed through a COM callable wrapper.
    /// The bool result is the only feedback.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    public virtual extern bool Add([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iSection);
    
    /// <summary>
    /// Takes no argument and returns a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    public virtual extern bool RemoveAll();
    
    /// <summary>
    /// Takes an int position in addition to the IDispatch object that Add takes alone, with the
    /// same marshalling for iSection.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    public virtual extern bool InsertAt(int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iSection);
    
    /// <summary>
    /// Takes only an int position and returns a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    public virtual extern bool RemoveAt(int index);
    
    /// <summary>
    /// Returns an IDispatch wrapper with no argument, or null for a null native pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public virtual extern object GetHeadLineGroups();
    
    /// <summary>
    /// One call mixes four marshalling kinds: headLine as a BSTR, deleteOld as a VARIANT_BOOL,
    /// replaceFlag as a 16-bit short and namList as an IDispatch pointer. A literal such as 2
    /// converts implicitly to short, but an int variable needs a cast. Null for namList sends a
    /// null pointer, and the signature does not fix how the server treats it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    public virtual extern bool AutoFillKvz([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string headLine, bool deleteOld, short replaceFlag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object namList);
  }
}
