/*
 * An identity document: number and type, the holder's name parts, birth data, gender, citizenship,
 * residence and issuing countries, and issue and expiry dates. Each DateTime and Gender pairs with
 * a Specified flag, since value types cannot mark absence. GivenName and MiddleName are arrays, so
 * they can hold several names.
 */
namespace SoapWebServices.Telvonia.Ndc {
    public interface IIdentityDocumentType {
        System.DateTime Birthdate { get; set; }
        bool BirthdateSpecified { get; set; }
        string Birthplace { get; set; }
        string CitizenshipCountryCode { get; set; }
        System.DateTime ExpiryDate { get; set; }
        bool ExpiryDateSpecified { get; set; }
        /// <summary>
        /// Gender is getter-only here, while GenderSpecified remains settable.
        /// </summary>
        GenderCodeType Gender { get; }
        bool GenderSpecified { get; set; }
        string[] GivenName { get; set; }
        string IdentityDocumentNumber { get; set; }
        string IdentityDocumentType { get; set; }
        System.DateTime IssueDate { get; set; }
        bool IssueDateSpecified { get; set; }
        string IssuingCountryCode { get; set; }
        string[] MiddleName { get; set; }
        string NameTitle { get; set; }
        string ResidenceCountryCode { get; set; }
        string Surname { get; set; }
        string SurnameSuffix { get; set; }
    }
}
