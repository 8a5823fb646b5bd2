/*
 * Enumerates four issuance choices, each serialized by its EnumMember string rather than its
 * number.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum PostIssuanceQueryParameterType {
        [EnumMember(Value = "Ticket")]
        Ticket,
        [EnumMember(Value = "BackOffice")]
        BackOffice,
        /// <summary>
        /// All is value 2 by implicit numbering, not the last member.
        /// </summary>
        [EnumMember(Value = "All")]
        All,
        [EnumMember(Value = "Invoice")]
        Invoice,
    }
    #pragma warning restore CS1591
}
