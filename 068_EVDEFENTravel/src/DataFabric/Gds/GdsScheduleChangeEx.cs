using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Rows belong to a GdsBooking through GdsBookingId and are selected again by Index alone, as
    /// GetSelectParameters shows.
    /// </summary>
    [DataContract]
    [DbBackendTable("GdsScheduleChangeEx")]
    public class GdsScheduleChangeEx : GdsPersistentObject
    {
        /// <summary>
        /// Statuses under which a new segment counts as actual. Outside advanced mode
        /// CurrentSegments keeps only these, so HX segments never reach CurrentSegments there and
        /// the HX branches below only take effect when LAST tags choose the current segments.
        /// </summary>
        public static readonly string[] ActualStatusCodes = { "HK", "HS", "NS", "XM", "LK", "KL", "SA", "RR", "HL", "SS", "SC", "TK" };
        /// <summary>
        /// Unlike ActualStatusCodes this list includes HX and leaves out KL, HL, SS, SC and TK.
        /// </summary>
        public static readonly string[] ClosingStatusCodes = { "HK", "HS", "NS", "XM", "LK", "SA", "RR", "HX" };

        /// <summary>
        /// Defaults to an empty string so the non-nullable column never receives null; the cascade
        /// foreign key ties these rows to the booking row.
        /// </summary>
        [DataMember]
        [DbBackendColumn("GdsBookingId", MaxLength = 50, Order = 2, IsNullable = false, AggregateToParentProperty = "Id")]
        [DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DbIndex("_1", 1)]
        public string GdsBookingId { get; set; } = "";

        /// <summary>
        /// Both lists start empty rather than null, because the derived members run LINQ on them
        /// without null checks.
        /// </summary>
        public GdsScheduleChangeEx(bool editMode) : base(editMode)
        {
            OldSegments = Array.Empty<GdsTinyFlightSegment>();
            NewSegments = Array.Empty<GdsTinyFlightSegment>();
        }

        /// <summary>
        /// Null inputs become empty arrays, and both lists are ordered by the UTC departure each
        /// segment computes through the context.
        /// </summary>
        public GdsScheduleChangeEx(DataContext context, DateTime changeTimeUtc, IEnumerable<GdsTinyFlightSegment> oldSegments, IEnumerable<GdsTinyFlightSegment> newSegments, bool setLastTags = true) : base(true)
        {
            ChangeTimeUtc = changeTimeUtc;
            OldSegments = oldSegments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray() ?? Array.Empty<GdsTinyFlightSegment>();
            NewSegments = newSegments?.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray() ?? Array.Empty<GdsTinyFlightSegment>();
            // Tagging every new segment LAST makes all of them current in advanced mode; with
            // false, advanced mode falls back to status filtering until some segment gets the tag.
            if (setLastTags)
            {
                foreach (var s in NewSegments) s.SetTag("LAST");
            }
        }

        /// <summary>
        /// Rebuilds a stored change as given: unlike the other constructor it neither reorders the
        /// arrays nor touches tags.
        /// </summary>
        [JsonConstructor]
        public GdsScheduleChangeEx(long index, string gdsBookingId, DateTime changeTimeUtc, GdsTinyFlightSegment[] oldSegments, GdsTinyFlightSegment[] newSegments, DateTime? resolved, bool? isManualChange) : base(false)
        {
            Index = index;
            GdsBookingId = gdsBookingId;
            ChangeTimeUtc = changeTimeUtc;
            OldSegments = oldSegments ?? Array.Empty<GdsTinyFlightSegment>();
            NewSegments = newSegments ?? Array.Empty<GdsTinyFlightSegment>();
            // A missing Resolved is inferred: if every current segment is HK, the change counts as
            // resolved at its own ChangeTimeUtc, otherwise it stays open. NewSegments must be
            // assigned before this line because CurrentSegments reads it. Example: statuses {HK,
            // HK} give Resolved = changeTimeUtc; {HK, TK} or no current segments leave it null.
            Resolved = resolved ?? ((CurrentSegments.Length == 0 || !CurrentSegments.All(x => x.NewStatus == "HK")) ? null : changeTimeUtc);
            IsManualChange = isManualChange;
        }

        /// <summary>
        /// Id is Index as text; a blank value sets Index to 0, any other value is parsed as a long.
        /// </summary>
        public override string Id { get => Index.ToString(); protected set => Index = string.IsNullOrWhiteSpace(value) ? 0L : value.Parse<long>(); }

        /// <summary>
        /// tableName does not influence the key; only Index is used.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> parameters = new List<BackendParameter>
            {
                new BackendParameter("Index", Index)
            };
            return parameters;
        }

        [DataMember]
        [DbBackendColumn("Index", IsKey = true, Order = 1, IsDbAutogenerate = true)]
        public long Index { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime ChangeTimeUtc { get; private set; }

        /// <summary>
        /// Column form of OldSegments; assigning it replaces the array, and a null deserialization
        /// result becomes an empty array.
        /// </summary>
        [JsonIgnore]
        [DbBackendColumn("OldSegments", Order = 6)]
        public string OldSegmentsJson { get => OldSegments.ObjectToJson(JsonHelper.CompactSerializerSettings); set => OldSegments = JsonHelper.JsonToObject<GdsTinyFlightSegment[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<GdsTinyFlightSegment>(); }
        [DataMember]
        public GdsTinyFlightSegment[] OldSegments { get; private set; }

        /// <summary>
        /// Same JSON round trip as OldSegmentsJson, applied to NewSegments.
        /// </summary>
        [JsonIgnore]
        [DbBackendColumn("NewSegments", Order = 6)]
        public string NewSegmentsJson { get => NewSegments.ObjectToJson(JsonHelper.CompactSerializerSettings); set => NewSegments = JsonHelper.JsonToObject<GdsTinyFlightSegment[]>(value, JsonHelper.CompactSerializerSettings) ?? Array.Empty<GdsTinyFlightSegment>(); }
        [DataMember]
        public GdsTinyFlightSegment[] NewSegments { get; private set; }

        [DataMember]
        [DbBackendColumn(Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime? Resolved { get; set; }

        [DataMember]
        [DbBackendColumn("ManualChange", Order = 11, IsNullable = true)]
        public bool? IsManualChange { get; set; }

        [JsonIgnore]
        public bool NoAlternatives => IsNoAlternatives(true);
        /// <summary>
        /// Checking for an empty list first matters, because All on an empty array is true and
        /// would report an alternative. The method returns false when every current segment is HX,
        /// or when some HX segment runs exactly from the old origin to the old destination (plain
        /// string comparison here, not PlaceCodeComparer); otherwise the status-based overload
        /// decides with ActualStatusCodes.
        /// </summary>
        public bool IsNoAlternatives(bool checkHx)
        {
            if (CurrentSegments.Length == 0) return true;
            if (checkHx && (CurrentSegments.All(x => x.NewStatus == "HX") ||
                CurrentSegments.Any(x => x.NewStatus == "HX" && x.DepartureCode == OldDepartureCode &&
                x.ArrivalCode == OldArrivalCode))) return false;
            return IsNoAlternatives(ActualStatusCodes);
        }

        /// <summary>
        /// True when no current segment has one of the given statuses, or when old endpoints are
        /// known and no such segment departs from the old origin or none arrives at the old
        /// destination. Example: old route A to C, actual segments A to B and B to D: no arrival
        /// equals C, so true. With no old segments the endpoint test is skipped, and any matching
        /// segment gives false.
        /// </summary>
        public bool IsNoAlternatives(string[] readyToFlightStatuses)
        {
            if (CurrentSegments.Length == 0) return true;
            GdsTinyFlightSegment[] currentActualSegments = GetCurrentActualSegments(readyToFlightStatuses);
            if (currentActualSegments.Length == 0) return true;
            if (OldDepartureCode != null && OldArrivalCode != null && (
                currentActualSegments.All(x => !PlaceCodeComparer.Default.Equals(x.DepartureCode, OldDepartureCode)) ||
                currentActualSegments.All(x => !PlaceCodeComparer.Default.Equals(x.ArrivalCode, OldArrivalCode)))) return true;

            return false;
        }

        /// <summary>
        /// Read from settings on every access, so changing the setting changes CurrentSegments of
        /// existing objects.
        /// </summary>
        private static bool UseAdvancedMode => GDSCommonSettings.AdvancedScheduleChangeProcessingMode;
        [JsonIgnore]
        public GdsTinyFlightSegment[] CurrentSegments
        {
            get
            {
                // In advanced mode LAST-tagged segments are current whatever their status.
                // Otherwise only ActualStatusCodes statuses count, so outside this branch
                // CurrentActualSegments equals CurrentSegments and CurrentNonActualSegments is
                // empty.
                if (UseAdvancedMode && NewSegments.Any(x => x.HasTag("LAST")))
                    return NewSegments.Where(x => x.HasTag("LAST")).ToArray();
                return NewSegments.Where(seg => ActualStatusCodes.Any(x => x == seg.NewStatus)).ToArray();
            }
        }

        [JsonIgnore]
        public GdsTinyFlightSegment[] CurrentActualSegments => GetCurrentActualSegments(ActualStatusCodes);

        /// <summary>
        /// With ActualStatusCodes this narrows the list only when LAST tags selected
        /// CurrentSegments.
        /// </summary>
        private GdsTinyFlightSegment[] GetCurrentActualSegments(string[] actualStatusCodes)
        {
            return CurrentSegments.Where(seg => actualStatusCodes.Any(x => x == seg.NewStatus)).ToArray();
        }

        [JsonIgnore]
        public GdsTinyFlightSegment[] CurrentNonActualSegments => CurrentSegments.Where(seg => ActualStatusCodes.All(x => x != seg.NewStatus)).ToArray();

        /// <summary>
        /// Independent of the advanced-mode setting; Resolve matches accepted segments against
        /// these.
        /// </summary>
        [JsonIgnore]
        public GdsTinyFlightSegment[] LastSegments => NewSegments.Where(x => x.HasTag("LAST")).ToArray();

        [JsonIgnore]
        public bool IsActive => Resolved == null;

        /// <summary>
        /// Prefers the old itinerary and falls back to the current one, so a change without old
        /// segments still reports a route; null when both lists are empty.
        /// </summary>
        [JsonIgnore]
        public string DepartureCode => OldSegments.FirstOrDefault()?.DepartureCode ?? CurrentSegments.FirstOrDefault()?.DepartureCode;

        [JsonIgnore]
        public string ArrivalCode => OldSegments.LastOrDefault()?.ArrivalCode ?? CurrentSegments.LastOrDefault()?.ArrivalCode;

        /// <summary>
        /// Null with no old segments, which disables the endpoint test in IsNoAlternatives.
        /// </summary>
        [JsonIgnore]
        public string OldDepartureCode => OldSegments.FirstOrDefault()?.DepartureCode;

        [JsonIgnore]
        public string OldArrivalCode => OldSegments.LastOrDefault()?.ArrivalCode;

        /// <summary>
        /// Three tiers: first actual current segment, else first HX current segment, else first
        /// current segment of any status; null for an empty CurrentSegments. NewArrivalCode mirrors
        /// this from the end.
        /// </summary>
        [JsonIgnore]
        public string NewDepartureCode => CurrentActualSegments.FirstOrDefault()?.DepartureCode ?? CurrentSegments.FirstOrDefault(x => x.NewStatus == "HX")?.DepartureCode ?? CurrentSegments.FirstOrDefault()?.DepartureCode;

        [JsonIgnore]
        public string NewArrivalCode => CurrentActualSegments.LastOrDefault()?.ArrivalCode ?? CurrentSegments.LastOrDefault(x => x.NewStatus == "HX")?.ArrivalCode ?? CurrentSegments.LastOrDefault()?.ArrivalCode;

        [JsonIgnore]
        public DateTime? OldDepartureTime => OldSegments.FirstOrDefault()?.DepartureDateTime;

        [JsonIgnore]
        public DateTime? OldArrivalTime => OldSegments.LastOrDefault()?.ArrivalDateTime;

        /// <summary>
        /// Takes the time from a segment that actually departs at NewDepartureCode, trying the same
        /// three tiers, so code and time come from a matching segment. The value is the segment's
        /// stored time, not UTC.
        /// </summary>
        [JsonIgnore]
        public DateTime? NewDepartureTime => CurrentActualSegments.FirstOrDefault(x => x.DepartureCode == NewDepartureCode)?.DepartureDateTime ?? CurrentSegments.FirstOrDefault(x => x.DepartureCode == NewDepartureCode && x.NewStatus == "HX")?.DepartureDateTime ?? CurrentSegments.FirstOrDefault(x => x.DepartureCode == NewDepartureCode)?.DepartureDateTime;

        /// <summary>
        /// Unknown sides are DateTime.MaxValue, so the known side wins; both unknown yields
        /// MaxValue.
        /// </summary>
        public DateTime GetMinDepartureTimeUtc(DataContext context)
        {
            var currentTime = GetNewDepartureTimeUtc(context);
            var oldTime = GetOldDepartureTimeUtc(context);
            return currentTime < oldTime ? currentTime : oldTime;
        }
        /// <summary>
        /// Converts the stored time to UTC through the place found by its code. A missing time, a
        /// blank code, the placeholder ---, or no place found gives DateTime.MaxValue. The next
        /// three lines apply the same rules to old departure and to both arrivals.
        /// </summary>
        public DateTime GetNewDepartureTimeUtc(DataContext context) => NewDepartureTime is not { } dt || string.IsNullOrWhiteSpace(NewDepartureCode) || NewDepartureCode == "---" ? DateTime.MaxValue : Place.FindOrCreatePlaceByIataCode(NewDepartureCode, 'U', context)?.LocalTimeToUtc(context, dt) ?? DateTime.MaxValue;
        public DateTime GetOldDepartureTimeUtc(DataContext context) => OldDepartureTime is not { } dt || string.IsNullOrWhiteSpace(OldDepartureCode) || OldDepartureCode == "---" ? DateTime.MaxValue : Place.FindOrCreatePlaceByIataCode(OldDepartureCode, 'U', context)?.LocalTimeToUtc(context, dt) ?? DateTime.MaxValue;
        public DateTime GetNewArrivalTimeUtc(DataContext context) => NewArrivalTime is not { } dt || string.IsNullOrWhiteSpace(NewArrivalCode) || NewArrivalCode == "---" ? DateTime.MaxValue : Place.FindOrCreatePlaceByIataCode(NewArrivalCode, 'U', context)?.LocalTimeToUtc(context, dt) ?? DateTime.MaxValue;
        public DateTime GetOldArrivalTimeUtc(DataContext context) => OldArrivalTime is not { } dt || string.IsNullOrWhiteSpace(OldArrivalCode) || OldArrivalCode == "---" ? DateTime.MaxValue : Place.FindOrCreatePlaceByIataCode(OldArrivalCode, 'U', context)?.LocalTimeToUtc(context, dt) ?? DateTime.MaxValue;

        /// <summary>
        /// Same fallbacks as GetNewDepartureTimeUtc; the token goes to the place lookup.
        /// </summary>
        public async Task<DateTime> GetNewDepartureTimeUtcAsync(DataContext context, CancellationToken ct)
        {
            if (NewDepartureTime is not { } time || string.IsNullOrWhiteSpace(NewDepartureCode) || NewDepartureCode == "---")
                return DateTime.MaxValue;
            return (await Place.FindOrCreatePlaceByIataCodeAsync(NewDepartureCode, 'U', context, ct))?.LocalTimeToUtc(context, time) ?? DateTime.MaxValue;
        }

        [JsonIgnore]
        public DateTime? NewArrivalTime => CurrentActualSegments.LastOrDefault(x => x.ArrivalCode == NewArrivalCode)?.ArrivalDateTime ?? CurrentSegments.LastOrDefault(x => x.ArrivalCode == NewArrivalCode && x.NewStatus == "HX")?.ArrivalDateTime ?? CurrentSegments.LastOrDefault(x => x.ArrivalCode == NewArrivalCode)?.ArrivalDateTime;
        /// <summary>
        /// Distinct airports minus the two ends, using actual current segments when any exist.
        /// Example: A to B plus B to C gives {A, B, C}, 3 - 2 = 1; a single A to B gives 0; a
        /// return A to B, B to A gives 0, and Max keeps an empty list at 0 rather than -2.
        /// </summary>
        [JsonIgnore]
        public int NewConnectionPointCount => Math.Max(0, (CurrentActualSegments.Length != 0 ? CurrentActualSegments : CurrentSegments).SelectMany(x => new[] { x.DepartureCode, x.ArrivalCode }).Distinct().Count() - 2);
        [JsonIgnore]
        public int OldConnectionPointCount => Math.Max(0, OldSegments.SelectMany(x => new[] { x.DepartureCode, x.ArrivalCode }).Distinct().Count() - 2);
        /// <summary>
        /// Also true when NewSegments is empty, since All is vacuously true.
        /// </summary>
        [JsonIgnore]
        public bool AllNewSegmentsAreHx => NewSegments.All(x => x.NewStatus == "HX");
        /// <summary>
        /// Connection point i lies between segment i and segment i + 1, so valid i runs from 0 to
        /// Length - 2 and anything else returns null. Example with three segments: i = 1 gives the
        /// departure of segment 2 and the arrival of segment 1.
        /// </summary>
        public DateTime? NewConnectionPointDepartureTime(int i) => i < 0 || i >= CurrentSegments.Length - 1 ? null : CurrentSegments[i + 1].DepartureDateTime;
        public DateTime? OldConnectionPointDepartureTime(int i) => i < 0 || i >= OldSegments.Length - 1 ? null : OldSegments[i + 1].DepartureDateTime;
        public DateTime? NewConnectionPointArrivalTime(int i) => i < 0 || i >= CurrentSegments.Length - 1 ? null : CurrentSegments[i].ArrivalDateTime;
        public DateTime? OldConnectionPointArrivalTime(int i) => i < 0 || i >= OldSegments.Length - 1 ? null : OldSegments[i].ArrivalDateTime;
        public string NewConnectionPointDepartureCode(int i) => i < 0 || i >= CurrentActualSegments.Length - 1 ? null : CurrentActualSegments[i + 1].DepartureCode;
        public string OldConnectionPointDepartureCode(int i) => i < 0 || i >= OldSegments.Length - 1 ? null : OldSegments[i + 1].DepartureCode;
        public string NewConnectionPointArrivalCode(int i) => i < 0 || i >= CurrentActualSegments.Length - 1 ? null : CurrentActualSegments[i].ArrivalCode;
        public string OldConnectionPointArrivalCode(int i) => i < 0 || i >= OldSegments.Length - 1 ? null : OldSegments[i].ArrivalCode;

        /// <summary>
        /// New minus old stored times passed through Round(1); positive means later.
        /// TimeSpan.MaxValue marks a missing side, and ToHumanString tests for exactly that value.
        /// </summary>
        public TimeSpan DepartureShift() { return !OldDepartureTime.HasValue || !NewDepartureTime.HasValue ? TimeSpan.MaxValue : (NewDepartureTime.Value.Subtract(OldDepartureTime.Value)).Round(1); }
        public TimeSpan ArrivalShift() { return !OldArrivalTime.HasValue || !NewArrivalTime.HasValue ? TimeSpan.MaxValue : (NewArrivalTime.Value.Subtract(OldArrivalTime.Value)).Round(1); }

        /// <summary>
        /// Compares calendar dates only: 1 for a later new date, -1 for an earlier one, 0 when
        /// equal or a time is missing. Example: 23:30 moved to 00:10 the next day gives 1 although
        /// the shift is 40 minutes.
        /// </summary>
        public int DepartureDateChanged()
        {
            if (!OldDepartureTime.HasValue || !NewDepartureTime.HasValue) return 0;
            if (NewDepartureTime.Value.Date == OldDepartureTime.Value.Date) return 0;
            return NewDepartureTime.Value.Date > OldDepartureTime.Value.Date ? 1 : -1;
        }

        public int ArrivalDateChanged()
        {
            if (!OldArrivalTime.HasValue || !NewArrivalTime.HasValue) return 0;
            if (NewArrivalTime.Value.Date == OldArrivalTime.Value.Date) return 0;
            return NewArrivalTime.Value.Date > OldArrivalTime.Value.Date ? 1 : -1;
        }

        /// <summary>
        /// Letter a means active, m resolved with IsManualChange true, x otherwise resolved; then
        /// origin, intermediate arrivals in brackets, destination and departure time for each side,
        /// or (deleted) when NewSegments is empty. Example: old segments X to Y and Y to Z render
        /// as X(Y)Z.
        /// </summary>
        public override string ToString()
        {
            StringBuilder a = new StringBuilder();
            a.Append(IsActive ? 'a' : IsManualChange == true ? 'm' : 'x');
            a.Append(' ').Append(OldDepartureCode);
            if (OldSegments.Length > 1)
            {
                a.Append('(');
                for (int i = 0; i < OldSegments.Length - 1; i++)
                {
                    if (i > 0) a.Append(',');
                    a.Append(OldSegments[i].ArrivalCode);
                }
                a.Append(')');
            }
            a.Append(OldArrivalCode).Append(' ').Append(OldDepartureTime?.ToString("ddMMMyy HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant());
            a.Append(" => ");
            if (NewSegments.Length == 0)
            {
                a.Append("(deleted)");
            }
            else
            {
                a.Append(NewDepartureCode);
                // Intermediate stops come from actual current segments, while the endpoints come
                // from NewDepartureCode and NewArrivalCode.
                GdsTinyFlightSegment[] segments = CurrentActualSegments;
                if (segments.Length > 1)
                {
                    a.Append('(');
                    for (int i = 0; i < segments.Length - 1; i++)
                    {
                        if (i > 0) a.Append(',');
                        a.Append(segments[i].ArrivalCode);
                    }
                    a.Append(')');
                }
                a.Append(NewArrivalCode).Append(' ').Append(NewDepartureTime?.ToString("ddMMMyy HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant());
            }
            return a.ToString();
        }

        /// <summary>
        /// Replaces one leg of a multi-leg current route when another change moved exactly that
        /// leg. It needs this change open with at least two current segments, the other change with
        /// exactly one current segment, and a leg matching the other's old origin, destination and
        /// departure minute.
        /// </summary>
        public bool FixSegmentChange(GdsScheduleChangeEx change)
        {
            if (!IsActive) return false; // already resolved
            if (CurrentSegments.Length <= 1) return false; // currently target PNR has only simple segmented route
            if (change.CurrentSegments.Length != 1) return false; // changes is not simple
            GdsTinyFlightSegment match = CurrentSegments.FirstOrDefault(x => x.DepartureCode == change.OldDepartureCode && x.ArrivalCode == change.OldArrivalCode && x.DepartureDateTime.RoundToMinutes() == change.OldDepartureTime.RoundToMinutes());
            if (match != null)
            {
                // Try to update this change instead of adding
                var newSegments = NewSegments.ToList();
                // The match came from CurrentSegments, but its position is taken in the full
                // NewSegments list so non-current segments keep their places.
                int index = newSegments.IndexOf(match);
                newSegments.RemoveAt(index);
                newSegments.Insert(index, change.CurrentSegments[0]);
                // The replacement gets LAST so advanced mode treats it as current.
                newSegments[index].SetTag("LAST");
                NewSegments = newSegments.ToArray();
                return true;
            }
            return false;
        }

        /// <summary>
        /// FixSegmentChange is tried first. Otherwise the later change must start where this one
        /// now ends, with identical new origin, destination and departure time; its new segments
        /// then replace ours while OldSegments stays, so this object spans from the original
        /// itinerary to the latest.
        /// </summary>
        public bool AddChange(GdsScheduleChangeEx change)
        {
            if (!IsActive) return false;
            if (FixSegmentChange(change)) return true;
            if (change.OldDepartureCode == NewDepartureCode && change.OldArrivalCode == NewArrivalCode && change.OldDepartureTime == NewDepartureTime)
            {
                NewSegments = change.NewSegments;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends the other change's old and new segments and resorts each list by UTC departure;
        /// duplicates stay and the argument object is not modified.
        /// </summary>
        public bool MergeChange(DataContext context, GdsScheduleChangeEx change)
        {
            if (!IsActive || !change.IsActive) return false;
            OldSegments = OldSegments.Concat(change.OldSegments).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            NewSegments = NewSegments.Concat(change.NewSegments).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            return true;
        }

        /// <summary>
        /// Applies booking-record segments to NewSegments and returns those it could not place.
        /// checkLevel 0 matches by flight, 1 by carrier, 2 by points, each close in time per the 24
        /// argument and with the new segment's status equal to the record's old status; level 3,
        /// like any other value, matches nothing and uses only the special rules below. Null input
        /// returns null.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("segments")]
        public GdsTinyFlightSegment[] ChangeSegments(GdsTinyFlightSegment[] segments, int checkLevel)
        {
            if (segments == null) return null;
            List<GdsTinyFlightSegment> newSegments = new List<GdsTinyFlightSegment>(NewSegments);
            List<GdsTinyFlightSegment> unmatchedSegments = new List<GdsTinyFlightSegment>();

            foreach (var recordSegment in segments)
            {
                GdsTinyFlightSegment match = checkLevel == 0 ? newSegments.FirstOrDefault(x => x.SameCloseTimeFlight(recordSegment, 24) && x.SameNewStatus(recordSegment.OldStatus)) :
                    checkLevel == 1 ? newSegments.FirstOrDefault(x => x.SameCloseTimeCarrier(recordSegment, 24) && x.SameNewStatus(recordSegment.OldStatus)) :
                    checkLevel == 2 ? newSegments.FirstOrDefault(x => x.SameCloseTimePoints(recordSegment, 24) && x.SameNewStatus(recordSegment.OldStatus)) :
                    checkLevel == 3 ? null : null;
                // If there are no old segments and the record flies the current new route without
                // an HK-type or TK status, it becomes an old segment; OldSegments grows here, so
                // only the first such record qualifies. If there are no new segments and a TK
                // record flies the old route, it is added; that test reads the NewSegments
                // property, unchanged during the loop, so every such record is added.
                if (checkLevel == 3)
                {
                    if ((NewDepartureCode == recordSegment.DepartureCode && NewArrivalCode == recordSegment.ArrivalCode) &&
                        OldSegments.Length == 0 && !ItineraryHistory.IsHkStatus(recordSegment.NewStatus) && (recordSegment.NewStatus != "TK"))
                    {
                        OldSegments = OldSegments.Concat(new[] { recordSegment }).ToArray();
                        continue;
                    }

                    if ((OldDepartureCode == recordSegment.DepartureCode && OldArrivalCode == recordSegment.ArrivalCode) &&
                        NewSegments.Length == 0 && recordSegment.NewStatus == "TK")
                    {
                        newSegments.Add(recordSegment);
                        continue;
                    }
                }
                // The record takes the matched segment's position and LAST tag, and the displaced
                // object has its tag removed.
                if (match != null)
                {
                    var index = newSegments.IndexOf(match);
                    newSegments.RemoveAt(index);
                    newSegments.Insert(index, recordSegment);
                    newSegments[index].SetTag("LAST");
                    match.RemoveTag("LAST");
                }
                else
                {
                    // An unplaced record is reported only if no old segment already represents it
                    // by flight, time and status continuity.
                    if (!OldSegments.Any(x => x.SameCloseTimeFlight(recordSegment, 24) && x.SameNewStatus(recordSegment.OldStatus))) unmatchedSegments.Add(recordSegment);
                }
            }

            // Assigned only after the loop, so the level-3 checks see NewSegments as it was on
            // entry.
            NewSegments = newSegments.ToArray();
            return unmatchedSegments.ToArray();
        }

        /// <summary>
        /// Every merged segment is tagged LAST. An exact Same match is replaced in place; otherwise
        /// the record goes before its first near match, or right after the previously merged
        /// record, or at the end if none came before. Example: into an empty list, unmatched R1 and
        /// R2 become [R1, R2].
        /// </summary>
        public void AddNewSegments(IEnumerable<GdsTinyFlightSegment> segments)
        {
            var allSegments = new List<GdsTinyFlightSegment>(NewSegments);
            var lastIndex = -1;
            foreach (var recordSegment in segments)
            {
                var match = allSegments.FirstOrDefault(x => x.Same(recordSegment));
                int i = match == null ? -1 : allSegments.IndexOf(match);
                if (i != -1)
                {
                    allSegments.RemoveAt(i);
                    allSegments.Insert(i, recordSegment);
                    allSegments[i].SetTag("LAST");
                    lastIndex = i;
                }
                else
                {
                    // Near matches stay in the list; only their LAST tags change below.
                    var found = allSegments.Where(x =>
                      x.SameCloseTimeFlight(recordSegment, 24) ||
                      x.SameCloseTimeCarrier(recordSegment, 24) ||
                      x.SameCloseTimePoints(recordSegment, 24) ||
                      x.SameCloseTimeDeparture(recordSegment, 24) ||
                      x.SameCloseTimeArrival(recordSegment, 24)).ToArray();

                    if (found.Length > 0)
                    {
                        i = allSegments.IndexOf(found[0]);
                        allSegments.Insert(i, recordSegment);
                        allSegments[i].SetTag("LAST");
                        lastIndex = i;
                        foreach (var oldSegment in found)
                        {
                            // An older segment with an actual status keeps LAST when the new
                            // record has none, so it stays current beside the replacement.
                            if (ActualStatusCodes.All(s => s != recordSegment.NewStatus) &&
                                ActualStatusCodes.Any(s => s == oldSegment.NewStatus))
                                continue;

                            oldSegment.RemoveTag("LAST");
                        }
                        continue;
                    }

                    if (lastIndex == -1) allSegments.Add(recordSegment);
                    else allSegments.Insert(lastIndex + 1, recordSegment);

                    recordSegment.SetTag("LAST");
                    // Re-read because Add or Insert at lastIndex + 1 placed the record at a new
                    // index.
                    lastIndex = allSegments.IndexOf(recordSegment);
                }
            }

            NewSegments = allSegments.ToArray();
        }

        /// <summary>
        /// Lists old segments under Previous and current ones under Current, or all new segments
        /// when none is current, each via the segment's own ToHumanString. With showTimeShift it
        /// adds shift lines: a MaxValue shift is explained by which side lacks a time, and
        /// dateDifferenceIsSignificant adds a line when the calendar date moved.
        /// </summary>
        public string ToHumanString(bool showTimeShift = false, bool dateDifferenceIsSignificant = false)
        {
            GdsTinyFlightSegment[] segments = CurrentSegments.Length != 0 ? CurrentSegments : NewSegments;

            StringBuilder[] oldInfos = new StringBuilder[OldSegments.Length];
            StringBuilder[] newInfos = new StringBuilder[segments.Length];

            for (int i = 0; i < oldInfos.Length; i++) oldInfos[i] = new StringBuilder();
            for (int i = 0; i < newInfos.Length; i++) newInfos[i] = new StringBuilder();

            for (int i = 0; i < oldInfos.Length; i++) oldInfos[i].Append(OldSegments[i].ToHumanString(false));
            for (int i = 0; i < newInfos.Length; i++) newInfos[i].Append(segments[i].ToHumanString(false));

            var result = new StringBuilder();

            result.AppendLine("Previous:");
            if (oldInfos.Length == 0) result.AppendLine("\t*** No information ***");
            else
            {
                foreach (var info in oldInfos)
                {
                    result.AppendFormat("\t{0}\n", info);
                }
            }
            result.AppendLine("Current:");
            if (newInfos.Length == 0) result.AppendLine("\t*** No information ***");
            else
            {
                foreach (var info in newInfos)
                {
                    result.AppendFormat("\t{0}\n", info);
                }
            }
            if (showTimeShift)
            {
                result.AppendLine();
                var shift = DepartureShift();
                var shift2 = ArrivalShift();
                if (shift == TimeSpan.MaxValue)
                {
                    if (!OldDepartureTime.HasValue && !NewDepartureTime.HasValue) result.AppendLine("Departure times cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the departure time.e.");
                    else if (!OldDepartureTime.HasValue) result.AppendLine("Previous departure time cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the departure time.");
                    else if (!NewDepartureTime.HasValue) result.AppendLine("Current departure time cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the departure time.");
                    else result.AppendLine("Departure time cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the departure time.");
                }
                else if (shift.TotalSeconds > 0) result.AppendFormat("Departure time is {0} later.\n", shift.ToHumanString(false, CultureDomain.UnitedKingdomCultureInfo));
                else if (shift.TotalSeconds < 0) result.AppendFormat("Departure time is {0} earlier.\n", shift.Negate().ToHumanString(false, CultureDomain.UnitedKingdomCultureInfo));
                else result.AppendLine("No departure time shifts.");
                if (dateDifferenceIsSignificant)
                {
                    if (DepartureDateChanged() != 0) result.AppendLine("Departure date is changed.");
                }
                if (shift2 == TimeSpan.MaxValue)
                {
                    if (!OldArrivalTime.HasValue && !NewArrivalTime.HasValue) result.AppendLine("Arrival times cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the arrival time.");
                    else if (!OldArrivalTime.HasValue) result.AppendLine("Previous arrival time cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the arrival time.");
                    else if (!NewArrivalTime.HasValue) result.AppendLine("Current arrival time cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the arrival time.");
                    else result.AppendLine("Arrival time cannot be determined due to insufficient information on the segment.\nInfinitely large value will be taken as a shift of the arrival time.");
                }
                else if (shift2.TotalSeconds > 0) result.AppendFormat("Arrival time is {0} later.\n", shift2.ToHumanString(false, CultureDomain.UnitedKingdomCultureInfo));
                else if (shift2.TotalSeconds < 0) result.AppendFormat("Arrival time is {0} earlier.\n", shift2.Negate().ToHumanString(false, CultureDomain.UnitedKingdomCultureInfo));
                else result.AppendLine("No arrival time shifts.");
                if (dateDifferenceIsSignificant)
                {
                    if (ArrivalDateChanged() != 0) result.AppendLine("Arrival date is changed.");
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Returns the given segments that were in NewSegments after removing them there. Removed
        /// ones matching no old segment by Same move to OldSegments so they stay in the history.
        /// Intersect and Except are set operations, so duplicates vanish; both lists are resorted
        /// by UTC departure.
        /// </summary>
        public GdsTinyFlightSegment[] RemoveFromNewSegments(DataContext context, IEnumerable<GdsTinyFlightSegment> notSameSegments)
        {
            // Materialised once because Intersect and Except both enumerate it.
            var ns = notSameSegments as GdsTinyFlightSegment[] ?? notSameSegments.ToArray();
            var same = NewSegments.Intersect(ns).ToArray();
            var toHistory = same.Where(x => OldSegments.All(y => !x.Same(y))).ToArray();
            NewSegments = NewSegments.Except(ns).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            OldSegments = OldSegments.Concat(toHistory).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            return same;
        }
        /// <summary>
        /// Uses the segment type's equality on both lists, then resorts each by UTC departure.
        /// </summary>
        public void RemoveFromAllSegments(DataContext context, IEnumerable<GdsTinyFlightSegment> toRemoveSegments)
        {
            var r = toRemoveSegments as GdsTinyFlightSegment[] ?? toRemoveSegments.ToArray();
            NewSegments = NewSegments.Except(r).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            OldSegments = OldSegments.Except(r).OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
        }

        /// <summary>
        /// Only accepted segments whose points match a LAST segment, close in time per the 24
        /// argument, are merged through AddNewSegments. Setting Resolved afterwards makes IsActive
        /// false.
        /// </summary>
        public void Resolve(IEnumerable<GdsTinyFlightSegment> acceptedRecordSegments, DateTime resolveTimeUtc)
        {
            var toAdd = acceptedRecordSegments
                .Where(x => LastSegments.Any(y => x.SameCloseTimePoints(y, 24))).ToArray();
            AddNewSegments(toAdd);
            Resolved = resolveTimeUtc;
        }

        /// <summary>
        /// Unlike RemoveFromNewSegments, OldSegments is left untouched.
        /// </summary>
        public GdsTinyFlightSegment[] ApplyDeleted(IEnumerable<GdsTinyFlightSegment> deletedSegments)
        {
            var sameSegments = NewSegments.Where(ns => deletedSegments.Any(x => x.Same(ns))).ToArray();
            NewSegments = NewSegments.Except(sameSegments).ToArray();
            return sameSegments;
        }

        /// <summary>
        /// True when one of the other change's new segments equals one of this change's old
        /// segments, so the other change feeds into this one.
        /// </summary>
        public bool IsMineAncestor(GdsScheduleChangeEx other) { return other.NewSegments.Any(x => OldSegments.Any(y => y.Equals(x))); }

        /// <summary>
        /// Compares by FlightSegmentDescriptorHelper string hash. Failing a direct match, it asks
        /// each earlier or simultaneous change whose new segments equal one of our old segments,
        /// recursively. Example: A turned S0 into S1, B turned S1 into S2; B.IsRelatedTo(S0)
        /// reaches A through S1 and returns true.
        /// </summary>
        public bool IsRelatedTo(IFlightSegment segment, GdsScheduleChangeEx[] allScheduleChanges)
        {
            if (segment == null) return false;
            var segmentHash = FlightSegmentDescriptorHelper.GetStringHash(segment);
            if (OldSegments.Any(s => FlightSegmentDescriptorHelper.GetStringHash(s) == segmentHash)) return true;
            if (allScheduleChanges == null || allScheduleChanges.Length == 0) return false;
            var otherChanges = allScheduleChanges.Where(sc => sc != this && sc.ChangeTimeUtc <= ChangeTimeUtc && sc.NewSegments.Any(ns => OldSegments.Any(ns.Equals))).ToArray();
            if (otherChanges.Length != 0)
            {
                var processed = new List<GdsScheduleChangeEx>();
                if (otherChanges.Any(sc => sc.IsRelatedTo(segment, allScheduleChanges, processed))) return true;
            }
            return false;
        }

        /// <summary>
        /// One processed list is shared by the whole walk, and visited changes are filtered out of
        /// later candidate lists so chains cannot loop back to them.
        /// </summary>
        private bool IsRelatedTo(IFlightSegment segment, GdsScheduleChangeEx[] allScheduleChanges, List<GdsScheduleChangeEx> processed)
        {
            processed.Add(this);
            var segmentHash = FlightSegmentDescriptorHelper.GetStringHash(segment);
            if (OldSegments.Any(x => FlightSegmentDescriptorHelper.GetStringHash(x) == segmentHash)) return true;
            if (allScheduleChanges == null || allScheduleChanges.Length == 0) return false;
            var otherChanges = allScheduleChanges.Where(sc => processed.All(p => sc != p) && sc.ChangeTimeUtc <= ChangeTimeUtc && sc.NewSegments.Any(ns => OldSegments.Any(ns.Equals))).ToArray();
            if (otherChanges.Length != 0)
            {
                if (otherChanges.Any(sc => sc.IsRelatedTo(segment, allScheduleChanges, processed))) return true;
            }
            return false;
        }
    }
}
