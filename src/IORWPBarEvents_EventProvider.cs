/*
 * Connects managed Show and Hide handlers to the COM object that raises a toolbar's events. The
 * provider holds the source's IConnectionPointContainer only weakly and looks up the
 * IORWPBarEvents connection point on the first add. It then advises one new sink helper per added
 * handler and keeps each helper in a list with its cookie. Removing the last helper releases the
 * connection point, so the next add repeats the lookup. Every method that touches the three fields
 * locks this object, which is the same lock the finalizer takes.
 */
namespace DalraVan
{
    internal sealed partial class IORWPBarEvents_EventProvider : IORWPBarEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Held weakly, with trackResurrection false, so the provider does not by itself keep the
        /// source alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per added handler, Show and Hide helpers mixed, in the order added, and
        /// is null whenever no connection point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            // The GUID comes from the interface's Guid attribute, and FindConnectionPoint needs it
            // as a ref local.
            System.Guid guid = typeof(IORWPBarEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_Show(IORWPBarEvents_ShowEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // Each add makes its own helper and connection. A Show helper keeps its Hide
                // delegate null, so it ignores Hide calls.
                IORWPBarEvents_SinkHelper sinkHelper = new IORWPBarEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is stored on the helper because Unadvise needs it when
                // this handler is removed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ShowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Show delegate equals the handler. Adding one handler
        /// twice makes two helpers, so it takes two removes, and a handler that was never added is
        /// ignored.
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
                            IORWPBarEvents_SinkHelper sinkHelper = ((IORWPBarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_ShowDelegate != null) 
                                        && sinkHelper.m_ShowDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the list
                                // is now empty. With one Show and one Hide helper, removing Show
                                // sees count 2 and keeps the connection.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one match is removed per call, and count is stale after
                                // RemoveAt, so the loop must stop here.
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }
        
        public void add_Hide(IORWPBarEvents_HideEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IORWPBarEvents_SinkHelper sinkHelper = new IORWPBarEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_HideDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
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
                            IORWPBarEvents_SinkHelper sinkHelper = ((IORWPBarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_HideDelegate != null) 
                                        && sinkHelper.m_HideDelegate.Equals(handler)))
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
        
        public IORWPBarEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException during construction if the object is not a
            // connection point container.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        public void Dispose()
        {
            // Calls the finalizer through reflection to unadvise and release at once, then stops
            // the collector from running it a second time.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
