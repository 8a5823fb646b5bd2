/*
 * Names the status values a reservation offer result can take, numbered 0 to 6 in declaration
 * order, each tied by its EnumMember attribute to the exact text it maps to in serialized form.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ReservationOfferStatusEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Success")]
        Success,
        [EnumMember(Value = "Fail")]
        Fail,
        [EnumMember(Value = "Partial")]
        Partial,
        [EnumMember(Value = "Pending")]
        Pending,
        [EnumMember(Value = "OnHold")]
        OnHold,
        [EnumMember(Value = "Retry")]
        Retry,
        [EnumMember(Value = "Other")]
        Other,
    }
    #pragma warning restore CS1591
}
