/*
 * Pairs AgencyInformation with BillingInformation. OrderItem exposes it as
 * offerCustomerInformation, and either part stays null if its key is missing.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class CustomerInformation
    {
        [JsonPropertyName("agencyInformation")]
        public AgencyInformation AgencyInformation { get; set; }

        [JsonPropertyName("billingInformation")]
        public BillingInformation BillingInformation { get; set; }
    }
}
