/*
 * Serves as the base for each table class in the schema. It pairs an abstract table name and
 * CREATE statement with shared helpers to drop the table, create it, and test whether it exists.
 * By default, Upgrade does nothing and returns true. It also offers a line-based key=value text
 * format that subclasses can use to pack a string dictionary into one column. In that format, a
 * value that begins with '{' may span several lines until its braces balance.
 */
using System.Collections.Generic;
using System;
using Microsoft.Data.Sqlite;
using System.Linq;
using System.Text;

namespace EVDEFEN.Guard.Sqlite.Data
{
	public abstract class DbTableBase
	{
		public abstract string Name { get; }
		public abstract string CreateSql { get; }

		/// <summary>
		/// Unlike Create, any SQLite exception here reaches the caller.
		/// </summary>
		public void TryDrop(SqliteConnection conn)
		{
			using var c = new SqliteCommand("DROP TABLE IF EXISTS " + Name + ";", conn);
			c.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Exceptions are printed to the console and turned into false, which CreateOrCheck treats
		/// as a failed setup.
		/// </summary>
		public bool Create(SqliteConnection conn)
		{
			try
			{
				using var cmd = new SqliteCommand(CreateSql, conn);
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
			return false;
		}

		public virtual bool Upgrade(SqliteConnection conn, int toVersion)
		{
			return true;
		}
		
		/// <summary>
		/// Writes one key=value pair per line, ending each with Environment.NewLine. A null or
		/// empty dictionary gives null instead of an empty string.
		/// </summary>
		protected static string EncodeData(Dictionary<string, string> data)
		{
			if(data == null || data.Count == 0) return null;
			var builder = new StringBuilder();
			foreach (var item in data)
			{
				builder.Append(item.Key).Append('=').AppendLine(item.Value);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Undoes EncodeData. Blank input gives null, empty lines are skipped, and keys and values
		/// are trimmed.
		/// </summary>
		protected static Dictionary<string, string> DecodeData(string data)
		{
			if (string.IsNullOrWhiteSpace(data)) return null;
			var dict = new Dictionary<string, string>();
			var lines = data.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

			var jsonDeep = 0;
			var jsonKey = string.Empty;
			var jsonValueBuilder = string.Empty;
			string lastKey = null;
			foreach (var l in lines)
			{
				if (jsonDeep > 0)
				{
					jsonValueBuilder += l;
					// Depth is recounted over the whole joined text. For example, "{\"a\":{" then
					// "1}" then "}" gives depth 2, then 1, then 0. The lines are joined with no
					// separator.
					jsonDeep = jsonValueBuilder.Count(x => x == '{') - jsonValueBuilder.Count(x => x == '}');
					if (jsonDeep == 0)
					{
						dict.Add(lastKey = jsonKey, jsonValueBuilder);
						jsonKey = string.Empty;
						jsonValueBuilder = string.Empty;
					}
					continue;
				}

				var pos = l.IndexOf('=');
				// A line without '=' continues the value before it, as EncodeData writes a value that holds
				// line breaks.
				if (pos < 0)
				{
					if (lastKey != null) dict[lastKey] += Environment.NewLine + l;
					continue;
				}
				var k = l.Substring(0, pos).Trim();
				var v = l.Substring(pos + 1).Trim();
				if (v.Length > 0 && v[0] == '{')
				{
					jsonKey = k;
					jsonValueBuilder = v;
					jsonDeep = jsonValueBuilder.Count(x => x == '{') - jsonValueBuilder.Count(x => x == '}');
					// A value such as "{}" balances on its own line and falls through to be added
					// straight away.
					if (jsonDeep > 0) continue;//no '}'
				}
				// Dictionary.Add throws on a repeated key, so a duplicate key in the stored text
				// makes decoding fail.
				dict.Add(lastKey = k, v);
			}

			return dict;
		}

		/// <summary>
		/// Any failure of the zero-row query counts as the table being absent.
		/// </summary>
		public bool Exist(SqliteConnection conn)
		{
			try
			{
				using var c = new SqliteCommand("select * from " + Name + " where 1=2", conn);
				c.ExecuteNonQuery();
				return true;
			}
			catch
			{
			}
			return false;
		}
	}
}
