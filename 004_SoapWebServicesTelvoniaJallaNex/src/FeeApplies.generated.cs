namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using SimpleSOAPClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
    public class FeeApplies21 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm21.N)]
        public FeeAppliesFailureToConfirm21 FailureToConfirm;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation21.N)]
        public FeeAppliesCancellation21 Cancellation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier21.N)]
        public FeeAppliesCarrier21 Carrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket21.N)]
        public FeeAppliesReplaceTicket21 ReplaceTicket;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary21.N)]
        public FeeAppliesChangeItinerary21 ChangeItinerary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
         
        /// <remarks/>
        public FeeApplies21() {
            this.FailureToConfirm = FeeAppliesFailureToConfirm21.N;
            this.Cancellation = FeeAppliesCancellation21.N;
            this.Carrier = FeeAppliesCarrier21.N;
            this.ReplaceTicket = FeeAppliesReplaceTicket21.N;
            this.ChangeItinerary = FeeAppliesChangeItinerary21.N;
        }
    }
}
