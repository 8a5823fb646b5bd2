using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
#pragma warning disable //WRE83

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReissuedFlownType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReissuedFlownType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class ReissuedFlownType13
    {
        private ReissuedFlownTypeFlightCouponData13 flightCouponDataField;

        private string numberField;

        private string couponItinerarySeqNbrField;

        private string fareBasisCodeField;

        private string ticketDocumentNbrField;

        private System.DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string waiverCodeField;

        private string ticketDesignatorCodeField;
        /// <remarks/>
        public ReissuedFlownTypeFlightCouponData13 FlightCouponData
        {
            get
            {
                return this.flightCouponDataField;
            }
            set
            {
                this.flightCouponDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string CouponItinerarySeqNbr
        {
            get
            {
                return this.couponItinerarySeqNbrField;
            }
            set
            {
                this.couponItinerarySeqNbrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode
        {
            get
            {
                return this.fareBasisCodeField;
            }
            set
            {
                this.fareBasisCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr
        {
            get
            {
                return this.ticketDocumentNbrField;
            }
            set
            {
                this.ticketDocumentNbrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode
        {
            get
            {
                return this.waiverCodeField;
            }
            set
            {
                this.waiverCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignatorCode
        {
            get
            {
                return this.ticketDesignatorCodeField;
            }
            set
            {
                this.ticketDesignatorCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class ReissuedFlownTypeFlightCouponData13 : CouponFlightSegmentType13
    {
        private ReissuedFlownTypeFlightCouponDataIntermediateStop13[] intermediateStopField;

        private bool stopoverIndField;

        private bool stopoverIndFieldSpecified;

        private string involuntaryIndCodeField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop13[] IntermediateStop
        {
            get
            {
                return this.intermediateStopField;
            }
            set
            {
                this.intermediateStopField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd
        {
            get
            {
                return this.stopoverIndField;
            }
            set
            {
                this.stopoverIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool StopoverIndSpecified
        {
            get
            {
                return this.stopoverIndFieldSpecified;
            }
            set
            {
                this.stopoverIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoluntaryIndCode
        {
            get
            {
                return this.involuntaryIndCodeField;
            }
            set
            {
                this.involuntaryIndCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class ReissuedFlownTypeFlightCouponDataIntermediateStop13
    {
        private string aiportCodeField;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AiportCode
        {
            get
            {
                return this.aiportCodeField;
            }
            set
            {
                this.aiportCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponFlightSegmentType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class CouponFlightSegmentType13
    {
        private string infoSourceField;

        private CouponFlightSegmentTypeDepartureDateTime13 departureDateTimeField;

        private string tourOperatorFlightIDField;

        private Departure14 departureField;

        private Arrival14 arrivalField;

        private CouponFlightSegmentTypeOperatingCarrier13 operatingCarrierField;

        private MarketingCarrierFlightType13 marketingCarrierField;

        private Equipment14[] equipmentField;

        private string involuntaryIndicatorCodeField;

        private string refsField;
        /// <remarks/>
        public string InfoSource
        {
            get
            {
                return this.infoSourceField;
            }
            set
            {
                this.infoSourceField = value;
            }
        }

        /// <remarks/>
        public CouponFlightSegmentTypeDepartureDateTime13 DepartureDateTime
        {
            get
            {
                return this.departureDateTimeField;
            }
            set
            {
                this.departureDateTimeField = value;
            }
        }

        /// <remarks/>
        public string TourOperatorFlightID
        {
            get
            {
                return this.tourOperatorFlightIDField;
            }
            set
            {
                this.tourOperatorFlightIDField = value;
            }
        }

        /// <remarks/>
        public Departure14 Departure
        {
            get
            {
                return this.departureField;
            }
            set
            {
                this.departureField = value;
            }
        }

        /// <remarks/>
        public Arrival14 Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }

        /// <remarks/>
        public CouponFlightSegmentTypeOperatingCarrier13 OperatingCarrier
        {
            get
            {
                return this.operatingCarrierField;
            }
            set
            {
                this.operatingCarrierField = value;
            }
        }

        /// <remarks/>
        public MarketingCarrierFlightType13 MarketingCarrier
        {
            get
            {
                return this.marketingCarrierField;
            }
            set
            {
                this.marketingCarrierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment14[] Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }

        /// <remarks/>
        public string InvoluntaryIndicatorCode
        {
            get
            {
                return this.involuntaryIndicatorCodeField;
            }
            set
            {
                this.involuntaryIndicatorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
