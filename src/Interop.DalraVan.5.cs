namespace DalraVan
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// DefaultMember("Item") makes Item the indexer-style default member, matching DispId 0 on Item
    /// below.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CEEACF0-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPWorkspaces : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumeration id (DISPID_NEWENUM); the custom marshaler
        /// wraps the returned IEnumVARIANT so foreach over this collection works from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)][return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x3f2)]
        object Open([Optional, In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fc)]
        void CloseAllWorkspaces();
        /// <summary>
        /// Index is marshaled as a VARIANT, so it can hold any value a VARIANT can carry; the
        /// accepted kinds are decided by the platform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)][DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x406)]
        void GotoWindow([In, MarshalAs(UnmanagedType.BStr)] string Workspace, [In] int WindowID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x410)][return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowType([In, MarshalAs(UnmanagedType.BStr)] string ProgID, [MarshalAs(UnmanagedType.IDispatch)] out object Workspace);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41a)]
        void SaveAllModifiedWorkspaces();
        [DispId(0x1194), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)]
        object FindWindowObject([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceName, [In] int WindowID);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CEEAD0B-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPlatform
    {
        [DispId(0x11a8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Application NewApplication();
        [DispId(0x11aa), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Application OpenApplication([In, MarshalAs(UnmanagedType.BStr)] string sLayoutName);
        [DispId(0x12c0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Application ApplicationFromObject([In, MarshalAs(UnmanagedType.Struct)] object obj);
        /// <summary>
        /// The result is a VARIANT, so its runtime type depends on the entitlement that is read.
        /// </summary>
        [DispId(0x120c), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object ReadEntitlement([In, MarshalAs(UnmanagedType.BStr)] string AppID, [In] int entitlementID);
        [DispId(0x10d6), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchTicker();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10e0)]
        void LaunchMessageCenter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10ea)]
        void ShellExecute([MarshalAs(UnmanagedType.BStr), In] string Command);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1130)]
        void LaunchQuickQuote([Optional, In, MarshalAs(UnmanagedType.BStr)] string sSymbol);
        [DispId(0x13d8), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchTradingApp([MarshalAs(UnmanagedType.BStr), In] string sApp);
        [DispId(0x1144), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchDownloadScheduler();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x118a)]
        void LaunchEventViewer();
        [DispId(0x1248), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDllServer([MarshalAs(UnmanagedType.BStr), In] string sClsidString);
        /// <summary>
        /// The component comes back as a raw IUnknown, so the caller has to cast it to the
        /// interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1252)][return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateComponent([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString);
        /// <summary>
        /// Same as CreateComponent but also returns an authentication string through
        /// psAuthentication.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x125c)][return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateComponentAuthenticate([MarshalAs(UnmanagedType.BStr), In] string sLicense, [In, MarshalAs(UnmanagedType.BStr)] string sClsidString, [MarshalAs(UnmanagedType.BStr), Out] out string psAuthentication);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1298)]
        void GotoWindow([MarshalAs(UnmanagedType.BStr), In] string Workspace, [In] int WindowID);
        [DispId(0x12b6), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAllApplications();
        /// <summary>
        /// Symbols goes across as a VARIANT, so whatever is passed must be a type COM can marshal
        /// as one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x136a)]
        void NotifyApplyCorrections([MarshalAs(UnmanagedType.Struct), In] object Symbols);
        /// <summary>
        /// Options is an optional VARIANT and can be left out.
        /// </summary>
        [DispId(0x123e), MethodImpl(MethodImplOptions.InternalCall)]
        void Quit([Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(0x1400), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string FolderPath([In, MarshalAs(UnmanagedType.BStr)] string sFolderName);
        [DispId(0x1414), MethodImpl(MethodImplOptions.InternalCall)]
        bool TradingAppExists([In, MarshalAs(UnmanagedType.BStr)] string sApp);
        [DispId(0x140a), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchUpdateManager();
    }

    /// <summary>
    /// This is a pure dispatch source interface: the platform raises these events by DispId, so
    /// each DispId must stay as declared or the event goes to the wrong handler or is dropped.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7CEEAD0D-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IORWPlatformEvents
    {
        /// <summary>
        /// PreserveSig keeps the raw HRESULT, so an exception thrown in a managed handler is not
        /// turned into a failure result the platform can act on.
        /// </summary>
        [DispId(0x11b2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void ApplicationCreated([In, MarshalAs(UnmanagedType.Interface)] Application Application);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x11bc)]
        void ApplicationClosed([In, MarshalAs(UnmanagedType.Interface)] Application Application);
        /// <summary>
        /// Cancel is passed by reference in both directions; setting it to true in a handler is the
        /// only way shown to send a veto back to the platform before it quits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(260)]
        void PlatformBeforeQuit([Out, In] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(270)]
        void PlatformOnQuit();
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OptionsChanged([In] uint UpdateID);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(240)]
        void EntitlementsChanged();
        [DispId(300), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CustomSessionChanged();
        /// <summary>
        /// Cancel is in/out like PlatformBeforeQuit, so a handler can refuse the switch to offline
        /// by setting it to true before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x136)]
        void BeforeWorkOffline([Out, In] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x12e8)]
        void ApplicationActivate([In, MarshalAs(UnmanagedType.Interface)] Application pApplication, [In] bool bActivate);
        [DispId(0x1ea), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CustomizationChanged([In] uint dwProcessId);
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FireBarCloseBehaviorChanged([In] uint behavior);
        [DispId(510), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void VisualManagerChanged([In] uint dwStyle);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(520)]
        void ToolbarReload([In] uint dwAppToolbarID, [In] uint dwThreadID);
        [DispId(530), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void PopupCloseAll([In] uint nSourceWnd, [In] uint dwThreadID);
    }

    /// <summary>
    /// The delegates below mirror the event methods of IORWPlatformEvents one for one and are
    /// hidden from COM; each signature has to match its event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ApplicationActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application pApplication, [In] bool bActivate);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ApplicationClosedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Application);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ApplicationCreatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Application Application);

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

    /// <summary>
    /// Cancel is ref so a handler can set it and the value flows back to the event source.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPlatformEvents_PlatformBeforeQuitEventHandler([Out, In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_PlatformOnQuitEventHandler();

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_PopupCloseAllEventHandler([In] uint nSourceWnd, [In] uint dwThreadID);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_ToolbarReloadEventHandler([In] uint dwAppToolbarID, [In] uint dwThreadID);

    [ComVisible(false)]
    public delegate void IORWPlatformEvents_VisualManagerChangedEventHandler([In] uint dwStyle);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CEEB1D2-D59E-11D3-8394-00C04F7BDF10")]
    public interface ITSWindowAutomationInfo
    {
        /// <summary>
        /// Results come back through out parameters only; Index is unsigned, so negative values
        /// cannot be passed.
        /// </summary>
        [DispId(0x134c), MethodImpl(MethodImplOptions.InternalCall)]
        void Item([In] uint Index, [Out, MarshalAs(UnmanagedType.BStr)] out string sATName, [MarshalAs(UnmanagedType.BStr), Out] out string sWindowName, out uint eType, out bool bConfirm);
        [DispId(0x1356), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string sATName, [In, MarshalAs(UnmanagedType.BStr)] string sWindowName, [In] uint eType, [In] bool bConfirm);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1360)]
        void Clear();
    }

    /// <summary>
    /// Creatable coclass with no class interface of its own; callers reach its members only through
    /// the interfaces it implements.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7CEEB1D6-D59E-11D3-8394-00C04F7BDF10")]
    public class ORPComponentCreatorClass : IORPComponentCreator, DalraVan.ORPComponentCreator
    {
        /// <summary>
        /// DispId 0x1252 is the same as IORWPlatform.CreateComponent, so both bindings address the
        /// same dispatch member.
        /// </summary>
        [DispId(0x1252), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateComponent([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString);
        /// <summary>
        /// The authentication string comes back as an out BSTR, so its value exists only after the
        /// call returns without error.
        /// </summary>
        [DispId(0x125c), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateComponentAuthenticate([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString, [Out, MarshalAs(UnmanagedType.BStr)] out string psAuthentication);
    }
}
