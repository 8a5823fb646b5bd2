namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TTR_ActorTypeAddress {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string label;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string companyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string addresseeName;
    }
}
