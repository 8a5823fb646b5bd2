/*
 * Parses SQL CREATE INDEX text into an index description made of ordered column definitions, and
 * compares such descriptions at several levels of strictness. Parse matches the whole definition
 * with a regex, then takes each captured column and strips its collation, its ASC/DESC suffix and
 * any upper() wrapper, renumbers the columns from 1, and pulls out any WHERE condition. Full
 * equality includes the index name. Two static comparers ignore the name, and one of them also
 * ignores the condition. EqualsWithoutName picks strict or weak column matching by dialect. Column
 * names that hold expressions match by containment, so column hashes leave the name out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.DbService;

public sealed partial class DbIndexSchema
{
	public string IndexName { get; }
	public bool IsUnique { get; }

	public ColumnDef[] Columns { get; private set; }
	public string IndexCondition { get; }
	public string Method { get; }
	public bool CompareNameInsteadOfColumns { get; }
	public bool IsInvalid { get; set; }

	public override string ToString()
	{
		return IndexName;
	}

	[JsonConstructor]
	public DbIndexSchema(string indexName, bool isUnique, ColumnDef[] columns, string indexCondition, string method, bool compareNameInsteadOfColumns = false, bool isInvalid = false)
	{
		IndexName = indexName;
		IsUnique = isUnique;
		// Columns are sorted by Order but not renumbered, so orders read from JSON are kept as
		// stored; a null columns array makes OrderBy throw.
		Columns = columns.OrderBy(x => x.Order).ToArray();
		IndexCondition = indexCondition;
		Method = method;
		CompareNameInsteadOfColumns = compareNameInsteadOfColumns;
		IsInvalid = isInvalid;
	}

	/// <summary>
	/// Renumbers columns 1..n in Order sequence and reuses any instance already at the right
	/// number. For example, orders 0,1,2 from Parse become 1,2,3, and orders 3,7 become 1,2.
	/// OrderBy is stable, so equal orders keep their input sequence.
	/// </summary>
	private static ColumnDef[] NormalizeColumnOrders(IEnumerable<ColumnDef> columns)
	{
		var result = new List<ColumnDef>();

		var order = 1;
		foreach (var col in columns.OrderBy(x => x.Order))
		{
			result.Add(col.Order != order ? new ColumnDef(order, col.Name, col.IsDesc, col.Collate, col.UseUpperCase) : col);
			order++;
		}

		var cols = result.ToArray();
		return cols;
	}

	/// <summary>
	/// Column equality includes Order, so both sides must be numbered the same way before they are
	/// compared.
	/// </summary>
	public void NormalizeColumns()
	{
		Columns = NormalizeColumnOrders(Columns);
	}

	/// <summary>
	/// Each column capture is a run of text that either holds balanced nested parentheses or has no
	/// commas or parentheses. Columns are separated by commas or spaces. A match that runs past
	/// 5000 ms throws RegexMatchTimeoutException.
	/// </summary>
	[GeneratedRegex("CREATE\\s+(?<unique>UNIQUE\\s+)?INDEX\\s+(?<name>[^ ]+)\\s+ON\\s+(?<only>ONLY\\s+)?(?:(<?schema>\\w+)\\.)?(?<table>[^ ]+)\\s+(?:USING (?<method>[^ ]+)\\s+)?(?<o>\\(\\s*)+(?:(?<column>(?>(?<i>(?<o1>\\()+[^)(]+(?<c1-o1>[^)(]*\\))+|[^)(,]+)+))[, ]*)+(?<c-o>\\))+", RegexOptions.IgnoreCase, 5000)]
	private static partial Regex IndexRegex();

	/// <summary>
	/// The balancing groups put the text inside the outermost parentheses after WHERE into the
	/// condition group, allowing nested parentheses within it.
	/// </summary>
	[GeneratedRegex("WHERE\\s*(?<o>\\(\\s*)(?<i>(?<o1>\\()[^()]+(?<c1-o1>\\))+|[^)(])+(?<condition-o>\\))", RegexOptions.IgnoreCase, 5000)]
	private static partial Regex IndexWhereRegex();

	[GeneratedRegex("COLLATE \"(?<collate>[A-Z_\\-\\d]+)\"", RegexOptions.IgnoreCase | RegexOptions.Compiled, 5000)]
	private static partial Regex ColumnCollateRegex();

	/// <summary>
	/// Returns null for blank text or text that is not a CREATE INDEX statement.
	/// </summary>
	public static DbIndexSchema Parse(string indexName, string definition)
	{
		if (string.IsNullOrWhiteSpace(definition))
			return null;

		var match = IndexRegex().Match(definition);
		if (!match.Success)
			return null;

		var isUnique = match.Groups["unique"].Success;
		var name = match.Groups["name"].Value;
		var column = match.Groups["column"];
		var method = match.Groups["method"].Value;
		var cols = new List<ColumnDef>();

		// Each capture of the column group is one column, in index order; the 0-based i is
		// renumbered to 1-based at the end.
		for (var i = 0; i < column.Captures.Count; i++)
		{
			var c = column.Captures[i].Value.Trim();
			// Collation is removed first so that a trailing DESC or ASC becomes the end of the
			// string. For example, name COLLATE "C" DESC leaves name  DESC.
			var cMatch = ColumnCollateRegex().Match(c);
			string collate = null;
			if (cMatch.Success)
			{
				collate = cMatch.Groups["collate"].Value;
				c = ColumnCollateRegex().Replace(c, "").Trim();
			}

			bool isDesc = false;

			if (c.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase))
			{
				isDesc = true;
				// Drops the five characters of " DESC"; the ASC branch below drops four.
				c = c[..^5];
			}
			else if (c.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase))
			{
				c = c[..^4];
			}

			var useUpperCase = false;
			// Unwraps expression columns. For example, upper((name)::text) becomes (name)::text,
			// then (name) after the cut at "::", then name. A "::" at position 0 is not cut.
			if (c.StartsWith("upper(", StringComparison.OrdinalIgnoreCase))
			{
				c = c["upper(".Length..^1];
				useUpperCase = true;
				var index = c.IndexOf("::", StringComparison.Ordinal);
				if (index > 0)
					c = c[..index];

				if (c.StartsWith("(") && c.EndsWith(")"))
					c = c[1..^1].Trim();
			}

			cols.Add(new ColumnDef(i, c, isDesc, collate, useUpperCase));
		}

		string indexCondition = null;
		// The condition is searched for across the whole definition, not only the text after the
		// column list.
		var m = IndexWhereRegex().Match(definition);
		if (m.Success)
			indexCondition = m.Groups["condition"].Value;

		var result = new DbIndexSchema(name, isUnique, NormalizeColumnOrders(cols), indexCondition, method);
		return result;
	}

	public static IEqualityComparer<DbIndexSchema> WithoutNameComparer { get; } = new WithoutNameEqualityComparer();
	public static IEqualityComparer<DbIndexSchema> WithoutNameAndConditionComparer { get; } = new WithoutNameAndConditionEqualityComparer();

	private sealed class WithoutNameEqualityComparer : IEqualityComparer<DbIndexSchema>
	{
		public bool Equals(DbIndexSchema x, DbIndexSchema y)
		{
			if (ReferenceEquals(x, y)) return true;
			if (ReferenceEquals(x, null)) return false;
			if (ReferenceEquals(y, null)) return false;
			if (x.GetType() != y.GetType()) return false;
			if (System.Diagnostics.Debugger.IsAttached && x.IndexName.Equals("idx_syssetting_id", StringComparison.OrdinalIgnoreCase))
				System.Diagnostics.Debugger.Break();
			// Columns are compared as sets with equal counts, but ColumnDef equality includes
			// Order, so positions still have to agree.
			return x.IsUnique == y.IsUnique &&
			       string.Equals(x.IndexCondition, y.IndexCondition, StringComparison.OrdinalIgnoreCase) &&
			       x.Columns.Length == y.Columns.Length &&
			       x.Columns.All(c1 => y.Columns.Any(c1.Equals));
		}

		public int GetHashCode(DbIndexSchema obj)
		{
			var result = obj.IsUnique.GetHashCode();

			if (obj.Columns != null)
			{
				result = (result * 397) ^ obj.Columns.Length;
				result = obj.Columns.Aggregate(result, (current, column) => (current * 397) ^ column.GetHashCode());
			}

			// The condition is hashed case-insensitively to match the OrdinalIgnoreCase comparison
			// in Equals.
			result = (result * 397) ^ (obj.IndexCondition != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(obj.IndexCondition) : 0);
			return result;
		}
	}

	/// <summary>
	/// Same as the comparer above but ignores IndexCondition, so indexes that differ only in their
	/// WHERE clause compare equal.
	/// </summary>
	private sealed class WithoutNameAndConditionEqualityComparer : IEqualityComparer<DbIndexSchema>
	{
		public bool Equals(DbIndexSchema x, DbIndexSchema y)
		{
			if (ReferenceEquals(x, y)) return true;
			if (ReferenceEquals(x, null)) return false;
			if (ReferenceEquals(y, null)) return false;
			if (x.GetType() != y.GetType()) return false;

			return x.IsUnique == y.IsUnique &&
				x.Columns.Length == y.Columns.Length &&
				x.Columns.All(c1 => y.Columns.Any(c1.Equals));
		}

		public int GetHashCode(DbIndexSchema obj)
		{
			var result = obj.IsUnique.GetHashCode();

			if (obj.Columns != null)
			{
				result = (result * 397) ^ obj.Columns.Length;
				result = obj.Columns.Aggregate(result, (current, column) => (current * 397) ^ column.GetHashCode());
			}

			return result;
		}
	}

	public class ColumnDef
	{
		/// <summary>
		/// &amp;&amp; binds tighter than ||, so names match if they are equal ignoring case, or if
		/// either holds '(' and one contains the other. lower(email) matches email; email does not
		/// match email_2. A null IsDesc counts as false.
		/// </summary>
		protected bool Equals(ColumnDef other)
		{
			return Order == other.Order && (string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase) || (Name.Contains('(') || other.Name.Contains('(')) && (Name.Contains(other.Name, StringComparison.OrdinalIgnoreCase) || other.Name.Contains(Name, StringComparison.OrdinalIgnoreCase)))
			                    && IsDesc.GetValueOrDefault() == other.IsDesc.GetValueOrDefault() && Collate == other.Collate && UseUpperCase == other.UseUpperCase;
		}

		/// <summary>
		/// Same name and direction rules as Equals, but Collate and UseUpperCase are ignored.
		/// </summary>
		public bool WeakEquals(ColumnDef other)
		{
			return Order == other.Order && (string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase) || (Name.Contains('(') || other.Name.Contains('(')) && (Name.Contains(other.Name, StringComparison.OrdinalIgnoreCase) || other.Name.Contains(Name, StringComparison.OrdinalIgnoreCase)))
			                    && IsDesc.GetValueOrDefault() == other.IsDesc.GetValueOrDefault();
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != this.GetType()) return false;
			return Equals((ColumnDef)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = Order;
				// Name is left out because Equals matches names by case-insensitive containment.
				hashCode = hashCode * 397;
				hashCode = (hashCode * 397) ^ IsDesc.GetHashCode();
				hashCode = (hashCode * 397) ^ (Collate != null ? Collate.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ UseUpperCase.GetHashCode();
				return hashCode;
			}
		}

		/// <summary>
		/// The static object.Equals handles null on either side before it calls the override.
		/// </summary>
		public static bool operator ==(ColumnDef left, ColumnDef right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ColumnDef left, ColumnDef right)
		{
			return !Equals(left, right);
		}

		[JsonConstructor]
		public ColumnDef(int order, string name, bool? isDesc, string collate, bool useUpperCase)
		{
			Order = order;
			Name = name;
			IsDesc = isDesc;
			Collate = collate;
			UseUpperCase = useUpperCase;
		}

		public int Order { get; }
		public string Name { get; }
		public bool? IsDesc { get; }
		public string Collate { get; }
		public bool UseUpperCase { get; }

		public override string ToString()
		{
			// Rebuilds the column text, for example upper(name) collate "C" DESC.
			return $"{(UseUpperCase ? "upper(" : null)}{Name}{(UseUpperCase ? ")" : null)}{(Collate != null ? " collate \"" + Collate + "\"" : null)}{(IsDesc.GetValueOrDefault() ? " DESC" : "")}";
		}
	}

	/// <summary>
	/// For PostgreSql this uses strict column equality and compares conditions. Other dialects use
	/// WeakEquals and ignore the condition. other.Columns must not be null.
	/// </summary>
	public bool EqualsWithoutName(DbIndexSchema other, SqlDialectEnum dbSchemaDialect)
	{
		return IsUnique == other.IsUnique &&
			   Columns?.Length == other.Columns.Length &&
			   Columns.All(x => other.Columns.Any(y =>
				   dbSchemaDialect == SqlDialectEnum.PostgreSql ? x.Equals(y) : dbSchemaDialect != SqlDialectEnum.PostgreSql && x.WeakEquals(y)))
			   && (dbSchemaDialect != SqlDialectEnum.PostgreSql || string.Equals(IndexCondition, other.IndexCondition, StringComparison.OrdinalIgnoreCase));
	}

	/// <summary>
	/// When both sides set CompareNameInsteadOfColumns, column contents are skipped but the column
	/// counts must still agree. Method and IsInvalid take no part.
	/// </summary>
	private bool Equals(DbIndexSchema other)
	{
		return IndexName.Equals(other.IndexName, StringComparison.OrdinalIgnoreCase) &&
			   IsUnique == other.IsUnique &&
			   Columns?.Length == other.Columns.Length
			   && CompareNameInsteadOfColumns == other.CompareNameInsteadOfColumns &&
			   (CompareNameInsteadOfColumns || Columns.All(other.Columns.Contains))
			   && string.Equals(IndexCondition, other.IndexCondition, StringComparison.OrdinalIgnoreCase);
	}

	public override bool Equals(object obj)
	{
		if (ReferenceEquals(null, obj)) return false;
		if (ReferenceEquals(this, obj)) return true;
		if (obj.GetType() != this.GetType()) return false;
		return Equals((DbIndexSchema)obj);
	}

	/// <summary>
	/// Column contents are never hashed, only the count, and that only when columns are compared,
	/// which keeps the hash consistent with the containment-based column matching.
	/// </summary>
	public override int GetHashCode()
	{
		unchecked
		{
			var hashCode = StringComparer.OrdinalIgnoreCase.GetHashCode(this.IndexName);
			hashCode = (hashCode * 397) ^ this.IsUnique.GetHashCode();
			hashCode = (hashCode * 397) ^ this.CompareNameInsteadOfColumns.GetHashCode();
			if (!CompareNameInsteadOfColumns)
				hashCode = (hashCode * 397) ^ this.Columns.Length;
			hashCode = (hashCode * 397) ^ (this.IndexCondition != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(this.IndexCondition) : 0);
			return hashCode;
		}
	}

	public static bool operator ==(DbIndexSchema left, DbIndexSchema right)
	{
		return Equals(left, right);
	}

	public static bool operator !=(DbIndexSchema left, DbIndexSchema right)
	{
		return !Equals(left, right);
	}

	/// <summary>
	/// The first line holds the name, the unique flag and the condition; after it comes one
	/// tab-indented line per column.
	/// </summary>
	public string Display()
	{
		var result = new StringBuilder();
		result.Append(IndexName);
		if (IsUnique)
			result.Append(" unique");

		if (!string.IsNullOrWhiteSpace(IndexCondition))
			result.Append(" where ").Append(IndexCondition);
		result.AppendLine();
		foreach (var column in Columns)
		{
			result.Append("\t").Append(column)
				.AppendLine();
		}

		return result.ToString();
	}

	/// <summary>
	/// For a partition, finds the first parent table whose name appears in the index name and swaps
	/// the partition's table name for it. For example, table orders_2 with parent orders turns
	/// index orders_2_idx into orders_idx. The swap is case-sensitive. If no parent matches,
	/// Replace gets null and removes the table name, leaving _idx.
	/// </summary>
	public string GetParentIndexName(DbTableSchema table)
	{
		if (table.TableType != TableTypeEnum.Partition)
			return null;
		
		var parentTableName = table.InheritedFrom?.FirstOrDefault(x => IndexName.Contains(x, StringComparison.OrdinalIgnoreCase));
		var result = IndexName.Replace(table.TableName, parentTableName);
		return result;
	}
}
