/*
 * Holds a booking's remarks history: a RemarksHistory keeps a locator and an array of
 * RemarksHistoryRecord. Each record groups the RemarkChange items, each an added or removed
 * GdsRemark, that were made in one transaction, along with its time, sign-in and PCC. Records and
 * changes compare by value, so duplicate records can be found. RecordTimeUtc and Changes have
 * private setters so that SortChanges and TimeShift can change a record in place after it is
 * built. Empty histories are cached per locator and shared.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Newtonsoft.Json;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Представляет историю по RX
    /// </summary>
    public class RemarksHistory
    {
        /// <summary>
        /// Process-wide cache of empty histories keyed by locator, safe to use from several
        /// threads. Nothing here removes entries, so it grows with each distinct locator.
        /// </summary>
        private static readonly ConcurrentDictionary<string, RemarksHistory> EmptyHistories 
            = new ConcurrentDictionary<string, RemarksHistory>();

        /// <summary>
        /// Repeated calls with the same pnr return one shared instance. Under a race GetOrAdd may
        /// build more than one, but only the stored one is returned. A null pnr throws, because
        /// ConcurrentDictionary rejects null keys.
        /// </summary>
        public static RemarksHistory EmptyHistory(string pnr) =>
            EmptyHistories.GetOrAdd(pnr, s => new RemarksHistory(pnr, Array.Empty<RemarksHistoryRecord>()));

        [JsonConstructor]
        public RemarksHistory([NotNull] string pnr, IEnumerable<RemarksHistoryRecord> remarks)
        {
            Pnr = pnr;
            // Copies the sequence into a new array, so later changes to the source do not reach
            // Records.
            Records = remarks.ToArray();
        }

        /// <summary>
        /// Локатор бронирования в разделимом формате
        /// </summary>
        public string Pnr { get; }

        /// <summary>
        /// Набор записей истории RemarksHistoryRecord
        /// </summary>
        public RemarksHistoryRecord[] Records { get; }

        /// <summary>
        /// Первая запись истории 
        /// </summary>
        [JsonIgnore]
        public DateTime? FirstRecordTimeUtc =>
            Records?.Length > 0 ? Records.Min(x => x.RecordTimeUtc) : (DateTime?) null;
        
        /// <summary>
        /// Последняя запись истории
        /// </summary>
        [JsonIgnore]
        public DateTime? LastRecordTimeUtc =>
            Records?.Length > 0 ? Records.Max(x => x.RecordTimeUtc) : (DateTime?) null;
    }

    /// <summary>
    /// Представляет запись в истории RX (сделанные за одну транзакцию)
    /// </summary>
    public class RemarksHistoryRecord : IEquatable<RemarksHistoryRecord>
    {
        /// <summary>
        /// Mixes time, the Changes array, SignIn and Pcc by multiplying by 397 and XOR-ing.
        /// unchecked lets the multiply wrap on overflow instead of throwing in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = RecordTimeUtc.GetHashCode();
                hashCode = (hashCode * 397) ^ (Changes != null ? Changes.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (SignIn != null ? SignIn.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Pcc != null ? Pcc.GetHashCode() : 0);
                return hashCode;
            }
        }
        
        /// <summary>
        /// Time, SignIn and Pcc must match exactly. Changes match if they are the same array (or
        /// both null), or if they have the same length and each change here has an equal one in
        /// other. So [A,B] equals [B,A], because order is ignored.
        /// </summary>
        public bool Equals(RemarksHistoryRecord other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(this, other)) return true;
            return RecordTimeUtc.Equals(other.RecordTimeUtc) && 
                   SignIn == other.SignIn && 
                   Pcc == other.Pcc && 
                   (Equals(Changes, other.Changes) || 
                    (Changes.Length == other.Changes.Length &&
                     Changes.All(x => other.Changes.Any(x.Equals))));
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((RemarksHistoryRecord) obj);
        }

        public static bool operator ==(RemarksHistoryRecord left, RemarksHistoryRecord right)
        {
            // The static object.Equals handles null on either side before it calls the virtual
            // Equals, so comparing two nulls gives true.
            return Equals(left, right);
        }

        public static bool operator !=(RemarksHistoryRecord left, RemarksHistoryRecord right)
        {
            return !Equals(left, right);
        }

        [JsonConstructor]
        public RemarksHistoryRecord(DateTime recordTimeUtc, [NotNull] IEnumerable<RemarkChange> changes, [NotNull] string signIn, string pcc)
        {
            // Changes is copied to an array here, the same way Records is in RemarksHistory.
            RecordTimeUtc = recordTimeUtc;
            Changes = changes.ToArray();
            SignIn = signIn;
            Pcc = pcc;
        }

        /// <summary>
        /// Дата записи 
        /// </summary>
        public DateTime RecordTimeUtc { get; private set; }

        /// <summary>
        /// Изменения за одну транзакцию
        /// </summary>
        public RemarkChange[] Changes { get; private set; }

        /// <summary>
        /// Имя агента
        /// </summary>
        public string SignIn { get; }

        /// <summary>
        /// Пси агента
        /// </summary>
        public string Pcc { get; }

        /// <summary>
        /// Sorts remark changes by the creation date of their remarks
        /// </summary>
        /// <param name="context">Data context</param>
        public void SortChanges([NotNull] DataContext context)
        {
            // A record with zero or one change is already in order, so it is left as is.
            if (Changes.Length <= 1)
                return;

            // OrderBy is stable, so changes whose remarks share a Created value keep their
            // relative order.
            Changes = Changes.OrderBy(x => x.Remark.Created).ToArray();
        }

        /// <summary>
        /// Adds a millisecond to book timestamp to preserve different timestamps for different PNR versions
        /// </summary>
        public void TimeShift()
        {
            // Example: 10:00:00.000 becomes 10:00:00.001, and each further call adds another
            // millisecond. RecordTimeUtc is part of both Equals and GetHashCode, so a shift
            // changes both.
            RecordTimeUtc = RecordTimeUtc.AddMilliseconds(1);
        }
    }

    /// <summary>
    /// Представляет изменение в сравнении (добавленный или удаленный)
    /// </summary>
    public class RemarkChange : IEquatable<RemarkChange>
    {
        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the change type and the remark's own hash, using the same 397
                // multiplier as the record.
                return ((int) ChangeType * 397) ^ (Remark != null ? Remark.GetHashCode() : 0);
            }
        }

        public bool Equals(RemarkChange other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equal when the change type is the same and the remarks are equal by
            // GdsRemark.Equals. Comparing added X with removed X gives false.
            return ChangeType == other.ChangeType && Remark.Equals(other.Remark);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type check, as in RemarksHistoryRecord.
            if (obj.GetType() != GetType()) return false;
            return Equals((RemarkChange) obj);
        }
        
        public static bool operator ==(RemarkChange left, RemarkChange right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RemarkChange left, RemarkChange right)
        {
            return !Equals(left, right);
        }

        [JsonConstructor]
        public RemarkChange(RemarkChangeEnum changeType, [NotNull] GdsRemark remark)
        {
            ChangeType = changeType;
            Remark = remark;
        }

        /// <summary>
        /// Тип изменения
        /// </summary>
        public RemarkChangeEnum ChangeType { get; set; }

        /// <summary>
        /// Удаленная или добавленная ремарка
        /// </summary>
        public GdsRemark Remark { get; }

        public override string ToString()
        {
            return $"{ChangeType}: {Remark}";
        }
    }
}
