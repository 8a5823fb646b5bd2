/*
 * One tax registration record: country code and subdivision name, registration id, email, a
 * SimplifiedPostalAddress and an array of Phone entries. Employer holds an array of these, and
 * each field stays null when its key is missing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class SalesTaxRegistrationData
    {
        [JsonPropertyName("countryCode")]
        public string CountryCode { get; set; }

        [JsonPropertyName("countrySubDivisionName")]
        public string CountrySubDivisionName { get; set; }

        [JsonPropertyName("taxRegistrationId")]
        public string TaxRegistrationId { get; set; }

        [JsonPropertyName("emailAddress")]
        public string EmailAddress { get; set; }

        [JsonPropertyName("address")]
        public SimplifiedPostalAddress Address { get; set; }

        [JsonPropertyName("phones")]
        public Phone[] Phones { get; set; }
    }
}
