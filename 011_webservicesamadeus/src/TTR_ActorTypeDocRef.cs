namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TTR_ActorTypeDocRef {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issuer;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issuanceDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string expirationDate;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
