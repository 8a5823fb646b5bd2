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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="SourceStdAttributes")]
    public class SourceStdAttributes1100 : SourceStdAttributes89 {
        #region Constructors
        public SourceStdAttributes1100() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="TIVA")]
    public class TIVA88 {
        #region Public Fields
        [XmlAttribute]
        public string Currency;
        
        [XmlText(DataType="integer")]
        public string Value;
        #endregion
        
        #region Constructors
        public TIVA88() {
        }
        #endregion
    }
}
