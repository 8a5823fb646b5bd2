namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public class IdentificationRequestorInfo34 {
        
        public IdentificationRequestorInfoUserInfo34 UserInfo;
        
        public IdentificationRequestorInfoAccountInfo34 AccountInfo;
        
        public IdentificationRequestorInfoSourceInfo34 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorTIDS;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingAgency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocStock;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }
}
