/*
 * Describes the time window a report covers, either as a relative period type resolved against the
 * current backoffice time or as explicit start and end dates. The date getters call
 * RestoreGenerationPeriod when their backing field is empty, which fills both dates and a human
 * description; once filled, relative dates stay fixed to the moment of that first resolution.
 * GetInReportTime then builds and caches a clone whose bounds are adjusted for querying, with the
 * end as an exclusive bound and both bounds optionally converted from backoffice time to UTC.
 * ReportConfigBase sets the two flags that steer these calculations.
 */
using System;
using Newtonsoft.Json;
using Serilog;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;


namespace EVDEFEN.Reports.V2
{
    public class ReportGenerationPeriod : ICloneable
    {
        /// <summary>
        /// Cache for GetInReportTime, filled on the first call and returned unchanged afterwards,
        /// so later changes to this instance are not reflected in it.
        /// </summary>
        private ReportGenerationPeriod _inRepTime = null;

        /// <summary>
        /// Deserialization path; only the conversion flag is set, and ReturnOnlyDates stays false
        /// until an owner sets it.
        /// </summary>
        [JsonConstructor]
        public ReportGenerationPeriod ()
        {
            ConvertDateFromBackofficeToUtc = true;
        }

        public ReportGenerationPeriod(ReportGenerationPeriodEnum type, bool convertDateFromBackofficeToUtc = true)
        {
            PeriodType = type;
            ConvertDateFromBackofficeToUtc = convertDateFromBackofficeToUtc;
        }

        public ReportGenerationPeriod(DateTime start, DateTime end, bool convertDateFromBackofficeToUtc = true)
        {
            _startDate = start;
            _endDate = end;
            ConvertDateFromBackofficeToUtc = convertDateFromBackofficeToUtc;
        }

        /// <summary>
        /// When true, GetInReportTime converts the resolved bounds from backoffice time to UTC.
        /// </summary>
        [JsonIgnore]
        public bool ConvertDateFromBackofficeToUtc { get; set; }

        /// <summary>
        /// When true, RestoreGenerationPeriod moves a typed period's end back one day so it becomes
        /// the last included day, and GetInReportTime skips both the added day and the UTC
        /// conversion.
        /// </summary>
        [JsonIgnore]
        public bool ReturnOnlyDates { get; set; }

        [JsonProperty("periodType")]
        public ReportGenerationPeriodEnum? PeriodType { get; set; }

