namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServicePriceType12 {
        
        private CurrencyAmountOptType12 totalField;
        
        private ServicePriceTypeRefundableValue12 refundableValueField;
        
        private ServicePriceTypeDetails12 detailsField;
        
        private TaxDetailType13 taxesField;
        
        private FeeSurchargeType22 feesField;
        
        private string passengerReferencesField;
        
        private string refsField;
    
        public CurrencyAmountOptType12 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public ServicePriceTypeRefundableValue12 RefundableValue {
            get {
                return this.refundableValueField;
            }
            set {
                this.refundableValueField = value;
            }
        }
        
        public ServicePriceTypeDetails12 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public TaxDetailType13 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public FeeSurchargeType22 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
