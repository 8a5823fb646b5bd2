using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderChangeRQQueryPayment : OrderPaymentFormType8 {
        
        private OrderChangeRQQueryPaymentOffer[] offersField;
        
        private string[] orderItemIDField;
        
        private string paymentRefsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Offer", IsNullable=false)]
        public OrderChangeRQQueryPaymentOffer[] Offers {
            get {
                return this.offersField;
            }
            set {
                this.offersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        public string PaymentRefs {
            get {
                return this.paymentRefsField;
            }
            set {
                this.paymentRefsField = value;
            }
        }
    }
}
