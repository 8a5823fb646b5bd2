using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class CodesetMetadataTypeOtherLanguage2 {
        private LanguageCode2 languageCodeField;
        private string descriptionField;

        public LanguageCode2 LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("LanguageCode", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class LanguageCode2 : LanguageCodeType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="LanguageCodeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("LanguageCodeType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class LanguageCodeType2 {

        private string refsField;
        private string objectKeyField;
        private string valueField;

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CityMetadataType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CityMetadataType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class CityMetadataType2 : MetadataObjectBaseType2 {

        private Direction2[] directionsField;

        private Position2 positionField;

        [XmlArrayItemAttribute("Direction", IsNullable=false)]
        public Direction2[] Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }

        public Position2 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("Direction", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class Direction2 : DirectionsType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DirectionsType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("DirectionsType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class DirectionsType2 {

        private object itemField;

        private string nameField;

        private string fromField;

        private string toField;

        private string refsField;

        [XmlElementAttribute("Link", typeof(string), DataType="anyURI")]
        [XmlElementAttribute("Text", typeof(DirectionsTypeText2))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }

        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class DirectionsTypeText2 {

        private string valueField;

        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AirportMetadataType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("AirportMetadataType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class AirportMetadataType3 : MetadataObjectBaseType2 {

        private ContactsContact2[] contactsField;

        private Direction2[] directionsField;

        private Position2 positionField;

        [XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact2[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }

        [XmlArrayItemAttribute("Direction", IsNullable=false)]
        public Direction2[] Directions {
            get {
                return this.directionsField;
            }
            set {
                this.directionsField = value;
            }
        }

        public Position2 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class ContactsContact2 {

        private AddressContact2 addressContactField;

        private EmailContact2 emailContactField;

        private OtherContactMethod2 otherContactMethodField;

        private PhoneContact2 phoneContactField;

        private ContactsContactName2 nameField;

        private string contactTypeField;

        public AddressContact2 AddressContact {
            get {
                return this.addressContactField;
            }
            set {
                this.addressContactField = value;
            }
        }

        public EmailContact2 EmailContact {
            get {
                return this.emailContactField;
            }
            set {
                this.emailContactField = value;
            }
        }

        public OtherContactMethod2 OtherContactMethod {
            get {
                return this.otherContactMethodField;
            }
            set {
                this.otherContactMethodField = value;
            }
        }

        public PhoneContact2 PhoneContact {
            get {
                return this.phoneContactField;
            }
            set {
                this.phoneContactField = value;
            }
        }

        public ContactsContactName2 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string ContactType {
            get {
                return this.contactTypeField;
            }
            set {
                this.contactTypeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("AddressContact", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class AddressContact2 : AddressContactType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AddressContactType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("AddressContactType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class AddressContactType2 : StructuredAddrType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(AddressContactType2))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="StructuredAddrType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("StructuredAddrType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class StructuredAddrType2 {

        private StructuredAddrTypeApplication2 applicationField;

        private bool applicationFieldSpecified;

        private string[] streetField;

        private string buildingRoomField;

        private string pO_BoxField;

        private string cityNameField;

        private string stateProvField;

        private string postalCodeField;

        private CountryCode2 countryCodeField;

        private string countyField;

        private string refsField;

        public StructuredAddrTypeApplication2 Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool ApplicationSpecified {
            get {
                return this.applicationFieldSpecified;
            }
            set {
                this.applicationFieldSpecified = value;
            }
        }

        [XmlElementAttribute("Street")]
        public string[] Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }

        public string BuildingRoom {
            get {
                return this.buildingRoomField;
            }
            set {
                this.buildingRoomField = value;
            }
        }

        public string PO_Box {
            get {
                return this.pO_BoxField;
            }
            set {
                this.pO_BoxField = value;
            }
        }

        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }

        public string StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }

        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }

        public CountryCode2 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        public string County {
            get {
                return this.countyField;
            }
            set {
                this.countyField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class CountryCode2 : CountryCodeType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CountryCodeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CountryCodeType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class CountryCodeType2 {

        private string refsField;

        private string objectMetaReferencesField;

        private string valueField;

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("EmailContact", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class EmailContact2 : EmailType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="EmailType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("EmailType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class EmailType2 {

        private string applicationField;

        private EmailTypeAddress2 addressField;

        private string refsField;

        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        public EmailTypeAddress2 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="EmailID_Type", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("EmailID_Type", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class EmailID_Type2 {

        private string refsField;

        private string objectMetaReferencesField;

        private string valueField;

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("OtherContactMethod", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class OtherContactMethod2 : OtherContactMethodType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(OtherContactMethodType2))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ContactCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("ContactCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class ContactCoreType2 {

        private string refsField;

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("PhoneContact", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class PhoneContact2 : PhoneContactType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PhoneContactType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("PhoneContactType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class PhoneContactType2 : PhoneType2 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlIncludeAttribute(typeof(PhoneContactType2))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PhoneType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("PhoneType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class PhoneType2 {

        private string applicationField;

        private PhoneTypeNumber2[] numberField;

        private string refsField;

        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        [XmlElementAttribute("Number")]
        public PhoneTypeNumber2[] Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class PhoneTypeNumber2 {

        private string refsField;

        private string countryCodeField;

        private string areaCodeField;

        private string extensionField;
        private string valueField;

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class ContactsContactName2 {

        private ContactsContactNameSurname2 surnameField;

        private ContactsContactNameGiven2[] givenField;

        private string titleField;

        private object surnameSuffixField;

        private ContactsContactNameMiddle1[] middleField;

        private string refsField;

        private string objectMetaReferencesField;

        public ContactsContactNameSurname2 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }

        [XmlElementAttribute("Given")]
        public ContactsContactNameGiven2[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }

        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public object SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }

        [XmlElementAttribute("Middle")]
        public ContactsContactNameMiddle1[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AircraftMetadataType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("AircraftMetadataType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class AircraftMetadataType2 : MetadataObjectBaseType2 {

        private string tailNumberField;

        private string nameField;

        public string TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
            }
        }

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
