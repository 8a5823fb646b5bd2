using System.Runtime.Serialization;
using System;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// The extra using System is not used by this enum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum TicketStatusEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "CheckedIn")]
        CheckedIn,
        [EnumMember(Value = "Closed")]
        Closed,
        [EnumMember(Value = "Exchanged")]
        Exchanged,
        [EnumMember(Value = "InfoOnly")]
        InfoOnly,
        /// <summary>
        /// The wire text "Lifted/Boarded" contains a slash, which the member name LiftedBoarded
        /// cannot carry.
        /// </summary>
        [EnumMember(Value = "Lifted/Boarded")]
        LiftedBoarded,
        [EnumMember(Value = "OpenForUse")]
        OpenForUse,
        [EnumMember(Value = "OtherAirlineControl")]
        OtherAirlineControl,
        [EnumMember(Value = "Void")]
        Void,
        [EnumMember(Value = "Refund")]
        Refund,
        [EnumMember(Value = "Suspended")]
        Suspended,
        [EnumMember(Value = "Unavailable")]
        Unavailable,
        [EnumMember(Value = "Used")]
        Used,
    }
    #pragma warning restore CS1591
}
