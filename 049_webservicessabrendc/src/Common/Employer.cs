/*
 * An employer name plus an array of SalesTaxRegistrationData, and Passenger nests it under
 * employer.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class Employer
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("taxRegistrationData")]
        public SalesTaxRegistrationData[] TaxRegistrationData { get; set; }
    }
}
