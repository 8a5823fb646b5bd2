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
    [XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    public class TicketingDocumentServiceCouponTicketEDStartLocation
    {
        [XmlAttribute()]
        public string name;
        [XmlText()]
        public string Value;

        public TicketingDocumentServiceCouponTicketEDStartLocation()
        {
        }
    }
}
