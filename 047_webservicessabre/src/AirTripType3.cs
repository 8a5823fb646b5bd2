namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirTripType", Namespace="http://services.sabre.com/STL/v01")]
    public enum AirTripType3 {
        
        OneWay,
        
        OneWayOnly,
        
        Return,
        
        Circle,
        
        OpenJaw,
        
        Other,
        
        Outbound,
        
        OutboundSeasonRoundtrip,
        
        [System.Xml.Serialization.XmlEnumAttribute("Non-directional")]
        Nondirectional,
        
        Inbound,
        
        Roundtrip,
    }
}
