/*
 * Holds one passenger's baggage allowances for one flight segment of a booking, keyed by booking
 * id, passenger index and segment hash, which together form the composite Id. Each allowance
 * object is persisted as a compact JSON string through a paired *Json column property, while
 * serializers carry the objects themselves. Assigning SegmentHash parses it into carrier, airport,
 * month and day fields that the display methods read. CurrentStateToRequired copies the current
 * ticket-or-fare and extra allowances into RequiredBaggage and RequiredBaggageSnapshot, which
 * RequiredFareBaggage and WriteBaggage later read back. The static helper groups several records
 * by segment into one report.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable(nameof(PassengerBaggage))]
    [DataContract]
    public class PassengerBaggage : PersistentObject
    {

        public PassengerBaggage(bool editMode) : base(editMode)
        {

        }

        /// <summary>
        /// Json.NET calls this constructor, matching parameter names to the key values, and always
        /// passes true to the base constructor; assigning SegmentHash here also fills the parsed
        /// segment fields.
        /// </summary>
        [JsonConstructor]
        public PassengerBaggage(string gdsBookingId, string paxIndex, string segmentHash) : base(true)
        {
            GdsBookingId = gdsBookingId;
            PaxIndex = paxIndex;
            SegmentHash = segmentHash;
        }

        /// <summary>
        /// First of the three key columns; the foreign key cascades deletes and updates from
        /// GdsBooking.GdsBookingId, so these rows follow their booking.
        /// </summary>
        [DbBackendColumn(nameof(GdsBookingId), MaxLength = 50, AggregateToParentProperty = nameof(Id), IsKey = true, Order = 1)]
        [DbForeignKey("_bid", typeof(GdsBooking), nameof(GdsBooking.GdsBookingId), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public string GdsBookingId { get; set; } = "";

        [DbBackendColumn(nameof(PaxIndex), MaxLength = 30, IsKey = true, Order = 2)]
        [DataMember]
        public string PaxIndex { get; set; } = "";

        /// <summary>
        /// Initialised directly, so the SegmentHash setter does not run: CarrierCode and the
        /// airport codes stay null and the day and month stay 0 until SegmentHash is assigned.
        /// </summary>
        private string _segmentHash = "";

        public override string Id
        {
            // The key is pipe-joined, e.g. booking "B1", pax "2" and hash "H" give "B1|2|H". The
            // setter splits it back, so the round trip holds only when no part contains '|'. A
            // value with fewer than three parts throws IndexOutOfRangeException.
            get => $"{GdsBookingId}|{PaxIndex}|{SegmentHash}";
            protected set
            {
                var p = value.Split('|');
                GdsBookingId = p[0];
                PaxIndex = p[1];
                SegmentHash = p[2];
            }
        }

        /// <summary>
        /// The segment parameter is named "Segment" to match the column name declared on
        /// SegmentHash rather than the property name.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return [
                new BackendParameter(nameof(GdsBookingId), GdsBookingId),
                new BackendParameter(nameof(PaxIndex), PaxIndex),
                new BackendParameter("Segment", SegmentHash)
            ];
        }

        [DbBackendColumn("Segment", MaxLength = 20, IsKey = true, Order = 3)]
        [DataMember]
        public string SegmentHash
        {
            get => _segmentHash;
            set
            {
                _segmentHash = value;
                // Parsed parts that come back null become placeholder dashes, and a missing month
                // or day becomes 0, which the display code treats as "not parsed".
                FlightSegmentDescriptorHelper.ParseSegmentHash(
                    _segmentHash, out string carrierCode, out string departureCode, out string arrivalCode, out int? depMonth, out int? depDay);

                CarrierCode = carrierCode ?? "--";
                DepartureCode = departureCode ?? "---";
                ArrivalCode = arrivalCode ?? "---";
                DepartureMonth = depMonth ?? 0;
                DepartureDay = depDay ?? 0;
            }
        }

        [JsonIgnore]
        public string CarrierCode { get; private set; }

        [JsonIgnore]
        public string DepartureCode { get; private set; }

        [JsonIgnore]
        public string ArrivalCode { get; private set; }

        [JsonIgnore]
        public int DepartureDay { get; private set; }
        [JsonIgnore]
        public int DepartureMonth { get; private set; }


        /// <summary>
        /// Marked obsolete, but CurrentStateToRequired still writes it, and it is persisted through
        /// RequiredBaggageJson.
        /// </summary>
        [DataMember]
        [Obsolete]
        public BaggageAllowance RequiredBaggage { get; set; }
        /// <summary>
        /// Prefers the ticket allowance and falls back to the fare allowance, adding extras not
        /// marked IsMissed. With neither present it sums those extras alone, and it yields null
        /// when every source is null.
        /// </summary>
        public BaggageAllowance SafeRequiredBaggage =>
            TicketBaggage?.Add(ExtraBaggage?.Where(x => !x.IsMissed)) ??
            FareBaggage?.Add(ExtraBaggage?.Where(x => !x.IsMissed)) ??
            ExtraBaggage?.Where(x => !x.IsMissed).Sum(x => x);

        [DbBackendColumn(nameof(RequiredBaggage), Order = 10)]
        [JsonIgnore]
        public string RequiredBaggageJson
        {
            // Stored in the column named RequiredBaggage; reading serializes and writing
            // deserializes, both with the compact settings.
            get => JsonHelper.ObjectToJson(RequiredBaggage, JsonHelper.CompactSerializerSettings);
            set => RequiredBaggage = JsonHelper.JsonToObject<BaggageAllowance>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// Filled by CurrentStateToRequired with the usable ticket or fare allowance followed by
        /// the extras not marked IsMissed.
        /// </summary>
        [DataMember]
        public BaggageAllowance[] RequiredBaggageSnapshot { get; set; }

        [DbBackendColumn(nameof(RequiredBaggageSnapshot), Order = 10)]
        [JsonIgnore]
        public string RequiredBaggageSnapshotJson
        {
            get => JsonHelper.ObjectToJson(RequiredBaggageSnapshot, JsonHelper.CompactSerializerSettings);
            set => RequiredBaggageSnapshot = JsonHelper.JsonToObject<BaggageAllowance[]>(value, JsonHelper.CompactSerializerSettings);
        }


        /// <summary>
        /// Same expression as SafeRequiredBaggage, evaluated anew on each read.
        /// </summary>
        public BaggageAllowance CurrentAllowance =>
            TicketBaggage?.Add(ExtraBaggage?.Where(x=>!x.IsMissed)) ??
            FareBaggage?.Add(ExtraBaggage?.Where(x => !x.IsMissed)) ??
            ExtraBaggage?.Where(x => !x.IsMissed).Sum(x => x);

        [DataMember]
        public FareBaggageAllowance FareBaggage { get; set; }

        [DbBackendColumn(nameof(FareBaggage), Order = 11)]
        [JsonIgnore]
        public string FareBaggageJson
        {
            get => JsonHelper.ObjectToJson(FareBaggage, JsonHelper.CompactSerializerSettings);
            set => FareBaggage = JsonHelper.JsonToObject<FareBaggageAllowance>(value, JsonHelper.CompactSerializerSettings);
        }

        [DataMember]
        public TicketBaggageAllowance TicketBaggage { get; set; }

        /// <summary>
        /// Shares column order 11 with FareBaggageJson.
        /// </summary>
        [DbBackendColumn(nameof(TicketBaggage), Order = 11)]
        [JsonIgnore]
        public string TicketBaggageJson
        {
            get => JsonHelper.ObjectToJson(TicketBaggage, JsonHelper.CompactSerializerSettings);
            set => TicketBaggage = JsonHelper.JsonToObject<TicketBaggageAllowance>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// The setter keeps only the first entry for each "EmdNumber:EmdCoupon" key, so two entries
        /// with the same EMD number and coupon collapse to one, and so do entries whose number and
        /// coupon text are both empty.
        /// </summary>
        private ExtraBaggageAllowance[] _extraBaggage;
        [DataMember]
        public ExtraBaggageAllowance[] ExtraBaggage
        {
            get => _extraBaggage;
            set => _extraBaggage = 
                value?.DistinctBy(x=>$"{x.EmdNumber}:{x.EmdCoupon}")
                .ToArray();
        }

        [DbBackendColumn(nameof(ExtraBaggage), Order = 12)]
        [JsonIgnore]
        public string ExtraBaggageJson
        {
            get => JsonHelper.ObjectToJson(ExtraBaggage, JsonHelper.CompactSerializerSettings);
            // Writes through the ExtraBaggage setter, so JSON loaded from the database is
            // deduplicated as well.
            set => ExtraBaggage = JsonHelper.JsonToObject<ExtraBaggageAllowance[]>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// Returns the allowance without the purchased extras: a ticket entry from the snapshot
        /// first, then a fare entry; otherwise it takes the combined allowance and strips out
        /// pieces that match extra pieces.
        /// </summary>
        public BaggageAllowance RequiredFareBaggage
        {
            get
            {
                if ((RequiredBaggageSnapshot?.FirstOrDefault(x => x is TicketBaggageAllowance) ??
                    RequiredBaggageSnapshot?.FirstOrDefault(x => x is FareBaggageAllowance)) is { } snapshot)
                    return snapshot;

                var requiredFareBaggage = SafeRequiredBaggage;
                // When there are no extras, or every extra not marked IsMissed is zero or unknown,
                // nothing needs stripping and the combined allowance is returned unchanged.
                if (ExtraBaggage is not { Length: > 0 } ||
                    ExtraBaggage.Where(x => !x.IsMissed).All(x => x.IsZero || x.IsUnknown))
                    return requiredFareBaggage;

                var pieces = new List<BaggagePiece>(requiredFareBaggage?.BaggagePieces ?? Array.Empty<BaggagePiece>());
                var extraPieces = ExtraBaggage
                    .Where(x => !x.IsMissed)
                    .SelectMany(x => x.BaggagePieces)
                    .ToArray();
                // Each extra piece removes at most one matching piece, the first for which Same
                // holds; combined [A, A, B] minus extras [A] leaves [A, B].
                foreach (var extra in extraPieces)
                {
                    var same = pieces.FirstOrDefault(x => extra.Same(x));
                    if (same != null)
                        pieces.Remove(same);
                }

                // When every piece was removed, the result is a single zero-count Places piece, so
                // callers get an explicit zero instead of an empty allowance.
                if (pieces.Count == 0)
                    return new BaggageAllowance(new[] { new BaggagePiece(0, BaggageMeasureType.Places, BaggagePieceRestriction.Zero, null) }, false);
                return new BaggageAllowance(pieces, false);
            }
        }

        /// <summary>
        /// Returns true only when the newly built allowance differs from RequiredBaggage by its
        /// string form; the snapshot is replaced on every call.
        /// </summary>
        public bool CurrentStateToRequired()
        {
            var list = new List<BaggageAllowance>();
            // The snapshot takes the ticket allowance only when it is neither missed nor unknown,
            // else the fare allowance under the same test, else neither.
            if (TicketBaggage is { IsMissed: false, IsUnknown: false })
                list.Add(TicketBaggage);
            else if (FareBaggage is { IsMissed: false, IsUnknown: false })
                list.Add(FareBaggage);
            if (ExtraBaggage is { Length: > 0 })
                list.AddRange(ExtraBaggage.Where(x => !x.IsMissed));

            RequiredBaggageSnapshot = list.ToArray();

            var newRequiredBaggage = new BaggageAllowance();

            // Unlike the snapshot, the pieces come from whichever of ticket or fare has any
            // pieces, without checking IsMissed or IsUnknown.
            if (TicketBaggage is { BaggagePieces.Length: > 0 })
            {
                foreach (var bags in TicketBaggage.BaggagePieces)
                {
                    newRequiredBaggage.AddBaggagePiece(bags);
                }
            }
            else if (FareBaggage is { BaggagePieces.Length: > 0 })
            {
                foreach (var bags in FareBaggage.BaggagePieces)
                {
                    newRequiredBaggage.AddBaggagePiece(bags);
                }
            }

            if (ExtraBaggage is { Length: > 0 })
                foreach (var bags in ExtraBaggage.Where(x => !x.IsMissed))
                {
                    // Null extras and extras without pieces are skipped.
                    if (bags?.BaggagePieces is not { Length: > 0 } p)
                        continue;
                    foreach (var bag in bags.BaggagePieces)
                    {
                        // This sets the description type on the extra's own piece object, so
                        // ExtraBaggage itself is changed as well.
                        bag.BagDescriptionType ??= BagDescriptionTypeEnum.Unknown;
                        newRequiredBaggage.AddBaggagePiece(bag);
                    }
                }

            // Comparing ToString output means equal-looking allowances held in different objects
            // count as unchanged; a null RequiredBaggage compares as "".
            if ((RequiredBaggage?.ToString() ?? "") != (newRequiredBaggage.ToString() ?? ""))
            {
                RequiredBaggage = newRequiredBaggage;

                // The {@Baggage} token makes Serilog destructure the whole record into the log
                // event.
                Log.ForContext<PassengerBaggage>().Debug("Updated RequiredBaggage for {@Baggage}", this);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Indexed by month minus one, so only months 1 to 12 are valid; PassengerBaggageHelper
        /// also reads it.
        /// </summary>
        public static string[] Months = ["JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC"];

        /// <summary>
        /// Each overload compares the passenger index with PaxTattoosComparer and the segment by
        /// hash-string equality, computing the hash from a descriptor or segment with
        /// GetStringHash; null arguments give false.
        /// </summary>
        public bool EqualPaxSegment(PassengerBaggage other) =>
            other is not null &&
            PaxTattoosComparer.Default.Equals(other.PaxIndex, this.PaxIndex) &&
            other.SegmentHash == this.SegmentHash;
        public bool EqualPaxSegment(PaxOnSegment paxOnSegment) =>
            paxOnSegment is not null &&
            PaxTattoosComparer.Default.Equals(paxOnSegment.PaxIndex, this.PaxIndex) &&
            FlightSegmentDescriptorHelper.GetStringHash(paxOnSegment.SegmentDescriptor) == this.SegmentHash;
        public bool EqualPaxSegment(string paxIndex, GdsFlightSegment seg) =>
            paxIndex is not null && seg is not null &&
            PaxTattoosComparer.Default.Equals(paxIndex,this.PaxIndex) &&
            FlightSegmentDescriptorHelper.GetStringHash(seg) == this.SegmentHash;
        public bool EqualPaxSegment(string paxIndex, FlightSegmentDescriptor seg) =>
            paxIndex is not null && seg is not null &&
            PaxTattoosComparer.Default.Equals(paxIndex, this.PaxIndex) &&
            FlightSegmentDescriptorHelper.GetStringHash(seg) == this.SegmentHash;
        public bool EqualPaxSegment(string paxIndex, string segmentHash) =>
            paxIndex is not null && segmentHash is not null &&
            PaxTattoosComparer.Default.Equals(paxIndex, this.PaxIndex) &&
            segmentHash == this.SegmentHash;

        /// <summary>
        /// Unlike the other comparisons, a null pax throws a NullReferenceException here.
        /// </summary>
        public bool EqualPax(GdsPassenger pax) =>
            PaxTattoosComparer.Default.Equals(pax.PaxIndex, PaxIndex);
        public bool EqualPax(string paxIndex) =>
            PaxTattoosComparer.Default.Equals(paxIndex, PaxIndex);

        public bool EqualSegment(GdsFlightSegment seg) =>
            seg is not null && FlightSegmentDescriptorHelper.GetStringHash(seg) == this.SegmentHash;

        public bool EqualSegment(FlightSegmentDescriptor seg) =>
            seg is not null && FlightSegmentDescriptorHelper.GetStringHash(seg) == this.SegmentHash;

        public string RequiredBaggageToString()
        {
            // Format is "PaxIndex@SegmentHash:allowance".
            return $"{PaxIndex}@{SegmentHash}:{SafeRequiredBaggage}";
        }

        public string RequiredBaggageToHumanString(DataContext context, GdsBooking book)
        {
            var pax = book.GetPassengers(context)?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, PaxIndex));

            // On success depMonth.Value is used directly; for day 5 and month 3 the text reads
            // "<dep><arr> 5MAR Name: allowance". When parsing fails, the compact form is returned
            // instead.
            if (FlightSegmentDescriptorHelper.ParseSegmentHash(
                SegmentHash, out var _, out var depCode, out var arrCode,
                out var depMonth, out var depDay))
            {
                return $"{depCode}{arrCode} {depDay}{Months[depMonth.Value - 1]} {pax?.FullName ?? PaxIndex}: {SafeRequiredBaggage}";
            }
            else
            {
                return RequiredBaggageToString();
            }
        }

        public string CurrentBaggageToHumanString(DataContext context, GdsBooking book)
        {
            var sb = new StringBuilder();
            // Reuses the fields parsed when SegmentHash was set; a 0 day or month falls back to
            // the raw hash.
            if (DepartureDay > 0 && DepartureMonth > 0)
                sb.AppendFormat("{0}{1} {2}{3}", DepartureCode, ArrivalCode, DepartureDay, Months[DepartureMonth - 1]);
            else sb.Append(SegmentHash);

            sb.Append(' ');

            var pax = book.GetPassengers(context)?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, PaxIndex));
            sb.Append(pax?.FullName ?? PaxIndex).Append(": ");

            WriteBaggage(sb);

            return sb.ToString();
        }

        /// <summary>
        /// Writes "Required:" when set, then "Current:" as "0PC" for a zero allowance, "no data"
        /// when it is null or unknown, or otherwise the ticket (else fare) source followed by every
        /// extra, each joined by "; ".
        /// </summary>
        public void WriteBaggage(StringBuilder sb)
        {
            if (RequiredBaggage is not null)
            {
                sb.Append("Required:").Append(RequiredBaggage.ToString()).Append(' ');
            }
            sb.Append("Current:");
            bool printed;

            if (CurrentAllowance is { IsZero: true })
            {
                sb.Append("0PC");
            }
            else if (CurrentAllowance is not { IsUnknown: false })
            {
                sb.Append("no data");
            }
            else
            {
                printed = false;
                if (TicketBaggage is { IsUnknown: false, IsZero: false })
                {
                    sb.Append(TicketBaggage).Append(" from ticket #").Append(TicketBaggage.TicketNo);
                    printed = true;
                }
                else if (FareBaggage is { IsUnknown: false, IsZero: false })
                {
                    sb.Append(FareBaggage).Append(" from fare");
                    printed = true;
                }

                if (ExtraBaggage is { Length: > 0 })
                {
                    // This lists every extra, including ones marked IsMissed, which the allowance
                    // totals leave out.
                    foreach (var extra in ExtraBaggage)
                    {
                        if (printed)
                            sb.Append("; ");
                        sb.Append(extra.ToString());
                        // An extra without an EMD number is labelled as coming from a baggage
                        // request.
                        if (string.IsNullOrWhiteSpace(extra.EmdNumber))
                            sb.Append(" from baggage request");
                        else
                            sb.Append(" from EMD #").Append(extra.EmdNumber);
                        printed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each of the four allowances must either be the same reference (which covers both being
        /// null) or satisfy Same; a null here against a non-null value gives false.
        /// </summary>
        public bool SameBaggage(PassengerBaggage other)
        {
            if (other is null)
                return false;
            return
                (RequiredBaggage == other.RequiredBaggage ||
                (RequiredBaggage?.Same(other.RequiredBaggage) ?? false)) &&
                (FareBaggage == other.FareBaggage ||
                (FareBaggage?.Same(other.FareBaggage) ?? false)) &&
                (TicketBaggage == other.TicketBaggage ||
                (TicketBaggage?.Same(other.TicketBaggage) ?? false)) &&
                (ExtraBaggage == other.ExtraBaggage ||
                (ExtraBaggage?.Same(other.ExtraBaggage) ?? false));
        }
    }

    public static class PassengerBaggageHelper
    {
        /// <summary>
        /// Groups records by SegmentHash in order of first appearance and writes a header for each
        /// group from its first record. A tab-indented line then follows for each passenger, using
        /// the name from the booking when the index matches.
        /// </summary>
        public static string CurrentBaggageToHumanString(this PassengerBaggage[] allBaggage, DataContext context, GdsBooking book)
        {
            var sb = new StringBuilder();
            foreach(var groups in allBaggage.GroupBy(x=>x.SegmentHash))
            {
                {
                    var first = groups.First();
                    if (first.DepartureDay > 0 && first.DepartureMonth > 0)
                        sb.AppendFormat("{0}{1} {2}{3}", first.DepartureCode, first.ArrivalCode, first.DepartureDay, PassengerBaggage.Months[first.DepartureMonth - 1]);
                    else sb.Append(first.SegmentHash);
                }

                sb.AppendLine();
                foreach (var baggage in groups)
                {
                    sb.Append('\t');

                    var pax = book.GetPassengers(context)?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, baggage.PaxIndex));
                    sb.Append(pax?.FullName ?? baggage.PaxIndex).Append(": ");

                    baggage.WriteBaggage(sb);
                    sb.AppendLine();
                }
            }
            var result = sb.ToString();
            return result;
        }

    }
}
