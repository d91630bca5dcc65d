/*
 * Declares a creatable COM class that compares two IDispatch objects through Sort, returning a
 * VDSortResult, and exposes SortDirection and Flags as properties. Every member is extern, so the
 * COM object does the work.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.VDSortServices;

namespace torneTec.Common.xDeskControlsSvr
{
   [Guid("71BDF969-0DEE-4097-8906-F9FD09AD21B6"), ClassInterface(ClassInterfaceType.None),ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SortVariableByDeviceClass: IVDSortConfig,SortVariableByDevice
	{
		/// <summary>
		/// The parameters are plain objects marshaled as IDispatch, so each argument has to be an
		/// object that can be exposed through IDispatch.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: ComAliasName("BASICVARDESC.VDSortResult")]
		[DispId(1610743808)]
		public virtual extern VDSortResult Sort([MarshalAs(UnmanagedType.IDispatch), In]object pObject1,[MarshalAs(UnmanagedType.IDispatch), In]object pObject2);

      /// <summary>
      /// Late-bound callers find SortDirection by DispId 1 and Flags by DispId 2, so these ids must
      /// not change.
      /// </summary>
      [DispId(1)]
      public virtual extern VDSortDirection SortDirection
      {
         [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [return: ComAliasName("BASICVARDESC.VDSortDirection")]
         get;
         [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [param: In]
         [param: ComAliasName("BASICVARDESC.VDSortDirection")]
         set;
      }

      /// <summary>
      /// Flags is an unsigned 32-bit value whose bits are interpreted by the COM object.
      /// </summary>
      [DispId(2)]
      public virtual extern uint Flags
      {
         [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         get;
         [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [param: In]
         set;
      }
	}
}
