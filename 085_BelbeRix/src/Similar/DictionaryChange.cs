/*
 * Records changes to dictionary entries by key. DictionaryChange holds the key and value type
 * short names and its DictChange entries. When printed, each entry takes its own indented line:
 * the key text comes first, followed by the nested change, which receives the value type short
 * name as its element type hint.
 */
using System.Text;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace BelbeRix.Similar;

public class DictionaryChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public DictionaryChange(string keyTypeShortName, string valueTypeShortName, DictChange[] changes)
	{
		// All three are required; an empty Changes array prints nothing.
		KeyTypeShortName = keyTypeShortName ?? throw new ArgumentNullException(nameof(keyTypeShortName));
		ValueTypeShortName = valueTypeShortName ?? throw new ArgumentNullException(nameof(valueTypeShortName));
		Changes = changes ?? throw new ArgumentNullException(nameof(changes));
	}

	[JsonProperty("K")]
	public string KeyTypeShortName { get; }
	[JsonProperty("V")]
	public string ValueTypeShortName { get; }
	[JsonProperty("C")]
	public DictChange[] Changes { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		foreach (var c in Changes)
		{
			_ = sb.AppendLine();
			AddIndent(sb, indentLevel);
			c.Print(sb, KeyTypeShortName, ValueTypeShortName, indentLevel + 1, helper);
		}
	}
}


public class DictChange
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public DictChange(object key, ChangeBase change)
	{
		Key = key ?? throw new ArgumentNullException(nameof(key));
		Change = change ?? throw new ArgumentNullException(nameof(change));
	}

	[JsonProperty("K")]
	public object Key { get; }
	[JsonProperty("C")]
	public ChangeBase Change { get; }

	public void Print(StringBuilder sb, string keyTypeShortName, string valueTypeShortName, int indent, IChangesPrintHelper helper)
	{
		// The helper's key text wins if it has one, otherwise ToString. For example, key 5 with an
		// AdditionChange prints "5 " followed by " added ...".
		var key = helper?.GetKeyDisplay(Key, keyTypeShortName) ?? Key.ToString();
		_ = sb.Append(key).Append(' ');
		// propertyName is not passed, so leaf values under a key get a null property name.
		Change.Print(sb, indent, helper, valueTypeShortName);
	}
}
