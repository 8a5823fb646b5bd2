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
    [XmlType(TypeName = "TicketingDocument.Remark.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.Remark.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentRemarkEMD1
    {
        public RemarkDetails1 Endorsements;
        public RemarkDetails1 Manual;
        [XmlElement("Passenger")]
        public RemarkDetailsWithHeader1[] Passenger;
        [XmlElement("Other")]
        public RemarkDetailsWithType1[] Other;

        public TicketingDocumentRemarkEMD1()
        {
        }
    }
}
