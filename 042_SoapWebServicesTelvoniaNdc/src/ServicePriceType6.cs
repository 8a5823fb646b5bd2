namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServicePriceType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class ServicePriceType6 {

        private CurrencyAmountOptType6 totalField;

        private ServicePriceTypeRefundableValue6 refundableValueField;

        private ServicePriceTypeDetails6 detailsField;

        private TaxDetailType7 taxesField;

        private FeeSurchargeType7 feesField;

        private string passengerReferencesField;

        private string refsField;

        public CurrencyAmountOptType6 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }

        public ServicePriceTypeRefundableValue6 RefundableValue {
            get {
                return this.refundableValueField;
            }
            set {
                this.refundableValueField = value;
            }
        }

        public ServicePriceTypeDetails6 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }

        public TaxDetailType7 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }

        public FeeSurchargeType7 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
