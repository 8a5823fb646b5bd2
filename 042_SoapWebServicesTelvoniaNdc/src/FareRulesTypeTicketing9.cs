namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class FareRulesTypeTicketing9 : IFareRulesTypeTicketing {
        
        private string[] endorsementsField;
        
        private string instantPurchaseField;
        
        private bool ticketlessIndField;
        
        private bool ticketlessIndSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Endorsement", IsNullable = false)]
        public string[] Endorsements {
            get {
                return this.endorsementsField;
            }
            set {
                this.endorsementsField = value;
            }
        }
        
        /// <remarks/>
        public string InstantPurchase {
            get {
                return this.instantPurchaseField;
            }
            set {
                this.instantPurchaseField = value;
            }
        }
        
        /// <remarks/>
        public bool TicketlessInd {
            get {
                return this.ticketlessIndField;
            }
            set {
                this.ticketlessIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified {
            get {
                return this.ticketlessIndSpecifiedField;
            }
            set {
                this.ticketlessIndSpecifiedField = value;
            }
        }
    }
}
