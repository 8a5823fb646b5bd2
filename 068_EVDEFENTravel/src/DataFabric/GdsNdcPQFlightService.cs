using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A service of an NDC offer (a bag, a seat, a meal ...) priced with a stored price quote for
    /// one passenger on some of its flights. Kept as JSON in the quote's NdcPQFlightServices
    /// column.
    /// </summary>
    [DataContract]
    public class GdsNdcPQFlightService
    {
        /// <summary>The service's name as the airline gives it.</summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>The id of the offer item that sells the service.</summary>
        [DataMember]
        public string OfferItemId { get; set; }

        /// <summary>The passenger (tattoo) the service is for.</summary>
        [DataMember]
        public string PaxIndex { get; set; }

        /// <summary>The flights the service is for.</summary>
        [DataMember]
        public FlightSegmentDescriptor[] Segments { get; set; }

        /// <summary>The price of the service.</summary>
        [DataMember]
        public MoneyValue Total { get; set; }
    }
}
