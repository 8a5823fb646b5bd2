/*
 * Describes the Carriers export, which copies the whole carrier table of codes and names.
 * GetExportSql ignores its time window, and GetLastDataDateSql returns null instead of a query.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "Carriers")]
    public class CarriersData:OlapDataBase
    {
        [OlapDataBind(10, 2, IsKey = true)]
        public string code { get; set; }
        [OlapDataBind(20, NpgsqlDbType.Varchar   )]
        public string name { get; set; }

        public override string GetExportSql(DateTime start, DateTime end)
        {
            // start and end are unused, so every call returns every carrier.
            return @"
select c.code,
    c.name
from carrier c 
";
        }

        public override string GetLastDataDateSql(string clientName)
        {
            return null;
        }
    }
}
