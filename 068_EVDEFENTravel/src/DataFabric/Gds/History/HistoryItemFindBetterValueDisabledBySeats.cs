/*
 * Defines Info entry 4001 for optimization disabled by reserved seats on the pricing segments.
 * Record stores the GDS, PNR and book date later used to look up the booking, along with the PCC,
 * the seats and the segment descriptors. ShowDetails fetches the booking with those values at
 * display time so the seat helper can format the seats against it. It then lists the pricing
 * segments.
 */
#region file 'History/HistoryItemFindBetterValueDisabledBySeats.cs'
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// Optimization disabled by reserved seats
/// </summary>
public class HistoryItemFindBetterValueDisabledBySeats : HistoryItemBase {
    private const int Id = 4001;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
        public GdsEnum Gds { get; set; }
        public string Pnr { get; set; }
        public DateTime BookDate { get; set; }
        public string Pcc { get; set; }

        public GdsReservedSeat[] ReservedSeats { get; set; }

        public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }
    }


    public HistoryItemFindBetterValueDisabledBySeats()
        : base(Id, ItemClass) {
    }


    public static void Record(DataContext context, GdsSession gdsSession, string pnr, DateTime bookDate, string pcc,
        GdsReservedSeat[] reservedSeats, FlightSegmentDescriptor[] flightSegmentDescriptors) {
        FastRecord(context, Id, ItemClass, gdsSession, new Data {
            Gds = gdsSession.GDSType,
            Pnr = pnr,
            BookDate = bookDate,
            Pcc = pcc,
            ReservedSeats = reservedSeats,
            FlightSegmentDescriptors = flightSegmentDescriptors
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // The title drops the office part when either the payload or its Pcc is null. The sibling
        // entries test only the payload.
        if (data?.Pcc == null)
            return "Optimization is disabled";

        return $"Optimization is disabled for {GdsSession.PccName(data.Gds)} {data.Pcc}.";
    }


    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // The booking is looked up again on every display. Whatever the lookup returns, including
        // for a booking that no longer exists, is passed straight to the seat formatter.
        var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);

        return "Optimization is disabled due to reserved seats on pricing segments, see step settings.\n" +
            "Reserved seats:\n" +
            GdsReservedSeatHelper.ToHumanString(data.ReservedSeats, context, book) + "\n" +
            "\n" +
            "Pricing segments:\n" +
            FlightSegmentDescriptorHelper.ToHumanString(data.FlightSegmentDescriptors, true);
    }
}
#endregion
