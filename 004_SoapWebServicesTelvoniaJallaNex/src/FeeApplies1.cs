namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class FeeApplies1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.FeeAppliesFailureToConfirm1.N)]
        public FeeAppliesFailureToConfirm1 FailureToConfirm;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.FeeAppliesCancellation1.N)]
        public FeeAppliesCancellation1 Cancellation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.FeeAppliesCarrier1.N)]
        public FeeAppliesCarrier1 Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.FeeAppliesReplaceTicket1.N)]
        public FeeAppliesReplaceTicket1 ReplaceTicket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.FeeAppliesChangeItinerary1.N)]
        public FeeAppliesChangeItinerary1 ChangeItinerary;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        public FeeApplies1() {
            this.FailureToConfirm = SoapWebServices.Telvonia.JallaNex.FeeAppliesFailureToConfirm1.N;
            this.Cancellation = SoapWebServices.Telvonia.JallaNex.FeeAppliesCancellation1.N;
            this.Carrier = SoapWebServices.Telvonia.JallaNex.FeeAppliesCarrier1.N;
            this.ReplaceTicket = SoapWebServices.Telvonia.JallaNex.FeeAppliesReplaceTicket1.N;
            this.ChangeItinerary = SoapWebServices.Telvonia.JallaNex.FeeAppliesChangeItinerary1.N;
        }
    }
}
