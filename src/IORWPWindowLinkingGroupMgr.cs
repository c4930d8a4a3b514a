/*
 * Declares the dual COM interface of the object that creates window linking groups. Each new group
 * comes back as an ORWPWindowLinkingGroup from NewGroup.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7CEEACE5-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IORWPWindowLinkingGroupMgr
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfc8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ORWPWindowLinkingGroup NewGroup();
        /// <summary>
        /// Close and Format use the same dispatch IDs and parameters as they do on
        /// IORWPWindowLinkingGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e70)]
        void Close([In] bool bCloseMembersTo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e66)]
        void Format([In] int hWnd);
    }
}
