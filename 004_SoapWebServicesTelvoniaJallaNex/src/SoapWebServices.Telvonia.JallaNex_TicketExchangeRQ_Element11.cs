using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="Allowance")]
    public class Allowance17 {
        #region Public Fields
        [XmlElement("TravelerElementNumber")]
        public TravelerElementNumber10[] TravelerElementNumber;
        
        [XmlElement("SegmentElementNumber")]
        public SegmentElementNumber16[] SegmentElementNumber;
        
        [XmlElement("MaxLengthPerPiece")]
        public AllowanceMaxLengthPerPiece14[] MaxLengthPerPiece;
        
        [XmlElement("MaxWeightPerPiece")]
        public AllowanceMaxWeightPerPiece14[] MaxWeightPerPiece;
        
        [XmlElement("MaxPieces", typeof(string), DataType="integer")]
        [XmlElement("TotalWeight", typeof(AllowanceTotalWeight14))]
        public object Item;
        
        public string MSCarrier;
        #endregion
        
        #region Constructors
        public Allowance17() {
        }
        #endregion
    }
}
