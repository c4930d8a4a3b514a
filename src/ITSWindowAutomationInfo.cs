/*
 * Declares a dual COM interface whose calls the runtime sends to the COM object through the listed
 * dispatch IDs. AddItem takes the same four values that Item hands back through out parameters for
 * a given index.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7CEEB1D2-D59E-11D3-8394-00C04F7BDF10")]
    public interface ITSWindowAutomationInfo
    {
        /// <summary>
        /// Both strings come back as BSTRs that are turned into managed strings.
        /// </summary>
        [DispId(0x134c), MethodImpl(MethodImplOptions.InternalCall)]
        void Item([In] uint Index, [Out, MarshalAs(UnmanagedType.BStr)] out string sATName, [MarshalAs(UnmanagedType.BStr), Out] out string sWindowName, out uint eType, out bool bConfirm);
        [DispId(0x1356), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string sATName, [In, MarshalAs(UnmanagedType.BStr)] string sWindowName, [In] uint eType, [In] bool bConfirm);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1360)]
        void Clear();
    }
}
