/*
 * Fare basis entry for one passenger type: code, price type and ticket designator.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface IFareBasis
{
    string PaxType { get; set; }

    string Code { get; set; }

    AirShoppingPriceType AirShoppingPriceType { get; set; }

    string TicketDesignator { get; set; }
}
