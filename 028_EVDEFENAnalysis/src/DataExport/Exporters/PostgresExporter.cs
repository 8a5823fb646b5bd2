/*
 * Handles the PostgreSQL side of OLAP export: it creates tables from attribute-annotated types,
 * writes rows for binary import, and copies a time range between two servers. Column order
 * everywhere follows OlapDataBindAttribute.OrderNo, and properties without the attribute are
 * skipped. TransferDataAsync first ensures a parent table named after the type and a per-client
 * child table that inherits from it. It then streams rows out of the source with COPY TO STDOUT
 * and into a transaction-scoped temp table with COPY FROM STDIN. Finally it merges them into the
 * child table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using Npgsql;
using NpgsqlTypes;
using EVDEFEN.Analysis.DataExport.DataTypes;
using BelbeRix;
using DataContext = BrivoLio.DataContext;

#nullable enable

namespace EVDEFEN.Analysis.DataExport.Exporters;

/// <summary>
/// Базовый exporter с возможностью использования psql
/// </summary>
public abstract class PostgresExporter : ExporterBase
{
	/// <summary>
	/// Используемый для bulk-операций writer
	/// </summary>
	public static async Task PushOlapDataAsync<TOlapDataType>(NpgsqlBinaryImporter writer, TOlapDataType data,
		CancellationToken ct)
	{
		var olapDataType = typeof(TOlapDataType);

		var props = olapDataType.GetProperties();

		await writer.StartRowAsync(ct).ConfigureAwait(false);

		// Unannotated properties sort last at int.MaxValue and are then skipped, so values are
		// written in the same column order that CheckTargetTableExistence uses when it creates the
		// table.
		foreach (var propInfo in props.OrderBy(p =>
					 p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue))
		{
			var mappingAttribute = propInfo.GetCustomAttribute<OlapDataBindAttribute>();
			if (mappingAttribute == null) continue;
			await writer.WriteAsync(propInfo.GetValue(data)).ConfigureAwait(false);
		}
	}


	/// <summary>
	/// Проверка и—в случае необходимости—_создание_ таблицы по типу, переданному в TOlapDataType
	/// </summary>
	/// <param name="conn">Подключение к кликхауса погресу (нужно для создания схемов)</param>
	/// <param name="clientName">Имя пользователя (имя схемы или часть имени)</param>
	/// <param name="typeName">Имя класса, для которого проверяем или создаем таблицу</param>
	/// <param name="ct">Cancellation token</param>
	/// <typeparam name="TOlapDataType">Тип olap-структуры, определяющей таблицу, для которой выполняем проверку/создание</typeparam>
	/// <returns>Итоговое имя таблицы (с clientName-префиксом)</returns>
	public static async Task<string?> CheckTargetTableExistence<TOlapDataType>(NpgsqlConnection conn,
		string clientName, string typeName, CancellationToken ct) where TOlapDataType : OlapDataBase, new()
	{
		// For client "c1" and type "Foo" the child table is "c1_Foo"; the bare type name is the
		// shared parent table.
		var targetTableName = $"{clientName}_{typeName}";
		var mainTableName = typeName;

		// The table list is read once, and both the parent and child existence checks use this
		// snapshot, comparing names case-insensitively.
		var scheme = await conn.GetSchemaAsync("Tables", ct).ConfigureAwait(false);
		var mainTableExists = false;
		foreach (DataRow row in scheme.Rows)
		{
			if (!string.Equals(row["TABLE_NAME"].ToString(), mainTableName, StringComparison.OrdinalIgnoreCase)) continue;
			mainTableExists = true;
			break;
		}

		// Filled only while the parent table is being built; otherwise it stays null for the
		// fallback further down.
		List<string>? keys = null;

		if (!mainTableExists)
		{
			var createTableCmd = new StringBuilder("CREATE TABLE ");
			createTableCmd.AppendLine(mainTableName);
			createTableCmd.Append("(");

			var olapDataType = typeof(TOlapDataType);

			var props = olapDataType.GetProperties();
			keys = new List<string>();

			foreach (var propInfo in props.OrderBy(p =>
						 p.GetCustomAttribute<OlapDataBindAttribute>()?.OrderNo ?? int.MaxValue))
			{
				var mappingAttribute = propInfo.GetCustomAttribute<OlapDataBindAttribute>();
				if (mappingAttribute == null) continue;

				if (mappingAttribute.IsKey) keys.Add(mappingAttribute.Name ?? propInfo.Name);

				createTableCmd.Append(mappingAttribute.Name ?? propInfo.Name);
				createTableCmd.Append(" ");

				// Varchar becomes character varying(Length, default 255) for string properties or
				// text for string[]. Any unlisted db type or property type throws
				// SwitchExpressionException, which aborts the creation.
				var type = mappingAttribute.SyncDbType switch
				{
					NpgsqlDbType.Integer => "int4",
					NpgsqlDbType.Bigint => "int8",
					NpgsqlDbType.Boolean => "bool",
					NpgsqlDbType.Char => $"bpchar({mappingAttribute.Length})",
					NpgsqlDbType.Varchar => propInfo.PropertyType switch
					{
						var t when t == typeof(string) =>
							$"character varying({mappingAttribute.Length ?? 255})",
						var t when t == typeof(string[]) => $"text",
						_ => throw new SwitchExpressionException(propInfo.PropertyType)
					},
					NpgsqlDbType.Uuid => "uuid",
					NpgsqlDbType.Array => "_text",
					NpgsqlDbType.Double => "float8",
					NpgsqlDbType.Numeric => "numeric",
					NpgsqlDbType.Date => "date",
					NpgsqlDbType.TimestampTz => "timestamp with time zone",
					_ => throw new SwitchExpressionException(mappingAttribute.SyncDbType)
				};

				createTableCmd.Append(type);
				createTableCmd.AppendLine(",");
			}

			// The constraint name joins the table name and the key columns with "_", for example
			// "<type>_id_date" for keys id and date.
			if (keys.Count > 0)
			{
				createTableCmd.AppendLine(
					$"CONSTRAINT {mainTableName}_{string.Join("_", keys)} PRIMARY KEY({string.Join(",", keys)})");
			}

			try
			{
				// TrimEnd strips the trailing comma and line break of the last column line, or the
				// line break after the constraint, before the parenthesis is closed; "amount
				// numeric," plus a line break ends as "amount numeric);".
				await using var cmd = new NpgsqlCommand(createTableCmd.ToString().TrimEnd(',', '\r', '\n') + ");",
					conn);

				cmd.ExecuteNonQuery();
			}
			catch (Exception ane)
			{
				if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
				throw;
			}
		}

		// If the per-client table is already in the snapshot, its name is returned and nothing is
		// created.
		foreach (DataRow row in scheme.Rows)
		{
			if (!string.Equals(row["TABLE_NAME"].ToString(), targetTableName, StringComparison.OrdinalIgnoreCase)) continue;
			return targetTableName;
		}

		// если не получили ключи из переменной, получаем с помощью reflection из доменной сущности
		keys ??= OlapExportersHelper.GetKeyFieldsFromType<TOlapDataType>().ToList();

		try
		{
			// костыль, но работает
			var tmp = new TOlapDataType();
			tmp.SetClientName(clientName);

			// The child inherits all parent columns and adds a CHECK pinning clientname to this
			// client, with single quotes doubled. It also gets its own primary key over the same
			// key columns, named from the table, client and keys joined with underscores.
			await using var cmd = new NpgsqlCommand($@"
CREATE TABLE {targetTableName} (
CHECK ( clientname = '{clientName?.Replace("'", "''")}'),
CONSTRAINT {targetTableName}_{clientName}_{string.Join("_", keys)} PRIMARY KEY({string.Join(",", keys)})
) INHERITS ({mainTableName});
", conn);
			cmd.ExecuteNonQuery();
		}
		catch (Exception ane)
		{
			if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
			throw;
		}

		return targetTableName;
	}


	/// <summary>
	/// Копирование данных между экземплярами psql
	/// </summary>
	public static async Task TransferDataAsync<TDataType>(BrivoLio.DataContext context,
		NpgsqlConnection connSource, NpgsqlConnection connTarget, DateTime start, DateTime end,
		string clientName, CancellationToken ct)
		where TDataType : OlapDataBase, new()
	{
		if (connSource.State != ConnectionState.Open) await connSource.OpenAsync(ct).ConfigureAwait(false);

		if (connTarget.State != ConnectionState.Open) await connTarget.OpenAsync(ct).ConfigureAwait(false);

		// получаем данные от текущего инстанса
		var tmpData = new TDataType();
		tmpData.SetClientName(clientName);
		var exportSql = $"COPY ({tmpData.GetExportSql(start, end)}) TO STDOUT (FORMAT TEXT, DELIMITER '|', NULL '<null>')";

		var tableName = await CheckTargetTableExistence<TDataType>(connTarget, clientName, typeof(TDataType).Name, ct).ConfigureAwait(false);

		var fields = OlapExportersHelper.GetFieldsFromType<TDataType>();
		var pkFields = OlapExportersHelper.GetKeyFieldsFromType<TDataType>();

		var importSql = $@"
	COPY {tableName}_tmp_table ({string.Join(", ", fields)}) FROM STDIN (FORMAT TEXT, DELIMITER '|', NULL '<null>');
	";

		var targetTransaction = await connTarget.BeginTransactionAsync(ct).ConfigureAwait(false);

		await using (var cmd1 = connTarget.Command($@"
	CREATE TEMP TABLE {tableName}_tmp_table 
	ON COMMIT DROP
	AS
	SELECT * 
	FROM {tableName}
	WITH NO DATA;"))
		{
			// Creates an empty temp table with the target's columns inside the open transaction;
			// ON COMMIT DROP removes it at commit.
			await cmd1.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
		}

		using (TextReader reader = await connSource.BeginTextExportAsync(exportSql, ct).ConfigureAwait(false))
		await using (TextWriter writer = await connTarget.BeginTextImportAsync(importSql, ct).ConfigureAwait(false))
		{
			// Rows are buffered and written in batches: as soon as more than 1000 lines are
			// queued, that is at 1001, all of them are written and the writer is flushed.
			var lines = new Queue<string>();
			while (await reader.ReadLineAsync(ct).ConfigureAwait(false) is { } line)
			{
				lines.Enqueue(line);
				if (lines.Count > 1000)
				{
					while (lines.Count > 0)
					{
						// The client name is prepended as the first '|'-separated value, so it
						// fills the first column of the import column list.
						var inLine = clientName + "|" + lines.Dequeue();
						await writer.WriteLineAsync(inLine).ConfigureAwait(false);
					}

					await writer.FlushAsync(ct).ConfigureAwait(false);
				}
			}

			// Writes what remains after the last full batch; 2500 rows give batches of 1001 and
			// 1001, then 498 here.
			if (lines.Count > 0)
			{
				while (lines.Count > 0)
				{
					var inLine = clientName + "|" + lines.Dequeue();
					await writer.WriteLineAsync(inLine).ConfigureAwait(false);
				}
			}

			await writer.FlushAsync(ct).ConfigureAwait(false);
		}

		await using (var cmd2 = connTarget.Command($@"
	INSERT INTO {tableName}
	SELECT DISTINCT ON ({string.Join(", ", pkFields)}) *
	FROM {tableName}_tmp_table
	ON CONFLICT DO NOTHING
	"))
		{
			// Keeps one row per primary-key combination and skips keys already present, so
			// repeating a window adds no duplicates; the commit that follows makes the whole merge
			// atomic.
			await cmd2.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
		}

		await targetTransaction.CommitAsync(ct).ConfigureAwait(false);
	}
}
