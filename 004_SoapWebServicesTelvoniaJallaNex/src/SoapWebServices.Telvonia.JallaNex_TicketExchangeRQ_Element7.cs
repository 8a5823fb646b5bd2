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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="AdvanceTicketing")]
    public class AdvanceTicketing15 {
        #region Public Fields
        public AdvanceReservation14 AdvanceReservation;
        
        public AdvanceDeparture14 AdvanceDeparture;
        #endregion
        
        #region Constructors
        public AdvanceTicketing15() {
        }
        #endregion
    }
}
