namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReissuedFlownType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReissuedFlownType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class ReissuedFlownType1 {
        
        private ReissuedFlownTypeFlightCouponData1 flightCouponDataField;
        
        private string numberField;
        
        private string couponItinerarySeqNbrField;
        
        private string fareBasisCodeField;
        
        private string ticketDocumentNbrField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        private string waiverCodeField;
        
        private string ticketDesignatorCodeField;
        
        /// <remarks/>
        public ReissuedFlownTypeFlightCouponData1 FlightCouponData {
            get {
                return this.flightCouponDataField;
            }
            set {
                this.flightCouponDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CouponItinerarySeqNbr {
            get {
                return this.couponItinerarySeqNbrField;
            }
            set {
                this.couponItinerarySeqNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr {
            get {
                return this.ticketDocumentNbrField;
            }
            set {
                this.ticketDocumentNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignatorCode {
            get {
                return this.ticketDesignatorCodeField;
            }
            set {
                this.ticketDesignatorCodeField = value;
            }
        }
    }
}
