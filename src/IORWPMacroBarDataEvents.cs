/*
 * Declares the dispatch-only event interface a macro bar raises, plus one managed delegate per
 * event. Because the interface is InterfaceIsIDispatch, the source fires each event through
 * IDispatch::Invoke by DispId, so a sink must keep these DispIds and parameter orders exactly. The
 * events report changed macro text, entered macros with their HRESULT, macro errors with the
 * invalid token's position, option and history changes, and symbol context changes, whether plain,
 * by group or by window-linking group.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("7CEEACE3-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IORWPMacroBarDataEvents
    {
        [DispId(4260)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CurrentMacroChanged([In, MarshalAs(UnmanagedType.BStr)] string newText);

        [DispId(4270)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MacroEntered([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Error)] int Result);

        /// <summary>
        /// IORWPClientWindowEvents.SymbolContextChanged also uses DispId 4030, but this event
        /// carries only the new symbol and interval, so the two sinks are not interchangeable.
        /// </summary>
        [DispId(4030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SymbolContextChanged([In, MarshalAs(UnmanagedType.IDispatch)] object lpNewSymbol, [In, MarshalAs(UnmanagedType.IDispatch)] object lpNewInterval);

        [DispId(4280)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MacroError([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] uint InvldTokenOffset, [In] uint InvldTokenLength, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMsg);

        [DispId(4350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MacroOptionsChanged([In, MarshalAs(UnmanagedType.IDispatch)] object lpProperties);

        [DispId(4355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HistoryChanged([In] int eType);

        /// <summary>
        /// Unlike the other symbol events, this one delivers the group and symbol as plain BStr
        /// strings rather than IDispatch objects.
        /// </summary>
        [DispId(5060)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SymbolContextChangedWithGroup([In, MarshalAs(UnmanagedType.BStr)] string bGroup, [In, MarshalAs(UnmanagedType.BStr)] string bSymbol);

        /// <summary>
        /// Shares DispId 5110 and the change type and symbol string with
        /// IORWPMacroBarData.ApplySymbolContextChangeToWindowLinkingGroup. Here, though, the group
        /// arrives as an IDispatch object, and the link type and new interval are added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5110)]
        void WindowLinkingGroupSymbolContextChanged([In, MarshalAs(UnmanagedType.IDispatch)] object Group, [In] ETSSymbolContextChange eChangeType, [In] EORWindowLinkingLinkType WindowLinkingType, [In, MarshalAs(UnmanagedType.BStr)] string newSymbol, [In, MarshalAs(UnmanagedType.IDispatch)] object newInterval);
    }

    /// <summary>
    /// Each delegate below mirrors one event's parameter list and marshaling exactly.
    /// ComVisible(false) keeps these managed-only handler types out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string newText);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_HistoryChangedEventHandler([In] int eType);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_MacroEnteredEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, MarshalAs(UnmanagedType.Error)] int Result);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_MacroErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] uint InvldTokenOffset, [In] uint InvldTokenLength, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMsg);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object lpProperties);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_SymbolContextChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object lpNewSymbol, [In, MarshalAs(UnmanagedType.IDispatch)] object lpNewInterval);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bGroup, [In, MarshalAs(UnmanagedType.BStr)] string bSymbol);

    [ComVisible(false)]
    public delegate void IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Group, [In] ETSSymbolContextChange eChangeType, [In] EORWindowLinkingLinkType WindowLinkingType, [In, MarshalAs(UnmanagedType.BStr)] string newSymbol, [In, MarshalAs(UnmanagedType.IDispatch)] object newInterval);
}
