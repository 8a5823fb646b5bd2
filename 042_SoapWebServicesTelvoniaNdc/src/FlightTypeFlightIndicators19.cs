namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightTypeFlightIndicators19 {
        
        private bool pricingIndicatorField;
        
        private bool pricingIndicatorFieldSpecified;
        
        private bool connectionIndicatorField;
        
        private bool connectionIndicatorFieldSpecified;
        
        private bool e_TicketIndicatorField;
        
        private bool e_TicketIndicatorFieldSpecified;
        
        private bool ticketlessIndicatorField;
        
        private bool ticketlessIndicatorFieldSpecified;
        
        /// <summary>
        /// PricingIndicatorFeatureGroupFeatureGroup : Maintain/corporate indicator on the segment in fare calcultion.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricingIndicator {
            get {
                return this.pricingIndicatorField;
            }
            set {
                this.pricingIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingIndicatorSpecified {
            get {
                return this.pricingIndicatorFieldSpecified;
            }
            set {
                this.pricingIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionIndicator {
            get {
                return this.connectionIndicatorField;
            }
            set {
                this.connectionIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionIndicatorSpecified {
            get {
                return this.connectionIndicatorFieldSpecified;
            }
            set {
                this.connectionIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool E_TicketIndicator {
            get {
                return this.e_TicketIndicatorField;
            }
            set {
                this.e_TicketIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E_TicketIndicatorSpecified {
            get {
                return this.e_TicketIndicatorFieldSpecified;
            }
            set {
                this.e_TicketIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessIndicator {
            get {
                return this.ticketlessIndicatorField;
            }
            set {
                this.ticketlessIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndicatorSpecified {
            get {
                return this.ticketlessIndicatorFieldSpecified;
            }
            set {
                this.ticketlessIndicatorFieldSpecified = value;
            }
        }
    }
}
