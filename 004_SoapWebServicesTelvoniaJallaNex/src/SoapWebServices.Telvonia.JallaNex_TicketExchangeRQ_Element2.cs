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
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="Security")]
    public class Security88 {
        #region Public Fields
        [XmlElement(DataType="integer")]
        public string IATA;
        
        [XmlElement(DataType="integer")]
        public string HomeIATA;
        
        public string PseudoCityCode;
        
        public string HomeAgencyCode;
        
        public string LNIATA;
        
        [XmlElement(DataType="integer")]
        public string ERSP;
        
        public string Department;
        
        public string DepartmentCode;
        #endregion
        
        #region Constructors
        public Security88() {
        }
        #endregion
    }
}
