namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("GetTicketingDocumentRQ", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=false)]
    public partial class GetTicketingDocumentRQ1 : GetTicketingDocumentRQ {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class GetTicketingDocumentRQ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public POS11 POS;
        
        /// <remarks/>
        public TicketingDocumentSearchParameters SearchParameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestType;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class STL_HeaderRQ1 : STL_HeaderRQ {
    }
}
