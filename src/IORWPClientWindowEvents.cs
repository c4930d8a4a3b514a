/*
 * Declares the dual event interface a client window raises when its symbol context changes. The
 * single event passes the window itself, the kind of change, and the new symbol, interval and data
 * range as IDispatch objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [Guid("7CEEACE1-D59E-11D3-8394-00C04F7BDF10")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IORWPClientWindowEvents
    {
        [DispId(4030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SymbolContextChanged([In, MarshalAs(UnmanagedType.IDispatch)] object Window, [In] ETSSymbolContextChange eChangeType, [In, MarshalAs(UnmanagedType.IDispatch)] object newSymbol, [In, MarshalAs(UnmanagedType.IDispatch)] object newInterval, [In, MarshalAs(UnmanagedType.IDispatch)] object newDataRange);
    }
}
