/*
 * Builds the lost-profit report data. It finds GDS optimization schemes whose instances started
 * inside the report period and groups them by scheme, GDS type, operational currency and
 * operational office. For each group it runs a chain of PostgreSQL queries that share one CTE
 * prefix, and stores the totals, per-booking dictionaries and per-carrier rows in a GdsProfitData.
 * That object goes into GdsRebookingProfitDataDict under a (scheme, currency code, GDS type,
 * office) key. A second pass adds a daily histogram covering about the 90 days before the period
 * end to every key that has carrier rows. When more than one key has carrier rows, a summary
 * histogram in the summary currency is built and FillSummaryDataAsync runs; the method returns
 * true only when some group has a positive total of possible amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using BrivoLio.Settings;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using static BrivoLio.BackendParameterCompareEnum;

namespace EVDEFEN.Reports.V2.LostProfit
{
    public partial class LostProfitMainPart : ReportPartBase
    {
       /// <summary>
       /// Runs the whole fetch over one connection. The per-group queries must run in order because
       /// later query text depends on values read by earlier ones. Returns whether any group
       /// produced a positive possible total.
       /// </summary>
       protected override async Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            // Both result holders are replaced on every call, so figures from an earlier fetch
            // never mix with this one. The key is (scheme GUID, currency code, GDS type,
            // operational office).
            GdsRebookingProfitDataDict = new Dictionary<(Guid, string, GdsEnum, string), GdsProfitData>();
            SummaryProfitData = new GdsProfitData();

            // Stays false unless a processed group ends with a positive sum of possible amounts in
            // possiblePnrs; the early exit below returns it unchanged.
            bool success= false;

            // The check runs before any database work, so a missing parameter set fails without a
            // connection being obtained.
            if (ParentReport.Parameters == null)
                throw new ArgumentNullException("Report parameters should be filled before data fetching");

            // Records when the data was fetched, in back-office time.
            DataFetched = DateTimeHelper.BackOfficeNow;

            // This one connection serves every query below. It is opened before the group loop,
            // and its state is checked again before each command.
            var cn = await GetConnectionAsync(context, ct).ConfigureAwait(false);

            // Read once and spliced as literal text into both histogram queries, where each start
            // time is converted to a back-office calendar day before grouping.
            string backofficeTimezoneId = BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId;
            // Finds scheme instances whose Started lies strictly between the period start and end,
            // and keeps only their distinct ParentId values. The SQL below matches a ParentId
            // against a scheme id, an underscore and a version.
            var schemeInstancies = (await ObjectFabric
                .SearchObjectsAsync<SchemeInstance>(
                    new List<BackendParameter>()
                    {
                        new BackendParameter("Started", LostParams.Period.StartDate, Greater),
                        new BackendParameter("Started", LostParams.Period.EndDate, Less)
                    }, context, false, ct).ConfigureAwait(false))
                .Select(x => x.ParentId)
                .Distinct()
                .ToArray();

            // With no instance in the period there is no scheme to report, so false is returned
            // and both holders stay empty.
            if (!schemeInstancies.Any())
                return success;

            // Builds one Id-and-Version condition per referenced scheme version; they are combined
            // with OR below, so a single search loads all of them.
            var schemeParameters = new List<BackendParameter>();
            foreach (var schemeId in schemeInstancies)
            {
                // Each ParentId is split into its first 36 characters as the scheme id and
                // everything after index 36 as the version. For a ParentId shaped like id_version,
                // the character at index 36 is the separator and is skipped. A ParentId shorter
                // than 37 characters makes Substring throw.
                schemeParameters.Add(new BackendParameter(null,
                    new List<BackendParameter>{
                        new BackendParameter("Id", schemeId.Substring(0, 36), Equal),
                        new BackendParameter("Version", schemeId.Substring(37), Equal)},
                    And));
            }

            // Loads the referenced scheme versions of the GdsOptimizationSchemeType type and keeps
            // those with at least one GdsOptimizationActionStepBase step. Any scheme whose
            // SchemeGuid text appears in ExcludeSchemes is dropped. The result is a lazy query, so
            // it is evaluated again every time it is enumerated below.
            var schemes =
                (await ObjectFabric
                    .SearchObjectsAsync<Scheme>(
                        new List<BackendParameter>()
                        {
                            new BackendParameter("SchemeType", "GdsOptimizationSchemeType", Equal),
                            new BackendParameter(null, schemeParameters, CombineOR)
                        },
                        context, false, ct).ConfigureAwait(false))
                    .Where(x => x.Steps != null && x.Steps.Any(y => y is EVDEFEN.Travel.Processor.WF.GdsOptimizationActionStepBase))
                    .Where(x => LostParams.ExcludeSchemes == null ||
                                !LostParams.ExcludeSchemes.Contains(x.SchemeGuid.ToString()));

            GdsRebookingProfitDataDict.Clear();

            // A null IncludeSchemes keeps every remaining scheme; otherwise only GUIDs listed
            // there are processed. Exclusion is applied first, so a GUID in both lists is
            // excluded.
            var schemesToProcess = schemes.Where(x => LostParams.IncludeSchemes == null
                             || LostParams.IncludeSchemes.Contains(x.SchemeGuid.ToString()));

            // The connection is opened once before the loop. Each command block checks the state
            // again before executing its reader.
            if (cn.State != ConnectionState.Open)
                await cn.OpenAsync(ct).ConfigureAwait(false);

            // Scheme versions collapse into one group per distinct (SchemeGuid, GDS type,
            // operational currency, operational PCC) tuple, so several versions of one scheme are
            // queried once. SchemeOwnerPcc holds the result of GetOperationalCurrency and
            // SchemeOwnerOffice holds OperationalPcc. A scheme type that is not a GdsSchemeType
            // gets GdsEnum.Unknown and a null office.
            foreach (var item in schemesToProcess.GroupBy(x => (x.SchemeGuid, SchemeOwnerType: (x.SchemeType as EVDEFEN.Travel.Processor.WF.GdsSchemeType)?.GdsType ?? GdsEnum.Unknown, SchemeOwnerPcc: (x.SchemeType as EVDEFEN.Travel.Processor.WF.GdsOptimizationSchemeType)?.GetOperationalCurrency(context), SchemeOwnerOffice: (x.SchemeType as EVDEFEN.Travel.Processor.WF.GdsSchemeType)?.OperationalPcc)).Select(x => x.Key))
            {
                // Uses the group's operational currency when it is not blank, otherwise the
                // report's SummaryCurrency. Every amount the group's SQL produces is converted
                // into this currency.
                var currency = await Currency.GetCurrencyAsync(
                        !string.IsNullOrWhiteSpace(item.SchemeOwnerPcc)
                                ? item.SchemeOwnerPcc
                                : ReportSettings.SummaryCurrency,
                        context, ct).ConfigureAwait(false);

                // An unresolved currency skips the group entirely: none of its queries run and it
                // gets no dictionary entry.
                if (currency == null)
                    continue;

                // Built from the resolved currency code rather than the raw operational currency.
                // Two groups of one scheme, type and office can therefore share a key, for example
                // one with a blank currency and one whose currency equals the summary currency.
                var key =
                    (item.SchemeGuid, currency.Code, item.SchemeOwnerType, item.SchemeOwnerOffice);

                // Collects every result for this group. It is added to the dictionary only at the
                // end of the carrier query block.
                var totalData = new GdsProfitData();

                // Cancellation is checked before each expensive query, so a cancelled report stops
                // between queries instead of after all groups.
                ct.ThrowIfCancellationRequested();

                // Returns SQL text for the rate CTE that currencyRates reads as cr. It is spliced
                // straight after with, so the returned text must define cr and end with a comma.
                // currencyRates then gives rates into :tocurrency in three ways: inverted direct
                // rates, direct rates, and cross rates through EUR or SEK taken on the same day
                // from the same source. Rows come newest first and then by the source preference
                // written in the order by, and consumers take the first row per currency.
                var currencyRatesSqlPart = await GetRateWithSqlPartAsync(context, cn, ct).ConfigureAwait(false);

                // Shared CTE prefix for every per-group query. processedinst selects the scheme's
                // finished instances in the period, and processed joins bookings and optimization
                // data to them. The two impl_prop_nongrouped CTEs unpack open and missed proposals
                // per detecting PCC, impl_prop keeps the largest proposal per booking, possible
                // marks alien PCCs, and optimizable keeps bookings with positive ideal profit. The
                // chain ends after optimizable with no trailing comma, so each consumer either
                // selects directly or adds further CTEs that start with a comma. Tag CTEs and
                // joins are present only when the tag lists are non-empty.
                var cteSqlPart = @"

				with " + currencyRatesSqlPart + @"
				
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
" +
                    (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"
				tags_ex as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in (" + string.Join(", ", LostParams.ExcludeSchemeInstanceTagIds) + @")
				),		
" : "")
                        + $@"			
" +
                    (LostParams.IncludeSchemeInstanceTagIds?.Any() == true ? @"
				tags_inc as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in (" + string.Join(", ", LostParams.IncludeSchemeInstanceTagIds) + @")
				),
" : "") +
                    @"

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
						inner join wfscheme s on s.id||'_'||s.version = si.parentid --and (s.schemetypedata::json->>'ExcludeFromReports' is null or s.schemetypedata::json->>'ExcludeFromReports' = 'false')
						left join gdsofficeinfo o on si.operationalpcc = o.pcc left join place p on p.iatacode=o.homecity and p.placetype='C'
						
						" + (LostParams.IncludeSchemeInstanceTagIds?.Any() == true ? @"inner join tags_inc tinc on tinc.entityid=si.id::varchar " : @"") +
                            @"
						" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"left outer join tags_ex tex on tex.entityid=si.id::varchar  " : @"") +
                            @"
					WHERE si.schemeid = @schemeId 
                        AND	si.started <= @enddate 
                        AND si.started >= @startdate 
						AND si.nextrun is null
						" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"AND tex.entityid is null " : @"") + @"
--and  substring(mainitemid from '(.*)\/') in ('3HP2U6','3ASQ9A','3A2ICL','35J49K','385QKC','2ZTIY8','35EATA','37VYZ5','2WLKJV','2ZV789','2TRUSU','2VYGMF','2XBKGL','2Y92EE','4MGECM')


--and mainitemid like 'S5Y4U6%'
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
						cast(substring(gdso.idealprofit from '[-0123456789]\d*\.\d*') as float8) as ideal, 

--************************************							
						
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
   									- cast(substring(gdso.idealcoststotal from '[-0123456789]\d*\.\d*') as float8) 
								FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
								where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
							)
						else null end as idealEstimated,

--************************************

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

--************************************

						cast(substring(gdso.originalcoststotal from '[-0123456789]\d*\.\d*') as float8) as original,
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
" + LostParams.RemarksPart + @"

--and processedinst.pnr=''
					--	and b.issuingcarriers='JL'
					
				),
                impl_prop_nongrouped as
                (
					select i.id, 
                        i.bookingid, 
                        p.gds, 
						i.schemeid,
                        cast(substring(i.profit from '[-0123456789]\d*\.\d*') as float8) as possibleamount,
						substring(i.profit from '\[(\w*)\]') as possiblecurrency,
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
                        and cast(substring(i.profit from '[-0123456789]\d*\.\d*') as float8) >0
						
and i.improvement<>'Split'-- TODO Remove if need SPLIT 

                   
                ),
                impl_prop_nongrouped_missed as
                (
					select i.id, 
                        i.bookingid, 
                        p.gds, 
						i.schemeid,
                        cast(substring(i.profit from '[-0123456789]\d*\.\d*') as float8) as possibleamount,
						substring(i.profit from '\[(\w*)\]') as possiblecurrency,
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
                        and cast(substring(i.profit from '[-0123456789]\d*\.\d*') as float8) >0
                        and (i.valid > interval '00:05:00' or i.valid is null)
and i.improvement<>'Split'-- TODO Remove if need SPLIT 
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
							--processed.operationalpcc,
							--processed.pcc,
							impl_prop.possiblecurrency
				
					),

	/*			attempted as 
                (
                    select processed.* 
                    from processed left outer join gdsoptimization o on processed.mainitemid=o.gdsbookingid and processed.schemeid=o.schemeid
                    where o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>'') or processed.idealEstimated is not null
                    --where mainitemid in (select * from statistics)
                ),*/
                 
                optimizable as 
                (
                    select * 
                    from processed
                    where ideal > 0 or idealEstimated > 0
                )

								";

                // Headers returns one row of totals. processedamount uses the original costs when
                // present and otherwise originalEstimated. originalEstimated multiplies each start
                // value's Total.Amount by its passenger count, the commas in PaxIndexesString plus
                // one, so an amount of 100 with indexes 0,1,2 contributes 300. idealEstimated
                // subtracts the parsed idealcoststotal from that sum and is used only when
                // idealprofit is empty. Amounts are parsed with a pattern that needs a decimal
                // point, so text without one yields null.
                await using (var command = cn.Command(@"/*LostProfit.Headers*/" + cteSqlPart + @"
				
					select (select count(*) from processedinst) as processedinstcount,
					(select count(distinct pnr) from processed) as processedcount, 
					--(select count(distinct pnr) from attempted) as attemptedcount,
					(select count(distinct pnr) from optimizable) as optimizablecount, 

					(select sum(case when original is not null then original else originalEstimated end) from processed) as processedamount,
					--(select sum(case when original is not null then original else originalEstimated end) from attempted) as attemptedamount,
					(select sum(case when ideal is not null then ideal else idealEstimated end) from optimizable) as optimizableamount,


					(select sum(possibleamountinschemecurrency) from possible) as possibleamount,
                    (select sum(possibleamountinschemecurrency) from possible where alienpcc<>'') as possibleamountalien,
                    (select sum(possibleamountinschemecurrency) from possible where cancelled=1) as possiblecancelled,
                    (select sum(possibleamountinschemecurrency) from possible where alienpcc='') as possibleamounthome,
					(select count(*) from possible) as possiblecount
        
								
				")
                    .Parameter("@startdate", LostParams.Period.StartDate)
                    .Parameter("@enddate", LostParams.Period.EndDate)
                    .Parameter("@schemeId", item.SchemeGuid)
                    .Parameter("@tocurrency", currency.Code)
                    .Parameter("@curratesource", GetCurrRateSource())
                    .Parameter("@schemeoperationalpcc_country", GdsOfficeInfo.GetOfficeInfo(context, item.SchemeOwnerType, item.SchemeOwnerOffice ?? "", false)?.GetCountryCode(context)))
                {
                    // 0 means no time limit for an ADO.NET command, so the query runs until it
                    // finishes or ct cancels it.
                    command.CommandTimeout = 0;

                    // Opens the connection again if it was closed after the check before the loop.
                    if (cn.State != ConnectionState.Open)
                        await cn.OpenAsync().ConfigureAwait(false);

                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Aggregates over empty CTEs come back as NULL, so each DBNull is read
                            // as 0. The query yields a single row, so this loop assigns each total
                            // once.
                            totalData.ProcessedAmount = Convert.ToDouble(dr["processedamount"] == DBNull.Value ? 0 : dr["processedamount"]);
                            totalData.OptimizableAmount = Convert.ToDouble(dr["optimizableamount"] == DBNull.Value ? 0 : dr["optimizableamount"]);
                            totalData.ProcessedCount = Convert.ToInt32(dr["processedcount"] == DBNull.Value ? 0 : dr["processedcount"]);
                            totalData.OptimizableCount = Convert.ToInt32(dr["optimizablecount"] == DBNull.Value ? 0 : dr["optimizablecount"]);
                            totalData.PossibleAmount = Convert.ToDouble(dr["possibleamount"] == DBNull.Value ? 0 : dr["possibleamount"]);
                            totalData.PossibleAmountAlien = Convert.ToDouble(dr["possibleamountalien"] == DBNull.Value ? 0 : dr["possibleamountalien"]);
                            totalData.CancelledAmount = Convert.ToDouble(dr["possiblecancelled"] == DBNull.Value ? 0 : dr["possiblecancelled"]);
                            totalData.PossibleAmountHome = Convert.ToDouble(dr["possibleamounthome"] == DBNull.Value ? 0 : dr["possibleamounthome"]);
                            totalData.PossibleCount = Convert.ToInt32(dr["possiblecount"] == DBNull.Value ? 0 : dr["possiblecount"]);
                        }
                    }
                }
                // Checked between Headers and the booking lists so a cancel does not start three
                // more full runs of the CTE chain.
                ct.ThrowIfCancellationRequested();

                // ProcessedBookings lists every processed booking. In processedinst, mainitemid is
                // split by patterns: the text before the last slash is pnr, the text between a
                // slash and the @ is date, and the word after @ is gds, so P/D@G gives pnr P, date
                // D and gds G. carriercode is the first two letters of issuingcarriers when that
                // has at least two characters; otherwise it is the first start value's
                // CarrierCode, or UNK when that is missing. Instances with a non-null nextrun are
                // left out.
                await using (var command = cn.Command(@"/*LostProfit.ProcessedBookings*/" + cteSqlPart +
                                @"select pnr,started, carriercode, departure, destination, departureutctime from processed order by started desc")
                    .Parameter("@startdate", LostParams.Period.StartDate)
                    .Parameter("@enddate", LostParams.Period.EndDate)
                    .Parameter("@schemeId", item.SchemeGuid)
                    .Parameter("@tocurrency", currency.Code)
                    .Parameter("@curratesource", GetCurrRateSource())
                    .Parameter("@schemeoperationalpcc_country", GdsOfficeInfo.GetOfficeInfo(context, item.SchemeOwnerType, item.SchemeOwnerOffice ?? "", false)?.GetCountryCode(context)))
                {
                    command.CommandTimeout = 0;

                    if (cn.State != ConnectionState.Open)
                        await cn.OpenAsync().ConfigureAwait(false);

                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        // Keyed by pnr. Rows arrive ordered by started descending, so a pnr seen
                        // in several instances keeps the values of its earliest-started row, which
                        // is read last.
                        totalData.processedPnrs = new Dictionary<string, (string CarrierCode, string Departure, string Destination, DateTime? DepartureUtcTime)>();

                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // A null carrier code is stored as an empty string and a null
                            // departure UTC time as null; departure and destination are kept as
                            // text.
                            totalData.processedPnrs[dr["pnr"].ToString()] = (dr["carriercode"] == DBNull.Value ? "" : Convert.ToString(dr["carriercode"]), dr["departure"].ToString(), dr["destination"].ToString(), (dr["departureutctime"] == null || dr["departureutctime"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["departureutctime"])));
                        }
                    }

                    // Checked before the optimizable list, which runs the full CTE chain again.
                    ct.ThrowIfCancellationRequested();

                    // The same command is reused with its parameters, and only the text changes.
                    // optimizable keeps processed rows whose ideal or idealEstimated is above
                    // zero. ttl_diff and tick_diff are the hours from booking to the time limit
                    // and to ticketing, and are null when that timestamp is null or infinite.
                    command.CommandText = @"/*LostProfit.OptimizableBookings*/" + cteSqlPart +
                                    @"select pnr,started, carriercode, departure, destination,ttl_diff,tick_diff, departureutctime from optimizable order by started desc";

                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        // Rebuilt for every group, so each GdsProfitData holds only its own
                        // scheme's bookings.
                        totalData.optimizablePnrs = new Dictionary<string, (string CarrierCode, string Departure, string Destination, int? TTLDiff, int? TickDiff, DateTime? DepartureUtcTime)>();

                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Convert.ToInt32 rounds the fractional hour counts to the nearest
                            // integer, with halves going to the even neighbour: 36.5 becomes 36
                            // and 37.5 becomes 38. A repeated pnr is overwritten in the same way
                            // as in processedPnrs.
                            totalData.optimizablePnrs[dr["pnr"].ToString()] = (dr["carriercode"] == DBNull.Value ? "" : Convert.ToString(dr["carriercode"]), dr["departure"].ToString(), dr["destination"].ToString(), (dr["ttl_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ttl_diff"])), (dr["tick_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["tick_diff"])), (dr["departureutctime"] == null || dr["departureutctime"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["departureutctime"])));
                        }
                    }

                    // Checked before the possible list, the last query that reuses this command.
                    ct.ThrowIfCancellationRequested();
                    // possible joins processed with impl_prop. Per booking and scheme, impl_prop
                    // takes the largest positive proposed profit among open detected proposals and
                    // missed proposals valid for over five minutes, skipping Split proposals. That
                    // amount is converted into the group currency by the newest rate, or becomes 0
                    // when no rate exists. alienpcc is empty when the scheme office's country, or
                    // else the instance's operational country, is among the countries of the PCCs
                    // that proposed that amount; otherwise it lists those PCCs separated by
                    // commas.
                    command.CommandText = @"/*LostProfit.PossibleBookings*/" + cteSqlPart +
                                    @"select pnr,operationalpcc,possibleamountinschemecurrency, carriercode, alienpcc, departure, destination, possible_diff, departureutctime from possible order by started desc";

                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        // Keyed by pnr, alien PCC list and operational PCC, so one pnr can appear
                        // under several PCC combinations.
                        totalData.possiblePnrs = new Dictionary<(string PNR, string AlienPcc, string OperationalPcc), (string CarrierCode, double PossibleAmountInSchemeCurrency, string Departure, string Destination, int? PossibleDiff, DateTime? DepartureUtcTime)>();

                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // A null alienpcc becomes an empty string, the same value that marks a
                            // home-office proposal.
                            var pnrKey = (dr["pnr"].ToString(), dr["alienpcc"] != DBNull.Value ? dr["alienpcc"].ToString() : "", dr["operationalpcc"].ToString());

                            // A repeated key adds the new row's amount to the stored amount, while
                            // carrier, route, diff and departure time are replaced by the newer
                            // row; rows of 40 and 60 for one key leave 100.
                            if (totalData.possiblePnrs.ContainsKey(pnrKey))
                            {
                                totalData.possiblePnrs[pnrKey] = (dr["carriercode"] == DBNull.Value ? "" : Convert.ToString(dr["carriercode"]), (dr["possibleamountinschemecurrency"] == DBNull.Value ? 0 : Convert.ToDouble(dr["possibleamountinschemecurrency"])) + totalData.possiblePnrs[pnrKey].PossibleAmountInSchemeCurrency, dr["departure"].ToString(), dr["destination"].ToString(), (dr["possible_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["possible_diff"])), (dr["departureutctime"] == null || dr["departureutctime"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["departureutctime"])));
                            }
                            else
                            {
                                // The first row for a key stores its amount as is, with a null
                                // amount stored as 0.
                                totalData.possiblePnrs[pnrKey] = (dr["carriercode"] == DBNull.Value ? "" : Convert.ToString(dr["carriercode"]), dr["possibleamountinschemecurrency"] == DBNull.Value ? 0 : Convert.ToDouble(dr["possibleamountinschemecurrency"]), dr["departure"].ToString(), dr["destination"].ToString(), (dr["possible_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["possible_diff"])), (dr["departureutctime"] == null || dr["departureutctime"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["departureutctime"])));
                            }
                        }
                    }
                }
                // Headers must already have run: the carrier query text below adds its
                // ideal-profit filter only when totalData.OptimizableCount, read from Headers, is
                // above zero.
                ct.ThrowIfCancellationRequested();

                // ByCarriers yields one row per carrier code found in processed. facts sums
                // possible amounts into alien and home parts, carriercounts counts bookings and
                // computes the hour figures, carriers lists every carrier code, and grfacts
                // attaches both sums. When ShowCancellation is true, cancelled bookings are left
                // out of the sums and of count_possible. Rows are ordered by total possible amount
                // and then carrier name. Codes missing from the carrier table get a null name,
                // except UNK, which maps to Unknown.
                await using (var command = cn.Command(@"/*LostProfit.ByCarriers*/" + cteSqlPart +
                    $@"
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
								when count(*) filter (where a.ttl is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) = 0 then null
								when count(*) filter (where a.ttl is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM  a.ttl - a.bookdatetime)/3600)) filter (where a.ttl is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) 
								else
								avg(EXTRACT(epoch FROM  a.ttl - a.bookdatetime)/3600) filter (where a.ttl is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) 
								end
								as ttl_bc_diff,
							count(*) filter (where a.ttl is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) as count_ttl_bc_diff,
							case 
								when count(*) filter (where a.ticketed is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) = 0 then null
								when count(*) filter (where a.ticketed is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) > 2 then PERCENTILE_CONT(0.5) within group (order by (EXTRACT(epoch FROM a.ticketed - a.bookdatetime)/3600)) filter (where a.ticketed is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) 
								else
								avg(EXTRACT(epoch FROM a.ticketed - a.bookdatetime)/3600) filter (where a.ticketed is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) 
								end
								as tick_bc_diff,
							count(*) filter (where a.ticketed is not null {(totalData.OptimizableCount > 0 ? "and (a.ideal > 0 or a.idealestimated>0)" : "")}) as count_tick_bc_diff,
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
--	                        CASE WHEN abs_sum_ideal > 0 THEN (select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and facts.alien = true) ELSE 0 END as rbk_aln_sum,
--                           CASE WHEN abs_sum_ideal > 0 THEN (select sum( sum) as sum from facts where facts.carriercode=carriers.carriercode and (facts.alien=false)) ELSE 0 END  as rbk_home_sum,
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
    				
    			--	WHERE grfacts.rbk_home_sum is not NULL OR grfacts.rbk_aln_sum is not NULL OR grfacts.eml_sum is not NULL
				    ORDER BY incTotal desc, carriername

				")
                    .Parameter("@startdate", LostParams.Period.StartDate)
                    .Parameter("@enddate", LostParams.Period.EndDate)
                    .Parameter("@schemeId", item.SchemeGuid)
                    .Parameter("@tocurrency", currency.Code)
                    .Parameter("@curratesource", GetCurrRateSource())
                    .Parameter("@schemeoperationalpcc_country", GdsOfficeInfo.GetOfficeInfo(context, item.SchemeOwnerType, item.SchemeOwnerOffice ?? "", false)?.GetCountryCode(context)))
                {
                    // No time limit, as for the other per-group queries.
                    command.CommandTimeout = 0;

                    // Opens the connection again if it was closed after the reader of the previous
                    // block.
                    if (cn.State != ConnectionState.Open)
                        await cn.OpenAsync().ConfigureAwait(false);

                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        // The list stays null when the carrier query returns no rows. The
                        // histogram pass and the summary check then treat this group as having no
                        // carrier data.
                        if (dr.HasRows)
                        {
                            totalData.RebookingProfitList = new List<RebookingProfitListDataItem>();
                        }

                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // ttl_bc_diff, tick_bc_diff and possible_bc_diff are hours from
                            // booking to the time limit, to ticketing and to the first proposal.
                            // Each is NULL with no qualifying rows, the average with one or two
                            // rows, and the median with three or more, so values 10, 20 and 60
                            // give 20. When the group has any optimizable booking, the time-limit
                            // and ticketing figures count only bookings with positive ideal
                            // profit. The doubles are rounded to int as they are read.
                            totalData.RebookingProfitList.Add(new RebookingProfitListDataItem
                            {
                                CarrierName = dr["carriername"].ToString(),
                                CarrierCode = dr["carriercode"].ToString(),
                                PossibleProfit = Convert.ToDouble(dr["incTotal"] != DBNull.Value ? dr["incTotal"] : 0),
                                PossibleRebookingAlnProfit = Convert.ToDouble(dr["incAlnRebook"] != DBNull.Value ? dr["incAlnRebook"] : 0),
                                PossibleRebookingHomeProfit = Convert.ToDouble(dr["incHomeRebook"] != DBNull.Value ? dr["incHomeRebook"] : 0),
                                ProcessedCount = Convert.ToInt32(dr["count_processed"] != DBNull.Value ? dr["count_processed"] : 0),
                                OptimizableCount = Convert.ToInt32(dr["count_optimizable"] != DBNull.Value ? dr["count_optimizable"] : 0),
                                PossibleCount = Convert.ToInt32(dr["count_possible"] != DBNull.Value ? dr["count_possible"] : 0),
                                TTLDiff = dr["ttl_bc_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ttl_bc_diff"]),
                                TTLDiffCount = Convert.ToInt32(dr["count_ttl_bc_diff"] != DBNull.Value ? dr["count_ttl_bc_diff"] : 0),
                                TickDiff = dr["tick_bc_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["tick_bc_diff"]),
                                TickDiffCount = Convert.ToInt32(dr["count_tick_bc_diff"] != DBNull.Value ? dr["count_tick_bc_diff"] : 0),
                                PossibleDiff = dr["possible_bc_diff"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["possible_bc_diff"]),
                                PossibleDiffCount = Convert.ToInt32(dr["count_possible_bc_diff"] != DBNull.Value ? dr["count_possible_bc_diff"] : 0),
                            });
                        }

                        // A key that already exists passes this group's data to the existing
                        // entry's Add instead of replacing it. The entry is written even when the
                        // carrier list is null.
                        if (GdsRebookingProfitDataDict.Keys.Contains(key))
                            GdsRebookingProfitDataDict[key].Add(totalData);
                        else
                            GdsRebookingProfitDataDict.Add(key, totalData);
                    }
                }

                // Success needs a strictly positive total of possible amounts. A lifted comparison
                // against null counts as false, so a group with no possible rows leaves success
                // unchanged.
                if (totalData?.possiblePnrs?.Sum(x => x.Value.PossibleAmountInSchemeCurrency) > 0)
                    success = true;
            }

            // Histogram pass, run only for keys whose carrier list has entries. The window is the
            // 91 days before the period end, not the report period, and only key.Item1 selects the
            // scheme.
            foreach (var key in GdsRebookingProfitDataDict.Where(x => x.Value.RebookingProfitList?.Count > 0).Select(x => x.Key))
            {
                // Checked before each histogram query, since there is one per key.
                ct.ThrowIfCancellationRequested();

                // This query repeats the instance, tag and remark filters but not the office and
                // country joins. Per booking it takes the largest proposed profit exactly as
                // parsed, with no currency conversion, and counts instances and sums those amounts
                // per back-office day of started.
                await using (var command = cn.Command(@"/*LostProfit.SchemeHistogram " + key.Item1 + @"*/" + $@"

with 

" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"
				tags_ex as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in (" + string.Join(", ", LostParams.ExcludeSchemeInstanceTagIds) + @")
				),		
" : "")
+ $@"			
" +
                    (LostParams.IncludeSchemeInstanceTagIds?.Any() == true ? @"
				tags_inc as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in (" + string.Join(", ", LostParams.IncludeSchemeInstanceTagIds) + @")
				),
" : "")
                + @"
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
   							- cast(substring(gdso.idealcoststotal from '[-0123456789]\d*\.\d*') as float8) 
					FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
					where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
				)


				else null end as idealEstimated

from SchemeInstance si  inner join wfscheme s on s.id||'_'||s.version = si.parentid --and (s.schemetypedata::json->>'ExcludeFromReports' is null or s.schemetypedata::json->>'ExcludeFromReports' = 'false')
" + (LostParams.IncludeSchemeInstanceTagIds?.Any() == true ? @"inner join tags_inc tinc on tinc.entityid=si.id::varchar " : @"") + @"
" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"left outer join tags_ex tex on tex.entityid=si.id::varchar  " : @"") + @"
	inner join gdsbooking b on si.mainitemid = b.gdsbookingid
	left outer join gdsoptimization gdso on si.mainitemid = gdso.gdsbookingid and si.schemeid=gdso.schemeid
where si.schemeid = @schemeId AND
	si.started <= @enddate AND si.started >= @startdate 
	AND si.nextrun is null
" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"AND tex.entityid is null " : @"") + @"
	" + LostParams.RemarksPart + @"
),
/*
attempted as 
(
select processed.* 
from processed inner join gdsoptimization o on processed.mainitemid=o.gdsbookingid and processed.schemeid=o.schemeid
where o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>'') or processed.idealEstimated is not null
),*/
impl_prop as
(
select 
    p.bookingid, 
    max(cast(substring(profit from '[-0123456789]\d*\.\d*') as float8)) as possibleamount
from processed p left outer join improvementproposalsummary on improvementproposalsummary.bookingid=p.bookingid and improvementproposalsummary.schemeid=p.schemeid
where p.schemeid = @schemeId 
    and (status='Missed' and missed is not null or status<>'Missed' and detected is not null)
    and status not in ('Taken','Unnecessary')
    and cast(substring(profit from '[-0123456789]\d*\.\d*') as float8) >0
    and (status <> 'Missed' or valid > interval '00:05:00' or valid is null)
	and improvement<>'Split'-- TODO Remove if need SPLIT 
group by p.bookingid
)


