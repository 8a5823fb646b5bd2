namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class HistoricalPricingInfo52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime52))]
        [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime52))]
        public object[] Items;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class HistoricalPricingInfoReservationDateTime52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class HistoricalPricingInfoTicketedDateTime52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        public string Time;
    }
}
