/*
 * Declares runtime-callable wrappers for several COM classes, each identified by its Guid,
 * creatable through new because the runtime turns construction into COM creation, and exposing no
 * class interface, so callers reach it through the interfaces it lists. Every method is extern
 * with InternalCall, so the runtime forwards each call to the COM object instead of running
 * managed code, and PreserveSig hands the native return value back unchanged. DispId values are
 * the numbers late-bound callers dispatch on, and matching DispId(0) getter and setter pairs form
 * each class's default indexed property. Objects cross as IDispatch pointers, strings as BSTR, and
 * object parameters marked Struct as VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorneto
{
    /// <summary>
    /// Wraps an index-addressed list of IDispatch objects: Add appends, Insert and Delete work by
    /// position, DeleteAll empties it, and the default _Item property reads or replaces one entry.
    /// </summary>
    [ComImport]
    [Guid("217128EF-BAF9-4439-94DA-0139DDCF8A63")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DornetoObjectsClass : IDornetoObjArray, DornetoObjects
    {
        /// <summary>
        /// The argument goes out as an IDispatch pointer, so a managed object passed here is
        /// exposed to the COM side through a COM-callable wrapper; the int result is whatever the
        /// COM method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Add([In][MarshalAs(UnmanagedType.IDispatch)] object obj);

        /// <summary>
        /// bool results carry no MarshalAs, so they use the COM default VARIANT_BOOL form rather
        /// than a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Delete([In] int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void DeleteAll();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool Insert([In] int index, [In][MarshalAs(UnmanagedType.IDispatch)] object obj);

        /// <summary>
        /// FHidden only hides the member from type-library browsers; managed code can still call
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();

        /// <summary>
        /// DispId(0) makes this the default member, and SpecialName marks it as the getter that
        /// pairs with set__Item to form the indexed _Item property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get__Item([In] int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        public virtual extern void set__Item([In] int index, [In][MarshalAs(UnmanagedType.IDispatch)] object p1);
    }

    [ComImport]
    [Guid("AC24B6F7-C976-495E-8BF9-F22A6D82CBE1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DornetoMSystemsClass : IMSMgr, DornetoMSystems
    {
        /// <summary>
        /// IsNothing takes a different DispId in each class (2 here, 3 in DornetoMSystemClass, 22
        /// in DornetoPointClass), so dispatch ids must be matched per class, never copied between
        /// wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetById(int id);

        /// <summary>
        /// Item is marshaled as a VARIANT, so any value the marshaler can turn into a VARIANT, such
        /// as an int or a string, can be passed as the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get__Item([MarshalAs(UnmanagedType.Struct)] object Item);

        /// <summary>
        /// FRestricted keeps macro-language clients from calling this setter; early-bound managed
        /// calls still reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set__Item([MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object p1);

        /// <summary>
        /// get_Names and set_Names share DispId 5, so together they form a parameterized Names
        /// property whose filter argument travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_Names([MarshalAs(UnmanagedType.Struct)] object filter);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_Names([MarshalAs(UnmanagedType.Struct)] object filter, [MarshalAs(UnmanagedType.IDispatch)] object p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetByBMeridian(double bMeridian);
    }

    [ComImport]
    [Guid("76E9B55B-7E56-49C8-A4DE-F0CF25A1B6DA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DornetoMSystemClass : IMSystem, DornetoMSystem
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D5E39D9E-2493-445A-B235-379F9B2B58BC")]
    public class DornetoLinesClass : ILineMgr, DornetoLines
    {
        /// <summary>
        /// All eight filters are optional VARIANTs; an omitted argument is sent as Type.Missing,
        /// which the marshaler turns into the standard missing-parameter VARIANT, so the COM side
        /// can tell an absent filter from a supplied zero or empty value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetLineList([In][Optional][MarshalAs(UnmanagedType.Struct)] object namFlt, [In][Optional][MarshalAs(UnmanagedType.Struct)] object codFlt, [In][Optional][MarshalAs(UnmanagedType.Struct)] object yLu, [In][Optional][MarshalAs(UnmanagedType.Struct)] object xLu, [In][Optional][MarshalAs(UnmanagedType.Struct)] object yRo, [In][Optional][MarshalAs(UnmanagedType.Struct)] object xRo, [In][Optional][MarshalAs(UnmanagedType.Struct)] object hMin, [In][Optional][MarshalAs(UnmanagedType.Struct)] object hMax);
    }

    [ComImport]
    [Guid("E3EF2D0C-BCA3-4995-99B3-800CA64076F8")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DornetoLineClass : ILine, DornetoLine
    {
        /// <summary>
        /// The five by-ref arguments are in/out, so callers must initialize them before the call,
        /// and the COM side may overwrite each one; nam crosses as a BSTR, so a replaced name comes
        /// back as a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool GetPointAt([In] int index, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string nam, [In][Out] ref double Y, [In][Out] ref double X, [In][Out] ref double H, [In][Out] ref short pFlag);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool IsClosed();
    }

    [ComImport]
    [Guid("DADEA225-D3AD-11D5-BE0F-0050BAAAC8BB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DornetoNamesClass : IDornetoNameArray, DornetoNames
    {
        /// <summary>
        /// Mirrors DornetoObjectsClass, but entries are BSTR strings rather than IDispatch objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Add([In][MarshalAs(UnmanagedType.BStr)] string nam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Delete([In] int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void DeleteAll();

        /// <summary>
        /// Unlike the other methods here, Insert has no explicit In attributes; by-value parameters
        /// are already in-only, so marshaling is the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool Insert(int index, [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();

        /// <summary>
        /// The default _Item getter returns a BSTR, which the marshaler copies into a managed
        /// string and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get__Item([In] int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [SpecialName]
        public virtual extern void set__Item([In] int index, [In][MarshalAs(UnmanagedType.BStr)] string p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int GetFolderId([In] int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern short GetKc([In] int index);
    }

    /// <summary>
    /// Wraps a single point with three groups of members: status and name getters (DispIds 16 to
    /// 22), key/value attributes (40 to 45), and epochs (47 to 51).
    /// </summary>
    [ComImport]
    [Guid("0F9BE998-D1C0-11D5-BE0C-0050BAAAC8BB")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DornetoPointClass : IPunkt, DornetoPoint
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern short GetStatus();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOrgName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMSName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHSName();

        /// <summary>
        /// The source is passed as an IDispatch pointer, and the bool reports the COM method's own
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern bool Copy([MarshalAs(UnmanagedType.IDispatch)] object pkt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern bool IsDBLink();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsNothing();

        /// <summary>
        /// Attribute counts and ids are ushort, so neither can exceed 65535.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern ushort GetAttributeCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern ushort GetAttributeMaxId();

        /// <summary>
        /// Both out strings are BSTRs allocated on the COM side; the marshaler converts them to
        /// managed strings and frees the native copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern bool GetAttributeById([In] ushort id, [Out][MarshalAs(UnmanagedType.BStr)] out string key, [Out][MarshalAs(UnmanagedType.BStr)] out string value);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern bool GetAttributeByKey([In][MarshalAs(UnmanagedType.BStr)] string key, [Out][MarshalAs(UnmanagedType.BStr)] out string value);

        /// <summary>
        /// The look-up value is a single BSTR here, unlike GetAttributeById, which takes a ushort
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern bool GetAttributeByKeyOrId([In][MarshalAs(UnmanagedType.BStr)] string keyOrId, [Out][MarshalAs(UnmanagedType.BStr)] out string value);

        /// <summary>
        /// Both an id and a key are supplied, so one call sets all three parts of an attribute
        /// entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern bool SetAttribute([In] ushort id, [In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string value);

        /// <summary>
        /// A DateTime parameter without MarshalAs crosses COM as an OLE Automation DATE, a double
        /// counting days, which stores less precision than DateTime's ticks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void SetDateMeasure2(DateTime dateMeas);

        /// <summary>
        /// createMissing is a plain 32-bit int rather than bool, so no VARIANT_BOOL conversion
        /// applies and the COM side reads the raw integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern bool ActivateEpoch([In][MarshalAs(UnmanagedType.BStr)] string epoch, [In] int createMissing);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int GetEpochCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern bool HasEpoch([In][MarshalAs(UnmanagedType.BStr)] string epoch);
    }
}
