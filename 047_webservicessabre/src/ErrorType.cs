namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL_Header/v120")]
    public enum ErrorType {
        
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
