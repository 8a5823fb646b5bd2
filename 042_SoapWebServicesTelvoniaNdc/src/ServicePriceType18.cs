namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ServicePriceType18 {
        public CurrencyAmountOptType18 Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        public ServicePriceTypeRefundableValue18 RefundableValue
        {
            get
            {
                return this.refundableValueField;
            }
            set
            {
                this.refundableValueField = value;
            }
        }

        public ServicePriceTypeDetails18 Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }

        public TaxDetailType19 Taxes
        {
            get
            {
                return this.taxesField;
            }
            set
            {
                this.taxesField = value;
            }
        }

        public FeeSurchargeType28 Fees
        {
            get
            {
                return this.feesField;
            }
            set
            {
                this.feesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences
        {
            get
            {
                return this.passengerReferencesField;
            }
            set
            {
                this.passengerReferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        private CurrencyAmountOptType18 totalField;

        private ServicePriceTypeRefundableValue18 refundableValueField;

        private ServicePriceTypeDetails18 detailsField;

        private TaxDetailType19 taxesField;

        private FeeSurchargeType28 feesField;

        private string passengerReferencesField;

        private string refsField;
    }
}
