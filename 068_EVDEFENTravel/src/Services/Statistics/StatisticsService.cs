/*
 * Reads statistics facts for a time period from the database and manages the saved statistics
 * configurations (pivot layout plus filter) that users keep. The optimization, ticket and
 * reservation getters all work the same way: they turn the filter's period into a half-open
 * window, convert both ends from back-office time to UTC, format them into a SQL template, and map
 * each row by column position into a fact. Processing history works differently. It first drops
 * deleted or unknown tags from the filter, then takes its SQL from StatisticsSqlCreator, and turns
 * the comma-separated tag ids in each row into sorted tag names. The configuration methods check
 * name uniqueness with a search by name before saving, and they throw when Save or DeleteObject
 * returns false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Common;
using BrivoLio.Tags;
using System.Linq;
using BrivoLio;
using BrivoLio.Services.Folders.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.OptimizationStatistic;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Statistics.Data;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.Services.Statistics
{
	public static class StatisticsService
	{
        /// <summary>
        /// Shared by all callers in the process and used only by GetConfigurations, so that its
        /// check-then-create path runs one caller at a time.
        /// </summary>
        private static readonly object _lock = new object();
        /// <summary>
        /// Builds the booking key in the join as pnr + '/' + booking date as YYYY-MM-DD (empty when
        /// there is none) + '@' + gds. It keeps only 'Rebook' and 'Email' changes inside the window
        /// [{0}, {1}), with both bounds formatted to the second. Rows with a null carrier,
        /// departure, destination or currency are excluded.
        /// </summary>
        private static readonly string OPTIMIZATION_SQL_QUERY_TEMPLATE = @"SELECT
				bk.Gds,
				cf.IssuingCarrier,
				bk.Departure as PnrOriginCity,
				bk.Destination as PnrDestinationCity,
				bk.Pnr,
				cf.ChangeType,
				cf.Increase as OptimizationAmount,
				cf.Currency,
				cf.Changed as OptimizedPeriodDate
			FROM GdsBookingCostsChangeFact cf
			JOIN GdsBooking bk ON cf.BookingId = bk.pnr || '/' || coalesce(to_char(bk.bookdate, 'YYYY-MM-DD'), '') || '@' || bk.gds
			WHERE (ChangeType = 'Rebook' OR ChangeType = 'Email') AND cf.Changed >= '{0:yyyy-MM-dd HH:mm:ss}' AND cf.Changed < '{1:yyyy-MM-dd HH:mm:ss}'
				AND cf.IssuingCarrier IS NOT NULL AND bk.Departure IS NOT NULL AND bk.Destination IS NOT NULL AND cf.Currency IS NOT NULL";

        /// <summary>
        /// Every text column is COALESCEd to '' and every amount to 0, so the reader's GetString
        /// and GetDecimal calls get no NULLs. Amounts go through tg_c2n. The joins are outer, but
        /// the filter on opt.LastSave removes instances that have no optimization row. Rows whose
        /// CurrentBookingValue matches the fixed LIKE pattern are also excluded; each '_' in that
        /// pattern matches one character.
        /// </summary>
        private static readonly string RESERVATION_SQL_QUERY_TEMPLATE = @"select COALESCE(bk.Gds,''), COALESCE(sh.Name,'') as SchemeName, COALESCE(bk.IssuingCarriers,'') as IssuingCarriers, COALESCE(bk.Departure,'') as PnrOriginCity, COALESCE(bk.Destination,'') as PnrDestinationCity, COALESCE(bk.Pnr,'') as Pnr,
			COALESCE(tg_c2n(opt.CurrentBookingValue),0) as CurrentBookingValue,
			COALESCE(tg_c2n(opt.IdealCostsTotal),0) as IdealCostsTotal,
			COALESCE(tg_c2n(opt.StartIncrease),0) as StartIncrease
			from schemeinstance si
			left outer join gdsbooking bk on si.mainitem = bk.fullid
			left outer join WfScheme sh ON si.ParentId = sh.Id || '_' || sh.Version
			left outer join gdsoptimization opt on opt.bookingid = si.mainitem
			where opt.LastSave >= '{0:yyyy-MM-dd HH:mm:ss}' AND opt.LastSave < '{1:yyyy-MM-dd HH:mm:ss}' AND opt.CurrentBookingValue not like '[___]79228162514264337593543950335.000'";

        /// <summary>
        /// The select order (0 to 17) must stay in step with the mapping in GetTicketFacts. The
        /// booking is found by slicing GdsBookingId: characters 1-6 give the pnr, 8-17 the booking
        /// date and 19 onward the gds. Currency is empty when TaxTotal starts with '[]'; otherwise
        /// it is the three characters after the first one. Voided tickets, refunded tickets and
        /// tickets with no finite arrival time are left out.
        /// </summary>
        private static readonly string TICKET_SQL_QUERY_TEMPLATE = @"select
				COALESCE(cr.Code, '') as CarrierCode,
				COALESCE(cr.Name, '') as CarrierName,
				COALESCE(gt.IATA, '') as IATA,
				COALESCE(gb.Gds, '') as GDS,
				COALESCE(gb.Pnr, '') as Pnr,
				COALESCE(gb.HomePCC, '') as PCC,
				COALESCE(to_char(gtt.Issued, 'YYYY-MM-DD'), '') as IssueDate,
				COALESCE(gb.Departure, '') as DepartureCode,
				COALESCE(dpl.CityName, dpl.Name, '') as DepartureName,
				COALESCE(dpl.CountryName, '') as DepartureCountry,
				COALESCE(gb.Destination, '') as DestinationCode,
				COALESCE(apl.CityName, apl.Name, '') as DestinationName,
				COALESCE(apl.CountryName, '') as DestinationCountry,
				COALESCE(to_char((select max(ArrivalDateTimeUtc) from GdsFlightSegment fs
					where fs.GdsBookingId = gtt.GdsBookingId and ArrivalDateTimeUtc != 'infinity' AND ArrivalDateTimeUtc != '-infinity'), 'YYYY-MM-DD'), '') as TravelCompletionDate,
				CASE WHEN SUBSTR(COALESCE(TaxTotal, ''), 1, 2) = '[]' THEN '' ELSE SUBSTR(COALESCE(TaxTotal, ''), 2, 3) END as Currency,
				COALESCE(tg_c2n(COALESCE(gt.EquivFare, gt.BaseFare)), 0) as Fare,
				COALESCE(tg_c2n(gt.TaxTotal), 0) as Taxes,
				COALESCE(tg_c2n(gt.Total), 0) as Total
			from
				GdsTicketTiny gtt
				left outer join GdsTicket gt on gtt.TicketNo = gt.TicketNo
				left outer join GdsBooking gb on gb.pnr = substring(gtt.GdsBookingId from 1 for 6) and
					gb.bookdate = to_date(substring(gtt.GdsBookingId from 8 for 10 ), 'YYYY-MM-DD') and
					gb.gds = substring(gtt.GdsBookingId from 19)
				left outer join Carrier cr on gtt.Carrier = cr.Code
				left outer join Place dpl on gb.Departure = dpl.IataCode and dpl.PlaceType = 'A'
				left outer join Place apl on gb.Destination = apl.IataCode and apl.PlaceType = 'A'
			where
				gtt.Voided is null AND
				gtt.Refunded is null AND
				(select max(ArrivalDateTimeUtc) from GdsFlightSegment fs where fs.GdsBookingId = gtt.GdsBookingId and ArrivalDateTimeUtc != 'infinity' AND ArrivalDateTimeUtc != '-infinity') is not null AND
				gtt.Issued >= '{0:yyyy-MM-dd HH:mm:ss}' AND
				gtt.Issued < '{1:yyyy-MM-dd HH:mm:ss}'";

		/// <summary>
		/// Placeholders: {0} is the scheme type, {1} the SUBSTR start position in MainItem, {2} and
		/// {3} the half-open window on et.Created, and {4} the MainItem prefix before '|'. Only
		/// entity type 3 tags created between the session's start and finish are counted. Their ids
		/// are joined into one comma-separated string per booking, start and processor.
		/// </summary>
		private static readonly string TAGS_SQL_QUERY_TEMPLATE = @"
			with sch(Id) as (
				select distinct Id from WFScheme where SchemeType = '{0}'
			)
			select SUBSTR(si.MainItem, {1}) as BookingId, hs.Start, hs.ProcessorName, STRING_AGG(CAST(et.TagId as varchar(20)), ',')
			from EntityTag et (nolock)
				join HistorySession hs (nolock) on et.EntityId = CAST(hs.WorkItem  as varchar(50)) and et.Created between hs.Start and hs.Finish
				join SchemeInstance si on hs.WorkItem = si.Id
			where
				si.SchemeId in (select Id from sch) and
				et.EntityType = 3 and
				et.Created >= '{2:yyyy-MM-dd HH:mm:ss}' and
				et.Created < '{3:yyyy-MM-dd HH:mm:ss}' and
				si.MainItem like '{4}|%'
			group by 1,2,3";

		/// <summary>
		/// {1} is placed directly after the scheme type literal, so it can extend the scheme
		/// condition. {2} and {3} bound both the event time and the session start, and {4} is the
		/// SUBSTR start. Tag ids are read from the TagIds array or, when there is no array, from a
		/// single TagId wrapped into a one-element array. Results are grouped per instance and
		/// processing id, taking the earliest session start.
		/// </summary>
		private static readonly string PROCESSING_SQL_QUERY_TEMPLATE = @"
			with
				Sch (Id) as (
					select distinct Id from WFScheme where SchemeType = '{0}'{1}
				),
				Calls (SchemeInstanceId, Start, ProcessorName, Tags) as (
					select
						si.Id, min(hs.Start), max(hs.ProcessorName) as Start, json_agg (Tags) as Tags
					from
						SchemeInstance si
						inner join HistorySession hs on si.id = hs.WorkItem
						inner join HistoryEvent he on hs.id = he.HistorySession, jsonb_array_elements(
							case jsonb_typeof(he.data -> 'TagIds')
								when 'array' then he.data -> 'TagIds'
								else ('[' || (he.data -> 'TagId')::text || ']')::jsonb end) as tags
					where
						si.SchemeId in (select Id from Sch) and
						he.EventNumber = 5019 and
						hs.ProcessingId is not null and
						he.EventTime >= '{2:yyyy-MM-dd HH:mm:ss}' and
						he.EventTime < '{3:yyyy-MM-dd HH:mm:ss}' and
						hs.Start >= '{2:yyyy-MM-dd HH:mm:ss}' and
						hs.Start < '{3:yyyy-MM-dd HH:mm:ss}'
					group by si.Id, hs.ProcessingId
					order by si.Id
				)
			select cl.Start, cl.ProcessorName, SUBSTR(si.MainItem, {4}), cl.Tags
			from Calls cl
			join SchemeInstance si on cl.SchemeInstanceId = si.Id";


        /// <summary>
        /// Pivot layout: one row per GDS, columns split by optimization type, and the optimization
        /// amount summed.
        /// </summary>
        private static readonly string OPTIMIZATION_CONFIGURATION_TEMPLATE = @"{
			""rows"": [
				{
					""uniqueName"": ""GDS""
				}
			],
			""columns"": [
				{
					""uniqueName"": ""Optimization type""
				},
				{
					""uniqueName"": ""Measures""
				}
			],
			""measures"": [
				{
					""uniqueName"": ""Optimization amount"",
					""aggregation"": ""sum""

				}
			]
		}";

        /// <summary>
        /// Pivot layout: one row per issuing carrier, with the current booking value summed.
        /// </summary>
        private static readonly string RESERVATION_CONFIGURATION_TEMPLATE = @"{
			""rows"": [
				{
					""uniqueName"": ""Issuing carrier""
				}
			],
			""columns"": [
				{
					""uniqueName"": ""Measures""

				}
			],
			""measures"": [
				{
					""uniqueName"": ""Current booking value"",
					""aggregation"": ""sum""

				}
			]
		}";

        /// <summary>
        /// Pivot layout: one row per GDS, with the ticket total summed.
        /// </summary>
        private static readonly string TICKET_CONFIGURATION_TEMPLATE = @"{
			""rows"": [
				{
					""uniqueName"": ""GDS""
				}
			],
			""columns"": [
				{
					""uniqueName"": ""Measures""

				}
			],
			""measures"": [
				{
					""uniqueName"": ""Total"",
					""aggregation"": ""sum""

				}
			]
		}";

        /// <summary>
        /// Layout that GetDefaultConfiguration stores. It counts rows per GDS and lets the user
        /// switch between count and distinct count.
        /// </summary>
        private static readonly string PROCESSING_HISTORY_CONFIGURATION_TEMPLATE = @"{
			""rows"":
			[
				{
					""uniqueName"":""GDS""
				}
			],
			""columns"":
			[
				{
					""uniqueName"":""Measures""
				}
			],
			""measures"":
			[
				{
					""uniqueName"":""GDS"",
					""aggregation"":""count"",
					""availableAggregations"":
					[
						""count"",""distinctcount""
					]
				}
			]
		}";

		/// <summary>
		/// For a Custom range the start is cut to midnight and the end moved to midnight of the
		/// next day, so the SQL's '&lt;' still takes in the whole last day. For example, a start at
		/// 10:30 on day D and an end at 15:00 on day D+2 give [D 00:00, D+3 00:00). Other range
		/// types use their bounds exactly as given.
		/// </summary>
		public static IList<RebookingFact> GetOptimizationFacts(StatisticsFilter filter, DataContext context)
		{
			var result = new List<RebookingFact>();
            DateTime dateStart;
            DateTime dateEnd;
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
			var dbBackend = ObjectFabric.Default.Backend as DbBackend;
			var conn = dbBackend.CreateConnectionForContext(context);
            // Both bounds are converted from back-office time to UTC and then formatted to the
            // second into the template.
            var sql = OPTIMIZATION_SQL_QUERY_TEMPLATE.FormatWith(dateStart.BackOfficeTimeToUtc(), dateEnd.BackOfficeTimeToUtc());
			using (var command = conn.Command(sql))
			{
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// The stored Increase is negated, so an increase of 50 is reported as an
						// optimization amount of -50 and a decrease of 50 as 50.
						result.Add(new RebookingFact
						{
							Gds = reader.GetString(0),
							IssuingCarrier = reader.GetString(1),
							PnrOriginCity = reader.GetString(2),
							PnrDestinationCity = reader.GetString(3),
							Pnr = reader.GetString(4),
							ChangeType = reader.GetString(5),
							OptimizationAmount = -reader.GetDecimal(6),
							Currency = reader.GetString(7),
							OptimizedPeriodDate = reader.GetDateTime(8),
						});
					}
				}
			}

			return result;
		}

        /// <summary>
        /// Uses the same period rules as GetOptimizationFacts: a Custom range is widened to cover
        /// whole days, and other ranges are used as they are.
        /// </summary>
        public static IList<TicketFact> GetTicketFacts(StatisticsFilter filter, DataContext context)
        {
            var result = new List<TicketFact>();
            DateTime dateStart;
            DateTime dateEnd;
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

            var dbBackend = ObjectFabric.DefaultDbBackend;
            var conn = dbBackend.CreateConnectionForContext(context);
			var sql = TICKET_SQL_QUERY_TEMPLATE.FormatWith(dateStart.BackOfficeTimeToUtc(), dateEnd.BackOfficeTimeToUtc());
			using (var command = conn.Command(sql))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Reads columns by position. IssueDate and TravelCompletionDate arrive as
                        // YYYY-MM-DD text, or as empty strings when the query found no date.
                        result.Add(new TicketFact
                        {
                            CarrierCode = reader.GetString(0),
                            CarrierName = reader.GetString(1),
                            IATA = reader.GetString(2),
                            GDS = reader.GetString(3),
                            PNR = reader.GetString(4),
                            PCC = reader.GetString(5),
                            IssueDate = reader.GetString(6),
                            DepartureCode = reader.GetString(7),
                            DepartureName = reader.GetString(8),
                            DepartureCountry = reader.GetString(9),
                            DestinationCode = reader.GetString(10),
                            DestinationName = reader.GetString(11),
                            DestinationCountry = reader.GetString(12),
                            TravelCompletionDate = reader.GetString(13),
                            Currency = reader.GetString(14),
                            Fare = reader.GetDecimal(15),
                            Taxes = reader.GetDecimal(16),
                            Total = reader.GetDecimal(17),
                        });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same period and UTC conversion as the other fact getters; here the window is
        /// applied to the optimization's LastSave.
        /// </summary>
        public static IList<ReservationFact> GetReservationFacts(StatisticsFilter filter, DataContext context)
        {
            var result = new List<ReservationFact>();
            DateTime dateStart;
            DateTime dateEnd;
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
            var dbBackend = ObjectFabric.DefaultDbBackend;
            var conn = dbBackend.CreateConnectionForContext(context);
            var sql = RESERVATION_SQL_QUERY_TEMPLATE.FormatWith(dateStart.BackOfficeTimeToUtc(), dateEnd.BackOfficeTimeToUtc());
            using (var command = conn.Command(sql))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // IssuingCarriers may hold several carriers, and only the first item that
                        // SplitToArray yields is kept. Null or whitespace text gives an empty
                        // carrier instead of an index error.
                        var docType = reader.GetString(2);
                        var iata = docType.IsNullOrWhiteSpace() ? string.Empty : docType.SplitToArray()[0];
                        result.Add(new ReservationFact
                        {
                            Gds = reader.GetString(0),
                            SchemeName = reader.GetString(1),
                            IssuingCarrier = iata,
                            PnrOriginCity = reader.GetString(3),
                            PnrDestinationCity = reader.GetString(4),
                            Pnr = reader.GetString(5),
                            CurrentBookingValue = reader.GetDecimal(6),
                            IdealCostsTotal = reader.GetDecimal(7),
                            StartIncrease = reader.GetDecimal(8)
                        });
                    }
                }
            }

            return result;
        }

		/// <summary>
		/// Reads the three tag collections once, so that pruning the filter and naming tags in each
		/// row use the same data. CommandTimeout 0 lets the query run without a time limit. The
		/// columns are: scheme name, GDS code, item id, start, then instance, booking and ticket
		/// tag id lists.
		/// </summary>
		public static IList<TagFact> GetProcessingHistoryFacts(StatisticsFilter filter, DataContext context)
		{
			var result = new List<TagFact>();

            var instanceTagCollection = DashboardSettings.Tags;
            var bookingTagCollection = DashboardSettings.BookingTags;
            var ticketTagCollection = DashboardSettings.TicketTags;

            // Changes the caller's filter object in place. It must run before the SQL is built so
            // that deleted or unknown tags do not restrict the query.
            filter = AjustFilter(filter, instanceTagCollection, bookingTagCollection, ticketTagCollection);

            var dbBackend = ObjectFabric.Default.Backend as DbBackend ?? throw new Exception("Unable to get DB backend object.");
			var conn = dbBackend.CreateConnectionForContext(context);

            var sql = StatisticsSqlCreator.GetProcessingHistoryFactSql(filter);
            
            using (var command = conn.Command(sql))
			{
                command.CommandTimeout = 0;
                using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var schemeName = reader.GetString(0);
                        var gdsCode = reader.GetString(1);
						// A numeric item id is kept as it is; any other id is reduced to its PNR,
						// or to an empty string when it cannot be decoded.
						var pnr = ParseItemId(reader.GetString(2));
						var started = reader.GetDateTime(3);
                        var instanceTags = GetTags(reader.GetString(4), instanceTagCollection);
                        var bookingTags = GetTags(reader.GetString(5), bookingTagCollection);
                        var ticketTags = GetTags(reader.GetString(6), ticketTagCollection);
                        

                        result.Add(new TagFact
						{
							Gds = gdsCode.Parse<GdsEnum>(),
							Pnr = pnr,
							Started = started,
							SchemeName = schemeName,
							InstanceTags = instanceTags,
                            BookingTags = bookingTags,
                            TicketTags = ticketTags
                        });
					}

                    return result;
				}
			}
		}

		/// <summary>
		/// Returns numeric ids unchanged. Otherwise it decodes the value as a booking id and keeps
		/// only the PNR. An ArgumentException produces an empty string, so one malformed id gives a
		/// fact with an empty Pnr instead of aborting the whole read. Other exceptions still
		/// propagate.
		/// </summary>
		private static string ParseItemId(string value)
		{
			if (value.IsNumber()) return value;

            try
            {
                GdsBooking.DecodeId(value, out var pnr, out _, out _, out _);
                return pnr;
            }
			catch (ArgumentException)
			{
				return string.Empty;
			}
		}

        /// <summary>
        /// Splits the list on commas and skips empty entries. Each id is parsed as an int and
        /// replaced by its tag name, or kept as raw text when the collection has no such tag. The
        /// names are then sorted and joined with ", ". For example, with "7,,3" where tag 3 is
        /// named "Urgent" and 7 is unknown, the result is "7, Urgent". Empty input gives an empty
        /// string.
        /// </summary>
        private static string GetTags(string tagIdListValue, TagCollection tagCollection)
		{
            if (tagIdListValue.IsEmpty()) return string.Empty;

            var existTags = tagCollection.AllTags;
            var tagNames = new List<string>();
            var tagIds = tagIdListValue.Split(",");
            foreach (var tagIdValue in tagIds)
            {
                if (tagIdValue.IsEmpty())
                {
                    continue;
                }
                var tag = tagCollection.FindTag(tagIdValue.Parse<int>());
                var tagName = tag != null ? tag.Name : tagIdValue;
                tagNames.Add(tagName);
            }

            return tagNames.Count > 0 ? string.Join(", ", tagNames.OrderBy(n => n)) : string.Empty;
        }

        /// <summary>
        /// The first read happens without the lock. Only when it finds nothing does the method take
        /// the lock, read again, and call AddDefaultConfigurations if the list is still empty,
        /// reading once more afterwards. The result is returned as a new list.
        /// </summary>
        public static IList<StatisticsConfiguration> GetConfigurations(DataContext context, string userName)
		{
            var result = StatisticsConfiguration.GetConfigurations(context,userName);
            if (!result.Any())
            {
                lock (_lock)
                {
                    result = StatisticsConfiguration.GetConfigurations(context, userName);
                    if (!result.Any())
                    {
                        AddDefaultConfigurations(context, userName);
                        result = StatisticsConfiguration.GetConfigurations(context, userName);
                    }
                }

            }

            return result.ToList();
        }

		/// <summary>
		/// Items are sorted by Name. Each item gets the FolderId of the statistics folder item
		/// whose ItemId equals its Id; items without one keep their default FolderId. ToDictionary
		/// throws if two folder items share an ItemId.
		/// </summary>
		public static IList<StatisticsConfigurationListItem> GetConfigurationListItems(DataContext context, string userName)
		{
			var result
				= StatisticsConfiguration
					.GetConfigurations(context, userName).Select(n => new StatisticsConfigurationListItem(n)).OrderBy(n => n.Name).ToList();

			var folderItems = FolderItem.GetFolderItems(context, FolderType.Statistics).ToDictionary(n => n.ItemId);
			result.ForEach(n =>
			{
				if (folderItems.TryGetValue(n.Id, out var item)) n.FolderId = item.FolderId;
			});
            return result;
		}
        public static StatisticsConfiguration GetConfiguration(DataContext context, long configurationId)
        {
            return StatisticsConfiguration.GetConfiguration(context, configurationId, false);
        }

		/// <summary>
		/// The empty filter is serialized to compact JSON and stored in Settings, while the
		/// processing-history layout goes to the constructor. It is built in memory only; nothing
		/// is saved.
		/// </summary>
		public static StatisticsConfiguration GetDefaultConfiguration(string userName)
		{
			var filter = StatisticsFilter.GetEmpty();
			var filterAsJson = JsonHelper.ObjectToJson(filter, format: Formatting.None);
			return new StatisticsConfiguration(userName, StatisticsConfigurationType.Public, StatisticsFactType.Processing, PROCESSING_HISTORY_CONFIGURATION_TEMPLATE) { Name = string.Empty, Settings = filterAsJson };
		}

		/// <summary>
		/// filterAsJson is stored in Settings, and settingsAsJson (the layout) goes to the
		/// constructor, the same slot that UpdateConfiguration writes through XmlText. The name
		/// check searches by Name alone, so names must be unique across all users. New
		/// configurations are always Public and of the Processing fact type.
		/// </summary>
		public static StatisticsConfiguration AddConfiguration(DataContext context, string name, string filterAsJson, string settingsAsJson, string userName)
		{
			var config = FindConfigurationByName(context, name);
			if (config != null) throw new Exception(@$"""{name}"" statistics configuration already exists.");

			config = new StatisticsConfiguration(userName, StatisticsConfigurationType.Public, StatisticsFactType.Processing, settingsAsJson)
			{
				Name = name,
				Settings = filterAsJson
			};
			if (!config.Save(context)) throw new Exception(@$"Unable to create new ""{name}"" statistics configuration: ""Save"" method returns ""false"".");

			return config;
		}

		/// <summary>
		/// The name must be free. The copy takes the source's fact type, layout (XmlText) and
		/// filter (Settings), but it is owned by userName and always Public.
		/// </summary>
		public static StatisticsConfiguration CloneConfiguration(DataContext context, string name, long cloneConfigurationId, string userName)
		{
			var config = FindConfigurationByName(context, name);
			if (config != null) throw new Exception(@$"""{name}"" statistics configuration already exists.");

            var cloneConfiguration = GetConfiguration(context, cloneConfigurationId);
			config = new StatisticsConfiguration(userName, StatisticsConfigurationType.Public, cloneConfiguration.FactType, cloneConfiguration.XmlText)
			{
				Name = name,
				Settings = cloneConfiguration.Settings
			};
			if (!config.Save(context)) throw new Exception(@"Unable to create new statistics configuration: ""Save"" method returns ""false"".");

			return config;
		}

		/// <summary>
		/// Overwrites the layout and the filter, and stamps the edit time in UTC along with the
		/// editor. The name is left unchanged, so no uniqueness check is needed.
		/// </summary>
		public static void UpdateConfiguration(DataContext context, long configurationId, string filterAsJson, string settingsAsJson, string userName)
		{
			var config = StatisticsConfiguration.GetConfiguration(context, configurationId, true);
			config.XmlText = settingsAsJson;
			config.Settings = filterAsJson;
			config.Edited = DateTime.UtcNow;
			config.Editor = userName;
			if (!config.Save(context)) throw new Exception(@$"Unable to update statistics configuration with Id ""{configurationId}"": ""Save"" method returns ""false"".");
		}

		/// <summary>
		/// Renaming a configuration to the name it already has returns without saving. If another
		/// configuration holds that name, the method throws before loading the target.
		/// </summary>
		public static void RenameConfiguration(DataContext context, long configurationId, string newName)
		{
			var config = FindConfigurationByName(context, newName);
			if (config != null)
			{
				if (config.StatisticsConfigId == configurationId)
					return;
					
				throw new Exception(@"""{0}"" statistics configuration already exists.".FormatWith(newName));
			}

			config = StatisticsConfiguration.GetConfiguration(context, configurationId, true);
			config.Name = newName;
			if (!config.Save(context)) throw new Exception(@"Unable to rename ""{0}"" statistics configuration: ""Save"" method returns ""false"".".FormatWith(configurationId));
		}

		/// <summary>
		/// Loads the configuration first, then deletes it through ObjectFabric. A false result is
		/// raised as an exception.
		/// </summary>
		public static void DeleteConfiguration(DataContext context, long configurationId)
		{
			var config = GetConfiguration(context, configurationId);
			if (!ObjectFabric.DeleteObject(config, context)) throw new Exception(@"Unable to delete ""{0}"" statistics configuration: DeleteObject method returns ""false"".".FormatWith(configurationId));
		}

		private static void AddDefaultConfigurations(DataContext context, string userName)
		{
		}

        /// <summary>
        /// Searches with an equality match on Name. More than one match throws; no match returns
        /// null.
        /// </summary>
        private static StatisticsConfiguration FindConfigurationByName(DataContext context, string name)
        {
            var parameters = new List<BackendParameter> { new BackendParameter("Name", name, BackendParameterCompareEnum.EQ) };

            var list = ObjectFabric.SearchObjects(typeof(StatisticsConfiguration), parameters, context, false).OfType<StatisticsConfiguration>().ToArray();
            if (list.Length > 1) throw new Exception(@"More then one statistics configuration with name ""{0}"" are found.".FormatWith(name));

            return list.Any() ? list[0] : null;
        }

        /// <summary>
        /// Keeps only ids whose tag is found and not deleted. A missing tag makes '?.IsDeleted ==
        /// false' evaluate to false, so unknown ids are dropped too. For example, [1, 2, 3] where 2
        /// is deleted and 3 is unknown becomes [1]. All six include and exclude lists are rebuilt
        /// on the same filter instance, which is then returned.
        /// </summary>
        private static StatisticsFilter AjustFilter(StatisticsFilter filter, TagCollection instanceTagCollections, TagCollection bookingTagCollections, TagCollection ticketTagCollections)
        {
            filter.InstanceTagIdList = filter.InstanceTagIdList.Where(n => instanceTagCollections.FindTag(n)?.IsDeleted == false).ToList();
            filter.NotInstanceTagIdList = filter.NotInstanceTagIdList.Where(n => instanceTagCollections.FindTag(n)?.IsDeleted == false).ToList();
            filter.BookingTagIdList = filter.BookingTagIdList.Where(n => bookingTagCollections.FindTag(n)?.IsDeleted == false).ToList();
            filter.NotBookingTagIdList = filter.NotBookingTagIdList.Where(n => bookingTagCollections.FindTag(n)?.IsDeleted == false).ToList();
            filter.TicketTagIdList = filter.TicketTagIdList.Where(n => ticketTagCollections.FindTag(n)?.IsDeleted == false).ToList();
            filter.NotTicketTagIdList = filter.NotTicketTagIdList.Where(n => ticketTagCollections.FindTag(n)?.IsDeleted == false).ToList();

            return filter;
        }
    }
}
