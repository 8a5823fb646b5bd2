namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemID_Type", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ItemID_Type", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemID_Type9 {
        
        private string refsField;
        
        private string objectKeyField;
        
        private string ownerField;
        
        private string webAddressIDField;
        
        private ItemID_TypeOwnerType9 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ItemID_TypeOwnerType9 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderOfferItemTypeOfferItemType9 {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem9))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem9))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem9))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem9))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageItem", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageItem9 : BaggageItemType10 {
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageItemType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageItemType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageItemType10 {
        
        private GenericPriceType10 priceField;
        
        private string validatingCarrierField;
        
        private BaggageItemTypeBagDetail9[] bagDetailsField;
        
        private string refsField;
        
        public GenericPriceType10 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
        public BaggageItemTypeBagDetail9[] BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenericPriceType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("GenericPriceType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GenericPriceType10 {
        
        private CurrencyAmountOptType9 baseAmountField;
        
        private object equivalentField;
        
        private FeeSurchargeType10[] surchargesField;
        
        private TaxDetailType10 taxesField;
        
        private TaxExemption9 taxExemptionField;
        
        private GenericPriceTypeFees9 feesField;
        
        private GenericPriceTypeTotal9 totalField;
        
        public CurrencyAmountOptType9 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public object Equivalent {
            get {
                return this.equivalentField;
            }
            set {
                this.equivalentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType10[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        public TaxDetailType10 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption9 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        public GenericPriceTypeFees9 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        public GenericPriceTypeTotal9 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GenericPriceTypeFees9 : FeeSurchargeType10 {
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GenericPriceTypeTotal9 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceSimpleType9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CombinationPriceSimpleType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CombinationPriceSimpleType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CombinationPriceSimpleType9 {
        
        private CombinationPriceSimpleTypePartial9 partialField;
        
        public CombinationPriceSimpleTypePartial9 Partial {
            get {
                return this.partialField;
            }
            set {
                this.partialField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CombinationPriceSimpleTypePartial9 {
        
        private CombinationPriceSimpleTypePartialCurrency9 currencyField;
        
        private AwardRedemptionType9 redemptionField;
        
        public CombinationPriceSimpleTypePartialCurrency9 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public AwardRedemptionType9 Redemption {
            get {
                return this.redemptionField;
            }
            set {
                this.redemptionField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CombinationPriceSimpleTypePartialCurrency9 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageItemTypeBagDetail9 {
        
        private string validatingCarrierField;
        
        private CheckedBags9 checkedBagsField;
        
        private CarryOnBags9 carryOnBagsField;
        
        private BagDisclosureType9 disclosureField;
        
        private BaggageItemTypeBagDetailPrice9 priceField;
        
        private BagDetailAssociation9 bagDetailAssociationField;
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public CheckedBags9 CheckedBags {
            get {
                return this.checkedBagsField;
            }
            set {
                this.checkedBagsField = value;
            }
        }
        
        public CarryOnBags9 CarryOnBags {
            get {
                return this.carryOnBagsField;
            }
            set {
                this.carryOnBagsField = value;
            }
        }
        
        public BagDisclosureType9 Disclosure {
            get {
                return this.disclosureField;
            }
            set {
                this.disclosureField = value;
            }
        }
        
        public BaggageItemTypeBagDetailPrice9 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public BagDetailAssociation9 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBags", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckedBags9 : CheckedBagAllowanceType9 {
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CheckedBagAllowanceType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagAllowanceType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckedBagAllowanceType9 {
        
        private CheckedBagAllowanceTypeCheckedBag9[] checkedBagField;
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedBag")]
        public CheckedBagAllowanceTypeCheckedBag9[] CheckedBag {
            get {
                return this.checkedBagField;
            }
            set {
                this.checkedBagField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CheckedBagAllowanceTypeCheckedBag9 {
        
        private WeightAllowance9 weightAllowanceField;
        
        private PieceAllowance9[] pieceAllowanceField;
        
        private DimensionAllowance9 dimensionAllowanceField;
        
        private AllowanceDescription9 allowanceDescriptionField;
        
        private BaggageDeterminingCarrierType9 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        public WeightAllowance9 WeightAllowance {
            get {
                return this.weightAllowanceField;
            }
            set {
                this.weightAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowance9[] PieceAllowance {
            get {
                return this.pieceAllowanceField;
            }
            set {
                this.pieceAllowanceField = value;
            }
        }
        
        public DimensionAllowance9 DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }
        
        public AllowanceDescription9 AllowanceDescription {
            get {
                return this.allowanceDescriptionField;
            }
            set {
                this.allowanceDescriptionField = value;
            }
        }
        
        public BaggageDeterminingCarrierType9 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        public string BDC_AnalysisResult {
            get {
                return this.bDC_AnalysisResultField;
            }
            set {
                this.bDC_AnalysisResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowance", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WeightAllowance9 : BagAllowanceWeightType9, IWeightAllowance {
        
        private DimensionAllowance9[] dimensionAllowanceField;
        
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowance9[] DimensionAllowance {
            get {
                return this.dimensionAllowanceField;
            }
            set {
                this.dimensionAllowanceField = value;
            }
        }

        IBagAllowanceDimensionType[] IWeightAllowance.DimensionAllowance => this.DimensionAllowance;
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowance", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DimensionAllowance9 : BagAllowanceDimensionType9 {
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagAllowanceDimensionType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagAllowanceDimensionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BagAllowanceDimensionType9 : IBagAllowanceDimensionType {
        
        private string applicablePartyField;
        
        private SizeUnitSimpleType9 dimensionUOMField;
        
        private object[] itemsField;
        
        private string applicableBagField;
        
        private Description9[] descriptionsField;
        
        private string refsField;
        
        public string ApplicableParty {
            get {
                return this.applicablePartyField;
            }
            set {
                this.applicablePartyField = value;
            }
        }
        
        public SizeUnitSimpleType9 DimensionUOM {
            get {
                return this.dimensionUOMField;
            }
            set {
                this.dimensionUOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dimensions", typeof(BagAllowanceDimensionTypeDimensions9))]
        [System.Xml.Serialization.XmlElementAttribute("MaxLinear", typeof(BagAllowanceDimensionTypeMaxLinear9))]
        [System.Xml.Serialization.XmlElementAttribute("MinLinear", typeof(BagAllowanceDimensionTypeMinLinear9))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public string ApplicableBag {
            get {
                return this.applicableBagField;
            }
            set {
                this.applicableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description9[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IDescription[] IBagAllowanceDimensionType.Descriptions => this.Descriptions;
    }
}
