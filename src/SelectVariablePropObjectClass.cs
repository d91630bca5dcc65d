/*
 * Declares the creatable COM class behind IDSSelectVariableProbObject and
 * SelectVariablePropObject. Every method is extern with InternalCall and has no managed body, so
 * the runtime forwards each call to the underlying COM object. ClassInterfaceType.None means no
 * class interface is generated, so callers reach the object only through the interfaces it lists.
 * ComSourceInterfaces names _ISpecifyPropertyPagesEvents as the event source, and implementing
 * _ISpecifyPropertyPagesEvents_Event is what lets managed code subscribe to those events.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using torneTec.Common.BasicVarDesc;

namespace torneTec.Common.xDeskControlsSvr
{
	/// <summary>
	/// This object is used to provide input values for  the control  "Select Variable Dialog", the DDIS control in Managed Code 
	/// </summary>
	[Guid("03FABA25-0A3B-4513-B3F2-1952D2287EB5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate),ClassInterface(ClassInterfaceType.None),ComImport]
	[System.Runtime.InteropServices.ComSourceInterfaces(typeof(torneTec.Common.xDeskControlsSvr._ISpecifyPropertyPagesEvents))]
	public class SelectVariablePropObjectClass: IDSSelectVariableProbObject,SelectVariablePropObject,_ISpecifyPropertyPagesEvents_Event
	{
		/// <summary>
		/// The signature and marshaling attributes repeat the interface declaration. If the two
		/// drift apart, calls through the class and calls through the interface would marshal their
		/// arguments differently.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddVariableDescription([MarshalAs(UnmanagedType.Interface)]VariableDescription Description, bool bNeedHierarchy, bool bNeedCompleteVarListInRoot, bool bNeedCompleteVarListInBlockgroup);
		/// <summary>
		/// Description is passed both ways, so a caller may hand in an existing reference that the
		/// COM object then replaces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetVariableDescription([MarshalAs(UnmanagedType.Interface), In, Out]ref VariableDescription Description, ref bool pbNeedHierarchy, ref bool pbNeedCompleteVarListInRoot, ref bool pbNeedCompleteVarListInBlockgroup, int Index);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetNumberOfVariableDescriptions(ref int Count);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetSelectedVariable([MarshalAs(UnmanagedType.Interface)]IVDVariable Variable);
		/// <summary>
		/// Follows the same In/Out pattern as GetVariableDescription: the caller's reference goes
		/// in, and the returned one replaces it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSelectedVariable([MarshalAs(UnmanagedType.Interface), In, Out]ref IVDVariable Variable);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetSelectedVariables([MarshalAs(UnmanagedType.Interface)]DataTypes.IUnknowns Variables);
		/// <summary>
		/// The selected variables come back as a single DataTypes.IUnknowns collection rather than
		/// as an array.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSelectedVariables([MarshalAs(UnmanagedType.Interface), In, Out]ref DataTypes.IUnknowns Variables);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetKeyboardManager([MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardManager KeyboardManager, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext ListCtrlContext, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext ChoiceListCtrlContext, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext TreeCtrlContext, [MarshalAs(UnmanagedType.Interface), In]torneTec.Common.Keyboard.IKeyboardContext ReservedContext1);
		/// <summary>
		/// All five results are out parameters, in the same order as SetKeyboardManager's
		/// arguments: manager, list, choice list, tree, then the reserved context.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetKeyboardManager([MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardManager KeyboardManager, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext ListCtrlContext, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext ChoiceListCtrlContext, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext TreeCtrlContext, [MarshalAs(UnmanagedType.Interface), Out]out torneTec.Common.Keyboard.IKeyboardContext ReservedContext1);
		/// <summary>
		/// The name is marshaled as a BSTR, so the managed string crosses over as a length-prefixed
		/// COM string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetExtendedFilter([MarshalAs(UnmanagedType.Interface), In]IVDFilter Filter,[MarshalAs(UnmanagedType.BStr)]string Name);
		/// <summary>
		/// pName is ref, so it must be assigned before the call even though the filter itself is
		/// out only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetExtendedFilter([MarshalAs(UnmanagedType.Interface), Out]out IVDFilter Filter, [MarshalAs(UnmanagedType.BStr)]ref string pName);
		
	}
}
