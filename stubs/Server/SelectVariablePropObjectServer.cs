// Stand-in for the native COM server's SelectVariablePropObject: keeps what the dialog is given.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.Keyboard;

namespace torneTec.Common.xDeskControlsSvr.Server
{
   [Guid("03FABA25-0A3B-4513-B3F2-1952D2287EB5"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
   public class SelectVariablePropObjectServer : IDSSelectVariableProbObject
   {
      private readonly List<VariableDescription> m_Descriptions = new List<VariableDescription>();
      /// <summary>
      /// Each description's flags: hierarchy, complete list in root, complete list in block group.
      /// </summary>
      private readonly List<bool[]> m_DescriptionFlags = new List<bool[]>();
      private IVDVariable m_SelectedVariable;
      private IUnknowns m_SelectedVariables;
      private IKeyboardManager m_KeyboardManager;
      private IKeyboardContext[] m_KeyboardContexts = new IKeyboardContext[4];
      private IVDFilter m_Filter;
      private string m_FilterName;

      public void AddVariableDescription(VariableDescription Description, bool bNeedHierarchy, bool bNeedCompleteVarListInRoot, bool bNeedCompleteVarListInBlockgroup)
      {
         m_Descriptions.Add(Description);
         m_DescriptionFlags.Add(new bool[] { bNeedHierarchy, bNeedCompleteVarListInRoot, bNeedCompleteVarListInBlockgroup });
      }

      public void GetVariableDescription(ref VariableDescription Description, ref bool pbNeedHierarchy, ref bool pbNeedCompleteVarListInRoot, ref bool pbNeedCompleteVarListInBlockgroup, int Index)
      {
         // An index out of range throws ArgumentOutOfRangeException.
         Description = m_Descriptions[Index];
         pbNeedHierarchy = m_DescriptionFlags[Index][0];
         pbNeedCompleteVarListInRoot = m_DescriptionFlags[Index][1];
         pbNeedCompleteVarListInBlockgroup = m_DescriptionFlags[Index][2];
      }

      public void GetNumberOfVariableDescriptions(ref int Count)
      {
         Count = m_Descriptions.Count;
      }

      public void SetSelectedVariable(IVDVariable Variable)
      {
         m_SelectedVariable = Variable;
      }

      public void GetSelectedVariable(ref IVDVariable Variable)
      {
         Variable = m_SelectedVariable;
      }

      public void SetSelectedVariables(IUnknowns Variables)
      {
         m_SelectedVariables = Variables;
      }

      public void GetSelectedVariables(ref IUnknowns Variables)
      {
         Variables = m_SelectedVariables;
      }

      public void SetKeyboardManager(IKeyboardManager KeyboardManager, IKeyboardContext ListCtrlContext, IKeyboardContext ChoiceListCtrlContext, IKeyboardContext TreeCtrlContext, IKeyboardContext ReservedContext1)
      {
         m_KeyboardManager = KeyboardManager;
         m_KeyboardContexts = new IKeyboardContext[] { ListCtrlContext, ChoiceListCtrlContext, TreeCtrlContext, ReservedContext1 };
      }

      public void GetKeyboardManager(out IKeyboardManager KeyboardManager, out IKeyboardContext ListCtrlContext, out IKeyboardContext ChoiceListCtrlContext, out IKeyboardContext TreeCtrlContext, out IKeyboardContext ReservedContext1)
      {
         KeyboardManager = m_KeyboardManager;
         ListCtrlContext = m_KeyboardContexts[0];
         ChoiceListCtrlContext = m_KeyboardContexts[1];
         TreeCtrlContext = m_KeyboardContexts[2];
         ReservedContext1 = m_KeyboardContexts[3];
      }

      public void SetExtendedFilter(IVDFilter Filter, string Name)
      {
         m_Filter = Filter;
         m_FilterName = Name;
      }

      public void GetExtendedFilter(out IVDFilter Filter, ref string pName)
      {
         Filter = m_Filter;
         pName = m_FilterName;
      }
   }
}
