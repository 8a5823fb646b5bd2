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
    [XmlType(TypeName = "BaseFareType", Namespace = targetNamespace)]
    [XmlRoot("BaseFareType", Namespace = targetNamespace, IsNullable = true)]
    public class BaseFareType56
    {
        public FiledIn56 FiledIn;
        public SurchargesType56 Surcharges;
        [XmlAttribute(DataType = AmountDefaultValueXSDType)]
        public string Amount;
        public const string AmountDefaultValueXSDType = "integer";
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
