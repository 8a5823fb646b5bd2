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
    [XmlType(TypeName = "SurchargeType", Namespace = targetNamespace)]
    [XmlRoot("SurchargeType", Namespace = targetNamespace, IsNullable = true)]
    public class SurchargeType56 : SurchargeTypeBasic56
    {
        [XmlAttribute(DataType = SegmentDefaultValueXSDType)]
        public string Segment;
        [XmlAttribute()]
        public string ONPoint;
        [XmlAttribute()]
        public string OFFPoint;
        public const string SegmentDefaultValueXSDType = "integer";
        public new const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public new const string categoryCode = "code";
    }
}
