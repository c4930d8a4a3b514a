/*
 * Receives platform notifications through the IORWPlatformEvents interface and relays each one to
 * a matching public delegate field. Every interface method checks its own delegate and invokes it
 * with the same arguments when one is assigned; otherwise the notification is dropped. Code inside
 * the assembly creates the object, since the constructor is internal, and then fills in the
 * handlers and the cookie. Cancel flags passed by reference let handlers send a decision back to
 * the caller.
 */
namespace DalraVan
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so clients reach the object only
    /// through the interfaces it implements; FHidden marks the type as hidden in type library
    /// listings.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IORWPlatformEvents_SinkHelper : IORWPlatformEvents
    {
        /// <summary>
        /// Each delegate field may hold a multicast chain, and assigning null silences that
        /// notification. An exception thrown by a handler propagates out of the interface method to
        /// its caller.
        /// </summary>
        public IORWPlatformEvents_ApplicationActivateEventHandler m_ApplicationActivateDelegate;
        public IORWPlatformEvents_ApplicationClosedEventHandler m_ApplicationClosedDelegate;
        public IORWPlatformEvents_ApplicationCreatedEventHandler m_ApplicationCreatedDelegate;
        public IORWPlatformEvents_BeforeWorkOfflineEventHandler m_BeforeWorkOfflineDelegate;
        public IORWPlatformEvents_CustomizationChangedEventHandler m_CustomizationChangedDelegate;
        public IORWPlatformEvents_CustomSessionChangedEventHandler m_CustomSessionChangedDelegate;
        public IORWPlatformEvents_EntitlementsChangedEventHandler m_EntitlementsChangedDelegate;
        public IORWPlatformEvents_FireBarCloseBehaviorChangedEventHandler m_FireBarCloseBehaviorChangedDelegate;
        /// <summary>
        /// An integer token that the constructor sets to zero; no method in this class reads or
        /// changes it after that.
        /// </summary>
        public int m_dwCookie;
        public IORWPlatformEvents_OptionsChangedEventHandler m_OptionsChangedDelegate;
        public IORWPlatformEvents_PlatformBeforeQuitEventHandler m_PlatformBeforeQuitDelegate;
        public IORWPlatformEvents_PlatformOnQuitEventHandler m_PlatformOnQuitDelegate;
        public IORWPlatformEvents_PopupCloseAllEventHandler m_PopupCloseAllDelegate;
        public IORWPlatformEvents_ToolbarReloadEventHandler m_ToolbarReloadDelegate;
        public IORWPlatformEvents_VisualManagerChangedEventHandler m_VisualManagerChangedDelegate;

        internal IORWPlatformEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }

        public void ApplicationActivate(Application pApplication, bool bActivate)
        {
            // A null delegate means there is no subscriber, so the call returns without effect
            // instead of throwing.
            if (this.m_ApplicationActivateDelegate == null)
            {
            }
            else
            {
                this.m_ApplicationActivateDelegate(pApplication, bActivate);
            }
        }

        public void ApplicationClosed(Application Application)
        {
            if (this.m_ApplicationClosedDelegate == null)
            {
            }
            else
            {
                this.m_ApplicationClosedDelegate(Application);
            }
        }

        public void ApplicationCreated(Application Application)
        {
            if (this.m_ApplicationCreatedDelegate == null)
            {
            }
            else
            {
                this.m_ApplicationCreatedDelegate(Application);
            }
        }

        public void BeforeWorkOffline(ref bool Cancel)
        {
            if (this.m_BeforeWorkOfflineDelegate == null)
            {
            }
            else
            {
                // Cancel is passed by reference, so whatever the handler sets is what the caller
                // sees on return. In a multicast chain each handler sees the value left by the one
                // before, and the last write wins. With no handler, Cancel keeps the caller's
                // value.
                this.m_BeforeWorkOfflineDelegate(ref Cancel);
            }
        }

        public void CustomizationChanged(uint dwProcessId)
        {
            if (this.m_CustomizationChangedDelegate == null)
            {
            }
            else
            {
                this.m_CustomizationChangedDelegate(dwProcessId);
            }
        }

        public void CustomSessionChanged()
        {
            if (this.m_CustomSessionChangedDelegate == null)
            {
            }
            else
            {
                // Handlers of this parameterless notification learn only that it happened, not
                // what changed.
                this.m_CustomSessionChangedDelegate();
            }
        }

        public void EntitlementsChanged()
        {
            if (this.m_EntitlementsChangedDelegate == null)
            {
            }
            else
            {
                this.m_EntitlementsChangedDelegate();
            }
        }

        public void FireBarCloseBehaviorChanged(uint behavior)
        {
            if (this.m_FireBarCloseBehaviorChangedDelegate == null)
            {
            }
            else
            {
                this.m_FireBarCloseBehaviorChangedDelegate(behavior);
            }
        }

        public void OptionsChanged(uint UpdateID)
        {
            if (this.m_OptionsChangedDelegate == null)
            {
            }
            else
            {
                this.m_OptionsChangedDelegate(UpdateID);
            }
        }

        public void PlatformBeforeQuit(ref bool Cancel)
        {
            if (this.m_PlatformBeforeQuitDelegate == null)
            {
            }
            else
            {
                // Cancel behaves the same way as in BeforeWorkOffline: if the caller passes false
                // and any handler sets it to true without a later handler resetting it, the caller
                // receives true.
                this.m_PlatformBeforeQuitDelegate(ref Cancel);
            }
        }

        public void PlatformOnQuit()
        {
            if (this.m_PlatformOnQuitDelegate == null)
            {
            }
            else
            {
                this.m_PlatformOnQuitDelegate();
            }
        }

        public void PopupCloseAll(uint nSourceWnd, uint dwThreadID)
        {
            if (this.m_PopupCloseAllDelegate == null)
            {
            }
            else
            {
                // Both uint arguments are passed through unchanged and uninterpreted.
                this.m_PopupCloseAllDelegate(nSourceWnd, dwThreadID);
            }
        }

        public void ToolbarReload(uint dwAppToolbarID, uint dwThreadID)
        {
            if (this.m_ToolbarReloadDelegate == null)
            {
            }
            else
            {
                this.m_ToolbarReloadDelegate(dwAppToolbarID, dwThreadID);
            }
        }

        public void VisualManagerChanged(uint dwStyle)
        {
            if (this.m_VisualManagerChangedDelegate == null)
            {
            }
            else
            {
                // dwStyle is forwarded as received; this class applies no range check to it or to
                // any other uint argument.
                this.m_VisualManagerChangedDelegate(dwStyle);
            }
        }
    }
}
