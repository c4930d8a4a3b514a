using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    /// <summary>
    /// Default interface of ORPComponentCreatorClass: its two members, with its DispIds.
    /// </summary>
    // The IID is inferred, not given: the free number below its class's CLSID B1D6.
    [Guid("7CEEB1D5-D59E-11D3-8394-00C04F7BDF10")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IORPComponentCreator
    {
        [DispId(0x1252)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateComponent([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString);

        [DispId(0x125c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateComponentAuthenticate([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString, [Out, MarshalAs(UnmanagedType.BStr)] out string psAuthentication);
    }
}
