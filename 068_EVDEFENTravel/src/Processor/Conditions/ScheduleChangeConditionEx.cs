/*
 * Decides whether a GDS booking, or one ticket within it, has schedule changes that meet a
 * configured rule: which time moved, on which segments, in which direction and by how much. Both
 * entry points convert the optional cut-off date to UTC using the office's home city. They take
 * changes from the booking snapshot when one exists and from the booking otherwise, then pass them
 * to CheckScheduleChangesAsync. That method narrows the set, writes history entries before and
 * after the test, and calls the static CalculateChanges for the matches and flags. An ambiguous
 * shift lets AmbiguousBehaviour force a pass, a fail or a fatal stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Schedule changes", Order = 7)]
public class ScheduleChangeConditionEx : GdsBookingCondition
{
    /// <summary>
    /// With these defaults, any non-zero departure or arrival shift on any segment passes, because
    /// the test is "more than" TimeSpan.Zero in either direction. Ambiguous data fails.
    /// DateDifferenceIsSignificant, TakeAllScheduleChanges and OnlyBeforeDate keep their type
    /// defaults (false, false, null).
    /// </summary>
    public ScheduleChangeConditionEx() : base("Schedule changes", false)
    {
        SegmentTimeType = SegmentTimeTypeEnum.Any;
        SegmentOrderType = SegmentOrderTypeEnum.Any;
        TimeShift = TimeShiftEnum.Any;
        Difference = TimeSpan.Zero;
        CheckLessThan = false;
        AmbiguousBehaviour = AmbiguousBehaviourEnum.Fail;
    }

    /// <summary>
    /// Selects the shift that is tested: departure, arrival, or Any, where either one matching is
    /// enough.
    /// </summary>
    [Similar] public SegmentTimeTypeEnum SegmentTimeType { get; set; }
    /// <summary>
    /// FirstInOutBound keeps only changes that depart from the booking's departure code or its
    /// return place code; Any keeps every change.
    /// </summary>
    [Similar] public SegmentOrderTypeEnum SegmentOrderType { get; set; }
    /// <summary>
    /// The sign of a shift gives its direction: a negative shift is earlier and a positive one is
    /// later, as the comparisons against Difference and its negation show.
    /// </summary>
    [Similar] public TimeShiftEnum TimeShift { get; set; }
    /// <summary>
    /// The threshold compared with each shift. Under TimeShift Any it is compared with the absolute
    /// shift in seconds.
    /// </summary>
    [Similar] public TimeSpan Difference { get; set; }
    /// <summary>
    /// Switches the comparisons from strictly greater than Difference to strictly less than it. The
    /// boundary value itself never matches either way.
    /// </summary>
    [Similar] public bool CheckLessThan { get; set; }
    /// <summary>
    /// When true, a change whose departure or arrival date moved in the chosen direction also
    /// matches, independently of the time threshold.
    /// </summary>
    [Similar] public bool DateDifferenceIsSignificant { get; set; }
    /// <summary>
    /// When false, only changes whose IsActive is true are considered.
    /// </summary>
    [Similar] public bool TakeAllScheduleChanges { get; set; }
    /// <summary>
    /// Treated as local time at the office's home city and converted to UTC before it limits which
    /// changes are read.
    /// </summary>
    [Similar] public DateTime? OnlyBeforeDate { get; set; }
    /// <summary>
    /// Decides the outcome when any relevant shift equals TimeSpan.MaxValue: Ok passes, Fail fails
    /// and Fatal throws.
    /// </summary>
    [Similar] public AmbiguousBehaviourEnum AmbiguousBehaviour { get; set; }

    public override bool HasProperties => true;

    public override string NameOfBlock => "Schedule time has changed by";

    public override string DisplayName
    {
        get
        {
            // Three switches append fragments that together form one sentence, for example
            // "Departure time of first in/outbound segment is shifted later by more than "
            // followed by the humanised Difference. An enum value outside the listed cases throws
            // here.
            var res = new StringBuilder();

            switch (SegmentTimeType)
            {
                case SegmentTimeTypeEnum.Any:
                    res.Append("Schedule time");
                    break;
                case SegmentTimeTypeEnum.Departure:
                    res.Append("Departure time");
                    break;
                case SegmentTimeTypeEnum.Arrival:
                    res.Append("Arrival time");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            switch (SegmentOrderType)
            {
                case SegmentOrderTypeEnum.Any:
                    res.Append(" of any segment");
                    break;
                case SegmentOrderTypeEnum.FirstInOutBound:
                    res.Append(" of first in/outbound segment");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            switch (TimeShift)
            {
                case TimeShiftEnum.Any:
                    res.Append(" is changed ");
                    break;
                case TimeShiftEnum.ToEarlier:
                    res.Append(" is shifted earlier ");
                    break;
                case TimeShiftEnum.ToLater:
                    res.Append(" is shifted later ");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The text mentions only the threshold, not DateDifferenceIsSignificant, even though
            // that flag can make the condition pass on its own.
            res.Append(CheckLessThan ? "by less than " : "by more than ");

            // Formatted with a fixed United Kingdom culture, so the text does not depend on the
            // current thread culture.
            res.Append(Difference.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));

            return res.ToString();
        }
    }

    public override string Description =>
        "Allows to check if the PNR contains an unresolved schedule change that meets the specified criteria.";

    /// <summary>
    /// Booking-level check. It picks changes from the snapshot when the snapshot has a change list
    /// and from the booking otherwise, then defers to CheckScheduleChangesAsync.
    /// </summary>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
        GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        DateTime? beforeTimeUtc = null;
        if (OnlyBeforeDate is not null)
        {
            // The office is looked up by the booking's home PCC first; only if that yields null is
            // the session's current PCC used.
            var offInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.HomePCC, false, ct)
                .ConfigureAwait(false)
                ?? await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
            var loc = offInfo is null ? null : await offInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
            // If no office or home city is found, the configured date is used as if it were
            // already UTC.
            beforeTimeUtc = loc?.LocalTimeToUtc(context, OnlyBeforeDate.Value) ?? OnlyBeforeDate.Value;
        }

        // A non-null snapshot list marks the data as snapshot-based. That flag is recorded in
        // history later, and it stays true even if the date filter below returns null.
        var allChanges = book.Snapshot?.ScheduleChanges;
        var isSnapshotData = allChanges is not null;
        if (isSnapshotData && beforeTimeUtc.HasValue)
        {
            allChanges = book.Snapshot.GetScheduleChangesBeforeDate(context, beforeTimeUtc.Value);
        }

        // The null-conditional operator keeps allChanges null when no snapshot list exists, so the
        // fallback below runs. An empty list stays empty and skips the fallback.
        allChanges = allChanges
            ?.Where(sc => TakeAllScheduleChanges || sc.IsActive)
            .ToArray();

        // Fallback to the booking's own changes. The second argument is the negation of
        // TakeAllScheduleChanges, mirroring the IsActive filter applied to snapshot data.
        allChanges ??= beforeTimeUtc.HasValue
            ? book.GetScheduleChangesEx(context, !TakeAllScheduleChanges, beforeTimeUtc.Value)
            : book.GetScheduleChangesEx(context, !TakeAllScheduleChanges);

        return await CheckScheduleChangesAsync(context, book, allChanges, isSnapshotData, beforeTimeUtc, ct)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Ticket-level check: it resolves the cut-off date the same way as OnIsAcceptAsync, then
    /// limits the changes to the ticket's coupons before testing them.
    /// </summary>
    protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book,
        GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        DateTime? beforeTimeUtc = null;
        if (OnlyBeforeDate is not null)
        {
            var offInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, book.GdsType, book.HomePCC, false, ct)
                .ConfigureAwait(false)
                ?? await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
            var loc = offInfo is null ? null : await offInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
            beforeTimeUtc = loc?.LocalTimeToUtc(context, OnlyBeforeDate.Value) ?? OnlyBeforeDate.Value;
        }

        // isSnapshotData is produced by the helper so that the history record reflects where the
        // changes came from.
        var changes = PrepareScheduleChangesForTicket(
            tkt,
            book,
            context,
            beforeTimeUtc,
            TakeAllScheduleChanges,
            out var isSnapshotData);

        return await CheckScheduleChangesAsync(context, book, changes, isSnapshotData, beforeTimeUtc, ct)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Gathers changes in the same way as the booking path, then keeps only those that concern one
    /// of the ticket's coupons. Public and static so that callers outside this condition can reuse
    /// it. It returns an empty array rather than null when nothing is found.
    /// </summary>
    public static GdsScheduleChangeEx[] PrepareScheduleChangesForTicket(GdsTicket tkt, GdsBooking book,
        DataContext context, DateTime? beforeTimeUtc, bool takeAllScheduleChanges, out bool isSnapshotData)
    {
        var allChanges = book.Snapshot?.ScheduleChanges;

        isSnapshotData = allChanges is not null;
        if (isSnapshotData && beforeTimeUtc.HasValue)
        {
            allChanges = book.Snapshot.GetScheduleChangesBeforeDate(context, beforeTimeUtc.Value);
        }

        var changes = allChanges
            ?.Where(sc => takeAllScheduleChanges || sc.IsActive)
            .ToArray();
        // Fallback when no snapshot list is available. allChanges is reloaded here with the flag
        // set to false, the same value that is passed when all changes are taken, so the coupon
        // test below has the wider set to refer to.
        if (changes is null)
        {
            allChanges = book.GetScheduleChangesEx(context, false);
            changes = beforeTimeUtc.HasValue
                ? book.GetScheduleChangesEx(context, !takeAllScheduleChanges, beforeTimeUtc.Value)
                : book.GetScheduleChangesEx(context, !takeAllScheduleChanges);
        }

        // When inactive changes are excluded, IsForOneOfCoupons also receives the unfiltered
        // change set; when all changes are taken it receives null. On the snapshot path that set
        // is the date-limited snapshot list before the IsActive filter.
        return changes?.Where(x =>
            x.IsForOneOfCoupons(context, tkt.Coupons, takeAllScheduleChanges ? null : allChanges))
            .ToArray()
            ?? Array.Empty<GdsScheduleChangeEx>();
    }

    /// <summary>
    /// Shared tail of both entry points. It records the input, narrows the changes, computes
    /// matches and flags, applies AmbiguousBehaviour, records the result and converts it with
    /// TrueFalse.
    /// </summary>
    private async Task<ConditionResultEx> CheckScheduleChangesAsync(DataContext context, GdsBooking book,
        GdsScheduleChangeEx[] changes, bool isSnapshotData, DateTime? beforeTimeUtc, CancellationToken ct)
    {
        // The input is recorded before any narrowing, so the history shows every candidate,
        // including changes removed by the filters below.
        await HistoryItemScheduleChangeConditionInputEx.RecordAsync(context, this, changes, isSnapshotData,
            beforeTimeUtc, ct).ConfigureAwait(false);

        // Outside advanced mode, changes where AllNewSegmentsAreHx is true are dropped before
        // matching.
        if (!GDSCommonSettings.AdvancedScheduleChangeProcessingMode)
            changes = changes.Where(x => !x.AllNewSegmentsAreHx).ToArray();

        if (changes?.Length > 0)
        {
            // The segment filter only runs when changes remain. Example: a booking departing from
            // code A with return place code B keeps a change departing from A or B and drops one
            // departing from C.
            if (SegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound)
            {
                var start = book.DepartureCode;
                var returnPoint = book.ReturnPlaceCode;
                changes = changes.Where(chg => chg.DepartureCode == start || chg.DepartureCode == returnPoint)
                    .ToArray();
            }
        }

        // All three flags stay false when nothing is left to test, so an empty or null set gives a
        // false result that no AmbiguousBehaviour can override.
        var timeShifted = false;
        var dateChange = false;
        var notDetermined = false;

        GdsScheduleChangeEx[] matched = null;
        if (changes?.Length > 0)
        {
            // This second history entry is written only when at least one change survived the
            // filters.
            await HistoryItemScheduleChangeConditionToCheckEx.RecordAsync(context, this, changes, ct)
                .ConfigureAwait(false);
            matched = CalculateChanges(SegmentTimeType, TimeShift, DateDifferenceIsSignificant, CheckLessThan,
                Difference, changes, out dateChange, out timeShifted, out notDetermined);
        }

        // Date-based and time-based matches are ORed. Example: DateDifferenceIsSignificant true
        // with a date moved one day later passes under ToLater even if no time shift exceeds
        // Difference.
        var result = timeShifted || dateChange;
        // An ambiguous shift overrides the computed result completely, including a true result
        // produced by other changes in the same set.
        if (notDetermined)
            switch (AmbiguousBehaviour)
            {
                case AmbiguousBehaviourEnum.Ok:
                    result = true;
                    break;
                case AmbiguousBehaviourEnum.Fail:
                    result = false;
                    break;
                case AmbiguousBehaviourEnum.Fatal:
                    // The result is recorded before the throw so the exception can carry the
                    // history event; the record after the switch is not reached on this path.
                    var historyEvent = await HistoryItemScheduleChangeConditionResultEx.RecordAsync(context, this, changes,
                            false, false, AmbiguousBehaviour, ct)
                        .ConfigureAwait(false);
                    throw new FatalFunctionCallException(DisplayName,
                        "Request to interrupt processing according to condition setting.", historyEvent);
                default:
                    throw new ArgumentOutOfRangeException();
            }

        // A passing result records only the matched changes, while a failing one records the whole
        // tested set. AmbiguousBehaviour is recorded only when ambiguity actually decided the
        // outcome.
        await HistoryItemScheduleChangeConditionResultEx.RecordAsync(context, this, result ? matched : changes,
                result, dateChange, notDetermined ? AmbiguousBehaviour : null, ct)
            .ConfigureAwait(false);
        return TrueFalse(result);
    }


    /// <summary>
    /// Pure matching over the given changes. The outer switch picks which shift methods to read and
    /// the inner switch picks the direction test. matched collects date hits and threshold hits
    /// with AddRange and no deduplication, so a change that meets both criteria appears twice. The
    /// arrays must not be null.
    /// </summary>
    public static GdsScheduleChangeEx[] CalculateChanges(SegmentTimeTypeEnum segmentTimeType,
        TimeShiftEnum timeShift, bool dateDifferenceIsSignificant, bool checkLessThan, TimeSpan difference,
        GdsScheduleChangeEx[] changes, out bool dateChange, out bool timeShifted, out bool notDetermined)
    {
        var matched = new List<GdsScheduleChangeEx>();

        dateChange = false;
        timeShifted = false;

        // dateChange and timeShifted are preset above; notDetermined is assigned in every case
        // that returns normally.
        switch (segmentTimeType)
        {
            case SegmentTimeTypeEnum.Any:
                // TimeSpan.MaxValue marks a shift that cannot be determined; under Any a single
                // such departure or arrival shift is enough to raise the flag.
                notDetermined = changes.Any(ch =>
                    ch.DepartureShift() == TimeSpan.MaxValue || ch.ArrivalShift() == TimeSpan.MaxValue);
                switch (timeShift)
                {
                    case TimeShiftEnum.Any:
                        if (dateDifferenceIsSignificant)
                        {
                            // DateDifferenceIsSignificant compares the integer date-change results
                            // with zero, so under Any direction every non-zero date move counts.
                            var dateDiff = changes.Where(ch => ch.DepartureDateChanged() != 0
                                || ch.ArrivalDateChanged() != 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            // The absolute value ignores direction. Example: with Difference 30
                            // minutes, shifts of -20 or +20 minutes match and -30 does not,
                            // because the comparison is strict.
                            var lessThan = changes.Where(ch => Math.Abs(ch.DepartureShift().TotalSeconds)
                                < difference.TotalSeconds
                                || Math.Abs(ch.ArrivalShift().TotalSeconds) < difference.TotalSeconds).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            // With the default zero Difference, any non-zero shift matches here. A
                            // MaxValue shift also exceeds any Difference, so ambiguous changes
                            // land in matched too.
                            var moreThan = changes.Where(ch => Math.Abs(ch.DepartureShift().TotalSeconds)
                                > difference.TotalSeconds
                                || Math.Abs(ch.ArrivalShift().TotalSeconds) > difference.TotalSeconds).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    case TimeShiftEnum.ToEarlier:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.DepartureDateChanged() < 0
                                || ch.ArrivalDateChanged() < 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            // "Less than" toward earlier means the shift is above minus
                            // Difference. Example: with 30 minutes, -20 minutes matches, and so
                            // does +2 hours, since any later or zero shift is above -30 minutes.
                            var lessThan = changes.Where(ch => ch.DepartureShift() > difference.Negate()
                                || ch.ArrivalShift() > difference.Negate()).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            // "More than" toward earlier means the shift is below minus
                            // Difference. Example: with 30 minutes, -45 minutes matches because
                            // -45 < -30, while -30 does not.
                            var moreThan = changes.Where(ch => ch.DepartureShift() < difference.Negate()
                                || ch.ArrivalShift() < difference.Negate()).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    case TimeShiftEnum.ToLater:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.DepartureDateChanged() > 0
                                || ch.ArrivalDateChanged() > 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            // Any earlier shift or zero shift is below a non-negative Difference,
                            // so it matches here as well as later shifts smaller than the
                            // threshold. Example: with 1 hour, both -3 hours and +40 minutes
                            // match.
                            var lessThan = changes.Where(ch =>
                                ch.DepartureShift() < difference || ch.ArrivalShift() < difference).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            // Example: with Difference 1 hour, +90 minutes matches and +60 minutes
                            // does not. A MaxValue shift always matches this test.
                            var moreThan = changes.Where(ch =>
                                ch.DepartureShift() > difference || ch.ArrivalShift() > difference).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                break;
            case SegmentTimeTypeEnum.Departure:
                // Only departure shifts are read in this branch, both for ambiguity and for
                // matching; arrival data is ignored.
                notDetermined = changes.Any(ch => ch.DepartureShift() == TimeSpan.MaxValue);
                switch (timeShift)
                {
                    case TimeShiftEnum.Any:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.DepartureDateChanged() != 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            var lessThan = changes.Where(ch => Math.Abs(ch.DepartureShift().TotalSeconds)
                                < difference.TotalSeconds).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            // Same absolute comparison as under Any, limited to the departure
                            // shift.
                            var moreThan = changes.Where(ch => Math.Abs(ch.DepartureShift().TotalSeconds)
                                > difference.TotalSeconds).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    case TimeShiftEnum.ToEarlier:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.DepartureDateChanged() < 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            var lessThan = changes.Where(ch => ch.DepartureShift() > difference.Negate()).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            var moreThan = changes.Where(ch => ch.DepartureShift() < difference.Negate()).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    case TimeShiftEnum.ToLater:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.DepartureDateChanged() > 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            var lessThan = changes.Where(ch => ch.DepartureShift() < difference).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            var moreThan = changes.Where(ch => ch.DepartureShift() > difference).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                break;
            case SegmentTimeTypeEnum.Arrival:
                // Mirror of the departure branch, reading only arrival shifts and arrival date
                // changes.
                notDetermined = changes.Any(ch => ch.ArrivalShift() == TimeSpan.MaxValue);
                switch (timeShift)
                {
                    case TimeShiftEnum.Any:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.ArrivalDateChanged() != 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            var lessThan = changes.Where(ch => Math.Abs(ch.ArrivalShift().TotalSeconds)
                                < difference.TotalSeconds).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            // Example: with Difference 2 hours, an arrival moved 3 hours earlier
                            // matches because its absolute shift exceeds 7200 seconds.
                            var moreThan = changes.Where(ch => Math.Abs(ch.ArrivalShift().TotalSeconds)
                                > difference.TotalSeconds).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    case TimeShiftEnum.ToEarlier:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.ArrivalDateChanged() < 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            var lessThan = changes.Where(ch => ch.ArrivalShift() > difference.Negate()).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            var moreThan = changes.Where(ch => ch.ArrivalShift() < difference.Negate()).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    case TimeShiftEnum.ToLater:
                        if (dateDifferenceIsSignificant)
                        {
                            var dateDiff = changes.Where(ch => ch.ArrivalDateChanged() > 0).ToArray();
                            if (dateDiff.Length > 0)
                            {
                                matched.AddRange(dateDiff);
                                dateChange = true;
                            }
                        }

                        if (checkLessThan)
                        {
                            var lessThan = changes.Where(ch => ch.ArrivalShift() < difference).ToArray();
                            if (lessThan.Length > 0)
                            {
                                matched.AddRange(lessThan);
                                timeShifted = true;
                            }
                        }
                        else
                        {
                            var moreThan = changes.Where(ch => ch.ArrivalShift() > difference).ToArray();
                            if (moreThan.Length > 0)
                            {
                                matched.AddRange(moreThan);
                                timeShifted = true;
                            }
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        // An empty array means no criterion matched. The out flags still tell whether a date or a
        // time criterion was met, and matched may hold duplicates.
        return matched.ToArray();
    }
}
