namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class AirlineOffersSnapshotType7 {
        
        private AirlineOffersSnapshotTypePassengerQuantity7 passengerQuantityField;
        
        private AssociatedPassenger7 associatedPassengerField;
        
        private AirlineOffersSnapshotTypeSubTotal7 subTotalField;
        
        private AirlineOffersSnapshotTypeHighest7 highestField;
        
        private AirlineOffersSnapshotTypeLowest7 lowestField;
        
        private string matchedOfferQuantityField;
        
        private string refsField;
        
        public AirlineOffersSnapshotTypePassengerQuantity7 PassengerQuantity {
            get {
                return this.passengerQuantityField;
            }
            set {
                this.passengerQuantityField = value;
            }
        }
        
        public AssociatedPassenger7 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeSubTotal7 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeHighest7 Highest {
            get {
                return this.highestField;
            }
            set {
                this.highestField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeLowest7 Lowest {
            get {
                return this.lowestField;
            }
            set {
                this.lowestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string MatchedOfferQuantity {
            get {
                return this.matchedOfferQuantityField;
            }
            set {
                this.matchedOfferQuantityField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedPassenger", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class AssociatedPassenger7 : PassengerInfoAssocType7 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerInfoAssocType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerInfoAssocType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class PassengerInfoAssocType7 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="IDREFS")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class AirlineOffersSnapshotTypeSubTotal7 {
        
        private SimpleCurrencyPrice7 simpleCurrencyPriceField;
        
        private EncodedCurrencyPrice7 encodedCurrencyPriceField;
        
        private DetailCurrencyPrice7 detailCurrencyPriceField;
        
        private CombinationPricing7 combinationPricingField;
        
        private AwardPricing7 awardPricingField;
        
        private string refsField;
        
        public SimpleCurrencyPrice7 SimpleCurrencyPrice {
            get {
                return this.simpleCurrencyPriceField;
            }
            set {
                this.simpleCurrencyPriceField = value;
            }
        }
        
        public EncodedCurrencyPrice7 EncodedCurrencyPrice {
            get {
                return this.encodedCurrencyPriceField;
            }
            set {
                this.encodedCurrencyPriceField = value;
            }
        }
        
        public DetailCurrencyPrice7 DetailCurrencyPrice {
            get {
                return this.detailCurrencyPriceField;
            }
            set {
                this.detailCurrencyPriceField = value;
            }
        }
        
        public CombinationPricing7 CombinationPricing {
            get {
                return this.combinationPricingField;
            }
            set {
                this.combinationPricingField = value;
            }
        }
        
        public AwardPricing7 AwardPricing {
            get {
                return this.awardPricingField;
            }
            set {
                this.awardPricingField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class AirlineOffersSnapshotTypeHighest7 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing7))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice7))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class AirlineOffersSnapshotTypeLowest7 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing7))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice7))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
