/*
 * Describes one exported row of per-day optimization results and supplies the PostgreSQL that
 * fetches such rows. Each property carries an OlapDataBind attribute whose first argument rises in
 * step with the column order of the select in GetExportSql. Six of the properties are flagged
 * IsKey. GetExportSql reads history sessions in a time window, joins them to optimization records
 * and bookings, and parses the money fields out of text. GetLastDataDateSql returns the newest
 * date already stored in the client-prefixed table.
 */
using NpgsqlTypes;

using BrivoLio.Settings;

namespace EVDEFEN.Analysis.DataExport.DataTypes;

[ClickhouseObjectBind("ReplacingMergeTree()", DataName = "OptimizationData")]
public class OptimizationData : OlapDataBase
{
	/// <summary>
	/// Day of the session start, converted to the backoffice time zone before the cast to date, so
	/// a session near midnight UTC can land on the neighbouring day.
	/// </summary>
	[OlapDataBind(10, NpgsqlDbType.TimestampTz, IsKey = true)]
	public DateTime Date { get; set; }

	[OlapDataBind(20, NpgsqlDbType.Varchar, IsKey = true)]
	public string Pnr { get; set; }

	[OlapDataBind(30, NpgsqlDbType.TimestampTz, IsKey = true)]
	public DateTime Bookdate { get; set; }

	[OlapDataBind(40, NpgsqlDbType.Varchar, IsKey = true)]
	public string Gds { get; set; }

	/// <summary>
	/// Comes from unnesting the booking's comma-separated issuingcarriers list. A booking listing
	/// two carriers therefore yields two rows with identical amounts, and a booking with none still
	/// appears with a null carrier.
	/// </summary>
	[OlapDataBind(50, 2, IsKey = true)]
	public string IssuingCarrier { get; set; }

	[OlapDataBind(60, NpgsqlDbType.Uuid, IsKey = true)]
	public Guid SchemeId { get; set; }

	/// <summary>
	/// Taken from the bracketed prefix of currentbookingvalue; for example, [USD]120.00 gives USD.
	/// </summary>
	[OlapDataBind(70, 3)]
	public string Currency { get; set; }

	/// <summary>
	/// Original, Ideal and the increase fields are parsed as the signed decimal after the closing
	/// bracket, so [EUR]-12.50 gives -12.50. Null or empty text gives 0, while text lacking a
	/// decimal point yields null. IdealCosts has no such guard and stays null for null or empty
	/// input.
	/// </summary>
	[OlapDataBind(75, NpgsqlDbType.Numeric)]
	public decimal? Original { get; set; }

	[OlapDataBind(80, NpgsqlDbType.Numeric)]
	public decimal? Ideal { get; set; }

	[OlapDataBind(90, NpgsqlDbType.Numeric)]
	public decimal? IdealCosts { get; set; }

	[OlapDataBind(100, NpgsqlDbType.Integer, Unsigned = true)]
	public uint? RebookToCheaperTry { get; set; }

	/// <summary>
	/// Raw idealprofit text, left unparsed; its being non-empty is enough to set Is_Attempted.
	/// </summary>
	[OlapDataBind(110, NpgsqlDbType.Varchar)]
	public string IdealProfit { get; set; }

	[OlapDataBind(120, NpgsqlDbType.Numeric)]
	public decimal? EmailIncrease { get; set; }

	[OlapDataBind(130, NpgsqlDbType.Numeric)]
	public decimal? RebookIncrease { get; set; }

	[OlapDataBind(140, NpgsqlDbType.Numeric)]
	public decimal? PricingBeforeVoid_Increase { get; set; }

	[OlapDataBind(150, NpgsqlDbType.Numeric)]
	public decimal? ChangeOfficeIncrease { get; set; }

	[OlapDataBind(160, NpgsqlDbType.Numeric)]
	public decimal? FareChangeProfit { get; set; }

	[OlapDataBind(170, NpgsqlDbType.Numeric)]
	public decimal? CurrencyIncrease { get; set; }

	[OlapDataBind(180, NpgsqlDbType.Numeric)]
	public decimal? TotalIncrease { get; set; }

	/// <summary>
	/// True when a cheaper rebook was tried, IdealProfit text is present, emailincrease is
	/// negative, or rebookincrease or the pricing-before-void increase is nonzero. A null
	/// rebooktocheapertry fails its test, so the result falls to false.
	/// </summary>
	[OlapDataBind(190, NpgsqlDbType.Boolean)]
	public bool? Is_Attempted { get; set; }

	/// <summary>
	/// Adds the test ideal + totalincrease &gt; 0 to the last three Is_Attempted conditions. For
	/// example, ideal 0 and totalincrease 15 sum to 15, giving true even when Is_Attempted is
	/// false.
	/// </summary>
	[OlapDataBind(200, NpgsqlDbType.Boolean)]
	public bool? Is_Optimizable { get; set; }

	[OlapDataBind(210, NpgsqlDbType.TimestampTz)]
	public DateTime BookDatetime { get; set; }

	[OlapDataBind(220, NpgsqlDbType.TimestampTz)]
	public DateTime Ttl { get; set; }

	/// <summary>
	/// Earliest of the booking's own ticketed time (infinite values treated as null) and the first
	/// issued time in gdstickettiny under the key pnr/bookdate@gds. LEAST skips nulls, so either
	/// source alone is enough.
	/// </summary>
	[OlapDataBind(230, NpgsqlDbType.TimestampTz)]
	public DateTime Ticketed { get; set; }

