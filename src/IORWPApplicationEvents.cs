/*
 * Declares the dispatch source interface through which the application reports workspace, window,
 * application, control-bar and UI-command events, with one delegate type per event whose
 * parameters copy that event method's. The COM source calls the interface on an event sink, and
 * managed subscribers supply handlers of the delegate types. Objects cross as IDispatch
 * references, except the Application parameter, which is marshalled as its own interface; strings
 * cross as BSTRs. Events with a ref bool Cancel parameter let a value written by the receiver
 * travel back to the caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    /// <summary>
    /// Dispatch-only source interface of the application's events; its methods are those of
    /// IORWPApplicationEvents_SinkHelper, in the same order. No file gives their DispIds.
    /// </summary>
    [ComImport, Guid("7CEEACEF-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IORWPApplicationEvents
    {
        /// <summary>
        /// InternalCall with PreserveSig, as on every member here, marks the method as implemented
        /// by the runtime rather than by a managed body, so the attributes and parameter list alone
        /// describe the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceCreated([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);
        /// <summary>
        /// FirstOpen and UserIndex arrive as plain values, and nothing here limits UserIndex to any
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceOpen([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In] bool FirstOpen, [In] int UserIndex);
        /// <summary>
        /// Cancel is passed in and out, so a value set by the receiver is copied back to the source
        /// when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceBeforeClose([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceBeforeSave([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In] bool SaveAs, [In, Out] ref bool Cancel);
        /// <summary>
        /// The new name is converted from a BSTR to a managed string before the receiver sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceRename([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceBeforePrint([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceActivate([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceDeactivate([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WorkspaceDestroying([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);
        /// <summary>
        /// The window events from activate through before-print pass the workspace object first and
        /// the window object second, both as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowActivate([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowDeactivate([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowBeforeClose([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowNew([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win);
        /// <summary>
        /// Flags is an unsigned 32-bit value handed over unchanged, and its bits are not
        /// interpreted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowResize([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win, [In] uint Flags);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowBeforePrint([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win, [In, Out] ref bool Cancel);
        /// <summary>
        /// Application parameters use MarshalAs Interface with the Application type, so the
        /// receiver gets a typed interface rather than a bare IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplicationBeforeQuit([In, MarshalAs(UnmanagedType.Interface)] Application Ap, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplicationOnQuit([In, MarshalAs(UnmanagedType.Interface)] Application Ap);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplicationActivate([In, MarshalAs(UnmanagedType.Interface)] Application Ap, [In] bool Maximize);
        /// <summary>
        /// Although its name says window, WindowCopy carries the workspace object, a Multiple flag
        /// and Cancel, and no window object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowCopy([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In] bool Multiple, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplicationSave([In, MarshalAs(UnmanagedType.Interface)] Application Ap);
        /// <summary>
        /// WindowDestroying is the only window event without a workspace argument, so only the
        /// window object arrives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void WindowDestroying([In, MarshalAs(UnmanagedType.IDispatch)] object Win);
        /// <summary>
        /// The control-bar events carry no COM objects: an integer id and three BSTR strings, all
        /// passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ControlBarPropertyChanged([In] int Uid, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [In, MarshalAs(UnmanagedType.BStr)] string UniqueSourceID, [In, MarshalAs(UnmanagedType.BStr)] string CBID);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ControlBarAction([In] int Uid, [In, MarshalAs(UnmanagedType.BStr)] string Action, [In, MarshalAs(UnmanagedType.BStr)] string UniqueSourceID, [In, MarshalAs(UnmanagedType.BStr)] string CBID);
        /// <summary>
        /// OnUICommandInvoked passes only three integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnUICommandInvoked([In] int WPUid, [In] int UIUid, [In] int UserIndex);
    }

    /// <summary>
    /// ComVisible(false) keeps each delegate out of COM's view. The delegates exist for managed
    /// handlers, and their parameter lists repeat the interface methods' so that arguments can be
    /// forwarded unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceCreatedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceOpenEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In] bool FirstOpen, [In] int UserIndex);

    /// <summary>
    /// For a multicast delegate of this type, every handler receives the same ref variable. A
    /// handler therefore sees Cancel as the previous handler left it, and the last write is the
    /// value that returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In] bool SaveAs, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceRenameEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.BStr)] string NewName);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceBeforePrintEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceActivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceDeactivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WorkspaceDestroyingEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowDeactivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win);

    /// <summary>
    /// Window-level Cancel works the same way: the variable is shared along the handler chain.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowNewEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win);

    /// <summary>
    /// Flags keeps the interface's uint type in the handler signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowResizeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win, [In] uint Flags);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowBeforePrintEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In, MarshalAs(UnmanagedType.IDispatch)] object Win, [In, Out] ref bool Cancel);

    /// <summary>
    /// Handlers receive the Application as its typed interface, matching the marshalling of the
    /// interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_ApplicationBeforeQuitEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Ap, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_ApplicationOnQuitEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Ap);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_ApplicationActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Ap, [In] bool Maximize);

    /// <summary>
    /// The handler signature mirrors WindowCopy on the interface: workspace, then Multiple, then
    /// Cancel by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowCopyEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Wp, [In] bool Multiple, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_ApplicationSaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Ap);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_WindowDestroyingEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Win);

    /// <summary>
    /// Uid and the three strings reach handlers as declared, and a null BSTR from the source
    /// arrives as a null string.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_ControlBarPropertyChangedEventHandler([In] int Uid, [In, MarshalAs(UnmanagedType.BStr)] string PropertyName, [In, MarshalAs(UnmanagedType.BStr)] string UniqueSourceID, [In, MarshalAs(UnmanagedType.BStr)] string CBID);

    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_ControlBarActionEventHandler([In] int Uid, [In, MarshalAs(UnmanagedType.BStr)] string Action, [In, MarshalAs(UnmanagedType.BStr)] string UniqueSourceID, [In, MarshalAs(UnmanagedType.BStr)] string CBID);

    /// <summary>
    /// The same three integers, in the same order as OnUICommandInvoked.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPApplicationEvents_OnUICommandInvokedEventHandler([In] int WPUid, [In] int UIUid, [In] int UserIndex);
}
