using System;
using System.Runtime.InteropServices;

namespace DalraVan
{
	internal sealed partial class IORWPMacroBarDataEvents_EventProvider
	{
		/// <summary>
		/// Releases the outstanding connections: unadvises every sink helper still in the list,
		/// releases the connection point and clears both fields, so a later add runs Init again.
		/// Dispose reaches it through reflection; the garbage collector runs it on the finalizer
		/// thread, so it lets no exception out.
		/// </summary>
		~IORWPMacroBarDataEvents_EventProvider()
		{
			try
			{
				lock (this)
				{
					if (m_ConnectionPoint != null)
					{
						foreach (IORWPMacroBarDataEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
