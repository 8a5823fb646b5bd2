namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public class Penalties19 {
        
        public Change20 Change;
        
        public Cancel21 Cancel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable17 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable16 Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance14.N)]
        public PenaltiesConsumedAtIssuance14 ConsumedAtIssuance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonEndorsable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonInterlinable;
        
        public Penalties19() {
            this.ConsumedAtIssuance = PenaltiesConsumedAtIssuance14.N;
        }
    }
}
