/*
 * Supplies the fixed cryptic text that the base class sends as its command.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
	public class TicketFieldCommand : SimpleCrypticCommandBase
	{
		public override string Name => @"7¤T-A";
	}
}
