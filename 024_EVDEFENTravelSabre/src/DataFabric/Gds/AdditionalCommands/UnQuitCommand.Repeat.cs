/*
 * Sends its fixed Name string as a cryptic command via the base.
 */
namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands;

public class UnQuitCommand : SimpleCrypticCommandBase
{
    public override string Name => "UN<Q>";
}
