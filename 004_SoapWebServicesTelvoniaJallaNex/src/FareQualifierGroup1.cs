namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class FareQualifierGroup1 {
        
        public GroupQualifierFareInformation1 GroupQualifierFareInformation;
        
        public MonetaryAmountGroup1 MonetaryAmountGroup;
        
        public ExchangeInformationGroup1 ExchangeInformationGroup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareQualifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
    }
}
