using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalraVan
{
    /// <summary>
    /// Dispatch-only source interface of a toolbar's Show and Hide events. No file gives their
    /// DispIds.
    /// </summary>
    [ComImport, Guid("7CEEACF6-D59E-11D3-8394-00C04F7BDF10"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IORWPBarEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Show();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Hide();
    }

    [ComVisible(false)]
    public delegate void IORWPBarEvents_ShowEventHandler();

    [ComVisible(false)]
    public delegate void IORWPBarEvents_HideEventHandler();
}
