namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public partial class TransactionResultsType : ITransactionResultsType {

        private OrderItemType orderItemField;

        private PaymentProcessType paymentProcessField;

        private string itemStatusField;

        /// <remarks/>
        public OrderItemType OrderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
            }
        }

        /// <remarks/>
        public PaymentProcessType PaymentProcess {
            get {
                return this.paymentProcessField;
            }
            set {
                this.paymentProcessField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string itemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }

        ITaxDetailTypeBreakdown ITransactionResultsType.TaxBreakdown => null;
    }
}
