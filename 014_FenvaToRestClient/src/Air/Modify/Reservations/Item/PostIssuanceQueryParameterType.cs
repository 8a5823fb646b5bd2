/*
 * Mirrors the booking-side issuance enum member for member, yet is a distinct type, so values need
 * converting between the two.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Air.Modify.Reservations.Item {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum PostIssuanceQueryParameterType {
        /// <summary>
        /// Ticket is 0 and so the default.
        /// </summary>
        [EnumMember(Value = "Ticket")]
        Ticket,
        [EnumMember(Value = "BackOffice")]
        BackOffice,
        [EnumMember(Value = "All")]
        All,
        [EnumMember(Value = "Invoice")]
        Invoice,
    }
    #pragma warning restore CS1591
}
