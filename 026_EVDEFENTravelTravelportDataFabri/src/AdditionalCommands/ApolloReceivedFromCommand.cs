/*
 * Cryptic command whose text is "R." plus the user name, e.g. "R.AGENT".
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands;

public class ApolloReceivedFromCommand: SimpleCrypticCommandBase
{
    public ApolloReceivedFromCommand(string userName)
    {
        this.Name = "R." + userName;
    }

    public override string Name { get; }
}
