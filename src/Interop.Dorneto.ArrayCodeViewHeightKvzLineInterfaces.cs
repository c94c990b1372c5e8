/*
 * Declares late-bound COM dispatch interfaces for an external COM server: string and object
 * arrays, a code holder, views and their manager, managers keyed by VARIANT, section collections
 * with point lists, and lines with their manager. Each interface is ComImport and
 * InterfaceIsIDispatch, so every call goes through IDispatch::Invoke with the member's DispId.
 * Member names and declaration order therefore do not matter, but each DispId and Guid must match
 * the server. Objects come back as plain object references and must be cast to one of these
 * interfaces before their members can be called.
 */
namespace Dorneto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// get__Item and set__Item share DispId 0, the dispatch default member, so together they form
    /// one indexed property that is read and written by an int index. Add returns an int while
    /// Delete and Insert return bool; the meaning of these values is set by the server.
    /// </summary>
    [Guid("DADEA223-D3AD-11d5-BE0F-0050BAAAC8BB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDornetoNameArray
    {
        [DispId(2), PreserveSig]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string nam);
        [DispId(3), PreserveSig]
        bool Delete([In] int index);
        [DispId(4), PreserveSig]
        void DeleteAll();
        [DispId(5), PreserveSig]
        bool Insert(int index, [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// FHidden hides IsNothing from object browsers; it stays callable through DispId
        /// 6 like any other member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6), PreserveSig]
        bool IsNothing();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0), SpecialName, PreserveSig]
        string get__Item([In] int index);
        [DispId(0), SpecialName, PreserveSig]
        void set__Item([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        /// <summary>
        /// GetFolderId and GetKc take the same int index as the item accessors and return a
        /// per-entry value as an int and a short respectively.
        /// </summary>
        [DispId(8), PreserveSig]
        int GetFolderId([In] int index);
        [DispId(9), PreserveSig]
        short GetKc([In] int index);
    }

    /// <summary>
    /// Mirrors the name array with IDispatch objects in place of BSTR strings, and has no
    /// counterparts to GetFolderId or GetKc.
    /// </summary>
    [Guid("193B681D-CBB8-408b-B452-BC4BD86B48F2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDornetoObjArray
    {
        [DispId(2), PreserveSig]
        int Add([MarshalAs(UnmanagedType.IDispatch), In] object obj);
        [DispId(3), PreserveSig]
        bool Delete([In] int index);
        [DispId(4), PreserveSig]
        void DeleteAll();
        [DispId(5), PreserveSig]
        bool Insert([In] int index, [MarshalAs(UnmanagedType.IDispatch), In] object obj);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6), PreserveSig]
        bool IsNothing();
        [DispId(0), SpecialName, PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Item([In] int index);
        [DispId(0), SpecialName, PreserveSig]
        void set__Item([In] int index, [MarshalAs(UnmanagedType.IDispatch), In] object p1);
    }

    /// <summary>
    /// The four methods take no arguments and differ only in DispId and return type: short, int,
    /// int and double.
    /// </summary>
    [Guid("E146B189-DDCA-11d5-BE22-0050BAAAC8BB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDornetoValidCodes
    {
        [DispId(1), PreserveSig]
        short NaW();
        [DispId(2), PreserveSig]
        int NaL();
        [DispId(3), PreserveSig]
        int NaUL();
        [DispId(4), PreserveSig]
        double NaD();
        /// <summary>
        /// IsNothing sits at DispId 5 here, while the array interfaces use 6. Each interface
        /// numbers it separately, so a DispId cannot be copied from one declaration to another.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5), PreserveSig]
        bool IsNothing();
    }

    [Guid("0C89460C-CF80-11d5-BE0A-0050BAAAC8BB"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface IDornetoView
    {
        [DispId(3), PreserveSig]
        void Activate();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4), PreserveSig]
        bool IsNothing();
    }

    [Guid("0C894608-CF80-11d5-BE0A-0050BAAAC8BB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IDornetoViewMgr
    {
        [DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden), PreserveSig]
        bool IsNothing();
        /// <summary>
        /// The key is marshaled as a VARIANT, so the caller chooses its runtime type, for example
        /// an int or a string. Which kinds the server accepts is not fixed by this declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0), SpecialName, PreserveSig]
        object get__Item([MarshalAs(UnmanagedType.Struct), In] object Item);
        /// <summary>
        /// FRestricted marks this setter as restricted in the type library, so script clients
        /// see only the getter; calling it from .NET still dispatches through DispId 0 with the
        /// same key object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), SpecialName, DispId(0), PreserveSig]
        void set__Item([MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.IDispatch), In] object p1);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("6675C756-7DDF-4792-ABE7-E10D85803AD5"), ComImport]
    public interface IHSMgr
    {
        [DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden), PreserveSig]
        bool IsNothing();
        /// <summary>
        /// GetById takes a plain int, while the default item accessor takes a VARIANT key. Both
        /// return an IDispatch object that the caller has to cast.
        /// </summary>
        [DispId(3), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetById(int id);
        [SpecialName, DispId(0), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Item([MarshalAs(UnmanagedType.Struct)] object Item);
        [SpecialName, DispId(0), TypeLibFunc(TypeLibFuncFlags.FRestricted), PreserveSig]
        void set__Item([MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// get_Names and set_Names share DispId 5 as a get/put pair with a VARIANT filter argument.
        /// The setter is restricted in the same way as set__Item.
        /// </summary>
        [DispId(5), SpecialName, PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Names([MarshalAs(UnmanagedType.Struct)] object filter);
        [DispId(5), SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted), PreserveSig]
        void set_Names([MarshalAs(UnmanagedType.Struct)] object filter, [MarshalAs(UnmanagedType.IDispatch)] object p1);
    }

    /// <summary>
    /// IHSystem and IKvz declare only IsNothing, so a cast to either allows just that check.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("45AF050B-61FD-4982-82E9-7B68FE5D961A"), ComImport]
    public interface IHSystem
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3), PreserveSig]
        bool IsNothing();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("BCFC3DBE-F9ED-43a6-8FAC-98ECCE8993D3"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKvz
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1), PreserveSig]
        bool IsNothing();
    }

    [Guid("42841C36-D9A7-4cbc-B05E-63BC1D2218BC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IKvzKSection
    {
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1), PreserveSig]
        bool IsNothing();
        /// <summary>
        /// point is passed by reference as a BSTR, so the argument must be an assignable string
        /// variable. Any value the server writes into it is visible to the caller after the call.
        /// </summary>
        [DispId(7), PreserveSig]
        bool InsertPointAt(int index, [MarshalAs(UnmanagedType.BStr)] ref string point);
        [DispId(8), PreserveSig]
        bool RemovePointAt(int index);
        /// <summary>
        /// AddPoint takes an index just as InsertPointAt does, and it uses the same by-reference
        /// BSTR argument.
        /// </summary>
        [DispId(9), PreserveSig]
        bool AddPoint(int index, [MarshalAs(UnmanagedType.BStr)] ref string point);
        [DispId(10), PreserveSig]
        bool RemoveAllPoints();
        [DispId(11), PreserveSig]
        int GetPointCount();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("CE03494E-C56C-4907-976D-A348ACAC2DFE")]
    public interface IKvzKSections
    {
        [DispId(1), TypeLibFunc(TypeLibFuncFlags.FHidden), PreserveSig]
        bool IsNothing();
        /// <summary>
        /// Item uses DispId 3 rather than 0, so it is not the default member and late-bound callers
        /// must name it explicitly.
        /// </summary>
        [DispId(3), SpecialName, PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Item([MarshalAs(UnmanagedType.Struct)] object Item);
        [SpecialName, TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(3), PreserveSig]
        void set_Item([MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object p1);
        [SpecialName, DispId(4), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_Names([MarshalAs(UnmanagedType.Struct)] object filter);
        [SpecialName, DispId(4), TypeLibFunc(TypeLibFuncFlags.FRestricted), PreserveSig]
        void set_Names([MarshalAs(UnmanagedType.Struct)] object filter, [MarshalAs(UnmanagedType.IDispatch)] object p1);
        /// <summary>
        /// Name is Optional, so a C# caller may omit it. The runtime then passes Type.Missing,
        /// which reaches the server as a missing VARIANT argument.
        /// </summary>
        [DispId(5), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Create([Optional, MarshalAs(UnmanagedType.Struct), In] object Name);
        [DispId(6), PreserveSig]
        bool Add([MarshalAs(UnmanagedType.IDispatch)] object iSection);
        [DispId(7), PreserveSig]
        bool RemoveAll();
        [DispId(8), PreserveSig]
        bool InsertAt(int index, [MarshalAs(UnmanagedType.IDispatch)] object iSection);
        [DispId(9), PreserveSig]
        bool RemoveAt(int index);
        [DispId(10), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetHeadLineGroups();
        /// <summary>
        /// deleteOld is sent as a VARIANT_BOOL and replaceFlag as a 16-bit short. namList must be
        /// an object that can be exposed as IDispatch.
        /// </summary>
        [DispId(11), PreserveSig]
        bool AutoFillKvz([MarshalAs(UnmanagedType.BStr)] string headLine, bool deleteOld, short replaceFlag, [MarshalAs(UnmanagedType.IDispatch)] object namList);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("E3DDA102-3B4E-4D69-9439-361E836BF694"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILine
    {
        /// <summary>
        /// Each output argument is passed in/out by reference, and the coordinates come in the
        /// order Y, X, H rather than X, Y. All three are double, so passing x in the first
        /// coordinate slot compiles and swaps the values without any error. In GetPointAt(0, ref n,
        /// ref y, ref x, ref h, ref f), the server can write the entry at index 0 into every one of
        /// those variables.
        /// </summary>
        [DispId(4), PreserveSig]
        bool GetPointAt([In] int index, [MarshalAs(UnmanagedType.BStr), In, Out] ref string nam, [In, Out] ref double Y, [In, Out] ref double X, [In, Out] ref double H, [In, Out] ref short pFlag);
        [DispId(5), PreserveSig]
        bool IsClosed();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("DF4BCB82-2D1A-431d-A51B-9D216FE0E9C7"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILineMgr
    {
        /// <summary>
        /// All eight filters are optional VARIANTs passed by position in the order namFlt, codFlt,
        /// yLu, xLu, yRo, xRo, hMin, hMax, and omitted ones arrive as Type.Missing. Named arguments
        /// such as hMin: 0.0, hMax: 100.0 avoid shifting a value into the wrong slot.
        /// </summary>
        [DispId(1), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetLineList([MarshalAs(UnmanagedType.Struct), In, Optional] object namFlt, [MarshalAs(UnmanagedType.Struct), In, Optional] object codFlt, [MarshalAs(UnmanagedType.Struct), Optional, In] object yLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object xLu, [MarshalAs(UnmanagedType.Struct), Optional, In] object yRo, [MarshalAs(UnmanagedType.Struct), Optional, In] object xRo, [Optional, In, MarshalAs(UnmanagedType.Struct)] object hMin, [MarshalAs(UnmanagedType.Struct), Optional, In] object hMax);
    }
}
