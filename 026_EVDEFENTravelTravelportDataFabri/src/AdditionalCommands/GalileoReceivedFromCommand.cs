/*
 * Turns a user name into the cryptic command text "R." plus that name, for example "X" becomes
 * "R.X", which the base class sends.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.AdditionalCommands {
    /// <summary>
    /// "Received From"
    /// </summary>
    public class GalileoReceivedFromCommand : SimpleCrypticCommandBase {
        public GalileoReceivedFromCommand(string userName) {
            Name = "R." + userName;
        }

        public override string Name { get; }
    }
}
