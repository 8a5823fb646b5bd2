using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponTicketDocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
    public class CouponTicketDocType4
    {

        private string ticketDocNbrField;

        private string typeField;

        private string inConnectionDocNbrField;

        private string numberofBookletsField;

        private System.DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string timeOfIssueField;

        private string ticketingLocationField;

        private string routingDomIntCodeField;

        private AirlineID_Type4 feeOwnerField;

        private AddlBaggageInfoType4 addlBaggageInfoField;

        private string remarkField;

        private CouponInfoType4[] couponInfoField;

        private string penaltyReferencesField;

        private CouponTicketDocTypeReportingType4 reportingTypeField;

        public string TicketDocNbr
        {
            get
            {
                return this.ticketDocNbrField;
            }
            set
            {
                this.ticketDocNbrField = value;
            }
        }

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string InConnectionDocNbr
        {
            get
            {
                return this.inConnectionDocNbrField;
            }
            set
            {
                this.inConnectionDocNbrField = value;
            }
        }

        [XmlElementAttribute(DataType = "integer")]
        public string NumberofBooklets
        {
            get
            {
                return this.numberofBookletsField;
            }
            set
            {
                this.numberofBookletsField = value;
            }
        }

        [XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfIssue
        {
            get
            {
                return this.dateOfIssueField;
            }
            set
            {
                this.dateOfIssueField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified
        {
            get
            {
                return this.dateOfIssueFieldSpecified;
            }
            set
            {
                this.dateOfIssueFieldSpecified = value;
            }
        }

        public string TimeOfIssue
        {
            get
            {
                return this.timeOfIssueField;
            }
            set
            {
                this.timeOfIssueField = value;
            }
        }

        public string TicketingLocation
        {
            get
            {
                return this.ticketingLocationField;
            }
            set
            {
                this.ticketingLocationField = value;
            }
        }

        public string RoutingDomIntCode
        {
            get
            {
                return this.routingDomIntCodeField;
            }
            set
            {
                this.routingDomIntCodeField = value;
            }
        }

        public AirlineID_Type4 FeeOwner
        {
            get
            {
                return this.feeOwnerField;
            }
            set
            {
                this.feeOwnerField = value;
            }
        }

        public AddlBaggageInfoType4 AddlBaggageInfo
        {
            get
            {
                return this.addlBaggageInfoField;
            }
            set
            {
                this.addlBaggageInfoField = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        [XmlElementAttribute("CouponInfo")]
        public CouponInfoType4[] CouponInfo
        {
            get
            {
                return this.couponInfoField;
            }
            set
            {
                this.couponInfoField = value;
            }
        }

        [XmlElementAttribute(DataType = "IDREFS")]
        public string PenaltyReferences
        {
            get
            {
                return this.penaltyReferencesField;
            }
            set
            {
                this.penaltyReferencesField = value;
            }
        }

        public CouponTicketDocTypeReportingType4 ReportingType
        {
            get
            {
                return this.reportingTypeField;
            }
            set
            {
                this.reportingTypeField = value;
            }
        }
    }
}
