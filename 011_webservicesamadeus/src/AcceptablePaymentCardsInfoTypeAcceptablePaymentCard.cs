namespace webservices.amadeus {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public class AcceptablePaymentCardsInfoTypeAcceptablePaymentCard {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UsagePercentage;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsagePercentageSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal UsageAmount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsageAmountSpecified;
    }

}
