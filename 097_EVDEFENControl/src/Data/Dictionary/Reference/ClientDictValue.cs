using EVDEFEN.DictSync.Transfer;

namespace EVDEFEN.Control.Data.Dictionary.Reference;

/// <summary>
/// Represents a client-specific override for a reference dictionary value.
/// </summary>
/// <typeparam name="T">The type of the overridden value.</typeparam>
public class ClientDictValue<T>
{
    /// <summary>
    /// Gets or sets the name of the client.
    /// </summary>
    public string ClientName { get; set; } = "";
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ClientDictValue{T}"/> class.
    /// </summary>
    public ClientDictValue() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ClientDictValue{T}"/> class with detailed parameters.
    /// </summary>
    public ClientDictValue(string clientName, T value, DateTime changed, string author, bool locked, string comments)
    {
        ClientName = clientName;
        Value = value;
        Changed = changed;
        Author = author;
        Locked = locked;
        Comments = comments;
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="ClientDictValue{T}"/> class from a <see cref="ClientValue"/>.
    /// </summary>
    /// <param name="clientValue">The client value source containing the data.</param>
    public ClientDictValue(Clients.ClientValue clientValue)
    {
        ClientName = clientValue.ClientName;
        // A null DbValue, or one that converts to null, becomes default(T): null for strings, zero
        // for numbers and the first member for enums.
        Value = (T)((clientValue.DbValue == null ? null : DataConverter.FromTransportString(clientValue.DbValue, typeof(T))) ?? default(T))!;
        Changed = clientValue.Changed;
        Author = clientValue.Author;
        Locked = clientValue.Locked;
        Comments = clientValue.Comments;
    }
    
    /// <summary>
    /// Gets or sets the overridden value.
    /// </summary>
    public T Value { get; set; }

    /// <summary>
    /// Gets or sets the date and time when the value was changed.
    /// </summary>
    public DateTime Changed { get; set; }

    /// <summary>
    /// Gets or sets the author of the change.
    /// </summary>
    public string Author { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the client-specific value is locked (hidden).
    /// </summary>
    public bool Locked { get; set; }

    /// <summary>
    /// Gets or sets comments regarding the client-specific value.
    /// </summary>
    public string Comments { get; set; }

    /// <summary>
    /// Determines whether the specified value equals this client-specific value.
    /// </summary>
    /// <param name="value">The value to compare.</param>
    /// <returns>True if the values are equal; otherwise, false.</returns>
    public bool Equal(T value)
    {
        if (this.Value == null && value == null) return true;
        if (this.Value != null && value != null)
        {
            // Strings are compared through ToString, other types through Equals on the incoming
            // value.
            return value is string stringValue
                ? StringValue == stringValue
                : value.Equals(this.Value);
        }

        // Reached when exactly one side is null.
        return false;
    }

    /// <summary>
    /// Determines whether the specified string value equals this client-specific value.
    /// </summary>
    /// <param name="stringValue">The string value to compare.</param>
    /// <returns>True if the values are equal; otherwise, false.</returns>
    public bool Equal(string? stringValue) => StringValue == stringValue;

    /// <summary>
    /// Gets the string representation of the overridden value.
    /// </summary>
    public string? StringValue => Value?.ToString();
}
