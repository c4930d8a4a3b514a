/*
 * Declares the dual COM interface for the collection of workspaces. It supports enumeration,
 * indexing, creating and opening workspaces, finding windows across workspaces, and bulk close and
 * save.
 */
namespace DalraVan
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CEEACF0-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPWorkspaces : IEnumerable
    {
        /// <summary>
        /// The enumerator member uses dispatch ID -4 and the same IEnumVARIANT-to-IEnumerator
        /// marshaler as IORWPWindows, so foreach works over the workspaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        /// <summary>
        /// FileName is optional, so Open can be called without a file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x3f2)]
        object Open([Optional, In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fc)]
        void CloseAllWorkspaces();
        /// <summary>
        /// Item uses dispatch ID 0 and matches DefaultMember("Item"). It takes a VARIANT index and
        /// returns the workspace as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)][DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// A window is addressed by a workspace name plus an integer window ID.
        /// IORWPlatform.GotoWindow has the same parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)]
        void GotoWindow([In, MarshalAs(UnmanagedType.BStr)] string Workspace, [In] int WindowID);
        /// <summary>
        /// FindWindowType returns two things: the window as its return value, and the workspace
        /// that holds it through the out parameter. Both are marshaled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x410)][return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowType([In, MarshalAs(UnmanagedType.BStr)] string ProgID, [MarshalAs(UnmanagedType.IDispatch)] out object Workspace);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41a)]
        void SaveAllModifiedWorkspaces();
        /// <summary>
        /// Unlike IORWPWorkspace.FindWindowObject, this version also needs the workspace name,
        /// because the search starts from the whole collection.
        /// </summary>
        [DispId(0x1194), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowObject([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceName, [In] int WindowID);
    }
}
