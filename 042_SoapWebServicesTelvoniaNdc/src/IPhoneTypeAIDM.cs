/*
 * A phone number split into country dialing code, area code, number and extension. The numeric
 * parts are decimals, and each has a Specified flag for presence.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IPhoneTypeAIDM {
        decimal AreaCode { get; set; }
        bool AreaCodeSpecified { get; set; }
        string CountryDialingCode { get; set; }
        decimal Extension { get; set; }
        bool ExtensionSpecified { get; set; }
        string Label { get; set; }
        decimal PhoneNumber { get; set; }
        bool PhoneNumberSpecified { get; set; }
    }
}
