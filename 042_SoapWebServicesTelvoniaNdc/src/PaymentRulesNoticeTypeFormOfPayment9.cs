namespace SoapWebServices.Telvonia.Ndc {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PaymentRulesNoticeTypeFormOfPayment9 {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery9))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
