namespace SoapWebServices.Telvonia.Ndc {
    #pragma warning disable 1591

        using System.CodeDom.Compiler;
        using System.Xml.Serialization;

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        public partial class PricedFlightOfferCoreTypeOfferPrice10 : OfferPriceLeadType10 {
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
        public partial class OfferPriceLeadType10 {
            
            private OfferPriceLeadTypeRequestedDate10 requestedDateField;
            
            private FareDetail10 fareDetailField;
            
            private string offerItemIDField;
            
            private bool modificationProhibitedIndField;
            
            private bool modificationProhibitedIndFieldSpecified;
            
            private string refsField;
            
            /// <remarks/>
            public OfferPriceLeadTypeRequestedDate10 RequestedDate {
                get {
                    return this.requestedDateField;
                }
                set {
                    this.requestedDateField = value;
                }
            }
            
            /// <remarks/>
            public FareDetail10 FareDetail {
                get {
                    return this.fareDetailField;
                }
                set {
                    this.fareDetailField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string OfferItemID {
                get {
                    return this.offerItemIDField;
                }
                set {
                    this.offerItemIDField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool ModificationProhibitedInd {
                get {
                    return this.modificationProhibitedIndField;
                }
                set {
                    this.modificationProhibitedIndField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ModificationProhibitedIndSpecified {
                get {
                    return this.modificationProhibitedIndFieldSpecified;
                }
                set {
                    this.modificationProhibitedIndFieldSpecified = value;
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
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        public partial class OfferPriceLeadTypeRequestedDate10 : OfferPriceLeadDetailType10 {
            
            private PricedFlightOfferAssocType10[] associationsField;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Associations")]
            public PricedFlightOfferAssocType10[] Associations {
                get {
                    return this.associationsField;
                }
                set {
                    this.associationsField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
        public partial class PricedFlightOfferAssocType10 {
            
            private AssociatedPassenger10 associatedPassengerField;
            
            private ApplicableFlight10 applicableFlightField;
            
            private PricedFlightOfferAssocTypePriceClass10 priceClassField;
            
            private OfferDetailAssociation10 offerDetailAssociationField;
            
            private IncludedService10 includedServiceField;
            
            private AssociatedService10 associatedServiceField;
            
            private OtherAssociation10 otherAssociationField;
            
            /// <remarks/>
            public AssociatedPassenger10 AssociatedPassenger {
                get {
                    return this.associatedPassengerField;
                }
                set {
                    this.associatedPassengerField = value;
                }
            }
            
            /// <remarks/>
            public ApplicableFlight10 ApplicableFlight {
                get {
                    return this.applicableFlightField;
                }
                set {
                    this.applicableFlightField = value;
                }
            }
            
            /// <remarks/>
            public PricedFlightOfferAssocTypePriceClass10 PriceClass {
                get {
                    return this.priceClassField;
                }
                set {
                    this.priceClassField = value;
                }
            }
            
            /// <remarks/>
            public OfferDetailAssociation10 OfferDetailAssociation {
                get {
                    return this.offerDetailAssociationField;
                }
                set {
                    this.offerDetailAssociationField = value;
                }
            }
            
            /// <remarks/>
            public IncludedService10 IncludedService {
                get {
                    return this.includedServiceField;
                }
                set {
                    this.includedServiceField = value;
                }
            }
            
            /// <remarks/>
            public AssociatedService10 AssociatedService {
                get {
                    return this.associatedServiceField;
                }
                set {
                    this.associatedServiceField = value;
                }
            }
            
            /// <remarks/>
            public OtherAssociation10 OtherAssociation {
                get {
                    return this.otherAssociationField;
                }
                set {
                    this.otherAssociationField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        public partial class PricedFlightOfferAssocTypePriceClass10 {
            
            private string priceClassReferenceField;
            
            /// <remarks/>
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
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
        public partial class IncludedService10 : ServiceInfoAssocType10 {
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
        public partial class OfferPriceLeadDetailType10 {
            
            private OfferPriceLeadDetailTypePriceDetail20 priceDetailField;
            
            /// <remarks/>
            public OfferPriceLeadDetailTypePriceDetail20 PriceDetail {
                get {
                    return this.priceDetailField;
                }
                set {
                    this.priceDetailField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        public partial class OfferPriceLeadDetailTypePriceDetail20 {
            
            private OfferPriceLeadDetailTypePriceDetailTotalAmount10 totalAmountField;
            
            private CurrencyAmountOptType10 baseAmountField;
            
            private FareFiledIn10 fareFiledInField;
            
            private DiscountType10 discountField;
            
            private FeeSurchargeType20[] surchargesField;
            
            private TaxDetailType11 taxesField;
            
            private TaxExemption10 taxExemptionField;
            
            private object itemField;
            
            private object[] itemsField;
            
            private OfferPriceLeadDetailTypePriceDetailFees10 feesField;
            
            /// <remarks/>
            public OfferPriceLeadDetailTypePriceDetailTotalAmount10 TotalAmount {
                get {
                    return this.totalAmountField;
                }
                set {
                    this.totalAmountField = value;
                }
            }
            
            /// <remarks/>
            public CurrencyAmountOptType10 BaseAmount {
                get {
                    return this.baseAmountField;
                }
                set {
                    this.baseAmountField = value;
                }
            }
            
            /// <remarks/>
            public FareFiledIn10 FareFiledIn {
                get {
                    return this.fareFiledInField;
                }
                set {
                    this.fareFiledInField = value;
                }
            }
            
            /// <remarks/>
            public DiscountType10 Discount {
                get {
                    return this.discountField;
                }
                set {
                    this.discountField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
            public FeeSurchargeType20[] Surcharges {
                get {
                    return this.surchargesField;
                }
                set {
                    this.surchargesField = value;
                }
            }
            
            /// <remarks/>
            public TaxDetailType11 Taxes {
                get {
                    return this.taxesField;
                }
                set {
                    this.taxesField = value;
                }
            }

            /// <remarks/>
            public TaxExemption10 TaxExemption {
                get {
                    return this.taxExemptionField;
                }
                set {
                    this.taxExemptionField = value;
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType10))]
            [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType10))]
            public object Item {
                get {
                    return this.itemField;
                }
                set {
                    this.itemField = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="IDREF")]
            [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences10))]
            public object[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }
            
            /// <remarks/>
            public OfferPriceLeadDetailTypePriceDetailFees10 Fees {
                get {
                    return this.feesField;
                }
                set {
                    this.feesField = value;
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
        public partial class OfferPriceLeadDetailTypePriceDetailTotalAmount10 {
            
            private object itemField;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing10))]
            [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing10))]
            [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice10))]
            [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice10))]
            [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice10))]
            public object Item {
                get {
                    return this.itemField;
                }
                set {
                    this.itemField = value;
                }
            }
        }
    
    #pragma warning restore 1591
}
