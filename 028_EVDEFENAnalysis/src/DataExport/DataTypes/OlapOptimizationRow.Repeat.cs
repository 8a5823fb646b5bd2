/*
 * Describes one row of the optimization export. GetExportSql fills a PostgreSQL query with a time
 * window and the back-office time zone. The annotated properties give each result column an order
 * number, an Npgsql type, an optional length and a key flag. The class attribute carries the
 * engine text ReplacingMergeTree() and the data name Optimization. The query text is built for
 * each instance when field initializers run, by splicing MoneyValue SQL fragments into an
 * interpolated string. GetLastDataDateSql supplies a separate query for the newest cost change
 * time in a per-client table.
 */
using NpgsqlTypes;
using System;
using System.Linq;
using BrivoLio.Settings;
using EVDEFEN.Reports.V2.QueryBuilders;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "Optimization")]
    public class OlapOptimizationRow : OlapDataBase
    {
        public OlapOptimizationRow() { }
        public OlapOptimizationRow(string clientName) : base(clientName) { }

        /// <summary>
        /// Start and end are written to the minute, so a start of 10:15:42 becomes 10:15; the ':'
        /// in the custom pattern is the current culture's time separator. They replace {0} and {1},
        /// which bound both the session start and the cost change time with strict comparisons, so
        /// a value equal to either bound is excluded. The time zone id replaces {2} and must be a
        /// name PostgreSQL accepts for AT TIME ZONE.
        /// </summary>
        public override string GetExportSql(DateTime start, DateTime end)
        {
            return string.Format(_sql
                , start.ToString("yyyy-MM-dd HH:mm")
                , end.ToString("yyyy-MM-dd HH:mm")
                , GlobalSettings.BackofficeTimezoneId
            );
        }

        /// <summary>
        /// Key column holding the session start, converted with AT TIME ZONE to the back-office
        /// zone and cut to a date. Rows are grouped on this value, so sessions of one booking that
        /// fall on two local days give two rows.
        /// </summary>
        [OlapDataBind(5, NpgsqlDbType.Date, IsKey = true)]
        public DateTime? date { get; set; }

        /// <summary>
        /// Fixed six-character key column; the whole result is ordered by this value.
        /// </summary>
        [OlapDataBind(6, NpgsqlDbType.Char, 6, IsKey = true)]
        public string pnr { get; set; }

        [OlapDataBind(7, NpgsqlDbType.Varchar)]
        public string gds { get; set; }

        [OlapDataBind(8, NpgsqlDbType.TimestampTz)]
        public DateTime? bookdatetime { get; set; }

        [OlapDataBind(9, NpgsqlDbType.TimestampTz)]
        public DateTime? ticketed { get; set; }

        [OlapDataBind(10, NpgsqlDbType.Varchar)]
        public string homepcc { get; set; }

        /// <summary>
        /// Filled by splitting the booking's issuingcarriers text on commas, so "LH,OS" becomes a
        /// two-element array; ArrayType passes the element type String.
        /// </summary>
        [OlapDataBind(11, NpgsqlDbType.Array, ArrayType = "String")]
        public string[] bookingcarriercodes { get; set; }

        /// <summary>
        /// Derived from the departure and destination place rows joined through the IATA code. Same
        /// country gives local, otherwise same continent gives international, otherwise
        /// intercontinental. A booking whose departure or destination has no place row is dropped
        /// by the inner join.
        /// </summary>
        [OlapDataBind(12, NpgsqlDbType.Varchar)]
        public string route_type { get; set; }

        [OlapDataBind(13, NpgsqlDbType.Uuid)]
        public Guid? schemeId { get; set; }

        [OlapDataBind(14, NpgsqlDbType.Integer)]
        public int? schemeVersion { get; set; }

        [OlapDataBind(15, NpgsqlDbType.Varchar)]
        public string name { get; set; }

        /// <summary>
        /// Counts the distinct history sessions in one group, that is one date, booking, scheme
        /// version, scheme instance and cost change fact.
        /// </summary>
        [OlapDataBind(16, NpgsqlDbType.Integer)]
        public int? sessionsCount { get; set; }

        [OlapDataBind(17, NpgsqlDbType.Uuid, IsKey = true)]
        public Guid? instanceId { get; set; }

        /// <summary>
        /// The cost change fact is left joined, so a session group with no fact still appears, with
        /// fact_id coalesced to -1 and the other fact columns null. A matched fact changed outside
        /// the window removes that joined row rather than falling back to -1.
        /// </summary>
        [OlapDataBind(18, NpgsqlDbType.Bigint, IsKey = true)]
        public long? fact_id { get; set; }

        [OlapDataBind(19, NpgsqlDbType.TimestampTz)]
        public DateTime? fact_changed { get; set; }

        [OlapDataBind(20, NpgsqlDbType.Varchar)]
        public string fact_changetype { get; set; }

        [OlapDataBind(21, NpgsqlDbType.Numeric)]
        public decimal? fact_increase { get; set; }

        [OlapDataBind(22, NpgsqlDbType.Char, 3)]
        public string fact_currency { get; set; }

        [OlapDataBind(23, NpgsqlDbType.Char, 2)]
        public string fact_issuingcarrier { get; set; }

        /// <summary>
        /// Amount taken from the optimization's idealprofit text by the MoneyValue fragment; null
        /// or empty text yields 0 here and an empty currency in the next column.
        /// </summary>
        [OlapDataBind(24, NpgsqlDbType.Double)]
        public decimal? idealProfit { get; set; }

        [OlapDataBind(25, NpgsqlDbType.Char, 3)]
        public string  idealProfitCurrency { get; set; }

        /// <summary>
        /// Unlike the neighbouring pairs, the idealcoststotal amount and currency go through
        /// MoneyValue with no null or empty check in the query.
        /// </summary>
        [OlapDataBind(26, NpgsqlDbType.Double)]
        public decimal? idealCosts { get; set; }

        [OlapDataBind(27, NpgsqlDbType.Char, 3)]
        public string  idealCostsCurrency { get; set; }

        [OlapDataBind(28, NpgsqlDbType.Double)]
        public decimal? original { get; set; }

        [OlapDataBind(29, NpgsqlDbType.Char, 3)]
        public string originalCurrency { get; set; }

        /// <summary>
        /// For this and the later increase columns, the guard is only &lt;&gt; ''. A null text
        /// makes that test null, so CASE falls to ELSE and returns 0 as well, while the currency
        /// fragment runs unguarded.
        /// </summary>
        [OlapDataBind(30, NpgsqlDbType.Double)]
        public decimal? serviceincrease { get; set; }

        [OlapDataBind(31, NpgsqlDbType.Char, 3)]
        public string servicecurrency { get; set; }

        [OlapDataBind(32, NpgsqlDbType.Double)]
        public decimal? rebookincrease { get; set; }

        [OlapDataBind(33, NpgsqlDbType.Char, 3)]
        public string rebookcurrency { get; set; }

        [OlapDataBind(34, NpgsqlDbType.Double)]
        public decimal? pricingbeforevoid_increase { get; set; }

        [OlapDataBind(35, NpgsqlDbType.Char, 3)]
        public string pricingbeforevoid_currency { get; set; }

        [OlapDataBind(36, NpgsqlDbType.Double)]
        public decimal? changeofficeincrease { get; set; }

        [OlapDataBind(37, NpgsqlDbType.Char, 3)]
        public string changeofficecurrency { get; set; }

        [OlapDataBind(38, NpgsqlDbType.Double)]
        public decimal? farechangeprofit { get; set; }

        [OlapDataBind(39, NpgsqlDbType.Char, 3)]
        public string farechangeprofitcurrency { get; set; }

        [OlapDataBind(40, NpgsqlDbType.Double)]
        public decimal? totalincrease { get; set; }

        [OlapDataBind(41, NpgsqlDbType.Char, 3)]
        public string totalcurrency { get; set; }

        [OlapDataBind(42, NpgsqlDbType.TimestampTz)]
        public DateTime? rebooktocheaperlastsuccess { get; set; }

        [OlapDataBind(43, NpgsqlDbType.Double)]
        public decimal? emailincrease { get; set; }

        [OlapDataBind(44, NpgsqlDbType.Char, 3)]
        public string emailcurrency { get; set; }

        [OlapDataBind(45, NpgsqlDbType.Double)]
        public decimal? currencyincrease { get; set; }

        [OlapDataBind(46, NpgsqlDbType.Char, 3)]
        public string currency_currency { get; set; }

        [OlapDataBind(47, NpgsqlDbType.TimestampTz)]
        public DateTime? emailincreasedate { get; set; }

        /// <summary>
        /// Read from the booking row rather than the optimization row, with the same null and empty
        /// handling as idealProfit.
        /// </summary>
        [OlapDataBind(48, NpgsqlDbType.Double)]
        public decimal? currentbookingvalue { get; set; }

        [OlapDataBind(49, NpgsqlDbType.Char, 3)]
        public string currentbookingvalueCurrency { get; set; }

        public override bool ParseLine(string line)
        {
            return true;
        }

        public override string GetLastDataDateSql(string clientName)
        {
            // Keeps only letters (of any script), digits and underscores, so "ab-c d" becomes
            // "abcd" and the query reads abcd_CostChangeFacts; a null name becomes empty and
            // yields _CostChangeFacts.
            var safeClientName = new string((clientName ?? string.Empty).Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
            return "select max(hccf.changed) from " + safeClientName + "_CostChangeFacts hccf ";
        }

        /// <summary>
        /// The @$ string keeps {{0}}, {{1}} and {{2}} as {0}, {1} and {2} for string.Format. With
        /// single braces, interpolation would insert the numbers 0, 1 and 2 instead. The spliced
        /// MoneyValue fragments also become part of the format string, so any brace they held would
        /// be read by string.Format. The query joins non-event history sessions of
        /// GdsOptimizationSchemeType schemes to their scheme instance, booking and optimization
        /// row. The scheme matches when its id and version, joined by an underscore, equal the
        /// instance's parentid.
        /// </summary>
        private string _sql = @$"
with 
places as 
(
	select distinct p.iatacode code, p.countrycode, c.continent 
	from place p inner join country c on p.countrycode =c.iso2 
)
select 
	(s.start at time zone '{{2}}')::date as date,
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
		ELSE {MoneyValue.SqlAmount("o.idealprofit")}
	END as idealProfit, 
	CASE 
		WHEN o.idealprofit is null THEN '' WHEN o.idealprofit='' THEN ''
		ELSE {MoneyValue.SqlCurrency("o.idealprofit")} 
    END as idealProfitCurrency,
	{MoneyValue.SqlAmount("o.idealcoststotal")} as idealCosts,
	{MoneyValue.SqlCurrency("o.idealcoststotal")} as idealCostsCurrency,						
	CASE 
		WHEN o.originalcoststotal is null THEN 0 WHEN o.originalcoststotal='' THEN 0 
		ELSE {MoneyValue.SqlAmount("o.originalcoststotal")}
    END as original,
    CASE 
		WHEN o.originalcoststotal is null THEN '' WHEN o.originalcoststotal='' THEN ''
		ELSE {MoneyValue.SqlCurrency("o.originalcoststotal")}
    END as originalCurrency,
    
    CASE WHEN o.serviceincrease<>'' THEN {MoneyValue.SqlAmount("o.serviceincrease")} ELSE 0 END as serviceincrease,
    {MoneyValue.SqlCurrency("o.serviceincrease")} as servicecurrency,
	CASE WHEN o.rebookincrease<>'' THEN {MoneyValue.SqlAmount("o.rebookincrease")} ELSE 0 END as rebookincrease,
    {MoneyValue.SqlCurrency("o.rebookincrease")} as rebookcurrency,
	CASE WHEN o.pricingbeforevoidincrease<>'' THEN {MoneyValue.SqlAmount("o.pricingbeforevoidincrease")} ELSE 0 END as pricingbeforevoid_increase,
    {MoneyValue.SqlCurrency("o.pricingbeforevoidincrease")} as pricingbeforevoid_currency,
	CASE WHEN o.changeofficeincrease<>'' THEN {MoneyValue.SqlAmount("o.changeofficeincrease")} ELSE 0 END as changeofficeincrease,
    {MoneyValue.SqlCurrency("o.changeofficeincrease")} as changeofficecurrency,
	case when o.farechangeprofit <>'' then {MoneyValue.SqlAmount("o.farechangeprofit")} else 0 end AS farechangeprofit,
    {MoneyValue.SqlCurrency("o.farechangeprofit")} as farechangeprofitcurrency,
    CASE WHEN o.totalincrease<>'' THEN {MoneyValue.SqlAmount("o.totalincrease")} ELSE 0 END as totalincrease,
    {MoneyValue.SqlCurrency("o.totalincrease")} as totalcurrency,
    o.rebooktocheaperlastsuccess,
    CASE WHEN o.emailincrease<>'' THEN {MoneyValue.SqlAmount("o.emailincrease")} ELSE 0 END as emailincrease,
    {MoneyValue.SqlCurrency("o.emailincrease")} as emailcurrency,
    CASE WHEN o.currencyincrease<>'' THEN {MoneyValue.SqlAmount("o.currencyincrease")} ELSE 0 END as currencyincrease,
    {MoneyValue.SqlCurrency("o.currencyincrease")} as currency_currency,
    o.emailincreasedate,
	CASE 
		WHEN b.currentbookingvalue is null THEN 0 WHEN b.currentbookingvalue='' THEN 0 
		ELSE {MoneyValue.SqlAmount("b.currentbookingvalue")} 
	END as currentbookingvalue,
	 CASE 
		WHEN b.currentbookingvalue is null THEN '' WHEN b.currentbookingvalue='' THEN '' 
		ELSE {MoneyValue.SqlCurrency("b.currentbookingvalue")}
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
	s.""start"" > timestamp '{{0}}' and s.""start"" < timestamp '{{1}}'
	and coalesce(s.eventsession, false) = false 
	and (fact.changed is null or (fact.changed > timestamp '{{0}}' and fact.changed < timestamp '{{1}}'))
	and ws.schemetype = 'GdsOptimizationSchemeType'
group by 
	(s.start at time zone '{{2}}')::date,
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
    }
}
