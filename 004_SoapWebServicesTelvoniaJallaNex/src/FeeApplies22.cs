namespace SoapWebServices.Telvonia.JallaNex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class FeeApplies22 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm22.N)]
        public FeeAppliesFailureToConfirm22 FailureToConfirm;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation22.N)]
        public FeeAppliesCancellation22 Cancellation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier22.N)]
        public FeeAppliesCarrier22 Carrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket22.N)]
        public FeeAppliesReplaceTicket22 ReplaceTicket;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary22.N)]
        public FeeAppliesChangeItinerary22 ChangeItinerary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public FeeApplies22() {
            this.FailureToConfirm = FeeAppliesFailureToConfirm22.N;
            this.Cancellation = FeeAppliesCancellation22.N;
            this.Carrier = FeeAppliesCarrier22.N;
            this.ReplaceTicket = FeeAppliesReplaceTicket22.N;
            this.ChangeItinerary = FeeAppliesChangeItinerary22.N;
        }
    }
}
