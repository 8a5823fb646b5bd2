/*
 * Holds the result shapes for NDC seat availability and service list replies, each tagged with
 * shopping response, offer and owner IDs. A seat map pairs a flight segment with its cabins, and
 * each cabin gives its column letters, row range and seats. A seat carries status flags,
 * characteristics and priced offers, and each offer names its passenger and segment by tattoo
 * strings. Service offers list the segments they apply to through a descriptor subclass that adds
 * a segment tattoo.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class NdcSeatAvailabilityResult
    {
        public string ShoppingResponseID { get; set; }
        public string OfferID { get; set; }
        public string OwnerID { get; set; }
        public SeatMap[] SeatMaps { get; set; }
        public GdsReservedSeat[] ReservedSeats { get; set; }
        

        public class SeatMap
        {
            public GdsFlightSegment Segment { get; set; }
            public SeatCabin[] Cabins { get; set; }
        }

        public class SeatCabin
        {
            public CabinClassEnum CabinClass { get; set; }
            public SeatCabinColumn[] Columns { get; set; }
            /// <summary>
            /// Row bounds for the cabin as stored; nothing here checks that each Seat.Row lies
            /// between them.
            /// </summary>
            public int FirstRow { get; set; }
            public int LastRow { get; set; }
            public Seat[] Seats { get; set; }
        }

        public class SeatCabinColumn
        {
            public string Letter { get; set; }
            public string PositionType { get; set; }
        }

        public class Seat
        {
            public int Row { get; set; }
            public string Column { get; set; }
            public string SeatStatus { get; set; }
            /// <summary>
            /// IsAvailable, IsNoSeat and SeatStatus are separate stored values, and none is
            /// computed from another.
            /// </summary>
            public bool IsAvailable { get; set; }
            public bool IsNoSeat { get; set; }

            public SeatOffer[] Offers { get; set; }

            /// <summary>
            /// The internal setters on both characteristics arrays let only this assembly fill
            /// them, while other code can only read them.
            /// </summary>
            public string[] SeatCharacteristics { get; internal set; }

            public SeatCharacteristicsExType[] SeatCharacteristicsEx { get; internal set; }

            public class SeatCharacteristicsExType
            {
                public string Code { get; set; }
                public string Description { get; set; }
            }
        }

        public class SeatOffer
        {
            public string PassengerTattoo { get; set; }
            public string SegmentTattoo { get; set; }
            public string OfferItemID { get; set; }
            public MoneyValue Total { get; set; }
            public Seat Seat { get; set; }
        }
    }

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
                /// Copies the base descriptor's fields through the base copy constructor, then
                /// attaches the tattoo.
                /// </summary>
                public FlightSegmentDescriptorEx(FlightSegmentDescriptor flightSegmentDescriptor, string tattoo)
                    : base(flightSegmentDescriptor)
                {
                    Tattoo = tattoo;
                }

                /// <summary>
                /// Newtonsoft.Json calls this constructor when deserializing and matches JSON names
                /// to parameters, since Tattoo has a private setter. roundTheWorld and
                /// flxFareRefKey fall back to null when absent.
                /// </summary>
                [Newtonsoft.Json.JsonConstructor]
                public FlightSegmentDescriptorEx(string departureCode, string arrivalCode, string carrierCode, string flightNumber,
                    DateTime departureDate, int segmentGroup, int marriageGroup, CabinClassEnum cabin, int segmentNumber, string brandCode, bool brandCodeMatched, string tattoo,
                    bool? roundTheWorld = null, 
                    string flxFareRefKey = null)
                    : base(departureCode, arrivalCode, carrierCode, flightNumber, departureDate, segmentGroup, marriageGroup, cabin, segmentNumber, brandCode, brandCodeMatched, roundTheWorld, flxFareRefKey)
                {
                    Tattoo = tattoo;
                }

                /// <summary>
                /// Only the constructors set this, so it stays fixed after construction.
                /// </summary>
                public string Tattoo { get; private set; }
            }
        }
    }
}
