namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyPrice", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class EncodedCurrencyPrice17 : EncodedPriceType17 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFiledIn", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FareFiledIn17 : FareFilingType17 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareFilingType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFilingType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class FareFilingType17 {
        
        private CurrencyAmountOptType17 baseAmountField;
        
        private decimal nUC_AmountField;
        
        private bool nUC_AmountFieldSpecified;
        
        private string exchangeRateField;
        
        private string ticketBulkMaskField;
        
        private FiledFare17 filedFareField;
        
        private string refsField;
        
        public CurrencyAmountOptType17 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public decimal NUC_Amount {
            get {
                return this.nUC_AmountField;
            }
            set {
                this.nUC_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified {
            get {
                return this.nUC_AmountFieldSpecified;
            }
            set {
                this.nUC_AmountFieldSpecified = value;
            }
        }
        
        public string ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        public string TicketBulkMask {
            get {
                return this.ticketBulkMaskField;
            }
            set {
                this.ticketBulkMaskField = value;
            }
        }
        
        public FiledFare17 FiledFare {
            get {
                return this.filedFareField;
            }
            set {
                this.filedFareField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledFare", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FiledFare17 : FileFareType17 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FileFareType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class FileFareType17 {
        
        private FileFareTypeFareIndicatorCode17 fareIndicatorCodeField;
        
        private string refsField;
        
        private bool cat35NetFareIndField;
        
        private bool cat35NetFareIndFieldSpecified;

        public FileFareTypeFareIndicatorCode17 FareIndicatorCode {
            get {
                return this.fareIndicatorCodeField;
            }
            set {
                this.fareIndicatorCodeField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Cat35NetFareInd {
            get {
                return this.cat35NetFareIndField;
            }
            set {
                this.cat35NetFareIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cat35NetFareIndSpecified {
            get {
                return this.cat35NetFareIndFieldSpecified;
            }
            set {
                this.cat35NetFareIndFieldSpecified = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FileFareTypeFareIndicatorCode17 {
        
        private string valueField;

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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class FareComponentType17 {
        
        private FareComponentTypeParameters17 parametersField;
        
        private FarePriceDetailType17 priceField;
        
        private FareComponentTypeFareBasis17 fareBasisField;
        
        private TicketDesig17 ticketDesigField;
        
        private FareRules17 fareRulesField;
        
        private string priceClassRefField;
        
        private FareComponentTypeSegmentRefs17 segmentRefsField;

        public FareComponentTypeParameters17 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public FarePriceDetailType17 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public FareComponentTypeFareBasis17 FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        public TicketDesig17 TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }
        
        public FareRules17 FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassRef {
            get {
                return this.priceClassRefField;
            }
            set {
                this.priceClassRefField = value;
            }
        }
        
        public FareComponentTypeSegmentRefs17 SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FareComponentTypeParameters17 {
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FareComponentTypeFareBasis17 {
        
        private FareBasisCode17 fareBasisCodeField;
        
        private FareRulesRemarksFareRulesRemark17[] fareRulesRemarksField;
        
        private string fareBasisCityPairField;
        
        private string rBDField;
        
        private FareComponentTypeFareBasisCabinType17 cabinTypeField;

        public FareBasisCode17 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
        public FareRulesRemarksFareRulesRemark17[] FareRulesRemarks {
            get {
                return this.fareRulesRemarksField;
            }
            set {
                this.fareRulesRemarksField = value;
            }
        }
        
        public string FareBasisCityPair {
            get {
                return this.fareBasisCityPairField;
            }
            set {
                this.fareBasisCityPairField = value;
            }
        }
        
        public string RBD {
            get {
                return this.rBDField;
            }
            set {
                this.rBDField = value;
            }
        }
        
        public FareComponentTypeFareBasisCabinType17 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FareBasisCode17 : FareBasisCodeType17 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareBasisCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class FareBasisCodeType17 {
        
        private string codeField;
        
        private string applicationField;
        
        private string refsField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FareRulesRemarksFareRulesRemark17 {
        
        private string categoryField;
        
        private string textField;
        
        private string refsField;

        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class FareComponentTypeFareBasisCabinType17 {
        
        private string cabinTypeCodeField;
        
        private string cabinTypeNameField;

        public string CabinTypeCode {
            get {
                return this.cabinTypeCodeField;
            }
            set {
                this.cabinTypeCodeField = value;
            }
        }
        
        public string CabinTypeName {
            get {
                return this.cabinTypeNameField;
            }
            set {
                this.cabinTypeNameField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesig", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class TicketDesig17 : TicketDesignatorType17 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDesignatorType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesignatorType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class TicketDesignatorType17 {
        
        private string applicationField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FareRules17 : FareRulesType17 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRulesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class FareRulesType17 {
        
        private Penalty17 penaltyField;
        
        private CorporateFare17 corporateFareField;
        
        private FareRulesTypeAdvanceStay17 advanceStayField;
        
        private FareRulesTypeTicketing34 ticketingField;
        
        private Remarks17 remarksField;
        
        private string refsField;

        public Penalty17 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public CorporateFare17 CorporateFare {
            get {
                return this.corporateFareField;
            }
            set {
                this.corporateFareField = value;
            }
        }
        
        public FareRulesTypeAdvanceStay17 AdvanceStay {
            get {
                return this.advanceStayField;
            }
            set {
                this.advanceStayField = value;
            }
        }
        
        public FareRulesTypeTicketing34 Ticketing {
            get {
                return this.ticketingField;
            }
            set {
                this.ticketingField = value;
            }
        }
        
        public Remarks17 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class Penalty17 : PenaltyDetailType17 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyDetailType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyDetailType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class PenaltyDetailType17 : PenaltyType27 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderPenaltyType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferPenaltyType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType17))]
    public class PenaltyType27 {
        
        private PenaltyTypeApplicableFeeRemarks17 applicableFeeRemarksField;
        
        private PenaltyTypeDetail34[] detailsField;
        
        private bool cancelFeeIndField;
        
        private bool cancelFeeIndFieldSpecified;
        
        private bool changeFeeIndField;
        
        private bool changeFeeIndFieldSpecified;
        
        private bool refundableIndField;
        
        private bool refundableIndFieldSpecified;
        
        private bool reuseIndField;
        
        private bool reuseIndFieldSpecified;
        
        private bool upgradeFeeIndField;
        
        private bool upgradeFeeIndFieldSpecified;
        
        private string refsField;
        
        private string objectKeyField;

        public PenaltyTypeApplicableFeeRemarks17 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public PenaltyTypeDetail34[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CancelFeeInd {
            get {
                return this.cancelFeeIndField;
            }
            set {
                this.cancelFeeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified {
            get {
                return this.cancelFeeIndFieldSpecified;
            }
            set {
                this.cancelFeeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeFeeInd {
            get {
                return this.changeFeeIndField;
            }
            set {
                this.changeFeeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified {
            get {
                return this.changeFeeIndFieldSpecified;
            }
            set {
                this.changeFeeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundableInd {
            get {
                return this.refundableIndField;
            }
            set {
                this.refundableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableIndSpecified {
            get {
                return this.refundableIndFieldSpecified;
            }
            set {
                this.refundableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReuseInd {
            get {
                return this.reuseIndField;
            }
            set {
                this.reuseIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReuseIndSpecified {
            get {
                return this.reuseIndFieldSpecified;
            }
            set {
                this.reuseIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UpgradeFeeInd {
            get {
                return this.upgradeFeeIndField;
            }
            set {
                this.upgradeFeeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified {
            get {
                return this.upgradeFeeIndFieldSpecified;
            }
            set {
                this.upgradeFeeIndFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PenaltyTypeApplicableFeeRemarks17 : RemarkType17 {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PenaltyTypeDetail34 {
        
        private string typeField;
        
        private string applicationField;
        
        private PenaltyTypeDetailAmount17[] amountsField;
        
        private string refsField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public PenaltyTypeDetailAmount17[] Amounts {
            get {
                return this.amountsField;
            }
            set {
                this.amountsField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PenaltyTypeDetailAmount17 {
        
        private object itemField;
        
        private string amountApplicationField;
        
        private PenaltyTypeDetailAmountApplicableFeeRemarks17 applicableFeeRemarksField;

        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmountValue", typeof(CurrencyAmountValue17))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageValue", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string AmountApplication {
            get {
                return this.amountApplicationField;
            }
            set {
                this.amountApplicationField = value;
            }
        }
        
        public PenaltyTypeDetailAmountApplicableFeeRemarks17 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyAmountValue", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class CurrencyAmountValue17 : CurrencyAmountOptType17 {
    }
}
