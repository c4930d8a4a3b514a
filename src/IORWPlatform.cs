/*
 * Declares the dual COM interface of the top-level platform object. It creates, opens or resolves
 * Application objects, launches tools and apps by name, creates COM components from license and
 * CLSID strings, and saves or quits everything. Every method marshals strings as BSTRs, and
 * failing HRESULTs reach the caller as exceptions.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CEEAD0B-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPlatform
    {
        /// <summary>
        /// NewApplication, OpenApplication and ApplicationFromObject all return the Application
        /// interface directly, so no cast is needed.
        /// </summary>
        [DispId(0x11a8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Application NewApplication();
        [DispId(0x11aa), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Application OpenApplication([In, MarshalAs(UnmanagedType.BStr)] string sLayoutName);
        /// <summary>
        /// The object is passed as a VARIANT, so any value that fits a VARIANT can be given. The
        /// server decides what it can resolve.
        /// </summary>
        [DispId(0x12c0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Application ApplicationFromObject([In, MarshalAs(UnmanagedType.Struct)] object obj);
        /// <summary>
        /// ReadEntitlement returns a VARIANT typed as object, so the caller must check the runtime
        /// type of the result.
        /// </summary>
        [DispId(0x120c), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object ReadEntitlement([In, MarshalAs(UnmanagedType.BStr)] string AppID, [In] int entitlementID);
        [DispId(0x10d6), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchTicker();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10e0)]
        void LaunchMessageCenter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10ea)]
        void ShellExecute([MarshalAs(UnmanagedType.BStr), In] string Command);
        /// <summary>
        /// sSymbol is optional, so LaunchQuickQuote can be called without a symbol.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1130)]
        void LaunchQuickQuote([Optional, In, MarshalAs(UnmanagedType.BStr)] string sSymbol);
        [DispId(0x13d8), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchTradingApp([MarshalAs(UnmanagedType.BStr), In] string sApp);
        [DispId(0x1144), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchDownloadScheduler();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x118a)]
        void LaunchEventViewer();
        /// <summary>
        /// The CLSID is passed as a string, not a Guid.
        /// </summary>
        [DispId(0x1248), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDllServer([MarshalAs(UnmanagedType.BStr), In] string sClsidString);
        /// <summary>
        /// Both component creators return raw IUnknown pointers that need a cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1252)][return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateComponent([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString);
        /// <summary>
        /// The authentication text returns through an out BSTR. The interop marshaler copies it
        /// into a .NET string and frees the native BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x125c)][return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateComponentAuthenticate([MarshalAs(UnmanagedType.BStr), In] string sLicense, [In, MarshalAs(UnmanagedType.BStr)] string sClsidString, [MarshalAs(UnmanagedType.BStr), Out] out string psAuthentication);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1298)]
        void GotoWindow([MarshalAs(UnmanagedType.BStr), In] string Workspace, [In] int WindowID);
        [DispId(0x12b6), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAllApplications();
        /// <summary>
        /// Symbols is passed as a VARIANT, so the caller can supply any shape a VARIANT can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x136a)]
        void NotifyApplyCorrections([MarshalAs(UnmanagedType.Struct), In] object Symbols);
        /// <summary>
        /// Options is an optional VARIANT, so Quit() can be called with no arguments.
        /// </summary>
        [DispId(0x123e), MethodImpl(MethodImplOptions.InternalCall)]
        void Quit([Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(0x1400), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string FolderPath([In, MarshalAs(UnmanagedType.BStr)] string sFolderName);
        /// <summary>
        /// In a COM interface, the bool return uses the default VARIANT_BOOL marshaling.
        /// </summary>
        [DispId(0x1414), MethodImpl(MethodImplOptions.InternalCall)]
        bool TradingAppExists([In, MarshalAs(UnmanagedType.BStr)] string sApp);
        [DispId(0x140a), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchUpdateManager();
    }
}
