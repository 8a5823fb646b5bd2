/*
 * Describes one row of the optimization export. GetExportSql fills the query in _sql with a time
 * window and the back-office time zone. Each annotated property gives a result column its order
 * number, Npgsql type, optional length and key flag. The class attribute passes the engine text
 * ReplacingMergeTree() and the data name Optimization. Money columns are cut out of stored text by
 * regular expressions inside the query. GetLastDataDateSql returns a separate query for the latest
 * cost change time in a per-client table.
 */
using System;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "Optimization")]
    public class OlapOptimizationRow : OlapDataBase
    {
        /// <summary>
        /// Plain verbatim string used as a string.Format pattern, so {0}, {1} and {2} are the only
        /// braces it may hold; doubled quotes stand for the quotes around version and start. The
        /// query joins non-event history sessions of GdsOptimizationSchemeType schemes to their
        /// scheme instance and booking. It also joins the optimization row and the scheme whose id
        /// and version, joined by an underscore, equal the instance's parentid. A cost change fact
        /// is left joined on the booking id prefixed with a fixed type name.
        /// </summary>
        string _sql = @"
with 
places as 
(
	select distinct p.iatacode code, p.countrycode, c.continent 
	from place p inner join country c on p.countrycode =c.iso2 
)
select 
	(s.start at time zone '{2}')::date as date,
	b.pnr,
	b.gds,
	b.bookdatetime,
	b.ticketed,
	b.homepcc,
	string_to_array(b.issuingcarriers,',') bookingcarriercodes,
	case 
		when pDep.countrycode = pDest.countrycode then 'local'
		when pDep.continent = pDest.continent then 'international'
		else 'intercontinental'
	end as route_type,
	ws.id as schemeId,
	ws.""version"" as schemeVersion,
	ws.name,
	count(distinct s.id) sessionsCount,
	si.id as instanceId,
	coalesce(fact.id, -1) fact_id,
	fact.changed fact_changed,
	fact.changetype fact_changetype,
	fact.increase fact_increase,
	fact.currency fact_currency,
	fact.issuingcarrier fact_issuingcarrier,
	CASE 
		WHEN o.idealprofit is null THEN 0 WHEN o.idealprofit='' THEN 0 
		ELSE cast(substring(o.idealprofit from '\]([-0123456789]*\.\d*)') as float8)
	END as idealProfit, 
	CASE 
		WHEN o.idealprofit is null THEN '' WHEN o.idealprofit='' THEN ''
		ELSE substring(o.idealprofit from '\[(\w\w\w)\]') 
    END as idealProfitCurrency,
	cast(substring(o.idealcoststotal from '\]([-0123456789]*\.\d*)') as float8) as idealCosts,
	substring(o.idealcoststotal from '\[(\w\w\w)\]') as idealCostsCurrency,						
	CASE 
		WHEN o.originalcoststotal is null THEN 0 WHEN o.originalcoststotal='' THEN 0 
		ELSE cast(substring(o.originalcoststotal from '\]([-0123456789]*\.\d*)') as float8)
    END as original,
    CASE 
		WHEN o.originalcoststotal is null THEN '' WHEN o.originalcoststotal='' THEN ''
		ELSE substring(o.originalcoststotal from '\[(\w\w\w)\]')
    END as originalCurrency,
    
    CASE WHEN o.serviceincrease<>'' THEN cast(substring(o.serviceincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as serviceincrease,
    substring(o.serviceincrease from '\[(\w*)\]') as servicecurrency,
	CASE WHEN o.rebookincrease<>'' THEN cast(substring(o.rebookincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as rebookincrease,
    substring(o.rebookincrease from '\[(\w*)\]') as rebookcurrency,
	CASE WHEN o.pricingbeforevoidincrease<>'' THEN cast(substring(o.pricingbeforevoidincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as pricingbeforevoid_increase,
    substring(o.pricingbeforevoidincrease from '\[(\w*)\]') as pricingbeforevoid_currency,
	CASE WHEN o.changeofficeincrease<>'' THEN cast(substring(o.changeofficeincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as changeofficeincrease,
    substring(o.changeofficeincrease from '\[(\w*)\]') as changeofficecurrency,
	case when o.farechangeprofit <>'' then CAST(SUBSTRING(o.farechangeprofit FROM '\]([-0123456789]*\.\d*)') AS FLOAT8) else 0 end AS farechangeprofit,
    substring(o.farechangeprofit from '\[(\w*)\]') as farechangeprofitcurrency,
    CASE WHEN o.totalincrease<>'' THEN cast(substring(o.totalincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as totalincrease,
    substring(o.totalincrease from '\[(\w*)\]') as totalcurrency,
    o.rebooktocheaperlastsuccess,
    CASE WHEN o.emailincrease<>'' THEN cast(substring(o.emailincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as emailincrease,
    substring(o.emailincrease from '\[(\w*)\]') as emailcurrency,
    CASE WHEN o.currencyincrease<>'' THEN cast(substring(o.currencyincrease from '\]([-0123456789]*\.\d*)') as float8) ELSE 0 END as currencyincrease,
    substring(o.currencyincrease from '\[(\w*)\]') as currency_currency,
    o.emailincreasedate,
	CASE 
		WHEN b.currentbookingvalue is null THEN 0 WHEN b.currentbookingvalue='' THEN 0 
		ELSE cast(substring(b.currentbookingvalue from '\]([-0123456789]*\.\d*)') as float8) 
	END as currentbookingvalue,
	 CASE 
		WHEN b.currentbookingvalue is null THEN '' WHEN b.currentbookingvalue='' THEN '' 
		ELSE substring(b.currentbookingvalue from '\[(\w\w\w)\]')
	END as currentbookingvalueCurrency
   		
	--json_agg(distinct jsonb_build_object('factId', fact.id, 'changeType',fact.changetype)) filter (where fact.changetype is not null) as changes
from 
	historysession s 
	inner join schemeinstance si on si.id=s.workitem 
	inner join wfscheme ws on ws.id||'_'||ws.""version"" =si.parentid 
	inner join gdsbooking b on b.fullid = si.mainitem 
	inner join places pDep on b.departure = pDep.code
    inner join places pDest on b.destination = pDest.code	
	inner join gdsoptimization o on o.bookingid =b.fullid and o.schemeid = ws.id	
	left join gdsbookingcostschangefact fact on 'EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|'||fact.bookingid = b.fullid and fact.instanceid=si.id
where 
	s.""start"" > timestamp '{0}' and s.""start"" < timestamp '{1}'
	and coalesce(s.eventsession, false) = false 
	and (fact.changed is null or (fact.changed > timestamp '{0}' and fact.changed < timestamp '{1}'))
	and ws.schemetype = 'GdsOptimizationSchemeType'
group by 
	(s.start at time zone '{2}')::date,
	b.pnr,
	b.gds,
	b.bookdatetime,
	b.ticketed,
	b.homepcc,
	b.issuingcarriers,
	pDep.countrycode,
    pDep.continent,
    pDest.countrycode,
    pDest.continent,
	ws.id,
	ws.""version"",
	ws.name,
	si.id,
	fact.id,
	fact.changed,
	fact.changetype,
	fact.increase ,
	fact.currency ,
	fact.issuingcarrier,
	o.idealprofit,
	o.idealcoststotal,
	o.originalcoststotal,
	o.serviceincrease,
	o.rebookincrease,
	o.pricingbeforevoidincrease,
	o.changeofficeincrease,
	o.farechangeprofit,
	o.totalincrease,
	o.rebooktocheaperlastsuccess,
	o.emailincrease,
	o.currencyincrease,
	o.emailincreasedate,
	b.currentbookingvalue
order by b.pnr
";

        public OlapOptimizationRow()
        {
        }

        public OlapOptimizationRow(string clientName) : base(clientName)
        {
        }

        /// <summary>
        /// Seconds are dropped, so an end of 18:40:59 becomes 18:40, and ':' follows the current
        /// culture's time separator. {0} and {1} bound session start and fact change time with
        /// strict comparisons, excluding values equal to a bound. {2} must be a zone name
        /// PostgreSQL accepts for AT TIME ZONE.
        /// </summary>
        public override string GetExportSql(DateTime start, DateTime end)
        {
            return string.Format(_sql,
                start.ToString("yyyy-MM-dd HH:mm"),
                end.ToString("yyyy-MM-dd HH:mm"),
                BrivoLio.Settings.GlobalSettings.BackofficeTimezoneId);
        }

        /// <summary>
        /// Key column holding the session start converted to the back-office zone and cut to a
        /// date; sessions on two local days give two grouped rows.
        /// </summary>
        [OlapDataBind(5, NpgsqlTypes.NpgsqlDbType.Date, IsKey = true)]
        public DateTime? date { get; set; }
        /// <summary>
        /// Fixed six-character key column; the result is ordered by it.
        /// </summary>
        [OlapDataBind(6, NpgsqlTypes.NpgsqlDbType.Char, 6, IsKey = true)]
        public string pnr { get; set; }
        /// <summary>
        /// The one-argument form leaves the type at Varchar and the length null.
        /// </summary>
        [OlapDataBind(7)]
        public string gds { get; set; }
        [OlapDataBind(8, NpgsqlTypes.NpgsqlDbType.TimestampTz)]
        public DateTime? bookdatetime { get; set; }
        [OlapDataBind(9, NpgsqlTypes.NpgsqlDbType.TimestampTz)]
        public DateTime? ticketed { get; set; }
        [OlapDataBind(10)]
        public string homepcc { get; set; }
        /// <summary>
        /// Comes from string_to_array on issuingcarriers, so "LH,OS" becomes two elements.
        /// </summary>
        [OlapDataBind(11, NpgsqlTypes.NpgsqlDbType.Array, ArrayType = "String")]
        public string[] bookingcarriercodes { get; set; }
        /// <summary>
        /// Same country of departure and destination gives local, same continent gives
        /// international, anything else intercontinental; bookings without both place rows are
        /// dropped by the inner join.
        /// </summary>
        [OlapDataBind(12)]
        public string route_type { get; set; }
        [OlapDataBind(13, NpgsqlTypes.NpgsqlDbType.Uuid)]
        public Guid? schemeId { get; set; }
        [OlapDataBind(14, NpgsqlTypes.NpgsqlDbType.Integer)]
        public int? schemeVersion { get; set; }
        [OlapDataBind(15)]
        public string name { get; set; }
        /// <summary>
        /// Distinct history sessions per date, booking, scheme version, instance and fact.
        /// </summary>
        [OlapDataBind(16, NpgsqlTypes.NpgsqlDbType.Integer)]
        public int? sessionsCount { get; set; }
        [OlapDataBind(17, NpgsqlTypes.NpgsqlDbType.Uuid, IsKey = true)]
        public Guid? instanceId { get; set; }
        /// <summary>
        /// Left join plus coalesce gives -1 and null fact columns when no fact matched. A fact
        /// changed outside the window drops its joined row instead.
        /// </summary>
        [OlapDataBind(18, NpgsqlTypes.NpgsqlDbType.Bigint, IsKey = true)]
        public long? fact_id { get; set; }
        [OlapDataBind(19, NpgsqlTypes.NpgsqlDbType.TimestampTz)]
        public DateTime? fact_changed { get; set; }
        [OlapDataBind(20)]
        public string fact_changetype { get; set; }
        [OlapDataBind(21, NpgsqlTypes.NpgsqlDbType.Numeric)]
        public decimal? fact_increase { get; set; }
        [OlapDataBind(22, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string fact_currency { get; set; }
        [OlapDataBind(23, NpgsqlTypes.NpgsqlDbType.Char, 2)]
        public string fact_issuingcarrier { get; set; }
        /// <summary>
        /// The text holds a bracketed currency followed by an amount: for "[EUR]12.50" the pattern
        /// \]([-0123456789]*\.\d*) takes 12.50 and casts it to float8, and \[(\w\w\w)\] takes EUR.
        /// An amount without a decimal point does not match and gives null. Null or empty text
        /// gives 0 and an empty currency.
        /// </summary>
        [OlapDataBind(24, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? idealProfit { get; set; }
        [OlapDataBind(25, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string idealProfitCurrency { get; set; }
        /// <summary>
        /// Parsed with no null or empty guard, unlike the pairs around it.
        /// </summary>
        [OlapDataBind(26, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? idealCosts { get; set; }
        [OlapDataBind(27, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string idealCostsCurrency { get; set; }
        [OlapDataBind(28, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? original { get; set; }
        [OlapDataBind(29, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string originalCurrency { get; set; }
        /// <summary>
        /// From here on, the guard is only &lt;&gt; ''. A null text makes the test null, so CASE
        /// still returns 0. The currency pattern \[(\w*)\] accepts a code of any length and gives
        /// null for empty text.
        /// </summary>
        [OlapDataBind(30, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? serviceincrease { get; set; }
        [OlapDataBind(31, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string servicecurrency { get; set; }
        [OlapDataBind(32, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? rebookincrease { get; set; }
        [OlapDataBind(33, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string rebookcurrency { get; set; }
        [OlapDataBind(34, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? pricingbeforevoid_increase { get; set; }
        [OlapDataBind(35, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string pricingbeforevoid_currency { get; set; }
        [OlapDataBind(36, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? changeofficeincrease { get; set; }
        [OlapDataBind(37, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string changeofficecurrency { get; set; }
        [OlapDataBind(38, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? farechangeprofit { get; set; }
        [OlapDataBind(39, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string farechangeprofitcurrency { get; set; }
        [OlapDataBind(40, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? totalincrease { get; set; }
        [OlapDataBind(41, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string totalcurrency { get; set; }
        [OlapDataBind(42, NpgsqlTypes.NpgsqlDbType.TimestampTz)]
        public DateTime? rebooktocheaperlastsuccess { get; set; }
        [OlapDataBind(43, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? emailincrease { get; set; }
        [OlapDataBind(44, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string emailcurrency { get; set; }
        [OlapDataBind(45, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? currencyincrease { get; set; }
        [OlapDataBind(46, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string currency_currency { get; set; }
        [OlapDataBind(47, NpgsqlTypes.NpgsqlDbType.TimestampTz)]
        public DateTime? emailincreasedate { get; set; }
        /// <summary>
        /// Taken from the booking row, with the same null and empty handling as idealProfit.
        /// </summary>
        [OlapDataBind(48, NpgsqlTypes.NpgsqlDbType.Double)]
        public decimal? currentbookingvalue { get; set; }
        [OlapDataBind(49, NpgsqlTypes.NpgsqlDbType.Char, 3)]
        public string currentbookingvalueCurrency { get; set; }


        public override bool ParseLine(string line)
        {
            return true;
        }

        public override string GetLastDataDateSql(string clientName)
        {
            // The client name is concatenated as given, so "abc" gives select max(hccf.changed)
            // from abc_CostChangeFacts hccf, and a null name gives _CostChangeFacts.
            return "select max(hccf.changed) from " + clientName + "_CostChangeFacts hccf ";
        }
    }
}
