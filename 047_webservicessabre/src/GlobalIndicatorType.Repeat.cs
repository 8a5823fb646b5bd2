namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    [System.SerializableAttribute()]
    public enum GlobalIndicatorType {
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        AT,
        
        /// <remarks/>
        CT,
        
        /// <remarks/>
        DO,
        
        /// <remarks/>
        EH,
        
        /// <remarks/>
        FE,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PN,
        
        /// <remarks/>
        PO,
        
        /// <remarks/>
        RU,
        
        /// <remarks/>
        RW,
        
        /// <remarks/>
        SA,
        
        /// <remarks/>
        TS,
        
        /// <remarks/>
        WH,
    }
}
