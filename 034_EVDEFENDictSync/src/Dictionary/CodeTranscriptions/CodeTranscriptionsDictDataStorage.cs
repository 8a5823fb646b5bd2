/*
 * Maps CodeTranscriptions to the codetranscriptions table for the generic DictDataStorage base. It
 * supplies the SQL for get, insert, update and delete together with matching parameter binders,
 * row-to-object mapping, and translation of sort names to columns. Rows are keyed by three
 * columns: type, stored as the enum's integer, plus code and language. String ids in the
 * "Type|Code@Language" form are split with CodeTranscriptions.DecodeId before binding. Insert and
 * update share one binder, and delete reuses the get binder.
 */
using System.Data.Common;
using System.Data;
using BelbeRix;
using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.DictSync.Dictionary.CodeTranscriptions;

public class CodeTranscriptionsDictDataStorage : DictDataStorage<CodeTranscriptions>
{
    public CodeTranscriptionsDictDataStorage(IDbConnectionFabric connectionFabric) : base(connectionFabric) { }

    public override string TableName => "CodeTranscriptions";

    /// <summary>
    /// The type column is read as an int and cast to the enum. A null lastsave becomes
    /// DateTime.MinValue and a null value stays null. LastAuthor is not read from the row.
    /// </summary>
    protected override CodeTranscriptions FillObject(DbDataReader reader)
    {
        var obj = new CodeTranscriptions(
            (TranscriptionTypeEnum)reader.GetInt32("type"),
            reader.GetString("code"),
            reader.GetString("language"))
        {
            Created = reader.GetDateTime("created"),
            LastChange = reader.IsDBNull("lastsave")?DateTime.MinValue : reader.GetDateTime("lastsave"),
            Value = reader.IsDBNull("value") ? null : reader.GetString("value")
        };
            
        return obj;
    }

    protected override string GetSql => 
@"select type, code, ""language"", created, ""value"", lastsave
from codetranscriptions
where type=@type and code=@code and ""language""=@lang;";

    /// <summary>
    /// The DecodeId result is not checked, so a blank id binds the default AirStatus type with
    /// empty code and language.
    /// </summary>
    protected override void ApplyGetParameters(DbCommand cmd, string id)
    {
        CodeTranscriptions.DecodeId(id, out var type, out var code, out var lang);
        cmd
            .Parameter("@type", (int)type)
            .Parameter("@code",code)
            .Parameter("@lang", lang);
    }

    protected override string UpdateSql => 
@"update codetranscriptions
set created=@created, ""value""=@val, lastsave=@lastsave
where type=@type and code=@code and ""language""=@lang;";
    protected override void ApplyUpdateParameters(DbCommand cmd, CodeTranscriptions item)
    {
        ApplyAllParameters(cmd, item);
    }

    /// <summary>
    /// Binds all six parameters. In UpdateSql the type, code and language values appear only in the
    /// WHERE clause, so an update can never move a row to another key.
    /// </summary>
    private void ApplyAllParameters(DbCommand cmd, CodeTranscriptions item)
    {
        cmd
            .Parameter("@type", (int)item.Type)
            .Parameter("@code",item.Code)
            .Parameter("@lang", item.Language)
            .Parameter("@created", item.Created)
            .Parameter("@val", item.Value)
            .Parameter("@lastsave", item.LastChange);
    }

    protected override string InsertSql =>
@"insert into codetranscriptions
(type, code, ""language"", created, ""value"", lastsave)
values (@type, @code, @lang, @created, @val, @lastsave);";

    protected override void ApplyInsertParameters(DbCommand cmd, CodeTranscriptions item)
    {
        ApplyAllParameters(cmd, item);
    }

    protected override string DeleteSql => "delete from codetranscriptions where type=@type and code=@code and \"language\"=@lang;";
    protected override void ApplyDeleteParameters(DbCommand cmd, string id)
    {
        ApplyGetParameters(cmd,id);
    }

    public override string DefaultOrderFields => "type, code";

    protected override string GetIdsSql => "select type, code, \"language\" from codetranscriptions";
    /// <summary>
    /// Rebuilds the id in the same format as CodeTranscriptions.Id, so ids listed here can be
    /// passed back to Get and Delete.
    /// </summary>
    protected override string GetId(DbDataReader reader) {
        var type = (TranscriptionTypeEnum)reader.GetInt32("type");
        var code = reader.GetString("code");
        var lang = reader.GetString("language");
        return $"{type}|{code}@{lang}";
    }

    /// <summary>
    /// Builds literal SQL rather than bound parameters. The type is written as its integer value,
    /// and single quotes in code and language are doubled. Example: ["AirStatus|AB@EN"] yields one
    /// "(type=N and code='AB' and "language"='EN')" group, where N is the enum value; several ids
    /// are joined with "or".
    /// </summary>
    protected override string GetByIdsSql(string[] ids)
    {
        return "select * from codetranscriptions where " + string.Join(" or ", ids.Select(id =>
        {
            CodeTranscriptions.DecodeId(id, out var type, out var code, out var lang);
            return $"(type={(int)type} and code='{code.Replace("'", "''")}' and \"language\"='{lang.Replace("'", "''")}')";
        })) + ";";
    }

    /// <summary>
    /// Lowercases the name and cuts a ".value" suffix (six characters), so "LastChange.Value"
    /// becomes "lastsave". Names that are not columns throw.
    /// </summary>
    protected override string PropNameToFieldName(string sortName)
    {
        var name = sortName.ToLowerInvariant();
        if (name.EndsWith(".value"))
            name = name[..^6];
        return name switch
        {
            "lastchange" => "lastsave",
            "type" or "code" or "language" or "created" or "value" or "lastsave" => name,
            _ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
        };
    }
}