select to_char((p.started at time zone '" + backofficeTimezoneId + @"')::date,'YYYY-MM-DD')  as started, 
    count(*) as count,
    sum(impl_prop.possibleamount) as possiblebydays
from processed p left join impl_prop on p.bookingid = impl_prop.bookingid

group by (p.started at time zone '" + backofficeTimezoneId + @"')::date 
order by (p.started at time zone '" + backofficeTimezoneId + @"')::date


")
                    .Parameter("@startdate", LostParams.Period.EndDate.Value.AddDays(-91))
                    .Parameter("@enddate", LostParams.Period.EndDate)
                    .Parameter("@schemeId", key.Item1)
                    )
                {
                    // No time limit, as above.
                    command.CommandTimeout = 0;

                    // The connection may have been closed by an earlier block, so its state is
                    // checked again.
                    if (cn.State != ConnectionState.Open)
                        await cn.OpenAsync(ct).ConfigureAwait(false);

                    // Created only when absent, so days that already hold figures are kept and the
                    // rows below add to them.
                    if (GdsRebookingProfitDataDict[key].Last90DaysLostProfit == null)
                    {
                        GdsRebookingProfitDataDict[key].Last90DaysLostProfit = new Dictionary<DateTime, (decimal LostProfit, int Count, int totalcount)>();
                        // With end day E in back-office time, beginDate is E-91, and the loop
                        // below writes empty slots for E-90 through E-1. Days without any instance
                        // therefore still appear with zeros.
                        var beginDate = LostParams.Period.EndDate.Value.ToBackOfficeTime().Date.AddDays(-91);
                        for (int i = 1; i < 91; i++)
                            if (!GdsRebookingProfitDataDict[key].Last90DaysLostProfit.ContainsKey(beginDate.AddDays(i)))
                                GdsRebookingProfitDataDict[key].Last90DaysLostProfit[beginDate.AddDays(i)] = (0, 0, 0);
                    }

                    // Reads one row per back-office day that has at least one processed instance.
                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Конвертация даты из Бд в DateTime по соответствующему шаблону:
                            var date = DateTime.ParseExact(Convert.ToString(dr["started"])
                                                            , "yyyy-MM-dd", BrivoLio.Settings.GlobalSettings.BackofficeCulture);
                            // A prefilled or earlier day gets the row's amount and count added,
                            // keeping its totalcount.
                            if (GdsRebookingProfitDataDict[key].Last90DaysLostProfit.ContainsKey(date))
                            {
                                GdsRebookingProfitDataDict[key].Last90DaysLostProfit[date] = (GdsRebookingProfitDataDict[key].Last90DaysLostProfit[date].LostProfit + (dr["possiblebydays"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["possiblebydays"])), GdsRebookingProfitDataDict[key].Last90DaysLostProfit[date].Count + (dr["count"] == DBNull.Value ? 0 : Convert.ToInt32(dr["count"])), GdsRebookingProfitDataDict[key].Last90DaysLostProfit[date].totalcount);
                            }
                            else
                            {
                                // A day outside the prefilled range, such as the end day itself,
                                // is inserted with this row's values and totalcount 0.
                                GdsRebookingProfitDataDict[key].Last90DaysLostProfit[date] = (dr["possiblebydays"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["possiblebydays"]), dr["count"] == DBNull.Value ? 0 : Convert.ToInt32(dr["count"]), 0);
                            }
                        }
                    }
                }
            }

            // Checked once more before the summary work begins.
            ct.ThrowIfCancellationRequested();
            // Parsed into GUIDs so they can be written as quoted literals in the summary SQL.
            // Entries that do not parse are dropped, and a null list stays null so that no filter
            // is added.
            Guid[] ExcludeSchemes = LostParams.ExcludeSchemes?
                .Select(x => Guid.TryParse(x, out Guid guid) ? guid : (Guid?)null)
                .Where(x => x.HasValue)
                .Select(x => x.Value)
                .ToArray();

            Guid[] IncludeSchemes = LostParams.IncludeSchemes?
                .Select(x => Guid.TryParse(x, out Guid guid) ? guid : (Guid?)null)
                .Where(x => x.HasValue)
                .Select(x => x.Value)
                .ToArray();

            // The summary histogram and FillSummaryDataAsync run only when more than one key has
            // carrier rows. With a single scheme, Last90DaysSummaryLostProfit is left as it was.
            if (GdsRebookingProfitDataDict.Count(
                            x => x.Value.RebookingProfitList != null && x.Value.RebookingProfitList.Any()) > 1)
            {
                // Created fresh on each call that reaches this branch, so summary days never carry
                // over from an earlier fetch.
                Last90DaysSummaryLostProfit = new Dictionary<DateTime, (decimal LostProfit, int Count, int totalcount)>();

                // Fetched again because this query converts into SummaryCurrency instead of a
                // group currency.
                var currencyRatesSqlPart = await GetRateWithSqlPartAsync(context, cn, ct).ConfigureAwait(false);

                // SummaryHistogram covers every GDS optimization scheme, narrowed only by the
                // parsed Exclude and Include GUID lists. Each proposal is converted into the
                // summary currency before the largest is taken per booking, so the comparison uses
                // converted amounts. A proposal in a currency with no rate counts as 0. Results
                // are grouped by back-office day, as in the per-scheme histogram.
                await using (var command = cn.Command(@"/*LostProfit.SummaryHistogram*/
                with " + currencyRatesSqlPart +
                        @"
				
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

" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"
				tags_ex as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in (" + string.Join(", ", LostParams.ExcludeSchemeInstanceTagIds) + @")
				),		
" : "")
                        + $@"			
" +
                    (LostParams.IncludeSchemeInstanceTagIds?.Any() == true ? @"
				tags_inc as 
				(
					select e.entityid
					from entitytag e 
					where e.deleted is null and e.entitytype=3 and e.tagid in (" + string.Join(", ", LostParams.IncludeSchemeInstanceTagIds) + @")
				),
" : "") +
                    @"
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
   									- cast(substring(gdso.idealcoststotal from '[-0123456789]\d*\.\d*') as float8) 
								FROM  lateral jsonb_array_elements_text(gdso.startvalues::jsonb) WITH ORDINALITY AS startvalue(elm, i) 
								where cast(startvalue.elm::jsonb->'Total'->>'Amount' as float8) < 79228162514264337593543950000.0
							)


						else null end as idealEstimated

                    from SchemeInstance si  inner join wfscheme s on s.id||'_'||s.version = si.parentid --and (s.schemetypedata::json->>'ExcludeFromReports' is null or s.schemetypedata::json->>'ExcludeFromReports' = 'false')
	                    inner join gdsbooking b on si.mainitemid = b.gdsbookingid 
" + (LostParams.IncludeSchemeInstanceTagIds?.Any() == true ? @"inner join tags_inc tinc on tinc.entityid=si.id::varchar " : @"") + @"
" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"left outer join tags_ex tex on tex.entityid=si.id::varchar  " : @"") + @"
						left outer join gdsoptimization gdso on si.mainitemid = gdso.gdsbookingid and si.schemeid=gdso.schemeid
                    where 
	                    si.started <= @enddate AND si.started >= @startdate 
	                    AND si.nextrun is null
						" + (ExcludeSchemes?.Any() == true ? $"and si.schemeid not in ({String.Join(", ", ExcludeSchemes.Select(x => $"'{x}'"))})" : "") + @"
						" + (IncludeSchemes?.Any() == true ? $"and si.schemeid in ({String.Join(", ", IncludeSchemes.Select(x => $"'{x}'"))})" : "") + @"
                        and si.schemeid in (select s.id from wfscheme s where s.schemetype='GdsOptimizationSchemeType')
" + (LostParams.ExcludeSchemeInstanceTagIds?.Any() == true ? @"AND tex.entityid is null " : @"") + @"
						" + LostParams.RemarksPart + @"
				),
				/*
				attempted as 
                (
                    select processed.* 
                    from processed inner join gdsoptimization o on processed.mainitemid=o.gdsbookingid and processed.schemeid=o.schemeid
                    where o.rebooktocheapertry > 0 or (o.IdealProfit is not null and o.IdealProfit<>'') or processed.idealEstimated is not null
                    --where mainitemid in (select * from statistics)
                ),*/
                impl_prop as
                (
					select --id, 
                        p.bookingid, 
                        max(CASE 
	                        WHEN substring(profit from '\[(\w*)\]') <> @tocurrency THEN cast(substring(profit from '[-0123456789]\d*\.\d*') as float8)*coalesce((
								                        SELECT rate 
								                        from currencyrates 
								                        where  substring(profit from '\[(\w*)\]') = fromcurrency 
								                        order by ratedate desc 
								                        limit 1), 0)
	                        ELSE cast(substring(profit from '[-0123456789]\d*\.\d*') as float8)
	                        END)
                         as possibleamount--,
						--@tocurrency as possiblecurrency
					from processed p left outer join improvementproposalsummary on improvementproposalsummary.bookingid=p.bookingid 
                                            and p.schemeid=improvementproposalsummary.schemeid
					where status not in ('Taken','Unnecessary')
                        and (status='Missed' and missed is not null or status<>'Missed' and detected is not null)
                        and cast(substring(profit from '[-0123456789]\d*\.\d*') as float8) >0
						and (status <> 'Missed' or valid > interval '00:05:00' or valid is null)
and improvement<>'Split'-- TODO Remove if need SPLIT 
                    group by p.bookingid
                )              



select to_char((p.started at time zone '" + backofficeTimezoneId + @"')::date,'YYYY-MM-DD')  as started, 
    count(*) as count,
    sum(impl_prop.possibleamount) as possiblebydays
from processed p left join impl_prop on p.bookingid = impl_prop.bookingid

group by (p.started at time zone '" + backofficeTimezoneId + @"')::date 
order by (p.started at time zone '" + backofficeTimezoneId + @"')::date

")
                        .Parameter("@startdate", LostParams.Period.EndDate.Value.AddDays(-91))
                        .Parameter("@enddate", LostParams.Period.EndDate)
                        .Parameter("@tocurrency", ReportSettings.SummaryCurrency)
                        .Parameter("@curratesource", GetCurrRateSource())
                    )
                {
                    // No time limit, as for the other queries.
                    command.CommandTimeout = 0;

                    // The connection may have been closed since the previous query, so its state
                    // is checked again.
                    if (cn.State != ConnectionState.Open)
                        await cn.OpenAsync(ct).ConfigureAwait(false);

                    // The same 90-day prefill as for each scheme: slots E-90 through E-1 relative
                    // to the back-office end day E.
                    var beginDate = LostParams.Period.EndDate.Value.ToBackOfficeTime().Date.AddDays(-91);
                    for (int i = 1; i < 91; i++)
                        if (!Last90DaysSummaryLostProfit.ContainsKey(beginDate.AddDays(i)))
                            Last90DaysSummaryLostProfit[beginDate.AddDays(i)] = (0, 0, 0);

                    // Reads one row per back-office day that has processed instances of any
                    // included scheme.
                    await using (var dr = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
                    {
                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Конвертация даты из Бд в DateTime по соответствующему шаблону:
                            var date = DateTime.ParseExact(Convert.ToString(dr["started"])
                                                            , "yyyy-MM-dd", BrivoLio.Settings.GlobalSettings.BackofficeCulture);
                            // Existing days accumulate amount and count and keep their totalcount.
                            if (Last90DaysSummaryLostProfit.ContainsKey(date))
                            {
                                Last90DaysSummaryLostProfit[date] = (Last90DaysSummaryLostProfit[date].LostProfit + (dr["possiblebydays"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["possiblebydays"])), Last90DaysSummaryLostProfit[date].Count + (dr["count"] == DBNull.Value ? 0 : Convert.ToInt32(dr["count"])), Last90DaysSummaryLostProfit[date].totalcount);
                            }
                            else
                            {
                                // New days start with the row's amount and count, with a null or
                                // DBNull value read as 0 and totalcount set to 0.
                                Last90DaysSummaryLostProfit[date] = (Convert.ToDecimal((dr["possiblebydays"] != DBNull.Value) && (dr["possiblebydays"] != null) ? dr["possiblebydays"] : 0), Convert.ToInt32((dr["count"] != DBNull.Value) && (dr["count"] != null) ? dr["count"] : 0), 0);
                            }
                        }
                    }
                }

                // Runs last, with the GUIDs of every scheme that passed the include and exclude
                // lists, including groups skipped for an unresolved currency.
                await FillSummaryDataAsync(context, cn, schemesToProcess.Select(x => x.SchemeGuid).ToArray(), ct).ConfigureAwait(false);
            }

            // True only if at least one group reached a positive possible total; the histograms
            // and summary do not change this result.
            return success;
        }
    }
}
