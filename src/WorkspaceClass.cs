using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
	/// <cat>Class</cat>
	/// <summary>Object representing the set of tool windows in the workspace.
	/// E.g. Chart window, News Feed, Performance Report etc.
	/// </summary>
    [Guid("7CEEA81E-D59E-11D3-8394-00C04F7BDF10")]
    [ComSourceInterfaces("DalraVan.IORWPWorkspaceEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
	public class WorkspaceClass : IORWPWorkspace, Workspace, IORWPWorkspaceEvents_Event
	{
        /// <cat>Method</cat>
        /// <summary>Creates a new object of a specified type.
        /// </summary>
        /// <remarks>The calling Client manages the lifetime of the object returned 
        /// in pVal. This object must be deleted before the Client quits.</remarks>
        /// <remarks>Consider using the CreateController method instead, if the expected
        /// output is not a raw object, nor a specific type of object.</remarks>
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string Clsid);

        /// <cat>Method</cat>
        /// <summary>Creates new object from the previously saved data.
        /// </summary>
        /// <remarks>Call the get_Data method first to get the Data object.</remarks>
        [DispId(1010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);

        /// <cat>Method</cat>
        /// <summary>Opens an EasyLanguage document.
        /// </summary>
		/// <param name="Clsid">No longer used.</param>
		/// <param name="Name">The full path to the WorkspaceDocument.</param>
		/// <returns>WorkspaceDocument interface object.</returns>
        [DispId(1020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string Clsid, [In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <cat>Method</cat>
        /// <summary>Activates the WP window in OmniTrader.
        /// </summary>
        /// <remarks>This method will bring a Workspace to the front(ie. ontop
        /// of other OmniTrader windows).</remarks>
        [DispId(1030)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Activate();

        /// <cat>Method</cat>
        /// <summary>Closes the WP window in OmniTrader(with/without save changes).
        /// </summary>
        /// <remarks>Set FileName to empty string('') when saving changes to an 
        /// existing workspace file - in readonly mode(ie. ReadOnly is set to TRUE).</remarks>
        [DispId(1040)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileName);

        /// <cat>Method</cat>
        /// <summary>Saves any unsaved changes to the WP file.
        /// </summary>
        [DispId(1050)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();

        /// <cat>Method</cat>
        /// <summary>Saves a WP window to a file.
        /// </summary>
        [DispId(1060)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveAs([In, Optional, MarshalAs(UnmanagedType.Struct)] object FileName);

        /// <cat>Method</cat>
        /// <summary>Print the selected WP window.
        /// </summary>
        [DispId(1070)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Print();

        /// <cat>Method</cat>
        /// <summary>Prints a WP window directly to the printer.
        /// </summary>
        [DispId(1080)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrintOut();

        /// <summary>Activates the specified window in the selected WP.
        /// </summary>
        /// <param name="WindowID">The WindowID is a absolute value to identify a 
        /// window in the WP.</param>
        /// <seealso cref="IORWPWorkspace.FindWindowObject"/>
        [DispId(1090)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ActivateWindow([In] int WindowID);

        /// <cat>Method</cat>
        /// <summary>Gets the window IDispatch from the WindowID.
        /// </summary>
        [DispId(4500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object FindWindowObject([In] int WindowID);

        /// <cat>Method</cat>
        /// <summary>Opens an external app within OmniTrader.
        /// </summary>
        /// <remarks>Call this method to open a COM server in OmniTrader's Trading 
        /// Workspace.</remarks>
        [DispId(1100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenApp([In, MarshalAs(UnmanagedType.BStr)] string Clsid);

        // Workspace's events: the runtime forwards these to IORWPWorkspaceEvents_EventProvider.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Open(IORWPWorkspaceEvents_OpenEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Open(IORWPWorkspaceEvents_OpenEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_BeforeClose(IORWPWorkspaceEvents_BeforeCloseEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeClose(IORWPWorkspaceEvents_BeforeCloseEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_BeforeSave(IORWPWorkspaceEvents_BeforeSaveEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeSave(IORWPWorkspaceEvents_BeforeSaveEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Rename(IORWPWorkspaceEvents_RenameEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Rename(IORWPWorkspaceEvents_RenameEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_BeforePrint(IORWPWorkspaceEvents_BeforePrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_BeforePrint(IORWPWorkspaceEvents_BeforePrintEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Activate(IORWPWorkspaceEvents_ActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Activate(IORWPWorkspaceEvents_ActivateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Deactivate(IORWPWorkspaceEvents_DeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Deactivate(IORWPWorkspaceEvents_DeactivateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Destroying(IORWPWorkspaceEvents_DestroyingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Destroying(IORWPWorkspaceEvents_DestroyingEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowActivate(IORWPWorkspaceEvents_WindowActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowActivate(IORWPWorkspaceEvents_WindowActivateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowDeactivate(IORWPWorkspaceEvents_WindowDeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowDeactivate(IORWPWorkspaceEvents_WindowDeactivateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowBeforeClose(IORWPWorkspaceEvents_WindowBeforeCloseEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowBeforeClose(IORWPWorkspaceEvents_WindowBeforeCloseEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowNew(IORWPWorkspaceEvents_WindowNewEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowNew(IORWPWorkspaceEvents_WindowNewEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowResize(IORWPWorkspaceEvents_WindowResizeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowResize(IORWPWorkspaceEvents_WindowResizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowBeforePrint(IORWPWorkspaceEvents_WindowBeforePrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowBeforePrint(IORWPWorkspaceEvents_WindowBeforePrintEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_WindowDestroying(IORWPWorkspaceEvents_WindowDestroyingEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_WindowDestroying(IORWPWorkspaceEvents_WindowDestroyingEventHandler handler);
	}
}
