/*
 * Models one passenger as bound from JSON: identifiers, type codes, citizenship, age, birthdate,
 * name parts, gender, remarks, identity documents, loyalty accounts, employer and additional
 * attributes. All properties are annotated nullable, or have nullable elements, and stay null when
 * their keys are missing. Birthdate is kept as a raw string.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Passenger
    {
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        [JsonPropertyName("externalId")]
        public string? ExternalId { get; set; }

        /// <summary>
        /// typeCode and requestedTypeCode are separate keys, bound independently of each other.
        /// </summary>
        [JsonPropertyName("typeCode")]
        public string? TypeCode { get; set; }

        [JsonPropertyName("requestedTypeCode")]
        public string? RequestedTypeCode { get; set; }

        [JsonPropertyName("citizenshipCountryCode")]
        public string? CitizenshipCountryCode { get; set; }

        /// <summary>
        /// The plural contactInfoRefIds and the singular contactInfoRefId are distinct keys, and
        /// nothing here keeps them in step.
        /// </summary>
        [JsonPropertyName("contactInfoRefIds")]
        public string[]? ContactInfoRefIds { get; set; }

        [JsonPropertyName("contactInfoRefId")]
        public string? ContactInfoRefId { get; set; }

        /// <summary>
        /// Age is int?, so a missing key gives null rather than 0.
        /// </summary>
        [JsonPropertyName("age")]
        public int? Age { get; set; }

        [JsonPropertyName("ageUnitCode")]
        public string? AgeUnitCode { get; set; }

        [JsonPropertyName("birthdate")]
        public string? Birthdate { get; set; }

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

        [JsonPropertyName("genderCode")]
        public string? GenderCode { get; set; }

        [JsonPropertyName("remarks")]
        public Remark[]? Remarks { get; set; }

        /// <summary>
        /// The ? applies to the elements, so the array may hold null entries. The property is null
        /// when identityDocuments is absent. LoyaltyProgramAccounts below works the same way.
        /// </summary>
        [JsonPropertyName("identityDocuments")]
        public IdentityDocument? []IdentityDocuments { get; set; }

        [JsonPropertyName("loyaltyProgramAccounts")]
        public LoyaltyProgramAccount? []LoyaltyProgramAccounts { get; set; }

        [JsonPropertyName("passengerReference")]
        public string? PassengerReference { get; set; }

        [JsonPropertyName("employer")]
        public Employer? Employer { get; set; }

        /// <summary>
        /// Because this is a nullable bool, absence stays distinct from false.
        /// </summary>
        [JsonPropertyName("isAnonymized")]
        public bool? IsAnonymized { get; set; }

        [JsonPropertyName("additionalAttributes")]
        public AdditionalAttributes? AdditionalAttributes { get; set; }
    }
}