        /// <summary>
        /// Reading this can change the instance: a null backing field triggers
        /// RestoreGenerationPeriod, which also overwrites the end date and the description. With no
        /// period type and no explicit start it stays null.
        /// </summary>
        [JsonProperty("startDate")]
        public DateTime? StartDate
        {
            get
            {
                if (_startDate != null) return _startDate.Value;
                RestoreGenerationPeriod();
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }

        private DateTime? _startDate { get; set; }

        /// <summary>
        /// Treats the stored start as UTC and converts it to backoffice time.
        /// </summary>
        [JsonIgnore]
        public DateTime? LocalStartDate => StartDate?.SetKind(DateTimeKind.Utc).UtcToBackOfficeTime();

        [JsonProperty("endDate")]
        public DateTime?  EndDate
        {
            get
            {
                if (_endDate != null) return _endDate.Value;
                RestoreGenerationPeriod();
                return _endDate;
            }
            set
            {
                _endDate = value; 
            }
        }

        private DateTime? _endDate { get; set; }

        [JsonIgnore]
        public DateTime? LocalEndDate => EndDate?.SetKind(DateTimeKind.Utc).UtcToBackOfficeTime();

        /// <summary>
        /// Set only by RestoreGenerationPeriod, so it is null until that runs; for explicit dates
        /// it stays null while either date is missing.
        /// </summary>
        [JsonIgnore]
        public string ReportPeriodDescription { get; private set; }

        /// <summary>
        /// For a period type, computes start and end from the backoffice clock, overwriting any
        /// stored dates, with the end as an exclusive bound. For explicit dates it only builds the
        /// description. With neither, nothing changes.
        /// </summary>
        public void RestoreGenerationPeriod()
        {
            var now = DateTimeHelper.BackOfficeNow;
            if (PeriodType.HasValue)
            {
                switch (PeriodType)
                {
                    case ReportGenerationPeriodEnum.Yesterday:

                        _startDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddDays(-1);
                        _endDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                        ReportPeriodDescription = "for " + _startDate.Value.ToString("d", GlobalSettings.BackofficeCulture);
                        break;
                    case ReportGenerationPeriodEnum.Tomorrow:

                        _startDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                        _endDate = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0).AddDays(1);
                        ReportPeriodDescription = "for " + _startDate.Value.ToString("d", GlobalSettings.BackofficeCulture);
                        break;
                    case ReportGenerationPeriodEnum.PreviousWeek:

                        _startDate = DateTimeHelper
                            .StartOfWeek(now.AddDays(-7), GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek);
                        _endDate = DateTimeHelper
                            .StartOfWeek(now.AddDays(-7), GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek).AddDays(7);
                        ReportPeriodDescription =
                            $"for week {DateTimeHelper.GetWeekNumber(_startDate.Value, GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek, out var _)}";
                        break;

                    case ReportGenerationPeriodEnum.PreviousWeekStartingFromMonday:

                        _startDate = DateTimeHelper
                            .StartOfWeek(now.AddDays(-7), DayOfWeek.Monday);
                        _endDate = DateTimeHelper
                            .StartOfWeek(now.AddDays(-7), DayOfWeek.Monday).AddDays(7);
                        ReportPeriodDescription =
                            $"for week {DateTimeHelper.GetWeekNumber(_startDate.Value, DayOfWeek.Monday, out var _)}";
                        break;

                    case ReportGenerationPeriodEnum.PreviousWeekStartingFromSunday:

                        _startDate = DateTimeHelper
                            .StartOfWeek(now.AddDays(-7), DayOfWeek.Sunday);
                        _endDate = DateTimeHelper
                            .StartOfWeek(now.AddDays(-7), DayOfWeek.Sunday).AddDays(7);
                        ReportPeriodDescription =
                            $"for week {DateTimeHelper.GetWeekNumber(_startDate.Value, DayOfWeek.Sunday, out var _)}";
                        break;

                    case ReportGenerationPeriodEnum.PreviousMonth:

                        // Any day of a month gives the first of the previous month as start and
                        // the first of the current month as end; the description names the
                        // previous month using UK culture.
                        _startDate = new DateTime(now.Year, now.Month, 1, 0, 0, 0).AddMonths(-1);
                        _endDate = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
                        ReportPeriodDescription = "for " + _startDate.Value.ToString("MMMM", CultureDomain.UnitedKingdomCultureInfo);
                        break;
                    case ReportGenerationPeriodEnum.PreviousYear:

                        _startDate = new DateTime(now.Year, 1, 1, 0, 0, 0).AddYears(-1);
                        _endDate = new DateTime(now.Year, 1, 1, 0, 0, 0);
                        ReportPeriodDescription = "for " + _startDate.Value.Year;
                        break;

                    case ReportGenerationPeriodEnum.PreviousHalfMonth:

                        // Half-month buckets are days 1–7, 8–15, 16–23 and 24 to month end, and
                        // the previous bucket is chosen. Example: now.Day is 10, so the range runs
                        // from the 1st to the 8th (exclusive), and the description's end, shifted
                        // back one hour, shows the 7th. Days 1–7 reach back to the 24th of the
                        // previous month.
                        if (now.Day >= 1 && now.Day < 8)
                        {
                            _startDate = new DateTime(now.Year, now.Month, 24).AddMonths(-1);
                            _endDate = new DateTime(now.Year, now.Month, 1);
                        }
                        else if (now.Day >= 8 && now.Day < 16)
                        {
                            _startDate = new DateTime(now.Year, now.Month, 1);
                            _endDate = new DateTime(now.Year, now.Month, 8);
                        }
                        else if (now.Day >= 16 && now.Day < 24)
                        {
                            _startDate = new DateTime(now.Year, now.Month, 8);
                            _endDate = new DateTime(now.Year, now.Month, 16);
                        }
                        else if (now.Day >= 24)
                        {
                            _startDate = new DateTime(now.Year, now.Month, 16);
                            _endDate = new DateTime(now.Year, now.Month, 24);
                        }

                        ReportPeriodDescription = $"for {_startDate.Value:dd_MM_yy} to {_endDate.Value.AddHours(-1):dd_MM_yy}";
                        break;

                    case ReportGenerationPeriodEnum.PreviousWeekByPeriod:

                        // Uses midnight of today, so the window is the seven full days before
                        // today.
                        _startDate = now.Date.AddDays(-7);
                        _endDate = now.Date;
                        ReportPeriodDescription = "for " + _startDate.Value.ToShortDateString() + " to " + _endDate.Value.ToShortDateString();
                        break;

                    case ReportGenerationPeriodEnum.PreviousMonthByPeriod:

                        // Unlike the weekly case, both bounds keep the current time of day.
                        _startDate = now.AddMonths(-1);
                        _endDate = now;
                        ReportPeriodDescription = "for " + _startDate.Value.ToShortDateString() + " to " + _endDate.Value.ToShortDateString();
                        break;

                    case ReportGenerationPeriodEnum.LastChristmasSeason:
                        // Runs from 1 January to the first of the current month. The start year is
                        // taken from the day before the end, so when the current month is January
                        // the window covers the whole previous year.
                        _endDate = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
                        _startDate = new DateTime(_endDate.Value.AddDays(-1).Year, 1, 1);
                        ReportPeriodDescription = "until " + _endDate.Value.AddDays(-1).ToString("MMMM, yyyy", CultureDomain.UnitedKingdomCultureInfo);
                        break;
                }

                // Turns the exclusive end into an inclusive last day for owners that want dates
                // only; explicit dates are never shifted here.
                if (ReturnOnlyDates && _endDate != null)
                {
                    _endDate = _endDate.Value.AddDays(-1);
                }
            }
            else if (_startDate != null && _endDate != null)
            {
                // For an end at midnight, adding a day and removing a minute gives 23:59 of the
                // same day, so that day is shown as the last one.
                ReportPeriodDescription = " from " + _startDate.Value.ToString("yyyyMMdd") + " to " + _endDate.Value.AddDays(1).AddMinutes(-1).ToString("yyyyMMdd");
            }
        }


