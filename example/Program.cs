/*
 * Registers the server's class factory, then creates a SelectVariablePropObject, hands it two
 * variable descriptions, a selection, a keyboard manager with four contexts and an extended
 * filter, and prints each one as it is read back. It then compares two variables with the device
 * sorter in both directions and with the flag sorter. Register is called before any object is
 * created, because the created objects come from the factory it hands over.
 */
using System;
using torneTec.Common.BasicVarDesc;
using torneTec.Common.DataTypes;
using torneTec.Common.Keyboard;
using torneTec.Common.xDeskControlsSvr.Server;

namespace torneTec.Common.xDeskControlsSvr.Example
{
   /// <summary>
   /// The caller's own objects, each known by its name.
   /// </summary>
   public class Named
   {
      public Named(string Name) { this.Name = Name; }
      public string Name { get; }
      /// <summary>
      /// The WriteLine calls below print what comes back, so each returned object shows as the name
      /// it was built with.
      /// </summary>
      public override string ToString() { return Name; }
   }

   /// <summary>
   /// These classes add nothing to Named. They only let a named object go where the dialog expects
   /// that interface.
   /// </summary>
   public class Description : Named, VariableDescription { public Description(string Name) : base(Name) { } }
   public class Variables : Named, IUnknowns { public Variables(string Name) : base(Name) { } }
   public class Filter : Named, IVDFilter { public Filter(string Name) : base(Name) { } }
   public class KeyboardManager : Named, IKeyboardManager { public KeyboardManager(string Name) : base(Name) { } }
   public class KeyboardContext : Named, IKeyboardContext { public KeyboardContext(string Name) : base(Name) { } }

   public class Variable : Named, IVDVariable
   {
      /// <summary>
      /// Device and Flags are the two values the sorters compare.
      /// </summary>
      public Variable(string Name, string Device, uint Flags) : base(Name) { this.Device = Device; this.Flags = Flags; }
      public string Device { get; }
      public uint Flags { get; }
   }

   /// <summary>
   /// Gives the "Select Variable" dialog its inputs and sorts variables, through the stand-in server.
   /// </summary>
   public static class Program
   {
      public static void Main()
      {
         ServerRegistration.Register();
         SelectVariablePropObject PropObject = new SelectVariablePropObject();
         PropObject.AddVariableDescription(new Description("Inputs"), true, false, true);
         PropObject.AddVariableDescription(new Description("Outputs"), false, true, false);
         // Count is filled through ref. With the two descriptions added above it becomes 2, so the
         // loop reads indexes 0 and 1.
         int Count = 0;
         PropObject.GetNumberOfVariableDescriptions(ref Count);
         Console.WriteLine("Descriptions: " + Count);
         for (int Index = 0; Index < Count; Index++)
         {
            VariableDescription DescriptionBack = null;
            bool bHierarchy = false, bInRoot = false, bInBlockgroup = false;
            // Index is the last argument, after the three flags that come back by ref; index 0
            // prints hierarchy True, list in root False, in block group True.
            PropObject.GetVariableDescription(ref DescriptionBack, ref bHierarchy, ref bInRoot, ref bInBlockgroup, Index);
            Console.WriteLine("  {0}: hierarchy {1}, list in root {2}, in block group {3}", DescriptionBack, bHierarchy, bInRoot, bInBlockgroup);
         }

         IVDVariable Selected = null;
         IUnknowns SelectedVariables = null;
         PropObject.SetSelectedVariable(new Variable("Speed", "Drive1", 1));
         // The set is one named object whose name lists both variables, not a list of Variable
         // objects.
         PropObject.SetSelectedVariables(new Variables("Speed, Torque"));
         PropObject.GetSelectedVariable(ref Selected);
         PropObject.GetSelectedVariables(ref SelectedVariables);
         Console.WriteLine("Selected: {0}; {1}", Selected, SelectedVariables);

         IKeyboardManager Manager;
         IKeyboardContext List, ChoiceList, Tree, Reserved;
         // The contexts go in as list, choice list, tree, reserved, and GetKeyboardManager gives
         // them back in that order.
         PropObject.SetKeyboardManager(new KeyboardManager("Keyboard"), new KeyboardContext("list"), new KeyboardContext("choice list"), new KeyboardContext("tree"), new KeyboardContext("reserved"));
         PropObject.GetKeyboardManager(out Manager, out List, out ChoiceList, out Tree, out Reserved);
         Console.WriteLine("Keyboard: {0}; {1}, {2}, {3}, {4}", Manager, List, ChoiceList, Tree, Reserved);

         IVDFilter ExtendedFilter;
         // The name comes back through ref rather than out, and C# needs a ref argument assigned
         // first, so it starts as null.
         string Name = null;
         PropObject.SetExtendedFilter(new Filter("Analog only"), "Analog");
         PropObject.GetExtendedFilter(out ExtendedFilter, ref Name);
         Console.WriteLine("Filter: {0}, named {1}", ExtendedFilter, Name);

         Variable Speed = new Variable("Speed", "Drive1", 1), Torque = new Variable("Torque", "Drive2", 0);
         SortVariableByDevice ByDevice = new SortVariableByDevice();
         // Device is compared as text: "Drive1" against "Drive2" is expected to give Less, as
         // SortTests asserts.
         Console.WriteLine("By device, ascending: " + ByDevice.Sort(Speed, Torque));
         // The direction stays on the sorter between calls, so the same pair is expected to give
         // Greater next.
         ByDevice.SortDirection = VDSortDirection.Descending;
         Console.WriteLine("By device, descending: " + ByDevice.Sort(Speed, Torque));
         // The flag sorter is created from its class and used only through IDSSortVariableByFlag.
         IDSSortVariableByFlag ByFlag = (IDSSortVariableByFlag)new SortVariableByFlagClass();
         // Only the bits set in Flags count. Speed has 1 and Torque has 0 under mask 1.
         ByFlag.Flags = 1;
         Console.WriteLine("By flag 1: " + ByFlag.Sort(Speed, Torque));
      }
   }
}
