/*
 * Declares a one-method dual COM interface whose Show call returns an int result from the
 * confirmation window.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [Guid("7CEEACED-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IORWPMacroConfirmationWnd
    {
        [DispId(20530)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Show();
    }
}
