/*
 * Holds one entry of an itinerary history: a UTC record time, the segment changes made at that
 * time, and the SignIn and Pcc values stored with them. Equality treats the changes as an
 * unordered collection, so two records listing the same changes in a different order still compare
 * equal. After construction, only SortChanges, SetRecordTimeUtc and TimeShift alter the record.
 */
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public class ItineraryHistoryRecord : IEquatable<ItineraryHistoryRecord>
{
    public bool Equals(ItineraryHistoryRecord other)
    {
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        // Changes match when both records hold the same array, or when the arrays have equal
        // length and each change here has an equal change somewhere in the other, in any order.
        return
            RecordTimeUtc.Equals(other.RecordTimeUtc) &&
            SignIn == other.SignIn &&
            Pcc == other.Pcc &&
            (
                ReferenceEquals(Changes, other.Changes) ||
                Changes.Length == other.Changes.Length && Changes.All(x => other.Changes.Any(x.Equals))
            );
    }

    public override bool Equals(object obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((ItineraryHistoryRecord)obj);
    }

    public override int GetHashCode()
    {
        // Only the number of changes goes into the hash, not their content or order, so records
        // that Equals treats as equal also get equal hashes.
        return HashCode.Combine(RecordTimeUtc, Changes.Length, SignIn, Pcc);
    }

    public static bool operator ==(ItineraryHistoryRecord left, ItineraryHistoryRecord right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(ItineraryHistoryRecord left, ItineraryHistoryRecord right)
    {
        return !Equals(left, right);
    }

    [JsonConstructor]
    public ItineraryHistoryRecord(DateTime recordTimeUtc, IEnumerable<SegmentChange> changes, string signIn, string pcc)
    {
        RecordTimeUtc = recordTimeUtc;
        Changes = changes.ToArray();
        SignIn = signIn;
        Pcc = pcc;
    }

    public DateTime RecordTimeUtc { get; private set; }

    public SegmentChange[] Changes { get; private set; }
    public string SignIn { get; }
    public string Pcc { get; }

    public void SortChanges(DataContext context)
    {
        if (Changes.Length <= 1) return;
        // Orders the changes by departure time in UTC, which GetDepartureDateTimeUtc works out
        // with the context, and replaces the array rather than sorting it in place.
        Changes = Changes.OrderBy(x => x.Segment.GetDepartureDateTimeUtc(context)).ToArray();
    }

    public void SetRecordTimeUtc(DateTime recordTimeUtc)
    {
        RecordTimeUtc = recordTimeUtc;
    }

    /// <summary>
    /// Adds a millisecond to the record time, so that records of different PNR versions keep
    /// different times (as RemarksHistory.TimeShift does for remarks).
    /// </summary>
    public void TimeShift()
    {
        RecordTimeUtc = RecordTimeUtc.AddMilliseconds(1);
    }
}
