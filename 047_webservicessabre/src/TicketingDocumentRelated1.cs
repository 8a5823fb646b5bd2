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
    [XmlType(TypeName = "TicketingDocument.Related", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.Related", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentRelated1
    {
        [XmlElement("Conjunctive")]
        public RelatedDocumentBasic1[] Conjunctive;
        public RelatedDocumentDetails1 Original;
        [XmlElement("Exchange")]
        public RelatedDocumentDetails1[] Exchange;
        [XmlElement("Refund")]
        public RelatedDocumentDetails1[] Refund;
        [XmlElement("Linked")]
        public RelatedDocumentAbbreviated1[] Linked;
        [XmlElement("Miscellaneous")]
        public RelatedDocumentBasic1[] Miscellaneous;

        public TicketingDocumentRelated1()
        {
        }
    }
}
