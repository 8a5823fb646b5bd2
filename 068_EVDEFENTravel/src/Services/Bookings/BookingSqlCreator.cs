/*
 * Builds PostgreSQL text for a monitor of booking-tracking scheme instances: paged lists with
 * counts, full ID lists, sort expressions, filter predicates, free-text search, and booking
 * suggestion queries. The public list methods call CreateOrderByStatement and one of the two
 * CreateWhereStatement overloads, then fill shared templates that join schemeinstance to
 * gdsbooking and gdsoptimization through MainItem. Filter fragments are collected as strings and
 * joined with AND. Many predicates find the PNR inside MainItem by position, which relies on
 * MainItem starting with GdsBookingType followed by '|'. Date bounds pass through
 * BackOfficeTimeToUtc and are written as half-open ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Services.Data;
using WfSchemeInstanceState = EVDEFEN.Processor.WorkItemStateEnum;

namespace EVDEFEN.Travel.Services.Bookings
{
	public static class BookingSqlCreator
	{
		// ReSharper disable FormatStringProblem

		private const string SqlOptimizedTemplate = @"exists(
	SELECT * from GdsBookingCostsChangeFact f
	WHERE
		si.MainItem = 'TG.Travel.DataFabric.GdsBooking, TG.Travel|' || f.BookingId AND
		f.Increase < 0 AND{0}
		f.ChangeType in ({1}))";

		/// <summary>
		/// Fixed PNR width used with SUBSTR to cut the PNR out of MainItem; a PNR of any other
		/// length would be truncated or would pick up the characters that follow it.
		/// </summary>
		private const int PNR_LENGTH = 6;

		/// <summary>
		/// Type name plus the first comma-separated part of the assembly name, for example
		/// "A.B.GdsBooking, A.B" when the assembly is "A.B". Because SQL SUBSTR is 1-based, the
		/// type takes positions 1..Length and '|' sits at Length+1, so the PNR starts at Length+2.
		/// </summary>
		public static readonly string GdsBookingType = typeof(GdsBooking).FullName + ", " + typeof(GdsBooking).Assembly.FullName.Split(',')[0];

		/// <summary>
		/// Matches a comma or semicolon together with any surrounding whitespace, or else a run of
		/// whitespace. Each match becomes a single space before tokens are split.
		/// </summary>
		private static readonly Regex _delimiterRegex = new Regex(@"\s*,\s*|\s*;\s*|\s+", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);

		/// <summary>
		/// Shared FROM clause for the list, count and ID templates. The outer joins keep scheme
		/// instances that have no booking row or no optimization row, which is why the bk and opt
		/// columns used in ordering can be null.
		/// </summary>
		private static readonly string _sqlJoin = @"
            from schemeinstance si
            left outer join gdsbooking bk on si.mainitem = bk.fullid
            left outer join gdsoptimization opt on opt.bookingid = si.mainitem and opt.SchemeId = si.SchemeId";


        /// <summary>
        /// {0} and {1} bound both the session and the event to a half-open range, {2} is the
        /// numeric event class, and {3} is an extra predicate on the event row.
        /// </summary>
        private static readonly string _sqlErrorsTemplate = @"si.id in (
			select hs.WorkItem
			from HistorySession hs
			inner join HistoryEvent he on hs.id = he.HistorySession and hs.Start >= '{0:yyyy-MM-dd HH:mm:ss}' and hs.Finish < '{1:yyyy-MM-dd HH:mm:ss}'
			where
				he.EventClass = {2} and
				he.EventTime >= '{0:yyyy-MM-dd HH:mm:ss}' and
				he.EventTime < '{1:yyyy-MM-dd HH:mm:ss}' and {3})";

		/// <summary>
		/// The doubled braces pass through interpolation as literal {0} and {1} placeholders, which
		/// InvariantFormatWith fills later. Only the enum names are interpolated here.
		/// </summary>
		private static readonly string _sqlErrorsWithoutSearchTemplate = $@"exists (
			select *
			from HistorySession hs
			where
				hs.Start >= '{{0:yyyy-MM-dd HH:mm:ss}}' and
				hs.Finish < '{{1:yyyy-MM-dd HH:mm:ss}}' and
				hs.WorkItem = si.id and
				hs.MinItemClass in ('{WorkHistoryItemClassEnum.Error}', '{WorkHistoryItemClassEnum.Error}'))";

		/// <summary>
		/// Only the Warning class number is interpolated; the date placeholders stay for later
		/// formatting. It selects instances that have any warning event inside the range, with no
		/// text test.
		/// </summary>
		private static readonly string _sqlWarningsWithoutSearchTemplate = $@"si.Id in (
			select hs.WorkItem
			from HistorySession hs
			inner join HistoryEvent he on hs.id = he.HistorySession
				and hs.Start >= '{{0:yyyy-MM-dd HH:mm:ss}}'
				and hs.Finish < '{{1:yyyy-MM-dd HH:mm:ss}}'
			where
				he.EventClass = {(int)WorkHistoryItemClassEnum.Warning} and
				he.EventTime >= '{{0:yyyy-MM-dd HH:mm:ss}}' and
				he.EventTime < '{{1:yyyy-MM-dd HH:mm:ss}}')";

        /// <summary>
        /// Unlike the error template, this one filters sessions by their start date on both bounds.
        /// {2} receives the matched event numbers joined with commas.
        /// </summary>
        private static readonly string _sqlEventNumberConditionTemplate = @"si.Id in (
			select hs.WorkItem
			from HistorySession hs
			inner join HistoryEvent he on he.HistorySession = hs.Id
				and he.eventtime >= '{0:yyyy-MM-dd HH:mm:ss}'
				and he.eventtime < '{1:yyyy-MM-dd HH:mm:ss}'
			where
				hs.start >= '{0:yyyy-MM-dd HH:mm:ss}'
				AND hs.start < '{1:yyyy-MM-dd HH:mm:ss}'
				AND he.EventNumber IN ({2}))";

        private static string GetSqlListTemplate()
		{
			// Slots: {0} where, {1} order by, {2} limit, {3} offset.
			return "select si.Id " + _sqlJoin + " where {0} order by {1} limit {2} offset {3}";
		}

		private static string GetSqlCountTemplate()
		{
			// Built from the composite format; only the first part is interpolated, leaving {0},
			// the single slot for the where clause. The second count gives distinct bookings by
			// reading the fixed-length PNR that follows the type name and "|" in MainItem.
			return $"select count(*), count(distinct SUBSTR(si.MainItem, {GdsBookingType.Length + 2}, {PNR_LENGTH})) " + _sqlJoin + " where {0}";
        }

		private static string GetSqlGetTotalIdListTemplate()
		{
			return "select si.Id " + _sqlJoin + " where {0}";
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; a null value stays
		/// null.
		/// </summary>
		private static string EscapeSqlString(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Returns the page query and a count query that share one where clause, so the totals
		/// match the filtered set. In the code shown, CalculatedById is false.
		/// </summary>
		public static (string Query, string CountQuery, bool CalculatedById) GetBookingListSql(PriceOptimizerMonitorFilters filters, string searchQuery, string sortField, bool isDescending, int page, int pageSize)
		{
			// The page number is 1-based: page 3 with pageSize 20 gives offset 40, and page 1
			// gives offset 0.
			var offset = (page - 1) * pageSize;
			var limit = pageSize;

			var orderByStatement = CreateOrderByStatement(sortField, isDescending);
			var whereStatement = CreateWhereStatement(filters, searchQuery);

			var query = GetSqlListTemplate().InvariantFormatWith(whereStatement, orderByStatement, limit, offset);
			var countQuery = GetSqlCountTemplate().InvariantFormatWith(whereStatement);
            return (query, countQuery, false);
        }

        /// <summary>
        /// Pages an explicit set of scheme instance IDs with the same ordering rules; an empty set
        /// yields a where clause of "false".
        /// </summary>
        public static string GetBookingListSql(IList<string> schemeInstanceIdlist, string sortField, bool isDescending, int page, int pageSize)
        {
            var offset = (page - 1) * pageSize;

            var orderByStatement = CreateOrderByStatement(sortField, isDescending);
            var whereStatement = CreateWhereStatement(schemeInstanceIdlist);

            return GetSqlListTemplate().InvariantFormatWith(whereStatement, orderByStatement, pageSize, offset);
        }

        /// <summary>
        /// Same where clause as the list query, but with no ordering or paging, so it returns every
        /// matching ID.
        /// </summary>
        public static string GetTotalIdListSql(PriceOptimizerMonitorFilters filters, string searchQuery)
        {
            var whereStatement = CreateWhereStatement(filters, searchQuery);

            return GetSqlGetTotalIdListTemplate().InvariantFormatWith(whereStatement);
        }

        /// <summary>
        /// Builds a sort expression for the time of the most recent system profit. The optional
        /// timestamps are added according to the GDSCommonSettings flags, so changing a flag
        /// changes both this ordering and what counts as service profit.
        /// </summary>
        public static string GetOptimizedSql()
		{
            var profitDates = new List<string>
            {
                "opt.RebookToCheaperLastSuccess",
                "opt.LastRebookProfitTime",
                "opt.EmailIncreaseDate",
                "opt.LastSwitchOfficeProfitTime",
            };

            if (GDSCommonSettings.OfficeChangeIsSystemProfit)
                profitDates.Add("opt.LastChangeOfficeProfitTime");


            // The fare change time counts only when that change produced a positive profit;
            // otherwise the CASE yields null, which PostgreSQL GREATEST ignores.
            if (GDSCommonSettings.FareChangeIsSystemProfit)
                profitDates.Add("CASE WHEN tg_c2n(opt.FareChangeProfit) > 0 THEN opt.LastFareChangeProfitTime ELSE null END");

            if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
                profitDates.Add("opt.LastCurrencyIncreaseProfitTime");

			return "GREATEST({0})".InvariantFormatWith(string.Join(",", profitDates));
		}

		/// <summary>
		/// Builds an EXISTS predicate that holds when the booking has a cost-change fact with
		/// Increase &lt; 0 whose change type is a service profit. With invert set, the predicate
		/// becomes "not exists".
		/// </summary>
		public static string GetConditionOptimizedSql(DateTime? startDate = null, DateTime? endDate = null, bool invert = false)
		{
			var profitChangeType = Enum.GetValues(typeof(BookingCostsChangeTypeEnum))
				.Cast<BookingCostsChangeTypeEnum>()
				.Where(n => BookingCostsChangeTypeHelper.IsServiceProfit(n))
				.ToArray();

			// The enum names are quoted for the IN list; for example, two types named A and B give
			// 'A','B'.
			var profitChangeTypesList = string.Join(",", profitChangeType.Select(n => $"'{n}'"));

			// The date filter is added only when both bounds are given. It is placed on its own
			// lines so it fits into {0} of SqlOptimizedTemplate just before the ChangeType test.
			var dateRange = !startDate.HasValue || !endDate.HasValue
				? string.Empty
				: Environment.NewLine +
				  "f.Changed  >= '{0:yyyy-MM-dd HH:mm:ss}' AND f.Changed < '{1:yyyy-MM-dd HH:mm:ss}' AND"
					  .InvariantFormatWith(startDate.Value.BackOfficeTimeToUtc(), endDate.Value.BackOfficeTimeToUtc()) +
				  Environment.NewLine;

			return (invert ? "not " : string.Empty) + SqlOptimizedTemplate.FormatWith(dateRange, profitChangeTypesList);
		}

		/// <summary>
		/// Maps a UI sort key to a SQL expression; an unknown or null key falls back to si.Created.
		/// Descending sorts put nulls last and ascending sorts put them first, so rows without a
		/// booking or optimization row end up at the bottom of a descending list.
		/// </summary>
		private static string CreateOrderByStatement(string sortField, bool isDescending)
		{
			string orderByStatement;
			switch (sortField)
			{
				case "pnr":
					// Descending uses the joined booking column, while ascending reads the PNR
					// from MainItem, which has a value even when no booking row is joined.
					orderByStatement = isDescending ? "bk.Pnr" : $"SUBSTR(si.MainItem, {GdsBookingType.Length + 2}, {PNR_LENGTH})";
					break;
				case "created":
					orderByStatement = "si.Created";
					break;
				case "started":
					orderByStatement = "si.Started";
					break;
				case "nextRun":
					orderByStatement = "si.NextRun";
					break;
				case "departure":
					orderByStatement = "bk.DepartureUtcTime";
					break;
				case "gds":
					// When no booking row is joined, falls back to the text after '@' in MainItem.
					orderByStatement = $"coalesce(bk.gds, SUBSTR(si.MainItem, position('@' in si.MainItem) + 1))";
					break;
				case "ticketingTerm":
					orderByStatement = "bk.Ttl";
					break;
				case "ticketed":
					orderByStatement = "bk.Ticketed";
					break;
				case "optimized":
					orderByStatement = GetOptimizedSql();
					break;
				case "bookingPrice":
					orderByStatement = "tg_c2n(bk.CurrentBookingValue)";
					break;
				case "profit":
					// Negated, so ascending order lists the largest TotalIncrease first.
					orderByStatement = "-tg_c2n(opt.TotalIncrease)";
					break;
				// Sums the signed service profit terms that the settings flags enable and negates
				// the sum, so ascending order puts the largest total first. Each term carries its
				// own sign, and the joined text is passed through EnsureNotStartsWith("+").
				case "serviceProfit":
					var servicesProfitList = new List<string>{
							"+tg_c2n(opt.RebookIncrease)",
							"+tg_c2n(opt.EmailIncrease)",
						};

                    if (GDSCommonSettings.OfficeChangeIsSystemProfit)
                        servicesProfitList.Add("+tg_c2n(opt.ChangeOfficeIncrease)");

                    if (GDSCommonSettings.FareChangeIsSystemProfit)
                        servicesProfitList.Add("-tg_c2n(opt.FareChangeProfit)");

                    if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
						servicesProfitList.Add("+tg_c2n(opt.CurrencyIncrease)");

					orderByStatement = $"-({string.Join(string.Empty, servicesProfitList.ToArray()).EnsureNotStartsWith("+")})";
					break;
                // Mirrors serviceProfit. Each optional term appears here only when its flag is
                // off, so each optional term falls into exactly one of the two sums.
                case "nonServiceProfit":
					var nonServicesProfitList = new List<string>{
							"+tg_c2n(opt.FareChangeIncrease)",
							"+tg_c2n(opt.PricingIncrease)",
							"-tg_c2n(opt.PricingProfit)",
							"+tg_c2n(opt.OperatorIncrease)",
						};

                    if (!GDSCommonSettings.OfficeChangeIsSystemProfit)
                        nonServicesProfitList.Add("+tg_c2n(opt.ChangeOfficeIncrease)");

                    if (!GDSCommonSettings.FareChangeIsSystemProfit)
                        nonServicesProfitList.Add("-tg_c2n(opt.FareChangeProfit)");

                    if (!GDSCommonSettings.CurrencyRateChangeIsSystemProfit)
                        nonServicesProfitList.Add("+tg_c2n(opt.CurrencyIncrease)");

					orderByStatement = $"-({string.Join(string.Empty, nonServicesProfitList.ToArray()).EnsureNotStartsWith("+")})";
					break;
				case "ideal":
					orderByStatement = "tg_c2n(opt.IdealProfit)";
					break;
				default:
					orderByStatement = "si.Created";
					break;
			}

			return isDescending ? orderByStatement + " DESC NULLS LAST" : orderByStatement + " ASC NULLS FIRST";
		}

		private static string CreateWhereStatement(IEnumerable<string> schemeInstanceIdlist)
		{
			// An empty list returns "false" so the query stays valid and returns no rows, instead
			// of producing an empty IN ().
			if (!schemeInstanceIdlist.Any())
				return "false";

			// Each ID is escaped and quoted with a leading ", ". For ["a","b"] this builds ", 'a',
			// 'b'", and Substring(2) cuts it to "'a', 'b'".
			var pnrList = schemeInstanceIdlist.Aggregate("", (current, next) => current + (", '" + EscapeSqlString(next) + "'")).Substring(2);
			return "si.Id IN ({0})".InvariantFormatWith(pnrList);
		}

		/// <summary>
		/// Combines the type restriction, the filter predicates and the search predicate with AND.
		/// If nothing is collected, it returns "true" so the template's where clause is never
		/// empty.
		/// </summary>
		private static string CreateWhereStatement(PriceOptimizerMonitorFilters filters, string searchQuery)
		{
			IList<string> condition = new List<string>();

			// Without explicit schemes, only scheme instances whose MainItem names the booking
			// type are listed; the scheme filter further down then works by scheme type.
			if (!filters.SelectedSchemes.Any())
			{
				condition.Add("MainItem like '{0}|%'".InvariantFormatWith(GdsBookingType));
			}

			var filtersCondition = CreateFiltersWhereCondition(filters);
			if (filtersCondition.IsNotEmpty())
			{
				condition.Add(filtersCondition);
			}

			var searchCondition = CreateSearchWhereCondition(searchQuery, filters);
			if (searchCondition.IsNotEmpty())
			{
				condition.Add(searchCondition);
			}

			var result = string.Join(" AND ", condition);
			return result.IsNotEmpty() ? result : "true";
		}

        /// <summary>
        /// Translates each filter field into a SQL fragment and joins them with AND; the result may
        /// be an empty string. The period branch sets startDate and endDate, and the error and
        /// warning branches further down read them, so this order of steps is required.
        /// </summary>
        private static string CreateFiltersWhereCondition(PriceOptimizerMonitorFilters filters)
		{
			var condition = new List<string>();

			switch (filters.Active)
			{
				case FilterActiveState.Yes:
					// SQL AND binds tighter than OR, so this means running, or else not disabled
					// with a scheduled next run.
					condition.Add($"(si.state = {(int)WfSchemeInstanceState.Running} OR si.state != {(int)WfSchemeInstanceState.Disabled} AND si.nextrun is not null)");
					break;
				case FilterActiveState.No:
					condition.Add($"(si.state <> {(int)WfSchemeInstanceState.Running} AND si.state != {(int)WfSchemeInstanceState.Disabled} AND si.nextrun is null)");
					break;
				case FilterActiveState.CompletedWithItinerary:
					condition.Add($"(si.state <> {(int)WfSchemeInstanceState.Running} AND si.state != {(int)WfSchemeInstanceState.Disabled} AND si.nextrun is null and bk.HasItinerary = true)");
					break;
				case FilterActiveState.CompletedWithNoItinerary:
					condition.Add($"(si.state <> {(int)WfSchemeInstanceState.Running} AND si.state != {(int)WfSchemeInstanceState.Disabled} AND si.nextrun is null and bk.HasItinerary = false)");
					break;
				case FilterActiveState.Disabled:
					condition.Add($"si.state = {(int)WfSchemeInstanceState.Disabled}");
					break;
				case FilterActiveState.NoMatter:
					break;
				default:
					throw new Exception($"Unknown {nameof(FilterActiveState)} value: {filters.Active}.");
			}

            if (filters.Ticketed == FilterTicketedState.Yes)
			{
                // Rebuilds the ticket's booking key as pnr + "/" + bookdate (as YYYY-MM-DD, or
                // empty when null) + "@" + gds. Only actual or exchanged tickets count.
                condition.Add($"EXISTS (select * from GdsTicketTiny where GdsBookingId = bk.pnr || '/' || coalesce(to_char(bk.bookdate, 'YYYY-MM-DD'), '') || '@' || bk.gds and (IsActual = true or StatusString like '%EXCH%'))");
			}
			else if (filters.Ticketed == FilterTicketedState.No)
            {
                condition.Add($"NOT EXISTS (select * from GdsTicketTiny where GdsBookingId = bk.pnr || '/' || coalesce(to_char(bk.bookdate, 'YYYY-MM-DD'), '') || '@' || bk.gds and (IsActual = true or StatusString like '%EXCH%'))");
			}
			else if (filters.Ticketed == FilterTicketedState.Partial)
            {
                condition.Add($"bk.PartiallyTicketed = true");
			}
			else if (filters.Ticketed == FilterTicketedState.EMD)
			{
				// Without a length, SUBSTR takes everything after "type|", so the EMD is matched
				// on the full booking ID and not only the PNR.
				condition.Add($"exists (select * from Emd where GdsBookingId = SUBSTR(si.MainItem, {GdsBookingType.Length + 2}))");
			}

			if (filters.Improved == Logical3State.Yes)
			{
				condition.Add(GetConditionOptimizedSql());
			}
			else if (filters.Improved == Logical3State.No)
			{
				condition.Add(GetConditionOptimizedSql(invert: true));
			}

			// Stays null unless a period filter with a concrete range is chosen; the error and
			// warning branches throw when either value is null.
			DateTime? startDate = null, endDate = null;

			if (filters.PeriodType == FilterPeriodType.Optimized)
			{
				// When the range type is Other, the dates stay null, so the optimized condition is
				// added without any date bound.
				if (filters.PeriodTimeLimit.Type != DateRangeType.Other)
				{
					(DateTime start, DateTime end) = DateRange.GetDatePeriod(filters.PeriodTimeLimit);
					startDate = start;
					endDate = end;
				}
				
				condition.Add(GetConditionOptimizedSql(startDate, endDate));
			}
			else if (filters.PeriodType != FilterPeriodType.None && filters.PeriodTimeLimit.Type != DateRangeType.Other)
			{
				// Maps the period type to the column that the half-open range is applied to; an
				// unmapped type throws.
				string dateColumn;
				switch (filters.PeriodType)
				{
					case FilterPeriodType.Started:
						dateColumn = "si.Created";
						break;
					case FilterPeriodType.LastAttempt:
						dateColumn = "si.Started";
						break;
					case FilterPeriodType.NextAttempt:
						dateColumn = "si.NextRun";
						break;
					case FilterPeriodType.Departure:
						dateColumn = "bk.DepartureUtcTime";
						break;
					case FilterPeriodType.LastTicketing:
						dateColumn = "bk.ttl";
						break;
					case FilterPeriodType.Ticketed:
						dateColumn = "bk.Ticketed";
						break;
					default:
						throw new Exception($"Unknown filter period type \"{filters.PeriodType}\".");
				}

				(DateTime start, DateTime end) = DateRange.GetDatePeriod(filters.PeriodTimeLimit);
				startDate = start;
				endDate = end;

				condition.Add("{0} >= '{1:yyyy-MM-dd HH:mm:ss}' AND {0} < '{2:yyyy-MM-dd HH:mm:ss}'".InvariantFormatWith(dateColumn, startDate.Value.BackOfficeTimeToUtc(), endDate.Value.BackOfficeTimeToUtc()));
			}

			var schemeTypes = GdsBackendBase.PossibleGdsTypes;
			// Adds no GDS filter when there is only one possible GDS, or when the selection is
			// empty or covers every type, since none of these would narrow the result.
			if (schemeTypes.Length > 1 && filters.GDSTypes.Count != 0 && filters.GDSTypes.Count != schemeTypes.Length)
			{
				// EVDEFEN is matched anywhere after "@", the others only as the suffix after "@".
				var gdsNameTypesConditionList = filters.GDSTypes.Select(n => n == GdsEnum.TG ? $"'%@{n}%'" : $"'%@{n}'");
				var gdsNameTypesCondition = string.Join(", ", gdsNameTypesConditionList);
				condition.Add("si.MainItem LIKE ANY (ARRAY[{0}])".InvariantFormatWith(gdsNameTypesCondition));
			}

			if (!filters.SelectedSchemes.Any())
			{
				// A scheme type filter is added only when the selection differs in count from the
				// dashboard set. An active-only filter also requires the scheme to be non-deleted,
				// even when all types are selected.
				if (filters.SchemeTypes.Count != SchemeHelper.GetDashboardSchemeTypes().Count && filters.Active == FilterActiveState.Yes)
				{
					var schemeTypesCondition = "'" + string.Join("','", filters.SchemeTypes.Select(EscapeSqlString)) + "'";
					condition.Add("exists (select * from WfScheme wfs where si.SchemeId = wfs.Id and wfs.Deleted = false and wfs.SchemeType in ({0}))".InvariantFormatWith(schemeTypesCondition));
				}
				else if (filters.SchemeTypes.Count != SchemeHelper.GetDashboardSchemeTypes().Count)
				{
					var schemeTypesCondition = "'" + string.Join("','", filters.SchemeTypes.Select(EscapeSqlString)) + "'";
					condition.Add("exists (select * from WfScheme wfs where si.SchemeId = wfs.Id and wfs.SchemeType in ({0}))".InvariantFormatWith(schemeTypesCondition));
				}
				else if (filters.Active == FilterActiveState.Yes)
				{
					condition.Add("exists (select * from WfScheme wfs where si.SchemeId = wfs.Id and wfs.Deleted = false)");
				}
			}
			else
			{
				var selectedSchemes = new List<Guid>();
				foreach (var selectedScheme in filters.SelectedSchemes)
				{
					// Guid.Parse throws on a malformed ID. Writing the parsed Guid back out gives
					// the standard lowercase hyphenated form used in the IN list.
					selectedSchemes.Add(Guid.Parse(selectedScheme));
				}

				var schemeIds = selectedSchemes.Select(n => "'" + n + "'").ToArray();
				condition.Add("si.schemeid IN ({0})".InvariantFormatWith(string.Join(",", schemeIds)));
			}

			if (filters.TagIdList.Any())
			{
				// With Or, one EXISTS with an IN list matches any of the tags; otherwise one
				// EXISTS is added per tag, so every tag must be present.
				if (filters.TagOperator == LogicOperationEnum.Or)
				{
					condition.Add(
						@"exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST(si.Id as varchar(50)) and TagId in ({1}) and Deleted is null)"
							.InvariantFormatWith(
								(int)EntityType.Schedule,
								string.Join(", ", filters.TagIdList)
							)
					);
				}
				else
				{
					foreach (var tag in filters.TagIdList)
						condition.Add(
								@"exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST(si.Id as varchar(50)) and TagId = {1} and Deleted is null)"
								.InvariantFormatWith((int)EntityType.Schedule,
								tag)
						);
				}
			}
			// Excludes instances that carry any of the listed tags; tags marked Deleted are
			// ignored.
			if (filters.NotTagIdList.Any())
				condition.Add(@"not exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST(si.Id as varchar(50)) and TagId in ({1}) and Deleted is null)"
								.InvariantFormatWith((int)EntityType.Schedule,
								string.Join(", ", filters.NotTagIdList))
								);

			if (filters.BookingTagIdList.Any())
			{
				if (filters.BookingTagOperator == LogicOperationEnum.Or)
				{
					// Booking tags are keyed by the full booking ID after "type|" in MainItem, not
					// by the scheme instance ID.
					condition.Add(
						@"exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST(SUBSTR(si.MainItem, {1}) as varchar(50)) and TagId in ({2}) and Deleted is null)"
							.InvariantFormatWith(
								(int)EntityType.GdsBooking,
								GdsBookingType.Length + 2,
								string.Join(", ", filters.BookingTagIdList)
							)
					);
				}
				else
				{
					foreach (var tag in filters.BookingTagIdList)
						condition.Add(
								@"exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST(SUBSTR(si.MainItem, {1}) as varchar(50)) and TagId = {2} and Deleted is null)"
								.InvariantFormatWith((int)EntityType.GdsBooking,
								GdsBookingType.Length + 2,
								tag)
						);
				}
			}
			if (filters.NotBookingTagIdList.Any())
				condition.Add(@"not exists (select Id from EntityTag where EntityType = {0} and EntityId = CAST(SUBSTR(si.MainItem, {1}) as varchar(50)) and TagId in ({2}) and Deleted is null)"
								.InvariantFormatWith((int)EntityType.GdsBooking,
								GdsBookingType.Length + 2,
								string.Join(", ", filters.NotBookingTagIdList))
								);

			// A message filter made only of empty lines yields null from GetRemarkSQLCondition and
			// adds nothing.
			if (filters.Messages.IsNotEmpty())
			{
				var messageCondition = GetRemarkSQLCondition(filters.MessageSource, filters.Messages, filters.MessageOperator);
				if (messageCondition != null) condition.Add(messageCondition);
			}

			// An Error filter is handled here by matching si.LastError: a lowercase substring
			// match when search text is given, otherwise any instance that has a last error.
			if (filters.ErrorType == WorkHistoryItemClassEnum.Error)
			{
				if (filters.ErrorSearch.IsNotEmpty())
				{
					condition.Add("lower(si.LastError) like '%{0}%'"
						.InvariantFormatWith(EscapeSqlString(filters.ErrorSearch.ToLower())));
				}
				else
				{
					condition.Add("si.LastError IS NOT NULL");
				}
			}
			else if (filters.ErrorType == WorkHistoryItemClassEnum.Error && filters.ErrorSearch.IsEmpty())
			{
				if (!startDate.HasValue || !endDate.HasValue) throw new Exception("Date range period is required if errors criteria is specified.");

				var eventCondition = _sqlErrorsWithoutSearchTemplate
					.InvariantFormatWith(startDate.Value.BackOfficeTimeToUtc(), endDate.Value.BackOfficeTimeToUtc());
				condition.Add(eventCondition);
			}
			else if (filters.ErrorType == WorkHistoryItemClassEnum.Warning && string.IsNullOrWhiteSpace(filters.ErrorSearch))
			{
				// This warning branch searches history events and needs a concrete date range;
				// without one it throws instead of scanning all history.
				if (!startDate.HasValue || !endDate.HasValue) throw new Exception("Date range period is required if warnings criteria is specified.");

				var warningCondition = _sqlWarningsWithoutSearchTemplate
					.InvariantFormatWith(startDate.Value.BackOfficeTimeToUtc(), endDate.Value.BackOfficeTimeToUtc());
				condition.Add(warningCondition);
			}
			else if (filters.ErrorType == WorkHistoryItemClassEnum.Error ||
				filters.ErrorType == WorkHistoryItemClassEnum.Warning)
			{
				if (!startDate.HasValue || !endDate.HasValue) throw new Exception("Date range period is required if warnings or errors criteria is specified.");

				// The trimmed search text is made literal for LIKE, then quote-escaped. When it is
				// empty, "like '%'" matches any event that has a non-null Error value.
				var search = EscapeSqlString(filters.ErrorSearch.SafeTrim().ToSafeLike());
				var eventQuery = search.IsEmpty() ? "he.data->> 'Error' like '%'" : "he.data->> 'Error' ilike '%" + search + "%'";
                var eventCondition = _sqlErrorsTemplate
					.InvariantFormatWith(startDate.Value.BackOfficeTimeToUtc(), endDate.Value.BackOfficeTimeToUtc(), (int)filters.ErrorType, eventQuery);
				condition.Add(eventCondition);
			}

            var result = string.Join(" AND ", condition);
            return result;
		}

		/// <summary>
		/// Each non-empty line of the message text is one condition. Three forms of the same
		/// conditions are built, because the column may hold plain text, a JSON array, or a JSON
		/// object with a "$values" array.
		/// </summary>
		private static string GetRemarkSQLCondition(FilterMessageSource remarkSource, string remarkConditionAsPlainString, LogicOperationEnum remarkOperator)
		{
			if (remarkConditionAsPlainString.IsEmpty())
				return null;

			string fieldName = GetMessageFieldName(remarkSource);

			var messageConditions = remarkConditionAsPlainString.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

			IList<string> plainMessageCondition = new List<string>();
			IList<string> jsonMessageCondition = new List<string>();
            IList<string> jsonMessageValueCondition = new List<string>();

            for (int i = 0; i < messageConditions.Length; i++)
			{
				// A leading "!" negates the line: "!foo" becomes "bk.Remarks not ilike '%foo%'"
				// for plain text, and "not exists" for the JSON forms.
				bool isNot = messageConditions[i].StartsWith("!");
				if (isNot)
                    messageConditions[i] = messageConditions[i].Substring(1);

				// A line that already contains % or _ is used as the user's own LIKE pattern; any
				// other line is made literal and wrapped in % so it matches as a substring.
				bool isLikePattern = messageConditions[i].IndexOfAny(new[] { '%', '_' }) != -1;

				messageConditions[i] = isLikePattern
					? messageConditions[i].ToSqlLikeSafe(true)
					: "%" + messageConditions[i].ToSqlLikeSafe(false) + "%";

                plainMessageCondition.Add(GetPlainTextFieldCondition(fieldName, messageConditions[i], isNot));
				jsonMessageCondition.Add(GetJsonFieldCondition(fieldName + "::json", messageConditions[i], isNot));
                jsonMessageValueCondition.Add(GetJsonFieldCondition(fieldName + "::json->'$values'", messageConditions[i], isNot));
			}

			var separator = remarkOperator == LogicOperationEnum.And ? " AND " : " OR ";
			var plainMessageStatement = string.Join(separator, plainMessageCondition);
			var jsonMessageStatement = string.Join(separator, jsonMessageCondition);
			var jsonMessageValueStatement = string.Join(separator, jsonMessageValueCondition);

			// The first character of the column picks which form applies at query time. AND binds
			// tighter than OR, so each OR arm pairs one shape test with its conditions. The
			// doubled braces in the interpolated strings yield a literal '{'.
			return $"bk.{fieldName} is not null AND (" +
				$"LEFT(bk.{fieldName}, 1) not in ('[', '{{') and ({plainMessageStatement}) OR " +
				$"LEFT(bk.{fieldName}, 1) = '[' and ({jsonMessageStatement}) OR " +
				$"LEFT(bk.{fieldName}, 1) = '{{' and ({jsonMessageValueStatement}))";
		}

		private static string GetPlainTextFieldCondition(string fieldName, string mask, bool isNot)
		{
			return $"bk.{fieldName} {(isNot ? "not ilike" : "ilike")} '{mask}'";
		}

		/// <summary>
		/// Holds when an element's Text field matches the mask. The negated form holds only when no
		/// element matches.
		/// </summary>
		private static string GetJsonFieldCondition(string fieldName, string mask, bool isNot)
		{
			return $"{(isNot ? "not exists" : "exists")} (select * from json_array_elements(bk.{fieldName}) as ms where ms->> 'Text' ilike '{mask}')";
		}

		private static string GetMessageFieldName(FilterMessageSource messageSource)
		{
			switch (messageSource)
			{
				case FilterMessageSource.Remarks:
					return "Remarks";
				case FilterMessageSource.SSR:
					return "SSRs";
				case FilterMessageSource.ZENBEVIA:
					return "OSIs";
				default:
					throw new Exception($"Unsupported messages source: {messageSource}.");
			}
		}
		/// <summary>
		/// Sorts each search token into a category by testing regexes in a fixed order, and the
		/// first match wins: a GUID never reaches the PNR test, and backoffice IDs are recognised
		/// only when the backoffice is configured. Categories are joined with AND, and values
		/// within one category with OR or IN.
		/// </summary>
		private static string CreateSearchWhereCondition(string searchQuery, PriceOptimizerMonitorFilters filters)
		{
			// An empty or whitespace-only query returns an empty string, so no search condition is
			// added.
			var searchConditionTokens = GetSearchTokens(searchQuery);
			if (searchConditionTokens.Length == 0)
				return string.Empty;

			IList<string> carrierCodes = new List<string>();
			IList<string> currencies = new List<string>();
			IList<string> pnrs = new List<string>();
			IList<string> schedulerIds = new List<string>();
			IList<string> eventNumbers = new List<string>();
			IList<string> backofficeIds = new List<string>();

			var isBackofficeIdAvailable = BackofficeHelper.IsConfigured();

			foreach (var token in searchConditionTokens)
			{
				if (RegexHelper.Guid.IsMatch(token))
				{

					schedulerIds.Add(token.ToLower());
				}
				else if (isBackofficeIdAvailable && RegexHelper.BackOfficeId.IsMatch(token))
				{
					backofficeIds.Add(token);
				}
				else if (RegexHelper.EventNumber.IsMatch(token))
				{
					eventNumbers.Add(token);
				}
				else if (RegexHelper.CarrierCode.IsMatch(token))
				{
					carrierCodes.Add(token.ToUpper());
				}
				else if (RegexHelper.CurrencyCode.IsMatch(token))
				{
					currencies.Add(token.ToUpper());
				}
				else if (RegexHelper.Pnr.IsMatch(token))
				{
					pnrs.Add(token.ToUpper());
				}
				else
				{
					// One unrecognised token turns the whole search into "false", so the result is
					// empty instead of ignoring the token.
					return "false";
				}
			}

			var condition = new List<string>();

			if (carrierCodes.Any())
			{
				// Aggregate puts " OR " before every term; Substring(4) removes the first one. For
				// LH and BA this gives "bk.IssuingCarriers LIKE '%LH%' OR bk.IssuingCarriers LIKE
				// '%BA%'".
				var carrierCode = carrierCodes
					.Aggregate("", (current, next) => current + " OR bk.IssuingCarriers LIKE '%" + next + "%'")
					.Substring(4);
				condition.Add("(" + carrierCode + ")");
			}

			if (currencies.Any())
			{
				var currencyCondition = currencies
					.Aggregate("", (current, next) => current + " OR opt.BaseFareCurrencies LIKE '%" + next + "%'")
					.Substring(4);
				condition.Add("(" + currencyCondition + ")");
			}

			if (pnrs.Any())
			{
				var pnrList = "'" + string.Join("','", pnrs) + "'";
				var pnrCondition = @"SUBSTR(si.MainItem, {0}, {1}) IN ({2})"
					.InvariantFormatWith((GdsBookingType.Length + 2), PNR_LENGTH, pnrList);
				condition.Add(pnrCondition);
			}

			if (backofficeIds.Any())
			{
				var fullIDeventNumberList = "'" + string.Join("','", backofficeIds) + "'";
				var idList = "'" + string.Join("','", backofficeIds) + "'";
				// A backoffice token matches either the Id inside the booking's BackofficeId JSON
				// or the PNR position of MainItem.
				var idCondition = @"(bk.BackofficeId::json->>'Id' IN ({0}) OR SUBSTR(si.MainItem, {1}, {2}) IN ({3}))"
					.InvariantFormatWith(idList, (GdsBookingType.Length + 2), PNR_LENGTH, fullIDeventNumberList);
				condition.Add(idCondition);
			}

			if (schedulerIds.Any())
			{
				var schedulerIdList = "'" + string.Join("','", schedulerIds) + "'";
				var schedulerIdCondition = "si.Id IN ({0})".InvariantFormatWith(schedulerIdList);
				condition.Add(schedulerIdCondition);
			}

			if (eventNumbers.Any())
			{
				// Event number search is always bounded by the filter's PeriodTimeLimit, whatever
				// the period type is.
				var dateRange = DateRange.GetDatePeriod(filters.PeriodTimeLimit);
				var startDate = dateRange.Start;
				var endDate = dateRange.End;

				var searchValue = string.Join(",", eventNumbers);
				var sqlSearchCondition = _sqlEventNumberConditionTemplate
					.InvariantFormatWith(startDate.BackOfficeTimeToUtc(), endDate.BackOfficeTimeToUtc(), searchValue);
				condition.Add(sqlSearchCondition);
			}

			var result = string.Join(" AND ", condition);
			return result;
		}

		/// <summary>
		/// Builds a booking lookup for a type-ahead. Input that matches the full booking ID pattern
		/// gives exact matches on pnr, book date and gds; other input gives substring matches.
		/// Either way, only rows with some email address are returned, limited to limit rows.
		/// </summary>
		public static string GetBookingSuggestions(string query, int limit, string appName)
		{
			// Null, empty or whitespace input throws ArgumentException instead of matching
			// everything.
			if (query.IsNullOrWhiteSpace())
				throw new ArgumentException(@"""Value"" argument is empty.");

			string condition;

			var match = RegexHelper.SearchAsGdsBookingId.Match(query);
			if (match.Success)
			{
				var conditionList = new List<string>();
				conditionList.Add("bk.Pnr = '{0}'".InvariantFormatWith(match.Groups[1].Value.ToUpper()));
				conditionList.Add("coalesce(to_char(bk.bookdate, 'YYYY-MM-DD'), '') = '{0}'".InvariantFormatWith(match.Groups[2].Value));
				conditionList.Add("bk.Gds = '{0}'".InvariantFormatWith(match.Groups[3].Value));

				condition = string.Join(" and ", conditionList);
			}
			else
			{
				var conditionList = new List<string>();

				// One lowercase, LIKE-literal substring pattern is reused for every field; PNR
				// matching upper-cases it to suit stored PNRs.
				var safeLikeValue = "%" + query.ToLower().ToSqlLikeSafe(false) + "%";

				if (RegexHelper.SearchInPnr.IsMatch(query))
					conditionList.Add("bk.Pnr like '{0}'".InvariantFormatWith(safeLikeValue.ToUpper()));

				// Name, email and backoffice matching is skipped for these app names, compared
				// case-insensitively, so PNR is the only searchable field for them.
				var unsupportedSearchInApps = new[] { "hts", "bririvio", "my" };
				if (unsupportedSearchInApps.All(n => !appName.EqualsIgnoreCase(n)))
				{
					if (RegexHelper.SearchInName.IsMatch(query))
						conditionList.Add("LOWER(ps.FirstName || ' ' || ps.LastName) like '{0}'".InvariantFormatWith(safeLikeValue));

					if (RegexHelper.SearchInEmail.IsMatch(query))
					{
						// AND binds tighter than OR within the pattern. Each of the three sources
						// must not equal the masked email and must match the pattern, so purged
						// personal data is not offered.
						conditionList.Add(
							("LOWER(ps.EmailAddress) != '{0}' and LOWER(ps.EmailAddress) like '{1}'" +
							 " or LOWER(bk.EmailAddress) != '{0}' and LOWER(bk.EmailAddress) like '{1}'" +
							 " or exists (select * from json_array_elements(bk.Emails::json) as em where LOWER(em->>'Text') != '{0}' and LOWER(em->>'Text') like '{1}')")
								.InvariantFormatWith(GdsBookPersonalDataDestroyAction.MaskedEmail, safeLikeValue)
						);
					}

					conditionList.Add("LOWER(bk.BackofficeId::json->>'Id') like '{0}'".InvariantFormatWith(safeLikeValue));
				}

				// Returns null when no pattern applies, for example in the restricted apps when
				// the PNR regex does not match.
				if (!conditionList.Any())
					return null;

				// Keeps only bookings whose PurgeDate is no earlier than one year before the
				// current UTC time.
				condition = "bk.PurgeDate >= '{0:yyyy-MM-dd HH:mm:ss}' and ({1})".InvariantFormatWith(DateTime.UtcNow.AddYears(-1), string.Join(" or ", conditionList));
			}

			condition += " and (ps.EmailAddress IS NOT NULL OR bk.EmailAddress IS NOT NULL OR exists (select * from json_array_elements(bk.Emails::json)))";

			return GetPnrSuggestionSqlTemplate.InvariantFormatWith(condition, limit);
		}

		/// <summary>
		/// Counts bookings whose passenger or booking email equals the given address, ignoring
		/// case, and whose PurgeDate is at or after the current UTC time. Empty input throws.
		/// </summary>
		public static string GetBookingSuggestionCount(string clientEmail)
		{
			if (clientEmail.IsNullOrWhiteSpace())
				throw new ArgumentException(@"""clientEmail"" argument is empty.");

			var condition = "bk.PurgeDate >= '{0:yyyy-MM-dd HH:mm:ss}' and (LOWER(ps.EmailAddress) = '{1}' or LOWER(bk.EmailAddress) = '{1}')"
								.InvariantFormatWith(DateTime.UtcNow, EscapeSqlString(clientEmail.ToLower()));

			return GetPnrSuggestionCountSqlTemplate.InvariantFormatWith(condition);
		}

		/// <summary>
		/// Joins the owner passenger by rebuilding the key pnr/bookdate@gds and ignores deleted
		/// passengers. The outer join keeps bookings that have no such passenger, whose ps columns
		/// are then null.
		/// </summary>
		private const string GetPnrSuggestionSqlTemplate = @"
			select ps.GdsBookingId, bk.Pnr, bk.Departure, bk.Destination, bk.DepartureLocalTime, bk.EmailAddress, bk.Emails, ps.FirstName, ps.LastName, ps.EmailAddress, bk.BackofficeId::json->>'Id' 
			from GdsBooking bk
			left outer join GdsPassenger ps on ps.GdsBookingId = bk.pnr || '/' || coalesce(to_char(bk.bookdate, 'YYYY-MM-DD'), '') || '@' || bk.gds and ps.IsDeleted = false and ps.BookOwner = true
			where {0}
			order by bk.Pnr, ps.FirstName, ps.LastName
			limit {1}";

		private const string GetPnrSuggestionCountSqlTemplate = @"
			select count(*)
			from GdsBooking bk
			left outer join GdsPassenger ps on ps.GdsBookingId = bk.pnr || '/' || coalesce(to_char(bk.bookdate, 'YYYY-MM-DD'), '') || '@' || bk.gds and ps.IsDeleted = false and ps.BookOwner = true
			where {0}";

		/// <summary>
		/// Finds MainItem values of booking-type scheme instances whose PNR is in the list. The
		/// first test compares the prefix through '|' (Length+1 characters), and the second reads
		/// the PNR that starts right after it.
		/// </summary>
		public static string GetCheckGdsTypeSql(string[] pnrList)
		{
			var pnrs = "'" + string.Join("','", pnrList.Select(EscapeSqlString)) + "'";
			return "select MainItem from SchemeInstance where SUBSTR(MainItem, 1, {0}) = '{1}|' and SUBSTR(MainItem, {2}, {3}) in ({4})"
				.InvariantFormatWith(GdsBookingType.Length + 1, GdsBookingType, GdsBookingType.Length + 2, PNR_LENGTH, pnrs);
		}

		/// <summary>
		/// Returns the MainItem of each given scheme instance; the caller reads the PNRs from those
		/// values.
		/// </summary>
		public static string GetPNRsSql(string[] schemeInstanceIdList)
		{
			var ids = "'" + string.Join("','", schemeInstanceIdList.Select(EscapeSqlString)) + "'";
			return "select MainItem from SchemeInstance where Id in ({0})".InvariantFormatWith(ids);
		}

		/// <summary>
		/// For example, "ab12cd, LH;  EUR" becomes "ab12cd LH EUR" and then the tokens ab12cd, LH
		/// and EUR. A null or blank query gives an empty array.
		/// </summary>
		private static string[] GetSearchTokens(string searchQuery)
		{
			searchQuery = searchQuery.SafeTrim();
			if (searchQuery.IsEmpty())
				return new string[0];

			searchQuery = _delimiterRegex.Replace(searchQuery, " ");
			return searchQuery.Split(' ').Where(n => n.Trim().IsNotEmpty()).Select(n => n.Trim()).ToArray();
		}

		/// <summary>
		/// Counts history sessions per work item, leaving out event sessions; a null EventSession
		/// counts as an ordinary session.
		/// </summary>
		private const string GetSessionCountTemplate = @"select WorkItem, count(*)
			from historysession
			where WorkItem in ({0}) and (EventSession is null or EventSession != true)
			group by WorkItem
			order by WorkItem";

		/// <summary>
		/// An empty ID sequence produces the single literal '' in the IN list.
		/// </summary>
		public static string GetSessionCountSql(IEnumerable<string> schemeInstanceIdList)
		{
			var ids = "'" + string.Join("','", schemeInstanceIdList.Select(EscapeSqlString)) + "'";
			return GetSessionCountTemplate.InvariantFormatWith(ids);
		}
	}
}
