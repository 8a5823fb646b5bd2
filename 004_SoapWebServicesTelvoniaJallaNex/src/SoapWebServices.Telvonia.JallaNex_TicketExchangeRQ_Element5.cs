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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="AdvanceDeparture")]
    public class AdvanceDeparture14 {
        #region Public Fields
        [XmlAttribute]
        [DefaultValue(AdvanceDepartureUnit14.H)]
        public AdvanceDepartureUnit14 Unit;
        
        [XmlAttribute]
        public AdvanceDeparturePermitted14 Permitted;
        
        [XmlText()]
        public string Value;
        #endregion
        
        #region Constructors
        public AdvanceDeparture14() {
            this.Unit = AdvanceDepartureUnit14.H;
        }
        #endregion
    }
}
