namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class PinPhraseAnswerTypeOriginalTransactionID11 {
    
    private string sourceField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source {
        get {
                return this.sourceField;
        }
            set {
                this.sourceField = value;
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
 // end class PinPhraseAnswerTypeOriginalTransactionID11

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("PriceVarianceNotice", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class PriceVarianceNotice5 : PriceVarianceRuleNoticeType11 {
}
 // end class PriceVarianceNotice5

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("PricingParametersNotice", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class PricingParametersNotice5 : PricingParametersNoticeType11 {
}
 // end class PricingParametersNotice5

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("ServiceFilterNotice", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class ServiceFilterNotice5 : ServiceFilterNoticeType11 {
}
 // end class ServiceFilterNotice5

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("TaxExemptionNotice", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class TaxExemptionNotice5 : TaxExemptionNoticeType11 {
}
 // end class TaxExemptionNotice5

[System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkTypeAIDM", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("RemarkTypeAIDM", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class RemarkTypeAIDM8 {
    
    private string remarkField;
    
    private bool displayIndField;

    private bool displayIndFieldSpecified;
    
    private System.DateTime timestampField;

    private bool timestampFieldSpecified;
    
    public string Remark {
        get {
                return this.remarkField;
        }
            set {
                this.remarkField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DisplayInd {
        get {
                return this.displayIndField;
        }
            set {
                this.displayIndField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayIndSpecified {
            get {
                return this.displayIndFieldSpecified;
        }
            set {
                this.displayIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime Timestamp {
        get {
                return this.timestampField;
        }
            set {
                this.timestampField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
        }
            set {
                this.timestampFieldSpecified = value;
        }
    }
}
 // end class RemarkTypeAIDM8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class MeasureType8 {
    
    private string unitCodeField;
    
    private decimal valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string UnitCode {
        get {
                return this.unitCodeField;
        }
            set {
                this.unitCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value {
        get {
                return this.valueField;
        }
            set {
                this.valueField = value;
        }
    }
}
 // end class MeasureType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("PassengerType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class PassengerType8 {
    
    private string pTCField;
    
    private object itemField;
    
    private string residenceCountryCodeField;
    
    private string citizenshipCountryCodeField;
    
    private IndividualType8 individualField;
    
    private string profileIDField;
    
    private LoyaltyProgramAccountType8[] loyaltyProgramAccountField;
    
    private FOID8 fOIDField;
    
    private IdentityDocumentType8[] identityDocumentField;
    
    private string contactInfoRefField;
    
    private string infantRefField;
    
    private LanguageUsageType8[] languageField;
    
    private PassengerTypeRemark8[] remarkField;
    
    private string passengerIDField;
    
    private bool profileConsentIndicatorField;

    private bool profileConsentIndicatorFieldSpecified;
    
    public string PTC {
        get {
                return this.pTCField;
        }
            set {
                this.pTCField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Age", typeof(MeasureType8))]
    [System.Xml.Serialization.XmlElementAttribute("Birthdate", typeof(System.DateTime), DataType="date")]
    public object Item {
        get {
                return this.itemField;
        }
            set {
                this.itemField = value;
        }
    }
    
    public string ResidenceCountryCode {
        get {
                return this.residenceCountryCodeField;
        }
            set {
                this.residenceCountryCodeField = value;
        }
    }
    
    public string CitizenshipCountryCode {
        get {
                return this.citizenshipCountryCodeField;
        }
            set {
                this.citizenshipCountryCodeField = value;
        }
    }
    
    public IndividualType8 Individual {
        get {
                return this.individualField;
        }
            set {
                this.individualField = value;
        }
    }
    
    public string ProfileID {
        get {
                return this.profileIDField;
        }
            set {
                this.profileIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
    public LoyaltyProgramAccountType8[] LoyaltyProgramAccount {
        get {
                return this.loyaltyProgramAccountField;
        }
            set {
                this.loyaltyProgramAccountField = value;
        }
    }
    
    public FOID8 FOID {
        get {
                return this.fOIDField;
        }
            set {
                this.fOIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IdentityDocument")]
    public IdentityDocumentType8[] IdentityDocument {
        get {
                return this.identityDocumentField;
        }
            set {
                this.identityDocumentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
    public string ContactInfoRef {
        get {
                return this.contactInfoRefField;
        }
            set {
                this.contactInfoRefField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
    public string InfantRef {
        get {
                return this.infantRefField;
        }
            set {
                this.infantRefField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Language")]
    public LanguageUsageType8[] Language {
        get {
                return this.languageField;
        }
            set {
                this.languageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public PassengerTypeRemark8[] Remark {
        get {
                return this.remarkField;
        }
            set {
                this.remarkField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string PassengerID {
        get {
                return this.passengerIDField;
        }
            set {
                this.passengerIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ProfileConsentIndicator {
        get {
                return this.profileConsentIndicatorField;
        }
            set {
                this.profileConsentIndicatorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProfileConsentIndicatorSpecified {
            get {
                return this.profileConsentIndicatorFieldSpecified;
        }
            set {
                this.profileConsentIndicatorFieldSpecified = value;
        }
    }
}
 // end class PassengerType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class IndividualType8 {
    
    private System.DateTime birthdateField;

    private bool birthdateFieldSpecified;
    
    private string birthplaceField;
    
    private GenderCodeType8 genderField;

    private bool genderFieldSpecified;
    
    private string nameTitleField;
    
    private string[] givenNameField;
    
    private string[] middleNameField;
    
    private string surnameField;
    
    private string surnameSuffixField;
    
    private string individualIDField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Birthdate {
        get {
                return this.birthdateField;
        }
            set {
                this.birthdateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthdateSpecified {
            get {
                return this.birthdateFieldSpecified;
        }
            set {
                this.birthdateFieldSpecified = value;
        }
    }
    
    public string Birthplace {
        get {
                return this.birthplaceField;
        }
            set {
                this.birthplaceField = value;
        }
    }
    
    public GenderCodeType8 Gender {
        get {
                return this.genderField;
        }
            set {
                this.genderField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderSpecified {
            get {
                return this.genderFieldSpecified;
        }
            set {
                this.genderFieldSpecified = value;
        }
    }
    
    public string NameTitle {
        get {
                return this.nameTitleField;
        }
            set {
                this.nameTitleField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("GivenName")]
    public string[] GivenName {
        get {
                return this.givenNameField;
        }
            set {
                this.givenNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
    public string[] MiddleName {
        get {
                return this.middleNameField;
        }
            set {
                this.middleNameField = value;
        }
    }
    
    public string Surname {
        get {
                return this.surnameField;
        }
            set {
                this.surnameField = value;
        }
    }
    
    public string SurnameSuffix {
        get {
                return this.surnameSuffixField;
        }
            set {
                this.surnameSuffixField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string IndividualID {
        get {
                return this.individualIDField;
        }
            set {
                this.individualIDField = value;
        }
    }
}
 // end class IndividualType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class LoyaltyProgramAccountType8 {
    
    private AllianceType8 allianceField;
    
    private object itemField;
    
    private string programNameField;
    
    private string programCodeField;
    
    private string accountNumberField;
    
    private string uRLField;
    
    private string signInIDField;
    
    private string tierCodeField;
    
    private string tierNameField;
    
    private string tierPriorityField;
    
    public AllianceType8 Alliance {
        get {
                return this.allianceField;
        }
            set {
                this.allianceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Airline", typeof(AirlineTypeAIDM8))]
    [System.Xml.Serialization.XmlElementAttribute("ProviderName", typeof(string), DataType="token")]
    public object Item {
        get {
                return this.itemField;
        }
            set {
                this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ProgramName {
        get {
                return this.programNameField;
        }
            set {
                this.programNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ProgramCode {
        get {
                return this.programCodeField;
        }
            set {
                this.programCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AccountNumber {
        get {
                return this.accountNumberField;
        }
            set {
                this.accountNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string URL {
        get {
                return this.uRLField;
        }
            set {
                this.uRLField = value;
        }
    }
    
    public string SignInID {
        get {
                return this.signInIDField;
        }
            set {
                this.signInIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TierCode {
        get {
                return this.tierCodeField;
        }
            set {
                this.tierCodeField = value;
        }
    }
    
    public string TierName {
        get {
                return this.tierNameField;
        }
            set {
                this.tierNameField = value;
        }
    }
    
    public string TierPriority {
        get {
                return this.tierPriorityField;
        }
            set {
                this.tierPriorityField = value;
        }
    }
}
 // end class LoyaltyProgramAccountType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="AllianceType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class AllianceType8 {
    
    private string nameField;
    
    private string codeField;
    
    private string uRLField;
    
    private AirlineTypeAIDM8[] airlineField;
    
    public string Name {
        get {
                return this.nameField;
        }
            set {
                this.nameField = value;
        }
    }
    
    public string Code {
        get {
                return this.codeField;
        }
            set {
                this.codeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string URL {
        get {
                return this.uRLField;
        }
            set {
                this.uRLField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Airline")]
    public AirlineTypeAIDM8[] Airline {
        get {
                return this.airlineField;
        }
            set {
                this.airlineField = value;
        }
    }
}
 // end class AllianceType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineTypeAIDM", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("AirlineTypeAIDM", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class AirlineTypeAIDM8 {
    
    private string airlineNameField;
    
    private string airlineDesignatorField;
    
    public string AirlineName {
        get {
                return this.airlineNameField;
        }
            set {
                this.airlineNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AirlineDesignator {
        get {
                return this.airlineDesignatorField;
        }
            set {
                this.airlineDesignatorField = value;
        }
    }
}
 // end class AirlineTypeAIDM8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="FOID", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class FOID8 {
    
    private string creditCardVendorCodeField;
    
    private string fOID_NumberField;
    
    private string fOID_TypeField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CreditCardVendorCode {
        get {
                return this.creditCardVendorCodeField;
        }
            set {
                this.creditCardVendorCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string FOID_Number {
        get {
                return this.fOID_NumberField;
        }
            set {
                this.fOID_NumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string FOID_Type {
        get {
                return this.fOID_TypeField;
        }
            set {
                this.fOID_TypeField = value;
        }
    }
}
 // end class FOID8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocumentType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("IdentityDocumentType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class IdentityDocumentType8 {
    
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
    
    private GenderCodeType8 genderField;

    private bool genderFieldSpecified;
    
    private string nameTitleField;
    
    private string[] givenNameField;
    
    private string[] middleNameField;
    
    private string surnameField;
    
    private string surnameSuffixField;
    
    private VisaType8[] visaField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string IdentityDocumentNumber {
        get {
                return this.identityDocumentNumberField;
        }
            set {
                this.identityDocumentNumberField = value;
        }
    }
    
    public string IdentityDocumentType {
        get {
                return this.identityDocumentTypeField;
        }
            set {
                this.identityDocumentTypeField = value;
        }
    }
    
    public string IssuingCountryCode {
        get {
                return this.issuingCountryCodeField;
        }
            set {
                this.issuingCountryCodeField = value;
        }
    }
    
    public string CitizenshipCountryCode {
        get {
                return this.citizenshipCountryCodeField;
        }
            set {
                this.citizenshipCountryCodeField = value;
        }
    }
    
    public string ResidenceCountryCode {
        get {
                return this.residenceCountryCodeField;
        }
            set {
                this.residenceCountryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime IssueDate {
        get {
                return this.issueDateField;
        }
            set {
                this.issueDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IssueDateSpecified {
            get {
                return this.issueDateFieldSpecified;
        }
            set {
                this.issueDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ExpiryDate {
        get {
                return this.expiryDateField;
        }
            set {
                this.expiryDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpiryDateSpecified {
            get {
                return this.expiryDateFieldSpecified;
        }
            set {
                this.expiryDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Birthdate {
        get {
                return this.birthdateField;
        }
            set {
                this.birthdateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthdateSpecified {
            get {
                return this.birthdateFieldSpecified;
        }
            set {
                this.birthdateFieldSpecified = value;
        }
    }
    
    public string Birthplace {
        get {
                return this.birthplaceField;
        }
            set {
                this.birthplaceField = value;
        }
    }
    
    public GenderCodeType8 Gender {
        get {
                return this.genderField;
        }
            set {
                this.genderField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderSpecified {
            get {
                return this.genderFieldSpecified;
        }
            set {
                this.genderFieldSpecified = value;
        }
    }
    
    public string NameTitle {
        get {
                return this.nameTitleField;
        }
            set {
                this.nameTitleField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("GivenName")]
    public string[] GivenName {
        get {
                return this.givenNameField;
        }
            set {
                this.givenNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
    public string[] MiddleName {
        get {
                return this.middleNameField;
        }
            set {
                this.middleNameField = value;
        }
    }
    
    public string Surname {
        get {
                return this.surnameField;
        }
            set {
                this.surnameField = value;
        }
    }
    
    public string SurnameSuffix {
        get {
                return this.surnameSuffixField;
        }
            set {
                this.surnameSuffixField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Visa")]
    public VisaType8[] Visa {
        get {
                return this.visaField;
        }
            set {
                this.visaField = value;
        }
    }
}
 // end class IdentityDocumentType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class VisaType8 {
    
    private string visaNumberField;
    
    private string visaTypeField;
    
    private string visaHostCountryCodeField;
    
    private System.DateTime enterBeforeDateField;

    private bool enterBeforeDateFieldSpecified;
    
    private string durationOfStayField;
    
    private string numberOfEntriesField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string VisaNumber {
        get {
                return this.visaNumberField;
        }
            set {
                this.visaNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string VisaType {
        get {
                return this.visaTypeField;
        }
            set {
                this.visaTypeField = value;
        }
    }
    
    public string VisaHostCountryCode {
        get {
                return this.visaHostCountryCodeField;
        }
            set {
                this.visaHostCountryCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime EnterBeforeDate {
        get {
                return this.enterBeforeDateField;
        }
            set {
                this.enterBeforeDateField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EnterBeforeDateSpecified {
            get {
                return this.enterBeforeDateFieldSpecified;
        }
            set {
                this.enterBeforeDateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string DurationOfStay {
        get {
                return this.durationOfStayField;
        }
            set {
                this.durationOfStayField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string NumberOfEntries {
        get {
                return this.numberOfEntriesField;
        }
            set {
                this.numberOfEntriesField = value;
        }
    }
}
 // end class VisaType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="LanguageUsageType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("LanguageUsageType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class LanguageUsageType8 {
    
    private string languageCodeField;
    
    private string languageUsageField;
    
    public string LanguageCode {
        get {
                return this.languageCodeField;
        }
            set {
                this.languageCodeField = value;
        }
    }
    
    public string LanguageUsage {
        get {
                return this.languageUsageField;
        }
            set {
                this.languageUsageField = value;
        }
    }
}
 // end class LanguageUsageType8

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class PassengerTypeRemark8 : RemarkTypeAIDM8 {
}
 // end class PassengerTypeRemark8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class OtherAddressType8 {
    
    private string labelField;
    
    private string otherAddressValueField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Label {
        get {
                return this.labelField;
        }
            set {
                this.labelField = value;
        }
    }
    
    public string OtherAddressValue {
        get {
                return this.otherAddressValueField;
        }
            set {
                this.otherAddressValueField = value;
        }
    }
}
 // end class OtherAddressType8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneTypeAIDM", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("PhoneTypeAIDM", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class PhoneTypeAIDM8 {
    
    private string labelField;
    
    private string countryDialingCodeField;
    
    private decimal areaCodeField;

    private bool areaCodeFieldSpecified;
    
    private decimal phoneNumberField;

    private bool phoneNumberFieldSpecified;
    
    private decimal extensionField;

    private bool extensionFieldSpecified;
    
    public string Label {
        get {
                return this.labelField;
        }
            set {
                this.labelField = value;
        }
    }
    
    public string CountryDialingCode {
        get {
                return this.countryDialingCodeField;
        }
            set {
                this.countryDialingCodeField = value;
        }
    }
    
    public decimal AreaCode {
        get {
                return this.areaCodeField;
        }
            set {
                this.areaCodeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AreaCodeSpecified {
            get {
                return this.areaCodeFieldSpecified;
        }
            set {
                this.areaCodeFieldSpecified = value;
        }
    }
    
    public decimal PhoneNumber {
        get {
                return this.phoneNumberField;
        }
            set {
                this.phoneNumberField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PhoneNumberSpecified {
            get {
                return this.phoneNumberFieldSpecified;
        }
            set {
                this.phoneNumberFieldSpecified = value;
        }
    }
    
    public decimal Extension {
        get {
                return this.extensionField;
        }
            set {
                this.extensionField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExtensionSpecified {
            get {
                return this.extensionFieldSpecified;
        }
            set {
                this.extensionFieldSpecified = value;
        }
    }
}
 // end class PhoneTypeAIDM8

[System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailAddressType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute(tool: "wsdl4core", version: "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute(category: "code")]
public partial class EmailAddressType8 {
    
    private string labelField;
    
    private string emailAddressValueField;
    
    public string Label {
        get {
                return this.labelField;
        }
            set {
                this.labelField = value;
        }
    }
    
    public string EmailAddressValue {
        get {
                return this.emailAddressValueField;
        }
            set {
                this.emailAddressValueField = value;
        }
    }
}
 // end class EmailAddressType8
}
