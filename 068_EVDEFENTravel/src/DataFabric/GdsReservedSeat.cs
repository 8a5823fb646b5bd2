using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A seat reserved for a passenger on a flight segment of a booking, as the GDS shows it: the
    /// seat element (tattoo), the seat number, its status and characteristics. A seat that left
    /// the PNR is kept with the time it was seen deleted.
    /// </summary>
    [DbBackendTable("GdsReservedSeat")]
    [DataContract]
    public class GdsReservedSeat : PersistentObject
    {
        public GdsReservedSeat(bool editMode) : base(editMode)
        {
        }

        public GdsReservedSeat(string gdsBookingId, string seatTattoo, string paxTattoo, string segmentTattoo, string seatNumber,
            string status, bool smoking, string seatTypeCode, DateTime? deleted = null) : base(true)
        {
            GdsBookingId = gdsBookingId;
            SeatTattoo = seatTattoo;
            PaxTattoo = paxTattoo;
            SegmentTattoo = segmentTattoo;
            SeatNumber = seatNumber;
            Status = status;
            Smoking = smoking;
            SeatTypeCode = seatTypeCode;
            Deleted = deleted;
        }

        /// <summary>
        /// The booking, the passenger and the seat element together name the seat.
        /// </summary>
        public override string Id
        {
            get => $"{GdsBookingId}|{PaxTattoo}|{SeatTattoo}|{SegmentTattoo}";
            protected set
            {
                var parts = value.Split('|');
                GdsBookingId = parts[0];
                PaxTattoo = parts.Length > 1 ? parts[1] : null;
                SeatTattoo = parts.Length > 2 ? parts[2] : null;
                SegmentTattoo = parts.Length > 3 ? parts[3] : null;
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName) =>
            new()
            {
                new BackendParameter("GdsBookingId", GdsBookingId),
                new BackendParameter("Pax", PaxTattoo),
                new BackendParameter("SeatTattoo", SeatTattoo),
                new BackendParameter("SegmentTattoo", SegmentTattoo)
            };

        [DbBackendColumn("GdsBookingId", Order = 1, IsKey = true, MaxLength = 50)]
        [DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public string GdsBookingId { get; set; }

        /// <summary>
        /// The passenger's tattoo (index).
        /// </summary>
        [DbBackendColumn("Pax", Order = 2, IsKey = true, MaxLength = 20)]
        [DataMember]
        public string PaxTattoo { get; set; }

        /// <summary>
        /// The seat element of the PNR.
        /// </summary>
        [DbBackendColumn("SeatTattoo", Order = 3, IsKey = true, MaxLength = 20)]
        [DataMember]
        public string SeatTattoo { get; set; }

        [DbBackendColumn("SegmentTattoo", Order = 4, IsKey = true, MaxLength = 20)]
        [DataMember]
        public string SegmentTattoo { get; set; }

        /// <summary>
        /// Row and place, e.g. "12C".
        /// </summary>
        [DbBackendColumn("SeatNumber", Order = 5, MaxLength = 10, IsNullable = true)]
        [DataMember]
        public string SeatNumber { get; set; }

        [DbBackendColumn("Status", Order = 6, MaxLength = 5, IsNullable = true)]
        [DataMember]
        public string Status { get; set; }

        [DbBackendColumn("Smoking", Order = 7, Default = false)]
        [DataMember]
        public bool Smoking { get; set; }

        /// <summary>
        /// The seat characteristics (PADIS codes such as "W" for window), as the GDS gives them.
        /// </summary>
        [DbBackendColumn("SeatTypeCode", Order = 8, MaxLength = 50, IsNullable = true)]
        [DataMember]
        public string SeatTypeCode { get; set; }

        /// <summary>
        /// When the seat was seen gone from the PNR (UTC); null while it is there.
        /// </summary>
        [DbBackendColumn("Deleted", Order = 9, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        [DataMember]
        public DateTime? Deleted { get; set; }

        [DbBackendColumn("Created", Order = 10, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        [DataMember]
        public DateTime? Created { get; set; }

        /// <summary>
        /// The seat characteristics one by one.
        /// </summary>
        public string?[] PadisSeatCodes =>
            string.IsNullOrWhiteSpace(SeatTypeCode)
                ? Array.Empty<string>()
                : SeatTypeCode.Split(new[] { ' ', ',', '/', ';' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// The flight segment of the booking the seat is on, or null.
        /// </summary>
        public GdsFlightSegment GetSegment(DataContext context, GdsBooking book) =>
            book?.GetAllFlightSegments(context, true).FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, SegmentTattoo));

        /// <summary>
        /// The seats now held in the booking, each with its flight and, when the seat was paid,
        /// with the service codes and price of the seat's optional service.
        /// </summary>
        public static async Task<BookedSeat[]> GetBookedSeatsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var seats = await book.GetSeatsAsync(context, false, ct).ConfigureAwait(false);
            var services = (await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false))
                .Where(s => s.ServiceType == OptionalServiceTypeEnum.Seat)
                .ToArray();
            var segments = book.GetAllFlightSegments(context, true);

            var result = new List<BookedSeat>();
            foreach (var seat in seats.Where(s => s.Deleted is null))
            {
                var segment = segments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, seat.SegmentTattoo));
                if (segment == null) continue;

                var service = services.FirstOrDefault(s =>
                    PaxTattoosComparer.Default.Equals(s.PaxIndex, seat.PaxTattoo) &&
                    s.Coupons.Any(c => c.DepartureCode == segment.DepartureCode && c.ArrivalCode == segment.ArrivalCode));

                result.Add(new BookedSeat(seat.PaxTattoo, segment.DepartureCode, segment.ArrivalCode, segment.MarketingCarrierCode,
                    segment.FlightNumber, segment.DepartureDateTime, seat.SeatNumber, seat.SeatTypeCode, seat.Smoking,
                    service?.SsrCode, service?.RficCode, service?.RficSubcode, service?.CommercialName, service?.TotalPrice));
            }

            return result.ToArray();
        }

        public override object ToDump() => new
        {
            Base = base.ToDump(),
            GdsBookingId,
            PaxTattoo,
            SeatTattoo,
            SegmentTattoo,
            SeatNumber,
            Status,
            Smoking,
            SeatTypeCode,
            Deleted
        };
    }
}
