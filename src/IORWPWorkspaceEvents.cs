/*
 * Declares the dispatch-only event interface through which a workspace reports notifications about
 * itself and its windows. It also declares one delegate per event, so handlers can be attached
 * from .NET. All fifteen interface methods have a delegate with a matching parameter list. Events
 * whose names start with BeforePrefix or include BeforeClose pass a Cancel flag by reference, so a
 * handler can write a value back to the source.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps each delegate out of COM type library export. The delegates exist
    /// only for .NET subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_RenameEventHandler([In, MarshalAs(UnmanagedType.BStr)] string oldName);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_BeforePrintEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [Out, In] ref bool Cancel);

    /// <summary>
    /// InterfaceIsIDispatch means the event source reaches these methods only through
    /// IDispatch::Invoke by dispatch ID. As a result, their order in the declaration does not
    /// matter, but each DispId must match the source's numbering.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("7CEEACF2-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IORWPWorkspaceEvents
    {
        /// <summary>
        /// UnmanagedType.Error marshals the status as an HRESULT into an int. By COM convention, a
        /// negative value marks a failure.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.Error)] int hOpenStatus);
        /// <summary>
        /// [In, Out] makes the Cancel value a handler sets flow back to the event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        void BeforeClose([In, Out] ref bool Cancel);
        /// <summary>
        /// SaveAsUI is a separate input flag that arrives next to the by-reference Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
        void BeforeSave([In] bool SaveAsUI, [In, Out] ref bool Cancel);
        [DispId(0x91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Rename([In, MarshalAs(UnmanagedType.BStr)] string oldName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
        void BeforePrint([In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(160)]
        void Activate();
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaf)]
        void Destroying();
        /// <summary>
        /// Window events deliver the window as an IDispatch object, so handlers cast it or use late
        /// binding.
        /// </summary>
        [DispId(180), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowActivate([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
        [DispId(190), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowDeactivate([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowBeforeClose([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [Out, In] ref bool Cancel);
        [DispId(210), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowNew([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
        /// <summary>
        /// The resize kind is a raw uint, the same type the window-level Resize event uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        void WindowResize([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [In] uint dwResizeType);
        [DispId(230), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowBeforePrint([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [Out, In] ref bool Cancel);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowDestroying([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
    }

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_DestroyingEventHandler();

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowNewEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowDestroyingEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_ActivateEventHandler();

    /// <summary>
    /// The BeforeSave delegate keeps SaveAsUI as an input and Cancel by reference, in that order,
    /// so it matches the interface method argument for argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_BeforeSaveEventHandler([In] bool SaveAsUI, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_BeforeCloseEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowDeactivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

    /// <summary>
    /// The hOpenStatus parameter keeps its HRESULT marshaling, so the handler receives the same int
    /// value the interface method got.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_OpenEventHandler([In, MarshalAs(UnmanagedType.Error)] int hOpenStatus);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowResizeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [In] uint dwResizeType);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_DeactivateEventHandler();

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowBeforePrintEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [In, Out] ref bool Cancel);
}
