/*
 * Assembles one SQL text from ordered parts: an optional block comment, header statements, a
 * with-list of common table expressions and a final select. It also pairs that text with named
 * parameters for a database command. SqlCte holds one with-list entry. ReportSqlBuilder collects
 * entries, headers and parameters through chained calls that each return the same instance, and
 * BuildSql joins them in a fixed order. CreateCommand calls BuildSql and then ApplyParameters, so
 * every part must be added before it runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using BelbeRix;

namespace EVDEFEN.Reports.V2.QueryBuilders
{
	/// <summary>
	/// One with-list entry; for a raw entry Body already holds the ready-made text, and Name is
	/// never written into the SQL.
	/// </summary>
	public sealed class SqlCte
	{
		public string Name { get; }
		public string Body { get; }
		public bool IsRaw { get; }
		public SqlCte(string name, string body, bool isRaw = false)
		{
			if (string.IsNullOrWhiteSpace(name)) throw new ArgumentException("CTE name is required", nameof(name));
			Name = name;
			Body = body ?? string.Empty;
			IsRaw = isRaw;
		}
		/// <summary>
		/// Falls back to the name "__raw__" when no name is given, because the constructor rejects
		/// empty or whitespace names.
		/// </summary>
		public static SqlCte Raw(string preformatted, string sentinelName = "") => new SqlCte(string.IsNullOrEmpty(sentinelName) ? "__raw__" : sentinelName, preformatted, isRaw: true);
	}

	public sealed class ReportSqlBuilder
	{
		private readonly List<SqlCte> _ctes = new List<SqlCte>();
		/// <summary>
		/// Keys compare ordinally, so names that differ only in case stay separate parameters;
		/// WithParameter overwrites an existing key instead of adding another.
		/// </summary>
		private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>(StringComparer.Ordinal);
		private readonly List<string> _headers = new List<string>();
		private string _selectBody;
		private string _comment;

		/// <summary>
		/// Headers are written after the block comment and before the with keyword, one per line,
		/// in the order they were added.
		/// </summary>
		public ReportSqlBuilder JitOff() => AddHeader("set jit = off;");

		public ReportSqlBuilder AddHeader(string preformatted)
		{
			_headers.Add(preformatted);
			return this;
		}

		public ReportSqlBuilder Comment(string comment) { _comment = comment; return this; }
		public ReportSqlBuilder AddCte(string name, string body) { _ctes.Add(new SqlCte(name, body)); return this; }
		public ReportSqlBuilder AddCteIf(bool condition, string name, string body) { if (condition) _ctes.Add(new SqlCte(name, body)); return this; }
		public ReportSqlBuilder AddRawCte(string preformatted) { _ctes.Add(SqlCte.Raw(preformatted)); return this; }
		public ReportSqlBuilder When(bool condition, Action<ReportSqlBuilder> configure) { if (condition) configure(this); return this; }
		public ReportSqlBuilder Select(string selectBody) { _selectBody = selectBody; return this; }

		public ReportSqlBuilder WithParameter(string name, object value)
		{
			_parameters[name] = value;
			return this;
		}

		/// <summary>Applies builder-held parameters to the command before execution.</summary>
		public DbCommand ApplyParameters(DbCommand cmd)
		{
			foreach (var kvp in _parameters)
				cmd.Parameter(kvp.Key, kvp.Value);
			return cmd;
		}

		public string BuildSql()
		{
			var sb = new StringBuilder(8 * 1024);

			if (!string.IsNullOrEmpty(_comment))
				sb.Append("/*").Append(_comment).Append("*/").Append('\n');

			if (_headers.Count > 0)
			{
				foreach (var h in _headers)
				{
					sb.AppendLine( h);
				}
			}

			if (_ctes.Count > 0)
			{
				sb.Append("with ");
				for (int i = 0; i < _ctes.Count; i++)
				{
					var c = _ctes[i];
					if (c.IsRaw)
					{
						// Raw bodies may end with a trailing comma. Strip it here so
						// our own CTE separator logic produces valid SQL.
						string raw = c.Body.TrimEnd();
						if (raw.EndsWith(",")) raw = raw.Substring(0, raw.Length - 1);
						sb.Append(raw);
					}
					else
					{
						sb.Append(c.Name).Append(" as (\n").Append(c.Body).Append("\n)");
					}
					// A comma and newline go between entries and a single newline follows the last
					// one, e.g. entries a and b give "with a as (\n..\n),\nb as (\n..\n)\n" before
					// the select body.
					if (i < _ctes.Count - 1) sb.Append(",\n"); else sb.Append('\n');
				}
			}

			if (!string.IsNullOrEmpty(_selectBody))
				sb.Append(_selectBody);

			return sb.ToString();
		}

		/// <summary>Builds a DbCommand and applies the builder's parameters.</summary>
		public DbCommand CreateCommand(DbConnection connection)
		{
			var cmd = connection.Command(BuildSql());
			return ApplyParameters(cmd);
		}
	}
}
