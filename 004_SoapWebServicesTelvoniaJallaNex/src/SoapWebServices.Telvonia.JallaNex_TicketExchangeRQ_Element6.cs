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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="AdvanceReservation")]
    public class AdvanceReservation14 {
        #region Public Fields
        [XmlAttribute]
        [DefaultValue(AdvanceReservationUnit14.H)]
        public AdvanceReservationUnit14 Unit;
        
        [XmlAttribute]
        public AdvanceReservationPermitted14 Permitted;
        
        [XmlText()]
        public string Value;
        #endregion
        
        #region Constructors
        public AdvanceReservation14() {
            this.Unit = AdvanceReservationUnit14.H;
        }
        #endregion
    }
}
