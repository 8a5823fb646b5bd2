/*
 * Enumerates twelve waitlist and standby conditions numbered 0 to 11 in declaration order, each
 * with EnumMember text identical to its member name; renaming a member leaves its serialized
 * string unchanged, but reordering members changes their numbers.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum WaitlistStandbyConditionEnum_Base
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "WaitlistStandbyNotPermitted")]
        WaitlistStandbyNotPermitted,
        [EnumMember(Value = "WaitlistNotPermitted")]
        WaitlistNotPermitted,
        [EnumMember(Value = "WaitlistStandbyNotPermittedOrigin")]
        WaitlistStandbyNotPermittedOrigin,
        [EnumMember(Value = "StandbyNotPermittedOrigin")]
        StandbyNotPermittedOrigin,
        [EnumMember(Value = "WaitlistNotPermittedOrigin")]
        WaitlistNotPermittedOrigin,
        [EnumMember(Value = "WaitlistNotPermittedOnAny")]
        WaitlistNotPermittedOnAny,
        /// <summary>
        /// Values 6 to 9 share the EarlierLaterSameDayElse wording and differ only in their Standby
        /// or Waitlist prefix and their ending, so with full-name EnumMember text a change of one
        /// word selects a different value.
        /// </summary>
        [EnumMember(Value = "StandbyPermittedEarlierLaterSameDayElseWaitlistStandbyNotPermitted")]
        StandbyPermittedEarlierLaterSameDayElseWaitlistStandbyNotPermitted,
        [EnumMember(Value = "StandbyPermittedEarlierLaterSameDayElseStandbyNotPermitted")]
        StandbyPermittedEarlierLaterSameDayElseStandbyNotPermitted,
        [EnumMember(Value = "StandbyPermittedEarlierLaterSameDayElseWaitlistStandbyNotPermittedOrigin")]
        StandbyPermittedEarlierLaterSameDayElseWaitlistStandbyNotPermittedOrigin,
        [EnumMember(Value = "WaitlistPermittedEarlierLaterSameDayElseWaitlistStandbyNotPermittedOrigin")]
        WaitlistPermittedEarlierLaterSameDayElseWaitlistStandbyNotPermittedOrigin,
        [EnumMember(Value = "StandbyPermittedSameDateOriginallyTicketedProvidedFlightTimeSpecificRulesMet")]
        StandbyPermittedSameDateOriginallyTicketedProvidedFlightTimeSpecificRulesMet,
        /// <summary>
        /// StandbyNotPermitted comes last as 11, after the longer variants, so its number is not
        /// next to WaitlistStandbyNotPermitted (0) or StandbyNotPermittedOrigin (3).
        /// </summary>
        [EnumMember(Value = "StandbyNotPermitted")]
        StandbyNotPermitted,
    }
    #pragma warning restore CS1591
}
