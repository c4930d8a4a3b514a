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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceCreated"]/*' />
		public void add_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceCreatedDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceCreated"]/*' />
		public void remove_WorkspaceCreated(IORWPApplicationEvents_WorkspaceCreatedEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceCreatedDelegate != null && b.m_WorkspaceCreatedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceOpen"]/*' />
		public void add_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceOpenDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceOpen"]/*' />
		public void remove_WorkspaceOpen(IORWPApplicationEvents_WorkspaceOpenEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceOpenDelegate != null && b.m_WorkspaceOpenDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeClose"]/*' />
		public void add_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceBeforeCloseDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeClose"]/*' />
		public void remove_WorkspaceBeforeClose(IORWPApplicationEvents_WorkspaceBeforeCloseEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceBeforeCloseDelegate != null && b.m_WorkspaceBeforeCloseDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeSave"]/*' />
		public void add_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceBeforeSaveDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforeSave"]/*' />
		public void remove_WorkspaceBeforeSave(IORWPApplicationEvents_WorkspaceBeforeSaveEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceBeforeSaveDelegate != null && b.m_WorkspaceBeforeSaveDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceRename"]/*' />
		public void add_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceRenameDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceRename"]/*' />
		public void remove_WorkspaceRename(IORWPApplicationEvents_WorkspaceRenameEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceRenameDelegate != null && b.m_WorkspaceRenameDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforePrint"]/*' />
		public void add_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceBeforePrintDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceBeforePrint"]/*' />
		public void remove_WorkspaceBeforePrint(IORWPApplicationEvents_WorkspaceBeforePrintEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceBeforePrintDelegate != null && b.m_WorkspaceBeforePrintDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceActivate"]/*' />
		public void add_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceActivateDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceActivate"]/*' />
		public void remove_WorkspaceActivate(IORWPApplicationEvents_WorkspaceActivateEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceActivateDelegate != null && b.m_WorkspaceActivateDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDeactivate"]/*' />
		public void add_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceDeactivateDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDeactivate"]/*' />
		public void remove_WorkspaceDeactivate(IORWPApplicationEvents_WorkspaceDeactivateEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceDeactivateDelegate != null && b.m_WorkspaceDeactivateDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDestroying"]/*' />
		public void add_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WorkspaceDestroyingDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WorkspaceDestroying"]/*' />
		public void remove_WorkspaceDestroying(IORWPApplicationEvents_WorkspaceDestroyingEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WorkspaceDestroyingDelegate != null && b.m_WorkspaceDestroyingDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowActivate"]/*' />
		public void add_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowActivateDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowActivate"]/*' />
		public void remove_WindowActivate(IORWPApplicationEvents_WindowActivateEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowActivateDelegate != null && b.m_WindowActivateDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDeactivate"]/*' />
		public void add_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowDeactivateDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDeactivate"]/*' />
		public void remove_WindowDeactivate(IORWPApplicationEvents_WindowDeactivateEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowDeactivateDelegate != null && b.m_WindowDeactivateDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforeClose"]/*' />
		public void add_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowBeforeCloseDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforeClose"]/*' />
		public void remove_WindowBeforeClose(IORWPApplicationEvents_WindowBeforeCloseEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowBeforeCloseDelegate != null && b.m_WindowBeforeCloseDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowNew"]/*' />
		public void add_WindowNew(IORWPApplicationEvents_WindowNewEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowNewDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowNew"]/*' />
		public void remove_WindowNew(IORWPApplicationEvents_WindowNewEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowNewDelegate != null && b.m_WindowNewDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowResize"]/*' />
		public void add_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowResizeDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowResize"]/*' />
		public void remove_WindowResize(IORWPApplicationEvents_WindowResizeEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowResizeDelegate != null && b.m_WindowResizeDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforePrint"]/*' />
		public void add_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowBeforePrintDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowBeforePrint"]/*' />
		public void remove_WindowBeforePrint(IORWPApplicationEvents_WindowBeforePrintEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowBeforePrintDelegate != null && b.m_WindowBeforePrintDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationBeforeQuit"]/*' />
		public void add_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ApplicationBeforeQuitDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationBeforeQuit"]/*' />
		public void remove_ApplicationBeforeQuit(IORWPApplicationEvents_ApplicationBeforeQuitEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_ApplicationBeforeQuitDelegate != null && b.m_ApplicationBeforeQuitDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationOnQuit"]/*' />
		public void add_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ApplicationOnQuitDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationOnQuit"]/*' />
		public void remove_ApplicationOnQuit(IORWPApplicationEvents_ApplicationOnQuitEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_ApplicationOnQuitDelegate != null && b.m_ApplicationOnQuitDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationActivate"]/*' />
		public void add_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ApplicationActivateDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationActivate"]/*' />
		public void remove_ApplicationActivate(IORWPApplicationEvents_ApplicationActivateEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_ApplicationActivateDelegate != null && b.m_ApplicationActivateDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowCopy"]/*' />
		public void add_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowCopyDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowCopy"]/*' />
		public void remove_WindowCopy(IORWPApplicationEvents_WindowCopyEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowCopyDelegate != null && b.m_WindowCopyDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationSave"]/*' />
		public void add_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ApplicationSaveDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ApplicationSave"]/*' />
		public void remove_ApplicationSave(IORWPApplicationEvents_ApplicationSaveEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_ApplicationSaveDelegate != null && b.m_ApplicationSaveDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDestroying"]/*' />
		public void add_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_WindowDestroyingDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.WindowDestroying"]/*' />
		public void remove_WindowDestroying(IORWPApplicationEvents_WindowDestroyingEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_WindowDestroyingDelegate != null && b.m_WindowDestroyingDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarPropertyChanged"]/*' />
		public void add_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ControlBarPropertyChangedDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarPropertyChanged"]/*' />
		public void remove_ControlBarPropertyChanged(IORWPApplicationEvents_ControlBarPropertyChangedEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_ControlBarPropertyChangedDelegate != null && b.m_ControlBarPropertyChangedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarAction"]/*' />
		public void add_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_ControlBarActionDelegate += a;
				m_aEventSinkHelpers.Add(b);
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
		/// <param name='a'>
		/// Handler for event
		/// </param>
		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.ControlBarAction"]/*' />
		public void remove_ControlBarAction(IORWPApplicationEvents_ControlBarActionEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_ControlBarActionDelegate != null && b.m_ControlBarActionDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		public void add_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler a)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if(m_ConnectionPoint == null)
					Init();
				IORWPApplicationEvents_SinkHelper b = new IORWPApplicationEvents_SinkHelper();
				int c = 0;
				m_ConnectionPoint.Advise(b, out c);
				b.m_dwCookie = c;
				b.m_OnUICommandInvokedDelegate += a;
				m_aEventSinkHelpers.Add(b);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(this);
			}
		}

		/// <include file='DalraVan.xml' path='doc/member[@name="IORWPApplicationEvents_EventProvider.OnUICommandInvoked"]/*' />
		public void remove_OnUICommandInvoked(IORWPApplicationEvents_OnUICommandInvokedEventHandler a)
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
						IORWPApplicationEvents_SinkHelper b = (IORWPApplicationEvents_SinkHelper)m_aEventSinkHelpers[i];
						if(b.m_OnUICommandInvokedDelegate != null && b.m_OnUICommandInvokedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(b.m_dwCookie);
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
		public IORWPApplicationEvents_EventProvider(object a)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) a, false);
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