        /// <summary>
        /// Resolves the period, clones it and adjusts the clone for querying. The result is cached,
        /// so the clock and flags at the first call decide every later result.
        /// </summary>
        public ReportGenerationPeriod GetInReportTime()
        {
            if (_inRepTime == null)
            {
                Log.ForContext<ReportGenerationPeriod>().Debug("Backoffice TimeZone: {TZ}; ConvertDateFromBackofficeToUtc: {ConvertDateFromBackofficeToUtc}", GlobalSettings.BackofficeTimezoneId, ConvertDateFromBackofficeToUtc);

                RestoreGenerationPeriod();
                _inRepTime = Clone() as ReportGenerationPeriod;
                  
                // Explicit periods get one day added to the end, turning an inclusive end date
                // into an exclusive bound. This is skipped when ReturnOnlyDates is set or when
                // DateTimeHelper.IsTimeUndefined returns true for the end, where a missing end is
                // checked as default(DateTime).
                if (_inRepTime.PeriodType == null  
                    && !_inRepTime.ReturnOnlyDates &&
                    !DateTimeHelper.IsTimeUndefined(_inRepTime._endDate.GetValueOrDefault()))
                {
                    _inRepTime._endDate = _inRepTime._endDate?.AddDays(1);
                }

                // Conversion needs both source dates and runs after the day shift above, so the
                // converted end is the exclusive bound. With ReturnOnlyDates set, the bounds stay
                // in backoffice time.
                if (ConvertDateFromBackofficeToUtc && _startDate != null && _endDate != null && !ReturnOnlyDates)
                {
                    _inRepTime._startDate = (_inRepTime._startDate ?? _startDate).BackOfficeTimeToUtc();
                    _inRepTime._endDate = (_inRepTime._endDate ?? _endDate).BackOfficeTimeToUtc();
                } 
                else if (_inRepTime._startDate == null || _inRepTime._endDate == null)
                {
                    // Reached when conversion did not run and the clone lacks a date; this copies
                    // this instance's dates, which can still be null.
                    _inRepTime._startDate =  _startDate;
                    _inRepTime._endDate = _endDate;
                }

                Log.ForContext<ReportGenerationPeriod>().Debug("InRep - {Start} - {End}; {ReportPeriodDescription}", _inRepTime._startDate, _inRepTime._endDate, ReportPeriodDescription);
            }

            return _inRepTime;
        }

        /// <summary>
        /// Uses the raw fields without restoring, so an explicit period with missing dates prints
        /// empty parts.
        /// </summary>
        public override string ToString()
        {
            return PeriodType != null
                ? PeriodType.Value.ToHumanString()
                : "From " + _startDate?.ToShortDateString() + " to " + _endDate?.ToShortDateString();
        }

        /// <summary>
        /// Copies both dates, the type and both flags, but not the description or the cached
        /// in-report clone. The clone's getters restore again only if its dates are null.
        /// </summary>
        public object Clone() 
        {
            var cloned = new ReportGenerationPeriod
            {
                _endDate = this._endDate,
                _startDate = this._startDate,
                 PeriodType = PeriodType, 
                 ConvertDateFromBackofficeToUtc = ConvertDateFromBackofficeToUtc,
                 ReturnOnlyDates = this.ReturnOnlyDates  
            };
            return cloned;
        }
    }
}
