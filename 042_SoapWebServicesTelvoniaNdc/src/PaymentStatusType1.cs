#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class PaymentStatusType1 {
        private string statusCodeField;
        
        private PaymentStatusTypeIncompletePayment1 incompletePaymentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public PaymentStatusTypeIncompletePayment1 IncompletePayment {
            get {
                return this.incompletePaymentField;
            }
            set {
                this.incompletePaymentField = value;
            }
        }
    }
}

#pragma warning restore 1591
