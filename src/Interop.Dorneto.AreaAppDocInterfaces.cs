/*
 * Declares five dispatch-only COM interfaces through which managed code drives an external server:
 * an application object, a document manager, a document, and two objects whose entries are reached
 * by a VARIANT key. Each interface is bound by its Guid, and its members are reached by DispId
 * through IDispatch. Objects pass between these interfaces only as untyped IDispatch references
 * (object), which the caller may cast to one of them; IDornetoDocMgr.get__Item and Create,
 * IDornetoDoc.GetCalcMgr and IFlMgr.get__Item all return such references. Optional VARIANT
 * parameters may be left out in C#, and the runtime then sends them as missing arguments.
 */
namespace Dorneto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only interface whose entries are added and changed as whole IDispatch objects but
    /// deleted or renamed by a BStr name; each of these four calls returns its outcome as a bool.
    /// </summary>
    [Guid("F9A07756-343B-450D-90CF-A11429A25C6B"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFlMgr
    {
        /// <summary>
        /// Hidden, like the IsNothing members on the other interfaces; DispIds on this interface
        /// start at 2, and 1 and 8 are not declared.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        bool IsNothing();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Add([In, MarshalAs(UnmanagedType.IDispatch)] object iFl);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Change([MarshalAs(UnmanagedType.IDispatch), In] object iFl);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        bool Delete([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Rename([In, MarshalAs(UnmanagedType.BStr)] string oldName, [MarshalAs(UnmanagedType.BStr), In] string newName);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BerechneFlaeche([MarshalAs(UnmanagedType.IDispatch)] object Names);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member; the key is a VARIANT, so an int or a
        /// string can be marshalled, and which kinds the server accepts is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Item([MarshalAs(UnmanagedType.Struct), In] object Item);
        /// <summary>
        /// Shares DispId 0 with get__Item; the key comes first and the new IDispatch value last,
        /// the order COM uses for property puts. Only this setter is restricted; the getter is not.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), SpecialName]
        void set__Item([In, MarshalAs(UnmanagedType.Struct)] object Item, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName, DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Names([In, Optional, MarshalAs(UnmanagedType.Struct)] object filter);
        /// <summary>
        /// Put half of the DispId 9 pair, restricted like set__Item; the optional filter comes
        /// before the value, so the value itself cannot be left out.
        /// </summary>
        [SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void set_Names([Optional, In, MarshalAs(UnmanagedType.Struct)] object filter, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface, so every call
    /// goes through IDispatch::Invoke by DispId, not by vtable slot. Member order here does not
    /// matter, but each DispId must match the server's type library exactly.
    /// </summary>
    [ComImport, Guid("5461479D-84EB-48D2-BFE8-14CCEEEF08EC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFlaeche
    {
        /// <summary>
        /// The default member of this interface yields a string rather than an object, so its
        /// result needs no cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        string get__Item([MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Put counterpart of get__Item; it carries no FRestricted flag, so assignment through the
        /// default member is visible in the type library.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set__Item([MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// FHidden marks this member hidden in the type library; it remains callable
        /// through its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5)]
        bool IsNothing();
        /// <summary>
        /// flTyp crosses as a 16-bit VT_I2, so an int argument in C# needs an explicit cast to
        /// short.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RechneFlaeche([In] short flTyp);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Delete([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteAll();
        /// <summary>
        /// Item selects the entry and pktName is passed by reference; verbFlag and radius are
        /// separate optional VARIANTs, so C# named arguments can supply either one without the
        /// other.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Change([In, MarshalAs(UnmanagedType.Struct)] object Item, [In, MarshalAs(UnmanagedType.BStr)] ref string pktName, [In, MarshalAs(UnmanagedType.Struct)][Optional] object verbFlag, [In, MarshalAs(UnmanagedType.Struct)][Optional] object radius);
        /// <summary>
        /// Same shape as Change without Item; because pktName is passed by ref, the caller must
        /// supply a string variable, not a literal.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Add([In, MarshalAs(UnmanagedType.BStr)] ref string pktName, [In, MarshalAs(UnmanagedType.Struct)][Optional] object verbFlag, [In, MarshalAs(UnmanagedType.Struct)][Optional] object radius);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOrgName();
        /// <summary>
        /// Returns a raw 16-bit code; no enum on the managed side gives its values names.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetStatus();
        /// <summary>
        /// A named indexer separate from the default member at DispId 0; both take a VARIANT key
        /// and return a string, so calling the wrong one still compiles.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        string get_Item([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_Item([In, MarshalAs(UnmanagedType.Struct)] object Item, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// The value crosses as a VT_R8 double under DispId 15, next to the string at 14 and the
        /// flag at 16.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        double get_ItemValue([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_ItemValue([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] double p1);
        /// <summary>
        /// get_Item, get_ItemValue and this getter each read one field for a key of the same shape,
        /// so reading all three for one key takes three IDispatch round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x10)]
        short get_ItemFlag([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_ItemFlag([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] short p1);
        /// <summary>
        /// The bool is the property value, while nk comes back through a by-reference argument, so
        /// one get yields two values.
        /// </summary>
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        bool get_RoundKoordinates(out short nk);
        /// <summary>
        /// nk is the argument and p1 the new bool value, placed last as in a COM property put; nk
        /// is still passed by ref, so the caller needs a short variable, not a constant.
        /// </summary>
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        void set_RoundKoordinates([In] ref short nk, [In] bool p1);
    }

    /// <summary>
    /// Top-level application interface; CreateNames is the only member here that returns another
    /// object, as an untyped IDispatch.
    /// </summary>
    [Guid("28BDA3B7-3362-4207-9C13-C86E50DB7A8D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDornetoApp
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void Activate();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowDBLogin();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Quit();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsNothing();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object CreateNames();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicense();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetLoginMode();
        /// <summary>
        /// Gives the interface version as a 32-bit integer, separate from the BStr returned by
        /// GetVersion, so it can be compared numerically without parsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        int GetInterfaceVersion();
    }

    /// <summary>
    /// Per-document dispatch interface; its DispIds run from 0x1a to 0x38 and skip 0x28 to 0x2b, so
    /// a new member needs the server's own number, not the next free one.
    /// </summary>
    [ComImport, Guid("33583E55-1A48-11D2-A028-0000E8A206FF"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDornetoDoc
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        void Activate();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// fileName may be omitted, in which case it is sent as a missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        void SaveAs([In, MarshalAs(UnmanagedType.Struct), Optional] object fileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1d)]
        bool IsNothing();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        bool IsActive();
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetMSName();
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHSName();
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetVolleGenauigkeit();
        /// <summary>
        /// Either optional VARIANT may be left out on its own; GetReduzierteGenauigkeit reads the
        /// pair back as two shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        void SetRedGenauigkeit([In, MarshalAs(UnmanagedType.Struct), Optional] object nkLage, [Optional, In, MarshalAs(UnmanagedType.Struct)] object nkHoehe);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        void DlgNewDocument();
        [DispId(0x25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetId();
        [DispId(0x26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HasVolleGenauigkeit();
        /// <summary>
        /// Both shorts come back by reference, and the bool result is separate from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        bool GetReduzierteGenauigkeit(out short nkLage, out short nkHoehe);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        void RefreshTree(short flag);
        [DispId(0x2d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetModified();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        void SetModified();
        /// <summary>
        /// TransactionBegin and TransactionEnd each return a bool, while TransactionEndAll returns
        /// nothing, so only the first two let the caller check the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        bool TransactionBegin();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        bool TransactionEnd();
        [DispId(0x31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TransactionEndAll();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object CreateProtObj();
        /// <summary>
        /// iProt is marshalled as IDispatch, the same form CreateProtObj returns; the two bools are
        /// positional, writeTemp before WriteProt.
        /// </summary>
        [DispId(0x33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WriteProt([MarshalAs(UnmanagedType.IDispatch)] object iProt, bool writeTemp, bool WriteProt);
        [DispId(0x34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HasEpochs();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetCurrentEpoch();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        int GetEpochCount();
        /// <summary>
        /// i goes in by value, and id, Name, date and comment each come back by reference; date
        /// crosses as an OLE Automation date (VT_DATE), which has no time zone, so the DateTime
        /// arrives with Kind Unspecified.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        bool IGetEpoch([In] int i, [MarshalAs(UnmanagedType.BStr)] out string id, [MarshalAs(UnmanagedType.BStr)] out string Name, out DateTime date, [MarshalAs(UnmanagedType.BStr)] out string comment);
        /// <summary>
        /// Returns an untyped IDispatch that the caller must cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCalcMgr();
    }

    /// <summary>
    /// Dispatch interface over a set of documents that are opened, added, closed and indexed; Open,
    /// Add and Create_SmartDesktop return a 16-bit value, while Create returns an IDispatch object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("764013B0-DE70-11D5-BE24-0050BAAAC8BB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDornetoDocMgr
    {
        /// <summary>
        /// noMsgBox is an optional VARIANT, so leaving it out sends a missing argument rather than
        /// false.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short Open([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] object noMsgBox);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object templateName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object fileName);
        /// <summary>
        /// index is a plain short, not a VARIANT, so it cannot name a document; saveChanges may be
        /// omitted.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close(short index, [Optional, In, MarshalAs(UnmanagedType.Struct)] object saveChanges);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseAll([Optional, In, MarshalAs(UnmanagedType.Struct)] object saveChanges);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsNothing();
        /// <summary>
        /// Unlike Close, which takes a short, this default member takes a VARIANT key and returns
        /// an untyped IDispatch.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object get__Item([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// FRestricted marks the setter restricted, so scripting clients cannot see it even
        /// though it is declared here.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void set__Item([In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object p1);
        /// <summary>
        /// Takes the same two optional arguments as Add but returns an IDispatch object instead of
        /// a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Create([Optional, In, MarshalAs(UnmanagedType.Struct)] object templateName, [In, MarshalAs(UnmanagedType.Struct), Optional] object fileName);
        /// <summary>
        /// A string result becomes a VT_BSTR VARIANT when passed to the templateName parameter of
        /// Add or Create.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string SelectTemplate([Optional, In, MarshalAs(UnmanagedType.Struct)] object vorschlag);
        /// <summary>
        /// jsonString is sent as a single BStr, and nothing on the managed side parses or checks
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        short Create_SmartDesktop([MarshalAs(UnmanagedType.BStr), In] string jsonString);
    }
}
