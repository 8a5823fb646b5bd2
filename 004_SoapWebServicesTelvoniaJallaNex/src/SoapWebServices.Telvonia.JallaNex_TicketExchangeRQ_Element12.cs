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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="SegmentElementNumber")]
    public class SegmentElementNumber16 {
        #region Public Fields
        [XmlAttribute]
        public string Source;
        
        [XmlAttribute]
        public string ONPoint;
        
        [XmlAttribute]
        public string OFFPoint;
        
        [XmlText(DataType="integer")]
        public string Value;
        #endregion
        
        #region Constructors
        public SegmentElementNumber16() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class AllowanceMaxLengthPerPiece14 {
        #region Public Fields
        [XmlAttribute]
        public string Unit;
        
        [XmlText()]
        public decimal Value;
        #endregion
        
        #region Constructors
        public AllowanceMaxLengthPerPiece14() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class AllowanceMaxWeightPerPiece14 {
        #region Public Fields
        [XmlAttribute]
        public string Unit;
        
        [XmlText()]
        public decimal Value;
        #endregion
        
        #region Constructors
        public AllowanceMaxWeightPerPiece14() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class AllowanceTotalWeight14 {
        #region Public Fields
        [XmlAttribute]
        public string Unit;
        
        [XmlText()]
        public decimal Value;
        #endregion
        
        #region Constructors
        public AllowanceTotalWeight14() {
        }
        #endregion
    }
}
