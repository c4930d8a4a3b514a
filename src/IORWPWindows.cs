/*
 * Declares the dual COM interface for a collection of windows. It supports enumeration, indexing,
 * adding windows in several ways, and removing them.
 */
namespace DalraVan
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") lets late-bound and VB-style callers index the collection directly.
    /// Such indexing maps to Item, whose dispatch ID is 0, the standard default member.
    /// </summary>
    [Guid("7CEEACF3-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, DefaultMember("Item")]
    public interface IORWPWindows : IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard COM enumerator member. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, so foreach works, and new hides the inherited
        /// IEnumerable method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The Add methods return IDispatch objects typed as object, so callers must cast or use
        /// late binding to reach the new window.
        /// </summary>
        [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string Clsid, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllWindows();
        /// <summary>
        /// Item and Remove take the index as a VARIANT, so any type that fits a VARIANT can be
        /// passed. The COM server decides which kinds it accepts.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x410), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
