using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [Serializable]
    public class TaxTypeCollectionPoint14
    {
        public string AirportCode;
        [XmlElement(DataType = "integer")]
        public string AirportAmount;
        public CurrencyCode93 CurrencyCode;
        [XmlAttribute(DataType = "integer")]
        public string Amount;
    }
}
