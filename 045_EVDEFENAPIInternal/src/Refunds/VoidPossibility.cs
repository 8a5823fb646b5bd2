/*
 * Tells whether a ticket can still be voided and until when. It is built directly or from
 * VoidConditions, serialized by Newtonsoft.Json and compared by value on both fields.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Internal.Refunds;

public class VoidPossibility : IEquatable<VoidPossibility>
{
    public bool Equals(VoidPossibility other)
    {
        if (other is null) return false;
        if (ReferenceEquals(this, other)) return true;

        // DateTime equality compares ticks and ignores Kind, so a UTC and a local end time with
        // the same ticks count as equal. Two null ends are also equal.
        return Eligible == other.Eligible && VoidWindowEnd == other.VoidWindowEnd;
    }

    public override bool Equals(object obj)
    {
        if (obj is null) return false;
        if (ReferenceEquals(this, obj)) return true;

        return obj.GetType() == GetType() && Equals((VoidPossibility)obj);
    }

    public override int GetHashCode()
    {
        return Eligible.GetHashCode() * 397 ^ VoidWindowEnd.GetHashCode();
    }

    public static bool operator ==(VoidPossibility left, VoidPossibility right)
    {
        return Equals(left, right);
    }

    public static bool operator !=(VoidPossibility left, VoidPossibility right)
    {
        return !Equals(left, right);
    }

    [JsonConstructor]
    public VoidPossibility(bool eligible, DateTime? voidWindowEnd)
    {
        Eligible = eligible;
        VoidWindowEnd = voidWindowEnd;
    }

    /// <summary>
    /// Copies VoidPossible and VoidEndUtc, so the window end holds whatever that property carries.
    /// </summary>
    public VoidPossibility(VoidConditions voidConditions) : this(voidConditions.VoidPossible, voidConditions.VoidEndUtc) { }

    [JsonProperty("eligible", Order = 1)]
    public bool Eligible { get; }

    [DataType(DataType.DateTime)]
    [JsonProperty("voidWindowEnd", Order = 2)]
    public DateTime? VoidWindowEnd { get; }
}
