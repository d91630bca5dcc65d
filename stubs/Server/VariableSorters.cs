// Stand-in for the native COM server's sorters: they compare two variables by device or by flag.
using System;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDSortServices;

namespace torneTec.Common.xDeskControlsSvr.Server
{
   /// <summary>
   /// Keeps the sort direction and flags as set; Sort compares the two variables.
   /// </summary>
   public abstract class VariableSortServer : IVDSortConfig
   {
      public VDSortDirection SortDirection { get; set; }
      public uint Flags { get; set; }

      public abstract VDSortResult Sort(object pObject1, object pObject2);

      /// <summary>
      /// The result of an ascending comparison, the other way round when descending.
      /// </summary>
      protected VDSortResult Directed(int Comparison)
      {
         int Sign = Math.Sign(Comparison);
         return (VDSortResult)(SortDirection == VDSortDirection.Descending ? -Sign : Sign);
      }
   }

   [Guid("71BDF969-0DEE-4097-8906-F9FD09AD21B6"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
   public class SortVariableByDeviceServer : VariableSortServer
   {
      public override VDSortResult Sort(object pObject1, object pObject2)
      {
         return Directed(string.CompareOrdinal(((IVDVariable)pObject1).Device, ((IVDVariable)pObject2).Device));
      }
   }

   [Guid("97DAF2E1-BFEF-4D68-B78D-644DCB808D0F"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
   public class SortVariableByFlagServer : VariableSortServer, IDSSortVariableByFlag
   {
      public override VDSortResult Sort(object pObject1, object pObject2)
      {
         return Directed((((IVDVariable)pObject1).Flags & Flags).CompareTo(((IVDVariable)pObject2).Flags & Flags));
      }
   }

   /// <summary>
   /// The flag sorter's coclass, as the server's type library declares it: callers create it and
   /// use it through IDSSortVariableByFlag.
   /// </summary>
   [Guid("97DAF2E1-BFEF-4D68-B78D-644DCB808D0F"), ComImport]
   public class SortVariableByFlagClass
   {
   }
}
