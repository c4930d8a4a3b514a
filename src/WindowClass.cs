using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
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
}
