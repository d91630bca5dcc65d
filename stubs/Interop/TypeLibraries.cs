// Stand-in for the sibling type libraries BasicVarDesc, VDSortServices, Keyboard and DataTypes,
// which can't be had: only the types and members that xDeskControlsSvr and its stand-in server use.
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.BasicVarDesc
{
   /// <summary>
   /// A description of variables, handed to the "Select Variable" dialog.
   /// </summary>
   [Guid("96ABA4DD-0E6D-4709-AAF1-BCDE3477701E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
   public interface VariableDescription { }

   /// <summary>
   /// A variable: what the sorters read of it.
   /// </summary>
   [Guid("A1002285-39BD-4C5F-8083-03D32E786048"), ComImport]
   public interface IVDVariable
   {
      string Device { get; }
      uint Flags { get; }
   }

   /// <summary>
   /// A filter on variables.
   /// </summary>
   [Guid("A97A0B05-32B8-4954-B05F-70523B53B402"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
   public interface IVDFilter { }

   public enum VDSortResult
   {
      Less = -1,
      Equal = 0,
      Greater = 1
   }

   public enum VDSortDirection
   {
      Ascending = 0,
      Descending = 1
   }
}

namespace torneTec.Common.VDSortServices
{
   /// <summary>
   /// Dual COM interface of a sorter that compares two variables.
   /// </summary>
   [Guid("0EF73429-05A0-4102-A4CC-4C77CA7836BF"), ComImport]
   public interface IVDSortConfig
   {
      [DispId(1610743808)]
      VDSortResult Sort([MarshalAs(UnmanagedType.IDispatch), In]object pObject1, [MarshalAs(UnmanagedType.IDispatch), In]object pObject2);
      [DispId(1)]
      VDSortDirection SortDirection { get; [param: In] set; }
      [DispId(2)]
      uint Flags { get; [param: In] set; }
   }
}

namespace torneTec.Common.Keyboard
{
   [Guid("D9A20E65-6109-418B-B443-034821D5057C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
   public interface IKeyboardManager { }

   [Guid("4A85099F-6E6B-4E88-9738-BB0DB94604B8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
   public interface IKeyboardContext { }
}

namespace torneTec.Common.DataTypes
{
   /// <summary>
   /// A collection of IUnknown objects.
   /// </summary>
   [Guid("56109B6B-D744-40AD-90BB-BD025F19BD90"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
   public interface IUnknowns { }
}
