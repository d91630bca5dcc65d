using System.Runtime.InteropServices;

namespace torneTec.Common.xDeskControlsSvr
{
   /// <summary>
   /// Source dispinterface of SelectVariablePropObjectClass; it declares no events.
   /// </summary>
   [Guid("29A8EB85-6A2E-4666-AF96-785BA45EA110"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
   public interface _ISpecifyPropertyPagesEvents
   {
   }
}
