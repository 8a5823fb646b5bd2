namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InfoGroupBackOfficeService33 {
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef132[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType33 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer33 Offer;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InfoGroupFeeGroup33 {
        public CurrencyCode32 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public InfoGroupFeeGroupFee33[] Fee;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InfoGroupFeeGroupFee33 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        public InfoGroupFeeGroupFeeTaxes33 Taxes;
        
        public string TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InfoGroupFeeGroupFeeTaxes33 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax33[] Tax;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InfoGroupFeeGroupFeeTaxesTax33 {
        public string Designator;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable33 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OperatingCarrierDisclosure33 {
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber32 FlightNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class POIDistance32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType32 POIType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Redemption34 {
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem32[] Redeem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired32 Required;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeem32 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef35[] TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef32[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion32[] CurrencyConversion;
        
        [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount32[] RequiredAmount;
        
        public RedemptionRedeemRedemptionAmountCalc32 RedemptionAmountCalc;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer64[] Offer;
        
        public RedemptionRedeemSlider32 Slider;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TravelerIDRef35 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemSegmentIDRef32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemSegmentIDRefCabin32 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightOperator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemCurrencyConversion32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Rate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemRequiredAmount32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemRequiredAmountUnit32 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemRedemptionAmountCalc32 {
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRef32[] SegmentIDRef;
        
        public RedemptionRedeemRedemptionAmountCalcOperation64 Operation;
        
        public string Description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemRedemptionAmountCalcSegmentIDRef32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin32 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightOperator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemRedemptionAmountCalcOperation64 {
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment32 Adjustment;
        
        public string Designator;
        
        public string Reason;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemRedemptionAmountCalcOperationAdjustment32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Input;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Result;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOffer64 {
        public string OfferCodeID;
        
        public object Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
        public RedemptionRedeemOfferUnits32[] UnitControl;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnits32 {
        public object InitialUnits;
        
        public object AvailableUnits;
        
        public object PendingUnits;
        
        public object UsedUnits;
        
        public RedemptionRedeemOfferUnitsDiscountLevel32 DiscountLevel;
        
        public string Threshold;
        
        public RedemptionRedeemOfferUnitsEventType32 EventType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public RedemptionRedeemOfferUnitsTravelDates32 TravelDates;
        
        public RedemptionRedeemOfferUnitsBookingDates32 BookingDates;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDateControlled32 DateControlled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateControlledSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsDiscountLevel32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDiscountLevelType32 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsTravelDates32 {
        public RedemptionRedeemOfferUnitsTravelDatesEffectiveDate32 EffectiveDate;
        
        public RedemptionRedeemOfferUnitsTravelDatesExpirationDate32 ExpirationDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsTravelDatesEffectiveDate32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsTravelDatesExpirationDate32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsBookingDates32 {
        public RedemptionRedeemOfferUnitsBookingDatesEffectiveDate32 EffectiveDate;
        
        public RedemptionRedeemOfferUnitsBookingDatesExpirationDate32 ExpirationDate;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemOfferUnitsBookingDatesExpirationDate32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemSlider32 {
        public RedemptionRedeemSliderDiagnostics32 Diagnostics;
        
        [System.Xml.Serialization.XmlElementAttribute("Position")]
        public RedemptionRedeemSliderPosition32[] Position;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemSliderDiagnostics32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RedemptionRedeemSliderPosition32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RedeemUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Cash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LeftoverCash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledCash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledLeftoverCash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ConversionRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReferenceData32 {
        public ReferenceDataAirport32 Airport;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReferenceDataAirport32 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Long;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReferenceDefinitions32 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo32[] TravelerRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo32[] FlightRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo32[] ServiceRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo32[] FareRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo32[] SeatRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo32[] ChangeRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo32[] DeleteOtherRefInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReferenceDefinitionsTravelerRefInfo32 {
        public string Surname;
        
        public string GivenName;
        
        public string Initial;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        
        public Gender34 Gender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReferenceDefinitionsFlightRefInfo32 {
        public string AirlineCode;
        
        public FlightNumber32 FlightNumber;
        
        public Departure32 Departure;
        
        public Arrival32 Arrival;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ReferenceDefinitionsServiceRefInfo32 {
        public string ReasonCode;
        
        public string SubCode;
        
        public TravelerIDRef35 TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef132[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
}
