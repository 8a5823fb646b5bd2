namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType10 {
        
        /// <remarks/>
        EndDateTime,
        
        /// <remarks/>
        EndTime,
    }
}
