/*
 * Declares the dispatch source interface of a window's events, with an explicit DispId on each
 * method, and one ComVisible(false) delegate per event whose parameters repeat that method's.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_OpenEventHandler();

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_JoinGroupEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);

    /// <summary>
    /// Cancel is shared by ref, so in a multicast delegate each handler sees the value the previous
    /// handler left, and the last value is what goes back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPWindowEvents_BeforeCloseEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_QuitGroupEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_BeforePrintEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_ActivateEventHandler();

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_DeactivateEventHandler();

    /// <summary>
    /// The resize type stays an unsigned 32-bit value and is not interpreted.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPWindowEvents_ResizeEventHandler([In] uint dwResizeType);

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_ClosedEventHandler();

    /// <summary>
    /// A dispatched call reaches a method by its DispId, not by its name or position, so each
    /// DispId here has to match the number the source raises.
    /// </summary>
    [ComImport, Guid("7CEEACF5-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IORWPWindowEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(110)]
        void Open();
        [DispId(120), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BeforeClose([In, Out] ref bool Cancel);
        [DispId(130), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void BeforePrint([In, Out] ref bool Cancel);
        [DispId(140), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Activate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
        void Deactivate();
        [DispId(160), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Resize([In] uint dwResizeType);
        [DispId(170), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Closed();
        /// <summary>
        /// 0x100e and 0x1018 are 4110 and 4120, outside the run from 110 to 170, stepped by 10,
        /// that the other seven methods use.
        /// </summary>
        [DispId(0x100e), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void JoinGroup([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1018)]
        void QuitGroup([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);
    }
}
