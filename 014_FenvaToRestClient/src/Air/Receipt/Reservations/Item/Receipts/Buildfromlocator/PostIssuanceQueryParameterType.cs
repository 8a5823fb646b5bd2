/*
 * Another copy of the four issuance choices, scoped to building receipts from a locator; it is not
 * interchangeable with the other issuance enums.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.Buildfromlocator {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum PostIssuanceQueryParameterType {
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
