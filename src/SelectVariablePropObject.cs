using System.Runtime.InteropServices;

namespace torneTec.Common.xDeskControlsSvr
{
   /// <summary>
   /// Coclass interface of SelectVariablePropObjectClass, so callers write new SelectVariablePropObject().
   /// </summary>
   [Guid("9EE05729-9E0B-4E57-B516-55ADA691C4BA"), CoClass(typeof(SelectVariablePropObjectClass)), ComImport]
   public interface SelectVariablePropObject : IDSSelectVariableProbObject, _ISpecifyPropertyPagesEvents_Event
   {
   }
}
