/*
 * Declares a COM interface, imported through ComImport rather than implemented in managed code,
 * for passing setup data to a variable selection object and reading it back. Most settings come in
 * Set/Get pairs: one selected variable, several selected variables, a keyboard manager with its
 * contexts, and an extended filter with a name. Variable descriptions are the exception: they are
 * added one at a time and read back by index, and their count is available on its own.
 */
using System;
using System.Runtime.InteropServices;

using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.xDeskControlsSvr
{
   /// <summary>
   /// The interface is IUnknown-based, so calls go only through the vtable, in the order the
   /// methods are declared here. Reordering or inserting members shifts every later slot, and calls
   /// then reach the wrong COM method.
   /// </summary>
   [Guid("9EE05729-9E0B-4E57-B516-55ADA691C4BA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown),ComImport]
   public interface IDSSelectVariableProbObject
   {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void AddVariableDescription([MarshalAs(UnmanagedType.Interface)]VariableDescription Description, bool bNeedHierarchy, bool bNeedCompleteVarListInRoot, bool bNeedCompleteVarListInBlockgroup);
      /// <summary>
      /// Returns the description at Index along with its three flags. Description is In/Out, so the
      /// caller's current reference is also sent in before the returned one replaces it.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetVariableDescription([MarshalAs(UnmanagedType.Interface), In, Out]ref VariableDescription Description, ref bool pbNeedHierarchy, ref bool pbNeedCompleteVarListInRoot, ref bool pbNeedCompleteVarListInBlockgroup, int Index);
      /// <summary>
      /// The count comes back through a ref parameter, so C# requires the caller to assign the int
      /// before the call.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetNumberOfVariableDescriptions(ref int Count);
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetSelectedVariable([MarshalAs(UnmanagedType.Interface)]IVDVariable Variable);
      /// <summary>
      /// Because Variable is ref and In/Out, whatever reference the caller holds is sent in before
      /// the returned one replaces it.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetSelectedVariable([MarshalAs(UnmanagedType.Interface), In, Out]ref IVDVariable Variable);
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetSelectedVariables([MarshalAs(UnmanagedType.Interface)]DataTypes.IUnknowns Variables);
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetSelectedVariables([MarshalAs(UnmanagedType.Interface), In, Out]ref DataTypes.IUnknowns Variables);
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetKeyboardManager([MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardManager KeyboardManager, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext ListCtrlContext, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext ChoiceListCtrlContext, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext TreeCtrlContext, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext ReservedContext1);
      /// <summary>
      /// Unlike SetKeyboardManager, all five parameters are out, so nothing flows in and each
      /// result must be read afterwards.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetKeyboardManager([MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardManager KeyboardManager, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext ListCtrlContext, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext ChoiceListCtrlContext, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext TreeCtrlContext, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext ReservedContext1);
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void SetExtendedFilter([MarshalAs(UnmanagedType.Interface) ,In]IVDFilter Filter,[MarshalAs(UnmanagedType.BStr)]string Name);
      /// <summary>
      /// Filter is out but pName is ref, so the caller must initialise the string, and its value is
      /// sent in as a BSTR as well as received.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      void GetExtendedFilter([MarshalAs(UnmanagedType.Interface) ,Out]out IVDFilter Filter,[MarshalAs(UnmanagedType.BStr)]ref string pName);
   }
}
