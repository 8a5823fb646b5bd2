namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
    public enum Enum_PhoneRole_Base {
        
        Fax,
        
        Home,
        
        Mobile,
        
        Work,
        
        TollFree,
        
        GuestUse,
    }
}
