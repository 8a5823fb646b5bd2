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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="AssociatedPNRGroup")]
    public class AssociatedPNRGroup12 {
        #region Public Fields
        public string Master;
        
        public string Parent;
        
        [XmlElement("Child")]
        public string[] Child;
        #endregion
        
        #region Constructors
        public AssociatedPNRGroup12() {
        }
        #endregion
    }
}
