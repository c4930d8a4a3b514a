/*
 * Turns a COM connection point into add/remove handler methods for a set of window events. The
 * constructor keeps only a weak reference to the connection point container. The first add call
 * looks up the connection point and creates the shared sink list. Each add advises a fresh sink
 * that carries one delegate and its cookie. Each remove unadvises the first sink whose delegate
 * for that event equals the handler, and when the last sink goes it releases the connection point
 * and clears the list, so a later add starts over. Every add and remove runs inside lock (this).
 */
namespace DalraVan
{
    internal sealed partial class IORWPWindowEvents_EventProvider : IORWPWindowEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor. A weak reference does not keep the container alive, and
        /// Init reads its Target each time it rebuilds the connection point.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One entry per successful add call, each a sink with exactly one event delegate set. It
        /// is null before the first add and again after the last sink is removed, and the remove
        /// methods test this null to detect that state.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. The add methods call Init when they see null, and a remove
        /// that empties the sink list releases it and sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add methods while they hold the lock and only when
        /// m_ConnectionPoint is null. It rebuilds both the connection point and the sink list, so
        /// they always come into being together.
        /// </summary>
        private void Init()
        {
            // The interface GUID selects which outgoing interface the container hands back a
            // connection point for in FindConnectionPoint.
            System.Guid guid = typeof(IORWPWindowEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // A new empty list replaces any earlier one. This is only reached after a full
            // teardown, when the list was already set to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call creates its own COM subscription, even when the same handler is passed twice.
        /// Adding handler H twice gives two sinks with two cookies, and it takes two remove_Open(H)
        /// calls to drop both.
        /// </summary>
        public void add_Open(IORWPWindowEvents_OpenEventHandler handler)
        {
            lock (this)
            {
                // True on the first subscription and after a remove has torn the connection down,
                // so Init runs again in both cases.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A separate sink per subscription keeps one cookie paired with one delegate,
                // which lets remove unadvise exactly that subscription.
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later. Here the sink is advised before its delegate field is set.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored on the sink because the remove methods only have the sink
                // from the list to find it again.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OpenDelegate = handler;
                // The list is only changed after Advise has returned, so a sink is listed only
                // once its cookie is stored.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription: the first sink, in add order, whose Open delegate
        /// equals handler. If the list is null or nothing matches, nothing changes. Example: sinks
        /// [Open A, Resize B, Open A] and remove_Open(A) removes only index 0.
        /// </summary>
        public void remove_Open(IORWPWindowEvents_OpenEventHandler handler)
        {
            lock (this)
            {
                // Null means there was never an add, or the last sink was already removed, so
                // there is nothing to unadvise.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is read before removal, so it is the list size before this call
                    // changes it.
                    int count = m_aEventSinkHelpers.Count;
                    int i = 0;
                    // An existing list can be empty, and then the do-while loop must not index it.
                    if ((0 < count))
                    {
                        do
                        {
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Sinks made by the other add methods leave this delegate null, so the
                            // null check skips them. Equals on delegates compares target and
                            // method, so a new delegate built from the same method and object
                            // still matches.
                            if (((sinkHelper.m_OpenDelegate != null) 
                                        && sinkHelper.m_OpenDelegate.Equals(handler)))
                            {
                                // After RemoveAt the indices shift, which is why the loop breaks
                                // right away and never goes on with a stale i or count.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The stored cookie tells the connection point which advise to
                                // cancel.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal, so count <= 1 means the list
                                // is now empty. Example: with count = 1, index 0 matches, the list
                                // becomes empty, the connection point is released and both fields
                                // go null. With count = 3 only the single sink is dropped.
                                if ((count <= 1))
                                {
                                    // Setting both fields to null returns the provider to its
                                    // starting state, so the next add goes through Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler added twice needs two
                                // remove calls.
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
        /// Same pattern as add_Open, but stores the handler in the BeforeClose slot. Only
        /// remove_BeforeClose will find this sink.
        /// </summary>
        public void add_BeforeClose(IORWPWindowEvents_BeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeCloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only on the BeforeClose delegate. It follows the same first-match,
        /// single-removal and teardown-on-empty steps as remove_Open.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_BeforeCloseDelegate != null) 
                                        && sinkHelper.m_BeforeCloseDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Same rule as the other removes: this was the last sink of any
                                // event type, not just the last BeforeClose one, so the whole
                                // connection closes.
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
        /// Adds a BeforePrint subscription with its own sink and cookie. It shares the connection
        /// point and list with every other event type.
        /// </summary>
        public void add_BeforePrint(IORWPWindowEvents_BeforePrintEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforePrintDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Looks only at the BeforePrint delegate. Sinks for other events stay untouched even when
        /// their handler is the same object.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_BeforePrintDelegate != null) 
                                        && sinkHelper.m_BeforePrintDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Adds an Activate subscription. If the connection was torn down before, Init runs first
        /// and a new list is created.
        /// </summary>
        public void add_Activate(IORWPWindowEvents_ActivateEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ActivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Activate sink equal to handler. When the list was already null, it
        /// returns without doing anything.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_ActivateDelegate != null) 
                                        && sinkHelper.m_ActivateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Adds a Deactivate subscription. The cookie from Advise is kept on the sink for the
        /// matching remove.
        /// </summary>
        public void add_Deactivate(IORWPWindowEvents_DeactivateEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Deactivate sink equal to handler. It releases the connection point
        /// only when that sink was the last one in the list.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_DeactivateDelegate != null) 
                                        && sinkHelper.m_DeactivateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Adds a Resize subscription, one sink per call.
        /// </summary>
        public void add_Resize(IORWPWindowEvents_ResizeEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ResizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Resize sink whose delegate equals handler and unadvises its cookie.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_ResizeDelegate != null) 
                                        && sinkHelper.m_ResizeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Adds a Closed subscription, using the same lock and lazy Init as the other add methods.
        /// </summary>
        public void add_Closed(IORWPWindowEvents_ClosedEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClosedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Closed sink equal to handler. If the list becomes empty, the
        /// connection point is released and both fields are cleared.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_ClosedDelegate != null) 
                                        && sinkHelper.m_ClosedDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Adds a JoinGroup subscription with its own advise cookie.
        /// </summary>
        public void add_JoinGroup(IORWPWindowEvents_JoinGroupEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_JoinGroupDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first JoinGroup sink equal to handler. Without a match the list and
        /// connection point stay as they were.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_JoinGroupDelegate != null) 
                                        && sinkHelper.m_JoinGroupDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Adds a QuitGroup subscription, the same as the other add methods apart from the delegate
        /// slot it fills.
        /// </summary>
        public void add_QuitGroup(IORWPWindowEvents_QuitGroupEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPWindowEvents_SinkHelper sinkHelper = new IORWPWindowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_QuitGroupDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first QuitGroup sink equal to handler, then breaks. The count checked for
        /// teardown is the size before removal.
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
                            IORWPWindowEvents_SinkHelper sinkHelper = ((IORWPWindowEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_QuitGroupDelegate != null) 
                                        && sinkHelper.m_QuitGroupDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Only records the container. No COM call happens until the first add.
        /// </summary>
        public IORWPWindowEvents_EventProvider(object container)
        {
            // The cast runs here, so a container that is not an IConnectionPointContainer fails at
            // construction and not at the first add.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the finalizer logic from the other part of this partial class through reflection,
        /// then suppresses finalization so that logic does not run a second time.
        /// </summary>
        public void Dispose()
        {
            // NonPublic | Instance is needed because Finalize is a protected instance method,
            // which a plain public lookup would not return.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
