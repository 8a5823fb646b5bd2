namespace webservices.sabre {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Telephone", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Telephone", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class Telephone1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string use;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("ResultRecord", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=false)]
    public partial class ResultRecord11 : ResultRecord2 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("STL_Header.Ack", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=false)]
    public partial class STL_HeaderAck3 : STL_HeaderAck2 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("STL_Header.Notif", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=false)]
    public partial class STL_HeaderNotif3 : STL_HeaderNotif2 {
    }
}
