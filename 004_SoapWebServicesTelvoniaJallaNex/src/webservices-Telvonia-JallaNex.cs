namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class MarketingDataMediaContentImageWidth103 {
        
        [XmlAttributeAttribute()]
        public string Unit;
        
        [XmlTextAttribute()]
        public int Value;
        
        public MarketingDataMediaContentImageWidth103() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class MarketingDataMediaContentLink103 {
        
        [XmlAttributeAttribute()]
        public string LinkID;
        
        [XmlAttributeAttribute()]
        public string Caption;
        
        [XmlAttributeAttribute()]
        public string Type;
        
        [XmlTextAttribute(DataType="anyURI")]
        public string Value;
        
        public MarketingDataMediaContentLink103() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class InfoGroupBackOffice204 {
        
        [XmlArrayItemAttribute("Service", IsNullable=false)]
        public InfoGroupBackOfficeService102[] Services;
        
        public string MerchTxnRef;
        
        public string ReceiptNo;
        
        public InfoGroupBackOffice204() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class InfoGroupBackOfficeService102 {
        
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef1103[] SegmentIDRef;
        
        [XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType102 Type;
        
        [XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [XmlAttributeAttribute()]
        public string Text;
        
        [XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer102 Offer;
        
        [XmlIgnoreAttribute()]
        public bool OfferSpecified;
        
        public InfoGroupBackOfficeService102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class InfoGroupFeeGroup102 {
        
        public CurrencyCode102 CurrencyCode;
        
        [XmlElementAttribute("Fee")]
        public InfoGroupFeeGroupFee102[] Fee;
        
        public InfoGroupFeeGroup102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class InfoGroupFeeGroupFee102 {
        
        [XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        public InfoGroupFeeGroupFeeTaxes102 Taxes;
        
        public string TravelerElementNumber;
        
        [XmlAttributeAttribute()]
        public string ServiceCode;
        
        [XmlAttributeAttribute()]
        public string SubCode;
        
        [XmlAttributeAttribute()]
        public string Refundable;
        
        public InfoGroupFeeGroupFee102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class InfoGroupFeeGroupFeeTaxes102 {
        
        [XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax102[] Tax;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        public InfoGroupFeeGroupFeeTaxes102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class InfoGroupFeeGroupFeeTaxesTax102 {
        
        public string Designator;
        
        public string Description;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable102 Refundable;
        
        [XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        public InfoGroupFeeGroupFeeTaxesTax102() {
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=false)]
    public class OperatingCarrierDisclosure102 {
        
        public string AirlineCode;
        
        public string AirlineName;

        public FlightNumber102 FlightNumber;
        
        public OperatingCarrierDisclosure102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=false)]
    public class POIDistance102 {
        
        [XmlAttributeAttribute()]
        public POIDistancePOIType102 POIType;
        
        [XmlAttributeAttribute()]
        public string POIName;
        
        [XmlTextAttribute()]
        public decimal Value;
        
        public POIDistance102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=false)]
    public class Redemption104 {
        
        [XmlElementAttribute("Redeem")]
        public RedemptionRedeem102[] Redeem;
        
        [XmlAttributeAttribute()]
        public RedemptionRequired102 Required;
        
        [XmlIgnoreAttribute()]
        public bool RequiredSpecified;
        
        public Redemption104() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeem102 {
        
        [XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef104[] TravelerIDRef;
        
        [XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef102[] SegmentIDRef;
        
        [XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion102[] CurrencyConversion;
        
        [XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount102[] RequiredAmount;
        
        public RedemptionRedeemRedemptionAmountCalc102 RedemptionAmountCalc;
        
        [XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer204[] Offer;
        
        public RedemptionRedeemSlider102 Slider;
        
        [XmlAttributeAttribute()]
        public string OfferID;
        
        [XmlAttributeAttribute()]
        public string Program;
        
        public RedemptionRedeem102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [XmlRootAttribute("TravelerIDRef", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=false)]
    public class TravelerIDRef104 {
        
        [XmlAttributeAttribute()]
        public string RefType;
        
        [XmlTextAttribute()]
        public string Value;
        
        public TravelerIDRef104() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemSegmentIDRef102 {
        
        [XmlAttributeAttribute()]
        public string ONPoint;
        
        [XmlAttributeAttribute()]
        public string OFFPoint;
        
        [XmlAttributeAttribute()]
        public string RefType;
        
        [XmlAttributeAttribute()]
        public string ClassOfService;
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemSegmentIDRefCabin102 Cabin;
        
        [XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [XmlAttributeAttribute()]
        public string FlightOperator;
        
        [XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [XmlAttributeAttribute()]
        public string BrandCode;
        
        [XmlTextAttribute()]
        public string Value;
        
        public RedemptionRedeemSegmentIDRef102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemCurrencyConversion102 {
        
        [XmlAttributeAttribute()]
        public string From;
        
        [XmlAttributeAttribute()]
        public string To;
        
        [XmlAttributeAttribute()]
        public decimal Rate;
        
        [XmlIgnoreAttribute()]
        public bool RateSpecified;
        
        public RedemptionRedeemCurrencyConversion102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemRequiredAmount102 {
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemRequiredAmountUnit102 Unit;
        
        [XmlTextAttribute()]
        public string Value;
        
        public RedemptionRedeemRequiredAmount102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemRedemptionAmountCalc102 {
        
        [XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRef102[] SegmentIDRef;
        
        public RedemptionRedeemRedemptionAmountCalcOperation204 Operation;
        
        public string Description;
        
        public RedemptionRedeemRedemptionAmountCalc102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef102 {
        
        [XmlAttributeAttribute()]
        public string ONPoint;
        
        [XmlAttributeAttribute()]
        public string OFFPoint;
        
        [XmlAttributeAttribute()]
        public string RefType;
        
        [XmlAttributeAttribute()]
        public string ClassOfService;
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin102 Cabin;
        
        [XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [XmlAttributeAttribute()]
        public string FlightOperator;
        
        [XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [XmlAttributeAttribute()]
        public string BrandCode;
        
        [XmlTextAttribute()]
        public string Value;
        
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRef102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemRedemptionAmountCalcOperation204 {
        
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment102 Adjustment;
        
        public string Designator;
        
        public string Reason;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [XmlAttributeAttribute()]
        public string SequenceNumber;
        
        [XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [XmlAttributeAttribute()]
        public string Type;
        
        public RedemptionRedeemRedemptionAmountCalcOperation204() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemRedemptionAmountCalcOperationAdjustment102 {
        
        [XmlAttributeAttribute()]
        public string Input;
        
        [XmlAttributeAttribute()]
        public string Result;
        
        [XmlAttributeAttribute()]
        public decimal Percentage;
        
        [XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
        
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOffer204 {
        
        public string OfferCodeID;
        
        public object Description;
        
        [XmlArrayItemAttribute("Units", IsNullable=false)]
        public RedemptionRedeemOfferUnits102[] UnitControl;
        
        public RedemptionRedeemOffer204() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnits102 {
        
        public object InitialUnits;
        
        public object AvailableUnits;
        
        public object PendingUnits;
        
        public object UsedUnits;
        
        public RedemptionRedeemOfferUnitsDiscountLevel102 DiscountLevel;
        
        public string Threshold;
        
        public RedemptionRedeemOfferUnitsEventType102 EventType;
        
        [XmlIgnoreAttribute()]
        public bool EventTypeSpecified;
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public RedemptionRedeemOfferUnitsTravelDates102 TravelDates;
        
        public RedemptionRedeemOfferUnitsBookingDates102 BookingDates;
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDateControlled102 DateControlled;
        
        [XmlIgnoreAttribute()]
        public bool DateControlledSpecified;
        
        [XmlAttributeAttribute()]
        public string OfferSubCode;
        
        public RedemptionRedeemOfferUnits102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsDiscountLevel102 {
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDiscountLevelType102 Type;
        
        [XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [XmlTextAttribute()]
        public string Value;
        
        public RedemptionRedeemOfferUnitsDiscountLevel102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsTravelDates102 {
        
        public RedemptionRedeemOfferUnitsTravelDatesEffectiveDate102 EffectiveDate;
        
        public RedemptionRedeemOfferUnitsTravelDatesExpirationDate102 ExpirationDate;
        
        public RedemptionRedeemOfferUnitsTravelDates102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsTravelDatesEffectiveDate102 {
        
        [XmlAttributeAttribute()]
        public string Time;
        
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public RedemptionRedeemOfferUnitsTravelDatesEffectiveDate102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsTravelDatesExpirationDate102 {
        
        [XmlAttributeAttribute()]
        public string Time;
        
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public RedemptionRedeemOfferUnitsTravelDatesExpirationDate102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsBookingDates102 {
        
        public RedemptionRedeemOfferUnitsBookingDatesEffectiveDate102 EffectiveDate;
        
        public RedemptionRedeemOfferUnitsBookingDatesExpirationDate102 ExpirationDate;
        
        public RedemptionRedeemOfferUnitsBookingDates102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate102 {
        
        [XmlAttributeAttribute()]
        public string Time;
        
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public RedemptionRedeemOfferUnitsBookingDatesEffectiveDate102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemOfferUnitsBookingDatesExpirationDate102 {
        
        [XmlAttributeAttribute()]
        public string Time;
        
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
        
        public RedemptionRedeemOfferUnitsBookingDatesExpirationDate102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemSlider102 {
        
        public RedemptionRedeemSliderDiagnostics102 Diagnostics;
        
        [XmlElementAttribute("Position")]
        public RedemptionRedeemSliderPosition102[] Position;
        
        public RedemptionRedeemSlider102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemSliderDiagnostics102 {
        
        [XmlAttributeAttribute()]
        public string ID;
        
        public RedemptionRedeemSliderDiagnostics102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class RedemptionRedeemSliderPosition102 {
        
        [XmlAttributeAttribute()]
        public decimal RedeemUnits;
        
        [XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified;
        
        [XmlAttributeAttribute()]
        public decimal Cash;
        
        [XmlIgnoreAttribute()]
        public bool CashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal LeftoverCash;
        
        [XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal FiledCash;
        
        [XmlIgnoreAttribute()]
        public bool FiledCashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal FiledLeftoverCash;
        
        [XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified;
        
        [XmlAttributeAttribute()]
        public decimal ConversionRate;
        
        [XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
        
        public RedemptionRedeemSliderPosition102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=false)]
    public class ReferenceData102 {
        
        public ReferenceDataAirport102 Airport;
        
        public ReferenceData102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class ReferenceDataAirport102 {
        
        [XmlAttributeAttribute()]
        public string Code;
        
        [XmlAttributeAttribute()]
        public double Long;
        
        [XmlAttributeAttribute()]
        public double Lat;
        
        [XmlAttributeAttribute()]
        public string Name;
        
        public ReferenceDataAirport102() {
        }
    }
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=false)]
    public class ReferenceDefinitions104 {

        [XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo104[] TravelerRefInfo;
        
        [XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo104[] FlightRefInfo;
        
        [XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo104[] ServiceRefInfo;
        
        [XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo104[] FareRefInfo;
        
        [XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo104[] SeatRefInfo;
        
        [XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo104[] ChangeRefInfo;
        
        [XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo104[] DeleteOtherRefInfo;
        
        public ReferenceDefinitions104() {
        }
    }
}
