namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_TargetProcessingSystem_Base {
        
        /// <remarks/>
        Production,
        
        /// <remarks/>
        Staging,
        
        /// <remarks/>
        Test,
        
        /// <remarks/>
        Other_,
    }
}
