/*
 * Gives a seat's place in a row as Aisle (0), Window (1) or Middle (2), each serialized as its
 * EnumMember text.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SeatLocationEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Aisle")]
        Aisle,
        [EnumMember(Value = "Window")]
        Window,
        [EnumMember(Value = "Middle")]
        Middle,
    }
    #pragma warning restore CS1591
}
