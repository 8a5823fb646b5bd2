using System;
using System.Collections.Generic;

namespace BelbeRix;

/// <summary>
/// Quotes identifiers that are SQL reserved words, so tables and columns named after them can be
/// used in generated SQL.
/// </summary>
public static class DbReservedWord
{
	/// <summary>
	/// Words reserved in at least one of the dialects (compared case-insensitively).
	/// </summary>
	private static readonly HashSet<string> ReservedWords = new(StringComparer.OrdinalIgnoreCase)
	{
		"all", "alter", "and", "any", "as", "asc", "authorization", "between", "by", "case", "cast", "check",
		"collate", "column", "constraint", "create", "cross", "current_date", "current_time",
		"current_timestamp", "current_user", "default", "delete", "desc", "distinct", "do", "drop", "else",
		"end", "except", "exists", "fetch", "file", "for", "foreign", "from", "full", "grant", "group",
		"having", "in", "index", "inner", "insert", "intersect", "into", "is", "join", "key", "left", "like",
		"limit", "not", "null", "offset", "on", "only", "or", "order", "outer", "primary", "references",
		"right", "select", "session_user", "set", "some", "table", "then", "to", "top", "union", "unique",
		"update", "user", "using", "values", "view", "when", "where", "window", "with",
	};

	/// <summary>
	/// A reserved word comes back quoted for the dialect: [word] for MS SQL, "word" for the
	/// others. Any other word comes back unchanged.
	/// </summary>
	public static string QuoteReservedWord(this string word, SqlDialectEnum dialect)
	{
		if (string.IsNullOrEmpty(word) || !ReservedWords.Contains(word)) return word;
		return dialect == SqlDialectEnum.MSSql ? $"[{word}]" : $"\"{word}\"";
	}
	/// <summary>
	/// The word without the quotes the dialect puts around identifiers ([word] for MS SQL,
	/// "word" for all, `word` for SQLite); unquoted words come back unchanged.
	/// </summary>
	public static string UnQuoteReservedWord(string word, SqlDialectEnum dialect)
	{
		if (string.IsNullOrEmpty(word) || word.Length < 2) return word;
		char first = word[0], last = word[^1];
		if ((first == '"' && last == '"')
			|| (first == '[' && last == ']' && dialect is SqlDialectEnum.MSSql or SqlDialectEnum.SqLite)
			|| (first == '`' && last == '`' && dialect == SqlDialectEnum.SqLite))
			return word[1..^1];
		return word;
	}
}
