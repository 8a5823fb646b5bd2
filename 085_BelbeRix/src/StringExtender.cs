using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BelbeRix;

/// <summary>
/// Null-tolerant string helpers.
/// </summary>
public static class StringExtender
{
	/// <summary>
	/// A search in the style of SQL LIKE, ignoring case: without "%" the pattern is found anywhere in the
	/// value; with "%" the whole value must match, each "%" standing for one character or more.
	/// </summary>
	public static bool Like(this string? value, string pattern)
	{
		if (value is null || pattern.IsEmpty())
			return false;
		if (!pattern.Contains('%'))
			return value.Contains(pattern, StringComparison.InvariantCultureIgnoreCase);
		return System.Text.RegularExpressions.Regex.IsMatch(value, "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".+") + "$",
			System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
	}

	/// <summary>
	/// Ordinal comparison ignoring case; two nulls are equal.
	/// </summary>
	public static bool EqualsIgnoreCase(this string value, string other) => string.Equals(value, other, StringComparison.OrdinalIgnoreCase);

	/// <summary>
	/// The text without white space at either end; null stays null.
	/// </summary>
	public static string SmartTrim(this string value) => value?.Trim();

	/// <summary>
	/// Splitters used by SplitToArray() when none are given.
	/// </summary>
	public static readonly char[] DefaultSplitters = [',', ';'];

	/// <summary>
	/// Every separator a list may be written with: commas, semicolons and white space.
	/// </summary>
	public static readonly char[] AllSplitters = [',', ';', ' ', '\t', '\r', '\n'];

	/// <summary>
	/// The separators of a list written on one line: AllSplitters without the line breaks.
	/// </summary>
	public static readonly char[] OneLineSplitters = [',', ';', ' ', '\t'];

	/// <summary>
	/// Line breaks; "\r\n" gives an empty entry between its two characters unless empty
	/// entries are removed.
	/// </summary>
	public static readonly char[] MultiLineSplitters = ['\r', '\n'];

	public static readonly char[] CommaSplitter = [','];

	public static readonly char[] SpaceSplitter = [' '];

	/// <summary>
	/// True for null, empty or white-space-only text.
	/// </summary>
	public static bool IsEmpty(this string? value) => string.IsNullOrWhiteSpace(value);

	public static bool IsNotEmpty(this string? value) => !string.IsNullOrWhiteSpace(value);

	public static bool IsNullOrWhiteSpace(this string? value) => string.IsNullOrWhiteSpace(value);

	/// <summary>
	/// Trimmed text, or null for null.
	/// </summary>
	public static string? SafeTrim(this string? value) => value?.Trim();

	public static string? ToSafeUpper(this string? value) => value?.ToUpperInvariant();

	public static string? ToSafeLower(this string? value) => value?.ToLowerInvariant();

	/// <summary>
	/// The value, or defaultValue when the value is empty (see IsEmpty).
	/// </summary>
	public static string IfEmpty(this string? value, string defaultValue) => value.IsEmpty() ? defaultValue : value!;

	public static string FormatWith(this string format, params object?[] args) => string.Format(format, args);

	/// <summary>
	/// Splits on the given characters (by default ',' and ';'), trims the parts and drops empty
	/// ones; null gives an empty array.
	/// </summary>
	public static string[] SplitToArray(this string? value, params char[] splitters)
	{
		if (value == null) return [];
		if (splitters == null || splitters.Length == 0) splitters = DefaultSplitters;
		return value.Split(splitters, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
	}

	/// <summary>
	/// Replaces oldValue until none is left, so ReplaceAll("  ", " ") collapses any run of spaces.
	/// When newValue itself contains oldValue, a single pass is made.
	/// </summary>
	public static string? ReplaceAll(this string? value, string oldValue, string? newValue)
	{
		if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(oldValue)) return value;
		newValue ??= string.Empty;
		if (newValue.Contains(oldValue, StringComparison.Ordinal)) return value.Replace(oldValue, newValue, StringComparison.Ordinal);
		while (value.Contains(oldValue, StringComparison.Ordinal))
			value = value.Replace(oldValue, newValue, StringComparison.Ordinal);
		return value;
	}

	/// <summary>
	/// Replaces each of the characters with newChar.
	/// </summary>
	public static string? ReplaceAll(this string? value, char[] oldChars, char newChar)
	{
		if (string.IsNullOrEmpty(value)) return value;
		var sb = new StringBuilder(value);
		for (int i = 0; i < sb.Length; i++)
			if (Array.IndexOf(oldChars, sb[i]) >= 0) sb[i] = newChar;
		return sb.ToString();
	}

	public static string EnsureStartsWith(this string? value, string prefix) =>
		value == null ? prefix : value.StartsWith(prefix, StringComparison.Ordinal) ? value : prefix + value;

	public static string EnsureEndsWith(this string? value, string suffix) =>
		value == null ? suffix : value.EndsWith(suffix, StringComparison.Ordinal) ? value : value + suffix;

	/// <summary>
	/// Removes every leading occurrence of prefix.
	/// </summary>
	public static string? EnsureNotStartsWith(this string? value, string prefix)
	{
		if (value == null || string.IsNullOrEmpty(prefix)) return value;
		while (value.StartsWith(prefix, StringComparison.Ordinal)) value = value.Substring(prefix.Length);
		return value;
	}

	/// <summary>
	/// Removes every trailing occurrence of suffix.
	/// </summary>
	public static string? EnsureNotEndsWith(this string? value, string suffix)
	{
		if (value == null || string.IsNullOrEmpty(suffix)) return value;
		while (value.EndsWith(suffix, StringComparison.Ordinal)) value = value.Substring(0, value.Length - suffix.Length);
		return value;
	}

	/// <summary>
	/// The value escaped for a URL query string; null stays null.
	/// </summary>
	public static string? UrlEncode(this string? value) => value == null ? null : System.Net.WebUtility.UrlEncode(value);

	/// <summary>
	/// First letter upper case, the rest unchanged.
	/// </summary>
	public static string? ToCapitalize(this string? value) =>
		string.IsNullOrEmpty(value) ? value : char.ToUpper(value[0], CultureInfo.CurrentCulture) + value.Substring(1);

	/// <summary>
	/// "CamelCaseName" gives "Camel Case Name", "HTMLPage" gives "HTML Page"; underscores become
	/// spaces.
	/// </summary>
	public static string? CamelCaseToFriendlyName(this string? value)
	{
		if (string.IsNullOrEmpty(value)) return value;
		var sb = new StringBuilder(value.Length + 8);
		for (int i = 0; i < value.Length; i++)
		{
			var c = value[i];
			if (c == '_')
			{
				if (sb.Length > 0 && sb[^1] != ' ') sb.Append(' ');
				continue;
			}
			if (i > 0 && char.IsUpper(c) && sb.Length > 0 && sb[^1] != ' ')
			{
				var prev = value[i - 1];
				var nextIsLower = i + 1 < value.Length && char.IsLower(value[i + 1]);
				if (char.IsLower(prev) || char.IsDigit(prev) || (char.IsUpper(prev) && nextIsLower)) sb.Append(' ');
			}
			sb.Append(c);
		}
		return sb.ToString().Trim();
	}

	/// <summary>
	/// The enum member named by the text (ignoring case), or defaultValue.
	/// </summary>
	public static T ToEnumDef<T>(this string? value, T defaultValue) where T : struct =>
		!string.IsNullOrWhiteSpace(value) && Enum.TryParse<T>(value.Trim(), true, out var result) ? result : defaultValue;

	/// <summary>
	/// Converts the text (invariant culture) to T; false, with default(T), if it cannot.
	/// </summary>
	public static bool TryParse<T>(this string? value, out T result)
	{
		result = default!;
		if (value == null) return false;
		try
		{
			var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			if (type.IsEnum)
			{
				if (!Enum.TryParse(type, value.Trim(), true, out var e)) return false;
				result = (T)e!;
				return true;
			}
			var converter = TypeDescriptor.GetConverter(type);
			if (!converter.CanConvertFrom(typeof(string))) return false;
			result = (T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, value.Trim())!;
			return true;
		}
		catch (Exception ex) when (ex is FormatException or ArgumentException or NotSupportedException or OverflowException || ex.InnerException is FormatException or OverflowException)
		{
			result = default!;
			return false;
		}
	}

	/// <summary>
	/// Converts the text (invariant culture) to T, throwing FormatException if it cannot.
	/// </summary>
	public static T Parse<T>(this string? value) =>
		value.TryParse<T>(out var result) ? result : throw new FormatException($"Cannot convert '{value}' to {typeof(T).Name}");

	/// <summary>
	/// JSON text to an object, through JsonHelper.JsonToObject.
	/// </summary>
	public static T? Deserialize<T>(this string? json, JsonHelperSettings? customSettings = null) =>
		JsonHelper.JsonToObject<T>(json, customSettings);

	/// <summary>
	/// JSON text to the object its "$type" names, through JsonHelper.JsonToObject.
	/// </summary>
	public static object? Deserialize(this string? json) => JsonHelper.JsonToObject(json, (JsonHelperSettings?)null);

	/// <summary>
	/// JSON text to an object of the given type, through JsonHelper.JsonToObject.
	/// </summary>
	public static object? Deserialize(this string? json, Type type) => JsonHelper.JsonToObject(json, type);

	/// <summary>
	/// JSON text to an object shaped like the anonymous sample, through JsonHelper.JsonToAnonymousObject.
	/// </summary>
	public static T? DeserializeAnonymous<T>(this string? json, T anonymousObject) => JsonHelper.JsonToAnonymousObject(json, anonymousObject);

	private static string[] SplitLines(string? value) => (value ?? string.Empty).Replace("\r", "").Split('\n');

	/// <summary>
	/// Number of lines ("" is one line, "a\nb" two).
	/// </summary>
	public static int Lines(this string? value) => SplitLines(value).Length;

	/// <summary>
	/// Number of lines without the empty lines at the end, at least one.
	/// </summary>
	public static int LinesWithoutLastEmpty(this string? value)
	{
		var lines = SplitLines(value);
		var n = lines.Length;
		while (n > 1 && lines[n - 1].Length == 0) n--;
		return n;
	}

	/// <summary>
	/// Width of the widest line, a tab counting tabSize characters.
	/// </summary>
	public static int Width(this string? value, int tabSize) =>
		SplitLines(value).Max(l => l.Length + l.Count(c => c == '\t') * (tabSize - 1));

	/// <summary>
	/// Centres the text in totalWidth characters; an odd spare space goes to the right.
	/// </summary>
	public static string PadCenter(this string? value, int totalWidth)
	{
		value ??= string.Empty;
		if (value.Length >= totalWidth) return value;
		var left = (totalWidth - value.Length) / 2;
		return value.PadLeft(value.Length + left).PadRight(totalWidth);
	}

	/// <summary>
	/// First letter upper case and the rest lower case, e.g. "sMITH" gives "Smith". Null stays null.
	/// </summary>
	public static string? Capitalize(this string? value)
	{
		if (string.IsNullOrEmpty(value)) return value;
		return char.ToUpperInvariant(value[0]) + value.Substring(1).ToLowerInvariant();
	}

	/// <summary>
	/// The first letter of every word (after a space, hyphen or apostrophe) upper case, the other
	/// letters left as they are, e.g. "john o'neil-smith" gives "John O'Neil-Smith". Null stays null.
	/// </summary>
	public static string? CapitalizeString(this string? value)
	{
		if (string.IsNullOrEmpty(value)) return value;
		var chars = value.ToCharArray();
		for (var i = 0; i < chars.Length; i++)
		{
			if (i == 0 || chars[i - 1] is ' ' or '-' or '\'' or '\t')
				chars[i] = char.ToUpperInvariant(chars[i]);
		}
		return new string(chars);
	}

	/// <summary>
	/// Text to put into a LIKE pattern that is passed as a parameter: the escape character \ and
	/// (unless keepWildcards says the text is a pattern of its own) the wildcards % and _ are
	/// escaped with \, so they match themselves. Null gives "".
	/// </summary>
	public static string ToSqlLikeSafe(this string? value, bool keepWildcards = false)
	{
		if (string.IsNullOrEmpty(value)) return string.Empty;
		var escaped = value.Replace("\\", "\\\\");
		return keepWildcards ? escaped : escaped.Replace("%", "\\%").Replace("_", "\\_");
	}

	/// <summary>
	/// Text to write into a quoted LIKE pattern inside SQL text: escaped as ToSqlLikeSafe, and
	/// single quotes doubled so the text cannot end the string literal. Null gives "".
	/// </summary>
	public static string ToSafeLike(this string? value) => value.ToSqlLikeSafe().Replace("'", "''");

	/// <summary>
	/// Every word capitalized, e.g. "NEW YORK city" gives "New York City". Null stays null.
	/// </summary>
	public static string? Proper(this string? value)
	{
		if (string.IsNullOrEmpty(value)) return value;
		return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(value.ToLowerInvariant());
	}

	/// <summary>
	/// The text without accents and other combining marks, e.g. "Zürich" gives "Zurich".
	/// </summary>
	public static string? RemoveDiacritics(this string? value)
	{
		if (string.IsNullOrEmpty(value)) return value;
		var normalized = value.Normalize(NormalizationForm.FormD);
		var sb = new StringBuilder(normalized.Length);
		foreach (var c in normalized)
			if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
				sb.Append(c);
		return sb.ToString().Normalize(NormalizationForm.FormC);
	}
	/// <summary>
	/// string.Format with the invariant culture, so numbers and dates in SQL or keys do not depend
	/// on the thread culture.
	/// </summary>
	public static string InvariantFormatWith(this string format, params object?[] args) => string.Format(CultureInfo.InvariantCulture, format, args);

	private static readonly System.Text.RegularExpressions.Regex HtmlBreaks = new(@"<\s*(br|/p|/div|/tr|/h[1-6]|/li)\b[^>]*>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
	private static readonly System.Text.RegularExpressions.Regex HtmlDrop = new(@"<\s*(script|style|head)\b.*?<\s*/\s*\1\s*>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.Compiled);
	private static readonly System.Text.RegularExpressions.Regex HtmlTags = new(@"<[^>]*>", System.Text.RegularExpressions.RegexOptions.Compiled);

	/// <summary>
	/// Plain text of an HTML fragment: line breaks where lines, paragraphs, blocks and rows end,
	/// tags, scripts and styles removed, entities decoded, runs of blank lines collapsed.
	/// </summary>
	public static string? HtmlToText(this string? html)
	{
		if (string.IsNullOrEmpty(html)) return html;
		var text = HtmlDrop.Replace(html, string.Empty);
		text = HtmlBreaks.Replace(text, "\n");
		text = HtmlTags.Replace(text, string.Empty);
		text = System.Net.WebUtility.HtmlDecode(text);
		var lines = text.Replace("\r", string.Empty).Split('\n').Select(l => l.Trim());
		var sb = new StringBuilder();
		var blank = false;
		foreach (var line in lines)
		{
			if (line.Length == 0) { blank = sb.Length > 0; continue; }
			if (sb.Length > 0) sb.Append(blank ? "\n\n" : "\n");
			sb.Append(line);
			blank = false;
		}
		return sb.ToString();
	}

	/// <summary>
	/// At most maxLength characters, cut without an ellipsis (callers strip dots before cutting).
	/// With expandIfSingleWord a text with no whitespace (one long word or id) is kept whole.
	/// </summary>
	public static string? Truncate(this string? value, int maxLength = 75, bool expandIfSingleWord = false)
	{
		if (value == null || value.Length <= maxLength) return value;
		if (expandIfSingleWord && !value.Any(char.IsWhiteSpace)) return value;
		return value.Substring(0, Math.Max(maxLength, 0)).TrimEnd();
	}

	/// <summary>
	/// The first length characters (the whole text when shorter); null stays null.
	/// </summary>
	public static string? Left(this string? value, int length) =>
		value == null || value.Length <= length ? value : value.Substring(0, Math.Max(length, 0));

	/// <summary>
	/// The last length characters (the whole text when shorter); null stays null.
	/// </summary>
	public static string? Right(this string? value, int length) =>
		value == null || value.Length <= length ? value : value.Substring(value.Length - Math.Max(length, 0));

	/// <summary>
	/// The text without any of the given characters.
	/// </summary>
	public static string? RemoveCharacters(this string? value, params char[] characters)
	{
		if (string.IsNullOrEmpty(value) || characters == null || characters.Length == 0) return value;
		var sb = new StringBuilder(value.Length);
		foreach (var c in value)
			if (Array.IndexOf(characters, c) < 0) sb.Append(c);
		return sb.ToString();
	}

	/// <summary>
	/// Puts count copies of indentChar before every line; line breaks are kept as they were.
	/// </summary>
	public static string? IndentAllLines(this string? value, int count, char indentChar = ' ')
	{
		if (string.IsNullOrEmpty(value) || count <= 0) return value;
		var indent = new string(indentChar, count);
		return indent + System.Text.RegularExpressions.Regex.Replace(value, "(\r\n|\n|\r)", "$1" + indent.Replace("$", "$$"));
	}

	/// <summary>
	/// Regex replace of pattern with replacement (which may use $1 groups).
	/// </summary>
	public static string? ReplaceWith(this string? value, string pattern, string replacement, System.Text.RegularExpressions.RegexOptions options = System.Text.RegularExpressions.RegexOptions.None) =>
		value == null ? null : System.Text.RegularExpressions.Regex.Replace(value, pattern, replacement, options);

	/// <summary>
	/// Like SplitToArray, as a list: trimmed parts, empty ones dropped; null gives an empty list.
	/// </summary>
	public static System.Collections.Generic.List<string> SplitToList(this string? value, params char[] splitters) =>
		SplitToArray(value, splitters).ToList();

	/// <summary>
	/// Every run of whitespace (line breaks included) becomes one space; the ends are trimmed.
	/// </summary>
	public static string? NormalizeSpaces(this string? value) =>
		value == null ? null : System.Text.RegularExpressions.Regex.Replace(value, "\\s+", " ").Trim();

	/// <summary>
	/// Null for a null or empty string, the string itself otherwise (white space is kept).
	/// </summary>
	public static string? NullIfEmpty(this string? value) => string.IsNullOrEmpty(value) ? null : value;

	/// <summary>
	/// The items joined with the separator (null items as empty text); a null sequence gives null.
	/// </summary>
	public static string? JoinString<T>(this System.Collections.Generic.IEnumerable<T>? items, string separator) =>
		items == null ? null : string.Join(separator, items);

	/// <summary>
	/// The time zone of an IANA (or Windows) id, or null when the id is empty or unknown.
	/// </summary>
	public static NodaTime.DateTimeZone? GetTzOrNull(this string? id) => NodaTimeHelper.TZ.GetTzOrNull(id!);

	/// <summary>
	/// The counterpart of Capitalize: the first letter in lower case, the rest unchanged.
	/// </summary>
	public static string? ToLoweralize(this string? value) =>
		string.IsNullOrEmpty(value) ? value : char.ToLowerInvariant(value[0]) + value.Substring(1);

	/// <summary>
	/// The items as a list in prose: "a, b and c" for lastSeparator " and "; one item alone, an
	/// empty (or null) sequence gives "".
	/// </summary>
	public static string JoinLiterary<T>(this System.Collections.Generic.IEnumerable<T>? items, string lastSeparator, string separator = ", ")
	{
		var list = items?.Select(i => i?.ToString() ?? "").ToList() ?? new System.Collections.Generic.List<string>();
		if (list.Count <= 1) return list.FirstOrDefault() ?? "";
		return string.Join(separator, list.Take(list.Count - 1)) + lastSeparator + list[^1];
	}

	/// <summary>
	/// The string cut to at most maxLength characters; null stays null.
	/// </summary>
	public static string? TrimToMaxLength(this string? value, int maxLength) =>
		value == null || value.Length <= maxLength ? value : value.Substring(0, Math.Max(maxLength, 0));

	/// <summary>
	/// True when the text contains the search text, ignoring case; a null text or an empty search
	/// never matches.
	/// </summary>
	public static bool IsMatch(this string? value, string? search) =>
		value != null && !string.IsNullOrWhiteSpace(search) && value.Contains(search.Trim(), StringComparison.OrdinalIgnoreCase);

	/// <summary>
	/// True when the text is made of decimal digits only (0-9); null or empty is not a number.
	/// </summary>
	public static bool IsNumber(this string? value) =>
		!string.IsNullOrEmpty(value) && value.All(c => c >= '0' && c <= '9');

	/// <summary>
	/// True when the text holds at least one decimal digit (0-9); null or empty holds none.
	/// </summary>
	public static bool HasDigit(this string? value) =>
		!string.IsNullOrEmpty(value) && value.Any(c => c >= '0' && c <= '9');

	/// <summary>
	/// The text with the HTML special characters encoded, so it can be put into HTML as plain text;
	/// null stays null.
	/// </summary>
	public static string? ToHtmlSafe(this string? value) => value == null ? null : System.Net.WebUtility.HtmlEncode(value);

	/// <summary>
	/// The text with every character outside printable ASCII (space to '~') replaced by
	/// replacement; null stays null.
	/// </summary>
	public static string? ToASCIIOnly(this string? value, string replacement)
	{
		if (value == null) return null;
		var sb = new StringBuilder(value.Length);
		foreach (var c in value)
		{
			if (c >= ' ' && c <= '~') sb.Append(c);
			else sb.Append(replacement);
		}
		return sb.ToString();
	}

	/// <summary>
	/// The text padded on the left with padChar up to totalLength characters, e.g. "74" with
	/// '0' and 3 gives "074"; a longer text is left as it is and null stays null.
	/// </summary>
	public static string? PadAdd(this string? value, char padChar, int totalLength) => value?.PadLeft(totalLength, padChar);

	/// <summary>
	/// Every piece of the text that matches the regular expression pattern, in order; none for a
	/// null or empty text.
	/// </summary>
	public static string[] GetMatchingValues(this string? value, string pattern) =>
		string.IsNullOrEmpty(value)
			? []
			: System.Text.RegularExpressions.Regex.Matches(value, pattern).Select(m => m.Value).ToArray();

	/// <summary>
	/// True when the text names a specific culture known to .NET, such as "en-GB" or "sv".
	/// </summary>
	public static bool IsCultureCode(this string? value)
	{
		if (string.IsNullOrWhiteSpace(value)) return false;
		try
		{
			var culture = CultureInfo.GetCultureInfo(value.Trim(), predefinedOnly: true);
			return !culture.Equals(CultureInfo.InvariantCulture);
		}
		catch (CultureNotFoundException)
		{
			return false;
		}
	}

	/// <summary>
	/// The text with every character that is not allowed in a file name (\ / : * ? " &lt; &gt; |
	/// and control characters) replaced by replacement; null or blank text gives null.
	/// </summary>
	public static string? ToLegalFileName(this string? value, string replacement)
	{
		if (string.IsNullOrWhiteSpace(value)) return null;
		var sb = new StringBuilder(value.Length);
		foreach (var c in value)
		{
			if (c < ' ' || c == '\\' || c == '/' || c == ':' || c == '*' || c == '?' || c == '"' || c == '<' || c == '>' || c == '|')
				sb.Append(replacement);
			else
				sb.Append(c);
		}
		return sb.ToString();
	}

	/// <summary>
	/// True when the text is a well-formed XML document (leading whitespace allowed); null, blank
	/// or any other text gives false.
	/// </summary>
	public static bool IsXml(this string value)
	{
		if (string.IsNullOrWhiteSpace(value) || !value.TrimStart().StartsWith('<'))
			return false;
		try
		{
			System.Xml.Linq.XDocument.Parse(value);
			return true;
		}
		catch (System.Xml.XmlException)
		{
			return false;
		}
	}

	/// <summary>
	/// True when the text is a GUID in any of its standard forms.
	/// </summary>
	public static bool IsGuid(this string value) => Guid.TryParse(value, out _);

}
