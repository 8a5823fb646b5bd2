namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class ServicePriceType5 {
        
        private CurrencyAmountOptType5 totalField;
        
        private ServicePriceTypeRefundableValue5 refundableValueField;
        
        private ServicePriceTypeDetails5 detailsField;
        
        private TaxDetailType6 taxesField;
        
        private FeeSurchargeType6 feesField;
        
        private string passengerReferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public CurrencyAmountOptType5 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public ServicePriceTypeRefundableValue5 RefundableValue {
            get {
                return this.refundableValueField;
            }
            set {
                this.refundableValueField = value;
            }
        }
        
        /// <remarks/>
        public ServicePriceTypeDetails5 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType6 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public FeeSurchargeType6 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
            }
        }
        
        /// <remarks/>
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
