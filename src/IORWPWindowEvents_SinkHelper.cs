/*
 * Receives window notifications through the IORWPWindowEvents interface and hands each one to a
 * .NET delegate. Code that holds the helper stores a handler in the matching public delegate
 * field. When a notification method is called, it checks that field and invokes the handler with
 * the same arguments. If the field is null, the notification is dropped and nothing else happens.
 */
namespace DalraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None gives COM no generated class interface, so callers reach the object
    /// only through the IORWPWindowEvents interface it implements. FHidden marks the type as hidden
    /// in type library browsers.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IORWPWindowEvents_SinkHelper : IORWPWindowEvents
    {
        
        /// <summary>
        /// Each delegate field is one slot: assigning a handler replaces any earlier one, while +=
        /// combines them, because delegates are multicast.
        /// </summary>
        public IORWPWindowEvents_OpenEventHandler m_OpenDelegate;
        
        public IORWPWindowEvents_BeforeCloseEventHandler m_BeforeCloseDelegate;
        
        public IORWPWindowEvents_BeforePrintEventHandler m_BeforePrintDelegate;
        
        public IORWPWindowEvents_ActivateEventHandler m_ActivateDelegate;
        
        public IORWPWindowEvents_DeactivateEventHandler m_DeactivateDelegate;
        
        public IORWPWindowEvents_ResizeEventHandler m_ResizeDelegate;
        
        public IORWPWindowEvents_ClosedEventHandler m_ClosedDelegate;
        
        public IORWPWindowEvents_JoinGroupEventHandler m_JoinGroupDelegate;
        
        public IORWPWindowEvents_QuitGroupEventHandler m_QuitGroupDelegate;
        
        /// <summary>
        /// A plain integer kept beside the delegates. The constructor starts it at 0, and no method
        /// in this class reads it.
        /// </summary>
        public int m_dwCookie;
        
        public void Open()
        {
            if ((m_OpenDelegate != null))
            {
                m_OpenDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Cancel is passed by reference, so the handler's final value is what the caller reads
        /// after the call. With no handler, it comes back exactly as it went in.
        /// </summary>
        public void BeforeClose(ref bool cancel)
        {
            if ((m_BeforeCloseDelegate != null))
            {
                m_BeforeCloseDelegate(ref cancel);
                return;
            }
        }
        
        /// <summary>
        /// Works the same way as BeforeClose: the handler can change cancel, and that change flows
        /// back to the caller.
        /// </summary>
        public void BeforePrint(ref bool cancel)
        {
            if ((m_BeforePrintDelegate != null))
            {
                m_BeforePrintDelegate(ref cancel);
                return;
            }
        }
        
        public void Activate()
        {
            if ((m_ActivateDelegate != null))
            {
                m_ActivateDelegate();
                return;
            }
        }
        
        public void Deactivate()
        {
            if ((m_DeactivateDelegate != null))
            {
                m_DeactivateDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The resize kind is forwarded as a raw uint; this class does not interpret it.
        /// </summary>
        public void Resize(uint resizeType)
        {
            if ((m_ResizeDelegate != null))
            {
                m_ResizeDelegate(resizeType);
                return;
            }
        }
        
        public void Closed()
        {
            if ((m_ClosedDelegate != null))
            {
                m_ClosedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The group arrives as an untyped object and is forwarded without any check or cast, so
        /// the handler decides what to do with it.
        /// </summary>
        public void JoinGroup(object group)
        {
            if ((m_JoinGroupDelegate != null))
            {
                m_JoinGroupDelegate(group);
                return;
            }
        }
        
        public void QuitGroup(object group)
        {
            if ((m_QuitGroupDelegate != null))
            {
                m_QuitGroupDelegate(group);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. The explicit zero and
        /// null assignments repeat the field defaults, so every slot starts empty.
        /// </summary>
        internal IORWPWindowEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OpenDelegate = null;
            this.m_BeforeCloseDelegate = null;
            this.m_BeforePrintDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_ResizeDelegate = null;
            this.m_ClosedDelegate = null;
            this.m_JoinGroupDelegate = null;
            this.m_QuitGroupDelegate = null;
        }
    }
}
