namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorType", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    public enum ErrorType4 {
        
        /// <remarks/>
        Transport,
        
        /// <remarks/>
        Validation,
        
        /// <remarks/>
        Application,
        
        /// <remarks/>
        BusinessLogic,
    }
}
