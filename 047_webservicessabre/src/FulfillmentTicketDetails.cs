using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot("Fulfillment.TicketDetails", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.TicketDetails", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentTicketDetails
    {
        [XmlElement("Segment")]
        public FulfillmentTicketDetailsSegment[] Segment;
        public FulfillmentTicketDetailsEndorsement Endorsement;
        public webservices.sabre.TourCodeExtended TourCode;
        [XmlAttribute("quebecSalesTax")]
        public string quebecSalesTax;
        [XmlAttribute("valueAddedTaxCode")]
        public string valueAddedTaxCode;
    }
}
