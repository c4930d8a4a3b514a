/*
 * Declares a one-method COM dual interface that shows help. Its optional argument travels as a
 * VARIANT, so any automation-compatible value, or none, may be passed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [Guid("7CEEA822-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IORWPHelp
    {
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayHelp([Optional, In, MarshalAs(UnmanagedType.Struct)] object Data);
    }
}
