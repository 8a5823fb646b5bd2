namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OrderItemTypeOrderItemPriceDetail {
        
        private OrderItemTypeOrderItemPriceDetailTotalAmount totalAmountField;
        
        private CurrencyAmountOptType baseAmountField;
        
        private FareFiledIn fareFiledInField;
        
        private DiscountType discountField;
        
        private FeeSurchargeType[] surchargesField;
        
        private TaxDetailType1 taxesField;
        
        private TaxExemption taxExemptionField;
        
        private object itemField;
        
        private OrderItemTypeOrderItemPriceDetailFees feesField;
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailTotalAmount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public FareFiledIn FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        /// <remarks/>
        public DiscountType Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType1 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailFees Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
}
