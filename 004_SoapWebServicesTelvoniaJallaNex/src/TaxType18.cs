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
    [XmlTypeAttribute(TypeName="TaxType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("TaxType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class TaxType18 {
        
        public string Designator;
        
        public string Nature;
        
        public string Description;
        
        public CurrencyCode95 CurrencyCode;
        
        [XmlElementAttribute(DataType="integer")]
        public string LocalAmount;
        
        [XmlElementAttribute("CollectionPoint")]
        public TaxTypeCollectionPoint16[] CollectionPoint;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
}
