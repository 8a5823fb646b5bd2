/*
 * Maps RficSubgroup items to rows of the rficsubgroup table for the generic DictDataStorage base.
 * It supplies the SQL text for single get, update, insert, delete, id listing and batch fetch by
 * ids, along with the methods that bind parameters and read rows. The subgroupcode column is the
 * item id throughout. LastChange has no column of its own and is filled from lastsave, and
 * lastchange sort requests are redirected there too.
 */
using System.Data;
using EVDEFEN.DictSync.DataAccess;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.RFIC;

public class RficSubgroupDictDataStorage : DictDataStorage<RficSubgroup> {
    public RficSubgroupDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }

    #region DictStorage pattern implementation
    public override string TableName => "rficsubgroup";

    /// <summary>
    /// optionalservicetype is stored as the enum member name and read back with Enum.Parse, so text
    /// that names no member throws while reading. A null lastsave gives LastSave null and
    /// LastChange DateTime.MinValue.
    /// </summary>
    protected override RficSubgroup FillObject(System.Data.Common.DbDataReader reader) => new RficSubgroup(
        reader.GetString("subgroupcode"), reader.GetString("name")) {
            OptionalServiceType = reader.IsDBNull("optionalservicetype")
                                      ? null
                                      : Enum.Parse<OptionalServiceTypeEnum>(reader.GetString("optionalservicetype")),
            LastSave = reader.IsDBNull("lastsave") ? null : reader.GetDateTime("lastsave"),
            LastChange = reader.IsDBNull("lastsave") ? DateTime.MinValue : reader.GetDateTime("lastsave"),
        };

    protected override string GetSql => @"select * from rficsubgroup
where subgroupcode = @subgroupcode;";

    protected override void ApplyGetParameters(System.Data.Common.DbCommand cmd, string id) {
        cmd.Parameter("@subgroupcode", id);
    }

    protected override string UpdateSql => @"update rficsubgroup
set
    name = @name,
    optionalservicetype = @optionalservicetype,
    lastsave = @lastsave
    --lastchange = @lastchange,
    --lastauthor = @lastauthor
where subgroupcode = @subgroupcode;";

    protected override void ApplyUpdateParameters(System.Data.Common.DbCommand cmd, RficSubgroup item) =>
        ApplyAllParameters(cmd, item);

    /// <summary>
    /// Shared by insert and update, which both use all four parameters. The enum is written with
    /// ToString so that FillObject can parse the name back, and a null enum stays null.
    /// </summary>
    void ApplyAllParameters(System.Data.Common.DbCommand cmd, RficSubgroup item) {
        cmd.Parameter("@subgroupcode", item.SubgroupCode);
        cmd.Parameter("@name", item.Name);
        cmd.Parameter("@optionalservicetype", item.OptionalServiceType?.ToString());
        cmd.Parameter("@lastsave", item.LastSave);
    }

    protected override string InsertSql => @"insert into rficsubgroup (subgroupcode, name, optionalservicetype, lastsave)
values (@subgroupcode, @name, @optionalservicetype, @lastsave);";

    protected override void ApplyInsertParameters(System.Data.Common.DbCommand cmd, RficSubgroup item) =>
        ApplyAllParameters(cmd, item);

    protected override string DeleteSql => "delete from rficsubgroup where subgroupcode = @subgroupcode;";

    protected override void ApplyDeleteParameters(System.Data.Common.DbCommand cmd, string id) {
        cmd.Parameter("@subgroupcode", id);
    }

    public override string DefaultOrderFields => "subgroupcode";

    protected override string GetIdsSql => "select subgroupcode from rficsubgroup;";

    protected override string GetId(System.Data.Common.DbDataReader reader) => reader.GetString("subgroupcode");

    /// <summary>
    /// Ids are put into the SQL as literals, with single quotes doubled. For example ids "A1" and
    /// "B'2" give in ('A1','B''2'), and a null id becomes ''.
    /// </summary>
    protected override string GetByIdsSql(string[] ids) =>
        $"select * from rficsubgroup where subgroupcode in ({string.Join(",", ids.Select(id => "'" + id?.Replace("'", "''") + "'"))});";

    /// <summary>
    /// Lowercases the name and strips a ".value" suffix, so "OptionalServiceType.Value" becomes
    /// "optionalservicetype". Null maps to the key column, and lastchange maps to lastsave. Any
    /// other name must pass AsFieldName.
    /// </summary>
    protected override string PropNameToFieldName(string sortName) {
        var name = sortName?.ToLowerInvariant();
        if (name?.EndsWith(".value") ?? false) {
            name = name[..^6];
        }

        return name switch {
            null => "subgroupcode",
            "lastchange" => "lastsave",
            _ => AsFieldName(name!),
        };
    }

    /// <summary>
    /// Accepts only names made of ASCII letters, digits and underscores that do not start with a
    /// digit. This lets the result be placed in SQL text; a name such as "name desc" is rejected
    /// because of its space.
    /// </summary>
    static string AsFieldName(string name) =>
        name.Length > 0 && !char.IsDigit(name[0]) && name.All(c => char.IsAsciiLetterOrDigit(c) || c == '_')
            ? name
            : throw new ArgumentException("Unknown sort field: " + name, "sortName");
    #endregion
}
