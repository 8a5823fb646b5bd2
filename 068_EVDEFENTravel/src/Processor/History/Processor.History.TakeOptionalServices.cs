/*
 * Records and displays history entries for booking work. One class stores a "scheme update
 * required" entry for a condition and later builds its title and details from the stored data. The
 * other turns booked ancillary services into passenger-by-segment tables. CreateAsync matches each
 * service to one of the booking's flight segments and orders those segments by departure time. It
 * then hands passengers and segments to the base class through CollectSegmentsAndPaxesAsync. Print
 * reads the resulting Paxes and Segments and writes a plain-text or HTML table.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using BelbeRix.HtmlHistory;
using BelbeRix.Math;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.OptionalService;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemSchemeUpdateRequiredCondition : HistoryItemConditionBase
{
    const int Id = 7080;
    const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemSchemeUpdateRequiredCondition() : base(Id, ItemClass) { }

    /// <summary>
    /// Stores the condition id and the message. The condition's display name, cut to 75 characters,
    /// is kept as Title only when CanFindConditionInScheme returns false; otherwise Title stays
    /// null.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(BrivoLio.DataContext context, Condition condition, Scheme scheme, string message, CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, null, new Data
        {
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75),
            Message = message,
        }, ct);

    /// <summary>
    /// When the event carries no readable Data, a fixed generic sentence is returned. If the event
    /// has no scheme, the scheme name shows as empty quotes.
    /// </summary>
    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return $"The condition has been changed. Scheme update required.";
        Scheme? scheme = historyEvent.GetScheme(context);
        return $"The behavior of the \"{data.GetTitle(scheme)}\" condition has been changed. An update of the \"{scheme?.Name}\" scheme is required.";
    }

    /// <summary>
    /// Returns the message given to RecordAsync, or null when the event has no Data.
    /// </summary>
    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return data?.Message;
    }

    /// <summary>
    /// Payload kept with the event. It adds the free-text message to the base fields that
    /// RecordAsync fills, such as ConditionId and Title.
    /// </summary>
    public class Data : DataBase
    {
        public string Message { get; set; }
    }
}

public class BookedAncillaryServiceVisualiser : PaxesAndSegmentsVisualizerBase
{
    /// <summary>
    /// Returns null, not an empty visualiser, for a null or empty service list, so callers must
    /// check the result before printing.
    /// </summary>
    public static async Task<BookedAncillaryServiceVisualiser> CreateAsync(BrivoLio.DataContext context, IEnumerable<BookedAncillaryService> services, GdsBooking book, CancellationToken ct)
    {
        if (services == null)
            return null;

        // Materialised once so the length check and the loop below don't enumerate the source
        // twice.
        var bookedAncillaryServices = services as BookedAncillaryService[] ?? services.ToArray();
        if (bookedAncillaryServices.Length == 0)
            return null;


        // Each passenger index appears once, however many services that passenger has.
        var paxTattoos = bookedAncillaryServices.Select(x => x.PaxIndex).Distinct().ToArray();
        var allFlightSegments = book.GetAllFlightSegments(context);
        Dictionary<GdsFlightSegment, DateTime> segmentDates = [];
        List<Data> data = [];


        foreach (var svc in bookedAncillaryServices)
        {
            // Takes the first booking segment that EqualSegment accepts. A service with no match
            // keeps segment number 0 and adds no date.
            var segment = allFlightSegments.FirstOrDefault(x => svc.EqualSegment(x));
            if (segment != null)
            {
                var date = await segment.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(false);
                // TryAdd keeps the first date for a segment, so several services on one segment
                // register it only once.
                segmentDates.TryAdd(segment, date);
            }

            data.Add(new Data(
                svc.PaxIndex,
                segment?.SegmentNumber ?? 0,
                svc.ServiceType,
                svc.Quantity,
                svc.SupplierCode,
                svc.SsrCode,
                svc.RficCode,
                svc.RficSubcode,
                svc.Name,
                svc.TotalPrice
            ));
        }

        var visualizer = new BookedAncillaryServiceVisualiser
        {
            Services = [.. data],
        };
        // Segments go to the base class in departure order, e.g. a segment leaving at 08:00 UTC
        // comes before one leaving at 14:00 UTC. Only segments matched by at least one service are
        // passed.
        await visualizer.CollectSegmentsAndPaxesAsync(context, book, paxTattoos, segmentDates.Keys.OrderBy(x => segmentDates[x]), ct).ConfigureAwait(false);

        return visualizer;
    }


    public required Data[] Services { get; set; }


    /// <summary>
    /// Uses a single-passenger layout with the name as a heading, or, for several passengers, a
    /// layout with one column per passenger.
    /// </summary>
    public void Print(StringBuilder sb, bool asHtml)
    {
        if (Paxes.Length == 1)
        {
            var pax = Paxes[0];
            if (asHtml)
            {
                HistoryHtmlStringBuilderHelper.ParagraphStart(sb);
                AppendPaxName(sb, pax);
                HistoryHtmlStringBuilderHelper.ParagraphEnd(sb);
            }
            else
            {
                AppendPaxName(sb, pax);
                sb.AppendLine();
            }
            // Four columns: segment, service type with quantity, RFIC code/subcode, and service
            // name. The header argument is null.
            TextTable table = new(null, new string[4]);

            for (int i = 0; i < table.CellClasses.Length; i++)
            {
                table.CellClasses[i] = "hs-monotype";
            }
            if (Segments != null)
            {
                foreach (var segmentData in Segments.Data)
                {
                    bool first = true;
                    // Rows are grouped by segment number. A service whose number matches no
                    // segment in Segments.Data is not printed.
                    foreach (var item in Services.Where(s => s.SegmentNumber == segmentData.Num))
                    {
                        // The segment label is written only on the first row of each segment,
                        // leaving later rows of that segment blank in the first column.
                        if (asHtml)
                            table.Add(first ? SegmentDataToString(segmentData) : null,
                                $"<span class=\"font-weight:lighter;\">{item.ServiceType}</span> {item.Quantity}",
                                string.IsNullOrEmpty(item.RficCode) || string.IsNullOrEmpty(item.RficSubcode) ? null : item.RficCode + "/" + item.RficSubcode, item.Name);
                        else
                            table.Add(first ? SegmentDataToString(segmentData) : null,
                                item.ServiceType.ToString() + " " + item.Quantity,
                                string.IsNullOrEmpty(item.RficCode) || string.IsNullOrEmpty(item.RficSubcode) ? null : item.RficCode + "/" + item.RficSubcode, item.Name);
                        first = false;
                    }
                }
            }
            if (asHtml)
                table.PrintHtml(sb, tableClasses: "hs-table");
            else
                table.Print(sb);
        }
        else
        {
            // The leading null is the segment column header, followed by P1..Pn, matching the
            // order of Paxes and the labels printed above.
            List<string> paxes = [null];
            for (int i = 0; i < Paxes.Length; i++)
            {
                paxes.Add($"P{i + 1}");
                if (asHtml)
                {
                    HistoryHtmlStringBuilderHelper.LineStart(sb).Text(HistoryHtmlStyleEnum.Bold, $"P{i + 1}").Append(": ");
                    AppendPaxName(sb, Paxes[i]);
                    HistoryHtmlStringBuilderHelper.LineEnd(sb);
                }
                else
                {
                    sb.Append($"P{i + 1}: ");
                    AppendPaxName(sb, Paxes[i]);
                    sb.AppendLine();
                }

            }

            TextTable table = new(null, [.. paxes]);

            for (int i = 0; i < table.CellClasses.Length; i++)
            {
                table.CellClasses[i] = "hs-monotype";
            }

            // One builder is reused for every cell and cleared before each cell is built.
            StringBuilder sb1 = new();
            foreach (var segmentData in Segments.Data)
            {
                bool first = true;
                // Each pass of the while loop builds one row and takes at most one service per
                // passenger, removing it from the list. For example, if P1 has two services and P2
                // has one, the first row holds both passengers and the second holds only P1, with
                // null under P2.
                List<Data> leftSvcs = [.. Services.Where(s => s.SegmentNumber == segmentData.Num)];
                while (leftSvcs.Count > 0)
                {
                    List<string?> rows = [first ? SegmentDataToString(segmentData) : null];
                    first = false;
                    foreach (var pax in Paxes)
                    {
                        // Passengers are matched by PaxTattoosComparer rather than plain string
                        // equality.
                        var svc = leftSvcs.FirstOrDefault(s => DataFabric.Comparer.PaxTattoosComparer.Default.Equals(s.PaxIndex, pax.PaxIndex));
                        if (svc == null)
                        {
                            rows.Add(null);
                            continue;
                        }
                        else
                            leftSvcs.Remove(svc);
                        sb1.Clear();
                        if (asHtml)
                        {
                            sb1.Text(HistoryHtmlStyleEnum.Lighter, svc.ServiceType.ToString()).Append(' ').Append(svc.Quantity);
                            if (!string.IsNullOrEmpty(svc.RficCode) && !string.IsNullOrEmpty(svc.RficSubcode))
                                sb1.Append(' ').Append(svc.RficCode).Append('/').Append(svc.RficSubcode);
                            if (!string.IsNullOrWhiteSpace(svc.Name))
                                sb1.Append(' ').Append(svc.Name);
                        }
                        else
                        {
                            sb1.Append(svc.ServiceType.ToString()).Append(' ').Append(svc.Quantity).Append(' ');
                            if (!string.IsNullOrEmpty(svc.RficCode) && !string.IsNullOrEmpty(svc.RficSubcode))
                                sb1.Append(' ').Append(svc.RficCode).Append('/').Append(svc.RficSubcode);
                            if (!string.IsNullOrWhiteSpace(svc.Name))
                                sb1.Append(' ').Append(svc.Name);
                        }
                        rows.Add(sb1.ToString());
                    }
                    table.Add([.. rows]);
                }

            }
            if (asHtml)
                table.PrintHtml(sb, tableClasses: "hs-table");
            else
                table.Print(sb);

        }
    }

    /// <summary>
    /// One printable service line. SegmentNumber is 0 when no booking segment matched, and
    /// TotalPrice is carried but not printed.
    /// </summary>
    public record Data(string PaxIndex, int SegmentNumber, OptionalServiceTypeEnum ServiceType, string Quantity, string SupplierCode, string SsrCode, string RficCode, string RficSubcode, string Name, BrivoLio.MoneyValue TotalPrice);
}
