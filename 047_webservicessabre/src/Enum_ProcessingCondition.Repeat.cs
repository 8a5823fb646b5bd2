namespace webservices.sabre
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/message/v02")]
    public enum Enum_ProcessingCondition {
        
        /// <remarks/>
        Advisory,
        
        /// <remarks/>
        ApplicationError,
        
        /// <remarks/>
        AuthenticalModel,
        
        /// <remarks/>
        Authentication,
        
        /// <remarks/>
        AuthenticationTimeout,
        
        /// <remarks/>
        Authorization,
        
        /// <remarks/>
        BusinessRule,
        
        /// <remarks/>
        NoImplementation,
        
        /// <remarks/>
        ProcessingException,
        
        /// <remarks/>
        ProtocolViolation,
        
        /// <remarks/>
        RequiredFieldMissing,
        
        /// <remarks/>
        TransactionModel,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Other_,
    }
}
