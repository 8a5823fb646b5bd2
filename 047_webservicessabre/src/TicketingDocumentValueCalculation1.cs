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
    [XmlType(TypeName = "TicketingDocument.ValueCalculation", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.ValueCalculation", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentValueCalculation1
    {
        public FareCalculationDetails1 New;

        public TicketingDocumentValueCalculation1()
        {
        }
    }
}
