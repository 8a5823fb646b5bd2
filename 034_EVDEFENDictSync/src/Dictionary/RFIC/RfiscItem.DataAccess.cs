/*
 * Provides two storage classes for RFISC items. Each one forwards every DictDataStorage member to
 * an internal implementation object. RfiscItemDataStorageImpl holds the SQL and row mapping for
 * the rfiscitem table, keyed by the rfic, rfisc and carrier columns, and turns string ids into
 * those three values through RfiscItem.DecodeId. Its select, mapping and sort members are virtual,
 * so RfiscItemExDataStorageImpl can replace the row source with a joined query while the writes
 * stay on plain rfiscitem columns.
 */
using System.Data;
using EVDEFEN.DictSync.DataAccess;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.RFIC;

public class RfiscItemDictDataStorage : DictDataStorage<RfiscItem> {
    readonly RfiscItemDataStorageImpl _dSImpl = new();

    public RfiscItemDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }

    #region DictStorage pattern implementation

    public override string TableName => _dSImpl.TableName;

    protected override string GetSql => _dSImpl.GetSql;

    protected override RfiscItem FillObject(System.Data.Common.DbDataReader reader) => _dSImpl.CreateAndFill(reader);

    protected override void ApplyGetParameters(System.Data.Common.DbCommand cmd, string id) =>
        _dSImpl.ApplyGetParameters(cmd, id);

    protected override string UpdateSql => _dSImpl.UpdateSql;

    protected override void ApplyUpdateParameters(System.Data.Common.DbCommand cmd, RfiscItem item) =>
        _dSImpl.ApplyUpdateParameters(cmd, item);


    protected override string InsertSql => _dSImpl.InsertSql;

    protected override void ApplyInsertParameters(System.Data.Common.DbCommand cmd, RfiscItem item) =>
        _dSImpl.ApplyInsertParameters(cmd, item);


    protected override string DeleteSql => _dSImpl.DeleteSql;

    protected override void ApplyDeleteParameters(System.Data.Common.DbCommand cmd, string id) =>
        _dSImpl.ApplyDeleteParameters(cmd, id);


    public override string DefaultOrderFields => _dSImpl.DefaultOrderFields;

    protected override string GetIdsSql => _dSImpl.GetIdsSql;

    protected override string GetId(System.Data.Common.DbDataReader reader) => _dSImpl.GetId(reader);

    protected override string GetByIdsSql(string[] ids) => _dSImpl.GetByIdsSql(ids);

    protected override string PropNameToFieldName(string sortName) => _dSImpl.PropNameToFieldName(sortName);

    #endregion
}


/// <summary>
/// Differs from RfiscItemDictDataStorage by also forwarding GetAllSql, so that full listings come
/// from the joined query as well. Its update, insert and delete statements are inherited unchanged
/// and touch only rfiscitem.
/// </summary>
public class RfiscItemExDictDataStorage : DictDataStorage<RfiscItemEx> {
    readonly RfiscItemExDataStorageImpl _dSImpl = new();

    public RfiscItemExDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }

    #region DictStorage pattern implementation

    public override string TableName => _dSImpl.TableName;

    /// <summary>
    /// The Ex implementation builds GetSql from its overridden GetAllSql, so single-item fetches
    /// also return the joined name columns.
    /// </summary>
    protected override string GetSql => _dSImpl.GetSql;

    protected override string GetAllSql => _dSImpl.GetAllSql;

    protected override RfiscItemEx FillObject(System.Data.Common.DbDataReader reader) => _dSImpl.CreateAndFill(reader);

    protected override void ApplyGetParameters(System.Data.Common.DbCommand cmd, string id) =>
        _dSImpl.ApplyGetParameters(cmd, id);

    protected override string UpdateSql => _dSImpl.UpdateSql;

    protected override void ApplyUpdateParameters(System.Data.Common.DbCommand cmd, RfiscItemEx item) =>
        _dSImpl.ApplyUpdateParameters(cmd, item);


    protected override string InsertSql => _dSImpl.InsertSql;

    protected override void ApplyInsertParameters(System.Data.Common.DbCommand cmd, RfiscItemEx item) =>
        _dSImpl.ApplyInsertParameters(cmd, item);


    protected override string DeleteSql => _dSImpl.DeleteSql;

    protected override void ApplyDeleteParameters(System.Data.Common.DbCommand cmd, string id) =>
        _dSImpl.ApplyDeleteParameters(cmd, id);


    public override string DefaultOrderFields => _dSImpl.DefaultOrderFields;

    protected override string GetIdsSql => _dSImpl.GetIdsSql;

    protected override string GetId(System.Data.Common.DbDataReader reader) => _dSImpl.GetId(reader);

    protected override string GetByIdsSql(string[] ids) => _dSImpl.GetByIdsSql(ids);

    protected override string PropNameToFieldName(string sortName) => _dSImpl.PropNameToFieldName(sortName);

    #endregion
}


