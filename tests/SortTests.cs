/*
 * Checks the sorters' results: the device sorter in both directions, and the flag sorter with a
 * mask. The constructor registers the factory before each test because both tests create their
 * sorters through COM.
 */
using torneTec.Common.BasicVarDesc;
using torneTec.Common.xDeskControlsSvr.Example;
using torneTec.Common.xDeskControlsSvr.Server;
using Xunit;

namespace torneTec.Common.xDeskControlsSvr.Tests
{
   public class SortTests
   {
      public SortTests()
      {
         ServerRegistration.Register();
      }

      [Fact]
      public void SortsByDeviceInEitherDirection()
      {
         SortVariableByDevice Sorter = new SortVariableByDevice();
         Variable Speed = new Variable("Speed", "Drive1", 0), Torque = new Variable("Torque", "Drive2", 0);
         Assert.Equal(VDSortResult.Less, Sorter.Sort(Speed, Torque));
         Sorter.SortDirection = VDSortDirection.Descending;
         // The same pair reverses once the direction is Descending.
         Assert.Equal(VDSortResult.Greater, Sorter.Sort(Speed, Torque));
      }

      [Fact]
      public void SortsByTheMaskedFlag()
      {
         IDSSortVariableByFlag Sorter = (IDSSortVariableByFlag)new SortVariableByFlagClass();
         Sorter.Flags = 2;
         // With mask 2, Speed gives 2&2 = 2 and Torque gives 5&2 = 0, so the first is Greater.
         Assert.Equal(VDSortResult.Greater, Sorter.Sort(new Variable("Speed", "Drive1", 2), new Variable("Torque", "Drive1", 5)));
      }
   }
}
