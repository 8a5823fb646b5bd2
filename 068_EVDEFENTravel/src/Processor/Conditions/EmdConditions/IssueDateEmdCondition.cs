/*
 * Decides whether an EMD's issue date passes a set of optional calendar filters: a start/end date
 * range, selected months, a first-day, last-day, today or tomorrow rule, a time-of-day window and
 * selected weekdays. OnIsAcceptAsync passes the issue date and PCC to CheckEmdAsync. CheckEmdAsync
 * first converts the date into UTC, the issuing office's home-city time or back-office time, then
 * applies the filters in a fixed order and returns False at the first one that fails. OnCheckAsync
 * validates the time-of-day bounds, and DisplayName builds a one-line title from only the filters
 * that are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Processor.Conditions.EmdConditions
{
    public class IssueDateEmdCondition : EmdCondition
    {
        /// <summary>
        /// Lower bound of the date range, compared with the full converted issue date including its
        /// time of day; when unset there is no lower bound.
        /// </summary>
        [Similar] public DateTime? StartDate { get; set; }

        /// <summary>
        /// Upper bound of the date range; CheckEmdAsync compares against EndDate plus one day, so
        /// the whole end day is included.
        /// </summary>
        [Similar] public DateTime? EndDate { get; set; }

        /// <summary>
        /// Weekday flags; Undefined switches the weekday filter off, otherwise each set bit is one
        /// accepted weekday.
        /// </summary>
        [Similar] public DayOfWeekFlagsEnum DayOfWeek { get; set; }

        /// <summary>
        /// Month flags tested as bit 2^(month-1) of the issue month; NoSelection switches the month
        /// filter off.
        /// </summary>
        [Similar] public MonthFlagsEnum Month { get; set; }

        [Display(ResourceType = typeof(GlobalStrings), Name = "FactTimeCondition_MonthDayType")]
        [EnumDataType(typeof(MonthDayTypeEnum))]
        [UIHint("MonthDayTypeEnum")]
        [Similar]
        public MonthDayTypeEnum MonthDayType { get; set; }

        /// <summary>
        /// Chooses the clock on which every filter, including Today and Tomorrow, is evaluated; the
        /// constructor sets Local.
        /// </summary>
        [EnumDataType(typeof(DateTimeZoneTypeEnum))]
        [UIHint("DateTimeZoneTypeEnum")]
        [Similar]
        public DateTimeZoneTypeEnum DateTimeZoneType { get; set; }

        /// <summary>
        /// Start of the time-of-day window; OnCheckAsync reports an error for values of 24 hours or
        /// more.
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan? From { get; set; }

        /// <summary>
        /// End of the time-of-day window, inclusive to the whole minute; values of 24 hours or more
        /// fail validation.
        /// </summary>
        [Similar]
        [UIHint("Time")]
        public TimeSpan? To { get; set; }

        public override bool HasProperties => true;

        public IssueDateEmdCondition()
        {
            DayOfWeek = DayOfWeekFlagsEnum.Undefined;
            DateTimeZoneType = DateTimeZoneTypeEnum.Local;
        }

        public override string DisplayName
        {
            get
            {
                // Any configured filter switches from the bare "Issue date" title to a composed
                // one; null arguments in the string.Format calls below render as empty text.
                if (StartDate.HasValue || EndDate.HasValue || From.HasValue || To.HasValue || DayOfWeek != DayOfWeekFlagsEnum.Undefined || Month != MonthFlagsEnum.NoSelection
                    || MonthDayType != MonthDayTypeEnum.Any)
                {
                    // When both bounds are set they form one "between" phrase; otherwise only the
                    // bound that is present is shown.
                    var isBetween = From.HasValue && To.HasValue;

                    var days = new List<string>();
                    // Collects the name of every weekday flag contained in DayOfWeek, skipping
                    // Undefined so it is never listed.
                    foreach (DayOfWeekFlagsEnum t in Enum.GetValues(typeof(DayOfWeekFlagsEnum)))
                    {
                        if (t == DayOfWeekFlagsEnum.Undefined)
                        {
                            continue;
                        }

                        if ((DayOfWeek & t) == t)
                        {
                            days.Add(t.ToHumanString());
                        }
                    }
                    // If weekdays and date bounds are the only parts of the title, the weekdays
                    // follow "Issue date is " directly; otherwise "; " separates them from the
                    // earlier parts. With no weekdays, day is null and adds nothing.
                    var day = days.Count == 0 ? null : (MonthDayType == MonthDayTypeEnum.Any && Month == MonthFlagsEnum.NoSelection && !From.HasValue && !To.HasValue ? "" : "; ") + string.Join(", ", days);

                    var months = new List<string>();
                    foreach (MonthFlagsEnum t in Enum.GetValues(typeof(MonthFlagsEnum)))
                    {
                        if (t == MonthFlagsEnum.NoSelection)
                        {
                            continue;
                        }

                        if ((Month & t) == t)
                        {
                            months.Add(t.ToHumanString());
                        }
                    }

                    // The month text carries its own " in " prefix, and is null when no month flag
                    // is set.
                    var month = months.Any() ? " in " + string.Join(", ", months) : null;

                    if (From.HasValue || To.HasValue)
                    {
                        // A time window combined with any other filter puts the time first, then
                        // the month, month-day rule, weekdays and date bounds. A time window on
                        // its own uses the shorter format below.
                        if (day != null || month != null || MonthDayType != MonthDayTypeEnum.Any || StartDate.HasValue || EndDate.HasValue)
                        {
                            return string.Format("Issue date is {0}{1}{2}{3}{4}{5}{6}",
                                isBetween ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From.Value, To.Value) : From.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value) : null,
                                !isBetween && To.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value) : null,
                                string.IsNullOrWhiteSpace(month) ? "" : ("; " + month),
                                MonthDayType == MonthDayTypeEnum.Any ? "" : (Month != MonthFlagsEnum.NoSelection ? "; " : "") + MonthDayType.ToHumanString(),
                                day,
                                StartDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate, StartDate.Value) : null,
                                EndDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) : null);
                        }

                        return string.Format("Issue date is {0}{1}",
                            isBetween ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From.Value, To.Value) : From.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value) : null,
                            !isBetween && To.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value) : null);
                    }

                    // Without a time window the month text opens the title. The month-day rule
                    // gets a "; " separator only when a month comes before it.
                    return string.Format("Issue date is {0}{1}{2}{3}{4}",
                        month,
                        MonthDayType == MonthDayTypeEnum.Any ? "" : (Month != MonthFlagsEnum.NoSelection ? "; " : "") + MonthDayType.ToHumanString(),
                        day,
                        StartDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate, StartDate.Value) : null,
                        EndDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) : null);
                }

                return "Issue date";
            }
        }

        public override string Description => "Allows to check if the EMD was issued within the specified period.";

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Time-of-day bounds must lie within one day. Errors are added here, and the base
            // check still runs afterwards.
            if (From.HasValue && From.Value.TotalHours >= 24)
            {
                Error.AddError(GlobalStrings.ConditionError_Now_WrongFromInterval);
            }

            if (To.HasValue && To.Value.TotalHours >= 24)
            {
                Error.AddError(GlobalStrings.ConditionError_Now_WrongToInterval);
            }

            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsEmd emd, DataContext context, CancellationToken ct)
        {
            // A missing issue date becomes DateTime.MaxValue. Where the conversion below leaves it
            // unchanged, as in the Utc case, the extreme-value test rejects it.
            var issueDate = emd.IssueDate ?? DateTime.MaxValue;
            var pcc = emd.Pcc;
            return CheckEmdAsync(context, gds, issueDate, pcc, emd, ct);
        }

        private async Task<ConditionResultEx> CheckEmdAsync(DataContext context, GdsEnum gds, DateTime issueDate, string pcc, GdsEmd emd, CancellationToken ct)
        {
            // factDateTime is overwritten by each zone case. now is the reference for Today and
            // Tomorrow and must be on the same clock as factDateTime.
            var factDateTime = DateTimeHelper.BackOfficeNow;
            var now = DateTime.UtcNow;

            switch (DateTimeZoneType)
            {
                // Utc compares the issue date as stored, so it is treated as UTC and paired with
                // DateTime.UtcNow.
                case DateTimeZoneTypeEnum.Utc:
                    factDateTime = issueDate;
                    break;
                case DateTimeZoneTypeEnum.Local:
                    // Local time comes from the home city of the office found by GDS and PCC. Both
                    // the issue date and the current time are converted, so Today and Tomorrow use
                    // that city's clock.
                    var issueOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, false, ct).ConfigureAwait(false);
                    var issueCity = issueOffice != null ? await issueOffice.HomeCityAsync(context, ct).ConfigureAwait(false) : null;
                    // Without an office or a home city the local time cannot be known. The failure
                    // is recorded in history and the condition is not met.
                    if (issueCity == null)
                    {
                        await HistoryItemIssueDateEmdConditionNoPlace.RecordAsync(context, gds, this, pcc, ct).ConfigureAwait(false);
                        return False;
                    }

                    factDateTime = issueCity.UtcToLocalTime(context, issueDate);
                    now = issueCity.UtcToLocalTime(context, DateTime.UtcNow);

                    break;
                case DateTimeZoneTypeEnum.Backoffice:
                    // Back-office mode converts the issue date and takes the back-office current
                    // time, keeping both on one clock.
                    factDateTime = issueDate.ToBackOfficeTime();
                    now = DateTimeHelper.BackOfficeNow;

                    break;
            }

            // Either DateTime extreme means the date cannot be evaluated, so the condition fails
            // before anything is recorded.
            if (factDateTime == DateTime.MaxValue || factDateTime == DateTime.MinValue)
            {
                // Do not record an issue date when it can't be evaluated.
                return False;
            }

            // The converted date is recorded before any filter runs, so it is logged even when a
            // later filter rejects the EMD.
            await HistoryItemIssueDateEmdConditionFactDate.RecordAsync(context, this, factDateTime, ct).ConfigureAwait(false);

            // Start - End
            if (StartDate.HasValue || EndDate.HasValue)
            {
                // Only a start date: anything issued before it fails.
                if (StartDate.HasValue && !EndDate.HasValue && factDateTime < StartDate.Value)
                {
                    return False;
                }

                // Reaching this test without StartDate means EndDate is set, because of the
                // enclosing check. An EndDate of the 10th at midnight rejects dates from the 11th
                // at 00:00 onward.
                if (!StartDate.HasValue && factDateTime >= EndDate.Value.AddDays(1))
                {
                    return False;
                }

                // A start after the end-plus-one-day is treated as a wrapping range: only dates in
                // the gap between the end and the start are rejected.
                if (StartDate.HasValue && EndDate.HasValue && (StartDate.Value > EndDate.Value.AddDays(1)) && (factDateTime < StartDate.Value) && (factDateTime > (EndDate.Value.AddDays(1))))
                {
                    return False;
                }

                // Ordinary range: the date must lie in [StartDate, EndDate + 1 day).
                if (StartDate.HasValue && EndDate.HasValue && (StartDate.Value <= EndDate.Value.AddDays(1)) && ((factDateTime < StartDate.Value) || (factDateTime >= EndDate.Value.AddDays(1))))
                {
                    return False;
                }
            }

            if (Month != MonthFlagsEnum.NoSelection)
            {
                // Maps month n to bit 2^(n-1). For example June (6) gives 32 and January stays 1,
                // and the result is then tested against the Month flags.
                var factMonth = factDateTime.Month < 2 ? factDateTime.Month : Convert.ToInt32(Math.Pow(2, factDateTime.Month - 1));
                if ((Month & (MonthFlagsEnum) factMonth) == 0)
                {
                    return False;
                }
            }

            // The last day depends on year and month; for example February of a leap year requires
            // day 29.
            if (MonthDayType == MonthDayTypeEnum.LastDayOfMonth && factDateTime.Day != DateTime.DaysInMonth(factDateTime.Year, factDateTime.Month))
            {
                return False;
            }

            if (MonthDayType == MonthDayTypeEnum.FirstDayOfMonth && factDateTime.Day != 1)
            {
                return False;
            }

            // Tomorrow is the window [midnight of now + 1 day, midnight of now + 2 days) on the
            // clock chosen above.
            if (MonthDayType == MonthDayTypeEnum.Tomorrow && (!(factDateTime >= now.AddDays(1).Date) || !(factDateTime < now.AddDays(2).Date)))
            {
                return False;
            }

            // Today is the window [midnight of now, next midnight) on the same clock.
            if (MonthDayType == MonthDayTypeEnum.Today && (!(factDateTime >= now.Date) || !(factDateTime < now.AddDays(1).Date)))
            {
                return False;
            }

            if (From.HasValue || To.HasValue)
            {
                // Only the time of day is compared here; the date parts were handled by the
                // filters above.
                var factTimeOfDay = factDateTime.TimeOfDay;

                // A, *
                if (From.HasValue && !To.HasValue && factTimeOfDay < From.Value)
                {
                    // Only From set: times earlier than From fail.
                    return False;
                }

                // *, B
                if (!From.HasValue && factTimeOfDay >= (To + new TimeSpan(0, 1, 0)).Value)
                {
                    // Only To set. To is inclusive to the minute: adding one minute makes To =
                    // 17:30 accept 17:30:59 and reject from 17:31:00.
                    return False;
                }

                // A, B, (A > B)
                if (From.HasValue && To.HasValue && (From.Value > To.Value) && (factTimeOfDay < From.Value) && (factTimeOfDay >= (To + new TimeSpan(0, 1, 0)).Value))
                {
                    // When From is later than To the window wraps past midnight. From 22:00 and To
                    // 06:00 reject only times from 06:01:00 up to 21:59:59.
                    return False;
                }

                // A, B, (A <= B)
                if (From.HasValue && To.HasValue && (From.Value <= To.Value)
                    && ((factTimeOfDay < From.Value) || (factTimeOfDay >= (To + new TimeSpan(0, 1, 0)).Value)))
                {
                    // Ordinary window: From 09:00 and To 17:00 accept 09:00:00 through 17:00:59.
                    return False;
                }
            }

            // The weekday filter runs last, so a matching weekday can return True directly. If no
            // selected weekday matches, the result is False.
            if (DayOfWeek != DayOfWeekFlagsEnum.Undefined)
            {
                // if day of week selected properly - return true
                if ((DayOfWeek & DayOfWeekFlagsEnum.Sunday) == DayOfWeekFlagsEnum.Sunday && factDateTime.DayOfWeek == System.DayOfWeek.Sunday)
                    return True;
                if ((DayOfWeek & DayOfWeekFlagsEnum.Monday) == DayOfWeekFlagsEnum.Monday && factDateTime.DayOfWeek == System.DayOfWeek.Monday)
                    return True;
                if ((DayOfWeek & DayOfWeekFlagsEnum.Tuesday) == DayOfWeekFlagsEnum.Tuesday && factDateTime.DayOfWeek == System.DayOfWeek.Tuesday)
                    return True;
                if ((DayOfWeek & DayOfWeekFlagsEnum.Wednesday) == DayOfWeekFlagsEnum.Wednesday && factDateTime.DayOfWeek == System.DayOfWeek.Wednesday)
                    return True;
                if ((DayOfWeek & DayOfWeekFlagsEnum.Thursday) == DayOfWeekFlagsEnum.Thursday && factDateTime.DayOfWeek == System.DayOfWeek.Thursday)
                    return True;
                if ((DayOfWeek & DayOfWeekFlagsEnum.Friday) == DayOfWeekFlagsEnum.Friday && factDateTime.DayOfWeek == System.DayOfWeek.Friday)
                    return True;
                if ((DayOfWeek & DayOfWeekFlagsEnum.Saturday) == DayOfWeekFlagsEnum.Saturday && factDateTime.DayOfWeek == System.DayOfWeek.Saturday)
                    return True;
                return False;
            }
            // Every configured filter passed and there is no weekday filter.
            return True;
        }
    }
}
