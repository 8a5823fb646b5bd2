/*
 * Four history-item types record and render the outcome of a HasRouteMismatchCouponsCondition
 * check: a no-tickets case, a full comparison result in a raw form and in a V2 form built from
 * visualizer objects, and a mismatch-found case that keeps only differing coupons. Each type
 * passes its own Id and ItemClass constants both to the base constructor and to
 * FastRecord/FastRecordAsync, so a written event carries the same key as the type that renders it.
 * The static Record and RecordAsync pairs store a Data payload. The ShowTitle, ShowDetails and
 * ShowHtmlDetails overrides read that payload back through GetData and turn it into text or HTML.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using FlightSegmentVisualizer = EVDEFEN.Travel.Processor.Actions.History.FlightSegmentVisualizer;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Payload holds only the condition Id, and the title is a fixed sentence that needs nothing from
/// the payload.
/// </summary>
public class HistoryItemHasRouteMismatchCouponsConditionNoTickets : HistoryItemConditionBase
{
    /// <summary>
    /// Used by both the constructor and the Record calls, so the stored event and this renderer
    /// share one key.
    /// </summary>
    private const int Id = 7072;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasRouteMismatchCouponsConditionNoTickets() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The sync and async variants build identical payloads and must be kept in step when a field
    /// is added.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, HasRouteMismatchCouponsCondition condition)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id
            });
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, HasRouteMismatchCouponsCondition condition, CancellationToken ct)
    {
        await FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "There are no tickets in the reservation.";
    }

    public class Data : DataBase
    {
    }
}

public class HistoryItemHasRouteMismatchCouponsConditionResult : HistoryItemConditionBase
{
    private const int Id = 7074;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasRouteMismatchCouponsConditionResult() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The arrays are stored exactly as given, with no filtering. A null or empty array reaches
    /// ShowDetails, which prints "No segments." or "No tickets." for it.
    /// </summary>
    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        HasRouteMismatchCouponsCondition condition,
        GdsFlightSegment[] allSegments,
        GdsTicket[] allTickets,
        HasMismatchedCouponsCondition.TicketResult[] awaitedFails)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                AllSegments = allSegments,
                AllTickets = allTickets,
                Results = awaitedFails
            });
    }

    public static async Task RecordAsync(
        DataContext context,
        GdsSession gdsSession,
        HasRouteMismatchCouponsCondition condition,
        GdsFlightSegment[] allSegments,
        GdsTicket[] allTickets,
        HasMismatchedCouponsCondition.TicketResult[] awaitedFails, CancellationToken ct)
    {
        await FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                AllSegments = allSegments,
                AllTickets = allTickets,
                Results = awaitedFails
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Comparing ticket coupons to reservation flight segments.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // When GetData gives null, the method shows no details at all rather than empty headings.
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");

        // Undefined means no parameter was chosen, so a single "undefined." line replaces the
        // list.
        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            sb.AppendLine("\tundefined.");
        else
        {
            foreach (var parameter in Enum.GetValues(typeof(ComparedCouponParametersEnum))
                         .Cast<ComparedCouponParametersEnum>())
            {
                // All and Undefined are left out so that only individual parameters are listed,
                // never the aggregate values.
                if (parameter == ComparedCouponParametersEnum.All || parameter == ComparedCouponParametersEnum.Undefined)
                    continue;

                // A value is listed only if all of its bits are set in ComparedParameters. With
                // flags 1 and 2 stored (3), value 2 gives 2 & 3 = 2 and is listed, while value 4
                // gives 0 and is skipped.
                if ((parameter & data.ComparedParameters) != parameter)
                    continue;

                sb.Append("\t- ");
                sb.AppendLine(parameter.DifferencesToHumanString());
            }
        }

        sb.AppendLine("Comparison results:");
        AppendTicketResults(data.Results, sb);

        sb.AppendLine();
        sb.AppendLine("Reservation flights segments:");
        // The property pattern matches only a non-null array with at least one element, so null
        // and empty both print "No segments.".
        if (data.AllSegments is {Length: > 0})
        {
            foreach (var seg in data.AllSegments)
            {
                sb.AppendLine(seg.ToString());
            }
        }
        else
        {
            sb.AppendLine("No segments.");
        }

        sb.AppendLine();
        sb.AppendLine("Reservation tickets:");
        if (data.AllTickets is {Length: > 0})
        {
            foreach (var ticket in data.AllTickets)
            {
                sb.AppendLine(ticket.ToString(true));
            }
        }
        else
        {
            sb.AppendLine("No tickets.");
        }

        return sb.ToString();
    }

    /// <summary>
    /// Writes one header per ticket result, then one block per differing coupon. Null or empty
    /// input writes a single "No ticket coupons to check." line.
    /// </summary>
    public static void AppendTicketResults(HasMismatchedCouponsCondition.TicketResult[] results, StringBuilder sb)
    {
        if (results is {Length: > 0})
        {
            // Разбиваем по тикетам с расхождениями
            foreach (var ticket in results)
            {
                sb.AppendLine();
                // For example, ["123"] gives "Ticket #123:" and ["1", "2"] gives "Tickets #1,
                // #2:".
                if (ticket.DisplayTicketNos.Length == 1)
                    sb.AppendFormat("Ticket #{0}:", ticket.DisplayTicketNos[0]);
                else
                    sb.AppendFormat("Tickets {0}:", string.Join(", ", ticket.DisplayTicketNos.Select(x => "#" + x)));

                // The header above is written without a line break, so in the else branch "
                // everything matches." finishes that same line.
                if (ticket.Differences is {Length: > 0})
                {
                    sb.AppendLine();
                    // Разбиваем по купонам с расхождениями
                    foreach (var couponResult in ticket.Differences)
                    {
                        // The coupon and segment lines end in a literal "\n" rather than
                        // AppendLine's Environment.NewLine.
                        sb.AppendFormat("\tCoupon:  {0}\n", couponResult.Coupon.ToString(false));

                        // Cases are tried in order and the first match wins. A coupon with
                        // CompareSegment set is reported against that segment even if it also has
                        // candidates.
                        switch (couponResult)
                        {
                            case
                            {
                                CompareSegment: not null
                            }:
                                sb.AppendFormat("\tSegment: {0}\n", couponResult.CompareSegment.ToString());
                                if (couponResult.DifferenceType == ComparedCouponParametersEnum.Undefined)
                                    sb.AppendLine("\t\tNo differences.");
                                else
                                    sb.AppendFormat("\t\tDiffers in: {0}.\n",
                                        couponResult.DifferenceType.DifferencesToHumanString());
                                break;
                            // An extended property pattern fails on a null CandidateSegments
                            // instead of throwing, so a null array falls through to the later
                            // cases.
                            case
                            {
                                CandidateSegments.Length: 1
                            }:
                                sb.AppendFormat("\tSegment: {0}\n", couponResult.CandidateSegments[0].ToString());
                                if (couponResult.DifferenceType == ComparedCouponParametersEnum.Undefined)
                                    sb.AppendLine("\t\tNo differences.");
                                else
                                    sb.AppendFormat("\t\tDiffers in: {0}.\n",
                                        couponResult.DifferenceType.DifferencesToHumanString());
                                break;
                            // When several candidates match, every one of them is listed before
                            // the ambiguity warning and the difference line.
                            case not null when couponResult.CandidateSegments?.Length > 1:
                            {
                                foreach (var segment in couponResult.CandidateSegments)
                                {
                                    sb.AppendFormat("\tSegment: {0}\n", segment.ToString());
                                }

                                sb.AppendLine("\t\tWarning! Multiple segments matching the coupon.");
                                if (couponResult.DifferenceType == ComparedCouponParametersEnum.Undefined)
                                    sb.AppendLine("\t\tNo differences.");
                                else
                                    sb.AppendFormat("\t\tDiffers in: {0}.\n",
                                        couponResult.DifferenceType.DifferencesToHumanString());
                                break;
                            }
                            // Together the four cases cover every non-null coupon result: null or
                            // zero candidates, one, or more than one. Here the SegmentRemoved flag
                            // alone chooses between the two messages, and no difference line is
                            // printed.
                            case not null when (couponResult.CandidateSegments?.Length ?? 0) == 0:
                                sb.AppendLine(couponResult.DifferenceType.HasFlag(ComparedCouponParametersEnum
                                        .SegmentRemoved)
                                    ? "\t\tSegment matching the coupon was removed."
                                    : "\t\tNo segments matching the coupon.");
                                break;
                        }

                        // The blank line separates one coupon block from the next.
                        sb.AppendLine();
                    }
                }
                else
                {
                    sb.AppendLine(" everything matches.");
                }
            }
        }
        else
        {
            sb.AppendLine("No ticket coupons to check.");
        }
    }

    /// <summary>
    /// Holds raw GDS segment and ticket objects, serialized under their default property names.
    /// </summary>
    public class Data : DataBase
    {
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        public GdsFlightSegment[] AllSegments { get; set; }

        public GdsTicket[] AllTickets { get; set; }

        public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
    }
}

/// <summary>
/// Works like the result type above, but stores visualizer snapshots instead of raw GDS objects,
/// adds HTML rendering, and clears personal data from stored tickets.
/// </summary>
public class HistoryItemHasRouteMismatchCouponsConditionResultV2 : HistoryItemConditionBase
{
    private const int Id = 7110;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasRouteMismatchCouponsConditionResultV2() : base(Id, ItemClass)
    {
    }

    public static void Record(
        DataContext context,
        GdsSession gdsSession,
        HasRouteMismatchCouponsCondition condition,
        GdsFlightSegment[] allSegments,
        GdsTicket[] allTickets,
        HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails)
    {
        // The conversion happens once, at record time. Null tickets are dropped here, so the
        // stored ticket array never has null elements, and the renderers and
        // CleanupPersonalDataAsync call methods on each element without checking.
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Segments = FlightSegmentVisualizer.Create(allSegments, false, false),
                AllTickets = allTickets
                    .Where(x => x != null)
                    .Select(x => TicketVisualizer.Create(x, false, false))
                    .ToArray(),
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, false, false)
            });
    }

    public static async Task RecordAsync(
        DataContext context,
        GdsSession gdsSession,
        HasRouteMismatchCouponsCondition condition,
        GdsFlightSegment[] allSegments,
        GdsTicket[] allTickets,
        HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails, CancellationToken ct)
    {
        await FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Segments = FlightSegmentVisualizer.Create(allSegments, false, false),
                AllTickets = allTickets
                    .Where(x => x != null)
                    .Select(x => TicketVisualizer.Create(x, false, false))
                    .ToArray(),
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails, false, false)
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Comparing ticket coupons to reservation flight segments.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");

        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            sb.AppendLine("\tundefined.");
        else
        {
            foreach (var parameter in Enum.GetValues(typeof(ComparedCouponParametersEnum))
                         .Cast<ComparedCouponParametersEnum>())
            {
                if (parameter == ComparedCouponParametersEnum.All || parameter == ComparedCouponParametersEnum.Undefined)
                    continue;

                if ((parameter & data.ComparedParameters) != parameter)
                    continue;

                sb.Append("\t- ");
                sb.AppendLine(parameter.DifferencesToHumanString());
            }
        }

        sb.AppendLine("Comparison results:");
        // The comparison results print at indent 0, while segments and tickets below use indent 1.
        data.Results.Print(sb, 0, false);

        sb.AppendLine();
        sb.AppendLine("Reservation flights segments:");

        // The null-lifted comparison is false when Segments or its Data is null, so both of those
        // cases print "No segments.".
        if (data.Segments?.Data?.Length > 0)
            data.Segments.Print(sb, 1, false);
        else
        {
            sb.AppendLine("No segments.");
        }

        sb.AppendLine();
        sb.AppendLine("Reservation tickets:");
        if (data.AllTickets is {Length: > 0})
        {
            foreach (var ticket in data.AllTickets)
            {
                // Each ticket is followed by a blank line that separates it from the next one.
                ticket.Print(sb, 1);
                sb.AppendLine();
            }
        }
        else
        {
            sb.AppendLine("No tickets.");
        }

        return sb.ToString();
    }

    /// <summary>
    /// Holds the same four sections as ShowDetails, built with the Paragraph, Line, LineStart and
    /// LineEnd helpers. It passes true as the last Print argument where the text version passes
    /// false.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        sb.Paragraph("Checked parameters:");

        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            sb.Line("undefined.", 1);
        else
        {
            foreach (var parameter in Enum.GetValues(typeof(ComparedCouponParametersEnum))
                         .Cast<ComparedCouponParametersEnum>())
            {
                if (parameter == ComparedCouponParametersEnum.All || parameter == ComparedCouponParametersEnum.Undefined)
                    continue;

                if ((parameter & data.ComparedParameters) != parameter)
                    continue;

                sb.LineStart(1).Append("- ").Append(parameter.DifferencesToHumanString()).LineEnd();
            }
        }

        sb.Paragraph("Comparison results:");
        data.Results.Print(sb, 1, true);

        sb.Paragraph("Reservation flights segments:");
        if (data.Segments?.Data?.Length > 0)
            data.Segments.Print(sb, 1, true);
        else
        {
            sb.Line("No segments.", 1);
        }

        sb.Paragraph("Reservation tickets:");
        if (data.AllTickets is {Length: > 0})
        {
            foreach (var ticket in data.AllTickets)
            {
                ticket.PrintHtml(sb, 1);
            }
        }
        else
        {
            sb.Line("No tickets.", 1);
        }

        return sb.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Reads historyEvent.Data directly instead of through GetData. It returns false when the
        // payload is not this Data type or holds no tickets.
        var data = historyEvent.Data as Data;
        if (data == null) return false;

        if (data.AllTickets == null) return false;

        bool result = false;
        foreach (var item in data.AllTickets)
        {
            // With |= the awaited call runs for every ticket, even after one has returned true.
            // The result is true if any ticket's cleanup returned true.
            result |= await item.CleanupPersonalDataAsync(context, destroyed, ct);
        }

        return result;
    }

    /// <summary>
    /// The short JSON names are the keys in stored payloads. Renaming them would stop events stored
    /// earlier from binding to these properties.
    /// </summary>
    public class Data : DataBase
    {
        [JsonProperty("Params")] public ComparedCouponParametersEnum ComparedParameters { get; set; }

        [JsonProperty("Segs")] public Actions.History.FlightSegmentVisualizer Segments { get; set; }

        [JsonProperty("Tkts")] public Actions.History.TicketVisualizer[] AllTickets { get; set; }

        [JsonProperty("R")] public CouponSegmentCompareResultVisualizer Results { get; set; }
    }
}

/// <summary>
/// Records that a mismatch was found. It keeps only the coupons that differ, with their tickets.
/// </summary>
public class HistoryItemHasRouteMismatchCouponsConditionTrue : HistoryItemConditionBase
{
    private const int Id = 7075;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasRouteMismatchCouponsConditionTrue() : base(Id, ItemClass)
    {
    }

    public static void Record(
        DataContext context, 
        GdsSession gdsSession, 
        HasRouteMismatchCouponsCondition condition, 
        HasMismatchedCouponsCondition.TicketResult[] awaitedFails)
    {
        // Null ticket numbers are dropped, and so are coupons whose DifferenceType is Undefined. A
        // ticket with three coupons, one of them differing, is stored with one Differences entry.
        // A ticket with no differing coupons is still stored, with an empty Differences array.
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = awaitedFails
                    .Select(x => new HasMismatchedCouponsCondition.TicketResult(x.DisplayTicketNos
                        .Where(s => s != null).ToArray())
                    {
                        Differences = x.Differences
                            .Where(y =>
                                y.DifferenceType
                                    != ComparedCouponParametersEnum
                                        .Undefined) // выбрасываем все купоны которые считаются совпадающими
                            .ToArray() // и только купоны с расхождениями оставляем в записи
                    })
                    .ToArray() 
            });
    }

    public static async Task RecordAsync(
        DataContext context, 
        GdsSession gdsSession, 
        HasRouteMismatchCouponsCondition condition, 
        HasMismatchedCouponsCondition.TicketResult[] awaitedFails, CancellationToken ct)
    {
        await FastRecordAsync(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = awaitedFails
                    .Select(x => new HasMismatchedCouponsCondition.TicketResult(x.DisplayTicketNos
                        .Where(s => s != null).ToArray())
                    {
                        Differences = x.Differences
                            .Where(y =>
                                y.DifferenceType
                                    != ComparedCouponParametersEnum
                                        .Undefined) // выбрасываем все купоны которые считаются совпадающими
                            .ToArray() // и только купоны с расхождениями оставляем в записи
                    })
                    .ToArray() 
            }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation has ticket coupons that do not correspond to segments by check parameters.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();

        sb.AppendLine("Checked parameters:");

        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            sb.AppendLine("\tundefined.");
        else
        {
            foreach (var parameter in Enum.GetValues(typeof(ComparedCouponParametersEnum))
                         .Cast<ComparedCouponParametersEnum>())
            {
                if (parameter == ComparedCouponParametersEnum.All || parameter == ComparedCouponParametersEnum.Undefined)
                    continue;

                if ((parameter & data.ComparedParameters) != parameter)
                    continue;

                sb.Append("\t- ");
                sb.AppendLine(parameter.DifferencesToHumanString());
            }
        }

        // Ticket results are written by AppendTicketResults of
        // HistoryItemHasMismatchedCouponsConditionResult, a different class from the one above. No
        // "Comparison results:" heading comes before them.
        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, sb);

        return sb.ToString();
    }

    public class Data : DataBase
    {
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
    }
}
