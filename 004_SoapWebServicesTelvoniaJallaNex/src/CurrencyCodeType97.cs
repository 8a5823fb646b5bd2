using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;



namespace SoapWebServices.Telvonia.JallaNex {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class CurrencyCodeType97 {
        [XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [XmlAttributeAttribute()]
        public string Rate;
        
        [XmlAttributeAttribute()]
        public string ROE;
        
        [XmlAttributeAttribute()]
        public string Table;
        
        [XmlTextAttribute()]
        public string Value;
    }
}
