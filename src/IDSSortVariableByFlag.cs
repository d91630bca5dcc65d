/*
 * Declares a dispatchable COM interface that derives from IVDSortConfig and redeclares Sort with
 * new, giving this interface its own slot for comparing two IDispatch objects into a VDSortResult.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDSortServices;

namespace torneTec.Common.xDeskControlsSvr
{
   [Guid("E4BF5B49-AF48-4F1A-A077-DA15FEAAEE16"), ComImport]
   [TypeLibType(TypeLibTypeFlags.FDispatchable)]
   public interface IDSSortVariableByFlag : IVDSortConfig
   {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [return: ComAliasName("BASICVARDESC.VDSortResult")]
      new VDSortResult Sort([MarshalAs(UnmanagedType.IDispatch), In]object pObject1, [MarshalAs(UnmanagedType.IDispatch), In]object pObject2);
   }
}
