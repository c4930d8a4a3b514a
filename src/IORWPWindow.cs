/*
 * Declares the dual COM interface for a window. It covers activating, deleting and printing the
 * window, managing its membership in window-linking groups, refreshing client options, and reading
 * a caption chosen by usage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("7CEEACF4-D59E-11D3-8394-00C04F7BDF10")]
    public interface IORWPWindow
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1000)]
        void Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1010)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1020)]
        void Print();

        [DispId(1030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintOut();

        [DispId(1040)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintPreview();

        /// <summary>
        /// Groups are passed as vtable interface pointers (UnmanagedType.Interface), not IDispatch,
        /// so the argument must be a COM object that implements ORWPWindowLinkingGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4100)]
        bool MemberOfGroup([In, MarshalAs(UnmanagedType.Interface)] ORWPWindowLinkingGroup pGroup);

        [DispId(4110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void JoinGroup([In, MarshalAs(UnmanagedType.Interface)] ORWPWindowLinkingGroup pGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4120)]
        void QuitGroup([In, MarshalAs(UnmanagedType.Interface)] ORWPWindowLinkingGroup pGroup);

        /// <summary>
        /// Leaves groups by an int link type rather than by group object, so it is the one group
        /// call here that needs no ORWPWindowLinkingGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4130)]
        void QuitGroupByType([In] int nLinkType);

        [DispId(4150)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshClientOptions([In] uint dwReserved);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4510)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CaptionEx([In] uint Usage);
    }
}
