/*
 * Collection point: airport code, currency code and an untyped airport amount.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ITaxDetailTypeBreakdownTaxCollectionPoint {
        object AirportAmount { get; }
        IAirportCode AirportCode { get; }
        ICurrCode CurrCode { get; }
    }
}
