namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorType", Namespace="http://services.sabre.com/STL/v01")]
    public enum ErrorType3 {
        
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
