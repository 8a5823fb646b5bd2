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
    [XmlRoot("FareBasisCode", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class FareBasisCode14
    {
        [XmlAttribute()]
        public string PriceClass;

        [XmlAttribute()]
        public string Code;

        [XmlText()]
        public string Value;
    }
}
