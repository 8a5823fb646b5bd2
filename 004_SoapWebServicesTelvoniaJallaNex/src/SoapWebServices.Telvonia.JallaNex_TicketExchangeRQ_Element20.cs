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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="CarryOnAllowance")]
    public class CarryOnAllowance27 {
        #region Public Fields
        [XmlElement("MaxPieces", typeof(string), DataType="integer")]
        [XmlElement("TotalWeight", typeof(CarryOnAllowanceTotalWeight14))]
        public object Item;
        
        [XmlElement("MaxLengthPerPiece")]
        public CarryOnAllowanceMaxLengthPerPiece14[] MaxLengthPerPiece;
        
        [XmlElement("MaxWeightPerPiece")]
        public CarryOnAllowanceMaxWeightPerPiece14[] MaxWeightPerPiece;
        
        public string MSCarrier;
        
        [XmlElement("TravelerElementNumber")]
        public TravelerElementNumber10[] TravelerElementNumber;
        
        [XmlElement("SegmentElementNumber")]
        public SegmentElementNumber16[] SegmentElementNumber;
        
        [XmlArrayItem("Text", IsNullable=false)]
        public string[] BaggageDescription;
        #endregion
        
        #region Constructors
        public CarryOnAllowance27() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class CarryOnAllowanceTotalWeight14 {
        #region Public Fields
        [XmlAttribute]
        public string Unit;
        
        [XmlText()]
        public decimal Value;
        #endregion
        
        #region Constructors
        public CarryOnAllowanceTotalWeight14() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class CarryOnAllowanceMaxLengthPerPiece14 {
        #region Public Fields
        [XmlAttribute]
        public string Unit;
        
        [XmlText()]
        public decimal Value;
        #endregion
        
        #region Constructors
        public CarryOnAllowanceMaxLengthPerPiece14() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class CarryOnAllowanceMaxWeightPerPiece14 {
        #region Public Fields
        [XmlAttribute]
        public string Unit;
        
        [XmlText()]
        public decimal Value;
        #endregion
        
        #region Constructors
        public CarryOnAllowanceMaxWeightPerPiece14() {
        }
        #endregion
    }
}
