namespace DalraVan
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives calls from the COM connection point and forwards each one to a managed delegate.
    /// Each subscription gets its own instance, so only one delegate field here is ever set; the
    /// others stay null and their events are ignored.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IORWPWindowEvents_SinkHelper : IORWPWindowEvents
    {
        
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
        /// Cookie returned by Advise for this sink. Unadvise needs it to detach exactly this sink
        /// and no other.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// When no delegate is set, each event method returns without doing anything. The COM
        /// caller still sees a normal return, so events nobody subscribed to are dropped silently.
        /// </summary>
        public void Open()
        {
            if ((m_OpenDelegate != null))
            {
                m_OpenDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The cancel flag is passed by reference. A handler that sets it to true sends that value
        /// back to the COM caller through the out parameter.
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
        /// The cancel flag is passed by reference, as in BeforeClose, so the handler's value
        /// reaches the caller.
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
        
        public void Resize(uint size)
        {
            if ((m_ResizeDelegate != null))
            {
                m_ResizeDelegate(size);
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
        /// The group arrives as an untyped COM object and is handed to the handler unchanged.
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
        /// The cookie stays 0 until the provider stores the value returned by Advise.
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
    
    internal sealed partial class IORWPWindowEvents_EventProvider : IORWPWindowEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Held weakly so that this provider does not keep the COM container alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per subscription, in the order they were added. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Precondition: the container must still be alive, because the weak reference target is
        /// cast and used directly. The connection point is looked up by the events interface
        /// identifier. A fresh list is created so that sinks from an earlier connection are never
        /// reused.
        /// </summary>
        private void Init()
        {
            // This identifier selects the window events interface in FindConnectionPoint.
            System.Guid guid = new System.Guid(new byte[] { 245, 172, 238, 124, 158, 213, 211, 17, 131, 148, 0, 192, 79, 123, 223, 16 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every event accessor locks this instance, so add and remove calls from different threads
        /// do not interleave over the list or the connection point.
        /// </summary>
        public void add_Open(IORWPWindowEvents_OpenEventHandler handler)
        {
            lock (this)
            {
                // Connects lazily on the first subscription, and again after the last removal has
                // released the connection point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is stored in the list. If Advise throws, the list
                // stays unchanged and no cookie is lost.
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                // Adding the same handler twice creates two sinks. The handler then runs twice per
                // event and needs two removes to stop.
                IORWPWindowEvents_SinkHelper.m_OpenDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose delegate equals the handler. Delegate equality
        /// compares the target and method, not the instance. If nothing matches, or nothing was
        /// ever added, the call does nothing.
        /// </summary>
        public void remove_Open(IORWPWindowEvents_OpenEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read before removal. A count of 1 at the moment of a match
                    // means the list is now empty.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_OpenDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_OpenDelegate.Equals(handler)))
                            {
                                // The loop breaks right after RemoveAt, so the shifted indices are
                                // never read.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                // When the last sink goes, the connection point is released and
                                // both fields are reset. The next add then calls Init again.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, but it fills only the BeforeClose delegate on the new sink.
        /// </summary>
        public void add_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_BeforeCloseDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open: the first match only, and the connection point is
        /// released when the list empties.
        /// </summary>
        public void remove_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_BeforeCloseDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_BeforeCloseDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for BeforePrint.
        /// </summary>
        public void add_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_BeforePrintDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_BeforePrintDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_BeforePrintDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for Activate.
        /// </summary>
        public void add_Activate(IORWPWindowEvents_ActivateEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_ActivateDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_Activate(IORWPWindowEvents_ActivateEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_ActivateDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_ActivateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for Deactivate.
        /// </summary>
        public void add_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_DeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_DeactivateDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_DeactivateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for Resize.
        /// </summary>
        public void add_Resize(IORWPWindowEvents_ResizeEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_ResizeDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_Resize(IORWPWindowEvents_ResizeEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_ResizeDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_ResizeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for Closed.
        /// </summary>
        public void add_Closed(IORWPWindowEvents_ClosedEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_ClosedDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_Closed(IORWPWindowEvents_ClosedEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_ClosedDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_ClosedDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for JoinGroup.
        /// </summary>
        public void add_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_JoinGroupDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_JoinGroupDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_JoinGroupDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, for QuitGroup.
        /// </summary>
        public void add_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPWindowEvents_SinkHelper, out cookie);
                IORWPWindowEvents_SinkHelper.m_dwCookie = cookie;
                IORWPWindowEvents_SinkHelper.m_QuitGroupDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPWindowEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Open.
        /// </summary>
        public void remove_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper IORWPWindowEvents_SinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPWindowEvents_SinkHelper.m_QuitGroupDelegate != null) 
                                        && IORWPWindowEvents_SinkHelper.m_QuitGroupDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPWindowEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// The container must implement IConnectionPointContainer, or the cast throws
        /// InvalidCastException here rather than later. No connection is made until the first add.
        /// </summary>
        public IORWPWindowEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the finalizer logic from the other part of this partial class through reflection,
        /// then suppresses finalization so that logic does not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for toolbar Show and Hide events. Like the window sink, each instance carries just one
    /// delegate.
    /// </summary>
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IORWPBarEvents_SinkHelper : IORWPBarEvents
    {
        
        public IORWPBarEvents_ShowEventHandler m_ShowDelegate;
        
        public IORWPBarEvents_HideEventHandler m_HideDelegate;
        
        /// <summary>
        /// Cookie from Advise, used by Unadvise on removal.
        /// </summary>
        public int m_dwCookie;
        
        public void Show()
        {
            if ((m_ShowDelegate != null))
            {
                m_ShowDelegate();
                return;
            }
        }
        
        public void Hide()
        {
            if ((m_HideDelegate != null))
            {
                m_HideDelegate();
                return;
            }
        }
        
        internal IORWPBarEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ShowDelegate = null;
            this.m_HideDelegate = null;
        }
    }
    
    internal sealed partial class IORWPBarEvents_EventProvider : IORWPBarEvents_Event, System.IDisposable
    {
        
        private System.WeakReference m_wkConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same as the window provider's Init, but it looks up the toolbar events interface. The
        /// container must still be alive.
        /// </summary>
        private void Init()
        {
            // This identifier selects the toolbar events interface in FindConnectionPoint.
            System.Guid guid = new System.Guid(new byte[] { 246, 172, 238, 124, 158, 213, 211, 17, 131, 148, 0, 192, 79, 123, 223, 16 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Locks this instance. It connects on first use and advises before storing, so a failed
        /// Advise leaves the list as it was.
        /// </summary>
        public void add_Show(IORWPBarEvents_ShowEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPBarEvents_SinkHelper IORWPBarEvents_SinkHelper = new IORWPBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPBarEvents_SinkHelper, out cookie);
                IORWPBarEvents_SinkHelper.m_dwCookie = cookie;
                IORWPBarEvents_SinkHelper.m_ShowDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPBarEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes only the first sink with an equal Show delegate. When the list was at one entry,
        /// the connection point is released and both fields are cleared.
        /// </summary>
        public void remove_Show(IORWPBarEvents_ShowEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPBarEvents_SinkHelper IORWPBarEvents_SinkHelper = ((IORWPBarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPBarEvents_SinkHelper.m_ShowDelegate != null) 
                                        && IORWPBarEvents_SinkHelper.m_ShowDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPBarEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Show, for Hide.
        /// </summary>
        public void add_Hide(IORWPBarEvents_HideEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPBarEvents_SinkHelper IORWPBarEvents_SinkHelper = new IORWPBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(IORWPBarEvents_SinkHelper, out cookie);
                IORWPBarEvents_SinkHelper.m_dwCookie = cookie;
                IORWPBarEvents_SinkHelper.m_HideDelegate = handler;
                m_aEventSinkHelpers.Add(IORWPBarEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Same removal rules as remove_Show.
        /// </summary>
        public void remove_Hide(IORWPBarEvents_HideEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPBarEvents_SinkHelper IORWPBarEvents_SinkHelper = ((IORWPBarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((IORWPBarEvents_SinkHelper.m_HideDelegate != null) 
                                        && IORWPBarEvents_SinkHelper.m_HideDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(IORWPBarEvents_SinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds the container weakly. The cast fails immediately when the container does not
        /// implement IConnectionPointContainer.
        /// </summary>
        public IORWPBarEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the finalizer logic once and then suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for macro bar data events. Arguments are forwarded unchanged, and events with no
    /// delegate set are dropped.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IORWPMacroBarDataEvents_SinkHelper : IORWPMacroBarDataEvents
    {
        
        public IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler m_CurrentMacroChangedDelegate;
        
        public IORWPMacroBarDataEvents_MacroEnteredEventHandler m_MacroEnteredDelegate;
        
        public IORWPMacroBarDataEvents_SymbolContextChangedEventHandler m_SymbolContextChangedDelegate;
        
        public IORWPMacroBarDataEvents_MacroErrorEventHandler m_MacroErrorDelegate;
        
        public IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler m_MacroOptionsChangedDelegate;
        
        public IORWPMacroBarDataEvents_HistoryChangedEventHandler m_HistoryChangedDelegate;
        
        public IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler m_SymbolContextChangedWithGroupDelegate;
        
        public IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler m_WindowLinkingGroupSymbolContextChangedDelegate;
        
        public int m_dwCookie;
        
        public void CurrentMacroChanged(string macro)
        {
            if ((m_CurrentMacroChangedDelegate != null))
            {
                m_CurrentMacroChangedDelegate(macro);
                return;
            }
        }
        
        public void MacroEntered(string macro, int value)
        {
            if ((m_MacroEnteredDelegate != null))
            {
                m_MacroEnteredDelegate(macro, value);
                return;
            }
        }
        
        public void SymbolContextChanged(object context, object symbol)
        {
            if ((m_SymbolContextChangedDelegate != null))
            {
                m_SymbolContextChangedDelegate(context, symbol);
                return;
            }
        }
        
        /// <summary>
        /// The line and column values are unsigned and passed through exactly as the COM caller
        /// supplied them.
        /// </summary>
        public void MacroError(string macro, uint line, uint column, string message)
        {
            if ((m_MacroErrorDelegate != null))
            {
                m_MacroErrorDelegate(macro, line, column, message);
                return;
            }
        }
        
        public void MacroOptionsChanged(object options)
        {
            if ((m_MacroOptionsChangedDelegate != null))
            {
                m_MacroOptionsChangedDelegate(options);
                return;
            }
        }
        
        public void HistoryChanged(int count)
        {
            if ((m_HistoryChangedDelegate != null))
            {
                m_HistoryChangedDelegate(count);
                return;
            }
        }
        
        public void SymbolContextChangedWithGroup(string symbol, string group)
        {
            if ((m_SymbolContextChangedWithGroupDelegate != null))
            {
                m_SymbolContextChangedWithGroupDelegate(symbol, group);
                return;
            }
        }
        
        /// <summary>
        /// The group and context arrive as untyped COM objects. The enum values pass through
        /// without any range check.
        /// </summary>
        public void WindowLinkingGroupSymbolContextChanged(object group, ETSSymbolContextChange change, EORWindowLinkingLinkType linkType, string symbol, object context)
        {
            if ((m_WindowLinkingGroupSymbolContextChangedDelegate != null))
            {
                m_WindowLinkingGroupSymbolContextChangedDelegate(group, change, linkType, symbol, context);
                return;
            }
        }
        
        /// <summary>
        /// The cookie stays 0 until a provider stores the value from Advise.
        /// </summary>
        internal IORWPMacroBarDataEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CurrentMacroChangedDelegate = null;
            this.m_MacroEnteredDelegate = null;
            this.m_SymbolContextChangedDelegate = null;
            this.m_MacroErrorDelegate = null;
            this.m_MacroOptionsChangedDelegate = null;
            this.m_HistoryChangedDelegate = null;
            this.m_SymbolContextChangedWithGroupDelegate = null;
            this.m_WindowLinkingGroupSymbolContextChangedDelegate = null;
        }
    }
}
