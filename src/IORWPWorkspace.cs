/*
 * Declares the dual COM interface of a workspace. Through it, code can create or open content,
 * activate and find windows by integer ID, and save, print or close the workspace.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7CEEACF1-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IORWPWorkspace
    {
        /// <summary>
        /// The three creation methods return raw IUnknown pointers. IORWPWindows.Add returns
        /// IDispatch, so these results need a QueryInterface-style cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string Clsid, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();
        /// <summary>
        /// Both parameters are optional VARIANTs, so C# callers may leave them out, for example by
        /// calling Close() with no arguments.
        /// </summary>
        [DispId(0x410), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, MarshalAs(UnmanagedType.Struct), Optional] object FileName);
        [DispId(0x41a), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// FileName is an optional VARIANT, so SaveAs can be called without arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x424)]
        void SaveAs([In, MarshalAs(UnmanagedType.Struct), Optional] object FileName);
        [DispId(0x42e), MethodImpl(MethodImplOptions.InternalCall)]
        void Print();
        [DispId(0x438), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintOut();
        /// <summary>
        /// Windows are addressed by an integer ID here and in FindWindowObject.
        /// IORWPWorkspaces.FindWindowObject uses the same dispatch ID, 0x1194, but also takes a
        /// workspace name.
        /// </summary>
        [DispId(0x442), MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateWindow([In] int WindowID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1194)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowObject([In] int WindowID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44c)]
        void OpenApp([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
    }
}
