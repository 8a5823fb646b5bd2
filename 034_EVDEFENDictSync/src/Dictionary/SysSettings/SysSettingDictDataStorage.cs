/*
 * Maps system settings to and from the syssetting table for the generic dictionary storage. Ids
 * are uppercased with the invariant culture whenever they are bound or quoted for get, batch
 * fetch, insert, update and delete, so a key written as abc is stored and looked up as ABC. Reads
 * return the id column as stored. LastChange and LastAuthor are kept in the lastsave and
 * editorname columns.
 */
using System;
using System.Data.Common;
using System.Linq;
using EVDEFEN.DictSync.DataAccess;
using BelbeRix;

namespace EVDEFEN.DictSync.Dictionary.SysSettings;

public class SysSettingDictDataStorage : DictDataStorage<SysSetting>
{
	public SysSettingDictDataStorage(IDbConnectionFabric connectionFabric)
		: base(connectionFabric)
	{
	}

	public override string TableName => "syssetting";

	/// <summary>
	/// Null stringvalue, created, creatorname and editorname columns become null properties, and a
	/// NULL lastsave becomes DateTime.MinValue.
	/// </summary>
	protected override SysSetting FillObject(DbDataReader reader)
	{
		var ret = new SysSetting(reader.GetString("id"), reader.IsDBNull("stringvalue") ? null : reader.GetString("stringvalue"))
		{
			Created = reader.IsDBNull("created") ? null : reader.GetDateTime("created"),
			CreatorName = reader.IsDBNull("creatorname") ? null : reader.GetString("creatorname"),
			LastChange = reader.IsDBNull("lastsave") ? DateTime.MinValue : reader.GetDateTime("lastsave"),
			LastAuthor = reader.IsDBNull("editorname") ? null : reader.GetString("editorname")
		};
		return ret;
	}

	protected override string GetSql => "select * from syssetting where id=@id;";

	protected override string GetByIdsSql(string[] ids)
	{
		// Uppercases each id before doubling its quotes, matching the uppercased ids that inserts
		// write, so ids {"a","b'c"} give in ('A','B''C').
		return "select * from syssetting where id in (" + string.Join(",", ids.Select<string, string>(id => "'" + id.ToUpperInvariant().Replace("'", "''") + "'")) + ");";
	}

	protected override void ApplyGetParameters(DbCommand cmd, string id)
	{
		cmd.Parameter("@id", id.ToUpperInvariant());
	}

	protected override string UpdateSql => "update syssetting\nset stringvalue=@stringvalue, created=@created, creatorname=@creatorname, lastsave=@lastsave, editorname=@editorname\nwhere id=@id;";

	protected override void ApplyUpdateParameters(DbCommand cmd, SysSetting item)
	{
		ApplyAllParameters(cmd, item);
	}

	private static void ApplyAllParameters(DbCommand cmd, SysSetting item)
	{
		cmd.Parameter("@id", item.Id.ToUpperInvariant())
			.Parameter("@stringvalue", item.StringValue)
			.Parameter("@created", item.Created)
			.Parameter("@creatorname", item.CreatorName)
			.Parameter("@lastsave", item.LastChange)
			.Parameter("@editorname", item.LastAuthor);
	}

	protected override string InsertSql => "insert into syssetting (id, stringvalue, lastsave, creatorname, created, editorname)\nvalues (@id, @stringvalue, @lastsave, @creatorname, @created, @editorname);";

	protected override void ApplyInsertParameters(DbCommand cmd, SysSetting item)
	{
		ApplyAllParameters(cmd, item);
	}

	protected override string DeleteSql => "delete from syssetting where id=@id;";

	protected override void ApplyDeleteParameters(DbCommand cmd, string id)
	{
		cmd.Parameter("@id", id.ToUpperInvariant());
	}

	public override string DefaultOrderFields => "id";

	protected override string GetIdsSql => "select id from syssetting;";

	protected override string GetId(DbDataReader reader)
	{
		return reader.GetString("id");
	}

	/// <summary>
	/// Besides lowercasing and stripping .value, lastauthor maps to editorname and lastchange to
	/// lastsave, so LastAuthor.Value sorts by editorname. Null sorts by id, and unknown names throw
	/// ArgumentException.
	/// </summary>
	protected override string PropNameToFieldName(string sortName)
	{
		string? res = sortName?.ToLowerInvariant();
		if (res?.EndsWith(".value") ?? false)
			res = res[..^6];
		return res switch
		{
			// здесь указаны варианты имен колонок в БД, соответствующие бизнесовым названиям
			null => "id",
			"lastchange" => "lastsave",
			"lastauthor" => "editorname",
			"id" or "stringvalue" or "lastsave" or "editorname" or "created" or "creatorname" => res,
			_ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
		};
	}
}
