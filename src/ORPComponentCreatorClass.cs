/*
 * Imports a creatable COM class, so that new on it creates the COM object named by its Guid. Both
 * methods are extern, and the runtime forwards each call to that object: the two strings go in as
 * BSTRs and the result comes back as a raw IUnknown object.
 */
namespace DalraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7CEEB1D6-D59E-11D3-8394-00C04F7BDF10")]
    public class ORPComponentCreatorClass : IORPComponentCreator, DalraVan.ORPComponentCreator
    {
        [DispId(0x1252), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateComponent([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString);
        /// <summary>
        /// Takes the same two inputs as CreateComponent and also returns a string through an out
        /// parameter.
        /// </summary>
        [DispId(0x125c), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateComponentAuthenticate([MarshalAs(UnmanagedType.BStr), In] string sLicense, [MarshalAs(UnmanagedType.BStr), In] string sClsidString, [Out, MarshalAs(UnmanagedType.BStr)] out string psAuthentication);
    }
}
