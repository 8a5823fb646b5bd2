#pragma warning disable 1591

namespace webservices.amadeus {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public partial class OrdChangeParamsTypeRefundFOP_Preference8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount8))]
        [System.Xml.Serialization.XmlElementAttribute("CarrierCredit", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash8))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check8))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard8))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher8))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OriginalFOP_Ind;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalFOP_IndSpecified;
    }
}

#pragma warning restore 1591
