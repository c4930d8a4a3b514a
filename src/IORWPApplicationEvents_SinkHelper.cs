/*
 * Forwards every event of the DalraVan.IORWPApplicationEvents interface to a delegate held in a
 * public field, one field per event. The event source calls the interface method on this object,
 * and that method invokes the matching delegate with the same arguments. If the delegate is null,
 * the event is dropped. Arguments declared ref, such as Cancel, are passed through by reference,
 * so a handler that sets them changes the caller's variable. The only other state is the public
 * cookie integer, which starts at zero.
 */
namespace DalraVan
{
    #region IORWPApplicationEvents_SinkHelper

    /// <summary>
    /// ClassInterfaceType.None stops COM from getting an automatic class interface, so COM clients
    /// see only the implemented event interface. FHidden marks the type as hidden in its type
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(
        System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IORWPApplicationEvents_SinkHelper : DalraVan.IORWPApplicationEvents
    {
        /// <summary>
        /// Set to 0 by the constructor and never read inside this class. Because the field is
        /// public, other code can store its own value here.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each of these fields is null until outside code assigns it, and the matching interface
        /// method tests it for null before invoking it. A field may hold a multicast delegate, in
        /// which case every handler runs in order on one event.
        /// </summary>
        public DalraVan.IORWPApplicationEvents_WorkspaceCreatedEventHandler m_WorkspaceCreatedDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceOpenEventHandler m_WorkspaceOpenDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler m_WorkspaceBeforeCloseDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler m_WorkspaceBeforeSaveDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceRenameEventHandler m_WorkspaceRenameDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceBeforePrintEventHandler m_WorkspaceBeforePrintDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceActivateEventHandler m_WorkspaceActivateDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceDeactivateEventHandler m_WorkspaceDeactivateDelegate;
        public DalraVan.IORWPApplicationEvents_WorkspaceDestroyingEventHandler m_WorkspaceDestroyingDelegate;
        public DalraVan.IORWPApplicationEvents_WindowActivateEventHandler m_WindowActivateDelegate;
        public DalraVan.IORWPApplicationEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
        public DalraVan.IORWPApplicationEvents_WindowBeforeCloseEventHandler m_WindowBeforeCloseDelegate;
        public DalraVan.IORWPApplicationEvents_WindowNewEventHandler m_WindowNewDelegate;
        public DalraVan.IORWPApplicationEvents_WindowResizeEventHandler m_WindowResizeDelegate;
        public DalraVan.IORWPApplicationEvents_WindowBeforePrintEventHandler m_WindowBeforePrintDelegate;
        public DalraVan.IORWPApplicationEvents_ApplicationBeforeQuitEventHandler m_ApplicationBeforeQuitDelegate;
        public DalraVan.IORWPApplicationEvents_ApplicationOnQuitEventHandler m_ApplicationOnQuitDelegate;
        public DalraVan.IORWPApplicationEvents_ApplicationActivateEventHandler m_ApplicationActivateDelegate;
        public DalraVan.IORWPApplicationEvents_WindowCopyEventHandler m_WindowCopyDelegate;
        public DalraVan.IORWPApplicationEvents_ApplicationSaveEventHandler m_ApplicationSaveDelegate;
        public DalraVan.IORWPApplicationEvents_WindowDestroyingEventHandler m_WindowDestroyingDelegate;
        public DalraVan.IORWPApplicationEvents_ControlBarPropertyChangedEventHandler m_ControlBarPropertyChangedDelegate;
        public DalraVan.IORWPApplicationEvents_ControlBarActionEventHandler m_ControlBarActionDelegate;
        public DalraVan.IORWPApplicationEvents_OnUICommandInvokedEventHandler m_OnUICommandInvokedDelegate;

        /// <summary>
        /// Gets its result by a null check alone. With no delegate assigned, the event is ignored
        /// and nothing is raised or logged.
        /// </summary>
        public void WorkspaceCreated(object Wp)
        {
            if (m_WorkspaceCreatedDelegate != null)
            {
                m_WorkspaceCreatedDelegate(Wp);
                return;
            }
            return;
        }

        /// <summary>
        /// Passes FirstOpen and UserIndex through unchanged, so the handler receives exactly what
        /// the event source sent.
        /// </summary>
        public void WorkspaceOpen(object Wp, bool FirstOpen, int UserIndex)
        {
            if (m_WorkspaceOpenDelegate != null)
            {
                m_WorkspaceOpenDelegate(Wp, FirstOpen, UserIndex);
                return;
            }
            return;
        }

        /// <summary>
        /// Cancel is forwarded by reference. A handler that sets it to true has that value visible
        /// to the event source when this method returns. If no delegate is assigned, Cancel keeps
        /// whatever the source passed in.
        /// </summary>
        public void WorkspaceBeforeClose(object Wp, ref bool Cancel)
        {
            if (m_WorkspaceBeforeCloseDelegate != null)
            {
                m_WorkspaceBeforeCloseDelegate(Wp, ref Cancel);
                return;
            }
            return;
        }

        /// <summary>
        /// Like WorkspaceBeforeClose, but SaveAs goes by value and Cancel by reference. With a
        /// multicast delegate, each handler sees the Cancel value left by the handler before it.
        /// </summary>
        public void WorkspaceBeforeSave(object Wp, bool SaveAs, ref bool Cancel)
        {
            if (m_WorkspaceBeforeSaveDelegate != null)
            {
                m_WorkspaceBeforeSaveDelegate(Wp, SaveAs, ref Cancel);
                return;
            }
            return;
        }

        public void WorkspaceRename(object Wp, string NewName)
        {
            if (m_WorkspaceRenameDelegate != null)
            {
                m_WorkspaceRenameDelegate(Wp, NewName);
                return;
            }
            return;
        }

        /// <summary>
        /// Uses the same ref Cancel pass-through as the other "Before" events.
        /// </summary>
        public void WorkspaceBeforePrint(object Wp, ref bool Cancel)
        {
            if (m_WorkspaceBeforePrintDelegate != null)
            {
                m_WorkspaceBeforePrintDelegate(Wp, ref Cancel);
                return;
            }
            return;
        }

        public void WorkspaceActivate(object Wp)
        {
            if (m_WorkspaceActivateDelegate != null)
            {
                m_WorkspaceActivateDelegate(Wp);
                return;
            }
            return;
        }

        public void WorkspaceDeactivate(object Wp)
        {
            if (m_WorkspaceDeactivateDelegate != null)
            {
                m_WorkspaceDeactivateDelegate(Wp);
                return;
            }
            return;
        }

        public void WorkspaceDestroying(object Wp)
        {
            if (m_WorkspaceDestroyingDelegate != null)
            {
                m_WorkspaceDestroyingDelegate(Wp);
                return;
            }
            return;
        }

        /// <summary>
        /// Window events carry both the workspace object and the window object, as untyped objects,
        /// in the order the source supplies them.
        /// </summary>
        public void WindowActivate(object Wp, object Win)
        {
            if (m_WindowActivateDelegate != null)
            {
                m_WindowActivateDelegate(Wp, Win);
                return;
            }
            return;
        }

        public void WindowDeactivate(object Wp, object Win)
        {
            if (m_WindowDeactivateDelegate != null)
            {
                m_WindowDeactivateDelegate(Wp, Win);
                return;
            }
            return;
        }

        /// <summary>
        /// Cancel is again forwarded by reference, so any handler can set it to true and the source
        /// sees that value once this method returns.
        /// </summary>
        public void WindowBeforeClose(object Wp, object Win, ref bool Cancel)
        {
            if (m_WindowBeforeCloseDelegate != null)
            {
                m_WindowBeforeCloseDelegate(Wp, Win, ref Cancel);
                return;
            }
            return;
        }

        public void WindowNew(object Wp, object Win)
        {
            if (m_WindowNewDelegate != null)
            {
                m_WindowNewDelegate(Wp, Win);
                return;
            }
            return;
        }

        /// <summary>
        /// Flags is handed to the handler as a raw unsigned value and is not examined here.
        /// </summary>
        public void WindowResize(object Wp, object Win, uint Flags)
        {
            if (m_WindowResizeDelegate != null)
            {
                m_WindowResizeDelegate(Wp, Win, Flags);
                return;
            }
            return;
        }

        public void WindowBeforePrint(object Wp, object Win, ref bool Cancel)
        {
            if (m_WindowBeforePrintDelegate != null)
            {
                m_WindowBeforePrintDelegate(Wp, Win, ref Cancel);
                return;
            }
            return;
        }

        /// <summary>
        /// Unlike the workspace and window events, the application events carry a typed
        /// DalraVan.Application instead of object. Cancel goes by reference so the handler's choice
        /// reaches the source.
        /// </summary>
        public void ApplicationBeforeQuit(DalraVan.Application Ap, ref bool Cancel)
        {
            if (m_ApplicationBeforeQuitDelegate != null)
            {
                m_ApplicationBeforeQuitDelegate(Ap, ref Cancel);
                return;
            }
            return;
        }

        public void ApplicationOnQuit(DalraVan.Application Ap)
        {
            if (m_ApplicationOnQuitDelegate != null)
            {
                m_ApplicationOnQuitDelegate(Ap);
                return;
            }
            return;
        }

        public void ApplicationActivate(DalraVan.Application Ap, bool Maximize)
        {
            if (m_ApplicationActivateDelegate != null)
            {
                m_ApplicationActivateDelegate(Ap, Maximize);
                return;
            }
            return;
        }

        /// <summary>
        /// WindowCopy has no window argument, only Wp, the Multiple flag and a ref Cancel that
        /// reaches the caller as in the other cancellable events.
        /// </summary>
        public void WindowCopy(object Wp, bool Multiple, ref bool Cancel)
        {
            if (m_WindowCopyDelegate != null)
            {
                m_WindowCopyDelegate(Wp, Multiple, ref Cancel);
                return;
            }
            return;
        }

        public void ApplicationSave(DalraVan.Application Ap)
        {
            if (m_ApplicationSaveDelegate != null)
            {
                m_ApplicationSaveDelegate(Ap);
                return;
            }
            return;
        }

        /// <summary>
        /// Receives only the window object, with no workspace argument, unlike the other window
        /// events.
        /// </summary>
        public void WindowDestroying(object Win)
        {
            if (m_WindowDestroyingDelegate != null)
            {
                m_WindowDestroyingDelegate(Win);
                return;
            }
            return;
        }

        /// <summary>
        /// Forwards the integer id and the three strings as given. No string is checked for null or
        /// empty before the call.
        /// </summary>
        public void ControlBarPropertyChanged(int Uid, string PropertyName, string UniqueSourceID, string CBID)
        {
            if (m_ControlBarPropertyChangedDelegate != null)
            {
                m_ControlBarPropertyChangedDelegate(Uid, PropertyName, UniqueSourceID, CBID);
                return;
            }
            return;
        }

        /// <summary>
        /// Same shape as ControlBarPropertyChanged, with Action in place of PropertyName.
        /// </summary>
        public void ControlBarAction(int Uid, string Action, string UniqueSourceID, string CBID)
        {
            if (m_ControlBarActionDelegate != null)
            {
                m_ControlBarActionDelegate(Uid, Action, UniqueSourceID, CBID);
                return;
            }
            return;
        }

        /// <summary>
        /// All three arguments are plain integers passed straight to the handler.
        /// </summary>
        public void OnUICommandInvoked(int WPUid, int UIUid, int UserIndex)
        {
            if (m_OnUICommandInvokedDelegate != null)
            {
                m_OnUICommandInvokedDelegate(WPUid, UIUid, UserIndex);
                return;
            }
            return;
        }

        /// <summary>
        /// The internal constructor means code outside this assembly cannot create the sink with
        /// new.
        /// </summary>
        internal IORWPApplicationEvents_SinkHelper()
        {
            // These assignments set each field to its default value, so every event starts out
            // ignored until a delegate is stored.
            this.m_dwCookie = 0;
            this.m_WorkspaceCreatedDelegate = null;
            this.m_WorkspaceOpenDelegate = null;
            this.m_WorkspaceBeforeCloseDelegate = null;
            this.m_WorkspaceBeforeSaveDelegate = null;
            this.m_WorkspaceRenameDelegate = null;
            this.m_WorkspaceBeforePrintDelegate = null;
            this.m_WorkspaceActivateDelegate = null;
            this.m_WorkspaceDeactivateDelegate = null;
            this.m_WorkspaceDestroyingDelegate = null;
            this.m_WindowActivateDelegate = null;
            this.m_WindowDeactivateDelegate = null;
            this.m_WindowBeforeCloseDelegate = null;
            this.m_WindowNewDelegate = null;
            this.m_WindowResizeDelegate = null;
            this.m_WindowBeforePrintDelegate = null;
            this.m_ApplicationBeforeQuitDelegate = null;
            this.m_ApplicationOnQuitDelegate = null;
            this.m_ApplicationActivateDelegate = null;
            this.m_WindowCopyDelegate = null;
            this.m_ApplicationSaveDelegate = null;
            this.m_WindowDestroyingDelegate = null;
            this.m_ControlBarPropertyChangedDelegate = null;
            this.m_ControlBarActionDelegate = null;
            this.m_OnUICommandInvokedDelegate = null;
            return;
        }
    }

    #endregion IORWPApplicationEvents_SinkHelper

}