internal class RfiscItemDataStorageImpl {
    internal string TableName => "rfiscitem";

    internal virtual string GetAllSql => @"select * from rfiscitem";

    /// <summary>
    /// The where clause is appended to GetAllSql, so GetAllSql must end without a where clause or a
    /// semicolon. In the Ex variant the clause applies to the outer subquery alias.
    /// </summary>
    internal virtual string GetSql => GetAllSql + @"
where rfic = @rfic and rfisc = @rfisc and carrier = @carrier;";

    /// <summary>
    /// A string id other than 8 characters throws ArgumentException in DecodeId before any
    /// parameter is bound. The boolean result is not checked because DecodeId only returns true.
    /// </summary>
    internal virtual void ApplyGetParameters(System.Data.Common.DbCommand cmd, string id) {
        RfiscItem.DecodeId(id, out var rfic, out var rfisc, out var carrier);

        cmd.Parameter("@rfic", rfic);
        cmd.Parameter("@rfisc", rfisc);
        cmd.Parameter("@carrier", carrier);
    }

    internal virtual RfiscItem CreateAndFill(System.Data.Common.DbDataReader reader) {
        var item = new RfiscItem();
        FillRfiscItem(item, reader);
        return item;
    }

    /// <summary>
    /// Protected so that the Ex implementation can fill the shared columns and then add its own.
    /// rfic, rfisc and carrier are read without a null check. LastChange mirrors lastsave, with
    /// DateTime.MinValue when it is null.
    /// </summary>
    protected void FillRfiscItem(RfiscItem item, System.Data.Common.DbDataReader reader) {
        item.Rfic = reader.GetChar("rfic");
        item.Rfisc = reader.GetString("rfisc");
        item.Carrier = reader.GetString("carrier");
        item.Name = reader.IsDBNull("name") ? null : reader.GetString("name");
        item.GroupCode = reader.IsDBNull("groupcode") ? null : reader.GetString("groupcode");
        item.SubgroupCode = reader.IsDBNull("subgroupcode") ? null : reader.GetString("subgroupcode");
        item.DescCode1 = reader.IsDBNull("desccode1") ? null : reader.GetString("desccode1");
        item.DescCode2 = reader.IsDBNull("desccode2") ? null : reader.GetString("desccode2");

        item.OptionalServiceType = reader.IsDBNull("optionalservicetype")
                                       ? null
                                       : Enum.Parse<OptionalServiceTypeEnum>(reader.GetString("optionalservicetype"));
        item.LastSave = reader.IsDBNull("lastsave") ? null : reader.GetDateTime("lastsave");
        item.LastChange = reader.IsDBNull("lastsave") ? DateTime.MinValue : reader.GetDateTime("lastsave");
    }

    static string Escape(string value) => value.Replace("'", "''");

    /// <summary>
    /// Decodes each id and ORs one three-column condition per id, with quotes doubled. For example
    /// ids "XX:A:0B1" and "YY:C:0D2" give where (rfic = 'A' and rfisc = '0B1' and carrier = 'XX')
    /// or (rfic = 'C' and rfisc = '0D2' and carrier = 'YY'). A wrongly sized id throws before any
    /// SQL is built. Using GetAllSql gives the Ex variant its joined columns here too.
    /// </summary>
    internal virtual string GetByIdsSql(string[] ids) {
        var idsCondition = ids.Select(id => {
            RfiscItem.DecodeId(id, out var rfic, out var rfisc, out var carrier);
            return $"(rfic = '{Escape(rfic.ToString())}' and rfisc = '{Escape(rfisc)}' and carrier = '{Escape(carrier)}')";
        });
        
        return GetAllSql + " where " + string.Join(" or ", idsCondition) + ";";
    }

