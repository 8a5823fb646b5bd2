/*
 * Accepts a ticket according to the time left until an event on it, either its next upcoming
 * departure or its first departure, compared with CompareValue as a lower or upper bound. The
 * tiny-ticket overload loads the full ticket and delegates. The full-ticket overload finds the
 * event time, and CheckResult compares it and records the outcome in history. OnCheckAsync rejects
 * a non-positive interval and warns about runs that simulate from a scheme start.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using BeforeAfterCompareOperationEnum = EVDEFEN.Processor.BeforeAfterCompareOperationEnum;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class TimeBeforeEventTicketCondition : TicketCondition
    {
        public TimeBeforeEventTicketCondition()
        {
        }


        [Similar]
        public BeforeAfterCompareOperationEnum CompareOp { get; set; }

        /// <summary>
        /// Must be positive: OnCheckAsync adds an error otherwise.
        /// </summary>
        [Similar]
        public TimeSpan CompareValue { get; set; }

        [Similar]
        public TicketEventTypeEnum EventType { get; set; }

        /// <summary>
        /// The titles are formatted with UK culture for the duration text. For any other operation,
        /// or a value that is not positive, the base title is shown.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                switch (CompareOp)
                {

                    case BeforeAfterCompareOperationEnum.MoreThan:
                        if (CompareValue > TimeSpan.Zero)
                        {
                            return string.Format(
                                GlobalStrings.ConditionTitle_BeforeDepartureInterval_Later,
                                CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo),
                                EventType.ToHumanString());
                        }
                        break;

                    case BeforeAfterCompareOperationEnum.LessThan:
                        if (CompareValue > TimeSpan.Zero)
                        {
                            return string.Format(
                                GlobalStrings.ConditionTitle_BeforeDepartureInterval_Earlier,
                                CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo),
                                EventType.ToHumanString());
                        }
                        break;
                }

                return GlobalStrings.ConditionTitle_BeforeDepartureInterval_Base;
            }
        }


        public override bool HasProperties
        {
            get { return true; }
        }


        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (CompareValue <= TimeSpan.Zero)
                Error.AddError(GlobalStrings.ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue);

            // Both simulation modes produce the same warning, but only when the check is for a
            // scheme start.
            if (checkData.Has(SchemeCheckFlagEnum.SimulateUsingHistory) && checkData.Has(SchemeCheckFlagEnum.SchemeStart))
                Error.AddWarning("Time interval for condition \"" + DisplayName + "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail.");
            else if (checkData.Has(SchemeCheckFlagEnum.SimulateWithoutHistory) && checkData.Has(SchemeCheckFlagEnum.SchemeStart))
            {
                Error.AddWarning("Time interval for condition \"" + DisplayName + "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail.");
            }
        }


        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            var tkt = await ticketTiny
                .GetTicketAsync(context, false, ct)
                .ConfigureAwait(false);

            // A ticket that cannot be loaded is rejected.
            return tkt == null
                ? False
                : await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
        }


        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // The current time is read once, so choosing the segment and measuring the distance
            // use the same moment.
            var now = DateTime.UtcNow;

            DateTime eventDateUtc;
            switch (EventType)
            {
                case TicketEventTypeEnum.NextSegmentDeparture:
                    {
                        // Picks the first coupon, in coupon order, that is not flagged IsArunk and
                        // departs after now. When there is none, the ticket is rejected.
                        var nextSegment = tkt.Coupons.FirstOrDefault(x => !x.IsArunk && now < x.GetDepartureDateTimeUtc(context));
                        if (null == nextSegment)
                            return Task.FromResult(False);

                        eventDateUtc = nextSegment.GetDepartureDateTimeUtc(context);
                    }
                    break;
                case TicketEventTypeEnum.BookingDeparture:
                    {
                        // Uses the first coupon even if it is flagged IsArunk or has already
                        // departed. A past departure then fails in CheckResult.
                        var firstSegment = tkt.Coupons.First();
                        eventDateUtc =
                            firstSegment.GetDepartureDateTimeUtc(
                                context);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }


            return Task.FromResult(CheckResult(context, eventDateUtc, now));

        }


        private ConditionResultEx CheckResult(DataContext context, DateTime eventDateUtc, DateTime now)
        {
            var match = false;

            // TimeSpan.Compare returns -1, 0 or 1. For example, with CompareValue set to 2 hours
            // and the event 3 hours away, comp is 1.
            var distance = eventDateUtc.Subtract(now);
            var comp = TimeSpan.Compare(distance, CompareValue);

            // An event at or before now never matches, whichever operation is chosen.
            if (distance > TimeSpan.Zero)
            {
                switch (CompareOp)
                {
                    case BeforeAfterCompareOperationEnum.MoreThan:
                        // comp > -1 means the distance is at least CompareValue, with the boundary
                        // included. In the 3-hour example this is true.
                        match = comp > -1;
                        break;

                    case BeforeAfterCompareOperationEnum.LessThan:
                        // comp < 1 means the distance is at most CompareValue, with the boundary
                        // included. In the 3-hour example this is false.
                        match = comp < 1;
                        break;
                }
            }
            // Records the event time, the current time and the match flag, whatever the outcome.
            History.HistoryItemBeforeDepartureIntervalConditionResult.Record(context, this, eventDateUtc, now, match);

            return TrueFalse(match);
        }
    }
}
