/*
 * Connects a COM connection point to add and remove methods for fourteen platform events. An add
 * call finds the connection point through Init if none is held. It then advises a new sink helper,
 * keeps the returned cookie and the handler on that helper, and appends the helper to a shared
 * list. A remove call unadvises and drops the first helper in that list that holds an equal
 * delegate for the same event. Removing the last helper releases the connection point and clears
 * both fields, so the next add starts over through Init.
 */
namespace DalraVan {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Collections;

  internal sealed partial class IORWPlatformEvents_EventProvider : 
                                          IORWPlatformEvents_Event,
                                          System.IDisposable
  {
    /// <summary>
    /// Holds the container weakly, so this provider does not keep it alive. Init reads it back each
    /// time a connection point has to be found.
    /// </summary>
    private WeakReference m_wkConnectionPointContainer;

    /// <summary>
    /// Sink helpers in registration order, one per successful add, for every event mixed together.
    /// It is null before the first add and again after the last remove, and remove methods treat
    /// null as nothing to do.
    /// </summary>
    private ArrayList     m_aEventSinkHelpers;

    /// <summary>
    /// The connection point for IORWPlatformEvents, shared by all helpers. It is non-null exactly
    /// while m_aEventSinkHelpers is non-null, because Init sets both and the last remove clears
    /// both.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Runs only from add methods when m_ConnectionPoint is null, so it already holds the caller's
    /// lock on this instance. It looks up the connection point on the container and starts an empty
    /// helper list.
    /// </summary>
    private void Init()
    {
      IConnectionPointContainer connectionPointContainer;

      // Target returns the container only while some other reference still keeps it alive. The
      // cast exposes FindConnectionPoint for the call below.
      connectionPointContainer = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;

      // The interface's GUID is the IID that picks which connection point the container hands
      // back. It is passed by ref because FindConnectionPoint declares it that way.
      Guid iid = typeof(IORWPlatformEvents).GUID;
      connectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);

      // A new empty list replaces the null left before the first add or after the last remove.
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Registers one handler for ApplicationCreated by giving it its own sink helper and its own
    /// COM connection. Adding the same handler twice advises two helpers with two cookies, and two
    /// removes are then needed to undo both.
    /// </summary>
    public void add_ApplicationCreated(IORWPlatformEvents_ApplicationCreatedEventHandler handler)
    {
      // Locks on the instance itself, the same lock every add and remove method here uses. Init
      // and the list and connection point fields therefore change under one lock only.
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        // The connection point exists only while at least one handler of any event is registered,
        // so the first add of any event pays for the lookup.
        if (m_ConnectionPoint == null)
        {
          Init();
        }

        // Every add gets a new helper, even for an event that already has one, so each
        // registration has its own cookie to unadvise later.
        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        // Advise hooks the helper up as a sink and returns a cookie. If Advise throws, the helper
        // never reaches the list and nothing needs undoing.
        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_ApplicationCreatedDelegate = handler;
        // Appending keeps registration order, which is the order the remove methods scan in.
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Undoes one ApplicationCreated registration: it finds the first listed helper whose
    /// ApplicationCreated delegate equals handler, drops it and unadvises its cookie. A handler
    /// that was never added leaves everything unchanged.
    /// </summary>
    public void remove_ApplicationCreated(IORWPlatformEvents_ApplicationCreatedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        // The list is null before any add or after the last helper was released, and the call then
        // does nothing.
        if (m_aEventSinkHelpers != null)
        {
          // The count is read once, before any removal. That works because the loop stops right
          // after RemoveAt, so the shortened list is never indexed again. The saved count also
          // tells the check below how many helpers there were before this call.
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            // The null check skips helpers made for other events, since add_ApplicationCreated is
            // the only method here that fills this field. Delegate Equals compares target and
            // method, so a delegate freshly built from the same method and instance matches.
            if ((eventSinkHelper.m_ApplicationCreatedDelegate != null) && (eventSinkHelper.m_ApplicationCreatedDelegate.Equals(handler)))
            {
              // The helper leaves the list first, then its connection is broken using the cookie
              // its add stored.
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              // tmpCount is the size before RemoveAt, so 1 means the list is now empty. Example:
              // an ApplicationCreated and a ToolbarReload handler give a count of 2, and removing
              // the first keeps the connection point. Removing the second then sees 1 and releases
              // it.
              if (tmpCount == 1)
              {
                // Decrements the runtime callable wrapper's reference count on the connection
                // point. Nulling both fields then makes the next add run Init again and makes any
                // remove do nothing until then.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // Only the first match is removed, so a second equal handler stays advised until
              // another remove call.
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same steps as add_ApplicationCreated: it advises a new sink helper and stores the handler in
    /// its ApplicationClosed delegate.
    /// </summary>
    public void add_ApplicationClosed(IORWPlatformEvents_ApplicationClosedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        // Only this event's delegate field is set. remove_ApplicationClosed finds the helper again
        // by comparing this field alone.
        eventSinkHelper.m_ApplicationClosedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Mirrors remove_ApplicationCreated but compares only the ApplicationClosed delegate field of
    /// each helper.
    /// </summary>
    public void remove_ApplicationClosed(IORWPlatformEvents_ApplicationClosedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_ApplicationClosedDelegate != null) && (eventSinkHelper.m_ApplicationClosedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Helpers for every event share one list and one connection point. A PlatformBeforeQuit add
    /// made after any other event's add reuses both without calling Init.
    /// </summary>
    public void add_PlatformBeforeQuit(IORWPlatformEvents_PlatformBeforeQuitEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_PlatformBeforeQuitDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// A helper created for another event fails the null check here and is skipped, even when it
    /// sits at index 0.
    /// </summary>
    public void remove_PlatformBeforeQuit(IORWPlatformEvents_PlatformBeforeQuitEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_PlatformBeforeQuitDelegate != null) && (eventSinkHelper.m_PlatformBeforeQuitDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Registers a PlatformOnQuit handler. The cookie and delegate are both set before the helper
    /// is appended, so list entries always carry the cookie that remove needs.
    /// </summary>
    public void add_PlatformOnQuit(IORWPlatformEvents_PlatformOnQuitEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_PlatformOnQuitDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// With two equal PlatformOnQuit handlers listed, one call removes the earlier one and the
    /// later one stays advised.
    /// </summary>
    public void remove_PlatformOnQuit(IORWPlatformEvents_PlatformOnQuitEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_PlatformOnQuitDelegate != null) && (eventSinkHelper.m_PlatformOnQuitDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same sequence for OptionsChanged: Init if needed, a new helper, Advise, then the cookie and
    /// handler, then append.
    /// </summary>
    public void add_OptionsChanged(IORWPlatformEvents_OptionsChangedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_OptionsChangedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// A call after the last helper was released finds the list null. A handler that was never
    /// added finds no match. Either way nothing changes.
    /// </summary>
    public void remove_OptionsChanged(IORWPlatformEvents_OptionsChangedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_OptionsChangedDelegate != null) && (eventSinkHelper.m_OptionsChangedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Registers an EntitlementsChanged handler on its own helper, separate from any helper already
    /// listed for another event.
    /// </summary>
    public void add_EntitlementsChanged(IORWPlatformEvents_EntitlementsChangedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_EntitlementsChangedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Compares only the EntitlementsChanged field, so an equal delegate registered under a
    /// different event is never removed here.
    /// </summary>
    public void remove_EntitlementsChanged(IORWPlatformEvents_EntitlementsChangedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_EntitlementsChangedDelegate != null) && (eventSinkHelper.m_EntitlementsChangedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same add sequence for CustomSessionChanged. Init runs only if no handler of any event is
    /// currently registered.
    /// </summary>
    public void add_CustomSessionChanged(IORWPlatformEvents_CustomSessionChangedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_CustomSessionChangedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Removal of the connection point happens here only when this CustomSessionChanged helper was
    /// the sole helper in the shared list.
    /// </summary>
    public void remove_CustomSessionChanged(IORWPlatformEvents_CustomSessionChangedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_CustomSessionChangedDelegate != null) && (eventSinkHelper.m_CustomSessionChangedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// The lock on this instance is shared by all fourteen add and remove pairs, so this add waits
    /// for any add or remove of another event in progress.
    /// </summary>
    public void add_BeforeWorkOffline(IORWPlatformEvents_BeforeWorkOfflineEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_BeforeWorkOfflineDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Unadvise uses the cookie that the matching add stored on this helper. That cookie is the
    /// only link to the helper's connection on the COM side.
    /// </summary>
    public void remove_BeforeWorkOffline(IORWPlatformEvents_BeforeWorkOfflineEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_BeforeWorkOfflineDelegate != null) && (eventSinkHelper.m_BeforeWorkOfflineDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Init runs only when m_ConnectionPoint is null, which is true before the first add and again
    /// after the last remove released it.
    /// </summary>
    public void add_ApplicationActivate(IORWPlatformEvents_ApplicationActivateEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_ApplicationActivateDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Example: an OptionsChanged helper at index 0 and an ApplicationActivate helper at 1.
    /// Removing the ApplicationActivate handler skips 0, removes 1 with tmpCount 2 and keeps the
    /// connection point.
    /// </summary>
    public void remove_ApplicationActivate(IORWPlatformEvents_ApplicationActivateEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_ApplicationActivateDelegate != null) && (eventSinkHelper.m_ApplicationActivateDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Registers a CustomizationChanged handler. When any other event already has a handler, only a
    /// new helper and its Advise call are added.
    /// </summary>
    public void add_CustomizationChanged(IORWPlatformEvents_CustomizationChangedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_CustomizationChangedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Breaking right after the first match keeps the saved count and index valid and leaves later
    /// equal handlers registered.
    /// </summary>
    public void remove_CustomizationChanged(IORWPlatformEvents_CustomizationChangedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_CustomizationChangedDelegate != null) && (eventSinkHelper.m_CustomizationChangedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same add sequence for FireBarCloseBehaviorChanged, giving one helper and one cookie per
    /// call.
    /// </summary>
    public void add_FireBarCloseBehaviorChanged(IORWPlatformEvents_FireBarCloseBehaviorChangedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_FireBarCloseBehaviorChangedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Compares only the FireBarCloseBehaviorChanged field, and for an empty or null list it does
    /// nothing.
    /// </summary>
    public void remove_FireBarCloseBehaviorChanged(IORWPlatformEvents_FireBarCloseBehaviorChangedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_FireBarCloseBehaviorChangedDelegate != null) && (eventSinkHelper.m_FireBarCloseBehaviorChangedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Registers a VisualManagerChanged handler. The helper joins the shared list after any helpers
    /// for other events.
    /// </summary>
    public void add_VisualManagerChanged(IORWPlatformEvents_VisualManagerChangedEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_VisualManagerChangedDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Scans in registration order, so the oldest equal VisualManagerChanged registration is the
    /// one removed.
    /// </summary>
    public void remove_VisualManagerChanged(IORWPlatformEvents_VisualManagerChangedEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_VisualManagerChangedDelegate != null) && (eventSinkHelper.m_VisualManagerChangedDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Same add sequence for ToolbarReload: Init if needed, then a new helper is advised and
    /// appended.
    /// </summary>
    public void add_ToolbarReload(IORWPlatformEvents_ToolbarReloadEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_ToolbarReloadDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// When tmpCount is 1, the ToolbarReload helper removed was the last of any event, and the
    /// connection point is released.
    /// </summary>
    public void remove_ToolbarReload(IORWPlatformEvents_ToolbarReloadEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_ToolbarReloadDelegate != null) && (eventSinkHelper.m_ToolbarReloadDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Registers a PopupCloseAll handler. Advise must succeed before the helper is stored, so a
    /// failed Advise leaves the list as it was.
    /// </summary>
    public void add_PopupCloseAll(IORWPlatformEvents_PopupCloseAllEventHandler handler)
    {
      lock (this)
      {
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        int tmpCookie;

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        eventSinkHelper = new IORWPlatformEvents_SinkHelper();

        m_ConnectionPoint.Advise(eventSinkHelper, out tmpCookie);
        eventSinkHelper.m_dwCookie               = tmpCookie;
        eventSinkHelper.m_PopupCloseAllDelegate = handler;
        m_aEventSinkHelpers.Add(eventSinkHelper);
      }
    }

    /// <summary>
    /// Compares only the PopupCloseAll field and removes at most one helper per call.
    /// </summary>
    public void remove_PopupCloseAll(IORWPlatformEvents_PopupCloseAllEventHandler handler)
    {
      lock (this)
      {
        int tmpIndex, tmpCount;
        IORWPlatformEvents_SinkHelper eventSinkHelper;
        if (m_aEventSinkHelpers != null)
        {
          tmpCount = m_aEventSinkHelpers.Count;
          for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            eventSinkHelper = (IORWPlatformEvents_SinkHelper)m_aEventSinkHelpers[tmpIndex];

            if ((eventSinkHelper.m_PopupCloseAllDelegate != null) && (eventSinkHelper.m_PopupCloseAllDelegate.Equals(handler)))
            {
              m_aEventSinkHelpers.RemoveAt(tmpIndex);
              m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

              if (tmpCount == 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Casts the argument to IConnectionPointContainer, so an object without that interface fails
    /// here with InvalidCastException. No connection point is looked up until the first add.
    /// </summary>
    public IORWPlatformEvents_EventProvider(Object connectionPointContainer)
    {
      // Resurrection tracking is off, so Target becomes null once the container is collected, not
      // only after it is finalized.
      m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false /* track resurrection */);
    }

    /// <summary>
    /// Invokes this instance's non-public Finalize method through reflection, then tells the
    /// garbage collector not to finalize the object again.
    /// </summary>
    public void Dispose()
    {
        // GetMethod looks up Finalize on this exact type with non-public instance binding, and
        // Invoke passes no arguments.
        typeof(IORWPlatformEvents_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        // Suppressing finalization after the explicit call keeps the same cleanup from running a
        // second time on the finalizer thread.
        GC.SuppressFinalize(this);
    }
  }
}
