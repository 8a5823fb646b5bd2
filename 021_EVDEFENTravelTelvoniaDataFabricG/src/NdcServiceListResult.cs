/*
 * Lists services offered for a shopping response. Each ServiceOffer has a name, a total, a
 * passenger tattoo, an offer item ID and the flight segments it applies to. Segments use
 * FlightSegmentDescriptorEx, which extends the base descriptor with a tattoo. It can be built from
 * an existing descriptor, or from its separate fields when Json.NET deserialises it.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public class NdcServiceListResult
{
    public string ShoppingResponseID { get; set; }

    public string OfferID { get; set; }

    public string OwnerID { get; set; }

    public ServiceOffer[] ServiceOffers { get; set; }


    public class ServiceOffer
    {
        public string ServiceName { get; set; }

        public MoneyValue Total { get; set; }

        public FlightSegmentDescriptorEx[] Segments { get; set; }

        public string PassengerTattoo { get; set; }

        public string OfferItemID { get; set; }

        public class FlightSegmentDescriptorEx : FlightSegmentDescriptor
        {
            /// <summary>
            /// Copies the base fields from an existing descriptor and attaches the tattoo.
            /// </summary>
            public FlightSegmentDescriptorEx(FlightSegmentDescriptor flightSegmentDescriptor, string tattoo)
                : base(flightSegmentDescriptor)
            {
                Tattoo = tattoo;
            }

            /// <summary>
            /// JsonConstructor makes Json.NET call this constructor and match JSON properties to
            /// parameters by name. The two trailing optional parameters fall back to null when
            /// absent.
            /// </summary>
            [JsonConstructor]
            public FlightSegmentDescriptorEx(
                string departureCode,
                string arrivalCode,
                string carrierCode,
                string flightNumber,
                DateTime departureDate,
                int segmentGroup,
                int marriageGroup,
                CabinClassEnum cabin,
                int segmentNumber,
                string brandCode,
                bool brandCodeMatched,
                string tattoo,
                bool? roundTheWorld = default,
                string flxFareRefKey = default)
                : base(departureCode,
                      arrivalCode,
                      carrierCode,
                      flightNumber,
                      departureDate,
                      segmentGroup,
                      marriageGroup,
                      cabin,
                      segmentNumber,
                      brandCode,
                      brandCodeMatched,
                      roundTheWorld,
                      flxFareRefKey)
            {
                Tattoo = tattoo;
            }

            /// <summary>
            /// The private setter fixes the tattoo at construction, which is why the JSON
            /// constructor must take it as a parameter.
            /// </summary>
            public string Tattoo { get; private set; }
        }
    }
}
