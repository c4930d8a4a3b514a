/*
 * Declares the dual COM interface of a window linking group, so that .NET code can call an
 * existing COM object that manages a set of Window objects. Failing HRESULTs reach the caller as
 * exceptions, because no method uses PreserveSig.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("7CEEACE6-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPWindowLinkingGroup
    {
        /// <summary>
        /// get_Property and set_Property share one dispatch ID, which is how COM pairs the get and
        /// put accessors of an indexed property. Both pass the index as a VARIANT by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e5c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([In, MarshalAs(UnmanagedType.Struct)] ref object lpPropIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e5c)]
        void set_Property([In, MarshalAs(UnmanagedType.Struct)] ref object lpPropIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object lpPropValue);
        /// <summary>
        /// MemberOf, AddWindow and DropWindow each pass a Window interface pointer to the group
        /// object. None of them returns a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfdc)]
        void MemberOf([In, MarshalAs(UnmanagedType.Interface)] Window pObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe6)]
        void AddWindow([In, MarshalAs(UnmanagedType.Interface)] Window pObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xff0)]
        void DropWindow([In, MarshalAs(UnmanagedType.Interface)] Window pObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e70)]
        void Close([In] bool bCloseMembersTo);
        /// <summary>
        /// The window handle is declared as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e66)]
        void Format([In] int hWnd);
    }
}
