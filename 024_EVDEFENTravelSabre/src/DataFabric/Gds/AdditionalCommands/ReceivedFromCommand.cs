/*
 * Supplies the cryptic text "6" followed by the given user name as Name.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
   public class ReceivedFromCommand : SimpleCrypticCommandBase
   {
      public ReceivedFromCommand(string userName)
      {
         Name = "6" + userName;
      }

      public override string Name { get; }
   }
}
