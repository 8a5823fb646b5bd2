namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ETR_ApartmentTypeCustomersChildren {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string age;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ageCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
