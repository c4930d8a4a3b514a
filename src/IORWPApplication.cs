/*
 * Declares the application object's dual interface, which ApplicationClass and the Application
 * coclass interface both inherit. Its members keep the same order and DispIds as the first block
 * of extern methods in ApplicationClass. In a ComImport interface, declaration order sets each
 * member's vtable slot. Reordering or inserting a member would therefore send early-bound calls to
 * a different function of the COM object, while the DispIds serve only late-bound calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    /// <summary>
    /// Default interface of ApplicationClass: its members, in its order, with its DispIds.
    /// </summary>
    // The IID is inferred, not given: one below the application events' ACEF.
    [Guid("7CEEACEE-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IORWPApplication
    {
        /// <summary>
        /// Quit is declared first, so it takes the first slot after IDispatch's own methods, and
        /// Activate, declared last, takes the final slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4670)]
        void Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4710)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string sClsidString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4720)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4730)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string sClsidString, [In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This is the only member that returns a typed coclass interface; the other members that
        /// return a value return a bare IUnknown or IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(480)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workspace get_WorkspaceFromID([In, MarshalAs(UnmanagedType.BStr)] string sID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4340)]
        void ExecuteCommand([In, MarshalAs(UnmanagedType.Struct)] object Command);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4380)]
        void ReportError([In, MarshalAs(UnmanagedType.BStr)] string Error);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4500)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowObject([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceName, [In] int WindowID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4780)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20530)]
        void Show([In] EORShowCmd cmd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4770)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_ClientLayoutStorage([In, MarshalAs(UnmanagedType.BStr)] string Clsid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4880)]
        void SaveAs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4840)]
        void Activate();
    }
}
