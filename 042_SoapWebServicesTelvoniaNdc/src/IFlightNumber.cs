/*
 * A flight number Value with its operational suffix, both strings.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFlightNumber {
        string OperationalSuffix { get; set; }
        string Value { get; set; }
    }
}
