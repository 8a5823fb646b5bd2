/*
 * Describes the CurrencyRates export, which produces one daily rate per currency pair.
 * GetLastDataDateSql reads back the latest date already stored for a client.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "CurrencyRates")]
    public class CurrencyRatesData:OlapDataBase
    {
        [OlapDataBind(10, NpgsqlDbType.TimestampTz , IsKey = true)]
        public DateTime Date { get; set; }
        [OlapDataBind(20, 3 , IsKey = true)]
        public string fromcurrency { get; set; }
        [OlapDataBind(30, 3, IsKey = true)]
        public string tocurrency { get; set; }
        [OlapDataBind(40, NpgsqlDbType.Numeric , 8 )]
        public decimal? rate { get; set; }

        public override string GetExportSql(DateTime start, DateTime end)
        {
            // Rates within each calendar day of [start, end) are reduced to their median by
            // PERCENTILE_CONT(0.5). With rates 1.10, 1.12 and 1.20 the day gets 1.12. With only
            // 1.10 and 1.20 it gets the interpolated 1.15.
            return $@"
select ratedate::date, fromcurrency , tocurrency, PERCENTILE_CONT(0.5) within group (order by rate) rate 
from currencyrateex c 
where c.ratedate >= timestamp '{start:yyyy-MM-dd HH:mm}' and c.ratedate < timestamp '{end:yyyy-MM-dd HH:mm}'
group by ratedate::date, fromcurrency , tocurrency
order by ratedate desc
";
        }

        

        public override string GetLastDataDateSql(string clientName)
        {
            // The table is clientName followed by _currencyrates, and no filter applies.
            return $"select max(date) from " + clientName + "_currencyrates ";
        }
    }
}
