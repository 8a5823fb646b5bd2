/*
 * Accepts a work item according to the current back-office time, using an optional time-of-day
 * window that may wrap past midnight and an optional set of weekdays. OnCheckAsync adds an error
 * when From or To is a full day or more. DisplayName builds a localized title from whichever
 * settings are present. The acceptance logic here does not read StartDate or EndDate; they appear
 * only in the title.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Conditions
{
    [ConditionGroup(Group = "Time", Order = 6)]
    public class CurrentTimeCondition : Condition
    {
        public CurrentTimeCondition() : base("Time")
        {
            // NoSelection means no weekday restriction.
            DayOfWeek = DayOfWeekFlagsEnum.NoSelection;
        }

        #region Properties

        [Similar]
        public DateTime? StartDate { get; set; }
        [Similar]
        public DateTime? EndDate { get; set; }

        [Similar]
        public DayOfWeekFlagsEnum DayOfWeek { get; set; }

        /// <summary>
        /// From and To are times of day and must be under 24 hours.
        /// </summary>
        [Similar]
        public TimeSpan? From { get; set; }
        [Similar]
        public TimeSpan? To { get; set; }

        public override bool HasProperties => true;

        #endregion
        
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // The base checks run first, and then errors are appended for out-of-range bounds. For
            // example, 1.00:00:00 gives 24 TotalHours and is rejected, while 23:59 is accepted.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (From.HasValue && From.Value.TotalHours >= 24.0) Error.AddError(GlobalStrings.ConditionError_Now_WrongFromInterval);
            if (To.HasValue && To.Value.TotalHours >= 24.0) Error.AddError(GlobalStrings.ConditionError_Now_WrongToInterval);
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // A single snapshot is taken, so the time and weekday tests refer to the same instant.
            var now = DateTimeHelper.BackOfficeNow;
            // When From is later than To, the window wraps midnight. With From 22:00 and To 06:00,
            // 23:00 and 05:00 pass and 12:00 fails, while exactly 22:00 or 06:00 fails because
            // both comparisons are strict. This branch returns directly without reaching the
            // weekday test.
            if (
                From.HasValue
                && To.HasValue
                && From.Value > To.Value) return Task.FromResult(TrueFalse(now.TimeOfDay > From.Value || now.TimeOfDay < To.Value));
            // For a plain window the bounds are inclusive: with From 09:00 and To 17:00, both
            // 09:00 and 17:00 pass. A lone From leaves the window open until midnight, and a lone
            // To opens it from midnight.
            if (From.HasValue && now.TimeOfDay < From.Value) return Task.FromResult(False);
            if (To.HasValue && now.TimeOfDay > To.Value) return Task.FromResult(False);

            // Past this point the time window has passed. With no days selected, any day is
            // accepted.
            if (DayOfWeek == DayOfWeekFlagsEnum.NoSelection) return Task.FromResult(True);
            // Each selected flag is compared with today's weekday, and the first match accepts. If
            // no selected day matches, the fall-through result is False.
            if ((DayOfWeek & DayOfWeekFlagsEnum.Sunday) == DayOfWeekFlagsEnum.Sunday && now.DayOfWeek == System.DayOfWeek.Sunday) return Task.FromResult(True);
            if ((DayOfWeek & DayOfWeekFlagsEnum.Monday) == DayOfWeekFlagsEnum.Monday && now.DayOfWeek == System.DayOfWeek.Monday) return Task.FromResult(True);
            if ((DayOfWeek & DayOfWeekFlagsEnum.Tuesday) == DayOfWeekFlagsEnum.Tuesday && now.DayOfWeek == System.DayOfWeek.Tuesday) return Task.FromResult(True);
            if ((DayOfWeek & DayOfWeekFlagsEnum.Wednesday) == DayOfWeekFlagsEnum.Wednesday && now.DayOfWeek == System.DayOfWeek.Wednesday) return Task.FromResult(True);
            if ((DayOfWeek & DayOfWeekFlagsEnum.Thursday) == DayOfWeekFlagsEnum.Thursday && now.DayOfWeek == System.DayOfWeek.Thursday) return Task.FromResult(True);
            if ((DayOfWeek & DayOfWeekFlagsEnum.Friday) == DayOfWeekFlagsEnum.Friday && now.DayOfWeek == System.DayOfWeek.Friday) return Task.FromResult(True);
            if ((DayOfWeek & DayOfWeekFlagsEnum.Saturday) == DayOfWeekFlagsEnum.Saturday && now.DayOfWeek == System.DayOfWeek.Saturday) return Task.FromResult(True);

            return Task.FromResult(False);
        }

        public override string DisplayName
        {
            get
            {
                // Any configured setting produces a composed title; otherwise the plain base title
                // is returned.
                if (
                    StartDate.HasValue
                    || EndDate.HasValue
                    || From.HasValue
                    || To.HasValue
                    || DayOfWeek != DayOfWeekFlagsEnum.NoSelection
                )
                {
                    // With both bounds set, the single "between" format is used; otherwise From
                    // and To each get their own format.
                    var allTimes = From.HasValue && To.HasValue;
                    var dayNames = new List<string>();
                    // Enum members other than NoSelection whose bits are set become localized
                    // names. Monday|Friday becomes " Monday, Friday", with a leading space for the
                    // title.
                    foreach (DayOfWeekFlagsEnum day in Enum.GetValues(typeof(DayOfWeekFlagsEnum)))
                    {
                        if (day == DayOfWeekFlagsEnum.NoSelection) continue;
                        if ((DayOfWeek & day) == day) dayNames.Add(day.ToHumanString());
                    }
                    var dayOfWeek = dayNames.Count != 0 ? " " + string.Join(", ", dayNames) : null;

                    // There are three title shapes: time plus days or dates, time only, and no
                    // time. Null arguments render as empty text in string.Format, so unset parts
                    // simply vanish.
                    if (From.HasValue || To.HasValue)
                    {
                        var fromText = allTimes ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeBetween, From, To) : From.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeFrom, From.Value) : null;
                        var toText = !allTimes && To.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_DaytimeTo, To.Value) : null;

                        if (dayOfWeek != null || StartDate.HasValue || EndDate.HasValue)
                        {
                            return string.Format(GlobalStrings.ConditionTitle_CurrentTime_Prefix,
                                fromText,
                                toText,
                                dayOfWeek,
                                StartDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate, StartDate.Value) : null,
                                EndDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) : null);
                        }
                        else
                        {
                            return string.Format(GlobalStrings.ConditionTitle_CurrentTime_PrefixTimeOnly, fromText, toText);
                        }
                    }

                    return string.Format(GlobalStrings.ConditionTitle_CurrentTime_PrefixNoTime,
                        dayOfWeek,
                        StartDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_StartDate, StartDate.Value) : null,
                        EndDate.HasValue ? string.Format(GlobalStrings.ConditionTitle_CurrentTime_EndDate, EndDate.Value) : null);
                }

                return GlobalStrings.ConditionTitle_CurrentTime_Base;
            }
        }
    }
}
