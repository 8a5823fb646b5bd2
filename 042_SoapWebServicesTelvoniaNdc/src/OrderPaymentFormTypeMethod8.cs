namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderPaymentFormTypeMethod8 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount8))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash8))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check8))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill8))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption16))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder8))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard8))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher8))]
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
