namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum AddRemarkRQRemarkInfoRemarkType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Alpha-Coded")]
        AlphaCoded,
        
        [System.Xml.Serialization.XmlEnumAttribute("Client Address")]
        ClientAddress,
        
        Corporate,
        
        [System.Xml.Serialization.XmlEnumAttribute("Delivery Address")]
        DeliveryAddress,
        
        General,
        
        [System.Xml.Serialization.XmlEnumAttribute("Group Name")]
        GroupName,
        
        Hidden,
        
        Historical,
        
        Invoice,
        
        Itinerary,
    }
}
