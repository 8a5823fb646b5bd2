/*
 * Holds a threshold that is either a percentage or an absolute amount and tests price changes
 * against it. It is serialized to and from strings such as "5%" or "100" through a Newtonsoft
 * converter that pairs ToString with Parse. Equality compares both fields by value.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BrivoLio;

[JsonConverter(typeof(MoneyThresholdJsonConverter))]
public class MoneyThreshold : IEquatable<MoneyThreshold>
{
    #region equality

    public bool Equals(MoneyThreshold other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;
        return InPercents == other.InPercents && Value == other.Value;
    }

    public override bool Equals(object? obj)
    {
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((MoneyThreshold)obj);
    }

    public override int GetHashCode()
    {
        // Multiplying by 397 mixes the flag's hash so that percent and absolute thresholds with
        // the same value hash differently.
        return (InPercents.GetHashCode() * 397) ^ Value.GetHashCode();
    }

    public static bool operator ==(MoneyThreshold? left, MoneyThreshold? right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(MoneyThreshold? left, MoneyThreshold? right)
    {
        return !Equals(left, right);
    }

    #endregion equality

    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public MoneyThreshold(bool inPercents, decimal value)
    {
        InPercents = inPercents;
        Value = value;
    }

    public bool InPercents { get; }

    public decimal Value { get; }

    /// <summary>
    /// Value is used as a magnitude and every comparison is strict; with 10 percent and Change, -12
    /// and 11 trigger, while -10 and 8 do not. Any check type other than Decrease or Change falls
    /// through to the Increase test.
    /// </summary>
    public bool CheckThreshold(decimal absoluteIncrease, decimal percentIncrease, ThresholdCheckTypeEnum checkType = ThresholdCheckTypeEnum.Increase)
    {
        switch (checkType)
        {
            case ThresholdCheckTypeEnum.Decrease:
                if (InPercents) return percentIncrease < -Value;
                return absoluteIncrease < -Value;
            case ThresholdCheckTypeEnum.Change:
                if (InPercents) return percentIncrease < -Value || percentIncrease > Value;
                return absoluteIncrease < -Value || absoluteIncrease > Value;
        }

        if (InPercents) return percentIncrease > Value;
        return absoluteIncrease > Value;
    }

    public override string ToString()
    {
        return InPercents
            ? String.Format(CultureInfo.InvariantCulture, "{0}%", Value)
            : Value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// A currency affects only absolute thresholds, which are formatted as money with thousands
    /// separators.
    /// </summary>
    public string ToString(string? currency)
    {
        if (String.IsNullOrWhiteSpace(currency)) return ToString();
        if (InPercents) return String.Format(CultureInfo.InvariantCulture, "{0}%", Value);
        else
        {
            var val = new MoneyValue(Value, currency);
            return val.ToMoneyString(MoneyStyles.Thousands);
        }
    }

    /// <summary>
    /// Blank input yields null, and a number that fails to parse yields a value of 0 instead of an
    /// error, so "abc%" parses as 0 percent.
    /// </summary>
    public static MoneyThreshold? Parse(string? s)
    {
        if (String.IsNullOrWhiteSpace(s)) return null;

        s = s.Trim();
        bool inPercents = false;
        if (s.EndsWith('%'))
        {
            inPercents = true;
            // Only a single trailing % is stripped before the number is parsed.
            s = s.Substring(0, s.Length - 1);
        }

        decimal value = default;
        if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal result))
        {
            value = result;
        }

        return new MoneyThreshold(inPercents, value);
    }

}

class MoneyThresholdJsonConverter : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        var x = value as MoneyThreshold;
        // A null threshold is written as a JSON null.
        writer.WriteValue(x?.ToString());
    }

    public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        // Any token whose value is not a string, including numbers and null, produces null through
        // Parse.
        return MoneyThreshold.Parse(reader.Value as string)!;
    }

    public override bool CanConvert(Type objectType)
    {
        return objectType == typeof(MoneyThreshold);
    }
}
