using System;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [XmlType(TypeName = "BrandedFareIndicatorsType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BrandedFareIndicatorsType1 {
        public IndRequiredType1 ReturnCheapestUnbrandedFare;
        
        [XmlAttribute()]
        public bool singleBrandedFare;
        
        [XmlIgnore()]
        public bool singleBrandedFareSpecified;
        
        [XmlAttribute()]
        public bool multipleBrandedFares;
        
        [XmlIgnore()]
        public bool multipleBrandedFaresSpecified;
        
        [XmlAttribute()]
        public bool returnBrandAncillaries;
        
        [XmlIgnore()]
        public bool returnBrandAncillariesSpecified;
    }

    [XmlType(TypeName = "PassengerStatusType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PassengerStatusType1 {
        
        [XmlElement("CityCode", typeof(string))]
        [XmlElement("CountryCode", typeof(string))]
        [XmlElement("StateCode", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;
        
        [XmlElement("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType8[] ItemsElementName;
        
        [XmlAttribute()]
        public PassengerStatusEnumType1 type;
    }

    [XmlType(TypeName = "ETicketableOverrideType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ETicketableOverrideType1 {
        
        [XmlAttribute()]
        public bool value;
        
        [XmlIgnore()]
        public bool valueSpecified;
    }

    [XmlType(TypeName = "CurrencyType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrencyType1 {
        
        [XmlAttribute()]
        public string dual;
        
        [XmlAttribute()]
        public bool mOverride;
        
        [XmlIgnore()]
        public bool mOverrideSpecified;
    }

    [XmlType(TypeName = "OBFeesType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OBFeesType1 {
        
        [XmlAttribute()]
        public bool rType;
        
        [XmlIgnore()]
        public bool rTypeSpecified;
        
        [XmlAttribute()]
        public bool tType;
        
        [XmlIgnore()]
        public bool tTypeSpecified;
    }

    [XmlType(TypeName = "FareAdjustmentType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareAdjustmentType1 {
        
        [XmlAttribute()]
        public string value;
        
        [XmlAttribute()]
        public string currency;
    }

    [XmlType(TypeName = "ValueType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValueType1 {
        
        [XmlAttribute()]
        public decimal value;
        
        [XmlIgnore()]
        public bool valueSpecified;
    }

    [XmlType(TypeName = "TravelerRatingType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelerRatingType1 {
        
        [XmlElement("Score")]
        public ScoreType2[] Score;
        
        [XmlElement("FrequentFlyer")]
        public FrequentFlyerType1[] FrequentFlyer;
    }

    [XmlType(TypeName = "ScoreType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ScoreType2 {
        
        [XmlAttribute(DataType = "integer")]
        public string value;
        
        [XmlAttribute()]
        public string carrier;
    }

    [XmlType(TypeName = "FrequentFlyerType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FrequentFlyerType1 {
        
        [XmlAttribute(DataType = "integer")]
        public string tier;
        
        [XmlAttribute()]
        public string carrier;
    }

    [XmlType(TypeName = "GoverningCarrierOverrideType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GoverningCarrierOverrideType1 {
        
        [XmlAttribute()]
        public string airlineCode;
    }

    [XmlType(TypeName = "VoluntaryChangesSMPType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoluntaryChangesSMPType1 {
        
        [XmlElement("Penalty")]
        public VoluntaryChangesSMPTypePenalty1[] Penalty;
        
        [XmlAttribute()]
        public VoluntaryChangesSMPTypeMatch1 match;
        
        [XmlIgnore()]
        public bool matchSpecified;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoluntaryChangesSMPTypePenalty1 {
        
        [XmlAttribute()]
        public VoluntaryChangesSMPTypePenaltyType1 type;
        
        [XmlIgnore()]
        public bool typeSpecified;
        
        [XmlAttribute()]
        public bool exclude;
        
        [XmlIgnore()]
        public bool excludeSpecified;
        
        [XmlAttribute()]
        public VoluntaryChangesSMPTypePenaltyApplication1 application;
        
        [XmlIgnore()]
        public bool applicationSpecified;
        
        [XmlAttribute()]
        public decimal amount;
        
        [XmlIgnore()]
        public bool amountSpecified;
    }

    [XmlType(TypeName = "RetailerRulesType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailerRulesType1 {
        
        [XmlElement("RetailerRule")]
        public RetailerRulesTypeRetailerRule1[] RetailerRule;
        
        [XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool force;
        
        public RetailerRulesType1() {
            this.force = false;
        }
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailerRulesTypeRetailerRule1 {
        
        [XmlAttribute()]
        public string code;
    }

    [XmlType(TypeName = "TaxRulesType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxRulesType1 {
        
        public bool ExemptAllTaxes;
        
        [XmlIgnore()]
        public bool ExemptAllTaxesSpecified;
        
        public bool ExemptAllTaxesAndFees;
        
        [XmlIgnore()]
        public bool ExemptAllTaxesAndFeesSpecified;
        
        [XmlElement("ExemptTax")]
        public TaxCodeType1[] ExemptTax;
    }

    [XmlType(TypeName = "TaxCodeType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxCodeType1 {
        
        [XmlAttribute()]
        public string taxCode;
    }

    [XmlType(TypeName = "ValidatingCarrierType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidatingCarrierType1 {
        
        [XmlElement("Preference")]
        public ValidatingCarrierTypePreference1[] Preference;
        
        [XmlAttribute()]
        public string code;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidatingCarrierTypePreference1 {
        
        [XmlAttribute()]
        public string code;
        
        [XmlAttribute()]
        public ValidatingCarrierPreferLevelType1 level;
    }

    [XmlType(TypeName = "CabinPrefType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CabinPrefType1 {
        
        [System.ComponentModel.DefaultValueAttribute(PreferLevelType1.Preferred)]
        [XmlAttribute()]
        public PreferLevelType1 preferLevel;
        
        [XmlAttribute()]
        public CabinNameType1 cabin;
        
        [XmlIgnore()]
        public bool cabinSpecified;
        
        public CabinPrefType1() {
            this.preferLevel = PreferLevelType1.Preferred;
        }
    }

    [XmlType(TypeName = "CarRateQualifiersType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersType2 {
        
        [XmlArrayItem("ID", IsNullable=false)]
        public string[] Corporate;
        
        public CarRateQualifiersTypeCustLoyalty1 CustLoyalty;
        
        public CarRateQualifiersTypeGuaranteePrepaid1 GuaranteePrepaid;
        
        [XmlArrayItem("Number", IsNullable=false)]
        public string[] ID;
        
        public CarRateQualifiersTypePromotion1 Promotion;
        
        [XmlElement("RateCode")]
        public string[] RateCode;
        
        public CarRateQualifiersTypeTourCode1 TourCode;
        
        public CarRateQualifiersTypeVehiclePreferences2 VehiclePreferences;
        
        public CarRateQualifiersTypeLocationPreferences1 LocationPreferences;
        
        public CarRateQualifiersTypeVendorPreferences1 VendorPreferences;
        
        [XmlArrayItem("Preference", IsNullable=false)]
        public CarRateQualifiersTypePreference1[] SpecialEquipmentPreferences;
        
        [XmlAttribute()]
        public string ccRate;
        
        [XmlAttribute()]
        public bool commission;
        
        [XmlIgnore()]
        public bool commissionSpecified;
        
        [XmlAttribute()]
        public string currencyCode;
        
        [XmlAttribute()]
        public string mileagePlan;
        
        [XmlAttribute()]
        public bool rateAssured;
        
        [XmlIgnore()]
        public bool rateAssuredSpecified;
        
        [XmlAttribute()]
        public string rateCategory;
        
        [XmlAttribute()]
        public string ratePlan;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeCustLoyalty1 {
        
        [XmlAttribute()]
        public string programID;
        
        [XmlAttribute()]
        public string membershipId;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeGuaranteePrepaid1 {
        
        [XmlAttribute()]
        public bool returnGuaranteedRates;
        
        [XmlIgnore()]
        public bool returnGuaranteedRatesSpecified;
        
        [XmlAttribute()]
        public bool returnPrepaidRates;
        
        [XmlIgnore()]
        public bool returnPrepaidRatesSpecified;
        
        [XmlAttribute()]
        public bool returnRegularRates;
        
        [XmlIgnore()]
        public bool returnRegularRatesSpecified;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypePromotion1 {
        
        [XmlElement("Code")]
        public string[] Code;
        
        [XmlAttribute()]
        public PromotionEnumtype1 type;
        
        [XmlIgnore()]
        public bool typeSpecified;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeTourCode1 {
        
        public string Text;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeVehiclePreferences2 {
        
        [XmlArrayItem("VehicleType", IsNullable=false)]
        public string[] Preference;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeLocationPreferences1 {
        
        [XmlAttribute()]
        public string locationCode;
        
        [XmlAttribute()]
        public CarRateQualifiersTypeLocationPreferencesCityLocation1 cityLocation;
        
        [XmlIgnore()]
        public bool cityLocationSpecified;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeVendorPreferences1 {
        
        [XmlElement("VendorPreference")]
        public CarRateQualifiersTypeVendorPreferencesVendorPreference1[] VendorPreference;
        
        [XmlAttribute()]
        public bool exclude;
        
        [XmlIgnore()]
        public bool excludeSpecified;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypeVendorPreferencesVendorPreference1 {
        
        [XmlAttribute()]
        public string code;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarRateQualifiersTypePreference1 {
        
        [XmlAttribute()]
        public string equipType;
    }

    [XmlType(TypeName = "HotelRateQualifiersType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HotelRateQualifiersType1 {
        
        [XmlElement("RateAccessCode")]
        public HotelRateQualifiersTypeRateAccessCode1[] RateAccessCode;
        
        [XmlElement("ContractNegotiatedRateCode")]
        public string[] ContractNegotiatedRateCode;
        
        [XmlElement("RatePlanCode")]
        public HotelRateQualifiersTypeRatePlanCode1[] RatePlanCode;
        
        public string ConvertedCurrencyCode;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HotelRateQualifiersTypeRateAccessCode1 {
        
        [XmlAttribute()]
        public string code;
        
        [XmlText()]
        public string Value;
    }

    [XmlType(AnonymousType=true, Namespace = "http://services.sabre.com/res/or/v1_14")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HotelRateQualifiersTypeRatePlanCode1 {
        
        [XmlAttribute()]
        public string code;
        
        [XmlText()]
        public string Value;
    }

    [XmlType(TypeName = "DetailType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot("DetailType", Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DetailType1 {
        
        [XmlAttribute()]
        public string type;
        
        [XmlAttribute()]
        public string code;
        
        [XmlAttribute()]
        public string codeContext;
    }

    [XmlType(TypeName = "MultilineTextType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot("MultilineTextType", Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MultilineTextType1 {
        
        [XmlElement("TextLine")]
        public string[] TextLine;
    }

    [XmlType(TypeName = "RailFareType", Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot("RailFareType", Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RailFareType1 {
        
        [XmlElement("Fare")]
        public RailFareTypeFare3[] Fare;
    }

    [XmlType(Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot(Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuthorizedChargesType {
        
        [XmlElement("AuthorizedCharge")]
        public string[] AuthorizedCharge;
    }

    [XmlType(Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot(Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OpenReservationAction {
        
        [XmlElement("DisassociatedEMDPresentAction", typeof(DisassociatedEMDPresentAction))]
        [XmlElement("LodgingConfirmationNumberUpdateAction", typeof(LodgingConfirmationNumberUpdateAction))]
        [XmlElement("PaymentCardApprovalAction", typeof(PaymentCardApprovalAction))]
        [XmlElement("PaymentCardAuthenticationAction", typeof(PaymentCardAuthenticationAction))]
        [XmlElement("PaymentCardCorporateIDAction", typeof(PaymentCardCorporateIDAction))]
        [XmlElement("PaymentCardInterfaceUserRecordAction", typeof(PaymentCardInterfaceUserRecordAction))]
        [XmlElement("VirtualCardDeployAction", typeof(VirtualCardDeployAction))]
        [XmlElement("VirtualCardFaxAction", typeof(VirtualCardFaxAction))]
        public object Item;
        
        [XmlAttribute()]
        public string id;
        
        [XmlAttribute()]
        public string name;
    }

    [XmlType(Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot(Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DisassociatedEMDPresentAction {
        
        [XmlAttribute()]
        public bool disassociatedEMDPresent;
        
        [XmlAttribute()]
        public OpenReservationOperation op;
    }

    [XmlType(Namespace = "http://services.sabre.com/res/or/v1_14")]
    [XmlRoot(Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LodgingConfirmationNumberUpdateAction {
        
        public string ConfirmationNumber;
        
        [XmlAttribute()]
        public string productId;
    }
}
