/*
 * One contact record: postal and other addresses, loosely typed Item and Items slots, and the
 * email and phone contacts provided.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IContactInformationType {
        string ContactID { get; set; }
        string ContactType { get; set; }
        object Item { get; set; }
        object[] Items { get; set; }
        IOtherAddressType[] OtherAddress { get; }
        IPostalAddressType[] PostalAddress { get; }
        /// <summary>
        /// This is an IEnumerable rather than an array, so callers can only enumerate it, not index
        /// it.
        /// </summary>
        System.Collections.Generic.IEnumerable<IContactInformationTypeContactProvided> ContactProvided { get; }
    }
}
