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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="Bag")]
    public class Bag14 {
        #region Public Fields
        [XmlElement("Description")]
        public string[] Description;
        
        public ServicePrice22 ServicePrice;
        
        [XmlElement("TravelerElementNumber")]
        public TravelerElementNumber10[] TravelerElementNumber;
        
        [XmlElement("SegmentElementNumber")]
        public SegmentElementNumber16[] SegmentElementNumber;
        
        [XmlAttribute]
        public string Type;
        #endregion
        
        #region Constructors
        public Bag14() {
        }
        #endregion
    }
}
