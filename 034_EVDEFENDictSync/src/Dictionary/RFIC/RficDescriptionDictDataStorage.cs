/*
 * Maps RFIC description entries to and from the rficdescription table for the generic dictionary
 * storage base. The base calls these overrides to read rows, run get, insert, update and delete by
 * descrcode, list all codes, fetch several codes at once, and turn sort property names into
 * columns. Insert and update share one parameter set. When a row is read, the lastsave column
 * feeds both LastSave and LastChange, while update writes only LastSave back.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using System;
using System.Data.Common;
using System.Linq;
using DataAccess;
using BelbeRix;

public class RficDescriptionDictDataStorage : DictDataStorage<RficDescription>
{
	public RficDescriptionDictDataStorage(IDbConnectionFabric connectionFabric)
		: base(connectionFabric)
	{
	}

	public override string TableName => "rficdescription";

	/// <summary>
	/// Each nullable column is checked with IsDBNull before it is read, so a SQL NULL becomes a
	/// null property instead of a reader exception; a NULL lastsave leaves LastChange at
	/// DateTime.MinValue.
	/// </summary>
	protected override RficDescription FillObject(DbDataReader reader)
	{
		var ret = new RficDescription(reader.GetString("descrcode"), reader.GetString("name"))
		{
			MinWeightKg = reader.IsDBNull("minweightkg") ? null : reader.GetInt32("minweightkg"),
		
			MinWeightLbs = reader.IsDBNull("minweightlbs") ? null : reader.GetInt32("minweightlbs"),

			MaxWeightKg = reader.IsDBNull("maxweightkg") ? null : reader.GetInt32("maxweightkg"),

			MaxWeightLbs = reader.IsDBNull("maxweightlbs") ? null : reader.GetInt32("maxweightlbs"),
			SizeType =  reader.IsDBNull("sizetype") ? null : reader.GetString("sizetype"),
			MinLenCm = reader.IsDBNull("minlencm") ? null : reader.GetInt32("minlencm"),
			MinLenIn = reader.IsDBNull("minlenin") ? null : reader.GetInt32("minlenin"),
			MaxLenCm = reader.IsDBNull("maxlencm") ? null : reader.GetInt32("maxlencm"),
			MaxLenIn = reader.IsDBNull("maxlenin") ? null : reader.GetInt32("maxlenin"),
			LastSave = reader.IsDBNull("lastsave") ? null : reader.GetDateTime("lastsave"),
			LastChange = reader.IsDBNull("lastsave") ? DateTime.MinValue : reader.GetDateTime("lastsave")
		};
		return ret;
	}

	protected override string GetSql => "select * from rficdescription\nwhere descrcode = @descrcode;";

	protected override void ApplyGetParameters(DbCommand cmd, string id)
	{
		cmd.Parameter("@descrcode", id);
	}

	protected override string UpdateSql => "update rficdescription\nset\n    name = @name,\n    minweightkg = @minweightkg,\n    minweightlbs = @minweightlbs,\n    maxweightkg = @maxweightkg,\n    maxweightlbs = @maxweightlbs,\n    sizetype = @sizetype,\n    minlencm = @minlencm,\n    minlenin = @minlenin,\n    maxlencm = @maxlencm,\n    maxlenin = @maxlenin,\n    lastsave = @lastsave\n    --lastchange = @lastchange,\n    --lastauthor = @lastauthor\nwhere descrcode = @descrcode;";

	protected override void ApplyUpdateParameters(DbCommand cmd, RficDescription item)
	{
		ApplyAllParameters(cmd, item);
	}

	private void ApplyAllParameters(DbCommand cmd, RficDescription item)
	{
		cmd.Parameter("@descrcode", item.DescrCode)
			.Parameter("@name", item.Name)
			.Parameter("@minweightkg", item.MinWeightKg)
			.Parameter("@minweightlbs", item.MinWeightLbs)
			.Parameter("@maxweightkg", item.MaxWeightKg)
			.Parameter("@maxweightlbs", item.MaxWeightLbs)
			.Parameter("@sizetype", item.SizeType)
			.Parameter("@minlencm", item.MinLenCm)
			.Parameter("@minlenin", item.MinLenIn)
			.Parameter("@maxlencm", item.MaxLenCm)
			.Parameter("@maxlenin", item.MaxLenIn)
			.Parameter("@lastsave", item.LastSave);
	}

	protected override string InsertSql => "insert into rficdescription (descrcode, name, minweightkg, minweightlbs, maxweightkg, maxweightlbs, sizetype,\n                             minlencm, minlenin, maxlencm, maxlenin, lastsave)\nvalues (@descrcode, @name, @minweightkg, @minweightlbs, @maxweightkg, @maxweightlbs, @sizetype,\n\t\t@minlencm, @minlenin, @maxlencm, @maxlenin, @lastsave);";

	protected override void ApplyInsertParameters(DbCommand cmd, RficDescription item)
	{
		ApplyAllParameters(cmd, item);
	}

	protected override string DeleteSql => "delete from rficdescription where descrcode = @descrcode;";

	protected override void ApplyDeleteParameters(DbCommand cmd, string id)
	{
		cmd.Parameter("@descrcode", id);
	}

	public override string DefaultOrderFields => "descrcode";

	protected override string GetIdsSql => "select descrcode from rficdescription;";

	protected override string GetId(DbDataReader reader)
	{
		return reader.GetString("descrcode");
	}

	/// <summary>
	/// Builds a literal IN list by wrapping each code in single quotes and doubling any quote
	/// inside it, so ids {"A1","O'K"} give in ('A1','O''K').
	/// </summary>
	protected override string GetByIdsSql(string[] ids)
	{
		return "select * from rficdescription where descrcode in (" + string.Join(",", ids.Select(id => "'" + id.Replace("'", "''") + "'")) + ");";
	}

	/// <summary>
	/// Lowercases the requested name and drops a trailing .value (six characters), so
	/// MinWeightKg.Value becomes minweightkg. Null falls back to descrcode, lastchange maps to
	/// lastsave, the other known column names pass unchanged, and anything else throws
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
			null => "descrcode",
			"lastchange" => "lastsave",
			"descrcode" or "name" or "minweightkg" or "minweightlbs" or "maxweightkg" or "maxweightlbs" or "sizetype"
				or "minlencm" or "minlenin" or "maxlencm" or "maxlenin" or "lastsave" => res,
			_ => throw new ArgumentException("Unknown sort field: " + sortName, nameof(sortName))
		};
	}
}
