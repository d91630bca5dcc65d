/*
 * Event sink for _ISpecifyPropertyPagesEvents. Its public cookie, 0 until assigned, is what the
 * event provider hands to Unadvise when disconnecting.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.xDeskControlsSvr
{
   // Helper class to handle event subscriptions.
   [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
   public sealed class _ISpecifyPropertyPagesEvents_SinkHelper : _ISpecifyPropertyPagesEvents
   {
      public int m_dwCookie;

      internal _ISpecifyPropertyPagesEvents_SinkHelper()
      {
         m_dwCookie = 0;
      }
   }
}
