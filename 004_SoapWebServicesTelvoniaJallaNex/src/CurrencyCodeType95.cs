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
    [XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class CurrencyCodeType95
    {
        [XmlAttribute(DataType = "integer")]
        public string NumberOfDecimals;
        [XmlAttribute]
        public string Rate;
        [XmlAttribute]
        public string ROE;
        [XmlAttribute]
        public string Table;
        [XmlText]
        public string Value;
    }
}
