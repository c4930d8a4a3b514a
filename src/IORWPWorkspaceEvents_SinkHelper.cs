/*
 * Receives workspace and window event calls through the IORWPWorkspaceEvents interface and relays
 * each one to a matching public delegate field. Every interface method checks its own delegate
 * and, when it is null, returns without doing anything, so an event with no handler is dropped.
 * Cancellable events pass their ref bool through to the delegate, so whatever the handler writes
 * is what the caller sees afterwards. The delegates and the integer cookie are plain public
 * fields, and the constructor only sets them to null and zero.
 */
using System.Runtime.InteropServices;
namespace DalraVan
{
    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None stops a
    /// class interface being generated, so COM clients reach it only through the implemented event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IORWPWorkspaceEvents_SinkHelper : DalraVan.IORWPWorkspaceEvents
    {
        /// <summary>
        /// Each delegate field serves exactly one interface method; assigning a new delegate
        /// replaces the previous handler unless the caller combines delegates first.
        /// </summary>
        public IORWPWorkspaceEvents_OpenEventHandler m_OpenDelegate;
        public IORWPWorkspaceEvents_BeforeCloseEventHandler m_BeforeCloseDelegate;
        public IORWPWorkspaceEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;
        public IORWPWorkspaceEvents_RenameEventHandler m_RenameDelegate;
        public IORWPWorkspaceEvents_BeforePrintEventHandler m_BeforePrintDelegate;
        public IORWPWorkspaceEvents_ActivateEventHandler m_ActivateDelegate;
        public IORWPWorkspaceEvents_DeactivateEventHandler m_DeactivateDelegate;
        public IORWPWorkspaceEvents_DestroyingEventHandler m_DestroyingDelegate;
        public IORWPWorkspaceEvents_WindowActivateEventHandler m_WindowActivateDelegate;
        public IORWPWorkspaceEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
        public IORWPWorkspaceEvents_WindowBeforeCloseEventHandler m_WindowBeforeCloseDelegate;
        public IORWPWorkspaceEvents_WindowNewEventHandler m_WindowNewDelegate;
        public IORWPWorkspaceEvents_WindowResizeEventHandler m_WindowResizeDelegate;
        public IORWPWorkspaceEvents_WindowBeforePrintEventHandler m_WindowBeforePrintDelegate;
        public IORWPWorkspaceEvents_WindowDestroyingEventHandler m_WindowDestroyingDelegate;
        /// <summary>
        /// Starts at zero and is neither read nor changed by any other member of this class.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The open status is forwarded unchanged, and with no handler the call does nothing.
        /// </summary>
        public void Open(int openStatus)
        {
            if (this.m_OpenDelegate != null)
            {
                this.m_OpenDelegate(openStatus);
                return;
            }
        }
        /// <summary>
        /// Because cancel is passed by ref, a handler that sets it to true changes the caller's
        /// variable; with no handler, cancel keeps the value the caller supplied.
        /// </summary>
        public void BeforeClose(ref bool cancel)
        {
            if (this.m_BeforeCloseDelegate != null)
            {
                this.m_BeforeCloseDelegate(ref cancel);
                return;
            }
        }
        /// <summary>
        /// saveAs is passed by value and cancel by ref, so only cancel can be changed by the
        /// handler.
        /// </summary>
        public void BeforeSave(bool saveAs, ref bool cancel)
        {
            if (this.m_BeforeSaveDelegate != null)
            {
                this.m_BeforeSaveDelegate(saveAs, ref cancel);
                return;
            }
        }
        /// <summary>
        /// The old name reaches the handler exactly as given, including null.
        /// </summary>
        public void Rename(string oldName)
        {
            if (this.m_RenameDelegate != null)
            {
                this.m_RenameDelegate(oldName);
                return;
            }
        }
        public void BeforePrint(ref bool cancel)
        {
            if (this.m_BeforePrintDelegate != null)
            {
                this.m_BeforePrintDelegate(ref cancel);
                return;
            }
        }
        /// <summary>
        /// Parameterless notifications like this one carry no data, so the handler only learns that
        /// the event happened.
        /// </summary>
        public void Activate()
        {
            if (this.m_ActivateDelegate != null)
            {
                this.m_ActivateDelegate();
                return;
            }
        }
        public void Deactivate()
        {
            if (this.m_DeactivateDelegate != null)
            {
                this.m_DeactivateDelegate();
                return;
            }
        }
        public void Destroying()
        {
            if (this.m_DestroyingDelegate != null)
            {
                this.m_DestroyingDelegate();
                return;
            }
        }
        /// <summary>
        /// The window arrives as a plain object and is forwarded without a type check or cast, so
        /// handlers must cast it themselves.
        /// </summary>
        public void WindowActivate(object window)
        {
            if (this.m_WindowActivateDelegate != null)
            {
                this.m_WindowActivateDelegate(window);
                return;
            }
        }
        public void WindowDeactivate(object window)
        {
            if (this.m_WindowDeactivateDelegate != null)
            {
                this.m_WindowDeactivateDelegate(window);
                return;
            }
        }
        /// <summary>
        /// Like BeforeClose but for one window: the handler receives the window and may set cancel,
        /// which flows back to the caller.
        /// </summary>
        public void WindowBeforeClose(object window, ref bool cancel)
        {
            if (this.m_WindowBeforeCloseDelegate != null)
            {
                this.m_WindowBeforeCloseDelegate(window, ref cancel);
                return;
            }
        }
        public void WindowNew(object window)
        {
            if (this.m_WindowNewDelegate != null)
            {
                this.m_WindowNewDelegate(window);
                return;
            }
        }
        /// <summary>
        /// The resize type is forwarded without range checks or conversion.
        /// </summary>
        public void WindowResize(object window, uint resizeType)
        {
            if (this.m_WindowResizeDelegate != null)
            {
                this.m_WindowResizeDelegate(window, resizeType);
                return;
            }
        }
        public void WindowBeforePrint(object window, ref bool cancel)
        {
            if (this.m_WindowBeforePrintDelegate != null)
            {
                this.m_WindowBeforePrintDelegate(window, ref cancel);
                return;
            }
        }
        /// <summary>
        /// As with the other window events, a missing handler means the notification is ignored.
        /// </summary>
        public void WindowDestroying(object window)
        {
            if (this.m_WindowDestroyingDelegate != null)
            {
                this.m_WindowDestroyingDelegate(window);
                return;
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly can create the helper; the explicit assignments
        /// repeat the defaults a new object already has.
        /// </summary>
        internal IORWPWorkspaceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OpenDelegate = null;
            this.m_BeforeCloseDelegate = null;
            this.m_BeforeSaveDelegate = null;
            this.m_RenameDelegate = null;
            this.m_BeforePrintDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_DestroyingDelegate = null;
            this.m_WindowActivateDelegate = null;
            this.m_WindowDeactivateDelegate = null;
            this.m_WindowBeforeCloseDelegate = null;
            this.m_WindowNewDelegate = null;
            this.m_WindowResizeDelegate = null;
            this.m_WindowBeforePrintDelegate = null;
            this.m_WindowDestroyingDelegate = null;
        }
    }
}
