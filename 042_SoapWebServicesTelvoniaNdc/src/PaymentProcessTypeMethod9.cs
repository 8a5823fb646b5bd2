namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class PaymentProcessTypeMethod9 : IPaymentProcessTypeMethod {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check9))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        IPaymentCardMethodType IPaymentProcessTypeMethod.PaymentCardMethod => Item as IPaymentCardMethodType;

        ICashMethodType IPaymentProcessTypeMethod.CashMethod => Item as ICashMethodType;

        IOtherMethodType IPaymentProcessTypeMethod.OtherMethod => Item as IOtherMethodType;
    }
}
