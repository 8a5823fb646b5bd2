/*
 * Registers the cryptic command named "CC/PC"; it supplies only this name and takes all of its
 * behaviour from SimpleCrypticCommandBase.
 */
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
    public class AddCreditCardBillingInfoPreferredCustomerCommand : SimpleCrypticCommandBase
    {
        public override string Name => "CC/PC";

        public AddCreditCardBillingInfoPreferredCustomerCommand()
        {
        }
    }
}
