namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class HistoricalPricingInfo74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime74))]
        [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime74))]
        public object[] Items;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public partial class HistoricalPricingInfoReservationDateTime74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public partial class HistoricalPricingInfoTicketedDateTime74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricPricingDate", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class HistoricPricingDate74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        /// <remarks/>
        public string Time;
    }
}
