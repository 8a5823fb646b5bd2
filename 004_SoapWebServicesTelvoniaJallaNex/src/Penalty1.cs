namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class Penalty1 {
        
        public TicketText1 TicketText;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTextSpecified;
        
        public FeeApplies1 FeeApplies;
        
        public CurrencyCode20 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change2[] Change;
        
        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public Cancel3[] Cancel;
        
        public Failure1 Failure;
        
        public Replace1 Replace;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyTicketRefundable1 TicketRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRequired1 DepositRequired;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRequiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRefundable1 DepositRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyReusable1 Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Changeable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cancelable;
    }
}
