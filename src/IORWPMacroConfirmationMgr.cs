/*
 * Declares a dual COM interface for managing macro confirmations: resetting ignored confirmations,
 * creating a confirmation window and sounding a beep. The created window comes back as a bare
 * IDispatch object, so the signature does not fix its type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("7CEEACEB-D59E-11D3-8394-00C04F7BDF10")]
    [ComImport]
    public interface IORWPMacroConfirmationMgr
    {
        [DispId(4440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetIgnoreConfirmations();

        [DispId(4450)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateConfirmationWindow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20560)]
        void Beep([In] uint dwReserved);
    }
}
