/*
 * Enumerates five availability states, from Available through WaitlistClosed, serialized by their
 * EnumMember strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum AvailabilityStatusENUM_Base {
        /// <summary>
        /// Available is 0, so an unset field of this type reads as Available rather than
        /// NotAvailable.
        /// </summary>
        [EnumMember(Value = "Available")]
        Available,
        [EnumMember(Value = "NotAvailable")]
        NotAvailable,
        [EnumMember(Value = "Request")]
        Request,
        [EnumMember(Value = "Waitlist")]
        Waitlist,
        [EnumMember(Value = "WaitlistClosed")]
        WaitlistClosed,
    }
    #pragma warning restore CS1591
}
