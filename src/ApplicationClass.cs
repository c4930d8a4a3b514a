/*
 * Declares the platform's creatable application object for managed callers: new
 * ApplicationClass(), or new Application() through its coclass interface, asks COM to create the
 * object with the class's Guid, and the runtime supplies the body of every extern method. The
 * first block of methods mirrors IORWPApplication member for member, with the same DispIds, so a
 * call made through the class or through that interface reaches the same member of the COM object.
 * The add_ and remove_ pairs after it implement IORWPApplicationEvents_Event, one pair per event.
 * The class declares no fields, so all of its state lives in the COM object.
 */
namespace DalraVan
{
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>Defines the creatable COM class (aka Application).</summary>
	[ComImport]
	[Guid("7CEEA81D-D59E-11D3-8394-00C04F7BDF10")]
	[ComSourceInterfaces(typeof(DalraVan.IORWPApplicationEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	public class ApplicationClass : IORWPApplication, Application, IORWPApplicationEvents_Event
	{
		
		/// <summary>
		/// Quit and the other extern members have no C# body. Because the class is ComImport and
		/// the methods are InternalCall, the runtime routes each call to the COM object, and the
		/// DispId is the number the object knows the member by. Each DispId here equals the one on
		/// the same member of IORWPApplication, for example 4670 for Quit in both, so a change to
		/// one side must be made on the other too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4670)]
		public extern virtual void Quit();
		
		
		/// <summary>
		/// The class id goes in as a BSTR string and the created object comes back as a bare
		/// IUnknown. A caller casts it to the interface it needs, which makes the runtime ask the
		/// object for that interface and throws InvalidCastException if the object lacks it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(4710)]
		public extern virtual object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string sClsidString);
		
		
		/// <summary>
		/// Data is marshaled as an IUnknown pointer, so the argument must be a COM object or a
		/// managed object the runtime can expose to COM. The result is again an untyped IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(4720)]
		public extern virtual object CreateFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);
		
		
		/// <summary>
		/// Both strings travel as BSTRs, class id first and name second; swapping them still
		/// compiles, since both are string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(4730)]
		public extern virtual object OpenEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string sClsidString, [In, MarshalAs(UnmanagedType.BStr)] string Name);
		
		
		/// <summary>
		/// Unlike the untyped creators above, this returns the Workspace coclass interface,
		/// marshaled as Interface. The result can be used at once for IORWPWorkspace members and,
		/// because Workspace also inherits IORWPWorkspaceEvents_Event, for adding workspace event
		/// handlers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(480)]
		public extern virtual  Workspace get_WorkspaceFromID([In, MarshalAs(UnmanagedType.BStr)] string sID);
		
		
		/// <summary>
		/// UnmanagedType.Struct sends the object as a VARIANT, so a boxed number, a string or a COM
		/// object can each be passed in the one parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4340)]
		public extern virtual void ExecuteCommand([In, MarshalAs(UnmanagedType.Struct)] object Command);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4380)]
		public extern virtual void ReportError([In, MarshalAs(UnmanagedType.BStr)] string Error);
		
		
		/// <summary>
		/// Takes a BSTR name and a 32-bit id by value. The result is marshaled as IDispatch, so
		/// without a cast to a typed interface it can only be reached late bound, for instance
		/// through dynamic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(4500)]
		public extern virtual object FindWindowObject([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceName, [In] int WindowID);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4780)]
		public extern virtual void Save();
		
		
		/// <summary>
		/// EORShowCmd declares no members, so a caller writes (EORShowCmd)n with the platform's
		/// number n, and the value passes through as the enum's underlying int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20530)]
		public extern virtual void Show([In] EORShowCmd cmd);
		
		
		/// <summary>
		/// Returns an untyped IUnknown for the given class id string, in the same way
		/// CreateNewObject does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(4770)]
		public extern virtual object get_ClientLayoutStorage([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4880)]
		public extern virtual void SaveAs();
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4840)]
		public extern virtual void Activate();

		// Application's events: the runtime forwards these to IORWPApplicationEvents_EventProvider.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler handler);
		/// <summary>
		/// Every event has an add_ and a remove_ that take the same delegate type. The example
		/// removes each handler by passing the same delegate instance it added, so keep that
		/// instance when you add one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler handler);

		/// <summary>
		/// Workspace events appear here under a Workspace prefix. IORWPWorkspaceEvents_Event has
		/// the same events without the prefix, each with its own delegate type, so a delegate
		/// variable made for one cannot be passed to the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler handler);

		/// <summary>
		/// The window events start here. Their delegates are IORWPApplicationEvents_ types,
		/// distinct from the IORWPWindowEvents_ ones used in the example even where the names
		/// match, as with WindowBeforeClose here and BeforeClose there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowNew(IORWPApplicationEvents_WindowNewEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowNew(IORWPApplicationEvents_WindowNewEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler handler);

		/// <summary>
		/// IORWPlatformEvents_Event has an event with the same name, ApplicationActivate, but it
		/// takes a different delegate type. A lambda converts to either type, but a variable of one
		/// type cannot be passed to the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler handler);

		/// <summary>
		/// OnUICommandInvoked is the last of the 24 pairs. Every member of
		/// IORWPApplicationEvents_Event needs one here for the class to compile, because the class
		/// implements that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void add_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void remove_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler handler);
	}
}
