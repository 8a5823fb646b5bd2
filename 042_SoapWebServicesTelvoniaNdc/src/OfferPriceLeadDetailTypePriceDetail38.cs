namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class OfferPriceLeadDetailTypePriceDetail38 {
        
        private OfferPriceLeadDetailTypePriceDetailTotalAmount19 totalAmountField;
        
        private CurrencyAmountOptType19 baseAmountField;
        
        private FareFiledIn19 fareFiledInField;
        
        private DiscountType19 discountField;
        
        private FeeSurchargeType29[] surchargesField;
        
        private TaxDetailType20 taxesField;
        
        private TaxExemption19 taxExemptionField;
        
        private object itemField;
        
        private object[] itemsField;
        
        private OfferPriceLeadDetailTypePriceDetailFees19 feesField;
        
        public OfferPriceLeadDetailTypePriceDetailTotalAmount19 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType19 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn19 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType19 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType29[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        public TaxDetailType20 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption19 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType19))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType19))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences19))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public OfferPriceLeadDetailTypePriceDetailFees19 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
}
