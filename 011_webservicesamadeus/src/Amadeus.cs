using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class VehicleProfileRentalPrefType {
    
    [XmlElementAttribute("LoyaltyPref")]
    public VehicleProfileRentalPrefTypeLoyaltyPref[] LoyaltyPref;
    
    [XmlElementAttribute("VendorPref")]
    public CompanyNamePrefType[] VendorPref;
    
    [XmlElementAttribute("PaymentFormPref")]
    public VehicleProfileRentalPrefTypePaymentFormPref[] PaymentFormPref;
    
    [XmlElementAttribute("CoveragePref")]
    public VehicleProfileRentalPrefTypeCoveragePref[] CoveragePref;
    
    [XmlElementAttribute("SpecialReqPref")]
    public VehicleSpecialReqPrefType[] SpecialReqPref;
    
    [XmlElementAttribute("VehTypePref")]
    public VehiclePrefType[] VehTypePref;
    
    [XmlElementAttribute("SpecialEquipPref")]
    public VehicleProfileRentalPrefTypeSpecialEquipPref[] SpecialEquipPref;
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [XmlAttributeAttribute()]
    public bool SmokingAllowed;
    
    [XmlIgnoreAttribute()]
    public bool SmokingAllowedSpecified;
    
    [XmlAttributeAttribute()]
    public bool GasPrePay;
    
    [XmlIgnoreAttribute()]
    public bool GasPrePaySpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class VehicleProfileRentalPrefTypeLoyaltyPref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public string RPH;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class VehicleProfileRentalPrefTypePaymentFormPref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public string RPH;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class VehicleProfileRentalPrefTypeCoveragePref {
    
    [XmlAttributeAttribute()]
    public string CoverageType;
    
    [XmlAttributeAttribute()]
    public string Code;
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class VehicleProfileRentalPrefTypeSpecialEquipPref {
    
    [XmlAttributeAttribute()]
    public string EquipType;
    
    [XmlAttributeAttribute()]
    public long Quantity;
    
    [XmlIgnoreAttribute()]
    public bool QuantitySpecified;
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public ActionType Action;
    
    [XmlIgnoreAttribute()]
    public bool ActionSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class AirlinePrefType {
    
    [XmlElementAttribute("LoyaltyPref")]
    public LoyaltyPrefType[] LoyaltyPref;
    
    [XmlElementAttribute("VendorPref")]
    public AirlinePrefTypeVendorPref[] VendorPref;
    
    [XmlElementAttribute("PaymentFormPref")]
    public PaymentFormPrefType[] PaymentFormPref;
    
    [XmlElementAttribute("AirportOriginPref")]
    public AirportPrefType[] AirportOriginPref;
    
    public AirportPrefType AirportDestinationPref;
    
    [XmlElementAttribute("AirportRoutePref")]
    public AirportPrefType[] AirportRoutePref;
    
    [XmlElementAttribute("FareRestrictPref")]
    public AirlinePrefTypeFareRestrictPref[] FareRestrictPref;
    
    [XmlElementAttribute("FarePref")]
    public AirlinePrefTypeFarePref[] FarePref;
    
    [XmlElementAttribute("TourCodePref")]
    public AirlinePrefTypeTourCodePref[] TourCodePref;
    
    [XmlElementAttribute("FlightTypePref")]
    public AirlinePrefTypeFlightTypePref[] FlightTypePref;
    
    [XmlElementAttribute("EquipPref")]
    public EquipmentTypePref[] EquipPref;
    
    [XmlElementAttribute("CabinPref")]
    public AirlinePrefTypeCabinPref[] CabinPref;
    
    [XmlElementAttribute("SeatPref")]
    public AirlinePrefTypeSeatPref[] SeatPref;
    
    [XmlElementAttribute("TicketDistribPref")]
    public TicketDistribPrefType[] TicketDistribPref;
    
    [XmlElementAttribute("MealPref")]
    public MealPrefType[] MealPref;
    
    [XmlElementAttribute("SpecRequestPref")]
    public SpecRequestPrefType[] SpecRequestPref;
    
    [XmlElementAttribute("SSR_Pref")]
    public AirlinePrefTypeSSR_Pref[] SSR_Pref;
    
    public TPA_Extensions1 TPA_Extensions;
    
    [XmlElementAttribute("MediaEntertainPref")]
    public MediaEntertainPrefType[] MediaEntertainPref;
    
    [XmlElementAttribute("PetInfoPref")]
    public PetInfoPrefType[] PetInfoPref;
    
    public AirlinePrefTypeAccountInformation AccountInformation;
    
    [XmlElementAttribute("ZENBEVIA_Pref")]
    public OtherServiceInfoType[] ZENBEVIA_Pref;
    
    [XmlElementAttribute("KeywordPref")]
    public AirlinePrefTypeKeywordPref[] KeywordPref;
    
    [XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public bool SmokingAllowed;
    
    [XmlIgnoreAttribute()]
    public bool SmokingAllowedSpecified;
    
    [XmlAttributeAttribute()]
    public string PassengerTypeCode;
    
    [XmlAttributeAttribute()]
    public TicketType AirTicketType;
    
    [XmlIgnoreAttribute()]
    public bool AirTicketTypeSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeVendorPref : CompanyNamePrefType {
    
    [XmlAttributeAttribute()]
    public string RPH;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeFareRestrictPref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public string FareRestriction;
    
    [XmlAttributeAttribute()]
    public string Date;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeFarePref {
    
    [XmlAttributeAttribute()]
    public string Code;
    
    [XmlAttributeAttribute()]
    public string Description;
    
    [XmlAttributeAttribute()]
    public string[] AirlineVendorPrefRPH;
    
    [XmlAttributeAttribute()]
    public string RateCategoryCode;
    
    [XmlAttributeAttribute()]
    public TransferActionType1 TransferAction;
    
    [XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeTourCodePref {
    
    [XmlElementAttribute("StaffTourCodeInfo", typeof(AirlinePrefTypeTourCodePrefStaffTourCodeInfo))]
    [XmlElementAttribute("TourCodeInfo", typeof(AirlinePrefTypeTourCodePrefTourCodeInfo))]
    public object Item;
    
    [XmlAttributeAttribute()]
    public string PassengerTypeCode;
    
    [XmlAttributeAttribute()]
    public string[] AirlineVendorPrefRPH;
    
    [XmlAttributeAttribute()]
    public TransferActionType1 TransferAction;
    
    [XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeTourCodePrefStaffTourCodeInfo {
    
    [XmlAttributeAttribute()]
    public AirlinePrefTypeTourCodePrefStaffTourCodeInfoStaffType StaffType;
    
    [XmlIgnoreAttribute()]
    public bool StaffTypeSpecified;
    
    [XmlAttributeAttribute()]
    public string EmployeeID;
    
    [XmlAttributeAttribute()]
    public string VendorCode;
    
    [XmlAttributeAttribute()]
    public string Description;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeTourCodePrefTourCodeInfo {
    
    [XmlAttributeAttribute()]
    public string TourTypeCode;
    
    [XmlAttributeAttribute(DataType="integer")]
    public string YearNum;
    
    [XmlAttributeAttribute()]
    public string PromotionCode;
    
    [XmlAttributeAttribute()]
    public string[] PromotionVendorCode;
    
    [XmlAttributeAttribute()]
    public string PartyID;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeFlightTypePref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public FlightTypeType FlightType;
    
    [XmlIgnoreAttribute()]
    public bool FlightTypeSpecified;
    
    [XmlAttributeAttribute()]
    public long MaxConnections;
    
    [XmlIgnoreAttribute()]
    public bool MaxConnectionsSpecified;
    
    [XmlAttributeAttribute()]
    public AirlinePrefTypeFlightTypePrefNonScheduledFltInfo NonScheduledFltInfo;
    
    [XmlIgnoreAttribute()]
    public bool NonScheduledFltInfoSpecified;
    
    [XmlAttributeAttribute()]
    public bool BackhaulIndicator;
    
    [XmlIgnoreAttribute()]
    public bool BackhaulIndicatorSpecified;
    
    [XmlAttributeAttribute()]
    public bool GroundTransportIndicator;
    
    [XmlIgnoreAttribute()]
    public bool GroundTransportIndicatorSpecified;
    
    [XmlAttributeAttribute()]
    public bool DirectAndNonStopOnlyInd;
    
    [XmlIgnoreAttribute()]
    public bool DirectAndNonStopOnlyIndSpecified;
    
    [XmlAttributeAttribute()]
    public bool NonStopsOnlyInd;
    
    [XmlIgnoreAttribute()]
    public bool NonStopsOnlyIndSpecified;
    
    [XmlAttributeAttribute()]
    public bool OnlineConnectionsOnlyInd;
    
    [XmlIgnoreAttribute()]
    public bool OnlineConnectionsOnlyIndSpecified;
    
    [XmlAttributeAttribute()]
    public AirlinePrefTypeFlightTypePrefRoutingType RoutingType;
    
    [XmlIgnoreAttribute()]
    public bool RoutingTypeSpecified;
    
    [XmlAttributeAttribute()]
    public bool ExcludeTrainInd;
    
    [XmlIgnoreAttribute()]
    public bool ExcludeTrainIndSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeCabinPref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public CabinType Cabin;
    
    [XmlIgnoreAttribute()]
    public bool CabinSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeSeatPref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public string SeatNumber;
    
    [XmlAttributeAttribute()]
    public string[] SeatPreference;
    
    [XmlAttributeAttribute()]
    public bool SmokingAllowed;
    
    [XmlIgnoreAttribute()]
    public bool SmokingAllowedSpecified;
    
    [XmlAttributeAttribute()]
    public string DeckLevel;
    
    [XmlAttributeAttribute(DataType="integer")]
    public string RowNumber;
    
    [XmlAttributeAttribute()]
    public string SeatInRow;
    
    [XmlAttributeAttribute()]
    public AirlinePrefTypeSeatPrefFlightDistanceQualifier FlightDistanceQualifier;
    
    [XmlIgnoreAttribute()]
    public bool FlightDistanceQualifierSpecified;
    
    [XmlAttributeAttribute()]
    public bool InternationalIndicator;
    
    [XmlIgnoreAttribute()]
    public bool InternationalIndicatorSpecified;
    
    [XmlAttributeAttribute()]
    public string[] AirlineVendorPrefRPH;
    
    [XmlAttributeAttribute()]
    public string PassengerTypeCode;
    
    [XmlAttributeAttribute()]
    public TransferActionType1 TransferAction;
    
    [XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeSSR_Pref {
    
    [XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [XmlAttributeAttribute()]
    public string SSR_Code;
    
    [XmlAttributeAttribute()]
    public string VendorCode;
    
    [XmlAttributeAttribute()]
    public long NumberInParty;
    
    [XmlIgnoreAttribute()]
    public bool NumberInPartySpecified;
    
    [XmlAttributeAttribute()]
    public string DefaultStatusCode;
    
    [XmlAttributeAttribute()]
    public string Remark;
    
    [XmlAttributeAttribute()]
    public string LookupKey;
    
    [XmlAttributeAttribute()]
    public string[] AirlineVendorPrefRPH;
    
    [XmlAttributeAttribute()]
    public TransferActionType1 TransferActionType;
    
    [XmlIgnoreAttribute()]
    public bool TransferActionTypeSpecified;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeAccountInformation {
    
    public AirlinePrefTypeAccountInformationTaxRegistrationDetails TaxRegistrationDetails;
    
    [XmlAttributeAttribute()]
    public string Number;
    
    [XmlAttributeAttribute()]
    public string CostCenter;
    
    [XmlAttributeAttribute()]
    public string CompanyNumber;
    
    [XmlAttributeAttribute()]
    public string ClientReference;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeAccountInformationTaxRegistrationDetails {
    
    [XmlAttributeAttribute()]
    public string TaxID;
    
    [XmlAttributeAttribute()]
    public string RecipientName;
    
    [XmlAttributeAttribute()]
    public string RecipientAddress;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class OtherServiceInfoType {
    
    [XmlElementAttribute("TravelerRefNumber")]
    public OtherServiceInfoTypeTravelerRefNumber[] TravelerRefNumber;
    
    public CompanyNameType2 Airline;
    
    public string Text;
    
    [XmlAttributeAttribute()]
    public string Code;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class OtherServiceInfoTypeTravelerRefNumber {
    
    [XmlAttributeAttribute()]
    public string RPH;
    
    [XmlAttributeAttribute()]
    public string SurnameRefNumber;
}

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AirlinePrefTypeKeywordPref {
    
    [XmlAttributeAttribute()]
    public string VendorCode;
    
    [XmlAttributeAttribute()]
    public string Description;
    
    [XmlAttributeAttribute()]
    public string Keyword;
    
    [XmlAttributeAttribute()]
    public string StatusCode;
    
    [XmlAttributeAttribute()]
    public long NumberInParty;
    
    [XmlIgnoreAttribute()]
    public bool NumberInPartySpecified;
    
    [XmlAttributeAttribute()]
    public string[] AirlineVendorRPH;
    
    [XmlAttributeAttribute()]
    public TransferActionType1 TransferAction;
    
    [XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
}
