using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class CouponTicketDocType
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

        private AirlineID_Type feeOwnerField;

        private AddlBaggageInfoType addlBaggageInfoField;

        private string remarkField;

        private CouponInfoType[] couponInfoField;

        private string penaltyReferencesField;

        private CouponTicketDocTypeReportingType reportingTypeField;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        public AirlineID_Type FeeOwner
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

        public AddlBaggageInfoType AddlBaggageInfo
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

        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType[] CouponInfo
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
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

        public CouponTicketDocTypeReportingType ReportingType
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
