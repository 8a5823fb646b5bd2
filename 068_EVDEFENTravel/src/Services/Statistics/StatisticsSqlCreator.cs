using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Statistics.Data;

namespace EVDEFEN.Travel.Services.Statistics
{
	/// <summary>
	/// SQL of the statistics readers. Only numbers, GUIDs, dates and escaped names from the filter
	/// are written into the text.
	/// </summary>
	public static class StatisticsSqlCreator
	{
		/// <summary>
		/// One row per scheme instance of a booking started within the filter's period, with the
		/// columns: scheme name, GDS, main item, start time (UTC), and the comma-separated tag ids
		/// of the instance, of the booking and of the booking's tickets. Every text column is
		/// COALESCEd to '' so the reader never sees NULL. The filter narrows by GDS, scheme type or
		/// selected schemes, and by the three tag lists (Or: any of the tags, And: all of them;
		/// Not: none of them). A custom period ends at the end of its last day.
		/// </summary>
		public static string GetProcessingHistoryFactSql(StatisticsFilter filter)
		{
			if (filter == null) throw new ArgumentNullException(nameof(filter));

			DateTime dateStart, dateEnd;
			if (filter.PeriodTimeLimit.Type == DateRangeType.Custom)
			{
				dateStart = filter.PeriodTimeLimit.StartDate.Date;
				dateEnd = filter.PeriodTimeLimit.EndDate.AddDays(1).Date;
			}
			else
			{
				dateStart = filter.PeriodTimeLimit.StartDate;
				dateEnd = filter.PeriodTimeLimit.EndDate;
			}

			var bookingIdStart = BookingSqlCreator.GdsBookingType.Length + 2;
			var bookingId = $"SUBSTR(si.MainItem, {bookingIdStart})";

			var conditions = new List<string>
			{
				"si.MainItem like '{0}|%'".InvariantFormatWith(Escape(BookingSqlCreator.GdsBookingType)),
				"si.Started >= '{0:yyyy-MM-dd HH:mm:ss}' and si.Started < '{1:yyyy-MM-dd HH:mm:ss}'"
					.InvariantFormatWith(dateStart.BackOfficeTimeToUtc(), dateEnd.BackOfficeTimeToUtc())
			};

			if (filter.GDSTypes != null && filter.GDSTypes.Count != GdsBackendBase.PossibleGdsTypes.Length)
			{
				conditions.Add(filter.GDSTypes.Any()
					? "bk.Gds in ({0})".InvariantFormatWith(string.Join(",", filter.GDSTypes.Select(n => "'" + Escape(n.ToString()) + "'")))
					: "1 = 0");
			}

			if (filter.SelectedSchemes != null && filter.SelectedSchemes.Any())
			{
				// Parsing as Guid rejects malformed ids and normalises the text placed in the list.
				conditions.Add("si.SchemeId in ({0})".InvariantFormatWith(
					string.Join(",", filter.SelectedSchemes.Select(n => "'" + Guid.Parse(n) + "'"))));
			}
			else if (filter.SchemeTypes != null && filter.SchemeTypes.Count != SchemeHelper.GetStatisticsSchemeTypes().Count)
			{
				conditions.Add(filter.SchemeTypes.Any()
					? "sh.SchemeType in ({0})".InvariantFormatWith(string.Join(",", filter.SchemeTypes.Select(n => "'" + Escape(n) + "'")))
					: "1 = 0");
			}

			AddTagConditions(conditions, TagsOf(EntityType.SchemeInstance, "CAST(si.Id as varchar(50))"),
				filter.InstanceTagIdList, filter.NotInstanceTagIdList, filter.InstanceTagOperator);
			AddTagConditions(conditions, TagsOf(EntityType.GdsBooking, $"CAST({bookingId} as varchar(50))"),
				filter.BookingTagIdList, filter.NotBookingTagIdList, filter.BookingTagOperator);
			AddTagConditions(conditions, TicketTags(bookingId),
				filter.TicketTagIdList, filter.NotTicketTagIdList, filter.TicketTagOperator);

			return $@"select
				COALESCE(sh.Name, '') as SchemeName,
				COALESCE(bk.Gds, '') as Gds,
				COALESCE(si.MainItem, '') as MainItem,
				si.Started,
				COALESCE((select STRING_AGG(CAST(et.TagId as varchar(20)), ',') {TagsOf(EntityType.SchemeInstance, "CAST(si.Id as varchar(50))")}), '') as InstanceTags,
				COALESCE((select STRING_AGG(CAST(et.TagId as varchar(20)), ',') {TagsOf(EntityType.GdsBooking, $"CAST({bookingId} as varchar(50))")}), '') as BookingTags,
				COALESCE((select STRING_AGG(CAST(et.TagId as varchar(20)), ',') {TicketTags(bookingId)}), '') as TicketTags
			from SchemeInstance si
				left outer join GdsBooking bk on si.MainItem = bk.FullId
				left outer join WfScheme sh on si.ParentId = sh.Id || '_' || sh.Version
			where {string.Join(" and ", conditions)}
			order by si.Started";
		}

		/// <summary>
		/// "from ... where ..." of the live tags of one entity.
		/// </summary>
		private static string TagsOf(EntityType entityType, string entityIdSql)
		{
			return "from EntityTag et where et.EntityType = {0} and et.EntityId = {1} and et.Deleted is null"
				.InvariantFormatWith((int)entityType, entityIdSql);
		}

		/// <summary>
		/// "from ... where ..." of the live tags of the tickets of the booking.
		/// </summary>
		private static string TicketTags(string bookingIdSql)
		{
			return ("from EntityTag et join GdsTicketTiny tt on et.EntityId = tt.TicketNo " +
					"where et.EntityType = {0} and tt.GdsBookingId = {1} and et.Deleted is null")
				.InvariantFormatWith((int)EntityType.Ticket, bookingIdSql);
		}

		private static void AddTagConditions(ICollection<string> conditions, string tagsSql, IList<int> tagIds, IList<int> notTagIds,
			LogicOperationEnum tagOperator)
		{
			if (tagIds != null && tagIds.Any())
			{
				if (tagOperator == LogicOperationEnum.Or)
					conditions.Add("exists (select 1 {0} and et.TagId in ({1}))".InvariantFormatWith(tagsSql, string.Join(", ", tagIds)));
				else
					foreach (var tag in tagIds)
						conditions.Add("exists (select 1 {0} and et.TagId = {1})".InvariantFormatWith(tagsSql, tag));
			}

			if (notTagIds != null && notTagIds.Any())
				conditions.Add("not exists (select 1 {0} and et.TagId in ({1}))".InvariantFormatWith(tagsSql, string.Join(", ", notTagIds)));
		}

		private static string Escape(string value) => value?.Replace("'", "''");
	}
}