    /// <summary>
    /// The row is located by the three key columns, so the key itself cannot be changed by an
    /// update. An item with a different Rfic, Rfisc or Carrier has a different Id.
    /// </summary>
    internal string UpdateSql => @"update rfiscitem
set
    name = @name,
    groupcode = @groupcode,
    subgroupcode = @subgroupcode,
    desccode1 = @desccode1,
    desccode2 = @desccode2,
    optionalservicetype = @optionalservicetype,
    lastsave = @lastsave
    --lastchange = @lastchange,
    --lastauthor = @lastauthor
where rfic = @rfic and rfisc = @rfisc and carrier = @carrier;";

    internal void ApplyUpdateParameters(System.Data.Common.DbCommand cmd, RfiscItem item) =>
        ApplyAllParameters(cmd, item);

    /// <summary>
    /// Binds all ten parameters for both insert and update. The enum is stored by member name so
    /// that FillRfiscItem can parse it back.
    /// </summary>
    void ApplyAllParameters(System.Data.Common.DbCommand cmd, RfiscItem item) {
        cmd.Parameter("@rfic", item.Rfic);
        cmd.Parameter("@rfisc", item.Rfisc);
        cmd.Parameter("@carrier", item.Carrier);
        cmd.Parameter("@name", item.Name);
        cmd.Parameter("@groupcode", item.GroupCode);
        cmd.Parameter("@subgroupcode", item.SubgroupCode);
        cmd.Parameter("@desccode1", item.DescCode1);
        cmd.Parameter("@desccode2", item.DescCode2);
        cmd.Parameter("@optionalservicetype", item.OptionalServiceType?.ToString());
        cmd.Parameter("@lastsave", item.LastSave);
    }


    internal string InsertSql => @"insert into rfiscitem (rfic, rfisc, carrier, name, groupcode, subgroupcode, desccode1, desccode2,
                          optionalservicetype, lastsave)
values (@rfic, @rfisc, @carrier, @name, @groupcode, @subgroupcode, @desccode1, @desccode2,
        @optionalservicetype, @lastsave);";

    internal void ApplyInsertParameters(System.Data.Common.DbCommand cmd, RfiscItem item) =>
        ApplyAllParameters(cmd, item);

    internal string DeleteSql => "delete from rfiscitem where rfic = @rfic and rfisc = @rfisc and carrier = @carrier;";

    internal void ApplyDeleteParameters(System.Data.Common.DbCommand cmd, string id) => ApplyGetParameters(cmd, id);

    internal string DefaultOrderFields => "rfic, rfisc, carrier";

    internal string GetIdsSql => "select rfic, rfisc, carrier from rfiscitem;";

    /// <summary>
    /// Re-encodes each key row into the same string form as RfiscItem.Id, so ids from the database
    /// match ids of loaded items.
    /// </summary>
    internal string GetId(System.Data.Common.DbDataReader reader) => RfiscItem.EncodeId(
        reader.GetChar("rfic"), reader.GetString("rfisc"), reader.GetString("carrier"));

    /// <summary>
    /// Same rules as the subgroup storage: lowercase the name, strip a ".value" suffix, map null to
    /// rfic and lastchange to lastsave, and validate every other name as a plain identifier.
    /// </summary>
    internal virtual string PropNameToFieldName(string sortName) {
        var name = sortName?.ToLowerInvariant();
        if (name?.EndsWith(".value") ?? false) {
            name = name[..^6];
        }

        return name switch {
            null => "rfic",
            "lastchange" => "lastsave",
            _ => AsFieldName(name!),
        };
    }

    static string AsFieldName(string name) =>
        name.Length > 0 && !char.IsDigit(name[0]) && name.All(c => char.IsAsciiLetterOrDigit(c) || c == '_')
            ? name
            : throw new ArgumentException("Unknown sort field: " + name, "sortName");
}
