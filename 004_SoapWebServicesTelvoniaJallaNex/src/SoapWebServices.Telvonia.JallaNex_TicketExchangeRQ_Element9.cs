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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="AgencyType")]
    public class AgencyType13 {
        #region Public Fields
        [XmlAttribute]
        public AgencyTypeQFees13 QFees;
        
        [XmlIgnore()]
        public bool QFeesSpecified;
        
        [XmlText()]
        public string Value;
        #endregion
        
        #region Constructors
        public AgencyType13() {
        }
        #endregion
    }
}
