namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TTR_ActorTypeLoyalty {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string companyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tierLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alliance;
    }
}
