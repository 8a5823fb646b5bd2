using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class PNRIdentificationEMDInfoServiceReferences6
    {
        [XmlElement("FlightReferences")]
        public PNRIdentificationEMDInfoServiceReferencesFlightReferences6[] FlightReferences;

        public object ServiceLocation;

        [XmlElement(DataType = "date")]
        public DateTime ServiceDate;

        [XmlIgnore()]
        public bool ServiceDateSpecified;

        public object Description;

        public object DescriptionVariable;

        public ServicePrice18 ServicePrice;

        [XmlAttribute()]
        public string TrxRefKey;

        [XmlAttribute()]
        public string DocumentNumber;

        [XmlAttribute()]
        public string Coupon;
    }
}
