namespace DalraVan
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: callable through the vtable or by DispId, so both member order and DispIds
    /// must stay as declared.
    /// </summary>
    [ComImport, Guid("7CEEACE5-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IORWPWindowLinkingGroupMgr
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfc8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ORWPWindowLinkingGroup NewGroup();
        /// <summary>
        /// Close and Format reuse the same DispIds as the matching members on
        /// IORWPWindowLinkingGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e70)]
        void Close([In] bool bCloseMembersTo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e66)]
        void Format([In] int hWnd);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("7CEEACE6-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPWindowLinkingGroup
    {
        /// <summary>
        /// The getter and setter share DispId 0x4e5c, so together they form one indexed COM
        /// property; splitting the ids would break late-bound access.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e5c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([In, MarshalAs(UnmanagedType.Struct)] ref object lpPropIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e5c)]
        void set_Property([In, MarshalAs(UnmanagedType.Struct)] ref object lpPropIndex, [In, MarshalAs(UnmanagedType.Struct)] ref object lpPropValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfdc)]
        void MemberOf([In, MarshalAs(UnmanagedType.Interface)] Window pObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfe6)]
        void AddWindow([In, MarshalAs(UnmanagedType.Interface)] Window pObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xff0)]
        void DropWindow([In, MarshalAs(UnmanagedType.Interface)] Window pObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e70)]
        void Close([In] bool bCloseMembersTo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e66)]
        void Format([In] int hWnd);
    }

    /// <summary>
    /// Delegates are ComVisible(false) because they are only for .NET event sinks and are never
    /// exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPWindowEvents_OpenEventHandler();

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_JoinGroupEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);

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

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_ResizeEventHandler([In] uint dwResizeType);

    [ComVisible(false)]
    public delegate void IORWPWindowEvents_ClosedEventHandler();

    /// <summary>
    /// This is a dispatch-only source interface: the platform calls it through IDispatch::Invoke by
    /// DispId, so the ids here must match what the platform fires, while declaration order does not
    /// matter.
    /// </summary>
    [ComImport, Guid("7CEEACF5-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IORWPWindowEvents
    {
        /// <summary>
        /// PreserveSig keeps every event method returning void without HRESULT translation, so an
        /// exception thrown in a handler is not turned into a failure result for the platform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(110)]
        void Open();
        /// <summary>
        /// Setting Cancel to true in a handler is passed back by reference, which is how a listener
        /// vetoes the close.
        /// </summary>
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
        [DispId(0x100e), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void JoinGroup([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1018)]
        void QuitGroup([In, MarshalAs(UnmanagedType.IDispatch)] object lpGroup);
    }

    /// <summary>
    /// Members are dual, so their declaration order is the vtable order; reordering them would call
    /// the wrong native slot.
    /// </summary>
    [Guid("7CEEACF1-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IORWPWorkspace
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string Clsid, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();
        /// <summary>
        /// Both arguments are optional VARIANTs; leaving one out passes Type.Missing, so the
        /// platform applies its own default.
        /// </summary>
        [DispId(0x410), MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In, Optional, MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In, MarshalAs(UnmanagedType.Struct), Optional] object FileName);
        [DispId(0x41a), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x424)]
        void SaveAs([In, MarshalAs(UnmanagedType.Struct), Optional] object FileName);
        [DispId(0x42e), MethodImpl(MethodImplOptions.InternalCall)]
        void Print();
        [DispId(0x438), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintOut();
        [DispId(0x442), MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateWindow([In] int WindowID);
        /// <summary>
        /// Returns the window as a late-bound IDispatch object; callers cast or use dynamic to
        /// reach its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1194)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowObject([In] int WindowID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44c)]
        void OpenApp([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
    }

    /// <summary>
    /// The declaration order of these dual members defines the vtable slots, so new members go only
    /// at the end.
    /// </summary>
    [Guid("7CEEACF3-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, DefaultMember("Item")]
    public interface IORWPWindows : IEnumerable
    {
        /// <summary>
        /// DISPID_NEWENUM (-4) is the COM enumeration slot; the custom marshaler wraps the returned
        /// IEnumVARIANT so foreach works on this collection. The marshaler's strong name must match
        /// the loaded framework's CustomMarshalers assembly or the call fails at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add, AddFromData and AddEasyLanguageDocument reuse the DispIds of the matching creation
        /// methods on IORWPWorkspace, but they sit on a different interface, so there is no clash.
        /// </summary>
        [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string Clsid);
        [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddFromData([In, MarshalAs(UnmanagedType.IUnknown)] object Data);
        [DispId(0x3fc), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddEasyLanguageDocument([In, MarshalAs(UnmanagedType.BStr)] string Clsid, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteAllWindows();
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember("Item") on the interface,
        /// so late-bound callers can index the collection directly.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Index is a VARIANT, so the same call accepts whatever key type the platform accepts for
        /// Item.
        /// </summary>
        [DispId(0x410), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_RenameEventHandler([In, MarshalAs(UnmanagedType.BStr)] string oldName);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_BeforePrintEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [Out, In] ref bool Cancel);

    /// <summary>
    /// Like the window events, this interface is dispatch-only, so each DispId must stay equal to
    /// the id the platform raises for that event.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("7CEEACF2-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IORWPWorkspaceEvents
    {
        /// <summary>
        /// The status arrives as an error code marshaled from SCODE, so a handler reads it as an
        /// HRESULT value rather than a count or flag.
        /// </summary>
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Open([In, MarshalAs(UnmanagedType.Error)] int hOpenStatus);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        void BeforeClose([In, Out] ref bool Cancel);
        /// <summary>
        /// SaveAsUI and Cancel both come in; only Cancel is written back, so changing SaveAsUI
        /// inside a handler has no effect on the caller.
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
        [DispId(180), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowActivate([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
        [DispId(190), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowDeactivate([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowBeforeClose([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [Out, In] ref bool Cancel);
        [DispId(210), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WindowNew([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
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

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_BeforeSaveEventHandler([In] bool SaveAsUI, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_BeforeCloseEventHandler([In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPWorkspaceEvents_WindowDeactivateEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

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
