/*
 * Records and renders a history entry saying that an optional-services check condition came out
 * false. Record and RecordAsync read the booking's passengers and real flight segments, take both
 * the full and the checked service arrays, group them by passenger, order each group by departure
 * and flatten them into SvcInfo rows stored in a Data payload. ShowTitle and ShowDetails later
 * read that payload back to build the visible text, with AppendServices formatting the rows.
 * CleanupPersonalDataAsync rewrites the stored passenger names in place and saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemGdsOptionalServicesCheckConditionFalse : HistoryItemConditionBase
{
    /// <summary>
    /// The same Id and ItemClass go to the base constructor and to FastRecord, so the entries
    /// written here are the ones this class later displays.
    /// </summary>
    private const int Id = 5529;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemGdsOptionalServicesCheckConditionFalse() : base(Id, ItemClass) { }

     /// <summary>
     /// Yields one label per coupon, in coupon order. A coupon whose SegmentTattoo matches no real
     /// segment gets "-". For example, with coupons on tattoos A and B and only A among the real
     /// segments, the result is [labelA, "-"].
     /// </summary>
     private static string[] GetSegmentHumanStrings(GdsOptionalService optSvc, GdsFlightSegment[] flightSegments) => optSvc.Coupons
        .Select(c => flightSegments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, c.SegmentTattoo))?.ToHumanString(false) ?? "-")
        .ToArray();

    /// <summary>
    /// Each recorded row keeps only display strings and no live booking objects, so the event can
    /// be shown after the booking has changed.
    /// </summary>
    public static void Record(DataContext context, GdsOptionalServicesCheckCondition condition, GdsBooking book, GdsOptionalService[] allOptionalService, GdsOptionalService[] checkedOptionalService)
    {
        List<SvcInfo> optionalServices = new List<SvcInfo>();
        List<SvcInfo> checkedSvc = new List<SvcInfo>();

        GdsPassenger[] passengers = book.GetPassengers(context);
        // Segments are fetched once and reused both as the sort key and for the segment labels of
        // every service.
        GdsFlightSegment[] flightSegments = book.GetRealFlightSegments(context);

        foreach (GdsPassenger pax in passengers)
        {
            // Services whose PaxIndex matches no passenger are never recorded. The sort key is the
            // departure of the first real segment, in segment-array order, that any coupon points
            // to. A service with no matched segment gets a null key, which the default comparer
            // places before dated ones. Ties keep their input order.
            GdsOptionalService[] serices = allOptionalService
                .Where(s => PaxTattoosComparer.Default.Equals(s.PaxIndex, pax.PaxIndex))
                .OrderBy(s => flightSegments
                    .FirstOrDefault(seg => s.Coupons.Any(sc => SegmentTattoosComparer.Default.Equals(seg.Tattoo, sc.SegmentTattoo)))
                    ?.GetDepartureDateTimeUtc(context)
                )
                .ToArray();
            foreach (GdsOptionalService svc in serices)
            {
                // A missing CommercialName is shown as "-". StatusCode is stored as is and may be
                // null; AppendServices then leaves it out.
                optionalServices.Add(new SvcInfo(pax.FullName, GetSegmentHumanStrings(svc, flightSegments), svc.CommercialName ?? "-", svc.StatusCode, SreviceSourceToString(svc)));
            }

            // This repeats the same filter and ordering for the checked subset, so both lists come
            // out grouped passenger by passenger in the same order.
            serices = checkedOptionalService
               .Where(s => PaxTattoosComparer.Default.Equals(s.PaxIndex, pax.PaxIndex))
               .OrderBy(s => flightSegments
                   .FirstOrDefault(seg => s.Coupons.Any(sc => SegmentTattoosComparer.Default.Equals(seg.Tattoo, sc.SegmentTattoo)))
                   ?.GetDepartureDateTimeUtc(context)
               )
               .ToArray();
            foreach (GdsOptionalService svc in serices)
            {
                checkedSvc.Add(new SvcInfo(pax.FullName, GetSegmentHumanStrings(svc, flightSegments), svc.CommercialName ?? "-", svc.StatusCode, SreviceSourceToString(svc)));
            }
        }

        // CheckedOptionalServices is stored as null when nothing was checked, or when the recorded
        // row count equals the raw checked-array length. For example, 3 rows recorded and 3
        // checked gives null, so ShowDetails prints only the booking list. The count compared is
        // the number of rows after the passenger filter.
        FastRecord(context, Id, ItemClass, null,
            new Data
            {
                ConditionId = condition.Id,
                OptionalServices = optionalServices.ToArray(),
                CheckedOptionalServices = checkedSvc.Count == 0 || optionalServices.Count == checkedOptionalService.Length
                                            ? null
                                            : checkedSvc.ToArray()
            });
    }

    /// <summary>
    /// This mirrors Record step for step but awaits FastRecordAsync with the token. A change to one
    /// method must be copied to the other, or the two paths will store different payloads.
    /// </summary>
    public static async Task RecordAsync(DataContext context, GdsOptionalServicesCheckCondition condition, GdsBooking book, GdsOptionalService[] allOptionalService, GdsOptionalService[] checkedOptionalService, CancellationToken ct)
    {
        List<SvcInfo> optionalServices = new List<SvcInfo>();
        List<SvcInfo> checkedSvc = new List<SvcInfo>();

        GdsPassenger[] passengers = book.GetPassengers(context);
        GdsFlightSegment[] flightSegments = book.GetRealFlightSegments(context);

        foreach (GdsPassenger pax in passengers)
        {
            GdsOptionalService[] serices = allOptionalService
                .Where(s => PaxTattoosComparer.Default.Equals(s.PaxIndex, pax.PaxIndex))
                .OrderBy(s => flightSegments
                    .FirstOrDefault(seg => s.Coupons.Any(sc => SegmentTattoosComparer.Default.Equals(seg.Tattoo, sc.SegmentTattoo)))
                    ?.GetDepartureDateTimeUtc(context)
                )
                .ToArray();
            foreach (GdsOptionalService svc in serices)
            {
                optionalServices.Add(new SvcInfo(pax.FullName, GetSegmentHumanStrings(svc, flightSegments), svc.CommercialName ?? "-", svc.StatusCode, SreviceSourceToString(svc)));
            }

            serices = checkedOptionalService
               .Where(s => PaxTattoosComparer.Default.Equals(s.PaxIndex, pax.PaxIndex))
               .OrderBy(s => flightSegments
                   .FirstOrDefault(seg => s.Coupons.Any(sc => SegmentTattoosComparer.Default.Equals(seg.Tattoo, sc.SegmentTattoo)))
                   ?.GetDepartureDateTimeUtc(context)
               )
               .ToArray();
            foreach (GdsOptionalService svc in serices)
            {
                checkedSvc.Add(new SvcInfo(pax.FullName, GetSegmentHumanStrings(svc, flightSegments), svc.CommercialName ?? "-", svc.StatusCode, SreviceSourceToString(svc)));
            }
        }

        await FastRecordAsync(context, Id, ItemClass, null,
            new Data
            {
                ConditionId = condition.Id,
                OptionalServices = optionalServices.ToArray(),
                CheckedOptionalServices = checkedSvc.Count == 0 || optionalServices.Count == checkedOptionalService.Length
                                            ? null
                                            : checkedSvc.ToArray()
            }, ct);
    }

    /// <summary>
    /// Unknown maps to the fixed text "UNK/EMD". Every other value is its enum name in upper case.
    /// </summary>
    private static string SreviceSourceToString(GdsOptionalService svc)
    {
        if (svc.ServiceSource == OptionalServiceSourceEnum.Unknown) return "UNK/EMD";
        return svc.ServiceSource.ToString().ToUpper();
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "No reserved optional services found.";

    /// <summary>
    /// Returns null when the payload or its ConditionId is missing. The condition is resolved from
    /// the event's scheme, and the status sentence is written only when that lookup succeeds with
    /// at least one status.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.ConditionId == null) return null;
        StringBuilder sb = new StringBuilder();
        var condition = data.GetCondition<GdsOptionalServicesCheckCondition>(historyEvent.GetScheme(context));
        if (condition is { Statuses.Length: > 0 })
        {
            if (condition.AllOptionalServicesHaveStatus)
                sb.Append("The condition requires that all optional services have status:").Append(condition.CheckStatuses).AppendLine(".");
            else
                sb.Append("The condition requires that at least one optional service has status:").Append(condition.CheckStatuses).AppendLine(".");
        }
        // Each block is written only when its array is non-empty. An event with both arrays null
        // or empty yields just the status sentence, or an empty string.
        if (data.CheckedOptionalServices is { Length: > 0 })
        {
            sb.AppendLine("Matching optional services:");
            AppendServices(data.CheckedOptionalServices, ref sb);
            sb.AppendLine();
        }
        if (data.OptionalServices is { Length: > 0 })
        {
            sb.AppendLine("Seat information in the booking:");
            AppendServices(data.OptionalServices, ref sb);
        }
        return sb.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // An event that does not hold Data returns false and is not saved.
        Data data = historyEvent.Data as Data;
        if (data == null) return Task.FromResult(false);

        // The "?? []" covers payloads where either array was stored as null. A stored name is
        // matched when it contains both the old first and the old last name, ignoring case, and
        // the first such entry wins. A name that matches no entry is also overwritten with the
        // generic text.
        foreach (SvcInfo svc in data.OptionalServices ?? [])
        {
            string name = svc.PaxName;
            DestroyedPaxData destroyedPax = destroyed.FirstOrDefault(x => name.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && name.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            svc.PaxName = destroyedPax != null ? destroyedPax.PrintName : "Passenger data removed";
        }
        foreach (SvcInfo svc in data.CheckedOptionalServices ?? [])
        {
            string name = svc.PaxName;
            DestroyedPaxData destroyedPax = destroyed.FirstOrDefault(x => name.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && name.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);
            svc.PaxName = destroyedPax != null ? destroyedPax.PrintName : "Passenger data removed";
        }
        // The changed rows are persisted through the event's own SaveAsync, and its result becomes
        // the method's result.
        return historyEvent.SaveAsync(context, ct: ct);
    }

    /// <summary>
    /// Writes one header per distinct passenger name followed by that passenger's rows. Rows for
    /// passengers who share the same name merge under one header. Each row is a tab, the segment
    /// labels joined by " - ", ": ", and the description, followed by status and source when they
    /// are non-null.
    /// </summary>
    private static void AppendServices(SvcInfo[] dataServices, ref StringBuilder sb)
    {
        string[] paxes = dataServices.Select(x => x.PaxName).Distinct().ToArray();
        foreach (var pax in paxes)
        {
            sb.Append(pax).AppendLine(":");
            foreach (var seat in dataServices.Where(x => x.PaxName == pax))
            {
                sb.Append('\t').Append(string.Join(" - ", seat.Segments)).Append(": ").Append(seat.Description);
                if (seat.Status != null) sb.Append(' ').Append(seat.Status);
                if (seat.Source != null) sb.Append(' ').Append(seat.Source);
                sb.AppendLine();
            }
        }
    }

    /// <summary>
    /// Newtonsoft rebuilds instances through the marked constructor. Only PaxName has a setter,
    /// which cleanup uses to overwrite the name.
    /// </summary>
    public class SvcInfo
    {
        [JsonConstructor]
        public SvcInfo(string paxName, string[] segments, string description, string status, string source)
        {
            PaxName = paxName;
            Segments = segments;
            Description = description;
            Status = status;
            Source = source;
        }
        public string PaxName { get; set; }
        public string[] Segments { get; }
        public string Description { get; }
        public string Status { get; }
        public string Source { get; }
    }

    /// <summary>
    /// Neither array has an initializer, so either may be null after Record or deserialization.
    /// Cleanup and ShowDetails guard against this.
    /// </summary>
    public class Data : DataBase
    {
        public SvcInfo[] OptionalServices { get; set; }
        public SvcInfo[] CheckedOptionalServices { get; set; }
    }
}
