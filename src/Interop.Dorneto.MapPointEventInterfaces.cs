/*
 * Declares, for COM interop, five dispatch-only interfaces to objects implemented outside .NET.
 * They cover a manager looked up by id, item or meridian value, a system object, and a point
 * manager with add, change, rename, delete, filtered-list and epoch queries. They also cover a
 * point object with status, name, attribute and epoch members, and a one-method interface carrying
 * a flag and a name. Every member is reached through IDispatch::Invoke by its DispId, so the ids
 * and GUIDs here must match the COM type library exactly, while C# member order and names do not
 * affect the calls. Objects returned as IDispatch arrive as plain object and can be cast to these
 * interfaces.
 */
namespace Dorneto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface id used in QueryInterface, so changing it makes the cast from a
    /// returned object fail.
    /// </summary>
    [ComImport, Guid("B862BBF5-ADB6-44B6-AA85-C03AB00A78B9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMSMgr
    {
        /// <summary>
        /// FHidden only hides the member from type-library browsers; it stays callable through its
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool IsNothing();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetById(int id);
        /// <summary>
        /// DispId 0 is the default member, so get__Item and set__Item share one id and are told
        /// apart only by property-get versus property-put dispatch; the Struct marshaling passes
        /// the key as a VARIANT, so any VARIANT-compatible value can be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Item([MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// FRestricted marks the setter as restricted in the type library; the assigned value
        /// travels as the trailing p1 argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void set__Item([MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// Getter and setter share DispId 5, and the setter adds p1 as the value after the same
        /// filter argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(5)][return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Names([MarshalAs(UnmanagedType.Struct)] object filter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), SpecialName, DispId(5)]
        void set_Names([MarshalAs(UnmanagedType.Struct)] object filter, [MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// The double is passed as a VARIANT of type VT_R8 through Invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetByBMeridian(double bMeridian);
    }

    /// <summary>
    /// Exposes only the hidden IsNothing member, at DispId 3 rather than the 2 used by the other
    /// managers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("2E093C7C-2066-4738-ACE9-1AA08BB6769E")]
    public interface IMSystem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)]
        bool IsNothing();
    }

    /// <summary>
    /// Ids run from 2 to 14, then 16 and 18 to 26, with the default item at 0, so a new member
    /// needs an id the server actually defines.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0F9BE993-D1C0-11D5-BE0C-0050BAAAC8BB")]
    public interface IPktMgr
    {
        /// <summary>
        /// Optional VARIANT arguments such as folder are conventionally sent as Type.Missing when
        /// omitted, which the server sees as a missing parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        bool Add([In, MarshalAs(UnmanagedType.IDispatch)] object iPkt, [Optional, In, MarshalAs(UnmanagedType.Struct)] object folder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        bool Change([In, MarshalAs(UnmanagedType.IDispatch)] object iPkt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4)][return: MarshalAs(UnmanagedType.IDispatch)]
        object New([Optional, In, MarshalAs(UnmanagedType.Struct)] object Name);
        /// <summary>
        /// Both names cross as BSTRs allocated by the marshaler for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        bool Rename([MarshalAs(UnmanagedType.BStr), In] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        /// <summary>
        /// ask is an optional VARIANT, so callers may leave it out and let the server choose its
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        bool Delete([MarshalAs(UnmanagedType.BStr), In] string Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ask);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Create([Optional, In, MarshalAs(UnmanagedType.Struct)] object Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        bool Exist([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(9)]
        bool IsNothing();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)][return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateNames();
        /// <summary>
        /// The filter arguments are positional: here namFlt is last, whereas get_Names puts namFlt
        /// first, so the same values passed in the same order to both would land in different
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPointList([MarshalAs(UnmanagedType.Struct), Optional, In] object codFlt, [In, MarshalAs(UnmanagedType.Struct), Optional] object yLu, [Optional, In, MarshalAs(UnmanagedType.Struct)] object xLu, [Optional, In, MarshalAs(UnmanagedType.Struct)] object yRo, [Optional, In, MarshalAs(UnmanagedType.Struct)] object xRo, [In, MarshalAs(UnmanagedType.Struct), Optional] object hMin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object hMax, [MarshalAs(UnmanagedType.Struct), Optional, In] object namFlt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        bool AddPointList([In, MarshalAs(UnmanagedType.IDispatch)] object objArray, [In, MarshalAs(UnmanagedType.Struct), Optional] object folder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)][return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateObjects();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        bool ChangePointList([In, MarshalAs(UnmanagedType.IDispatch)] object objArray);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Item([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void set__Item([In, MarshalAs(UnmanagedType.Struct)] object Item, [In, MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// Eight optional filters, namFlt first; an omitted one goes as a missing VARIANT rather
        /// than a null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(16)][return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Names([In, MarshalAs(UnmanagedType.Struct), Optional] object namFlt, [MarshalAs(UnmanagedType.Struct), Optional, In] object codFlt, [In, MarshalAs(UnmanagedType.Struct), Optional] object yLu, [In, MarshalAs(UnmanagedType.Struct), Optional] object xLu, [Optional, In, MarshalAs(UnmanagedType.Struct)] object yRo, [Optional, In, MarshalAs(UnmanagedType.Struct)] object xRo, [In, MarshalAs(UnmanagedType.Struct), Optional] object hMin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object hMax);
        /// <summary>
        /// The setter repeats the eight filters of get_Names in the same order and takes the
        /// assigned value as a ninth argument, p8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(16)]
        void set_Names([In, Optional, MarshalAs(UnmanagedType.Struct)] object namFlt, [MarshalAs(UnmanagedType.Struct), Optional, In] object codFlt, [In, MarshalAs(UnmanagedType.Struct), Optional] object yLu, [Optional, In, MarshalAs(UnmanagedType.Struct)] object xLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object yRo, [MarshalAs(UnmanagedType.Struct), Optional, In] object xRo, [Optional, In, MarshalAs(UnmanagedType.Struct)] object hMin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object hMax, [MarshalAs(UnmanagedType.IDispatch), In] object p8);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        bool PointChangeCode([In, MarshalAs(UnmanagedType.BStr)] string nam, [In, MarshalAs(UnmanagedType.BStr)] string cod);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        bool PointChangeMessCode([In, MarshalAs(UnmanagedType.BStr)] string nam, [In, MarshalAs(UnmanagedType.BStr)] string mCod);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReactor();
        /// <summary>
        /// bNewValue is marshaled as a VARIANT_BOOL, so true goes over as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPointListByGuid([MarshalAs(UnmanagedType.BStr), In] string guid, [In] bool bNewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        bool PointDeleted([MarshalAs(UnmanagedType.BStr), In] string guid);
        /// <summary>
        /// WriteProt has no In attribute but is still passed by value, so the server cannot change
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        bool ChangeParams([In, MarshalAs(UnmanagedType.IDispatch)] object iPkt, bool WriteProt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReactorGuid();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetNamesByEpoch([In, MarshalAs(UnmanagedType.BStr)] string epoch);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)][return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPointListByEpoch([In, MarshalAs(UnmanagedType.BStr)] string epoch);
    }

    /// <summary>
    /// DispIds mix hex and decimal: 0x10 to 0x16, then 0x28 to 0x2d, 0x2f, 0x31, 0x32 and 0x33.
    /// </summary>
    [ComImport, Guid("0F9BE996-D1C0-11D5-BE0C-0050BAAAC8BB"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPunkt
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        short GetStatus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)][return: MarshalAs(UnmanagedType.BStr)]
        string GetOrgName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)][return: MarshalAs(UnmanagedType.BStr)]
        string GetMSName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)][return: MarshalAs(UnmanagedType.BStr)]
        string GetHSName();
        /// <summary>
        /// DispId 20 equals 0x14, which places Copy between GetHSName (0x13) and IsDBLink (0x15).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        bool Copy([MarshalAs(UnmanagedType.IDispatch)] object pkt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        bool IsDBLink();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool IsNothing();
        /// <summary>
        /// Count and maximum id are both ushort, so each is limited to 0 through 65535, and
        /// id-based lookups take the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x28)]
        ushort GetAttributeCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        ushort GetAttributeMaxId();
        /// <summary>
        /// key and value are out BSTRs allocated by the server; the marshaler turns them into
        /// managed strings, and the bool result reports whether the lookup succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        bool GetAttributeById([In] ushort id, [MarshalAs(UnmanagedType.BStr)] out string key, [MarshalAs(UnmanagedType.BStr)] out string value);
        /// <summary>
        /// Only value is returned; the key goes in as a BSTR and the bool result reports success.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        bool GetAttributeByKey([In, MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] out string value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        bool GetAttributeByKeyOrId([In, MarshalAs(UnmanagedType.BStr)] string keyOrId, [MarshalAs(UnmanagedType.BStr)] out string value);
        /// <summary>
        /// Takes id and key together, so a caller must supply both even when the server looks up by
        /// only one of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        bool SetAttribute([In] ushort id, [MarshalAs(UnmanagedType.BStr), In] string key, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE, a double day count, and nothing is
        /// returned to confirm the change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        void SetDateMeasure2(DateTime dateMeas);
        /// <summary>
        /// createMissing is an int, not a bool, so it goes over as VT_I4 and callers pass a number
        /// such as 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        bool ActivateEpoch([MarshalAs(UnmanagedType.BStr), In] string epoch, [In] int createMissing);
        /// <summary>
        /// DispId 50 is 0x32, continuing the hex run between ActivateEpoch (0x31) and HasEpoch
        /// (0x33).
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetEpochCount();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HasEpoch([In, MarshalAs(UnmanagedType.BStr)] string epoch);
    }

    /// <summary>
    /// The leading underscore is part of the declared name and must be kept, and its one member is
    /// dispatched by DispId 1.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DDDB6824-4083-4041-91F8-B28F3DCD6B50")]
    public interface _IAPMgrReactEvents
    {
        /// <summary>
        /// Receives an int flag and a BSTR name; whatever implements or calls it must use DispId 1
        /// with these two arguments in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Modified(int flag, [MarshalAs(UnmanagedType.BStr)] string nam);
    }
}
