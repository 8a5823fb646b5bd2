/*
 * Names payment forms such as agency account, cash, invoice, payment card or waiver code, each
 * serialized as its EnumMember string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines is the form of payment type. /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum FormOfPaymentTypeEnum 
    {
        [EnumMember(Value = "AgencyAccount")]
        AgencyAccount,
        [EnumMember(Value = "BSP")]
        BSP,
        [EnumMember(Value = "Cash")]
        Cash,
        [EnumMember(Value = "Document")]
        Document,
        [EnumMember(Value = "Invoice")]
        Invoice,
        /// <summary>
        /// PaymentCard has integer value 5, counting from AgencyAccount at 0 in declaration order.
        /// </summary>
        [EnumMember(Value = "PaymentCard")]
        PaymentCard,
        [EnumMember(Value = "WaiverCode")]
        WaiverCode,
    }
}
#pragma warning restore CS0618
