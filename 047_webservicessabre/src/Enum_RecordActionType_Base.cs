namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_RecordActionType_Base {
        
        Create,
        
        Delete,
        
        Merge,
        
        [System.Xml.Serialization.XmlEnumAttribute("Read/Query")]
        ReadQuery,
        
        Update,
        
        Other_,
    }
}
