namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class TicketDocument1 : CouponTicketDocType1 {

        private bool presentCreditCardIndField;

        private bool presentCreditCardIndFieldSpecified;

        private bool penaltyRestrictionIndField;

        private bool penaltyRestrictionIndFieldSpecified;

        private bool nonCommissionableIndField;

        private bool nonCommissionableIndFieldSpecified;

        private bool nonInterlineableIndField;

        private bool nonInterlineableIndFieldSpecified;

        private bool nonReissuableNonExchangIndField;

        private bool nonReissuableNonExchangIndFieldSpecified;

        private bool nonRefundableIndField;

        private bool nonRefundableIndFieldSpecified;

        private bool taxOnEMD_IndField;

        private bool taxOnEMD_IndFieldSpecified;

        private bool exchTicketNbrIndField;

        private bool exchTicketNbrIndFieldSpecified;

        private bool primaryDocIndField;

        private bool primaryDocIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PresentCreditCardInd {
            get {
                return this.presentCreditCardIndField;
            }
            set {
                this.presentCreditCardIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentCreditCardIndSpecified {
            get {
                return this.presentCreditCardIndFieldSpecified;
            }
            set {
                this.presentCreditCardIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PenaltyRestrictionInd {
            get {
                return this.penaltyRestrictionIndField;
            }
            set {
                this.penaltyRestrictionIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyRestrictionIndSpecified {
            get {
                return this.penaltyRestrictionIndFieldSpecified;
            }
            set {
                this.penaltyRestrictionIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonCommissionableInd {
            get {
                return this.nonCommissionableIndField;
            }
            set {
                this.nonCommissionableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommissionableIndSpecified {
            get {
                return this.nonCommissionableIndFieldSpecified;
            }
            set {
                this.nonCommissionableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonInterlineableInd {
            get {
                return this.nonInterlineableIndField;
            }
            set {
                this.nonInterlineableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonInterlineableIndSpecified {
            get {
                return this.nonInterlineableIndFieldSpecified;
            }
            set {
                this.nonInterlineableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonReissuableNonExchangInd {
            get {
                return this.nonReissuableNonExchangIndField;
            }
            set {
                this.nonReissuableNonExchangIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonReissuableNonExchangIndSpecified {
            get {
                return this.nonReissuableNonExchangIndFieldSpecified;
            }
            set {
                this.nonReissuableNonExchangIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundableInd {
            get {
                return this.nonRefundableIndField;
            }
            set {
                this.nonRefundableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableIndSpecified {
            get {
                return this.nonRefundableIndFieldSpecified;
            }
            set {
                this.nonRefundableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxOnEMD_Ind {
            get {
                return this.taxOnEMD_IndField;
            }
            set {
                this.taxOnEMD_IndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxOnEMD_IndSpecified {
            get {
                return this.taxOnEMD_IndFieldSpecified;
            }
            set {
                this.taxOnEMD_IndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExchTicketNbrInd {
            get {
                return this.exchTicketNbrIndField;
            }
            set {
                this.exchTicketNbrIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchTicketNbrIndSpecified {
            get {
                return this.exchTicketNbrIndFieldSpecified;
            }
            set {
                this.exchTicketNbrIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryDocInd {
            get {
                return this.primaryDocIndField;
            }
            set {
                this.primaryDocIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryDocIndSpecified {
            get {
                return this.primaryDocIndFieldSpecified;
            }
            set {
                this.primaryDocIndFieldSpecified = value;
            }
        }
    }
}
