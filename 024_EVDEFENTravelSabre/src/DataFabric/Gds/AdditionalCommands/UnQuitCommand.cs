/*
 * Supplies the fixed cryptic text that the base class sends to the session.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
	public class UnQuitCommand : SimpleCrypticCommandBase
	{
		public override string Name => @"UN<Q>";
	}
}
