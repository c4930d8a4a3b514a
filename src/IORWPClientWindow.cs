/*
 * Declares the COM dual interface that managed code uses to talk to a client window. Through it,
 * code reads the window's parent and capabilities, sets or reads its symbol context, shows or
 * hides named toolbars, and handles automation and corrections. Every member is InternalCall, so
 * the runtime forwards each call to the COM object behind the interface, through the vtable or
 * through IDispatch by DispId. The interface holds no state of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [Guid("7CEEA825-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IORWPClientWindow
    {
        [DispId(20010)]
        object Parent
        {
            [DispId(20010)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName makes this C# indexer appear to COM as a property named WindowCapabilities
        /// that takes two index arguments. The value comes back as a VARIANT
        /// (UnmanagedType.Struct), so the caller must check or cast its runtime type.
        /// </summary>
        [IndexerName("WindowCapabilities")]
        [DispId(4170)]
        object this[[In] EORWindowCapabilities eCap, [In] uint dwReserved]
        {
            [DispId(4170)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeSymbolContext([Optional, In, MarshalAs(UnmanagedType.IDispatch)] object pSymbol, [Optional, In, MarshalAs(UnmanagedType.IDispatch)] object pInterval, [Optional, In, MarshalAs(UnmanagedType.IDispatch)] object pDataRange);

        [DispId(4370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetrieveSymbolContext([In] bool bPrimary, [MarshalAs(UnmanagedType.IDispatch)] out object ppSymbol, [MarshalAs(UnmanagedType.IDispatch)] out object ppInterval, [MarshalAs(UnmanagedType.IDispatch)] out object ppDataRange);

        /// <summary>
        /// The getter and setter below share DispId 4810. They are the two accessors of one COM
        /// property indexed by toolbar name, exposed here as plain methods because C# has no named
        /// indexed properties.
        /// </summary>
        [DispId(4810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ToolbarVisible([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [DispId(4810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ToolbarVisible([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] bool pbVisible);

        [DispId(4910)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetrieveAutomationInfo([In, MarshalAs(UnmanagedType.IDispatch)] object pAutomationInfo);

        [DispId(4920)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConfirmAutomation([In] bool bAllowAutomation);

        [DispId(4980)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyCorrections([In, MarshalAs(UnmanagedType.Struct)] object Symbols, [In] bool bExcludeAutomated);

        [DispId(4990)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasAutomatedSymbols([In, MarshalAs(UnmanagedType.Struct)] object Symbols);
    }
}
