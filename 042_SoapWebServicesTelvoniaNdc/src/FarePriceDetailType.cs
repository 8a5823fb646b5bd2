namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceDetailType", Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class FarePriceDetailType : IFarePriceDetailType {
        
        private string alignmentField;
        
        private System.DateTime requestedDateField;
        
        private bool requestedDateSpecifiedField;
        
        private TaxDetailType1 taxesField;
        
        private CurrencyAmountOptType baseAmountField;
        
        private FareFiledIn fareFiledInField;
        
        private object itemField;
        
        private FarePriceBaseTypeTotalAmount totalAmountField;
        
        /// <remarks/>
        public string Alignment {
            get {
                return this.alignmentField;
            }
            set {
                this.alignmentField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "date")]
        public System.DateTime RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool RequestedDateSpecified {
            get {
                return this.requestedDateSpecifiedField;
            }
            set {
                this.requestedDateSpecifiedField = value;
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
        [XmlElement("AwardPricing", typeof(AwardPriceUnitType))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public FarePriceBaseTypeTotalAmount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }

        ITaxDetailType IFarePriceDetailType.Taxes => this.Taxes;

        ICurrencyAmountOptType IFarePriceBaseType.BaseAmount => this.BaseAmount;

        IFareFilingType IFarePriceBaseType.FareFiledIn => this.FareFiledIn;

        IFarePriceBaseTypeTotalAmount IFarePriceBaseType.TotalAmount => this.TotalAmount;
    }
}
