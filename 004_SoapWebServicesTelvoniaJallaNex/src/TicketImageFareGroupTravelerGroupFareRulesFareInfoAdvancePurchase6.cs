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
    public class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase6 {

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit6 unitField;

        private TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted6 permittedField;

        private string textField;

        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase6() {
            this.unitField = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit6.D;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit6.D)]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit6 Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted6 Permitted {
            get {
                return this.permittedField;
            }
            set {
                this.permittedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
