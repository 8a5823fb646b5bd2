namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class FeeApplies6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm6.N)]
        public FeeAppliesFailureToConfirm6 FailureToConfirm;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation6.N)]
        public FeeAppliesCancellation6 Cancellation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier6.N)]
        public FeeAppliesCarrier6 Carrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket6.N)]
        public FeeAppliesReplaceTicket6 ReplaceTicket;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary6.N)]
        public FeeAppliesChangeItinerary6 ChangeItinerary;
        
        /// <remarks/>
        public FeeApplies6() {
            this.FailureToConfirm = FeeAppliesFailureToConfirm6.N;
            this.Cancellation = FeeAppliesCancellation6.N;
            this.Carrier = FeeAppliesCarrier6.N;
            this.ReplaceTicket = FeeAppliesReplaceTicket6.N;
            this.ChangeItinerary = FeeAppliesChangeItinerary6.N;
        }
    }
}
