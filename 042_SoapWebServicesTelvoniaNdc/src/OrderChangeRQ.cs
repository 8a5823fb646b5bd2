namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class PricedFlightOfferAssocType8 {
        
        private AssociatedPassenger8 associatedPassengerField;
        
        private ApplicableFlight8 applicableFlightField;
        
        private PricedFlightOfferAssocTypePriceClass8 priceClassField;
        
        private OfferDetailAssociation8 offerDetailAssociationField;
        
        private IncludedService8 includedServiceField;
        
        private AssociatedService8 associatedServiceField;
        
        private OtherAssociation8 otherAssociationField;

        public AssociatedPassenger8 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public ApplicableFlight8 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        public PricedFlightOfferAssocTypePriceClass8 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        public OfferDetailAssociation8 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        public IncludedService8 IncludedService {
            get {
                return this.includedServiceField;
            }
            set {
                this.includedServiceField = value;
            }
        }
        
        public AssociatedService8 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        public OtherAssociation8 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricedFlightOfferAssocTypePriceClass8 {
        
        private string priceClassReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassReference {
            get {
                return this.priceClassReferenceField;
            }
            set {
                this.priceClassReferenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class IncludedService8 : ServiceInfoAssocType8 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class OfferPriceLeadDetailType8 {
        
        private OfferPriceLeadDetailTypePriceDetail16 priceDetailField;

        public OfferPriceLeadDetailTypePriceDetail16 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferPriceLeadDetailTypePriceDetail16 {
        
        private OfferPriceLeadDetailTypePriceDetailTotalAmount8 totalAmountField;
        
        private CurrencyAmountOptType8 baseAmountField;
        
        private FareFiledIn8 fareFiledInField;
        
        private DiscountType8 discountField;
        
        private FeeSurchargeType9[] surchargesField;
        
        private TaxDetailType9 taxesField;
        
        private TaxExemption8 taxExemptionField;
        
        private object itemField;

        private object[] itemsField;

        private OfferPriceLeadDetailTypePriceDetailFees8 feesField;
        
        public OfferPriceLeadDetailTypePriceDetailTotalAmount8 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType8 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn8 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType8 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType9[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        public TaxDetailType9 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption8 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences8))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public OfferPriceLeadDetailTypePriceDetailFees8 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferPriceLeadDetailTypePriceDetailTotalAmount8 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
