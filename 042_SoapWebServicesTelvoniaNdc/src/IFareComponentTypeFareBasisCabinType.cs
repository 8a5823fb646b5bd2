/*
 * A read-only cabin type given as a code and a display name.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IFareComponentTypeFareBasisCabinType {
        string CabinTypeCode { get; }
        string CabinTypeName { get; }
    }
}
