/*
 * Enumerates the five receipt kinds a receipt query can request, written as their EnumMember
 * strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum GetReceiptTypeQueryParameterType {
        [EnumMember(Value = "Cancellation")]
        Cancellation,
        [EnumMember(Value = "Payment")]
        Payment,
        /// <summary>
        /// The three Confirmation members are values 2 to 4; adding a member before them would
        /// renumber them.
        /// </summary>
        [EnumMember(Value = "ConfirmationHold")]
        ConfirmationHold,
        [EnumMember(Value = "ConfirmationTicket")]
        ConfirmationTicket,
        [EnumMember(Value = "ConfirmationVehicle")]
        ConfirmationVehicle,
    }
    #pragma warning restore CS1591
}
