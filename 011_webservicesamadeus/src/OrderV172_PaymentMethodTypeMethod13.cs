/*
 * Holds the detail of a payment method for XML exchange, with one optional field per method kind
 * plus a check. Each non-null field becomes its own child element, and a refs attribute carries a
 * token reference.
 */
namespace webservices.amadeus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class OrderV172_PaymentMethodTypeMethod13
    {

        public BankAccountMethod13 BankAccountMethod;

        public CashMethod13 CashMethod;

        public DirectBillMethod13 DirectBillMethod;

        public MiscChargeMethod13 MiscChargeMethod;

        public OtherMethod13 OtherMethod;

        public PaymentCardMethod13 PaymentCardMethod;

        public RedemptionMethod13 RedemptionMethod;

        public VoucherMethod13 VoucherMethod;

        public Check13 Check;

        /// <summary>
        /// Written as a refs attribute on the enclosing element rather than as a child; null leaves
        /// it out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
