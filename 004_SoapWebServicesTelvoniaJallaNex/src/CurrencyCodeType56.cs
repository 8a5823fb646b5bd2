using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory(categoryCode)]
    [XmlType(TypeName = "CurrencyCodeType", Namespace = targetNamespace)]
    [XmlRoot("CurrencyCodeType", Namespace = targetNamespace, IsNullable = true)]
    public class CurrencyCodeType56
    {
        [XmlAttribute(DataType = NumberOfDecimalsDefaultValueXSDType)]
        public string NumberOfDecimals;
        [XmlAttribute()]
        public string Rate;
        [XmlAttribute()]
        public string ROE;
        [XmlAttribute()]
        public string Table;
        [XmlText()]
        public string Value;
        public const string NumberOfDecimalsDefaultValueXSDType = "integer";
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
