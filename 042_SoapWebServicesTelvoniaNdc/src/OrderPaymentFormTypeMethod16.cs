namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class OrderPaymentFormTypeMethod16 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount16))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash16))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check16))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill16))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption32))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder16))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other16))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard16))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
