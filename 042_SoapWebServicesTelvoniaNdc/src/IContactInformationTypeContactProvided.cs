/*
 * Contact channels given for a party, with typed EmailAddress and Phone sequences alongside the
 * raw Items array.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IContactInformationTypeContactProvided {
        object[] Items { get; set; }
        System.Collections.Generic.IEnumerable<IEmailAddressType> EmailAddress { get; }
        System.Collections.Generic.IEnumerable<IPhoneTypeAIDM> Phone { get; }
    }
}
