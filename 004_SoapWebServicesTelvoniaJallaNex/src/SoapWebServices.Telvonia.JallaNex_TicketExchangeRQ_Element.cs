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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="S7")]
    public class S788 {
        #region Public Fields
        [XmlAttribute("uid", DataType="integer")]
        public string uid;
        
        [XmlAttribute("seq", DataType="integer")]
        public string seq;
        
        [XmlAttribute("excess_first", DataType="integer")]
        public string excess_first;
        
        [XmlAttribute("excess_last", DataType="integer")]
        public string excess_last;
        #endregion
        
        #region Constructors
        public S788() {
        }
        #endregion
    }
}
