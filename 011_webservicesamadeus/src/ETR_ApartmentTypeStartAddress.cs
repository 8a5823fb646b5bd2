namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ETR_ApartmentTypeStartAddress {
        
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
    }
}
