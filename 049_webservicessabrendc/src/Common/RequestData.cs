/*
 * Lists the sending travel agencies as PartyTravelAgency entries under senderTravelAgencies.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common
{
    public class RequestData
    {
        [JsonPropertyName("senderTravelAgencies")]
        public PartyTravelAgency[] SenderTravelAgencies { get; set; }
    }
}
