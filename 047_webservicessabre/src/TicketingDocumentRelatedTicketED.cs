using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketingDocument.Related.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.Related.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentRelatedTicketED
    {
        [XmlElement("Conjunctive")]
        public RelatedDocumentBasic1[] Conjunctive;
        public RelatedDocumentDetailsOriginalTKTED Original;
        [XmlElement("Exchange")]
        public RelatedDocumentDetailsED[] Exchange;
        [XmlElement("Miscellaneous")]
        public RelatedDocumentDetailsED[] Miscellaneous;

        public TicketingDocumentRelatedTicketED()
        {
        }
    }
}
