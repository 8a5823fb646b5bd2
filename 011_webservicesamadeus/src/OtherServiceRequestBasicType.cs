namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecialServiceRequestBasicType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OtherServiceRequestBasicType {
        
        public ProviderType2 serviceProvider;
        
        [System.Xml.Serialization.XmlElementAttribute("text")]
        public OtherServiceRequestBasicTypeText[] text;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NIP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string previousStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProviderType", Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute("ProviderType", Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProviderType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
}
