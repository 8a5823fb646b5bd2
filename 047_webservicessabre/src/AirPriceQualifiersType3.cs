namespace webservices.sabre
{
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirPriceQualifiersType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirPriceQualifiersType3 {

        [System.Xml.Serialization.XmlElementAttribute("SeatsRequested", DataType="nonNegativeInteger")]
        public string[] SeatsRequested;

        [System.Xml.Serialization.XmlElementAttribute("AirTravelerAvail")]
        public TravelerInformationType3[] AirTravelerAvail;

        public PriceRequestOptionsType3 PriceRequestOptions;

        [System.Xml.Serialization.XmlElementAttribute("TravelerRating")]
        public TravelerRatingType3[] TravelerRating;

        public GoverningCarrierOverrideType3 GoverningCarrierOverride;

        public VoluntaryChangesSMPType3 VoluntaryChanges;

        public RetailerRulesType4 RetailerRules;

        public TaxRulesType3 TaxRules;

        public ValidatingCarrierType3 ValidatingCarrier;

        public CabinPrefType3 CabinPref;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool specificPTC_Indicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specificPTC_IndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirTripType4 tripType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tripTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool xOFares;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xOFaresSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerInformationType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerInformationType3 {

        [System.Xml.Serialization.XmlElementAttribute("PassengerTypeQuantity")]
        public PassengerTypeQuantityType3[] PassengerTypeQuantity;

        public AirTravelerType3 AirTraveler;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerTypeQuantityType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PassengerTypeQuantityType3 : TravelerCountType3 {

        public BirthDateType3 BirthDate;

        public AgeType3 Age;

        public StateType3 State;

        public TotalNumberType3 TotalNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool changeable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int index;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string requestedPassengerIndex;

        public PassengerTypeQuantityType3() {
            this.changeable = true;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BirthDateType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BirthDateType3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgeType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AgeType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short years;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StateType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalNumberType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TotalNumberType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short value;
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerTypeQuantityType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerCountType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerCountType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeContext;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirTravelerType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirTravelerType3 {

        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public CustLoyaltyType3[] CustLoyalty;

        public PassengerTypeQuantityType3 PassengerTypeQuantity;

        public TravelerRefNumberType3 TravelerRefNumber;

        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegmentRPH", IsNullable=false)]
        public string[] FlightSegmentRPHs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passengerTypeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool accompaniedByInfant;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accompaniedByInfantSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CustLoyaltyType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustLoyaltyType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string programID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string membershipID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string travelSector;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string loyalLevel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SingleVendorIndType3 singleVendorInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleVendorIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime signupDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signupDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerRefNumberType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerRefNumberType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceRequestOptionsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceRequestOptionsType3 {

        [System.Xml.Serialization.XmlElementAttribute("NegotiatedFareCode")]
        public NegotiatedFareCodeType3[] NegotiatedFareCode;

        [System.Xml.Serialization.XmlElementAttribute("AccountCode")]
        public AccountCodeType3[] AccountCode;

        public IndDefaultFalseType3 PublicFare;

        public IndDefaultFalseType3 PrivateFare;

        public IndDefaultFalseType3 IATAFare;

        public IndType3 WebFare;

        public PriorityComplexType3 Priority;

        public IndicatorsType3 Indicators;

        public string PromoID;

        public CustomerComplexType3 CustomerType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerTypeSpecified;

        public ItinerariesPerGroupType3 MultipleTravelerGroups;

        public BrandedFareIndicatorsType3 BrandedFareIndicators;

        public PassengerStatusType3 PassengerStatus;

        public string PointOfSaleOverride;

        public string PointOfTicketingOverride;

        public bool ApplyResidentDiscount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyResidentDiscountSpecified;

        public ETicketableOverrideType3 ETicketableOverride;

        public CurrencyType3 Currency;

        public IndType3 UseReducedConstructions;

        public OBFeesType3 OBFees;

        public IndType3 FareBreaksAtLegs;

        [System.Xml.Serialization.XmlElementAttribute("FareAdjustment")]
        public FareAdjustmentType3[] FareAdjustment;

        public ValueType3 ForceCompanion;

        public IndRequiredType3 UsePassengerFares;

        public IndRequiredType3 UseNegotiatedFares;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fareQualifier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool negotiatedFaresOnly;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool negotiatedFaresOnlySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestPricingSourceType3 pricingSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pricingSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reprice;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool repriceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool processThruFaresOnly;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processThruFaresOnlySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime purchaseDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purchaseDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string purchaseTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool netFaresUsed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netFaresUsedSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NegotiatedFareCodeType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NegotiatedFareCodeType3 {

        [System.Xml.Serialization.XmlElementAttribute("Supplier")]
        public string[] Supplier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string secondaryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountCodeType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountCodeType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndDefaultFalseType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndDefaultFalseType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ind;

        public IndDefaultFalseType3() {
            this.ind = false;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ind;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriorityComplexType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriorityComplexType3 {

        public PriorityType3 Price;

        public PriorityLegType3 DirectFlights;

        public PriorityType3 Time;

        public PriorityType3 Vendor;

        public CarrierType3 MarketingCarrier;

        public CarrierType3 OperatingCarrier;

        public PriorityType3 ElapsedTime;

        public PriorityLegType3 DepartureTime;

        public PriorityLegType3 ConnectionTime;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriorityType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriorityType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int priority;
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarrierType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriorityLegType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriorityLegType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int priority;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string leg;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarrierType3 : PriorityLegType3 {

        [System.Xml.Serialization.XmlElementAttribute("Carrier")]
        public CarrierTypeCarrier3[] Carrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarrierTypeCarrier3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndicatorsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndicatorsType3 {

        public IndRequiredType3 RetainFare;

        public IndRequiredType3 MinMaxStay;

        public IndRequiredType3 RefundPenalty;

        public IndRequiredType3 ResTicketing;

        public IndRequiredType3 TravelPolicy;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndRequiredType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndRequiredType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ind;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinerariesPerGroupType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ItinerariesPerGroupType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int itinerariesPerGroup;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itinerariesPerGroupSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BrandedFareIndicatorsType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BrandedFareIndicatorsType3 {

        public IndRequiredType3 ReturnCheapestUnbrandedFare;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool singleBrandedFare;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleBrandedFareSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool multipleBrandedFares;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multipleBrandedFaresSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool returnBrandAncillaries;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnBrandAncillariesSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerStatusType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PassengerStatusType3 {

        [System.Xml.Serialization.XmlElementAttribute("CityCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CountryCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType11[] ItemsElementName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PassengerStatusEnumType3 type;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ETicketableOverrideType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ETicketableOverrideType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CurrencyType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dual;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool mOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mOverrideSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OBFeesType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OBFeesType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool tType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tTypeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareAdjustmentType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FareAdjustmentType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValueType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValueType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerRatingType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerRatingType3 {

        [System.Xml.Serialization.XmlElementAttribute("Score")]
        public ScoreType4[] Score;

        [System.Xml.Serialization.XmlElementAttribute("FrequentFlyer")]
        public FrequentFlyerType3[] FrequentFlyer;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ScoreType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ScoreType4 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string carrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentFlyerType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FrequentFlyerType3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string tier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string carrier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GoverningCarrierOverrideType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GoverningCarrierOverrideType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string airlineCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VoluntaryChangesSMPType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoluntaryChangesSMPType3 {

        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public VoluntaryChangesSMPTypePenalty3[] Penalty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VoluntaryChangesSMPTypeMatch3 match;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoluntaryChangesSMPTypePenalty3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VoluntaryChangesSMPTypePenaltyType3 type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exclude;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excludeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VoluntaryChangesSMPTypePenaltyApplication3 application;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerRulesType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetailerRulesType4 {

        [System.Xml.Serialization.XmlElementAttribute("RetailerRule")]
        public RetailerRulesTypeRetailerRule4[] RetailerRule;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool force;

        public RetailerRulesType4() {
            this.force = false;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetailerRulesTypeRetailerRule4 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
}
