/*
 * Records a fatal history event when no route can be built for a ticket being even-exchanged. It
 * keeps the ticket number, its coupons and the reservation's flight segments so the two can be
 * compared later. Record and RecordAsync build identical Data. ShowDetails lists the coupons and
 * then the segments.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WorkHistoryItemClassEnum = BrivoLio.History.WorkHistoryItemClassEnum;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvenExchangeNoTicketRoute : HistoryItemBase
{
    private const int Id = 5461;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public HistoryItemEvenExchangeNoTicketRoute()
        : base(Id, ItemClass)
    { }

    public class Data
    {
        public GdsTicketCoupon[]       Coupons         { get; set; }
        public GdsFlightSegment[] FlightSegments  { get; set; }
        public string             TicketNo        { get; set; }
    }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, TicketForExchange toExchange, GdsFlightSegment[] realFlightSegments)
    {
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            TicketNo = toExchange.Ticket.DisplayTicketNo,
            Coupons = toExchange.Ticket.Coupons.ToArray(),
            FlightSegments = realFlightSegments
        });
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, TicketForExchange toExchange, GdsFlightSegment[] realFlightSegments, CancellationToken ct = default)
    {
        return RecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            TicketNo = toExchange.Ticket.DisplayTicketNo,
            Coupons = toExchange.Ticket.Coupons.ToArray(),
            FlightSegments = realFlightSegments
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // With no data the null ticket number concatenates as empty, giving "Cannot build route
        // for ticket ."
        return "Cannot build route for ticket " + data?.TicketNo + "."; // Invariant because it never used.
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder sb = new StringBuilder();

        // Each section is written only when its array is non-null and non-empty, so a record with
        // neither gives an empty string rather than null.
        if (data.Coupons?.Length > 0)
        {
            sb.AppendLine("Ticket coupons:");

            foreach (var coupon in data.Coupons)
            {
                // Coupons use ToString(true) and segments use ToHumanString, each on its own
                // tab-indented line; a blank line separates the coupon section from the segments.
                sb.Append('\t').AppendLine(coupon.ToString(true));
            }

            sb.AppendLine();
        }

        if (data.FlightSegments?.Length > 0)
        {
            sb.AppendLine("Reservation segments:");

            foreach (var segment in data.FlightSegments)
            {
                sb.Append('\t').AppendLine(segment.ToHumanString());
            }
        }

        return sb.ToString();
    }
}
