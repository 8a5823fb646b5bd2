/*
 * Maps RFIC groups to and from the rficgroup table for the generic dictionary storage. It supplies
 * the row reader, get, insert, update and delete statements keyed by groupcode, the id listing,
 * the batch fetch and the sort column mapping. The service type is stored as its enum member name
 * and parsed back when read.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using System;
using System.Data.Common;
using System.Linq;
using DataAccess;
using BelbeRix;

public class RficGroupDictDataStorage : DictDataStorage<RficGroup>
{
	public RficGroupDictDataStorage(IDbConnectionFabric connectionFabric)
		: base(connectionFabric)
	{
	}

	public override string TableName => "rficgroup";

	/// <summary>
	/// Enum.Parse is case-sensitive and throws if the stored text names no OptionalServiceTypeEnum
	/// member; a NULL column gives a null type, and a NULL lastsave leaves LastChange at
	/// DateTime.MinValue.
	/// </summary>
	protected override RficGroup FillObject(DbDataReader reader)
	{
		var ret = new RficGroup(reader.GetString("groupcode"), reader.GetString("name"))
		{
			OptionalServiceType = reader.IsDBNull("optionalservicetype")
				? null
				: Enum.Parse<OptionalServiceTypeEnum>(reader.GetString("optionalservicetype")),
			LastSave = reader.IsDBNull("lastsave") ? null : reader.GetDateTime("lastsave"),
			LastChange = reader.IsDBNull("lastsave") ? DateTime.MinValue : reader.GetDateTime("lastsave")
		};
		return ret;
	}

	protected override string GetSql => "select * from rficgroup\nwhere groupcode = @groupcode;";

	protected override void ApplyGetParameters(DbCommand cmd, string id)
	{
		cmd.Parameter("@groupcode", id);
	}

	protected override string UpdateSql => "update rficgroup\nset\n    name = @name,\n    optionalservicetype = @optionalservicetype,\n    lastsave = @lastsave\n    --lastchange = @lastchange,\n    --lastauthor = @lastauthor\nwhere groupcode = @groupcode;";

	protected override void ApplyUpdateParameters(DbCommand cmd, RficGroup item)
	{
		ApplyAllParameters(cmd, item);
	}

	/// <summary>
	/// Writes the service type with ToString so the column holds the member name that FillObject
	/// parses back; one parameter set serves both insert and update.
	/// </summary>
	private void ApplyAllParameters(DbCommand cmd, RficGroup item)
	{
		cmd.Parameter("@groupcode", item.GroupCode)
			.Parameter("@name", item.Name)
			.Parameter("@optionalservicetype", item.OptionalServiceType?.ToString())
			.Parameter("@lastsave", item.LastSave);
	}

	protected override string InsertSql => "insert into rficgroup (groupcode, name, optionalservicetype, lastsave)\nvalues (@groupcode, @name, @optionalservicetype, @lastsave);";

	protected override void ApplyInsertParameters(DbCommand cmd, RficGroup item)
	{
		ApplyAllParameters(cmd, item);
	}

	protected override string DeleteSql => "delete from rficgroup where groupcode = @groupcode;";

	protected override void ApplyDeleteParameters(DbCommand cmd, string id)
	{
		cmd.Parameter("@groupcode", id);
	}

	public override string DefaultOrderFields => "groupcode";

	protected override string GetIdsSql => "select groupcode from rficgroup;";

	protected override string GetId(DbDataReader reader)
	{
		return reader.GetString("groupcode");
	}

	/// <summary>
	/// Quotes each code and doubles any quote inside it, so ids {"G1","A'B"} give in ('G1','A''B').
	/// </summary>
	protected override string GetByIdsSql(string[] ids)
	{
		return "select * from rficgroup where groupcode in (" + string.Join(",", ids.Select(id => "'" + id.Replace("'", "''") + "'")) + ");";
	}

	/// <summary>
	/// After lowercasing and stripping a trailing .value, null sorts by groupcode, lastchange sorts
	/// by lastsave, and any name outside the known columns throws ArgumentException.
	/// </summary>
	protected override string PropNameToFieldName(string sortName)
	{
		string? res = sortName?.ToLowerInvariant();
		if (res?.EndsWith(".value") ?? false)
			res = res[..^6];
		return res switch
		{
			// здесь указаны варианты имен колонок в БД, соответствующие бизнесовым названиям
			null => "groupcode",
			"lastchange" => "lastsave",
			"groupcode" or "name" or "optionalservicetype" or "lastsave" => res,
			_ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
		};
	}
}
