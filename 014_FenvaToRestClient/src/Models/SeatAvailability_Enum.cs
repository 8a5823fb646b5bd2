/*
 * Lists seat availability states, Available (0) through Pending (6), each paired with its
 * EnumMember text; AVAILABLE is a separate value 7 with no EnumMember text, so it does not equal
 * Available.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SeatAvailability_Enum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Available")]
        Available,
        [EnumMember(Value = "Blocked")]
        Blocked,
        [EnumMember(Value = "Reserved")]
        Reserved,
        [EnumMember(Value = "Unavailable")]
        Unavailable,
        [EnumMember(Value = "Requested")]
        Requested,
        [EnumMember(Value = "NoSeat")]
        NoSeat,
        [EnumMember(Value = "Pending")]
        Pending,
        // the names below are used by callers in this tree
        AVAILABLE = 7,
    }
    #pragma warning restore CS1591
}
