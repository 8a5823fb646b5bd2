using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;


namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Keeps a snapshot of the itinerary per work item and compares the live itinerary against it
    /// on the next evaluation.
    /// </summary>
    [ConditionGroup(Group = "Itinerary (air)", Order = 1)]
    public class HasFlightSegmentChangesCondition : GdsBookingCondition
    {
        public HasFlightSegmentChangesCondition() : base("Itinerary", false)
        {
        }

        public override bool HasProperties => false;

        public override string DisplayName => "Itinerary has changed";

        public override string Description => """
            This condition compares the current flight itinerary in the reservation with the itinerary state recorded during the previous evaluation.

            The first evaluation always returns False, as there is no previously stored state available for comparison.

            The condition returns True when any of the following changes are detected:

            - The number of segments
            - Segment origin or destination (route)
            - Flight number
            - Flight date
            - Flight time
            - Booking class

            After each evaluation, the current itinerary state is stored and used as the baseline for the next comparison.
            """;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item,
            GdsBooking book,
            EVDEFEN.Travel.DataFabric.Gds.GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct)
        {
            // Stored data is keyed by the work item and this condition's Id, so each work item has
            // its own baseline.
            var conditionData = await ConditionData.GetDataAsync(context, item.GuidId, Id, ct).ConfigureAwait(false);

            var serializedPrevSegments = conditionData?.Data;
            var prevSegments = JsonHelper.JsonToObject<GdsTinyFlightSegment[]>(serializedPrevSegments, JsonHelper.CompactSerializerSettings);
            var currentSegments = (await book.GetAllFlightSegmentsAsync(context, false, ct).ConfigureAwait(false))
                .Select(x => x.ToTinyFlightSegment()).ToArray();

            // A null previous snapshot is treated as the first evaluation: the baseline is stored
            // and no change is reported.
            if (prevSegments is null)
            {
                await SaveDataAsync(context, item, currentSegments, ct).ConfigureAwait(false);

                return False;
            }

            var changes = FindSegmentChanges(prevSegments, currentSegments);

            // The new baseline is saved whether or not changes are found, so a given change is
            // reported by one evaluation only.
            await SaveDataAsync(context, item, currentSegments, ct).ConfigureAwait(false);

            if (changes.Count == 0)
            {
                await HistoryItemNoFlightSegmentChanges.RecordAsync(context, this, ct).ConfigureAwait(false);

                return False;
            }

            // conditionData was read before the save above, so LastSave is the time of the
            // baseline the changes are measured against.
            await HistoryItemHasFlightSegmentChanges.RecordAsync(context, this, conditionData.LastSave, changes, ct).ConfigureAwait(false);

            return True;
        }

        /// <summary>
        /// Находит различия между предыдущим и текущим состоянием сегментов бронирования.
        /// </summary>
        /// <remarks>Для каждого текущего сегмента ищется наиболее подходящий предыдущий сегмент с тем же маршрутом.
        /// Результирующий список содержит только сегменты, которые были добавлены, удалены или имеют различия между
        /// предыдущим и текущим состоянием.</remarks>
        /// <param name="prevSegments">Массив сегментов рейса до изменения бронирования. Не может быть <see langword="null"/>.</param>
        /// <param name="currentSegments">Массив сегментов рейса после изменения бронирования. Не может быть <see langword="null"/>.</param>
        /// <returns>Список объектов <see cref="SegmentChange"/>, описывающих добавленные, удалённые или изменённые сегменты между
        /// предыдущим и текущим состоянием. Если изменений нет, возвращается пустой список.</returns>
        private static List<SegmentChange> FindSegmentChanges(GdsTinyFlightSegment[] prevSegments,
            GdsTinyFlightSegment[] currentSegments)
        {
            var r = new List<SegmentChange>();
            // Working copy of the previous segments. Each match is removed so one previous segment
            // pairs with at most one current segment, and whatever remains was deleted.
            var unmatched = new List<GdsTinyFlightSegment>(prevSegments);

            foreach (var segment in currentSegments)
            {
                var (match, changes) = FindBestMatchWithChanges(unmatched, segment);
                // Matching needs the same route, so a changed origin or destination shows up as
                // one Added plus one Deleted, not as a modified segment.
                if (match == null)
                {
                    r.Add(new SegmentChange(segment, SegmentPartEnum.Added, null));

                    continue;
                }

                unmatched.Remove(match);

                if (changes != SegmentPartEnum.None)
                {
                    r.Add(new SegmentChange(segment, changes, match));
                }
            }

            foreach (var deleted in unmatched)
            {
                r.Add(new SegmentChange(deleted, SegmentPartEnum.Deleted, null));
            }

            return r;
        }

        /// <summary>
        /// Находит наиболее подходящий сегмент из списка кандидатов для заданного целевого рейса, а также определяет, по каким параметрам различаются эти сегменты.
        /// </summary>
        /// <param name="candidates">Список доступных сегментов рейсов, среди которых выполняется поиск наиболее подходящего варианта. Не может быть <see langword="null"/>.</param>
        /// <param name="target">Целевой сегмент рейса, для которого ищется наиболее подходящий вариант. Не может быть <see langword="null"/>.</param>
        /// <returns>Кортеж, содержащий сегмент рейса, который наилучшим образом соответствует целевому, и флаги, указывающие на различия по параметрам, таким как рейс, класс бронирования, дата, время отправления или прибытия.</returns>
        private static (GdsTinyFlightSegment, SegmentPartEnum) FindBestMatchWithChanges(List<GdsTinyFlightSegment> candidates,
            GdsTinyFlightSegment target)
        {
            GdsTinyFlightSegment result = null;
            var bestMatch = SegmentPartEnum.None;
            var bestChanges = SegmentPartEnum.None;

            foreach (var candidate in candidates)
            {
                // Routes are compared with surrounding whitespace ignored and case kept.
                if (candidate.DepartureCode.Trim() != target.DepartureCode.Trim()
                    || candidate.ArrivalCode.Trim() != target.ArrivalCode.Trim())
                {
                    continue;
                }

                var (match, changes) = CalculateMatchPriorityAndChanges(candidate, target);

                // The strict comparison keeps the first candidate on ties. A candidate whose score
                // is None is never chosen, so a same-route segment that differs in every part is
                // reported as Added plus Deleted.
                if (match <= bestMatch)
                {
                    continue;
                }

                // The score is compared as a number, so higher flag bits dominate. Matching only
                // Flight (131072) beats matching ResClass, Date, DepTime, ArrTime and Status
                // together (65536+32768+16384+8192+4096 = 126976).
                result = candidate;
                bestMatch = match;
                bestChanges = changes;
            }

            return (result, bestChanges);
        }

        /// <summary>
        /// Определяет степень совпадения между двумя сегментами и по каким атрибутам они различаются.
        /// </summary>
        /// <param name="candidate">Кандидатовый сегмент для сравнения. Не может быть равен null.</param>
        /// <param name="target">Целевой сегмент, с которым выполняется сравнение. Не может быть равен null.</param>
        /// <returns>Кортеж, в котором Item1 содержит совпадающие атрибуты между сегментами, а Item2 — различающиеся атрибуты.</returns>
        private static (SegmentPartEnum, SegmentPartEnum) CalculateMatchPriorityAndChanges(GdsTinyFlightSegment candidate,
            GdsTinyFlightSegment target)
        {
            var match = SegmentPartEnum.None;
            var changes = SegmentPartEnum.None;

            if (candidate.MarketingCarrierCode == target.MarketingCarrierCode
                && FlightNumberComparer.Default.Equals(candidate.FlightNumber, target.FlightNumber))
                match |= SegmentPartEnum.Flight;
            else
                changes |= SegmentPartEnum.Flight;

            if (candidate.ReservationClassCode == target.ReservationClassCode)
                match |= SegmentPartEnum.ResClass;
            else
                changes |= SegmentPartEnum.ResClass;

            // Only the departure date is compared. A change in arrival date alone is caught only
            // if the arrival time of day also changes.
            if (candidate.DepartureDateTime.Date == target.DepartureDateTime.Date)
                match |= SegmentPartEnum.Date;
            else
                changes |= SegmentPartEnum.Date;

            if (candidate.DepartureDateTime.TimeOfDay == target.DepartureDateTime.TimeOfDay)
                match |= SegmentPartEnum.DepTime;
            else
                changes |= SegmentPartEnum.DepTime;

            if (candidate.ArrivalDateTime.TimeOfDay == target.ArrivalDateTime.TimeOfDay)
                match |= SegmentPartEnum.ArrTime;
            else
                changes |= SegmentPartEnum.ArrTime;

            // Status only raises the match score and is never added to changes, so a status-only
            // difference is not reported. Only the first two trimmed characters, normalized, are
            // compared.
            if (GdsTinyFlightSegment.NormalizeStatus(candidate.Status?.Trim().Left(2)) == GdsTinyFlightSegment.NormalizeStatus(target.Status?.Trim().Left(2)))
                match |= SegmentPartEnum.Status;

            return (match, changes);
        }

        /// <summary>
        /// Named change record that is recorded in history.
        /// </summary>
        public sealed record SegmentChange(
            GdsTinyFlightSegment Segment,
            SegmentPartEnum ChangeType,
            GdsTinyFlightSegment ComparedSegment
        );

        /// <summary>
        /// The bit positions set the match priority used in FindBestMatchWithChanges. Added and
        /// Deleted sit far above the attribute bits so they never overlap with them.
        /// </summary>
        [Flags]
        public enum SegmentPartEnum
        {
            None = 0,
            Added = 1 << 28,
            Deleted = 1 << 29,
            Status = 1 << 12,
            ArrTime = 1 << 13,
            DepTime = 1 << 14,
            Date = 1 << 15,
            ResClass = 1 << 16,
            Flight = 1 << 17,
        }

        private async Task SaveDataAsync(DataContext context, WorkItem item, GdsTinyFlightSegment[] segments, CancellationToken ct)
        {
            var cd = new ConditionData(item.GuidId, Id, JsonHelper.ObjectToJson(segments, JsonHelper.CompactSerializerSettings));
            await cd.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

    }
}
