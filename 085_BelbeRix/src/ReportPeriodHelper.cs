/*
 * Turns a named report period into a concrete start and end time, measured from the back-office
 * clock. GetPeriod reads DateTimeHelper.BackOfficeNow once and builds the range in back-office
 * local time according to the enum value. By default it then converts both ends to UTC. Most
 * ranges end at a midnight rather than at the current moment, so a run at any hour of a day covers
 * the same span.
 */
using System;

namespace BelbeRix
{
    public static class ReportPeriodHelper
    {
        /// <summary>
        /// boCultureInfo is read only for LastWeek, to get the first day of the week; passing false
        /// for the last flag leaves both ends in back-office time.
        /// </summary>
        public static (DateTime from, DateTime to) GetPeriod(
            ReportPeriodHelper.GenerationPeriodEnum reportGenerationPeriod,           
            System.Globalization.CultureInfo boCultureInfo,
            bool convertDateFromBackofficeToUtc = true)
        {
            // Read once so both ends come from the same instant, even if the call straddles
            // midnight.
            var backOfficeNow = DateTimeHelper.BackOfficeNow;

            // A number with no case below skips the switch and returns this zero-length range at
            // now.
            var period = (from: backOfficeNow, to: backOfficeNow);

            switch (reportGenerationPeriod)
            {
                case ReportPeriodHelper.GenerationPeriodEnum.LastDay:
                    // At any time on day D this gives D-1 00:00 to D 00:00.
                    period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, backOfficeNow.Day, 0, 0, 0).AddDays(-1);
                    period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, backOfficeNow.Day, 0, 0, 0);
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.LastWeek:
                    period.from = DateTimeHelper.StartOfWeek(backOfficeNow.AddDays(-7), boCultureInfo.DateTimeFormat.FirstDayOfWeek);
                    // Recomputed like from and then moved seven days, so the range is one whole
                    // week starting at StartOfWeek's result.
                    period.to = DateTimeHelper.StartOfWeek(backOfficeNow.AddDays(-7), boCultureInfo.DateTimeFormat.FirstDayOfWeek).AddDays(7);
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.LastMonth:
                    // In January, AddMonths(-1) crosses into December of the previous year.
                    period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 1, 0, 0, 0).AddMonths(-1);
                    period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 1, 0, 0, 0);
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.LastYear:
                    period.from = new DateTime(backOfficeNow.Year, 1, 1, 0, 0, 0).AddYears(-1);
                    period.to = new DateTime(backOfficeNow.Year, 1, 1, 0, 0, 0);
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.WeekOfMonth:

                    // The month is split into four buckets by day (1-7, 8-15, 16-23, 24 onward),
                    // and the range returned is the bucket before today's, so on day 10 it is the
                    // 1st to the 8th.
                    if (backOfficeNow.Day >= 1 && backOfficeNow.Day < 8)
                    {
                        // Built as the 24th of this month and then moved back a month, which also
                        // crosses into the previous year in January.
                        period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 24).AddMonths(-1);
                        period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 1);
                    }

                    else if (backOfficeNow.Day >= 8 && backOfficeNow.Day < 16)
                    {
                        period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 1);
                        period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 8);
                    }

                    else if (backOfficeNow.Day >= 16 && backOfficeNow.Day < 24)
                    {
                        period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 8);
                        period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 16);
                    }

                    else if (backOfficeNow.Day >= 24)
                    {
                        period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 16);
                        period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 24);
                    }

                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.FromWeekAgo:
                    period.from = backOfficeNow.Date.AddDays(-7);
                    period.to = backOfficeNow.Date;
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.FromMonthAgo:
                    // Unlike FromWeekAgo, both ends keep the current time of day, and AddMonths
                    // clamps to the last day of a shorter month.
                    period.from = backOfficeNow.AddMonths(-1);
                    period.to = backOfficeNow;
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.CurrentMonth:
                    // From the first day of this month to the first day of the next one.
                    period.from = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 1, 0, 0, 0);
                    period.to = period.from.AddMonths(1);
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.Day:
                    // The current day, from today's midnight to the next one.
                    period.from = backOfficeNow.Date;
                    period.to = backOfficeNow.Date.AddDays(1);
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.Last90Days:
                    // Ninety whole days ending at today's start, as FromWeekAgo does for seven.
                    period.from = backOfficeNow.Date.AddDays(-90);
                    period.to = backOfficeNow.Date;
                    break;

                case ReportPeriodHelper.GenerationPeriodEnum.YearAggregated:
                    period.to = new DateTime(backOfficeNow.Year, backOfficeNow.Month, 1, 0, 0, 0);
                    // The year comes from the day before to: in March this gives 1 January of this
                    // year to 1 March, but in January it gives the whole previous year.
                    period.from = new DateTime(period.to.AddDays(-1).Year, 1, 1);	
                    break;
            }

            if (convertDateFromBackofficeToUtc)
            {
                period.from = DateTimeHelper.BackOfficeTimeToUtc(period.from);
                period.to = DateTimeHelper.BackOfficeTimeToUtc(period.to);
            }

            return period;
        }

        /// <summary>
        /// Aliases share numbers with their targets, so GetPeriod and ToHumanString treat them
        /// exactly alike.
        /// </summary>
        public enum GenerationPeriodEnum
        {
            LastDay = 1,
            LastWeek = 2,
            LastMonth = 3,
            LastYear = 4,
            FromWeekAgo = 5,
            FromMonthAgo = 6,
            YearAggregated = 7,
            WeekOfMonth = 8,
            // the names below are used by the task plugins (050, 059, 064, 076, 084)
            Yesterday = LastDay,
            WholeYesterday = LastDay,
            PreviousMonth = LastMonth,
            Monthly = LastMonth,
            Month = LastMonth,
            // FgReport names its file after the whole previous month (e.g. 20240101-20240131)
            PreviousPeriod = LastMonth,
            CurrentMonth = 9,
            ThisMonth = CurrentMonth,
            Day = 10,
            Last90Days = 11
        }
    }
}
