using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("VisaType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class VisaType14 {
        private string visaNumberField;

        private string visaTypeField;

        private string visaHostCountryCodeField;

        private System.DateTime enterBeforeDateField;

        private bool enterBeforeDateFieldSpecified;

        private string durationOfStayField;

        private string numberOfEntriesField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string VisaNumber {
            get {
                return this.visaNumberField;
            }
            set {
                this.visaNumberField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string VisaType {
            get {
                return this.visaTypeField;
            }
            set {
                this.visaTypeField = value;
            }
        }

        /// <remarks/>
        public string VisaHostCountryCode {
            get {
                return this.visaHostCountryCodeField;
            }
            set {
                this.visaHostCountryCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime EnterBeforeDate {
            get {
                return this.enterBeforeDateField;
            }
            set {
                this.enterBeforeDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified {
            get {
                return this.enterBeforeDateFieldSpecified;
            }
            set {
                this.enterBeforeDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "integer")]
        public string DurationOfStay {
            get {
                return this.durationOfStayField;
            }
            set {
                this.durationOfStayField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "integer")]
        public string NumberOfEntries {
            get {
                return this.numberOfEntriesField;
            }
            set {
                this.numberOfEntriesField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LanguageUsageType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("LanguageUsageType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class LanguageUsageType14 {
        private string languageCodeField;

        private string languageUsageField;

        /// <remarks/>
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }

        /// <remarks/>
        public string LanguageUsage {
            get {
                return this.languageUsageField;
            }
            set {
                this.languageUsageField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PassengerTypeRemark14 : RemarkTypeAIDM14 {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("OtherAddressType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class OtherAddressType14 {
        private string labelField;

        private string otherAddressValueField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        public string OtherAddressValue {
            get {
                return this.otherAddressValueField;
            }
            set {
                this.otherAddressValueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PhoneTypeAIDM14 {
        private string labelField;

        private string countryDialingCodeField;

        private decimal areaCodeField;

        private bool areaCodeFieldSpecified;

        private decimal phoneNumberField;

        private bool phoneNumberFieldSpecified;

        private decimal extensionField;

        private bool extensionFieldSpecified;

        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        public string CountryDialingCode {
            get {
                return this.countryDialingCodeField;
            }
            set {
                this.countryDialingCodeField = value;
            }
        }

        /// <remarks/>
        public decimal AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AreaCodeSpecified {
            get {
                return this.areaCodeFieldSpecified;
            }
            set {
                this.areaCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified {
            get {
                return this.phoneNumberFieldSpecified;
            }
            set {
                this.phoneNumberFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ExtensionSpecified {
            get {
                return this.extensionFieldSpecified;
            }
            set {
                this.extensionFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("EmailAddressType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class EmailAddressType14 {
        private string labelField;

        private string emailAddressValueField;

        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        public string EmailAddressValue {
            get {
                return this.emailAddressValueField;
            }
            set {
                this.emailAddressValueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("PostalAddressType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PostalAddressType14 {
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
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Street")]
        public string[] Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }

        /// <remarks/>
        public string BuildingRoom {
            get {
                return this.buildingRoomField;
            }
            set {
                this.buildingRoomField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string POBox {
            get {
                return this.pOBoxField;
            }
            set {
                this.pOBoxField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }

        /// <remarks/>
        public string CountrySubdivisionName {
            get {
                return this.countrySubdivisionNameField;
            }
            set {
                this.countrySubdivisionNameField = value;
            }
        }

        /// <remarks/>
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }

        /// <remarks/>
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ContactInformationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("ContactInformationType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class ContactInformationType14 {
        private string contactTypeField;

        private PostalAddressType14[] postalAddressField;

        private object[] itemsField;

        private OtherAddressType14[] otherAddressField;

        private object itemField;

        private string contactIDField;

        /// <remarks/>
        public string ContactType {
            get {
                return this.contactTypeField;
            }
            set {
                this.contactTypeField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("PostalAddress")]
        public PostalAddressType14[] PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ContactNotProvided", typeof(string))]
        [XmlElementAttribute("ContactProvided", typeof(ContactInformationTypeContactProvided14))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("OtherAddress")]
        public OtherAddressType14[] OtherAddress {
            get {
                return this.otherAddressField;
            }
            set {
                this.otherAddressField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Individual", typeof(IndividualType14))]
        [XmlElementAttribute("IndividualRef", typeof(string), DataType = "IDREF")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "ID")]
        public string ContactID {
            get {
                return this.contactIDField;
            }
            set {
                this.contactIDField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class ContactInformationTypeContactProvided14 {
        private object[] itemsField;

        /// <remarks/>
        [XmlElementAttribute("EmailAddress", typeof(EmailAddressType14))]
        [XmlElementAttribute("Phone", typeof(PhoneTypeAIDM14))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
