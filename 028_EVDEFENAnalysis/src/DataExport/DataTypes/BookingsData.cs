/*
 * Describes the Bookings export. GetExportSql reads gdsbooking rows whose booking time falls in
 * the half-open window from start up to, but not including, end. GetLastDataDateSql returns the
 * newest booking time in the client's bookings table, counting only fully filled rows. The
 * properties follow the selected columns, and the first attribute argument rises in the same order
 * as the SELECT list.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "Bookings")]
    public class BookingsData:OlapDataBase
    {
        [OlapDataBind(10, 6, IsKey = true)]
        public string pnr { get; set; }
        [OlapDataBind(20, NpgsqlDbType.TimestampTz , IsKey = true, DataDateRetentionMonths = 24)]
        public DateTime? bookdate { get; set; }
        [OlapDataBind(30, NpgsqlDbType.Varchar, IsKey = true)]
        public string gds { get; set; }
        [OlapDataBind(40, NpgsqlDbType.TimestampTz  )]
        public DateTime? bookdatetime_utc { get; set; }
        [OlapDataBind(50, NpgsqlDbType.Array  , ArrayType = "String")]
        public string[] issuing_carriers { get; set; }
        [OlapDataBind(60, NpgsqlDbType.Varchar  )]
        public string homepcc { get; set; }
        [OlapDataBind(70, NpgsqlDbType.Boolean  )]
        public bool? hasitinerary { get; set; }
        [OlapDataBind(80, NpgsqlDbType.Boolean  )]
        public bool? hasrent { get; set; }
        [OlapDataBind(90, NpgsqlDbType.Boolean  )]
        public bool? hashotel { get; set; }

        public override string GetExportSql(DateTime start, DateTime end)
        {
            // The format cuts start and end to whole minutes, so 10:15:40 becomes 10:15. Because
            // the window is half-open, the adjoining windows 00:00–01:00 and 01:00–02:00 never
            // both pick up a row stamped 01:00. bookdatetime is renamed bookdatetime_utc to match
            // the property.
            return $@"
SELECT b.pnr, 
       b.bookdate, 
      b.gds, 
      b.bookdatetime bookdatetime_utc , 
       b.issuingcarriers as issuing_carriers,
       b.homepcc,
       b.hasitinerary,
       b.hasrent,
       b.hashotel
FROM gdsbooking b
where b.bookdatetime >= timestamp '{start:yyyy-MM-dd HH:mm}' and b.bookdatetime < timestamp '{end:yyyy-MM-dd HH:mm}'";
        }

        public override string GetLastDataDateSql(string clientName)
        {
            // Rows with a null or empty homepcc, or with any null flag, are left out of the
            // maximum. The table name is clientName followed by _bookings.
            return $"select max(b.bookdatetime_utc) from {clientName}_bookings b where (homepcc is not null and homepcc <> '') and " +
                   $"(hasitinerary is not null) and " +
                   $"(hasrent is not null) and " +
                   $"(hashotel is not null)";
        }
    }
}
