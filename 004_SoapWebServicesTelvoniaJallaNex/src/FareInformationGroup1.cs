namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public partial class FareInformationGroup1 {
        
        [System.Xml.Serialization.XmlElementAttribute("FareInformation")]
        public FareInformation1 FareInformation1;
        
        [System.Xml.Serialization.XmlElementAttribute("FareQualifierGroup")]
        public FareQualifierGroup1[] FareQualifierGroup;
        
        public ExchangeInformationGroup1 ExchangeInformationGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxGroup")]
        public MonetaryInformationGroup[] TaxGroup;
    }
}
