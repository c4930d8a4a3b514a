using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace DalraVan
{
	#region IORWPApplicationEvents_EventProvider

	/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider"]/*' />
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
#if WindowsCE
#else
	[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
#endif
	internal sealed partial class IORWPApplicationEvents_EventProvider : IORWPApplicationEvents_Event, IDisposable
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid iid = typeof(IORWPApplicationEvents).GUID;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		///<summary>
		/// Occurs after a new workspace is created.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceCreated"]/*' />
		public void add_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceCreatedDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after a new workspace is created.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceCreated"]/*' />
		public void remove_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceCreatedDelegate != null && sinkHelper.m_WorkspaceCreatedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after a workspace is opened.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceOpen"]/*' />
		public void add_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceOpenDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after a workspace is opened.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceOpen"]/*' />
		public void remove_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceOpenDelegate != null && sinkHelper.m_WorkspaceOpenDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace window is closed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeClose"]/*' />
		public void add_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceBeforeCloseDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace window is closed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeClose"]/*' />
		public void remove_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceBeforeCloseDelegate != null && sinkHelper.m_WorkspaceBeforeCloseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace is saved.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeSave"]/*' />
		public void add_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceBeforeSaveDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace is saved.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeSave"]/*' />
		public void remove_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceBeforeSaveDelegate != null && sinkHelper.m_WorkspaceBeforeSaveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the workspace is renamed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceRename"]/*' />
		public void add_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceRenameDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the workspace is renamed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceRename"]/*' />
		public void remove_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceRenameDelegate != null && sinkHelper.m_WorkspaceRenameDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace is printed, gives user an opportunity to change print settings or cancel printing.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforePrint"]/*' />
		public void add_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceBeforePrintDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace is printed, gives user an opportunity to change print settings or cancel printing.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforePrint"]/*' />
		public void remove_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceBeforePrintDelegate != null && sinkHelper.m_WorkspaceBeforePrintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the workspace gets focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceActivate"]/*' />
		public void add_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceActivateDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the workspace gets focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceActivate"]/*' />
		public void remove_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceActivateDelegate != null && sinkHelper.m_WorkspaceActivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the workspace loses focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDeactivate"]/*' />
		public void add_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceDeactivateDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the workspace loses focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDeactivate"]/*' />
		public void remove_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceDeactivateDelegate != null && sinkHelper.m_WorkspaceDeactivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace is destroyed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDestroying"]/*' />
		public void add_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WorkspaceDestroyingDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the workspace is destroyed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDestroying"]/*' />
		public void remove_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WorkspaceDestroyingDelegate != null && sinkHelper.m_WorkspaceDestroyingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the window gets focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowActivate"]/*' />
		public void add_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowActivateDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the window gets focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowActivate"]/*' />
		public void remove_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowActivateDelegate != null && sinkHelper.m_WindowActivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the window loses focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDeactivate"]/*' />
		public void add_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowDeactivateDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the window loses focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDeactivate"]/*' />
		public void remove_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowDeactivateDelegate != null && sinkHelper.m_WindowDeactivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the window is closed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforeClose"]/*' />
		public void add_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowBeforeCloseDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the window is closed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforeClose"]/*' />
		public void remove_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowBeforeCloseDelegate != null && sinkHelper.m_WindowBeforeCloseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when a new window of an ORWorkspace object has been opened.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowNew"]/*' />
		public void add_WindowNew(IORWPApplicationEvents_WindowNewEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowNewDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when a new window of an ORWorkspace object has been opened.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowNew"]/*' />
		public void remove_WindowNew(IORWPApplicationEvents_WindowNewEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowNewDelegate != null && sinkHelper.m_WindowNewDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just after the window has been resized.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowResize"]/*' />
		public void add_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowResizeDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just after the window has been resized.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowResize"]/*' />
		public void remove_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowResizeDelegate != null && sinkHelper.m_WindowResizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the window contents are printed, gives user an opportunity to change print settings or cancel printing.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforePrint"]/*' />
		public void add_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowBeforePrintDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the window contents are printed, gives user an opportunity to change print settings or cancel printing.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforePrint"]/*' />
		public void remove_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowBeforePrintDelegate != null && sinkHelper.m_WindowBeforePrintDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the application is closed, gives user an opportunity to cancel the closing.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationBeforeQuit"]/*' />
		public void add_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ApplicationBeforeQuitDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the application is closed, gives user an opportunity to cancel the closing.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationBeforeQuit"]/*' />
		public void remove_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_ApplicationBeforeQuitDelegate != null && sinkHelper.m_ApplicationBeforeQuitDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the application is closed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationOnQuit"]/*' />
		public void add_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ApplicationOnQuitDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the application is closed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationOnQuit"]/*' />
		public void remove_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_ApplicationOnQuitDelegate != null && sinkHelper.m_ApplicationOnQuitDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the application gets focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationActivate"]/*' />
		public void add_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ApplicationActivateDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the application gets focus.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationActivate"]/*' />
		public void remove_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_ApplicationActivateDelegate != null && sinkHelper.m_ApplicationActivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after an object is copied and accepted and the copied objects are displayed in workspace.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowCopy"]/*' />
		public void add_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowCopyDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after an object is copied and accepted and the copied objects are displayed in workspace.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowCopy"]/*' />
		public void remove_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowCopyDelegate != null && sinkHelper.m_WindowCopyDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs before an object is saved.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationSave"]/*' />
		public void add_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ApplicationSaveDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs before an object is saved.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationSave"]/*' />
		public void remove_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_ApplicationSaveDelegate != null && sinkHelper.m_ApplicationSaveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the window is destroyed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDestroying"]/*' />
		public void add_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_WindowDestroyingDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs just before the window is destroyed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDestroying"]/*' />
		public void remove_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_WindowDestroyingDelegate != null && sinkHelper.m_WindowDestroyingDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the ControlBar property has been changed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarPropertyChanged"]/*' />
		public void add_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ControlBarPropertyChangedDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs when the ControlBar property has been changed.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarPropertyChanged"]/*' />
		public void remove_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_ControlBarPropertyChangedDelegate != null && sinkHelper.m_ControlBarPropertyChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after that the user has done some actions on the ControlBar.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarAction"]/*' />
		public void add_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ControlBarActionDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		///<summary>
		/// Occurs after that the user has done some actions on the ControlBar.
		///</summary>
		/// <param name='handler'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarAction"]/*' />
		public void remove_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_ControlBarActionDelegate != null && sinkHelper.m_ControlBarActionDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.OnUICommandInvoked"]/*' />
		public void add_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper sinkHelper = new IORWPApplicationEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnUICommandInvokedDelegate += handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.OnUICommandInvoked"]/*' />
		public void remove_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_aEventSinkHelpers != null)
				{
					int intCount = m_aEventSinkHelpers.Count;
					for(int i = 0; i < intCount; i++)
					{
						IORWPApplicationEvents_SinkHelper sinkHelper = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(sinkHelper.m_OnUICommandInvokedDelegate != null && sinkHelper.m_OnUICommandInvokedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (intCount == 1)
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
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.IORWPApplicationEvents_EventProvider"]/*' />
		public IORWPApplicationEvents_EventProvider(object connectionPointContainer)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainer, false);
		}

		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.Dispose"]/*' />
		public void Dispose()
		{
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
	#endregion
}
