namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public class _DRTaxInfoTaxAmount : MiscMoney {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPaid;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPaidSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string taxCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isFee;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isFeeSpecified;
    }
}
