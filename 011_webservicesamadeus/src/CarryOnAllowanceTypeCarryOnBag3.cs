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
    public class CarryOnAllowanceTypeCarryOnBag3
    {
        public WeightAllowance3 WeightAllowance;
        [XmlElement("PieceAllowance")]
        public PieceAllowance3[] PieceAllowance;
        public DimensionAllowance3 DimensionAllowance;
        public AllowanceDescription3 AllowanceDescription;
        public BaggageDeterminingCarrierType3 BaggageDeterminingCarrier;
        public string BDC_AnalysisResult;
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
