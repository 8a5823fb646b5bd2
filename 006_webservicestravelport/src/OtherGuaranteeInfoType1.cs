namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public enum OtherGuaranteeInfoType1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
