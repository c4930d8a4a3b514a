using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
	/// <cat>Class</cat>
	/// <summary>Used to activate a window and load a workspace file.</summary>
	[Guid("7CEEACFB-D59E-11D3-8394-00C04F7BDF10")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
	public class WorkspacesClass : IORWPWorkspaces, Workspaces, IEnumerable
	{
        /// <summary>Retrieves an enumerator that allows enumeration of
        /// the COM objects in the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <cat>Method</cat>
        /// <summary>Creates(and opens a new workspace.
        /// </summary>
        /// <remarks>This method creates and activates a new workspace file,
        /// with the default name 'Trading Ws X'. The new workspace file 
        /// is added in to the 'Workspaces' object.
        /// </remarks>
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();

        /// <cat>Method</cat>
        /// <summary>Opens an existing workspace file.
        /// </summary>
        /// <remarks>'FileName' should include a full path, and extension. 
        /// Opening a workspace file will add an 'ORWPWorkspace' object
        /// to the 'Workspaces' collection also this method returns a
        /// reference to the object representing the new workspace.</remarks>
        [DispId(1010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Open([In, Optional, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <cat>Method</cat>
        /// <summary>Closes all the currently opened workspace files.
        /// </summary>
        [DispId(1020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseAllWorkspaces();

        /// <cat>Method</cat>
        /// <summary>Retrieve a Workspace from the Workspaces collection using
        /// an index.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <cat>Method</cat>
        /// <summary>Go to a specified screen, in a specified workspace.
        /// </summary>
        [DispId(1030)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GotoWindow([In, MarshalAs(UnmanagedType.BStr)] string Workspace, [In] int WindowID);

        /// <cat>Method</cat>
        /// <summary>Searches a Workspace for a Window of a certain type.
        /// </summary>
        /// <remarks>The proper ProgID is necessary to determine the type of Window to 
        /// find.</remarks>
        [DispId(1040)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object FindWindowType([In, MarshalAs(UnmanagedType.BStr)] string ProgID, [MarshalAs(UnmanagedType.IDispatch)] out object Workspace);

        /// <cat>Method</cat>
        /// <summary>Saves all modified workspace windows, including charts, and WP
        /// workspaces. If one of the modified windows does not have an associated 
        /// file name, this method will prompt you for a file name for that window.
        /// </summary>
        [DispId(1050)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveAllModifiedWorkspaces();

        /// <cat>Method</cat>
        /// <summary>Search a Workspace for a ORWPWorkspace or the default WP window of a specified name,
        /// </summary>
        /// <remarks>
        /// <par>The allowances for 'WorkspaceName' are:</par>
        /// <par>&lt; &gt; - Current workspace. Specified by an empty string.</par>
        /// <par>@FileName - Use a full UNC path. e.g. @d:\dalravan\workspaces\test1_trade.rws</par>
        /// <par>!CaptionName - The Caption/Title name of a opened workspace. e.g. !test1_trade</par>
        /// <par>%FileName - Relative path '%' indicates that the system should lookup this
        /// file name as an absolute.You can also use symbol(e.g. any suffix returned
        /// by DalraVan.Symbol.Suffix property, but this would mean the system internally does some
        /// string discoveries and more time may be used up.
        /// </par>
        /// <par>Also support wildcards, e.g. %wss_day for any symbol in 'wss' and containing 'day' 
        /// in the specified workspace file name.
        /// </par>
        /// <par>If non of the above rules apply to the 'WorkspaceName' parameter, then
        /// the 'WorkspaceName' is treated as a absolute file name.
        /// </par>
        /// </remarks>
        /// <remarks>To specify the current Window, user this method, with
        /// Workspace.ActiveWsWindow.
        /// </remarks>
        [DispId(4500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object FindWindowObject([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceName, [In] int WindowID);
	}
}
