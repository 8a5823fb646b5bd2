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
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfo6 {

        private string airlineCodeField;

        private System.DateTime departureDateField;

        private string departureTimeField;

        private string departureCodeField;

        private string arrivalCodeField;

        private System.DateTime arrivalDateField;

        private bool arrivalDateFieldSpecified;

        private string arrivalTimeField;

        private string fareBasisCodeField;

        private string fareRefKeyField;

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount6 discountField;

        private string ticketDesignatorField;

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment6[] relatedSegmentField;

        private string componentMileageField;

        private FareComponent11 fareComponentField;

        private string[] validityDatesField;

        private MinimumStay11 minimumStayField;

        private MaximumStay11 maximumStayField;

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase6 advancePurchaseField;

        private AdvanceTicketing11 advanceTicketingField;

        private Penalty16 penaltyField;

        private string fareRuleField;

        private string fareTariffField;

        private string record1FareTypeField;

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
        public string DepartureTime {
            get {
                return this.departureTimeField;
            }
            set {
                this.departureTimeField = value;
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
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }

        /// <remarks/>
        public string FareRefKey {
            get {
                return this.fareRefKeyField;
            }
            set {
                this.fareRefKeyField = value;
            }
        }

        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoDiscount6 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        /// <remarks/>
        public string TicketDesignator {
            get {
                return this.ticketDesignatorField;
            }
            set {
                this.ticketDesignatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoRelatedSegment6[] RelatedSegment {
            get {
                return this.relatedSegmentField;
            }
            set {
                this.relatedSegmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ComponentMileage {
            get {
                return this.componentMileageField;
            }
            set {
                this.componentMileageField = value;
            }
        }

        /// <remarks/>
        public FareComponent11 FareComponent {
            get {
                return this.fareComponentField;
            }
            set {
                this.fareComponentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ValidityDates")]
        public string[] ValidityDates {
            get {
                return this.validityDatesField;
            }
            set {
                this.validityDatesField = value;
            }
        }

        /// <remarks/>
        public MinimumStay11 MinimumStay {
            get {
                return this.minimumStayField;
            }
            set {
                this.minimumStayField = value;
            }
        }

        /// <remarks/>
        public MaximumStay11 MaximumStay {
            get {
                return this.maximumStayField;
            }
            set {
                this.maximumStayField = value;
            }
        }

        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase6 AdvancePurchase {
            get {
                return this.advancePurchaseField;
            }
            set {
                this.advancePurchaseField = value;
            }
        }

        /// <remarks/>
        public AdvanceTicketing11 AdvanceTicketing {
            get {
                return this.advanceTicketingField;
            }
            set {
                this.advanceTicketingField = value;
            }
        }

        /// <remarks/>
        public Penalty16 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareRule {
            get {
                return this.fareRuleField;
            }
            set {
                this.fareRuleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareTariff {
            get {
                return this.fareTariffField;
            }
            set {
                this.fareTariffField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Record1FareType {
            get {
                return this.record1FareTypeField;
            }
            set {
                this.record1FareTypeField = value;
            }
        }
    }
}
