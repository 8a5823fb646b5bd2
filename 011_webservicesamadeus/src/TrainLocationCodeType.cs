namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class TrainLocationCodeType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
