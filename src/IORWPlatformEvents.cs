/*
 * Declares the dispatch-only event interface of the platform object, plus one delegate per event
 * for .NET subscribers. It carries three kinds of notification: application lifetime, quit and
 * offline requests that can be cancelled, and change notices with raw uint values. All fourteen
 * interface methods have a delegate with a matching parameter list.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As with the workspace events, calls arrive only through IDispatch::Invoke by dispatch ID.
    /// The DispId values must match the source's numbering, and the declaration order does not
    /// matter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7CEEAD0D-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IORWPlatformEvents
    {
        /// <summary>
        /// ApplicationCreated and ApplicationClosed pass the Application interface itself, not an
        /// IDispatch object.
        /// </summary>
        [DispId(0x11b2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplicationCreated([In, MarshalAs(UnmanagedType.Interface)] Application Application);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x11bc)]
        void ApplicationClosed([In, MarshalAs(UnmanagedType.Interface)] Application Application);
        /// <summary>
        /// Cancel is [Out, In] by reference, so a value set by the handler returns to the source.
        /// BeforeWorkOffline passes its Cancel the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(260)]
        void PlatformBeforeQuit([Out, In] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(270)]
        void PlatformOnQuit();
        /// <summary>
        /// The numeric arguments of the change events are passed through as raw uint values, and
        /// nothing here interprets them.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OptionsChanged([In] uint UpdateID);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(240)]
        void EntitlementsChanged();
        [DispId(300), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CustomSessionChanged();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x136)]
        void BeforeWorkOffline([Out, In] ref bool Cancel);
        /// <summary>
        /// One event covers both directions: bActivate tells the handler whether the application is
        /// gaining or losing activation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x12e8)]
        void ApplicationActivate([In, MarshalAs(UnmanagedType.Interface)] Application pApplication, [In] bool bActivate);
        [DispId(0x1ea), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CustomizationChanged([In] uint dwProcessId);
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FireBarCloseBehaviorChanged([In] uint behavior);
        [DispId(510), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void VisualManagerChanged([In] uint dwStyle);
        /// <summary>
        /// ToolbarReload and PopupCloseAll each take a thread ID as their second uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(520)]
        void ToolbarReload([In] uint dwAppToolbarID, [In] uint dwThreadID);
        [DispId(530), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void PopupCloseAll([In] uint nSourceWnd, [In] uint dwThreadID);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM export. Their parameter lists and
    /// marshaling attributes copy the interface methods, so arguments can be forwarded unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ApplicationActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application pApplication, [In] bool bActivate);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ApplicationClosedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Application);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ApplicationCreatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Application);

    /// <summary>
    /// The BeforeWorkOffline and PlatformBeforeQuit delegates keep Cancel by reference, so a
    /// handler's change can be copied back to the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPlatformEvents_BeforeWorkOfflineEventHandler([Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_CustomSessionChangedEventHandler();

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_CustomizationChangedEventHandler([In] uint dwProcessId);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_EntitlementsChangedEventHandler();

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_FireBarCloseBehaviorChangedEventHandler([In] uint behavior);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_OptionsChangedEventHandler([In] uint UpdateID);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_PlatformBeforeQuitEventHandler([Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_PlatformOnQuitEventHandler();

    /// <summary>
    /// Both uint parameters keep the order of the interface method: source window value first,
    /// thread ID second.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPlatformEvents_PopupCloseAllEventHandler([In] uint nSourceWnd, [In] uint dwThreadID);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ToolbarReloadEventHandler([In] uint dwAppToolbarID, [In] uint dwThreadID);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_VisualManagerChangedEventHandler([In] uint dwStyle);
}
