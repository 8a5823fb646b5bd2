/*
 * Builds the lost-profit report data. It first finds GDS optimization schemes whose instances
 * started in the report period. For each scheme/GDS/PCC group it runs a family of PostgreSQL
 * queries that share one CTE prefix, filling a GdsProfitData with headline totals, per-PNR tables
 * and per-carrier breakdowns. Results go into GdsRebookingProfitDataDict, keyed by scheme,
 * currency code, GDS and PCC. A second pass adds a daily 90-day histogram to every key that has
 * carrier rows; when more than one such key exists, it also builds a summary histogram in the
 * summary currency and calls FillSummaryDataAsync. The return value is true when any group has a
 * positive possible rebooking amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Accord.Math;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Reports.V2.QueryBuilders;
using EVDEFEN.Travel.DataFabric;
using Serilog;

namespace EVDEFEN.Reports.V2.LostProfit;

public partial class LostProfitMainPart : ReportPartBase
{
	/// <summary>
	/// Must run after ParentReport.Parameters is set. It rebuilds GdsRebookingProfitDataDict and
	/// SummaryProfitData from scratch and uses one connection for every query, opening it on
	/// demand. Cancellation is checked between queries and passed to every read. It returns false
	/// early when no scheme instance started in the period.
	/// </summary>
	internal async Task<bool> FetchDataAsync(BackendInstance context, CancellationToken ct)
	{
		// The dictionary and summary object are replaced, not appended to, so data from a previous
		// call never leaks into this run.
		GdsRebookingProfitDataDict = new Dictionary<(Guid, string, GdsEnum, string), GdsProfitData>();
		SummaryProfitData = new GdsProfitData();
		// Becomes true only at the end of a group whose possible PNR amounts sum above zero; it
		// stays false when nothing was found or every group was skipped.
		var hasRebkData = false;

		if (ParentReport.Parameters == null)
			throw new ArgumentNullException("Report parameters should be filled before data fetching");

		// Records when the data was taken, in back-office time, separately from the report period
		// used by the queries.
		DataFetched = DateTimeHelper.BackOfficeNow;

		// The connection may come back closed; it is opened before the first query and re-opened
		// before each command if its state is no longer Open.
		var conn = await GetConnectionAsync(context, ct).ConfigureAwait(false);
		// Spliced into the histogram SQL so that instance start times are bucketed into calendar
		// days of the back-office time zone, not the server's.
		var timezoneId = GlobalSettings.BackofficeTimezoneId;

		// Finds instances whose Started falls between the period start and end, both inclusive,
		// and keeps only their distinct ParentId values. Each value has the form scheme id, one
		// separator character, then version, as the SQL join s.id||'_'||s.version = si.parentid
		// also assumes.
		var schemeInstancies = (await ObjectFabric.SearchObjectsAsync<SchemeInstance>(
				new List<BackendParameter>()
				{
					new BackendParameter(nameof(SchemeInstance.Started), LostParams.Period.StartDate,
						BackendParameterCompareEnum.GE),
					new BackendParameter(nameof(SchemeInstance.Started), LostParams.Period.EndDate,
						BackendParameterCompareEnum.LessOrEqual),
				}, context, false, ct).ConfigureAwait(false)).Select(x => x.ParentId)
			.Distinct().ToArray();
		// With no instances there is nothing to join against and no scheme filter could be built,
		// so the method returns false without touching the database further.
		if (!schemeInstancies.Any()) return hasRebkData;
		// One nested parameter group per distinct parent id. Together they restrict the scheme
		// search to exactly the scheme versions that ran in the period.
		var schList = new List<BackendParameter>();
		foreach (var schemeInstanceId in schemeInstancies)
		{
			// The slices split a ParentId of the form "<36-character id>_7" into Id = the
			// 36-character part and Version = "7". This relies on the id being exactly 36
			// characters and the separator exactly one character. A shorter or longer id would
			// produce wrong slices or an out-of-range exception.
			schList.Add(new BackendParameter(inner: new List<BackendParameter>()
			{
				new BackendParameter(nameof(EVDEFEN.Processor.WF.Scheme.Id),
					schemeInstanceId[0..36],
					BackendParameterCompareEnum.EQ),
				new BackendParameter(nameof(EVDEFEN.Processor.WF.Scheme.Version),
					schemeInstanceId[(36 + 1)..],
					BackendParameterCompareEnum.EQ),
			}, relation: BackendParameterCompareEnum.CombineOR));
		}

		// Combines the per-version groups with a filter on SchemeType, so only optimization
		// schemes whose versions actually ran are loaded.
		var schemes = (await ObjectFabric.SearchObjectsAsync<EVDEFEN.Processor.WF.Scheme>(
				new List<BackendParameter>()
				{
					new BackendParameter(nameof(EVDEFEN.Processor.WF.Scheme.SchemeType), "GdsOptimizationSchemeType",
						BackendParameterCompareEnum.EQ),
					new BackendParameter(relation: BackendParameterCompareEnum.And, inner: schList)
				}, context, false, ct).ConfigureAwait(false));

		// Three successive filters. A scheme is kept only if it has a FlightCoverage step, its
		// SchemeDataObject is a GdsOptimizationScheme whose FlightCoverageConfig is a
		// FlightCoveragePluginConfig, and it is not excluded from reports. A scheme whose data
		// object is any other type is dropped by the null check before the later casts run.
		var optimizationSchemes = schemes
			.Where(x => x.Steps != null && x.Steps.Any(y => y.TypeRef == "EVDEFEN.Plugins.GdsOptimization.FlightCoverage"))
			.Where(x =>
				(x.SchemeDataObject as GdsOptimizationScheme) != null &&
				((x.SchemeDataObject as GdsOptimizationScheme).FlightCoverageConfig is
					EVDEFEN.Plugins.GdsOptimization.FlightCoveragePluginConfig))
			.Where(x => (x.SchemeDataObject as GdsOptimizationScheme).ExcludeFromReports == false);

		GdsRebookingProfitDataDict.Clear();

		// This is a deferred query. When InfinigateGds is set, it keeps schemes with at least one
		// GDS config for that GDS; otherwise it keeps every scheme. It is enumerated again for
		// FillSummaryDataAsync at the end, so the filter is re-evaluated there.
		var gdsSchemes = optimizationSchemes
			.Where(x => LostParams.InfinigateGds.HasValue == false ||
			            x.SchemeGdsConfigsV2.Any(z => z.GdsEnum == LostParams.InfinigateGds.Value));

		if (conn.State != ConnectionState.Open)
			await conn.OpenAsync(ct).ConfigureAwait(false);

		// Optional CTE listing entities tagged with any excluded tag. The text ends with a comma
		// because it is spliced into the middle of a WITH list, so it must always be followed by
		// another CTE.
		var excludeTagsPart = LostParams.ExcludeSchemeInstanceTagIds?.Any() == true
			? $"""
				tags_ex as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", LostParams.ExcludeSchemeInstanceTagIds)})
				),
				"""
			: "";
		// Same shape as the exclude fragment, but for tags that an instance must carry. Both
		// fragments are empty strings when their tag list is null or empty.
		var includeTagsPart = LostParams.IncludeSchemeInstanceTagIds?.Any() == true
			? $"""
				tags_inc as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in ({string.Join(", ", LostParams.IncludeSchemeInstanceTagIds)})
				),
				"""
			: "";
		// An inner join to tags_inc drops every scheme instance without an included tag. It is
		// only emitted together with the tags_inc CTE, because it refers to it.
		var includeTagsJoin = LostParams.IncludeSchemeInstanceTagIds?.Any() == true
			? "inner join tags_inc tinc on tinc.entityid=si.id::varchar "
			: "";
		// Together with excludeTagsFilter this forms an anti-join. Instances are left-joined to
		// excluded tags, and only rows with no match (tex.entityid is null) survive. Neither
		// fragment works without the other.
		var excludeTagsJoin = LostParams.ExcludeSchemeInstanceTagIds?.Any() == true
			? "left outer join tags_ex tex on tex.entityid=si.id::varchar  "
			: "";
		var excludeTagsFilter = LostParams.ExcludeSchemeInstanceTagIds?.Any() == true
			? "AND tex.entityid is null "
			: "";

		// Groups the schemes by scheme guid plus the first GDS config's GDS, country code and PCC,
		// then uses only the keys. Several versions of the same scheme with the same first config
		// are therefore queried once. A scheme with no configs falls back to Sabre with null
		// country and PCC.
		foreach (var gdsIdWithRbkdata in gdsSchemes.GroupBy(x =>
		         {
			         var gdsConfig = x.SchemeGdsConfigsV2?.FirstOrDefault();
			         return (SchemeGuid: x.SchemeGuid, GdsEnum: gdsConfig?.GdsEnum ?? GdsEnum.Sabre,
				         CountryCode: gdsConfig?.CountryCode, Pcc: gdsConfig?.Pcc);
		         }).Select(x => x.Key))
		{
			// Looks up the group's currency from its country code, or from the report's summary
			// currency when the country code is blank. A group whose currency cannot be resolved
			// is skipped entirely and leaves no entry in the dictionary.
			var currency =
				await DataFabric.Currency.GetCurrencyAsync(
					!String.IsNullOrWhiteSpace(gdsIdWithRbkdata.CountryCode)
						? gdsIdWithRbkdata.CountryCode
						: ReportSettings.SummaryCurrency,
					context, ct).ConfigureAwait(false);
			if (currency == null) continue;
			// The key holds the currency code, not the country. Two groups with the same scheme,
			// GDS and PCC whose countries share a currency therefore map to one key and are merged
			// further down.
			var gdsKey = (gdsIdWithRbkdata.SchemeGuid, currency.Code, gdsIdWithRbkdata.GdsEnum,
				gdsIdWithRbkdata.Pcc);
			var gdsProfitDataItem = new GdsProfitData();
			ct.ThrowIfCancellationRequested();
			// The returned text is spliced directly after "with", so it has to supply the cr rate
			// CTE and end ready for the next CTE. It is fetched again for every group.
			var currencyRateWithSqlPart = await GetRateWithSqlPartAsync(context, conn, ct).ConfigureAwait(false);

			// Shared CTE chain reused by every per-group query. currencyRates converts cr into
			// rates into :tocurrency: inverted rows, direct rows, and cross rates via EUR or SEK
			// using the same day and source. Newest rates sort first, with ECB/Riksbank, then
			// Sabre, then Amadeus sources preferred. processedinst takes the scheme's finished
			// instances (no nextrun) in the period and splits a mainitemid of form pnr/date@gds
			// with regexes. processed joins bookings and optimization rows. impl_prop keeps each
			// booking's largest proposal, converted at the latest rate (0 when none). possible
			// marks PCCs outside the home country as alienpcc. optimizable keeps bookings with
			// positive ideal profit.
			var commonSql = $"""

				with {currencyRateWithSqlPart}

				currencyRates as
				(
					select * from(
						select tocurrency as fromcurrency, ratedate, 1/rate as rate, source
						from cr
						WHERE fromcurrency=:tocurrency 
					union 
						select fromcurrency, ratedate, rate as rate, source
						from cr
						WHERE tocurrency=:tocurrency 
					union
						(
							SELECT c1.fromcurrency, c1.ratedate, c1.rate/c2.rate as rate, c1.source
							FROM cr c1 inner join cr c2 on c1.tocurrency=c2.tocurrency and date_trunc('day', c1.ratedate) = date_trunc('day', c2.ratedate) and c1.tocurrency in ('EUR','SEK') and c1.source=c2.source
							WHERE c2.fromcurrency=:tocurrency
							order by c1.ratedate desc
						)
					) as tmp
					order by ratedate desc, source not in ('ECB', 'Riksbank'), source not in ('Sabre'), source not in ('Amadeus')
				),
				{excludeTagsPart}
				{includeTagsPart}

				processedinst as
				(
					select si.id as siid,
						si.parentid, 
						mainitemid, 
						substring(mainitemid from '@(\w*)') as gds,
						substring(mainitemid from '\/(.*)@') as date,
						substring(mainitemid from '(.*)\/') as pnr, 
						si.started,
						si.schemeid,
						si.operationalpcc,
						p.countrycode as operationalcountry 

					from SchemeInstance si 
						inner join wfscheme s on s.id||'_'||s.version = si.parentid
						left join gdsofficeinfo o on si.operationalpcc = o.pcc left join place p on p.iatacode=o.homecity and p.placetype='C'
						{includeTagsJoin}
						{excludeTagsJoin}
					WHERE
						si.schemeid = @schemeId 
						AND si.started <= @enddate 
						AND si.started >= @startdate 
						AND si.nextrun is null
						{excludeTagsFilter}
				),
				processed as
				(
					select processedinst.siid,processedinst.parentid, processedinst.mainitemid,
						processedinst.gds,
						processedinst.date,
						processedinst.pnr,
						processedinst.schemeid,
						processedinst.operationalpcc,
						processedinst.operationalcountry,
						b.homepcc,
						b.bookdatetime,
						b.departure,
						b.departureutctime,
						b.destination,
						{EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("gdso.idealprofit")} as ideal, 

						case when (gdso.idealprofit is null or gdso.idealprofit='') and gdso.startvalues is not null and gdso.idealcoststotal is not null
							then
							(
								SELECT 
									sum(cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) *
										(
											(CHAR_LENGTH(startvalue.elm::jsonb->>'PaxIndexesString') 
												- CHAR_LENGTH(REPLACE(startvalue.elm::jsonb->>'PaxIndexesString', ',', ''))) 
										+1
										) )
									- {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("gdso.idealcoststotal")} 
								FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
								where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
							)
						else null end as idealEstimated,

						case when gdso.startvalues is not null 
							then  
							(
								SELECT 
									sum(cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) *
										(
											(CHAR_LENGTH(startvalue.elm::jsonb->>'PaxIndexesString') 
												- CHAR_LENGTH(REPLACE(startvalue.elm::jsonb->>'PaxIndexesString', ',', ''))) 
										+1
										) )
								FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
								where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
							)
						else null end as originalEstimated,

						{EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("gdso.originalcoststotal")} as original,
						case when b.ttl<>'infinity' and b.ttl <> '-infinity' then b.ttl else null end as ttl,
						case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end as ticketed,
						processedinst.started,

						case when LENGTH(b.issuingcarriers)> 1 then substring(b.issuingcarriers from 1 for 2)
							else
							(
								SELECT case when startvalue.elm::jsonb->>'CarrierCode' is null then 'UNK' else startvalue.elm::jsonb->>'CarrierCode' end
								FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
								limit 1
							)
							end as carriercode,

						CASE WHEN (select count(*) from gdsflightsegment fs where fs.gdsbookingid=processedinst.mainitemid  and fs.missed=false) =0 THEN 1 ELSE 0 END as cancelled,

						processedinst.mainitemid  as bookingid,

						case when b.ttl is not null and b.ttl <> 'infinity' and b.ttl <> '-infinity' then EXTRACT(epoch FROM (b.ttl -b.bookdatetime))/3600 else null end as ttl_diff,
						case when b.ticketed is not null and b.ticketed <> 'infinity' and b.ticketed <> '-infinity' then EXTRACT(epoch FROM (b.ticketed -b.bookdatetime))/3600 else null end as tick_diff

					from processedinst 
						inner join gdsbooking b on processedinst.mainitemid=b.gdsbookingid 
						left outer join gdsoptimization gdso on processedinst.mainitemid = gdso.gdsbookingid and processedinst.schemeid=gdso.schemeid
					where processedinst.schemeid=@schemeId  
				{LostParams.RemarksPart}
				),
				impl_prop_nongrouped as
				(
					select i.id, 
						i.bookingid, 
						p.gds, 
						i.schemeid,
						{EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("i.profit")} as possibleamount,
						{EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyCurrency("i.profit")} as possiblecurrency,
						jsonb_array_elements_text(
							case when i.detected::jsonb->'$values' is not null then
								i.detected::jsonb->'$values'
							else
								i.detected::jsonb
							end
							)::json->>'Pcc' as pcc,
						i.proposed as propdate
					from improvementproposalsummary i inner join processed p on p.bookingid=i.bookingid
					where i.schemeid = @schemeId 
						and i.detected is not null
						and i.status not in ('Taken','Unnecessary','Missed')
						and {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("i.profit")} >0
						and i.improvement<>'Split'
				),
				impl_prop_nongrouped_missed as
				(
					select i.id, 
						i.bookingid, 
						p.gds, 
						i.schemeid,
						{EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("i.profit")} as possibleamount,
						{EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyCurrency("i.profit")} as possiblecurrency,
						jsonb_array_elements_text(
							case when i.missed::jsonb->'$values' is not null then
								i.missed::jsonb->'$values'
							else
								i.missed::jsonb
							end)::json->>'Pcc' as pcc,
						i.proposed as propdate
					from improvementproposalsummary i inner join processed p on p.bookingid=i.bookingid
					where i.schemeid = @schemeId 
						and i.status = 'Missed'
						and i.missed is not null
						and {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("i.profit")} >0
						and (i.valid > interval '00:05:00' or i.valid is null)
						and i.improvement<>'Split'
				),impl_union as
				(
					select * from impl_prop_nongrouped union all select * from impl_prop_nongrouped_missed
				),
				impl_prop as 
				(
					select bookingid ,
						gds,
						schemeid,
						max(possibleamount) as possibleamount, 

						CASE 
							WHEN max(possiblecurrency) <> @tocurrency THEN max(possibleamount)*coalesce((
								SELECT rate 
								from currencyrates 
								where  max(possiblecurrency) = fromcurrency 
								order by ratedate desc 
								limit 1), 0)
							ELSE max(possibleamount)
						END as possibleamountinschemecurrency,

						max(possiblecurrency) as possiblecurrency,
						min(propdate) as propdate
					from impl_union tmp
					group by bookingid, gds, schemeid
				),

				possible as
				(
					select processed.siid, 
						processed.parentid,  
						processed.mainitemid, 
						processed.carriercode,
						processed.operationalpcc,
						processed.pnr, 
						processed.gds, 
						processed.departure, 
						processed.departureutctime, 
						processed.destination, 
						processed.bookdatetime, 
						MAX(processed.started) as started,
						impl_prop.propdate,
						impl_prop.possibleamount,
						impl_prop.possiblecurrency,
						impl_prop.possibleamountinschemecurrency,
						cancelled,
						CASE WHEN 
							(coalesce(@schemeoperationalpcc_country, processed.operationalcountry) in 
								(
									select p.countrycode 
									from impl_union t 
										inner join gdsofficeinfo o on o.pcc=t.pcc and o.gds=t.gds
										inner join place p on p.iatacode=o.homecity 
									where t.bookingid= processed.bookingid 
										and t.possibleamount = impl_prop.possibleamount
								)
							) THEN ''
							ELSE array_to_string(array((select distinct t.pcc from impl_union t where t.bookingid= processed.bookingid and t.possibleamount = impl_prop.possibleamount)), ', ')
						END as alienpcc,
						case when impl_prop.propdate is not null and impl_prop.propdate <> 'infinity' and impl_prop.propdate <> '-infinity' then EXTRACT(epoch FROM (impl_prop.propdate -processed.bookdatetime))/3600 else null end as possible_diff
					from processed inner join impl_prop on processed.bookingid = impl_prop.bookingid and processed.schemeid = impl_prop.schemeid

					group by processed.siid, 
						processed.carriercode, 
						processed.parentid, 
						processed.cancelled, 
						processed.mainitemid,
						processed.pnr, 
						processed.gds, 
						processed.operationalpcc,
						processed.operationalcountry,
						processed.bookingid,
						processed.departure, 
						processed.departureutctime,
						processed.destination, 
						processed.bookdatetime,
						impl_prop.propdate,
						impl_prop.possibleamount,
						impl_prop.possiblecurrency,
						impl_prop.possibleamountinschemecurrency,
						impl_prop.possiblecurrency
				),

				optimizable as 
				(
					select * 
					from processed
					where ideal > 0 or idealEstimated > 0
				)

				""";

			// Headline totals for one group, computed over the shared CTEs. Amounts fall back to
			// the JSON estimate when the stored value is null. Possible amounts are already in the
			// group currency and are split by alienpcc: empty means home, non-empty means alien.
			// possiblecancelled only covers bookings whose flight segments are all missed.
			await using (var cmd = conn.Command("/*LostProfit.Headers*/" + commonSql + """

					select (select count(*) from processedinst) as processedinstcount,
					(select count(distinct pnr) from processed) as processedcount, 
					(select count(distinct pnr) from optimizable) as optimizablecount, 

					(select sum(case when original is not null then original else originalEstimated end) from processed) as processedamount,
					(select sum(case when ideal is not null then ideal else idealEstimated end) from optimizable) as optimizableamount,

					(select sum(possibleamountinschemecurrency) from possible) as possibleamount,
					(select sum(possibleamountinschemecurrency) from possible where alienpcc<>'') as possibleamountalien,
					(select sum(possibleamountinschemecurrency) from possible where cancelled=1) as possiblecancelled,
					(select sum(possibleamountinschemecurrency) from possible where alienpcc='') as possibleamounthome,
					(select count(*) from possible) as possiblecount

					""")
			                         .Parameter("@startdate", LostParams.Period.StartDate)
			                         .Parameter("@enddate", LostParams.Period.EndDate)
			                         .Parameter("@schemeId", gdsIdWithRbkdata.SchemeGuid)
			                         .Parameter("@tocurrency", currency.Code)
			                         .Parameter("@curratesource", GetCurrRateSource())
			                         .Parameter("@schemeoperationalpcc_country",
			                             GdsOfficeInfo.GetOfficeInfo(context, gdsIdWithRbkdata.GdsEnum,
				                             gdsIdWithRbkdata.Pcc ?? "", false)?.GetCountryCode(context))
			)
			{
				// Zero means no command time limit in ADO.NET, so these long CTE queries are never
				// cut off by the provider's default timeout.
				cmd.CommandTimeout = 0;
				// Each command re-checks the connection state, because an earlier reader or
				// command may have left it closed.
				if (conn.State != ConnectionState.Open)
					await conn.OpenAsync().ConfigureAwait(false);
				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					// The query yields exactly one row. Sums over empty sets come back as DBNull,
					// which is mapped to 0 so a group with no data reports zeros rather than
					// failing the conversion.
					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						// The column is found by lowercasing the property name: ProcessedAmount
						// becomes "processedamount", which matches the SQL alias. Renaming either
						// the property or the alias breaks this lookup.
						gdsProfitDataItem.ProcessedAmount =
							Convert.ToDouble((reader[nameof(GdsProfitData.ProcessedAmount).ToLower()] == DBNull.Value
								? 0
								: reader[nameof(GdsProfitData.ProcessedAmount).ToLower()]));
						gdsProfitDataItem.OptimizableAmount =
							Convert.ToDouble((reader[nameof(GdsProfitData.OptimizableAmount).ToLower()] == DBNull.Value
								? 0
								: reader[nameof(GdsProfitData.OptimizableAmount).ToLower()]));
						gdsProfitDataItem.ProcessedCount =
							Convert.ToInt32(
								(reader[nameof(GdsProfitData.ProcessedCount).ToLower()] == DBNull.Value
									? 0
									: reader[nameof(GdsProfitData.ProcessedCount).ToLower()]));
						// Counts distinct PNRs with positive ideal or estimated ideal profit.
						// OptimizableCount is reused below to decide whether carrier TTL and
						// ticketing statistics are limited to optimizable bookings.
						gdsProfitDataItem.OptimizableCount =
							Convert.ToInt32((reader["optimizablecount"] == DBNull.Value ? 0 : reader["optimizablecount"]));
						gdsProfitDataItem.PossibleAmount =
							Convert.ToDouble((reader["possibleamount"] == DBNull.Value ? 0 : reader["possibleamount"]));
						gdsProfitDataItem.PossibleAmountAlien =
							Convert.ToDouble((reader["possibleamountalien"] == DBNull.Value
								? 0
								: reader["possibleamountalien"]));
						gdsProfitDataItem.CancelledAmount =
							Convert.ToDouble((reader["possiblecancelled"] == DBNull.Value
								? 0
								: reader["possiblecancelled"]));
						gdsProfitDataItem.PossibleAmountHome =
							Convert.ToDouble((reader["possibleamounthome"] == DBNull.Value
								? 0
								: reader["possibleamounthome"]));
						gdsProfitDataItem.PossibleCount =
							Convert.ToInt32(
								(reader[nameof(GdsProfitData.PossibleCount).ToLower()] == DBNull.Value
									? 0
									: reader[nameof(GdsProfitData.PossibleCount).ToLower()]));
					}
				}
			}

			// ------------------------------ PROCESSED PNRS TABLE ------------------------------

			ct.ThrowIfCancellationRequested();
			// The command carries the same six parameters as the headers query. It is then reused,
			// unchanged apart from its text, for the optimizable and possible tables.
			await using (var cmd = conn.Command("/*LostProfit.ProcessedBookings*/" + commonSql +
			                                    "select pnr,started, carriercode, departure, destination, departureutctime from processed order by started desc")
			                         .Parameter("@startdate", LostParams.Period.StartDate)
			                         .Parameter("@enddate", LostParams.Period.EndDate)
			                         .Parameter("@schemeId", gdsIdWithRbkdata.SchemeGuid)
			                         .Parameter("@tocurrency", currency.Code)
			                         .Parameter("@curratesource", GetCurrRateSource())
			                         .Parameter("@schemeoperationalpcc_country",
			                             GdsOfficeInfo.GetOfficeInfo(context, gdsIdWithRbkdata.GdsEnum,
				                             gdsIdWithRbkdata.Pcc ?? "", false)?.GetCountryCode(context)))
			{
				cmd.CommandTimeout = 0;
				if (conn.State != ConnectionState.Open)
					await conn.OpenAsync().ConfigureAwait(false);
				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					// Keyed by PNR alone. Rows arrive newest first, so when a PNR was processed
					// several times, the oldest instance's values overwrite the newer ones and
					// remain.
					gdsProfitDataItem.processedPnrs = new Dictionary<string, (string, string, string, DateTime?)>();

					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						// The carrier code becomes an empty string when null, and departure UTC
						// time becomes null when the column is DBNull. Departure and destination
						// are taken through ToString, so a DBNull there turns into an empty
						// string.
						gdsProfitDataItem.processedPnrs[reader["pnr"].ToString()] =
						(
							reader["carriercode"] == DBNull.Value ? "" : Convert.ToString(reader["carriercode"]),
							reader["departure"].ToString(),
							reader["destination"].ToString(),
							reader["departureutctime"] == null || reader["departureutctime"] == DBNull.Value
								? (DateTime?)null
								: Convert.ToDateTime(reader["departureutctime"])
						);
					}
				}

				// ------------------------------ OPTIMIZABLE PNRS TABLE ------------------------------

				ct.ThrowIfCancellationRequested();
				// Only CommandText changes, so the parameters bound above stay attached and every
				// CTE resolves to the same scheme, period and currency.
				cmd.CommandText = "/*LostProfit.OptimizableBookings*/" + commonSql +
				                  "select pnr,started, carriercode, departure, destination,ttl_diff,tick_diff, departureutctime from optimizable order by started desc";
				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					// ttl_diff and tick_diff are fractional hours between booking and TTL or
					// ticketing. Convert.ToInt32 rounds them to the nearest whole hour, with
					// halves going to the even number: 2.5 becomes 2 and 3.5 becomes 4.
					gdsProfitDataItem.optimizablePnrs = new Dictionary<string, (string, string, string, int?, int?, DateTime?)>();

					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						gdsProfitDataItem.optimizablePnrs[reader["pnr"].ToString()] =
						(
							reader["carriercode"] == DBNull.Value ? "" : Convert.ToString(reader["carriercode"]),
							reader["departure"].ToString(),
							reader["destination"].ToString(),
							reader["ttl_diff"] == DBNull.Value
								? (int?)null
								: Convert.ToInt32(reader["ttl_diff"]),
							reader["tick_diff"] == DBNull.Value
								? (int?)null
								: Convert.ToInt32(reader["tick_diff"]),
							reader["departureutctime"] == null || reader["departureutctime"] == DBNull.Value
								? (DateTime?)null
								: Convert.ToDateTime(reader["departureutctime"])
						);
					}
				}

				// ------------------------------ POSSIBLE PNRS TABLE ------------------------------

				ct.ThrowIfCancellationRequested();
				// Each row is one booking with its best proposal in the group currency. alienpcc
				// lists the proposing PCCs, or is empty when the home country is among their
				// countries.
				cmd.CommandText = "/*LostProfit.PossibleBookings*/" + commonSql +
				                  "select pnr,operationalpcc,possibleamountinschemecurrency, carriercode, alienpcc, departure, destination, possible_diff, departureutctime from possible order by started desc";
				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					gdsProfitDataItem.possiblePnrs = new Dictionary<(string, string, string), (string, double, string, string, int?, DateTime?)>();

					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						// The key is PNR, alien PCC list and operational PCC. The same PNR
						// proposed from different PCC sets becomes separate entries, while
						// repeated instances with identical PCCs collapse into one.
						var rowKey = (reader["pnr"].ToString(),
							reader["alienpcc"] != DBNull.Value ? reader["alienpcc"].ToString() : "",
							reader["operationalpcc"].ToString());
						// A repeated key adds the new amount to the stored one: rows of 40.0 then
						// 25.5 give 65.5. The other fields are replaced by the later, older row's
						// values.
						if (gdsProfitDataItem.possiblePnrs.ContainsKey(rowKey))
							gdsProfitDataItem.possiblePnrs[rowKey] =
							( // sum duplicate pcc pnr profits
								reader["carriercode"] == DBNull.Value
									? ""
									: Convert.ToString(reader["carriercode"]),
								(reader["possibleamountinschemecurrency"] == DBNull.Value
									 ? 0.0
									 : Convert.ToDouble(reader["possibleamountinschemecurrency"])) +
								gdsProfitDataItem.possiblePnrs[rowKey].Item2,
								reader["departure"].ToString(),
								reader["destination"].ToString(),
								reader["possible_diff"] == DBNull.Value
									? (int?)null
									: Convert.ToInt32(reader["possible_diff"]),
								reader["departureutctime"] == null || reader["departureutctime"] == DBNull.Value
									? (DateTime?)null
									: Convert.ToDateTime(reader["departureutctime"])
							);
						else
							gdsProfitDataItem.possiblePnrs[rowKey] =
							(
								reader["carriercode"] == DBNull.Value
									? ""
									: Convert.ToString(reader["carriercode"]),
								reader["possibleamountinschemecurrency"] == DBNull.Value
									? 0.0
									: Convert.ToDouble(reader["possibleamountinschemecurrency"]),
								reader["departure"].ToString(),
								reader["destination"].ToString(),
								reader["possible_diff"] == DBNull.Value
									? (int?)null
									: Convert.ToInt32(reader["possible_diff"]),
								reader["departureutctime"] == null || reader["departureutctime"] == DBNull.Value
									? (DateTime?)null
									: Convert.ToDateTime(reader["departureutctime"])
							);
					}
				}
			}

			// ------------------------------ BY CARRIERS TABLE ------------------------------
			ct.ThrowIfCancellationRequested();
			// When the group has optimizable bookings, the TTL and ticketing statistics per
			// carrier use only those bookings. Otherwise they use every processed booking, so the
			// columns are not all null.
			var optimizableFilter = gdsProfitDataItem.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "";
			// Per-carrier breakdown that extends the shared CTEs; the leading comma continues the
			// WITH list. facts sums possible amounts per carrier and alien flag, leaving out
			// cancelled bookings when ShowCancellation is set. carriercounts takes the median
			// hours over more than two values and the mean over one or two: 2, 5, 40 gives 5,
			// while 2, 5 gives 3.5. grfacts splits each carrier's sums into alien and home.
			await using (var cmd = conn.Command("/*LostProfit.ByCarriers*/" + commonSql + $"""

				,facts as 
				(
					select  possible.carriercode as carriercode,
						case when alienpcc='' then false else true end as alien, 
						sum(possible.possibleamountinschemecurrency) as sum
					from possible
					{(LostParams.ShowCancellation ? "where cancelled<>1 " : "")} 
					GROUP BY possible.carriercode, case when alienpcc='' then false else true end
				),
				carriercounts as 
				(
					select  a.carriercode ,
						(select count(distinct pnr) from possible where carriercode = a.carriercode  {(LostParams.ShowCancellation ? "and cancelled<>1  " : "")}  ) as count_possible,
						(select count(distinct prc.pnr) from processed as prc where prc.carriercode = a.carriercode) as count_attempted,
						(select count(distinct optimizable.pnr) from optimizable where optimizable.carriercode = a.carriercode) as count_optimizable,
						count(distinct a.pnr) as count_processed,
						case 
							when count(*) filter (where a.ttl is not null {optimizableFilter}) = 0 then null
							when count(*) filter (where a.ttl is not null {optimizableFilter}) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM  a.ttl - a.bookdatetime)/3600)) filter (where a.ttl is not null {optimizableFilter}) 
							else
							avg(EXTRACT(epoch FROM  a.ttl - a.bookdatetime)/3600) filter (where a.ttl is not null {optimizableFilter}) 
							end
							as ttl_bc_diff,
						count(*) filter (where a.ttl is not null {optimizableFilter}) as count_ttl_bc_diff,
						case 
							when count(*) filter (where a.ticketed is not null {optimizableFilter}) = 0 then null
							when count(*) filter (where a.ticketed is not null {optimizableFilter}) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM a.ticketed - a.bookdatetime)/3600)) filter (where a.ticketed is not null {optimizableFilter}) 
							else
							avg(EXTRACT(epoch FROM a.ticketed - a.bookdatetime)/3600) filter (where a.ticketed is not null {optimizableFilter}) 
							end
							as tick_bc_diff,
						count(*) filter (where a.ticketed is not null {optimizableFilter}) as count_tick_bc_diff,
						case 
							when count(*) filter (where o.propdate is not null ) =0 then null 
							when count(*) filter (where o.propdate is not null ) >2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM o.propdate - o.bookdatetime)/3600)) filter (where o.propdate is not null ) 
							else avg(EXTRACT(epoch FROM o.propdate - o.bookdatetime)/3600) filter (where o.propdate is not null )
							end
							as possible_bc_diff,
						count(*) filter (where o.propdate is not null ) as count_possible_bc_diff
					from processed a left outer join (select siid, min(propdate) as propdate, bookdatetime, (case when alienpcc='' then false else true end) as alien  from possible group by siid,bookdatetime, case when alienpcc='' then false else true end) o on a.siid=o.siid
					GROUP BY a.carriercode
				), 
				carriers AS 
				(
					SELECT  carriercode, SUM(ABS(case when ideal is null then idealestimated else ideal end)) as abs_sum_ideal
					FROM processed
					GROUP BY carriercode
				),
				grfacts AS 
				(
					SELECT carriercode ,
						(select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and facts.alien=true)  as rbk_aln_sum,
						(select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and (facts.alien=false)) as rbk_home_sum
					FROM carriers
				)

				SELECT (
					SELECT carrier.name 
					from (
						select name, code 
						from carrier 
						union 
						select 'Unknown' as name, 'UNK' as code 
					) as carrier 
					where carrier.code=grfacts.carriercode
					) as carriername,
					grfacts.carriercode,
					coalesce(grfacts.rbk_aln_sum,0) as incAlnRebook,
					coalesce(grfacts.rbk_home_sum,0) as incHomeRebook,

					coalesce(carriercounts.count_possible,0) as count_possible,
					coalesce(carriercounts.count_attempted,0) as count_attempted,
					coalesce(carriercounts.count_optimizable,0) as count_optimizable,
					coalesce(carriercounts.count_processed,0) as count_processed,
					(coalesce(grfacts.rbk_home_sum,0) + coalesce(grfacts.rbk_aln_sum,0) ) as incTotal,

					carriercounts.ttl_bc_diff as ttl_bc_diff,
					coalesce(carriercounts.count_ttl_bc_diff,0) as count_ttl_bc_diff,
					carriercounts.tick_bc_diff as tick_bc_diff,
					coalesce(carriercounts.count_tick_bc_diff,0) as count_tick_bc_diff,
					carriercounts.possible_bc_diff as possible_bc_diff,
					coalesce(carriercounts.count_possible_bc_diff,0) as count_possible_bc_diff

				FROM grfacts left outer join carriercounts on grfacts.carriercode=carriercounts.carriercode
				ORDER BY incTotal desc, carriername

				""")
			                         .Parameter("@startdate", LostParams.Period.StartDate)
			                         .Parameter("@enddate", LostParams.Period.EndDate)
			                         .Parameter("@schemeId", gdsIdWithRbkdata.SchemeGuid)
			                         .Parameter("@tocurrency", currency.Code)
			                         .Parameter("@curratesource", GetCurrRateSource())
			                         .Parameter("@schemeoperationalpcc_country",
			                             GdsOfficeInfo.GetOfficeInfo(context, gdsIdWithRbkdata.GdsEnum,
				                             gdsIdWithRbkdata.Pcc ?? "", false)?.GetCountryCode(context)))
			{
				// Same unlimited timeout as the other per-group queries.
				cmd.CommandTimeout = 0;
				if (conn.State != ConnectionState.Open)
					await conn.OpenAsync().ConfigureAwait(false);
				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					// The list is created only when rows exist. Otherwise RebookingProfitList
					// stays as GdsProfitData left it, and the later filters use ?. and null checks
					// so a missing list counts like an empty one.
					if (reader.HasRows)
					{
						gdsProfitDataItem.RebookingProfitList = new List<RebookingProfitListDataItem>();
					}

					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						// Rows arrive ordered by total possible profit, descending. The hour
						// averages and medians are rounded to whole hours by Convert.ToInt32, and
						// the counts default to 0 when null.
						gdsProfitDataItem.RebookingProfitList.Add(new RebookingProfitListDataItem()
						{
							CarrierName = reader["carriername"].ToString(),
							CarrierCode = reader["carriercode"].ToString(),
							PossibleProfit = Convert.ToDouble(reader["incTotal"] != DBNull.Value
								? reader["incTotal"]
								: 0),
							PossibleRebookingAlnProfit = Convert.ToDouble(reader["incAlnRebook"] != DBNull.Value
								? reader["incAlnRebook"]
								: 0),
							PossibleRebookingHomeProfit = Convert.ToDouble(
								reader["incHomeRebook"] != DBNull.Value ? reader["incHomeRebook"] : 0),
							ProcessedCount = Convert.ToInt32(reader["count_processed"] != DBNull.Value
								? reader["count_processed"]
								: 0),
							OptimizableCount = Convert.ToInt32(reader["count_optimizable"] != DBNull.Value
								? reader["count_optimizable"]
								: 0),
							PossibleCount = Convert.ToInt32(reader["count_possible"] != DBNull.Value
								? reader["count_possible"]
								: 0),

							TTLDiff = reader["ttl_bc_diff"] == DBNull.Value
								? (int?)null
								: Convert.ToInt32(reader["ttl_bc_diff"]),
							TTLDiffCount = Convert.ToInt32(reader["count_ttl_bc_diff"] != DBNull.Value
								? reader["count_ttl_bc_diff"]
								: 0),

							TickDiff = reader["tick_bc_diff"] == DBNull.Value
								? (int?)null
								: Convert.ToInt32(reader["tick_bc_diff"]),
							TickDiffCount = Convert.ToInt32(reader["count_tick_bc_diff"] != DBNull.Value
								? reader["count_tick_bc_diff"]
								: 0),

							PossibleDiff = reader["possible_bc_diff"] == DBNull.Value
								? (int?)null
								: Convert.ToInt32(reader["possible_bc_diff"]),
							PossibleDiffCount = Convert.ToInt32(reader["count_possible_bc_diff"] != DBNull.Value
								? reader["count_possible_bc_diff"]
								: 0),
						});
					}

					// A key shared with an earlier group, such as two countries with the same
					// currency, passes the new item to the existing entry's Add. A first-seen key
					// stores the item itself.
					if (GdsRebookingProfitDataDict.Keys.Contains(gdsKey))
					{
						GdsRebookingProfitDataDict[gdsKey].Add(gdsProfitDataItem);
					}
					else
					{
						GdsRebookingProfitDataDict.Add(gdsKey, gdsProfitDataItem);
					}
				}
			}

			// possiblePnrs null or an empty sum leaves the flag unchanged. A lifted comparison
			// with null is false, so only a positive total sets it.
			if (gdsProfitDataItem?.possiblePnrs?.Sum(x => x.Value.Item2) > 0)
			{
				hasRebkData = true;
			}
		}

		// ------------------------------ SchemeInstance statistics  ------------------------------------

		foreach (var gdsKey in GdsRebookingProfitDataDict
			         .Where(x => x.Value.RebookingProfitList?.Count > 0)
			         .Select(x => x.Key))
		{
			// The window runs from 91 days before EndDate up to EndDate, whatever the report
			// period's start. Possible amounts are summed per back-office day without currency
			// conversion.
			ct.ThrowIfCancellationRequested();
			//get report data for last 90 days
			await using (var cmd = conn.Command($"""
				/*LostProfit.SchemeHistogram {gdsKey.Item1}*/

				with 

				{excludeTagsPart}
				{includeTagsPart}
				processed as
				(
				select 
					si.mainitemid, 
					substring(si.mainitemid from '(.*)\/') as pnr,
					si.schemeid,
					si.started, 
					si.created,
					si.mainitemid  as bookingid,
					case when (gdso.idealprofit is null or gdso.idealprofit='') and gdso.startvalues is not null and gdso.idealcoststotal is not null
						then  
						(
							SELECT 
								sum(cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) *
									(
										(CHAR_LENGTH(startvalue.elm::jsonb->>'PaxIndexesString') 
											- CHAR_LENGTH(REPLACE(startvalue.elm::jsonb->>'PaxIndexesString', ',', ''))) 
									+1
									) )
								- {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("gdso.idealcoststotal")} 
							FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
							where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
						)
						else null end as idealEstimated

				from SchemeInstance si  inner join wfscheme s on s.id||'_'||s.version = si.parentid
				{includeTagsJoin}
				{excludeTagsJoin}
					inner join gdsbooking b on si.mainitemid = b.gdsbookingid
					left outer join gdsoptimization gdso on si.mainitemid = gdso.gdsbookingid and si.schemeid=gdso.schemeid
				where si.schemeid = @schemeId AND
					si.started <= @enddate AND si.started >= @startdate 
					AND si.nextrun is null
				{excludeTagsFilter}
					{LostParams.RemarksPart}
				),
				impl_prop as
				(
				select 
					p.bookingid, 
					max({EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("profit")}) as possibleamount
				from processed p left outer join improvementproposalsummary on improvementproposalsummary.bookingid=p.bookingid and improvementproposalsummary.schemeid=p.schemeid
				where p.schemeid = @schemeId 
					and (status='Missed' and missed is not null or status<>'Missed' and detected is not null)
					and status not in ('Taken','Unnecessary')
					and {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("profit")} >0
					and (status <> 'Missed' or valid > interval '00:05:00' or valid is null)
					and improvement<>'Split'
				group by p.bookingid
				)


				select to_char((p.started at time zone '{timezoneId}')::date,'YYYY-MM-DD')  as started, 
					count(*) as count,
					sum(impl_prop.possibleamount) as possiblebydays
				from processed p left join impl_prop on p.bookingid = impl_prop.bookingid

				group by (p.started at time zone '{timezoneId}')::date 
				order by (p.started at time zone '{timezoneId}')::date

				""")
			                         .Parameter("@startdate", LostParams.Period.EndDate.Value.AddDays(-91))
			                         .Parameter("@enddate", LostParams.Period.EndDate)
			                         .Parameter("@schemeId", gdsKey.Item1)
			)
			{
				// No timeout, as for the per-group queries.
				cmd.CommandTimeout = 0;
				if (conn.State != ConnectionState.Open)
					await conn.OpenAsync(ct).ConfigureAwait(false);

				// Slots are pre-filled only when the entry has no histogram yet, so an existing
				// dictionary keeps its values and new rows add onto them.
				if ((GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit == null))
				{
					GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit =
						new Dictionary<DateTime, (decimal, int, int)>();

					//fill all dates with zero
					var last90DaysStart = LostParams.Period.EndDate.Value.ToBackOfficeTime().Date.AddDays(-91);
					// With i from 1 to 90 this creates slots from EndDate minus 90 days up to
					// EndDate minus 1 day. Rows for EndDate minus 91 or for EndDate itself still
					// arrive from the query and are added through the else branch below.
					for (var i = 1; i < 91; i++)
						if (!GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit.ContainsKey(
							    last90DaysStart.AddDays(i)))
							GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit[last90DaysStart.AddDays(i)] =
								(decimal.Zero, 0, 0);
				}

				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						// The date string comes from to_char in YYYY-MM-DD form and is parsed back
						// with the matching format. The keys are therefore midnight dates in the
						// same shape as the pre-filled slots.
						var startedDate = DateTime.ParseExact(Convert.ToString(reader["started"]), "yyyy-MM-dd",
							GlobalSettings.BackofficeCulture);
						// An existing day has its amount and count added and its third component
						// kept. A day without a slot is created with the third component 0, which
						// this method never sets otherwise.
						if ((GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit
						     .ContainsKey(startedDate)))
						{
							GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit[startedDate] =
							(
								GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit[startedDate].Item1 +
								(reader["possiblebydays"] == DBNull.Value
									? decimal.Zero
									: Convert.ToDecimal(reader["possiblebydays"])),
								GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit[startedDate].Item2 +
								(reader["count"] == DBNull.Value ? 0 : Convert.ToInt32(reader["count"])),
								GdsRebookingProfitDataDict[gdsKey]
									.Last90DaysLostProfit[startedDate].Item3
							);
						}
						else
						{
							GdsRebookingProfitDataDict[gdsKey].Last90DaysLostProfit[startedDate] =
							(
								reader["possiblebydays"] == DBNull.Value
									? decimal.Zero
									: Convert.ToDecimal(reader["possiblebydays"]),
								reader["count"] == DBNull.Value ? 0 : Convert.ToInt32(reader["count"]),
								0
							);
						}
					}
				}
			}
		}

		// Non-GUID entries in the scheme include and exclude lists are silently dropped, so only
		// parsed values are quoted into the summary SQL.
		ct.ThrowIfCancellationRequested();
		//filling the summary report
		var excludedSchemeIds = LostParams.ExcludeSchemes?.Select(x =>
		{
			return Guid.TryParse(x, out var result) ? result : (Guid?)null;
		}).Where(x => x.HasValue).Select(x => x.Value).ToArray();
		var includedSchemeIds = LostParams.IncludeSchemes?.Select(x =>
		{
			return Guid.TryParse(x, out var result) ? result : (Guid?)null;
		}).Where(x => x.HasValue).Select(x => x.Value).ToArray();
		// The summary histogram and FillSummaryDataAsync run only when more than one key has
		// carrier rows. With a single key, Last90DaysSummaryLostProfit is not assigned here.
		if (GdsRebookingProfitDataDict.Count(x => x.Value.RebookingProfitList != null &&
		                                          x.Value.RebookingProfitList.Any()) > 1)
		{
			// A fresh dictionary, so the pre-fill below always runs on an empty map.
			this.Last90DaysSummaryLostProfit = new Dictionary<DateTime, (decimal, int, int)>();

			// A rate fragment fetched again for the summary query, which converts into the summary
			// currency instead of a group currency.
			var summaryRateWithSqlPart = await GetRateWithSqlPartAsync(context, conn, ct).ConfigureAwait(false);
			// Same daily shape as the per-key histogram, but over every optimization-type scheme
			// in the window, narrowed by the include and exclude GUID lists and the tag filters.
			// Each booking's largest profit is converted to the summary currency at the latest
			// available rate, and becomes 0 when no rate exists.
			await using (var cmd = conn.Command($"""
				/*LostProfit.SummaryHistogram*/
				with {summaryRateWithSqlPart}

				currencyRates as
				(
					select * from(
						select tocurrency as fromcurrency, ratedate, 1/rate as rate, source
						from cr
						WHERE fromcurrency=:tocurrency 
					union 
						select fromcurrency, ratedate, rate as rate, source
						from cr
						WHERE tocurrency=:tocurrency 
					union
						(
							SELECT c1.fromcurrency, c1.ratedate, c1.rate/c2.rate as rate, c1.source
							FROM cr c1 inner join cr c2 on c1.tocurrency=c2.tocurrency and date_trunc('day', c1.ratedate) = date_trunc('day', c2.ratedate) and c1.tocurrency in ('EUR','SEK') and c1.source=c2.source
							WHERE c2.fromcurrency=:tocurrency
							order by c1.ratedate desc
						)
					) as tmp
					order by ratedate desc, source not in ('ECB', 'Riksbank'), source not in ('Sabre'), source not in ('Amadeus')
				),

				{excludeTagsPart}
				{includeTagsPart}
				processed as
				(
					select 
						si.mainitemid, 
						substring(si.mainitemid from '(.*)\/') as pnr,
						si.schemeid,
						si.started, 
						si.created,
						si.mainitemid as bookingid,
						case when (gdso.idealprofit is null or gdso.idealprofit='') and gdso.startvalues is not null and gdso.idealcoststotal is not null
							then  
							(
								SELECT 
									sum(cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) *
										(
											(CHAR_LENGTH(startvalue.elm::jsonb->>'PaxIndexesString') 
												- CHAR_LENGTH(REPLACE(startvalue.elm::jsonb->>'PaxIndexesString', ',', ''))) 
										+1
										) )
									- {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("gdso.idealcoststotal")} 
								FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
								where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
							)
							else null end as idealEstimated

					from SchemeInstance si  inner join wfscheme s on s.id||'_'||s.version = si.parentid
						inner join gdsbooking b on si.mainitemid = b.gdsbookingid 
				{includeTagsJoin}
				{excludeTagsJoin}
						left outer join gdsoptimization gdso on si.mainitemid = gdso.gdsbookingid and si.schemeid=gdso.schemeid
					where 
						si.started <= @enddate AND si.started >= @startdate 
						AND si.nextrun is null
						{(excludedSchemeIds?.Any() == true
							? $"and si.schemeid not in ({string.Join(", ", excludedSchemeIds.Select(x => $"'{x}'"))})"
							: "")}
						{(includedSchemeIds?.Any() == true
							? $"and si.schemeid in ({string.Join(", ", includedSchemeIds.Select(x => $"'{x}'"))})"
							: "")}
						and si.schemeid in (select s.id from wfscheme s where s.schemetype='GdsOptimizationSchemeType')
				{excludeTagsFilter}
						{LostParams.RemarksPart}
				),
				impl_prop as
				(
					select
						p.bookingid, 
						max(CASE 
							WHEN {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyCurrency("profit")} <> @tocurrency THEN {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("profit")}*coalesce((
								SELECT rate 
								from currencyrates 
								where  {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyCurrency("profit")} = fromcurrency 
								order by ratedate desc 
								limit 1), 0)
							ELSE {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("profit")}
							END)
						as possibleamount
					from processed p left outer join improvementproposalsummary on improvementproposalsummary.bookingid=p.bookingid 
						and p.schemeid=improvementproposalsummary.schemeid
					where status not in ('Taken','Unnecessary')
						and (status='Missed' and missed is not null or status<>'Missed' and detected is not null)
						and {EVDEFEN.Reports.V2.QueryBuilders.SqlFragments.MoneyAmount("profit")} >0
						and (status <> 'Missed' or valid > interval '00:05:00' or valid is null)
						and improvement<>'Split'
					group by p.bookingid
				)


				select to_char((p.started at time zone '{timezoneId}')::date,'YYYY-MM-DD')  as started, 
					count(*) as count,
					sum(impl_prop.possibleamount) as possiblebydays
				from processed p left join impl_prop on p.bookingid = impl_prop.bookingid

				group by (p.started at time zone '{timezoneId}')::date 
				order by (p.started at time zone '{timezoneId}')::date

				""")
				             .Parameter("@startdate", LostParams.Period.EndDate.Value.AddDays(-91))
				             .Parameter("@enddate", LostParams.Period.EndDate)
				             .Parameter("@tocurrency", ReportSettings.SummaryCurrency)
				             .Parameter("@curratesource", GetCurrRateSource())
			)
			{
				// No timeout, as for the other queries.
				cmd.CommandTimeout = 0;
				if (conn.State != ConnectionState.Open)
					await conn.OpenAsync(ct).ConfigureAwait(false);

				//fill all dates with zero
				var last90DaysStart = LostParams.Period.EndDate.Value.ToBackOfficeTime().Date.AddDays(-91);
				// The same 90 pre-filled days as the per-key histograms, from EndDate minus 90
				// days to EndDate minus 1, each starting at zero.
				for (var i = 1; i < 91; i++)
					if ((!this.Last90DaysSummaryLostProfit.ContainsKey(last90DaysStart.AddDays(i))))
						this.Last90DaysSummaryLostProfit[last90DaysStart.AddDays(i)] = (decimal.Zero, 0, 0);

				await using (var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false))
				{
					while (await reader.ReadAsync(ct).ConfigureAwait(false))
					{
						// Parsed with the back-office culture and the same format that to_char
						// produced, so the keys line up with the pre-filled slots.
						var startedDate = DateTime.ParseExact(Convert.ToString(reader["started"]), "yyyy-MM-dd",
							GlobalSettings.BackofficeCulture);
						if ((this.Last90DaysSummaryLostProfit.ContainsKey(startedDate)))
						{
							this.Last90DaysSummaryLostProfit[startedDate] =
							(
								this.Last90DaysSummaryLostProfit[startedDate].Item1 +
								(reader["possiblebydays"] == DBNull.Value
									? decimal.Zero
									: Convert.ToDecimal(reader["possiblebydays"])),
								this.Last90DaysSummaryLostProfit[startedDate].Item2 +
								(reader["count"] == DBNull.Value ? 0 : Convert.ToInt32(reader["count"])),
								this.Last90DaysSummaryLostProfit[startedDate].Item3
							);
						}
						else
						{
							// Days outside the pre-filled range, the first and last edges of the
							// 91-day window, are created here with third component 0.
							this.Last90DaysSummaryLostProfit[startedDate] =
							(
								Convert.ToDecimal(reader["possiblebydays"] == DBNull.Value ||
				                                   reader["possiblebydays"] == null
									? 0
									: reader["possiblebydays"]),
								Convert.ToInt32(reader["count"] == DBNull.Value || reader["count"] == null
									? 0
									: reader["count"]),
								0
							);
						}
					}
				}
			}

			// Passes the guid of every scheme that survived the filters, one per scheme version,
			// by enumerating the deferred gdsSchemes query again.
			await FillSummaryDataAsync(context, conn, gdsSchemes.Select(x => x.SchemeGuid).ToArray(), ct)
				.ConfigureAwait(false);
		}

		// True only if at least one processed group had a positive total of possible PNR amounts.
		return hasRebkData;
	}
}
