#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class OfferItemMetadataType5 : MetadataObjectBaseType4 {
        
        private OfferItemMetadataTypeATPCO4 aTPCOField;
        
        private OfferItemMetadataTypeIncentives4 incentivesField;
        
        private OfferItemMetadataTypeMatch4[] matchesField;
        
        private OfferItemMetadataTypeTerms4 termsField;
        
        private OfferItemMetadataTypeTimeLimits4 timeLimitsField;
        
        private OfferItemMetadataTypeRule4 ruleField;
        
        private OfferStatusType4 statusField;
        
        public OfferItemMetadataTypeATPCO4 ATPCO {
            get {
                return this.aTPCOField;
            }
            set {
                this.aTPCOField = value;
            }
        }
        
        public OfferItemMetadataTypeIncentives4 Incentives {
            get {
                return this.incentivesField;
            }
            set {
                this.incentivesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch4[] Matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
            }
        }
        
        public OfferItemMetadataTypeTerms4 Terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }
        
        public OfferItemMetadataTypeTimeLimits4 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OfferItemMetadataTypeRule4 Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        public OfferStatusType4 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class OfferItemMetadataTypeATPCO4 {
        
        private Attributes4 attributesField;
        
        private AugmentationPoint4 augmentationPointField;
        
        public Attributes4 Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public AugmentationPoint4 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class OfferItemMetadataTypeIncentives4 : OfferIncentiveType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferIncentiveType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferIncentiveType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class OfferIncentiveType4 {
        
        private OfferIncentiveTypeIncentive4[] incentiveField;
        
        [System.Xml.Serialization.XmlElementAttribute("Incentive")]
        public OfferIncentiveTypeIncentive4[] Incentive {
            get {
                return this.incentiveField;
            }
            set {
                this.incentiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class OfferIncentiveTypeIncentive4 {
        
        private string offerCodeIDField;
        
        private OfferIncentiveTypeIncentiveExpirationDate4 expirationDateField;
        
        private OfferIncentiveTypeIncentiveOfferSubCode4 offerSubCodeField;
        
        private string availableUnitsField;
        
        private OfferIncentiveTypeIncentiveDiscountLevel4 discountLevelField;
        
        private AugmentationPoint4 augmentationPointField;
        
        private string refsField;
        
        public string OfferCodeID {
            get {
                return this.offerCodeIDField;
            }
            set {
                this.offerCodeIDField = value;
            }
        }
        
        public OfferIncentiveTypeIncentiveExpirationDate4 ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public OfferIncentiveTypeIncentiveOfferSubCode4 OfferSubCode {
            get {
                return this.offerSubCodeField;
            }
            set {
                this.offerSubCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AvailableUnits {
            get {
                return this.availableUnitsField;
            }
            set {
                this.availableUnitsField = value;
            }
        }
        
        public OfferIncentiveTypeIncentiveDiscountLevel4 DiscountLevel {
            get {
                return this.discountLevelField;
            }
            set {
                this.discountLevelField = value;
            }
        }
        
        public AugmentationPoint4 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class OfferIncentiveTypeIncentiveExpirationDate4 : CoreDateGrpType4 {
    }
}

#pragma warning restore 1591
