/*
 * An airport code value with application and area qualifiers and a UOMSpecified flag.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IDepartureCode {
        string Application { get; set; }
        string Area { get; set; }
        bool UOMSpecified { get; set; }
        string Value { get; set; }
    }
}
