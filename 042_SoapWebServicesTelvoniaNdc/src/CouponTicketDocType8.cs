namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class CouponTicketDocType8 {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private string inConnectionDocNbrField;
        
        private string numberofBookletsField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        private string timeOfIssueField;
        
        private string ticketingLocationField;
        
        private string routingDomIntCodeField;
        
        private AirlineID_Type8 feeOwnerField;
        
        private AddlBaggageInfoType8 addlBaggageInfoField;
        
        private string remarkField;
        
        private CouponInfoType8[] couponInfoField;
        
        private string penaltyReferencesField;
        
        private CouponTicketDocTypeReportingType8 reportingTypeField;
        
        /// <remarks/>
        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string InConnectionDocNbr {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets {
            get {
                return this.numberofBookletsField;
            }
            set {
                this.numberofBookletsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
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
        public string TimeOfIssue {
            get {
                return this.timeOfIssueField;
            }
            set {
                this.timeOfIssueField = value;
            }
        }
        
        /// <remarks/>
        public string TicketingLocation {
            get {
                return this.ticketingLocationField;
            }
            set {
                this.ticketingLocationField = value;
            }
        }
        
        /// <remarks/>
        public string RoutingDomIntCode {
            get {
                return this.routingDomIntCodeField;
            }
            set {
                this.routingDomIntCodeField = value;
            }
        }
        
        /// <remarks/>
        public AirlineID_Type8 FeeOwner {
            get {
                return this.feeOwnerField;
            }
            set {
                this.feeOwnerField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoType8 AddlBaggageInfo {
            get {
                return this.addlBaggageInfoField;
            }
            set {
                this.addlBaggageInfoField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType8[] CouponInfo {
            get {
                return this.couponInfoField;
            }
            set {
                this.couponInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PenaltyReferences {
            get {
                return this.penaltyReferencesField;
            }
            set {
                this.penaltyReferencesField = value;
            }
        }
        
        /// <remarks/>
        public CouponTicketDocTypeReportingType8 ReportingType {
            get {
                return this.reportingTypeField;
            }
            set {
                this.reportingTypeField = value;
            }
        }
    }
}
