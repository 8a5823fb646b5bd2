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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="Cancel")]
    public class Cancel20 {
        #region Public Fields
        [XmlElement("Amount")]
        public Amount10[] Amount;
        
        [XmlElement("Text")]
        public string[] Text;
        
        public Taxes22 Taxes;
        
        [XmlAttribute]
        public CancelApplication17 Application;
        
        [XmlIgnore()]
        public bool ApplicationSpecified;
        
        [XmlAttribute(DataType="integer")]
        public string Total;
        
        [XmlAttribute("Amount", DataType="integer")]
        public string Amount1;
        #endregion
        
        #region Constructors
        public Cancel20() {
        }
        #endregion
    }
}
