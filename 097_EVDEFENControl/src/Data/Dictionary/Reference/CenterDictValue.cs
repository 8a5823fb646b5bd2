using System.Text;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.Reference;

/// <summary>
/// Represents a wrapper for a value within a reference dictionary that supports change notifications.
/// </summary>
/// <typeparam name="T">The type of the value stored in the dictionary.</typeparam>
public class CenterDictValue<T> : IEquatable<CenterDictValue<T>>
{
    /// <summary>
    /// Gets the list of client-specific values overriding this base value.
    /// </summary>
    public ClientDictValue<T>[] ClientValues { get; internal set; } = Array.Empty<ClientDictValue<T>>();

    /// <summary>
    /// Gets the name of the property this value belongs to.
    /// </summary>
    public string PropertyName { get; }

    /// <summary>
    /// Gets or sets the current value.
    /// </summary>
    public T Value
    {
        // Reads the backing field directly so the getter never raises Changed.
        get => _value;
        set
        {
            // Assigning an equal value is a no-op, so Changed fires only on a real change; this
            // keeps the country code and name handlers in CenterPlace from re-triggering each
            // other endlessly.
            if (Equals(_value, value)) return;
            _value = value;
            // Subscribers get the new value, not the old one.
            Changed?.Invoke(this, _value);
        }
    }

    /// <summary>
    /// Asynchronously retrieves available values for autocomplete.
    /// </summary>
    public Func<Task<string[]>>? GetAutoCompleteValuesAsync { get; set; }

    /// <summary>
    /// Asynchronously queries autocomplete values based on a search term.
    /// </summary>
    public Func<string, int, int, Task<((string value, string title)[], int totalCount)>>? QueryAutoCompleteValuesAsync { get; set; }

    /// <summary>
    /// Left unassigned here; every constructor sets it through Value, so Changed can fire during
    /// construction only if a handler was already attached, which none can be at that point.
    /// </summary>
    private T _value;

    /// <summary>
    /// Occurs when the <see cref="Value"/> property changes.
    /// </summary>
    public event EventHandler<T>? Changed;

    /// <summary>
    /// Initializes a new instance of the <see cref="CenterDictValue{T}"/> class.
    /// </summary>
    public CenterDictValue()
    {
        PropertyName = "";
        // For a reference T this leaves null; for a value type such as double or int it is zero.
        Value = default!;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CenterDictValue{T}"/> class with a specific property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    public CenterDictValue(string propertyName)
    {
        PropertyName = propertyName;
        Value = default!;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CenterDictValue{T}"/> class with a property name and initial value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The initial value.</param>
    public CenterDictValue(string propertyName, T value = default!)
    {
        PropertyName = propertyName;
        Value = value;
    }

    #region [ == operator ]

    /// <summary>
    /// Determines whether the dictionary value equals the specified value.
    /// Returns true if the value matches the current value or any of the client-specific values.
    /// </summary>
    /// <param name="left">The dictionary value to compare.</param>
    /// <param name="right">The value to compare against.</param>
    /// <returns>True if the values are equal; otherwise, false.</returns>
    public static bool operator ==(CenterDictValue<T> left, T right)
    {
        // Both sides null counts as equal, so a place with no value matches a null query.
        if (left.Value == null && right == null) return true;
        // String comparison goes through StringValue; other types use Equals on the boxed value.
        // In both cases a match against any client value is also a match, so "==" means "equals
        // the base value or one of the overrides".
        if (left.Value != null && right != null)
            return right is string stringValue
                ? left.StringValue == stringValue || left.ClientValues.Any(x => x.Equal(right))
                : left.Value.Equals(right) || left.ClientValues.Any(x => x.Equal(right));
        // Exactly one side null means unequal, whatever the client values hold.
        return false;
    }

    /// <summary>
    /// Determines whether the dictionary value is not equal to the specified value.
    /// </summary>
    /// <param name="left">The dictionary value to compare.</param>
    /// <param name="right">The value to compare against.</param>
    /// <returns>True if the values are not equal; otherwise, false.</returns>
    public static bool operator !=(CenterDictValue<T> left, T right)
    {
        return !(left == right);
    }

    #endregion

    /// <summary>
    /// Gets or sets the string representation of the current value.
    /// </summary>
    public string? StringValue
    {
        get => Value?.ToString();
        // Convert.ChangeType throws when the string cannot be converted to T, for example "abc"
        // for double.
        set
        {
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (value is null && type != typeof(T))
            {
                Value = default!;
                return;
            }
            Value = type.IsEnum ? (T)Enum.Parse(type, value!) : (T)Convert.ChangeType(value, type);
        }
    }

    /// <summary>
    /// Gets the string representation of the current value combined with all client-specific values.
    /// </summary>
    public string StringValueWithClientsStringValues
    {
        get
        {
            // With no client values this is the same as StringValue, with null shown as empty.
            if (ClientValues.Length == 0) return StringValue ?? string.Empty;
            // Client strings are appended with no separator, e.g. base "Paris" and client "Parigi"
            // give "ParisParigi"; the result serves as a combined text, not a parsable list.
            var sb = new StringBuilder(StringValue ?? string.Empty);
            foreach (var clientValue in ClientValues)
                sb.Append(clientValue.StringValue ?? string.Empty);
            return sb.ToString();
        }
    }

    public override string? ToString()
    {
        return Value?.ToString();
    }

    /// <summary>
    /// Sets the client-specific values from a collection of <see cref="ClientValue"/> objects.
    /// </summary>
    /// <param name="values">The collection of client values.</param>
    public void SetClientValues(ClientValue[] values)
    {
        // Only entries whose PropertyName matches this value's own name are kept, so one shared
        // ClientValue array can be handed to every property of a record. The previous client
        // values are replaced, not merged.
        ClientValues = values
            .Where(x => x.PropertyName == PropertyName)
            .Select(x => new ClientDictValue<T>(x))
            .ToArray();
    }

    public bool Equals(CenterDictValue<T>? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        // ClientValues is compared with array Equals, which is reference equality, so two
        // instances with separately built client arrays are unequal even when their contents
        // match.
        return EqualityComparer<T>.Default.Equals(_value, other._value) &&
               ClientValues.Equals(other.ClientValues);
    }

    public override bool Equals(object? obj)
    {
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        // The exact runtime type must match, so a derived type never equals its base.
        return obj.GetType() == GetType() && Equals((CenterDictValue<T>)obj);
    }

    public override int GetHashCode()
    {
        // Hashes the array reference, consistent with the reference comparison in Equals.
        return HashCode.Combine(_value, ClientValues);
    }
}
