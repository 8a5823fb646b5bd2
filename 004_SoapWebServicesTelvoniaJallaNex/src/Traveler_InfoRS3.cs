using System;
using System.Diagnostics;
using System.IO.Compression;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using System.Net.Http;
using System.Net.Http.Headers;

#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class TravelerInfoPersonalData2 {
        
        /// <remarks/>
        public string HomeAirport;

        /// <remarks/>
        public string CountryBirth;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountryCitizen")]
        public string[] CountryCitizen;

        /// <remarks/>
        public string CountryResidence;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public string[] Language;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        /// <remarks/>
        public Gender73 Gender;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class TravelerInfoDocument2 {
        
        /// <remarks/>
        public DocType2 DocType;

        /// <remarks/>
        public HolderName2 HolderName;

        /// <remarks/>
        public string HolderID;

        /// <remarks/>
        public string CountryCode;

        /// <remarks/>
        public string DocNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocIssueDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocIssueDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocExpiryDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocExpiryDateSpecified;

        /// <remarks/>
        public string DocDescription;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("HolderName", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class HolderName2 {
        
        /// <remarks/>
        public string Surname;

        /// <remarks/>
        public string GivenName;

        /// <remarks/>
        public string Initial;

        /// <remarks/>
        public string Title;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyInfo", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class CompanyInfo6 {
        
        /// <remarks/>
        public string CompanyName;

        /// <remarks/>
        public string CountryResidence;

        /// <remarks/>
        public string AccountNumber;

        /// <remarks/>
        public string IATACompanyNumber;

        /// <remarks/>
        public string CustomerRefNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TripPurpose", IsNullable=false)]
        public CompanyInfoTripPurpose2[] TripPurposeTable;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Program", IsNullable=false)]
        public CompanyInfoProgram2[] LoyaltyPrograms;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class ProfileDataPNRElements6 {
        
        /// <remarks/>
        public Traveler13 Traveler;

        /// <remarks/>
        public ContactGroup2 ContactGroup;

        /// <remarks/>
        public FrequentTravelerGroup11 FrequentTravelerGroup;

        /// <remarks/>
        public SpecialServiceRequests2 SpecialServiceRequests;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ZENBEVIAElement", IsNullable=false)]
        public ZENBEVIAElement2[] OtherServiceInfoGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FormOfPayment", IsNullable=false)]
        public FormOfPayment24[] FormOfPaymentGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
        public Address6[] AddressGroup;

        /// <remarks/>
        public ProfileDataPNRElementsGeneralRemarkGroup2 GeneralRemarkGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PrintRemark", IsNullable=false)]
        public PrintRemark2[] DocumentRemarks;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WELNOREN", IsNullable=false)]
        public WELNOREN2[] UserDefinedIDGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Traveler", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class Traveler13 {
        
        /// <remarks/>
        public TravelerName15 TravelerName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerName", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class TravelerName15 {
        
        /// <remarks/>
        public string Surname;

        /// <remarks/>
        public string GivenName;

        /// <remarks/>
        public string Initial;

        /// <remarks/>
        public string Title;

        /// <remarks/>
        public string NameRemark;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string PTC;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ContactGroup", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class ContactGroup2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Telephone", IsNullable=false)]
        public Telephone5[] TelephoneGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailAddress", IsNullable=false)]
        public EmailAddress7[] EmailGroup;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Telephone", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class Telephone5 {
        
        /// <remarks/>
        public string PhonePreFix;

        /// <remarks/>
        public TelephoneNumber2 TelephoneNumber;

        /// <remarks/>
        public string Remark;

        /// <remarks/>
        public TelephoneTravelArranger2 TravelArranger;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TelephoneType5 Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TelephoneNumber", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class TelephoneNumber2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Extension;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddress", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class EmailAddress7 {
        
        /// <remarks/>
        public string Email;

        /// <remarks/>
        public string Remark;

        /// <remarks/>
        public string Language;

        /// <remarks/>
        public EmailAddressTravelArranger2 TravelArranger;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EmailAddressType7 Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravelerGroup", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class FrequentTravelerGroup11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FreqFlyerNumber")]
        public FrequentTravelerGroupFreqFlyerNumber2[] FreqFlyerNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FreqGuestNumber")]
        public FrequentTravelerGroupFreqGuestNumber5[] FreqGuestNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherMemberships")]
        public FrequentTravelerGroupOtherMemberships5[] OtherMemberships;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class FrequentTravelerGroupFreqFlyerNumber2 {
        
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string IDNumber;

        /// <remarks/>
        public string ProgramName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartnerAirline")]
        public string[] PartnerAirline;

        /// <remarks/>
        public string Alliance;

        /// <remarks/>
        public FrequentTravelerGroupFreqFlyerNumberSubscriberName2 SubscriberName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class FrequentTravelerGroupFreqGuestNumber5 {
        
        /// <remarks/>
        public string CompanyCode;

        /// <remarks/>
        public string IDNumber;

        /// <remarks/>
        public string ProgramName;

        /// <remarks/>
        public FrequentTravelerGroupFreqGuestNumberAssociation5 Association;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class FrequentTravelerGroupOtherMemberships5 {
        
        /// <remarks/>
        public string AssociationCode;

        /// <remarks/>
        public string IDNumber;

        /// <remarks/>
        public string ProgramName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialServiceRequests", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class SpecialServiceRequests2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Regular")]
        public Regular2[] Regular;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("APIS")]
        public APIS2[] APIS;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Regular", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class Regular2 {
        
        /// <remarks/>
        public SSRCode2 SSRCode;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SSRCode", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class SSRCode2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("APIS", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class APIS2 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressAdvice", typeof(APISAddressAdvice2))]
        [System.Xml.Serialization.XmlElementAttribute("PictureID", typeof(APISPictureID2))]
        [System.Xml.Serialization.XmlElementAttribute("Visa", typeof(APISVisa2))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class APISAddressAdvice2 {
        
        /// <remarks/>
        public SSRCode2 SSRCode;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public APISAddressAdviceAddressType2 AddressType;

        /// <remarks/>
        public string CountryCode;

        /// <remarks/>
        public string AddressLine;

        /// <remarks/>
        public string City;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public string StateProvinceCode;

        /// <remarks/>
        public InfantLapIndicator2 InfantLapIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantLapIndicatorSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class APISPictureID2 {
        
        /// <remarks/>
        public SSRCode2 SSRCode;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string APISDocType;

        /// <remarks/>
        public string CountryOfIssue;

        /// <remarks/>
        public string DocNumber;

        /// <remarks/>
        public string CountryOfNationality;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        /// <remarks/>
        public Gender73 Gender;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocExpiryDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocExpiryDateSpecified;

        /// <remarks/>
        public string Surname;

        /// <remarks/>
        public string GivenName;

        /// <remarks/>
        public string MiddleName;

        /// <remarks/>
        public string PassportHolder;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class APISVisa2 {
        
        /// <remarks/>
        public SSRCode2 SSRCode;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string PlaceOfBirth;

        /// <remarks/>
        public string APISDocType;

        /// <remarks/>
        public string DocNumber;

        /// <remarks/>
        public string PlaceOfIssue;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocIssueDate;

        /// <remarks/>
        public string VisitingCountryCode;

        /// <remarks/>
        public InfantLapIndicator2 InfantLapIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantLapIndicatorSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocExpiryDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocExpiryDateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ZENBEVIAElement", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class ZENBEVIAElement2 {
        
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class FormOfPayment24 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard16))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        /// <remarks/>
        public string Remark;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction2 Action;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Priority;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Purpose;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class CreditCard16 {
        
        /// <remarks/>
        public CreditCardCCCode11 CCCode;

        /// <remarks/>
        public string CCNumber;

        /// <remarks/>
        public CCExpiration16 CCExpiration;

        /// <remarks/>
        public string SecurityID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType270[] ItemsElementName;

        /// <remarks/>
        public CreditCardReportingData8 ReportingData;

        /// <remarks/>
        public CreditCardCCAddressGroup11 CCAddressGroup;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class CreditCardCCCode11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CCExpiration", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public class CCExpiration16 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }
}
