/*
 * Describes the CostChangeFacts export. It joins each gdsbookingcostschangefact row to its detail
 * rows and to its scheme instance. Two queries produce the same columns: one for facts changed in
 * [start, end) and one for a single fact chosen through the :id parameter. GetLastDataDateSql
 * returns the newest change time already held for a client. Id, paxtype and paxes are the key
 * columns.
 */
using NpgsqlTypes;

namespace EVDEFEN.Analysis.DataExport.DataTypes
{
    [ClickhouseObjectBind("ReplacingMergeTree()", DataName = "CostChangeFacts")]
    public class CostChangeFactsData:OlapDataBase
    {
        [OlapDataBind(10, NpgsqlDbType.Bigint , IsKey = true)]
        public long Id { get; set; }
        /// <summary>
        /// There is no pnr column in the source. The query cuts pnr from bookingid as the word
        /// characters before the first '/', and gds as the word characters after '@'. For example,
        /// 'ABC123/x@1A' gives pnr ABC123 and gds 1A, and either part is null when its pattern does
        /// not match.
        /// </summary>
        [OlapDataBind(20, 6)]
        public string pnr { get; set; }
        [OlapDataBind(30, NpgsqlDbType.Varchar   )]
        public string gds { get; set; }
        [OlapDataBind(40, NpgsqlDbType.Varchar )]
        public string bookingid { get; set; }
        [OlapDataBind(50, NpgsqlDbType.TimestampTz  , DataDateRetentionMonths = 24)]
        public DateTime? changed { get; set; }
        [OlapDataBind(60, NpgsqlDbType.Varchar )]
        public string changetype { get; set; }
        [OlapDataBind(70, NpgsqlDbType.Uuid  )]
        public Guid? instanceid { get; set; }
        [OlapDataBind(80, NpgsqlDbType.Varchar)]
        public string pricingpcc { get; set; }
        [OlapDataBind(90, NpgsqlDbType.Varchar)]
        public string rebookpcc { get; set; }
        [OlapDataBind(100, NpgsqlDbType.Varchar)]
        public string previouspcc { get; set; }
        /// <summary>
        /// Read from the scheme instance joined on instanceid. It is null when no such instance
        /// exists.
        /// </summary>
        [OlapDataBind(110, NpgsqlDbType.Uuid)]
        public Guid? schemeid { get; set; }
        [OlapDataBind(111, NpgsqlDbType.Uuid)]
        public Guid? optimizationId { get; set; }
        /// <summary>
        /// Built from runinfo. If the first line of runinfo is shorter than 32 characters, the
        /// value is null. Otherwise its first 32 characters are regrouped 8-4-4-4-12 with dashes
        /// and cast to uuid.
        /// </summary>
        [OlapDataBind(112, NpgsqlDbType.Uuid)]
        public Guid? parentOptimizationId { get; set; }
        [OlapDataBind(120, 3 , IsKey = true)]
        public string paxtype { get; set; }
        [OlapDataBind(121, 50 , IsKey = true)]
        public string paxes { get; set; }
        /// <summary>
        /// Counts the ';'-separated entries of paxes, so 'A;B;C' gives 3. An empty or null paxes
        /// gives null, because array_length returns null for an empty array.
        /// </summary>
        [OlapDataBind(130, NpgsqlDbType.Integer , Unsigned = true)]
        public uint? paxcount { get; set; }
        [OlapDataBind(140, NpgsqlDbType.Varchar)]
        public string issuingcarrier { get; set; }
        /// <summary>
        /// Each amount is followed by its currency column, for the old and new base, equivalent,
        /// tax and total values.
        /// </summary>
        [OlapDataBind(150, NpgsqlDbType.Numeric )]
        public decimal? oldbasefareamount { get; set; }
        [OlapDataBind(160, 3 )]
        public string oldbasefarecurrency { get; set; }
        [OlapDataBind(170, NpgsqlDbType.Numeric )]
        public decimal? newbasefareamount { get; set; }
        [OlapDataBind(180, 3 )]
        public string newbasefarecurrency { get; set; }
        [OlapDataBind(190, NpgsqlDbType.Numeric )]
        public decimal? oldequivfareamount { get; set; }
        [OlapDataBind(200, 3 )]
        public string oldequivfarecurrency { get; set; }
        [OlapDataBind(210, NpgsqlDbType.Numeric )]
        public decimal? newequivfareamount { get; set; }
        [OlapDataBind(220, 3 )]
        public string newequivfarecurrency { get; set; }
        [OlapDataBind(230, NpgsqlDbType.Numeric )]
        public decimal? oldtaxesamount { get; set; }
        [OlapDataBind(240, 3 )]
        public string oldtaxescurrency { get; set; }
        [OlapDataBind(250, NpgsqlDbType.Numeric )]
        public decimal? newtaxesamount { get; set; }
        [OlapDataBind(260, 3 )]
        public string newtaxescurrency { get; set; }
        [OlapDataBind(270, NpgsqlDbType.Numeric )]
        public decimal? oldtotalamount { get; set; }
        [OlapDataBind(280, 3 )]
        public string oldtotalcurrency { get; set; }
        [OlapDataBind(290, NpgsqlDbType.Numeric )]
        public decimal? newtotalamount { get; set; }
        [OlapDataBind(300, 3 )]
        public string newtotalcurrency { get; set; }

