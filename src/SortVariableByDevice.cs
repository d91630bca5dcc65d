using System.Runtime.InteropServices;
using torneTec.Common.VDSortServices;

namespace torneTec.Common.xDeskControlsSvr
{
   /// <summary>
   /// Coclass interface of SortVariableByDeviceClass, so callers write new SortVariableByDevice().
   /// </summary>
   [Guid("0EF73429-05A0-4102-A4CC-4C77CA7836BF"), CoClass(typeof(SortVariableByDeviceClass)), ComImport]
   public interface SortVariableByDevice : IVDSortConfig
   {
   }
}
