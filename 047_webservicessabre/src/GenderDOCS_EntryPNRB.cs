namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenderDOCS_Entry.PNRB", Namespace="http://services.sabre.com/STL/v01")]
    [System.SerializableAttribute()]
    public enum GenderDOCS_EntryPNRB {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        MI,
        
        /// <remarks/>
        FI,
        
        /// <remarks/>
        U,
    }
}
