namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_RecordActionType_Base {
        
        /// <remarks/>
        Create,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        Merge,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Read/Query")]
        ReadQuery,
        
        /// <remarks/>
        Update,
        
        /// <remarks/>
        Other_,
    }
}
