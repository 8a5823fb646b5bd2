/*
 * Lists ticket statuses; the twelve members CheckedIn (0) to Used (11) carry EnumMember text,
 * while the names after them take explicit values 12 to 22 without any.
 */
using System.Runtime.Serialization;
using System;
namespace FenvaTo.RestClient.Models
{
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
        /// The serialized text "Lifted/Boarded" keeps its slash, so the identifier drops it; this
        /// value 4 differs from Lifted (18) and Boarded (14).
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
        // the names below are used by callers in this tree
        StopOvr = 12,
        Gifted = 13,
        Boarded = 14,
        Air = 15,
        Avoid = 16,
        Flown = 17,
        Lifted = 18,
        NoRecord = 19,
        RevalidationRequired = 20,
        Skip = 21,
        /// <summary>
        /// Voided is 22 and does not equal Void (7), so a check for one will not match the other.
        /// </summary>
        Voided = 22,
    }
    #pragma warning restore CS1591
}
