/*
 * Describes one identity document of a passenger. It holds the number, type and subtype codes, the
 * issuing, citizenship and residence countries, dates, the holder's name parts and visa-related
 * values. Passenger holds an array of these. Every property is annotated nullable, and
 * System.Text.Json leaves any property whose key is missing at null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class IdentityDocument
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("documentNumber")]
        public string? DocumentNumber { get; set; }

        [JsonPropertyName("documentTypeCode")]
        public string? DocumentTypeCode { get; set; }

        [JsonPropertyName("documentSubTypeCode")]
        public string? DocumentSubTypeCode { get; set; }

        [JsonPropertyName("issuingCountryCode")]
        public string? IssuingCountryCode { get; set; }

        [JsonPropertyName("placeOfIssue")]
        public string? PlaceOfIssue { get; set; }

        [JsonPropertyName("citizenshipCountryCode")]
        public string? CitizenshipCountryCode { get; set; }

        [JsonPropertyName("residenceCountryCode")]
        public string? ResidenceCountryCode { get; set; }

        /// <summary>
        /// Issue, expiry and birth dates are raw strings. To compare them, a caller has to parse
        /// them, because text order matches date order only for a fixed-width form such as
        /// 2024-01-31.
        /// </summary>
        [JsonPropertyName("issueDate")]
        public string? IssueDate { get; set; }

        [JsonPropertyName("expiryDate")]
        public string? ExpiryDate { get; set; }

        [JsonPropertyName("birthdate")]
        public string? Birthdate { get; set; }

        [JsonPropertyName("genderCode")]
        public string? GenderCode { get; set; }

        [JsonPropertyName("titleName")]
        public string? TitleName { get; set; }

        [JsonPropertyName("givenName")]
        public string? GivenName { get; set; }

        [JsonPropertyName("middleName")]
        public string? MiddleName { get; set; }

        [JsonPropertyName("surname")]
        public string? Surname { get; set; }

        [JsonPropertyName("suffixName")]
        public string? SuffixName { get; set; }

        [JsonPropertyName("birthplace")]
        public string? Birthplace { get; set; }

        [JsonPropertyName("visaHostCountryCode")]
        public string? VisaHostCountryCode { get; set; }

        /// <summary>
        /// Stay duration and entry quantity are strings, not numbers, so any arithmetic needs
        /// parsing first.
        /// </summary>
        [JsonPropertyName("stayDuration")]
        public string? StayDuration { get; set; }

        [JsonPropertyName("entryQuantity")]
        public string? EntryQuantity { get; set; }

        [JsonPropertyName("nameReference")]
        public string? NameReference { get; set; }

        /// <summary>
        /// This is null when the key is absent. An empty JSON array gives an empty array instead.
        /// </summary>
        [JsonPropertyName("referencedDocumentNumbers")]
        public string[]? ReferencedDocumentNumbers { get; set; }
    }
}
