/*
 * Same four strings as the booking-side enum of this name, but a separate type in the Modify
 * namespace.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Air.Modify.Reservations.Item {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum PostDocumentValueQueryParameterType {
        /// <summary>
        /// Implicit numbering makes Retain 0 and Void 3.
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
