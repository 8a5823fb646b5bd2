using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class PNRIdentificationEMDInfo6
    {
        public DocumentNumber11 DocumentNumber;

        public PNRIdentificationEMDInfoServiceElementNumber6 ServiceElementNumber;

        [XmlElement("ServiceReferences")]
        public PNRIdentificationEMDInfoServiceReferences6[] ServiceReferences;

        public TravelerElementNumber6 TravelerElementNumber;

        public PNRIdentificationEMDInfoCommission6 Commission;

        [XmlElement("Association")]
        public PNRIdentificationEMDInfoAssociation6[] Association;

        [XmlAttribute()]
        public string Source;

        [XmlAttribute()]
        public string NameDiscrepancy;
    }
}
