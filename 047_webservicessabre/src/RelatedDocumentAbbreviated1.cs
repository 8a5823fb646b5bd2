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
    [XmlType(TypeName = "RelatedDocument.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("RelatedDocument.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class RelatedDocumentAbbreviated1
    {
        public string Number;
        public string CheckDigit;
        [XmlElement(DataType = "date")]
        public System.DateTime IssueDate;
        [XmlIgnore()]
        public bool IssueDateSpecified;
        [XmlElement("AssociatedTicketNumber")]
        public NumberAssociatedDocument1[] AssociatedTicketNumber;
        [XmlAttribute(DataType = "integer")]
        public string sequence;
        [XmlAttribute()]
        public string type;
        [XmlAttribute()]
        public bool electronic;
        [XmlIgnore()]
        public bool electronicSpecified;
        [XmlAttribute()]
        public string status;
        [XmlAttribute()]
        public bool primary;
        [XmlIgnore()]
        public bool primarySpecified;

        public RelatedDocumentAbbreviated1()
        {
        }
    }
}
