/*
 * Describes seat maps for an offer. Each SeatMap ties one flight segment to its cabins; each cabin
 * lists its column layout, a row range and its seats; each seat lists the priced offers for it.
 * ReservedSeats holds GDS reserved seats next to the maps.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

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
        /// The row range is stored as two numbers, apart from Seats, and each seat keeps its own
        /// Row.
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
        /// IsAvailable and IsNoSeat are separate flags beside the raw SeatStatus string, so code
        /// can test a seat without parsing the status.
        /// </summary>
        public bool IsAvailable { get; set; }

        public bool IsNoSeat { get; set; }

        public SeatOffer[] Offers { get; set; }

        public string[] SeatCharacteristics { get; set; }

        public SeatCharacteristicsExType[] SeatCharacteristicsEx { get; set; }


        public class SeatCharacteristicsExType
        {
            public string Code { get; set; }

            public string Description { get; set; }
        }
    }

    public class SeatOffer
    {
        /// <summary>
        /// Tattoo strings link this offer to a passenger and a segment.
        /// </summary>
        public string PassengerTattoo { get; set; }

        public string SegmentTattoo { get; set; }

        public string OfferItemID { get; set; }

        public MoneyValue Total { get; set; }

        /// <summary>
        /// If this points to the seat whose Offers lists this offer, the two form a cycle that a
        /// serializer following references would loop on.
        /// </summary>
        public Seat Seat { get; set; }
    }
}
