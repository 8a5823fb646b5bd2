/*
 * Per passenger type detail: fare basis, price type, and nullable checked and carry-on baggage
 * counts.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface IByPaxTypeDetail
{
    string PaxType { get; set; }

    string FarebasisCode { get; set; }
    AirShoppingPriceType AirShoppingPriceType { get; set; }

    int? Checked { get; set; }

    int? CarryOn { get; set; }
}
