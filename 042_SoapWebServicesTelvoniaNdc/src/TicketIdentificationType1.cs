namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketIdentificationType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class TicketIdentificationType1 {
        private object ownerField;
        
        private Security1 securityField;
        
        private System.DateTime ticketIssueDateField;
        
        private System.DateTime ticketIssueTimeField;
        
        private bool ticketIssueTimeFieldSpecified;
        
        private string ticketIssuePlaceField;
        
        private string ticketIssueCountryField;
        
        private string documentNumberField;
        
        private string refsField;
        
        private string objectKeyField;

        /// <remarks/>
        public object Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public Security1 Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime TicketIssueDate {
            get {
                return this.ticketIssueDateField;
            }
            set {
                this.ticketIssueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime TicketIssueTime {
            get {
                return this.ticketIssueTimeField;
            }
            set {
                this.ticketIssueTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified {
            get {
                return this.ticketIssueTimeFieldSpecified;
            }
            set {
                this.ticketIssueTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TicketIssuePlace {
            get {
                return this.ticketIssuePlaceField;
            }
            set {
                this.ticketIssuePlaceField = value;
            }
        }
        
        /// <remarks/>
        public string TicketIssueCountry {
            get {
                return this.ticketIssueCountryField;
            }
            set {
                this.ticketIssueCountryField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
}
