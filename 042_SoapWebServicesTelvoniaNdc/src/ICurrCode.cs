/*
 * A currency code value with its number of decimals. An int cannot be null, so
 * NumberOfDecimalsSpecified tells whether NumberOfDecimals was actually supplied.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface ICurrCode {
        string application { get; set; }
        string id { get; set; }
        string metadata { get; set; }
        int NumberOfDecimals { get; set; }
        bool NumberOfDecimalsSpecified { get; set; }
        string refs { get; set; }
        string Value { get; set; }
    }
}
