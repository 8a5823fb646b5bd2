/*
 * Threshold that is either an absolute amount or a percentage, compared with value equality and
 * checked against a measured change. Its Newtonsoft JSON form is the ToString text, written by the
 * converter and read back through Parse. So 12.5 and 5% round-trip as strings, and a null
 * threshold is written as null.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BrivoLio;

[JsonConverter(typeof(MoneyThresholdJsonConverter))]
public class MoneyThreshold : IEquatable<MoneyThreshold>
{
    #region Equality members

    public bool Equals(MoneyThreshold other)
    {
        if (ReferenceEquals(null, other)) return false;
        if (ReferenceEquals(this, other)) return true;
        return InPercents == other.InPercents && Value == other.Value;
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj)) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((MoneyThreshold) obj);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Combines the same two fields Equals compares, so equal thresholds hash alike.
            return (InPercents.GetHashCode() * 397) ^ Value.GetHashCode();
        }
    }

    public static bool operator ==(MoneyThreshold left, MoneyThreshold right) => Equals(left, right);

    public static bool operator !=(MoneyThreshold left, MoneyThreshold right) => !Equals(left, right);

    #endregion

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
    /// Only one input is read, chosen by InPercents, and comparisons are strict. A 10% threshold
    /// with percentIncrease 10 gives false and 10.5 gives true; for Decrease, an absolute 50 with
    /// absoluteIncrease -60 gives true.
    /// </summary>
    public bool CheckThreshold(decimal absoluteIncrease, decimal percentIncrease, ThresholdCheckTypeEnum checkType = ThresholdCheckTypeEnum.Increase)
    {
        switch (checkType)
        {
            case ThresholdCheckTypeEnum.Decrease:
                return InPercents ? percentIncrease < -Value : absoluteIncrease < -Value;
            case ThresholdCheckTypeEnum.Change:
                return InPercents ? (percentIncrease < -Value || percentIncrease > Value) : (absoluteIncrease < -Value || absoluteIncrease > Value);
            default:
                return InPercents ? percentIncrease > Value : absoluteIncrease > Value;
        }
    }

    public override string ToString()
    {
        if (!InPercents) return Value.ToString(CultureInfo.InvariantCulture);
        return string.Format(CultureInfo.InvariantCulture, "{0}%", Value);
    }

    public string ToString(string currency)
    {
        if (string.IsNullOrWhiteSpace(currency)) return ToString();
        if (InPercents) return string.Format(CultureInfo.InvariantCulture, "{0}%", Value);
        var value = new MoneyValue(Value, currency);
            return value.ToMoneyString(MoneyStyles.Thousands);
    }

    public static MoneyThreshold Parse(string s)
    {
        // Blank input gives null rather than a zero threshold.
        if (string.IsNullOrWhiteSpace(s)) return null;
        s = s.Trim();
        var inPercents = false;
        if (s.EndsWith('%'))
        {
            inPercents = true;
            // A trailing % is stripped after trimming, so " 5% " parses as a 5 percent threshold.
            s = s[..^1];
        }

        var value = 0m;
        // Text that fails to parse yields Value 0 instead of an exception, so "abc%" gives a 0
        // percent threshold. NumberStyles.Any also accepts thousands separators, so "1,000" gives
        // 1000.
        if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var val))
        {
            value = val;
        }

        return new MoneyThreshold(inPercents, value);
    }
}

internal class MoneyThresholdJsonConverter : JsonConverter
{
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        writer.WriteValue((value as MoneyThreshold)?.ToString());
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        return MoneyThreshold.Parse(reader.Value as string);
    }

    public override bool CanConvert(Type objectType)
    {
        return objectType == typeof(MoneyThreshold);
    }
}
