/*
 * Enumerates the four strings accepted for a document-value query parameter, from Retain to Void.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum PostDocumentValueQueryParameterType {
        /// <summary>
        /// Retain is value 0, so default(PostDocumentValueQueryParameterType) is Retain.
        /// </summary>
        [EnumMember(Value = "Retain")]
        Retain,
        [EnumMember(Value = "Refund")]
        Refund,
        [EnumMember(Value = "Forfeit")]
        Forfeit,
        [EnumMember(Value = "Void")]
        Void,
    }
    #pragma warning restore CS1591
}
