using System.Xml.Serialization;

namespace webservices.syrotec;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
public class CustomerType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PersonName")]
    public PersonNameType[] PersonName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Telephone")]
    public CustomerTypeTelephone[] Telephone;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Email")]
    public CustomerTypeEmail[] Email;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public CustomerTypeAddress[] Address;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("URL")]
    public CustomerTypeURL[] URL;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CitizenCountryName")]
    public CustomerTypeCitizenCountryName[] CitizenCountryName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PhysChallName")]
    public CustomerTypePhysChallName[] PhysChallName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PetInfo")]
    public string[] PetInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentForm")]
    public CustomerTypePaymentForm[] PaymentForm;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RelatedTraveler")]
    public RelatedTravelerType[] RelatedTraveler;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ContactPerson")]
    public ContactPersonType[] ContactPerson;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Document")]
    public DocumentType[] Document;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
    public CustomerTypeCustLoyalty[] CustLoyalty;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EmployeeInfo")]
    public EmployeeInfoType[] EmployeeInfo;
    
    /// <remarks/>
    public CompanyNameType1 EmployerInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AdditionalLanguage")]
    public CustomerTypeAdditionalLanguage[] AdditionalLanguage;
    
    /// <remarks/>
    public TPA_Extensions TPA_Extensions;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DocumentTypeGender Gender;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Deceased;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DeceasedSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LockoutType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BirthDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string DecimalPlaces;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool VIP_Indicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VIP_IndicatorSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Text;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string Language;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CustomerValue;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerTypeMaritalStatus MaritalStatus;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaritalStatusSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PreviouslyMarriedIndicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PreviouslyMarriedIndicatorSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string ChildQuantity;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeTelephone {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ExpireDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExpireDateExclusiveIndicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateExclusiveIndicatorSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType TransferAction;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ParentCompanyRef;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeEmail : EmailType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType TransferAction;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ParentCompanyRef;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeAddress : AddressInfoType {
    
    /// <remarks/>
    public CompanyNameType1 CompanyName;
    
    /// <remarks/>
    public PersonNameType AddresseeName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ExpireDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExpireDateExclusiveIndicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateExclusiveIndicatorSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerTypeAddressValidationStatus ValidationStatus;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValidationStatusSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType TransferAction;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ParentCompanyRef;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeURL : URL_Type {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType TransferAction;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypePhysChallName {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PhysChallInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PhysChallIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypePaymentForm : PaymentFormType {
    
    /// <remarks/>
    public CustomerTypePaymentFormAssociatedSupplier AssociatedSupplier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType TransferAction;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DefaultInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DefaultIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ParentCompanyRef;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypePaymentFormAssociatedSupplier {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CompanyShortName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelSector;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CodeContext;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
public class RelatedTravelerType {
    
    /// <remarks/>
    public UniqueID_Type1 UniqueID;
    
    /// <remarks/>
    public PersonNameType PersonName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AddressTypeShareSynchInd ShareSynchInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AddressTypeShareMarketInd ShareMarketInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Relation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BirthDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDateSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
public class DocumentType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DocHolderFormattedName", typeof(PersonNameType))]
    [System.Xml.Serialization.XmlElementAttribute("DocHolderName", typeof(string))]
    public object Item;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DocLimitations")]
    public string[] DocLimitations;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalPersonName", IsNullable=false)]
    public string[] AdditionalPersonNames;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AddressTypeShareSynchInd ShareSynchInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AddressTypeShareMarketInd ShareMarketInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocIssueAuthority;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocIssueLocation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DocumentTypeGender Gender;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BirthDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ExpireDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExpireDateExclusiveIndicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateExclusiveIndicatorSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocIssueStateProv;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocIssueCountry;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BirthCountry;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BirthPlace;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocHolderNationality;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContactName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DocumentTypeHolderType HolderType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HolderTypeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Remark;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PostalCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeCustLoyalty {
    
    /// <remarks/>
    public CustomerTypeCustLoyaltyMemberPreferences MemberPreferences;
    
    /// <remarks/>
    public CustomerTypeCustLoyaltySecurityInfo SecurityInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubAccountBalance")]
    public CustomerTypeCustLoyaltySubAccountBalance[] SubAccountBalance;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProgramID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MembershipID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelSector;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] VendorCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PrimaryLoyaltyIndicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrimaryLoyaltyIndicatorSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllianceLoyaltyLevelName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CustomerType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CustomerValue;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Password;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Remark;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeCustLoyaltyMemberPreferences {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AdditionalReward")]
    public CustomerTypeCustLoyaltyMemberPreferencesAdditionalReward[] AdditionalReward;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Offer")]
    public CustomerTypeCustLoyaltyMemberPreferencesOffer[] Offer;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Awareness;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PromotionCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] PromotionVendorCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerTypeCustLoyaltyMemberPreferencesAwardsPreference AwardsPreference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AwardsPreferenceSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeCustLoyaltyMemberPreferencesOffer {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Communication")]
    public CustomerTypeCustLoyaltyMemberPreferencesOfferCommunication[] Communication;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerTypeCustLoyaltyMemberPreferencesOfferType Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeCustLoyaltySecurityInfo {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PasswordHint")]
    public CustomerTypeCustLoyaltySecurityInfoPasswordHint[] PasswordHint;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Username;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Password;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeCustLoyaltySecurityInfoPasswordHint {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CustomerTypeCustLoyaltySecurityInfoPasswordHintHint Hint;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HintSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class CustomerTypeCustLoyaltySubAccountBalance {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Balance;
}