	/// <summary>
	/// Number of distinct history sessions behind the grouped row.
	/// </summary>
	[OlapDataBind(240, NpgsqlDbType.Integer, Unsigned = true)]
	public uint? Proc_Count { get; set; }

	/// <summary>
	/// The window is start-inclusive and end-exclusive on session start, and both bounds are cut to
	/// whole minutes by the HH:mm format. The bounds and the time zone id are written straight into
	/// the SQL text.
	/// </summary>
	public override string GetExportSql(DateTime start, DateTime end)
	{
		return $@"
select predata.date, b.pnr, b.bookdate, b.gds,
	ic as issuingcarrier, 
	predata.schemeid,
	predata.currency, 
	predata.original,
	predata.ideal, 
	predata.idealCosts, 
	predata.rebooktocheapertry, 
	predata.idealprofit, 
	predata.emailincrease,
	predata.rebookincrease,
	predata.pricingbeforevoid_increase,
	predata.changeofficeincrease,
	predata.farechangeprofit,
	predata.currencyincrease,
	predata.totalincrease,
	case when (predata.rebooktocheapertry > 0 or (predata.IdealProfit is not null and predata.IdealProfit<>'') 
			or predata.emailincrease < 0 
			or predata.rebookincrease<>0 
			or predata.pricingbeforevoid_increase<>0 ) then true
		else false
		end as is_attempted,
	case when ((predata.ideal+predata.totalincrease) > 0 or predata.emailincrease < 0 or predata.rebookincrease<>0 or predata.pricingbeforevoid_increase<>0 ) then true
		else false 
		end as is_optimizable,
	b.bookdatetime,
	b.ttl,
	LEAST(case when b.ticketed<>'infinity' and b.ticketed <> '-infinity' then b.ticketed else null end,tt.issued) as ticketed,
	proc_count
from 
(
	select (hs.start at time zone '{GlobalSettings.BackofficeTimezoneId}')::date date, 
		si.mainitem, 
		o.schemeid,
		CASE 
			WHEN o.idealprofit is null THEN 0 WHEN o.idealprofit='' THEN 0 
			ELSE cast(substring(o.idealprofit from '\]([-0123456789]*\.\d*)') as float8) 
	        END as ideal, 
		cast(substring(o.idealcoststotal from '\]([-0123456789]*\.\d*)') as float8) as idealCosts,						
		CASE 
			WHEN o.originalcoststotal is null THEN 0 WHEN o.originalcoststotal='' THEN 0 
			ELSE cast(substring(o.originalcoststotal from '\]([-0123456789]*\.\d*)') as float8)
	        END as original,
		substring(o.currentbookingvalue from '\[(\w*)\]') as currency,
		o.rebooktocheapertry,
		o.IdealProfit,
		CASE WHEN o.emailincrease<>'' THEN cast(substring(o.emailincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as emailincrease,
		CASE WHEN o.rebookincrease<>'' THEN cast(substring(o.rebookincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as rebookincrease,
		CASE WHEN o.pricingbeforevoidincrease<>'' THEN cast(substring(o.pricingbeforevoidincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as pricingbeforevoid_increase,
		CASE WHEN o.changeofficeincrease<>'' THEN cast(substring(o.changeofficeincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as changeofficeincrease,
		case when o.farechangeprofit <>'' then CAST(SUBSTRING(o.farechangeprofit FROM '\]([-0123456789]*\.\d*)') AS FLOAT8) else 0 end AS farechangeprofit,
		CASE WHEN o.currencyincrease<>'' THEN cast(substring(o.currencyincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as currencyincrease,
		CASE WHEN o.totalincrease<>'' THEN cast(substring(o.totalincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as totalincrease,
		count(distinct hs.id) proc_count
	from historysession hs
		inner join schemeinstance si on si.id=hs.workitem and hs.start >= timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and hs.start < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
		inner join gdsoptimization o on o.bookingid =si.mainitem and si.schemeid = o.schemeid 		
	where hs.start >= timestamp '{start.ToString("yyyy-MM-dd HH:mm")}' and hs.start < timestamp '{end.ToString("yyyy-MM-dd HH:mm")}'
		and hs.eventsession is null or hs.eventsession = false
	group by (hs.start at time zone '{GlobalSettings.BackofficeTimezoneId}')::date, 
		si.mainitem, 
		o.schemeid ,
		o.idealprofit,
		o.currentbookingvalue,
		o.idealcoststotal,
		o.originalcoststotal,
		o.rebooktocheapertry,
		o.IdealProfit,
		o.emailincrease,
		o.rebookincrease,
		o.pricingbeforevoidincrease,
		o.changeofficeincrease,
		o.farechangeprofit,
		o.currencyincrease,
		o.totalincrease
) predata inner join gdsbooking b on b.fullid=predata.mainitem
	left join lateral (select issued from gdstickettiny tt_in where tt_in.gdsbookingid = b.pnr||'/'||b.bookdate||'@'||b.gds order by issued limit 1) tt on true
	left join lateral unnest(string_to_array(b.issuingcarriers, ',')) ic on true
";
	}

	/// <summary>
	/// max returns null when the table is empty; clientName is placed directly in the table name.
	/// </summary>
	public override string GetLastDataDateSql(string clientName)
	{
		return $"select max(date) from {clientName}_optimizationdata";
	}
}
