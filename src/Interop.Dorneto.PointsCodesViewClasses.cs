/*
 * Declares managed wrappers for four COM coclasses so that C# code can create and call them
 * through COM interop. Each class is marked ComImport with a fixed CLSID, so constructing one with
 * new makes the runtime create the matching COM object. Every method is extern InternalCall with
 * no managed body, and the runtime forwards each call to that object's implementation of the
 * listed interfaces. Object arguments marked MarshalAs Struct travel as VARIANTs, strings as BSTRs
 * and interface arguments as IDispatch pointers. Any state is therefore held by the COM object,
 * not by these classes.
 */
namespace Dorneto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means the runtime generates no class interface, so these members are
    /// reached through IPktMgr and DornetoPoints. FCanCreate records in the type library that
    /// clients may create the coclass.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("0F9BE995-D1C0-11D5-BE0C-0050BAAAC8BB"), ClassInterface(ClassInterfaceType.None)]
    public class DornetoPointsClass : IPktMgr, DornetoPoints
    {
        /// <summary>
        /// The point object is passed as an IDispatch pointer, while folder is an optional VARIANT
        /// that callers may omit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        public virtual extern bool Add([MarshalAs(UnmanagedType.IDispatch), In] object iPkt, [Optional, MarshalAs(UnmanagedType.Struct), In] object folder);
        /// <summary>
        /// DispId 0 makes this getter and set__Item the default member, which is what indexer-style
        /// access on the dispatch interface resolves to. Item is a VARIANT, so the COM side decides
        /// how the key is interpreted.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get__Item([MarshalAs(UnmanagedType.Struct), In] object Item);
        /// <summary>
        /// All eight filter arguments are optional VARIANTs. namFlt comes last here but first in
        /// get_Names, so positional calls to the two methods are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetPointList([Optional, MarshalAs(UnmanagedType.Struct), In] object codFlt, [MarshalAs(UnmanagedType.Struct), Optional, In] object yLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object xLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object yRo, [Optional, MarshalAs(UnmanagedType.Struct), In] object xRo, [Optional, MarshalAs(UnmanagedType.Struct), In] object hMin, [Optional, MarshalAs(UnmanagedType.Struct), In] object hMax, [Optional, MarshalAs(UnmanagedType.Struct), In] object namFlt);
        /// <summary>
        /// SpecialName marks this as the getter of the Names property, which shares DispId 16 with
        /// set_Names.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Names([Optional, MarshalAs(UnmanagedType.Struct), In] object namFlt, [MarshalAs(UnmanagedType.Struct), In, Optional] object codFlt, [Optional, MarshalAs(UnmanagedType.Struct), In] object yLu, [In, MarshalAs(UnmanagedType.Struct), Optional] object xLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object yRo, [MarshalAs(UnmanagedType.Struct), In, Optional] object xRo, [Optional, MarshalAs(UnmanagedType.Struct), In] object hMin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object hMax);
        /// <summary>
        /// FRestricted hides this setter from clients that honour the type library flag. p1 is the
        /// IDispatch value assigned under the key Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0), SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set__Item([MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object p1);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateNames();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ChangePointList([MarshalAs(UnmanagedType.IDispatch), In] object objArray);
        /// <summary>
        /// FHidden keeps this member out of type-library browsers. Each of the four classes here
        /// declares a hidden IsNothing that returns bool.
        /// </summary>
        [DispId(9), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool IsNothing();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(19)]
        public virtual extern bool PointChangeMessCode([MarshalAs(UnmanagedType.BStr), In] string nam, [In, MarshalAs(UnmanagedType.BStr)] string mCod);
        /// <summary>
        /// New and Create take the same optional Name VARIANT and both return an IDispatch, but
        /// only New carries the hidden flag.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object New([Optional, MarshalAs(UnmanagedType.Struct), In] object Name);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateObjects();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Create([Optional, MarshalAs(UnmanagedType.Struct), In] object Name);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(8)]
        public virtual extern bool Exist([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReactor();
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetPointListByEpoch([MarshalAs(UnmanagedType.BStr), In] string epoch);
        /// <summary>
        /// bNewValue is a plain bool rather than an optional VARIANT, so callers must always supply
        /// it alongside the BSTR guid.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetPointListByGuid([MarshalAs(UnmanagedType.BStr), In] string guid, [In] bool bNewValue);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool PointDeleted([In, MarshalAs(UnmanagedType.BStr)] string guid);
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReactorGuid();
        /// <summary>
        /// Name is a required BSTR, while ask is an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        public virtual extern bool Delete([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ask);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        public virtual extern bool Rename([In, MarshalAs(UnmanagedType.BStr)] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetNamesByEpoch([In, MarshalAs(UnmanagedType.BStr)] string epoch);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        public virtual extern bool Change([MarshalAs(UnmanagedType.IDispatch), In] object iPkt);
        /// <summary>
        /// WriteProt has no Optional mark, so callers must pass it together with the IDispatch
        /// point object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(23)]
        public virtual extern bool ChangeParams([MarshalAs(UnmanagedType.IDispatch), In] object iPkt, bool WriteProt);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool PointChangeCode([MarshalAs(UnmanagedType.BStr), In] string nam, [In, MarshalAs(UnmanagedType.BStr)] string cod);
        /// <summary>
        /// This setter repeats get_Names' eight filter arguments in the same order and adds p8, the
        /// assigned IDispatch value, as a ninth argument. Like set__Item, it is restricted.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_Names([Optional, MarshalAs(UnmanagedType.Struct), In] object namFlt, [Optional, In, MarshalAs(UnmanagedType.Struct)] object codFlt, [MarshalAs(UnmanagedType.Struct), Optional, In] object yLu, [Optional, MarshalAs(UnmanagedType.Struct), In] object xLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object yRo, [MarshalAs(UnmanagedType.Struct), Optional, In] object xRo, [In, Optional, MarshalAs(UnmanagedType.Struct)] object hMin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object hMax, [In, MarshalAs(UnmanagedType.IDispatch)] object p8);
        /// <summary>
        /// objArray travels as an IDispatch pointer, as in ChangePointList, and folder is optional,
        /// as in Add.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool AddPointList([In, MarshalAs(UnmanagedType.IDispatch)] object objArray, [In, Optional, MarshalAs(UnmanagedType.Struct)] object folder);
    }

    /// <summary>
    /// Constructing this class creates the COM object with the CLSID in its Guid attribute. Its
    /// members are reached through IDornetoValidCodes and DornetoValidCodes.
    /// </summary>
    [Guid("E146B18B-DDCA-11D5-BE22-0050BAAAC8BB"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DornetoValidCodesClass : IDornetoValidCodes, DornetoValidCodes
    {
        /// <summary>
        /// The four value calls take no arguments and return short, int, int and double in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        public virtual extern short NaW();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int NaL();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        public virtual extern int NaUL();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        public virtual extern double NaD();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();
    }

    /// <summary>
    /// The view wrapper exposes only Activate and the hidden IsNothing. Activate returns void, so
    /// it reports no result to the caller.
    /// </summary>
    [Guid("0C89460E-CF80-11D5-BE0A-0050BAAAC8BB"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DornetoViewClass : IDornetoView, DornetoView
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        public virtual extern void Activate();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool IsNothing();
    }

    /// <summary>
    /// Like the points class, this collection puts its get and set item accessors on DispId 0, so
    /// indexing the dispatch interface reaches them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("0C89460A-CF80-11D5-BE0A-0050BAAAC8BB"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DornetoViewsClass : IDornetoViewMgr, DornetoViews
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get__Item([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();
        /// <summary>
        /// This is the restricted setter for the default member, and p1 is the IDispatch value
        /// stored under Item.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0), SpecialName]
        public virtual extern void set__Item([MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object p1);
    }
}
