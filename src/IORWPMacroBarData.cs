/*
 * Declares the dual COM interface for a macro bar. It covers entering, validating and running
 * macro text, reading and clearing history, reading and writing options, and pushing a symbol to a
 * named group. The int eType argument selects which history or options set a call works on, and
 * the matching notifications arrive on IORWPMacroBarDataEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [Guid("7CEEACE2-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IORWPMacroBarData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20110)]
        void Reset();

        [DispId(4190)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMacro();

        [DispId(4200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnterMacro([In, MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Validation reports through out parameters: the offset and length mark the invalid token
        /// and ErrorMsg carries the message. The MacroError event delivers the same triple.
        /// </summary>
        [DispId(4210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateMacro([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] bool bMultiLine, out uint pInvldTokenOffset, out uint pInvldTokenLength, [MarshalAs(UnmanagedType.BStr)] out string ErrorMsg);

        /// <summary>
        /// MarshalAs(UnmanagedType.Error) hands the macro's result back as an HRESULT value in the
        /// int, so the outcome can be read from the return value.
        /// </summary>
        [DispId(4410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        int ExecuteMacro([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] bool Silent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4480)]
        void ExecuteMacroDeferred([In] uint ProcId, [In] uint CtxId, [In, MarshalAs(UnmanagedType.BStr)] string ATName, [In] uint ATType, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] bool bConfirm);

        [DispId(4230)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_HistoryItem([In] int eType, [In] int Index);

        [DispId(4235)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearHistoryItem([In] int eType, [In, MarshalAs(UnmanagedType.Struct)] object Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4240)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AllHistory([In] int eType);

        [DispId(4250)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearHistory([In] int eType);

        /// <summary>
        /// The getter and setter share DispId 20090 as the two accessors of one property indexed by
        /// eType, with the options passed as a VARIANT.
        /// </summary>
        [DispId(20090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Options([In] int eType);

        [DispId(20090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Options([In] int eType, [In, MarshalAs(UnmanagedType.Struct)] object pOptions);

        [DispId(5070)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeSymbolContextWithGroup([In, MarshalAs(UnmanagedType.BStr)] string Group, [In, MarshalAs(UnmanagedType.BStr)] string Symbol);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5110)]
        void ApplySymbolContextChangeToWindowLinkingGroup([In, MarshalAs(UnmanagedType.BStr)] string Group, [In] ETSSymbolContextChange eChangeType, [In, MarshalAs(UnmanagedType.BStr)] string newSymbol);
    }
}
