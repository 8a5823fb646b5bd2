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
    [XmlRoot("Fulfillment.Misc", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    [XmlType(TypeName = "Fulfillment.Misc", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public class FulfillmentMisc
    {
        public decimal RateOfExchange;
        [XmlIgnore()]
        public bool RateOfExchangeSpecified;
        public string TaxExemptStatus;
        [XmlAttribute("print")]
        public PrintType print;
        [XmlIgnore()]
        public bool printSpecified;
        [XmlAttribute("remoteCoupon")]
        public RemoteCouponType remoteCoupon;
        [XmlIgnore()]
        public bool remoteCouponSpecified;
        [XmlAttribute("selfSale")]
        public bool selfSale;
        [XmlIgnore()]
        public bool selfSaleSpecified;
        [XmlAttribute("ticketDeliveryOffice")]
        public string ticketDeliveryOffice;
        [XmlAttribute("miniItin")]
        public bool miniItin;
        [XmlIgnore()]
        public bool miniItinSpecified;
        [XmlAttribute("hemisphereCode")]
        public int hemisphereCode;
        [XmlIgnore()]
        public bool hemisphereCodeSpecified;
        [XmlAttribute("journeyCode")]
        public int journeyCode;
        [XmlIgnore()]
        public bool journeyCodeSpecified;
    }
}
