/*
 * Maps SysSetting objects to the syssetting table. The key is upper-cased with invariant rules on
 * every path that binds or looks up an id: get, get-by-ids, insert, update and delete. Mixed-case
 * keys are therefore stored and found as upper case. LastChange and LastAuthor are stored in the
 * lastsave and editorname columns, and the reads, writes and sort-name translation all use that
 * mapping.
 */
using System.Data;
using System.Data.Common;
using EVDEFEN.DictSync.DataAccess;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.SysSettings;

/// <summary>
/// Database storage operations for syssetting dictionary
/// </summary>
public class SysSettingDictDataStorage : DictDataStorage<SysSetting>
{
    /// <summary>
    /// Creates a new instance of <see cref="SysSettingDictDataStorage"/>
    /// </summary>
    /// <param name="connectionFabric">DB connection provider</param>
    public SysSettingDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }
    
    /// <inheritdoc />
    public override string TableName => "syssetting";

    /// <inheritdoc />
    protected override SysSetting FillObject(DbDataReader reader)
    {
        // id is read without a null check while stringvalue may be null. LastChange is not
        // nullable, so a NULL lastsave becomes DateTime.MinValue.
        var setting = new SysSetting(
            reader.GetString("id"),
            reader.IsDBNull("stringvalue") ? null : reader.GetString("stringvalue")
        )
        {
            Created = reader.IsDBNull("created") ? null : reader.GetDateTime("created"),
            CreatorName = reader.IsDBNull("creatorname") ? null : reader.GetString("creatorname"),
            LastChange = reader.IsDBNull("lastsave") ? DateTime.MinValue : reader.GetDateTime("lastsave"),
            LastAuthor = reader.IsDBNull("editorname") ? null : reader.GetString("editorname")
        };
        
        return setting;
    }

    /// <inheritdoc />
    protected override string GetSql => "select * from syssetting where id=@id;";
    
    /// <inheritdoc />
    protected override string GetByIdsSql(string[] ids) => 
        "select * from syssetting where id in (" + 
        string.Join(",", ids.Select(id => "'" + id.ToUpperInvariant().Replace("'", "''") + "'")) +
        ");";

    /// <inheritdoc />
    protected override void ApplyGetParameters(DbCommand cmd, string id) => cmd.Parameter("@id", id.ToUpperInvariant());

    /// <inheritdoc />
    protected override string UpdateSql => @"update syssetting
set stringvalue=@stringvalue, created=@created, creatorname=@creatorname, lastsave=@lastsave, editorname=@editorname
where id=@id;";

    /// <inheritdoc />
    protected override void ApplyUpdateParameters(DbCommand cmd, SysSetting item)
    {
        // Update binds the same parameters as insert, and @id is used only in the WHERE clause.
        ApplyAllParameters(cmd, item);
    }
    
    private static void ApplyAllParameters(DbCommand cmd, SysSetting item)
    {
        // The key is upper-cased before binding, so "maxRetries" is written and matched as
        // "MAXRETRIES"; GetId returns the stored id as it is.
        cmd.Parameter("@id", item.Id.ToUpperInvariant())
            .Parameter("@stringvalue", item.StringValue)
            .Parameter("@created", item.Created)
            .Parameter("@creatorname", item.CreatorName)
            .Parameter("@lastsave", item.LastChange)
            .Parameter("@editorname", item.LastAuthor);
    }

    /// <inheritdoc />
    protected override string InsertSql => @"insert into syssetting (id, stringvalue, lastsave, creatorname, created, editorname)
values (@id, @stringvalue, @lastsave, @creatorname, @created, @editorname);";

    /// <inheritdoc />
    protected override void ApplyInsertParameters(DbCommand cmd, SysSetting item)
    {
        // Insert shares the helper with update, so both statements use identical values.
        ApplyAllParameters(cmd, item);
    }

    /// <inheritdoc />
    protected override string DeleteSql => "delete from syssetting where id=@id;";

    /// <inheritdoc />
    protected override void ApplyDeleteParameters(DbCommand cmd, string id) => cmd.Parameter("@id", id.ToUpperInvariant());

    /// <inheritdoc />
    public override string DefaultOrderFields => "id";

    /// <inheritdoc />
    protected override string GetIdsSql => "select id from syssetting;";

    /// <inheritdoc />
    protected override string GetId(DbDataReader reader) => reader.GetString("id");

    /// <inheritdoc />
    protected override string PropNameToFieldName(string sortName)
    {
        var lower = sortName?.ToLowerInvariant();
        if (lower?.EndsWith(".value") == true)
        {
            // Strips a trailing ".value" of six characters, so "LastChange.Value" becomes
            // "lastchange" before the switch below.
            lower = lower[..^6];
        }
        // Property names are renamed to their columns ("lastchange" to "lastsave", "lastauthor" to
        // "editorname"). A null name gives "id", and any name not in the list throws
        // ArgumentException.
        return lower switch
        {
            "lastchange" => "lastsave",
            "lastauthor" => "editorname",
            null or "id" or "stringvalue" or "lastsave" or "editorname" or "created" or "creatorname" => lower ?? "id",
            _ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
        };
    }
}
