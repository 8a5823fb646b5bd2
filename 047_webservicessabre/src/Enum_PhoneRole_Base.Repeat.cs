namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
    public enum Enum_PhoneRole_Base {
        
        /// <remarks/>
        Fax,
        
        /// <remarks/>
        Home,
        
        /// <remarks/>
        Mobile,
        
        /// <remarks/>
        Work,
        
        /// <remarks/>
        TollFree,
        
        /// <remarks/>
        GuestUse,
    }
}
