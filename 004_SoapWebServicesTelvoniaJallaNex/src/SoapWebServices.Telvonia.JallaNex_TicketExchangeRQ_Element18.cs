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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="Equipment")]
    public class Equipment22 {
        #region Public Fields
        public string Code;
        
        public string Name;
        
        [XmlAttribute]
        public string AircraftType;
        #endregion
        
        #region Constructors
        public Equipment22() {
        }
        #endregion
    }
}
