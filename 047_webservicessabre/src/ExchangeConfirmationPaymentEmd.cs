namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangeConfirmation.Payment.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeConfirmation.Payment.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class ExchangeConfirmationPaymentEmd {
        
        [System.Xml.Serialization.XmlElementAttribute("Card", typeof(PaymentCreditEmd))]
        [System.Xml.Serialization.XmlElementAttribute("GovernmentTravel", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous", typeof(PaymentMiscellaneous2))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationFOP", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Virtual", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType16 ItemElementName;
        
        public string Remark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExchangeConfirmationPaymentEmdType type;
    }
}
