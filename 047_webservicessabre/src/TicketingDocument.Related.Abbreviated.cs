namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRelatedAbbreviated {
        
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;
        
        public RelatedDocumentAbbreviated Original;
        
        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentAbbreviated[] Exchange;
        
        [System.Xml.Serialization.XmlElementAttribute("Refund")]
        public RelatedDocumentAbbreviated[] Refund;
        
        [System.Xml.Serialization.XmlElementAttribute("Linked")]
        public RelatedDocumentAbbreviated[] Linked;
        
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public RelatedDocumentAbbreviated[] Miscellaneous;
    }
}
