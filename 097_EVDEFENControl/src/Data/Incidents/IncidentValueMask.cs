/*
 * A regex rewrite rule applied to incident values stored under DataKey, together with a set of
 * sample test strings.
 */
using System.Text.RegularExpressions;

using Newtonsoft.Json;

using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.Incidents;

public class IncidentValueMask
{
	[JsonConstructor]
	[System.Text.Json.Serialization.JsonConstructor]
	public IncidentValueMask(int id, IncidentTypeEnum[]? incidentTypes, string dataKey, string regexPattern, string replacement, string? author, DateTime saved, string? note, string[]? tests)
	{
		Id = id;
		// A null type list becomes empty, so IncidentTypes is never null.
		IncidentTypes = incidentTypes ?? Array.Empty<IncidentTypeEnum>();
		DataKey = dataKey;
		RegexPattern = regexPattern;
		Replacement = replacement;
		Author = author;
		Saved = saved;
		Note = note;
		Tests = tests;
	}

	/// <summary>
	/// Creates a rule for the "Error" key with no types and an empty pattern and replacement, which
	/// leaves any input unchanged.
	/// </summary>
	public IncidentValueMask() : this(null, "Error", "", "", "", null, null)
	{ }
	/// <summary>
	/// New rules get Id 0 and the current UTC time as Saved.
	/// </summary>
	public IncidentValueMask(IncidentTypeEnum[]? incidentTypes, string dataKey, string regexPattern, string replacement, string? author, string? note, string[]? tests) : this(0, incidentTypes, dataKey, regexPattern, replacement, author, DateTime.UtcNow, note, tests)
	{
	}

	public int Id { get; set; }
	public IEnumerable<IncidentTypeEnum> IncidentTypes { get; set; }
	public string DataKey { get; set; }
	public string RegexPattern { get; set; }
	public string? Replacement { get; set; }
	public string? Author { get; set; }
	public DateTime Saved { get; set; }
	public string? Note { get; set; }
	public string[]? Tests { get; set; }

	/// <summary>
	/// Null input returns null; otherwise every match of RegexPattern is replaced.
	/// </summary>
	public string? Convert(string? value)
	{
		if(value == null) return null;

		return Regex.Replace(value, RegexPattern, Replacement);
	}

	public readonly record struct ConvertResult(bool Converted, string? OldValue = null, string? NewValue = null);

	/// <summary>
	/// Only the first entry with a matching DataKey is used, and it is rewritten in place. With the
	/// pattern \d+ and the replacement N, "err 42" becomes "err N" and the result is (true, "err
	/// 42", "err N"). A missing value or an unchanged value gives Converted false.
	/// </summary>
	public ConvertResult Convert(IncidentDataStorage[] data)
	{
		var dataValue = data.FirstOrDefault(x => x.DataKey == DataKey);
		var value = dataValue?.StringValue;
		if(value == null) return new ConvertResult(false);

		var newValue = Regex.Replace(value, RegexPattern, Replacement);
		if(newValue == value) return new ConvertResult(false);

		dataValue!.StringValue = newValue;

		return new ConvertResult(true, value, newValue);
	}

	/// <summary>
	/// Empty input is ignored, and duplicates are removed, so adding "a" to ["a"] leaves ["a"].
	/// </summary>
	public void AddTest(string testValue)
	{
		if(string.IsNullOrEmpty(testValue)) return;

		Tests = (Tests == null) ? (new[] { testValue }) : 
			Tests.Concat(new[] { testValue }).Distinct().ToArray();
	}

	/// <summary>
	/// Removes every copy of the value; a null Tests array stays null.
	/// </summary>
	public void DeleteTest(string testValue)
	{
		if(string.IsNullOrEmpty(testValue) || Tests == null) return;

		Tests = Tests.Where(x => x != testValue).ToArray();
	}
}
