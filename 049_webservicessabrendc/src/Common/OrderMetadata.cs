/*
 * Records who created, last modified and owns an order, each as an OperationIdentification, with a
 * timestamp string beside each one. The timestamps are not parsed, and any of the six may be null.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class OrderMetadata
    {
        [JsonPropertyName("createdBy")]
        public OperationIdentification? CreatedBy { get; set; }

        [JsonPropertyName("createdAt")]
        public string? CreatedAt { get; set; }

        [JsonPropertyName("lastModifiedBy")]
        public OperationIdentification? LastModifiedBy { get; set; }

        [JsonPropertyName("lastModifiedAt")]
        public string? LastModifiedAt { get; set; }

        [JsonPropertyName("ownedBy")]
        public OperationIdentification? OwnedBy { get; set; }

        [JsonPropertyName("ownershipUpdatedAt")]
        public string? OwnershipUpdatedAt { get; set; }
    }
}
