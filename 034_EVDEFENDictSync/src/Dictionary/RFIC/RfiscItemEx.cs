/*
 * Extends RfiscItem with read-only lookup values from related tables: the group, subgroup and
 * description names and an inherited service type. These values are excluded from both JSON
 * serializers and from sync. RfiscItemExDataStorageImpl swaps the base select for a query that
 * joins those tables, fills the extra properties from the joined columns, and redirects sorting by
 * service type to the inherited value.
 */
using Newtonsoft.Json;
using System.Data;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Reflection;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.RFIC;

public class RfiscItemEx : RfiscItem {
    public RfiscItemEx() { }

    public RfiscItemEx(char rfic, string rfisc, string carrier) : base(rfic, rfisc, carrier) { }

    /// <summary>
    /// Taken from the subgroup's service type, or the group's when the subgroup has none, through
    /// coalesce in the query. It is independent of the item's own OptionalServiceType.
    /// </summary>
    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [ExcludeFromSync]
    public OptionalServiceTypeEnum? OptionalServiceTypeInherited { get; set; }

    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [ExcludeFromSync]
    public string? GroupName { get; set; }

    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [ExcludeFromSync]
    public string? SubgroupName { get; set; }

    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [ExcludeFromSync]
    public string? DescName1 { get; set; }

    [JsonIgnore]
    [System.Text.Json.Serialization.JsonIgnore]
    [ExcludeFromSync]
    public string? DescName2 { get; set; }
}


internal class RfiscItemExDataStorageImpl : RfiscItemDataStorageImpl {
    /// <summary>
    /// Left joins keep items whose codes match no related row, and their names then come back null.
    /// Wrapping the join in subquery sq lets the where clauses appended by GetSql, and sort names
    /// such as optionalservicetypeinherited, refer to plain column names.
    /// </summary>
    internal override string GetAllSql => @"select *
from (
	select
	    rfiscitem.*,
	    coalesce(sg.optionalservicetype, g.optionalservicetype) as optionalservicetypeinherited,
	    g.name as groupname,
	    sg.name as subgroupname,
	    d1.name as descname1,
	    d2.name as descname2    
	from
	    rfiscitem
	    left join rficsubgroup sg on rfiscitem.subgroupcode = sg.subgroupcode
	    left join rficgroup g on rfiscitem.groupcode = g.groupcode
	    left join rficdescription d1 on rfiscitem.desccode1 = d1.descrcode
	    left join rficdescription d2 on rfiscitem.desccode2 = d2.descrcode) sq";

    /// <summary>
    /// Fills the shared columns through the base helper first. Each extra property stays null when
    /// its column is null in the database.
    /// </summary>
    internal override RfiscItemEx CreateAndFill(System.Data.Common.DbDataReader reader) {
        var item = new RfiscItemEx();
        FillRfiscItem(item, reader);

        if (!reader.IsDBNull("optionalservicetypeinherited")) {
            item.OptionalServiceTypeInherited =
                Enum.Parse<OptionalServiceTypeEnum>(reader.GetString("optionalservicetypeinherited"));
        }

        if (!reader.IsDBNull("groupname")) {
            item.GroupName = reader.GetString("groupname");
        }

        if (!reader.IsDBNull("subgroupname")) {
            item.SubgroupName = reader.GetString("subgroupname")!;
        }

        if (!reader.IsDBNull("descname1")) {
            item.DescName1 = reader.GetString("descname1")!;
        }

        if (!reader.IsDBNull("descname2")) {
            item.DescName2 = reader.GetString("descname2")!;
        }

        return item;
    }

    /// <summary>
    /// Only the exact lowercased name "optionalservicetype" is redirected. A name with a ".value"
    /// suffix falls through to the base, which strips the suffix there and sorts by the item's own
    /// column.
    /// </summary>
    internal override string PropNameToFieldName(string sortName) {
        var name = sortName.ToLowerInvariant();

        return name switch {
            "optionalservicetype" => "optionalservicetypeinherited",
            _ => base.PropNameToFieldName(name),
        };
    }
}
