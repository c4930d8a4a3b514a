/*
 * Connects .NET event handlers to the outgoing IORWPWorkspaceEvents interface of a COM object
 * through that object's connection point. The constructor keeps only a weak reference to the
 * connection point container. The first handler added to any event calls Init, which finds the
 * connection point and creates the list of sink helpers. Each add makes a separate
 * IORWPWorkspaceEvents_SinkHelper, registers it with Advise, and stores the returned cookie and
 * the handler in it, so there is one COM registration per handler. Each remove finds the matching
 * helper and unadvises it by cookie, and when the last helper goes the connection point is
 * released so that a later add starts over. All fifteen events and the explicit interface methods
 * share these three fields under one lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Collections;

namespace DalraVan
{
	/// <summary>
	/// Event provider for the IORWPWorkspaceEvents source interface
	/// </summary>
	internal sealed class IORWPWorkspaceEvents_EventProvider : IORWPWorkspaceEvents_Event, IDisposable
	{
		/// <summary>
		/// Short weak reference to the container, so this provider alone does not keep it alive.
		/// Only Init reads it, which happens on the first add after construction or after the last
		/// remove.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per added handler, in the order the handlers were added. It is null
		/// before the first add and again after the last remove, and every remove accessor checks
		/// for that before searching.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for the IORWPWorkspaceEvents interface. Null means it has not been
		/// looked up yet or has been released, and each add accessor tests it to decide whether
		/// Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the container's connection point by the events interface's GUID and starts an
		/// empty helper list. Callers hold the instance lock and call this only while
		/// m_ConnectionPoint is null. If the weakly held container has been collected, Target is
		/// null and the cast call throws NullReferenceException before either field is set.
		/// </summary>
		private void  Init()
        {
            // The interface ID is what the container matches against its connection points. It is
            // copied to a local because FindConnectionPoint takes it by ref.
            Guid eventsGuid = typeof(IORWPWorkspaceEvents).GUID;

			((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
			// Created only after FindConnectionPoint has returned, so a lookup that throws leaves
			// the list null.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Activate
		/// </summary>
		public event IORWPWorkspaceEvents_ActivateEventHandler Activate
		{
			// Under the instance lock, sets up the connection on first use, then gives this
			// handler its own sink helper and its own registration. Adding the same delegate twice
			// creates two helpers with two cookies.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				// One lock on the instance covers every event, because all of them share the
				// helper list and the connection point. It also keeps two threads adding first
				// handlers at the same time from both running Init.
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// Advise registers the helper as a sink and returns a cookie for this
					// registration. If it throws, the helper has not been added to the list yet,
					// so the list still matches the registrations the connection point holds.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					// The cookie is stored on the helper because the remove accessor needs it to
					// call Unadvise.
					sinkHelper.m_dwCookie = cookie;
					// Only the Activate slot of this helper is set here, and that slot is what the
					// matching remove accessor searches by.
					sinkHelper.m_ActivateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			// Does nothing when no handler has been added since the last release. Otherwise it
			// removes only the first helper, in add order, whose Activate delegate equals value,
			// then stops. A handler added twice therefore needs two removes, and a value that
			// matches no helper changes nothing.
			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						// Read once before the loop. The loop breaks right after RemoveAt, so the
						// shorter list is never indexed past its end.
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// The null test skips helpers made for other events, whose Activate
							// slot is unset. Delegate equality compares target and method, so a
							// new delegate built from the same object and method still matches.
							if (sinkHelper.m_ActivateDelegate != null && sinkHelper.m_ActivateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// Uses the cookie from this helper's own Advise call. The helper
								// has already been taken out of the list at this point.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was taken before RemoveAt, so 1 here means the
								// list is now empty. Only then are the connection point released
								// and both fields nulled, so the next add calls Init again. With
								// two handlers, removing one leaves one sink and keeps the
								// connection.
								if (count == 1) 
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
		}
        
		/// <summary>
		/// BeforeClose
		/// </summary>
		public event IORWPWorkspaceEvents_BeforeCloseEventHandler BeforeClose
		{
			// Same pattern as Activate, storing the handler in the BeforeClose slot of a new
			// helper.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					// Whichever event gets the first handler triggers Init, and later adds on any
					// event reuse the same connection point.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// Example: with one Activate handler and one BeforeClose handler added, the
					// list holds two helpers, each with its own cookie from a separate Advise.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_BeforeCloseDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Matches only helpers whose BeforeClose slot was set by the add
							// accessor above.
							if (sinkHelper.m_BeforeCloseDelegate != null && sinkHelper.m_BeforeCloseDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: if the list holds an Activate helper and this
								// BeforeClose helper, count is 2, so the connection stays open for
								// the Activate handler. Removing that handler afterwards sees
								// count 1 and releases the connection.
								if (count == 1) 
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
		}
        
		/// <summary>
		/// BeforePrint
		/// </summary>
		public event IORWPWorkspaceEvents_BeforePrintEventHandler BeforePrint
		{
			// Same pattern, storing the handler in the BeforePrint slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_BeforePrintDelegate = value;
					// The helper joins the list only after its cookie and delegate are stored, so
					// every helper in the list has both.
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Searches by the BeforePrint slot, so a delegate that was added to a
							// different event is not found here even if it is equal.
							if (sinkHelper.m_BeforePrintDelegate != null && sinkHelper.m_BeforePrintDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
								{ 
									// ReleaseComObject drops the runtime callable wrapper's
									// reference to the connection point. The field is nulled next
									// so that no later call goes through the released wrapper.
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
		}
        
		/// <summary>
		/// BeforeSave
		/// </summary>
		public event IORWPWorkspaceEvents_BeforeSaveEventHandler BeforeSave
		{
			// Same pattern, storing the handler in the BeforeSave slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						// Init runs inside the lock, so the null check and the assignment of
						// m_ConnectionPoint cannot interleave with another add.
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_BeforeSaveDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						// If the list exists but is empty, as after Init succeeded and Advise then
						// threw, the loop does not run and the connection point is kept.
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_BeforeSaveDelegate != null && sinkHelper.m_BeforeSaveDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
								{ 
									Marshal.ReleaseComObject(m_ConnectionPoint);
									// After this, m_ConnectionPoint is null again, so the next add
									// on any event repeats the lookup through the weak reference.
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}

								break;
							}
						}
					}
				}
			}
		}
        
		/// <summary>
		/// Deactivate
		/// </summary>
		public event IORWPWorkspaceEvents_DeactivateEventHandler Deactivate
		{
			// Same pattern, storing the handler in the Deactivate slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// Each call adds a separate registration, so the number of registrations
					// equals the number of helpers in the list.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_DeactivateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Matches the first helper whose Deactivate slot equals value. If that
							// handler was also added to Activate, that helper is left in place.
							if (sinkHelper.m_DeactivateDelegate != null && sinkHelper.m_DeactivateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the length before RemoveAt, so 1 means this was the
								// only remaining helper for any event.
								if (count == 1) 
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
		}
        
		/// <summary>
		/// Destroying
		/// </summary>
		public event IORWPWorkspaceEvents_DestroyingEventHandler Destroying
		{
			// Same pattern, storing the handler in the Destroying slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// The cookie starts at 0 and is replaced by the value Advise writes to the out
					// parameter.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_DestroyingDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// A null value matches nothing here, because helpers whose Destroying
							// slot is null are skipped first.
							if (sinkHelper.m_DestroyingDelegate != null && sinkHelper.m_DestroyingDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// Open
		/// </summary>
		public event IORWPWorkspaceEvents_OpenEventHandler Open
		{
			// Same pattern, storing the handler in the Open slot. The explicit add_Open method
			// below also reaches this accessor.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// Registers against the connection point found for the IORWPWorkspaceEvents
					// interface in Init.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OpenDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Only the first equal Open handler in add order is removed on each
							// call.
							if (sinkHelper.m_OpenDelegate != null && sinkHelper.m_OpenDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// Rename
		/// </summary>
		public event IORWPWorkspaceEvents_RenameEventHandler Rename
		{
			// Same pattern, storing the handler in the Rename slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// Example: three handlers added across any events give three helpers and three
					// cookies in the list, in add order.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_RenameDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_RenameDelegate != null && sinkHelper.m_RenameDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: after those three, removing one Rename handler sees
								// count 3 and keeps the connection open for the other two.
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowActivate
		/// </summary>
		public event IORWPWorkspaceEvents_WindowActivateEventHandler WindowActivate
		{
			// Same pattern, storing the handler in the WindowActivate slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// No setup step is needed here beyond the shared one above, because every
					// event uses the same connection point.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowActivateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// The search stops at the first match, so equal handlers added later
							// stay registered.
							if (sinkHelper.m_WindowActivateDelegate != null && sinkHelper.m_WindowActivateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowBeforeClose
		/// </summary>
		public event IORWPWorkspaceEvents_WindowBeforeCloseEventHandler WindowBeforeClose
		{
			// Same pattern, storing the handler in the WindowBeforeClose slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					// Advise runs while the lock is held, so a remove on another thread cannot
					// release the connection point in the middle of this add.
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowBeforeCloseDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_WindowBeforeCloseDelegate != null && sinkHelper.m_WindowBeforeCloseDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The release happens only here, after Unadvise, so the last
								// registration is cancelled before the connection point reference
								// is dropped.
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowBeforePrint
		/// </summary>
		public event IORWPWorkspaceEvents_WindowBeforePrintEventHandler WindowBeforePrint
		{
			// Same pattern, storing the handler in the WindowBeforePrint slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowBeforePrintDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					// Null while no handlers are registered, in which case the remove returns
					// without touching the connection point.
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_WindowBeforePrintDelegate != null && sinkHelper.m_WindowBeforePrintDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowDeactivate
		/// </summary>
		public event IORWPWorkspaceEvents_WindowDeactivateEventHandler WindowDeactivate
		{
			// Same pattern, storing the handler in the WindowDeactivate slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowDeactivateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_WindowDeactivateDelegate != null && sinkHelper.m_WindowDeactivateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie identifies exactly this helper's registration, so
								// other helpers added for the same handler or other events stay
								// registered.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowDestroying
		/// </summary>
		public event IORWPWorkspaceEvents_WindowDestroyingEventHandler WindowDestroying
		{
			// Same pattern, storing the handler in the WindowDestroying slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowDestroyingDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// Matches by the WindowDestroying slot alone, so a helper for another
							// event is never removed here.
							if (sinkHelper.m_WindowDestroyingDelegate != null && sinkHelper.m_WindowDestroyingDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowNew
		/// </summary>
		public event IORWPWorkspaceEvents_WindowNewEventHandler WindowNew
		{
			// Same pattern, storing the handler in the WindowNew slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowNewDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							// If this handler was added twice, only the first helper in add order
							// is removed; the second stays registered.
							if (sinkHelper.m_WindowNewDelegate != null && sinkHelper.m_WindowNewDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1) 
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
		}
        
		/// <summary>
		/// WindowResize
		/// </summary>
		public event IORWPWorkspaceEvents_WindowResizeEventHandler WindowResize
		{
			// Same pattern, storing the handler in the WindowResize slot.
			add 
			{
				int cookie;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
           
					sinkHelper = new IORWPWorkspaceEvents_SinkHelper();
					cookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_WindowResizeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}

			remove 
			{
				int count;
				IORWPWorkspaceEvents_SinkHelper sinkHelper;

				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						count = m_aEventSinkHelpers.Count;
						for(int i = 0; i < count; i ++)
						{
							sinkHelper = (IORWPWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_WindowResizeDelegate != null && sinkHelper.m_WindowResizeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Whichever event removes the last helper performs the release,
								// whatever event added the first one.
								if (count == 1) 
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
		}

		/// <summary>
		/// Casts to IConnectionPointContainer right away, so an object that does not support that
		/// interface throws InvalidCastException here instead of at the first add. No connection is
		/// made until a handler is added.
		/// </summary>
		public IORWPWorkspaceEvents_EventProvider(object pointContainer)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) pointContainer, false);
		}

		/// <summary>
		/// Only suppresses finalization. Helpers and the connection point are released only by
		/// removing every handler through the remove accessors.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		// The _Event interface's add_ and remove_ methods add to and remove from the event of the
		// same name.
		void IORWPWorkspaceEvents_Event.add_Open(IORWPWorkspaceEvents_OpenEventHandler handler) { Open += handler; }
		/// <summary>
		/// Removal through the interface follows the same search, so each call removes at most one
		/// matching registration.
		/// </summary>
		void IORWPWorkspaceEvents_Event.remove_Open(IORWPWorkspaceEvents_OpenEventHandler handler) { Open -= handler; }
		void IORWPWorkspaceEvents_Event.add_BeforeClose(IORWPWorkspaceEvents_BeforeCloseEventHandler handler) { BeforeClose += handler; }
		void IORWPWorkspaceEvents_Event.remove_BeforeClose(IORWPWorkspaceEvents_BeforeCloseEventHandler handler) { BeforeClose -= handler; }
		void IORWPWorkspaceEvents_Event.add_BeforeSave(IORWPWorkspaceEvents_BeforeSaveEventHandler handler) { BeforeSave += handler; }
		void IORWPWorkspaceEvents_Event.remove_BeforeSave(IORWPWorkspaceEvents_BeforeSaveEventHandler handler) { BeforeSave -= handler; }
		void IORWPWorkspaceEvents_Event.add_Rename(IORWPWorkspaceEvents_RenameEventHandler handler) { Rename += handler; }
		void IORWPWorkspaceEvents_Event.remove_Rename(IORWPWorkspaceEvents_RenameEventHandler handler) { Rename -= handler; }
		void IORWPWorkspaceEvents_Event.add_BeforePrint(IORWPWorkspaceEvents_BeforePrintEventHandler handler) { BeforePrint += handler; }
		void IORWPWorkspaceEvents_Event.remove_BeforePrint(IORWPWorkspaceEvents_BeforePrintEventHandler handler) { BeforePrint -= handler; }
		void IORWPWorkspaceEvents_Event.add_Activate(IORWPWorkspaceEvents_ActivateEventHandler handler) { Activate += handler; }
		void IORWPWorkspaceEvents_Event.remove_Activate(IORWPWorkspaceEvents_ActivateEventHandler handler) { Activate -= handler; }
		void IORWPWorkspaceEvents_Event.add_Deactivate(IORWPWorkspaceEvents_DeactivateEventHandler handler) { Deactivate += handler; }
		void IORWPWorkspaceEvents_Event.remove_Deactivate(IORWPWorkspaceEvents_DeactivateEventHandler handler) { Deactivate -= handler; }
		void IORWPWorkspaceEvents_Event.add_Destroying(IORWPWorkspaceEvents_DestroyingEventHandler handler) { Destroying += handler; }
		void IORWPWorkspaceEvents_Event.remove_Destroying(IORWPWorkspaceEvents_DestroyingEventHandler handler) { Destroying -= handler; }
		/// <summary>
		/// Window event forwarders work the same way as the workspace ones above, each going
		/// through the accessor of the same name.
		/// </summary>
		void IORWPWorkspaceEvents_Event.add_WindowActivate(IORWPWorkspaceEvents_WindowActivateEventHandler handler) { WindowActivate += handler; }
		void IORWPWorkspaceEvents_Event.remove_WindowActivate(IORWPWorkspaceEvents_WindowActivateEventHandler handler) { WindowActivate -= handler; }
		void IORWPWorkspaceEvents_Event.add_WindowDeactivate(IORWPWorkspaceEvents_WindowDeactivateEventHandler handler) { WindowDeactivate += handler; }
		void IORWPWorkspaceEvents_Event.remove_WindowDeactivate(IORWPWorkspaceEvents_WindowDeactivateEventHandler handler) { WindowDeactivate -= handler; }
		void IORWPWorkspaceEvents_Event.add_WindowBeforeClose(IORWPWorkspaceEvents_WindowBeforeCloseEventHandler handler) { WindowBeforeClose += handler; }
		void IORWPWorkspaceEvents_Event.remove_WindowBeforeClose(IORWPWorkspaceEvents_WindowBeforeCloseEventHandler handler) { WindowBeforeClose -= handler; }
		void IORWPWorkspaceEvents_Event.add_WindowNew(IORWPWorkspaceEvents_WindowNewEventHandler handler) { WindowNew += handler; }
		void IORWPWorkspaceEvents_Event.remove_WindowNew(IORWPWorkspaceEvents_WindowNewEventHandler handler) { WindowNew -= handler; }
		void IORWPWorkspaceEvents_Event.add_WindowResize(IORWPWorkspaceEvents_WindowResizeEventHandler handler) { WindowResize += handler; }
		void IORWPWorkspaceEvents_Event.remove_WindowResize(IORWPWorkspaceEvents_WindowResizeEventHandler handler) { WindowResize -= handler; }
		void IORWPWorkspaceEvents_Event.add_WindowBeforePrint(IORWPWorkspaceEvents_WindowBeforePrintEventHandler handler) { WindowBeforePrint += handler; }
		void IORWPWorkspaceEvents_Event.remove_WindowBeforePrint(IORWPWorkspaceEvents_WindowBeforePrintEventHandler handler) { WindowBeforePrint -= handler; }
		void IORWPWorkspaceEvents_Event.add_WindowDestroying(IORWPWorkspaceEvents_WindowDestroyingEventHandler handler) { WindowDestroying += handler; }
		/// <summary>
		/// Like every forwarder here, this goes through the event accessor and therefore takes the
		/// same instance lock, so calls made through the interface and through the event are
		/// serialized together.
		/// </summary>
		void IORWPWorkspaceEvents_Event.remove_WindowDestroying(IORWPWorkspaceEvents_WindowDestroyingEventHandler handler) { WindowDestroying -= handler; }
        
	}
}
