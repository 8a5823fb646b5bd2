namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AirlineOffersSnapshotType1 {
        
        private AirlineOffersSnapshotTypePassengerQuantity1 passengerQuantityField;
        
        private AssociatedPassenger1 associatedPassengerField;
        
        private AirlineOffersSnapshotTypeSubTotal1 subTotalField;
        
        private AirlineOffersSnapshotTypeHighest1 highestField;
        
        private AirlineOffersSnapshotTypeLowest1 lowestField;
        
        private string matchedOfferQuantityField;
        
        private string refsField;
        
        /// <remarks/>
        public AirlineOffersSnapshotTypePassengerQuantity1 PassengerQuantity {
            get {
                return this.passengerQuantityField;
            }
            set {
                this.passengerQuantityField = value;
            }
        }
        
        /// <remarks/>
        public AssociatedPassenger1 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        /// <remarks/>
        public AirlineOffersSnapshotTypeSubTotal1 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        /// <remarks/>
        public AirlineOffersSnapshotTypeHighest1 Highest {
            get {
                return this.highestField;
            }
            set {
                this.highestField = value;
            }
        }
        
        /// <remarks/>
        public AirlineOffersSnapshotTypeLowest1 Lowest {
            get {
                return this.lowestField;
            }
            set {
                this.lowestField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MatchedOfferQuantity {
            get {
                return this.matchedOfferQuantityField;
            }
            set {
                this.matchedOfferQuantityField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class AirlineOffersSnapshotTypeSubTotal1 {
        
        private SimpleCurrencyPrice1 simpleCurrencyPriceField;
        
        private EncodedCurrencyPrice1 encodedCurrencyPriceField;
        
        private DetailCurrencyPrice1 detailCurrencyPriceField;
        
        private CombinationPricing1 combinationPricingField;
        
        private AwardPricing1 awardPricingField;
        
        private string refsField;
        
        /// <remarks/>
        public SimpleCurrencyPrice1 SimpleCurrencyPrice {
            get {
                return this.simpleCurrencyPriceField;
            }
            set {
                this.simpleCurrencyPriceField = value;
            }
        }
        
        /// <remarks/>
        public EncodedCurrencyPrice1 EncodedCurrencyPrice {
            get {
                return this.encodedCurrencyPriceField;
            }
            set {
                this.encodedCurrencyPriceField = value;
            }
        }
        
        /// <remarks/>
        public DetailCurrencyPrice1 DetailCurrencyPrice {
            get {
                return this.detailCurrencyPriceField;
            }
            set {
                this.detailCurrencyPriceField = value;
            }
        }
        
        /// <remarks/>
        public CombinationPricing1 CombinationPricing {
            get {
                return this.combinationPricingField;
            }
            set {
                this.combinationPricingField = value;
            }
        }
        
        /// <remarks/>
        public AwardPricing1 AwardPricing {
            get {
                return this.awardPricingField;
            }
            set {
                this.awardPricingField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class AirlineOffersSnapshotTypeHighest1 {
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class AirlineOffersSnapshotTypeLowest1 {
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
