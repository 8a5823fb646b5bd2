namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public class Amount7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountUnit7 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountMinMax7 MinMax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMaxSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
