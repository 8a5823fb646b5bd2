namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    public partial class TicketingDocumentEMDED {
        
        /// <remarks/>
        public string RelatedDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public TicketingDocumentRemarkEMD1[] Remark;
        
        /// <remarks/>
        public TicketingDocumentAmountsEMD1 Amounts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneousED[] Miscellaneous;
        
        /// <remarks/>
        public TicketingDocumentCustomerED Customer;
        
        /// <remarks/>
        public TicketingDocumentDetailsEMDED Details;
        
        /// <remarks/>
        public TicketingDocumentEMDEDIndicators Indicators;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
}
