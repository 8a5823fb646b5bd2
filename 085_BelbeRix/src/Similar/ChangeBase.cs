/*
 * Holds a tree of change records that describe differences between objects, and renders it as
 * indented text with four spaces per level. ObjectChange holds a snapshot of one object and its
 * PropertyChange entries. Each PropertyChange writes the quoted property name and hands off to a
 * nested ChangeBase one level deeper. SetChange and ArrayChange pass their element type short name
 * down to each child. ReplacementChange, AdditionChange and RemovalChange write the final phrase
 * through ChangeValue.GetValueDisplay. An optional IChangesPrintHelper is threaded through every
 * Print call; ObjectChange looks one up from an attribute on the object's type when none is passed
 * in.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace BelbeRix.Similar;

public abstract class ChangeBase
{
	/// <summary>
	/// Implementations append to sb. elementTypeShortName and propertyName carry context from the
	/// parent so that leaf values can be displayed by the declared type; indentLevel counts units
	/// of four spaces.
	/// </summary>
	public abstract void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null);

	/// <summary>
	/// Zero or negative levels add nothing; level 2 adds 8 spaces.
	/// </summary>
	protected void AddIndent(StringBuilder sb, int indent)
	{
		if (indent > 0)
		{
			_ = sb.Append(' ', indent * 4);
		}
	}
}


/// <summary>
/// Snapshot of a value as strings: a short type name and an Id, set only for reference types other
/// than string, plus the ToString text.
/// </summary>
public class ChangeValue
{
	/// <summary>
	/// Both serializers use this constructor so that the get-only properties can be filled in.
	/// </summary>
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public ChangeValue(string valueTypeShortName, string valueId, string value)
	{
		ValueTypeShortName = valueTypeShortName;
		ValueId = valueId;
		Value = value;
	}

	/// <summary>
	/// classValue must be non-null, since GetType is called on it. For value types and strings,
	/// ValueTypeShortName and ValueId stay null. The Id is read through reflection from a public
	/// property named Id and stays null when there is no such property or its value is null.
	/// </summary>
	public ChangeValue(object classValue)
	{
		var classType = classValue.GetType();
		if (classType.IsClass && classType != typeof(string))
		{
			ValueTypeShortName = DiagnosticHelper.ShortName(classType);
			var prop = classType.GetProperty("Id");
			var id = prop?.GetValue(classValue)?.ToString();
			ValueId = id;
		}
		// Set for every input; for a class that does not override ToString this is its type name.
		Value = classValue.ToString();
	}

	/// <summary>
	/// Newtonsoft writes this under the key VT and omits it when it is null, which is the case for
	/// value types and strings.
	/// </summary>
	[JsonProperty("VT", DefaultValueHandling = DefaultValueHandling.Ignore)]
	public string ValueTypeShortName { get; }
	[JsonProperty("Id", DefaultValueHandling = DefaultValueHandling.Ignore)]
	public string ValueId { get; }
	[JsonProperty("V", DefaultValueHandling = DefaultValueHandling.Ignore)]
	public string Value { get; }

	public void Print(StringBuilder sb, IChangesPrintHelper helper, string elementTypeShortName, string propertyName)
	{
		// Nothing is appended when the display is null, which needs the helper, ValueId and Value
		// all to be null.
		var str = GetValueDisplay(helper, elementTypeShortName, propertyName);
		if (str != null) _ = sb.Append(str);
	}

	public string GetValueDisplay(IChangesPrintHelper helper, string elementTypeShortName, string propertyName)
	{
		// Precedence is the helper's text, then "Id:Type", then Value. For example, with no
		// helper, ValueId "42" and ValueTypeShortName "Order", the result is "42:Order". The
		// parent's type hint replaces the stored type name only in the helper call.
		return helper?.GetValue(this, elementTypeShortName ?? ValueTypeShortName, propertyName)
			   ?? (ValueId == null ? null : ValueId + ":" + ValueTypeShortName)
			   ?? Value;
	}

	public string GetNameDisplay(IChangesPrintHelper helper, string propertyName)
	{
		// Falls back to the value display using this value's own stored type name, not a hint from
		// the parent.
		return helper?.GetDisplayName(this, propertyName) ?? GetValueDisplay(helper, ValueTypeShortName, propertyName);
	}

	/// <summary>
	/// Could return null when type cannot be found (e.g. inside a test app that was deleted)
	/// </summary>
	public Type GetObjectType()
	{
		// Null for value types and strings, so callers skip the reflection lookups.
		return ValueTypeShortName == null ? null : ReflectionFinder.FindTypeByShortName(ValueTypeShortName);
	}
}


public class ObjectChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public ObjectChange(ChangeValue objectValue, PropertyChange[] changes)
	{
		// Both are required; an empty Changes array prints only the header line.
		ObjectValue = objectValue ?? throw new ArgumentNullException(nameof(objectValue));
		Changes = changes ?? throw new ArgumentNullException(nameof(changes));
	}

	[JsonProperty("V")]
	public ChangeValue ObjectValue { get; }
	[JsonProperty("C")]
	public PropertyChange[] Changes { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		// The resolved helper is passed to every property change, so nested ObjectChanges reuse it
		// and do not look up their own unless it is null.
		helper ??= TryGetHelper();

		AddIndent(sb, indentLevel);
		// The header line uses the helper's display name if it has one, otherwise the value
		// display with the parent's element type hint.
		var displayName = helper?.GetDisplayName(ObjectValue, propertyName);
		if (displayName != null) sb.Append(displayName);
		else ObjectValue.Print(sb, helper, elementTypeShortName, propertyName);

		_ = sb.AppendLine();
		foreach (var change in Changes)
		{
			// Passing ObjectValue lets each property look up its name and type by reflecting on
			// this object's type.
			change.Print(sb, ObjectValue, indentLevel + 1, helper);
		}
	}

	/// <summary>
	/// Returns null when the type cannot be found or has no ChangesPrintHelperAttribute.
	/// </summary>
	private IChangesPrintHelper TryGetHelper()
	{
		var type = ObjectValue.GetObjectType();
		return type?.GetCustomAttribute<ChangesPrintHelperAttribute>()?.GetInterface();
	}
}


public class PropertyChange
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public PropertyChange(string propertyName, ChangeBase change)
	{
		PropertyName = propertyName ?? throw new ArgumentNullException(nameof(propertyName));
		Change = change ?? throw new ArgumentNullException(nameof(change));
	}

	[JsonProperty("P")]
	public string PropertyName { get; }
	[JsonProperty("C")]
	public ChangeBase Change { get; }

	/// <summary>
	/// Same four-spaces-per-level rule as ChangeBase.AddIndent, repeated here because
	/// PropertyChange does not derive from ChangeBase.
	/// </summary>
	private void AddIndent(StringBuilder sb, int indent)
	{
		if (indent > 0)
		{
			_ = sb.Append(' ', indent * 4);
		}
	}

	private string GetPropertyDisplayName(ChangeValue objectValue, IChangesPrintHelper helper = null)
	{
		// Lookup order is the helper's name, then the DisplayAttribute on the owning type's
		// property, then the raw PropertyName.
		var display = helper?.GetDisplayName(objectValue, PropertyName);
		if (display != null) return display;
		var objectType = objectValue.GetObjectType();
		if (objectType != null)
		{
			var prop = objectType.GetProperty(PropertyName);
			var attr = prop?.GetCustomAttribute<DisplayAttribute>();

			if (attr?.Name != null) return attr.GetName();   //use the name only if defined, e.g. resource type
		}
		return PropertyName;
	}

	/// <summary>
	/// The property's declared type becomes the element type hint for the nested change. The result
	/// is null when the owning type or the property cannot be found.
	/// </summary>
	private string GetPropertyTypeShortName(ChangeValue objectValue)
	{
		var objectType = objectValue.GetObjectType();
		if (objectType == null) return null;
		var prop = objectType.GetProperty(PropertyName);
		return prop != null ? DiagnosticHelper.ShortName(prop.PropertyType) : null;
	}

	public void Print(StringBuilder sb, ChangeValue objectValue, int indent, IChangesPrintHelper helper = null)
	{
		// No line break is written here: the nested change continues on the same line. For
		// example, at indent 1 the output is `    "Name" changed from "a" to "b"`.
		AddIndent(sb, indent);
		_ = sb.Append('"');
		_ = sb.Append(GetPropertyDisplayName(objectValue, helper));
		_ = sb.Append('"');
		// indent + 1 applies to nested changes that print further lines, such as ArrayChange and
		// ObjectChange.
		Change.Print(sb, indent + 1, helper, GetPropertyTypeShortName(objectValue), PropertyName);
	}
}

public class ReplacementChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public ReplacementChange(ChangeValue oldValue, ChangeValue newValue)
	{
		OldValue = oldValue;
		NewValue = newValue;

		// At least one side must be non-null. This overload of ArgumentNullException takes the
		// whole text as its message.
		if (oldValue == null && newValue == null) throw new ArgumentNullException(nameof(oldValue) + " and " + nameof(newValue) + " cannot be both null", innerException: null);
	}

	/// <summary>
	/// Wraps each non-null side in a ChangeValue; when both are null, the chained constructor
	/// throws.
	/// </summary>
	public ReplacementChange(object oldValue, object newValue)
		: this(oldValue == null ? null : new ChangeValue(oldValue), newValue == null ? null : new ChangeValue(newValue))
	{
	}

	[JsonProperty("O", DefaultValueHandling = DefaultValueHandling.Ignore)]
	public ChangeValue OldValue { get; }
	[JsonProperty("N", DefaultValueHandling = DefaultValueHandling.Ignore)]
	public ChangeValue NewValue { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		// The both-null case cannot be constructed, so it writes nothing.
		if (OldValue == null && NewValue != null)
		{
			_ = sb.Append(" set to ");
			_ = sb.Append('"');
			NewValue.Print(sb, helper, elementTypeShortName, propertyName);
			_ = sb.Append('"');
			_ = sb.AppendLine();
		}
		else if (OldValue != null && NewValue == null)
		{
			_ = sb.Append(" cleared from previous ");
			_ = sb.Append('"');
			OldValue.Print(sb, helper, elementTypeShortName, propertyName);
			_ = sb.Append('"');
			_ = sb.AppendLine();
		}
		else if (OldValue != null && NewValue != null)
		{
			_ = sb.Append(" changed from ");
			_ = sb.Append('"');
			OldValue.Print(sb, helper, elementTypeShortName, propertyName);
			_ = sb.Append('"');
			_ = sb.Append(" to ");
			_ = sb.Append('"');
			NewValue.Print(sb, helper, elementTypeShortName, propertyName);
			_ = sb.Append('"');
			_ = sb.AppendLine();
		}
	}
}


public class AdditionChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public AdditionChange(ChangeValue newValue) => NewValue = newValue ?? throw new ArgumentNullException(nameof(newValue));

	[JsonProperty("N")]
	public ChangeValue NewValue { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		// Unlike ReplacementChange, the value is not quoted.
		_ = sb.Append(" added ");
		NewValue.Print(sb, helper, elementTypeShortName, propertyName);
		_ = sb.AppendLine();
	}

}


public class RemovalChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public RemovalChange(ChangeValue oldValue) => OldValue = oldValue ?? throw new ArgumentNullException(nameof(oldValue));

	[JsonProperty("O")]
	public ChangeValue OldValue { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		_ = sb.Append(" removed ");
		OldValue.Print(sb, helper, elementTypeShortName, propertyName);
		_ = sb.AppendLine();
	}

}


/// <summary>
/// Element changes without positions. Each child is printed at the same indent level, and this
/// set's element type replaces whatever hint the parent passed.
/// </summary>
public class SetChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public SetChange(string elementTypeShortName, ChangeBase[] changes)
	{
		ElementTypeShortName = elementTypeShortName ?? throw new ArgumentNullException(nameof(elementTypeShortName));
		Changes = changes ?? throw new ArgumentNullException(nameof(changes));
	}

	[JsonProperty("T")]
	public string ElementTypeShortName { get; }
	[JsonProperty("C")]
	public ChangeBase[] Changes { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		foreach (var change in Changes)
		{
			// Each child starts on a fresh line because the PropertyChange header ends without
			// one. An empty array prints nothing.
			_ = sb.AppendLine();
			change.Print(sb, indentLevel, helper, ElementTypeShortName, propertyName);
		}
	}
}


public class ArrayChange : ChangeBase
{
	[System.Text.Json.Serialization.JsonConstructor]
	[Newtonsoft.Json.JsonConstructor]
	public ArrayChange(string elementTypeShortName, ChangeBase[] changes)
	{
		ElementTypeShortName = elementTypeShortName ?? throw new ArgumentNullException(nameof(elementTypeShortName));
		Changes = changes ?? throw new ArgumentNullException(nameof(changes));
	}

	[JsonProperty("T")]
	public string ElementTypeShortName { get; }
	[JsonProperty("C")]
	public ChangeBase[] Changes { get; }

	public override void Print(StringBuilder sb, int indentLevel = 0, IChangesPrintHelper helper = null, string elementTypeShortName = null, string propertyName = null)
	{
		for (int i = 0; i < Changes.Length; i++)
		{
			var change = Changes[i];
			// Null entries produce no output, but i still counts them. For example, [null, x]
			// prints only "Index:1", so the printed indexes match positions in Changes.
			if (change == null) continue;
			_ = sb.AppendLine();
			AddIndent(sb, indentLevel);
			// The Index line sits at the current indent, and the child is printed one level
			// deeper.
			_ = sb.AppendLine($"Index:{i}");
			change.Print(sb, indentLevel + 1, helper, ElementTypeShortName, propertyName);
		}
	}
}
