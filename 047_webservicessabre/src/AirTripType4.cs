namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirTripType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public enum AirTripType4 {
        
        OneWay,
        
        Return,
        
        Circle,
        
        OpenJaw,
        
        Other,
    }
}
