using System;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// One fare component of a price quote or ticket: the stretch of the journey priced by one fare
    /// basis of one governing carrier. Kept as JSON in the quote's and ticket's rows.
    /// </summary>
    [DataContract]
    public class GdsFareComponent
    {
        /// <summary>
        /// The way a component is travelled against the way its fare is filed. TO and To mean the
        /// journey runs against the fare direction (Reverse); From runs with it (Direct).
        /// </summary>
        public enum DirectionEnum
        {
            Unknown = 0,
            Direct = 1,
            Reverse = 2,
            OneWay = 3,
            Return = 4,
            OneWayStopover = 5,
            Outbound = 6,
            InBound = 7,
            Both = 8,
            Undefined = Unknown,
            NOTHING = Unknown,
            From = Direct,
            To = Reverse,
            TO = Reverse,
            OUT = Outbound,
            IN = InBound,
        }

        [JsonConstructor]
        public GdsFareComponent()
        {
        }

        public GdsFareComponent(GdsFareComponent source)
        {
            GoverningCarrier = source.GoverningCarrier;
            Carriers = source.Carriers?.ToArray();
            FareBasisCode = source.FareBasisCode;
            FromLocation = source.FromLocation;
            ToLocation = source.ToLocation;
            Direction = source.Direction;
            DepartureDate = source.DepartureDate;
            FirstDepartureDate = source.FirstDepartureDate;
            TicketDate = source.TicketDate;
            BookingClass = source.BookingClass;
            BookingClasses = source.BookingClasses?.ToArray();
            BaseFare = source.BaseFare;
            FromAirport = source.FromAirport;
            ToAirport = source.ToAirport;
            FareRuleId = source.FareRuleId;
            Legs = source.Legs?.ToArray();
            FareComponentNumber = source.FareComponentNumber;
        }

        public GdsFareComponent(string governingCarrier, string[] carriers, string fareBasis, string fromLocation, string toLocation,
            DirectionEnum direction, DateTime departureDate, DateTime firstDepartureDate,
            DateTime? ticketDate = null, string bookingClass = null, string[] bookingClasses = null, DateTime? ticketTime = null,
            MoneyValue baseFare = null, string fareRuleId = null, string fromAirport = null, string toAirport = null)
        {
            GoverningCarrier = governingCarrier;
            Carriers = carriers;
            FareBasisCode = fareBasis;
            FromLocation = fromLocation;
            ToLocation = toLocation;
            Direction = direction;
            DepartureDate = departureDate;
            FirstDepartureDate = firstDepartureDate;
            // A creation time, when known, is more exact than the creation date.
            TicketDate = ticketTime ?? ticketDate;
            BookingClass = bookingClass;
            BookingClasses = bookingClasses;
            BaseFare = baseFare;
            FareRuleId = fareRuleId;
            FromAirport = fromAirport;
            ToAirport = toAirport;
        }

        /// <summary>The carrier whose fare prices the component.</summary>
        [DataMember]
        public string GoverningCarrier { get; set; }

        /// <summary>The carriers that fly the component's segments.</summary>
        [DataMember]
        public string[] Carriers { get; set; }

        [DataMember]
        public string FareBasisCode { get; set; }

        /// <summary>The component's origin city (or airport, when no city is known).</summary>
        [DataMember]
        public string FromLocation { get; set; }

        /// <summary>The component's destination city (or airport, when no city is known).</summary>
        [DataMember]
        public string ToLocation { get; set; }

        [DataMember]
        public DirectionEnum Direction { get; set; }

        /// <summary>The departure date of the component's first segment.</summary>
        [DataMember]
        public DateTime DepartureDate { get; set; }

        /// <summary>The departure date of the journey's first segment.</summary>
        [DataMember]
        public DateTime FirstDepartureDate { get; set; }

        /// <summary>When the quote or ticket the component belongs to was made.</summary>
        [DataMember]
        public DateTime? TicketDate { get; set; }

        [DataMember]
        public string BookingClass { get; set; }

        [DataMember]
        public string[] BookingClasses { get; set; }

        [DataMember]
        public MoneyValue BaseFare { get; set; }

        /// <summary>
        /// The component's fare amount as the fare calculation gives it (in NUC, without currency);
        /// readers turn it into BaseFare when no BaseFare is known.
        /// </summary>
        [DataMember]
        public string Amount { get; set; }

        /// <summary>The id of the GdsFareRule read for this component, once read.</summary>
        [DataMember]
        public string FareRuleId { get; set; }

        [DataMember]
        public string FromAirport { get; set; }

        [DataMember]
        public string ToAirport { get; set; }

        /// <summary>The legs of a component made of several breakdowns; null for a single one.</summary>
        [DataMember]
        public FareLeg[] Legs { get; set; }

        /// <summary>The component's number in the GDS answer; 0 when not given.</summary>
        [DataMember]
        public int FareComponentNumber { get; set; }

        /// <summary>
        /// Sets the component's booking class and the classes of all its segments.
        /// </summary>
        public void SetBookingClasses(string bookingClass, string[] bookingClasses)
        {
            BookingClass = bookingClass;
            BookingClasses = bookingClasses;
        }

        /// <summary>
        /// Key of the component in the layout of the segment keys: governing carrier, MMdd of the
        /// departure, from and to locations, then the fare basis, e.g. "SU0315MOWLED" + "YFLX".
        /// </summary>
        public string GetStringHash() =>
            $"{GoverningCarrier}{DepartureDate:MMdd}{FromLocation}{ToLocation}{FareBasisCode}";

        public override string ToString() =>
            $"{GoverningCarrier} {FromLocation}-{ToLocation} {FareBasisCode} {DepartureDate:ddMMMyy}";
    }
}
