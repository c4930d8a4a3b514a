using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
	/// <cat>Enumeration</cat>
	/// <summary>Window Caption Styles.Used by the IORWPWindow.TitleBarVisible.
	/// </summary>
	/// <seealso cref="IORWPWindow.TitleBarVisible"/>
	/// 
	public enum tagCAPTIONSTYLES
	{
		/// <summary>Show Selected Captions</summary>
		CS_SHOW_SELECTED_CAPTIONS = 0,
		/// <summary>Show Active Captions</summary>
		CS_SHOW_ACTIVE_CAPTIONS = 1,
		/// <summary>Hide All Captions</summary>
		CS_HIDE_ALL_CAPTIONS = 2
	}
	
	/// <cat>Enumeration</cat>
	/// <summary>Used to set or retreive the visibility of Window Toolbars.
	/// </summary>
	/// 
	public enum tagTOOLBARSTYLES
	{
		/// <summary>Show all toolbars</summary>
		TS_SHOW_ALL_TOOLBAR = 0,
		/// <summary>Hide all toolbars</summary>
		TS_HIDE_ALL_TOOLBAR = 1,
		/// <summary>Show the active toolbar</summary>
		TS_SHOW_ACTIVE_TOOLBAR = 2
	}

	/// <cat>Class</cat>
	/// <summary>An 'Window'(or 'Chart') is the main document object for OmniTrader. 
	/// Charts are contained within a workspace. You can have more than one Chart.
	/// </summary>
    [Guid("7CEEACFD-D59E-11D3-8394-00C04F7BDF10")]
    [ComSourceInterfaces("DalraVan.IORWPWindowEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
	public class WindowClass : IORWPWindow, Window, IORWPWindowEvents_Event
	{
        /// <cat>Method</cat>
        /// <summary>Activates the Window, and brings it in to Full View.
        /// </summary>
        /// <remarks>If the Window is already in Full View, calling Activate, will
        /// bring it to the foreground(i.e. on top of all other OmniTrader Windows).</remarks>
        /// <remarks>You can also use the <see cref="ORWPWindowLinkingGroup.ActivateGroup"/>
        /// method, to bring a Window to the foreground. In the case if the <see cref="ORWPWindowLinkingGroup.ActivateGroup"/> 
        /// method, <see cref="OREASymbolChange.LinkedSymbolChange"/> can be called to change 
        /// the symbol of the target window. This sequence of calls is preferred as it 
        /// does not redundantly prompt when doing a Set Group Symbol on multiple windows 
        /// that the symbol history file cannot be overwritten.</remarks>
        /// <remarks>Activate does not work with Trading Simulator windows (the DalraVan.TSimulator object). To activate
        /// an open Trading Simulator pass the DalraVan.TSimulator.TSimDoc object reference to the 'ToolBitmap' property.
        /// </remarks>
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Activate();

        /// <cat>Method</cat>
        /// <summary>Close a WP Window without saving it.
        /// </summary>
        /// <remarks>
        /// <par>To delete a window and save the changes, use the 
        /// <see cref="ORWPWindowLinkingGroup.DeleteGroup"/> method.</par>
        /// <par>Delete does not work with Trading Simulator windows (<see cref="TSimulator"/> object). To close
        /// an open Trading Simulator pass the TSimulator.TSimDoc object reference to the 'ToolBitmap' property.
        /// </par>
        /// </remarks>
        [DispId(1010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();

        /// <cat>Method</cat>
        /// <summary>Print the chart.
        /// </summary>
        [DispId(1020)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Print();

        /// <cat>Method</cat>
        /// <summary>Print directly to the printer.
        /// </summary>
        [DispId(1030)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrintOut();

        /// <cat>Method</cat>
        /// <summary>Ouput the chart in the preview window.
        /// </summary>
        [DispId(1040)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrintPreview();

        /// <cat>Method</cat>
        /// <summary>Determines if the IORWPWindow object is a member of the
        /// specified group.
        /// </summary>
        /// <remarks>TRUE means the window is a member of the specified group. 
        /// FALSE the window is not a member of the specified group.</remarks>
        /// <remarks>MemberOfGroup will return data even if the window is 
        /// currently closed. This method will only work if the supplied 
        /// ORWPWindowLinkingGroup object is associated with the current 
        /// ORWPWorkspace object.
        /// </remarks>
        /// <seealso cref="ORWPWindowLinkingGroup"/>
        /// <seealso cref="IORWPWindow.JoinGroup"/>
        /// <seealso cref="IORWPWindow.QuitGroup"/>
        /// <seealso cref="IORWPWindow.QuitGroupByType"/>
        [DispId(4100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool MemberOfGroup([In, MarshalAs(UnmanagedType.Interface)] ORWPWindowLinkingGroup pGroup);

        /// <cat>Method</cat>
        /// <summary>Adds the IORWPWindow object to the specified group.
        /// </summary>
        /// <remarks>This method will only work if the supplied 
        /// ORWPWindowLinkingGroup object is associated with the 
        /// current ORWPWorkspace object.
        /// </remarks>
        /// <seealso cref="ORWPWindowLinkingGroup"/>
        /// <seealso cref="IORWPWindow.MemberOfGroup"/>
        /// <seealso cref="IORWPWindow.QuitGroup"/>
        /// <seealso cref="IORWPWindow.QuitGroupByType"/>
        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void JoinGroup([In, MarshalAs(UnmanagedType.Interface)] ORWPWindowLinkingGroup pGroup);

        /// <cat>Method</cat>
        /// <summary>Removes the IORWPWindow object from the specified group.
        /// </summary>
        /// <remarks>This method will only work if the supplied 
        /// ORWPWindowLinkingGroup object is associated with the 
        /// current ORWPWorkspace object.
        /// </remarks>
        /// <seealso cref="ORWPWindowLinkingGroup"/>
        /// <seealso cref="IORWPWindow.MemberOfGroup"/>
        /// <seealso cref="IORWPWindow.JoinGroup"/>
        /// <seealso cref="IORWPWindow.QuitGroupByType"/>
        [DispId(4120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuitGroup([In, MarshalAs(UnmanagedType.Interface)] ORWPWindowLinkingGroup pGroup);

        /// <cat>Method</cat>
        /// <summary>Removes the IORWPWindow object from the specified group type.
        /// </summary>
        /// <seealso cref="ORWPWindowLinkingGroup"/>
        /// <seealso cref="IORWPWindow.MemberOfGroup"/>
        /// <seealso cref="IORWPWindow.JoinGroup"/>
        /// <seealso cref="IORWPWindow.QuitGroup"/>
        [DispId(4130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuitGroupByType([In] int nLinkType);

        /// <cat>Method</cat>
        /// <summary>Refreshes the options for this window.
        /// </summary>
        /// <remarks>You can call this method to automatically compute a new colored
        /// bar cycle for ANY window(s) open, including trading system windows. You
        ///  must call the Refresh() method before the Workspace will recognize the
        ///  change.
        /// </remarks>
        /// <remarks>This method will refresh ALL window attributes, including colored bar 
        /// cycles. If you only want to refresh a specific color, use 
        /// RefreshIndicatorColor.</remarks>
        [DispId(4150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RefreshClientOptions([In] uint dwReserved);

        /// <cat>Property</cat>
        /// <summary>Window caption as it appears, with extended text for open windows.
        /// </summary>
        /// <remarks>Read-only. The Caption is defined as the File name minus the extention.
        /// Use 'SaveAs' if you wish to change the name of the file.</remarks>
        [DispId(4510)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CaptionEx([In] uint Usage);

        // Window's events: the runtime forwards these to IORWPWindowEvents_EventProvider.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Open(IORWPWindowEvents_OpenEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Open(IORWPWindowEvents_OpenEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Activate(IORWPWindowEvents_ActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Activate(IORWPWindowEvents_ActivateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Resize(IORWPWindowEvents_ResizeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Resize(IORWPWindowEvents_ResizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_Closed(IORWPWindowEvents_ClosedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_Closed(IORWPWindowEvents_ClosedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void add_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void remove_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler);
    }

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
