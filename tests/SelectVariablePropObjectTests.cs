/*
 * Checks that a SelectVariablePropObject gives back exactly what it was handed: descriptions with
 * their flags by index, the selection, the keyboard manager with its contexts in order, and the
 * extended filter with its name. xUnit builds the class anew for each test, so the constructor
 * registers the factory and creates a fresh object every time, and descriptions added in one test
 * never show up in another.
 */
using System;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.Keyboard;
using torneTec.Common.xDeskControlsSvr.Example;
using torneTec.Common.xDeskControlsSvr.Server;
using Xunit;

namespace torneTec.Common.xDeskControlsSvr.Tests
{
   public class SelectVariablePropObjectTests
   {
      private readonly SelectVariablePropObject m_PropObject;

      public SelectVariablePropObjectTests()
      {
         ServerRegistration.Register();
         m_PropObject = new SelectVariablePropObject();
      }

      [Fact]
      public void GivesBackEachDescriptionWithItsFlags()
      {
         Description Outputs = new Description("Outputs");
         m_PropObject.AddVariableDescription(new Description("Inputs"), true, true, true);
         m_PropObject.AddVariableDescription(Outputs, false, true, false);
         int Count = 0;
         VariableDescription DescriptionBack = null;
         // The flags start as the opposite of what index 1 holds, so the assert proves all three
         // were overwritten.
         bool bHierarchy = true, bInRoot = false, bInBlockgroup = true;
         m_PropObject.GetNumberOfVariableDescriptions(ref Count);
         // Index 1 is the second description added, Outputs.
         m_PropObject.GetVariableDescription(ref DescriptionBack, ref bHierarchy, ref bInRoot, ref bInBlockgroup, 1);
         Assert.Equal(2, Count);
         // Same checks identity: the very object passed in must come back, not an equal copy.
         Assert.Same(Outputs, DescriptionBack);
         Assert.Equal(new[] { false, true, false }, new[] { bHierarchy, bInRoot, bInBlockgroup });
         // With two descriptions the valid indexes are 0 and 1, so 2 is just past the end.
         Assert.Throws<ArgumentOutOfRangeException>(() => m_PropObject.GetVariableDescription(ref DescriptionBack, ref bHierarchy, ref bInRoot, ref bInBlockgroup, 2));
      }

      [Fact]
      public void GivesBackTheSelection()
      {
         Variable Speed = new Variable("Speed", "Drive1", 0);
         Variables Both = new Variables("Speed, Torque");
         IVDVariable Selected = null;
         IUnknowns SelectedVariables = null;
         m_PropObject.SetSelectedVariable(Speed);
         m_PropObject.SetSelectedVariables(Both);
         m_PropObject.GetSelectedVariable(ref Selected);
         m_PropObject.GetSelectedVariables(ref SelectedVariables);
         Assert.Same(Speed, Selected);
         Assert.Same(Both, SelectedVariables);
      }

      [Fact]
      public void GivesBackTheKeyboardManagerAndItsContextsInOrder()
      {
         KeyboardManager Manager = new KeyboardManager("Keyboard");
         KeyboardContext[] Contexts = { new KeyboardContext("list"), new KeyboardContext("choice list"), new KeyboardContext("tree"), new KeyboardContext("reserved") };
         IKeyboardManager ManagerBack;
         IKeyboardContext List, ChoiceList, Tree, Reserved;
         m_PropObject.SetKeyboardManager(Manager, Contexts[0], Contexts[1], Contexts[2], Contexts[3]);
         m_PropObject.GetKeyboardManager(out ManagerBack, out List, out ChoiceList, out Tree, out Reserved);
         Assert.Same(Manager, ManagerBack);
         // Equal on arrays compares element by element in order. Named does not override Equals,
         // so the contexts must be the same objects in the same positions.
         Assert.Equal(Contexts, new[] { List, ChoiceList, Tree, Reserved });
      }

      [Fact]
      public void GivesBackTheExtendedFilterAndItsName()
      {
         Filter Analog = new Filter("Analog only");
         IVDFilter FilterBack;
         // The name is passed by ref, so it needs a value before the call.
         string Name = null;
         m_PropObject.SetExtendedFilter(Analog, "Analog");
         m_PropObject.GetExtendedFilter(out FilterBack, ref Name);
         Assert.Same(Analog, FilterBack);
         Assert.Equal("Analog", Name);
      }
   }
}
