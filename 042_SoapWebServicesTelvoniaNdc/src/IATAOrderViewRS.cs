namespace SoapWebServices.Telvonia.Ndc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceBaseType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceBaseType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarePriceDetailType9))]
    public class FarePriceBaseType10 : IFarePriceBaseType
    {
        private FarePriceBaseTypeTotalAmount9 totalAmountField;
        private CurrencyAmountOptType9 baseAmountField;
        private FareFiledIn9 fareFiledInField;
        private FeeSurchargeType10[] surchargesField;
        private object itemField;
    
        public FarePriceBaseTypeTotalAmount9 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
    
        public CurrencyAmountOptType9 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
    
        public FareFiledIn9 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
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
    
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType9))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        IFarePriceBaseTypeTotalAmount IFarePriceBaseType.TotalAmount => this.TotalAmount;

        ICurrencyAmountOptType IFarePriceBaseType.BaseAmount => this.BaseAmount;

        IFareFilingType IFarePriceBaseType.FareFiledIn => this.FareFiledIn;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FarePriceBaseTypeTotalAmount9 : IFarePriceBaseTypeTotalAmount
    {
        private object itemField;
    
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing9))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice9))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        IDetailCurrencyPriceType IFarePriceBaseTypeTotalAmount.DetailCurrencyPrice => this.Item as IDetailCurrencyPriceType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class FareComponentType9 : IFareComponentType
    {
        private FareComponentTypeParameters9 parametersField;
        private FarePriceDetailType9 priceField;
        private FareComponentTypeFareBasis9 fareBasisField;
        private TicketDesig9 ticketDesigField;
        private FareRules9 fareRulesField;
        private string priceClassRefField;
        private FareComponentTypeSegmentRefs9 segmentRefsField;

        public FareComponentTypeParameters9 Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }

        public FarePriceDetailType9 Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        public FareComponentTypeFareBasis9 FareBasis
        {
            get
            {
                return this.fareBasisField;
            }
            set
            {
                this.fareBasisField = value;
            }
        }

        public TicketDesig9 TicketDesig
        {
            get
            {
                return this.ticketDesigField;
            }
            set
            {
                this.ticketDesigField = value;
            }
        }

        public FareRules9 FareRules
        {
            get
            {
                return this.fareRulesField;
            }
            set
            {
                this.fareRulesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassRef
        {
            get
            {
                return this.priceClassRefField;
            }
            set
            {
                this.priceClassRefField = value;
            }
        }

        public FareComponentTypeSegmentRefs9 SegmentRefs
        {
            get
            {
                return this.segmentRefsField;
            }
            set
            {
                this.segmentRefsField = value;
            }
        }

        IFareComponentTypeFareBasis IFareComponentType.FareBasis => this.FareBasis;

        IFareComponentTypeParameters IFareComponentType.Parameters => this.Parameters;

        IFarePriceDetailType IFareComponentType.Price => this.Price;

        IFareComponentTypeSegmentRefs IFareComponentType.SegmentRefs => this.SegmentRefs;

        IFareRulesType IFareComponentType.FareRules => this.FareRules;

        ITicketDesignatorType IFareComponentType.TicketDesig => this.TicketDesig;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FareComponentTypeParameters9 : IFareComponentTypeParameters
    {
        private string quantityField;
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FareComponentTypeFareBasis9 : IFareComponentTypeFareBasis
    {
        private FareBasisCode9 fareBasisCodeField;
        private FareRulesRemarksFareRulesRemark9[] fareRulesRemarksField;
        private string fareBasisCityPairField;
        private string rBDField;
        private FareComponentTypeFareBasisCabinType9 cabinTypeField;

        public FareBasisCode9 FareBasisCode
        {
            get
            {
                return this.fareBasisCodeField;
            }
            set
            {
                this.fareBasisCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
        public FareRulesRemarksFareRulesRemark9[] FareRulesRemarks
        {
            get
            {
                return this.fareRulesRemarksField;
            }
            set
            {
                this.fareRulesRemarksField = value;
            }
        }

        public string FareBasisCityPair
        {
            get
            {
                return this.fareBasisCityPairField;
            }
            set
            {
                this.fareBasisCityPairField = value;
            }
        }

        public string RBD
        {
            get
            {
                return this.rBDField;
            }
            set
            {
                this.rBDField = value;
            }
        }

        public FareComponentTypeFareBasisCabinType9 CabinType
        {
            get
            {
                return this.cabinTypeField;
            }
            set
            {
                this.cabinTypeField = value;
            }
        }

        IFareComponentTypeFareBasisCabinType IFareComponentTypeFareBasis.CabinType { get => this.CabinType; }

        IFareBasisCodeType IFareComponentTypeFareBasis.FareBasisCode => this.FareBasisCode;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public class FareBasisCode9 : FareBasisCodeType9 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareBasisCodeType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCodeType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class FareBasisCodeType9 : IFareBasisCodeType
    {
        private string codeField;
        private string applicationField;
        private string refsField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FareRulesRemarksFareRulesRemark9
    {
        private string categoryField;
        private string textField;
        private string refsField;

        public string Category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }

        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FareComponentTypeFareBasisCabinType9 : IFareComponentTypeFareBasisCabinType
    {
        private string cabinTypeCodeField;
        private string cabinTypeNameField;
    
        public string CabinTypeCode
        {
            get
            {
                return this.cabinTypeCodeField;
            }
            set
            {
                this.cabinTypeCodeField = value;
            }
        }
    
        public string CabinTypeName
        {
            get
            {
                return this.cabinTypeNameField;
            }
            set
            {
                this.cabinTypeNameField = value;
            }
        }

        string IFareComponentTypeFareBasisCabinType.CabinTypeCode { get => this.CabinTypeCode; }

        string IFareComponentTypeFareBasisCabinType.CabinTypeName { get => this.CabinTypeName; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesig", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public class TicketDesig9 : TicketDesignatorType9 {
    }
}
