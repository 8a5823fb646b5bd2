/*
 * Records and renders a history entry saying that an optional-services check condition came out
 * true. The recording side is built the same way as the false-outcome entry: for each passenger,
 * services are filtered, ordered by the departure of their first matched real segment, and
 * flattened into SvcInfo rows inside a Data payload. The display side differs: the booking list is
 * always printed, and its heading appears only when a matching list comes before it.
 * CleanupPersonalDataAsync overwrites stored passenger names and saves the event.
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

public class HistoryItemGdsOptionalServicesCheckConditionTrue : HistoryItemConditionBase
{
    /// <summary>
    /// This Id is passed both to the base constructor and to FastRecord, which ties stored entries
    /// to this class's title and details.
    /// </summary>
    private const int Id = 5528;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemGdsOptionalServicesCheckConditionTrue() : base(Id, ItemClass) { }

    /// <summary>
    /// Returns one label per coupon. A coupon whose segment tattoo is not among the real segments
    /// yields "-". With coupons on tattoos X and Y and only Y real, the result is ["-", labelY].
    /// </summary>
    private static string[] GetSegmentHumanStrings(GdsOptionalService optSvc, GdsFlightSegment[] flightSegments) => optSvc.Coupons
        .Select(c => flightSegments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, c.SegmentTattoo))?.ToHumanString(false) ?? "-")
        .ToArray();

    /// <summary>
    /// Passengers come first in the loop, so the stored rows are grouped by passenger in booking
    /// order and by departure within each passenger.
    /// </summary>
    public static void Record(DataContext context, GdsOptionalServicesCheckCondition condition, GdsBooking book, GdsOptionalService[] allOptionalService, GdsOptionalService[] checkedOptionalService)
    {
        List<SvcInfo> optionalServices = new List<SvcInfo>();
        List<SvcInfo> checkedSvc = new List<SvcInfo>();

        GdsPassenger[] passengers = book.GetPassengers(context);
        GdsFlightSegment[] flightSegments = book.GetRealFlightSegments(context);

        foreach (GdsPassenger pax in passengers)
        {
            // The sort key is the departure of the first real segment, in segment-array order,
            // that any coupon references. It is not the earliest such segment. Unmatched services
            // get a null key and sort ahead of dated ones.
            GdsOptionalService[] serices = allOptionalService
                .Where(s => PaxTattoosComparer.Default.Equals(s.PaxIndex, pax.PaxIndex))
                .OrderBy(s => flightSegments
                    .FirstOrDefault(seg => s.Coupons.Any(sc => SegmentTattoosComparer.Default.Equals(seg.Tattoo, sc.SegmentTattoo)))
                    ?.GetDepartureDateTimeUtc(context)
                )
                .ToArray();
            foreach (GdsOptionalService svc in serices)
            {
                // CommercialName falls back to "-". The source text comes from
                // SreviceSourceToString.
                optionalServices.Add(new SvcInfo(pax.FullName, GetSegmentHumanStrings(svc, flightSegments), svc.CommercialName ?? "-", svc.StatusCode, SreviceSourceToString(svc)));
            }

            // The checked subset goes through the identical passenger filter and ordering, so
            // matching rows line up with the booking rows.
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

        // A null CheckedOptionalServices tells ShowDetails to skip the "Matching" block and its
        // heading. This happens when nothing was checked, or when the row count equals the
        // checked-array length. For example, 2 rows and 2 checked services store null.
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
    /// This duplicates Record and differs only in awaiting FastRecordAsync with the token. Both
    /// must stay in step.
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
    /// Unknown is written as "UNK/EMD". Other values are written as their upper-cased enum names.
    /// </summary>
    private static string SreviceSourceToString(GdsOptionalService svc)
    {
        if (svc.ServiceSource == OptionalServiceSourceEnum.Unknown) return "UNK/EMD";
        return svc.ServiceSource.ToString().ToUpper();
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Found reserved optional services:";

    /// <summary>
    /// Returns null without a payload or ConditionId. The status sentence depends on the condition
    /// resolving from the scheme with a non-empty Statuses array.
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
        // The "Seat information" heading is written only as a separator after a matching block.
        // Without checked rows, the booking rows follow directly and have no heading.
        if (data.CheckedOptionalServices is { Length: > 0 })
        {
            sb.AppendLine("Matching optional services:");
            AppendServices(data.CheckedOptionalServices, ref sb);
            sb.AppendLine();
            sb.AppendLine("Seat information in the booking:");
        }
        // This runs unconditionally and relies on OptionalServices being non-null. Record always
        // stores an array there, and the property initializer covers payloads that never assign
        // it.
        AppendServices(data.OptionalServices, ref sb);
        return sb.ToString();
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // A payload of another type returns false without saving.
        Data data = historyEvent.Data as Data;
        if (data == null) return Task.FromResult(false);

        // Unlike CheckedOptionalServices, this array is iterated without a null guard. A
        // passenger's name is replaced with PrintName when it contains both the old first and last
        // names, ignoring case, and with the generic text otherwise.
        foreach (SvcInfo svc in data.OptionalServices)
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
        // The rewritten names are persisted through SaveAsync, whose result is returned to the
        // caller.
        return historyEvent.SaveAsync(context, ct: ct);
    }

    /// <summary>
    /// Emits a "name:" header for each distinct passenger name, then one tab-indented line per row:
    /// segment labels joined by " - ", ": ", and the description, followed by status and source
    /// when they are present.
    /// </summary>
    private static void AppendServices(SvcInfo[] dataOptionalServices, ref StringBuilder sb)
    {
        string[] paxes = dataOptionalServices.Select(x => x.PaxName).Distinct().ToArray();
        foreach (var pax in paxes)
        {
            sb.Append(pax).AppendLine(":");
            foreach (var seat in dataOptionalServices.Where(x => x.PaxName == pax))
            {
                sb.Append('\t').Append(string.Join(" - ", seat.Segments)).Append(": ").Append(seat.Description);
                if (seat.Status != null) sb.Append(' ').Append(seat.Status);
                if (seat.Source != null) sb.Append(' ').Append(seat.Source);
                sb.AppendLine();
            }
        }
    }

    /// <summary>
    /// Rows are deserialized through the marked constructor. PaxName alone is writable, so that
    /// cleanup can change it.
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
    /// OptionalServices defaults to an empty array, while CheckedOptionalServices is nullable and
    /// is null whenever Record chose not to store a matching list.
    /// </summary>
    public class Data : DataBase
    {
        public SvcInfo[] OptionalServices { get; set; } = [];
        public SvcInfo[]? CheckedOptionalServices { get; set; }
    }
}
