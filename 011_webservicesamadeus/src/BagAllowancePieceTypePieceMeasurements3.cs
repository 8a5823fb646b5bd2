using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [DesignerCategory("code")]
    public class BagAllowancePieceTypePieceMeasurements3
    {
        [XmlElement("PieceWeightAllowance")]
        public BagAllowanceWeightType3[] PieceWeightAllowance;
        [XmlElement("PieceDimensionAllowance")]
        public BagAllowanceDimensionType3[] PieceDimensionAllowance;
        [XmlAttribute]
        public int Quantity;
    }
}
