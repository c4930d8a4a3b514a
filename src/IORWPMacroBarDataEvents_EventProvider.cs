/*
 * Connects .NET event subscriptions to a COM connection point for the IORWPMacroBarDataEvents
 * interface. Each add_ method advises a new sink helper on the source's connection point and
 * records it. Each remove_ method finds a matching helper, unadvises it and drops it from the
 * list. The connection point and helper list are fetched lazily through Init on the first
 * subscription, and both are released once the last helper is removed, so a later subscription
 * fetches them again. Every add and remove method locks on the provider instance, which serializes
 * all changes to this shared state.
 */
namespace DalraVan
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Threading;

	
	/// <summary>Defines the custom event handling methods for the IORWPMacroBarDataEvents interface.</summary>
	internal sealed partial class IORWPMacroBarDataEvents_EventProvider : IORWPMacroBarDataEvents_Event, IDisposable
	{
		/// <summary>
		/// Holds the source only through a short weak reference (trackResurrection is false), so
		/// the provider does not keep it alive. Once the source has been collected, Target is null
		/// and the FindConnectionPoint call in Init throws.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		
		/// <summary>
		/// Holds one sink helper per subscription; each add_ method sets only its own event's
		/// delegate field on the helper it creates. It is null until Init runs and is set back to
		/// null with m_ConnectionPoint when the last helper is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null before the first subscription and after the last removal; the add_ methods test it
		/// to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Asks the container for the connection point registered under the interface's GUID, then
		/// starts an empty helper list; callers hold the lock and call it only while
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			//
			// Locate a connection point corresponding to the IID.
			//
			System.Guid iid = typeof(IORWPMacroBarDataEvents).GUID;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Each call creates its own helper and gets its own Advise cookie, so adding the same
		/// delegate twice makes two connections that need two removals.
		/// </summary>
		public  void add_CurrentMacroChanged(IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				// Enter sets acquired only once the lock is held, so the finally block exits the
				// monitor only if it was entered, even when an exception is thrown.
				System.Threading.Monitor.Enter(this, ref acquired);
				// True on the first subscription, or on the first one after every helper was
				// removed.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				// Advise runs before the helper is stored, so if it throws, the list is unchanged
				// and the lock is still released. The returned cookie is what Unadvise needs
				// later.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// Only this event's field is assigned, and the remove_ methods match on that field
				// alone.
				sinkHelper.m_CurrentMacroChangedDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Removes at most one helper per call: the first whose CurrentMacroChanged delegate Equals
		/// value. Delegate equality compares target, method and type, so a separate delegate
		/// instance for the same method on the same object still matches. When the list is null or
		/// nothing matches, the call changes nothing.
		/// </summary>
		public  void remove_CurrentMacroChanged(IORWPMacroBarDataEvents_CurrentMacroChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						// The null test skips helpers made by the other add_ methods, since only
						// add_CurrentMacroChanged sets this field.
						if (sinkHelper.m_CurrentMacroChangedDelegate != null && sinkHelper.m_CurrentMacroChangedDelegate.Equals(value))
						{
							// Removing shifts later entries down, but the loop always breaks right
							// after a match, so no index is skipped.
							m_aEventSinkHelpers.RemoveAt(i);
							// Disconnects only this helper, using the cookie from its own Advise
							// call.
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// count was read before removal, so a value above 1 means other
							// sinks remain and the shared connection point must stay advised for
							// them.
							if (count > 1)
							{
								break;
							}
							
							// Reached only when count was 1. Example: with three helpers and a
							// match at index 1, two helpers remain and the loop breaks because
							// count is 3; with a single helper, count is 1, so the connection
							// point is released here.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							// Nulling both fields makes the next add_ call run Init again for a
							// fresh connection point and list.
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Follows the same lock, lazy-Init and Advise sequence as add_CurrentMacroChanged, storing
		/// the handler in the MacroEntered field.
		/// </summary>
		public  void add_MacroEntered(IORWPMacroBarDataEvents_MacroEnteredEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MacroEnteredDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Matches only on the MacroEntered field, so a handler added for another event is never
		/// removed here, even if it is the same delegate.
		/// </summary>
		public  void remove_MacroEntered(IORWPMacroBarDataEvents_MacroEnteredEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_MacroEnteredDelegate != null && sinkHelper.m_MacroEnteredDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// A count of 1 means the list is now empty, so the teardown below
							// runs.
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Same sequence again; each subscription, whichever event it is for, adds one more advised
		/// helper to the shared connection point.
		/// </summary>
		public  void add_SymbolContextChanged(IORWPMacroBarDataEvents_SymbolContextChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SymbolContextChangedDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Removes the first helper whose SymbolContextChanged delegate equals value, and tears
		/// down the shared state when that helper was the last one.
		/// </summary>
		public  void remove_SymbolContextChanged(IORWPMacroBarDataEvents_SymbolContextChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_SymbolContextChangedDelegate != null && sinkHelper.m_SymbolContextChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Stores the handler in the MacroError field of a newly advised helper.
		/// </summary>
		public  void add_MacroError(IORWPMacroBarDataEvents_MacroErrorEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MacroErrorDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Teardown here also drops the connection point that helpers for the other events would
		/// need, but only when no helpers at all remain in the list.
		/// </summary>
		public  void remove_MacroError(IORWPMacroBarDataEvents_MacroErrorEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_MacroErrorDelegate != null && sinkHelper.m_MacroErrorDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Stores the handler in the MacroOptionsChanged field; the lock keeps this add from
		/// running alongside any remove.
		/// </summary>
		public  void add_MacroOptionsChanged(IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MacroOptionsChangedDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Like the other remove_ methods, it reads Count once before the loop, so at most one
		/// matching helper is removed per call.
		/// </summary>
		public  void remove_MacroOptionsChanged(IORWPMacroBarDataEvents_MacroOptionsChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_MacroOptionsChangedDelegate != null && sinkHelper.m_MacroOptionsChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Stores the handler in the HistoryChanged field of a newly advised helper.
		/// </summary>
		public  void add_HistoryChanged(IORWPMacroBarDataEvents_HistoryChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_HistoryChangedDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Nothing happens when the list is null, which is the case before any subscription or
		/// after full teardown.
		/// </summary>
		public  void remove_HistoryChanged(IORWPMacroBarDataEvents_HistoryChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_HistoryChangedDelegate != null && sinkHelper.m_HistoryChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Stores the handler in the SymbolContextChangedWithGroup field, which is matched
		/// separately from the SymbolContextChanged field.
		/// </summary>
		public  void add_SymbolContextChangedWithGroup(IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_SymbolContextChangedWithGroupDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Matches only helpers whose SymbolContextChangedWithGroup delegate is set and equals
		/// value.
		/// </summary>
		public  void remove_SymbolContextChangedWithGroup(IORWPMacroBarDataEvents_SymbolContextChangedWithGroupEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_SymbolContextChangedWithGroupDelegate != null && sinkHelper.m_SymbolContextChangedWithGroupDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Stores the handler in the WindowLinkingGroupSymbolContextChanged field of a newly
		/// advised helper.
		/// </summary>
		public  void add_WindowLinkingGroupSymbolContextChanged(IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IORWPMacroBarDataEvents_SinkHelper sinkHelper = new IORWPMacroBarDataEvents_SinkHelper() ;
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowLinkingGroupSymbolContextChangedDelegate = value;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Removes one WindowLinkingGroupSymbolContextChanged subscription and releases the
		/// connection point when the list becomes empty.
		/// </summary>
		public  void remove_WindowLinkingGroupSymbolContextChanged(IORWPMacroBarDataEvents_WindowLinkingGroupSymbolContextChangedEventHandler value)
		{
			bool acquired = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref acquired);
				if (m_aEventSinkHelpers != null)
				{
					//
					// Walk the list of sink helpers removing any that match the event to remove
					//
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IORWPMacroBarDataEvents_SinkHelper sinkHelper = (IORWPMacroBarDataEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (sinkHelper.m_WindowLinkingGroupSymbolContextChangedDelegate != null && sinkHelper.m_WindowLinkingGroupSymbolContextChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if (acquired)
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		//
		// Constructor for EventProvider sub-object.
		//
		public IORWPMacroBarDataEvents_EventProvider(System.Object objWithConnectionPoints)
		{
			// The cast makes a source that is not a connection point container throw
			// InvalidCastException here, at construction, instead of at the first subscription.
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) objWithConnectionPoints, false);
		}
		
		//
		// Implement a Dispose method to give users a way to explicitly remove
		// outstanding connections.
		//
		public void Dispose()
		{
			// Looks up the nonpublic instance Finalize method by reflection and invokes it, so
			// that cleanup runs on demand; Dispose itself takes no lock.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			// Runs after the explicit call, so the garbage collector does not invoke Finalize a
			// second time.
			GC.SuppressFinalize(this);
		}
	}
}
