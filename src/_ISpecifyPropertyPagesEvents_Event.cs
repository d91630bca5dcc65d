using System.Runtime.InteropServices;

namespace torneTec.Common.xDeskControlsSvr
{
   /// <summary>
   /// Managed event interface of _ISpecifyPropertyPagesEvents, served by its event provider.
   /// </summary>
   [ComEventInterface(typeof(_ISpecifyPropertyPagesEvents), typeof(_ISpecifyPropertyPagesEvents_EventProvider))]
   public interface _ISpecifyPropertyPagesEvents_Event
   {
   }
}
