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
    [XmlType(TypeName="BagAllowancePieceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("BagAllowancePieceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class BagAllowancePieceType3
    {
        public string ApplicableParty;
        public long TotalQuantity;
        public string BagType;
        public string ApplicableBag;
        [XmlArrayItem("Description", IsNullable=false)]
        public Description3[] Descriptions;
        [XmlElement("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements3[] PieceMeasurements;
        [XmlAttribute]
        public BagAllowancePieceTypePieceAllowanceCombination3 PieceAllowanceCombination;
        [XmlIgnore]
        public bool PieceAllowanceCombinationSpecified;
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
