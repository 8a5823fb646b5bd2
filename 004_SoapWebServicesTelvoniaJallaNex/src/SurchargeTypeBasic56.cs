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
    [XmlInclude(typeof(SurchargeType56))]
    [XmlType(TypeName = "SurchargeTypeBasic", Namespace = targetNamespace)]
    [XmlRoot("SurchargeTypeBasic", Namespace = targetNamespace, IsNullable = true)]
    public class SurchargeTypeBasic56
    {
        public string Designator;
        public string Description;
        public FiledCurrencyCode56 FiledCurrencyCode;
        public FiledAmount56 FiledAmount;
        [XmlAttribute(DataType = AmountDefaultValueXSDType)]
        public string Amount;
        public const string AmountDefaultValueXSDType = "integer";
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
