/*
 * Connects to a container's connection point for the _ISpecifyPropertyPagesEvents source, tracks
 * the sink helpers advised on it, and unadvises them all when disposed.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.xDeskControlsSvr
{
   internal sealed partial class _ISpecifyPropertyPagesEvents_EventProvider : _ISpecifyPropertyPagesEvents_Event, IDisposable
	{
		/// <summary>
		/// The container is held weakly so the provider does not keep it alive. Once the container
		/// is collected, Target is null and Init cannot run.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
         // Guid(byte[]) needs exactly 16 bytes. This ID selects which connection point
         // FindConnectionPoint returns.
         Guid UCGUID_ISpecifyPropertyPagesEvents = new Guid( new byte[]{ 0x85, 0xEB, 0xA8, 0x29, 0x2E, 0x6A, 0x66, 0x46, 0xAF, 0x96, 0x78, 0x5B, 0xA4, 0x5E, 0xA1, 0x10} );

			((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref UCGUID_ISpecifyPropertyPagesEvents, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

      public _ISpecifyPropertyPagesEvents_EventProvider(Object ConnectionPointContainer)
      {
         m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) ConnectionPointContainer);
      }

      public void Dispose()
      {
         Finalize();
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Undoes Init: unadvises each sink helper and lets the connection point go.
      /// </summary>
      public void Finalize()
      {
         if (m_ConnectionPoint == null)
            return;
         foreach (_ISpecifyPropertyPagesEvents_SinkHelper SinkHelper in m_aEventSinkHelpers)
            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
         Marshal.ReleaseComObject(m_ConnectionPoint);
         // Clearing the field makes a second Dispose or Finalize return early at the null check
         // instead of unadvising twice.
         m_ConnectionPoint = null;
      }
    }
}
