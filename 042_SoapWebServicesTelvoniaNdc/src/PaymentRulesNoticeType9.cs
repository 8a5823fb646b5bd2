namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class PaymentRulesNoticeType9 : TrxProcessObjectBaseType9 {
        
        private PaymentRulesNoticeTypeFormOfPayment9 formOfPaymentField;

        public PaymentRulesNoticeTypeFormOfPayment9 FormOfPayment {
            get {
                return this.formOfPaymentField;
            }
            set {
                this.formOfPaymentField = value;
            }
        }
    }
}
