/*
 * Holds one- and two-letter seat position codes numbered 0 to 6 in declaration order; each
 * EnumMember string equals the member name, so the letters serialize unchanged.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SeatPositionEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "W")]
        W,
        [EnumMember(Value = "C")]
        C,
        [EnumMember(Value = "A")]
        A,
        [EnumMember(Value = "WA")]
        WA,
        [EnumMember(Value = "U")]
        U,
        [EnumMember(Value = "L")]
        L,
        [EnumMember(Value = "M")]
        M,
    }
    #pragma warning restore CS1591
}
