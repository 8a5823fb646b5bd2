namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class RatePlanCandidatesTypeRatePlanCandidateMealsIncluded {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Breakfast;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BreakfastSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Lunch;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LunchSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Dinner;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DinnerSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MealPlanIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MealPlanIndicatorSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] MealPlanCodes;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class RatePlanCandidatesTypeRatePlanCandidateArrivalPolicy {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool GuaranteePolicyIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GuaranteePolicyIndicatorSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DepositPolicyIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepositPolicyIndicatorSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool HoldTimePolicyIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HoldTimePolicyIndicatorSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class RatePlanCandidatesTypeRatePlanCandidateRatePlanCommission {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal MaxCommissionPercentage;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxCommissionPercentageSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal MinCommissionPercentage;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinCommissionPercentageSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool CommissionableIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CommissionableIndicatorSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class ProfilesTypeProfileInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("UniqueID")]
    public UniqueID_Type2[] UniqueID;
    
    public ProfileType Profile;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class ProfileType {
    
    public AccessesType Accesses;
    
    public CustomerType1 Customer;
    
    [System.Xml.Serialization.XmlElementAttribute("UserID")]
    public ProfileTypeUserID[] UserID;
    
    public PreferencesType PrefCollections;
    
    public CompanyInfoType CompanyInfo;
    
    public AffiliationsType Affiliations;
    
    public AgreementsType Agreements;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
    public ProfileTypeComment[] Comments;
    
    public TPA_Extensions1 TPA_Extensions;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public YesNoType ShareAllSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareAllSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public YesNoType ShareAllMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareAllMarketIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public YesNoType ShareAllOptOutInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareAllOptOutIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute("ProfileType")]
    public string ProfileType1;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime CreateDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreateDateTimeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CreatorID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime LastModifyDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LastModifyDateTimeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LastModifierID;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime PurgeDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurgeDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] StatusCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class AccessesType {
    
    [System.Xml.Serialization.XmlElementAttribute("Access")]
    public AccessesTypeAccess[] Access;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime CreateDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreateDateTimeSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AccessesTypeAccess {
    
    public PersonNameType2 AccessPerson;
    
    public FreeTextType2 AccessComment;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AccessesTypeAccessActionType ActionType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActionTypeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime ActionDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActionDateTimeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class ProfileTypeUserID : UniqueID_Type2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PinNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class PreferencesType {
    
    [System.Xml.Serialization.XmlElementAttribute("PrefCollection")]
    public PreferencesTypePrefCollection[] PrefCollection;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class PreferencesTypePrefCollection {
    
    [System.Xml.Serialization.XmlElementAttribute("CommonPref")]
    public CommonPrefType[] CommonPref;
    
    [System.Xml.Serialization.XmlElementAttribute("VehicleRentalPref")]
    public VehicleProfileRentalPrefType[] VehicleRentalPref;
    
    [System.Xml.Serialization.XmlElementAttribute("AirlinePref")]
    public AirlinePrefType[] AirlinePref;
    
    [System.Xml.Serialization.XmlElementAttribute("HotelPref")]
    public HotelPrefType[] HotelPref;
    
    [System.Xml.Serialization.XmlElementAttribute("OtherSrvcPref")]
    public OtherSrvcPrefType[] OtherSrvcPref;
    
    public TPA_Extensions1 TPA_Extensions;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelPurpose;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class CommonPrefType {
    
    [System.Xml.Serialization.XmlElementAttribute("NamePref")]
    public NamePrefType[] NamePref;
    
    [System.Xml.Serialization.XmlElementAttribute("PhonePref")]
    public PhonePrefType[] PhonePref;
    
    [System.Xml.Serialization.XmlElementAttribute("AddressPref")]
    public AddressPrefType[] AddressPref;
    
    [System.Xml.Serialization.XmlElementAttribute("PaymentFormPref")]
    public PaymentFormPrefType[] PaymentFormPref;
    
    [System.Xml.Serialization.XmlElementAttribute("InterestPref")]
    public InterestPrefType[] InterestPref;
    
    [System.Xml.Serialization.XmlElementAttribute("InsurancePref")]
    public InsurancePrefType[] InsurancePref;
    
    [System.Xml.Serialization.XmlElementAttribute("SeatingPref")]
    public SeatingPrefType[] SeatingPref;
    
    [System.Xml.Serialization.XmlElementAttribute("TicketDistribPref")]
    public TicketDistribPrefType[] TicketDistribPref;
    
    [System.Xml.Serialization.XmlElementAttribute("MediaEntertainPref")]
    public MediaEntertainPrefType[] MediaEntertainPref;
    
    [System.Xml.Serialization.XmlElementAttribute("PetInfoPref")]
    public PetInfoPrefType[] PetInfoPref;
    
    [System.Xml.Serialization.XmlElementAttribute("MealPref")]
    public MealPrefType[] MealPref;
    
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyPref")]
    public LoyaltyPrefType[] LoyaltyPref;
    
    [System.Xml.Serialization.XmlElementAttribute("SpecRequestPref")]
    public SpecRequestPrefType[] SpecRequestPref;
    
    [System.Xml.Serialization.XmlElementAttribute("RelatedTravelerPref")]
    public RelatedTravelerPrefType[] RelatedTravelerPref;
    
    [System.Xml.Serialization.XmlElementAttribute("ContactPref")]
    public CommonPrefTypeContactPref[] ContactPref;
    
    public EmployeeInfoType1 EmployeeLevelInfo;
    
    public TPA_Extensions1 TPA_Extensions;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SmokingAllowed;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SmokingAllowedSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string PrimaryLangID;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string AltLangID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class NamePrefType {
    
    public UniqueID_Type2 UniqueID;
    
    public PersonNameType2 PersonName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class PhonePrefType {
    
    public PhonePrefTypeTelephone Telephone;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class PhonePrefTypeTelephone {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PaymentCardTypeTelephoneShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PaymentCardTypeTelephoneShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PhoneLocationType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PhoneTechType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PhoneUseType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CountryAccessCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AreaCityCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PhoneNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Extension;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PIN;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Remark;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool FormattedInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FormattedIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DefaultInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DefaultIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class AddressPrefType {
    
    public AddressInfoType1 Address;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class PaymentFormPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class InterestPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class InsurancePrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class SeatingPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatDirection;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatLocation;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatPosition;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatRow;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class TicketDistribPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DistribType;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
    public string TicketTime;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Remark;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class MediaEntertainPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class PetInfoPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class MealPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MealType MealType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MealTypeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FavoriteFood;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Beverage;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class LoyaltyPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class SpecRequestPrefType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class RelatedTravelerPrefType {
    
    public UniqueID_Type2 UniqueID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class CommonPrefTypeContactPref {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PreferLevelType1 PreferLevel;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreferLevelSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContactMethodCode;
}
