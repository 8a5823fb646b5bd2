namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment6 {

        private SegmentIDRef183 segmentIDRefField;

        private string departureCodeField;

        private System.DateTime departureDateField;

        private bool departureDateFieldSpecified;

        private string departureTimeField;

        private string arrivalCodeField;

        private System.DateTime arrivalDateField;

        private bool arrivalDateFieldSpecified;

        private string arrivalTimeField;

        private Cabin21 cabinField;

        private bool cabinFieldSpecified;

        private string classOfServiceField;

        private System.DateTime nVBField;

        private bool nVBFieldSpecified;

        private System.DateTime nVAField;

        private bool nVAFieldSpecified;

        private Equipment18 equipmentField;

        private string baggageAllowanceField;

        private string segmentMileageField;

        private string airlineCodeField;

        private FlightNumber83 flightNumberField;

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator6 stopOverIndicatorField;

        private bool stopOverIndicatorFieldSpecified;

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier6 operatingCarrierField;

        /// <remarks/>
        public SegmentIDRef183 SegmentIDRef {
            get {
                return this.segmentIDRefField;
            }
            set {
                this.segmentIDRefField = value;
            }
        }

        /// <remarks/>
        public string DepartureCode {
            get {
                return this.departureCodeField;
            }
            set {
                this.departureCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
            }
        }

        /// <remarks/>
        public string ArrivalCode {
            get {
                return this.arrivalCodeField;
            }
            set {
                this.arrivalCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ArrivalTime {
            get {
                return this.arrivalTimeField;
            }
            set {
                this.arrivalTimeField = value;
            }
        }

        /// <remarks/>
        public Cabin21 Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified {
            get {
                return this.cabinFieldSpecified;
            }
            set {
                this.cabinFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVB {
            get {
                return this.nVBField;
            }
            set {
                this.nVBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVBSpecified {
            get {
                return this.nVBFieldSpecified;
            }
            set {
                this.nVBFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NVA {
            get {
                return this.nVAField;
            }
            set {
                this.nVAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NVASpecified {
            get {
                return this.nVAFieldSpecified;
            }
            set {
                this.nVAFieldSpecified = value;
            }
        }

        /// <remarks/>
        public Equipment18 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }

        /// <remarks/>
        public string BaggageAllowance {
            get {
                return this.baggageAllowanceField;
            }
            set {
                this.baggageAllowanceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SegmentMileage {
            get {
                return this.segmentMileageField;
            }
            set {
                this.segmentMileageField = value;
            }
        }

        /// <remarks/>
        public string AirlineCode {
            get {
                return this.airlineCodeField;
            }
            set {
                this.airlineCodeField = value;
            }
        }

        /// <remarks/>
        public FlightNumber83 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }

        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentStopOverIndicator6 StopOverIndicator {
            get {
                return this.stopOverIndicatorField;
            }
            set {
                this.stopOverIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopOverIndicatorSpecified {
            get {
                return this.stopOverIndicatorFieldSpecified;
            }
            set {
                this.stopOverIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegmentOperatingCarrier6 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
    }
}
