namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class TicketAutoExchangeTypePenalty5 {

        private object itemField;

        private CommissionType5 commissionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType5))]
        [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public CommissionType5 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
    }
}
