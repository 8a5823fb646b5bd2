using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Specific event: changes in itinerary
    /// </summary>
    public class ItineraryHistoryRecord : IEquatable<ItineraryHistoryRecord>
    {
        /// <summary>
        /// Equals implementation
        /// </summary>
        /// <param name="other">Gds object to compare to</param>
        /// <returns></returns>
        public bool Equals(ItineraryHistoryRecord other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Change lists compare as sets: same length and every change found in the other list,
            // so order does not matter. Duplicates are not counted, so [A, A, B] equals [A, B, B].
            return RecordTimeUtc.Equals(other.RecordTimeUtc) && SignIn == other.SignIn && Pcc == other.Pcc && (
                Equals(Changes, other.Changes) || Changes.Length == other.Changes.Length && Changes.All(x => other.Changes.Any(x.Equals)));
        }

        /// <summary>
        /// Equators the specified object
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>Returns if it is equal</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ItineraryHistoryRecord) obj);
        }

        /// <summary>
        /// Gets hash code
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return HashCode.Combine(RecordTimeUtc, Changes.Length, SignIn, Pcc);
        }

        /// <summary>
        /// Equality operator definition
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        public static bool operator ==(ItineraryHistoryRecord left, ItineraryHistoryRecord right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Inequality operator definition
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        public static bool operator !=(ItineraryHistoryRecord left, ItineraryHistoryRecord right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// ItineraryHistoryRecord constructor
        /// </summary>
        [JsonConstructor]
        public ItineraryHistoryRecord(DateTime recordTimeUtc, IEnumerable<SegmentChange> changes, string signIn, string pcc)
        {
            RecordTimeUtc = recordTimeUtc;
            // The sequence is copied into an array here, so later changes to the caller's
            // collection do not reach the record. A null sequence throws.
            Changes = changes.ToArray();
            SignIn = signIn;
            Pcc = pcc;
        }

        /// <summary>
        /// Timestamp of record
        /// </summary>
        public DateTime RecordTimeUtc { get; private set; }

        /// <summary>
        /// Segment changes
        /// </summary>
        public SegmentChange[] Changes { get; private set; }

        /// <summary>
        /// Gds signature, called Travel Agent ID or OID in the documentation
        /// </summary>
        public string SignIn { get; }

        /// <summary>
        /// User office
        /// </summary>
        public string Pcc { get; }

        /// <summary>
        /// Sort changes by segment date
        /// </summary>
        /// <param name="context">Client context</param>
        public void SortChanges(DataContext context)
        {
            // An empty or single-change list is left alone, which skips the departure-time
            // lookups.
            if (Changes.Length <= 1) return;
            // OrderBy is a stable sort, so changes with the same departure time keep their
            // relative order.
            Changes = Changes.OrderBy(x => x.Segment.GetDepartureDateTimeUtc(context)).ToArray();
        }

        public void SetRecordTimeUtc(DateTime recordTimeUtc)
        {
            // The record time takes part in equality, so changing it can change how this record
            // compares with others.
            RecordTimeUtc = recordTimeUtc;
        }
    }
}