        public override string GetExportSql(DateTime start, DateTime end)
        {
            // The window is half-open and cut to whole minutes. The left joins keep facts that
            // have no details or no matching instance, leaving those columns null.
            return $@"

select f.id, 
	substring(f.bookingid  from '^(\w+)\/') as pnr,
	substring(f.bookingid  from '@(\w*)') as gds,
	f.bookingid , 
    f.changed ,
	f.changetype ,
	f.instanceid ,
	f.pricingpcc ,
	f.rebookpcc ,
	f.previouspcc ,
	si.schemeid ,
	f.optimizationid,
	case when length(split_part(f.runinfo, chr(10), 1)) < 32 then null
	else
		(
	    substr(f.runinfo, 1, 8) || '-' ||
	    substr(f.runinfo, 9, 4) || '-' ||
	    substr(f.runinfo, 13, 4) || '-' ||
	    substr(f.runinfo, 17, 4) || '-' ||
	    substr(f.runinfo, 21, 12)
	  )::uuid end as parentOptimizationId,
	d.paxtype ,
	d.paxes,
	array_length(string_to_array(d.paxes, ';'), 1) as paxcount,
	d.issuingcarrier,
	d.oldbasefareamount,
	d.oldbasefarecurrency,
	d.newbasefareamount,
	d.newbasefarecurrency,
	d.oldequivfareamount,
	d.oldequivfarecurrency,
	d.newequivfareamount,
	d.newequivfarecurrency,
	d.oldtaxesamount,
	d.oldtaxescurrency,
	d.newtaxesamount,
	d.newtaxescurrency,
	d.oldtotalamount,
	d.oldtotalcurrency,
	d.newtotalamount,
	d.newtotalcurrency
	
from gdsbookingcostschangefact f 
	left join gdsbookingcostschangefactdetails d ON f.id =d.id
	left join schemeinstance si on si.id=f.instanceid 
where f.changed >= timestamp '{start:yyyy-MM-dd HH:mm}' and f.changed < timestamp '{end:yyyy-MM-dd HH:mm}'";
        }

        

        public override string GetLastDataDateSql(string clientName)
        {
            // No row filter applies. The table is clientName followed by _costchangefacts.
            return $"select max(hccf.changed) from " + clientName + "_costchangefacts hccf ";
        }

        /// <summary>
        /// Returns the same columns as the windowed query but selects one fact by id. The :id
        /// placeholder must be bound as a parameter when the query runs. Both column lists fill the
        /// same properties, so a change to one must be copied to the other.
        /// </summary>
        public override string GetExportSql(string id)
        {
            return $@"
select f.id, 
	substring(f.bookingid  from '^(\w+)\/') as pnr,
	substring(f.bookingid  from '@(\w*)') as gds,
	f.bookingid , 
    f.changed ,
	f.changetype ,
	f.instanceid ,
	f.pricingpcc ,
	f.rebookpcc ,
	f.previouspcc ,
	si.schemeid ,
	f.optimizationid,
	case when length(split_part(f.runinfo, chr(10), 1)) < 32 then null
	else
		(
	    substr(f.runinfo, 1, 8) || '-' ||
	    substr(f.runinfo, 9, 4) || '-' ||
	    substr(f.runinfo, 13, 4) || '-' ||
	    substr(f.runinfo, 17, 4) || '-' ||
	    substr(f.runinfo, 21, 12)
	  )::uuid end as parentOptimizationId,
	d.paxtype ,
	d.paxes,
	array_length(string_to_array(d.paxes, ';'), 1) as paxcount,
	d.issuingcarrier,
	d.oldbasefareamount,
	d.oldbasefarecurrency,
	d.newbasefareamount,
	d.newbasefarecurrency,
	d.oldequivfareamount,
	d.oldequivfarecurrency,
	d.newequivfareamount,
	d.newequivfarecurrency,
	d.oldtaxesamount,
	d.oldtaxescurrency,
	d.newtaxesamount,
	d.newtaxescurrency,
	d.oldtotalamount,
	d.oldtotalcurrency,
	d.newtotalamount,
	d.newtotalcurrency
from gdsbookingcostschangefact f 
	left join gdsbookingcostschangefactdetails d ON f.id =d.id
	left join schemeinstance si on si.id=f.instanceid 
where f.id=:id";
        }
    }
}
