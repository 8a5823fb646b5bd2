using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "IdentityDocumentType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("IdentityDocumentType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class IdentityDocumentType3 : IIdentityDocumentType
{

    private string identityDocumentNumberField;

    private string identityDocumentTypeField;

    private string issuingCountryCodeField;

    private string citizenshipCountryCodeField;

    private string residenceCountryCodeField;

    private System.DateTime issueDateField;

    private bool issueDateFieldSpecified;

    private System.DateTime expiryDateField;

    private bool expiryDateFieldSpecified;

    private System.DateTime birthdateField;

    private bool birthdateFieldSpecified;

    private string birthplaceField;

    private GenderCodeType3 genderField;

    private bool genderFieldSpecified;

    private string nameTitleField;

    private string[] givenNameField;

    private string[] middleNameField;

    private string surnameField;

    private string surnameSuffixField;

    private VisaType3[] visaField;

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string IdentityDocumentNumber
    {
        get
        {
            return this.identityDocumentNumberField;
        }
        set
        {
            this.identityDocumentNumberField = value;
        }
    }

    /// <remarks/>
    public string IdentityDocumentType
    {
        get
        {
            return this.identityDocumentTypeField;
        }
        set
        {
            this.identityDocumentTypeField = value;
        }
    }

    /// <remarks/>
    public string IssuingCountryCode
    {
        get
        {
            return this.issuingCountryCodeField;
        }
        set
        {
            this.issuingCountryCodeField = value;
        }
    }

    /// <remarks/>
    public string CitizenshipCountryCode
    {
        get
        {
            return this.citizenshipCountryCodeField;
        }
        set
        {
            this.citizenshipCountryCodeField = value;
        }
    }

    /// <remarks/>
    public string ResidenceCountryCode
    {
        get
        {
            return this.residenceCountryCodeField;
        }
        set
        {
            this.residenceCountryCodeField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "date")]
    public System.DateTime IssueDate
    {
        get
        {
            return this.issueDateField;
        }
        set
        {
            this.issueDateField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool IssueDateSpecified
    {
        get
        {
            return this.issueDateFieldSpecified;
        }
        set
        {
            this.issueDateFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "date")]
    public System.DateTime ExpiryDate
    {
        get
        {
            return this.expiryDateField;
        }
        set
        {
            this.expiryDateField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ExpiryDateSpecified
    {
        get
        {
            return this.expiryDateFieldSpecified;
        }
        set
        {
            this.expiryDateFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "date")]
    public System.DateTime Birthdate
    {
        get
        {
            return this.birthdateField;
        }
        set
        {
            this.birthdateField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool BirthdateSpecified
    {
        get
        {
            return this.birthdateFieldSpecified;
        }
        set
        {
            this.birthdateFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string Birthplace
    {
        get
        {
            return this.birthplaceField;
        }
        set
        {
            this.birthplaceField = value;
        }
    }

    /// <remarks/>
    public GenderCodeType3 Gender
    {
        get
        {
            return this.genderField;
        }
        set
        {
            this.genderField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool GenderSpecified
    {
        get
        {
            return this.genderFieldSpecified;
        }
        set
        {
            this.genderFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string NameTitle
    {
        get
        {
            return this.nameTitleField;
        }
        set
        {
            this.nameTitleField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("GivenName")]
    public string[] GivenName
    {
        get
        {
            return this.givenNameField;
        }
        set
        {
            this.givenNameField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("MiddleName")]
    public string[] MiddleName
    {
        get
        {
            return this.middleNameField;
        }
        set
        {
            this.middleNameField = value;
        }
    }

    /// <remarks/>
    public string Surname
    {
        get
        {
            return this.surnameField;
        }
        set
        {
            this.surnameField = value;
        }
    }

    /// <remarks/>
    public string SurnameSuffix
    {
        get
        {
            return this.surnameSuffixField;
        }
        set
        {
            this.surnameSuffixField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("Visa")]
    public VisaType3[] Visa
    {
        get
        {
            return this.visaField;
        }
        set
        {
            this.visaField = value;
        }
    }

    GenderCodeType IIdentityDocumentType.Gender => (GenderCodeType)System.Enum.Parse(typeof(GenderCodeType), this.Gender.ToString());
}


/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("VisaType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class VisaType3
{

    private string visaNumberField;

    private string visaTypeField;

    private string visaHostCountryCodeField;

    private System.DateTime enterBeforeDateField;

    private bool enterBeforeDateFieldSpecified;

    private string durationOfStayField;

    private string numberOfEntriesField;

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string VisaNumber
    {
        get
        {
            return this.visaNumberField;
        }
        set
        {
            this.visaNumberField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string VisaType
    {
        get
        {
            return this.visaTypeField;
        }
        set
        {
            this.visaTypeField = value;
        }
    }

    /// <remarks/>
    public string VisaHostCountryCode
    {
        get
        {
            return this.visaHostCountryCodeField;
        }
        set
        {
            this.visaHostCountryCodeField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "date")]
    public System.DateTime EnterBeforeDate
    {
        get
        {
            return this.enterBeforeDateField;
        }
        set
        {
            this.enterBeforeDateField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool EnterBeforeDateSpecified
    {
        get
        {
            return this.enterBeforeDateFieldSpecified;
        }
        set
        {
            this.enterBeforeDateFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "integer")]
    public string DurationOfStay
    {
        get
        {
            return this.durationOfStayField;
        }
        set
        {
            this.durationOfStayField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "integer")]
    public string NumberOfEntries
    {
        get
        {
            return this.numberOfEntriesField;
        }
        set
        {
            this.numberOfEntriesField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "LanguageUsageType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("LanguageUsageType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class LanguageUsageType3
{

    private string languageCodeField;

    private string languageUsageField;

    /// <remarks/>
    public string LanguageCode
    {
        get
        {
            return this.languageCodeField;
        }
        set
        {
            this.languageCodeField = value;
        }
    }

    /// <remarks/>
    public string LanguageUsage
    {
        get
        {
            return this.languageUsageField;
        }
        set
        {
            this.languageUsageField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class PassengerTypeRemark3 : RemarkTypeAIDM3
{
}


/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("OtherAddressType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class OtherAddressType3 : IOtherAddressType
{

    private string labelField;

    private string otherAddressValueField;

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string Label
    {
        get
        {
            return this.labelField;
        }
        set
        {
            this.labelField = value;
        }
    }

    /// <remarks/>
    public string OtherAddressValue
    {
        get
        {
            return this.otherAddressValueField;
        }
        set
        {
            this.otherAddressValueField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class PhoneTypeAIDM3 : IPhoneTypeAIDM
{

    private string labelField;

    private string countryDialingCodeField;

    private decimal areaCodeField;

    private bool areaCodeFieldSpecified;

    private decimal phoneNumberField;

    private bool phoneNumberFieldSpecified;

    private decimal extensionField;

    private bool extensionFieldSpecified;

    /// <remarks/>
    public string Label
    {
        get
        {
            return this.labelField;
        }
        set
        {
            this.labelField = value;
        }
    }

    /// <remarks/>
    public string CountryDialingCode
    {
        get
        {
            return this.countryDialingCodeField;
        }
        set
        {
            this.countryDialingCodeField = value;
        }
    }

    /// <remarks/>
    public decimal AreaCode
    {
        get
        {
            return this.areaCodeField;
        }
        set
        {
            this.areaCodeField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool AreaCodeSpecified
    {
        get
        {
            return this.areaCodeFieldSpecified;
        }
        set
        {
            this.areaCodeFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal PhoneNumber
    {
        get
        {
            return this.phoneNumberField;
        }
        set
        {
            this.phoneNumberField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool PhoneNumberSpecified
    {
        get
        {
            return this.phoneNumberFieldSpecified;
        }
        set
        {
            this.phoneNumberFieldSpecified = value;
        }
    }

    /// <remarks/>
    public decimal Extension
    {
        get
        {
            return this.extensionField;
        }
        set
        {
            this.extensionField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ExtensionSpecified
    {
        get
        {
            return this.extensionFieldSpecified;
        }
        set
        {
            this.extensionFieldSpecified = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("EmailAddressType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class EmailAddressType3 : IEmailAddressType
{

    private string labelField;

    private string emailAddressValueField;

    /// <remarks/>
    public string Label
    {
        get
        {
            return this.labelField;
        }
        set
        {
            this.labelField = value;
        }
    }

    /// <remarks/>
    public string EmailAddressValue
    {
        get
        {
            return this.emailAddressValueField;
        }
        set
        {
            this.emailAddressValueField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("PostalAddressType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class PostalAddressType3 : IPostalAddressType
{

    private string labelField;

    private string[] streetField;

    private string buildingRoomField;

    private string pOBoxField;

    private string postalCodeField;

    private string cityNameField;

    private string countrySubdivisionNameField;

    private string countryNameField;

    private string countryCodeField;

    /// <remarks/>
    public string Label
    {
        get
        {
            return this.labelField;
        }
        set
        {
            this.labelField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("Street")]
    public string[] Street
    {
        get
        {
            return this.streetField;
        }
        set
        {
            this.streetField = value;
        }
    }

    /// <remarks/>
    public string BuildingRoom
    {
        get
        {
            return this.buildingRoomField;
        }
        set
        {
            this.buildingRoomField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string POBox
    {
        get
        {
            return this.pOBoxField;
        }
        set
        {
            this.pOBoxField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string PostalCode
    {
        get
        {
            return this.postalCodeField;
        }
        set
        {
            this.postalCodeField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "token")]
    public string CityName
    {
        get
        {
            return this.cityNameField;
        }
        set
        {
            this.cityNameField = value;
        }
    }

    /// <remarks/>
    public string CountrySubdivisionName
    {
        get
        {
            return this.countrySubdivisionNameField;
        }
        set
        {
            this.countrySubdivisionNameField = value;
        }
    }

    /// <remarks/>
    public string CountryName
    {
        get
        {
            return this.countryNameField;
        }
        set
        {
            this.countryNameField = value;
        }
    }

    /// <remarks/>
    public string CountryCode
    {
        get
        {
            return this.countryCodeField;
        }
        set
        {
            this.countryCodeField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "ContactInformationType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("ContactInformationType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class ContactInformationType3 : IContactInformationType
{

    private string contactTypeField;

    private PostalAddressType3[] postalAddressField;

    private object[] itemsField;

    private OtherAddressType3[] otherAddressField;

    private object itemField;

    private string contactIDField;

    /// <remarks/>
    public string ContactType
    {
        get
        {
            return this.contactTypeField;
        }
        set
        {
            this.contactTypeField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("PostalAddress")]
    public PostalAddressType3[] PostalAddress
    {
        get
        {
            return this.postalAddressField;
        }
        set
        {
            this.postalAddressField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("ContactNotProvided", typeof(string))]
    [XmlElementAttribute("ContactProvided", typeof(ContactInformationTypeContactProvided3))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("OtherAddress")]
    public OtherAddressType3[] OtherAddress
    {
        get
        {
            return this.otherAddressField;
        }
        set
        {
            this.otherAddressField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("Individual", typeof(IndividualType3))]
    [XmlElementAttribute("IndividualRef", typeof(string), DataType = "IDREF")]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "ID")]
    public string ContactID
    {
        get
        {
            return this.contactIDField;
        }
        set
        {
            this.contactIDField = value;
        }
    }

    IOtherAddressType[] IContactInformationType.OtherAddress => OtherAddress;

    IPostalAddressType[] IContactInformationType.PostalAddress => PostalAddress;

    System.Collections.Generic.IEnumerable<IContactInformationTypeContactProvided> IContactInformationType.ContactProvided => Items?.OfType<IContactInformationTypeContactProvided>();
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class ContactInformationTypeContactProvided3 : IContactInformationTypeContactProvided
{

    private object[] itemsField;

    /// <remarks/>
    [XmlElementAttribute("EmailAddress", typeof(EmailAddressType3))]
    [XmlElementAttribute("Phone", typeof(PhoneTypeAIDM3))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }

    System.Collections.Generic.IEnumerable<IEmailAddressType> IContactInformationTypeContactProvided.EmailAddress => Items?.OfType<IEmailAddressType>();

    System.Collections.Generic.IEnumerable<IPhoneTypeAIDM> IContactInformationTypeContactProvided.Phone => Items?.OfType<IPhoneTypeAIDM>();
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "OfferItemType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("OfferItemType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class OfferItemType5
{

    private OfferItemTypeTotalPriceDetail10 totalPriceDetailField;

    private OfferItemTypeService5[] serviceField;

    private FareDetailType5[] fareDetailField;

    private string offerItemIDField;

    private bool mandatoryIndField;

    private bool mandatoryIndFieldSpecified;

    private bool modificationProhibitedIndField;

    private bool modificationProhibitedIndFieldSpecified;

    /// <remarks/>
    public OfferItemTypeTotalPriceDetail10 TotalPriceDetail
    {
        get
        {
            return this.totalPriceDetailField;
        }
        set
        {
            this.totalPriceDetailField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("Service")]
    public OfferItemTypeService5[] Service
    {
        get
        {
            return this.serviceField;
        }
        set
        {
            this.serviceField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("FareDetail")]
    public FareDetailType5[] FareDetail
    {
        get
        {
            return this.fareDetailField;
        }
        set
        {
            this.fareDetailField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "ID")]
    public string OfferItemID
    {
        get
        {
            return this.offerItemIDField;
        }
        set
        {
            this.offerItemIDField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool MandatoryInd
    {
        get
        {
            return this.mandatoryIndField;
        }
        set
        {
            this.mandatoryIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool MandatoryIndSpecified
    {
        get
        {
            return this.mandatoryIndFieldSpecified;
        }
        set
        {
            this.mandatoryIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool ModificationProhibitedInd
    {
        get
        {
            return this.modificationProhibitedIndField;
        }
        set
        {
            this.modificationProhibitedIndField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ModificationProhibitedIndSpecified
    {
        get
        {
            return this.modificationProhibitedIndFieldSpecified;
        }
        set
        {
            this.modificationProhibitedIndFieldSpecified = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeTotalPriceDetail10
{

    private OfferItemTypeTotalPriceDetailTotalAmount5 totalAmountField;

    private CurrencyAmountOptType5 baseAmountField;

    private FareFiledIn5 fareFiledInField;

    private DiscountType5 discountField;

    private FeeSurchargeType6[] surchargesField;

    private TaxDetailType6 taxesField;

    private TaxExemption5 taxExemptionField;

    private object itemField;

    private OfferItemTypeTotalPriceDetailFees5 feesField;

    /// <remarks/>
    public OfferItemTypeTotalPriceDetailTotalAmount5 TotalAmount
    {
        get
        {
            return this.totalAmountField;
        }
        set
        {
            this.totalAmountField = value;
        }
    }

    /// <remarks/>
    public CurrencyAmountOptType5 BaseAmount
    {
        get
        {
            return this.baseAmountField;
        }
        set
        {
            this.baseAmountField = value;
        }
    }

    /// <remarks/>
    public FareFiledIn5 FareFiledIn
    {
        get
        {
            return this.fareFiledInField;
        }
        set
        {
            this.fareFiledInField = value;
        }
    }

    /// <remarks/>
    public DiscountType5 Discount
    {
        get
        {
            return this.discountField;
        }
        set
        {
            this.discountField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItemAttribute("Surcharge", IsNullable = false)]
    public FeeSurchargeType6[] Surcharges
    {
        get
        {
            return this.surchargesField;
        }
        set
        {
            this.surchargesField = value;
        }
    }

    /// <remarks/>
    public TaxDetailType6 Taxes
    {
        get
        {
            return this.taxesField;
        }
        set
        {
            this.taxesField = value;
        }
    }

    /// <remarks/>
    public TaxExemption5 TaxExemption
    {
        get
        {
            return this.taxExemptionField;
        }
        set
        {
            this.taxExemptionField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType5))]
    [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType5))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }

    /// <remarks/>
    public OfferItemTypeTotalPriceDetailFees5 Fees
    {
        get
        {
            return this.feesField;
        }
        set
        {
            this.feesField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeTotalPriceDetailTotalAmount5
{

    private object itemField;

    /// <remarks/>
    [XmlElementAttribute("AwardPricing", typeof(AwardPricing5))]
    [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing5))]
    [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice5))]
    [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice5))]
    [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice5))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "DiscountType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRootAttribute("DiscountType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class DiscountType5
{

    private DiscountAmount5 discountAmountField;

    private decimal discountPercentField;

    private bool discountPercentFieldSpecified;

    private string applicationField;

    private string descriptionField;

    private string refsField;

    /// <remarks/>
    public DiscountAmount5 DiscountAmount
    {
        get
        {
            return this.discountAmountField;
        }
        set
        {
            this.discountAmountField = value;
        }
    }

    /// <remarks/>
    public decimal DiscountPercent
    {
        get
        {
            return this.discountPercentField;
        }
        set
        {
            this.discountPercentField = value;
        }
    }

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool DiscountPercentSpecified
    {
        get
        {
            return this.discountPercentFieldSpecified;
        }
        set
        {
            this.discountPercentFieldSpecified = value;
        }
    }

    /// <remarks/>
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

    /// <remarks/>
    public string Description
    {
        get
        {
            return this.descriptionField;
        }
        set
        {
            this.descriptionField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "IDREFS")]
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

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeTotalPriceDetailFees5 : FeeSurchargeType6
{
}


/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeService5
{

    private string passengerRefsField;

    private string serviceRefField;

    private object itemField;

    private string serviceIDField;

    /// <remarks/>
    [XmlElementAttribute(DataType = "IDREFS")]
    public string PassengerRefs
    {
        get
        {
            return this.passengerRefsField;
        }
        set
        {
            this.passengerRefsField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute(DataType = "IDREF")]
    public string ServiceRef
    {
        get
        {
            return this.serviceRefField;
        }
        set
        {
            this.serviceRefField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("FlightRefs", typeof(string), DataType = "IDREFS")]
    [XmlElementAttribute("SelectedSeat", typeof(OfferItemTypeServiceSelectedSeat5))]
    [XmlElementAttribute("ServiceDefinitionRef", typeof(OfferItemTypeServiceServiceDefinitionRef5))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "ID")]
    public string ServiceID
    {
        get
        {
            return this.serviceIDField;
        }
        set
        {
            this.serviceIDField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeServiceSelectedSeat5
{

    private OfferItemTypeServiceSelectedSeatSeat5 seatField;

    private object segmentRefField;

    private object serviceDefinitionRefField;

    /// <remarks/>
    public OfferItemTypeServiceSelectedSeatSeat5 Seat
    {
        get
        {
            return this.seatField;
        }
        set
        {
            this.seatField = value;
        }
    }

    /// <remarks/>
    public object SegmentRef
    {
        get
        {
            return this.segmentRefField;
        }
        set
        {
            this.segmentRefField = value;
        }
    }

    /// <remarks/>
    public object ServiceDefinitionRef
    {
        get
        {
            return this.serviceDefinitionRefField;
        }
        set
        {
            this.serviceDefinitionRefField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeServiceSelectedSeatSeat5
{

    private string rowField;

    private string columnField;

    /// <remarks/>
    [XmlElementAttribute(DataType = "integer")]
    public string Row
    {
        get
        {
            return this.rowField;
        }
        set
        {
            this.rowField = value;
        }
    }

    /// <remarks/>
    public string Column
    {
        get
        {
            return this.columnField;
        }
        set
        {
            this.columnField = value;
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThrough]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public class OfferItemTypeServiceServiceDefinitionRef5
{

    private string segmentRefsField;

    private string valueField;

    /// <remarks/>
    [XmlAttributeAttribute(DataType = "IDREFS")]
    public string SegmentRefs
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

    /// <remarks/>
    [XmlTextAttribute(DataType = "IDREF")]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}
