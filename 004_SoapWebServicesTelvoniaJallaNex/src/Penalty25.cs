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
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class Penalty25 {
        
        /// <remarks/>
        public TicketText19 TicketText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTextSpecified;
        
        /// <remarks/>
        public FeeApplies22 FeeApplies;
        
        /// <remarks/>
        public CurrencyCode97 CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Change")]
        public Change24[] Change;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cancel")]
        public Cancel25[] Cancel;
        
        /// <remarks/>
        public Failure22 Failure;
        
        /// <remarks/>
        public Replace22 Replace;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyTicketRefundable22 TicketRefundable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketRefundableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRequired22 DepositRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRequiredSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyDepositRefundable22 DepositRefundable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositRefundableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltyReusable22 Reusable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Changeable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cancelable;
    }
}
