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
    public class TicketImageFareGroupTravelerGroupFareRules6 {

        private TicketImageFareGroupTravelerGroupFareRulesFareInfo6[] fareInfoField;

        private string tourCodeField;

        private TicketImageFareGroupTravelerGroupFareRulesEndorsement6[] endorsementField;

        private string fareCalculationField;

        private string unmaskedFareCalculationField;

        private InstantPurchase7 instantPurchaseField;

        private bool instantPurchaseFieldSpecified;

        private TicketImageFareGroupTravelerGroupFareRulesRuleBuster6 ruleBusterField;

        private Penalty16 penaltyField;

        private string[] remarkField;

        private TicketByDate17 ticketByDateField;

        private string changeOfDayField;

        private string tripMileageField;

        private MaximumStay11 maximumStayField;

        private MinimumStay11 minimumStayField;

        private TIVA83 tIVAField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareInfo")]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfo6[] FareInfo {
            get {
                return this.fareInfoField;
            }
            set {
                this.fareInfoField = value;
            }
        }

        /// <remarks/>
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public TicketImageFareGroupTravelerGroupFareRulesEndorsement6[] Endorsement {
            get {
                return this.endorsementField;
            }
            set {
                this.endorsementField = value;
            }
        }

        /// <remarks/>
        public string FareCalculation {
            get {
                return this.fareCalculationField;
            }
            set {
                this.fareCalculationField = value;
            }
        }

        /// <remarks/>
        public string UnmaskedFareCalculation {
            get {
                return this.unmaskedFareCalculationField;
            }
            set {
                this.unmaskedFareCalculationField = value;
            }
        }

        /// <remarks/>
        public InstantPurchase7 InstantPurchase {
            get {
                return this.instantPurchaseField;
            }
            set {
                this.instantPurchaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified {
            get {
                return this.instantPurchaseFieldSpecified;
            }
            set {
                this.instantPurchaseFieldSpecified = value;
            }
        }

        /// <remarks/>
        public TicketImageFareGroupTravelerGroupFareRulesRuleBuster6 RuleBuster {
            get {
                return this.ruleBusterField;
            }
            set {
                this.ruleBusterField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }

        /// <remarks/>
        public TicketByDate17 TicketByDate {
            get {
                return this.ticketByDateField;
            }
            set {
                this.ticketByDateField = value;
            }
        }

        /// <remarks/>
        public string ChangeOfDay {
            get {
                return this.changeOfDayField;
            }
            set {
                this.changeOfDayField = value;
            }
        }

        /// <remarks/>
        public string TripMileage {
            get {
                return this.tripMileageField;
            }
            set {
                this.tripMileageField = value;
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
        public MinimumStay11 MinimumStay {
            get {
                return this.minimumStayField;
            }
            set {
                this.minimumStayField = value;
            }
        }

        /// <remarks/>
        public TIVA83 TIVA {
            get {
                return this.tIVAField;
            }
            set {
                this.tIVAField = value;
            }
        }
    }
}
